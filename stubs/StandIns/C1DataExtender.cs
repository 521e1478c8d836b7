// Stand-in for C1.C1DataExtender (and the parts of .Design and .SchemaExtender that the typed view
// set uses): a view set component whose views are tables of one DataSet, with the columns their
// ColumnDefs name, typed rows over those tables, and relations on the columns two views share.
// There is no database here: nothing is fetched, and the views start empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;

namespace C1.C1DataExtender.Design
{
	[AttributeUsage(AttributeTargets.All)]
	public class C1GeneratedMemberAttribute : Attribute { }
}

namespace C1.C1DataExtender.SchemaExtender
{
	public class DataSetExtender { }
}

namespace C1.C1DataExtender
{
	public enum AutoFetchModeEnum { All, Related }

	public delegate void ConnectionOpeningEventHandler(object sender, ConnectionOpeningEventArgs e);

	public class ConnectionOpeningEventArgs : EventArgs
	{
		public ConnectionOpeningEventArgs(IDbConnection connection) { Connection = connection; }
		public IDbConnection Connection { get; private set; }
	}

	public class ColumnStyleRuleCollection : Collection<object> { }
	public class ViewSetColumnStyleCollection : Collection<object> { }

	/// <summary>A component holding views; bound with DataMember = a view name.</summary>
	public class C1DataViewSet : Component, ISupportInitialize, IListSource
	{
		DataSet dataSet = new DataSet();

		public C1DataViewSet()
		{
			Views = new C1DataViewCollection(this);
			Relations = new C1ViewRelationCollection();
			ColumnStyleRules = new ColumnStyleRuleCollection();
			ColumnStyles = new ViewSetColumnStyleCollection();
		}

		public event ConnectionOpeningEventHandler ConnectionOpening;

		public C1DataViewCollection Views { get; private set; }
		public C1ViewRelationCollection Relations { get; private set; }
		public ColumnStyleRuleCollection ColumnStyleRules { get; private set; }
		public ViewSetColumnStyleCollection ColumnStyles { get; private set; }
		public string ConnectionProvider { get; set; }
		public string ConnectionString { get; set; }
		public string DiagramXML { get; set; }
		public SchemaExtender.DataSetExtender SchemaExtender { get; set; }
		public string SchemaExtenderName { get; set; }
		public AutoFetchModeEnum AutoFetch { get; set; }

		/// <summary>One table a view, named after the view.</summary>
		public DataSet DataSet
		{
			get { return dataSet; }
			set { dataSet = value; foreach (C1DataView v in Views) v.Attach(dataSet); }
		}

		public void BeginInit() { }

		/// <summary>Opening the connection would fetch the views; without a database nothing is fetched.</summary>
		public void EndInit() { }

		/// <summary>Called at the end of the generated InitializeComponent.</summary>
		protected void InitializeComponentNotification() { }

		bool IListSource.ContainsListCollection { get { return true; } }
		IList IListSource.GetList() { return ((IListSource)dataSet).GetList(); }
	}

	public class C1TypedDataViewSet : C1DataViewSet { }

	public class C1DataViewCollection : Collection<C1DataView>
	{
		readonly C1DataViewSet owner;

		internal C1DataViewCollection(C1DataViewSet owner) { this.owner = owner; }

		/// <summary>The view of that name, or null.</summary>
		public C1DataView this[string viewName]
		{
			get
			{
				foreach (C1DataView v in this)
					if (v.ViewName == viewName) return v;
				return null;
			}
		}

		protected override void InsertItem(int index, C1DataView item)
		{
			base.InsertItem(index, item);
			item.ViewSet = owner;
			item.Attach(owner.DataSet);
		}
	}

	public class C1ViewColumn
	{
		/// <summary>The name of the view's column.</summary>
		public string ColumnNameSerialized { get; set; }
		public string ColumnName { get { return ColumnNameSerialized; } }
	}

	public class C1ViewColumnCollection : Collection<C1ViewColumn>
	{
		public C1ViewColumn this[string columnName]
		{
			get
			{
				foreach (C1ViewColumn c in this)
					if (c.ColumnName == columnName) return c;
				return null;
			}
		}
	}

	/// <summary>A view: a table with the columns its ColumnDefs name, whose rows are typed rows.</summary>
	public abstract class C1DataView : IListSource
	{
		DataTable table;
		readonly Dictionary<DataRow, C1ViewRow> rows = new Dictionary<DataRow, C1ViewRow>();

