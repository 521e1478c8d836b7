/*
 * Demo form that previews the VisualStyle setting of several WinForms control libraries, one
 * family at a time. InitializeComponent builds six hidden family containers plus the selector bar
 * c1TopicBar1. Load then links each family link to its container through Tag, links each container
 * to its VisualStyle enum type, and shows the first family. Clicking a family hides the previous
 * container, docks the new one and rebuilds the style list from that enum's members. Clicking a
 * style walks the whole control tree and sets every VisualStyle property whose enum has a member
 * with that name, while linkControl and linkStyle remember the current family and checked style
 * between clicks.
 */
namespace Demo.C1Command
{
	using System;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using System.IO;
        using C1.Demo;

	/// <summary>
	/// Sample form with one panel per control family. A family is picked on page 0 of c1TopicBar1,
	/// and page 1 lists the style names of that family's VisualStyle enum; picking one applies it
	/// by name to every control on the form.
	/// </summary>
	[global::C1.Demo.Instructions("Select a control category, then choose a VisualStyle setting to apply to the corresponding controls.")]
	[global::System.ComponentModel.Description("Use the VisualStyle property to apply a consistent appearance to any Studio Enterprise WinForms control.")]
	public class VisualStyles : C1DemoForm
	{
	    /// <summary>
	    /// Only builds the controls. The Tag wiring and the first shown family are set up later in
	    /// VisualStyles_Load, so until Load has run no family is shown and the style list is empty.
	    /// </summary>
	    public VisualStyles()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Every Tag must be set before the closing ShowControl call. ShowControl reads the link's
		/// Tag to find the container, and LoadVisualStyles reads the container's Tag as the enum
		/// type. A container left without a Type in its Tag would still be shown, but
		/// LoadVisualStyles would then receive a null type.
		/// </summary>
		private void VisualStyles_Load(object sender, System.EventArgs e)
		{
            // Each family link's Tag holds its panel, and each panel's Tag holds the VisualStyle
            // enum type that LoadVisualStyles lists. FindLink matches the link text set in
            // InitializeComponent, so renaming a link there breaks this lookup.
            c1TopicBar1.FindLink("C1Command").Tag = panelCommand;
            // The Tag holds the System.Type object itself, not a value of the enum, so GetFields
            // can later enumerate the members by name.
            panelCommand.Tag = typeof(C1.Win.C1Command.VisualStyle);
            c1TopicBar1.FindLink("C1FlexGrid").Tag = panelFlexGrid;
            panelFlexGrid.Tag = typeof(C1.Win.C1FlexGrid.VisualStyle);
            c1TopicBar1.FindLink("C1Input").Tag = panelInput;
            panelInput.Tag = typeof(C1.Win.C1Input.VisualStyle);
            c1TopicBar1.FindLink("C1Ribbon").Tag = panelRibbon;
            panelRibbon.Tag = typeof(C1.Win.C1Ribbon.VisualStyle);
            // The schedule family uses the SplitContainer rather than a Panel, so calendar and
            // schedule are shown and hidden together.
            c1TopicBar1.FindLink("C1Schedule").Tag = splitSchedule;
            splitSchedule.Tag = typeof(C1.Win.C1Schedule.UI.VisualStyle);
            c1TopicBar1.FindLink("C1TrueDBGrid").Tag = panelTrueDBGrid;
            panelTrueDBGrid.Tag = typeof(C1.Win.C1TrueDBGrid.VisualStyle);

            //populate input panel
            c1DateEdit1.Value = DateTime.Now;

            //populate grids
            c1FlexGrid1.AutoSizeCols();
            // Only the first split's columns are sized; the grid is bound in InitializeComponent,
            // so the columns exist by now.
            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn dc in c1TrueDBGrid1.Splits[0].DisplayColumns)
            {
                // Columns are sized once, at load; nothing in this form sizes them again after a
                // style change.
                dc.AutoSize();
            }

            //select first control page and show control
            linkControl = c1TopicBar1.Pages[0].Links[0];
            // The first link is "C1Command", so the form opens on panelCommand, listing its styles
            // with the first one applied.
            ShowControl(linkControl, true);

		}

        /// <summary>
        /// Sets a link's check mark. Image index 1 is "checked.bmp" and 0 is "unchecked.bmp" in
        /// imageList1. A null link is ignored, which covers linkStyle before any style has been
        /// listed.
        /// </summary>
        private void CheckLink(C1.Win.C1Command.C1TopicLink link, bool check)
        {
            if (link != null)
            {
                link.ImageIndex = check ? 1 : 0;
            }
        }

