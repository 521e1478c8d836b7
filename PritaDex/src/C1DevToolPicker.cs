/*
 * Loads product rows from an XML catalog beside the executable and lists their names, filtered by
 * the Platform property and by the category picked in the drop-down. Changing the category in the
 * drop-down refills the list and then raises CategoryFilterChanged. Picking a product raises
 * ProductFilterChanged. Setting Platform or Category from code refills the list too, and the
 * updating flag keeps the Category setter from also raising the category event. Without the XML
 * file, products stays null and the list stays empty.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace PritaDex
{
	/// <summary>
	/// Picks a category and one of its products from the catalog (PritaDex.xml beside the program).
	/// </summary>
	public class C1DevToolPicker : UserControl
	{
		private ComboBox categoryBox = new ComboBox();
		private ListBox productBox = new ListBox();
		/// <summary>
		/// Stays null when the catalog file is missing or has no product table, and FillProducts
		/// then leaves the list empty.
		/// </summary>
		private DataTable products;
		private C1PlatformEnum platform;
		/// <summary>
		/// Set only while the Category setter changes the drop-down, so the change handler neither
		/// refills twice nor raises CategoryFilterChanged for a change made in code.
		/// </summary>
		private bool updating;

		public event EventHandler CategoryFilterChanged;
		public event EventHandler ProductFilterChanged;

		public C1DevToolPicker()
		{
			categoryBox.Dock = DockStyle.Top;
			categoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
			categoryBox.Items.AddRange(C1DevToolFilter.CategoryNames);
			// Category casts this index to C1CategoryEnum and CategoryFilter reads CategoryNames
			// at the same index, so the names must be in the enum's order. The index is set before
			// the handler is attached, so construction raises no event.
			categoryBox.SelectedIndex = 0;
			categoryBox.SelectedIndexChanged += new EventHandler(categoryBox_SelectedIndexChanged);
			productBox.Dock = DockStyle.Fill;
			productBox.IntegralHeight = false;
			productBox.SelectedIndexChanged += new EventHandler(productBox_SelectedIndexChanged);
			// The Fill list comes first in the collection, so WinForms docks the top drop-down
			// before the list takes the space that is left.
			this.Controls.AddRange(new Control[] { productBox, categoryBox });

			string xml = AppDomain.CurrentDomain.BaseDirectory + "PritaDex.xml";
			if (File.Exists(xml))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(xml);
				// The indexer gives null when the file has no product table, which leaves products
				// null.
				products = ds.Tables["product"];
			}
			FillProducts();
		}

		public C1PlatformEnum Platform
		{
			get { return platform; }
			set { platform = value; FillProducts(); }
		}

		public C1CategoryEnum Category
		{
			get { return (C1CategoryEnum)categoryBox.SelectedIndex; }
			set { updating = true; categoryBox.SelectedIndex = (int)value; updating = false; FillProducts(); }
		}

		/// <summary>
		/// The picked category's name.
		/// </summary>
		public string CategoryFilter
		{
			get { return C1DevToolFilter.CategoryNames[categoryBox.SelectedIndex]; }
		}

		/// <summary>
		/// The picked product's name, or empty.
		/// </summary>
		public string ProductFilter
		{
			get { return productBox.SelectedItem == null ? "" : productBox.SelectedItem.ToString(); }
		}

		private void FillProducts()
		{
			productBox.Items.Clear();
			if (products == null) return;
			foreach (DataRow row in products.Rows)
			{
				// A row matches when its platform text equals the enum member's name and its
				// category text equals the picked category's name; the All members let every row
				// through on their side.
				bool platformOk = platform == C1PlatformEnum.All || row["platform"].ToString() == platform.ToString();
				bool categoryOk = Category == C1CategoryEnum.All || row["category"].ToString() == CategoryFilter;
				if (platformOk && categoryOk) productBox.Items.Add(row["name"].ToString());
			}
		}

		private void categoryBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating) return;
			FillProducts();
			// Raised after the refill, so handlers already see the new list.
			if (CategoryFilterChanged != null) CategoryFilterChanged(this, EventArgs.Empty);
		}

		private void productBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ProductFilterChanged != null) ProductFilterChanged(this, EventArgs.Empty);
		}
	}
}
