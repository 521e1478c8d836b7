/*
 * Supplies a DesignerOptionService whose options turn smart tags on; any other service type yields
 * null.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace C1.Demo {
	public class OptionServiceProvider : System.IServiceProvider {
		private DesignerOptionService optionService = new OptionService();
		public object GetService(Type serviceType) {
			if (serviceType == typeof(DesignerOptionService)) {
				return optionService;
			}
			return null;
		}
		private class OptionService : DesignerOptionService {
			protected override void PopulateOptionCollection(DesignerOptionCollection options) {
				// Only the top-level collection gets the DesignerOptions entry; nested collections
				// get nothing.
				if (options.Parent == null) {
					CreateOptionCollection(options, "DesignerOptions", new Options());
				}
			}
		}
		private class Options : DesignerOptions {
			public override bool UseSmartTags {
				get {
					return true;
				}
			}
		}
	}
}
