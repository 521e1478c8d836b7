/*
 * Binding source component that first runs the base XML load and then registers seven sales
 * datasets from the application resources as data members. These datasets cover category sales by
 * month, quarter and year, monthly, quarterly and yearly sales by category, and total sales by
 * category.
 */
using C1.C1DataExtender;
using System.ComponentModel;

namespace C1.Demo
{
    [ToolboxItem(true)]
    public class CategorySales : XmlBindingSource
    {
        override protected void LoadXml()
        {
            base.LoadXml();

            AddDataMember(Properties.Resources.CategorySalesByMonth);
            AddDataMember(Properties.Resources.CategorySalesByQuarter);
            AddDataMember(Properties.Resources.CategorySalesByYear);
            AddDataMember(Properties.Resources.MonthlySalesByCategory);
            AddDataMember(Properties.Resources.QuarterlySalesByCategory);
            AddDataMember(Properties.Resources.YearlySalesByCategory);
            AddDataMember(Properties.Resources.TotalSalesByCategory);
        }
    }
}
