/*
 * Wraps a C1DataExtender view set in typed classes: a customers view, an orders view, a customer
 * row type and one event-argument class for each customers event. Each view finds its column
 * objects by name in its Columns collection the first time they are asked for, and keeps them. Row
 * properties read and write values through those columns, reached via the row's owning view. Event
 * subscribers are stored in private delegate fields behind synchronized add and remove accessors.
 * In CustomersView, each overridden On method casts the base arguments to the typed subclass,
 * calls the subscribers and then calls the base method; factory overrides create the row and
 * argument types that these casts expect.
 */
using System;
using System.ComponentModel;

using C1.C1DataExtender;
			

namespace C1.Demo
{
	public partial class C1DemoDataViewSet : C1.C1DataExtender.C1TypedDataViewSet
	{

		#region C1.C1DataExtender.Design.C1GeneratedMemberAttribute: Generated Member Declaration For: Views

		#region Class: C1.C1DataExtender.Design.C1GeneratedMemberAttribute: CustomersView 

		/// <summary>
		/// Typed view over the customer columns. It hides or overrides base members so callers get
		/// CustomersRow and typed event arguments instead of the base C1ViewRow and argument types.
		/// </summary>
		[C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
		public class CustomersView : C1.C1DataExtender.C1TypedDataView
		{


			#region Fields: Columns

			/// <summary>
			/// Column caches start null and are filled on the first call of the matching accessor
			/// below. Each is found by its literal name in Columns, so a renamed column must also
			/// be renamed in that string.
			/// </summary>
			private C1.C1DataExtender.C1ViewColumn m_CustomerIDColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_CompanyNameColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ContactNameColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ContactTitleColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_AddressColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_CityColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_RegionColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_PostalCodeColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_CountryColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_PhoneColumn;
			

			/// <summary>
			/// Fax is the last of eleven cached customer columns. Each pairs with one Column
			/// accessor here and one value property plus one IsXNull property on CustomersRow.
			/// </summary>
			private C1.C1DataExtender.C1ViewColumn m_FaxColumn;
			

			#endregion //Fields: Columns


			#region Events

			/// <summary>
			/// Delegate fields for the eight typed events. Null means no subscribers, and the On
			/// overrides test for that before invoking.
			/// </summary>
			private CustomersCalculateColumnEventHandler _calculateColumnEventHandler;
			

			/// <summary>
			/// RowChanging and RowChanged share one delegate type and one argument type,
			/// CustomersRowChangeEventArgs. They differ only in which override raises them.
			/// </summary>
			private CustomersRowChangeEventHandler _rowChangingEventHandler;
			

			private CustomersRowChangeEventHandler _rowChangedEventHandler;
			

			/// <summary>
			/// ColumnChanging and ColumnChanged likewise share CustomersColumnChangeEventHandler
			/// and CustomersColumnChangeEventArgs.
			/// </summary>
			private CustomersColumnChangeEventHandler _columnChangingEventHandler;
			

			private CustomersColumnChangeEventHandler _columnChangedEventHandler;
			

			private CustomersRowAddNewEventHandler _rowAddNewEventHandler;
			

			private CustomersCurrentChangedEventHandler _currentChangedEventHandler;
			

			private CustomersFilterRowEventHandler _filterRowEventHandler;
			

			#endregion //Events

			
			#region Event Accessors

			/// <summary>
			/// Explicit accessors replace a field-like event so that subscriptions land in the
			/// private field that OnCalculateColumn reads.
			/// </summary>
			public event CustomersCalculateColumnEventHandler CalculateColumn
			{
				// MethodImplOptions.Synchronized on an instance accessor locks on this view
				// object. Concurrent add and remove calls on one view therefore run one at a time,
				// sharing the lock with any other code that locks on the same instance.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					// Delegate combination builds a new multicast delegate. Adding the same
					// handler twice makes it run twice each time the event is raised.
					_calculateColumnEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					// Delegate removal drops the last matching occurrence. Removing a handler that
					// was never added leaves the field unchanged, and removing the only one sets
					// the field back to null.
					_calculateColumnEventHandler -= value;
				}
			}
			

			/// <summary>
			/// Same storage pattern as CalculateColumn. Subscribers receive the typed row through
			/// CustomersRowChangeEventArgs.Row.
			/// </summary>
			public event CustomersRowChangeEventHandler RowChanging
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_rowChangingEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_rowChangingEventHandler -= value;
				}
			}
			