		protected C1DataView() { ColumnDefs = new C1ViewColumnCollection(); }

		public C1DataViewSet ViewSet { get; internal set; }
		public C1ViewColumnCollection ColumnDefs { get; private set; }
		public C1ViewColumnCollection Columns { get { return ColumnDefs; } }
		public string Definition { get; set; }
		public string DefinitionDiagramXML { get; set; }
		public string ViewName { get; set; }
		public C1ViewRow Current { get; private set; }

		/// <summary>The sort of the view's rows, as DataView.Sort takes it.</summary>
		public string Sort { get; set; }

		/// <summary>The row at that position of the view.</summary>
		public C1ViewRow this[int index] { get { return RowOf(table.DefaultView[index].Row); } }

		internal void Attach(DataSet dataSet)
		{
			if (table == null)
			{
				table = new DataTable(ViewName);
				foreach (C1ViewColumn c in ColumnDefs)
					if (!table.Columns.Contains(c.ColumnName)) table.Columns.Add(c.ColumnName, ColumnType(c.ColumnName));
			}
			if (table.DataSet != dataSet)
			{
				if (table.DataSet != null) table.DataSet.Tables.Remove(table);
				dataSet.Tables.Add(table);
			}
			if (!string.IsNullOrEmpty(Sort)) table.DefaultView.Sort = Sort;
		}

		/// <summary>The type of the typed row's property for that column (spaces become '_'), else object.</summary>
		Type ColumnType(string columnName)
		{
			var property = RowType.GetProperty(columnName.Replace(' ', '_'));
			if (property == null) return typeof(object);
			return Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
		}

		/// <summary>The typed rows of the view, in table order.</summary>
		public C1ViewRow[] Rows
		{
			get
			{
				var list = new List<C1ViewRow>();
				if (table != null)
					foreach (DataRow r in table.Rows) list.Add(RowOf(r));
				return list.ToArray();
			}
		}

		internal C1ViewRow RowOf(DataRow dataRow)
		{
			C1ViewRow row;
			if (!rows.TryGetValue(dataRow, out row))
			{
				row = CreateCrudeRow();
				row.Attach(this, dataRow);
				rows[dataRow] = row;
			}
			return row;
		}

		internal Type RowType { get { return CreateCrudeRow().GetType(); } }

		/// <summary>Adds a row, makes it current, and raises RowAddNew and CurrentChanged.</summary>
		public C1ViewRow AddNew()
		{
			DataRow dataRow = table.NewRow();
			table.Rows.Add(dataRow);
			C1ViewRow row = RowOf(dataRow);
			C1ViewRowAddNewEventArgs added = CreateCrudeRowAddNewEventArgs();
			added.Row = row;
			OnRowAddNew(added);
			Current = row;
			C1ViewCurrentChangedEventArgs current = CreateCrudeCurrentChangedEventArgs();
			current.View = this;
			OnCurrentChanged(current);
			return row;
		}

		internal void SetValue(C1ViewRow row, C1ViewColumn column, object value)
		{
			C1ViewColumnChangeEventArgs columnArgs = CreateCrudeColumnChangeEventArgs();
			columnArgs.Row = row;
			columnArgs.Column = column;
			columnArgs.ProposedValue = value;
			C1ViewRowChangeEventArgs rowArgs = CreateCrudeRowChangeEventArgs();
			rowArgs.Row = row;
			OnRowChanging(rowArgs);
			OnColumnChanging(columnArgs);
			row.DataRow[column.ColumnName] = columnArgs.ProposedValue ?? DBNull.Value;
			OnColumnChanged(columnArgs);
			OnRowChanged(rowArgs);
		}

		protected abstract C1ViewRow CreateCrudeRow();
		protected abstract C1ViewColumnCalculateEventArgs CreateCrudeCalculateColumnEventArgs();
		protected abstract C1ViewRowChangeEventArgs CreateCrudeRowChangeEventArgs();
		protected abstract C1ViewColumnChangeEventArgs CreateCrudeColumnChangeEventArgs();
		protected abstract C1ViewRowAddNewEventArgs CreateCrudeRowAddNewEventArgs();
		protected abstract C1ViewCurrentChangedEventArgs CreateCrudeCurrentChangedEventArgs();
		protected abstract C1ViewFilterRowEventArgs CreateCrudeFilterRowEventArgs();

