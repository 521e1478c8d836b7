/*
 * Base form for demos that are shown docked inside another container instead of as separate
 * windows. Title, product, feature, instructions and description come from attributes on the
 * concrete form type. Sample code comes from a zip resource named after that type, and variations
 * come from the public methods the type declares. Callers register editable properties and
 * separators through the Add methods, which fill the list that DemoProperties exposes. Temporary
 * file paths handed out per extension are remembered and deleted when the form is disposed.
 */
namespace C1.Demo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Reflection;
    using System.IO;
    using System.Collections;
    using System.Configuration;
    using C1.C1Zip;

    [DesignerAttribute(typeof(C1DemoFormDesigner), typeof(IRootDesigner))]
    [DesignerCategory("Form")]
    [DisplayName("Demo title")]
    [Description("Demo description")]
    [Product("Formal product name")]
    [Feature("Feature category")]
	[Instructions("User instructions")]
    public class C1DemoForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cache for DemoCode. Once it is set, including to the no-code message, the resource is
        /// not read again.
        /// </summary>
        private string code;

        /// <summary>
        /// Temporary files are deleted on every call, whether disposing or not, before the usual
        /// component cleanup.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // delete temp files
            DeleteTempFile();

            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C1DemoForm));
            this.SuspendLayout();
            // 
            // C1DemoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 446);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "C1DemoForm";
            this.Text = "VelteNor";
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructor

        public C1DemoForm()
        {
            InitializeComponent();
        }

        #endregion


        #region Static Methods

        /// <summary>
        /// Builds a setting name from the entry assembly's simple name: "MyDemo, Version=...,
        /// Culture=..." gives "MyDemo.Properties.Settings.ConnectionString". If there is no entry
        /// assembly or no such connection string, the exception is caught. The fallback is a fixed
        /// OLE DB string that points at a database file under |DataDirectory|.
        /// </summary>
        public static string GetConnectionString()
        {
            try
            {
                string application = Assembly.GetEntryAssembly().FullName;
			    string name = application.Split(",".ToCharArray())[0];
			    name += ".Properties.Settings.ConnectionString";
			    return ConfigurationManager.ConnectionStrings[name].ConnectionString;
            }
            catch
            {
                return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\PritaDex.mdb;";
            }
        }
		/// <summary>
		/// Always removes index 0 until the collection is empty, and disposes each child after
		/// removing it. Walking the indexes upward would skip controls, because each removal shifts
		/// the rest down.
		/// </summary>
		public static void ClearContainer(Control.ControlCollection controls)
		{
			while(controls.Count > 0)
			{
				Control c = controls[0];
				controls.Remove(c);
				c.Dispose();
			}
		}

        #endregion


        #region Design Support

        #region Serialization

        /// <summary>
        /// Replaces whatever the container holds with this form. TopLevel must be false before a
        /// form can be added as a child control. The 1x1 size is only a starting value, since Dock
        /// Fill then sizes the form to the container.
        /// </summary>
        public virtual void DisplayIn(Control.ControlCollection controls)
        {
			ClearContainer(controls);

            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Size = new Size(1, 1);
            controls.Add(this);
            this.Dock = DockStyle.Fill;

            try
            {
                // Showing the form raises Load, so errors from the demo's load code surface here.
                // The form is hidden again and the error is rethrown with the original message and
                // the innermost exception as its inner exception.
                Visible = true;
            }
            catch (Exception ex)
            {
                this.Visible = false;
                throw new Exception(ex.Message, ex.GetBaseException());
            }
        }


        /// <summary>
        /// Wraps load errors the same way DisplayIn does, so callers see the base exception as the
        /// inner exception.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.GetBaseException());
            }
        }


        /// <summary>
        /// Backing delegate for DemoCodeChanged. It is raised only through RefreshDemoCode.
        /// </summary>
        event EventHandler demoCodeChanged;
		
		public event EventHandler DemoCodeChanged
        {
            add { demoCodeChanged += value; }
            remove { demoCodeChanged -= value; }
        }
        
        /// <summary>
        /// Notifies subscribers but leaves the cached code alone, so a later DemoCode read still
        /// returns the earlier text.
        /// </summary>
        public void RefreshDemoCode()
        {
            if (demoCodeChanged != null)
                demoCodeChanged(this, new EventArgs());
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DemoCode
        {
            get
            {
                // The resource is named after the concrete type plus ".zip", so a demo class
                // C1.Demo.MyDemo looks for "C1.Demo.MyDemo.zip".
                if (code != null)
                    return code;

                // get type
                System.Type type = GetType();

                // return assembly resource stream
                System.IO.Stream zipStream = type.Assembly.GetManifestResourceStream(type.FullName + ".zip");

                // With no resource, the placeholder message is cached as well, so the lookup is
                // not repeated.
                if (zipStream == null)
                {
                    code = "No code is available.";
                    return code;
                }

                // create unique zip path
                string zip = Guid.NewGuid().ToString();			
                // The resource bytes are copied to a uniquely named file under TEMP_DIR because
                // the zip is opened from a path. That file is deleted again once the text has been
                // read.
                string zipPath = string.Format("{0}\\{1}.zip", TEMP_DIR, zip);

                // read zip stream into temporary file
                byte[] zipBytes = new byte[zipStream.Length];
                zipStream.Read(zipBytes, 0, (int)zipStream.Length);
                zipStream.Close();
                File.WriteAllBytes(zipPath, zipBytes);

                // read zip entry
                C1ZipFile c1zip = new C1ZipFile();
                c1zip.Open(zipPath);
                // Only the first entry of the archive is read. StreamReader decodes it as UTF-8
                // unless a byte-order mark says otherwise.
                StreamReader codeReader = new StreamReader(c1zip.Entries[0].OpenReader());
                code = codeReader.ReadToEnd();
                codeReader.Close();

                // Close zip file, delete temporary file
                c1zip.Close();
                File.Delete(zipPath);

                return code;
            }
        }


        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DemoDesign
        {
            // The base form supplies no design source; derived forms can override this.
            get { return ""; } 
        }


        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DemoProduct
        {
            get
            {
                // Inherit is false, so only an attribute placed directly on the concrete type
                // counts. A derived demo without its own attribute gets an empty string, not this
                // class's placeholder text. The title, feature and instructions getters follow the
                // same rule.
                object[] attributes = GetType().GetCustomAttributes(typeof(ProductAttribute), false);
                if (attributes.Length > 0)
                {
                    ProductAttribute pa = attributes[0] as ProductAttribute;
                    return pa.Description;
                }
                return "";
            }
        }


        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DemoFeature
        {
            get
            {
                object[] attributes = GetType().GetCustomAttributes(typeof(FeatureAttribute), false);
                if (attributes.Length > 0)
                {
                    FeatureAttribute fa = attributes[0] as FeatureAttribute;
                    return fa.Description;
                }
                return "";
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DemoInstructions
        {
            get
            {
                object[] attributes = GetType().GetCustomAttributes(typeof(InstructionsAttribute), false);
                if (attributes.Length > 0)
                {
                    InstructionsAttribute ia = attributes[0] as InstructionsAttribute;
                    return ia.Description;
                }
                return "";
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DemoTitle
        {
            get
            {
                object[] attributes = GetType().GetCustomAttributes(typeof(DisplayNameAttribute), false);
                if (attributes.Length > 0)
                {
                    DisplayNameAttribute da = attributes[0] as DisplayNameAttribute;
                    return da.DisplayName;
                }
                return "";
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DemoDescription
        {
            get 
            {
                // use the first attribute that does not start with "C1"
                object[] attributes = GetType().GetCustomAttributes(typeof(DescriptionAttribute), false);
                foreach (object attr in attributes)
                {
                    DescriptionAttribute da = attr as DescriptionAttribute;
                    // GetCustomAttributes also returns attributes derived from
                    // DescriptionAttribute. TypeId defaults to the attribute's type, so attributes
                    // whose full type name starts with "C1" are passed over and the first other
                    // one wins. If none is left, the result is an empty string.
                    if (!da.TypeId.ToString().StartsWith("C1"))
                        return da.Description;
                }
                return "";
            }
        }


        /// <summary>
        /// Holds the editable property entries added by AddActionProperty and AddActionSeparator.
        /// The list is created on first use by either the getter or AddActionProperty.
        /// </summary>
        ArrayList properties;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ArrayList DemoProperties
        {
            get
            {
                if (properties == null)
                    properties = new ArrayList();
                return properties;
            }
        }
        ArrayList variations;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ArrayList DemoVariations
        {
            get
            {
                if (variations == null)
                {
                    // Built once, on first read: one Variation for each public instance method
                    // declared on the concrete type itself. Methods inherited from this class or
                    // any other base are left out by DeclaredOnly.
                    variations = new ArrayList();
                    BindingFlags bfFlags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public;
                    foreach (MemberInfo mi in GetType().GetMethods(bfFlags))
                    {
                        Variation v = new Variation(mi);
                        variations.Add(v);
                    }
                }
                return variations;
            }
        }


        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DemoConnectionString
        {
            get { return GetConnectionString(); }
        }


        /// <summary>
        /// Looks the property up by exact, case-sensitive name among the target's TypeDescriptor
        /// properties. It is stored together with its target, in the order the calls are made.
        /// </summary>
        public void AddActionProperty(string name, object target)
        {
            if (properties == null) properties = new ArrayList();
            
            PropertyDescriptorCollection coll = TypeDescriptor.GetProperties(target);
            PropertyDescriptor pd = coll.Find(name, false);
            properties.Add(new Association(pd, target));
        }
        /// <summary>
        /// Adds a null entry only once the list exists, so a separator requested before any
        /// property is dropped.
        /// </summary>
        public void AddActionSeparator()
        {
            if( properties != null )
                properties.Add(null);
        }
        #endregion

        /// <summary>
        /// Swaps this form for a new instance of the same type, created through its public
        /// parameterless constructor. The parent's collection is captured first because DisplayIn
        /// clears it, which removes and disposes this form. The form must already have a parent.
        /// </summary>
        public void Reset()
        {
            System.Type type = GetType();
            Control.ControlCollection controls = this.Parent.Controls;
            C1DemoForm newForm = type.Assembly.CreateInstance(type.FullName) as C1DemoForm;
            newForm.DisplayIn(controls);
        }

        #endregion


        #region Temporary Files

        /// <summary>
        /// Read once, from the "tmp" environment variable, when the class is first used.
        /// </summary>
        protected static string TEMP_DIR = Environment.GetEnvironmentVariable("tmp");
        /// <summary>
        /// Maps each extension to the single temporary path this form has handed out for it. It
        /// stays null until the first request.
        /// </summary>
        private Hashtable tempFiles = null;
        public string GetUniqueTempFileName(string ext)
        {
            string appName = AppDomain.CurrentDomain.FriendlyName;
            string guid = Guid.NewGuid().ToString();
            // For ext ".xml" this gives "<tmp>\<app name>_<guid>.xml". The extension is appended
            // as given, so it must include its dot.
            return string.Format(@"{0}\{1}_{2}{3}", TEMP_DIR, appName, guid, ext);
        }
        /// <summary>
        /// Repeated calls with the same extension return the same path, which is created on the
        /// first call. Only the name is made; no file is created.
        /// </summary>
        public string GetTempFileName(string ext)
        {
            if (tempFiles == null)
                tempFiles = new Hashtable();

            if (!tempFiles.Contains(ext))
            {
                string fileName = GetUniqueTempFileName(ext);
                tempFiles.Add(ext, fileName);
            }
            return tempFiles[ext].ToString();
        }
        /// <summary>
        /// Deletes every remembered path and then forgets them. If a delete throws, the remaining
        /// files are left, the table is kept and the error is swallowed.
        /// </summary>
        protected void DeleteTempFile()
        {
            if (tempFiles == null)
                return;

            try
            {
                foreach (string path in tempFiles.Values)
                    File.Delete(path);
                tempFiles = null;
            }
            catch
            {
            }
        }

        #endregion
    }
}