			public event CustomersRowChangeEventHandler RowChanged
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_rowChangedEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_rowChangedEventHandler -= value;
				}
			}
			

			public event CustomersColumnChangeEventHandler ColumnChanging
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_columnChangingEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_columnChangingEventHandler -= value;
				}
			}
			

			public event CustomersColumnChangeEventHandler ColumnChanged
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_columnChangedEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_columnChangedEventHandler -= value;
				}
			}
			

			/// <summary>
			/// RowAddNew subscribers are stored in _rowAddNewEventHandler and invoked by
			/// OnRowAddNew below.
			/// </summary>
			public event CustomersRowAddNewEventHandler RowAddNew
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_rowAddNewEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_rowAddNewEventHandler -= value;
				}
			}
			

			/// <summary>
			/// CurrentChanged passes CustomersCurrentChangedEventArgs, which exposes the typed View
			/// instead of a row.
			/// </summary>
			public event CustomersCurrentChangedEventHandler CurrentChanged
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_currentChangedEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_currentChangedEventHandler -= value;
				}
			}
			

			/// <summary>
			/// FilterRow subscribers are invoked by OnFilterRow before the base filtering logic
			/// receives the same argument object.
			/// </summary>
			public event CustomersFilterRowEventHandler FilterRow
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_filterRowEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_filterRowEventHandler -= value;
				}
			}
			
			#endregion // Event Accessors


			#region Column Accessors

			/// <summary>
			/// Browsable(false) keeps the accessor out of the designer property grid. The result is
			/// cached only when non-null, so a failed lookup repeats on every call.
			/// </summary>
			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn CustomerIDColumn
			{
				get
				{
					// The lazy fill takes no lock, so two threads may both perform the lookup;
					// each stores whatever the lookup returned.
					if ( m_CustomerIDColumn == null )
					{
						// CustomersRow.CustomerID reaches this cache through
						// View.CustomerIDColumn, so every read or write of that property after the
						// first skips the name lookup.
						m_CustomerIDColumn = this.Columns["CustomerID"];
					}
					return m_CustomerIDColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn CompanyNameColumn
			{
				get
				{
					if ( m_CompanyNameColumn == null )
					{
						m_CompanyNameColumn = this.Columns["CompanyName"];
					}
					return m_CompanyNameColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ContactNameColumn
			{
				get
				{
					if ( m_ContactNameColumn == null )
					{
						m_ContactNameColumn = this.Columns["ContactName"];
					}
					return m_ContactNameColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ContactTitleColumn
			{
				get
				{
					if ( m_ContactTitleColumn == null )
					{
						// Same lazy pattern; ContactTitle values are read on the row side with a
						// direct cast to string.
						m_ContactTitleColumn = this.Columns["ContactTitle"];
					}
					return m_ContactTitleColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn AddressColumn
			{
				get
				{
					if ( m_AddressColumn == null )
					{
						m_AddressColumn = this.Columns["Address"];
					}
					return m_AddressColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn CityColumn
			{
				get
				{
					if ( m_CityColumn == null )
					{
						m_CityColumn = this.Columns["City"];
					}
					return m_CityColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn RegionColumn
			{
				get
				{
					if ( m_RegionColumn == null )
					{
						m_RegionColumn = this.Columns["Region"];
					}
					return m_RegionColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn PostalCodeColumn
			{
				get
				{
					if ( m_PostalCodeColumn == null )
					{
						// PostalCode is handled as a string on the row side, since
						// CustomersRow.PostalCode casts the stored value to string.
						m_PostalCodeColumn = this.Columns["PostalCode"];
					}
					return m_PostalCodeColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn CountryColumn
			{
				get
				{
					if ( m_CountryColumn == null )
					{
						m_CountryColumn = this.Columns["Country"];
					}
					return m_CountryColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn PhoneColumn
			{
				get
				{
					if ( m_PhoneColumn == null )
					{
						m_PhoneColumn = this.Columns["Phone"];
					}
					return m_PhoneColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn FaxColumn
			{
				get
				{
					if ( m_FaxColumn == null )
					{
						// Last customer column accessor; it follows the same null test and cache
						// as the ten above.
						m_FaxColumn = this.Columns["Fax"];
					}
					return m_FaxColumn;
				}
			}
			
			#endregion //Column Accessors


			#region Row Accessors

			
			/// <summary>
			/// The indexer hides the base one with a typed return. The cast requires the stored row
			/// to be a CustomersRow, the type CreateCrudeRow returns; any other row type throws
			/// InvalidCastException.
			/// </summary>
			[Browsable(false)]
			public CustomersRow this[int index]
			{
				get
				{
					return (CustomersRow)base[index];
				}
			}


			/// <summary>
			/// Current is cast the same way. When base.Current is null, the cast yields null
			/// instead of throwing.
			/// </summary>
			[Browsable(false)]
			public CustomersRow Current
			{
				get
				{
					return ((CustomersRow)(base.Current));
				}
			}
			
			#endregion // Row Accessors


			#region ViewSet Member Accessor

			/// <summary>
			/// new hides the base ViewSet with the concrete set type, so callers reach sibling
			/// views without casting. The cast throws if this view belongs to a different view-set
			/// class.
			/// </summary>
			[Browsable(false)]
			public new C1DemoDataViewSet ViewSet
			{
				get
				{
					return ((C1DemoDataViewSet)(base.ViewSet));
				}
			}
			
			#endregion // ViewSet Member Accessor


			#region Crude Row/EventArgs Creator Methods

			/// <summary>
			/// Factory override returning the typed row. The casts in the indexer, Current, AddNew
			/// and the typed argument Row properties all expect rows of this type.
			/// </summary>
			protected override C1.C1DataExtender.C1ViewRow CreateCrudeRow()
			{
				return new CustomersRow();
			}
			

			/// <summary>
			/// Hides base.AddNew only to type the result; all work of creating and adding the row
			/// stays in the base method.
			/// </summary>
			public new CustomersRow AddNew()
			{
				return ((CustomersRow)(base.AddNew()));
			}
			

			/// <summary>
			/// Typed subscribers run first, then base.OnCalculateColumn. Nothing here catches
			/// exceptions, so a subscriber that throws prevents the base call.
			/// </summary>
			protected override void OnCalculateColumn(C1.C1DataExtender.C1ViewColumnCalculateEventArgs e)
			{
				if ( _calculateColumnEventHandler != null )
				{
					// The downcast needs e to be a CustomersCalculateColumnEventArgs, the type
					// CreateCrudeCalculateColumnEventArgs returns; any other subclass throws
					// InvalidCastException here.
					_calculateColumnEventHandler(this, ((CustomersCalculateColumnEventArgs)(e)));
				}
				base.OnCalculateColumn(e);
			}
			

			/// <summary>
			/// Creates the argument type that OnCalculateColumn casts to; the cast there is valid
			/// only while these two types match.
			/// </summary>
			protected override C1.C1DataExtender.C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs()
			{
				return new CustomersCalculateColumnEventArgs();
			}
			

			/// <summary>
			/// RowChanging and RowChanged follow the same order, typed handlers first and then
			/// base. Both cast to the type built by CreateCrudeRowChangeEventArgs.
			/// </summary>
			protected override void OnRowChanging(C1.C1DataExtender.C1ViewRowChangeEventArgs e)
			{
				if ( _rowChangingEventHandler != null )
				{
					_rowChangingEventHandler(this, ((CustomersRowChangeEventArgs)(e)));
				}
				base.OnRowChanging(e);
			}
			

			protected override void OnRowChanged(C1.C1DataExtender.C1ViewRowChangeEventArgs e)
			{
				if ( _rowChangedEventHandler != null )
				{
					_rowChangedEventHandler(this, ((CustomersRowChangeEventArgs)(e)));
				}
				base.OnRowChanged(e);
			}
			

			/// <summary>
			/// One factory serves both row-change notifications, so a single argument type must fit
			/// both the before and after cases.
			/// </summary>
			protected override C1.C1DataExtender.C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs()
			{
				return new CustomersRowChangeEventArgs();
			}
			

			/// <summary>
			/// Column change notifications use the same order and cast, with arguments from
			/// CreateCrudeColumnChangeEventArgs.
			/// </summary>
			protected override void OnColumnChanging(C1.C1DataExtender.C1ViewColumnChangeEventArgs e)
			{
				if ( _columnChangingEventHandler != null )
				{
					_columnChangingEventHandler(this, ((CustomersColumnChangeEventArgs)(e)));
				}
				base.OnColumnChanging(e);
			}
			

			protected override void OnColumnChanged(C1.C1DataExtender.C1ViewColumnChangeEventArgs e)
			{
				if ( _columnChangedEventHandler != null )
				{
					_columnChangedEventHandler(this, ((CustomersColumnChangeEventArgs)(e)));
				}
				base.OnColumnChanged(e);
			}
			

			/// <summary>
			/// Creates the argument type that both OnColumnChanging and OnColumnChanged cast to.
			/// </summary>
			protected override C1.C1DataExtender.C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs()
			{
				return new CustomersColumnChangeEventArgs();
			}
			

			/// <summary>
			/// Subscribers see the new row through the typed Row property before base.OnRowAddNew
			/// runs.
			/// </summary>
			protected override void OnRowAddNew(C1.C1DataExtender.C1ViewRowAddNewEventArgs e)
			{
				if ( _rowAddNewEventHandler != null )
				{
					_rowAddNewEventHandler(this, ((CustomersRowAddNewEventArgs)(e)));
				}
				base.OnRowAddNew(e);
			}
			

			protected override C1.C1DataExtender.C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs()
			{
				return new CustomersRowAddNewEventArgs();
			}
			

			/// <summary>
			/// These arguments are typed by view, not by row; the cast target is the type made by
			/// CreateCrudeCurrentChangedEventArgs.
			/// </summary>
			protected override void OnCurrentChanged(C1.C1DataExtender.C1ViewCurrentChangedEventArgs e)
			{
				if ( _currentChangedEventHandler != null )
				{
					_currentChangedEventHandler(this, ((CustomersCurrentChangedEventArgs)(e)));
				}
				base.OnCurrentChanged(e);
			}
			

			protected override C1.C1DataExtender.C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs()
			{
				return new CustomersCurrentChangedEventArgs();
			}
			

			/// <summary>
			/// Subscribers run before base.OnFilterRow. Any state they set on e is already present
			/// when the base method receives the same object.
			/// </summary>
			protected override void OnFilterRow(C1.C1DataExtender.C1ViewFilterRowEventArgs e)
			{
				if ( _filterRowEventHandler != null )
				{
					_filterRowEventHandler(this, ((CustomersFilterRowEventArgs)(e)));
				}
				base.OnFilterRow(e);
			}
			

			protected override C1.C1DataExtender.C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs()
			{
				return new CustomersFilterRowEventArgs();
			}
			
			#endregion // Crude Row/EventArgs Creator Methods
		}
		#endregion //Class: CustomersView 

		#endregion


		#region C1.C1DataExtender.Design.C1GeneratedMemberAttribute: Generated Member Declaration For: Rows

		#region Class: C1.C1DataExtender.Design.C1GeneratedMemberAttribute: CustomersRow 

		/// <summary>
		/// Typed row. Each string property reads or writes its value through the column cached on
		/// the owning CustomersView, and each IsXNull property asks the base IsNull about that
		/// column.
		/// </summary>
		[C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
		public class CustomersRow : C1.C1DataExtender.C1TypedViewRow
		{
			#region View Member Accessor

			/// <summary>
			/// Hides the base View with the typed view. If the row has no view, the cast yields
			/// null, and every column property then throws NullReferenceException when it
			/// dereferences View.
			/// </summary>
			public new CustomersView View
			{
				get
				{
					return ((CustomersView)(base.View));
				}
			}
			
			#endregion // View Member Accessor

			#region Column Accessor

			/// <summary>
			/// The getter casts the stored object directly to string, so a stored value that is
			/// neither a string nor null throws InvalidCastException. IsCustomerIDNull reports the
			/// null state separately.
			/// </summary>
			public string CustomerID
			{
				get
				{
					return ((string)(this[this.View.CustomerIDColumn]));
				}
				// The setter passes value to the base indexer unchanged; any conversion or change
				// notification is left to that indexer.
				set
				{
					this[this.View.CustomerIDColumn] = value;
				}
			}
			

			/// <summary>
			/// Reads null state through the same cached column as the value property, so it also
			/// depends on View being set.
			/// </summary>
			public bool IsCustomerIDNull
			{
				get
				{
					return this.IsNull(this.View.CustomerIDColumn);
				}
			}
			

			public string CompanyName
			{
				get
				{
					return ((string)(this[this.View.CompanyNameColumn]));
				}
				set
				{
					this[this.View.CompanyNameColumn] = value;
				}
			}
			

			public bool IsCompanyNameNull
			{
				get
				{
					return this.IsNull(this.View.CompanyNameColumn);
				}
			}
			

			public string ContactName
			{
				get
				{
					return ((string)(this[this.View.ContactNameColumn]));
				}
				set
				{
					this[this.View.ContactNameColumn] = value;
				}
			}
			

			public bool IsContactNameNull
			{
				get
				{
					return this.IsNull(this.View.ContactNameColumn);
				}
			}
			

			public string ContactTitle
			{
				get
				{
					return ((string)(this[this.View.ContactTitleColumn]));
				}
				set
				{
					this[this.View.ContactTitleColumn] = value;
				}
			}
			

			public bool IsContactTitleNull
			{
				get
				{
					return this.IsNull(this.View.ContactTitleColumn);
				}
			}
			

			/// <summary>
			/// Same getter and setter pattern, keyed by AddressColumn.
			/// </summary>
			public string Address
			{
				get
				{
					return ((string)(this[this.View.AddressColumn]));
				}
				set
				{
					this[this.View.AddressColumn] = value;
				}
			}
			

			public bool IsAddressNull
			{
				get
				{
					return this.IsNull(this.View.AddressColumn);
				}
			}
			

			public string City
			{
				get
				{
					return ((string)(this[this.View.CityColumn]));
				}
				set
				{
					this[this.View.CityColumn] = value;
				}
			}
			

			public bool IsCityNull
			{
				get
				{
					return this.IsNull(this.View.CityColumn);
				}
			}
			

			/// <summary>
			/// Region follows the same pattern; IsRegionNull below tests its null state.
			/// </summary>
			public string Region
			{
				get
				{
					return ((string)(this[this.View.RegionColumn]));
				}
				set
				{
					this[this.View.RegionColumn] = value;
				}
			}
			

			public bool IsRegionNull
			{
				get
				{
					return this.IsNull(this.View.RegionColumn);
				}
			}
			
			/// <summary>
			/// PostalCode is typed as string here, whatever digits or letters it holds.
			/// </summary>
			public string PostalCode
			{
				get
				{
					return ((string)(this[this.View.PostalCodeColumn]));
				}
				set
				{
					this[this.View.PostalCodeColumn] = value;
				}
			}
			

			public bool IsPostalCodeNull
			{
				get
				{
					return this.IsNull(this.View.PostalCodeColumn);
				}
			}
			

			public string Country
			{
				get
				{
					return ((string)(this[this.View.CountryColumn]));
				}
				set
				{
					this[this.View.CountryColumn] = value;
				}
			}
			

			public bool IsCountryNull
			{
				get
				{
					return this.IsNull(this.View.CountryColumn);
				}
			}
			

			public string Phone
			{
				get
				{
					return ((string)(this[this.View.PhoneColumn]));
				}
				set
				{
					this[this.View.PhoneColumn] = value;
				}
			}
			

			public bool IsPhoneNull
			{
				get
				{
					return this.IsNull(this.View.PhoneColumn);
				}
			}
			

			/// <summary>
			/// Last value property; Fax and IsFaxNull both go through View.FaxColumn.
			/// </summary>
			public string Fax
			{
				get
				{
					return ((string)(this[this.View.FaxColumn]));
				}
				set
				{
					this[this.View.FaxColumn] = value;
				}
			}
			

			public bool IsFaxNull
			{
				get
				{
					return this.IsNull(this.View.FaxColumn);
				}
			}
			
			#endregion // Column Accessor

			#region Child Relation Accessors

			/// <summary>
			/// Finds the view named Orders in the owning view set and the relation from this row's
			/// view to it, then asks the base for this row's child rows in that relation.
			/// </summary>
			public OrdersRow[] GetChildOrdersRows()
			{
				// Typed as the base C1DataViewSet, since only the Relations and Views indexers are
				// needed.
				C1.C1DataExtender.C1DataViewSet viewSet = this.View.ViewSet;
				// An array cast checks the array's own runtime type, not each element. It succeeds
				// only if GetChildRows returns an array whose element type is OrdersRow or derived
				// from it; otherwise it throws InvalidCastException.
				return ((OrdersRow[])(this.GetChildRows(viewSet.Relations[this.View, viewSet.Views["Orders"]])));
			}
			
			#endregion // Child Relation Accessors
		}
		#endregion //Class: CustomersRow 

		#endregion


		#region C1.C1DataExtender.Design.C1GeneratedMemberAttribute: Generated Member Declaration For: EventArgs

		#region Class: C1.C1DataExtender.Design.C1GeneratedMemberAttribute: CustomersCalculateColumnEventArgs

		/// <summary>
		/// Hides Row with the typed row. The cast throws for a row of another type and yields null
		/// when the base row is null.
		/// </summary>
		[C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
		public class CustomersCalculateColumnEventArgs : C1.C1DataExtender.C1ViewColumnCalculateEventArgs
		{

			public new CustomersRow Row
			{
				get
				{
					return ((CustomersRow)(base.Row));
				}
			}
			
		}

		#endregion // Class

		#region Class: C1.C1DataExtender.Design.C1GeneratedMemberAttribute: CustomersRowChangeEventArgs

		/// <summary>
		/// Shared by RowChanging and RowChanged; Row is cast the same way.
		/// </summary>
		[C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
		public class CustomersRowChangeEventArgs : C1.C1DataExtender.C1ViewRowChangeEventArgs
		{

			public new CustomersRow Row
			{
				get
				{
					return ((CustomersRow)(base.Row));
				}
			}
			
		}

		#endregion // Class

		#region Class: C1.C1DataExtender.Design.C1GeneratedMemberAttribute: CustomersColumnChangeEventArgs

		/// <summary>
		/// Shared by ColumnChanging and ColumnChanged; Row is cast the same way.
		/// </summary>
		[C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
		public class CustomersColumnChangeEventArgs : C1.C1DataExtender.C1ViewColumnChangeEventArgs
		{

			public new CustomersRow Row
			{
				get
				{
					return ((CustomersRow)(base.Row));
				}
			}
			
		}

		#endregion // Class

		#region Class: C1.C1DataExtender.Design.C1GeneratedMemberAttribute: CustomersRowAddNewEventArgs

		/// <summary>
		/// Carries the row created by AddNew, typed through the same cast.
		/// </summary>
		[C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
		public class CustomersRowAddNewEventArgs : C1.C1DataExtender.C1ViewRowAddNewEventArgs
		{

			public new CustomersRow Row
			{
				get
				{
					return ((CustomersRow)(base.Row));
				}
			}
			
		}

		#endregion // Class

		#region Class: C1.C1DataExtender.Design.C1GeneratedMemberAttribute: CustomersCurrentChangedEventArgs

		/// <summary>
		/// The only argument class here that exposes a typed View instead of a Row.
		/// </summary>
		[C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
		public class CustomersCurrentChangedEventArgs : C1.C1DataExtender.C1ViewCurrentChangedEventArgs
		{

			/// <summary>
			/// The cast throws if base.View is not a CustomersView, and yields null if it is null.
			/// </summary>
			public new CustomersView View
			{
				get
				{
					return ((CustomersView)(base.View));
				}
			}
			
		}

		#endregion // Class

		#region Class: C1.C1DataExtender.Design.C1GeneratedMemberAttribute: CustomersFilterRowEventArgs

		/// <summary>
		/// Carries the row being tested by FilterRow, typed through the same cast.
		/// </summary>
		[C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
		public class CustomersFilterRowEventArgs : C1.C1DataExtender.C1ViewFilterRowEventArgs
		{

			public new CustomersRow Row
			{
				get
				{
					return ((CustomersRow)(base.Row));
				}
			}
			
		}

		#endregion // Class

		#endregion



		#region C1.C1DataExtender.Design.C1GeneratedMemberAttribute: Generated Member Declaration For: Views

		#region Class: C1.C1DataExtender.Design.C1GeneratedMemberAttribute: OrdersView 

		[C1.C1DataExtender.Design.C1GeneratedMemberAttribute()]
		public partial class OrdersView : C1.C1DataExtender.C1TypedDataView
		{


			#region Fields: Columns

			/// <summary>
			/// OrdersView caches fourteen columns. Its CustomerIDColumn is separate from the one in
			/// CustomersView, even though both look up the name CustomerID.
			/// </summary>
			private C1.C1DataExtender.C1ViewColumn m_OrderIDColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_CustomerIDColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_EmployeeIDColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_OrderDateColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_RequiredDateColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ShippedDateColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ShipViaColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_FreightColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ShipNameColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ShipAddressColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ShipCityColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ShipRegionColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ShipPostalCodeColumn;
			

			private C1.C1DataExtender.C1ViewColumn m_ShipCountryColumn;
			

			#endregion //Fields: Columns


			#region Events

			/// <summary>
			/// Delegate fields for the eight Orders events, stored and changed in the same way as
			/// in CustomersView.
			/// </summary>
			private OrdersCalculateColumnEventHandler _calculateColumnEventHandler;
			

			private OrdersRowChangeEventHandler _rowChangingEventHandler;
			

			private OrdersRowChangeEventHandler _rowChangedEventHandler;
			

			private OrdersColumnChangeEventHandler _columnChangingEventHandler;
			

			private OrdersColumnChangeEventHandler _columnChangedEventHandler;
			

			private OrdersRowAddNewEventHandler _rowAddNewEventHandler;
			

			private OrdersCurrentChangedEventHandler _currentChangedEventHandler;
			

			private OrdersFilterRowEventHandler _filterRowEventHandler;
			

			#endregion //Events

			
			#region Event Accessors

			/// <summary>
			/// These synchronized accessors lock on this OrdersView instance, independently of any
			/// lock on a CustomersView.
			/// </summary>
			public event OrdersCalculateColumnEventHandler CalculateColumn
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_calculateColumnEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_calculateColumnEventHandler -= value;
				}
			}
			

			/// <summary>
			/// RowChanging and RowChanged share OrdersRowChangeEventHandler.
			/// </summary>
			public event OrdersRowChangeEventHandler RowChanging
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_rowChangingEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_rowChangingEventHandler -= value;
				}
			}
			

			public event OrdersRowChangeEventHandler RowChanged
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_rowChangedEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_rowChangedEventHandler -= value;
				}
			}
			

			/// <summary>
			/// ColumnChanging and ColumnChanged share OrdersColumnChangeEventHandler.
			/// </summary>
			public event OrdersColumnChangeEventHandler ColumnChanging
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_columnChangingEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_columnChangingEventHandler -= value;
				}
			}
			

			public event OrdersColumnChangeEventHandler ColumnChanged
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_columnChangedEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_columnChangedEventHandler -= value;
				}
			}
			

			public event OrdersRowAddNewEventHandler RowAddNew
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_rowAddNewEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_rowAddNewEventHandler -= value;
				}
			}
			

			public event OrdersCurrentChangedEventHandler CurrentChanged
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_currentChangedEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_currentChangedEventHandler -= value;
				}
			}
			

			/// <summary>
			/// FilterRow subscribers are kept in _filterRowEventHandler.
			/// </summary>
			public event OrdersFilterRowEventHandler FilterRow
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					_filterRowEventHandler += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					_filterRowEventHandler -= value;
				}
			}
			
			#endregion // Event Accessors


			#region Column Accessors

			/// <summary>
			/// The lazy lookups mirror CustomersView. The cache belongs to each view instance, so
			/// every OrdersView does its own first lookups.
			/// </summary>
			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn OrderIDColumn
			{
				get
				{
					if ( m_OrderIDColumn == null )
					{
						m_OrderIDColumn = this.Columns["OrderID"];
					}
					return m_OrderIDColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn CustomerIDColumn
			{
				get
				{
					if ( m_CustomerIDColumn == null )
					{
						// Looks up CustomerID in this view's Columns, not in the customers view.
						m_CustomerIDColumn = this.Columns["CustomerID"];
					}
					return m_CustomerIDColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn EmployeeIDColumn
			{
				get
				{
					if ( m_EmployeeIDColumn == null )
					{
						m_EmployeeIDColumn = this.Columns["EmployeeID"];
					}
					return m_EmployeeIDColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn OrderDateColumn
			{
				get
				{
					if ( m_OrderDateColumn == null )
					{
						// OrderDate, RequiredDate and ShippedDate are cached the same way as the
						// other columns.
						m_OrderDateColumn = this.Columns["OrderDate"];
					}
					return m_OrderDateColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn RequiredDateColumn
			{
				get
				{
					if ( m_RequiredDateColumn == null )
					{
						m_RequiredDateColumn = this.Columns["RequiredDate"];
					}
					return m_RequiredDateColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ShippedDateColumn
			{
				get
				{
					if ( m_ShippedDateColumn == null )
					{
						m_ShippedDateColumn = this.Columns["ShippedDate"];
					}
					return m_ShippedDateColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ShipViaColumn
			{
				get
				{
					if ( m_ShipViaColumn == null )
					{
						m_ShipViaColumn = this.Columns["ShipVia"];
					}
					return m_ShipViaColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn FreightColumn
			{
				get
				{
					if ( m_FreightColumn == null )
					{
						// Freight is looked up by name like every other column.
						m_FreightColumn = this.Columns["Freight"];
					}
					return m_FreightColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ShipNameColumn
			{
				get
				{
					if ( m_ShipNameColumn == null )
					{
						m_ShipNameColumn = this.Columns["ShipName"];
					}
					return m_ShipNameColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ShipAddressColumn
			{
				get
				{
					if ( m_ShipAddressColumn == null )
					{
						m_ShipAddressColumn = this.Columns["ShipAddress"];
					}
					return m_ShipAddressColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ShipCityColumn
			{
				get
				{
					if ( m_ShipCityColumn == null )
					{
						m_ShipCityColumn = this.Columns["ShipCity"];
					}
					return m_ShipCityColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ShipRegionColumn
			{
				get
				{
					if ( m_ShipRegionColumn == null )
					{
						m_ShipRegionColumn = this.Columns["ShipRegion"];
					}
					return m_ShipRegionColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ShipPostalCodeColumn
			{
				get
				{
					if ( m_ShipPostalCodeColumn == null )
					{
						m_ShipPostalCodeColumn = this.Columns["ShipPostalCode"];
					}
					return m_ShipPostalCodeColumn;
				}
			}
			

			[Browsable(false)]
			public C1.C1DataExtender.C1ViewColumn ShipCountryColumn
			{
				get
				{
					if ( m_ShipCountryColumn == null )
					{
						// Last of the fourteen order column accessors.
						m_ShipCountryColumn = this.Columns["ShipCountry"];
					}
					return m_ShipCountryColumn;
				}
			}
			
			#endregion //Column Accessors


			#region Row Accessors

			
			/// <summary>
			/// Typed indexer. The cast requires the stored row to be an OrdersRow, the type
			/// CreateCrudeRow below returns.
			/// </summary>
			[Browsable(false)]
			public OrdersRow this[int index]
			{
				get
				{
					return (OrdersRow)base[index];
				}
			}


			/// <summary>
			/// Yields null when there is no current row, and throws InvalidCastException for any
			/// other row type.
			/// </summary>
			[Browsable(false)]
			public OrdersRow Current
			{
				get
				{
					return ((OrdersRow)(base.Current));
				}
			}
			
			#endregion // Row Accessors


			#region ViewSet Member Accessor

			/// <summary>
			/// Hides the base ViewSet so callers reach CustomersView and other views without
			/// casting.
			/// </summary>
			[Browsable(false)]
			public new C1DemoDataViewSet ViewSet
			{
				get
				{
					return ((C1DemoDataViewSet)(base.ViewSet));
				}
			}
			
			#endregion // ViewSet Member Accessor


			#region Crude Row/EventArgs Creator Methods

			/// <summary>
			/// Factory override returning the typed row; the indexer, Current and AddNew casts all
			/// expect this type.
			/// </summary>
			protected override C1.C1DataExtender.C1ViewRow CreateCrudeRow()
			{
				return new OrdersRow();
			}
			

			/// <summary>
			/// Hides base.AddNew only to type the result as OrdersRow.
			/// </summary>
			public new OrdersRow AddNew()
			{
				return ((OrdersRow)(base.AddNew()));
			}
			
			#endregion // Crude Row/EventArgs Creator Methods
		}
		#endregion //Class: OrdersView 

		#endregion
	}
}
