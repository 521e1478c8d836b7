/*
 * Demo form that shows a web page in a docked browser instead of native controls. The page address
 * comes from Tag: loading the form navigates to it, and the code and design texts are fetched from
 * ZipCache by that address. Description and instructions are read from hidden elements on the page
 * once it finishes loading. A change event is raised whenever either value differs from the stored
 * one.
 */
namespace C1.Demo
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using C1.C1Zip;
    using System.Reflection;

    public class C1WebDemoForm : C1DemoForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser1;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Designer generated code
        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(592, 446);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // C1WebDemoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.webBrowser1);
            this.Name = "C1WebDemoForm";
            this.Load += new System.EventHandler(this.C1WebDemoForm_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructor and destructor

        public C1WebDemoForm()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }


		#endregion

        void C1WebDemoForm_Load(object sender, EventArgs e)
        {
            // Only a string Tag triggers navigation. The address passes through
            // WebServer.Instance.ValidateUrl before use.
            string demoUrl = Tag as string;
            if (demoUrl != null)
            {
                demoUrl = WebServer.Instance.ValidateUrl(demoUrl);
                // Without an HTML engine (Mono), a browser made after another was disposed cannot
                // navigate: the page stays blank.
                try { webBrowser1.Navigate(demoUrl); } catch (NullReferenceException) { }
            }
        }


        #region C1DemoForm overrides

        /// <summary>
        /// Both stay empty until DocumentCompleted finds the matching page elements.
        /// </summary>
        string description = "";
        string instructions = "";
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string DemoDescription
        {
            get
            {
                return description;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string DemoInstructions
        {
            get
            {
                return instructions;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string DemoCode
        {
            get
            {
                // A missing Tag or any failure from ZipCache gives an empty string instead of an
                // exception. DemoDesign follows the same rule for the page source.
                string demoUrl = Tag as string;
                try
                {
                    if (demoUrl != null)
                        return ZipCache.Instance.GetCodeBehind(demoUrl);
                }
                catch
                {
                }
                return "";
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string DemoDesign
        {
            get
            {
                string demoUrl = Tag as string;
                try
                {
                    if (demoUrl != null)
                        return ZipCache.Instance.GetPageSource(demoUrl);
                }
                catch
                {
                }
				return "";
            }
        }
        /// <summary>
        /// Raised from DocumentCompleted when the page's description text differs from the stored
        /// one; instructionsChanged works the same way for instructions.
        /// </summary>
        event EventHandler descriptionChanged;
        public event EventHandler DemoDescriptionChanged
        {
            add { descriptionChanged += value; }
            remove { descriptionChanged -= value; }
        }
        event EventHandler instructionsChanged;
        public event EventHandler DemoInstructionsChanged
        {
            add { instructionsChanged += value; }
            remove { instructionsChanged -= value; }
        }
        #endregion

        #region web reader

        string GetValueFromHtmlElement(HtmlElement e)
        {
            object nativeElement = e.DomElement;
            // Reads the element's value property by late binding on its native DOM object, using
            // the COM type registered for a fixed CLSID.
            Type nativeElementType = Type.GetTypeFromCLSID(new Guid("{3050F57D-98B5-11CF-BB82-00AA00BDCE0B}"));
            return nativeElementType.InvokeMember("value", BindingFlags.GetProperty, null, nativeElement, null).ToString();
        }

        /// <summary>
        /// Runs after every completed document, so each navigation refreshes the values. Events
        /// fire only on a change, and a missing element leaves the previous value untouched.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            // get elements from page        
            HtmlElement htmlDesc = webBrowser1.Document.GetElementById("__C1Description");
            HtmlElement htmlInst = webBrowser1.Document.GetElementById("__C1Instructions");

            if (htmlDesc != null)
            {
                // read element value and update local value
                string value = GetValueFromHtmlElement(htmlDesc);
                if (description != value)
                {
                    description = value;
                    if (descriptionChanged != null)
                        descriptionChanged(this, new EventArgs());
                }
            }
            if (htmlInst != null)
            {
                // read element value and update local value
                string value = GetValueFromHtmlElement(htmlInst);
                if (instructions != value)
                {
                    instructions = value;
                    if (instructionsChanged != null)
                        instructionsChanged(this, new EventArgs());
                }
            }
        }

        #endregion
    }
}
