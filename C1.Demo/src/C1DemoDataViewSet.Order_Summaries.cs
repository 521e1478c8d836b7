namespace C1.Demo {
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    
    
    public partial class C1DemoDataViewSet : global::C1.C1DataExtender.C1TypedDataViewSet {

        /// <summary>
        ///Represents the strongly named ViewBase class.
        ///</summary>
        public partial class Order_SummariesView : global::C1.C1DataExtender.C1TypedDataView {

            /// <summary>
            /// Hidden from the designer's property browser, so the column is reached from code
            /// only. Each column property below follows the same lazy lookup.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn ProductColumn {
                get {
                    // The first read looks the column up by name and stores it. After a non-null
                    // column is stored, this getter never looks it up again, so a column later
                    // replaced in Columns is not seen here.
                    if ((this.m_ProductColumn == null)) {
                        // The string must match the column name in Columns exactly. Renaming the
                        // property does not change the name that is looked up.
                        this.m_ProductColumn = this.Columns["Product"];
                    }
                    return this.m_ProductColumn;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn OrderDateColumn {
                get {
                    if ((this.m_OrderDateColumn == null)) {
                        this.m_OrderDateColumn = this.Columns["OrderDate"];
                    }
                    return this.m_OrderDateColumn;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn QuantityColumn {
                get {
                    if ((this.m_QuantityColumn == null)) {
                        // The column found here must hold boxed short values, because the Quantity
                        // row property unboxes to short.
                        this.m_QuantityColumn = this.Columns["Quantity"];
                    }
                    return this.m_QuantityColumn;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn UnitPriceColumn {
                get {
                    if ((this.m_UnitPriceColumn == null)) {
                        // The column found here must hold boxed decimal values, because the
                        // UnitPrice row property unboxes to decimal.
                        this.m_UnitPriceColumn = this.Columns["UnitPrice"];
                    }
                    return this.m_UnitPriceColumn;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn AmountColumn {
                get {
                    if ((this.m_AmountColumn == null)) {
                        // The column object is available here, although the row's Amount property
                        // has no setter.
                        this.m_AmountColumn = this.Columns["Amount"];
                    }
                    return this.m_AmountColumn;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn EmployeeIDColumn {
                get {
                    if ((this.m_EmployeeIDColumn == null)) {
                        this.m_EmployeeIDColumn = this.Columns["EmployeeID"];
                    }
                    return this.m_EmployeeIDColumn;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn OrderIDColumn {
                get {
                    if ((this.m_OrderIDColumn == null)) {
                        this.m_OrderIDColumn = this.Columns["OrderID"];
                    }
                    return this.m_OrderIDColumn;
                }
            }

            /// <summary>
            /// This is a separate column from OrderIDColumn, and both are kept. Code that joins or
            /// filters on order keys must pick the one it means.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn Order_Details_OrderIDColumn {
                get {
                    if ((this.m_Order_Details_OrderIDColumn == null)) {
                        // The looked-up name has a space after "Order", unlike the property name,
                        // which uses an underscore throughout.
                        this.m_Order_Details_OrderIDColumn = this.Columns["Order Details_OrderID"];
                    }
                    return this.m_Order_Details_OrderIDColumn;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn ProductIDColumn {
                get {
                    if ((this.m_ProductIDColumn == null)) {
                        this.m_ProductIDColumn = this.Columns["ProductID"];
                    }
                    return this.m_ProductIDColumn;
                }
            }
            
            /// <summary>
            /// This is a typed indexer over the base rows. It is hidden from the property browser
            /// like the columns.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public Order_SummariesRow this[int index] {
                // The cast holds for rows created by CreateCrudeRow. Any other row type at this
                // index throws InvalidCastException.
                get { return ((Order_SummariesRow)(base[index])); }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public Order_SummariesRow Current {
                // When base.Current is null, the cast yields null rather than throwing, so callers
                // must check for null before reading fields.
                get { return ((Order_SummariesRow)(base.Current)); }
            }
            
            /// <summary>
            /// This hides the base ViewSet rather than overriding it. A call through a base-typed
            /// reference still gets the base property and the untyped set.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public new C1DemoDataViewSet ViewSet {
                // The cast throws InvalidCastException if this view sits in a set that is not a
                // C1DemoDataViewSet.
                get { return ((C1DemoDataViewSet)(base.ViewSet)); }
            }
            
            /// <summary>
            /// This is the row factory. The casts to Order_SummariesRow in the indexer, Current,
            /// AddNew and the event args all depend on rows being created here.
            /// </summary>
            protected override global::C1.C1DataExtender.C1ViewRow CreateCrudeRow() {
                return new Order_SummariesRow();
            }
            
            /// <summary>
            /// This returns the new row typed, so callers do not need to cast.
            /// </summary>
            public Order_SummariesRow AddNew() {
                // The cast is sound only while CreateCrudeRow returns Order_SummariesRow.
                return ((Order_SummariesRow)(base.AddNew()));
            }
            
            /// <summary>
            /// The typed call runs first and the base implementation second. If the typed call
            /// throws, base.OnCalculateColumn is never reached.
            /// </summary>
            protected override void OnCalculateColumn(global::C1.C1DataExtender.C1ViewColumnCalculateEventArgs e) {
                // The null check skips the typed call when nothing is attached. The base call
                // below runs either way.
                if ((this.CalculateColumnEventHandler != null)) {
                    // The cast holds because CreateCrudeCalculateColumnEventArgs supplies this
                    // class. Args built any other way throw InvalidCastException here.
                    this.CalculateColumnEventHandler(this, ((Order_SummariesCalculateColumnEventArgs)(e)));
                }
                // The same args object is passed on, so values set on e by the typed call are
                // visible to the base.
                base.OnCalculateColumn(e);
            }
            
            /// <summary>
            /// This pairs with the cast in OnCalculateColumn. Changing the returned type breaks
            /// that cast.
            /// </summary>
            protected override global::C1.C1DataExtender.C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs() {
                return new Order_SummariesCalculateColumnEventArgs();
            }
            
            /// <summary>
            /// This follows the OnCalculateColumn pattern: typed call first, base second, and an
            /// exception in the typed call skips the base.
            /// </summary>
            protected override void OnRowChanging(global::C1.C1DataExtender.C1ViewRowChangeEventArgs e) {
                if ((this.RowChangingEventHandler != null)) {
                    // The cast relies on CreateCrudeRowChangeEventArgs.
                    this.RowChangingEventHandler(this, ((Order_SummariesRowChangeEventArgs)(e)));
                }
                base.OnRowChanging(e);
            }
            
            /// <summary>
            /// This is the after-change counterpart of OnRowChanging. It uses the same args class
            /// and the same ordering.
            /// </summary>
            protected override void OnRowChanged(global::C1.C1DataExtender.C1ViewRowChangeEventArgs e) {
                if ((this.RowChangedEventHandler != null)) {
                    // The cast relies on CreateCrudeRowChangeEventArgs, which both row change
                    // hooks share.
                    this.RowChangedEventHandler(this, ((Order_SummariesRowChangeEventArgs)(e)));
                }
                base.OnRowChanged(e);
            }
            
            /// <summary>
            /// OnRowChanging and OnRowChanged both cast to this class, so both break if it changes.
            /// </summary>
            protected override global::C1.C1DataExtender.C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs() {
                return new Order_SummariesRowChangeEventArgs();
            }
            
            /// <summary>
            /// Typed call first, then base. The typed call gets the same args instance the base
            /// sees afterwards.
            /// </summary>
            protected override void OnColumnChanging(global::C1.C1DataExtender.C1ViewColumnChangeEventArgs e) {
                if ((this.ColumnChangingEventHandler != null)) {
                    // The cast relies on CreateCrudeColumnChangeEventArgs.
                    this.ColumnChangingEventHandler(this, ((Order_SummariesColumnChangeEventArgs)(e)));
                }
                base.OnColumnChanging(e);
            }
            
            /// <summary>
            /// This is the after-change counterpart of OnColumnChanging, with the same ordering.
            /// </summary>
            protected override void OnColumnChanged(global::C1.C1DataExtender.C1ViewColumnChangeEventArgs e) {
                if ((this.ColumnChangedEventHandler != null)) {
                    // The cast relies on CreateCrudeColumnChangeEventArgs, which both column
                    // change hooks share.
                    this.ColumnChangedEventHandler(this, ((Order_SummariesColumnChangeEventArgs)(e)));
                }
                base.OnColumnChanged(e);
            }
            
            /// <summary>
            /// OnColumnChanging and OnColumnChanged both cast to this class.
            /// </summary>
            protected override global::C1.C1DataExtender.C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs() {
                return new Order_SummariesColumnChangeEventArgs();
            }
            
            /// <summary>
            /// The typed call sees the new row's args before the base implementation does.
            /// </summary>
            protected override void OnRowAddNew(global::C1.C1DataExtender.C1ViewRowAddNewEventArgs e) {
                if ((this.RowAddNewEventHandler != null)) {
                    // The cast relies on CreateCrudeRowAddNewEventArgs.
                    this.RowAddNewEventHandler(this, ((Order_SummariesRowAddNewEventArgs)(e)));
                }
                base.OnRowAddNew(e);
            }
            
            /// <summary>
            /// This pairs with the cast in OnRowAddNew.
            /// </summary>
            protected override global::C1.C1DataExtender.C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs() {
                return new Order_SummariesRowAddNewEventArgs();
            }
            
            /// <summary>
            /// Typed call first, then base. The typed args expose the view, not a row.
            /// </summary>
            protected override void OnCurrentChanged(global::C1.C1DataExtender.C1ViewCurrentChangedEventArgs e) {
                if ((this.CurrentChangedEventHandler != null)) {
                    // The cast relies on CreateCrudeCurrentChangedEventArgs.
                    this.CurrentChangedEventHandler(this, ((Order_SummariesCurrentChangedEventArgs)(e)));
                }
                base.OnCurrentChanged(e);
            }
            
            /// <summary>
            /// This pairs with the cast in OnCurrentChanged.
            /// </summary>
            protected override global::C1.C1DataExtender.C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs() {
                return new Order_SummariesCurrentChangedEventArgs();
            }
            
            /// <summary>
            /// The same args object goes to the typed call and then to the base. Anything the typed
            /// call sets on e is in place when the base runs.
            /// </summary>
            protected override void OnFilterRow(global::C1.C1DataExtender.C1ViewFilterRowEventArgs e) {
                if ((this.FilterRowEventHandler != null)) {
                    // The cast relies on CreateCrudeFilterRowEventArgs.
                    this.FilterRowEventHandler(this, ((Order_SummariesFilterRowEventArgs)(e)));
                }
                base.OnFilterRow(e);
            }
            
            /// <summary>
            /// This pairs with the cast in OnFilterRow.
            /// </summary>
            protected override global::C1.C1DataExtender.C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs() {
                return new Order_SummariesFilterRowEventArgs();
            }
        }

        /// <summary>
        ///Represents strongly named view row class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class Order_SummariesRow : global::C1.C1DataExtender.C1TypedViewRow {

            /// <summary>
            /// This hides the base View with a typed one. Every property below reads its column
            /// through it, so if base.View is null, each of them throws NullReferenceException.
            /// </summary>
            public new Order_SummariesView View {
                // The cast throws InvalidCastException when the row belongs to a view of another
                // type.
                get { return ((Order_SummariesView)(base.View)); }
            }

            /// <summary>
            /// A null reference casts to string without error. Any other non-string value in the
            /// cell throws InvalidCastException.
            /// </summary>
            public string Salesperson {
                get { return ((string)(this[this.View.SalespersonColumn])); }
                set { this[this.View.SalespersonColumn] = value; }
            }

            /// <summary>
            /// Use this check to tell a null cell apart before reading Salesperson.
            /// </summary>
            public bool IsSalespersonNull {
                get { return this.IsNull(this.View.SalespersonColumn); }
            }

            public string Country {
                get { return ((string)(this[this.View.CountryColumn])); }
                set { this[this.View.CountryColumn] = value; }
            }

            public bool IsCountryNull {
                get { return this.IsNull(this.View.CountryColumn); }
            }

            public string Category {
                get { return ((string)(this[this.View.CategoryColumn])); }
                set { this[this.View.CategoryColumn] = value; }
            }

            public bool IsCategoryNull {
                get { return this.IsNull(this.View.CategoryColumn); }
            }

            /// <summary>
            /// This reads through the lazily cached ProductColumn, so the first call on a view does
            /// the name lookup.
            /// </summary>
            public string Product {
                get { return ((string)(this[this.View.ProductColumn])); }
                set { this[this.View.ProductColumn] = value; }
            }

            public bool IsProductNull {
                get { return this.IsNull(this.View.ProductColumn); }
            }

            /// <summary>
            /// This unboxes to DateTime. A null or non-DateTime cell throws, so check
            /// IsOrderDateNull first.
            /// </summary>
            public System.DateTime OrderDate {
                get { return ((System.DateTime)(this[this.View.OrderDateColumn])); }
                set { this[this.View.OrderDateColumn] = value; }
            }

            public bool IsOrderDateNull {
                get { return this.IsNull(this.View.OrderDateColumn); }
            }

            /// <summary>
            /// Unboxing needs the exact type. A cell holding a boxed int 5 throws
            /// InvalidCastException on the cast to short, even though 5 fits. The setter stores a
            /// boxed short.
            /// </summary>
            public short Quantity {
                get { return ((short)(this[this.View.QuantityColumn])); }
                set { this[this.View.QuantityColumn] = value; }
            }

            /// <summary>
            /// Check this before reading Quantity, because the unboxing cast cannot return a
            /// default for a null cell.
            /// </summary>
            public bool IsQuantityNull {
                get { return this.IsNull(this.View.QuantityColumn); }
            }

            /// <summary>
            /// This unboxes to decimal. A cell holding a boxed double 2.5 throws
            /// InvalidCastException, although the value itself converts.
            /// </summary>
            public decimal UnitPrice {
                get { return ((decimal)(this[this.View.UnitPriceColumn])); }
                set { this[this.View.UnitPriceColumn] = value; }
            }

            public bool IsUnitPriceNull {
                get { return this.IsNull(this.View.UnitPriceColumn); }
            }

            /// <summary>
            /// There is no setter, so this property only reads Amount. Check IsAmountNull first,
            /// because a null cell throws on the unboxing cast.
            /// </summary>
            public decimal Amount {
                get { return ((decimal)(this[this.View.AmountColumn])); }
            }

            public bool IsAmountNull {
                get { return this.IsNull(this.View.AmountColumn); }
            }

            /// <summary>
            /// This unboxes to int. A cell with a boxed long or short throws, and so does a null
            /// cell.
            /// </summary>
            public int EmployeeID {
                get { return ((int)(this[this.View.EmployeeIDColumn])); }
                set { this[this.View.EmployeeIDColumn] = value; }
            }

            public bool IsEmployeeIDNull {
                get { return this.IsNull(this.View.EmployeeIDColumn); }
            }

            /// <summary>
            /// This is kept apart from Order_Details_OrderID, which reads a different column.
            /// Setting one does not set the other.
            /// </summary>
            public int OrderID {
                get { return ((int)(this[this.View.OrderIDColumn])); }
                set { this[this.View.OrderIDColumn] = value; }
            }

            public bool IsOrderIDNull {
                get { return this.IsNull(this.View.OrderIDColumn); }
            }

            /// <summary>
            /// This reads the "Order Details_OrderID" column through Order_Details_OrderIDColumn.
            /// </summary>
            public int Order_Details_OrderID {
                get { return ((int)(this[this.View.Order_Details_OrderIDColumn])); }
                set { this[this.View.Order_Details_OrderIDColumn] = value; }
            }

            public bool IsOrder_Details_OrderIDNull {
                get { return this.IsNull(this.View.Order_Details_OrderIDColumn); }
            }

            /// <summary>
            /// This unboxes to int. Check IsProductIDNull first.
            /// </summary>
            public int ProductID {
                get { return ((int)(this[this.View.ProductIDColumn])); }
                set { this[this.View.ProductIDColumn] = value; }
            }

            public bool IsProductIDNull {
                get { return this.IsNull(this.View.ProductIDColumn); }
            }
        }

        /// <summary>
        ///Represents strongly named C1ViewColumnCalculateEventArgs class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class Order_SummariesCalculateColumnEventArgs : global::C1.C1DataExtender.C1ViewColumnCalculateEventArgs {
            
            /// <summary>
            /// This hides the base Row with a typed one. It is sound only for rows created by
            /// CreateCrudeRow.
            /// </summary>
            public new Order_SummariesRow Row {
                // The cast of a null base.Row yields null, not an exception.
                get { return ((Order_SummariesRow)(base.Row)); }
            }
        }

        /// <summary>
        ///Represents strongly named C1ViewRowChangeEventArgs class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class Order_SummariesRowChangeEventArgs : global::C1.C1DataExtender.C1ViewRowChangeEventArgs {
            
            /// <summary>
            /// Both OnRowChanging and OnRowChanged use this class, so the same typed Row serves
            /// before and after a change.
            /// </summary>
            public new Order_SummariesRow Row {
                get { return ((Order_SummariesRow)(base.Row)); }
            }
        }

        /// <summary>
        ///Represents strongly named C1ViewColumnChangeEventArgs class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class Order_SummariesColumnChangeEventArgs : global::C1.C1DataExtender.C1ViewColumnChangeEventArgs {
            
            /// <summary>
            /// The column change hooks get this class, and Row is the row whose column is changing.
            /// </summary>
            public new Order_SummariesRow Row {
                get { return ((Order_SummariesRow)(base.Row)); }
            }
        }

        /// <summary>
        ///Represents strongly named C1ViewRowAddNewEventArgs class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class Order_SummariesRowAddNewEventArgs : global::C1.C1DataExtender.C1ViewRowAddNewEventArgs {
            
            /// <summary>
            /// Row is typed as Order_SummariesRow, matching what AddNew returns.
            /// </summary>
            public new Order_SummariesRow Row {
                get { return ((Order_SummariesRow)(base.Row)); }
            }
        }

        /// <summary>
        ///Represents strongly named C1ViewCurrentChangedEventArgs class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class Order_SummariesCurrentChangedEventArgs : global::C1.C1DataExtender.C1ViewCurrentChangedEventArgs {
            
            /// <summary>
            /// These args expose the view, not a row. Read the new position through View.Current,
            /// which yields null when there is no current row.
            /// </summary>
            public new Order_SummariesView View {
                // The cast throws InvalidCastException when the sending view is not an
                // Order_SummariesView.
                get { return ((Order_SummariesView)(base.View)); }
            }
        }

        /// <summary>
        ///Represents strongly named C1ViewFilterRowEventArgs class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class Order_SummariesFilterRowEventArgs : global::C1.C1DataExtender.C1ViewFilterRowEventArgs {
            
            /// <summary>
            /// Row is the row the filter hook is called for, typed through the cast below.
            /// </summary>
            public new Order_SummariesRow Row {
                get { return ((Order_SummariesRow)(base.Row)); }
            }
        }

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void CustomersCalculateColumnEventHandler(object sender, CustomersCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void CustomersColumnChangeEventHandler(object sender, CustomersColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void CustomersCurrentChangedEventHandler(object sender, CustomersCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void CustomersFilterRowEventHandler(object sender, CustomersFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void CustomersRowAddNewEventHandler(object sender, CustomersRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void CustomersRowChangeEventHandler(object sender, CustomersRowChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Employee_OrdersCalculateColumnEventHandler(object sender, Employee_OrdersCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Employee_OrdersColumnChangeEventHandler(object sender, Employee_OrdersColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Employee_OrdersCurrentChangedEventHandler(object sender, Employee_OrdersCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Employee_OrdersFilterRowEventHandler(object sender, Employee_OrdersFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Employee_OrdersRowAddNewEventHandler(object sender, Employee_OrdersRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Employee_OrdersRowChangeEventHandler(object sender, Employee_OrdersRowChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void EmployeesCalculateColumnEventHandler(object sender, EmployeesCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void EmployeesColumnChangeEventHandler(object sender, EmployeesColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void EmployeesCurrentChangedEventHandler(object sender, EmployeesCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void EmployeesFilterRowEventHandler(object sender, EmployeesFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void EmployeesRowAddNewEventHandler(object sender, EmployeesRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void EmployeesRowChangeEventHandler(object sender, EmployeesRowChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void International_SuppliersCalculateColumnEventHandler(object sender, International_SuppliersCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void International_SuppliersColumnChangeEventHandler(object sender, International_SuppliersColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void International_SuppliersCurrentChangedEventHandler(object sender, International_SuppliersCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void International_SuppliersFilterRowEventHandler(object sender, International_SuppliersFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void International_SuppliersRowAddNewEventHandler(object sender, International_SuppliersRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void International_SuppliersRowChangeEventHandler(object sender, International_SuppliersRowChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_DetailsCalculateColumnEventHandler(object sender, Order_DetailsCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_DetailsColumnChangeEventHandler(object sender, Order_DetailsColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_DetailsCurrentChangedEventHandler(object sender, Order_DetailsCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_DetailsFilterRowEventHandler(object sender, Order_DetailsFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_DetailsRowAddNewEventHandler(object sender, Order_DetailsRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_DetailsRowChangeEventHandler(object sender, Order_DetailsRowChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_SummariesCalculateColumnEventHandler(object sender, Order_SummariesCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_SummariesColumnChangeEventHandler(object sender, Order_SummariesColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_SummariesCurrentChangedEventHandler(object sender, Order_SummariesCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_SummariesFilterRowEventHandler(object sender, Order_SummariesFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_SummariesRowAddNewEventHandler(object sender, Order_SummariesRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Order_SummariesRowChangeEventHandler(object sender, Order_SummariesRowChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void OrdersCalculateColumnEventHandler(object sender, OrdersCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void OrdersColumnChangeEventHandler(object sender, OrdersColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void OrdersCurrentChangedEventHandler(object sender, OrdersCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void OrdersFilterRowEventHandler(object sender, OrdersFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void OrdersRowAddNewEventHandler(object sender, OrdersRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void OrdersRowChangeEventHandler(object sender, OrdersRowChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Product_DetailsCalculateColumnEventHandler(object sender, Product_DetailsCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Product_DetailsColumnChangeEventHandler(object sender, Product_DetailsColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Product_DetailsCurrentChangedEventHandler(object sender, Product_DetailsCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Product_DetailsFilterRowEventHandler(object sender, Product_DetailsFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Product_DetailsRowAddNewEventHandler(object sender, Product_DetailsRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void Product_DetailsRowChangeEventHandler(object sender, Product_DetailsRowChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void ProductsCalculateColumnEventHandler(object sender, ProductsCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void ProductsColumnChangeEventHandler(object sender, ProductsColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void ProductsCurrentChangedEventHandler(object sender, ProductsCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void ProductsFilterRowEventHandler(object sender, ProductsFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void ProductsRowAddNewEventHandler(object sender, ProductsRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void ProductsRowChangeEventHandler(object sender, ProductsRowChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnCalculateEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void SuppliersCalculateColumnEventHandler(object sender, SuppliersCalculateColumnEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewColumnChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void SuppliersColumnChangeEventHandler(object sender, SuppliersColumnChangeEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewCurrentChangedEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void SuppliersCurrentChangedEventHandler(object sender, SuppliersCurrentChangedEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewFilterRowEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void SuppliersFilterRowEventHandler(object sender, SuppliersFilterRowEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowAddNewEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void SuppliersRowAddNewEventHandler(object sender, SuppliersRowAddNewEventArgs e);

        /// <summary>
        ///Represents the method that will handle the ViewBase.C1DataExtender.C1ViewRowChangeEventHandler event.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public delegate void SuppliersRowChangeEventHandler(object sender, SuppliersRowChangeEventArgs e);
    }
}
