/*
 * Gives the generic C1DataExtender views and rows strongly typed wrappers for Employee_Orders,
 * International_Suppliers and Employees data. Each typed row reads and writes column values
 * through its owning view's column accessors. Those accessors look a column up by name on first
 * use and cache it in a private field. Each view keeps one private delegate field per event, adds
 * and removes handlers under a lock on the view instance, and overrides the base On methods so
 * that typed subscribers run before the same arguments go on to the base. The CreateCrude factory
 * overrides return the typed row and argument classes that the casts in the indexer, Current,
 * AddNew and the On methods expect.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using C1.C1DataExtender.Design;
using C1.C1DataExtender;

namespace C1.Demo
{
	/// <summary>
	/// Represents a strongly typed in-memory cache of data relations of data with DataViews.
	/// </summary>
	public partial class C1DemoDataViewSet : C1.C1DataExtender.C1TypedDataViewSet
	{
		//------------------------------------------------------------
		#region Employee_OrdersRow
		public partial class Employee_OrdersRow : C1.C1DataExtender.C1TypedViewRow
		{
			#region User-Defined Row Members

			#region Product Property
			/// <summary>
			/// Reports whether the Product column has no value in this row by passing the column
			/// from View.ProductColumn to the base IsNull. Read it before any typed getter when the
			/// column can be empty.
			/// </summary>
			public bool IsProductNull
			{
				get
				{
					return this.IsNull(View.ProductColumn);
				}
			}
			#endregion

			#region OrderDate Property
			/// <summary>
			/// Gets or sets the value of the 'OrderDate' column in the current row.
			/// </summary>
			public System.DateTime OrderDate
			{
				// Unboxes the stored object to DateTime. The cast throws InvalidCastException
				// unless the object is a boxed DateTime, and NullReferenceException if it is null,
				// so check IsOrderDateNull first when the column may be empty.
				get
				{
					return (System.DateTime)this[View.OrderDateColumn];
				}
				// Boxes the DateTime and stores it through the row indexer. This setter adds no
				// checks of its own; whatever happens on assignment is decided by the base row
				// indexer.
				set
				{
					this[View.OrderDateColumn] = value;
				}
			}
			/// <summary>
			/// Uses the same OrderDateColumn lookup as the getter, so both always address the same
			/// column object.
			/// </summary>
			public bool IsOrderDateNull
			{
				get
				{
					return this.IsNull(View.OrderDateColumn);
				}
			}
			#endregion

			#region Quantity Property
			/// <summary>
			/// Gets or sets the value of the 'Quantity' column in the current row.
			/// </summary>
			public short Quantity
			{
				get
				{
					// The unboxing cast needs a boxed Int16 exactly. If the column holds a boxed
					// int such as 5, (short) throws InvalidCastException instead of converting,
					// even though 5 fits in a short.
					return (short)this[View.QuantityColumn];
				}
				set
				{
					// The value is boxed as Int16, so a value written here reads back through the
					// getter with the matching type.
					this[View.QuantityColumn] = value;
				}
			}
			public bool IsQuantityNull
			{
				get
				{
					return this.IsNull(View.QuantityColumn);
				}
			}
			#endregion

			#region UnitPrice Property
			/// <summary>
			/// Gets or sets the value of the 'UnitPrice' column in the current row.
			/// </summary>
			public decimal UnitPrice
			{
				get
				{
					// Unboxing needs a boxed decimal. A boxed double such as 9.5 throws
					// InvalidCastException here rather than being converted.
					return (decimal)this[View.UnitPriceColumn];
				}
				set
				{
					this[View.UnitPriceColumn] = value;
				}
			}
			public bool IsUnitPriceNull
			{
				get
				{
					return this.IsNull(View.UnitPriceColumn);
				}
			}
			#endregion

			#region EmployeeID Property
			/// <summary>
			/// Gets or sets the value of the 'EmployeeID' column in the current row.
			/// </summary>
			public int EmployeeID
			{
				get
				{
					// Needs a boxed Int32. A boxed long or short in this column throws
					// InvalidCastException, and an empty column must be tested with
					// IsEmployeeIDNull first.
					return (int)this[View.EmployeeIDColumn];
				}
				set
				{
					this[View.EmployeeIDColumn] = value;
				}
			}
			public bool IsEmployeeIDNull
			{
				get
				{
					return this.IsNull(View.EmployeeIDColumn);
				}
			}
			#endregion

			#region OrderID Property
			/// <summary>
			/// Gets or sets the value of the 'OrderID' column in the current row.
			/// </summary>
			public int OrderID
			{
				get
				{
					// Reads the OrderID column with the same exact-type int unboxing as
					// EmployeeID.
					return (int)this[View.OrderIDColumn];
				}
				set
				{
					this[View.OrderIDColumn] = value;
				}
			}
			public bool IsOrderIDNull
			{
				get
				{
					return this.IsNull(View.OrderIDColumn);
				}
			}
			#endregion

			#region Order_Details_OrderID Property
			/// <summary>
			/// Gets or sets the value of the 'Order_Details_OrderID' column in the current row.
			/// </summary>
			public int Order_Details_OrderID
			{
				get
				{
					// Reads its own column, separate from OrderID, so the two values are stored
					// and null-checked independently per row even though both are int.
					return (int)this[View.Order_Details_OrderIDColumn];
				}
				set
				{
					this[View.Order_Details_OrderIDColumn] = value;
				}
			}
			public bool IsOrder_Details_OrderIDNull
			{
				get
				{
					return this.IsNull(View.Order_Details_OrderIDColumn);
				}
			}
			#endregion

			#region ProductID Property
			/// <summary>
			/// Gets or sets the value of the 'ProductID' column in the current row.
			/// </summary>
			public int ProductID
			{
				get
				{
					// Exact Int32 unboxing as with the other id columns; check IsProductIDNull
					// first when the value may be absent.
					return (int)this[View.ProductIDColumn];
				}
				set
				{
					this[View.ProductIDColumn] = value;
				}
			}
			public bool IsProductIDNull
			{
				get
				{
					return this.IsNull(View.ProductIDColumn);
				}
			}
			#endregion

			#endregion User-Defined Row Members
		}
		#endregion // Employee_OrdersRow

		//------------------------------------------------------------
		#region Employee_OrdersCalculateColumnEventArgs
		[C1GeneratedMember]
		public class Employee_OrdersCalculateColumnEventArgs : C1.C1DataExtender.C1ViewColumnCalculateEventArgs
		{
			/// <summary>
			/// Returns base.Row cast to Employee_OrdersRow. A null base row yields null, and a row
			/// of any other class throws InvalidCastException.
			/// </summary>
			public Employee_OrdersRow Row
			{
				get
				{
					return (Employee_OrdersRow)base.Row;
				}
			}
		}
		#endregion // Employee_OrdersCalculateColumnEventArgs

		//------------------------------------------------------------
		#region Employee_OrdersRowChangeEventArgs
		[C1GeneratedMember]
		public class Employee_OrdersRowChangeEventArgs : C1.C1DataExtender.C1ViewRowChangeEventArgs
		{
			/// <summary>
			/// Same typed cast of base.Row as the other argument classes; handlers of row change
			/// events read the row through this.
			/// </summary>
			public Employee_OrdersRow Row
			{
				get
				{
					return (Employee_OrdersRow)base.Row;
				}
			}
		}
		#endregion // Employee_OrdersRowChangeEventArgs

		//------------------------------------------------------------
		#region Employee_OrdersColumnChangeEventArgs
		[C1GeneratedMember]
		public class Employee_OrdersColumnChangeEventArgs : C1.C1DataExtender.C1ViewColumnChangeEventArgs
		{
			/// <summary>
			/// Typed view of base.Row for column change handlers; null passes through and other row
			/// classes throw.
			/// </summary>
			public Employee_OrdersRow Row
			{
				get
				{
					return (Employee_OrdersRow)base.Row;
				}
			}
		}
		#endregion // Employee_OrdersColumnChangeEventArgs

		//------------------------------------------------------------
		#region Employee_OrdersRowAddNewEventArgs
		[C1GeneratedMember]
		public class Employee_OrdersRowAddNewEventArgs : C1.C1DataExtender.C1ViewRowAddNewEventArgs
		{
			/// <summary>
			/// Gives handlers of the add-new event the new row as Employee_OrdersRow through a
			/// reference cast of base.Row.
			/// </summary>
			public Employee_OrdersRow Row
			{
				get
				{
					return (Employee_OrdersRow)base.Row;
				}
			}
		}
		#endregion // Employee_OrdersRowAddNewEventArgs

		//------------------------------------------------------------
		#region Employee_OrdersCurrentChangedEventArgs
		[C1GeneratedMember]
		public class Employee_OrdersCurrentChangedEventArgs : C1.C1DataExtender.C1ViewCurrentChangedEventArgs
		{
			/// <summary>
			/// Exposes the view rather than a row, because a change of current position concerns
			/// the view. A null base view yields null.
			/// </summary>
			public Employee_OrdersView View
			{
				get
				{
					return (Employee_OrdersView)base.View;
				}
			}
		}
		#endregion // Employee_OrdersCurrentChangedEventArgs

		//------------------------------------------------------------
		#region Employee_OrdersFilterRowEventArgs
		[C1GeneratedMember]
		public class Employee_OrdersFilterRowEventArgs : C1.C1DataExtender.C1ViewFilterRowEventArgs
		{
			/// <summary>
			/// Filter handlers decide about this row; the cast fails with InvalidCastException if
			/// the base supplies another row class.
			/// </summary>
			public Employee_OrdersRow Row
			{
				get
				{
					return (Employee_OrdersRow)base.Row;
				}
			}

		}
		#endregion // Employee_OrdersFilterRowEventArgs

		//------------------------------------------------------------
		#region International_SuppliersView
		[C1GeneratedMember]
		public class International_SuppliersView : C1.C1DataExtender.C1TypedDataView
		{
			#region Column Member Fields

			/// <summary>
			/// These eight fields cache the view's columns after the first lookup by name. Each
			/// stays null until its accessor runs, and a lookup that yields null leaves it null, so
			/// the next access looks again.
			/// </summary>
			private C1.C1DataExtender.C1ViewColumn m_CategoryColumn;
			private C1.C1DataExtender.C1ViewColumn m_CountryColumn;
			private C1.C1DataExtender.C1ViewColumn m_CompanyColumn;
			private C1.C1DataExtender.C1ViewColumn m_CityColumn;
			private C1.C1DataExtender.C1ViewColumn m_RegionColumn;
			private C1.C1DataExtender.C1ViewColumn m_PhoneColumn;
			private C1.C1DataExtender.C1ViewColumn m_SupplierIDColumn;
			private C1.C1DataExtender.C1ViewColumn m_ProductIDColumn;

			#endregion Column Member Fields

			/// <summary>
			/// One delegate field per event, holding the invocation list built by the matching
			/// event accessors. A field is null while no handler is attached, which is why every On
			/// method tests it before invoking.
			/// </summary>
			private C1DemoDataViewSet.International_SuppliersCalculateColumnEventHandler CalculateColumnEvent;
			private C1DemoDataViewSet.International_SuppliersRowChangeEventHandler RowChangingEvent;
			private C1DemoDataViewSet.International_SuppliersRowChangeEventHandler RowChangedEvent;
			private C1DemoDataViewSet.International_SuppliersColumnChangeEventHandler ColumnChangingEvent;
			private C1DemoDataViewSet.International_SuppliersColumnChangeEventHandler ColumnChangedEvent;
			private C1DemoDataViewSet.International_SuppliersRowAddNewEventHandler RowAddNewEvent;
			private C1DemoDataViewSet.International_SuppliersCurrentChangedEventHandler CurrentChangedEvent;
			private C1DemoDataViewSet.International_SuppliersFilterRowEventHandler FilterRowEvent;

			//------------------------------------------------------------
			#region Column public accessors
			#region CategoryColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn CategoryColumn
			{
				get
				{
					// The first access looks "Category" up in Columns and keeps the result. Later
					// calls return the cached object without a lookup, so a column that replaces
					// it in Columns afterwards is not seen through this accessor.
					if ((m_CategoryColumn == null))
					{
						m_CategoryColumn = this.Columns["Category"];
					}
					return m_CategoryColumn;
				}
			}
			#endregion

			#region CountryColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn CountryColumn
			{
				get
				{
					// Same lazy lookup and caching as CategoryColumn, keyed by "Country".
					if ((m_CountryColumn == null))
					{
						m_CountryColumn = this.Columns["Country"];
					}
					return m_CountryColumn;
				}
			}
			#endregion

			#region CompanyColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn CompanyColumn
			{
				get
				{
					// Lazy lookup keyed by "Company"; the row's Company property depends on this
					// returning the right column.
					if ((m_CompanyColumn == null))
					{
						m_CompanyColumn = this.Columns["Company"];
					}
					return m_CompanyColumn;
				}
			}
			#endregion

			#region CityColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn CityColumn
			{
				get
				{
					if ((m_CityColumn == null))
					{
						m_CityColumn = this.Columns["City"];
					}
					return m_CityColumn;
				}
			}
			#endregion

			#region RegionColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn RegionColumn
			{
				get
				{
					if ((m_RegionColumn == null))
					{
						m_RegionColumn = this.Columns["Region"];
					}
					return m_RegionColumn;
				}
			}
			#endregion

			#region PhoneColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn PhoneColumn
			{
				get
				{
					if ((m_PhoneColumn == null))
					{
						m_PhoneColumn = this.Columns["Phone"];
					}
					return m_PhoneColumn;
				}
			}
			#endregion

			#region SupplierIDColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn SupplierIDColumn
			{
				get
				{
					if ((m_SupplierIDColumn == null))
					{
						// Lazy lookup keyed by "SupplierID". The row's int getter unboxes whatever
						// this column holds, so the column's stored type must be Int32.
						m_SupplierIDColumn = this.Columns["SupplierID"];
					}
					return m_SupplierIDColumn;
				}
			}
			#endregion

			#region ProductIDColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn ProductIDColumn
			{
				get
				{
					if ((m_ProductIDColumn == null))
					{
						// Lazy lookup keyed by "ProductID", cached in m_ProductIDColumn like the
						// others.
						m_ProductIDColumn = this.Columns["ProductID"];
					}
					return m_ProductIDColumn;
				}
			}
			#endregion

			#endregion // Column public accessors

			//------------------------------------------------------------

			public event C1DemoDataViewSet.International_SuppliersCalculateColumnEventHandler CalculateColumn
			{
				// Synchronized makes the accessor lock the view instance, so concurrent adds and
				// removes on one view cannot lose handlers while the delegate is rebuilt. Combine
				// with a null field returns value itself, and adding the same handler twice makes
				// it run twice.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					CalculateColumnEvent = (C1DemoDataViewSet.International_SuppliersCalculateColumnEventHandler)System.Delegate.Combine(CalculateColumnEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					// Remove drops the last occurrence of value from the list. Removing a handler
					// never added leaves the list unchanged, and removing the only handler sets
					// the field back to null.
					CalculateColumnEvent = (C1DemoDataViewSet.International_SuppliersCalculateColumnEventHandler)System.Delegate.Remove(CalculateColumnEvent, value);
				}
			}

			/// <summary>
			/// Same locked Combine and Remove pattern as CalculateColumn, here over
			/// RowChangingEvent.
			/// </summary>
			public event C1DemoDataViewSet.International_SuppliersRowChangeEventHandler RowChanging
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					RowChangingEvent = (C1DemoDataViewSet.International_SuppliersRowChangeEventHandler)System.Delegate.Combine(RowChangingEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					RowChangingEvent = (C1DemoDataViewSet.International_SuppliersRowChangeEventHandler)System.Delegate.Remove(RowChangingEvent, value);
				}
			}

			/// <summary>
			/// Kept in a field separate from RowChanging, although both share one handler type, so
			/// subscribers pick the before or after notification.
			/// </summary>
			public event C1DemoDataViewSet.International_SuppliersRowChangeEventHandler RowChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					RowChangedEvent = (C1DemoDataViewSet.International_SuppliersRowChangeEventHandler)System.Delegate.Combine(RowChangedEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					RowChangedEvent = (C1DemoDataViewSet.International_SuppliersRowChangeEventHandler)System.Delegate.Remove(RowChangedEvent, value);
				}
			}

			/// <summary>
			/// Locked accessor pair for the before-change column notification.
			/// </summary>
			public event C1DemoDataViewSet.International_SuppliersColumnChangeEventHandler ColumnChanging
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					ColumnChangingEvent = (C1DemoDataViewSet.International_SuppliersColumnChangeEventHandler)System.Delegate.Combine(ColumnChangingEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					ColumnChangingEvent = (C1DemoDataViewSet.International_SuppliersColumnChangeEventHandler)System.Delegate.Remove(ColumnChangingEvent, value);
				}
			}

			public event C1DemoDataViewSet.International_SuppliersColumnChangeEventHandler ColumnChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					ColumnChangedEvent = (C1DemoDataViewSet.International_SuppliersColumnChangeEventHandler)System.Delegate.Combine(ColumnChangedEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					ColumnChangedEvent = (C1DemoDataViewSet.International_SuppliersColumnChangeEventHandler)System.Delegate.Remove(ColumnChangedEvent, value);
				}
			}

			/// <summary>
			/// Handlers added here are called from OnRowAddNew with the typed add-new arguments.
			/// </summary>
			public event C1DemoDataViewSet.International_SuppliersRowAddNewEventHandler RowAddNew
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					RowAddNewEvent = (C1DemoDataViewSet.International_SuppliersRowAddNewEventHandler)System.Delegate.Combine(RowAddNewEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					RowAddNewEvent = (C1DemoDataViewSet.International_SuppliersRowAddNewEventHandler)System.Delegate.Remove(RowAddNewEvent, value);
				}
			}

			public event C1DemoDataViewSet.International_SuppliersCurrentChangedEventHandler CurrentChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					CurrentChangedEvent = (C1DemoDataViewSet.International_SuppliersCurrentChangedEventHandler)System.Delegate.Combine(CurrentChangedEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					CurrentChangedEvent = (C1DemoDataViewSet.International_SuppliersCurrentChangedEventHandler)System.Delegate.Remove(CurrentChangedEvent, value);
				}
			}

			/// <summary>
			/// Handlers added here are called from OnFilterRow for each row the base passes through
			/// that method.
			/// </summary>
			public event C1DemoDataViewSet.International_SuppliersFilterRowEventHandler FilterRow
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					FilterRowEvent = (C1DemoDataViewSet.International_SuppliersFilterRowEventHandler)System.Delegate.Combine(FilterRowEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					FilterRowEvent = (C1DemoDataViewSet.International_SuppliersFilterRowEventHandler)System.Delegate.Remove(FilterRowEvent, value);
				}
			}

			//------------------------------------------------------------


			//------------------------------------------------------------
			#region Strongly-Typed Row Access

			/// <summary>
			/// Gets the row at index specified by index.
			/// </summary>
			[
				Browsable(false),
			]
			public C1DemoDataViewSet.International_SuppliersRow this[int index]
			{
				get
				{
					// Casts the base row at index. The cast holds for rows built by
					// CreateCrudeRow; an index out of range is handled by the base indexer.
					return (C1DemoDataViewSet.International_SuppliersRow)base[index];
				}
			}

			/// <summary>
			/// Gets the current row.
			/// </summary>
			[
				Browsable(false)
			]
			public C1DemoDataViewSet.International_SuppliersRow Current
			{
				get
				{
					// A null base.Current passes through the reference cast as null, so callers
					// must check it before reading columns.
					return (C1DemoDataViewSet.International_SuppliersRow)base.Current;
				}
			}

			[
				Browsable(false)
			]
			public C1DemoDataViewSet ViewSet
			{
				get
				{
					// Narrows the owning set to C1DemoDataViewSet; a null owner yields null.
					return (C1DemoDataViewSet)base.ViewSet;
				}
			}

			protected override C1.C1DataExtender.C1ViewRow CreateCrudeRow()
			{
				// Factory override returning the typed row class, so that rows cast by the
				// indexer, Current and AddNew are International_SuppliersRow.
				return new C1DemoDataViewSet.International_SuppliersRow();
			}
			
			/// <summary>
			/// Adds the row created by user to this data view.
			/// </summary>
			public C1DemoDataViewSet.International_SuppliersRow AddNew()
			{
				// Casts the row created by base.AddNew; its columns are reached through the typed
				// row properties.
				return (C1DemoDataViewSet.International_SuppliersRow)base.AddNew();
			}

			#region Raising Events

			protected override void OnCalculateColumn(C1.C1DataExtender.C1ViewColumnCalculateEventArgs e)
			{
				// Typed subscribers run first, then base.OnCalculateColumn gets the same e, so
				// anything they set on e is visible to the base. The cast assumes e is
				// International_SuppliersCalculateColumnEventArgs; any other type throws
				// InvalidCastException before a handler runs.
				if ((this.CalculateColumnEvent != null))
				{
					this.CalculateColumnEvent(this, ((C1DemoDataViewSet.International_SuppliersCalculateColumnEventArgs)(e)));
				}
				base.OnCalculateColumn(e);
			}
			#region New methods
			protected override C1.C1DataExtender.C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs()
			{
				// Returns the typed argument class that the cast in OnCalculateColumn expects.
				return new C1DemoDataViewSet.International_SuppliersCalculateColumnEventArgs();
			}
			#endregion New methods

			protected override void OnRowChanging(C1.C1DataExtender.C1ViewRowChangeEventArgs e)
			{
				if ((this.RowChangingEvent != null))
				{
					// Subscribers see e before base.OnRowChanging runs; the cast needs the type
					// made by CreateCrudeRowChangeEventArgs.
					this.RowChangingEvent(this, ((C1DemoDataViewSet.International_SuppliersRowChangeEventArgs)(e)));
				}
				base.OnRowChanging(e);
			}
			protected override void OnRowChanged(C1.C1DataExtender.C1ViewRowChangeEventArgs e)
			{
				if ((this.RowChangedEvent != null))
				{
					// Same order as OnRowChanging: typed handlers first, then the base with the
					// same e.
					this.RowChangedEvent(this, ((C1DemoDataViewSet.International_SuppliersRowChangeEventArgs)(e)));
				}
				base.OnRowChanged(e);
			}
			#region New methods
			protected override C1.C1DataExtender.C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs()
			{
				// A single typed argument class serves both RowChanging and RowChanged, matching
				// the one cast used by both On methods.
				return new C1DemoDataViewSet.International_SuppliersRowChangeEventArgs();
			}
			#endregion New methods

			protected override void OnColumnChanging(C1.C1DataExtender.C1ViewColumnChangeEventArgs e)
			{
				if ((this.ColumnChangingEvent != null))
				{
					// Typed handlers run before base.OnColumnChanging, all on the same argument
					// object.
					this.ColumnChangingEvent(this, ((C1DemoDataViewSet.International_SuppliersColumnChangeEventArgs)(e)));
				}
				base.OnColumnChanging(e);
			}
			protected override void OnColumnChanged(C1.C1DataExtender.C1ViewColumnChangeEventArgs e)
			{
				if ((this.ColumnChangedEvent != null))
				{
					// Same handler-then-base order as OnColumnChanging.
					this.ColumnChangedEvent(this, ((C1DemoDataViewSet.International_SuppliersColumnChangeEventArgs)(e)));
				}
				base.OnColumnChanged(e);
			}
			#region New methods
			protected override C1.C1DataExtender.C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs()
			{
				// Shared by both column change events, as with the row change factory.
				return new C1DemoDataViewSet.International_SuppliersColumnChangeEventArgs();
			}
			#endregion New methods

			protected override void OnRowAddNew(C1.C1DataExtender.C1ViewRowAddNewEventArgs e)
			{
				if ((this.RowAddNewEvent != null))
				{
					// Subscribers get the typed add-new arguments first, then the base handles the
					// same e.
					this.RowAddNewEvent(this, ((C1DemoDataViewSet.International_SuppliersRowAddNewEventArgs)(e)));
				}
				base.OnRowAddNew(e);
			}
			#region New methods
			protected override C1.C1DataExtender.C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs()
			{
				// Supplies the type that the OnRowAddNew cast needs.
				return new C1DemoDataViewSet.International_SuppliersRowAddNewEventArgs();
			}
			#endregion New methods

			protected override void OnCurrentChanged(C1.C1DataExtender.C1ViewCurrentChangedEventArgs e)
			{
				if ((this.CurrentChangedEvent != null))
				{
					// The typed arguments expose View rather than Row; handlers run before the
					// base.
					this.CurrentChangedEvent(this, ((C1DemoDataViewSet.International_SuppliersCurrentChangedEventArgs)(e)));
				}
				base.OnCurrentChanged(e);
			}
			#region New methods
			protected override C1.C1DataExtender.C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs()
			{
				// Produces the argument class whose View property casts to
				// International_SuppliersView.
				return new C1DemoDataViewSet.International_SuppliersCurrentChangedEventArgs();
			}
			#endregion New methods

			protected override void OnFilterRow(C1.C1DataExtender.C1ViewFilterRowEventArgs e)
			{
				if ((this.FilterRowEvent != null))
				{
					// Filter handlers run before base.OnFilterRow, so anything they set on e is
					// there when the base continues.
					this.FilterRowEvent(this, ((C1DemoDataViewSet.International_SuppliersFilterRowEventArgs)(e)));
				}
				base.OnFilterRow(e);
			}
			#region New methods
			protected override C1.C1DataExtender.C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs()
			{
				// Supplies the type that the OnFilterRow cast requires.
				return new C1DemoDataViewSet.International_SuppliersFilterRowEventArgs();
			}
			#endregion New methods

			#endregion // Raising Events
			#endregion Strongly-Typed Row Access
		}
		#endregion // International_SuppliersView

		//------------------------------------------------------------
		#region International_SuppliersRow
		[C1GeneratedMember]
		public class International_SuppliersRow : C1.C1DataExtender.C1TypedViewRow
		{
			#region Internal Type-Specific View and Row Members

			/// <summary>
			/// Hides the base View with a typed one, so every column property in this row reaches
			/// accessors such as CategoryColumn. A row whose view is of another class throws
			/// InvalidCastException on any column access.
			/// </summary>
			public new C1DemoDataViewSet.International_SuppliersView View
			{
				get
				{
					return (C1DemoDataViewSet.International_SuppliersView)(base.View);
				}
			}

			#endregion Internal Type-Specific View and Row Members

			#region User-Defined Row Members

			#region Category Property

			/// <summary>
			/// Gets or sets the value of the 'Category' column in the current row.
			/// </summary>
			public string Category
			{
				get
				{
					// A cast to string returns null for a null reference but throws
					// InvalidCastException for any non-string object, so use IsCategoryNull to
					// test for an empty column.
					return (string)this[View.CategoryColumn];
				}
				set
				{
					// Stores the value as given, including null; any conversion is left to the
					// base row indexer.
					this[View.CategoryColumn] = value;
				}
			}

			public bool IsCategoryNull
			{
				get
				{
					// Passes the cached CategoryColumn to the base IsNull, so a failed column
					// lookup reaches IsNull as null.
					return this.IsNull(View.CategoryColumn);
				}
			}

			#endregion
			#region Country Property

			/// <summary>
			/// Gets or sets the value of the 'Country' column in the current row.
			/// </summary>
			public string Country
			{
				get
				{
					// Reference cast to string, with the same null and non-string rules as
					// Category.
					return (string)this[View.CountryColumn];
				}
				set
				{
					this[View.CountryColumn] = value;
				}
			}

			public bool IsCountryNull
			{
				get
				{
					return this.IsNull(View.CountryColumn);
				}
			}

			#endregion
			#region Company Property

			/// <summary>
			/// Gets or sets the value of the 'Company' column in the current row.
			/// </summary>
			public string Company
			{
				get
				{
					return (string)this[View.CompanyColumn];
				}
				set
				{
					this[View.CompanyColumn] = value;
				}
			}

			public bool IsCompanyNull
			{
				get
				{
					return this.IsNull(View.CompanyColumn);
				}
			}

			#endregion
			#region City Property

			/// <summary>
			/// Gets or sets the value of the 'City' column in the current row.
			/// </summary>
			public string City
			{
				get
				{
					// Same string cast rules as Category; an empty city has to be detected with
					// IsCityNull.
					return (string)this[View.CityColumn];
				}
				set
				{
					this[View.CityColumn] = value;
				}
			}

			public bool IsCityNull
			{
				get
				{
					return this.IsNull(View.CityColumn);
				}
			}

			#endregion
			#region Region Property

			/// <summary>
			/// Gets or sets the value of the 'Region' column in the current row.
			/// </summary>
			public string Region
			{
				get
				{
					// Region values pass through the same string cast; a non-string stored object
					// throws InvalidCastException.
					return (string)this[View.RegionColumn];
				}
				set
				{
					this[View.RegionColumn] = value;
				}
			}

			public bool IsRegionNull
			{
				get
				{
					return this.IsNull(View.RegionColumn);
				}
			}

			#endregion
			#region Phone Property

			/// <summary>
			/// Gets or sets the value of the 'Phone' column in the current row.
			/// </summary>
			public string Phone
			{
				get
				{
					return (string)this[View.PhoneColumn];
				}
				set
				{
					this[View.PhoneColumn] = value;
				}
			}

			public bool IsPhoneNull
			{
				get
				{
					return this.IsNull(View.PhoneColumn);
				}
			}

			#endregion
			#region SupplierID Property

			/// <summary>
			/// Gets or sets the value of the 'SupplierID' column in the current row.
			/// </summary>
			public int SupplierID
			{
				get
				{
					// Exact Int32 unboxing. A null stored object throws NullReferenceException, so
					// test IsSupplierIDNull first.
					return (int)this[View.SupplierIDColumn];
				}
				set
				{
					this[View.SupplierIDColumn] = value;
				}
			}

			public bool IsSupplierIDNull
			{
				get
				{
					return this.IsNull(View.SupplierIDColumn);
				}
			}

			#endregion
			#region ProductID Property

			/// <summary>
			/// Gets or sets the value of the 'ProductID' column in the current row.
			/// </summary>
			public int ProductID
			{
				get
				{
					// Same exact-type int unboxing as SupplierID, through the ProductIDColumn
					// cache.
					return (int)this[View.ProductIDColumn];
				}
				set
				{
					this[View.ProductIDColumn] = value;
				}
			}

			public bool IsProductIDNull
			{
				get
				{
					return this.IsNull(View.ProductIDColumn);
				}
			}

			#endregion
			#endregion //User-Defined Row Members
		}
		#endregion //International_SuppliersRow

		//------------------------------------------------------------
		#region International_SuppliersCalculateColumnEventArgs

		[C1GeneratedMember]
		public class International_SuppliersCalculateColumnEventArgs : C1.C1DataExtender.C1ViewColumnCalculateEventArgs
		{
			/// <summary>
			/// Returns base.Row as International_SuppliersRow. A null row stays null; another row
			/// class throws InvalidCastException.
			/// </summary>
			public C1DemoDataViewSet.International_SuppliersRow Row
			{
				get
				{
					return (C1DemoDataViewSet.International_SuppliersRow)(base.Row);
				}
			}
		}
		#endregion //International_SuppliersCalculateColumnEventArgs

		//------------------------------------------------------------
		#region International_SuppliersRowChangeEventArgs

		[C1GeneratedMember]
		public class International_SuppliersRowChangeEventArgs : C1.C1DataExtender.C1ViewRowChangeEventArgs
		{
			/// <summary>
			/// Typed row for both row change events, read from base.Row.
			/// </summary>
			public C1DemoDataViewSet.International_SuppliersRow Row
			{
				get
				{
					return (C1DemoDataViewSet.International_SuppliersRow)(base.Row);
				}
			}
		}
		#endregion //International_SuppliersRowChangeEventArgs

		//------------------------------------------------------------
		#region International_SuppliersColumnChangeEventArgs

		[C1GeneratedMember]
		public class International_SuppliersColumnChangeEventArgs : C1.C1DataExtender.C1ViewColumnChangeEventArgs
		{
			/// <summary>
			/// Typed row for both column change events; the cast rules match the other argument
			/// classes.
			/// </summary>
			public C1DemoDataViewSet.International_SuppliersRow Row
			{
				get
				{
					return (C1DemoDataViewSet.International_SuppliersRow)(base.Row);
				}
			}
		}
		#endregion //International_SuppliersColumnChangeEventArgs

		//------------------------------------------------------------
		#region International_SuppliersRowAddNewEventArgs

		[C1GeneratedMember]
		public class International_SuppliersRowAddNewEventArgs : C1.C1DataExtender.C1ViewRowAddNewEventArgs
		{
			/// <summary>
			/// Handlers of the add-new event reach the new row's typed columns through this cast.
			/// </summary>
			public C1DemoDataViewSet.International_SuppliersRow Row
			{
				get
				{
					return (C1DemoDataViewSet.International_SuppliersRow)(base.Row);
				}
			}
		}
		#endregion //International_SuppliersRowAddNewEventArgs

		//------------------------------------------------------------
		#region International_SuppliersCurrentChangedEventArgs

		[C1GeneratedMember]
		public class International_SuppliersCurrentChangedEventArgs : C1.C1DataExtender.C1ViewCurrentChangedEventArgs
		{
			/// <summary>
			/// Casts base.View; a null view stays null, which handlers should check when the
			/// current position is lost.
			/// </summary>
			public C1DemoDataViewSet.International_SuppliersView View
			{
				get
				{
					return (C1DemoDataViewSet.International_SuppliersView)(base.View);
				}
			}
		}
		#endregion //International_SuppliersCurrentChangedEventArgs

		//------------------------------------------------------------
		#region International_SuppliersFilterRowEventArgs

		[C1GeneratedMember]
		public class International_SuppliersFilterRowEventArgs : C1.C1DataExtender.C1ViewFilterRowEventArgs
		{
			/// <summary>
			/// Filter handlers read the candidate row's typed columns through this.
			/// </summary>
			public C1DemoDataViewSet.International_SuppliersRow Row
			{
				get
				{
					return (C1DemoDataViewSet.International_SuppliersRow)(base.Row);
				}
			}

		}
		#endregion //International_SuppliersFilterRowEventArgs

		//------------------------------------------------------------
		#region EmployeesView
		[C1GeneratedMember]
		public partial class EmployeesView : C1.C1DataExtender.C1TypedDataView
		{
			#region Column Member Fields

			/// <summary>
			/// Cache fields for the Employees columns, each filled on first use by its accessor and
			/// null until then.
			/// </summary>
			private C1.C1DataExtender.C1ViewColumn m_EmployeeIDColumn;
			private C1.C1DataExtender.C1ViewColumn m_LastNameColumn;
			private C1.C1DataExtender.C1ViewColumn m_FirstNameColumn;
			private C1.C1DataExtender.C1ViewColumn m_TitleColumn;
			private C1.C1DataExtender.C1ViewColumn m_TitleOfCourtesyColumn;
			private C1.C1DataExtender.C1ViewColumn m_BirthDateColumn;
			private C1.C1DataExtender.C1ViewColumn m_HireDateColumn;
			private C1.C1DataExtender.C1ViewColumn m_AddressColumn;
			private C1.C1DataExtender.C1ViewColumn m_CityColumn;
			private C1.C1DataExtender.C1ViewColumn m_RegionColumn;
			private C1.C1DataExtender.C1ViewColumn m_PostalCodeColumn;
			private C1.C1DataExtender.C1ViewColumn m_CountryColumn;
			private C1.C1DataExtender.C1ViewColumn m_HomePhoneColumn;
			private C1.C1DataExtender.C1ViewColumn m_ExtensionColumn;
			private C1.C1DataExtender.C1ViewColumn m_PhotoColumn;
			private C1.C1DataExtender.C1ViewColumn m_NotesColumn;
			private C1.C1DataExtender.C1ViewColumn m_ReportsToColumn;

			#endregion Column Member Fields

			/// <summary>
			/// One delegate field per Employees event. A field stays null until a handler is added
			/// through its event accessor.
			/// </summary>
			private C1DemoDataViewSet.EmployeesCalculateColumnEventHandler CalculateColumnEvent;
			private C1DemoDataViewSet.EmployeesRowChangeEventHandler RowChangingEvent;
			private C1DemoDataViewSet.EmployeesRowChangeEventHandler RowChangedEvent;
			private C1DemoDataViewSet.EmployeesColumnChangeEventHandler ColumnChangingEvent;
			private C1DemoDataViewSet.EmployeesColumnChangeEventHandler ColumnChangedEvent;
			private C1DemoDataViewSet.EmployeesRowAddNewEventHandler RowAddNewEvent;
			private C1DemoDataViewSet.EmployeesCurrentChangedEventHandler CurrentChangedEvent;
			private C1DemoDataViewSet.EmployeesFilterRowEventHandler FilterRowEvent;

			//------------------------------------------------------------
			#region Column public accessors
			#region EmployeeIDColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn EmployeeIDColumn
			{
				get
				{
					// First access looks up "EmployeeID" by name and caches it; a null result is
					// looked up again on the next call.
					if ((m_EmployeeIDColumn == null))
					{
						m_EmployeeIDColumn = this.Columns["EmployeeID"];
					}
					return m_EmployeeIDColumn;
				}
			}
			#endregion

			#region LastNameColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn LastNameColumn
			{
				get
				{
					if ((m_LastNameColumn == null))
					{
						// Same lazy lookup as EmployeeIDColumn, keyed by "LastName".
						m_LastNameColumn = this.Columns["LastName"];
					}
					return m_LastNameColumn;
				}
			}
			#endregion

			#region FirstNameColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn FirstNameColumn
			{
				get
				{
					if ((m_FirstNameColumn == null))
					{
						m_FirstNameColumn = this.Columns["FirstName"];
					}
					return m_FirstNameColumn;
				}
			}
			#endregion

			#region TitleColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn TitleColumn
			{
				get
				{
					if ((m_TitleColumn == null))
					{
						m_TitleColumn = this.Columns["Title"];
					}
					return m_TitleColumn;
				}
			}
			#endregion

			#region TitleOfCourtesyColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn TitleOfCourtesyColumn
			{
				get
				{
					if ((m_TitleOfCourtesyColumn == null))
					{
						m_TitleOfCourtesyColumn = this.Columns["TitleOfCourtesy"];
					}
					return m_TitleOfCourtesyColumn;
				}
			}
			#endregion

			#region BirthDateColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn BirthDateColumn
			{
				get
				{
					if ((m_BirthDateColumn == null))
					{
						// Lazy lookup keyed by "BirthDate"; the cached column object is reused on
						// every later call.
						m_BirthDateColumn = this.Columns["BirthDate"];
					}
					return m_BirthDateColumn;
				}
			}
			#endregion

			#region HireDateColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn HireDateColumn
			{
				get
				{
					if ((m_HireDateColumn == null))
					{
						m_HireDateColumn = this.Columns["HireDate"];
					}
					return m_HireDateColumn;
				}
			}
			#endregion

			#region AddressColumn public accessor
			[
			System.ComponentModel.Browsable(false)
			]
			public C1.C1DataExtender.C1ViewColumn AddressColumn
			{
				get
				{
					if ((m_AddressColumn == null))
					{
						// Lazy lookup keyed by "Address", cached in m_AddressColumn.
						m_AddressColumn = this.Columns["Address"];
					}
					return m_AddressColumn;
				}
			}
			#endregion

			#endregion // Column public accessors

			//------------------------------------------------------------

			public event C1DemoDataViewSet.EmployeesCalculateColumnEventHandler CalculateColumn
			{
				// Locks the view instance while combining, as in International_SuppliersView; a
				// null field plus value gives value alone.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					CalculateColumnEvent = (C1DemoDataViewSet.EmployeesCalculateColumnEventHandler)System.Delegate.Combine(CalculateColumnEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					// Removing an absent handler changes nothing; removing the last one leaves the
					// field null.
					CalculateColumnEvent = (C1DemoDataViewSet.EmployeesCalculateColumnEventHandler)System.Delegate.Remove(CalculateColumnEvent, value);
				}
			}

			public event C1DemoDataViewSet.EmployeesRowChangeEventHandler RowChanging
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					// Same locked Combine as the other events, over RowChangingEvent.
					RowChangingEvent = (C1DemoDataViewSet.EmployeesRowChangeEventHandler)System.Delegate.Combine(RowChangingEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					RowChangingEvent = (C1DemoDataViewSet.EmployeesRowChangeEventHandler)System.Delegate.Remove(RowChangingEvent, value);
				}
			}

			public event C1DemoDataViewSet.EmployeesRowChangeEventHandler RowChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					RowChangedEvent = (C1DemoDataViewSet.EmployeesRowChangeEventHandler)System.Delegate.Combine(RowChangedEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					RowChangedEvent = (C1DemoDataViewSet.EmployeesRowChangeEventHandler)System.Delegate.Remove(RowChangedEvent, value);
				}
			}

			public event C1DemoDataViewSet.EmployeesColumnChangeEventHandler ColumnChanging
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					// Locked Combine for the before-change column notification of Employees.
					ColumnChangingEvent = (C1DemoDataViewSet.EmployeesColumnChangeEventHandler)System.Delegate.Combine(ColumnChangingEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					ColumnChangingEvent = (C1DemoDataViewSet.EmployeesColumnChangeEventHandler)System.Delegate.Remove(ColumnChangingEvent, value);
				}
			}

			public event C1DemoDataViewSet.EmployeesColumnChangeEventHandler ColumnChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					ColumnChangedEvent = (C1DemoDataViewSet.EmployeesColumnChangeEventHandler)System.Delegate.Combine(ColumnChangedEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					ColumnChangedEvent = (C1DemoDataViewSet.EmployeesColumnChangeEventHandler)System.Delegate.Remove(ColumnChangedEvent, value);
				}
			}

			public event C1DemoDataViewSet.EmployeesRowAddNewEventHandler RowAddNew
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					RowAddNewEvent = (C1DemoDataViewSet.EmployeesRowAddNewEventHandler)System.Delegate.Combine(RowAddNewEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					RowAddNewEvent = (C1DemoDataViewSet.EmployeesRowAddNewEventHandler)System.Delegate.Remove(RowAddNewEvent, value);
				}
			}

			public event C1DemoDataViewSet.EmployeesCurrentChangedEventHandler CurrentChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					// The current-changed list is stored separately from the row and column
					// events.
					CurrentChangedEvent = (C1DemoDataViewSet.EmployeesCurrentChangedEventHandler)System.Delegate.Combine(CurrentChangedEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					CurrentChangedEvent = (C1DemoDataViewSet.EmployeesCurrentChangedEventHandler)System.Delegate.Remove(CurrentChangedEvent, value);
				}
			}

			public event C1DemoDataViewSet.EmployeesFilterRowEventHandler FilterRow
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					// Adds a filter handler under the instance lock; a handler added twice runs
					// twice.
					FilterRowEvent = (C1DemoDataViewSet.EmployeesFilterRowEventHandler)System.Delegate.Combine(FilterRowEvent, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					// Locked Remove for the filter list; this is the last of the eight accessor
					// pairs, matching the eight delegate fields.
					FilterRowEvent = (C1DemoDataViewSet.EmployeesFilterRowEventHandler)System.Delegate.Remove(FilterRowEvent, value);
				}
			}

			//------------------------------------------------------------
		}
		#endregion // EmployeesView
	}
}
