using System;
using System.Windows.Forms;

namespace C1.Demo
{
    /// <summary>
    /// Hosts a standard CheckBox on a tool strip and re-raises its CheckedChanged with this host as
    /// the sender.
    /// </summary>
    public class ToolStripCheckBox : ToolStripControlHost
    {
        public ToolStripCheckBox() : base(new CheckBox()) {
			CheckBox.BackColor = System.Drawing.Color.Transparent;
		}

		public CheckBox CheckBox {
			// Null only if Control is not a CheckBox, which the constructor never allows.
			get { return Control as CheckBox; }
		}


		public bool Checked {
			get { return CheckBox.Checked; }
			set { CheckBox.Checked = value; }
		}

		protected override void OnSubscribeControlEvents(Control c) {
			// Call the base so it wires events correctly
			base.OnSubscribeControlEvents(c);
			CheckBox check = (CheckBox )c;
			// Add the event.
			check.CheckedChanged += new EventHandler(check_CheckedChanged);
		}

		protected override void OnUnsubscribeControlEvents(Control c) {
			// Call the base method so the basic events are unsubscribed.
			base.OnUnsubscribeControlEvents(c);
			CheckBox check = (CheckBox )c;
			// Remove the event.
			check.CheckedChanged -= new EventHandler(check_CheckedChanged);
		}





		public event EventHandler CheckedChanged;

		/// <summary>
		/// Forwards the inner event so handlers see the ToolStripCheckBox, not the hosted control,
		/// as sender.
		/// </summary>
		void check_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckedChanged != null)
				CheckedChanged(this, e);
		}
	}
}
