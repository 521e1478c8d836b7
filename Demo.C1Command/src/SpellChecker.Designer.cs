namespace Demo.C1Command
{
    partial class SpellChecker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpellChecker));
            this.c1SpellChecker1 = new C1.Win.C1SpellChecker.C1SpellChecker(this.components);
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.c1Ribbon1 = new C1.Win.C1Ribbon.C1Ribbon();
            this.ribbonApplicationMenu1 = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.ExitButton = new C1.Win.C1Ribbon.RibbonButton();
            this.NewDocumentButton = new C1.Win.C1Ribbon.RibbonButton();
            this.OpenDocumentButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SaveDocumentButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SaveDocumentAsButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.SaveDocumentAsRtfButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SaveDocumentAsTextButton = new C1.Win.C1Ribbon.RibbonButton();
            this.SaveDocumentAsOtherButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.RibbonStyleMenu = new C1.Win.C1Ribbon.RibbonMenu();
            this.ribbonToggleGroup2 = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.Office2007BlueStyleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.Office2007SilverStyleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.Office2007BlackStyleButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.F1HelpButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonQat1 = new C1.Win.C1Ribbon.RibbonQat();
            this.UndoButton = new C1.Win.C1Ribbon.RibbonButton();
            this.RedoButton = new C1.Win.C1Ribbon.RibbonButton();
            this.HomeTab = new C1.Win.C1Ribbon.RibbonTab();
            this.ClipboardGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.PasteSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.PasteButton = new C1.Win.C1Ribbon.RibbonButton();
            this.PasteAsTextButton = new C1.Win.C1Ribbon.RibbonButton();
            this.CutButton = new C1.Win.C1Ribbon.RibbonButton();
            this.CopyButton = new C1.Win.C1Ribbon.RibbonButton();
            this.FormatPainterButton = new C1.Win.C1Ribbon.RibbonButton();
            this.FontGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonToolBar1 = new C1.Win.C1Ribbon.RibbonToolBar();
            this.FontFaceComboBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.FontSizeComboBox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.ribbonToolBar2 = new C1.Win.C1Ribbon.RibbonToolBar();
            this.FontBoldButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.FontItalicButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.FontUnderlineButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.FontStrikeoutButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.FontColorPicker = new C1.Win.C1Ribbon.RibbonColorPicker();
            this.BackColorPicker = new C1.Win.C1Ribbon.RibbonColorPicker();
            this.ParagraphGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonToolBar3 = new C1.Win.C1Ribbon.RibbonToolBar();
            this.DecreaseIndentButton = new C1.Win.C1Ribbon.RibbonButton();
            this.IncreaseIndentButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonToolBar4 = new C1.Win.C1Ribbon.RibbonToolBar();
            this.ribbonToggleGroup1 = new C1.Win.C1Ribbon.RibbonToggleGroup();
            this.ParagraphAlignLeftButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ParagraphAlignCenterButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ParagraphAlignRightButton = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ProofingGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.SpellCheckButton = new C1.Win.C1Ribbon.RibbonButton();
            this.ViewTab = new C1.Win.C1Ribbon.RibbonTab();
            this.ViewZoomGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ViewZoomCombobox = new C1.Win.C1Ribbon.RibbonComboBox();
            this.NormalSizeButton = new C1.Win.C1Ribbon.RibbonButton();
            this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
            this.DocumentModifiedLabel = new C1.Win.C1Ribbon.RibbonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Garamond", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 142);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ShowSelectionMargin = true;
            this.richTextBox1.Size = new System.Drawing.Size(592, 282);
            this.c1SpellChecker1.SetSpellChecking(this.richTextBox1, true);
            this.richTextBox1.TabIndex = 4;
            this.richTextBox1.Text = "The qiuck brown fox jumpd over the lazy dog.";
            // 
            // c1Ribbon1
            // 
            this.c1Ribbon1.ApplicationMenuHolder = this.ribbonApplicationMenu1;
            this.c1Ribbon1.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            this.c1Ribbon1.Location = new System.Drawing.Point(0, 0);
            this.c1Ribbon1.Name = "c1Ribbon1";
            this.c1Ribbon1.QatHolder = this.ribbonQat1;
            this.c1Ribbon1.QatItemsHolder.Add(this.UndoButton);
            this.c1Ribbon1.QatItemsHolder.Add(this.RedoButton);
            this.c1Ribbon1.Size = new System.Drawing.Size(592, 142);
            this.c1Ribbon1.TabIndex = 2;
            this.c1Ribbon1.Tabs.Add(this.HomeTab);
            this.c1Ribbon1.Tabs.Add(this.ViewTab);
            // 
            // ribbonApplicationMenu1
            // 
            this.ribbonApplicationMenu1.BottomPaneItems.Add(this.ExitButton);
            this.ribbonApplicationMenu1.DropDownWidth = 370;
            this.ribbonApplicationMenu1.ID = "ribbonApplicationMenu1";
            this.ribbonApplicationMenu1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonApplicationMenu1.LargeImage")));
            this.ribbonApplicationMenu1.LeftPaneItems.Add(this.NewDocumentButton);
            this.ribbonApplicationMenu1.LeftPaneItems.Add(this.OpenDocumentButton);
            this.ribbonApplicationMenu1.LeftPaneItems.Add(this.SaveDocumentButton);
            this.ribbonApplicationMenu1.LeftPaneItems.Add(this.SaveDocumentAsButton);
            // 
            // ExitButton
            // 
            this.ExitButton.ID = "ExitButton";
            this.ExitButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("ExitButton.SmallImage")));
            this.ExitButton.Text = "E&xit";
            // 
            // NewDocumentButton
            // 
            this.NewDocumentButton.ID = "NewDocumentButton";
            this.NewDocumentButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("NewDocumentButton.LargeImage")));
            this.NewDocumentButton.Text = "&New";
            this.NewDocumentButton.Click += new System.EventHandler(this.NewDocumentButton_Click);
            // 
            // OpenDocumentButton
            // 
            this.OpenDocumentButton.ID = "OpenDocumentButton";
            this.OpenDocumentButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("OpenDocumentButton.LargeImage")));
            this.OpenDocumentButton.Text = "&Open";
            this.OpenDocumentButton.Click += new System.EventHandler(this.OpenDocumentButton_Click);
            // 
            // SaveDocumentButton
            // 
            this.SaveDocumentButton.ID = "SaveDocumentButton";
            this.SaveDocumentButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("SaveDocumentButton.LargeImage")));
            this.SaveDocumentButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("SaveDocumentButton.SmallImage")));
            this.SaveDocumentButton.Text = "&Save";
            this.SaveDocumentButton.Click += new System.EventHandler(this.SaveDocumentButton_Click);
            // 
            // SaveDocumentAsButton
            // 
            this.SaveDocumentAsButton.ID = "SaveDocumentAsButton";
            this.SaveDocumentAsButton.Items.Add(this.SaveDocumentAsRtfButton);
            this.SaveDocumentAsButton.Items.Add(this.SaveDocumentAsTextButton);
            this.SaveDocumentAsButton.Items.Add(this.SaveDocumentAsOtherButton);
            this.SaveDocumentAsButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("SaveDocumentAsButton.LargeImage")));
            this.SaveDocumentAsButton.Text = "Save &As";
            this.SaveDocumentAsButton.Click += new System.EventHandler(this.SaveDocumentAsButton_Click);
            // 
            // SaveDocumentAsRtfButton
            // 
            this.SaveDocumentAsRtfButton.Description = "Save the document as a Rich Text Format (RTF) file.";
            this.SaveDocumentAsRtfButton.ID = "SaveDocumentAsRtfButton";
            this.SaveDocumentAsRtfButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("SaveDocumentAsRtfButton.LargeImage")));
            this.SaveDocumentAsRtfButton.Text = "Rich Text File";
            this.SaveDocumentAsRtfButton.Click += new System.EventHandler(this.SaveDocumentAsRtfButton_Click);
            // 
            // SaveDocumentAsTextButton
            // 
            this.SaveDocumentAsTextButton.Description = "Save the document as a plain text file.";
            this.SaveDocumentAsTextButton.ID = "SaveDocumentAsTextButton";
            this.SaveDocumentAsTextButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("SaveDocumentAsTextButton.LargeImage")));
            this.SaveDocumentAsTextButton.Text = "Text File";
            this.SaveDocumentAsTextButton.Click += new System.EventHandler(this.SaveDocumentAsTextButton_Click);
            // 
            // SaveDocumentAsOtherButton
            // 
            this.SaveDocumentAsOtherButton.Description = "Open the Save As dialog to select from all possible file types.";
            this.SaveDocumentAsOtherButton.ID = "SaveDocumentAsOtherButton";
            this.SaveDocumentAsOtherButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("SaveDocumentAsOtherButton.LargeImage")));
            this.SaveDocumentAsOtherButton.Text = "Other Formats";
            this.SaveDocumentAsOtherButton.Click += new System.EventHandler(this.SaveDocumentAsOtherButton_Click);
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.ID = "ribbonConfigToolBar1";
            this.ribbonConfigToolBar1.Items.Add(this.RibbonStyleMenu);
            this.ribbonConfigToolBar1.Items.Add(this.F1HelpButton);
            // 
            // RibbonStyleMenu
            // 
            this.RibbonStyleMenu.ID = "RibbonStyleMenu";
            this.RibbonStyleMenu.Items.Add(this.ribbonToggleGroup2);
            this.RibbonStyleMenu.SmallImage = ((System.Drawing.Image)(resources.GetObject("RibbonStyleMenu.SmallImage")));
            this.RibbonStyleMenu.Text = "Style";
            this.RibbonStyleMenu.ToolTip = "Color Scheme";
            // 
            // ribbonToggleGroup2
            // 
            this.ribbonToggleGroup2.ID = "ribbonToggleGroup2";
            this.ribbonToggleGroup2.Items.Add(this.Office2007BlueStyleButton);
            this.ribbonToggleGroup2.Items.Add(this.Office2007SilverStyleButton);
            this.ribbonToggleGroup2.Items.Add(this.Office2007BlackStyleButton);
            // 
            // Office2007BlueStyleButton
            // 
            this.Office2007BlueStyleButton.ID = "Office2007BlueStyleButton";
            this.Office2007BlueStyleButton.Pressed = true;
            this.Office2007BlueStyleButton.Text = "Blue";
            // 
            // Office2007SilverStyleButton
            // 
            this.Office2007SilverStyleButton.ID = "Office2007SilverStyleButton";
            this.Office2007SilverStyleButton.Text = "Silver";
            // 
            // Office2007BlackStyleButton
            // 
            this.Office2007BlackStyleButton.ID = "Office2007BlackStyleButton";
            this.Office2007BlackStyleButton.Text = "Black";
            // 
            // F1HelpButton
            // 
            this.F1HelpButton.ID = "F1HelpButton";
            this.F1HelpButton.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.F1HelpButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("F1HelpButton.SmallImage")));
            this.F1HelpButton.ToolTip = "Help";
            this.F1HelpButton.Visible = false;
            // 
            // ribbonQat1
            // 
            this.ribbonQat1.HotItemLinks.Add(this.SaveDocumentButton);
            this.ribbonQat1.HotItemLinks.Add(this.UndoButton);
            this.ribbonQat1.HotItemLinks.Add(this.RedoButton);
            this.ribbonQat1.ID = "ribbonQat1";
            this.ribbonQat1.ItemLinks.Add(this.SaveDocumentButton);
            this.ribbonQat1.ItemLinks.Add(this.UndoButton);
            this.ribbonQat1.ItemLinks.Add(this.RedoButton);
            // 
            // UndoButton
            // 
            this.UndoButton.ID = "UndoButton";
            this.UndoButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("UndoButton.SmallImage")));
            this.UndoButton.ToolTip = "Undo";
            this.UndoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // RedoButton
            // 
            this.RedoButton.ID = "RedoButton";
            this.RedoButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("RedoButton.SmallImage")));
            this.RedoButton.ToolTip = "Redo";
            this.RedoButton.Click += new System.EventHandler(this.RedoButton_Click);
            // 
            // HomeTab
            // 
            this.HomeTab.Groups.Add(this.ClipboardGroup);
            this.HomeTab.Groups.Add(this.FontGroup);
            this.HomeTab.Groups.Add(this.ParagraphGroup);
            this.HomeTab.Groups.Add(this.ProofingGroup);
            this.HomeTab.ID = "HomeTab";
            this.HomeTab.Text = "&Home";
            // 
            // ClipboardGroup
            // 
            this.ClipboardGroup.ID = "ClipboardGroup";
            this.ClipboardGroup.Items.Add(this.PasteSplitButton);
            this.ClipboardGroup.Items.Add(this.CutButton);
            this.ClipboardGroup.Items.Add(this.CopyButton);
            this.ClipboardGroup.Items.Add(this.FormatPainterButton);
            this.ClipboardGroup.Text = "Clipboard";
            // 
            // PasteSplitButton
            // 
            this.PasteSplitButton.ID = "PasteSplitButton";
            this.PasteSplitButton.Items.Add(this.PasteButton);
            this.PasteSplitButton.Items.Add(this.PasteAsTextButton);
            this.PasteSplitButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("PasteSplitButton.LargeImage")));
            this.PasteSplitButton.Text = "Paste";
            this.PasteSplitButton.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.PasteSplitButton.Click += new System.EventHandler(this.PasteSplitButton_Click);
            // 
            // PasteButton
            // 
            this.PasteButton.ID = "PasteButton";
            this.PasteButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("PasteButton.SmallImage")));
            this.PasteButton.Text = "Paste";
            // 
            // PasteAsTextButton
            // 
            this.PasteAsTextButton.ID = "PasteAsTextButton";
            this.PasteAsTextButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("PasteAsTextButton.SmallImage")));
            this.PasteAsTextButton.Text = "Paste As Text";
            // 
            // CutButton
            // 
            this.CutButton.ID = "CutButton";
            this.CutButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("CutButton.SmallImage")));
            this.CutButton.Text = "Cut";
            this.CutButton.ToolTip = "Cut (Ctrl-X)";
            this.CutButton.Click += new System.EventHandler(this.CutButton_Click);
            // 
            // CopyButton
            // 
            this.CopyButton.ID = "CopyButton";
            this.CopyButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("CopyButton.SmallImage")));
            this.CopyButton.Text = "Copy";
            this.CopyButton.ToolTip = "Copy (Ctrl-C)";
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // FormatPainterButton
            // 
            this.FormatPainterButton.ID = "FormatPainterButton";
            this.FormatPainterButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("FormatPainterButton.SmallImage")));
            this.FormatPainterButton.Text = "Format Painter";
            this.FormatPainterButton.ToolTip = "Format Painter";
            // 
            // FontGroup
            // 
            this.FontGroup.HasLauncherButton = true;
            this.FontGroup.ID = "FontGroup";
            this.FontGroup.Image = ((System.Drawing.Image)(resources.GetObject("FontGroup.Image")));
            this.FontGroup.Items.Add(this.ribbonToolBar1);
            this.FontGroup.Items.Add(this.ribbonToolBar2);
            this.FontGroup.Text = "Font";
            this.FontGroup.DialogLauncherClick += new System.EventHandler(this.FontGroup_ClickDialogLauncher);
            // 
            // ribbonToolBar1
            // 
            this.ribbonToolBar1.ID = "ribbonToolBar1";
            this.ribbonToolBar1.Items.Add(this.FontFaceComboBox);
            this.ribbonToolBar1.Items.Add(this.FontSizeComboBox);
            // 
            // FontFaceComboBox
            // 
            this.FontFaceComboBox.GripHandleVisible = true;
            this.FontFaceComboBox.ID = "FontFaceComboBox";
            this.FontFaceComboBox.MaxDropDownItems = 20;
            this.FontFaceComboBox.Text = "Arial";
            this.FontFaceComboBox.TextAreaWidth = 120;
            this.FontFaceComboBox.ChangeCommitted += new System.EventHandler(this.FontFaceComboBox_ChangeCommitted);
            // 
            // FontSizeComboBox
            // 
            this.FontSizeComboBox.GripHandleVisible = true;
            this.FontSizeComboBox.ID = "FontSizeComboBox";
            this.FontSizeComboBox.MaxDropDownItems = 100;
            this.FontSizeComboBox.MaxLength = 3;
            this.FontSizeComboBox.Text = "12";
            this.FontSizeComboBox.TextAreaWidth = 40;
            this.FontSizeComboBox.ChangeCommitted += new System.EventHandler(this.FontSizeComboBox_ChangeCommitted);
            // 
            // ribbonToolBar2
            // 
            this.ribbonToolBar2.ID = "ribbonToolBar2";
            this.ribbonToolBar2.Items.Add(this.FontBoldButton);
            this.ribbonToolBar2.Items.Add(this.FontItalicButton);
            this.ribbonToolBar2.Items.Add(this.FontUnderlineButton);
            this.ribbonToolBar2.Items.Add(this.FontStrikeoutButton);
            this.ribbonToolBar2.Items.Add(this.ribbonSeparator1);
            this.ribbonToolBar2.Items.Add(this.FontColorPicker);
            this.ribbonToolBar2.Items.Add(this.BackColorPicker);
            // 
            // FontBoldButton
            // 
            this.FontBoldButton.ID = "FontBoldButton";
            this.FontBoldButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("FontBoldButton.SmallImage")));
            this.FontBoldButton.ToolTip = "Bold (Ctrl-B)";
            this.FontBoldButton.Click += new System.EventHandler(this.FontBoldButton_Click);
            // 
            // FontItalicButton
            // 
            this.FontItalicButton.ID = "FontItalicButton";
            this.FontItalicButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("FontItalicButton.SmallImage")));
            this.FontItalicButton.ToolTip = "Italic (Ctrl-I)";
            this.FontItalicButton.Click += new System.EventHandler(this.FontItalicButton_Click);
            // 
            // FontUnderlineButton
            // 
            this.FontUnderlineButton.ID = "FontUnderlineButton";
            this.FontUnderlineButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("FontUnderlineButton.SmallImage")));
            this.FontUnderlineButton.ToolTip = "Underline (Ctrl-U)";
            this.FontUnderlineButton.Click += new System.EventHandler(this.FontUnderlineButton_Click);
            // 
            // FontStrikeoutButton
            // 
            this.FontStrikeoutButton.ID = "FontStrikeoutButton";
            this.FontStrikeoutButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("FontStrikeoutButton.SmallImage")));
            this.FontStrikeoutButton.ToolTip = "Strikeout";
            this.FontStrikeoutButton.Click += new System.EventHandler(this.FontStrikeoutButton_Click);
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.ID = "ribbonSeparator1";
            // 
            // FontColorPicker
            // 
            this.FontColorPicker.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            this.FontColorPicker.ID = "FontColorPicker";
            this.FontColorPicker.SmallImage = ((System.Drawing.Image)(resources.GetObject("FontColorPicker.SmallImage")));
            this.FontColorPicker.SelectedColorChanged += new System.EventHandler(this.FontColorPicker_SelectedColorChanged);
            this.FontColorPicker.Click += new System.EventHandler(this.FontColorPicker_Click);
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.Color = System.Drawing.Color.FromArgb(255, 255, 0);
            this.BackColorPicker.ID = "BackColorPicker";
            this.BackColorPicker.SmallImage = ((System.Drawing.Image)(resources.GetObject("BackColorPicker.SmallImage")));
            this.BackColorPicker.SelectedColorChanged += new System.EventHandler(this.BackColorPicker_SelectedColorChanged);
            this.BackColorPicker.Click += new System.EventHandler(this.BackColorPicker_Click);
            // 
            // ParagraphGroup
            // 
            this.ParagraphGroup.ID = "ParagraphGroup";
            this.ParagraphGroup.Image = ((System.Drawing.Image)(resources.GetObject("ParagraphGroup.Image")));
            this.ParagraphGroup.Items.Add(this.ribbonToolBar3);
            this.ParagraphGroup.Items.Add(this.ribbonToolBar4);
            this.ParagraphGroup.Text = "Paragraph";
            // 
            // ribbonToolBar3
            // 
            this.ribbonToolBar3.ID = "ribbonToolBar3";
            this.ribbonToolBar3.Items.Add(this.DecreaseIndentButton);
            this.ribbonToolBar3.Items.Add(this.IncreaseIndentButton);
            // 
            // DecreaseIndentButton
            // 
            this.DecreaseIndentButton.ID = "DecreaseIndentButton";
            this.DecreaseIndentButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("DecreaseIndentButton.SmallImage")));
            this.DecreaseIndentButton.ToolTip = "Decrease Indent";
            this.DecreaseIndentButton.Click += new System.EventHandler(this.DecreaseIndentButton_Click);
            // 
            // IncreaseIndentButton
            // 
            this.IncreaseIndentButton.ID = "IncreaseIndentButton";
            this.IncreaseIndentButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("IncreaseIndentButton.SmallImage")));
            this.IncreaseIndentButton.ToolTip = "Increase Indent";
            this.IncreaseIndentButton.Click += new System.EventHandler(this.IncreaseIndentButton_Click);
            // 
            // ribbonToolBar4
            // 
            this.ribbonToolBar4.ID = "ribbonToolBar4";
            this.ribbonToolBar4.Items.Add(this.ribbonToggleGroup1);
            // 
            // ribbonToggleGroup1
            // 
            this.ribbonToggleGroup1.ID = "ribbonToggleGroup1";
            this.ribbonToggleGroup1.Items.Add(this.ParagraphAlignLeftButton);
            this.ribbonToggleGroup1.Items.Add(this.ParagraphAlignCenterButton);
            this.ribbonToggleGroup1.Items.Add(this.ParagraphAlignRightButton);
            // 
            // ParagraphAlignLeftButton
            // 
            this.ParagraphAlignLeftButton.ID = "ParagraphAlignLeftButton";
            this.ParagraphAlignLeftButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("ParagraphAlignLeftButton.SmallImage")));
            this.ParagraphAlignLeftButton.ToolTip = "Align Left";
            this.ParagraphAlignLeftButton.Click += new System.EventHandler(this.ParagraphAlignLeftButton_Click);
            // 
            // ParagraphAlignCenterButton
            // 
            this.ParagraphAlignCenterButton.ID = "ParagraphAlignCenterButton";
            this.ParagraphAlignCenterButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("ParagraphAlignCenterButton.SmallImage")));
            this.ParagraphAlignCenterButton.ToolTip = "Align Center";
            this.ParagraphAlignCenterButton.Click += new System.EventHandler(this.ParagraphAlignCenterButton_Click);
            // 
            // ParagraphAlignRightButton
            // 
            this.ParagraphAlignRightButton.ID = "ParagraphAlignRightButton";
            this.ParagraphAlignRightButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("ParagraphAlignRightButton.SmallImage")));
            this.ParagraphAlignRightButton.ToolTip = "Align Right";
            this.ParagraphAlignRightButton.Click += new System.EventHandler(this.ParagraphAlignRightButton_Click);
            // 
            // ProofingGroup
            // 
            this.ProofingGroup.ID = "ProofingGroup";
            this.ProofingGroup.Items.Add(this.SpellCheckButton);
            this.ProofingGroup.Text = "Proofing";
            // 
            // SpellCheckButton
            // 
            this.SpellCheckButton.ID = "SpellCheckButton";
            this.SpellCheckButton.LargeImage = ((System.Drawing.Image)(resources.GetObject("SpellCheckButton.LargeImage")));
            this.SpellCheckButton.Text = "Spelling";
            this.SpellCheckButton.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.SpellCheckButton.Click += new System.EventHandler(this.SpellCheckButton_Click);
            // 
            // ViewTab
            // 
            this.ViewTab.Groups.Add(this.ViewZoomGroup);
            this.ViewTab.ID = "ViewTab";
            this.ViewTab.Text = "View";
            // 
            // ViewZoomGroup
            // 
            this.ViewZoomGroup.ID = "ViewZoomGroup";
            this.ViewZoomGroup.Items.Add(this.ViewZoomCombobox);
            this.ViewZoomGroup.Items.Add(this.NormalSizeButton);
            this.ViewZoomGroup.Text = "Zoom";
            // 
            // ViewZoomCombobox
            // 
            this.ViewZoomCombobox.ID = "ViewZoomCombobox";
            this.ViewZoomCombobox.MaxLength = 4;
            this.ViewZoomCombobox.ChangeCommitted += new System.EventHandler(this.ViewZoomCombobox_ChangeCommitted);
            // 
            // NormalSizeButton
            // 
            this.NormalSizeButton.ID = "NormalSizeButton";
            this.NormalSizeButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("NormalSizeButton.SmallImage")));
            this.NormalSizeButton.Text = "100%";
            this.NormalSizeButton.Click += new System.EventHandler(this.NormalSizeButton_Click);
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.LeftPaneItems.Add(this.DocumentModifiedLabel);
            this.c1StatusBar1.Location = new System.Drawing.Point(0, 424);
            this.c1StatusBar1.Name = "c1StatusBar1";
            this.c1StatusBar1.RightPaneWidth = 100;
            this.c1StatusBar1.Size = new System.Drawing.Size(592, 22);
            this.c1StatusBar1.TabIndex = 3;
            // 
            // DocumentModifiedLabel
            // 
            this.DocumentModifiedLabel.ID = "DocumentModifiedLabel";
            this.DocumentModifiedLabel.SmallImage = ((System.Drawing.Image)(resources.GetObject("DocumentModifiedLabel.SmallImage")));
            // 
            // SpellChecker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.c1StatusBar1);
            this.Controls.Add(this.c1Ribbon1);
            this.Name = "SpellChecker";
            ((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private C1.Win.C1SpellChecker.C1SpellChecker c1SpellChecker1;
        private C1.Win.C1Ribbon.C1Ribbon c1Ribbon1;
        private C1.Win.C1Ribbon.RibbonApplicationMenu ribbonApplicationMenu1;
        private C1.Win.C1Ribbon.RibbonButton ExitButton;
        private C1.Win.C1Ribbon.RibbonButton NewDocumentButton;
        private C1.Win.C1Ribbon.RibbonButton OpenDocumentButton;
        private C1.Win.C1Ribbon.RibbonButton SaveDocumentButton;
        private C1.Win.C1Ribbon.RibbonSplitButton SaveDocumentAsButton;
        private C1.Win.C1Ribbon.RibbonButton SaveDocumentAsRtfButton;
        private C1.Win.C1Ribbon.RibbonButton SaveDocumentAsTextButton;
        private C1.Win.C1Ribbon.RibbonButton SaveDocumentAsOtherButton;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar1;
        private C1.Win.C1Ribbon.RibbonMenu RibbonStyleMenu;
        private C1.Win.C1Ribbon.RibbonToggleGroup ribbonToggleGroup2;
        private C1.Win.C1Ribbon.RibbonToggleButton Office2007BlueStyleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton Office2007SilverStyleButton;
        private C1.Win.C1Ribbon.RibbonToggleButton Office2007BlackStyleButton;
        private C1.Win.C1Ribbon.RibbonButton F1HelpButton;
        private C1.Win.C1Ribbon.RibbonQat ribbonQat1;
        private C1.Win.C1Ribbon.RibbonButton UndoButton;
        private C1.Win.C1Ribbon.RibbonButton RedoButton;
        private C1.Win.C1Ribbon.RibbonTab HomeTab;
        private C1.Win.C1Ribbon.RibbonGroup ClipboardGroup;
        private C1.Win.C1Ribbon.RibbonSplitButton PasteSplitButton;
        private C1.Win.C1Ribbon.RibbonButton PasteButton;
        private C1.Win.C1Ribbon.RibbonButton PasteAsTextButton;
        private C1.Win.C1Ribbon.RibbonButton CutButton;
        private C1.Win.C1Ribbon.RibbonButton CopyButton;
        private C1.Win.C1Ribbon.RibbonButton FormatPainterButton;
        private C1.Win.C1Ribbon.RibbonGroup FontGroup;
        private C1.Win.C1Ribbon.RibbonToolBar ribbonToolBar1;
        private C1.Win.C1Ribbon.RibbonComboBox FontFaceComboBox;
        private C1.Win.C1Ribbon.RibbonComboBox FontSizeComboBox;
        private C1.Win.C1Ribbon.RibbonToolBar ribbonToolBar2;
        private C1.Win.C1Ribbon.RibbonToggleButton FontBoldButton;
        private C1.Win.C1Ribbon.RibbonToggleButton FontItalicButton;
        private C1.Win.C1Ribbon.RibbonToggleButton FontUnderlineButton;
        private C1.Win.C1Ribbon.RibbonToggleButton FontStrikeoutButton;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator1;
        private C1.Win.C1Ribbon.RibbonColorPicker FontColorPicker;
        private C1.Win.C1Ribbon.RibbonColorPicker BackColorPicker;
        private C1.Win.C1Ribbon.RibbonGroup ParagraphGroup;
        private C1.Win.C1Ribbon.RibbonToolBar ribbonToolBar3;
        private C1.Win.C1Ribbon.RibbonButton DecreaseIndentButton;
        private C1.Win.C1Ribbon.RibbonButton IncreaseIndentButton;
        private C1.Win.C1Ribbon.RibbonToolBar ribbonToolBar4;
        private C1.Win.C1Ribbon.RibbonToggleGroup ribbonToggleGroup1;
        private C1.Win.C1Ribbon.RibbonToggleButton ParagraphAlignLeftButton;
        private C1.Win.C1Ribbon.RibbonToggleButton ParagraphAlignCenterButton;
        private C1.Win.C1Ribbon.RibbonToggleButton ParagraphAlignRightButton;
        private C1.Win.C1Ribbon.RibbonTab ViewTab;
        private C1.Win.C1Ribbon.RibbonGroup ViewZoomGroup;
        private C1.Win.C1Ribbon.RibbonComboBox ViewZoomCombobox;
        private C1.Win.C1Ribbon.RibbonButton NormalSizeButton;
        private C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
        private C1.Win.C1Ribbon.RibbonLabel DocumentModifiedLabel;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private C1.Win.C1Ribbon.RibbonGroup ProofingGroup;
        private C1.Win.C1Ribbon.RibbonButton SpellCheckButton;
    }
}
