namespace C1.Demo
{
    using System.ComponentModel;
    using C1.C1Zip;

	///////////////////////////////////////////////////////////////////////////
	// this object is a binding source whose datasource is an xml datafile 
    [ToolboxItem(true)]
    public class StockData : XmlBindingSource
    {
        /// <summary>
        /// Runs from the base constructor, adding the embedded StockData XML to the freshly created
        /// data set.
        /// </summary>
        protected override void LoadXml()
        {
            base.LoadXml();
            AddDataMember(Properties.Resources.StockData);
        }
    }
}
