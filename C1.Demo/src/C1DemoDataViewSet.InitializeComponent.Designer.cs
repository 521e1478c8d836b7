using System.ComponentModel;
using C1.C1DataExtender;

namespace C1.Demo
{
	public partial class C1DemoDataViewSet : C1TypedDataViewSet
	{
		private void InitializeComponent()
		{
			CustomersView customersView;
			C1ViewColumn column = new C1ViewColumn();
			C1ViewColumn column2 = new C1ViewColumn();
			C1ViewColumn column3 = new C1ViewColumn();
			C1ViewColumn column4 = new C1ViewColumn();
			C1ViewColumn column5 = new C1ViewColumn();
			C1ViewColumn column6 = new C1ViewColumn();
			C1ViewColumn column7 = new C1ViewColumn();
			C1ViewColumn column8 = new C1ViewColumn();
			C1ViewColumn column9 = new C1ViewColumn();
			C1ViewColumn column10 = new C1ViewColumn();
			C1ViewColumn column11 = new C1ViewColumn();
			OrdersView ordersView;
			C1ViewColumn column12 = new C1ViewColumn();
			C1ViewColumn column13 = new C1ViewColumn();
			C1ViewColumn column14 = new C1ViewColumn();
			C1ViewColumn column15 = new C1ViewColumn();
			C1ViewColumn column16 = new C1ViewColumn();
			C1ViewColumn column17 = new C1ViewColumn();
			C1ViewColumn column18 = new C1ViewColumn();
			C1ViewColumn column19 = new C1ViewColumn();
			C1ViewColumn column20 = new C1ViewColumn();
			C1ViewColumn column21 = new C1ViewColumn();
			C1ViewColumn column22 = new C1ViewColumn();
			C1ViewColumn column23 = new C1ViewColumn();
			C1ViewColumn column24 = new C1ViewColumn();
			C1ViewColumn column25 = new C1ViewColumn();
			Order_DetailsView ordersDetailsView;
			C1ViewColumn column26 = new C1ViewColumn();
			C1ViewColumn column27 = new C1ViewColumn();
			C1ViewColumn column28 = new C1ViewColumn();
			C1ViewColumn column29 = new C1ViewColumn();
			C1ViewColumn column30 = new C1ViewColumn();
			Product_DetailsView productDetailsView;
			C1ViewColumn column31 = new C1ViewColumn();
			C1ViewColumn column32 = new C1ViewColumn();
			C1ViewColumn column33 = new C1ViewColumn();
			C1ViewColumn column34 = new C1ViewColumn();
			C1ViewColumn column35 = new C1ViewColumn();
			C1ViewColumn column36 = new C1ViewColumn();
			C1ViewColumn column37 = new C1ViewColumn();
			C1ViewColumn column38 = new C1ViewColumn();
			C1ViewColumn column39 = new C1ViewColumn();
			C1ViewColumn column40 = new C1ViewColumn();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(C1DemoDataViewSet));
			Employee_OrdersView employeeOrdersView;
			C1ViewColumn column41 = new C1ViewColumn();
			C1ViewColumn column42 = new C1ViewColumn();
			C1ViewColumn column43 = new C1ViewColumn();
			C1ViewColumn column44 = new C1ViewColumn();
			C1ViewColumn column45 = new C1ViewColumn();
			C1ViewColumn column46 = new C1ViewColumn();
			C1ViewColumn column47 = new C1ViewColumn();
			C1ViewColumn column48 = new C1ViewColumn();
			C1ViewColumn column49 = new C1ViewColumn();
			C1ViewColumn column50 = new C1ViewColumn();
			C1ViewColumn column51 = new C1ViewColumn();
			International_SuppliersView international_SuppliersView;
			C1ViewColumn column52 = new C1ViewColumn();
			C1ViewColumn column53 = new C1ViewColumn();
			C1ViewColumn column54 = new C1ViewColumn();
			C1ViewColumn column55 = new C1ViewColumn();
			C1ViewColumn column56 = new C1ViewColumn();
			C1ViewColumn column57 = new C1ViewColumn();
			C1ViewColumn column58 = new C1ViewColumn();
			C1ViewColumn column59 = new C1ViewColumn();
			EmployeesView employeesView;
			C1ViewColumn column60 = new C1ViewColumn();
			C1ViewColumn column61 = new C1ViewColumn();
			C1ViewColumn column62 = new C1ViewColumn();
			C1ViewColumn column63 = new C1ViewColumn();
			C1ViewColumn column64 = new C1ViewColumn();
			C1ViewColumn column65 = new C1ViewColumn();
			C1ViewColumn column66 = new C1ViewColumn();
			C1ViewColumn column67 = new C1ViewColumn();
			C1ViewColumn column68 = new C1ViewColumn();
			C1ViewColumn column69 = new C1ViewColumn();
			C1ViewColumn column70 = new C1ViewColumn();
			C1ViewColumn column71 = new C1ViewColumn();
			C1ViewColumn column72 = new C1ViewColumn();
			C1ViewColumn column73 = new C1ViewColumn();
			C1ViewColumn column74 = new C1ViewColumn();
			C1ViewColumn column75 = new C1ViewColumn();
			C1ViewColumn column76 = new C1ViewColumn();
			SuppliersView suppliersView;
			C1ViewColumn column77 = new C1ViewColumn();
			C1ViewColumn column78 = new C1ViewColumn();
			C1ViewColumn column79 = new C1ViewColumn();
			C1ViewColumn column80 = new C1ViewColumn();
			C1ViewColumn column81 = new C1ViewColumn();
			C1ViewColumn column82 = new C1ViewColumn();
			C1ViewColumn column83 = new C1ViewColumn();
			C1ViewColumn column84 = new C1ViewColumn();
			C1ViewColumn column85 = new C1ViewColumn();
			C1ViewColumn column86 = new C1ViewColumn();
			C1ViewColumn column87 = new C1ViewColumn();
			C1ViewColumn column88 = new C1ViewColumn();
			ProductsView productsView;
			C1ViewColumn column89 = new C1ViewColumn();
			C1ViewColumn column90 = new C1ViewColumn();
			C1ViewColumn column91 = new C1ViewColumn();
			C1ViewColumn column92 = new C1ViewColumn();
			C1ViewColumn column93 = new C1ViewColumn();
			C1ViewColumn column94 = new C1ViewColumn();
			C1ViewColumn column95 = new C1ViewColumn();
			C1ViewColumn column96 = new C1ViewColumn();
			C1ViewColumn column97 = new C1ViewColumn();
			C1ViewColumn column98 = new C1ViewColumn();
			Order_SummariesView ordersSummariesView;
			C1ViewColumn column99 = new C1ViewColumn();
			C1ViewColumn column100 = new C1ViewColumn();
			C1ViewColumn column101 = new C1ViewColumn();
			C1ViewColumn column102 = new C1ViewColumn();
			C1ViewColumn column103 = new C1ViewColumn();
			C1ViewColumn column104 = new C1ViewColumn();
			C1ViewColumn column105 = new C1ViewColumn();
			C1ViewColumn column106 = new C1ViewColumn();
			C1ViewColumn column107 = new C1ViewColumn();
			C1ViewColumn column108 = new C1ViewColumn();
			C1ViewColumn column109 = new C1ViewColumn();
			C1ViewColumn column110 = new C1ViewColumn();
			C1ViewRelation relation = new C1ViewRelation();
			C1ViewRelation relation2 = new C1ViewRelation();
			C1ViewRelation relation3 = new C1ViewRelation();
			C1ViewRelation relation4 = new C1ViewRelation();
			C1ViewRelation relation5 = new C1ViewRelation();
			customersView = new CustomersView();
			ordersView = new OrdersView();
			ordersDetailsView = new Order_DetailsView();
			productDetailsView = new Product_DetailsView();
			employeeOrdersView = new Employee_OrdersView();
			international_SuppliersView = new International_SuppliersView();
			employeesView = new EmployeesView();
			suppliersView = new SuppliersView();
			productsView = new ProductsView();
			ordersSummariesView = new Order_SummariesView();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// column
			// 
			column.ColumnNameSerialized = "CustomerID";
			// 
			// column2
			// 
			column2.ColumnNameSerialized = "CompanyName";
			// 
			// column3
			// 
			column3.ColumnNameSerialized = "ContactName";
			// 
			// column4
			// 
			column4.ColumnNameSerialized = "ContactTitle";
			// 
			// column5
			// 
			column5.ColumnNameSerialized = "Address";
			// 
			// column6
			// 
			column6.ColumnNameSerialized = "City";
			// 
			// column7
			// 
			column7.ColumnNameSerialized = "Region";
			// 
			// column8
			// 
			column8.ColumnNameSerialized = "PostalCode";
			// 
			// column9
			// 
			column9.ColumnNameSerialized = "Country";
			// 
			// column10
			// 
			column10.ColumnNameSerialized = "Phone";
			// 
			// column11
			// 
			column11.ColumnNameSerialized = "Fax";
			// 
			// customersView
			// 
			customersView.ColumnDefs.Add(column);
			customersView.ColumnDefs.Add(column2);
			customersView.ColumnDefs.Add(column3);
			customersView.ColumnDefs.Add(column4);
			customersView.ColumnDefs.Add(column5);
			customersView.ColumnDefs.Add(column6);
			customersView.ColumnDefs.Add(column7);
			customersView.ColumnDefs.Add(column8);
			customersView.ColumnDefs.Add(column9);
			customersView.ColumnDefs.Add(column10);
			customersView.ColumnDefs.Add(column11);
			customersView.Definition = "SELECT * FROM [Customers]";
			customersView.DefinitionDiagramXML = "";
			customersView.ViewName = "Customers";
			// 
			// column12
			// 
			column12.ColumnNameSerialized = "OrderID";
			// 
			// column13
			// 
			column13.ColumnNameSerialized = "CustomerID";
			// 
			// column14
			// 
			column14.ColumnNameSerialized = "EmployeeID";
			// 
			// column15
			// 
			column15.ColumnNameSerialized = "OrderDate";
			// 
			// column16
			// 
			column16.ColumnNameSerialized = "RequiredDate";
			// 
			// column17
			// 
			column17.ColumnNameSerialized = "ShippedDate";
			// 
			// column18
			// 
			column18.ColumnNameSerialized = "ShipVia";
			// 
			// column19
			// 
			column19.ColumnNameSerialized = "Freight";
			// 
			// column20
			// 
			column20.ColumnNameSerialized = "ShipName";
			// 
			// column21
			// 
			column21.ColumnNameSerialized = "ShipAddress";
			// 
			// column22
			// 
			column22.ColumnNameSerialized = "ShipCity";
			// 
			// column23
			// 
			column23.ColumnNameSerialized = "ShipRegion";
			// 
			// column24
			// 
			column24.ColumnNameSerialized = "ShipPostalCode";
			// 
			// column25
			// 
			column25.ColumnNameSerialized = "ShipCountry";
			// 
			// ordersView
			// 
			ordersView.ColumnDefs.Add(column12);
			ordersView.ColumnDefs.Add(column13);
			ordersView.ColumnDefs.Add(column14);
			ordersView.ColumnDefs.Add(column15);
			ordersView.ColumnDefs.Add(column16);
			ordersView.ColumnDefs.Add(column17);
			ordersView.ColumnDefs.Add(column18);
			ordersView.ColumnDefs.Add(column19);
			ordersView.ColumnDefs.Add(column20);
			ordersView.ColumnDefs.Add(column21);
			ordersView.ColumnDefs.Add(column22);
			ordersView.ColumnDefs.Add(column23);
			ordersView.ColumnDefs.Add(column24);
			ordersView.ColumnDefs.Add(column25);
			ordersView.Definition = "SELECT * FROM [Orders]";
			ordersView.DefinitionDiagramXML = "";
			ordersView.ViewName = "Orders";
			// 
			// column26
			// 
			column26.ColumnNameSerialized = "OrderID";
			// 
			// column27
			// 
			column27.ColumnNameSerialized = "ProductID";
			// 
			// column28
			// 
			column28.ColumnNameSerialized = "UnitPrice";
			// 
			// column29
			// 
			column29.ColumnNameSerialized = "Quantity";
			// 
			// column30
			// 
			column30.ColumnNameSerialized = "Discount";
			// 
			// ordersDetailsView
			// 
			ordersDetailsView.ColumnDefs.Add(column26);
			ordersDetailsView.ColumnDefs.Add(column27);
			ordersDetailsView.ColumnDefs.Add(column28);
			ordersDetailsView.ColumnDefs.Add(column29);
			ordersDetailsView.ColumnDefs.Add(column30);
			ordersDetailsView.Definition = "SELECT * FROM [Order Details]";
			ordersDetailsView.DefinitionDiagramXML = "";
			ordersDetailsView.ViewName = "Order Details";
			// 
			// column31
			// 
			column31.ColumnNameSerialized = "ProductID";
			// 
			// column32
			// 
			column32.ColumnNameSerialized = "Product";
			// 
			// column33
			// 
			column33.ColumnNameSerialized = "QuantityPerUnit";
			// 
			// column34
			// 
			column34.ColumnNameSerialized = "UnitPrice";
			// 
			// column35
			// 
			column35.ColumnNameSerialized = "UnitsInStock";
			// 
			// column36
			// 
			column36.ColumnNameSerialized = "UnitsOnOrder";
			// 
			// column37
			// 
			column37.ColumnNameSerialized = "ReorderLevel";
			// 
			// column38
			// 
			column38.ColumnNameSerialized = "Discontinued";
			// 
			// column39
			// 
			column39.ColumnNameSerialized = "Category";
			// 
			// column40
			// 
			column40.ColumnNameSerialized = "Supplier";
			// 
			// productDetailsView
			// 
			productDetailsView.ColumnDefs.Add(column31);
			productDetailsView.ColumnDefs.Add(column32);
			productDetailsView.ColumnDefs.Add(column33);
			productDetailsView.ColumnDefs.Add(column34);
			productDetailsView.ColumnDefs.Add(column35);
			productDetailsView.ColumnDefs.Add(column36);
			productDetailsView.ColumnDefs.Add(column37);
			productDetailsView.ColumnDefs.Add(column38);
			productDetailsView.ColumnDefs.Add(column39);
			productDetailsView.ColumnDefs.Add(column40);
			productDetailsView.Definition = resources.GetString("c1DataView4.Definition");
			productDetailsView.DefinitionDiagramXML = resources.GetString("c1DataView4.DefinitionDiagramXML");
			productDetailsView.Sort = "Product";
			productDetailsView.ViewName = "Product Details";
			// 
			// column41
			// 
			column41.ColumnNameSerialized = "EmployeeID";
			// 
			// column42
			// 
			column42.ColumnNameSerialized = "Salesperson";
			// 
			// column43
			// 
			column43.ColumnNameSerialized = "OrderID";
			// 
			// column44
			// 
			column44.ColumnNameSerialized = "OrderDate";
			// 
			// column45
			// 
			column45.ColumnNameSerialized = "Country";
			// 
			// column46
			// 
			column46.ColumnNameSerialized = "Order Details_OrderID";
			// 
			// column47
			// 
			column47.ColumnNameSerialized = "ProductID";
			// 
			// column48
			// 
			column48.ColumnNameSerialized = "UnitPrice";
			// 
			// column49
			// 
			column49.ColumnNameSerialized = "Quantity";
			// 
			// column50
			// 
			column50.ColumnNameSerialized = "Product";
			// 
			// column51
			// 
			column51.ColumnNameSerialized = "Category";
			// 
			// employeeOrdersView
			// 
			employeeOrdersView.ColumnDefs.Add(column41);
			employeeOrdersView.ColumnDefs.Add(column42);
			employeeOrdersView.ColumnDefs.Add(column43);
			employeeOrdersView.ColumnDefs.Add(column44);
			employeeOrdersView.ColumnDefs.Add(column45);
			employeeOrdersView.ColumnDefs.Add(column46);
			employeeOrdersView.ColumnDefs.Add(column47);
			employeeOrdersView.ColumnDefs.Add(column48);
			employeeOrdersView.ColumnDefs.Add(column49);
			employeeOrdersView.ColumnDefs.Add(column50);
			employeeOrdersView.ColumnDefs.Add(column51);
			employeeOrdersView.Definition = resources.GetString("c1DataView5.Definition");
			employeeOrdersView.DefinitionDiagramXML = resources.GetString("c1DataView5.DefinitionDiagramXML");
			employeeOrdersView.Sort = "Country, Category, Salesperson";
			employeeOrdersView.ViewName = "Employee Orders";
			// 
			// column52
			// 
			column52.ColumnNameSerialized = "SupplierID";
			// 
			// column53
			// 
			column53.ColumnNameSerialized = "ProductID";
			// 
			// column54
			// 
			column54.ColumnNameSerialized = "Category";
			// 
			// column55
			// 
			column55.ColumnNameSerialized = "Country";
			// 
			// column56
			// 
			column56.ColumnNameSerialized = "Company";
			// 
			// column57
			// 
			column57.ColumnNameSerialized = "City";
			// 
			// column58
			// 
			column58.ColumnNameSerialized = "Region";
			// 
			// column59
			// 
			column59.ColumnNameSerialized = "Phone";
			// 
			// international_SuppliersView
			// 
			international_SuppliersView.ColumnDefs.Add(column52);
			international_SuppliersView.ColumnDefs.Add(column53);
			international_SuppliersView.ColumnDefs.Add(column54);
			international_SuppliersView.ColumnDefs.Add(column55);
			international_SuppliersView.ColumnDefs.Add(column56);
			international_SuppliersView.ColumnDefs.Add(column57);
			international_SuppliersView.ColumnDefs.Add(column58);
			international_SuppliersView.ColumnDefs.Add(column59);
			international_SuppliersView.Definition = resources.GetString("c1DataView6.Definition");
			international_SuppliersView.DefinitionDiagramXML = resources.GetString("c1DataView6.DefinitionDiagramXML");
			international_SuppliersView.Sort = "Category, Country, Company";
			international_SuppliersView.ViewName = "International Suppliers";
			// 
			// column60
			// 
			column60.ColumnNameSerialized = "EmployeeID";
			// 
			// column61
			// 
			column61.ColumnNameSerialized = "LastName";
			// 
			// column62
			// 
			column62.ColumnNameSerialized = "FirstName";
			// 
			// column63
			// 
			column63.ColumnNameSerialized = "Title";
			// 
			// column64
			// 
			column64.ColumnNameSerialized = "TitleOfCourtesy";
			// 
			// column65
			// 
			column65.ColumnNameSerialized = "BirthDate";
			// 
			// column66
			// 
			column66.ColumnNameSerialized = "HireDate";
			// 
			// column67
			// 
			column67.ColumnNameSerialized = "Address";
			// 
			// column68
			// 
			column68.ColumnNameSerialized = "City";
			// 
			// column69
			// 
			column69.ColumnNameSerialized = "Region";
			// 
			// column70
			// 
			column70.ColumnNameSerialized = "PostalCode";
			// 
			// column71
			// 
			column71.ColumnNameSerialized = "Country";
			// 
			// column72
			// 
			column72.ColumnNameSerialized = "HomePhone";
			// 
			// column73
			// 
			column73.ColumnNameSerialized = "Extension";
			// 
			// column74
			// 
			column74.ColumnNameSerialized = "Photo";
			// 
			// column75
			// 
			column75.ColumnNameSerialized = "Notes";
			// 
			// column76
			// 
			column76.ColumnNameSerialized = "ReportsTo";
			// 
			// employeesView
			// 
			employeesView.ColumnDefs.Add(column60);
			employeesView.ColumnDefs.Add(column61);
			employeesView.ColumnDefs.Add(column62);
			employeesView.ColumnDefs.Add(column63);
			employeesView.ColumnDefs.Add(column64);
			employeesView.ColumnDefs.Add(column65);
			employeesView.ColumnDefs.Add(column66);
			employeesView.ColumnDefs.Add(column67);
			employeesView.ColumnDefs.Add(column68);
			employeesView.ColumnDefs.Add(column69);
			employeesView.ColumnDefs.Add(column70);
			employeesView.ColumnDefs.Add(column71);
			employeesView.ColumnDefs.Add(column72);
			employeesView.ColumnDefs.Add(column73);
			employeesView.ColumnDefs.Add(column74);
			employeesView.ColumnDefs.Add(column75);
			employeesView.ColumnDefs.Add(column76);
			employeesView.Definition = "SELECT * FROM [Employees]";
			employeesView.DefinitionDiagramXML = "";
			employeesView.ViewName = "Employees";
			// 
			// column77
			// 
			column77.ColumnNameSerialized = "SupplierID";
			// 
			// column78
			// 
			column78.ColumnNameSerialized = "CompanyName";
			// 
			// column79
			// 
			column79.ColumnNameSerialized = "ContactName";
			// 
			// column80
			// 
			column80.ColumnNameSerialized = "ContactTitle";
			// 
			// column81
			// 
			column81.ColumnNameSerialized = "Address";
			// 
			// column82
			// 
			column82.ColumnNameSerialized = "City";
			// 
			// column83
			// 
			column83.ColumnNameSerialized = "Region";
			// 
			// column84
			// 
			column84.ColumnNameSerialized = "PostalCode";
			// 
			// column85
			// 
			column85.ColumnNameSerialized = "Country";
			// 
			// column86
			// 
			column86.ColumnNameSerialized = "Phone";
			// 
			// column87
			// 
			column87.ColumnNameSerialized = "Fax";
			// 
			// column88
			// 
			column88.ColumnNameSerialized = "HomePage";
			// 
			// suppliersView
			// 
			suppliersView.ColumnDefs.Add(column77);
			suppliersView.ColumnDefs.Add(column78);
			suppliersView.ColumnDefs.Add(column79);
			suppliersView.ColumnDefs.Add(column80);
			suppliersView.ColumnDefs.Add(column81);
			suppliersView.ColumnDefs.Add(column82);
			suppliersView.ColumnDefs.Add(column83);
			suppliersView.ColumnDefs.Add(column84);
			suppliersView.ColumnDefs.Add(column85);
			suppliersView.ColumnDefs.Add(column86);
			suppliersView.ColumnDefs.Add(column87);
			suppliersView.ColumnDefs.Add(column88);
			suppliersView.Definition = "SELECT * FROM [Suppliers]";
			suppliersView.DefinitionDiagramXML = "";
			suppliersView.ViewName = "Suppliers";
			// 
			// column89
			// 
			column89.ColumnNameSerialized = "ProductID";
			// 
			// column90
			// 
			column90.ColumnNameSerialized = "ProductName";
			// 
			// column91
			// 
			column91.ColumnNameSerialized = "SupplierID";
			// 
			// column92
			// 
			column92.ColumnNameSerialized = "CategoryID";
			// 
			// column93
			// 
			column93.ColumnNameSerialized = "QuantityPerUnit";
			// 
			// column94
			// 
			column94.ColumnNameSerialized = "UnitPrice";
			// 
			// column95
			// 
			column95.ColumnNameSerialized = "UnitsInStock";
			// 
			// column96
			// 
			column96.ColumnNameSerialized = "UnitsOnOrder";
			// 
			// column97
			// 
			column97.ColumnNameSerialized = "ReorderLevel";
			// 
			// column98
			// 
			column98.ColumnNameSerialized = "Discontinued";
			// 
			// productsView
			// 
			productsView.ColumnDefs.Add(column89);
			productsView.ColumnDefs.Add(column90);
			productsView.ColumnDefs.Add(column91);
			productsView.ColumnDefs.Add(column92);
			productsView.ColumnDefs.Add(column93);
			productsView.ColumnDefs.Add(column94);
			productsView.ColumnDefs.Add(column95);
			productsView.ColumnDefs.Add(column96);
			productsView.ColumnDefs.Add(column97);
			productsView.ColumnDefs.Add(column98);
			productsView.Definition = "SELECT * FROM [Products]";
			productsView.DefinitionDiagramXML = "";
			productsView.ViewName = "Products";
			// 
			// column99
			// 
			column99.ColumnNameSerialized = "Country";
			// 
			// column100
			// 
			column100.ColumnNameSerialized = "Category";
			// 
			// column101
			// 
			column101.ColumnNameSerialized = "Salesperson";
			// 
			// column102
			// 
			column102.ColumnNameSerialized = "Product";
			// 
			// column103
			// 
			column103.ColumnNameSerialized = "OrderDate";
			// 
			// column104
			// 
			column104.ColumnNameSerialized = "Quantity";
			// 
			// column105
			// 
			column105.ColumnNameSerialized = "UnitPrice";
			// 
			// column106
			// 
			column106.ColumnNameSerialized = "EmployeeID";
			// 
			// column107
			// 
			column107.ColumnNameSerialized = "OrderID";
			// 
			// column108
			// 
			column108.ColumnNameSerialized = "Order Details_OrderID";
			// 
			// column109
			// 
			column109.ColumnNameSerialized = "ProductID";
			// 
			// column110
			// 
			column110.ColumnNameSerialized = "Amount";
			// 
			// ordersSummariesView
			// 
			ordersSummariesView.ColumnDefs.Add(column99);
			ordersSummariesView.ColumnDefs.Add(column100);
			ordersSummariesView.ColumnDefs.Add(column101);
			ordersSummariesView.ColumnDefs.Add(column102);
			ordersSummariesView.ColumnDefs.Add(column103);
			ordersSummariesView.ColumnDefs.Add(column104);
			ordersSummariesView.ColumnDefs.Add(column105);
			ordersSummariesView.ColumnDefs.Add(column106);
			ordersSummariesView.ColumnDefs.Add(column107);
			ordersSummariesView.ColumnDefs.Add(column108);
			ordersSummariesView.ColumnDefs.Add(column109);
			ordersSummariesView.ColumnDefs.Add(column110);
			ordersSummariesView.Definition = resources.GetString("c1DataView10.Definition");
			ordersSummariesView.DefinitionDiagramXML = resources.GetString("c1DataView10.DefinitionDiagramXML");
			ordersSummariesView.ViewName = "Order Summaries";
			// 
			// C1DemoDataViewSet
			// 
			this.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\work\\.NET\\C1\\personal\\demouser\\PritaDex\\Application\\PritaDexProxy.mdb";
			this.DiagramXML = resources.GetString("$this.DiagramXML");
			relation.ChildView = null;
			relation.ParentView = null;
			relation2.ChildView = null;
			relation2.ParentView = null;
			relation3.ChildView = ordersView;
			relation3.ParentView = customersView;
			relation4.ChildView = ordersDetailsView;
			relation4.ParentView = ordersView;
			relation5.ChildView = productsView;
			relation5.ParentView = suppliersView;
			this.Relations.Add(relation);
			this.Relations.Add(relation2);
			this.Relations.Add(relation3);
			this.Relations.Add(relation4);
			this.Relations.Add(relation5);
			this.Views.Add(customersView);
			this.Views.Add(ordersView);
			this.Views.Add(ordersDetailsView);
			this.Views.Add(productDetailsView);
			this.Views.Add(employeeOrdersView);
			this.Views.Add(international_SuppliersView);
			this.Views.Add(employeesView);
			this.Views.Add(suppliersView);
			this.Views.Add(productsView);
			this.Views.Add(ordersSummariesView);
			this.ConnectionOpening += new ConnectionOpeningEventHandler(this.C1DemoDataViewSet_ConnectionOpening);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

			this.InitializeComponentNotification();
		}	
	}

}
