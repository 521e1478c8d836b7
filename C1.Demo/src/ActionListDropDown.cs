/*
 * Builds a popup that edits a list of property associations and offers clickable verbs. The
 * constructor turns each entry of `properties` into one table row: a full-width separator for
 * anything that is not an Association, a full-width checkbox for bool properties, a label plus a
 * combo for enums, and a label plus a text box for other types. Each editor keeps its Association
 * in `Tag`, and its change handler writes the edited value back through `Association.Value`. The
 * verbs follow as link labels, and clicking one raises LinkClicked with that label's text. A
 * nested renderer paints a horizontal gradient background and draws every separator horizontally.
 */
namespace C1.Demo
{
    using System;
    using System.Reflection;
    using System.Drawing;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

	///////////////////////////////////////////////////////////////////////////
	// this object represents the "action list" popup displayed by DemoForm class
    public class ActionListDropDown : ToolStripDropDown
    {

        //////////////////////////////////////////////////
        #region Actions
        //////////////////////////////////////////////////

        // LinkLabels "click" event
        private LinkClickedEventHandler linkClicked;
        /// <summary>
        /// Raised only by the verb labels, through link_Click. Subscribers get the popup as sender
        /// and tell the verbs apart only by the label text in the event args.
        /// </summary>
        public event LinkClickedEventHandler LinkClicked
        {
            // Synchronized accessors lock the instance while combining delegates.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { linkClicked = (LinkClickedEventHandler)Delegate.Combine(linkClicked, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { linkClicked = (LinkClickedEventHandler)Delegate.Remove(linkClicked, value); }
        }

        /// <summary>
        /// Subscribed only to the verb labels built in the constructor. When no handler is
        /// attached, the click is ignored.
        /// </summary>
        private void link_Click(object sender, EventArgs e)
        {
            ToolStripLabel link = sender as ToolStripLabel;
            if (link != null && linkClicked != null)
            {
                LinkClickedEventArgs le = new LinkClickedEventArgs(link.Text);
                linkClicked(this, le);
            }
        }
        /// <summary>
        /// GetRawConstantValue returns the member's value in the enum's underlying type. So for a
        /// member declared as 2, Association.Value receives the integer 2 and not a boxed enum
        /// value.
        /// </summary>
        private void box_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToolStripComboBox box = sender as ToolStripComboBox;
            if (box != null)
            {
                // Enum members are listed as FieldInfo, and the selected field's constant value is
                // written back to the property.
                Association a = box.Tag as Association;
                FieldInfo fi = box.SelectedItem as FieldInfo;
                if( fi != null )
                    a.Value = fi.GetRawConstantValue();
            }
        }
        /// <summary>
        /// The combo only raises Format because the constructor sets FormattingEnabled to true
        /// before the items are added.
        /// </summary>
        private void box_Format(object sender, ListControlConvertEventArgs e)
        {
            // Shows the enum member name instead of the FieldInfo text.
            FieldInfo fi = e.ListItem as FieldInfo;
            if( fi != null )
                e.Value = fi.Name;
        }

        #endregion

        //////////////////////////////////////////////////
        #region DropDown overrides
        //////////////////////////////////////////////////