		protected virtual void OnCalculateColumn(C1ViewColumnCalculateEventArgs e) { }
		protected virtual void OnRowChanging(C1ViewRowChangeEventArgs e) { }
		protected virtual void OnRowChanged(C1ViewRowChangeEventArgs e) { }
		protected virtual void OnColumnChanging(C1ViewColumnChangeEventArgs e) { }
		protected virtual void OnColumnChanged(C1ViewColumnChangeEventArgs e) { }
		protected virtual void OnRowAddNew(C1ViewRowAddNewEventArgs e) { }
		protected virtual void OnCurrentChanged(C1ViewCurrentChangedEventArgs e) { }
		protected virtual void OnFilterRow(C1ViewFilterRowEventArgs e) { }

		bool IListSource.ContainsListCollection { get { return false; } }
		IList IListSource.GetList() { return table.DefaultView; }
	}

	public abstract class C1TypedDataView : C1DataView { }

	/// <summary>A row of a view; values are read and written through the view's columns.</summary>
	public class C1ViewRow
	{
		public C1DataView View { get; private set; }
		internal DataRow DataRow { get; private set; }

		internal void Attach(C1DataView view, DataRow dataRow)
		{
			View = view;
			DataRow = dataRow;
		}

		/// <summary>A null value reads as null.</summary>
		public object this[C1ViewColumn column]
		{
			get { object v = DataRow[column.ColumnName]; return v == DBNull.Value ? null : v; }
			set { View.SetValue(this, column, value); }
		}

		public bool IsNull(C1ViewColumn column)
		{
			return DataRow.IsNull(column.ColumnName);
		}

		/// <summary>The rows of the relation's child view whose shared columns hold this row's values.</summary>
		public C1ViewRow[] GetChildRows(C1ViewRelation relation)
		{
			return Related(relation.ChildView, relation.SharedColumns());
		}

		public C1ViewRow GetParentRow()
		{
			C1ViewRow[] parents = GetParentRows();
			return parents.Length > 0 ? parents[0] : null;
		}

		/// <summary>The matching rows of the parent view of the first relation this row's view is the child of.</summary>
		public C1ViewRow[] GetParentRows()
		{
			foreach (C1ViewRelation r in View.ViewSet.Relations)
				if (r.ChildView == View && r.ParentView != null)
					return Related(r.ParentView, r.SharedColumns());
			return new C1ViewRow[0];
		}

		C1ViewRow[] Related(C1DataView other, string[] columns)
		{
			var list = new List<C1ViewRow>();
			foreach (C1ViewRow candidate in other.Rows)
			{
				bool match = columns.Length > 0;
				foreach (string c in columns)
					match &= !DataRow.IsNull(c) && DataRow[c].Equals(candidate.DataRow[c]);
				if (match) list.Add(candidate);
			}
			Array result = Array.CreateInstance(other.RowType, list.Count);
			((ICollection)list).CopyTo(result, 0);
			return (C1ViewRow[])result;
		}
	}

	public class C1TypedViewRow : C1ViewRow { }

	/// <summary>Joins a parent and a child view on the columns whose names they share.</summary>
	public class C1ViewRelation
	{
		public C1DataView ParentView { get; set; }
		public C1DataView ChildView { get; set; }

		internal string[] SharedColumns()
		{
			var names = new List<string>();
			foreach (C1ViewColumn c in ParentView.ColumnDefs)
				if (ChildView.ColumnDefs[c.ColumnName] != null) names.Add(c.ColumnName);
			return names.ToArray();
		}
	}

	public class C1ViewRelationCollection : Collection<C1ViewRelation>
	{
		/// <summary>The relation from parent to child, or null.</summary>
		public C1ViewRelation this[C1DataView parent, C1DataView child]
		{
			get
			{
				foreach (C1ViewRelation r in this)
					if (r.ParentView == parent && r.ChildView == child) return r;
				return null;
			}
		}
	}

	public class C1ViewRowEventArgs : EventArgs
	{
		public C1ViewRow Row { get; internal set; }
	}

	public class C1ViewColumnCalculateEventArgs : C1ViewRowEventArgs { }

	public class C1ViewRowChangeEventArgs : C1ViewRowEventArgs { }

	public class C1ViewColumnChangeEventArgs : C1ViewRowEventArgs
	{
		public C1ViewColumn Column { get; internal set; }
		public object ProposedValue { get; set; }
	}

	public class C1ViewRowAddNewEventArgs : C1ViewRowEventArgs { }

	public class C1ViewCurrentChangedEventArgs : EventArgs
	{
		public C1DataView View { get; internal set; }
	}

	public class C1ViewFilterRowEventArgs : C1ViewRowEventArgs { }
}
