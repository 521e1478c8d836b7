/*
 * Wraps a C1 data view set in strongly typed classes for the Suppliers, Products and
 * Order_Summaries views. Each typed row property reads or writes the base row indexer with a
 * column taken from its view, and casts the stored object to that column's CLR type. Each typed
 * view finds its columns by name on first use and caches them. It builds its own row and
 * event-argument objects through the CreateCrude overrides, and each On override passes the
 * argument to its typed event before calling the base. The event-argument classes only recast the
 * base Row or View, so every cast depends on the objects having been created as the typed classes.
 */
namespace C1.Demo {
    using C1.C1DataExtender;
    using C1.C1DataExtender.Design;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class C1DemoDataViewSet : C1TypedDataViewSet {
        #region ViewRows
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SuppliersRow : C1TypedViewRow {
            /// <summary>
            /// True when this row's Address cell is null according to the base IsNull check. The
            /// string getters in this class cast the raw cell and do no null handling of their own,
            /// so callers test the matching Is...Null property before a typed read.
            /// </summary>
            public bool IsAddressNull {
                get {
                    return this.IsNull(View.AddressColumn);
                }
            }

            /// <summary>
            /// Reads the City cell through the base indexer and casts it to string. A stored value
            /// of any other non-null type throws InvalidCastException. The setter stores the string
            /// as given, null included, through the same indexer, so whatever the indexer does on a
            /// write also happens here.
            /// </summary>
            public string City {
                get {
                    return ((string)(this[View.CityColumn]));
                }
                set {
                    this[View.CityColumn] = value;
                }
            }

            /// <summary>
            /// Null test for City. It follows the same pattern as every other Is...Null property
            /// here, each passing its own column from View to the base IsNull.
            /// </summary>
            public bool IsCityNull {
                get {
                    return this.IsNull(View.CityColumn);
                }
            }

            /// <summary>
            /// Same cast-and-store pair as City, keyed by RegionColumn. The column object is
            /// fetched from View on each access and is never held by the row itself.
            /// </summary>
            public string Region {
                get {
                    return ((string)(this[View.RegionColumn]));
                }
                set {
                    this[View.RegionColumn] = value;
                }
            }

            /// <summary>
            /// Null test for the Region cell, to be checked before reading Region.
            /// </summary>
            public bool IsRegionNull {
                get {
                    return this.IsNull(View.RegionColumn);
                }
            }

            /// <summary>
            /// Held as a string, so postal codes with leading zeros or letters are stored as
            /// written. The getter still throws if the cell holds a boxed number instead of a
            /// string.
            /// </summary>
            public string PostalCode {
                get {
                    return ((string)(this[View.PostalCodeColumn]));
                }
                set {
                    this[View.PostalCodeColumn] = value;
                }
            }

            /// <summary>
            /// Null test for PostalCode, used the same way as the other guards.
            /// </summary>
            public bool IsPostalCodeNull {
                get {
                    return this.IsNull(View.PostalCodeColumn);
                }
            }

            /// <summary>
            /// Typed access to the Country cell. It has the same string cast on read and plain
            /// store on write as City.
            /// </summary>
            public string Country {
                get {
                    return ((string)(this[View.CountryColumn]));
                }
                set {
                    this[View.CountryColumn] = value;
                }
            }

            /// <summary>
            /// Null test for the Country cell.
            /// </summary>
            public bool IsCountryNull {
                get {
                    return this.IsNull(View.CountryColumn);
                }
            }

            /// <summary>
            /// Phone is kept as free text, so no format is checked on either the read or the write
            /// path.
            /// </summary>
            public string Phone {
                get {
                    return ((string)(this[View.PhoneColumn]));
                }
                set {
                    this[View.PhoneColumn] = value;
                }
            }

            /// <summary>
            /// Null test for the Phone cell.
            /// </summary>
            public bool IsPhoneNull {
                get {
                    return this.IsNull(View.PhoneColumn);
                }
            }

            /// <summary>
            /// Same string access pattern as Phone, keyed by FaxColumn.
            /// </summary>
            public string Fax {
                get {
                    return ((string)(this[View.FaxColumn]));
                }
                set {
                    this[View.FaxColumn] = value;
                }
            }

            /// <summary>
            /// Null test for the Fax cell.
            /// </summary>
            public bool IsFaxNull {
                get {
                    return this.IsNull(View.FaxColumn);
                }
            }

            /// <summary>
            /// HomePage is read and written as a plain string. Nothing here parses or validates it.
            /// </summary>
            public string HomePage {
                get {
                    return ((string)(this[View.HomePageColumn]));
                }
                set {
                    this[View.HomePageColumn] = value;
                }
            }

            /// <summary>
            /// Null test for the HomePage cell.
            /// </summary>
            public bool IsHomePageNull {
                get {
                    return this.IsNull(View.HomePageColumn);
                }
            }

            /// <summary>
            /// Looks up the relation keyed by this row's view as parent and the view registered as
            /// "Products" as child, then asks the base for this row's children under that relation.
            /// The array cast succeeds only if the returned array was created as ProductsRow[] or a
            /// subtype. An array created as C1ViewRow[] throws InvalidCastException even when every
            /// element is a ProductsRow.
            /// </summary>
            public ProductsRow[] GetChildProductsRows() {
                // The view set is taken from this row's own view on every call, so the relation
                // lookup uses the set that view belongs to.
                C1DataViewSet viewSet = this.View.ViewSet;
                return ((ProductsRow[])(this.GetChildRows(viewSet.Relations[this.View, viewSet.Views["Products"]])));
            }
        }
        #endregion
                
        #region ViewRowEvents
        /// <summary>
        ///Represents the strongly named DataRow calculate column event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class SuppliersCalculateColumnEventArgs : C1ViewColumnCalculateEventArgs {
            /// <summary>
            /// Recasts the base Row for Suppliers calculate handlers. It throws
            /// InvalidCastException if the row being calculated is not a SuppliersRow, and passes a
            /// null row through as null.
            /// </summary>
            public SuppliersRow Row {
                get {
                    return ((SuppliersRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow row change event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class SuppliersRowChangeEventArgs : C1ViewRowChangeEventArgs {
            /// <summary>
            /// Typed row for the Suppliers RowChanging and RowChanged handlers. It uses the same
            /// cast rule as the calculate arguments.
            /// </summary>
            public SuppliersRow Row {
                get {
                    return ((SuppliersRow)(base.Row));
                }
            }
        }
          
        /// <summary>
        ///Represents the strongly named DataRow column change event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class SuppliersColumnChangeEventArgs : C1ViewColumnChangeEventArgs {
            /// <summary>
            /// Typed row for the Suppliers column-change handlers. Only the Row cast is added, and
            /// everything else comes from the base arguments.
            /// </summary>
            public SuppliersRow Row {
                get {
                    return ((SuppliersRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow AddNew event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class SuppliersRowAddNewEventArgs : C1ViewRowAddNewEventArgs {
            /// <summary>
            /// Typed row for AddNew handlers, cast from the base Row in the same way.
            /// </summary>
            public SuppliersRow Row {
                get {
                    return ((SuppliersRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow CurrentChanged event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class SuppliersCurrentChangedEventArgs : C1ViewCurrentChangedEventArgs {
            /// <summary>
            /// Unlike the row-based arguments, this one exposes the view, cast to SuppliersView,
            /// because a current-position change is reported per view.
            /// </summary>
            public SuppliersView View {
                get {
                    return ((SuppliersView)(base.View));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataRow custom filter event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class SuppliersFilterRowEventArgs : C1ViewFilterRowEventArgs {
            /// <summary>
            /// Typed row for FilterRow handlers. The cast fails the same way if the filtered row is
            /// of another type.
            /// </summary>
            public SuppliersRow Row {
                get {
                    return ((SuppliersRow)(base.Row));
                }
            }
        }
        #endregion
        #region Views
        /// <summary>
        ///Represents the strongly named DataView class defined in schema.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class ProductsView : C1TypedDataView {
            /// <summary>
            /// Column references cached by the matching ...Column properties. Each stays null until
            /// its property is first read, and from then on it holds the column found by name.
            /// </summary>
            private C1ViewColumn m_ProductIDColumn;
            private C1ViewColumn m_ProductNameColumn;
            private C1ViewColumn m_SupplierIDColumn;
            private C1ViewColumn m_CategoryIDColumn;
            private C1ViewColumn m_QuantityPerUnitColumn;
            private C1ViewColumn m_UnitPriceColumn;
            private C1ViewColumn m_UnitsInStockColumn;
            private C1ViewColumn m_UnitsOnOrderColumn;
            private C1ViewColumn m_ReorderLevelColumn;
            private C1ViewColumn m_DiscontinuedColumn;
            /// <summary>
            /// Backing delegates for the typed events below. A null field means no handler is
            /// attached, and each On override checks for that before invoking.
            /// </summary>
            private ProductsCalculateColumnEventHandler CalculateColumnEventHandler;
            private ProductsRowChangeEventHandler RowChangingEventHandler;
            private ProductsRowChangeEventHandler RowChangedEventHandler;
            private ProductsColumnChangeEventHandler ColumnChangingEventHandler;
            private ProductsColumnChangeEventHandler ColumnChangedEventHandler;
            private ProductsRowAddNewEventHandler RowAddNewEventHandler;
            private ProductsCurrentChangedEventHandler CurrentChangedEventHandler;
            private ProductsFilterRowEventHandler FilterRowEventHandler;

            /// <summary>
            /// The add and remove accessors are marked Synchronized, so the runtime locks on this
            /// view instance around each call and two concurrent subscriptions cannot overwrite
            /// each other's handler. Combine appends to the invocation list, so adding the same
            /// handler twice makes it run twice.
            /// </summary>
            public event ProductsCalculateColumnEventHandler CalculateColumn {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    // Combine with a null field returns the handler alone. With a null value it
                    // returns the field unchanged.
                    this.CalculateColumnEventHandler =
                        ((ProductsCalculateColumnEventHandler)(System.Delegate.Combine(this.CalculateColumnEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    // Remove drops the last occurrence of the handler. Removing the only handler
                    // sets the field back to null, and removing a handler that was never added
                    // leaves the list unchanged.
                    this.CalculateColumnEventHandler =
                        ((ProductsCalculateColumnEventHandler)(System.Delegate.Remove(this.CalculateColumnEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed RowChanging event. OnRowChanging raises it before the base OnRowChanging runs,
            /// so its handlers always run ahead of the base logic.
            /// </summary>
            public event ProductsRowChangeEventHandler RowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RowChangingEventHandler =
                        ((ProductsRowChangeEventHandler)(System.Delegate.Combine(this.RowChangingEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RowChangingEventHandler =
                        ((ProductsRowChangeEventHandler)(System.Delegate.Remove(this.RowChangingEventHandler, value)));
                }
            }

            /// <summary>
            /// RowChanged shares its delegate type and its ProductsRowChangeEventArgs factory with
            /// RowChanging. Only the backing field and the On override that raises it differ.
            /// </summary>
            public event ProductsRowChangeEventHandler RowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RowChangedEventHandler =
                        ((ProductsRowChangeEventHandler)(System.Delegate.Combine(this.RowChangedEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RowChangedEventHandler =
                        ((ProductsRowChangeEventHandler)(System.Delegate.Remove(this.RowChangedEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed ColumnChanging event, raised from OnColumnChanging with arguments built by
            /// CreateCrudeColumnChangeEventArgs.
            /// </summary>
            public event ProductsColumnChangeEventHandler ColumnChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ColumnChangingEventHandler =
                        ((ProductsColumnChangeEventHandler)(System.Delegate.Combine(this.ColumnChangingEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ColumnChangingEventHandler =
                        ((ProductsColumnChangeEventHandler)(System.Delegate.Remove(this.ColumnChangingEventHandler, value)));
                }
            }

            /// <summary>
            /// Counterpart of ColumnChanging, fed by OnColumnChanged. It uses the same handler type
            /// and argument class.
            /// </summary>
            public event ProductsColumnChangeEventHandler ColumnChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ColumnChangedEventHandler =
                        ((ProductsColumnChangeEventHandler)(System.Delegate.Combine(this.ColumnChangedEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ColumnChangedEventHandler =
                        ((ProductsColumnChangeEventHandler)(System.Delegate.Remove(this.ColumnChangedEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed RowAddNew event. Its handlers receive ProductsRowAddNewEventArgs, whose Row is
            /// cast to ProductsRow.
            /// </summary>
            public event ProductsRowAddNewEventHandler RowAddNew {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RowAddNewEventHandler =
                        ((ProductsRowAddNewEventHandler)(System.Delegate.Combine(this.RowAddNewEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RowAddNewEventHandler =
                        ((ProductsRowAddNewEventHandler)(System.Delegate.Remove(this.RowAddNewEventHandler, value)));
                }
            }

            /// <summary>
            /// CurrentChanged handlers receive ProductsCurrentChangedEventArgs, whose typed member
            /// is View rather than Row.
            /// </summary>
            public event ProductsCurrentChangedEventHandler CurrentChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CurrentChangedEventHandler =
                        ((ProductsCurrentChangedEventHandler)(System.Delegate.Combine(this.CurrentChangedEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CurrentChangedEventHandler =
                        ((ProductsCurrentChangedEventHandler)(System.Delegate.Remove(this.CurrentChangedEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed FilterRow event, raised from OnFilterRow before the base filtering call.
            /// </summary>
            public event ProductsFilterRowEventHandler FilterRow {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.FilterRowEventHandler =
                        ((ProductsFilterRowEventHandler)(System.Delegate.Combine(this.FilterRowEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.FilterRowEventHandler =
                        ((ProductsFilterRowEventHandler)(System.Delegate.Remove(this.FilterRowEventHandler, value)));
                }
            }

            /// <summary>
            /// Looks up the column named "ProductID" on first read and caches it in
            /// m_ProductIDColumn. If the lookup yields null, the cache stays null and the lookup
            /// runs again on the next read. Browsable(false) keeps the property out of designer
            /// property grids.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn ProductIDColumn {
                get {
                    if ((this.m_ProductIDColumn == null)) {
                        this.m_ProductIDColumn = this.Columns["ProductID"];
                    }
                    return this.m_ProductIDColumn;
                }
            }

            /// <summary>
            /// The name is matched only at run time, so renaming the schema column is not caught by
            /// the compiler. It only shows up when this property is first read.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn ProductNameColumn {
                get {
                    if ((this.m_ProductNameColumn == null)) {
                        this.m_ProductNameColumn = this.Columns["ProductName"];
                    }
                    return this.m_ProductNameColumn;
                }
            }

            /// <summary>
            /// Same lazy lookup and cache. This is the column that ProductsRow.SupplierID reads and
            /// writes.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn SupplierIDColumn {
                get {
                    if ((this.m_SupplierIDColumn == null)) {
                        this.m_SupplierIDColumn = this.Columns["SupplierID"];
                    }
                    return this.m_SupplierIDColumn;
                }
            }

            /// <summary>
            /// Same lazy lookup for "CategoryID", backing the int CategoryID row property.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn CategoryIDColumn {
                get {
                    if ((this.m_CategoryIDColumn == null)) {
                        this.m_CategoryIDColumn = this.Columns["CategoryID"];
                    }
                    return this.m_CategoryIDColumn;
                }
            }

            /// <summary>
            /// Same lazy lookup for the text column behind ProductsRow.QuantityPerUnit.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn QuantityPerUnitColumn {
                get {
                    if ((this.m_QuantityPerUnitColumn == null)) {
                        this.m_QuantityPerUnitColumn = this.Columns["QuantityPerUnit"];
                    }
                    return this.m_QuantityPerUnitColumn;
                }
            }

            /// <summary>
            /// Backs ProductsRow.UnitPrice, which unboxes the cell as decimal.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn UnitPriceColumn {
                get {
                    if ((this.m_UnitPriceColumn == null)) {
                        this.m_UnitPriceColumn = this.Columns["UnitPrice"];
                    }
                    return this.m_UnitPriceColumn;
                }
            }

            /// <summary>
            /// Backs ProductsRow.UnitsInStock, which unboxes the cell as short.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn UnitsInStockColumn {
                get {
                    if ((this.m_UnitsInStockColumn == null)) {
                        this.m_UnitsInStockColumn = this.Columns["UnitsInStock"];
                    }
                    return this.m_UnitsInStockColumn;
                }
            }

            /// <summary>
            /// Same lazy lookup for "UnitsOnOrder", also read as short by the row.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn UnitsOnOrderColumn {
                get {
                    if ((this.m_UnitsOnOrderColumn == null)) {
                        this.m_UnitsOnOrderColumn = this.Columns["UnitsOnOrder"];
                    }
                    return this.m_UnitsOnOrderColumn;
                }
            }

            /// <summary>
            /// Same lazy lookup for "ReorderLevel", also read as short by the row.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn ReorderLevelColumn {
                get {
                    if ((this.m_ReorderLevelColumn == null)) {
                        this.m_ReorderLevelColumn = this.Columns["ReorderLevel"];
                    }
                    return this.m_ReorderLevelColumn;
                }
            }

            /// <summary>
            /// Backs ProductsRow.Discontinued, which unboxes the cell as bool.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn DiscontinuedColumn {
                get {
                    if ((this.m_DiscontinuedColumn == null)) {
                        this.m_DiscontinuedColumn = this.Columns["Discontinued"];
                    }
                    return this.m_DiscontinuedColumn;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public ProductsRow this[int index] {
                get {
                    return ((ProductsRow)(base[index]));
                }
            }

            /// <summary>
            /// Casts the base current row. If there is no current row and the base returns null,
            /// the cast passes the null through.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public ProductsRow Current {
                get {
                    return ((ProductsRow)(base.Current));
                }
            }

            /// <summary>
            /// Hides the base ViewSet with the typed demo set. Only code holding a ProductsView
            /// reference sees this version, while code holding the base type gets the base
            /// property.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public new C1DemoDataViewSet ViewSet {
                get {
                    return ((C1DemoDataViewSet)(base.ViewSet));
                }
            }

            /// <summary>
            /// Supplies an empty ProductsRow. The ProductsRow casts in this view, in ProductsRow
            /// and in the Products event arguments all depend on rows having this type.
            /// </summary>
            protected override C1ViewRow CreateCrudeRow() {
                return new ProductsRow();
            }

            /// <summary>
            /// Hides the base AddNew and casts its result. Code calling through a C1TypedDataView
            /// reference reaches the base method and gets an untyped row.
            /// </summary>
            public new ProductsRow AddNew() {
                return ((ProductsRow)(base.AddNew()));
            }

            /// <summary>
            /// The typed handlers run first, then the base method. An exception from a handler
            /// propagates and the base call is skipped. The cast of e throws unless e is a
            /// ProductsCalculateColumnEventArgs, which is the type the factory below produces.
            /// </summary>
            protected override void OnCalculateColumn(C1ViewColumnCalculateEventArgs e) {
                if ((this.CalculateColumnEventHandler != null)) {
                    this.CalculateColumnEventHandler(this, ((ProductsCalculateColumnEventArgs)(e)));
                }
                base.OnCalculateColumn(e);
            }

            /// <summary>
            /// Produces the argument type that OnCalculateColumn casts to. If it returned another
            /// type, that cast would throw.
            /// </summary>
            protected override C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs() {
                return new ProductsCalculateColumnEventArgs();
            }

            /// <summary>
            /// Raises RowChanging to typed handlers, then calls the base. The cast relies on
            /// CreateCrudeRowChangeEventArgs.
            /// </summary>
            protected override void OnRowChanging(C1ViewRowChangeEventArgs e) {
                if ((this.RowChangingEventHandler != null)) {
                    this.RowChangingEventHandler(this, ((ProductsRowChangeEventArgs)(e)));
                }
                base.OnRowChanging(e);
            }

            /// <summary>
            /// Same order for RowChanged: typed handlers first, then the base method.
            /// </summary>
            protected override void OnRowChanged(C1ViewRowChangeEventArgs e) {
                if ((this.RowChangedEventHandler != null)) {
                    this.RowChangedEventHandler(this, ((ProductsRowChangeEventArgs)(e)));
                }
                base.OnRowChanged(e);
            }

            /// <summary>
            /// One factory serves both RowChanging and RowChanged, because both events use
            /// ProductsRowChangeEventArgs.
            /// </summary>
            protected override C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs() {
                return new ProductsRowChangeEventArgs();
            }

            /// <summary>
            /// Typed ColumnChanging handlers run before the base OnColumnChanging, using arguments
            /// from CreateCrudeColumnChangeEventArgs.
            /// </summary>
            protected override void OnColumnChanging(C1ViewColumnChangeEventArgs e) {
                if ((this.ColumnChangingEventHandler != null)) {
                    this.ColumnChangingEventHandler(this, ((ProductsColumnChangeEventArgs)(e)));
                }
                base.OnColumnChanging(e);
            }

            /// <summary>
            /// ColumnChanged follows the same order: typed handlers first, then the base.
            /// </summary>
            protected override void OnColumnChanged(C1ViewColumnChangeEventArgs e) {
                if ((this.ColumnChangedEventHandler != null)) {
                    this.ColumnChangedEventHandler(this, ((ProductsColumnChangeEventArgs)(e)));
                }
                base.OnColumnChanged(e);
            }

            /// <summary>
            /// Shared factory for both column-change events, matching the casts in the two
            /// overrides above.
            /// </summary>
            protected override C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs() {
                return new ProductsColumnChangeEventArgs();
            }

            /// <summary>
            /// Raises RowAddNew to typed handlers, then calls the base. An exception from a handler
            /// skips the base call.
            /// </summary>
            protected override void OnRowAddNew(C1ViewRowAddNewEventArgs e) {
                if ((this.RowAddNewEventHandler != null)) {
                    this.RowAddNewEventHandler(this, ((ProductsRowAddNewEventArgs)(e)));
                }
                base.OnRowAddNew(e);
            }

            /// <summary>
            /// Produces the ProductsRowAddNewEventArgs that OnRowAddNew casts to.
            /// </summary>
            protected override C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs() {
                return new ProductsRowAddNewEventArgs();
            }

            /// <summary>
            /// Typed CurrentChanged handlers run before the base OnCurrentChanged.
            /// </summary>
            protected override void OnCurrentChanged(C1ViewCurrentChangedEventArgs e) {
                if ((this.CurrentChangedEventHandler != null)) {
                    this.CurrentChangedEventHandler(this, ((ProductsCurrentChangedEventArgs)(e)));
                }
                base.OnCurrentChanged(e);
            }

            /// <summary>
            /// Produces the argument whose View property is cast to ProductsView.
            /// </summary>
            protected override C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs() {
                return new ProductsCurrentChangedEventArgs();
            }

            /// <summary>
            /// Typed FilterRow handlers run before the base OnFilterRow, so they see each row
            /// first.
            /// </summary>
            protected override void OnFilterRow(C1ViewFilterRowEventArgs e) {
                if ((this.FilterRowEventHandler != null)) {
                    this.FilterRowEventHandler(this, ((ProductsFilterRowEventArgs)(e)));
                }
                base.OnFilterRow(e);
            }

            /// <summary>
            /// Produces the ProductsFilterRowEventArgs that OnFilterRow casts to.
            /// </summary>
            protected override C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs() {
                return new ProductsFilterRowEventArgs();
            }
        }
        #endregion        
        #region ViewRows
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class ProductsRow : C1TypedViewRow {
            /// <summary>
            /// Hides the base View with ProductsView so the properties below can reach the typed
            /// column properties. The cast throws if this row belongs to a view of another type.
            /// </summary>
            public new ProductsView View {
                get {
                    return ((ProductsView)(base.View));
                }
            }

            /// <summary>
            /// The (int) cast unboxes, so the cell must hold exactly a boxed Int32. A boxed long or
            /// short throws InvalidCastException even when the value fits. The setter boxes an int,
            /// so values written here keep that rule.
            /// </summary>
            public int ProductID {
                get {
                    return ((int)(this[View.ProductIDColumn]));
                }
                set {
                    this[View.ProductIDColumn] = value;
                }
            }

            /// <summary>
            /// Null test for ProductID. Check it before reading, because unboxing a null reference
            /// to int throws.
            /// </summary>
            public bool IsProductIDNull {
                get {
                    return this.IsNull(View.ProductIDColumn);
                }
            }

            /// <summary>
            /// String access to the product name, with the same cast-on-read and
            /// plain-store-on-write as the supplier text fields.
            /// </summary>
            public string ProductName {
                get {
                    return ((string)(this[View.ProductNameColumn]));
                }
                set {
                    this[View.ProductNameColumn] = value;
                }
            }

            /// <summary>
            /// Null test for ProductName.
            /// </summary>
            public bool IsProductNameNull {
                get {
                    return this.IsNull(View.ProductNameColumn);
                }
            }

            /// <summary>
            /// Follows the same exact-Int32 unboxing rule as ProductID.
            /// </summary>
            public int SupplierID {
                get {
                    return ((int)(this[View.SupplierIDColumn]));
                }
                set {
                    this[View.SupplierIDColumn] = value;
                }
            }

            /// <summary>
            /// Null test for SupplierID, needed before the int unboxing read.
            /// </summary>
            public bool IsSupplierIDNull {
                get {
                    return this.IsNull(View.SupplierIDColumn);
                }
            }

            /// <summary>
            /// Uses the same int unboxing as the other ID properties. Reading a null cell throws.
            /// </summary>
            public int CategoryID {
                get {
                    return ((int)(this[View.CategoryIDColumn]));
                }
                set {
                    this[View.CategoryIDColumn] = value;
                }
            }

            /// <summary>
            /// Null test for CategoryID.
            /// </summary>
            public bool IsCategoryIDNull {
                get {
                    return this.IsNull(View.CategoryIDColumn);
                }
            }

            /// <summary>
            /// Free-text string; nothing here parses the quantity it describes.
            /// </summary>
            public string QuantityPerUnit {
                get {
                    return ((string)(this[View.QuantityPerUnitColumn]));
                }
                set {
                    this[View.QuantityPerUnitColumn] = value;
                }
            }

            /// <summary>
            /// Null test for QuantityPerUnit.
            /// </summary>
            public bool IsQuantityPerUnitNull {
                get {
                    return this.IsNull(View.QuantityPerUnitColumn);
                }
            }

            /// <summary>
            /// Unboxed as decimal, so a cell holding a boxed double such as 18.0 throws. Assigning
            /// 18m through the setter stores a boxed decimal, which reads back correctly.
            /// </summary>
            public decimal UnitPrice {
                get {
                    return ((decimal)(this[View.UnitPriceColumn]));
                }
                set {
                    this[View.UnitPriceColumn] = value;
                }
            }

            /// <summary>
            /// Null test for UnitPrice, needed before the decimal unboxing read.
            /// </summary>
            public bool IsUnitPriceNull {
                get {
                    return this.IsNull(View.UnitPriceColumn);
                }
            }

            /// <summary>
            /// Stored as short, with a range of -32768 to 32767. Assigning from int arithmetic
            /// needs an explicit cast, for example row.UnitsInStock = (short)(stock + 5). In an
            /// unchecked context, (short)40000 wraps to 40000 - 65536 = -25536 without an error.
            /// </summary>
            public short UnitsInStock {
                get {
                    return ((short)(this[View.UnitsInStockColumn]));
                }
                set {
                    this[View.UnitsInStockColumn] = value;
                }
            }

            /// <summary>
            /// Null test for UnitsInStock.
            /// </summary>
            public bool IsUnitsInStockNull {
                get {
                    return this.IsNull(View.UnitsInStockColumn);
                }
            }

            /// <summary>
            /// Same short unboxing and range as UnitsInStock. A cell holding a boxed int throws on
            /// read.
            /// </summary>
            public short UnitsOnOrder {
                get {
                    return ((short)(this[View.UnitsOnOrderColumn]));
                }
                set {
                    this[View.UnitsOnOrderColumn] = value;
                }
            }

            /// <summary>
            /// Null test for UnitsOnOrder.
            /// </summary>
            public bool IsUnitsOnOrderNull {
                get {
                    return this.IsNull(View.UnitsOnOrderColumn);
                }
            }

            /// <summary>
            /// Also read and written as short, with the same range and casting rules as the other
            /// stock counts.
            /// </summary>
            public short ReorderLevel {
                get {
                    return ((short)(this[View.ReorderLevelColumn]));
                }
                set {
                    this[View.ReorderLevelColumn] = value;
                }
            }

            /// <summary>
            /// Null test for ReorderLevel.
            /// </summary>
            public bool IsReorderLevelNull {
                get {
                    return this.IsNull(View.ReorderLevelColumn);
                }
            }

            /// <summary>
            /// Unboxed as bool. A cell holding a number such as 0 or 1 instead of a boolean throws
            /// on read.
            /// </summary>
            public bool Discontinued {
                get {
                    return ((bool)(this[View.DiscontinuedColumn]));
                }
                set {
                    this[View.DiscontinuedColumn] = value;
                }
            }

            public bool IsDiscontinuedNull {
                get {
                    return this.IsNull(View.DiscontinuedColumn);
                }
            }

            /// <summary>
            /// Calls the base GetParentRow with no relation argument and casts the single result to
            /// SuppliersRow. A null result passes through as null, and a parent of another type
            /// throws.
            /// </summary>
            public SuppliersRow ParentSuppliersRow {
                get {
                    return ((SuppliersRow)(this.GetParentRow()));
                }
            }  

            /// <summary>
            /// Array form of the parent lookup. As with GetChildProductsRows, the cast needs the
            /// returned array itself to be a SuppliersRow[], not just to contain SuppliersRow
            /// elements.
            /// </summary>
            public SuppliersRow[] GetParentSuppliersRows() {
                return ((SuppliersRow[])(this.GetParentRows()));
            }
        }
        #endregion
                
        #region ViewRowEvents
        /// <summary>
        ///Represents the strongly named DataRow calculate column event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class ProductsCalculateColumnEventArgs : C1ViewColumnCalculateEventArgs {
            /// <summary>
            /// Typed row for Products calculate handlers. It throws if the row being calculated is
            /// not a ProductsRow.
            /// </summary>
            public ProductsRow Row {
                get {
                    return ((ProductsRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow row change event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class ProductsRowChangeEventArgs : C1ViewRowChangeEventArgs {
            /// <summary>
            /// Typed row shared by the RowChanging and RowChanged handlers of ProductsView.
            /// </summary>
            public ProductsRow Row {
                get {
                    return ((ProductsRow)(base.Row));
                }
            }
        }
          
        /// <summary>
        ///Represents the strongly named DataRow column change event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class ProductsColumnChangeEventArgs : C1ViewColumnChangeEventArgs {
            /// <summary>
            /// Typed row shared by the ColumnChanging and ColumnChanged handlers of ProductsView.
            /// </summary>
            public ProductsRow Row {
                get {
                    return ((ProductsRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow AddNew event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class ProductsRowAddNewEventArgs : C1ViewRowAddNewEventArgs {
            /// <summary>
            /// Typed row handed to RowAddNew handlers, cast from the base Row.
            /// </summary>
            public ProductsRow Row {
                get {
                    return ((ProductsRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataRow CurrentChanged event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class ProductsCurrentChangedEventArgs : C1ViewCurrentChangedEventArgs {
            /// <summary>
            /// Exposes the view, cast to ProductsView, for CurrentChanged handlers. Like its
            /// Suppliers counterpart, it carries no typed row.
            /// </summary>
            public ProductsView View {
                get {
                    return ((ProductsView)(base.View));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataRow custom filter event args.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public class ProductsFilterRowEventArgs : C1ViewFilterRowEventArgs {
            /// <summary>
            /// Typed row for FilterRow handlers, cast the same way as the other Products arguments.
            /// </summary>
            public ProductsRow Row {
                get {
                    return ((ProductsRow)(base.Row));
                }
            }
        }
        #endregion
        #region Views
        /// <summary>
        ///Represents the strongly named DataView class defined in schema.
        ///</summary>
        [C1GeneratedMemberAttribute()]
        public partial class Order_SummariesView : C1TypedDataView {
            /// <summary>
            /// Cached column references for the order summary view. Each one is filled on the first
            /// read of its ...Column property.
            /// </summary>
            private C1ViewColumn m_SalespersonColumn;
            private C1ViewColumn m_CountryColumn;
            private C1ViewColumn m_CategoryColumn;
            private C1ViewColumn m_ProductColumn;
            private C1ViewColumn m_OrderDateColumn;
            private C1ViewColumn m_QuantityColumn;
            private C1ViewColumn m_UnitPriceColumn;
            private C1ViewColumn m_AmountColumn;
            private C1ViewColumn m_EmployeeIDColumn;
            private C1ViewColumn m_OrderIDColumn;
            /// <summary>
            /// The name m_Order_Details_OrderIDColumn stands as written. Like the other cache
            /// fields, it starts null.
            /// </summary>
            private C1ViewColumn m_Order_Details_OrderIDColumn;
            private C1ViewColumn m_ProductIDColumn;
            /// <summary>
            /// Backing delegates for the Order_Summaries events. A null field means nothing is
            /// subscribed.
            /// </summary>
            private Order_SummariesCalculateColumnEventHandler CalculateColumnEventHandler;
            private Order_SummariesRowChangeEventHandler RowChangingEventHandler;
            private Order_SummariesRowChangeEventHandler RowChangedEventHandler;
            private Order_SummariesColumnChangeEventHandler ColumnChangingEventHandler;
            private Order_SummariesColumnChangeEventHandler ColumnChangedEventHandler;
            private Order_SummariesRowAddNewEventHandler RowAddNewEventHandler;
            private Order_SummariesCurrentChangedEventHandler CurrentChangedEventHandler;
            private Order_SummariesFilterRowEventHandler FilterRowEventHandler;

            /// <summary>
            /// Uses the same Synchronized add and remove pattern as ProductsView. Each accessor
            /// locks on this view instance while it rebuilds the invocation list.
            /// </summary>
            public event Order_SummariesCalculateColumnEventHandler CalculateColumn {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CalculateColumnEventHandler =
                        ((Order_SummariesCalculateColumnEventHandler)(System.Delegate.Combine(this.CalculateColumnEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CalculateColumnEventHandler =
                        ((Order_SummariesCalculateColumnEventHandler)(System.Delegate.Remove(this.CalculateColumnEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed RowChanging event for order summaries, stored in RowChangingEventHandler.
            /// </summary>
            public event Order_SummariesRowChangeEventHandler RowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RowChangingEventHandler =
                        ((Order_SummariesRowChangeEventHandler)(System.Delegate.Combine(this.RowChangingEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RowChangingEventHandler =
                        ((Order_SummariesRowChangeEventHandler)(System.Delegate.Remove(this.RowChangingEventHandler, value)));
                }
            }

            /// <summary>
            /// RowChanged uses the same delegate type as RowChanging but keeps its own backing
            /// field.
            /// </summary>
            public event Order_SummariesRowChangeEventHandler RowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RowChangedEventHandler =
                        ((Order_SummariesRowChangeEventHandler)(System.Delegate.Combine(this.RowChangedEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RowChangedEventHandler =
                        ((Order_SummariesRowChangeEventHandler)(System.Delegate.Remove(this.RowChangedEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed ColumnChanging event for order summaries, stored in
            /// ColumnChangingEventHandler.
            /// </summary>
            public event Order_SummariesColumnChangeEventHandler ColumnChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ColumnChangingEventHandler =
                        ((Order_SummariesColumnChangeEventHandler)(System.Delegate.Combine(this.ColumnChangingEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ColumnChangingEventHandler =
                        ((Order_SummariesColumnChangeEventHandler)(System.Delegate.Remove(this.ColumnChangingEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed ColumnChanged event, kept separate from ColumnChanging.
            /// </summary>
            public event Order_SummariesColumnChangeEventHandler ColumnChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ColumnChangedEventHandler =
                        ((Order_SummariesColumnChangeEventHandler)(System.Delegate.Combine(this.ColumnChangedEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ColumnChangedEventHandler =
                        ((Order_SummariesColumnChangeEventHandler)(System.Delegate.Remove(this.ColumnChangedEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed RowAddNew event for order summaries, stored in RowAddNewEventHandler.
            /// </summary>
            public event Order_SummariesRowAddNewEventHandler RowAddNew {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RowAddNewEventHandler =
                        ((Order_SummariesRowAddNewEventHandler)(System.Delegate.Combine(this.RowAddNewEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RowAddNewEventHandler =
                        ((Order_SummariesRowAddNewEventHandler)(System.Delegate.Remove(this.RowAddNewEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed CurrentChanged event for order summaries, stored in
            /// CurrentChangedEventHandler.
            /// </summary>
            public event Order_SummariesCurrentChangedEventHandler CurrentChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CurrentChangedEventHandler =
                        ((Order_SummariesCurrentChangedEventHandler)(System.Delegate.Combine(this.CurrentChangedEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CurrentChangedEventHandler =
                        ((Order_SummariesCurrentChangedEventHandler)(System.Delegate.Remove(this.CurrentChangedEventHandler, value)));
                }
            }

            /// <summary>
            /// Typed FilterRow event for order summaries, stored in FilterRowEventHandler.
            /// </summary>
            public event Order_SummariesFilterRowEventHandler FilterRow {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.FilterRowEventHandler =
                        ((Order_SummariesFilterRowEventHandler)(System.Delegate.Combine(this.FilterRowEventHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.FilterRowEventHandler =
                        ((Order_SummariesFilterRowEventHandler)(System.Delegate.Remove(this.FilterRowEventHandler, value)));
                }
            }

            /// <summary>
            /// Looks up "Salesperson" from this view's Columns on first read and caches it. A null
            /// lookup result is not cached, so the lookup repeats on the next read.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn SalespersonColumn {
                get {
                    if ((this.m_SalespersonColumn == null)) {
                        this.m_SalespersonColumn = this.Columns["Salesperson"];
                    }
                    return this.m_SalespersonColumn;
                }
            }

            /// <summary>
            /// Looks up "Country" from this view's own Columns collection, so its cache is
            /// independent of any other view's column with the same name.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn CountryColumn {
                get {
                    if ((this.m_CountryColumn == null)) {
                        this.m_CountryColumn = this.Columns["Country"];
                    }
                    return this.m_CountryColumn;
                }
            }

            /// <summary>
            /// Same lazy lookup and cache for "Category". The name is checked only at run time.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public C1ViewColumn CategoryColumn {
                get {
                    if ((this.m_CategoryColumn == null)) {
                        this.m_CategoryColumn = this.Columns["Category"];
                    }
                    return this.m_CategoryColumn;
                }
            }
        }
        #endregion        
    }
}
