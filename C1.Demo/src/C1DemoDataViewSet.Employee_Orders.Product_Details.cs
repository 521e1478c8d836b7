using System;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.Design;
using C1.C1DataExtender;
using C1.C1DataExtender.Design;


namespace C1.Demo {
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class C1DemoDataViewSet : C1TypedDataViewSet {
		/// <summary>
		///Represents the strongly named DataView class defined in schema.
		///</summary>
		[C1GeneratedMember]
		public class Employee_OrdersView : C1TypedDataView {
			
			private C1ViewColumn m_CountryColumn;
			
			private C1ViewColumn m_CategoryColumn;
			
			private C1ViewColumn m_SalespersonColumn;
			
			private C1ViewColumn m_ProductColumn;
			
			private C1ViewColumn m_OrderDateColumn;
			
			private C1ViewColumn m_QuantityColumn;
			
			private C1ViewColumn m_UnitPriceColumn;
			
			private C1ViewColumn m_EmployeeIDColumn;
			
			private C1ViewColumn m_OrderIDColumn;
			
			private C1ViewColumn m_Order_Details_OrderIDColumn;
			
			private C1ViewColumn m_ProductIDColumn;
			#region Event Handlers Definitions
			
			private Employee_OrdersCalculateColumnEventHandler onCalculateColumnEventHandler;
			
			private Employee_OrdersRowChangeEventHandler onRowChangingEventHandler;
			
			private Employee_OrdersRowChangeEventHandler onRowChangedEventHandler;
			
			private Employee_OrdersColumnChangeEventHandler onColumnChangingEventHandler;
			
			private Employee_OrdersColumnChangeEventHandler onColumnChangedEventHandler;
			
			private Employee_OrdersRowAddNewEventHandler onRowAddNewEventHandler;
			
			private Employee_OrdersCurrentChangedEventHandler onCurrentChangedEventHandler;
			
			private Employee_OrdersFilterRowEventHandler onFilterRowEventHandler;
			#endregion
			
			#region Event Handlers
			/// <summary>
			/// Occurs when <see cref="C1.C1DataExtender.C1DataView.AddNew()"/> is called to create a <see cref="C1DemoDataViewSet.Employee_OrdersRow"/>.
			/// </summary>
			public event Employee_OrdersRowAddNewEventHandler RowAddNew {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.onRowAddNewEventHandler = (Employee_OrdersRowAddNewEventHandler)global::System.Delegate.Combine(this.onRowAddNewEventHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.onRowAddNewEventHandler = (Employee_OrdersRowAddNewEventHandler)global::System.Delegate.Remove(this.onRowAddNewEventHandler, value);
				}
			}
			
			/// <summary>
			/// Occurs when the current <see cref="C1.C1DataExtender.C1DataRow"/> has changed.
			/// </summary>
			public event Employee_OrdersCurrentChangedEventHandler CurrentChanged {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.onCurrentChangedEventHandler = (Employee_OrdersCurrentChangedEventHandler)global::System.Delegate.Combine(this.onCurrentChangedEventHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.onCurrentChangedEventHandler = (Employee_OrdersCurrentChangedEventHandler)global::System.Delegate.Remove(this.onCurrentChangedEventHandler, value);
				}
			}
			
			/// <summary>
			/// Occurs for each row prior to filter or sorting operation.
			/// </summary>
			public event Employee_OrdersFilterRowEventHandler FilterRow {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.onFilterRowEventHandler = (Employee_OrdersFilterRowEventHandler)global::System.Delegate.Combine(this.onFilterRowEventHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.onFilterRowEventHandler = (Employee_OrdersFilterRowEventHandler)global::System.Delegate.Remove(this.onFilterRowEventHandler, value);
				}
			}
			
			/// <summary>
			/// Occurs when the specified column is being evaluated.
			/// </summary>
			public event Employee_OrdersCalculateColumnEventHandler CalculateColumn {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.onCalculateColumnEventHandler = (Employee_OrdersCalculateColumnEventHandler)global::System.Delegate.Combine(this.onCalculateColumnEventHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.onCalculateColumnEventHandler = (Employee_OrdersCalculateColumnEventHandler)global::System.Delegate.Remove(this.onCalculateColumnEventHandler, value);
				}
			}
			
			/// <summary>
			/// Occurs before the selected cells' value changes.
			/// </summary>
			public event Employee_OrdersRowChangeEventHandler RowChanging {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.onRowChangingEventHandler = (Employee_OrdersRowChangeEventHandler)global::System.Delegate.Combine(this.onRowChangingEventHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.onRowChangingEventHandler = (Employee_OrdersRowChangeEventHandler)global::System.Delegate.Remove(this.onRowChangingEventHandler, value);
				}
			}
			
			/// <summary>
			/// Occurs after the cell's value has changed.
			/// </summary>
			public event Employee_OrdersRowChangeEventHandler RowChanged {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.onRowChangedEventHandler = (Employee_OrdersRowChangeEventHandler)global::System.Delegate.Combine(this.onRowChangedEventHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.onRowChangedEventHandler = (Employee_OrdersRowChangeEventHandler)global::System.Delegate.Remove(this.onRowChangedEventHandler, value);
				}
			}
			
			/// <summary>
			/// Occurs before the value is being changed.
			/// </summary>
			public event Employee_OrdersColumnChangeEventHandler ColumnChanging {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.onColumnChangingEventHandler = (Employee_OrdersColumnChangeEventHandler)global::System.Delegate.Combine(this.onColumnChangingEventHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.onColumnChangingEventHandler = (Employee_OrdersColumnChangeEventHandler)global::System.Delegate.Remove(this.onColumnChangingEventHandler, value);
				}
			}
			
			/// <summary>
			/// Occurs after modification of the Value.
			/// </summary>
			public event Employee_OrdersColumnChangeEventHandler ColumnChanged {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.onColumnChangedEventHandler = (Employee_OrdersColumnChangeEventHandler)global::System.Delegate.Combine(this.onColumnChangedEventHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.onColumnChangedEventHandler = (Employee_OrdersColumnChangeEventHandler)global::System.Delegate.Remove(this.onColumnChangedEventHandler, value);
				}
			}
			#endregion
			
			#region Columns
			/// <summary>
			/// Gets the <see cref="C1DemoDataViewSet.Employee_OrdersRow"/> at the specified index.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			public Employee_OrdersRow this[int index] {
				get {
					return ((Employee_OrdersRow)(base[index]));
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn CountryColumn {
				get {
					if ((this.m_CountryColumn == null)) {
						this.m_CountryColumn = this.Columns["Country"];
					}
					return this.m_CountryColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn CategoryColumn {
				get {
					if ((this.m_CategoryColumn == null)) {
						this.m_CategoryColumn = this.Columns["Category"];
					}
					return this.m_CategoryColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn SalespersonColumn {
				get {
					if ((this.m_SalespersonColumn == null)) {
						this.m_SalespersonColumn = this.Columns["Salesperson"];
					}
					return this.m_SalespersonColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn ProductColumn {
				get {
					if ((this.m_ProductColumn == null)) {
						this.m_ProductColumn = this.Columns["Product"];
					}
					return this.m_ProductColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn OrderDateColumn {
				get {
					if ((this.m_OrderDateColumn == null)) {
						this.m_OrderDateColumn = this.Columns["OrderDate"];
					}
					return this.m_OrderDateColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn QuantityColumn {
				get {
					if ((this.m_QuantityColumn == null)) {
						this.m_QuantityColumn = this.Columns["Quantity"];
					}
					return this.m_QuantityColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn UnitPriceColumn {
				get {
					if ((this.m_UnitPriceColumn == null)) {
						this.m_UnitPriceColumn = this.Columns["UnitPrice"];
					}
					return this.m_UnitPriceColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn EmployeeIDColumn {
				get {
					if ((this.m_EmployeeIDColumn == null)) {
						this.m_EmployeeIDColumn = this.Columns["EmployeeID"];
					}
					return this.m_EmployeeIDColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn OrderIDColumn {
				get {
					if ((this.m_OrderIDColumn == null)) {
						this.m_OrderIDColumn = this.Columns["OrderID"];
					}
					return this.m_OrderIDColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn Order_Details_OrderIDColumn {
				get {
					if ((this.m_Order_Details_OrderIDColumn == null)) {
						this.m_Order_Details_OrderIDColumn = this.Columns["Order Details_OrderID"];
					}
					return this.m_Order_Details_OrderIDColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn ProductIDColumn {
				get {
					if ((this.m_ProductIDColumn == null)) {
						this.m_ProductIDColumn = this.Columns["ProductID"];
					}
					return this.m_ProductIDColumn;
				}
			}
			#endregion
			
			/// <summary>
			/// Gets the current <see cref="C1DemoDataViewSet.Employee_OrdersRow"/>.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			public new Employee_OrdersRow Current {
				get {
					return ((Employee_OrdersRow)(base.Current));
				}
			}
			
			/// <summary>
			/// Gets the <see cref="C1DemoDataViewSet"/> this view belongs to.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			public new C1DemoDataViewSet ViewSet {
				get {
					return ((C1DemoDataViewSet)(base.ViewSet));
				}
			}
			
			/// <summary>
			/// Creates new uninitialized <see cref="C1DemoDataViewSet.Employee_OrdersRow"/> object. This method is not visible in Designer.
			/// </summary>
			protected override C1ViewRow CreateCrudeRow()
			{
				return new Employee_OrdersRow();
			}
			
			/// <summary>
			/// Creates and adds new <see cref="C1DemoDataViewSet.Employee_OrdersRow"/> object to the <see cref="C1DataView"/>
			/// by calling <see cref="C1DataView.AddNew()"/>, see the documentation for more information.
			/// </summary>
			public new Employee_OrdersRow AddNew()
			{
				return ((Employee_OrdersRow)(base.AddNew()));
			}
			
			/// <summary>
			/// Raises the <see cref="CalculateColumn"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewColumnCalculateEventArgs"/> object.</param>
			protected override void OnCalculateColumn(C1.C1DataExtender.C1ViewColumnCalculateEventArgs e) {
				if ((onCalculateColumnEventHandler != null)) {
					this.onCalculateColumnEventHandler(this, ((Employee_OrdersCalculateColumnEventArgs)(e)));
				}
				base.OnCalculateColumn(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Employee_OrdersCalculateColumnEventArgs"/> object.
			/// </summary>
			protected override C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs()
			{
				return new Employee_OrdersCalculateColumnEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="RowChanging"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewRowChangeEventArgs"/> object.</param>
			protected override void OnRowChanging(C1ViewRowChangeEventArgs e) {
				if ((this.onRowChangingEventHandler != null)) {
					this.onRowChangingEventHandler(this, ((Employee_OrdersRowChangeEventArgs)(e)));
				}
				base.OnRowChanging(e);
			}
			
			/// <summary>
			/// Raises the <see cref="RowChanged"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewRowChangeEventArgs"/> object.</param>
			protected override void OnRowChanged(C1ViewRowChangeEventArgs e) {
				if ((this.onRowChangedEventHandler != null)) {
					this.onRowChangedEventHandler(this, ((Employee_OrdersRowChangeEventArgs)(e)));
				}
				base.OnRowChanged(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Employee_OrdersRowChangeEventArgs"/> object.
			/// </summary>
			protected override C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs()
			{
				return new Employee_OrdersRowChangeEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="ColumnChanging"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewColumnChangeEventArgs"/> object.</param>
			protected override void OnColumnChanging(C1ViewColumnChangeEventArgs e) {
				if ((this.onColumnChangingEventHandler != null)) {
					this.onColumnChangingEventHandler(this, ((Employee_OrdersColumnChangeEventArgs)(e)));
				}
				base.OnColumnChanging(e);
			}
			
			/// <summary>
			/// Raises the <see cref="ColumnChanged"/> event.
			/// </summary>
			/// <param name="e">A <see cref="Employee_OrdersColumnChangeEventArgs"/> object.</param>
			protected override void OnColumnChanged(C1ViewColumnChangeEventArgs e) {
				if ((this.onColumnChangedEventHandler != null)) {
					this.onColumnChangedEventHandler(this, ((Employee_OrdersColumnChangeEventArgs)(e)));
				}
				base.OnColumnChanged(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Employee_OrdersColumnChangeEventArgs"/> object.
			/// </summary>
			protected override C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs()
			{
				return new Employee_OrdersColumnChangeEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="RowAddNew"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewRowAddNewEventArgs"/> object.</param>
			protected override void OnRowAddNew(C1ViewRowAddNewEventArgs e) {
				if ((this.onRowAddNewEventHandler != null)) {
					this.onRowAddNewEventHandler(this, ((Employee_OrdersRowAddNewEventArgs)(e)));
				}
				base.OnRowAddNew(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Employee_OrdersRowAddNewEventArgs"/> object.
			/// </summary>
			protected override C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs()
			{
				return new Employee_OrdersRowAddNewEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="CurrentChanged"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewCurrentChangedEventArgs"/> object.</param>
			protected override void OnCurrentChanged(C1ViewCurrentChangedEventArgs e) {
				if ((this.onCurrentChangedEventHandler != null)) {
					this.onCurrentChangedEventHandler(this, ((Employee_OrdersCurrentChangedEventArgs)(e)));
				}
				base.OnCurrentChanged(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Employee_OrdersCurrentChangedEventArgs"/> object.
			/// </summary>
			protected override C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs()
			{
				return new Employee_OrdersCurrentChangedEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="FilterRow"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewFilterRowEventArgs"/> object.</param>
			protected override void OnFilterRow(C1ViewFilterRowEventArgs e) {
				if ((this.onFilterRowEventHandler != null)) {
					this.onFilterRowEventHandler(this, ((Employee_OrdersFilterRowEventArgs)(e)));
				}
				base.OnFilterRow(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Employee_OrdersFilterRowEventArgs"/> object.
			/// </summary>
			protected override C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs()
			{
				return new Employee_OrdersFilterRowEventArgs();
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[C1GeneratedMember()]
		public partial class Employee_OrdersRow : C1TypedViewRow {
			
			/// <summary>
			/// Gets the <see cref="C1DemoDataViewSet.Employee_OrdersView"/> for this row. Returns null, if the row is not associated with any View.
			/// </summary>
			public Employee_OrdersView View {
				get {
					return ((Employee_OrdersView)(base.View));
				}
			}
			
			public string Country {
				get {
					return ((string)(this[this.View.CountryColumn]));
				}
				set {
					this[this.View.CountryColumn] = value;
				}
			}
			
			public bool IsCountryNull {
				get {
					return this.IsNull(this.View.CountryColumn);
				}
			}
			
			public string Category {
				get {
					return ((string)(this[this.View.CategoryColumn]));
				}
				set {
					this[this.View.CategoryColumn] = value;
				}
			}
			
			public bool IsCategoryNull {
				get {
					return this.IsNull(this.View.CategoryColumn);
				}
			}
			
			public string Salesperson {
				get {
					return ((string)(this[this.View.SalespersonColumn]));
				}
				set {
					this[this.View.SalespersonColumn] = value;
				}
			}
			
			public bool IsSalespersonNull {
				get {
					return this.IsNull(this.View.SalespersonColumn);
				}
			}
			
			public string Product {
				get {
					return ((string)(this[this.View.ProductColumn]));
				}
				set {
					this[this.View.ProductColumn] = value;
				}
			}
		}
		
		public partial class Product_DetailsView : C1TypedDataView {
			
			#region Event Handlers
			/// <summary>
			/// Occurs when <see cref="C1.C1DataExtender.C1DataView.AddNew()"/> is called to create a <see cref="C1DemoDataViewSet.Product_DetailsRow"/>.
			/// </summary>
			public event Product_DetailsRowAddNewEventHandler RowAddNew {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this._onRowAddNewHandler = (Product_DetailsRowAddNewEventHandler)global::System.Delegate.Combine(this._onRowAddNewHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this._onRowAddNewHandler = (Product_DetailsRowAddNewEventHandler)global::System.Delegate.Remove(this._onRowAddNewHandler, value);
				}
			}
			
			/// <summary>
			/// Occurs when the current <see cref="C1.C1DataExtender.C1DataRow"/> has changed.
			/// </summary>
			public event Product_DetailsCurrentChangedEventHandler CurrentChanged {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this._onCurrentChangedHandler = (Product_DetailsCurrentChangedEventHandler)global::System.Delegate.Combine(this._onCurrentChangedHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this._onCurrentChangedHandler = (Product_DetailsCurrentChangedEventHandler)global::System.Delegate.Remove(this._onCurrentChangedHandler, value);
				}
			}
			
			/// <summary>
			/// Occurs for each row prior to filter or sorting operation.
			/// </summary>
			public event Product_DetailsFilterRowEventHandler FilterRow {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this._onFilterRowHandler = (Product_DetailsFilterRowEventHandler)global::System.Delegate.Combine(this._onFilterRowHandler, value);
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this._onFilterRowHandler = (Product_DetailsFilterRowEventHandler)global::System.Delegate.Remove(this._onFilterRowHandler, value);
				}
			}
			#endregion
			
			#region Columns
			/// <summary>
			/// Gets the <see cref="C1DemoDataViewSet.Product_DetailsRow"/> at the specified index.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			public Product_DetailsRow this[int index] {
				get {
					return ((Product_DetailsRow)(base[index]));
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn ProductColumn {
				get {
					if ((this.m_ProductColumn == null)) {
						this.m_ProductColumn = this.Columns["Product"];
					}
					return this.m_ProductColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn CategoryColumn {
				get {
					if ((this.m_CategoryColumn == null)) {
						this.m_CategoryColumn = this.Columns["Category"];
					}
					return this.m_CategoryColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn SupplierColumn {
				get {
					if ((this.m_SupplierColumn == null)) {
						this.m_SupplierColumn = this.Columns["Supplier"];
					}
					return this.m_SupplierColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn QuantityPerUnitColumn {
				get {
					if ((this.m_QuantityPerUnitColumn == null)) {
						this.m_QuantityPerUnitColumn = this.Columns["QuantityPerUnit"];
					}
					return this.m_QuantityPerUnitColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn UnitPriceColumn {
				get {
					if ((this.m_UnitPriceColumn == null)) {
						this.m_UnitPriceColumn = this.Columns["UnitPrice"];
					}
					return this.m_UnitPriceColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn UnitsInStockColumn {
				get {
					if ((this.m_UnitsInStockColumn == null)) {
						this.m_UnitsInStockColumn = this.Columns["UnitsInStock"];
					}
					return this.m_UnitsInStockColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn UnitsOnOrderColumn {
				get {
					if ((this.m_UnitsOnOrderColumn == null)) {
						this.m_UnitsOnOrderColumn = this.Columns["UnitsOnOrder"];
					}
					return this.m_UnitsOnOrderColumn;
				}
			}
			
			[global::System.ComponentModel.Browsable(false)]
			public C1ViewColumn ReorderLevelColumn {
				get {
					if ((this.m_ReorderLevelColumn == null)) {
						this.m_ReorderLevelColumn = this.Columns["ReorderLevel"];
					}
					return this.m_ReorderLevelColumn;
				}
			}
			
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
			public C1ViewColumn ProductIDColumn {
				get {
					if ((this.m_ProductIDColumn == null)) {
						this.m_ProductIDColumn = this.Columns["ProductID"];
					}
					return this.m_ProductIDColumn;
				}
			}
			#endregion
			
			/// <summary>
			/// Gets the current <see cref="C1DemoDataViewSet.Product_DetailsRow"/>.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			public new Product_DetailsRow Current {
				get {
					return ((Product_DetailsRow)(base.Current));
				}
			}
			
			/// <summary>
			/// Gets the <see cref="C1DemoDataViewSet"/> this view belongs to.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			public new C1DemoDataViewSet ViewSet {
				get {
					return ((C1DemoDataViewSet)(base.ViewSet));
				}
			}
			
			/// <summary>
			/// Creates new uninitialized <see cref="C1DemoDataViewSet.Product_DetailsRow"/> object. This method is not visible in Designer.
			/// </summary>
			protected override C1ViewRow CreateCrudeRow()
			{
				return new Product_DetailsRow();
			}
			
			/// <summary>
			/// Creates and adds new <see cref="C1DemoDataViewSet.Product_DetailsRow"/> object to the <see cref="C1DataView"/>
			/// by calling <see cref="C1DataView.AddNew()"/>, see the documentation for more information.
			/// </summary>
			public new Product_DetailsRow AddNew()
			{
				return ((Product_DetailsRow)(base.AddNew()));
			}
			
			/// <summary>
			/// Raises the <see cref="CalculateColumn"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewColumnCalculateEventArgs"/> object.</param>
			protected override void OnCalculateColumn(C1.C1DataExtender.C1ViewColumnCalculateEventArgs e) {
				if ((this._onCalculateHandler != null)) {
					this._onCalculateHandler(this, ((Product_DetailsCalculateColumnEventArgs)(e)));
				}
				base.OnCalculateColumn(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Product_DetailsCalculateColumnEventArgs"/> object.
			/// </summary>
			protected override C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs()
			{
				return new Product_DetailsCalculateColumnEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="RowChanging"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewRowChangeEventArgs"/> object.</param>
			protected override void OnRowChanging(C1ViewRowChangeEventArgs e) {
				if ((this._onRowChangingHandler != null)) {
					this._onRowChangingHandler(this, ((Product_DetailsRowChangeEventArgs)(e)));
				}
				base.OnRowChanging(e);
			}
			
			/// <summary>
			/// Raises the <see cref="RowChanged"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewRowChangeEventArgs"/> object.</param>
			protected override void OnRowChanged(C1ViewRowChangeEventArgs e) {
				if ((this._onRowChangedHandler != null)) {
					this._onRowChangedHandler(this, ((Product_DetailsRowChangeEventArgs)(e)));
				}
				base.OnRowChanged(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Product_DetailsRowChangeEventArgs"/> object.
			/// </summary>
			protected override C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs()
			{
				return new Product_DetailsRowChangeEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="ColumnChanging"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewColumnChangeEventArgs"/> object.</param>
			protected override void OnColumnChanging(C1ViewColumnChangeEventArgs e) {
				if ((this._onColumnChangingHandler != null)) {
					this._onColumnChangingHandler(this, ((Product_DetailsColumnChangeEventArgs)(e)));
				}
				base.OnColumnChanging(e);
			}
			
			/// <summary>
			/// Raises the <see cref="ColumnChanged"/> event.
			/// </summary>
			/// <param name="e">A <see cref="Product_DetailsColumnChangeEventArgs"/> object.</param>
			protected override void OnColumnChanged(C1ViewColumnChangeEventArgs e) {
				if ((this._onColumnChangedHandler != null)) {
					this._onColumnChangedHandler(this, ((Product_DetailsColumnChangeEventArgs)(e)));
				}
				base.OnColumnChanged(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Product_DetailsColumnChangeEventArgs"/> object.
			/// </summary>
			protected override C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs()
			{
				return new Product_DetailsColumnChangeEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="RowAddNew"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewRowAddNewEventArgs"/> object.</param>
			protected override void OnRowAddNew(C1ViewRowAddNewEventArgs e) {
				if ((this._onRowAddNewHandler != null)) {
					this._onRowAddNewHandler(this, ((Product_DetailsRowAddNewEventArgs)(e)));
				}
				base.OnRowAddNew(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Product_DetailsRowAddNewEventArgs"/> object.
			/// </summary>
			protected override C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs()
			{
				return new Product_DetailsRowAddNewEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="CurrentChanged"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewCurrentChangedEventArgs"/> object.</param>
			protected override void OnCurrentChanged(C1ViewCurrentChangedEventArgs e) {
				if ((this._onCurrentChangedHandler != null)) {
					this._onCurrentChangedHandler(this, ((Product_DetailsCurrentChangedEventArgs)(e)));
				}
				base.OnCurrentChanged(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Product_DetailsCurrentChangedEventArgs"/> object.
			/// </summary>
			protected override C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs()
			{
				return new Product_DetailsCurrentChangedEventArgs();
			}
			
			/// <summary>
			/// Raises the <see cref="FilterRow"/> event.
			/// </summary>
			/// <param name="e">A <see cref="C1ViewFilterRowEventArgs"/> object.</param>
			protected override void OnFilterRow(C1ViewFilterRowEventArgs e) {
				if ((this._onFilterRowHandler != null)) {
					this._onFilterRowHandler(this, ((Product_DetailsFilterRowEventArgs)(e)));
				}
				base.OnFilterRow(e);
			}
			
			/// <summary>
			/// Creates uninitialized <see cref="C1DemoDataViewSet.Product_DetailsFilterRowEventArgs"/> object.
			/// </summary>
			protected override C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs()
			{
				return new Product_DetailsFilterRowEventArgs();
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[C1GeneratedMember()]
		public class Product_DetailsRow : C1TypedViewRow {
			
			/// <summary>
			/// Gets the <see cref="C1DemoDataViewSet.Product_DetailsView"/> for this row. Returns null, if the row is not associated with any View.
			/// </summary>
			public Product_DetailsView View {
				get {
					return ((Product_DetailsView)(base.View));
				}
			}
			
			public string Product {
				get {
					return ((string)(this[this.View.ProductColumn]));
				}
				set {
					this[this.View.ProductColumn] = value;
				}
			}
			
			public bool IsProductNull {
				get {
					return this.IsNull(this.View.ProductColumn);
				}
			}
			
			public string Category {
				get {
					return ((string)(this[this.View.CategoryColumn]));
				}
				set {
					this[this.View.CategoryColumn] = value;
				}
			}
			
			public bool IsCategoryNull {
				get {
					return this.IsNull(this.View.CategoryColumn);
				}
			}
			
			public string Supplier {
				get {
					return ((string)(this[this.View.SupplierColumn]));
				}
				set {
					this[this.View.SupplierColumn] = value;
				}
			}
			
			public bool IsSupplierNull {
				get {
					return this.IsNull(this.View.SupplierColumn);
				}
			}
			
			public string QuantityPerUnit {
				get {
					return ((string)(this[this.View.QuantityPerUnitColumn]));
				}
				set {
					this[this.View.QuantityPerUnitColumn] = value;
				}
			}
			
			public bool IsQuantityPerUnitNull {
				get {
					return this.IsNull(this.View.QuantityPerUnitColumn);
				}
			}
			
			public decimal UnitPrice {
				get {
					return ((decimal)(this[this.View.UnitPriceColumn]));
				}
				set {
					this[this.View.UnitPriceColumn] = value;
				}
			}
			
			public bool IsUnitPriceNull {
				get {
					return this.IsNull(this.View.UnitPriceColumn);
				}
			}
			
			public short UnitsInStock {
				get {
					return ((short)(this[this.View.UnitsInStockColumn]));
				}
				set {
					this[this.View.UnitsInStockColumn] = value;
				}
			}
			
			public bool IsUnitsInStockNull {
				get {
					return this.IsNull(this.View.UnitsInStockColumn);
				}
			}
			
			public short UnitsOnOrder {
				get {
					return ((short)(this[this.View.UnitsOnOrderColumn]));
				}
				set {
					this[this.View.UnitsOnOrderColumn] = value;
				}
			}
			
			public bool IsUnitsOnOrderNull {
				get {
					return this.IsNull(this.View.UnitsOnOrderColumn);
				}
			}
			
			public short ReorderLevel {
				get {
					return ((short)(this[this.View.ReorderLevelColumn]));
				}
				set {
					this[this.View.ReorderLevelColumn] = value;
				}
			}
			
			public bool IsReorderLevelNull {
				get {
					return this.IsNull(this.View.ReorderLevelColumn);
				}
			}
			
			public bool Discontinued {
				get {
					return ((bool)(this[this.View.DiscontinuedColumn]));
				}
				set {
					this[this.View.DiscontinuedColumn] = value;
				}
			}
			
			public bool IsDiscontinuedNull {
				get {
					return this.IsNull(this.View.DiscontinuedColumn);
				}
			}
			
			public int ProductID {
				get {
					return ((int)(this[this.View.ProductIDColumn]));
				}
				set {
					this[this.View.ProductIDColumn] = value;
				}
			}
			
			public bool IsProductIDNull {
				get {
					return this.IsNull(this.View.ProductIDColumn);
				}
			}
		}
		
		#region EventArgs classes definitions
		/// <summary>
		/// Provides data for the <see cref='C1DataView.CalculateColumn'/> event.
		/// </summary>
		[C1GeneratedMember()]
		public class Product_DetailsCalculateColumnEventArgs : C1ViewColumnCalculateEventArgs {
			
			public Product_DetailsRow Row {
				get {
					return ((Product_DetailsRow)(base.Row));
				}
			}
		}
		
		/// <summary>
		/// Provides data for the <see cref='C1DataView.RowChanging'/> and <see cref='C1DataView.RowChanged'/> events.
		/// </summary>
		[C1GeneratedMember()]
		public class Product_DetailsRowChangeEventArgs : C1ViewRowChangeEventArgs {
			
			public Product_DetailsRow Row {
				get {
					return ((Product_DetailsRow)(base.Row));
				}
			}
		}
		
		/// <summary>
		/// Provides data for the <see cref='C1DataView.ColumnChanging'/> and <see cref='C1DataView.ColumnChanged'/> events.
		/// </summary>
		[C1GeneratedMember()]
		public class Product_DetailsColumnChangeEventArgs : C1ViewColumnChangeEventArgs {
			
			public Product_DetailsRow Row {
				get {
					return ((Product_DetailsRow)(base.Row));
				}
			}
		}
		
		/// <summary>
		/// Provides data for the <see cref='C1DataView.RowAddNew'/> events.
		/// </summary>
		[C1GeneratedMember()]
		public class Product_DetailsRowAddNewEventArgs : C1ViewRowAddNewEventArgs {
			
			public Product_DetailsRow Row {
				get {
					return ((Product_DetailsRow)(base.Row));
				}
			}
		}
		
		/// <summary>
		/// Provides data for the <see cref='C1DataView.CurrentChanged'/> event.
		/// </summary>
		[C1GeneratedMember()]
		public class Product_DetailsCurrentChangedEventArgs : C1ViewCurrentChangedEventArgs {
			
			public Product_DetailsView View {
				get {
					return ((Product_DetailsView)(base.View));
				}
			}
		}
		
		/// <summary>
		/// Provides data for the <see cref='C1DataView.FilterRow'/> event.
		/// </summary>
		[C1GeneratedMember()]
		public class Product_DetailsFilterRowEventArgs : C1ViewFilterRowEventArgs {
			
			public Product_DetailsRow Row {
				get {
					return ((Product_DetailsRow)(base.Row));
				}
			}
		}
		#endregion
    }
}
