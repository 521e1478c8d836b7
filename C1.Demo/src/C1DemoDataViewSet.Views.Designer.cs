namespace C1.Demo {
    using C1.C1DataExtender;
    
    
    public partial class C1DemoDataViewSet : global::C1.C1DataExtender.C1TypedDataViewSet {

        private void C1DemoDataViewSet_ConnectionOpening(object sender, ConnectionOpeningEventArgs e) {
            if (global::System.Reflection.Assembly.GetEntryAssembly() == null) return;
            string name = global::System.Reflection.Assembly.GetEntryAssembly().FullName;
            try {
                string conName = name.Split(",".ToCharArray())[0];
                conName += ".Properties.Settings.ConnectionString";
                e.Connection.ConnectionString = global::System.Configuration.ConfigurationManager.ConnectionStrings[conName].ConnectionString;
            }
            catch {
                if (name.StartsWith("C1Designer")) {
                    System.Type t = global::System.Reflection.Assembly.GetEntryAssembly().GetExportedTypes()[0];
                    global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(t);
                    e.Connection.ConnectionString = resources.GetString("C1DesignerConnectionString");
                }
            }
        }

        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public CustomersView Customers {
            get {
                if ((this.m_CustomersView == null)) {
                    this.m_CustomersView = ((CustomersView)(this.Views["Customers"]));
                }
                return this.m_CustomersView;
            }
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public OrdersView Orders {
            get {
                if ((this.m_OrdersView == null)) {
                    this.m_OrdersView = ((OrdersView)(this.Views["Orders"]));
                }
                return this.m_OrdersView;
            }
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public Order_DetailsView Order_Details {
            get {
                if ((this.m_Order_DetailsView == null)) {
                    this.m_Order_DetailsView = ((Order_DetailsView)(this.Views["Order Details"]));
                }
                return this.m_Order_DetailsView;
            }
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public Product_DetailsView Product_Details {
            get {
                if ((this.m_Product_DetailsView == null)) {
                    this.m_Product_DetailsView = ((Product_DetailsView)(this.Views["Product Details"]));
                }
                return this.m_Product_DetailsView;
            }
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public Employee_OrdersView Employee_Orders {
            get {
                if ((this.m_Employee_OrdersView == null)) {
                    this.m_Employee_OrdersView = ((Employee_OrdersView)(this.Views["Employee Orders"]));
                }
                return this.m_Employee_OrdersView;
            }
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public International_SuppliersView International_Suppliers {
            get {
                if ((this.m_International_SuppliersView == null)) {
                    this.m_International_SuppliersView = ((International_SuppliersView)(this.Views["International Suppliers"]));
                }
                return this.m_International_SuppliersView;
            }
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public EmployeesView Employees {
            get {
                if ((this.m_EmployeesView == null)) {
                    this.m_EmployeesView = ((EmployeesView)(this.Views["Employees"]));
                }
                return this.m_EmployeesView;
            }
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public SuppliersView Suppliers {
            get {
                if ((this.m_SuppliersView == null)) {
                    this.m_SuppliersView = ((SuppliersView)(this.Views["Suppliers"]));
                }
                return this.m_SuppliersView;
            }
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public ProductsView Products {
            get {
                if ((this.m_ProductsView == null)) {
                    this.m_ProductsView = ((ProductsView)(this.Views["Products"]));
                }
                return this.m_ProductsView;
            }
        }

        /// <summary>
        ///Represents a typed DataView.
        ///</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public Order_SummariesView Order_Summaries {
            get {
                if ((this.m_Order_SummariesView == null)) {
                    this.m_Order_SummariesView = ((Order_SummariesView)(this.Views["Order Summaries"]));
                }
                return this.m_Order_SummariesView;
            }
        }

        /// <summary>
        ///Represents the collection of Data View formatter styles.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new ColumnStyleRuleCollection ColumnStyleRules {
            get {
                return base.ColumnStyleRules;
            }
        }

        /// <summary>
        ///Designer view set's column styles collection.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new ViewSetColumnStyleCollection ColumnStyles {
            get {
                return base.ColumnStyles;
            }
        }

        /// <summary>
        ///Specify the ADO.NET namespace that will be used to access underlying database.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new string ConnectionProvider {
            get {
                return base.ConnectionProvider;
            }
            set {
                base.ConnectionProvider = value;
            }
        }

        /// <summary>
        ///Connection string, specified to connect to the database.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new string ConnectionString {
            get {
                return base.ConnectionString;
            }
            set {
                base.ConnectionString = value;
            }
        }

        /// <summary>
        ///Represents the underlying dataset.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new global::System.Data.DataSet DataSet {
            get {
                return base.DataSet;
            }
            set {
                base.DataSet = value;
            }
        }

        /// <summary>
        ///Represents the inner DataSet Schema Extender that encapsulates DataSet's extended properties.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new global::C1.C1DataExtender.SchemaExtender.DataSetExtender SchemaExtender {
            get {
                return base.SchemaExtender;
            }
            set {
                base.SchemaExtender = value;
            }
        }

        /// <summary>
        ///Represents the collection of Data Views.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new global::C1.C1DataExtender.C1DataViewCollection Views {
            get {
                return base.Views;
            }
        }

        /// <summary>
        ///Stores and gets diagram xml.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new string DiagramXML {
            get {
                return base.DiagramXML;
            }
            set {
                base.DiagramXML = value;
            }
        }

        /// <summary>
        ///Data View Relations collection this data set's schema extender.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new global::C1.C1DataExtender.C1ViewRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        /// <summary>
        ///Schema Extender assigned to this view set.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new string SchemaExtenderName {
            get {
                return base.SchemaExtenderName;
            }
            set {
                base.SchemaExtenderName = value;
            }
        }

        /// <summary>
        ///Defines whether all the data should be fetched at a time, or only related one to which Current Row Position points to.
        ///</summary>
        [global::System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [global::C1.C1DataExtender.Design.C1GeneratedMember()]
        public new AutoFetchModeEnum AutoFetch {
            get {
                return base.AutoFetch;
            }
            set {
                base.AutoFetch = value;
            }
        }
    }
}
