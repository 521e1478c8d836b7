// Stand-in for C1.Win.C1Input, C1.Win.C1FlexGrid and C1.Win.C1Schedule: input controls, the flex
// grid and the schedule on their nearest WinForms controls, each with the VisualStyle of its family.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
	public enum VisualStyle { System }
	public enum FormatTypeEnum { DefaultFormat, ShortDate, MediumDate, LongDate }

	public class C1TextBox : TextBox, System.ComponentModel.ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }

		public VisualStyle VisualStyle { get; set; }
		public object Value { get { return Text; } set { Text = Convert.ToString(value); } }
	}

	public class C1Label : Label, System.ComponentModel.ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }

		public VisualStyle VisualStyle { get; set; }
		public object Value { get { return Text; } set { Text = Convert.ToString(value); } }
	}

	public class C1Button : Button
	{
		public VisualStyle VisualStyle { get; set; }
	}

	/// <summary>A date picker showing its value in the format type's date pattern.</summary>
	public class C1DateEdit : DateTimePicker, System.ComponentModel.ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }

		FormatTypeEnum formatType;

		public VisualStyle VisualStyle { get; set; }

		public FormatTypeEnum FormatType
		{
			get { return formatType; }
			set
			{
				formatType = value;
				Format = value == FormatTypeEnum.LongDate ? DateTimePickerFormat.Long : DateTimePickerFormat.Custom;
				CustomFormat = value == FormatTypeEnum.MediumDate ? "dd-MMM-yy" : null;
				if (value == FormatTypeEnum.ShortDate || value == FormatTypeEnum.DefaultFormat) Format = DateTimePickerFormat.Short;
			}
		}
	}

	public class C1NumericEdit : NumericUpDown
	{
		public C1NumericEdit()
		{
			Maximum = decimal.MaxValue;
			Minimum = decimal.MinValue;
			DecimalPlaces = 2;
		}

		public VisualStyle VisualStyle { get; set; }
	}
}

namespace C1.Win.C1FlexGrid
{
	public enum VisualStyle { System }

	public class C1FlexGrid : DataGridView
	{
		public C1FlexGrid()
		{
			// The grid starts read-only in this stub, unlike C1FlexGrid, whose cells can be edited
			// by default (AllowEditing is true).
			ReadOnly = true;
			AllowUserToAddRows = false;
			Rows = new RowCollection(this);
		}

		public VisualStyle VisualStyle { get; set; }
		/// <summary>The saved column and style layouts; the stand-in keeps them as they are given.</summary>
		public string ColumnInfo { get; set; }
		public string StyleInfo { get; set; }
		public new RowCollection Rows { get; private set; }

		/// <summary>Sizes every column to its content.</summary>
		public void AutoSizeCols()
		{
			AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
		}
	}
}

namespace C1.Win.C1FlexGrid
{
	public class RowCollection
	{
		readonly C1FlexGrid grid;

		internal RowCollection(C1FlexGrid grid) { this.grid = grid; }

		/// <summary>The rows shown; a bound grid takes its rows from its data source.</summary>
		public int Count
		{
			// On an unbound grid the stub stores one row fewer than the value set and reports that
			// smaller number, so setting 10 reads back as 9. C1FlexGrid counts its fixed header
			// row in Rows.Count both when setting and when reading.
			get { return ((DataGridView)grid).Rows.Count; }
			set { if (grid.DataSource == null) ((DataGridView)grid).RowCount = Math.Max(0, value - 1); }
		}

		public int DefaultSize { get { return grid.RowTemplate.Height; } set { grid.RowTemplate.Height = value; } }
	}
}

namespace C1.Win.C1Schedule.UI
{
	public enum VisualStyle { System }
}

namespace C1.Win.C1Schedule
{
	/// <summary>The schedule: a day's time slots from FirstVisibleTime, one an hour.</summary>
	public class C1Schedule : ListBox, System.ComponentModel.ISupportInitialize
	{
		TimeSpan first;

		public C1Schedule()
		{
			DataStorage = new DataStorage();
			FirstVisibleTime = TimeSpan.Zero;
		}

		public DataStorage DataStorage { get; private set; }

		public void BeginInit() { }
		public void EndInit() { }

		public UI.VisualStyle VisualStyle { get; set; }

		public TimeSpan FirstVisibleTime
		{
			get { return first; }
			set
			{
				first = value;
				Items.Clear();
				for (TimeSpan t = value; t < TimeSpan.FromDays(1); t += TimeSpan.FromHours(1))
					Items.Add(DateTime.Today.Add(t).ToShortTimeString());
			}
		}
	}

	public class C1Calendar : MonthCalendar
	{
		public C1Calendar() { CalendarInfo = new CalendarInfo(); }

		public C1Schedule Schedule { get; set; }
		public UI.VisualStyle VisualStyle { get; set; }
		public CalendarInfo CalendarInfo { get; private set; }

		/// <summary>The number of months shown, one under another.</summary>
		public new int CalendarDimensions
		{
			get { return base.CalendarDimensions.Height; }
			set { base.CalendarDimensions = new System.Drawing.Size(1, value); }
		}
	}

	public class CalendarInfo
	{
		public CalendarInfo() { WorkDays = new List<DayOfWeek>(); }

		public System.Globalization.CultureInfo CultureInfo { get; set; }
		public string DateFormatString { get; set; }
		public TimeSpan StartDayTime { get; set; }
		public TimeSpan EndDayTime { get; set; }
		public DateTime FirstDate { get; set; }
		public DateTime LastDate { get; set; }
		public TimeSpan TimeScale { get; set; }
		public DayOfWeek WeekStart { get; set; }
		public List<DayOfWeek> WorkDays { get; private set; }
	}

	/// <summary>The schedule's storages: appointments and the lists they draw on.</summary>
	public class DataStorage
	{
		public DataStorage()
		{
			AppointmentStorage = new Storage();
			CategoryStorage = new Storage();
			ContactStorage = new Storage();
			LabelStorage = new Storage();
			ResourceStorage = new Storage();
			StatusStorage = new Storage();
		}

		public Storage AppointmentStorage { get; private set; }
		public Storage CategoryStorage { get; private set; }
		public Storage ContactStorage { get; private set; }
		public Storage LabelStorage { get; private set; }
		public Storage ResourceStorage { get; private set; }
		public Storage StatusStorage { get; private set; }
	}

	public class Storage : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}
}