        /// <summary>
        /// Shows or hides the family panel stored in the link's Tag. A link whose Tag is not a
        /// Control only has its check mark changed.
        /// </summary>
        private void ShowControl(C1.Win.C1Command.C1TopicLink link, bool visible)
        {

            if (link != null)
            {
                CheckLink(link, visible);
                Control control = link.Tag as Control;
                if (control != null)
                {
                    if (visible)
                    {
                        // Only the visible panel is docked to Fill. Hidden panels drop back to
                        // DockStyle.None so they take no space in the form's docking layout.
                        control.Dock = DockStyle.Fill;
                        // The container is made visible before the style list is rebuilt, so it is
                        // already on screen when the first style of its family is applied.
                        control.Visible = true;
                        // Rebuilds the style list for this family and applies its first style.
                        // Every family panel has a Type in its Tag set during Load, since
                        // LoadVisualStyles calls GetFields on it.
                        LoadVisualStyles(control.Tag as Type);
                    }
                    else
                    {
                        control.Visible = false;
                        control.Dock = DockStyle.None;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the whole control tree under parent and sets the VisualStyle property of any
        /// control whose property type has a public field named value. Each family has its own
        /// enum, so a control changes only when its enum has that name. This also applies to
        /// controls in hidden panels.
        /// </summary>
        private void SetVisualStyle(Control parent, string value)
        {
            // Depth-first: a control's own property is set before its children are visited. The
            // loop only reads the Controls collection and never changes it.
            foreach (Control c in parent.Controls)
            {
                // The property is looked up by name only, so any control type with a public
                // VisualStyle property takes part, whichever library declares it. A plain Panel or
                // SplitContainer has no such property and is only descended into.
                System.Reflection.PropertyInfo info = c.GetType().GetProperty("VisualStyle");
                if (info != null)
                {
                    // GetField returns null when the enum has no such name, and such controls are
                    // left as they are. The lookup is case-sensitive and matches the link text
                    // exactly.
                    System.Reflection.FieldInfo fi = info.PropertyType.GetField(value);
                    // Example: with value "System", c1Button1 matches because
                    // C1.Win.C1Input.VisualStyle has a System member, and c1TopicBar1 matches
                    // through C1.Win.C1Command.VisualStyle. So a style picked under one family can
                    // also restyle controls of another family and the selector bar itself.
                    if (fi != null)
                    {
                        // Enum members are static fields, so the value is read with a null target.
                        // The null index argument means the property is not indexed.
                        info.SetValue(c, fi.GetValue(null), null);
                    }
                }
                // Recursion runs whether or not this control matched, so nested controls such as
                // grids inside panels and toolbars inside docking tab pages are reached.
                SetVisualStyle(c, value);
            }
        }

        /// <summary>
        /// Replaces the "Visual Styles" page with one link per member of enum t, then applies and
        /// checks the first one. If no member is left after filtering, nothing is applied and
        /// linkStyle stays null.
        /// </summary>
        private void LoadVisualStyles(Type t)
        {
            // Page 1 is found by index and is the "Visual Styles" page, added second in
            // InitializeComponent. Reordering the pages there changes which page is rebuilt.
            C1.Win.C1Command.C1TopicLinkCollection styleLinks = c1TopicBar1.Pages[1].Links;
            // Clearing discards the old family's links, so linkStyle is reset to avoid pointing at
            // a removed link.
            styleLinks.Clear();
            linkStyle = null;

            //add visual styles to Visual Styles page
            System.Reflection.FieldInfo[] fields = t.GetFields();
            foreach (System.Reflection.FieldInfo f in fields)
            {
                // For an enum, GetFields also returns the instance field that holds the underlying
                // value. It is marked special-name and is skipped. "Custom" is left out as well,
                // so it is never offered or applied from this list.
                if (!f.IsSpecialName && f.Name != "Custom")
                {
                    // The link text is the exact enum member name. SetVisualStyle later passes
                    // that text back to GetField, so altering the text would stop the style from
                    // matching any control.
                    C1.Win.C1Command.C1TopicLink link = new C1.Win.C1Command.C1TopicLink(f.Name);
                    // New links start unchecked; only the style that gets applied receives the
                    // checked image below.
                    link.ImageIndex = 0;
                    styleLinks.Add(link);
                }
            }

            //check first visual style
            if (styleLinks.Count > 0)
            {
                // The first member in GetFields order becomes the initial style. It is applied to
                // the whole form, not just the shown panel.
                linkStyle = styleLinks[0];
                SetVisualStyle(this, linkStyle.Text);
                CheckLink(linkStyle, true);
            }
        }

        /// <summary>
        /// Both branches act on the link carried in the event arguments. A click on page 0 swaps
        /// the shown container and reloads the list, which also resets linkStyle. A click on page 1
        /// only restyles the form and moves the check mark, leaving the shown container as it is.
        /// </summary>
        private void c1TopicBar1_LinkClick(object sender, C1.Win.C1Command.C1TopicBarClickEventArgs e)
        {
            // Page 0 lists control families and page 1 lists the styles of the current family.
            if (e.Page.Index == 0)
            {
                //controls page
                ShowControl(linkControl, false);
                // The old panel is hidden and undocked before the new one is docked. Clicking the
                // current family again re-shows it and resets it to its first style.
                ShowControl((linkControl = e.Link), true);
            }
            else if (e.Page.Index == 1)
            {
                //visual style page
                SetVisualStyle(this, e.Link.Text);
                // Unchecking before checking means that clicking the already-selected style leaves
                // it checked.
                CheckLink(linkStyle, false);
                // The assignment inside the argument updates linkStyle first, so the field and the
                // checked link are the same object for the next click.
                CheckLink((linkStyle = e.Link), true);
            }
        }

        /// <summary>
        /// Keeps the ribbon's Style menu toggle buttons in step with the ribbon's current style
        /// when it is changed elsewhere, for example from the style list. visualStyleToggleGroup
        /// does not allow all buttons up. Any other style leaves the buttons as they are.
        /// </summary>
        private void c1Ribbon1_VisualStyleChanged(object sender, EventArgs e)
        {
            // Reads the ribbon's style after the change, because the plain EventArgs carry no
            // style value.
            switch (c1Ribbon1.VisualStyle)
            {
                // Example: when "Blue" is chosen from the style list, SetVisualStyle sets
                // c1Ribbon1.VisualStyle to Blue by reflection. When the ribbon raises
                // VisualStyleChanged for that change, this case presses blueStyleButton.
                case C1.Win.C1Ribbon.VisualStyle.Blue:
                    blueStyleButton.Pressed = true;
                    break;
                case C1.Win.C1Ribbon.VisualStyle.Silver:
                    silverStyleButton.Pressed = true;
                    break;
                case C1.Win.C1Ribbon.VisualStyle.Black:
                    blackStyleButton.Pressed = true;
                    break;
                // Only the matching button's Pressed is set here; this code does not release the
                // other two buttons.
                default:
                    break;
            }
        }

		#region Designer generated code
		/// <summary>
		/// imageList1 and c1DemoDataViewSet1 were created with components as their container, so
		/// disposing components releases them. The child controls are disposed by the base Form
		/// through its Controls collection.
		/// </summary>
		protected override void Dispose( bool disposing )
		{         
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The link texts set here are what Load looks up with FindLink, and the order in which the
        /// two pages are added sets the indexes used in c1TopicBar1_LinkClick. Every family
        /// container starts hidden and undocked at its Location from this method. c1TopicBar1 is
        /// added to Controls last, which puts it at the back of the z-order, so WinForms docks it
        /// first and the Fill container takes the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisualStyles));
            C1.Win.C1Command.C1TopicPage c1TopicPage1 = new C1.Win.C1Command.C1TopicPage();
            C1.Win.C1Command.C1TopicLink c1TopicLink1 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicLink c1TopicLink2 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicLink c1TopicLink3 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicLink c1TopicLink4 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicLink c1TopicLink5 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicLink c1TopicLink6 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicPage c1TopicPage2 = new C1.Win.C1Command.C1TopicPage();
            C1.Win.C1Command.C1TopicPage c1TopicPage3 = new C1.Win.C1Command.C1TopicPage();
            C1.Win.C1Command.C1TopicLink c1TopicLink7 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicLink c1TopicLink8 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicLink c1TopicLink9 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicPage c1TopicPage4 = new C1.Win.C1Command.C1TopicPage();
            C1.Win.C1Command.C1TopicLink c1TopicLink10 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicLink c1TopicLink11 = new C1.Win.C1Command.C1TopicLink();
            C1.Win.C1Command.C1TopicLink c1TopicLink12 = new C1.Win.C1Command.C1TopicLink();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.c1TopicBar1 = new C1.Win.C1Command.C1TopicBar();
            this.c1DemoDataViewSet1 = new C1.Demo.C1DemoDataViewSet(this.components);
            this.panelTrueDBGrid = new System.Windows.Forms.Panel();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.panelFlexGrid = new System.Windows.Forms.Panel();
            this.c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panelRibbon = new System.Windows.Forms.Panel();
            this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
            this.pageButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator13 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.sbLoadingLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.sbProgressBar = new C1.Win.C1Ribbon.RibbonProgressBar();
            this.viewsMenu = new C1.Win.C1Ribbon.RibbonMenu();
            this.statusViewsToggleGroup = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.sbPrintLayoutToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.sbFullScreenToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.sbWebLayoutToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.statusTrackBar = new C1.Win.C1Ribbon.RibbonTrackBar();
            this.c1Ribbon1 = new C1.Win.C1Ribbon.C1Ribbon();
            this.appMenu = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.optionsButton = new C1.Win.C1Ribbon.RibbonButton();
            this.exitButton = new C1.Win.C1Ribbon.RibbonButton();
            this.newButton = new C1.Win.C1Ribbon.RibbonButton();
            this.openButton = new C1.Win.C1Ribbon.RibbonButton();
            this.saveButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator9 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.printSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.printMenuLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.printButton = new C1.Win.C1Ribbon.RibbonButton();
            this.quickPrintButton = new C1.Win.C1Ribbon.RibbonButton();
            this.previewButton = new C1.Win.C1Ribbon.RibbonButton();
            this.prepareMenu = new C1.Win.C1Ribbon.RibbonMenu();
            this.prepareMenuLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.propertiesButton = new C1.Win.C1Ribbon.RibbonButton();
            this.inspectDocumentButton = new C1.Win.C1Ribbon.RibbonButton();
            this.encryptDocumentButton = new C1.Win.C1Ribbon.RibbonButton();
            this.restrictPermissionMenu = new C1.Win.C1Ribbon.RibbonMenu();
            this.accessToggleGroup = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.unrestrictedAccessToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.restrictedAccessToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator11 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.manageCredentialsButton = new C1.Win.C1Ribbon.RibbonButton();
            this.addSignatureButton = new C1.Win.C1Ribbon.RibbonButton();
            this.markAsFinalButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator10 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.closeButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonListItem1 = new C1.Win.C1Ribbon.RibbonListItem();
            this.recentDocumentsLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonListItem2 = new C1.Win.C1Ribbon.RibbonListItem();
            this.ribbonSeparator12 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonListItem3 = new C1.Win.C1Ribbon.RibbonListItem();
            this.rcListLabel1 = new C1.Win.C1Ribbon.RibbonLabel();
            this.rcListPinButton1 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonListItem4 = new C1.Win.C1Ribbon.RibbonListItem();
            this.rcListLabel2 = new C1.Win.C1Ribbon.RibbonLabel();
            this.rcListPinButton2 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.configToolBar = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.colorSchemeMenu = new C1.Win.C1Ribbon.RibbonMenu();
            this.visualStyleToggleGroup = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.blueStyleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.silverStyleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.blackStyleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.helpConfigButton = new C1.Win.C1Ribbon.RibbonButton();
            this.qat = new C1.Win.C1Ribbon.RibbonQat();
            this.undoSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.redoButton = new C1.Win.C1Ribbon.RibbonButton();
            this.homeTab = new C1.Win.C1Ribbon.RibbonTab();
            this.clipboardGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.pasteSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.pasteButton = new C1.Win.C1Ribbon.RibbonButton();
            this.pasteSpecialButton = new C1.Win.C1Ribbon.RibbonButton();
            this.cutButton = new C1.Win.C1Ribbon.RibbonButton();
            this.copyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.formatPainterButton = new C1.Win.C1Ribbon.RibbonButton();
            this.fontGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonToolBar1 = new C1.Win.C1Ribbon.RibbonToolBar();
            this.fontComboBox = new C1.Win.C1Ribbon.RibbonFontComboBox();
            this.fontSizeComboBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.size8Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size9Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size10Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size11Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size12Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size14Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size16Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size18Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size20Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size22Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size24Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size26Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size28Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size36Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size48Button = new C1.Win.C1Ribbon.RibbonButton();
            this.size72Button = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.growFontButton = new C1.Win.C1Ribbon.RibbonButton();
            this.shrinkFontButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator2 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.clearFormattingButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonToolBar2 = new C1.Win.C1Ribbon.RibbonToolBar();
            this.boldToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.italicToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.underlineSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.scriptsToggleGroup = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.subscriptToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.superscriptToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.changeCaseMenu = new C1.Win.C1Ribbon.RibbonMenu();
            this.ribbonSeparator3 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.highlightColorSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.highlightTextColorPickerItem = new C1.Win.C1Ribbon.RibbonColorPickerItem();
            this.ribbonSeparator14 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.noColorToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.fontColorPicker = new C1.Win.C1Ribbon.RibbonColorPicker();
            this.alignmentGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonToolBar3 = new C1.Win.C1Ribbon.RibbonToolBar();
            this.verticalAlignToggleGroup = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.topAlignToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.middleAlignToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.bottomAlignToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator4 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.orientationMenu = new C1.Win.C1Ribbon.RibbonMenu();
            this.ribbonToolBar4 = new C1.Win.C1Ribbon.RibbonToolBar();
            this.horzAlignToggleGroup = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.alignLeftToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.centerToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.alignRightToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator5 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.decreaseIndentButton = new C1.Win.C1Ribbon.RibbonButton();
            this.increaseIndentButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator7 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonSeparator6 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.wrapTextToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.mergeMenu = new C1.Win.C1Ribbon.RibbonMenu();
            this.viewTab = new C1.Win.C1Ribbon.RibbonTab();
            this.viewsGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.viewsToggleGroup = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.printLayoutToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.fullScreenToggleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.hideShowGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.rulerCheckBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.gridlinesCheckBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.messageBarCheckBox = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.zoomGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.zoomButton = new C1.Win.C1Ribbon.RibbonButton();
            this.onePageButton = new C1.Win.C1Ribbon.RibbonButton();
            this.twoPagesButton = new C1.Win.C1Ribbon.RibbonButton();
            this.pageWidthButton = new C1.Win.C1Ribbon.RibbonButton();
            this.windowGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.newWindowButton = new C1.Win.C1Ribbon.RibbonButton();
            this.arrangeAllButton = new C1.Win.C1Ribbon.RibbonButton();
            this.splitWindowButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator8 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.switchWindowsMenu = new C1.Win.C1Ribbon.RibbonMenu();
            this.switchWindowsToggleGroup = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.splitSchedule = new System.Windows.Forms.SplitContainer();
            this.c1Calendar1 = new C1.Win.C1Schedule.C1Calendar();
            this.c1Schedule1 = new C1.Win.C1Schedule.C1Schedule();
            this.panelCommand = new System.Windows.Forms.Panel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1NavBar1 = new C1.Win.C1Command.C1NavBar();
            this.c1NavBarPanel2 = new C1.Win.C1Command.C1NavBarPanel();
            this.c1NavBarSectionHeader1 = new C1.Win.C1Command.C1NavBarSectionHeader();
            this.c1NavBarPanel3 = new C1.Win.C1Command.C1NavBarPanel();
            this.c1NavBarPanel4 = new C1.Win.C1Command.C1NavBarPanel();
            this.c1NavBarPanel5 = new C1.Win.C1Command.C1NavBarPanel();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1OutBar1 = new C1.Win.C1Command.C1OutBar();
            this.c1OutPage1 = new C1.Win.C1Command.C1OutPage();
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1Command1 = new C1.Win.C1Command.C1Command();
            this.c1Command2 = new C1.Win.C1Command.C1Command();
            this.c1Command4 = new C1.Win.C1Command.C1Command();
            this.c1Command5 = new C1.Win.C1Command.C1Command();
            this.c1Command6 = new C1.Win.C1Command.C1Command();
            this.c1Command7 = new C1.Win.C1Command.C1Command();
            this.c1Command8 = new C1.Win.C1Command.C1Command();
            this.c1Command9 = new C1.Win.C1Command.C1Command();
            this.c1Command10 = new C1.Win.C1Command.C1Command();
            this.c1Command11 = new C1.Win.C1Command.C1Command();
            this.c1Command12 = new C1.Win.C1Command.C1Command();
            this.c1Command13 = new C1.Win.C1Command.C1Command();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1OutPage2 = new C1.Win.C1Command.C1OutPage();
            this.c1ToolBar2 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.c1OutPage3 = new C1.Win.C1Command.C1OutPage();
            this.c1ToolBar3 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.c1DockingTabPage3 = new C1.Win.C1Command.C1DockingTabPage();
            this.c1TopicBar2 = new C1.Win.C1Command.C1TopicBar();
            this.panelInput = new System.Windows.Forms.Panel();
            this.c1Label3 = new C1.Win.C1Input.C1Label();
            this.c1Label2 = new C1.Win.C1Input.C1Label();
            this.c1TextBox1 = new C1.Win.C1Input.C1TextBox();
            this.c1NumericEdit1 = new C1.Win.C1Input.C1NumericEdit();
            this.c1Label1 = new C1.Win.C1Input.C1Label();
            this.c1DateEdit1 = new C1.Win.C1Input.C1DateEdit();
            this.c1Button1 = new C1.Win.C1Input.C1Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1TopicBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DemoDataViewSet1)).BeginInit();
            this.panelTrueDBGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.panelFlexGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.panelRibbon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).BeginInit();
            this.splitSchedule.Panel1.SuspendLayout();
            this.splitSchedule.Panel2.SuspendLayout();
            this.splitSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.AppointmentStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.CategoryStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.ContactStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.LabelStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.ResourceStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.StatusStorage)).BeginInit();
            this.panelCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).BeginInit();
            this.c1NavBar1.SuspendLayout();
            this.c1NavBarPanel2.SuspendLayout();
            this.c1DockingTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1OutBar1)).BeginInit();
            this.c1OutBar1.SuspendLayout();
            this.c1OutPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.c1OutPage2.SuspendLayout();
            this.c1OutPage3.SuspendLayout();
            this.c1DockingTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TopicBar2)).BeginInit();
            this.panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NumericEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "unchecked.bmp");
            this.imageList1.Images.SetKeyName(1, "checked.bmp");
            // 
            // c1TopicBar1
            // 
            this.c1TopicBar1.AutoScrollMinSize = new System.Drawing.Size(0, 223);
            this.c1TopicBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.c1TopicBar1.ImageList = null;
            this.c1TopicBar1.Location = new System.Drawing.Point(0, 0);
            this.c1TopicBar1.Name = "c1TopicBar1";
            this.c1TopicBar1.PagePadding = new System.Windows.Forms.Padding(10);
            c1TopicPage1.ImageList = this.imageList1;
            c1TopicLink1.ImageIndex = 0;
            c1TopicLink1.Text = "C1Command";
            c1TopicLink2.ImageIndex = 0;
            c1TopicLink2.Text = "C1FlexGrid";
            c1TopicLink3.ImageIndex = 0;
            c1TopicLink3.Text = "C1Input";
            c1TopicLink4.ImageIndex = 0;
            c1TopicLink4.Text = "C1Ribbon";
            c1TopicLink5.ImageIndex = 0;
            c1TopicLink5.Text = "C1Schedule";
            c1TopicLink6.ImageIndex = 0;
            c1TopicLink6.Text = "C1TrueDBGrid";
            c1TopicPage1.Links.Add(c1TopicLink1);
            c1TopicPage1.Links.Add(c1TopicLink2);
            c1TopicPage1.Links.Add(c1TopicLink3);
            c1TopicPage1.Links.Add(c1TopicLink4);
            c1TopicPage1.Links.Add(c1TopicLink5);
            c1TopicPage1.Links.Add(c1TopicLink6);
            c1TopicPage1.SpecialStyle = true;
            c1TopicPage1.Text = "Controls";
            c1TopicPage2.ImageList = this.imageList1;
            c1TopicPage2.SpecialStyle = true;
            c1TopicPage2.Text = "Visual Styles";
            this.c1TopicBar1.Pages.Add(c1TopicPage1);
            this.c1TopicBar1.Pages.Add(c1TopicPage2);
            this.c1TopicBar1.Size = new System.Drawing.Size(175, 566);
            this.c1TopicBar1.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.c1TopicBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            this.c1TopicBar1.LinkClick += new C1.Win.C1Command.C1TopicBarClickEventHandler(this.c1TopicBar1_LinkClick);
            // 
            // panelTrueDBGrid
            // 
            this.panelTrueDBGrid.Controls.Add(this.c1TrueDBGrid1);
            this.panelTrueDBGrid.Location = new System.Drawing.Point(192, 16);
            this.panelTrueDBGrid.Name = "panelTrueDBGrid";
            this.panelTrueDBGrid.Size = new System.Drawing.Size(300, 67);
            this.panelTrueDBGrid.TabIndex = 3;
            this.panelTrueDBGrid.Visible = false;
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.DataMember = "Product Details";
            this.c1TrueDBGrid1.DataSource = this.c1DemoDataViewSet1;
            this.c1TrueDBGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 15;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(300, 67);
            this.c1TrueDBGrid1.TabIndex = 2;
            this.c1TrueDBGrid1.Text = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // panelFlexGrid
            // 
            this.panelFlexGrid.Controls.Add(this.c1FlexGrid1);
            this.panelFlexGrid.Location = new System.Drawing.Point(192, 105);
            this.panelFlexGrid.Name = "panelFlexGrid";
            this.panelFlexGrid.Size = new System.Drawing.Size(300, 67);
            this.panelFlexGrid.TabIndex = 4;
            this.panelFlexGrid.Visible = false;
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.ColumnInfo = resources.GetString("c1FlexGrid1.ColumnInfo");
            this.c1FlexGrid1.DataMember = "Product Details";
            this.c1FlexGrid1.DataSource = this.c1DemoDataViewSet1;
            this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 18;
            this.c1FlexGrid1.Size = new System.Drawing.Size(300, 67);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 0;
            // 
            // panelRibbon
            // 
            this.panelRibbon.BackColor = System.Drawing.SystemColors.Window;
            this.panelRibbon.Controls.Add(this.c1StatusBar1);
            this.panelRibbon.Controls.Add(this.c1Ribbon1);
            this.panelRibbon.Location = new System.Drawing.Point(194, 188);
            this.panelRibbon.Name = "panelRibbon";
            this.panelRibbon.Size = new System.Drawing.Size(297, 178);
            this.panelRibbon.TabIndex = 5;
            this.panelRibbon.Visible = false;
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.LeftPaneItems.Add(this.pageButton);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator13);
            this.c1StatusBar1.LeftPaneItems.Add(this.sbLoadingLabel);
            this.c1StatusBar1.LeftPaneItems.Add(this.sbProgressBar);
            this.c1StatusBar1.Name = "c1StatusBar1";
            this.c1StatusBar1.RightPaneItems.Add(this.viewsMenu);
            this.c1StatusBar1.RightPaneItems.Add(this.statusTrackBar);
            this.c1StatusBar1.RightPaneWidth = 170;
            // 
            // pageButton
            // 
            this.pageButton.ID = "pageButton";
            this.pageButton.Text = "Page: 1 of 5";
            this.pageButton.ToolTip = "Page number in document.";
            // 
            // ribbonSeparator13
            // 
            this.ribbonSeparator13.ID = "ribbonSeparator13";
            // 
            // sbLoadingLabel
            // 
            this.sbLoadingLabel.ID = "sbLoadingLabel";
            this.sbLoadingLabel.Text = "Loading...";
            // 
            // sbProgressBar
            // 
            this.sbProgressBar.ID = "sbProgressBar";
            this.sbProgressBar.Value = 30;
            // 
            // viewsMenu
            // 
            this.viewsMenu.ID = "viewsMenu";
            this.viewsMenu.Items.Add(this.statusViewsToggleGroup);
            this.viewsMenu.SmallImage = ((System.Drawing.Image)(resources.GetObject("viewsMenu.SmallImage")));
            this.viewsMenu.Text = "Views";
            this.viewsMenu.ToolTip = "Change Layout";
            // 
            // statusViewsToggleGroup
            // 
            this.statusViewsToggleGroup.AllowAllButtonsUp = false;
            this.statusViewsToggleGroup.ID = "statusViewsToggleGroup";
            this.statusViewsToggleGroup.Items.Add(this.sbPrintLayoutToggleButton);
            this.statusViewsToggleGroup.Items.Add(this.sbFullScreenToggleButton);
            this.statusViewsToggleGroup.Items.Add(this.sbWebLayoutToggleButton);
            // 
            // sbPrintLayoutToggleButton
            // 
            this.sbPrintLayoutToggleButton.ID = "sbPrintLayoutToggleButton";
            this.sbPrintLayoutToggleButton.Pressed = true;
            this.sbPrintLayoutToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("sbPrintLayoutToggleButton.SmallImage")));
            this.sbPrintLayoutToggleButton.Text = "Print Layout";
            // 
            // sbFullScreenToggleButton
            // 
            this.sbFullScreenToggleButton.ID = "sbFullScreenToggleButton";
            this.sbFullScreenToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("sbFullScreenToggleButton.SmallImage")));
            this.sbFullScreenToggleButton.Text = "Full Screen Reading";
            // 
            // sbWebLayoutToggleButton
            // 
            this.sbWebLayoutToggleButton.ID = "sbWebLayoutToggleButton";
            this.sbWebLayoutToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("sbWebLayoutToggleButton.SmallImage")));
            this.sbWebLayoutToggleButton.Text = "Web Layout";
            // 
            // statusTrackBar
            // 
            this.statusTrackBar.ID = "statusTrackBar";
            this.statusTrackBar.LargeChange = 10;
            this.statusTrackBar.SmallChange = 1;
            this.statusTrackBar.Value = 70;
            // 
            // c1Ribbon1
            // 
            this.c1Ribbon1.ApplicationMenuHolder = this.appMenu;
            this.c1Ribbon1.ConfigToolBarHolder = this.configToolBar;
            this.c1Ribbon1.Name = "c1Ribbon1";
            this.c1Ribbon1.QatHolder = this.qat;
            this.c1Ribbon1.QatItemsHolder.Add(this.undoSplitButton);
            this.c1Ribbon1.QatItemsHolder.Add(this.redoButton);
            this.c1Ribbon1.Tabs.Add(this.homeTab);
            this.c1Ribbon1.Tabs.Add(this.viewTab);
            this.c1Ribbon1.VisualStyleChanged += new System.EventHandler(this.c1Ribbon1_VisualStyleChanged);
            // 
            // appMenu
            // 
            this.appMenu.BottomPaneItems.Add(this.optionsButton);
            this.appMenu.BottomPaneItems.Add(this.exitButton);
            this.appMenu.DropDownWidth = 394;
            this.appMenu.ID = "appMenu";
            this.appMenu.LargeImage = ((System.Drawing.Image)(resources.GetObject("appMenu.LargeImage")));
            this.appMenu.LeftPaneItems.Add(this.newButton);
            this.appMenu.LeftPaneItems.Add(this.openButton);
            this.appMenu.LeftPaneItems.Add(this.saveButton);
            this.appMenu.LeftPaneItems.Add(this.ribbonSeparator9);
            this.appMenu.LeftPaneItems.Add(this.printSplitButton);
            this.appMenu.LeftPaneItems.Add(this.prepareMenu);
            this.appMenu.LeftPaneItems.Add(this.ribbonSeparator10);
            this.appMenu.LeftPaneItems.Add(this.closeButton);
            this.appMenu.RightPaneItems.Add(this.ribbonListItem1);
            this.appMenu.RightPaneItems.Add(this.ribbonListItem2);
            this.appMenu.RightPaneItems.Add(this.ribbonListItem3);
            this.appMenu.RightPaneItems.Add(this.ribbonListItem4);
            this.appMenu.ToolTip = "Application Button";
            // 
            // optionsButton
            // 
            this.optionsButton.ID = "optionsButton";
            this.optionsButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("optionsButton.SmallImage")));
            this.optionsButton.Text = "Opt&ions";
            // 
            // exitButton
            // 
            this.exitButton.ID = "exitButton";
            this.exitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("exitButton.SmallImage")));
            this.exitButton.Text = "E&xit";
            // 
            // newButton
            // 
            this.newButton.ID = "newButton";
            this.newButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("newButton.LargeImage")));
            this.newButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("newButton.SmallImage")));
            this.newButton.Text = "&New";
            this.newButton.ToolTip = "New (Ctrl+P)";
            // 
            // openButton
            // 
            this.openButton.ID = "openButton";
            this.openButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("openButton.LargeImage")));
            this.openButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("openButton.SmallImage")));
            this.openButton.Text = "&Open";
            this.openButton.ToolTip = "Open (Ctrl+O)";
            // 
            // saveButton
            // 
            this.saveButton.ID = "saveButton";
            this.saveButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("saveButton.LargeImage")));
            this.saveButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("saveButton.SmallImage")));
            this.saveButton.Text = "&Save";
            this.saveButton.ToolTip = "Save (Ctrl+S)";
            // 
            // ribbonSeparator9
            // 
            this.ribbonSeparator9.ID = "ribbonSeparator9";
            // 
            // printSplitButton
            // 
            this.printSplitButton.ID = "printSplitButton";
            this.printSplitButton.Items.Add(this.printMenuLabel);
            this.printSplitButton.Items.Add(this.printButton);
            this.printSplitButton.Items.Add(this.quickPrintButton);
            this.printSplitButton.Items.Add(this.previewButton);
            this.printSplitButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("printSplitButton.LargeImage")));
            this.printSplitButton.Text = "&Print";
            // 
            // printMenuLabel
            // 
            this.printMenuLabel.ID = "printMenuLabel";
            this.printMenuLabel.Text = "Preview and print the document";
            // 
            // printButton
            // 
            this.printButton.Description = "Select a printer, number of copies, and other options before printing.";
            this.printButton.ID = "printButton";
            this.printButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("printButton.LargeImage")));
            this.printButton.Text = "&Print";
            // 
            // quickPrintButton
            // 
            this.quickPrintButton.Description = "Send the document directly to the default printer without making changes.";
            this.quickPrintButton.ID = "quickPrintButton";
            this.quickPrintButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("quickPrintButton.LargeImage")));
            this.quickPrintButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("quickPrintButton.SmallImage")));
            this.quickPrintButton.Text = "&Quick Print";
            // 
            // previewButton
            // 
            this.previewButton.Description = "Preview and make changes to pages before printing.";
            this.previewButton.ID = "previewButton";
            this.previewButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("previewButton.LargeImage")));
            this.previewButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("previewButton.SmallImage")));
            this.previewButton.Text = "Print Pre&view";
            // 
            // prepareMenu
            // 
            this.prepareMenu.ID = "prepareMenu";
            this.prepareMenu.Items.Add(this.prepareMenuLabel);
            this.prepareMenu.Items.Add(this.propertiesButton);
            this.prepareMenu.Items.Add(this.inspectDocumentButton);
            this.prepareMenu.Items.Add(this.encryptDocumentButton);
            this.prepareMenu.Items.Add(this.restrictPermissionMenu);
            this.prepareMenu.Items.Add(this.addSignatureButton);
            this.prepareMenu.Items.Add(this.markAsFinalButton);
            this.prepareMenu.LargeImage = ((System.Drawing.Image)(resources.GetObject("prepareMenu.LargeImage")));
            this.prepareMenu.Text = "Pr&epare";
            // 
            // prepareMenuLabel
            // 
            this.prepareMenuLabel.ID = "prepareMenuLabel";
            this.prepareMenuLabel.Text = "Prepare the document for distribution";
            // 
            // propertiesButton
            // 
            this.propertiesButton.Description = "View and edit document properties, such as Title, Author, and Keywords.";
            this.propertiesButton.ID = "propertiesButton";
            this.propertiesButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("propertiesButton.LargeImage")));
            this.propertiesButton.Text = "&Properties";
            // 
            // inspectDocumentButton
            // 
            this.inspectDocumentButton.Description = "Check the document for hidden metadata or personal information.";
            this.inspectDocumentButton.ID = "inspectDocumentButton";
            this.inspectDocumentButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("inspectDocumentButton.LargeImage")));
            this.inspectDocumentButton.Text = "&Inspect Document";
            // 
            // encryptDocumentButton
            // 
            this.encryptDocumentButton.Description = "Increase the security of the document by adding encryption.";
            this.encryptDocumentButton.ID = "encryptDocumentButton";
            this.encryptDocumentButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("encryptDocumentButton.LargeImage")));
            this.encryptDocumentButton.Text = "&Encrypt Document";
            // 
            // restrictPermissionMenu
            // 
            this.restrictPermissionMenu.Description = "Grant people access with restricting their ability to edit, copy, and print.";
            this.restrictPermissionMenu.ID = "restrictPermissionMenu";
            this.restrictPermissionMenu.Items.Add(this.accessToggleGroup);
            this.restrictPermissionMenu.Items.Add(this.ribbonSeparator11);
            this.restrictPermissionMenu.Items.Add(this.manageCredentialsButton);
            this.restrictPermissionMenu.LargeImage = ((System.Drawing.Image)(resources.GetObject("restrictPermissionMenu.LargeImage")));
            this.restrictPermissionMenu.Text = "&Restrict Permission";
            // 
            // accessToggleGroup
            // 
            this.accessToggleGroup.AllowAllButtonsUp = false;
            this.accessToggleGroup.ID = "accessToggleGroup";
            this.accessToggleGroup.Items.Add(this.unrestrictedAccessToggleButton);
            this.accessToggleGroup.Items.Add(this.restrictedAccessToggleButton);
            // 
            // unrestrictedAccessToggleButton
            // 
            this.unrestrictedAccessToggleButton.ID = "unrestrictedAccessToggleButton";
            this.unrestrictedAccessToggleButton.Pressed = true;
            this.unrestrictedAccessToggleButton.Text = "&Unrestricted Access";
            // 
            // restrictedAccessToggleButton
            // 
            this.restrictedAccessToggleButton.ID = "restrictedAccessToggleButton";
            this.restrictedAccessToggleButton.Text = "&Restricted Access";
            // 
            // ribbonSeparator11
            // 
            this.ribbonSeparator11.ID = "ribbonSeparator11";
            // 
            // manageCredentialsButton
            // 
            this.manageCredentialsButton.ID = "manageCredentialsButton";
            this.manageCredentialsButton.Text = "&Manage Credentials";
            // 
            // addSignatureButton
            // 
            this.addSignatureButton.Description = "Insure the integrity of the document by adding an invisible digital signature.";
            this.addSignatureButton.ID = "addSignatureButton";
            this.addSignatureButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("addSignatureButton.LargeImage")));
            this.addSignatureButton.Text = "Add a Digital &Signature";
            // 
            // markAsFinalButton
            // 
            this.markAsFinalButton.Description = "Let readers know the document is final and make it read-only.";
            this.markAsFinalButton.ID = "markAsFinalButton";
            this.markAsFinalButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("markAsFinalButton.LargeImage")));
            this.markAsFinalButton.Text = "Mark as &Final";
            // 
            // ribbonSeparator10
            // 
            this.ribbonSeparator10.ID = "ribbonSeparator10";
            // 
            // closeButton
            // 
            this.closeButton.ID = "closeButton";
            this.closeButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("closeButton.LargeImage")));
            this.closeButton.Text = "&Close";
            // 
            // ribbonListItem1
            // 
            this.ribbonListItem1.AllowSelection = false;
            this.ribbonListItem1.ID = "ribbonListItem1";
            this.ribbonListItem1.Items.Add(this.recentDocumentsLabel);
            // 
            // recentDocumentsLabel
            // 
            this.recentDocumentsLabel.ID = "recentDocumentsLabel";
            this.recentDocumentsLabel.Text = "Recent Documents";
            // 
            // ribbonListItem2
            // 
            this.ribbonListItem2.ID = "ribbonListItem2";
            this.ribbonListItem2.Items.Add(this.ribbonSeparator12);
            // 
            // ribbonSeparator12
            // 
            this.ribbonSeparator12.ID = "ribbonSeparator12";
            // 
            // ribbonListItem3
            // 
            this.ribbonListItem3.ID = "ribbonListItem3";
            this.ribbonListItem3.Items.Add(this.rcListLabel1);
            this.ribbonListItem3.Items.Add(this.rcListPinButton1);
            // 
            // rcListLabel1
            // 
            this.rcListLabel1.ID = "rcListLabel1";
            this.rcListLabel1.Text = "1  C# Language Specification.doc";
            // 
            // rcListPinButton1
            // 
            this.rcListPinButton1.AllowSelection = true;
            this.rcListPinButton1.ID = "rcListPinButton1";
            this.rcListPinButton1.Pressed = true;
            this.rcListPinButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("rcListPinButton1.SmallImage")));
            // 
            // ribbonListItem4
            // 
            this.ribbonListItem4.ID = "ribbonListItem4";
            this.ribbonListItem4.Items.Add(this.rcListLabel2);
            this.ribbonListItem4.Items.Add(this.rcListPinButton2);
            // 
            // rcListLabel2
            // 
            this.rcListLabel2.ID = "rcListLabel2";
            this.rcListLabel2.Text = "2  Readme.doc";
            // 
            // rcListPinButton2
            // 
            this.rcListPinButton2.AllowSelection = true;
            this.rcListPinButton2.ID = "rcListPinButton2";
            this.rcListPinButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("rcListPinButton2.SmallImage")));
            // 
            // configToolBar
            // 
            this.configToolBar.ID = "configToolBar";
            this.configToolBar.Items.Add(this.colorSchemeMenu);
            this.configToolBar.Items.Add(this.helpConfigButton);
            // 
            // colorSchemeMenu
            // 
            this.colorSchemeMenu.ID = "colorSchemeMenu";
            this.colorSchemeMenu.Items.Add(this.visualStyleToggleGroup);
            this.colorSchemeMenu.SmallImage = ((System.Drawing.Image)(resources.GetObject("colorSchemeMenu.SmallImage")));
            this.colorSchemeMenu.Text = "Style";
            this.colorSchemeMenu.ToolTip = "Color Scheme";
            // 
            // visualStyleToggleGroup
            // 
            this.visualStyleToggleGroup.AllowAllButtonsUp = false;
            this.visualStyleToggleGroup.ID = "visualStyleToggleGroup";
            this.visualStyleToggleGroup.Items.Add(this.blueStyleButton);
            this.visualStyleToggleGroup.Items.Add(this.silverStyleButton);
            this.visualStyleToggleGroup.Items.Add(this.blackStyleButton);
            // 
            // blueStyleButton
            // 
            this.blueStyleButton.ID = "blueStyleButton";
            this.blueStyleButton.Text = "Blue";
            // 
            // silverStyleButton
            // 
            this.silverStyleButton.ID = "silverStyleButton";
            this.silverStyleButton.Text = "Silver";
            // 
            // blackStyleButton
            // 
            this.blackStyleButton.ID = "blackStyleButton";
            this.blackStyleButton.Text = "Black";
            // 
            // helpConfigButton
            // 
            this.helpConfigButton.ID = "helpConfigButton";
            this.helpConfigButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("helpConfigButton.SmallImage")));
            this.helpConfigButton.ToolTip = "Help";
            // 
            // qat
            // 
            this.qat.HotItemLinks.Add(this.newButton);
            this.qat.HotItemLinks.Add(this.openButton);
            this.qat.HotItemLinks.Add(this.saveButton);
            this.qat.HotItemLinks.Add(this.quickPrintButton);
            this.qat.HotItemLinks.Add(this.previewButton);
            this.qat.HotItemLinks.Add(this.undoSplitButton);
            this.qat.HotItemLinks.Add(this.redoButton);
            this.qat.ID = "qat";
            this.qat.ItemLinks.Add(this.saveButton);
            this.qat.ItemLinks.Add(this.undoSplitButton);
            this.qat.ItemLinks.Add(this.redoButton);
            // 
            // undoSplitButton
            // 
            this.undoSplitButton.ID = "undoSplitButton";
            this.undoSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("undoSplitButton.SmallImage")));
            this.undoSplitButton.Text = "Undo";
            this.undoSplitButton.ToolTip = "Undo (Ctrl+Z)";
            // 
            // redoButton
            // 
            this.redoButton.ID = "redoButton";
            this.redoButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("redoButton.SmallImage")));
            this.redoButton.Text = "Redo";
            this.redoButton.ToolTip = "Redo (Ctrl+Y)";
            // 
            // homeTab
            // 
            this.homeTab.Groups.Add(this.clipboardGroup);
            this.homeTab.Groups.Add(this.fontGroup);
            this.homeTab.Groups.Add(this.alignmentGroup);
            this.homeTab.ID = "homeTab";
            this.homeTab.Text = "Home";
            // 
            // clipboardGroup
            // 
            this.clipboardGroup.HasLauncherButton = true;
            this.clipboardGroup.ID = "clipboardGroup";
            this.clipboardGroup.Image = ((System.Drawing.Image)(resources.GetObject("clipboardGroup.Image")));
            this.clipboardGroup.Items.Add(this.pasteSplitButton);
            this.clipboardGroup.Items.Add(this.cutButton);
            this.clipboardGroup.Items.Add(this.copyButton);
            this.clipboardGroup.Items.Add(this.formatPainterButton);
            this.clipboardGroup.Text = "Clipboard";
            // 
            // pasteSplitButton
            // 
            this.pasteSplitButton.ID = "pasteSplitButton";
            this.pasteSplitButton.Items.Add(this.pasteButton);
            this.pasteSplitButton.Items.Add(this.pasteSpecialButton);
            this.pasteSplitButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("pasteSplitButton.LargeImage")));
            this.pasteSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("pasteSplitButton.SmallImage")));
            this.pasteSplitButton.Text = "Paste";
            this.pasteSplitButton.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // pasteButton
            // 
            this.pasteButton.ID = "pasteButton";
            this.pasteButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("pasteButton.SmallImage")));
            this.pasteButton.Text = "Paste";
            // 
            // pasteSpecialButton
            // 
            this.pasteSpecialButton.ID = "pasteSpecialButton";
            this.pasteSpecialButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("pasteSpecialButton.SmallImage")));
            this.pasteSpecialButton.Text = "Paste Special...";
            // 
            // cutButton
            // 
            this.cutButton.ID = "cutButton";
            this.cutButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("cutButton.SmallImage")));
            this.cutButton.ToolTip = "Cut (Ctrl+X)";
            // 
            // copyButton
            // 
            this.copyButton.ID = "copyButton";
            this.copyButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("copyButton.SmallImage")));
            this.copyButton.ToolTip = "Copy (Ctrl+C)";
            // 
            // formatPainterButton
            // 
            this.formatPainterButton.ID = "formatPainterButton";
            this.formatPainterButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("formatPainterButton.SmallImage")));
            this.formatPainterButton.ToolTip = "Format Painter";
            // 
            // fontGroup
            // 
            this.fontGroup.HasLauncherButton = true;
            this.fontGroup.ID = "fontGroup";
            this.fontGroup.Image = ((System.Drawing.Image)(resources.GetObject("fontGroup.Image")));
            this.fontGroup.Items.Add(this.ribbonToolBar1);
            this.fontGroup.Items.Add(this.ribbonToolBar2);
            this.fontGroup.Text = "Font";
            // 
            // ribbonToolBar1
            // 
            this.ribbonToolBar1.ID = "ribbonToolBar1";
            this.ribbonToolBar1.Items.Add(this.fontComboBox);
            this.ribbonToolBar1.Items.Add(this.fontSizeComboBox);
            this.ribbonToolBar1.Items.Add(this.ribbonSeparator1);
            this.ribbonToolBar1.Items.Add(this.growFontButton);
            this.ribbonToolBar1.Items.Add(this.shrinkFontButton);
            this.ribbonToolBar1.Items.Add(this.ribbonSeparator2);
            this.ribbonToolBar1.Items.Add(this.clearFormattingButton);
            // 
            // fontComboBox
            // 
            this.fontComboBox.GripHandleVisible = true;
            this.fontComboBox.ID = "fontComboBox";
            this.fontComboBox.MaxDropDownItems = 20;
            this.fontComboBox.Text = "Arial";
            this.fontComboBox.TextAreaWidth = 90;
            this.fontComboBox.ToolTip = "Font";
            // 
            // fontSizeComboBox
            // 
            this.fontSizeComboBox.GripHandleVisible = true;
            this.fontSizeComboBox.ID = "fontSizeComboBox";
            this.fontSizeComboBox.Items.Add(this.size8Button);
            this.fontSizeComboBox.Items.Add(this.size9Button);
            this.fontSizeComboBox.Items.Add(this.size10Button);
            this.fontSizeComboBox.Items.Add(this.size11Button);
            this.fontSizeComboBox.Items.Add(this.size12Button);
            this.fontSizeComboBox.Items.Add(this.size14Button);
            this.fontSizeComboBox.Items.Add(this.size16Button);
            this.fontSizeComboBox.Items.Add(this.size18Button);
            this.fontSizeComboBox.Items.Add(this.size20Button);
            this.fontSizeComboBox.Items.Add(this.size22Button);
            this.fontSizeComboBox.Items.Add(this.size24Button);
            this.fontSizeComboBox.Items.Add(this.size26Button);
            this.fontSizeComboBox.Items.Add(this.size28Button);
            this.fontSizeComboBox.Items.Add(this.size36Button);
            this.fontSizeComboBox.Items.Add(this.size48Button);
            this.fontSizeComboBox.Items.Add(this.size72Button);
            this.fontSizeComboBox.MaxDropDownItems = 100;
            this.fontSizeComboBox.Text = "12";
            this.fontSizeComboBox.TextAreaWidth = 40;
            this.fontSizeComboBox.ToolTip = "Font Size";
            // 
            // size8Button
            // 
            this.size8Button.ID = "size8Button";
            this.size8Button.Text = "8";
            // 
            // size9Button
            // 
            this.size9Button.ID = "size9Button";
            this.size9Button.Text = "9";
            // 
            // size10Button
            // 
            this.size10Button.ID = "size10Button";
            this.size10Button.Text = "10";
            // 
            // size11Button
            // 
            this.size11Button.ID = "size11Button";
            this.size11Button.Text = "11";
            // 
            // size12Button
            // 
            this.size12Button.ID = "size12Button";
            this.size12Button.Text = "12";
            // 
            // size14Button
            // 
            this.size14Button.ID = "size14Button";
            this.size14Button.Text = "14";
            // 
            // size16Button
            // 
            this.size16Button.ID = "size16Button";
            this.size16Button.Text = "16";
            // 
            // size18Button
            // 
            this.size18Button.ID = "size18Button";
            this.size18Button.Text = "18";
            // 
            // size20Button
            // 
            this.size20Button.ID = "size20Button";
            this.size20Button.Text = "20";
            // 
            // size22Button
            // 
            this.size22Button.ID = "size22Button";
            this.size22Button.Text = "22";
            // 
            // size24Button
            // 
            this.size24Button.ID = "size24Button";
            this.size24Button.Text = "24";
            // 
            // size26Button
            // 
            this.size26Button.ID = "size26Button";
            this.size26Button.Text = "26";
            // 
            // size28Button
            // 
            this.size28Button.ID = "size28Button";
            this.size28Button.Text = "28";
            // 
            // size36Button
            // 
            this.size36Button.ID = "size36Button";
            this.size36Button.Text = "36";
            // 
            // size48Button
            // 
            this.size48Button.ID = "size48Button";
            this.size48Button.Text = "48";
            // 
            // size72Button
            // 
            this.size72Button.ID = "size72Button";
            this.size72Button.Text = "72";
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.ID = "ribbonSeparator1";
            // 
            // growFontButton
            // 
            this.growFontButton.ID = "growFontButton";
            this.growFontButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("growFontButton.SmallImage")));
            this.growFontButton.ToolTip = "Grow Font";
            // 
            // shrinkFontButton
            // 
            this.shrinkFontButton.ID = "shrinkFontButton";
            this.shrinkFontButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("shrinkFontButton.SmallImage")));
            this.shrinkFontButton.ToolTip = "Shrink Font";
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.ID = "ribbonSeparator2";
            // 
            // clearFormattingButton
            // 
            this.clearFormattingButton.ID = "clearFormattingButton";
            this.clearFormattingButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("clearFormattingButton.SmallImage")));
            this.clearFormattingButton.ToolTip = "Clear Formatting";
            // 
            // ribbonToolBar2
            // 
            this.ribbonToolBar2.ID = "ribbonToolBar2";
            this.ribbonToolBar2.Items.Add(this.boldToggleButton);
            this.ribbonToolBar2.Items.Add(this.italicToggleButton);
            this.ribbonToolBar2.Items.Add(this.underlineSplitButton);
            this.ribbonToolBar2.Items.Add(this.scriptsToggleGroup);
            this.ribbonToolBar2.Items.Add(this.changeCaseMenu);
            this.ribbonToolBar2.Items.Add(this.ribbonSeparator3);
            this.ribbonToolBar2.Items.Add(this.highlightColorSplitButton);
            this.ribbonToolBar2.Items.Add(this.fontColorPicker);
            // 
            // boldToggleButton
            // 
            this.boldToggleButton.ID = "boldToggleButton";
            this.boldToggleButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.boldToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("boldToggleButton.SmallImage")));
            this.boldToggleButton.ToolTip = "Bold";
            // 
            // italicToggleButton
            // 
            this.italicToggleButton.ID = "italicToggleButton";
            this.italicToggleButton.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.italicToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("italicToggleButton.SmallImage")));
            this.italicToggleButton.ToolTip = "Italic";
            // 
            // underlineSplitButton
            // 
            this.underlineSplitButton.ID = "underlineSplitButton";
            this.underlineSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("underlineSplitButton.SmallImage")));
            this.underlineSplitButton.ToolTip = "Underline";
            // 
            // scriptsToggleGroup
            // 
            this.scriptsToggleGroup.ID = "scriptsToggleGroup";
            this.scriptsToggleGroup.Items.Add(this.subscriptToggleButton);
            this.scriptsToggleGroup.Items.Add(this.superscriptToggleButton);
            // 
            // subscriptToggleButton
            // 
            this.subscriptToggleButton.ID = "subscriptToggleButton";
            this.subscriptToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("subscriptToggleButton.SmallImage")));
            this.subscriptToggleButton.ToolTip = "Subscript";
            // 
            // superscriptToggleButton
            // 
            this.superscriptToggleButton.ID = "superscriptToggleButton";
            this.superscriptToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("superscriptToggleButton.SmallImage")));
            this.superscriptToggleButton.ToolTip = "Superscript";
            // 
            // changeCaseMenu
            // 
            this.changeCaseMenu.ID = "changeCaseMenu";
            this.changeCaseMenu.SmallImage = ((System.Drawing.Image)(resources.GetObject("changeCaseMenu.SmallImage")));
            this.changeCaseMenu.ToolTip = "Change Case";
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.ID = "ribbonSeparator3";
            // 
            // highlightColorSplitButton
            // 
            this.highlightColorSplitButton.ID = "highlightColorSplitButton";
            this.highlightColorSplitButton.Items.Add(this.highlightTextColorPickerItem);
            this.highlightColorSplitButton.Items.Add(this.ribbonSeparator14);
            this.highlightColorSplitButton.Items.Add(this.noColorToggleButton);
            this.highlightColorSplitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("highlightColorSplitButton.SmallImage")));
            this.highlightColorSplitButton.ToolTip = "Text Highlight Color";
            // 
            // highlightTextColorPickerItem
            // 
            this.highlightTextColorPickerItem.ID = "highlightTextColorPickerItem";
            // 
            // ribbonSeparator14
            // 
            this.ribbonSeparator14.ID = "ribbonSeparator14";
            // 
            // noColorToggleButton
            // 
            this.noColorToggleButton.ID = "noColorToggleButton";
            this.noColorToggleButton.Text = "&No Color";
            // 
            // fontColorPicker
            // 
            this.fontColorPicker.Color = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.fontColorPicker.ID = "fontColorPicker";
            this.fontColorPicker.SmallImage = ((System.Drawing.Image)(resources.GetObject("fontColorPicker.SmallImage")));
            this.fontColorPicker.ToolTip = "Font Color";
            // 
            // alignmentGroup
            // 
            this.alignmentGroup.HasLauncherButton = true;
            this.alignmentGroup.ID = "alignmentGroup";
            this.alignmentGroup.Image = ((System.Drawing.Image)(resources.GetObject("alignmentGroup.Image")));
            this.alignmentGroup.Items.Add(this.ribbonToolBar3);
            this.alignmentGroup.Items.Add(this.ribbonToolBar4);
            this.alignmentGroup.Items.Add(this.ribbonSeparator6);
            this.alignmentGroup.Items.Add(this.wrapTextToggleButton);
            this.alignmentGroup.Items.Add(this.mergeMenu);
            this.alignmentGroup.Text = "Alignment";
            // 
            // ribbonToolBar3
            // 
            this.ribbonToolBar3.ID = "ribbonToolBar3";
            this.ribbonToolBar3.Items.Add(this.verticalAlignToggleGroup);
            this.ribbonToolBar3.Items.Add(this.ribbonSeparator4);
            this.ribbonToolBar3.Items.Add(this.orientationMenu);
            // 
            // verticalAlignToggleGroup
            // 
            this.verticalAlignToggleGroup.ID = "verticalAlignToggleGroup";
            this.verticalAlignToggleGroup.Items.Add(this.topAlignToggleButton);
            this.verticalAlignToggleGroup.Items.Add(this.middleAlignToggleButton);
            this.verticalAlignToggleGroup.Items.Add(this.bottomAlignToggleButton);
            // 
            // topAlignToggleButton
            // 
            this.topAlignToggleButton.ID = "topAlignToggleButton";
            this.topAlignToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("topAlignToggleButton.SmallImage")));
            this.topAlignToggleButton.ToolTip = "Top Align";
            // 
            // middleAlignToggleButton
            // 
            this.middleAlignToggleButton.ID = "middleAlignToggleButton";
            this.middleAlignToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("middleAlignToggleButton.SmallImage")));
            this.middleAlignToggleButton.ToolTip = "Middle Align";
            // 
            // bottomAlignToggleButton
            // 
            this.bottomAlignToggleButton.ID = "bottomAlignToggleButton";
            this.bottomAlignToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("bottomAlignToggleButton.SmallImage")));
            this.bottomAlignToggleButton.ToolTip = "Bottom Align";
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.ID = "ribbonSeparator4";
            // 
            // orientationMenu
            // 
            this.orientationMenu.ID = "orientationMenu";
            this.orientationMenu.SmallImage = ((System.Drawing.Image)(resources.GetObject("orientationMenu.SmallImage")));
            this.orientationMenu.ToolTip = "Orientation";
            // 
            // ribbonToolBar4
            // 
            this.ribbonToolBar4.ID = "ribbonToolBar4";
            this.ribbonToolBar4.Items.Add(this.horzAlignToggleGroup);
            this.ribbonToolBar4.Items.Add(this.ribbonSeparator5);
            this.ribbonToolBar4.Items.Add(this.decreaseIndentButton);
            this.ribbonToolBar4.Items.Add(this.increaseIndentButton);
            this.ribbonToolBar4.Items.Add(this.ribbonSeparator7);
            // 
            // horzAlignToggleGroup
            // 
            this.horzAlignToggleGroup.ID = "horzAlignToggleGroup";
            this.horzAlignToggleGroup.Items.Add(this.alignLeftToggleButton);
            this.horzAlignToggleGroup.Items.Add(this.centerToggleButton);
            this.horzAlignToggleGroup.Items.Add(this.alignRightToggleButton);
            // 
            // alignLeftToggleButton
            // 
            this.alignLeftToggleButton.ID = "alignLeftToggleButton";
            this.alignLeftToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("alignLeftToggleButton.SmallImage")));
            this.alignLeftToggleButton.ToolTip = "Align Text Left";
            // 
            // centerToggleButton
            // 
            this.centerToggleButton.ID = "centerToggleButton";
            this.centerToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("centerToggleButton.SmallImage")));
            this.centerToggleButton.ToolTip = "Center";
            // 
            // alignRightToggleButton
            // 
            this.alignRightToggleButton.ID = "alignRightToggleButton";
            this.alignRightToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("alignRightToggleButton.SmallImage")));
            this.alignRightToggleButton.ToolTip = "Align Text Right";
            // 
            // ribbonSeparator5
            // 
            this.ribbonSeparator5.ID = "ribbonSeparator5";
            // 
            // decreaseIndentButton
            // 
            this.decreaseIndentButton.ID = "decreaseIndentButton";
            this.decreaseIndentButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("decreaseIndentButton.SmallImage")));
            this.decreaseIndentButton.ToolTip = "Decrease Indent";
            // 
            // increaseIndentButton
            // 
            this.increaseIndentButton.ID = "increaseIndentButton";
            this.increaseIndentButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("increaseIndentButton.SmallImage")));
            this.increaseIndentButton.ToolTip = "Increase Indent";
            // 
            // ribbonSeparator7
            // 
            this.ribbonSeparator7.ID = "ribbonSeparator7";
            // 
            // ribbonSeparator6
            // 
            this.ribbonSeparator6.ID = "ribbonSeparator6";
            // 
            // wrapTextToggleButton
            // 
            this.wrapTextToggleButton.ID = "wrapTextToggleButton";
            this.wrapTextToggleButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("wrapTextToggleButton.SmallImage")));
            this.wrapTextToggleButton.ToolTip = "Wrap Text";
            // 
            // mergeMenu
            // 
            this.mergeMenu.ID = "mergeMenu";
            this.mergeMenu.SmallImage = ((System.Drawing.Image)(resources.GetObject("mergeMenu.SmallImage")));
            this.mergeMenu.ToolTip = "Merge & Center";
            // 
            // viewTab
            // 
            this.viewTab.Groups.Add(this.viewsGroup);
            this.viewTab.Groups.Add(this.hideShowGroup);
            this.viewTab.Groups.Add(this.zoomGroup);
            this.viewTab.Groups.Add(this.windowGroup);
            this.viewTab.ID = "viewTab";
            this.viewTab.Text = "View";
            // 
            // viewsGroup
            // 
            this.viewsGroup.ID = "viewsGroup";
            this.viewsGroup.Image = ((System.Drawing.Image)(resources.GetObject("viewsGroup.Image")));
            this.viewsGroup.Items.Add(this.viewsToggleGroup);
            this.viewsGroup.Text = "Document Views";
            // 
            // viewsToggleGroup
            // 
            this.viewsToggleGroup.ID = "viewsToggleGroup";
            this.viewsToggleGroup.Items.Add(this.printLayoutToggleButton);
            this.viewsToggleGroup.Items.Add(this.fullScreenToggleButton);
            // 
            // printLayoutToggleButton
            // 
            this.printLayoutToggleButton.ID = "printLayoutToggleButton";
            this.printLayoutToggleButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("printLayoutToggleButton.LargeImage")));
            this.printLayoutToggleButton.Text = "Print Layout";
            this.printLayoutToggleButton.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // fullScreenToggleButton
            // 
            this.fullScreenToggleButton.ID = "fullScreenToggleButton";
            this.fullScreenToggleButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("fullScreenToggleButton.LargeImage")));
            this.fullScreenToggleButton.Text = "Full Screen Reading";
            this.fullScreenToggleButton.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // hideShowGroup
            // 
            this.hideShowGroup.ID = "hideShowGroup";
            this.hideShowGroup.Image = ((System.Drawing.Image)(resources.GetObject("hideShowGroup.Image")));
            this.hideShowGroup.Items.Add(this.rulerCheckBox);
            this.hideShowGroup.Items.Add(this.gridlinesCheckBox);
            this.hideShowGroup.Items.Add(this.messageBarCheckBox);
            this.hideShowGroup.Text = "Hide/Show";
            // 
            // rulerCheckBox
            // 
            this.rulerCheckBox.ID = "rulerCheckBox";
            this.rulerCheckBox.Text = "Ruler";
            // 
            // gridlinesCheckBox
            // 
            this.gridlinesCheckBox.ID = "gridlinesCheckBox";
            this.gridlinesCheckBox.Text = "Gridlines";
            // 
            // messageBarCheckBox
            // 
            this.messageBarCheckBox.Enabled = false;
            this.messageBarCheckBox.ID = "messageBarCheckBox";
            this.messageBarCheckBox.Text = "Message Bar";
            // 
            // zoomGroup
            // 
            this.zoomGroup.ID = "zoomGroup";
            this.zoomGroup.Image = ((System.Drawing.Image)(resources.GetObject("zoomGroup.Image")));
            this.zoomGroup.Items.Add(this.zoomButton);
            this.zoomGroup.Items.Add(this.onePageButton);
            this.zoomGroup.Items.Add(this.twoPagesButton);
            this.zoomGroup.Items.Add(this.pageWidthButton);
            this.zoomGroup.Text = "Zoom";
            // 
            // zoomButton
            // 
            this.zoomButton.ID = "zoomButton";
            this.zoomButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("zoomButton.LargeImage")));
            this.zoomButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("zoomButton.SmallImage")));
            this.zoomButton.Text = "Zoom";
            this.zoomButton.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.zoomButton.ToolTip = "Zoom";
            // 
            // onePageButton
            // 
            this.onePageButton.ID = "onePageButton";
            this.onePageButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("onePageButton.SmallImage")));
            this.onePageButton.Text = "One Page";
            // 
            // twoPagesButton
            // 
            this.twoPagesButton.ID = "twoPagesButton";
            this.twoPagesButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("twoPagesButton.SmallImage")));
            this.twoPagesButton.Text = "Two Pages";
            // 
            // pageWidthButton
            // 
            this.pageWidthButton.ID = "pageWidthButton";
            this.pageWidthButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("pageWidthButton.SmallImage")));
            this.pageWidthButton.Text = "Page Width";
            // 
            // windowGroup
            // 
            this.windowGroup.ID = "windowGroup";
            this.windowGroup.Image = ((System.Drawing.Image)(resources.GetObject("windowGroup.Image")));
            this.windowGroup.Items.Add(this.newWindowButton);
            this.windowGroup.Items.Add(this.arrangeAllButton);
            this.windowGroup.Items.Add(this.splitWindowButton);
            this.windowGroup.Items.Add(this.ribbonSeparator8);
            this.windowGroup.Items.Add(this.switchWindowsMenu);
            this.windowGroup.Text = "Window";
            // 
            // newWindowButton
            // 
            this.newWindowButton.ID = "newWindowButton";
            this.newWindowButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("newWindowButton.SmallImage")));
            this.newWindowButton.Text = "New Window";
            // 
            // arrangeAllButton
            // 
            this.arrangeAllButton.ID = "arrangeAllButton";
            this.arrangeAllButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("arrangeAllButton.SmallImage")));
            this.arrangeAllButton.Text = "Arrange All";
            // 
            // splitWindowButton
            // 
            this.splitWindowButton.ID = "splitWindowButton";
            this.splitWindowButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("splitWindowButton.SmallImage")));
            this.splitWindowButton.Text = "Split";
            this.splitWindowButton.ToolTip = "Split Window";
            // 
            // ribbonSeparator8
            // 
            this.ribbonSeparator8.ID = "ribbonSeparator8";
            // 
            // switchWindowsMenu
            // 
            this.switchWindowsMenu.Enabled = false;
            this.switchWindowsMenu.ID = "switchWindowsMenu";
            this.switchWindowsMenu.Items.Add(this.switchWindowsToggleGroup);
            this.switchWindowsMenu.LargeImage = ((System.Drawing.Image)(resources.GetObject("switchWindowsMenu.LargeImage")));
            this.switchWindowsMenu.SmallImage = ((System.Drawing.Image)(resources.GetObject("switchWindowsMenu.SmallImage")));
            this.switchWindowsMenu.Text = "Switch Windows";
            this.switchWindowsMenu.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // switchWindowsToggleGroup
            // 
            this.switchWindowsToggleGroup.AllowAllButtonsUp = false;
            this.switchWindowsToggleGroup.ID = "switchWindowsToggleGroup";
            // 
            // splitSchedule
            // 
            this.splitSchedule.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitSchedule.IsSplitterFixed = true;
            this.splitSchedule.Location = new System.Drawing.Point(194, 391);
            this.splitSchedule.Name = "splitSchedule";
            // 
            // splitSchedule.Panel1
            // 
            this.splitSchedule.Panel1.Controls.Add(this.c1Calendar1);
            // 
            // splitSchedule.Panel2
            // 
            this.splitSchedule.Panel2.Controls.Add(this.c1Schedule1);
            this.splitSchedule.Size = new System.Drawing.Size(297, 153);
            this.splitSchedule.SplitterDistance = 194;
            this.splitSchedule.TabIndex = 6;
            this.splitSchedule.Visible = false;
            // 
            // c1Calendar1
            // 
            this.c1Calendar1.BoldedDates = new System.DateTime[0];
            this.c1Calendar1.CalendarDimensions = 3;
            this.c1Calendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1Calendar1.Location = new System.Drawing.Point(0, 0);
            this.c1Calendar1.Name = "c1Calendar1";
            this.c1Calendar1.Schedule = this.c1Schedule1;
            this.c1Calendar1.ShowWeekNumbers = false;
            this.c1Calendar1.Size = new System.Drawing.Size(200, 200);
            this.c1Calendar1.TabIndex = 0;
            // 
            // c1Schedule1
            // 
            this.c1Calendar1.CalendarInfo.CultureInfo = new System.Globalization.CultureInfo("en-US");
            this.c1Calendar1.CalendarInfo.DateFormatString = "M/d/yyyy";
            this.c1Calendar1.CalendarInfo.EndDayTime = System.TimeSpan.Parse("19:00:00");
            this.c1Calendar1.CalendarInfo.FirstDate = new System.DateTime(2006, 7, 6, 0, 0, 0, 0);
            this.c1Calendar1.CalendarInfo.LastDate = new System.DateTime(2008, 7, 6, 0, 0, 0, 0);
            this.c1Calendar1.CalendarInfo.StartDayTime = System.TimeSpan.Parse("07:00:00");
            this.c1Calendar1.CalendarInfo.TimeScale = System.TimeSpan.Parse("00:30:00");
            this.c1Calendar1.CalendarInfo.WeekStart = System.DayOfWeek.Sunday;
            this.c1Calendar1.CalendarInfo.WorkDays.AddRange(new System.DayOfWeek[] {
                System.DayOfWeek.Monday,
                System.DayOfWeek.Tuesday,
                System.DayOfWeek.Wednesday,
                System.DayOfWeek.Thursday,
                System.DayOfWeek.Friday});
            this.c1Schedule1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1Schedule1.FirstVisibleTime = System.TimeSpan.Parse("00:00:00");
            this.c1Schedule1.Location = new System.Drawing.Point(0, 0);
            this.c1Schedule1.Name = "c1Schedule1";
            this.c1Schedule1.Size = new System.Drawing.Size(99, 153);
            this.c1Schedule1.TabIndex = 0;
            // 
            // panelCommand
            // 
            this.panelCommand.Controls.Add(this.c1DockingTab1);
            this.panelCommand.Location = new System.Drawing.Point(509, 17);
            this.panelCommand.Name = "panelCommand";
            this.panelCommand.Size = new System.Drawing.Size(420, 348);
            this.panelCommand.TabIndex = 8;
            this.panelCommand.Visible = false;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage3);
            this.c1DockingTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1DockingTab1.Location = new System.Drawing.Point(0, 0);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new System.Drawing.Size(420, 348);
            this.c1DockingTab1.TabIndex = 0;
            this.c1DockingTab1.TabsSpacing = 0;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Classic;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.c1NavBar1);
            this.c1DockingTabPage1.Location = new System.Drawing.Point(2, 26);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new System.Drawing.Size(414, 318);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "C1NavBar";
            // 
            // c1NavBar1
            // 
            this.c1NavBar1.BackColor = System.Drawing.SystemColors.Window;
            this.c1NavBar1.Controls.Add(this.c1NavBarPanel2);
            this.c1NavBar1.Controls.Add(this.c1NavBarPanel3);
            this.c1NavBar1.Controls.Add(this.c1NavBarPanel4);
            this.c1NavBar1.Controls.Add(this.c1NavBarPanel5);
            this.c1NavBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.c1NavBar1.Location = new System.Drawing.Point(0, 0);
            this.c1NavBar1.Name = "c1NavBar1";
            this.c1NavBar1.Size = new System.Drawing.Size(200, 318);
            this.c1NavBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Custom;
            this.c1NavBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // c1NavBarPanel2
            // 
            this.c1NavBarPanel2.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.c1NavBarPanel2.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.c1NavBarPanel2.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage")));
            this.c1NavBarPanel2.Button.Text = "Mail";
            this.c1NavBarPanel2.Controls.Add(this.c1NavBarSectionHeader1);
            this.c1NavBarPanel2.ID = 2;
            this.c1NavBarPanel2.Name = "c1NavBarPanel2";
            this.c1NavBarPanel2.Size = new System.Drawing.Size(198, 124);
            // 
            // c1NavBarSectionHeader1
            // 
            this.c1NavBarSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1NavBarSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.c1NavBarSectionHeader1.Name = "c1NavBarSectionHeader1";
            this.c1NavBarSectionHeader1.Size = new System.Drawing.Size(198, 19);
            this.c1NavBarSectionHeader1.Text = "Section Header";
            // 
            // c1NavBarPanel3
            // 
            this.c1NavBarPanel3.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.c1NavBarPanel3.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.c1NavBarPanel3.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage1")));
            this.c1NavBarPanel3.Button.Text = "Calendar";
            this.c1NavBarPanel3.ID = 3;
            this.c1NavBarPanel3.Name = "c1NavBarPanel3";
            this.c1NavBarPanel3.Size = new System.Drawing.Size(198, 124);
            // 
            // c1NavBarPanel4
            // 
            this.c1NavBarPanel4.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.c1NavBarPanel4.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.c1NavBarPanel4.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage2")));
            this.c1NavBarPanel4.Button.Text = "Contacts";
            this.c1NavBarPanel4.ID = 4;
            this.c1NavBarPanel4.Name = "c1NavBarPanel4";
            this.c1NavBarPanel4.Size = new System.Drawing.Size(198, 124);
            // 
            // c1NavBarPanel5
            // 
            this.c1NavBarPanel5.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.c1NavBarPanel5.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.c1NavBarPanel5.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage3")));
            this.c1NavBarPanel5.Button.Text = "Tasks";
            this.c1NavBarPanel5.ID = 5;
            this.c1NavBarPanel5.Name = "c1NavBarPanel5";
            this.c1NavBarPanel5.Size = new System.Drawing.Size(198, 124);
            // 
            // c1DockingTabPage2
            // 
            this.c1DockingTabPage2.Controls.Add(this.c1OutBar1);
            this.c1DockingTabPage2.Location = new System.Drawing.Point(2, 26);
            this.c1DockingTabPage2.Name = "c1DockingTabPage2";
            this.c1DockingTabPage2.Size = new System.Drawing.Size(414, 318);
            this.c1DockingTabPage2.TabIndex = 1;
            this.c1DockingTabPage2.Text = "C1OutBar";
            // 
            // c1OutBar1
            // 
            this.c1OutBar1.Controls.Add(this.c1OutPage1);
            this.c1OutBar1.Controls.Add(this.c1OutPage2);
            this.c1OutBar1.Controls.Add(this.c1OutPage3);
            this.c1OutBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.c1OutBar1.Location = new System.Drawing.Point(0, 0);
            this.c1OutBar1.Name = "c1OutBar1";
            this.c1OutBar1.Size = new System.Drawing.Size(100, 318);
            this.c1OutBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // c1OutPage1
            // 
            this.c1OutPage1.Controls.Add(this.c1ToolBar1);
            this.c1OutPage1.Name = "c1OutPage1";
            this.c1OutPage1.Size = new System.Drawing.Size(100, 261);
            this.c1OutPage1.Text = "File";
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.AccessibleName = "Tool Bar";
            this.c1ToolBar1.AutoSize = false;
            this.c1ToolBar1.ButtonLookVert = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Text | C1.Win.C1Command.ButtonLookFlags.Image)));
            this.c1ToolBar1.CommandHolder = this.c1CommandHolder1;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
                this.c1CommandLink1,
                this.c1CommandLink2,
                this.c1CommandLink4,
                this.c1CommandLink3});
            this.c1ToolBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1ToolBar1.Horizontal = false;
            this.c1ToolBar1.Location = new System.Drawing.Point(0, 0);
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(100, 261);
            this.c1ToolBar1.Text = "Page1";
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1Command1);
            this.c1CommandHolder1.Commands.Add(this.c1Command2);
            this.c1CommandHolder1.Commands.Add(this.c1Command4);
            this.c1CommandHolder1.Commands.Add(this.c1Command5);
            this.c1CommandHolder1.Commands.Add(this.c1Command6);
            this.c1CommandHolder1.Commands.Add(this.c1Command7);
            this.c1CommandHolder1.Commands.Add(this.c1Command8);
            this.c1CommandHolder1.Commands.Add(this.c1Command9);
            this.c1CommandHolder1.Commands.Add(this.c1Command10);
            this.c1CommandHolder1.Commands.Add(this.c1Command11);
            this.c1CommandHolder1.Commands.Add(this.c1Command12);
            this.c1CommandHolder1.Commands.Add(this.c1Command13);
            this.c1CommandHolder1.Owner = this;
            this.c1CommandHolder1.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            // 
            // c1Command1
            // 
            this.c1Command1.Image = ((System.Drawing.Image)(resources.GetObject("c1Command1.Image")));
            this.c1Command1.Name = "c1Command1";
            this.c1Command1.Text = "&New";
            // 
            // c1Command2
            // 
            this.c1Command2.Image = ((System.Drawing.Image)(resources.GetObject("c1Command2.Image")));
            this.c1Command2.Name = "c1Command2";
            this.c1Command2.Text = "&Open";
            // 
            // c1Command4
            // 
            this.c1Command4.Image = ((System.Drawing.Image)(resources.GetObject("c1Command4.Image")));
            this.c1Command4.Name = "c1Command4";
            this.c1Command4.Text = "&Close";
            // 
            // c1Command5
            // 
            this.c1Command5.Image = ((System.Drawing.Image)(resources.GetObject("c1Command5.Image")));
            this.c1Command5.Name = "c1Command5";
            this.c1Command5.Text = "&Save";
            // 
            // c1Command6
            // 
            this.c1Command6.Image = ((System.Drawing.Image)(resources.GetObject("c1Command6.Image")));
            this.c1Command6.Name = "c1Command6";
            this.c1Command6.Text = "Cu&t";
            // 
            // c1Command7
            // 
            this.c1Command7.Image = ((System.Drawing.Image)(resources.GetObject("c1Command7.Image")));
            this.c1Command7.Name = "c1Command7";
            this.c1Command7.Text = "&Copy";
            // 
            // c1Command8
            // 
            this.c1Command8.Image = ((System.Drawing.Image)(resources.GetObject("c1Command8.Image")));
            this.c1Command8.Name = "c1Command8";
            this.c1Command8.Text = "&Paste";
            // 
            // c1Command9
            // 
            this.c1Command9.Image = ((System.Drawing.Image)(resources.GetObject("c1Command9.Image")));
            this.c1Command9.Name = "c1Command9";
            this.c1Command9.Text = "&Delete";
            // 
            // c1Command10
            // 
            this.c1Command10.Image = ((System.Drawing.Image)(resources.GetObject("c1Command10.Image")));
            this.c1Command10.Name = "c1Command10";
            this.c1Command10.Text = "Bold";
            // 
            // c1Command11
            // 
            this.c1Command11.Image = ((System.Drawing.Image)(resources.GetObject("c1Command11.Image")));
            this.c1Command11.Name = "c1Command11";
            this.c1Command11.Text = "Italic";
            // 
            // c1Command12
            // 
            this.c1Command12.Image = ((System.Drawing.Image)(resources.GetObject("c1Command12.Image")));
            this.c1Command12.Name = "c1Command12";
            this.c1Command12.Text = "Underline";
            // 
            // c1Command13
            // 
            this.c1Command13.Image = ((System.Drawing.Image)(resources.GetObject("c1Command13.Image")));
            this.c1Command13.Name = "c1Command13";
            this.c1Command13.Text = "StrikeOut";
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.c1Command1;
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.c1Command2;
            this.c1CommandLink2.SortOrder = 1;
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.Command = this.c1Command4;
            this.c1CommandLink4.SortOrder = 2;
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Command = this.c1Command5;
            this.c1CommandLink3.SortOrder = 3;
            // 
            // c1OutPage2
            // 
            this.c1OutPage2.Controls.Add(this.c1ToolBar2);
            this.c1OutPage2.Name = "c1OutPage2";
            this.c1OutPage2.Size = new System.Drawing.Size(100, 261);
            this.c1OutPage2.Text = "Edit";
            // 
            // c1ToolBar2
            // 
            this.c1ToolBar2.AccessibleName = "Tool Bar";
            this.c1ToolBar2.AutoSize = false;
            this.c1ToolBar2.ButtonLookVert = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Text | C1.Win.C1Command.ButtonLookFlags.Image)));
            this.c1ToolBar2.CommandHolder = this.c1CommandHolder1;
            this.c1ToolBar2.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
                this.c1CommandLink5,
                this.c1CommandLink6,
                this.c1CommandLink7,
                this.c1CommandLink8});
            this.c1ToolBar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1ToolBar2.Horizontal = false;
            this.c1ToolBar2.Location = new System.Drawing.Point(0, 0);
            this.c1ToolBar2.Movable = false;
            this.c1ToolBar2.Name = "c1ToolBar2";
            this.c1ToolBar2.Size = new System.Drawing.Size(100, 261);
            this.c1ToolBar2.Text = "Page2";
            this.c1ToolBar2.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.Command = this.c1Command6;
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.Command = this.c1Command7;
            this.c1CommandLink6.SortOrder = 1;
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.Command = this.c1Command8;
            this.c1CommandLink7.SortOrder = 2;
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.Command = this.c1Command9;
            this.c1CommandLink8.SortOrder = 3;
            // 
            // c1OutPage3
            // 
            this.c1OutPage3.Controls.Add(this.c1ToolBar3);
            this.c1OutPage3.Name = "c1OutPage3";
            this.c1OutPage3.Size = new System.Drawing.Size(100, 242);
            this.c1OutPage3.Text = "Format";
            // 
            // c1ToolBar3
            // 
            this.c1ToolBar3.AccessibleName = "Tool Bar";
            this.c1ToolBar3.AutoSize = false;
            this.c1ToolBar3.ButtonLookVert = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Text | C1.Win.C1Command.ButtonLookFlags.Image)));
            this.c1ToolBar3.CommandHolder = this.c1CommandHolder1;
            this.c1ToolBar3.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
                this.c1CommandLink9,
                this.c1CommandLink10,
                this.c1CommandLink11,
                this.c1CommandLink12});
            this.c1ToolBar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1ToolBar3.Horizontal = false;
            this.c1ToolBar3.Location = new System.Drawing.Point(0, 0);
            this.c1ToolBar3.Movable = false;
            this.c1ToolBar3.Name = "c1ToolBar3";
            this.c1ToolBar3.Size = new System.Drawing.Size(100, 242);
            this.c1ToolBar3.Text = "Page3";
            this.c1ToolBar3.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.Command = this.c1Command10;
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.Command = this.c1Command11;
            this.c1CommandLink10.SortOrder = 1;
            // 
            // c1CommandLink11
            // 
            this.c1CommandLink11.Command = this.c1Command12;
            this.c1CommandLink11.SortOrder = 2;
            // 
            // c1CommandLink12
            // 
            this.c1CommandLink12.Command = this.c1Command13;
            this.c1CommandLink12.SortOrder = 3;
            // 
            // c1DockingTabPage3
            // 
            this.c1DockingTabPage3.Controls.Add(this.c1TopicBar2);
            this.c1DockingTabPage3.Location = new System.Drawing.Point(2, 26);
            this.c1DockingTabPage3.Name = "c1DockingTabPage3";
            this.c1DockingTabPage3.Size = new System.Drawing.Size(414, 318);
            this.c1DockingTabPage3.TabIndex = 2;
            this.c1DockingTabPage3.Text = "C1TopicBar";
            // 
            // c1TopicBar2
            // 
            this.c1TopicBar2.AutoScrollMinSize = new System.Drawing.Size(0, 155);
            this.c1TopicBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.c1TopicBar2.ImageList = null;
            this.c1TopicBar2.Location = new System.Drawing.Point(0, 0);
            this.c1TopicBar2.Name = "c1TopicBar2";
            this.c1TopicBar2.PagePadding = new System.Windows.Forms.Padding(10);
            c1TopicPage3.ImageList = null;
            c1TopicLink7.Text = "Link 1";
            c1TopicLink8.Text = "Link 2";
            c1TopicLink9.Text = "Link 3";
            c1TopicPage3.Links.Add(c1TopicLink7);
            c1TopicPage3.Links.Add(c1TopicLink8);
            c1TopicPage3.Links.Add(c1TopicLink9);
            c1TopicPage3.SpecialStyle = true;
            c1TopicPage3.Text = "Page 1";
            c1TopicPage4.Collapsed = true;
            c1TopicPage4.ImageList = null;
            c1TopicLink10.Text = "Link 1";
            c1TopicLink11.Text = "Link 2";
            c1TopicLink12.Text = "Link 3";
            c1TopicPage4.Links.Add(c1TopicLink10);
            c1TopicPage4.Links.Add(c1TopicLink11);
            c1TopicPage4.Links.Add(c1TopicLink12);
            c1TopicPage4.Text = "Page 2";
            this.c1TopicBar2.Pages.Add(c1TopicPage3);
            this.c1TopicBar2.Pages.Add(c1TopicPage4);
            this.c1TopicBar2.Size = new System.Drawing.Size(200, 318);
            this.c1TopicBar2.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.c1Label3);
            this.panelInput.Controls.Add(this.c1Label2);
            this.panelInput.Controls.Add(this.c1TextBox1);
            this.panelInput.Controls.Add(this.c1NumericEdit1);
            this.panelInput.Controls.Add(this.c1Label1);
            this.panelInput.Controls.Add(this.c1DateEdit1);
            this.panelInput.Controls.Add(this.c1Button1);
            this.panelInput.Location = new System.Drawing.Point(514, 391);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(410, 152);
            this.panelInput.TabIndex = 10;
            this.panelInput.Visible = false;
            // 
            // c1Label3
            // 
            this.c1Label3.AutoSize = true;
            this.c1Label3.Location = new System.Drawing.Point(12, 172);
            this.c1Label3.Name = "c1Label3";
            this.c1Label3.Size = new System.Drawing.Size(49, 13);
            this.c1Label3.TabIndex = 6;
            this.c1Label3.Tag = null;
            this.c1Label3.Value = "C1TextBox:";
            // 
            // c1Label2
            // 
            this.c1Label2.AutoSize = true;
            this.c1Label2.Location = new System.Drawing.Point(12, 112);
            this.c1Label2.Name = "c1Label2";
            this.c1Label2.Size = new System.Drawing.Size(49, 13);
            this.c1Label2.TabIndex = 5;
            this.c1Label2.Tag = null;
            this.c1Label2.Value = "C1NumericEdit:";
            // 
            // c1TextBox1
            // 
            this.c1TextBox1.Location = new System.Drawing.Point(12, 190);
            this.c1TextBox1.Multiline = true;
            this.c1TextBox1.Name = "c1TextBox1";
            this.c1TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1TextBox1.Size = new System.Drawing.Size(184, 39);
            this.c1TextBox1.TabIndex = 4;
            this.c1TextBox1.Tag = null;
            this.c1TextBox1.Value = "The quick brown fox jumped over the lazy dog.";
            // 
            // c1NumericEdit1
            // 
            this.c1NumericEdit1.Location = new System.Drawing.Point(12, 130);
            this.c1NumericEdit1.Name = "c1NumericEdit1";
            this.c1NumericEdit1.Size = new System.Drawing.Size(181, 21);
            this.c1NumericEdit1.TabIndex = 3;
            this.c1NumericEdit1.Tag = null;
            this.c1NumericEdit1.Value = new decimal(new int[] {
                1000,
                0,
                0,
                0});
            // 
            // c1Label1
            // 
            this.c1Label1.AutoSize = true;
            this.c1Label1.Location = new System.Drawing.Point(12, 52);
            this.c1Label1.Name = "c1Label1";
            this.c1Label1.Size = new System.Drawing.Size(49, 13);
            this.c1Label1.TabIndex = 2;
            this.c1Label1.Tag = null;
            this.c1Label1.Value = "C1DateEdit:";
            // 
            // c1DateEdit1
            // 
            this.c1DateEdit1.FormatType = C1.Win.C1Input.FormatTypeEnum.MediumDate;
            this.c1DateEdit1.Location = new System.Drawing.Point(12, 70);
            this.c1DateEdit1.Name = "c1DateEdit1";
            this.c1DateEdit1.Size = new System.Drawing.Size(181, 21);
            this.c1DateEdit1.TabIndex = 1;
            this.c1DateEdit1.Tag = null;
            // 
            // c1Button1
            // 
            this.c1Button1.Location = new System.Drawing.Point(12, 12);
            this.c1Button1.Name = "c1Button1";
            this.c1Button1.Size = new System.Drawing.Size(75, 23);
            this.c1Button1.TabIndex = 0;
            this.c1Button1.Text = "C1Button";
            this.c1Button1.UseVisualStyleBackColor = true;
            this.c1Button1.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            // 
            // VisualStyles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(945, 566);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panelCommand);
            this.Controls.Add(this.splitSchedule);
            this.Controls.Add(this.panelRibbon);
            this.Controls.Add(this.panelFlexGrid);
            this.Controls.Add(this.panelTrueDBGrid);
            this.Controls.Add(this.c1TopicBar1);
            this.Name = "VisualStyles";
            this.Load += new System.EventHandler(this.VisualStyles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1TopicBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DemoDataViewSet1)).EndInit();
            this.panelTrueDBGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            this.panelFlexGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.panelRibbon.ResumeLayout(false);
            this.panelRibbon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).EndInit();
            this.splitSchedule.Panel1.ResumeLayout(false);
            this.splitSchedule.Panel2.ResumeLayout(false);
            this.splitSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.AppointmentStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.CategoryStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.ContactStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.LabelStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.ResourceStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1.DataStorage.StatusStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Schedule1)).EndInit();
            this.panelCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).EndInit();
            this.c1NavBar1.ResumeLayout(false);
            this.c1NavBarPanel2.ResumeLayout(false);
            this.c1DockingTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1OutBar1)).EndInit();
            this.c1OutBar1.ResumeLayout(false);
            this.c1OutPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.c1OutPage2.ResumeLayout(false);
            this.c1OutPage3.ResumeLayout(false);
            this.c1DockingTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TopicBar2)).EndInit();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NumericEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateEdit1)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

        /// <summary>
        /// Container for the non-control components created with it here; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Link of the family panel now shown. It is set in Load before the first click can arrive.
        /// </summary>
        private C1.Win.C1Command.C1TopicLink linkControl;
        /// <summary>
        /// Link of the checked style on page 1, or null after the list is cleared or when it is
        /// empty.
        /// </summary>
        private C1.Win.C1Command.C1TopicLink linkStyle;

        /// <summary>
        /// Selector bar: page 0 lists the families and page 1 lists the current family's styles. It
        /// has a C1Command VisualStyle property itself, so C1Command style names restyle it as
        /// well.
        /// </summary>
        private C1.Win.C1Command.C1TopicBar c1TopicBar1;
        /// <summary>
        /// Data source for both grids, each bound to its "Product Details" member.
        /// </summary>
        private C1.Demo.C1DemoDataViewSet c1DemoDataViewSet1;
        /// <summary>
        /// Family container for the True DBGrid sample; Load sizes the columns of the grid's first
        /// split.
        /// </summary>
        private System.Windows.Forms.Panel panelTrueDBGrid;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        /// <summary>
        /// Shared by both pages of c1TopicBar1 for the check marks; CheckLink depends on the order
        /// of its images.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Family container for the FlexGrid sample; Load auto-sizes its columns once.
        /// </summary>
        private System.Windows.Forms.Panel panelFlexGrid;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid1;
        /// <summary>
        /// Family container for the ribbon and its status bar. c1Ribbon1's style changes drive the
        /// Style menu buttons.
        /// </summary>
        private System.Windows.Forms.Panel panelRibbon;
        private C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
        private C1.Win.C1Ribbon.C1Ribbon c1Ribbon1;
        private C1.Win.C1Ribbon.RibbonApplicationMenu appMenu;
        private C1.Win.C1Ribbon.RibbonConfigToolBar configToolBar;
        private C1.Win.C1Ribbon.RibbonQat qat;
        /// <summary>
        /// Schedule family container. Panel1 is fixed and the splitter cannot be moved, so the
        /// calendar keeps its width beside the schedule when the form resizes.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitSchedule;
        /// <summary>
        /// Bound to c1Schedule1 through its Schedule property in InitializeComponent.
        /// </summary>
        private C1.Win.C1Schedule.C1Calendar c1Calendar1;
        private C1.Win.C1Schedule.C1Schedule c1Schedule1;
        private C1.Win.C1Ribbon.RibbonButton optionsButton;
        private C1.Win.C1Ribbon.RibbonButton exitButton;
        private C1.Win.C1Ribbon.RibbonButton newButton;
        private C1.Win.C1Ribbon.RibbonButton openButton;
        private C1.Win.C1Ribbon.RibbonButton saveButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator9;
        private C1.Win.C1Ribbon.RibbonSplitButton printSplitButton;
        private C1.Win.C1Ribbon.RibbonLabel printMenuLabel;
        private C1.Win.C1Ribbon.RibbonButton printButton;
        private C1.Win.C1Ribbon.RibbonButton quickPrintButton;
        private C1.Win.C1Ribbon.RibbonButton previewButton;
        private C1.Win.C1Ribbon.RibbonMenu prepareMenu;
        private C1.Win.C1Ribbon.RibbonLabel prepareMenuLabel;
        private C1.Win.C1Ribbon.RibbonButton propertiesButton;
        private C1.Win.C1Ribbon.RibbonButton inspectDocumentButton;
        private C1.Win.C1Ribbon.RibbonButton encryptDocumentButton;
        private C1.Win.C1Ribbon.RibbonMenu restrictPermissionMenu;
        private C1.Win.C1Ribbon.RibbonToggleGroup accessToggleGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton unrestrictedAccessToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton restrictedAccessToggleButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator11;
        private C1.Win.C1Ribbon.RibbonButton manageCredentialsButton;
        private C1.Win.C1Ribbon.RibbonButton addSignatureButton;
        private C1.Win.C1Ribbon.RibbonButton markAsFinalButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator10;
        private C1.Win.C1Ribbon.RibbonButton closeButton;
        private C1.Win.C1Ribbon.RibbonListItem ribbonListItem1;
        private C1.Win.C1Ribbon.RibbonLabel recentDocumentsLabel;
        private C1.Win.C1Ribbon.RibbonListItem ribbonListItem2;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator12;
        private C1.Win.C1Ribbon.RibbonListItem ribbonListItem3;
        private C1.Win.C1Ribbon.RibbonLabel rcListLabel1;
        private C1.Win.C1Ribbon.RibbonToggleButton rcListPinButton1;
        private C1.Win.C1Ribbon.RibbonListItem ribbonListItem4;
        private C1.Win.C1Ribbon.RibbonLabel rcListLabel2;
        private C1.Win.C1Ribbon.RibbonToggleButton rcListPinButton2;
        private C1.Win.C1Ribbon.RibbonMenu colorSchemeMenu;
        private C1.Win.C1Ribbon.RibbonToggleGroup visualStyleToggleGroup;
        /// <summary>
        /// Pressed by c1Ribbon1_VisualStyleChanged when the ribbon's style becomes Blue; Silver and
        /// Black have their own buttons below.
        /// </summary>
        private C1.Win.C1Ribbon.RibbonToggleButton blueStyleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton silverStyleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton blackStyleButton;
        private C1.Win.C1Ribbon.RibbonButton helpConfigButton;
        private C1.Win.C1Ribbon.RibbonSplitButton undoSplitButton;
        private C1.Win.C1Ribbon.RibbonButton redoButton;
        private C1.Win.C1Ribbon.RibbonTab homeTab;
        private C1.Win.C1Ribbon.RibbonGroup clipboardGroup;
        private C1.Win.C1Ribbon.RibbonSplitButton pasteSplitButton;
        private C1.Win.C1Ribbon.RibbonButton pasteButton;
        private C1.Win.C1Ribbon.RibbonButton pasteSpecialButton;
        private C1.Win.C1Ribbon.RibbonButton cutButton;
        private C1.Win.C1Ribbon.RibbonButton copyButton;
        private C1.Win.C1Ribbon.RibbonButton formatPainterButton;
        private C1.Win.C1Ribbon.RibbonGroup fontGroup;
        private C1.Win.C1Ribbon.RibbonToolBar ribbonToolBar1;
        private C1.Win.C1Ribbon.RibbonFontComboBox fontComboBox;
        private C1.Win.C1Ribbon.RibbonComboBox fontSizeComboBox;
        private C1.Win.C1Ribbon.RibbonButton size8Button;
        private C1.Win.C1Ribbon.RibbonButton size9Button;
        private C1.Win.C1Ribbon.RibbonButton size10Button;
        private C1.Win.C1Ribbon.RibbonButton size11Button;
        private C1.Win.C1Ribbon.RibbonButton size12Button;
        private C1.Win.C1Ribbon.RibbonButton size14Button;
        private C1.Win.C1Ribbon.RibbonButton size16Button;
        private C1.Win.C1Ribbon.RibbonButton size18Button;
        private C1.Win.C1Ribbon.RibbonButton size20Button;
        private C1.Win.C1Ribbon.RibbonButton size22Button;
        private C1.Win.C1Ribbon.RibbonButton size24Button;
        private C1.Win.C1Ribbon.RibbonButton size26Button;
        private C1.Win.C1Ribbon.RibbonButton size28Button;
        private C1.Win.C1Ribbon.RibbonButton size36Button;
        private C1.Win.C1Ribbon.RibbonButton size48Button;
        private C1.Win.C1Ribbon.RibbonButton size72Button;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator1;
        private C1.Win.C1Ribbon.RibbonButton growFontButton;
        private C1.Win.C1Ribbon.RibbonButton shrinkFontButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator2;
        private C1.Win.C1Ribbon.RibbonButton clearFormattingButton;
        private C1.Win.C1Ribbon.RibbonToolBar ribbonToolBar2;
        private C1.Win.C1Ribbon.RibbonToggleButton boldToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton italicToggleButton;
        private C1.Win.C1Ribbon.RibbonSplitButton underlineSplitButton;
        private C1.Win.C1Ribbon.RibbonToggleGroup scriptsToggleGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton subscriptToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton superscriptToggleButton;
        private C1.Win.C1Ribbon.RibbonMenu changeCaseMenu;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator3;
        private C1.Win.C1Ribbon.RibbonSplitButton highlightColorSplitButton;
        private C1.Win.C1Ribbon.RibbonColorPickerItem highlightTextColorPickerItem;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator14;
        private C1.Win.C1Ribbon.RibbonToggleButton noColorToggleButton;
        private C1.Win.C1Ribbon.RibbonColorPicker fontColorPicker;
        private C1.Win.C1Ribbon.RibbonGroup alignmentGroup;
        private C1.Win.C1Ribbon.RibbonToolBar ribbonToolBar3;
        private C1.Win.C1Ribbon.RibbonToggleGroup verticalAlignToggleGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton topAlignToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton middleAlignToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton bottomAlignToggleButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator4;
        private C1.Win.C1Ribbon.RibbonMenu orientationMenu;
        private C1.Win.C1Ribbon.RibbonToolBar ribbonToolBar4;
        private C1.Win.C1Ribbon.RibbonToggleGroup horzAlignToggleGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton alignLeftToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton centerToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton alignRightToggleButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator5;
        private C1.Win.C1Ribbon.RibbonButton decreaseIndentButton;
        private C1.Win.C1Ribbon.RibbonButton increaseIndentButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator7;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator6;
        private C1.Win.C1Ribbon.RibbonToggleButton wrapTextToggleButton;
        private C1.Win.C1Ribbon.RibbonMenu mergeMenu;
        private C1.Win.C1Ribbon.RibbonTab viewTab;
        private C1.Win.C1Ribbon.RibbonGroup viewsGroup;
        private C1.Win.C1Ribbon.RibbonToggleGroup viewsToggleGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton printLayoutToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton fullScreenToggleButton;
        private C1.Win.C1Ribbon.RibbonGroup hideShowGroup;
        private C1.Win.C1Ribbon.RibbonCheckBox rulerCheckBox;
        private C1.Win.C1Ribbon.RibbonCheckBox gridlinesCheckBox;
        private C1.Win.C1Ribbon.RibbonCheckBox messageBarCheckBox;
        private C1.Win.C1Ribbon.RibbonGroup zoomGroup;
        private C1.Win.C1Ribbon.RibbonButton zoomButton;
        private C1.Win.C1Ribbon.RibbonButton onePageButton;
        private C1.Win.C1Ribbon.RibbonButton twoPagesButton;
        private C1.Win.C1Ribbon.RibbonButton pageWidthButton;
        private C1.Win.C1Ribbon.RibbonGroup windowGroup;
        private C1.Win.C1Ribbon.RibbonButton newWindowButton;
        private C1.Win.C1Ribbon.RibbonButton arrangeAllButton;
        private C1.Win.C1Ribbon.RibbonButton splitWindowButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator8;
        private C1.Win.C1Ribbon.RibbonMenu switchWindowsMenu;
        private C1.Win.C1Ribbon.RibbonToggleGroup switchWindowsToggleGroup;
        private C1.Win.C1Ribbon.RibbonButton pageButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator13;
        private C1.Win.C1Ribbon.RibbonLabel sbLoadingLabel;
        private C1.Win.C1Ribbon.RibbonProgressBar sbProgressBar;
        private C1.Win.C1Ribbon.RibbonMenu viewsMenu;
        private C1.Win.C1Ribbon.RibbonToggleGroup statusViewsToggleGroup;
        private C1.Win.C1Ribbon.RibbonToggleButton sbPrintLayoutToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton sbFullScreenToggleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton sbWebLayoutToggleButton;
        private C1.Win.C1Ribbon.RibbonTrackBar statusTrackBar;
        /// <summary>
        /// C1Command family container. It holds a docking tab with NavBar, OutBar and TopicBar
        /// sample pages, and Load shows it first.
        /// </summary>
        private System.Windows.Forms.Panel panelCommand;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        /// <summary>
        /// Starts with VisualStyle Custom, a member LoadVisualStyles never lists. Once a listed
        /// C1Command style reaches it, that starting look cannot be picked again from the list.
        /// </summary>
        private C1.Win.C1Command.C1NavBar c1NavBar1;
        private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel2;
        private C1.Win.C1Command.C1NavBarSectionHeader c1NavBarSectionHeader1;
        private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel3;
        private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel4;
        private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel5;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private C1.Win.C1Command.C1OutBar c1OutBar1;
        private C1.Win.C1Command.C1OutPage c1OutPage1;
        private C1.Win.C1Command.C1ToolBar c1ToolBar1;
        /// <summary>
        /// One command holder feeds all three OutBar toolbars, each toolbar linking four of its
        /// twelve commands.
        /// </summary>
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private C1.Win.C1Command.C1OutPage c1OutPage2;
        private C1.Win.C1Command.C1ToolBar c1ToolBar2;
        private C1.Win.C1Command.C1OutPage c1OutPage3;
        private C1.Win.C1Command.C1ToolBar c1ToolBar3;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage3;
        private C1.Win.C1Command.C1Command c1Command1;
        private C1.Win.C1Command.C1Command c1Command2;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
        /// <summary>
        /// Sample topic bar inside the C1Command tab. Unlike c1TopicBar1 it has no click handler
        /// here, but C1Command style names still restyle it.
        /// </summary>
        private C1.Win.C1Command.C1TopicBar c1TopicBar2;
        private C1.Win.C1Command.C1Command c1Command4;
        private C1.Win.C1Command.C1Command c1Command5;
        private C1.Win.C1Command.C1Command c1Command6;
        private C1.Win.C1Command.C1Command c1Command7;
        private C1.Win.C1Command.C1Command c1Command8;
        private C1.Win.C1Command.C1Command c1Command9;
        private C1.Win.C1Command.C1Command c1Command10;
        private C1.Win.C1Command.C1Command c1Command11;
        private C1.Win.C1Command.C1Command c1Command12;
        private C1.Win.C1Command.C1Command c1Command13;
        private C1.Win.C1Command.C1CommandLink c1CommandLink4;
        private C1.Win.C1Command.C1CommandLink c1CommandLink3;
        private C1.Win.C1Command.C1CommandLink c1CommandLink5;
        private C1.Win.C1Command.C1CommandLink c1CommandLink6;
        private C1.Win.C1Command.C1CommandLink c1CommandLink7;
        private C1.Win.C1Command.C1CommandLink c1CommandLink8;
        private C1.Win.C1Command.C1CommandLink c1CommandLink9;
        private C1.Win.C1Command.C1CommandLink c1CommandLink10;
        private C1.Win.C1Command.C1CommandLink c1CommandLink11;
        private C1.Win.C1Command.C1CommandLink c1CommandLink12;
        /// <summary>
        /// C1Input family container; its editors keep the values set in InitializeComponent, plus
        /// the date set in Load.
        /// </summary>
        private System.Windows.Forms.Panel panelInput;
        private C1.Win.C1Input.C1Label c1Label1;
        /// <summary>
        /// Receives the current date in Load; InitializeComponent sets only its format.
        /// </summary>
        private C1.Win.C1Input.C1DateEdit c1DateEdit1;
        /// <summary>
        /// Starts at the C1Input System style, which the style list can apply again because
        /// "System" is a C1Input member.
        /// </summary>
        private C1.Win.C1Input.C1Button c1Button1;
        private C1.Win.C1Input.C1Label c1Label3;
        private C1.Win.C1Input.C1Label c1Label2;
        private C1.Win.C1Input.C1TextBox c1TextBox1;
        private C1.Win.C1Input.C1NumericEdit c1NumericEdit1;
	}
}
