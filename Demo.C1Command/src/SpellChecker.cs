/*
 * A rich text editor form that drives a RichTextBox from ribbon controls and keeps the ribbon in
 * step with the text. The constructor runs the designer setup and then a series of Initialize
 * methods. Each one pushes the current editor state into its ribbon group once and then subscribes
 * to editor events (SelectionChanged, TextChanged, ModifiedChanged, MouseWheel) so buttons, combo
 * boxes and the status label follow every later change. Ribbon clicks work the other way, changing
 * the selection's font, color, indent or alignment, the zoom factor, or the clipboard. Loading and
 * saving share documentName, documentPath and documentFileType, where a null path means the text
 * has never been written to disk and forces the save dialog.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using C1.Win.C1Ribbon;

namespace Demo.C1Command
{
    [Description(@"ComponentOne SpellChecker for WinForms replaces the legacy C1Spell component with a new component, C1SpellChecker. The new component is orders of magnitude faster than the old one and is also easier to use and deploy. C1SpellChecker adds an extender property to controls that derive from TextBox or RichTextBox. It also supports programmatic interfaces that can be used to add spell checking functionality to other kinds of controls, such as grids. This example implements a basic RichTextBox editor using C1SpellChecker and C1Ribbon.")]
    [DisplayName("C1SpellChecker Component")]
    [C1.Demo.Instructions("Right-click a misspelled word to open a context menu with spelling suggestions. Click the Spelling button in the ribbon to open a dialog where you can accept or reject individual suggestions or correct all instances of a specific error with a single click.")]
    public partial class SpellChecker : C1.Demo.C1DemoForm
    {
        /// <summary>
        /// InitializeComponent must run first because every Initialize call reads or subscribes to
        /// controls it creates. The remaining calls do not depend on one another; each wires one
        /// area of the ribbon or the status bar.
        /// </summary>
        public SpellChecker()
        {
            InitializeComponent();

            InitializeClipboardGroup();
            InitializeFontGroup();
            InitializeParagraphGroup();
            InitializeViewZoomGroup();
            InitializeRibbonStyleMenu();
            InitializeFocusManagement();
            InitializeUndoRedo();
            InitializeModifiedIcon();
        }

        #region Clipboard group event-handling methods...

        /// <summary>
        /// The two Paste drop-down items are wired here because the designer attaches a Click
        /// handler only to the top-level split button.
        /// </summary>
        void InitializeClipboardGroup()
        {
            // Initialize Paste/Copy/Cut buttons based on whether text is currently selected.
            UpdateClipboardGroupBasedOnCurrentTextSelection();

            // Update Paste/Copy/Cut buttons whenever there's a change in the currently selected text.
            richTextBox1.SelectionChanged += delegate(Object sender, EventArgs e)
                                                {
                                                    UpdateClipboardGroupBasedOnCurrentTextSelection();
                                                };

            // Handle clicks on the drop-down Paste button and the Paste As Text button.
            PasteButton.Click += new System.EventHandler(PasteButton_Click);
            PasteAsTextButton.Click += new System.EventHandler(PasteAsTextButton_Click);
        }

        void CutButton_Click(object sender, System.EventArgs e)
        {
            richTextBox1.Cut();
        }

        void CopyButton_Click(object sender, System.EventArgs e)
        {
            richTextBox1.Copy();
        }

        void PasteSplitButton_Click(object sender, System.EventArgs e)
        {
            // Clicking the top-level Paste button pastes normally (the default operation)
            richTextBox1.Paste();
        }

        void PasteButton_Click(object sender, System.EventArgs e)
        {
            // Use normal Paste operation
            richTextBox1.Paste();
        }

        /// <summary>
        /// Assigning SelectedText replaces the selection, or inserts at the caret, with the
        /// clipboard's text only, so any formatting held on the clipboard is left behind.
        /// </summary>
        void PasteAsTextButton_Click(object sender, System.EventArgs e)
        {
            // Use special Paste As Text operation
            richTextBox1.SelectedText = Clipboard.GetText();
        }

        private void UpdateClipboardGroupBasedOnCurrentTextSelection()
        {
            // Cut and Copy are enabled only while at least one character is selected. Paste is not
            // touched here and stays enabled.
            CutButton.Enabled = CopyButton.Enabled = (!string.IsNullOrEmpty(richTextBox1.SelectedText));
        }

        #endregion

        #region Font group event-handling methods...

        /// <summary>
        /// The face list comes from the installed font families and the size list from fixed point
        /// sizes, then the group is synced now and on every selection change. The Graphics object
        /// is needed only for GetFamilies and is disposed by the using block.
        /// </summary>
        void InitializeFontGroup()
        {
            // Add all possible font faces to gallery
            using (Graphics graphics = CreateGraphics())
                foreach (FontFamily fontFamily in FontFamily.GetFamilies(graphics))
                    this.FontFaceComboBox.Items.Add(new RibbonButton(fontFamily.Name));

            // Add font sizes to gallery.
            foreach (int fontSize in new int[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 })
                this.FontSizeComboBox.Items.Add(new RibbonButton(fontSize.ToString()));

            // Initialize font buttons based on current text selection
            UpdateFontGroupBasedOnCurrentTextSelection();

            // Update font buttons whenever there's a change in the currently selected text.
            this.richTextBox1.SelectionChanged += delegate(Object sender, EventArgs e)
                                                    {
                                                        UpdateFontGroupBasedOnCurrentTextSelection();
                                                    };
        }

        private void UpdateFontGroupBasedOnCurrentTextSelection()
        {
            // SelectionFont is null when the selection spans several fonts. In that case all four
            // style buttons show unpressed and both combos go blank rather than showing the values
            // of one part.
            Font selectionFont = richTextBox1.SelectionFont;

            // Note that selectionFont will be null if there are different fonts in different sections of selection.

            bool isNull = selectionFont == null;

            FontBoldButton.Pressed = !isNull && selectionFont.Bold;
            FontItalicButton.Pressed = !isNull && selectionFont.Italic;
            FontUnderlineButton.Pressed = !isNull && selectionFont.Underline;
            FontStrikeoutButton.Pressed = !isNull && selectionFont.Strikeout;

            FontFaceComboBox.Text = isNull ? "" : selectionFont.FontFamily.Name;
            // The size uses default float formatting, e.g. 14 shows as "14" and 10.5 as "10.5".
            FontSizeComboBox.Text = isNull ? "" : selectionFont.Size.ToString();
        }

        /// <summary>
        /// Rebuilds the selection font with the chosen family, keeping size, style and unit. A
        /// mixed-font selection is refused with a message because there is no single size or style
        /// to carry over.
        /// </summary>
        private void FontFaceComboBox_ChangeCommitted(object sender, System.EventArgs e)
        {
            Font currentFont = richTextBox1.SelectionFont;

            if (currentFont == null)
            {
                MessageBox.Show("Cannot change font family while selected text has more than one font.");
                return;
            }

            String newFontFaceString = FontFaceComboBox.Text;

            richTextBox1.SelectionFont = new Font(newFontFaceString, currentFont.Size, currentFont.Style, currentFont.Unit);
        }

        void FontSizeComboBox_ChangeCommitted(object sender, System.EventArgs e)
        {
            Font currentFont = richTextBox1.SelectionFont;

            if (currentFont == null)
            {
                MessageBox.Show("Cannot change font size while selected text has more than one font.");
                return;
            }

            float newFontSize;
            // Text that doesn't parse, or a size of zero or less, is dropped silently and the
            // selection keeps its font. The designer caps this combo at three characters, so "999"
            // is the largest size that can be typed.
            if (!float.TryParse(FontSizeComboBox.Text, out newFontSize) || newFontSize <= 0)
                return;

            // Unlike the face change, the size is always applied in points, matching the point
            // sizes listed in the combo.
            richTextBox1.SelectionFont = new Font(currentFont.FontFamily, newFontSize, currentFont.Style, GraphicsUnit.Point);
        }

        void FontBoldButton_Click(object sender, System.EventArgs e)
        {
            ToggleSelectionFontStyle(FontStyle.Bold);
        }

        void FontItalicButton_Click(object sender, System.EventArgs e)
        {
            ToggleSelectionFontStyle(FontStyle.Italic);
        }

        void FontUnderlineButton_Click(object sender, System.EventArgs e)
        {
            ToggleSelectionFontStyle(FontStyle.Underline);
        }

        void FontStrikeoutButton_Click(object sender, System.EventArgs e)
        {
            ToggleSelectionFontStyle(FontStyle.Strikeout);
        }

        /// <summary>
        /// XOR flips only the requested flag and keeps the others: Bold|Italic ^ Bold gives Italic,
        /// while Italic ^ Bold gives Bold|Italic. Building the new Font from the current one keeps
        /// its family and size.
        /// </summary>
        private void ToggleSelectionFontStyle(FontStyle fontStyle)
        {
            if (richTextBox1.SelectionFont == null)
            {
                MessageBox.Show("Cannot change font style while selected text has more than one font.");
                return;
            }

            richTextBox1.SelectionFont = new Font(richTextBox1.SelectionFont, richTextBox1.SelectionFont.Style ^ fontStyle);
        }

        /// <summary>
        /// Clicking the picker's main button reapplies the color already shown on it, while
        /// SelectedColorChanged applies a newly picked one. Both set only the selection's text
        /// color; the back-color pair below works the same way.
        /// </summary>
        void FontColorPicker_Click(object sender, System.EventArgs e)
        {
            richTextBox1.SelectionColor = FontColorPicker.Color;
        }

        void FontColorPicker_SelectedColorChanged(object sender, System.EventArgs e)
        {
            // Apply the color chosen from the popup
            richTextBox1.SelectionColor = FontColorPicker.Color;
        }

        void BackColorPicker_Click(object sender, System.EventArgs e)
        {
            richTextBox1.SelectionBackColor = BackColorPicker.Color;
        }

        void BackColorPicker_SelectedColorChanged(object sender, System.EventArgs e)
        {
            // Apply the color chosen from the popup
            richTextBox1.SelectionBackColor = BackColorPicker.Color;
        }

        /// <summary>
        /// The font dialog opens preloaded with the selection's font when that font is uniform;
        /// with a mixed selection the dialog starts from its own default. Cancel leaves the text
        /// unchanged, and OK replaces the whole selection's font, including size and style.
        /// </summary>
        void FontGroup_ClickDialogLauncher(object sender, System.EventArgs e)
        {
            FontDialog fontDialog = new FontDialog();
            Font selectionFont = richTextBox1.SelectionFont;
            if (selectionFont != null)
            {
                fontDialog.Font = selectionFont;
            }

            if (fontDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            richTextBox1.SelectionFont = fontDialog.Font;
        }

        #endregion

        #region Paragraph group event-handling methods...

        /// <summary>
        /// The alignment buttons are synced at start-up and after every selection change, because
        /// moving the caret into another paragraph can show a different alignment.
        /// </summary>
        void InitializeParagraphGroup()
        {
            // Initialize paragraph buttons based on current text selection
            UpdateParagraphGroupBasedOnCurrentTextSelection();

            // Update paragraph buttons whenever there's a change in the currently selected text.
            richTextBox1.SelectionChanged += delegate(Object sender, EventArgs e)
            {
                UpdateParagraphGroupBasedOnCurrentTextSelection();
            };
        }

        private void UpdateParagraphGroupBasedOnCurrentTextSelection()
        {
            UpdateParagraphAlignmentButtons();
        }

        void IncreaseIndentButton_Click(object sender, System.EventArgs e)
        {
            // Each click moves the left indent of the selected paragraphs by 30 pixels.
            // DecreaseIndent subtracts the same step.
            richTextBox1.SelectionIndent += 30;
        }

        void DecreaseIndentButton_Click(object sender, System.EventArgs e)
        {
            richTextBox1.SelectionIndent -= 30;
        }

        void ParagraphAlignLeftButton_Click(object sender, System.EventArgs e)
        {
            SetParagraphAlignment(HorizontalAlignment.Left);
        }

        void ParagraphAlignCenterButton_Click(object sender, System.EventArgs e)
        {
            SetParagraphAlignment(HorizontalAlignment.Center);
        }

        void ParagraphAlignRightButton_Click(object sender, System.EventArgs e)
        {
            SetParagraphAlignment(HorizontalAlignment.Right);
        }

        /// <summary>
        /// Applies the alignment to the paragraphs under the selection, then refreshes the three
        /// toggle buttons straight away so the pressed one matches what was just set.
        /// </summary>
        void SetParagraphAlignment(HorizontalAlignment alignment)
        {
            richTextBox1.SelectionAlignment = alignment;
            UpdateParagraphAlignmentButtons();
        }

        void UpdateParagraphAlignmentButtons()
        {
            // Each button is pressed only when the alignment read back equals its own value, so at
            // most one of the three is pressed.
            HorizontalAlignment textAlignment = richTextBox1.SelectionAlignment;

            ParagraphAlignLeftButton.Pressed = (textAlignment == HorizontalAlignment.Left);
            ParagraphAlignCenterButton.Pressed = (textAlignment == HorizontalAlignment.Center);
            ParagraphAlignRightButton.Pressed = (textAlignment == HorizontalAlignment.Right);
        }

        /// <summary>
        /// Starts a check of the whole editor. The form shows its own "no errors" message only when
        /// CheckControl returns zero; any other return value adds nothing here.
        /// </summary>
        void SpellCheckButton_Click(object sender, System.EventArgs e)
        {
            // Invoke spell checking for the richTextBox1
            if (c1SpellChecker1.CheckControl(richTextBox1, false) == 0)
                MessageBox.Show("No spelling errors were found.", DemoTitle);
        }

        #endregion

        #region ViewZoom group event-handling methods...

        /// <summary>
        /// Lists preset zoom levels as "NN%" strings and shows the current factor. The combo is
        /// refreshed after each mouse-wheel turn over the editor, because the factor can change
        /// that way without passing through SetZoomFactor.
        /// </summary>
        void InitializeViewZoomGroup()
        {
            // Add zoom levels to gallery.
            foreach (int zoomPct in new int[] { 10, 30, 50, 80, 100, 120, 150, 200, 250, 300, 400, 700, 1000 })
                this.ViewZoomCombobox.Items.Add(new RibbonButton(zoomPct.ToString() + '%'));

            UpdateViewZoomComboBox();

            // Update ViewZoomComboBox whenever the mouse wheel may have changed the zoom
            richTextBox1.MouseWheel += delegate(Object sender, MouseEventArgs e)
            {
                UpdateViewZoomComboBox();
            };
        }   

        /// <summary>
        /// Accepts typed text with or without a trailing percent sign, e.g. "150%" or "150" both
        /// become factor 1.5. Empty or non-numeric text, and a factor outside the rich text box's
        /// range (above 1/64, below 64), is ignored.
        /// </summary>
        private void ViewZoomCombobox_ChangeCommitted(object sender, EventArgs e)
        {
            string text = ViewZoomCombobox.Text;

            if (string.IsNullOrEmpty(text))
                return;

            // Handle text that is entered directly in the combo box.
            if (text.EndsWith("%"))
                text = text.Substring(0, text.Length - 1);

            float zoomPercent;
            // Both bounds are exclusive: 1.5625 percent (100/64) and 6400 percent are rejected,
            // while "1000" is accepted and gives a factor of 10.0.
            if (!float.TryParse(text, out zoomPercent) || zoomPercent <= 100.0f / 64 || zoomPercent >= 6400.0f)
                return;

            SetZoomFactor(zoomPercent / 100.0f);
        }

        void UpdateViewZoomComboBox()
        {
            // Formats the factor back as text, e.g. 1.5 becomes "150%" and 1 becomes "100%", so
            // the combo text looks like the preset entries.
            ViewZoomCombobox.Text = (richTextBox1.ZoomFactor * 100.0f).ToString() + '%';
        }

        private void NormalSizeButton_Click(object sender, EventArgs e)
        {
            SetZoomFactor(1.0f);
        }

        /// <summary>
        /// Every zoom change made in code goes through here, so the combo text is refreshed right
        /// after the factor changes.
        /// </summary>
        void SetZoomFactor(float zoomFactor)
        {
            richTextBox1.ZoomFactor = zoomFactor;

            // Make sure all synchronized Ribbon controls are updated after directly setting the ZoomFactor
            UpdateViewZoomComboBox();
        }

        #endregion

        #region Focus management...

        /// <summary>
        /// Puts the caret in the editor when the form first appears, and routes ribbon activity to
        /// a handler that gives focus back afterwards.
        /// </summary>
        void InitializeFocusManagement()
        {
            // Give the richTextBox1 control input focus when the form is shown
            this.Shown += delegate(Object sender, EventArgs e) { this.richTextBox1.Focus(); };

            c1Ribbon1.RibbonEvent += new RibbonEventHandler(c1Ribbon1_RibbonEvent);
        }

        /// <summary>
        /// For click, close, lost-focus, commit and launcher events, focus returns to the editor
        /// only if the ribbon still holds it, so a dialog or other control that took focus keeps
        /// it. DropDown and GotFocus do nothing, so an open menu or combo keeps keyboard input.
        /// </summary>
        void c1Ribbon1_RibbonEvent(object sender, RibbonEventArgs e)
        {
            switch (e.EventType)
            {
                case RibbonEventType.Click:
                case RibbonEventType.DropDownClosed:
                case RibbonEventType.LostFocus:
                case RibbonEventType.ChangeCommitted:
                case RibbonEventType.DialogLauncherClick:
                    // Return input focus to the editor once the ribbon is done
                    if (c1Ribbon1.Focused)
                        richTextBox1.Focus();
                    break;

                case RibbonEventType.DropDown:
                    break;

                case RibbonEventType.GotFocus:
                    break;
            }
        }

        #endregion

        #region Undo/Redo management...

        /// <summary>
        /// The Undo and Redo buttons follow CanUndo and CanRedo after every text change. The click
        /// handlers also refresh them directly, right after Undo or Redo runs.
        /// </summary>
        void InitializeUndoRedo()
        {
            UpdateUndoRedoButtons();
            richTextBox1.TextChanged += delegate(Object sender, EventArgs e)
            {
                UpdateUndoRedoButtons();
            };
        }

        private void UpdateUndoRedoButtons()
        {
            UndoButton.Enabled = richTextBox1.CanUndo;
            RedoButton.Enabled = richTextBox1.CanRedo;
        }

        void UndoButton_Click(object sender, EventArgs e)
        {
            richTextBox1.Undo();
            UpdateUndoRedoButtons();
        }

        void RedoButton_Click(object sender, EventArgs e)
        {
            richTextBox1.Redo();
            UpdateUndoRedoButtons();
        }

        #endregion

        #region Modified icon...

        /// <summary>
        /// The status-bar label is enabled only while the editor reports unsaved changes, and its
        /// tooltip says which state applies. ModifiedChanged keeps it current as edits, loads and
        /// saves flip the flag.
        /// </summary>
        void InitializeModifiedIcon()
        {
            UpdateModifiedIcon();
            richTextBox1.ModifiedChanged += delegate(Object sender, EventArgs e)
                                                    {
                                                        UpdateModifiedIcon();
                                                    };
        }

        private void UpdateModifiedIcon()
        {
            DocumentModifiedLabel.Enabled = richTextBox1.Modified;
            DocumentModifiedLabel.ToolTip = (richTextBox1.Modified ? "Document modified" : "Document not modified");
        }

        #endregion

        #region Document loading and saving...

        /// <summary>
        /// A blank document is started only after PromptToSaveDocument agrees. Cancelling that
        /// prompt, or the save dialog it opens, keeps the current text.
        /// </summary>
        void NewDocumentButton_Click(object sender, System.EventArgs e)
        {
            if (!PromptToSaveDocument())
                return;

            CreateNewDocument();
        }

        /// <summary>
        /// The file is chosen before the save prompt, so cancelling the open dialog never asks
        /// about saving. Any dialog result other than OK or Cancel throws.
        /// </summary>
        void OpenDocumentButton_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Rich Text Format|*.rtf|Plain Text|*.txt|All Files|*.*";
            DialogResult dialogResult = openFileDialog.ShowDialog();

            if (dialogResult == DialogResult.Cancel)
            {
                return;
            }

            if (dialogResult != DialogResult.OK)
            {
                throw new ApplicationException();
            }

            if (!PromptToSaveDocument())
            {
                return;
            }

            LoadDocument(openFileDialog.FileName);
        }

        void SaveDocumentButton_Click(object sender, System.EventArgs e)
        {
            SaveDocument();
        }

        void SaveDocumentAsButton_Click(object sender, System.EventArgs e)
        {
            ShowSaveFileDialog();
        }

        /// <summary>
        /// Shared by Save As and Other Formats. It always shows the save dialog with the RTF filter
        /// preselected, and the filter the user picks decides the format actually written.
        /// </summary>
        private void ShowSaveFileDialog()
        {
            // Show the save dialog with Rich Text Format preselected...
            SaveDocument(true, RichTextBoxStreamType.RichText);
        }

        /// <summary>
        /// For a document that already has a path, a name ending in ".txt" is changed to ".rtf",
        /// e.g. "notes.txt" becomes "notes." plus "rtf", which is "notes.rtf". RTF is then written
        /// to that name in the same folder, and the old .txt file stays on disk. Other names are
        /// kept as they are and receive RTF content.
        /// </summary>
        void SaveDocumentAsRtfButton_Click(object sender, System.EventArgs e)
        {
            // If the document has never been saved, then show the save dialog...
            if (documentPath == null)
            {
                SaveDocument(true, RichTextBoxStreamType.RichText);
                return;
            }

            // Otherwise, replace the file extension, then save using the document's current path...
            String currentFileName = documentName;
            if (currentFileName.EndsWith(".txt"))
            {
                documentName = currentFileName.Substring(0, currentFileName.Length - 3) + "rtf";
            }

            SaveDocumentAs(RichTextBoxStreamType.RichText);
        }

        /// <summary>
        /// Mirrors the RTF handler: "report.rtf" becomes "report.txt" and plain text is written
        /// there. A document with no path goes through the dialog with the Plain Text filter
        /// preselected.
        /// </summary>
        void SaveDocumentAsTextButton_Click(object sender, System.EventArgs e)
        {
            // If the document has never been saved, then show the save dialog...
            if (documentPath == null)
            {
                SaveDocument(true, RichTextBoxStreamType.PlainText);
                return;
            }

            // Otherwise, replace the file extension, then save using the document's current path...
            String currentFileName = documentName;
            if (currentFileName.EndsWith(".rtf"))
            {
                documentName = currentFileName.Substring(0, currentFileName.Length - 3) + "txt";
            }

            SaveDocumentAs(RichTextBoxStreamType.PlainText);
        }

        void SaveDocumentAsOtherButton_Click(object sender, System.EventArgs e)
        {
            ShowSaveFileDialog();
        }

        void ExitButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the form open when PromptToSaveDocument returns false, that is, when the user
        /// cancelled the prompt or the save dialog it opened.
        /// </summary>
        void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!PromptToSaveDocument())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true when the current text may be discarded: nothing was modified, the user
        /// chose No, or Yes led to a completed save. False means the caller must abort its action.
        /// Any other dialog result throws.
        /// </summary>
        bool PromptToSaveDocument()
        {
            if (!richTextBox1.Modified)
            {
                return true;
            }

            DialogResult dialogResult = MessageBox.Show
            (
                "Do you want to save '" + documentName + "'?",
                DemoTitle,
                MessageBoxButtons.YesNoCancel
            );
            switch (dialogResult)
            {
                case DialogResult.Cancel:
                    return false;
                case DialogResult.No:
                    return true;
                case DialogResult.Yes:
                    return SaveDocument();
                default:
                    throw new ApplicationException();
            }
        }

        /// <summary>
        /// Resets the editor and the document fields to the untitled state. The null path makes the
        /// next plain Save show the dialog.
        /// </summary>
        void CreateNewDocument()
        {
            richTextBox1.Clear();
            documentName = "Untitled";
            documentPath = null;
            documentFileType = RichTextBoxStreamType.RichText;
            RaiseRichTextBoxSelectionChanged();
        }

        /// <summary>
        /// The format is chosen from the file extension alone, and the comparison is
        /// case-sensitive: "a.rtf" loads as RTF, while "a.RTF" or "a.doc" load as plain text.
        /// </summary>
        void LoadDocument(string filePathName)
        {
            RichTextBoxStreamType fileType = filePathName.EndsWith(".rtf") ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText;
            richTextBox1.LoadFile(filePathName, fileType);
            SetDocumentProperties(filePathName, fileType);
            RaiseRichTextBoxSelectionChanged();
        }

        /// <summary>
        /// Selecting all text and then collapsing the selection to the start raises
        /// SelectionChanged whenever the selection actually moves. That refreshes the ribbon groups
        /// for the new content and leaves the caret at position 0. Modified is cleared last, after
        /// the load or clear has finished changing the text.
        /// </summary>
        void RaiseRichTextBoxSelectionChanged()
        {
            richTextBox1.SelectAll();
            richTextBox1.Select(0, 0);
            richTextBox1.Modified = false;
        }

        /// <summary>
        /// Splits a full path, e.g. "C:\docs\a.rtf" gives the name "a.rtf" and the folder
        /// "C:\docs". The stream type is stored separately because it comes from the dialog filter
        /// or the extension, not from the path.
        /// </summary>
        void SetDocumentProperties(string filePathName, RichTextBoxStreamType fileType)
        {
            FileInfo fileInfo = new FileInfo(filePathName);
            this.documentName = fileInfo.Name;
            this.documentPath = fileInfo.DirectoryName;
            this.documentFileType = fileType;
        }

        /// <summary>
        /// Plain Save shows the dialog only while the document has no path. The RichText argument
        /// only preselects the dialog filter; without a dialog the file keeps its stored format.
        /// </summary>
        bool SaveDocument()
        {
            return SaveDocument(documentPath == null, RichTextBoxStreamType.RichText);
        }

        /// <summary>
        /// When showDialog is false, fileType is ignored and documentFileType decides the format.
        /// With the dialog, fileType sets the initial filter and the filter the user leaves
        /// selected overrides it, e.g. starting on RTF and switching to Plain Text saves as text.
        /// Returns false only on Cancel.
        /// </summary>
        bool SaveDocument(bool showDialog, RichTextBoxStreamType fileType)
        {
            if (showDialog)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = documentName;
                if (documentPath != null)
                {
                    saveFileDialog.InitialDirectory = documentPath;
                }
                saveFileDialog.Filter = "Rich Text Format|*.rtf|Plain Text|*.txt";
                switch (fileType)
                {
                    case RichTextBoxStreamType.RichText:
                        saveFileDialog.FilterIndex = 1;
                        break;
                    case RichTextBoxStreamType.PlainText:
                        saveFileDialog.FilterIndex = 2;
                        break;
                    default:
                        throw new ApplicationException();
                }
                DialogResult dialogResult = saveFileDialog.ShowDialog();
                if (dialogResult == DialogResult.Cancel)
                {
                    return false;
                }
                if (dialogResult != DialogResult.OK)
                {
                    throw new ApplicationException();
                }
                // FilterIndex is 1-based and follows the two-entry filter string above, so 1 and 2
                // are the only expected values.
                switch (saveFileDialog.FilterIndex)
                {
                    case 1:
                        fileType = RichTextBoxStreamType.RichText;
                        break;
                    case 2:
                        fileType = RichTextBoxStreamType.PlainText;
                        break;
                    default:
                        throw new ApplicationException();
                }
                SetDocumentProperties(saveFileDialog.FileName, fileType);
            }

            // Writes with the stored type, which SetDocumentProperties has just updated if a
            // dialog was shown.
            SaveDocumentAs(this.documentFileType);

            return true;
        }

        /// <summary>
        /// The target path joins folder and name with a backslash, so documentPath must already be
        /// set. Each caller reaches this method either after a dialog or with a non-null path.
        /// Clearing Modified afterwards updates the status icon through ModifiedChanged.
        /// </summary>
        void SaveDocumentAs(RichTextBoxStreamType fileType)
        {
            string filePathName = documentPath + '\\' + documentName;

            richTextBox1.SaveFile(filePathName, fileType);
            // The next plain Save keeps this format.
            documentFileType = fileType;
            richTextBox1.Modified = false;
        }

        /// <summary>
        /// documentName is the file name shown in the save prompt and offered by the save dialog.
        /// documentPath is the folder and stays null until the first load or save. documentFileType
        /// is the format a plain Save writes.
        /// </summary>
        string documentName = "Untitled";
        string documentPath;
        RichTextBoxStreamType documentFileType;

        #endregion

        /// <summary>
        /// Keeps the Style menu's toggle buttons matching the ribbon's visual style, both when one
        /// of the buttons sets the style and when the style changes any other way.
        /// </summary>
        void InitializeRibbonStyleMenu()
        {
            UpdateRibbonStyleMenuCheckMark();

            c1Ribbon1.VisualStyleChanged += delegate(System.Object sender, System.EventArgs e)
            {
                UpdateRibbonStyleMenuCheckMark();
            };

            Office2007BlueStyleButton.Click += delegate(object sender, EventArgs e)
            {
                c1Ribbon1.VisualStyle = VisualStyle.Office2007Blue;
            };

            Office2007SilverStyleButton.Click += delegate(object sender, EventArgs e)
            {
                c1Ribbon1.VisualStyle = VisualStyle.Office2007Silver;
            };

            Office2007BlackStyleButton.Click += delegate(object sender, EventArgs e)
            {
                c1Ribbon1.VisualStyle = VisualStyle.Office2007Black;
            };
        }

        /// <summary>
        /// Only the three Office 2007 styles press a button; any other style leaves the buttons as
        /// they were.
        /// </summary>
        void UpdateRibbonStyleMenuCheckMark()
        {
            switch (c1Ribbon1.VisualStyle)
            {
                case VisualStyle.Office2007Blue:
                    Office2007BlueStyleButton.Pressed = true;
                    break;

                case VisualStyle.Office2007Black:
                    Office2007BlackStyleButton.Pressed = true;
                    break;

                case VisualStyle.Office2007Silver:
                    Office2007SilverStyleButton.Pressed = true;
                    break;
            }
        }
    }
}
