/*
 * Event binding for a designer that keeps the user out of code. A new handler is named after the
 * event's display name, no existing methods are offered as compatible, and every request to show
 * code returns false, so no code view opens.
 */
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace C1.Demo {
	public class C1EventBindingService : EventBindingService {
		public C1EventBindingService(IServiceProvider provider) : base(provider) {
		}

		#region EventBindingService overrides

		protected override string CreateUniqueMethodName(IComponent component, EventDescriptor e) {
			return e.DisplayName;
		}
		protected override ICollection GetCompatibleMethods(EventDescriptor e) {
			// An empty list leaves nothing to pick from when binding an event to an existing
			// method.
			return new ArrayList();
		}
		protected override bool ShowCode() {
			return false;
		}
		protected override bool ShowCode(int lineNumber) {
			return false;
		}
		protected override bool ShowCode(IComponent component, EventDescriptor e, string methodName) {
			return false;
		}
		#endregion
	}
}
