/*
 * Scans one or more directory trees for sample folders and shows each sample as a row of a
 * three-column table: its name, language and a Launch link; its readme text; and its screenshot. A
 * sorted, owner-drawn list box on the left holds one line per sample name, tagged with that
 * sample's C# and VB table rows, and clicking a tag scrolls the table to the matching row.
 * Command-line switches set the title, the IDE revision, a project file name pattern and whether a
 * screenshot is required. Any other argument is a directory to scan; without one, the current
 * directory is scanned. Launch opens the project or solution with the devenv.exe found through a
 * COMNTOOLS environment variable, running PrepEnv first. Paging keys scroll the table through the
 * panel's SendMessage.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Text;
using Microsoft.Win32;

namespace SampleExplorer
{
    public partial class SampleExplorer : Form
    {
        /// <summary>
        /// Table with one 200-pixel row per sample; every control in a row is named with the row
        /// index as a prefix, so a row's controls can be looked up by name.
        /// </summary>
        private C1TableLayoutPanel layoutPanel;
        private ListBox listSamples;
        /// <summary>
        /// The field initializer runs before the constructor body, so the IDE path is first
        /// resolved with the default revision flags. Each later -v switch resets the flags and
        /// resolves the path again.
        /// </summary>
        private VSEnvironment vsEnv = new VSEnvironment(new PrepDevenvHandler(PrepEnv));
        /// <summary>
        /// Project file name root passed to SampleEntry; null means ProcessDirectory picks a
        /// pattern from the VS80 flag.
        /// </summary>
        private string _fileprojecttemplate = null;
        /// <summary>
        /// While true, folders without screenshot.png are not samples; the -ni switch clears it.
        /// </summary>
        private bool _imageRequired = true;
        /// <summary>
        /// Pixel width of the widest sample name; -1 until the first sample is measured. It is also
        /// the x position of the "(C#)" tag in the list.
        /// </summary>
        private int maxlistWidth = -1;
        /// <summary>
        /// Measured width of "(C#)" plus 5 pixels, taken once and used as the column width for both
        /// tags; the "(VB)" tag starts at maxlistWidth + cslistWidth.
        /// </summary>
        private int cslistWidth = -1;
        /// <summary>
        /// Exists only while the constructor scans directories; ProcessDirectory measures names
        /// with it, so scanning must happen before it is disposed.
        /// </summary>
        private Graphics gMeasure = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Null until the first sample is added; ProcessDirectory uses that to fill the table's
        /// existing first row instead of adding a row.
        /// </summary>
        private Font sampleNameFont = null;
        /// <summary>
        /// Last mouse-down point in the list's client coordinates; listSamples_SelectedIndexChanged
        /// uses it to tell a click from other selection changes and which tag was clicked.
        /// </summary>
        private Point lastPointValue = Point.Empty;

        public SampleExplorer()
        {
            // Creates the controls, so the table's first row style already exists when it is
            // replaced further down.
            InitializeComponent();

            // Cleared so that a -t switch can set the title and, if none does, the root folder
            // name is used at the end.
            this.Text = "";

            // Set the initial size based on available screen area.
            Rectangle bounds = System.Windows.Forms.Screen.GetBounds(this);
            // Screens smaller than 1024x768 get a maximized window; larger ones get a 1024x768
            // window.
            if (bounds.Width < 1024 || bounds.Height < 768)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.Size = new Size(1024, 768);
            }

            listSamples.Location = new Point(0, 0);
            listSamples.Size = new Size(listSamples.Width, this.ClientRectangle.Height);
            // IntegralHeight off lets the list match the client height exactly. The list sorts by
            // ListLine.ToString and is painted by listSamples_DrawItem.
            listSamples.IntegralHeight = false;
            listSamples.Sorted = true;
            listSamples.DrawMode = DrawMode.OwnerDrawFixed;

            layoutPanel.Location = new Point(listSamples.Width + 1, 0);
            layoutPanel.Size = new Size(this.ClientRectangle.Width - layoutPanel.Left, this.ClientRectangle.Height);
            layoutPanel.BackColor = Color.White;
            layoutPanel.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            layoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            // Replaces the designer's 528-pixel first row with the 200-pixel height that
            // ProcessDirectory gives every added row.
            layoutPanel.RowStyles[0] = new RowStyle(SizeType.Absolute, 200.0f);

            // Index 0 holds the program path, so the loop starts at 1. Arguments are handled in
            // order, and each directory is scanned when it is reached, so -v, -f and -ni only
            // affect directories listed after them.
            string[] cmds = System.Environment.GetCommandLineArgs();
            string root = null;
            gMeasure = listSamples.CreateGraphics();
            for (int i = 1; i < cmds.Length; i++)
            {
                if (cmds[i] == "-debug")
                {
                    System.Diagnostics.Debugger.Break();
                }
                else
                    if (cmds[i].StartsWith("-t"))
                    {
                        // "-tWidgets" gives the title "Samples of Widgets".
                        this.Text = "Samples of " + cmds[i].Substring(2);
                    }
                    else
                        if (cmds[i].StartsWith("-v"))
                        {
                            // "7.0" sets VS70, "7.1" sets VS71, "7" sets both, "8" or "8.1" sets
                            // VS80, and "9", "9.0" or "9.1" sets VS90; other values are ignored.
                            // "7" keeps both flags because the VS71 setter clears only the 80 and
                            // 90 flags.
                            string str = cmds[i].Substring(2);
                            if (str == "7.0")
                                vsEnv.VS70 = true;
                            else
                                if (str == "7.1")
                                    vsEnv.VS71 = true;
                                else
                                    if (str == "7")
                                    {
                                        vsEnv.VS70 = true;
                                        vsEnv.VS71 = true;
                                    }
                                    else
                                        if (str == "8" || str == "8.1")
                                            vsEnv.VS80 = true;
                                        else
                                            if (str == "9" || str == "9.0" || str=="9.1")
                                                vsEnv.VS90 = true;
                        }
                        else
                            if (cmds[i].StartsWith("-f"))
                            {
                                // The rest of the argument is a file name root: "-fDemo" looks for
                                // Demo.*proj, then Demo.sln. A leading '^' turns it into an
                                // exclusion pattern in SampleEntry.
                                _fileprojecttemplate = cmds[i].Substring(2);
                            }
                            else
                                if (cmds[i] == "-ni")
                                {
                                    _imageRequired = false;
                                }
                                else
                                {
                                    // Relative paths become absolute, and the first directory
                                    // becomes the root whose last folder name titles the window.
                                    cmds[i] = Path.GetFullPath(cmds[i]);
                                    if (root == null)
                                        root = cmds[i];
                                    ProcessDirectory(cmds[i]);
                                }
            }
            if (root == null)
            {
                root = Directory.GetCurrentDirectory();
                ProcessDirectory(root);
            }

            // Widens the list when the name column plus two tag columns exceed its width less 10
            // pixels. Example: names 180, tags 30, list 194: 240 > 184, so w = 240 + 5 + scroll
            // bar width (17 gives 262), dw = 68, and the table moves 68 pixels right and shrinks
            // by 68.
            if (maxlistWidth + 2 * cslistWidth > listSamples.Width - 10)
            {
                int w = maxlistWidth + 2 * cslistWidth + 5 + SystemInformation.VerticalScrollBarWidth;
                int dw = w - listSamples.Width;
                layoutPanel.Location = new Point(layoutPanel.Left + dw, layoutPanel.Top);
                layoutPanel.Size = new Size(layoutPanel.Width - dw, layoutPanel.Height);
                listSamples.Size = new Size(w, listSamples.Height);
            }
            // Measuring is finished once scanning ends, so the graphics object is released here.
            gMeasure.Dispose();
            gMeasure = null;

            // Takes the text after the last backslash or platform separator: a root ending in
            // "\Samples\Grid" gives "Samples of Grid".
            if ((this.Text == null) || (this.Text.Length == 0))
                this.Text = "Samples of " + root.Substring(root.LastIndexOfAny(new char[] { '\\', Path.DirectorySeparatorChar }) + 1);
        }

        /// <summary>
        /// Launch hook for revisions "80" and "90" with a solution file. It acts only when the
        /// solution folder has no *.*proj file at its top level but has .aspx pages somewhere below
        /// it. It then hands the pages, licenses.licx and web.config to a C1AssemblyList. When that
        /// list's Count is above zero, it calls GetSources with the revision and SaveToBin with the
        /// folder's Bin path.
        /// </summary>
        static private void PrepEnv(string fpath, string vsRev)
        {
            if ((vsRev == "80" || vsRev == "90") && fpath.ToLower().EndsWith(".sln"))
            {
                FileInfo fi = new System.IO.FileInfo(fpath);
                DirectoryInfo di = fi.Directory;
                System.IO.FileInfo[] files = di.GetFiles("*.*proj", System.IO.SearchOption.TopDirectoryOnly);
                if (files == null || files.Length == 0)
                {
                    files = di.GetFiles("*.aspx", System.IO.SearchOption.AllDirectories);
                    if (files != null && files.Length > 0)
                    {
                        C1AssemblyList asmList = new C1AssemblyList();
                        asmList.LoadAspx(files);
                        asmList.LoadLicx(fi.DirectoryName + "\\licenses.licx");
                        asmList.LoadWebConfig(fi.DirectoryName + "\\web.config");
                        if (asmList.Count > 0)
                        {
                            asmList.GetSources(vsRev);
                            asmList.SaveToBin(fi.DirectoryName + "\\Bin");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new SampleExplorer());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. The constructor overrides most positions and sizes set here.
        /// KeyPreview lets the form's KeyDown handler see paging keys before the focused control
        /// does.
        /// </summary>
        void InitializeComponent()
        {
            this.layoutPanel = new SampleExplorer.C1TableLayoutPanel();
            this.listSamples = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // layoutPanel
            // 
            this.layoutPanel.AutoScroll = true;
            this.layoutPanel.ColumnCount = 3;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.89111F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.77853F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.33036F));
            this.layoutPanel.Location = new System.Drawing.Point(199, 24);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 1;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 528F));
            this.layoutPanel.Size = new System.Drawing.Size(430, 426);
            this.layoutPanel.TabIndex = 0;
            // 
            // listSamples
            // 
            this.listSamples.FormattingEnabled = true;
            this.listSamples.Location = new System.Drawing.Point(-1, -1);
            this.listSamples.Name = "listSamples";
            this.listSamples.Size = new System.Drawing.Size(194, 251);
            this.listSamples.TabIndex = 1;
            this.listSamples.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listSamples_DrawItem);
            this.listSamples.SelectedIndexChanged += new System.EventHandler(this.listSamples_SelectedIndexChanged);
            this.listSamples.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listSamples_MouseDown);
            // 
            // SampleExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.listSamples);
            this.Controls.Add(this.layoutPanel);
            this.KeyPreview = true;
            this.Name = "SampleExplorer";
            this.Text = "Form1";
            this.Resize += new System.EventHandler(this.SampleExplorer_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SampleExplorer_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Table panel that exposes a way to feed scroll and other window messages to itself from
        /// code; the form's KeyDown handler sends WM_VSCROLL through it.
        /// </summary>
        internal class C1TableLayoutPanel : TableLayoutPanel
        {
            /// <summary>
            /// Hands the message straight to the base WndProc, so the panel handles it at once,
            /// without the message queue. WM_VSCROLL, which Mono's panel ignores, moves the
            /// scroll position itself: a line or a page up, a page down, the top or the bottom.
            /// </summary>
            public void SendMessage(int msg, int wparm, int lparm)
            {
                if (msg == 0x0115)
                {
                    // AutoScrollPosition reads back negative offsets but is set with positive
                    // ones, so y is the current downward offset. Example: a read of -400 with a
                    // 300-pixel client area gives y = 700 after a page down.
                    int y = -AutoScrollPosition.Y;
                    switch (wparm)
                    {
                        case 0: y -= VerticalScroll.SmallChange; break;
                        case 2: y -= ClientSize.Height; break;
                        case 3: y += ClientSize.Height; break;
                        case 6: y = 0; break;
                        case 7: y = DisplayRectangle.Height; break;
                    }
                    AutoScrollPosition = new Point(0, y);
                    return;
                }
                Message m;
                m = new Message();
                m.LParam = (IntPtr)lparm;
                m.WParam = (IntPtr)wparm;
                m.Msg = msg;
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// One list line: the sample name plus the table rows of its C# and VB entries, or -1 for a
        /// language it lacks.
        /// </summary>
        public class ListLine
        {
            public string text = "";
            public int csrow = -1;
            public int vbrow = -1;

            public ListLine(string txt)
            {
                text = txt;
            }

            /// <summary>
            /// Serves as the sort key of the sorted list, e.g. "Grid (CS) (VB)", taken when the
            /// item is inserted.
            /// </summary>
            public override string ToString()
            {
                string str = text;
                if (csrow >= 0)
                    str += " (CS)";
                if (vbrow >= 0)
                    str += " (VB)";
                return str;
            }
        }

        /// <summary>
        /// A .csproj counts as C#. A .sln counts as C# when its own folder (not subfolders) holds a
        /// .cs file, and any error there gives false. Any other path counts as C# when it contains
        /// a "\cs\" folder, ignoring case.
        /// </summary>
        private bool isCSharp(string projfile)
        {
            if (projfile.ToLower().EndsWith(".csproj"))
                return true;
            else
                if (projfile.ToLower().EndsWith(".sln"))
                {
                    try
                    {
                        string dirpath = Directory.GetParent(projfile).FullName;
                        string[] files = Directory.GetFiles(dirpath, "*.cs");
                        return (files != null && files.Length > 0);
                    }
                    catch
                    {
                    }
                }
                else
                    if (projfile.ToLower().Contains("\\cs\\"))
                        return true;

            return false;
        }
        /// <summary>
        /// Mirrors isCSharp for .vbproj, .vb files and a "\vb\" folder. ProcessDirectory tries
        /// isCSharp first, so a solution folder holding both kinds of source counts as C#.
        /// </summary>
        private bool isVB(string projfile)
        {
            if (projfile.ToLower().EndsWith(".vbproj"))
                return true;
            else
                if (projfile.ToLower().EndsWith(".sln"))
                {
                    try
                    {
                        string dirpath = Directory.GetParent(projfile).FullName;
                        string[] files = Directory.GetFiles(dirpath, "*.vb");
                        return (files != null && files.Length > 0);
                    }
                    catch
                    {
                    }
                }
                else
                    if (projfile.ToLower().Contains("\\vb\\"))
                        return true;

            return false;
        }

        /// <summary>
        /// Recursive scan. A folder that SampleEntry accepts becomes one table row and one list
        /// entry, and its subfolders are not searched. Any other folder is descended into. Without
        /// -f, the pattern "*2005*" keeps only project names containing 2005 when VS80 is set;
        /// otherwise "^*2005*" keeps every name except those.
        /// </summary>
        private void ProcessDirectory(string dirpath)
        {
            SampleEntry entry = null;
            if (_fileprojecttemplate != null)
                entry = new SampleEntry(dirpath, _fileprojecttemplate, _imageRequired);
            else
                entry = new SampleEntry(dirpath, vsEnv.VS80 ? "*2005*" : "^*2005*", _imageRequired);
            if ((entry != null) && entry.IsEntry)
            {
                // The first sample fills the table's existing row, and each later one adds a row,
                // so RowCount - 1 is always the new row.
                if (sampleNameFont == null)
                    sampleNameFont = new Font("Tahoma", 9, FontStyle.Bold);
                else
                {
                    layoutPanel.RowCount++;
                    layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 200.0f));
                }

                int row = layoutPanel.RowCount - 1;
                // The scroll range covers every 200-pixel row and its single-pixel cell borders.
                layoutPanel.AutoScrollMinSize = new Size(0, (row + 1) * 201 + 1);
                Panel panel = new Panel();
                panel.Dock = DockStyle.Fill;
                panel.Visible = true;
                layoutPanel.Controls.Add(panel, 0, row);

                Label label = new Label();
                // Names follow "<row>samp", "<row>lang", "<row>link", "<row>readme" and
                // "<row>picbox"; listSamples_SelectedIndexChanged finds a row by its "<row>readme"
                // name.
                label.Name = row.ToString() + "samp";
                label.Font = sampleNameFont;
                label.TextAlign = ContentAlignment.BottomLeft;
                // Five bold text lines tall. Docking at the top then overrides the location and
                // width set here, leaving the height.
                label.Height = (int)(5 * sampleNameFont.GetHeight());
                label.Location = new Point(4, 50 - (int)(2 * sampleNameFont.GetHeight()));
                label.Width = 200;
                label.Text = entry.ProjName;
                panel.Controls.Add(label);
                label.Dock = DockStyle.Top;

                ListLine listLine = new ListLine(entry.ProjName);

                label = new Label();
                label.Name = row.ToString() + "lang";
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.Width = 60;
                label.Location = new System.Drawing.Point(8, 75);
                // When the project is neither C# nor VB, the label stays blank and no row is
                // recorded, so the list line gets no tag and selecting it scrolls nothing.
                if (isCSharp(entry.ProjFile))
                {
                    label.Text = "C#";
                    listLine.csrow = row;
                }
                else
                    if (isVB(entry.ProjFile))
                    {
                        label.Text = "VB";
                        listLine.vbrow = row;
                    }
                label.Visible = true;
                panel.Controls.Add(label);

                LinkLabel link = new LinkLabel();
                link.Name = row.ToString() + "link";
                link.Location = new Point(8, 100);
                link.Width = 60;
                link.Text = "Launch";
                // The project or solution path rides in the link data for LinkClicked.
                link.Links.Add(0, link.Text.Length, entry.ProjFile);
                link.Visible = true;
                link.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkClicked);
                panel.Controls.Add(link);

                // Column 1: borderless, read-only, scrollable readme text on the table's
                // background color.
                TextBox readmeBox = new TextBox();
                readmeBox.Name = row.ToString() + "readme";
                readmeBox.Dock = DockStyle.Fill;
                readmeBox.Text = entry.ReadmeText;
                readmeBox.TextAlign = HorizontalAlignment.Left;
                readmeBox.Multiline = true;
                readmeBox.ReadOnly = true;
                readmeBox.ScrollBars = ScrollBars.Vertical;
                readmeBox.BackColor = layoutPanel.BackColor;
                readmeBox.BorderStyle = BorderStyle.None;
                readmeBox.Visible = true;
                layoutPanel.Controls.Add(readmeBox, 1, row);

                // A null screenshot means there was no file (only possible with -ni) or it failed
                // to load; a placeholder label fills the cell instead.
                if (entry.ScreenShot == null)
                {
                    label = new Label();
                    label.Name = row.ToString() + "picboxalt";
                    label.Dock = DockStyle.Fill;
                    label.Text = "-- no image available --";
                    label.TextAlign = ContentAlignment.MiddleCenter;
                    label.Visible = true;
                    layoutPanel.Controls.Add(label, 2, row);
                }
                else
                {
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.Name = row.ToString() + "picbox";
                    pictureBox.Dock = DockStyle.Fill;
                    pictureBox.Image = entry.ScreenShot;
                    pictureBox.Visible = true;
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    layoutPanel.Controls.Add(pictureBox, 2, row);
                }

                // A line already listed under the same name, such as "Name (CS)".
                int foundIndex = -1;
                // The loop stops at the first line whose name matches; only the name text is
                // compared.
                for (int i = 0; i < listSamples.Items.Count && foundIndex < 0; i++)
                    if (((ListLine)listSamples.Items[i]).text == listLine.text) foundIndex = i;
                if (foundIndex >= 0)
                {
                    // A found line with exactly one language takes this entry's row in the other
                    // language, so both languages share one list line; otherwise the entry gets
                    // its own line.
                    ListLine foundLine = (ListLine)listSamples.Items[foundIndex];
                    // Example: "Grid" from a C# folder went in as row 0, then "Grid" from a VB
                    // folder arrives as row 3; the old line gets vbrow 3 and no line is added. Its
                    // sort key stays "Grid (CS)".
                    if (foundLine.csrow >= 0 && foundLine.vbrow < 0 && listLine.vbrow >= 0)
                        foundLine.vbrow = listLine.vbrow;
                    else
                        if (foundLine.csrow < 0 && foundLine.vbrow >= 0 && listLine.csrow >= 0)
                            foundLine.csrow = listLine.csrow;
                        else
                            listSamples.Items.Add(listLine);
                }
                else
                    listSamples.Items.Add(listLine);

                // Tracks the widest name for tag placement and list widening; the tag width is
                // measured only once.
                SizeF size;
                size = gMeasure.MeasureString(listLine.text, listSamples.Font);
                if (maxlistWidth < size.Width)
                    maxlistWidth = (int)size.Width;
                if (cslistWidth < 0)
                {
                    size = gMeasure.MeasureString("(C#)", listSamples.Font);
                    cslistWidth = (int)size.Width + 5;
                }
            }
            else
            {
                // A folder whose subfolders cannot be read is skipped.
                string[] dirs = null;
                try
                {
                    dirs = Directory.GetDirectories(dirpath);
                }
                catch
                {
                    dirs = null;
                }
                if (dirs != null && dirs.Length > 0)
                {
                    foreach (string dir in dirs)
                        ProcessDirectory(dir);
                }
            }
        }

        /// <summary>
        /// Fails with a message when the link carries no path or no devenv.exe was found.
        /// </summary>
        private void LinkClicked(object sender, LinkLabelLinkClickedEventArgs la)
        {
            string s = la.Link.LinkData as string;
            if ((s == null) || (vsEnv.RunValid == false))
                MessageBox.Show("Unable to Launch sample.");
            else
                vsEnv.RunDevenv(s);
        }

        /// <summary>
        /// Keeps the table filling the space right of the list and both at full client height.
        /// LargeChange matches the visible height so a page scroll moves one screenful.
        /// </summary>
        private void SampleExplorer_Resize(object sender, EventArgs e)
        {
            layoutPanel.Width = this.ClientRectangle.Width - layoutPanel.Left;
            layoutPanel.Height = this.ClientRectangle.Height;
            listSamples.Height = this.ClientRectangle.Height;
            layoutPanel.VerticalScroll.LargeChange = layoutPanel.Height;
        }

        private void listSamples_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection changes whose item does not contain the last mouse-down point,
            // such as keyboard moves to an item away from that point.
            Rectangle rc = listSamples.GetItemRectangle(listSamples.SelectedIndex);
            if (!rc.Contains(lastPointValue)) return;

            ListLine line = (ListLine)listSamples.SelectedItem;
            int row = -1;
            if (line.csrow >= 0 && line.vbrow >= 0)
            {
                // With both languages, a click left of maxlistWidth + cslistWidth, on the name or
                // the "(C#)" tag, picks the C# row; otherwise it picks the VB row. Example: 120 +
                // 30 gives C# for x < 150.
                if (lastPointValue.X < maxlistWidth + cslistWidth)
                    row = line.csrow;
                else
                    row = line.vbrow;
            }
            else
                if (line.csrow >= 0)
                    row = line.csrow;
                else
                    if (line.vbrow >= 0)
                        row = line.vbrow;

            if (row >= 0)
            {
                // Scrolls the table so that row's readme box comes into view.
                string controlname = row.ToString() + "readme";
                layoutPanel.ScrollControlIntoView(layoutPanel.Controls[controlname]);
            }
        }

        private void listSamples_MouseDown(object sender, MouseEventArgs e)
        {
            lastPointValue = e.Location;
        }

        /// <summary>
        /// Draws the name in black at the item's bounds and the tags in blue at fixed x positions,
        /// so tags form two aligned columns whatever the name length.
        /// </summary>
        private void listSamples_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (listSamples.Items.Count < 1) return;
            Graphics g = e.Graphics;
            ListLine line = (ListLine)listSamples.Items[e.Index];

            g.DrawString(line.text, listSamples.Font, Brushes.Black, e.Bounds);
            if (line.csrow >= 0)
                g.DrawString("(C#)", listSamples.Font, Brushes.Blue, maxlistWidth, e.Bounds.Y);
            if (line.vbrow >= 0)
                g.DrawString("(VB)", listSamples.Font, Brushes.Blue, maxlistWidth + cslistWidth, e.Bounds.Y);
        }

        /// <summary>
        /// Maps PageUp, PageDown, Home and End to scroll codes for the table, which KeyPreview lets
        /// the form receive first; other keys return untouched. The position argument is always 0.
        /// </summary>
        private void SampleExplorer_KeyDown(object sender, KeyEventArgs e)
        {
            const int WM_VSCROLL = 0x0115;
            const int SB_PAGEDOWN = 3;
            const int SB_PAGEUP = 2;
            const int SB_TOP = 6;
            const int SB_BOTTOM = 7;

            int scrollpos;
            int scrollmsg;

            scrollpos = 0;
            if (e.KeyCode == Keys.Prior)
                scrollmsg = SB_PAGEUP;
            else
                if (e.KeyCode == Keys.Next)
                    scrollmsg = SB_PAGEDOWN;
                else
                    if (e.KeyCode == Keys.Home)
                        scrollmsg = SB_TOP;
                    else
                        if (e.KeyCode == Keys.End)
                            scrollmsg = SB_BOTTOM;
                        else
                            return;
            layoutPanel.SendMessage(WM_VSCROLL, scrollmsg, scrollpos);
        }

        /// <summary>
        /// Receives the project path and a revision string: "70", "71", "80" or "90".
        /// </summary>
        public delegate void PrepDevenvHandler(string arg, string vsRev);

        /// <summary>
        /// Holds the revision flags and the devenv.exe path derived from them. _vs80 starts true,
        /// so without a -v switch the revision is "80". Every flag setter resolves the path again.
        /// </summary>
        private class VSEnvironment
        {
            public PrepDevenvHandler PrepDevenv = null;
            /// <summary>
            /// Full path to an existing devenv.exe, or null when none is found; RunValid reports
            /// whether it is set.
            /// </summary>
            private string _devenv = null;
            private bool _vs70 = false;
            private bool _vs71 = false;
            private bool _vs80 = true;
            private bool _vs90 = false;

            public VSEnvironment()
            {
                _setenv();
            }

            public VSEnvironment(PrepDevenvHandler pdh)
            {
                _setenv();
                PrepDevenv = pdh;
            }

            /// <summary>
            /// Passes the first set flag in the order 70, 71, 80, 90, so with both 7.x flags set
            /// the handler receives "70". Nothing is called when no flag is set.
            /// </summary>
            private void _prepDevEnv(string arg)
            {
                if (PrepDevenv != null)
                {
                    string vsRev = null;
                    if (_vs70)
                        vsRev = "70";
                    else
                        if (_vs71)
                            vsRev = "71";
                        else
                            if (_vs80)
                                vsRev = "80";
                            else
                                if (_vs90)
                                    vsRev = "90";
                    if (vsRev != null)
                        PrepDevenv(arg, vsRev);
                }
            }

            /// <summary>
            /// Chooses the variable by flag: VS90COMNTOOLS; VS80COMNTOOLS falling back to
            /// VS90COMNTOOLS; with both 7.x flags, VS71COMNTOOLS falling back to VSCOMNTOOLS;
            /// VSCOMNTOOLS alone for 7.0; VS71COMNTOOLS for 7.1. Quotes are trimmed from
            /// VSCOMNTOOLS.
            /// </summary>
            public void _setenv()
            {
                if (_vs90)
                    _devenv = Environment.GetEnvironmentVariable("VS90COMNTOOLS");
                else
                    if (_vs80)
                    {
                        _devenv = Environment.GetEnvironmentVariable("VS80COMNTOOLS");
                        if (_devenv == null)
                        {
                            _devenv = Environment.GetEnvironmentVariable("VS90COMNTOOLS");
                        }
                    }
                    else
                        if (_vs70 && _vs71)
                        {
                            _devenv = Environment.GetEnvironmentVariable("VS71COMNTOOLS");
                            if (_devenv == null)
                            {
                                _devenv = Environment.GetEnvironmentVariable("VSCOMNTOOLS");
                                if (_devenv != null)
                                    _devenv = _devenv.Trim(new char[1] { '\"' });
                            }
                        }
                        else
                            if (_vs70)
                            {
                                _devenv = Environment.GetEnvironmentVariable("VSCOMNTOOLS");
                                if (_devenv != null)
                                    _devenv = _devenv.Trim(new char[1] { '\"' });
                            }
                            else
                                if (_vs71)
                                    _devenv = Environment.GetEnvironmentVariable("VS71COMNTOOLS");
                // The value must end in "tools\" (any case). The six characters are dropped and
                // "IDE\devenv.exe" appended: "X:\VS\Common\Tools\" becomes
                // "X:\VS\Common\IDE\devenv.exe". A missing file or a variable in another form
                // leaves null.
                if (_devenv != null && _devenv.ToLower().EndsWith("tools\\"))
                {
                    _devenv = _devenv.Substring(0, _devenv.Length - 6);
                    _devenv += "IDE\\devenv.exe";
                    if (!File.Exists(_devenv))
                        _devenv = null;
                }
                else
                    _devenv = null;
            }

            /// <summary>
            /// Does nothing without a devenv path. Otherwise it runs the prep handler, then starts
            /// devenv with the path in quotes so that spaces survive.
            /// </summary>
            public void RunDevenv(string arg)
            {
                if (_devenv != null)
                {
                    _prepDevEnv(arg);
                    Process.Start(_devenv, "\"" + arg + "\"");
                }
            }

            /// <summary>
            /// VS70 and VS71 clear only the 80 and 90 flags, so the two can be combined. VS80 and
            /// VS90 clear every other flag, so setting either to false leaves no flag set and no
            /// devenv path.
            /// </summary>
            public bool VS70
            {
                set
                {
                    _vs70 = value;
                    _vs90 = _vs80 = false;
                    _setenv();
                }
                get
                {
                    return _vs70;
                }
            }
            public bool VS71
            {
                set
                {
                    _vs71 = value;
                    _vs90 = _vs80 = false;
                    _setenv();
                }
                get
                {
                    return _vs71;
                }
            }
            public bool VS80
            {
                set
                {
                    _vs80 = value;
                    _vs71 = _vs70 = _vs90 = false;
                    _setenv();
                }
                get
                {
                    return _vs80;
                }
            }
            public bool VS90
            {
                set
                {
                    _vs90 = value;
                    _vs71 = _vs70 = _vs80 = false;
                    _setenv();
                }
                get
                {
                    return _vs90;
                }
            }

            public bool RunValid
            {
                get { return _devenv != null; }
            }
        }

        /// <summary>
        /// Reads one folder. IsEntry is true only when the folder has exactly one matching project
        /// or solution, a screenshot when one is required, and a readme.txt with at least one line.
        /// </summary>
        private class SampleEntry
        {
            private string readme = null;
            private string projfile = null;
            private string projname = null;
            private Image screenshot = null;

            /// <summary>
            /// Lists matches for a pattern in one folder; any error gives null.
            /// </summary>
            private string[] _filelist(string dirpath, string tmplt)
            {
                string[] files = null;
                try
                {
                    files = Directory.GetFiles(dirpath, tmplt);
                }
                catch
                {
                    files = null;
                }
                return files;
            }

            /// <summary>
            /// Removes the names matching the exclusion pattern from files by walking both arrays
            /// in step, which assumes excluded names appear in files in the same order. Example:
            /// files [A, A2005, B] and filter [A2005] give [A, B]. A filter matching as many files
            /// gives null; no matches return files unchanged.
            /// </summary>
            private string[] _filterlist(string[] files, string dirpath, string tmplt)
            {
                if (files == null)
                    return null;

                string[] files_filter = _filelist(dirpath, tmplt);
                if (files_filter != null && files_filter.Length > 0)
                {
                    if (files_filter.Length == files.Length)
                        return null;

                    string[] result = new string[files.Length - files_filter.Length];
                    int i = 0, j = 0, k = 0;
                    while (i < files_filter.Length && j < files.Length && k < result.Length)
                    {
                        while (j < files.Length && files[j] != files_filter[i])
                            result[k++] = files[j++];
                        if (j < files.Length)
                        {
                            j++;
                            i++;
                        }
                    }
                    while (j < files.Length && k < result.Length)
                        result[k++] = files[j++];
                    return result;
                }
                return files;
            }

            /// <summary>
            /// A leading '^' swaps include and exclude: "^*2005*" searches "*.*proj" minus
            /// "*2005*.*proj". The constructor returns early, leaving readme null, when no single
            /// project or solution is found, or when a required screenshot is missing.
            /// </summary>
            public SampleEntry(string dirpath, string fileroottemplate, bool imageRequired)
            {
                string[] files = null;
                string excludetmplt = null;
                if (fileroottemplate[0] == '^')
                {
                    excludetmplt = fileroottemplate.Substring(1);
                    fileroottemplate = "*";
                }
                files = _filelist(dirpath, fileroottemplate + ".*proj");
                if (excludetmplt != null)
                {
                    files = _filterlist(files, dirpath, excludetmplt + ".*proj");
                }

                // Zero or several project files fall back to the solution search, whose result
                // replaces the project list.
                if (files == null || files.Length != 1)
                {
                    files = _filelist(dirpath, fileroottemplate + ".sln");
                    if (excludetmplt != null)
                    {
                        files = _filterlist(files, dirpath, excludetmplt + ".sln");
                    }
                }

                if (files != null && files.Length == 1)
                {
                    projfile = files[0];
                }
                else return;

                string filepath = dirpath + "\\screenshot.png";
                if (File.Exists(filepath))
                {
                    Image image = null;
                    try
                    {
                        // The image is decoded from an in-memory copy of the file's bytes, so it
                        // holds no handle on the file. A decode error leaves the screenshot null
                        // but keeps the folder as a sample.
                        image = Image.FromStream(new MemoryStream(File.ReadAllBytes(filepath)));
                    }
                    catch
                    {
                        image = null;
                    }
                    screenshot = image;
                }
                else
                    if (imageRequired)
                        return;

                filepath = dirpath + "\\readme.txt";
                if (File.Exists(filepath))
                {
                    string[] readmecontent = File.ReadAllLines(filepath);
                    if (readmecontent.Length > 0)
                    {
                        // The first line, trimmed, is the sample name, and the second line is
                        // skipped. With at most two lines, the readme text is just the name; an
                        // empty file makes no entry.
                        projname = readmecontent[0].Trim();
                        if (readmecontent.Length <= 2)
                            readme = projname;
                        else
                        {
                            StringBuilder sb = new StringBuilder();
                            for (int i = 2; i < readmecontent.Length; i++)
                            {
                                string line = readmecontent[i];
                                // An empty line adds a blank line, and a line starting with a
                                // non-space is added with a line break. A line starting with a
                                // space is added without a break, so the next line continues on
                                // the same line.
                                if (line.Length == 0)
                                    sb.AppendLine("");
                                if (line.Length != 0 && line[0] != ' ')
                                    sb.AppendLine(line);
                                else
                                    sb.Append(line);
                            }
                            readme = sb.ToString();
                        }
                    }
                }
                else return;
            }

            public bool IsEntry { get { return readme != null; } }
            public string ReadmeText { get { return readme; } }
            public string ProjName { get { return projname; } }
            public string ProjFile { get { return projfile; } }
            public Image ScreenShot { get { return screenshot; } }
        }
    }
}
