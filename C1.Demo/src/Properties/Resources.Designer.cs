namespace C1.Demo.Properties {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("C1.Demo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string StockData {
            get { return ResourceManager.GetString("StockData", resourceCulture); }
        }

        internal static string CategorySalesByMonth {
            get { return ResourceManager.GetString("CategorySalesByMonth", resourceCulture); }
        }

        internal static string CategorySalesByQuarter {
            get { return ResourceManager.GetString("CategorySalesByQuarter", resourceCulture); }
        }

        internal static string CategorySalesByYear {
            get { return ResourceManager.GetString("CategorySalesByYear", resourceCulture); }
        }

        internal static string MonthlySalesByCategory {
            get { return ResourceManager.GetString("MonthlySalesByCategory", resourceCulture); }
        }

        internal static string QuarterlySalesByCategory {
            get { return ResourceManager.GetString("QuarterlySalesByCategory", resourceCulture); }
        }

        internal static string YearlySalesByCategory {
            get { return ResourceManager.GetString("YearlySalesByCategory", resourceCulture); }
        }

        internal static string TotalSalesByCategory {
            get { return ResourceManager.GetString("TotalSalesByCategory", resourceCulture); }
        }
    }
}
