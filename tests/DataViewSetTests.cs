/*
 * Exercises the C1DemoDataViewSet typed views: adding rows, reading null columns, following the
 * customer-order relation, reading back sorted rows, and binding a grid by table name.
 */
using System.Linq;
using System.Windows.Forms;
using C1.Demo;
using Xunit;

namespace Tests
{
	public class DataViewSetTests
	{
		[Fact]
		public void L1_TypedViewsAddReadRelateAndBind()
		{
			var set = new C1DemoDataViewSet();
			C1DemoDataViewSet.CustomersRow added = null;
			// RowAddNew must pass the same row object that AddNew returns.
			set.Customers.RowAddNew += (s, e) => added = e.Row;

			var customer = set.Customers.AddNew();
			customer.CustomerID = "ALFKI";
			customer.CompanyName = "Alfreds Futterkiste";
			Assert.Same(customer, added);
			// Two orders belong to ALFKI and one to a customer that was never added, so
			// GetChildOrdersRows must give only 10248 and 10250, in the order they were added.
			foreach (var (id, who) in new[] { (10248, "ALFKI"), (10249, "OTHER"), (10250, "ALFKI") })
			{
				var order = set.Orders.AddNew();
				order.OrderID = id;
				order.CustomerID = who;
			}

			Assert.Equal("Alfreds Futterkiste", customer.CompanyName);
			// ContactName was never set, so its null test is true.
			Assert.True(customer.IsContactNameNull);
			var orders = customer.GetChildOrdersRows();
			Assert.Equal(new[] { 10248, 10250 }, orders.Select(o => o.OrderID));
			Assert.Same(customer, orders[0].ParentCustomersRow);

			foreach (var (country, category, who) in new[] { ("USA", "Seafood", "King"), ("UK", "Produce", "Buchanan"), ("USA", "Beverages", "Fuller"), ("UK", "Produce", "Dodsworth") })
			{
				var row = set.Employee_Orders.AddNew();
				row.Country = country;
				row.Category = category;
				row.Salesperson = who;
			}
			// The rows come back ordered by Salesperson, not in the order they were added (King,
			// Buchanan, Fuller, Dodsworth), so the view keeps them sorted.
			Assert.Equal(new[] { "Buchanan", "Dodsworth", "Fuller", "King" }, Enumerable.Range(0, 4).Select(i => set.Employee_Orders[i].Salesperson));

			using (var form = new Form())
			{
				// The grid binds by the table's name, "Product Details" with a space. Showing the
				// form makes the grid generate its columns, which must follow ColumnDefs in order.
				var grid = new DataGridView { DataSource = set, DataMember = "Product Details", Dock = DockStyle.Fill };
				form.Controls.Add(grid);
				form.Show();
				Assert.Equal(set.Product_Details.ColumnDefs.Select(c => c.ColumnName), grid.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
			}
		}
	}
}
