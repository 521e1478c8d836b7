namespace C1.Demo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class C1DemoDataViewSet : global::C1.C1DataExtender.C1TypedDataViewSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EmployeesView : global::C1.C1DataExtender.C1TypedDataView {
            /// <summary>
            /// Browsable(false) keeps this property out of the Windows Forms property grid. Code
            /// can still read it.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn CityColumn {
                get {
                    // The column is looked up by name on the first read and then cached. If the
                    // lookup yields null, the field stays null and every later read looks the name
                    // up again.
                    if ((this.m_CityColumn == null)) {
                        this.m_CityColumn = this.Columns["City"];
                    }
                    return this.m_CityColumn;
                }
            }
            
            /// <summary>
            /// Like CityColumn, this column is hidden from the designer grid and resolved by name
            /// on first use.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn RegionColumn {
                get {
                    // A null lookup result is not cached, so a missing "Region" name costs a
                    // lookup on each read.
                    if ((this.m_RegionColumn == null)) {
                        this.m_RegionColumn = this.Columns["Region"];
                    }
                    return this.m_RegionColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn PostalCodeColumn {
                get {
                    // The lookup is keyed by the literal "PostalCode". Renaming the column in the
                    // schema without changing this string leaves the cache empty.
                    if ((this.m_PostalCodeColumn == null)) {
                        this.m_PostalCodeColumn = this.Columns["PostalCode"];
                    }
                    return this.m_PostalCodeColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn CountryColumn {
                get {
                    // The cache is filled on first read, so the first caller pays the name lookup
                    // and later callers reuse the stored column.
                    if ((this.m_CountryColumn == null)) {
                        this.m_CountryColumn = this.Columns["Country"];
                    }
                    return this.m_CountryColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn HomePhoneColumn {
                get {
                    // The same lazy lookup applies here. The result is reused by HomePhone and
                    // IsHomePhoneNull on every row of this view.
                    if ((this.m_HomePhoneColumn == null)) {
                        this.m_HomePhoneColumn = this.Columns["HomePhone"];
                    }
                    return this.m_HomePhoneColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn ExtensionColumn {
                get {
                    if ((this.m_ExtensionColumn == null)) {
                        this.m_ExtensionColumn = this.Columns["Extension"];
                    }
                    return this.m_ExtensionColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn PhotoColumn {
                get {
                    // Photo and IsPhotoNull both reach the column through this cached lookup.
                    if ((this.m_PhotoColumn == null)) {
                        this.m_PhotoColumn = this.Columns["Photo"];
                    }
                    return this.m_PhotoColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn NotesColumn {
                get {
                    if ((this.m_NotesColumn == null)) {
                        this.m_NotesColumn = this.Columns["Notes"];
                    }
                    return this.m_NotesColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn ReportsToColumn {
                get {
                    // ReportsTo and IsReportsToNull depend on this lookup. A null result would
                    // make them pass null as the column.
                    if ((this.m_ReportsToColumn == null)) {
                        this.m_ReportsToColumn = this.Columns["ReportsTo"];
                    }
                    return this.m_ReportsToColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.Demo.C1DemoDataViewSet.EmployeesRow this[int index] {
                get {
                    // The cast throws InvalidCastException if the base holds a row that is not an
                    // EmployeesRow. Rows from CreateCrudeRow below always are.
                    return ((global::C1.Demo.C1DemoDataViewSet.EmployeesRow)(base[index]));
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.Demo.C1DemoDataViewSet.EmployeesRow Current {
                get {
                    // With no current row, base.Current is null and the cast returns null rather
                    // than throwing. Callers must test for null before reading columns.
                    return ((global::C1.Demo.C1DemoDataViewSet.EmployeesRow)(base.Current));
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.Demo.C1DemoDataViewSet ViewSet {
                get {
                    // A null base ViewSet casts to null. A set of any other type throws
                    // InvalidCastException.
                    return ((global::C1.Demo.C1DemoDataViewSet)(base.ViewSet));
                }
            }
            
            /// <summary>
            /// Rows made through this factory are EmployeesRow, which keeps the casts in this[int],
            /// Current, AddNew and the event argument Row properties valid for them.
            /// </summary>
            protected override global::C1.C1DataExtender.C1ViewRow CreateCrudeRow() {
                return new global::C1.Demo.C1DemoDataViewSet.EmployeesRow();
            }
            
            /// <summary>
            ///Wraps call to base typed view AddNew to return typed row. 
            ///</summary>
            public EmployeesRow AddNew() {
                // This hides the base AddNew rather than overriding it. A caller holding this view
                // as C1TypedDataView gets the untyped row instead.
                return ((global::C1.Demo.C1DemoDataViewSet.EmployeesRow)(base.AddNew()));
            }
            
            /// <summary>
            ///Wraps call to base typed view CalculateColumn to raise event with typed event arguments. 
            ///</summary>
            protected override void OnCalculateColumn(global::C1.C1DataExtender.C1ViewColumnCalculateEventArgs e) {
                // The direct cast throws InvalidCastException when e is not
                // EmployeesCalculateColumnEventArgs. Because it sits inside this branch, a
                // mismatched e is cast only when the condition holds.
                if ((this.CalculateColumnEvent != null)) {
                    this.CalculateColumnEvent(this, ((EmployeesCalculateColumnEventArgs)(e)));
                }
                // Base handling runs after the branch above, so it sees any values written into e
                // there. Moving this call first would reverse that order.
                base.OnCalculateColumn(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeCalculateColumnEventArgs to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs() {
                // Supplies the argument type that OnCalculateColumn casts to. A different type
                // returned here would make that cast throw whenever these arguments reach it.
                return new global::C1.Demo.C1DemoDataViewSet.EmployeesCalculateColumnEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view RowChanging to raise event with typed event argument. 
            ///</summary>
            protected override void OnRowChanging(global::C1.C1DataExtender.C1ViewRowChangeEventArgs e) {
                // The cast to EmployeesRowChangeEventArgs is evaluated only when this branch runs.
                if ((this.RowChangingEvent != null)) {
                    this.RowChangingEvent(this, ((EmployeesRowChangeEventArgs)(e)));
                }
                // As in OnCalculateColumn, base handling comes second and sees e as left by the
                // branch above.
                base.OnRowChanging(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view RowChanged to raise event with typed event argument. 
            ///</summary>
            protected override void OnRowChanged(global::C1.C1DataExtender.C1ViewRowChangeEventArgs e) {
                // This uses the same argument type as OnRowChanging, so both casts depend on one
                // factory.
                if ((this.RowChangedEvent != null)) {
                    this.RowChangedEvent(this, ((EmployeesRowChangeEventArgs)(e)));
                }
                // Base handling follows the typed step, so the typed step runs before the base
                // once the change has been made.
                base.OnRowChanged(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeRowChangeEventArgs to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs() {
                // OnRowChanging and OnRowChanged both cast to this type. Changing it affects both.
                return new global::C1.Demo.C1DemoDataViewSet.EmployeesRowChangeEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view ColumnChanging to raise event with typed event argument. 
            ///</summary>
            protected override void OnColumnChanging(global::C1.C1DataExtender.C1ViewColumnChangeEventArgs e) {
                // This cast is valid when e comes from CreateCrudeColumnChangeEventArgs below.
                if ((this.ColumnChangingEvent != null)) {
                    this.ColumnChangingEvent(this, ((EmployeesColumnChangeEventArgs)(e)));
                }
                // Base handling follows, after anything the branch above did to e.
                base.OnColumnChanging(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view ColumnChanged to raise event with typed event argument. 
            ///</summary>
            protected override void OnColumnChanged(global::C1.C1DataExtender.C1ViewColumnChangeEventArgs e) {
                if ((this.ColumnChangedEvent != null)) {
                    this.ColumnChangedEvent(this, ((EmployeesColumnChangeEventArgs)(e)));
                }
                // Base handling runs after the typed step, matching the order of every other
                // handler in this view.
                base.OnColumnChanged(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeColumnChangeEventArgs to to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs() {
                // OnColumnChanging and OnColumnChanged both cast to this type. It must stay
                // EmployeesColumnChangeEventArgs or a subclass of it.
                return new global::C1.Demo.C1DemoDataViewSet.EmployeesColumnChangeEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view RowAddNew to raise event with typed event argument. 
            ///</summary>
            protected override void OnRowAddNew(global::C1.C1DataExtender.C1ViewRowAddNewEventArgs e) {
                // The cast is valid when e comes from CreateCrudeRowAddNewEventArgs below.
                if ((this.RowAddNewEvent != null)) {
                    this.RowAddNewEvent(this, ((EmployeesRowAddNewEventArgs)(e)));
                }
                // Base add-new handling runs after the typed step. A row set up through e there is
                // already in that state when base handling begins.
                base.OnRowAddNew(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeRowAddNewEventArgs to to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs() {
                // OnRowAddNew casts to this type, so the two must change together.
                return new global::C1.Demo.C1DemoDataViewSet.EmployeesRowAddNewEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view CurrentChanged to raise event with typed event argument. 
            ///</summary>
            protected override void OnCurrentChanged(global::C1.C1DataExtender.C1ViewCurrentChangedEventArgs e) {
                // The cast is valid when e comes from CreateCrudeCurrentChangedEventArgs below.
                if ((this.CurrentChangedEvent != null)) {
                    this.CurrentChangedEvent(this, ((EmployeesCurrentChangedEventArgs)(e)));
                }
                base.OnCurrentChanged(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeCurrentChangedEventArgs to to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs() {
                // OnCurrentChanged casts to this type.
                return new global::C1.Demo.C1DemoDataViewSet.EmployeesCurrentChangedEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view FilterRow to raise event with typed event argument. 
            ///</summary>
            protected override void OnFilterRow(global::C1.C1DataExtender.C1ViewFilterRowEventArgs e) {
                // The cast is valid when e comes from CreateCrudeFilterRowEventArgs below.
                if ((this.FilterRowEvent != null)) {
                    this.FilterRowEvent(this, ((EmployeesFilterRowEventArgs)(e)));
                }
                // Base filtering runs after the typed step and sees e as left by it.
                base.OnFilterRow(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeFilterRowEventArgs to to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs() {
                // OnFilterRow casts to this type.
                return new global::C1.Demo.C1DemoDataViewSet.EmployeesFilterRowEventArgs();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class EmployeesRow : global::C1.C1DataExtender.C1TypedViewRow {
            /// <summary>
            ///Wraps call to base typed row View to return typed View. 
            ///</summary>
            public EmployeesView View {
                get {
                    // If the row is not attached to a view, base.View is null, and every column
                    // property below throws NullReferenceException when it reaches this.View.
                    return ((EmployeesView)(base.View));
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.EmployeeID] column.
            ///</summary>
            public int EmployeeID {
                get {
                    // Unboxing DBNull to int throws InvalidCastException, so test IsEmployeeIDNull
                    // before reading.
                    return ((int)(this[this.View.EmployeeIDColumn]));
                }
                set {
                    // The int is boxed and stored through the base row indexer, keyed by the
                    // column object rather than by its name.
                    this[this.View.EmployeeIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.EmployeeID] is DBNull.Value or not.
            ///</summary>
            public bool IsEmployeeIDNull {
                get {
                    // Use this to test for null before the getter above, which cannot return null
                    // for an int column.
                    return this.IsNull(this.View.EmployeeIDColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.LastName] column.
            ///</summary>
            public string LastName {
                get {
                    // A DBNull value is not a string, so this cast throws instead of returning
                    // null. Test IsLastNameNull first.
                    return ((string)(this[this.View.LastNameColumn]));
                }
                set {
                    this[this.View.LastNameColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.LastName] is DBNull.Value or not.
            ///</summary>
            public bool IsLastNameNull {
                get {
                    return this.IsNull(this.View.LastNameColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.FirstName] column.
            ///</summary>
            public string FirstName {
                get {
                    // The same rule applies as for LastName: a DBNull value throws here and does
                    // not come back as null.
                    return ((string)(this[this.View.FirstNameColumn]));
                }
                set {
                    this[this.View.FirstNameColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.FirstName] is DBNull.Value or not.
            ///</summary>
            public bool IsFirstNameNull {
                get {
                    return this.IsNull(this.View.FirstNameColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.Title] column.
            ///</summary>
            public string Title {
                get {
                    // Read IsTitleNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.TitleColumn]));
                }
                set {
                    this[this.View.TitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.Title] is DBNull.Value or not.
            ///</summary>
            public bool IsTitleNull {
                get {
                    return this.IsNull(this.View.TitleColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.TitleOfCourtesy] column.
            ///</summary>
            public string TitleOfCourtesy {
                get {
                    // Read IsTitleOfCourtesyNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.TitleOfCourtesyColumn]));
                }
                set {
                    this[this.View.TitleOfCourtesyColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.TitleOfCourtesy] is DBNull.Value or not.
            ///</summary>
            public bool IsTitleOfCourtesyNull {
                get {
                    return this.IsNull(this.View.TitleOfCourtesyColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.BirthDate] column.
            ///</summary>
            public System.DateTime BirthDate {
                get {
                    // DateTime is a value type, so a DBNull value cannot be returned. Unboxing it
                    // throws InvalidCastException.
                    return ((global::System.DateTime)(this[this.View.BirthDateColumn]));
                }
                set {
                    // This setter stores a DateTime only and cannot put the column back to DBNull.
                    this[this.View.BirthDateColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.BirthDate] is DBNull.Value or not.
            ///</summary>
            public bool IsBirthDateNull {
                get {
                    return this.IsNull(this.View.BirthDateColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.HireDate] column.
            ///</summary>
            public System.DateTime HireDate {
                get {
                    // Read IsHireDateNull first. Unboxing DBNull to DateTime throws.
                    return ((global::System.DateTime)(this[this.View.HireDateColumn]));
                }
                set {
                    this[this.View.HireDateColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.HireDate] is DBNull.Value or not.
            ///</summary>
            public bool IsHireDateNull {
                get {
                    return this.IsNull(this.View.HireDateColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.Address] column.
            ///</summary>
            public string Address {
                get {
                    // Read IsAddressNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.AddressColumn]));
                }
                set {
                    this[this.View.AddressColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.Address] is DBNull.Value or not.
            ///</summary>
            public bool IsAddressNull {
                get {
                    return this.IsNull(this.View.AddressColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.City] column.
            ///</summary>
            public string City {
                get {
                    // Read IsCityNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.CityColumn]));
                }
                set {
                    this[this.View.CityColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.City] is DBNull.Value or not.
            ///</summary>
            public bool IsCityNull {
                get {
                    return this.IsNull(this.View.CityColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.Region] column.
            ///</summary>
            public string Region {
                get {
                    // Read IsRegionNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.RegionColumn]));
                }
                set {
                    this[this.View.RegionColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.Region] is DBNull.Value or not.
            ///</summary>
            public bool IsRegionNull {
                get {
                    return this.IsNull(this.View.RegionColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.PostalCode] column.
            ///</summary>
            public string PostalCode {
                get {
                    // Read IsPostalCodeNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.PostalCodeColumn]));
                }
                set {
                    this[this.View.PostalCodeColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.PostalCode] is DBNull.Value or not.
            ///</summary>
            public bool IsPostalCodeNull {
                get {
                    return this.IsNull(this.View.PostalCodeColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.Country] column.
            ///</summary>
            public string Country {
                get {
                    // Read IsCountryNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.CountryColumn]));
                }
                set {
                    this[this.View.CountryColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.Country] is DBNull.Value or not.
            ///</summary>
            public bool IsCountryNull {
                get {
                    return this.IsNull(this.View.CountryColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.HomePhone] column.
            ///</summary>
            public string HomePhone {
                get {
                    // Read IsHomePhoneNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.HomePhoneColumn]));
                }
                set {
                    this[this.View.HomePhoneColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.HomePhone] is DBNull.Value or not.
            ///</summary>
            public bool IsHomePhoneNull {
                get {
                    return this.IsNull(this.View.HomePhoneColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.Extension] column.
            ///</summary>
            public string Extension {
                get {
                    // Read IsExtensionNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.ExtensionColumn]));
                }
                set {
                    this[this.View.ExtensionColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.Extension] is DBNull.Value or not.
            ///</summary>
            public bool IsExtensionNull {
                get {
                    return this.IsNull(this.View.ExtensionColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.Photo] column.
            ///</summary>
            public byte[] Photo {
                get {
                    // A DBNull value makes this cast throw. An empty array is still returned as a
                    // non-null result.
                    return ((byte[])(this[this.View.PhotoColumn]));
                }
                set {
                    this[this.View.PhotoColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.Photo] is DBNull.Value or not.
            ///</summary>
            public bool IsPhotoNull {
                get {
                    return this.IsNull(this.View.PhotoColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.Notes] column.
            ///</summary>
            public string Notes {
                get {
                    // Read IsNotesNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.NotesColumn]));
                }
                set {
                    this[this.View.NotesColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.Notes] is DBNull.Value or not.
            ///</summary>
            public bool IsNotesNull {
                get {
                    return this.IsNull(this.View.NotesColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Employees.ReportsTo] column.
            ///</summary>
            public int ReportsTo {
                get {
                    // As IsReportsToNull shows, this column can hold DBNull. Unboxing that to int
                    // throws InvalidCastException.
                    return ((int)(this[this.View.ReportsToColumn]));
                }
                set {
                    // The int setter cannot clear the column. Once set, IsReportsToNull reads
                    // false through this property alone.
                    this[this.View.ReportsToColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Employees.ReportsTo] is DBNull.Value or not.
            ///</summary>
            public bool IsReportsToNull {
                get {
                    return this.IsNull(this.View.ReportsToColumn);
                }
            }
        }
        
        /// <summary>
        /// Event arguments whose Row is cast to EmployeesRow. A null base row casts to null, and a
        /// row of another type throws InvalidCastException.
        /// </summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class EmployeesCalculateColumnEventArgs : global::C1.C1DataExtender.C1ViewColumnCalculateEventArgs {
            /// <summary>
            ///Wraps call to base typed event args Row to return typed row. 
            ///</summary>
            public EmployeesRow Row {
                get {
                    return ((EmployeesRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        /// This type serves both the RowChanging and RowChanged paths of EmployeesView.
        /// </summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class EmployeesRowChangeEventArgs : global::C1.C1DataExtender.C1ViewRowChangeEventArgs {
            /// <summary>
            ///Wraps call to base typed event args Row to return typed row. 
            ///</summary>
            public EmployeesRow Row {
                get {
                    return ((EmployeesRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        /// This type serves both the ColumnChanging and ColumnChanged paths of EmployeesView.
        /// </summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class EmployeesColumnChangeEventArgs : global::C1.C1DataExtender.C1ViewColumnChangeEventArgs {
            /// <summary>
            ///Wraps call to base typed event args Row to return typed row. 
            ///</summary>
            public EmployeesRow Row {
                get {
                    return ((EmployeesRow)(base.Row));
                }
            }
        }
        
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class EmployeesRowAddNewEventArgs : global::C1.C1DataExtender.C1ViewRowAddNewEventArgs {
            /// <summary>
            ///Wraps call to base typed event args Row to return typed row. 
            ///</summary>
            public EmployeesRow Row {
                get {
                    return ((EmployeesRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        /// This type exposes the typed view instead of a row. The new current row is reachable
        /// through View.Current, which is null when there is none.
        /// </summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class EmployeesCurrentChangedEventArgs : global::C1.C1DataExtender.C1ViewCurrentChangedEventArgs {
            /// <summary>
            ///Wraps call to base typed view View to return typed View. 
            ///</summary>
            public EmployeesView View {
                // A null base view casts to null. A view of another type throws
                // InvalidCastException.
                get {
                    return ((EmployeesView)(base.View));
                }
            }
        }
        
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class EmployeesFilterRowEventArgs : global::C1.C1DataExtender.C1ViewFilterRowEventArgs {
            /// <summary>
            ///Wraps call to base typed event args Row to return typed row. 
            ///</summary>
            public EmployeesRow Row {
                get {
                    return ((EmployeesRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public class SuppliersView : global::C1.C1DataExtender.C1TypedDataView {
            /// <summary>
            /// The column fields start null and are filled on the first read of the matching
            /// property. They are not cleared afterwards, even if the view's columns change.
            /// </summary>
            private global::C1.C1DataExtender.C1ViewColumn m_SupplierIDColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_CompanyNameColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_ContactNameColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_ContactTitleColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_AddressColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_CityColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_RegionColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_PostalCodeColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_CountryColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_PhoneColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_FaxColumn;
            
            private global::C1.C1DataExtender.C1ViewColumn m_HomePageColumn;
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn SupplierIDColumn {
                get {
                    // The lookup is keyed by the literal "SupplierID". A null result is not
                    // cached, so it repeats on each read.
                    if ((this.m_SupplierIDColumn == null)) {
                        this.m_SupplierIDColumn = this.Columns["SupplierID"];
                    }
                    return this.m_SupplierIDColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn CompanyNameColumn {
                get {
                    if ((this.m_CompanyNameColumn == null)) {
                        // SupplierID and the other typed row properties all reach their columns
                        // through cached lookups like this one.
                        this.m_CompanyNameColumn = this.Columns["CompanyName"];
                    }
                    return this.m_CompanyNameColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn ContactNameColumn {
                get {
                    if ((this.m_ContactNameColumn == null)) {
                        this.m_ContactNameColumn = this.Columns["ContactName"];
                    }
                    return this.m_ContactNameColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn ContactTitleColumn {
                get {
                    if ((this.m_ContactTitleColumn == null)) {
                        this.m_ContactTitleColumn = this.Columns["ContactTitle"];
                    }
                    return this.m_ContactTitleColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn AddressColumn {
                get {
                    if ((this.m_AddressColumn == null)) {
                        this.m_AddressColumn = this.Columns["Address"];
                    }
                    return this.m_AddressColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn CityColumn {
                get {
                    if ((this.m_CityColumn == null)) {
                        this.m_CityColumn = this.Columns["City"];
                    }
                    return this.m_CityColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn RegionColumn {
                get {
                    if ((this.m_RegionColumn == null)) {
                        this.m_RegionColumn = this.Columns["Region"];
                    }
                    return this.m_RegionColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn PostalCodeColumn {
                get {
                    if ((this.m_PostalCodeColumn == null)) {
                        this.m_PostalCodeColumn = this.Columns["PostalCode"];
                    }
                    return this.m_PostalCodeColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn CountryColumn {
                get {
                    if ((this.m_CountryColumn == null)) {
                        this.m_CountryColumn = this.Columns["Country"];
                    }
                    return this.m_CountryColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn PhoneColumn {
                get {
                    if ((this.m_PhoneColumn == null)) {
                        this.m_PhoneColumn = this.Columns["Phone"];
                    }
                    return this.m_PhoneColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn FaxColumn {
                get {
                    if ((this.m_FaxColumn == null)) {
                        this.m_FaxColumn = this.Columns["Fax"];
                    }
                    return this.m_FaxColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.C1DataExtender.C1ViewColumn HomePageColumn {
                get {
                    if ((this.m_HomePageColumn == null)) {
                        this.m_HomePageColumn = this.Columns["HomePage"];
                    }
                    return this.m_HomePageColumn;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.Demo.C1DemoDataViewSet.SuppliersRow this[int index] {
                get {
                    // The cast throws InvalidCastException if the base holds a row that is not a
                    // SuppliersRow. Rows from CreateCrudeRow below always are.
                    return ((global::C1.Demo.C1DemoDataViewSet.SuppliersRow)(base[index]));
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.Demo.C1DemoDataViewSet.SuppliersRow Current {
                get {
                    // With no current row, base.Current is null and the cast returns null rather
                    // than throwing.
                    return ((global::C1.Demo.C1DemoDataViewSet.SuppliersRow)(base.Current));
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public global::C1.Demo.C1DemoDataViewSet ViewSet {
                get {
                    // A null base ViewSet casts to null. A set of another type throws
                    // InvalidCastException.
                    return ((global::C1.Demo.C1DemoDataViewSet)(base.ViewSet));
                }
            }
            
            /// <summary>
            /// Rows made through this factory are SuppliersRow, which keeps the casts in this[int],
            /// Current and AddNew valid for them.
            /// </summary>
            protected override global::C1.C1DataExtender.C1ViewRow CreateCrudeRow() {
                return new global::C1.Demo.C1DemoDataViewSet.SuppliersRow();
            }
            
            /// <summary>
            ///Wraps call to base typed view AddNew to return typed row. 
            ///</summary>
            public SuppliersRow AddNew() {
                // This hides the base AddNew. A caller holding the view as C1TypedDataView gets
                // the untyped row.
                return ((global::C1.Demo.C1DemoDataViewSet.SuppliersRow)(base.AddNew()));
            }
            
            #region Suppliers typed event "add"/"remove"
            /// <summary>
            ///Occurs when a value is being calculated for a C1ViewColumn whose [Suppliers.Expression] is not null.
            ///</summary>
            public event SuppliersCalculateColumnEventHandler CalculateColumn;
            
            /// <summary>
            ///Occurs before a C1ViewRow in the Suppliers table is changed. 
            ///</summary>
            public event SuppliersRowChangeEventHandler RowChanging;
            
            /// <summary>
            ///Occurs after a C1ViewRow in the Suppliers table has been changed.
            ///</summary>
            public event SuppliersRowChangeEventHandler RowChanged;
            
            /// <summary>
            ///Occurs before a C1ViewColumn in the Suppliers table is changed.
            ///</summary>
            public event SuppliersColumnChangeEventHandler ColumnChanging;
            
            /// <summary>
            ///Occurs after a C1ViewColumn in the Suppliers table is changed.
            ///</summary>
            public event SuppliersColumnChangeEventHandler ColumnChanged;
            
            /// <summary>
            ///Occurs after a new C1ViewRow has been added to the Suppliers table. 
            ///</summary>
            public event SuppliersRowAddNewEventHandler RowAddNew;
            
            /// <summary>
            ///Occurs after the Current row pointer in the Suppliers table has been changed.
            ///</summary>
            public event SuppliersCurrentChangedEventHandler CurrentChanged;
            
            /// <summary>
            ///Occurs after the Filter expression in the Suppliers table has been changed.
            ///</summary>
            public event SuppliersFilterRowEventHandler FilterRow;
            #endregion Suppliers typed event "add"/"remove"
            
            /// <summary>
            ///Wraps call to base typed view CalculateColumn to raise event with typed event arguments. 
            ///</summary>
            protected override void OnCalculateColumn(global::C1.C1DataExtender.C1ViewColumnCalculateEventArgs e) {
                // With no subscribers, the cast and the call are both skipped. With several
                // subscribers, each receives the same e, cast to
                // SuppliersCalculateColumnEventArgs.
                if ((this.CalculateColumn != null)) {
                    this.CalculateColumn(this, ((SuppliersCalculateColumnEventArgs)(e)));
                }
                // Base handling runs after the subscribers, so it sees any value they placed in e.
                base.OnCalculateColumn(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeCalculateColumnEventArgs to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs() {
                // OnCalculateColumn casts to this type, so the two must change together.
                return new global::C1.Demo.C1DemoDataViewSet.SuppliersCalculateColumnEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view RowChanging to raise event with typed event argument. 
            ///</summary>
            protected override void OnRowChanging(global::C1.C1DataExtender.C1ViewRowChangeEventArgs e) {
                // Handlers run before the base step, so a RowChanging subscriber acts before base
                // handling of the change.
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, ((SuppliersRowChangeEventArgs)(e)));
                }
                // Base handling comes after the subscribers.
                base.OnRowChanging(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view RowChanged to raise event with typed event argument. 
            ///</summary>
            protected override void OnRowChanged(global::C1.C1DataExtender.C1ViewRowChangeEventArgs e) {
                // RowChanged subscribers run before base handling, in the same order as
                // RowChanging.
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, ((SuppliersRowChangeEventArgs)(e)));
                }
                base.OnRowChanged(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeRowChangeEventArgs to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs() {
                // OnRowChanging and OnRowChanged both cast to this type.
                return new global::C1.Demo.C1DemoDataViewSet.SuppliersRowChangeEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view ColumnChanging to raise event with typed event argument. 
            ///</summary>
            protected override void OnColumnChanging(global::C1.C1DataExtender.C1ViewColumnChangeEventArgs e) {
                // ColumnChanging subscribers receive e before base handling.
                if ((this.ColumnChanging != null)) {
                    this.ColumnChanging(this, ((SuppliersColumnChangeEventArgs)(e)));
                }
                // Base handling comes after the subscribers and sees e as they left it.
                base.OnColumnChanging(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view ColumnChanged to raise event with typed event argument. 
            ///</summary>
            protected override void OnColumnChanged(global::C1.C1DataExtender.C1ViewColumnChangeEventArgs e) {
                if ((this.ColumnChanged != null)) {
                    // ColumnChanged subscribers run before base handling, in the same order as
                    // ColumnChanging.
                    this.ColumnChanged(this, ((SuppliersColumnChangeEventArgs)(e)));
                }
                base.OnColumnChanged(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeColumnChangeEventArgs to to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs() {
                // OnColumnChanging and OnColumnChanged both cast to this type.
                return new global::C1.Demo.C1DemoDataViewSet.SuppliersColumnChangeEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view RowAddNew to raise event with typed event argument. 
            ///</summary>
            protected override void OnRowAddNew(global::C1.C1DataExtender.C1ViewRowAddNewEventArgs e) {
                if ((this.RowAddNew != null)) {
                    // RowAddNew subscribers see the new row through e before base handling runs.
                    this.RowAddNew(this, ((SuppliersRowAddNewEventArgs)(e)));
                }
                base.OnRowAddNew(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeRowAddNewEventArgs to to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs() {
                // OnRowAddNew casts to this type.
                return new global::C1.Demo.C1DemoDataViewSet.SuppliersRowAddNewEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view CurrentChanged to raise event with typed event argument. 
            ///</summary>
            protected override void OnCurrentChanged(global::C1.C1DataExtender.C1ViewCurrentChangedEventArgs e) {
                if ((this.CurrentChanged != null)) {
                    // CurrentChanged subscribers run before base handling. They can read the new
                    // current row through e.View.Current.
                    this.CurrentChanged(this, ((SuppliersCurrentChangedEventArgs)(e)));
                }
                base.OnCurrentChanged(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeCurrentChangedEventArgs to to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs() {
                // OnCurrentChanged casts to this type.
                return new global::C1.Demo.C1DemoDataViewSet.SuppliersCurrentChangedEventArgs();
            }
            
            /// <summary>
            ///Wraps call to base typed view FilterRow to raise event with typed event argument. 
            ///</summary>
            protected override void OnFilterRow(global::C1.C1DataExtender.C1ViewFilterRowEventArgs e) {
                if ((this.FilterRow != null)) {
                    // FilterRow subscribers receive e for each call before base filtering runs.
                    this.FilterRow(this, ((SuppliersFilterRowEventArgs)(e)));
                }
                base.OnFilterRow(e);
            }
            
            /// <summary>
            ///Wraps call to base typed view CreateCrudeFilterRowEventArgs to to create typed event arguments. 
            ///</summary>
            protected override global::C1.C1DataExtender.C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs() {
                // OnFilterRow casts to this type.
                return new global::C1.Demo.C1DemoDataViewSet.SuppliersFilterRowEventArgs();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
        public partial class SuppliersRow : global::C1.C1DataExtender.C1TypedViewRow {
            /// <summary>
            ///Wraps call to base typed row View to return typed View. 
            ///</summary>
            public SuppliersView View {
                // If the row is not attached to a view, base.View is null, and every column
                // property below throws NullReferenceException.
                get {
                    return ((SuppliersView)(base.View));
                }
            }
            
            /// <summary>
            ///Gets or sets [Suppliers.SupplierID] column.
            ///</summary>
            public int SupplierID {
                get {
                    // Read IsSupplierIDNull first. Unboxing DBNull to int throws
                    // InvalidCastException.
                    return ((int)(this[this.View.SupplierIDColumn]));
                }
                set {
                    // This setter stores an int only and cannot put the column back to DBNull.
                    this[this.View.SupplierIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Suppliers.SupplierID] is DBNull.Value or not.
            ///</summary>
            public bool IsSupplierIDNull {
                get {
                    return this.IsNull(this.View.SupplierIDColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Suppliers.CompanyName] column.
            ///</summary>
            public string CompanyName {
                get {
                    // A DBNull value is not a string, so this cast throws instead of returning
                    // null. Test IsCompanyNameNull first.
                    return ((string)(this[this.View.CompanyNameColumn]));
                }
                set {
                    this[this.View.CompanyNameColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Suppliers.CompanyName] is DBNull.Value or not.
            ///</summary>
            public bool IsCompanyNameNull {
                get {
                    return this.IsNull(this.View.CompanyNameColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Suppliers.ContactName] column.
            ///</summary>
            public string ContactName {
                get {
                    // Read IsContactNameNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.ContactNameColumn]));
                }
                set {
                    this[this.View.ContactNameColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Suppliers.ContactName] is DBNull.Value or not.
            ///</summary>
            public bool IsContactNameNull {
                get {
                    return this.IsNull(this.View.ContactNameColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Suppliers.ContactTitle] column.
            ///</summary>
            public string ContactTitle {
                get {
                    // Read IsContactTitleNull first. The string cast throws on DBNull.
                    return ((string)(this[this.View.ContactTitleColumn]));
                }
                set {
                    this[this.View.ContactTitleColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether [Suppliers.ContactTitle] is DBNull.Value or not.
            ///</summary>
            public bool IsContactTitleNull {
                get {
                    return this.IsNull(this.View.ContactTitleColumn);
                }
            }
            
            /// <summary>
            ///Gets or sets [Suppliers.Address] column.
            ///</summary>
            public string Address {
                get {
                    // The string cast throws if the stored value is DBNull.
                    return ((string)(this[this.View.AddressColumn]));
                }
                set {
                    this[this.View.AddressColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
