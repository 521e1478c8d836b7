using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using C1.C1DataExtender;
using C1.C1DataExtender.Design;

namespace C1.Demo
{
	/// <summary>
	/// Represents a strongly typed in-memory cache of data.
	/// </summary>
	public partial class C1DemoDataViewSet : C1TypedDataViewSet
	{
		/// <summary>
		/// Represents the strongly named DataView class.
		/// </summary>
		public partial class OrdersView : C1TypedDataView
		{
			#region Accessors

			#region Event handlers

			/// <summary>
			/// Raised when the CalculateColumn method is called on a C1TypedDataView.
			/// </summary>
			protected override void OnCalculateColumn(C1ViewColumnCalculateEventArgs e)
			{
				if(this._calculateColumnEventHandler != null){
					// This downcast holds only because CreateCrudeCalculateColumnEventArgs returns
					// an OrdersCalculateColumnEventArgs. If that factory returns any other type,
					// the cast throws InvalidCastException before any handling runs.
					this._calculateColumnEventHandler(this,(OrdersCalculateColumnEventArgs)e);
				}
				// The base call comes after the typed call, so base handling always sees the
				// arguments second. Swapping the two lines changes that order.
				base.OnCalculateColumn(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewColumnCalculateEventArgs.
			/// </summary>
			protected override C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs()
			{
				// This must stay OrdersCalculateColumnEventArgs, because OnCalculateColumn casts
				// the base arguments to this exact type.
				return new OrdersCalculateColumnEventArgs();
			}

			/// <summary>
			/// Raised when the C1ViewRow is changing.
			/// </summary>
			protected override void OnRowChanging(C1ViewRowChangeEventArgs e)
			{
				if(this._rowChangingEventHandler != null){
					// Both OnRowChanging and OnRowChanged depend on CreateCrudeRowChangeEventArgs
					// for this cast.
					this._rowChangingEventHandler(this,(OrdersRowChangeEventArgs)e);
				}
				base.OnRowChanging(e);
			}

			/// <summary>
			/// Raised when the C1ViewRow is changed.
			/// </summary>
			protected override void OnRowChanged(C1ViewRowChangeEventArgs e)
			{
				if(this._rowChangedEventHandler != null){
					this._rowChangedEventHandler(this,(OrdersRowChangeEventArgs)e);
				}
				base.OnRowChanged(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewRowChangeEventArgs.
			/// </summary>
			protected override C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs()
			{
				// One factory serves both the changing and the changed notification, so both
				// overrides cast to this type.
				return new OrdersRowChangeEventArgs();
			}

			/// <summary>
			/// Raised when the C1ViewColumn value is changing.
			/// </summary>
			protected override void OnColumnChanging(C1ViewColumnChangeEventArgs e)
			{
				if(this._columnChangingEventHandler != null){
					// Both OnColumnChanging and OnColumnChanged depend on
					// CreateCrudeColumnChangeEventArgs for this cast.
					this._columnChangingEventHandler(this,(OrdersColumnChangeEventArgs)e);
				}
				base.OnColumnChanging(e);
			}

			/// <summary>
			/// Raised when the C1ViewColumn value is set.
			/// </summary>
			protected override void OnColumnChanged(C1ViewColumnChangeEventArgs e)
			{
				if(this._columnChangedEventHandler != null){
					this._columnChangedEventHandler(this,(OrdersColumnChangeEventArgs)e);
				}
				base.OnColumnChanged(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewColumnChangeEventArgs.
			/// </summary>
			protected override C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs()
			{
				// Both column overrides cast to this type, so replacing it breaks the changing and
				// the changed path together.
				return new OrdersColumnChangeEventArgs();
			}

			/// <summary>
			/// Raised when a new C1ViewRow is created.
			/// </summary>
			protected override void OnRowAddNew(C1ViewRowAddNewEventArgs e)
			{
				if(this._rowAddNewEventHandler != null){
					this._rowAddNewEventHandler(this,(OrdersRowAddNewEventArgs)e);
				}
				base.OnRowAddNew(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewRowAddNewEventArgs.
			/// </summary>
			protected override C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs()
			{
				// OnRowAddNew casts to this type.
				return new OrdersRowAddNewEventArgs();
			}

			/// <summary>
			/// Raised when the current C1ViewRow is changed.
			/// </summary>
			protected override void OnCurrentChanged(C1ViewCurrentChangedEventArgs e)
			{
				if(this._currentChangedEventHandler != null){
					this._currentChangedEventHandler(this,(OrdersCurrentChangedEventArgs)e);
				}
				base.OnCurrentChanged(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewCurrentChangedEventArgs.
			/// </summary>
			protected override C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs()
			{
				// OnCurrentChanged casts to this type. These arguments expose the typed View
				// rather than a row.
				return new OrdersCurrentChangedEventArgs();
			}

			/// <summary>
			/// Raised when the visibility of C1ViewRow is changed.
			/// </summary>
			protected override void OnFilterRow(C1ViewFilterRowEventArgs e)
			{
				if(this._filterRowEventHandler != null){
					this._filterRowEventHandler(this,(OrdersFilterRowEventArgs)e);
				}
				base.OnFilterRow(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewFilterRowEventArgs.
			/// </summary>
			protected override C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs()
			{
				// OnFilterRow casts to this type.
				return new OrdersFilterRowEventArgs();
			}

			#endregion

			#endregion
		}

		/// <summary>
		/// Represents strongly named DataRow class.
		/// </summary>
		[C1GeneratedMember]
		public partial class OrdersRow : C1TypedViewRow
		{
			#region Accessors
			/// <summary>
			/// View property returns typed C1DataView.
			/// </summary>
			public new OrdersView View {
				get{
					// This cast holds only while the row belongs to an OrdersView. Every typed
					// column accessor below resolves its column through this property.
					return (OrdersView)base.View;
				}
			}
			public int OrderID {
				// Unboxing needs an exact match, so the stored value must be a boxed int. A null
				// value cannot become an int, so check IsOrderIDNull before reading.
				get{ return (int)this[this.View.OrderIDColumn]; }
				set{ this[this.View.OrderIDColumn] = value; }
			}
			public bool IsOrderIDNull {
				get{ return this.IsNull(this.View.OrderIDColumn);}
			}
			public string CustomerID {
				// A null reference passes this cast as null. Any stored value that is not a string
				// throws InvalidCastException.
				get{ return (string)this[this.View.CustomerIDColumn]; }
				set{ this[this.View.CustomerIDColumn] = value; }
			}
			public bool IsCustomerIDNull {
				get{ return this.IsNull(this.View.CustomerIDColumn);}
			}
			public int EmployeeID {
				get{ return (int)this[this.View.EmployeeIDColumn]; }
				set{ this[this.View.EmployeeIDColumn] = value; }
			}
			public bool IsEmployeeIDNull {
				get{ return this.IsNull(this.View.EmployeeIDColumn);}
			}
			public DateTime OrderDate {
				// Unboxing to DateTime fails on a null value, so check IsOrderDateNull first. The
				// same applies to RequiredDate and ShippedDate.
				get{ return (DateTime)this[this.View.OrderDateColumn]; }
				set{ this[this.View.OrderDateColumn] = value; }
			}
			public bool IsOrderDateNull {
				get{ return this.IsNull(this.View.OrderDateColumn);}
			}
			public DateTime RequiredDate {
				get{ return (DateTime)this[this.View.RequiredDateColumn]; }
				set{ this[this.View.RequiredDateColumn] = value; }
			}
			public bool IsRequiredDateNull {
				get{ return this.IsNull(this.View.RequiredDateColumn);}
			}
			public DateTime ShippedDate {
				get{ return (DateTime)this[this.View.ShippedDateColumn]; }
				set{ this[this.View.ShippedDateColumn] = value; }
			}
			public bool IsShippedDateNull {
				get{ return this.IsNull(this.View.ShippedDateColumn);}
			}
			public int ShipVia {
				get{ return (int)this[this.View.ShipViaColumn]; }
				set{ this[this.View.ShipViaColumn] = value; }
			}
			public bool IsShipViaNull {
				get{ return this.IsNull(this.View.ShipViaColumn);}
			}
			public decimal Freight {
				// Unboxing must match decimal exactly, so a boxed double such as 12.5 throws here.
				// The setter boxes a decimal, so writes made through it keep the type consistent.
				get{ return (decimal)this[this.View.FreightColumn]; }
				set{ this[this.View.FreightColumn] = value; }
			}
			public bool IsFreightNull {
				get{ return this.IsNull(this.View.FreightColumn);}
			}
			public string ShipName {
				get{ return (string)this[this.View.ShipNameColumn]; }
				set{ this[this.View.ShipNameColumn] = value; }
			}
			public bool IsShipNameNull {
				get{ return this.IsNull(this.View.ShipNameColumn);}
			}
			public string ShipAddress {
				get{ return (string)this[this.View.ShipAddressColumn]; }
				set{ this[this.View.ShipAddressColumn] = value; }
			}
			public bool IsShipAddressNull {
				get{ return this.IsNull(this.View.ShipAddressColumn);}
			}
			public string ShipCity {
				get{ return (string)this[this.View.ShipCityColumn]; }
				set{ this[this.View.ShipCityColumn] = value; }
			}
			public bool IsShipCityNull {
				get{ return this.IsNull(this.View.ShipCityColumn);}
			}
			public string ShipRegion {
				get{ return (string)this[this.View.ShipRegionColumn]; }
				set{ this[this.View.ShipRegionColumn] = value; }
			}
			public bool IsShipRegionNull {
				get{ return this.IsNull(this.View.ShipRegionColumn);}
			}
			public string ShipPostalCode {
				get{ return (string)this[this.View.ShipPostalCodeColumn]; }
				set{ this[this.View.ShipPostalCodeColumn] = value; }
			}
			public bool IsShipPostalCodeNull {
				get{ return this.IsNull(this.View.ShipPostalCodeColumn);}
			}
			public string ShipCountry {
				get{ return (string)this[this.View.ShipCountryColumn]; }
				set{ this[this.View.ShipCountryColumn] = value; }
			}
			public bool IsShipCountryNull {
				get{ return this.IsNull(this.View.ShipCountryColumn);}
			}
			public CustomersRow ParentCustomersRow {
				get{
					// This is a direct cast, so a parent of any type other than CustomersRow
					// throws. A null parent passes through as null.
					return (CustomersRow)(GetParentRow());
				}
			}
			/// <summary>
			/// Retrieves the parent CustomersRow instances related to OrdersRow through CustomersOrders relation.
			/// </summary>
			public CustomersRow[] GetParentCustomersRows()
			{
				// An array cast follows the runtime array type. It succeeds only when
				// GetParentRows builds a CustomersRow[]. A C1ViewRow[] that holds only
				// CustomersRow items still throws.
				return (CustomersRow[])(GetParentRows());
			}

			/// <summary>
			/// Retrieves the child Order_DetailsRow instances related to OrdersRow through OrdersOrder_Details relation.
			/// </summary>
			public Order_DetailsRow[] GetChildOrder_DetailsRows()
			{
				// The relation is found by the pair of this view and the view named "Order
				// Details", with a space rather than the underscore used in the class name.
				// Renaming that view breaks this lookup. The array cast follows the same
				// runtime-type rule as GetParentCustomersRows.
				C1DataViewSet vs = base.View.ViewSet;return (Order_DetailsRow[])(GetChildRows(vs.Relations[base.View,vs.Views["Order Details"]]));
			}

			#endregion
		}

		/// <summary>
		/// Provides data for the CalculateColumn method.
		/// </summary>
		[C1GeneratedMember]
		public partial class OrdersCalculateColumnEventArgs : C1ViewColumnCalculateEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new OrdersRow Row{
				// This cast holds because the view's factory creates these arguments for OrdersRow
				// instances.
				get{ return (OrdersRow)base.Row;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for RowChanging and RowChanged event.
		/// </summary>
		[C1GeneratedMember]
		public partial class OrdersRowChangeEventArgs : C1ViewRowChangeEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new OrdersRow Row{
				get{ return (OrdersRow)base.Row;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for ColumnChanging and ColumnChanged event.
		/// </summary>
		[C1GeneratedMember]
		public partial class OrdersColumnChangeEventArgs : C1ViewColumnChangeEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new OrdersRow Row{
				get{ return (OrdersRow)base.Row;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for the RowAddNew method.
		/// </summary>
		[C1GeneratedMember]
		public partial class OrdersRowAddNewEventArgs : C1ViewRowAddNewEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new OrdersRow Row{
				get{ return (OrdersRow)base.Row;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for CurrentChanged event.
		/// </summary>
		[C1GeneratedMember]
		public partial class OrdersCurrentChangedEventArgs : C1ViewCurrentChangedEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1DataView of this event.
			/// </summary>
			public new OrdersView View{
				// This cast relies on the arguments being raised by an OrdersView.
				get{ return (OrdersView)base.View;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for FilterRow event.
		/// </summary>
		[C1GeneratedMember]
		public partial class OrdersFilterRowEventArgs : C1ViewFilterRowEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new OrdersRow Row{
				get{ return (OrdersRow)base.Row;}
			}

			#endregion
		}


		/// <summary>
		/// Represents the strongly named DataView class.
		/// </summary>
		[C1GeneratedMember]
		public partial class Order_DetailsView : C1TypedDataView
		{
			/// <summary>
			/// These fields start null. The column accessors below fill them on first use and
			/// return the cached reference after that.
			/// </summary>
			private C1ViewColumn m_OrderIDColumn;
			private C1ViewColumn m_ProductIDColumn;
			private C1ViewColumn m_UnitPriceColumn;
			private C1ViewColumn m_QuantityColumn;
			private C1ViewColumn m_DiscountColumn;

			#region Event handlers

			private Order_DetailsCalculateColumnEventHandler _onCalculateHandler;

			/// <summary>
			/// Raised when the CalculateColumn method is called on a C1TypedDataView.
			/// </summary>
			public event Order_DetailsCalculateColumnEventHandler CalculateColumn {
				// Synchronized on an instance accessor locks the whole instance. Adding and
				// removing handlers is therefore serialized with every other Synchronized accessor
				// of this view and with any lock on it.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onCalculateHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onCalculateHandler -= value; }
			}

			/// <summary>
			/// Raised when the C1ViewRow is changing.
			/// </summary>
			private Order_DetailsRowChangeEventHandler _onRowChangingHandler;
			public event Order_DetailsRowChangeEventHandler RowChanging {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onRowChangingHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onRowChangingHandler -= value; }
			}

			/// <summary>
			/// Raised when the C1ViewRow is changed.
			/// </summary>
			private Order_DetailsRowChangeEventHandler _onRowChangedHandler;
			public event Order_DetailsRowChangeEventHandler RowChanged {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onRowChangedHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onRowChangedHandler -= value; }
			}

			/// <summary>
			/// Raised when the C1ViewColumn value is changing.
			/// </summary>
			private Order_DetailsColumnChangeEventHandler _onColumnChangingHandler;
			public event Order_DetailsColumnChangeEventHandler ColumnChanging {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onColumnChangingHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onColumnChangingHandler -= value; }
			}

			/// <summary>
			/// Raised when the C1ViewColumn value is changed.
			/// </summary>
			private Order_DetailsColumnChangeEventHandler _onColumnChangedHandler;
			public event Order_DetailsColumnChangeEventHandler ColumnChanged {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onColumnChangedHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onColumnChangedHandler -= value; }
			}

			/// <summary>
			/// Raised when a new C1ViewRow is created.
			/// </summary>
			private Order_DetailsRowAddNewEventHandler _onRowAddNewHandler;
			public event Order_DetailsRowAddNewEventHandler RowAddNew {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onRowAddNewHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onRowAddNewHandler -= value; }
			}

			/// <summary>
			/// Raised when the current C1ViewRow is changed.
			/// </summary>
			private Order_DetailsCurrentChangedEventHandler _onCurrentChangedHandler;
			public event Order_DetailsCurrentChangedEventHandler CurrentChanged {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onCurrentChangedHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onCurrentChangedHandler -= value; }
			}

			/// <summary>
			/// Raised when the visiblity of the C1ViewRow is changed.
			/// </summary>
			private Order_DetailsFilterRowEventHandler _onFilterRowHandler;
			public event Order_DetailsFilterRowEventHandler FilterRow {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onFilterRowHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onFilterRowHandler -= value; }
			}

			#endregion

			#region Accessors

			/// <summary>
			/// Provides strongly typed access to "OrderID" view-column.
			/// </summary>
			[Browsable(false)]
			public C1ViewColumn OrderIDColumn{
				get {
					// A lookup result is cached only when it is non-null. A null result is looked
					// up by name again on the next call.
					if(this.m_OrderIDColumn==null)
					       this.m_OrderIDColumn = this.Columns["OrderID"];
					return this.m_OrderIDColumn;	
				}
			}

			/// <summary>
			/// Provides strongly typed access to "ProductID" view-column.
			/// </summary>
			[Browsable(false)]
			public C1ViewColumn ProductIDColumn{
				get {
					if(this.m_ProductIDColumn==null)
					       this.m_ProductIDColumn = this.Columns["ProductID"];
					return this.m_ProductIDColumn;	
				}
			}

			/// <summary>
			/// Provides strongly typed access to "UnitPrice" view-column.
			/// </summary>
			[Browsable(false)]
			public C1ViewColumn UnitPriceColumn{
				get {
					if(this.m_UnitPriceColumn==null)
					       this.m_UnitPriceColumn = this.Columns["UnitPrice"];
					return this.m_UnitPriceColumn;	
				}
			}

			/// <summary>
			/// Provides strongly typed access to "Quantity" view-column.
			/// </summary>
			[Browsable(false)]
			public C1ViewColumn QuantityColumn{
				get {
					if(this.m_QuantityColumn==null)
					       this.m_QuantityColumn = this.Columns["Quantity"];
					return this.m_QuantityColumn;	
				}
			}

			/// <summary>
			/// Provides strongly typed access to "Discount" view-column.
			/// </summary>
			[Browsable(false)]
			public C1ViewColumn DiscountColumn{
				get {
					if(this.m_DiscountColumn==null)
					       this.m_DiscountColumn = this.Columns["Discount"];
					return this.m_DiscountColumn;	
				}
			}

			/// <summary>
			/// Provides strongly typed collection of C1ViewRow.
			/// </summary>
			[Browsable(false)]
			public new Order_DetailsRow this[int index]{
				// This cast relies on CreateCrudeRow producing Order_DetailsRow instances.
				get { return (Order_DetailsRow)base[index]; }
			}

			/// <summary>
			/// Provides strongly typed access to the current C1ViewRow.
			/// </summary>
			[Browsable(false)]
			public new Order_DetailsRow Current{
				// A null base.Current passes through this cast as null, so callers must handle a
				// view with no current row.
				get { return (Order_DetailsRow)base.Current; }
			}

			/// <summary>
			/// Provides strongly typed access to parent C1DataViewSet.
			/// </summary>
			[Browsable(false)]
			public new C1DemoDataViewSet ViewSet{
				get{
					// This cast holds only while the view sits in a C1DemoDataViewSet.
					return (C1DemoDataViewSet)base.ViewSet;
				}
			}

			#endregion

			/// <summary>
			/// Creates the instance for C1ViewRow.
			/// </summary>
			protected override C1ViewRow CreateCrudeRow()
			{
				// This must stay Order_DetailsRow. The indexer, Current, AddNew and every
				// row-typed event argument downcast to it.
				return new Order_DetailsRow();
			}

			/// <summary>
			/// Creates and returns the strongly named C1TypedViewRow.
			/// </summary>
			public Order_DetailsRow AddNew(){
				// The cast depends on CreateCrudeRow. The returned row has not yet been given any
				// column values here.
				return ((Order_DetailsRow)base.AddNew());
			}

			/// <summary>
			/// Raised when the CalculateColumn method is called.
			/// </summary>
			protected override void OnCalculateColumn(C1ViewColumnCalculateEventArgs e)
			{
				if(this._onCalculateHandler != null){
					// This downcast relies on CreateCrudeCalculateColumnEventArgs returning
					// Order_DetailsCalculateColumnEventArgs.
					this._onCalculateHandler(this,(Order_DetailsCalculateColumnEventArgs)e);
				}
				// Subscribers to CalculateColumn run before the base handling. The other overrides
				// below keep the same order.
				base.OnCalculateColumn(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewColumnCalculateEventArgs.
			/// </summary>
			protected override C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs()
			{
				return new Order_DetailsCalculateColumnEventArgs();
			}

			/// <summary>
			/// Raised when the C1TypedViewRow is changing.
			/// </summary>
			protected override void OnRowChanging(C1ViewRowChangeEventArgs e)
			{
				if(this._onRowChangingHandler != null){
					// This cast relies on CreateCrudeRowChangeEventArgs, which RowChanging and
					// RowChanged share.
					this._onRowChangingHandler(this,(Order_DetailsRowChangeEventArgs)e);
				}
				base.OnRowChanging(e);
			}

			/// <summary>
			/// Raised when the C1TypedViewRow is changed.
			/// </summary>
			protected override void OnRowChanged(C1ViewRowChangeEventArgs e)
			{
				if(this._onRowChangedHandler != null){
					this._onRowChangedHandler(this,(Order_DetailsRowChangeEventArgs)e);
				}
				base.OnRowChanged(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewRowChangeEventArgs.
			/// </summary>
			protected override C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs()
			{
				return new Order_DetailsRowChangeEventArgs();
			}

			/// <summary>
			/// Raised when the C1ViewColumn value is changing.
			/// </summary>
			protected override void OnColumnChanging(C1ViewColumnChangeEventArgs e)
			{
				if(this._onColumnChangingHandler != null){
					// This cast relies on CreateCrudeColumnChangeEventArgs, which ColumnChanging
					// and ColumnChanged share.
					this._onColumnChangingHandler(this,(Order_DetailsColumnChangeEventArgs)e);
				}
				base.OnColumnChanging(e);
			}

			/// <summary>
			/// Raises the ColumnChanged event.
			/// </summary>
			protected override void OnColumnChanged(C1ViewColumnChangeEventArgs e)
			{
				if(this._onColumnChangedHandler != null){
					this._onColumnChangedHandler(this,(Order_DetailsColumnChangeEventArgs)e);
				}
				base.OnColumnChanged(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewColumnChangeEventArgs.
			/// </summary>
			protected override C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs()
			{
				return new Order_DetailsColumnChangeEventArgs();
			}

			/// <summary>
			/// Raised when the RowAddNew method is called.
			/// </summary>
			protected override void OnRowAddNew(C1ViewRowAddNewEventArgs e)
			{
				if(this._onRowAddNewHandler != null){
					// This cast relies on CreateCrudeRowAddNewEventArgs.
					this._onRowAddNewHandler(this,(Order_DetailsRowAddNewEventArgs)e);
				}
				base.OnRowAddNew(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewRowAddNewEventArgs.
			/// </summary>
			protected override C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs()
			{
				return new Order_DetailsRowAddNewEventArgs();
			}

			/// <summary>
			/// Raised when the current C1TypedViewRow is changed.
			/// </summary>
			protected override void OnCurrentChanged(C1ViewCurrentChangedEventArgs e)
			{
				if(this._onCurrentChangedHandler != null){
					// This cast relies on CreateCrudeCurrentChangedEventArgs.
					this._onCurrentChangedHandler(this,(Order_DetailsCurrentChangedEventArgs)e);
				}
				base.OnCurrentChanged(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewCurrentChangedEventArgs.
			/// </summary>
			protected override C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs()
			{
				return new Order_DetailsCurrentChangedEventArgs();
			}

			/// <summary>
			/// Raised when the visibility of the C1TypedViewRow is changed.
			/// </summary>
			protected override void OnFilterRow(C1ViewFilterRowEventArgs e)
			{
				if(this._onFilterRowHandler != null){
					// This cast relies on CreateCrudeFilterRowEventArgs.
					this._onFilterRowHandler(this,(Order_DetailsFilterRowEventArgs)e);
				}
				base.OnFilterRow(e);
			}

			/// <summary>
			/// Creates the instance for C1ViewFilterRowEventArgs.
			/// </summary>
			protected override C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs()
			{
				return new Order_DetailsFilterRowEventArgs();
			}
		}

		/// <summary>
		/// Represents strongly named DataRow class.
		/// </summary>
		[C1GeneratedMember]
		public partial class Order_DetailsRow : C1TypedViewRow
		{
			#region Accessors

			/// <summary>
			/// View property returns typed C1DataView.
			/// </summary>
			public new Order_DetailsView View {
				get{
					// This cast holds only while the row belongs to an Order_DetailsView.
					return (Order_DetailsView)base.View;
				}
			}
			public int OrderID {
				// Unboxing must match int exactly. Check IsOrderIDNull first, because a null value
				// cannot be unboxed.
				get{ return (int)this[this.View.OrderIDColumn]; }
				set{ this[this.View.OrderIDColumn] = value; }
			}
			public bool IsOrderIDNull {
				get{ return this.IsNull(this.View.OrderIDColumn);}
			}
			public int ProductID {
				get{ return (int)this[this.View.ProductIDColumn]; }
				set{ this[this.View.ProductIDColumn] = value; }
			}
			public bool IsProductIDNull {
				get{ return this.IsNull(this.View.ProductIDColumn);}
			}
			public decimal UnitPrice {
				// A boxed double or int in this column throws here even though both convert to
				// decimal in ordinary code. For example, a stored double 14.0 fails the cast.
				get{ return (decimal)this[this.View.UnitPriceColumn]; }
				set{ this[this.View.UnitPriceColumn] = value; }
			}
			public bool IsUnitPriceNull {
				get{ return this.IsNull(this.View.UnitPriceColumn);}
			}
			public short Quantity {
				// The stored value must be a boxed short. A boxed int 5 throws
				// InvalidCastException, although 5 fits in a short. The setter boxes a short, so
				// writes made through it keep the column consistent.
				get{ return (short)this[this.View.QuantityColumn]; }
				set{ this[this.View.QuantityColumn] = value; }
			}
			public bool IsQuantityNull {
				get{ return this.IsNull(this.View.QuantityColumn);}
			}
			public float Discount {
				// The stored value must be a boxed float. A boxed double 0.05 throws, even though
				// it converts to float in ordinary code.
				get{ return (float)this[this.View.DiscountColumn]; }
				set{ this[this.View.DiscountColumn] = value; }
			}
			public bool IsDiscountNull {
				get{ return this.IsNull(this.View.DiscountColumn);}
			}
			public OrdersRow ParentOrdersRow {
				get{
					// This is a direct cast, so a parent of another type throws. A null parent
					// passes through as null.
					return (OrdersRow)(GetParentRow());
				}
			}

			/// <summary>
			/// Retrieves the parent OrdersRow instances related to Order_DetailsRow through OrdersOrder_Details relation.
			/// </summary>
			public OrdersRow[] GetParentOrdersRows()
			{
				// This succeeds only when GetParentRows returns an array whose runtime type is
				// OrdersRow[]. An array created as the base row type throws even if every item is
				// an OrdersRow.
				return (OrdersRow[])(GetParentRows());
			}

			#endregion
		}

		/// <summary>
		/// Provides data for the CalculateColumn method.
		/// </summary>
		[C1GeneratedMember]
		public partial class Order_DetailsCalculateColumnEventArgs : C1ViewColumnCalculateEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new Order_DetailsRow Row{
				// This cast relies on the view's factory creating these arguments for
				// Order_DetailsRow instances.
				get{ return (Order_DetailsRow)base.Row;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for RowChanging and RowChanged event.
		/// </summary>
		[C1GeneratedMember]
		public partial class Order_DetailsRowChangeEventArgs : C1ViewRowChangeEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new Order_DetailsRow Row{
				get{ return (Order_DetailsRow)base.Row;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for ColumnChanging and ColumnChanged event.
		/// </summary>
		[C1GeneratedMember]
		public partial class Order_DetailsColumnChangeEventArgs : C1ViewColumnChangeEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new Order_DetailsRow Row{
				get{ return (Order_DetailsRow)base.Row;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for the RowAddNew method.
		/// </summary>
		[C1GeneratedMember]
		public partial class Order_DetailsRowAddNewEventArgs : C1ViewRowAddNewEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new Order_DetailsRow Row{
				get{ return (Order_DetailsRow)base.Row;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for CurrentChanged event.
		/// </summary>
		[C1GeneratedMember]
		public partial class Order_DetailsCurrentChangedEventArgs : C1ViewCurrentChangedEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1DataView of this event.
			/// </summary>
			public new Order_DetailsView View{
				// These arguments expose the typed View rather than a row. The cast holds only
				// when an Order_DetailsView raises them.
				get{ return (Order_DetailsView)base.View;}
			}

			#endregion
		}

		/// <summary>
		/// Provides data for FilterRow event.
		/// </summary>
		[C1GeneratedMember]
		public partial class Order_DetailsFilterRowEventArgs : C1ViewFilterRowEventArgs
		{
			#region Accessors

			/// <summary>
			/// Gets typed C1ViewRow of this event.
			/// </summary>
			public new Order_DetailsRow Row{
				get{ return (Order_DetailsRow)base.Row;}
			}

			#endregion
		}

		/// <summary>
		/// Represents the strongly named DataView class.
		/// </summary>
		[C1GeneratedMember]
		public partial class Product_DetailsView : C1TypedDataView
		{
			private C1ViewColumn m_ProductColumn;
			private C1ViewColumn m_CategoryColumn;
			private C1ViewColumn m_SupplierColumn;
			private C1ViewColumn m_QuantityPerUnitColumn;
			private C1ViewColumn m_UnitPriceColumn;
			private C1ViewColumn m_UnitsInStockColumn;
			private C1ViewColumn m_UnitsOnOrderColumn;
			private C1ViewColumn m_ReorderLevelColumn;
			private C1ViewColumn m_DiscontinuedColumn;
			private C1ViewColumn m_ProductIDColumn;

			#region Event handlers

			private Product_DetailsCalculateColumnEventHandler _onCalculateHandler;

			/// <summary>
			/// Raised when the CalculateColumn method is called on a C1TypedDataView.
			/// </summary>
			public event Product_DetailsCalculateColumnEventHandler CalculateColumn {
				// Each add and remove locks this view instance, as in Order_DetailsView.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onCalculateHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onCalculateHandler -= value; }
			}

			/// <summary>
			/// Raised when the C1ViewRow is changing.
			/// </summary>
			private Product_DetailsRowChangeEventHandler _onRowChangingHandler;
			public event Product_DetailsRowChangeEventHandler RowChanging {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onRowChangingHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onRowChangingHandler -= value; }
			}

			/// <summary>
			/// Raised when the C1ViewRow is changed.
			/// </summary>
			private Product_DetailsRowChangeEventHandler _onRowChangedHandler;
			public event Product_DetailsRowChangeEventHandler RowChanged {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onRowChangedHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onRowChangedHandler -= value; }
			}

			/// <summary>
			/// Raised when the C1ViewColumn value is changing.
			/// </summary>
			private Product_DetailsColumnChangeEventHandler _onColumnChangingHandler;
			public event Product_DetailsColumnChangeEventHandler ColumnChanging {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onColumnChangingHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onColumnChangingHandler -= value; }
			}

			/// <summary>
			/// Raised when the C1ViewColumn value is changed.
			/// </summary>
			private Product_DetailsColumnChangeEventHandler _onColumnChangedHandler;
			public event Product_DetailsColumnChangeEventHandler ColumnChanged {
				[MethodImpl(MethodImplOptions.Synchronized)]
				add{ this._onColumnChangedHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove{ this._onColumnChangedHandler -= value; }
			}

			private Product_DetailsRowAddNewEventHandler _onRowAddNewHandler;
			private Product_DetailsCurrentChangedEventHandler _onCurrentChangedHandler;
			private Product_DetailsFilterRowEventHandler _onFilterRowHandler;

			#endregion
		}
	}
}
#pragma warning restore 1591
