/*
 * Binding source backed by a DataSet that derived classes fill from XML text. Both constructors
 * call the virtual LoadXml, whose base version creates an empty DataSet and binds to it. Overrides
 * call the base first and then add tables through AddDataMember.
 */
namespace C1.Demo
{
    using System.IO;
    using System.Data;
    using System.ComponentModel;
    using System.Windows.Forms;

	///////////////////////////////////////////////////////////////////////////
	// this object is a binding source whose datasource is an xml datafile 
    [ToolboxItem(false)]
    public class XmlBindingSource : System.Windows.Forms.BindingSource
    {
        private System.ComponentModel.IContainer components;

        protected DataSet ds;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public XmlBindingSource()
        {
            InitializeComponent();
            // LoadXml runs from the constructor, so an override executes before any derived
            // constructor body.
            LoadXml();
        }
        public XmlBindingSource(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            LoadXml();
        }
        protected void AddDataMember(string xml)
        {
            StringReader sr = new StringReader(xml);
            // Reads into the existing DataSet, so ds must already have been created by the base
            // LoadXml.
            ds.ReadXml(sr);
        }
        protected virtual void LoadXml()
        {
            ds = new DataSet();
            DataSource = ds;
        }

        /// <summary>
        /// Hides the inherited property from the property grid and from designer serialization,
        /// while keeping the base behaviour.
        /// </summary>
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        AttributeProvider(typeof(IListSource)),
        DefaultValue(null)]
        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                base.DataSource = value;
            }
        }
	}
}
