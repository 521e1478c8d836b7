using System.ComponentModel;
using C1.C1DataExtender;
using C1.C1DataExtender.Design;

namespace C1.Demo
{
	/// <summary>
	/// C1DataViewSet which represents the Northwind Dataset.
	/// </summary>
	[ToolboxItem(true)]
	[System.ComponentModel.LicenseProviderAttribute(typeof(LicenseProvider))]
	public partial class C1DemoDataViewSet : C1TypedDataViewSet
	{
		private IContainer components;

        [C1GeneratedMember]
		private CustomersView m_CustomersView;

        [C1GeneratedMember]
		private OrdersView m_OrdersView;

        [C1GeneratedMember]
		private Order_DetailsView m_Order_DetailsView;

        [C1GeneratedMember]
		private Product_DetailsView m_Product_DetailsView;

        [C1GeneratedMember]
		private Employee_OrdersView m_Employee_OrdersView;

        [C1GeneratedMember]
		private International_SuppliersView m_International_SuppliersView;

        [C1GeneratedMember]
		private EmployeesView m_EmployeesView;

        [C1GeneratedMember]
		private SuppliersView m_SuppliersView;

        [C1GeneratedMember]
		private ProductsView m_ProductsView;

        [C1GeneratedMember]
		private Order_SummariesView m_Order_SummariesView;

		public C1DemoDataViewSet() {
            InitializeComponent();
        }

		public C1DemoDataViewSet(IContainer container)
		{
        	container.Add(this);
			InitializeComponent();
		}
	}
}