        public ActionListDropDown(IContainer container, ArrayList properties, string[] verbs)
        {
            // Adding the popup to the container ties its disposal to the container's disposal.
            if (container != null)
                container.Add(this);
            // Paired with ResumeLayout at the end of the constructor, so that the table lays out
            // once after every item has been added.
            SuspendLayout();

            // initialize popup
            LayoutStyle = ToolStripLayoutStyle.Table;
            RenderMode = ToolStripRenderMode.Professional;
            Renderer = new ActionListRenderer();

            // initialize layout of dropdown
            TableLayoutSettings settings = LayoutSettings as TableLayoutSettings;
            // Two columns: a label with its editor per row. Separators and checkboxes span both
            // columns.
            settings.ColumnCount = 2;
            // LayoutSettings is a TableLayoutSettings only once LayoutStyle has been set to Table.
            // The cast above therefore depends on that assignment coming first.
            settings.RowCount = properties.Count;

            // add properties, create controls...
            for (int i = 0; i < properties.Count; i++)
            {
                // A null entry or any other non-Association object becomes a separator. For
                // example, [bool association, null, enum association] gives a checkbox row, then a
                // separator row, then a label-and-combo row.
                Association a = properties[i] as Association;
                if (a == null)
                {
                    ToolStripSeparator c = new ToolStripSeparator();
                    c.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                    Items.Add(c);
                    // The column span is set after the item is added, so the separator fills both
                    // table columns.
                    settings.SetColumnSpan(c, 2);
                }
                else if (a.Descriptor.PropertyType == typeof(bool))
                {
                    // create checkbox
                    ToolStripCheckBox c = new ToolStripCheckBox();
                    // Assumes a non-null descriptor and a non-null value, as ToString below does
                    // too.
                    c.Checked = (bool)a.Value;
                    c.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                    c.Padding = new Padding(3, 0, 3, 0);
                    c.Tag = a;
                    // The trailing space adds a small gap after the text.
                    c.Text = a.Descriptor.Name + " ";
                    // A checkbox commits its value as soon as it is toggled, unlike the text box,
                    // which waits for focus to leave.
                    c.CheckedChanged += new EventHandler(chk_CheckedChanged);
                    Items.Add(c);
                    settings.SetColumnSpan(c, 2);
                }
                else
                {
                    // add label
                    ToolStripLabel lab = new ToolStripLabel();
                    lab.Text = a.Descriptor.Name;
                    lab.AutoSize = true;
                    lab.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
                    lab.TextAlign = ContentAlignment.MiddleLeft;
                    Items.Add(lab);

                    // add property control
                    if (a.Descriptor.PropertyType.IsEnum)
                    {
                        // add combo box for enumerations
                        ToolStripComboBox c = new ToolStripComboBox();
                        // DeclaredOnly, Public and Static together pick only the named enum
                        // members. The instance field that holds an enum's underlying value is
                        // left out.
                        BindingFlags bf = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static;
                        FieldInfo[] fields = a.Descriptor.PropertyType.GetFields(bf);
                        c.Tag = a;
                        c.ComboBox.FormattingEnabled = true;
                        c.ComboBox.Format += new ListControlConvertEventHandler(box_Format);
                        c.SelectedIndexChanged += new EventHandler(box_SelectedIndexChanged);
                        // The items are the FieldInfo objects themselves. box_Format supplies
                        // their display text, and box_SelectedIndexChanged reads them back.
                        c.Items.AddRange(fields);
                        // Sets the text to the current value's name to reflect the current
                        // selection.
                        c.Text = a.Value.ToString();
                        c.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                        Items.Add(c);
                    }
                    else
                    {
                        // add text box... 
                        ToolStripTextBox t = new ToolStripTextBox();
                        t.Text = a.Value.ToString();
                        t.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                        t.Tag = a;
                        // The text is applied only when focus leaves, and Association.Value
                        // converts it to the property type.
                        t.LostFocus += new EventHandler(txt_LostFocus);
                        Items.Add(t);
                    }
                }
            }

            // add verbs
            if (verbs.Length > 0)
            {
                // add space after others
                if (properties.Count > 0)
                {
                    // The separator is added only when property rows exist, so a popup with verbs
                    // alone starts directly with the links.
                    ToolStripSeparator sep = new ToolStripSeparator();
                    sep.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                    Items.Add(sep);
                    settings.SetColumnSpan(sep, 2);
                }

                // add verbs
                for (int i = 0; i < verbs.Length; i++)
                {
                    // Each verb becomes a link-styled label that is underlined only while the
                    // pointer hovers over it.
                    ToolStripLabel link = new ToolStripLabel();
                    link.Text = verbs[i];
                    link.AutoSize = true;
                    link.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
                    link.TextAlign = ContentAlignment.MiddleLeft;
                    link.IsLink = true;

                    link.LinkBehavior = LinkBehavior.HoverUnderline;
                    link.Click += new EventHandler(link_Click);
                    Items.Add(link);
                }
            }
            // Applies the layout that was deferred by SuspendLayout.
            ResumeLayout();
        }

        // remove some padding... looks good either way
        protected override Padding DefaultPadding
        {
            get
            {
                // The popup gets two pixels of padding on every side.
                return new Padding(2);
            }
        }

        /// <summary>
        /// Writes the checkbox state back to the association the constructor stored in Tag.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripCheckBox cb = sender as ToolStripCheckBox;
            if (cb != null)
            {
                Association a = cb.Tag as Association;
                a.Value = cb.Checked;
            }
        }
        /// <summary>
        /// Text-box edits reach the association only when focus leaves. The raw string is passed on
        /// unchanged.
        /// </summary>
        private void txt_LostFocus(object sender, EventArgs e)
        {
            ToolStripTextBox txt = sender as ToolStripTextBox;
            if (txt != null)
            {
                Association a = txt.Tag as Association;
                a.Value = txt.Text;
            }
        }

		#endregion

	}

	// renderer for this "drop-down" control
    //////////////////////////////////////////////////
    internal class ActionListRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// The flag is static, so every ActionListRenderer instance shares one re-entry guard.
        /// </summary>
        static bool rendering;

        /// <summary>
        /// Fills the affected bounds with a horizontal gradient. With Horizontal mode the first
        /// color sits at the left edge, so the left edge gets MenuStripGradientEnd and the right
        /// edge gets MenuStripGradientBegin.
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Graphics gr = e.Graphics;
            Rectangle rc = e.AffectedBounds;
            // Leaves a two pixel top strip unpainted.
            rc.Y += 2; rc.Height -= 2;
            // Example: affected bounds (0, 0, 120, 80) are filled as (0, 2, 120, 78).
            Color clrEnd = ProfessionalColors.MenuStripGradientEnd;
            Color clrBegin = ProfessionalColors.MenuStripGradientBegin;
            using (Brush br = new System.Drawing.Drawing2D.LinearGradientBrush(rc, clrEnd, clrBegin, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
            {
                gr.FillRectangle(br, rc);
            }
        }

        // render separators as horizontal, guarding against re-entry
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // Redraws each separator as horizontal. The static flag stops recursion if the base
            // renderer calls back into this method.
            if (!rendering)
            {
                rendering = true;
                // The item is wrapped again in new event args whose vertical flag is false. The
                // base renderer then draws a horizontal line whatever orientation the incoming
                // args had.
                ToolStripSeparator tss = e.Item as ToolStripSeparator;
                ToolStripSeparatorRenderEventArgs ee = new ToolStripSeparatorRenderEventArgs(e.Graphics, tss, false);
                base.OnRenderSeparator(ee);
                // The guard is cleared only after the base call returns, so a nested call made
                // during that call draws nothing.
                rendering = false;
            }
        }

        protected override void OnRenderLabelBackground(ToolStripItemRenderEventArgs e)
        {
            base.OnRenderLabelBackground(e);
        }
    }
}
