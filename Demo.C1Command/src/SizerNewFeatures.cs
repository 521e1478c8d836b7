/*
 * A demo form that nests C1Sizer panels styled with gradients, borders and rounded corners.
 * InitializeComponent builds and styles every control, and the handlers only change controls that
 * already exist. A timer moves c1Sizer4's radial gradient center in a circle, and the On/Off radio
 * buttons start and stop it. Check boxes fix or free bands of the outer c1Sizer1 grid, and two
 * inner sizers change color while the mouse is over them.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using System.Security.Permissions;

using C1.Win;
using C1.Win.C1Sizer;
using C1.Win.C1SuperTooltip;

#endregion

namespace Demo.C1Command
{
	[C1.Demo.Instructions("Resize the form to see C1Sizer in action.  The form and all of its contents get resized based on C1Sizer's grid layout.  You can also resize sections using Sizer's built-in splitter feature.")]
	[Description("C1Sizer has three new styling features: gradient backgrounds, borders and rounded corners.  For the gradient background you can also create a custom blend between two colors or choose a preset blend.")]
	public class SizerNewFeatures : C1.Demo.C1DemoForm
	{
		/// <summary>
		/// Angle in radians of the animated gradient center; only timer1_Tick changes it, adding
		/// 0.08 each tick.
		/// </summary>
		double _angle;

		#region Constructor

		public SizerNewFeatures()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#endregion

		#region Code to highlight sizers under the mouse

		/// <summary>
		/// Wired only to c1Sizer7 and c1Sizer8; MouseLeave restores Silver, their designer color.
		/// </summary>
		private void c1Sizer_MouseEnter(object sender, EventArgs e)
		{
			C1Sizer c = sender as C1Sizer;
			c.BackColor = Color.Gold;
		}

		private void c1Sizer_MouseLeave(object sender, EventArgs e)
		{
			C1Sizer c = sender as C1Sizer;
			c.BackColor = Color.Silver;
		}

		#endregion

		private void timer1_Tick(object sender, EventArgs e)
		{
			_angle += 0.08;
			// Traces a circle of radius 80 about (50,50): angle 0 gives (130,50) and angle π/2
			// gives (50,130), so one full turn takes about 79 ticks.
			c1Sizer4.Gradient.Center = new Point((int)(50 + 80 * Math.Cos(_angle)), (int)(50 + 80 * Math.Sin(_angle)));
		}

		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires on both check and uncheck, so choosing Off stops the timer and
			// choosing On restarts it; this relies on On starting checked while the timer is
			// enabled.
			timer1.Enabled = !timer1.Enabled;
		}

		/// <summary>
		/// Each check box toggles IsFixedSize on one band of c1Sizer1's grid, with width boxes
		/// picking columns and height boxes picking rows.
		/// </summary>
		private void checkWidth6_CheckedChanged(object sender, EventArgs e)
		{
			((Band)c1Sizer1.Grid.Columns[2]).IsFixedSize = checkWidth6.Checked;
		}

		private void checkHeight6_CheckedChanged(object sender, EventArgs e)
		{
			((Band)c1Sizer1.Grid.Rows[2]).IsFixedSize = checkHeight6.Checked;
		}

		private void checkWidth3_CheckedChanged(object sender, EventArgs e)
		{
			((Band)c1Sizer1.Grid.Columns[0]).IsFixedSize = checkWidth3.Checked;
		}

		private void checkHeight3_CheckedChanged(object sender, EventArgs e)
		{
			((Band)c1Sizer1.Grid.Rows[1]).IsFixedSize = checkHeight3.Checked;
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Blend blendSizer1 = new Blend();
			Blend blendSizer6 = new Blend();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SizerNewFeatures));
			Blend blendSizer5 = new Blend();
			Blend blendSizer4 = new Blend();
			Blend blendSizer8 = new Blend();
			Blend blendSizer7 = new Blend();
			Blend blendSizer3 = new Blend();
			Blend blendSizer2 = new Blend();
			this.c1Sizer1 = new C1Sizer();
			this.c1Sizer6 = new C1Sizer();
			this.c1SuperLabel4 = new C1SuperLabel();
			this.checkHeight6 = new CheckBox();
			this.checkWidth6 = new CheckBox();
			this.c1Sizer5 = new C1Sizer();
			this.c1SuperLabel3 = new C1SuperLabel();
			this.label7 = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
			this.label2 = new Label();
			this.c1Sizer4 = new C1Sizer();
			this.label1 = new Label();
			this.c1Sizer8 = new C1Sizer();
			this.radioButton2 = new RadioButton();
			this.radioButton1 = new RadioButton();
			this.c1SuperLabel6 = new C1SuperLabel();
			this.c1Sizer7 = new C1Sizer();
			this.c1SuperLabel5 = new C1SuperLabel();
			this.c1Sizer3 = new C1Sizer();
			this.c1SuperLabel2 = new C1SuperLabel();
			this.checkHeight3 = new CheckBox();
			this.checkWidth3 = new CheckBox();
			this.c1Sizer2 = new C1Sizer();
			this.c1SuperLabel1 = new C1SuperLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer1)).BeginInit();
			this.c1Sizer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer6)).BeginInit();
			this.c1Sizer6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer5)).BeginInit();
			this.c1Sizer5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer4)).BeginInit();
			this.c1Sizer4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer8)).BeginInit();
			this.c1Sizer8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer7)).BeginInit();
			this.c1Sizer7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer3)).BeginInit();
			this.c1Sizer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer2)).BeginInit();
			this.c1Sizer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// c1Sizer1
			// 
			this.c1Sizer1.BackColor = SystemColors.Control;
			this.c1Sizer1.Controls.Add(this.c1Sizer6);
			this.c1Sizer1.Controls.Add(this.c1Sizer5);
			this.c1Sizer1.Controls.Add(this.c1Sizer4);
			this.c1Sizer1.Controls.Add(this.c1Sizer3);
			this.c1Sizer1.Controls.Add(this.c1Sizer2);
			this.c1Sizer1.Dock = DockStyle.Fill;
			this.c1Sizer1.Gradient.BackColor2 = Color.Yellow;
			blendSizer1.Factors = new float[] { 0F, 1F };
			blendSizer1.Positions = new float[] { 0F, 1F };
			this.c1Sizer1.Gradient.Blend = blendSizer1;
			this.c1Sizer1.GridDefinition = "28.9237668161435:True:False;30.0448430493274:True:False;37.4439461883408:False:True;\t27.1959459459459:True:True;42.5675675675676:True:False;27.5337837837838:False:False;";
			this.c1Sizer1.Location = new Point(0, 0);
			this.c1Sizer1.Name = "c1Sizer1";
			this.c1Sizer1.Size = new Size(592, 446);
			this.c1Sizer1.TabIndex = 0;
			this.c1Sizer1.Text = "c1Sizer1";
			// 
			// c1Sizer6
			// 
			this.c1Sizer6.BackColor = Color.LavenderBlush;
			this.c1Sizer6.Border.Color = Color.SteelBlue;
			this.c1Sizer6.Border.Corners = new Corners(20, 20, 0, 0);
			this.c1Sizer6.Border.Thickness = new Padding(5);
			this.c1Sizer6.Controls.Add(this.c1SuperLabel4);
			this.c1Sizer6.Controls.Add(this.checkHeight6);
			this.c1Sizer6.Controls.Add(this.checkWidth6);
			this.c1Sizer6.Gradient.BackColor2 = Color.Orchid;
			blendSizer6.Factors = new float[] { 1F, 0.4345982F, 0.1888756F, 0.082085F, 0.03567399F, 0.01550385F, 0.006737947F };
			blendSizer6.Positions = new float[] { 0F, 0.1666667F, 0.3333333F, 0.5F, 0.6666667F, 0.8333333F, 1F };
			this.c1Sizer6.Gradient.Blend = blendSizer6;
			this.c1Sizer6.Gradient.Center = new Point(51, 55);
			this.c1Sizer6.Gradient.Mode = GradientMode.Radial;
			this.c1Sizer6.GridDefinition = resources.GetString("c1Sizer6.GridDefinition");
			this.c1Sizer6.Location = new Point(425, 275);
			this.c1Sizer6.Name = "c1Sizer6";
			this.c1Sizer6.Size = new Size(163, 167);
			this.c1Sizer6.TabIndex = 4;
			this.c1Sizer6.Text = "c1Sizer6";
			// 
			// c1SuperLabel4
			// 
			this.c1SuperLabel4.BackColor = Color.Transparent;
			this.c1SuperLabel4.Font = new Font("Comic Sans MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.c1SuperLabel4.Location = new Point(9, 9);
			this.c1SuperLabel4.Name = "c1SuperLabel4";
			this.c1SuperLabel4.Size = new Size(117, 42);
			this.c1SuperLabel4.TabIndex = 4;
			this.c1SuperLabel4.Text = "<u>This band has:</u>\n";
			// 
			// checkHeight6
			// 
			this.checkHeight6.AutoSize = true;
			this.checkHeight6.BackColor = Color.Transparent;
			this.checkHeight6.Checked = true;
			this.checkHeight6.CheckState = CheckState.Checked;
			this.checkHeight6.Font = new Font("Comic Sans MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.checkHeight6.Location = new Point(31, 89);
			this.checkHeight6.Name = "checkHeight6";
			this.checkHeight6.Size = new Size(98, 21);
			this.checkHeight6.TabIndex = 1;
			this.checkHeight6.Text = "Fixed Height";
			this.checkHeight6.UseVisualStyleBackColor = false;
			this.checkHeight6.CheckedChanged += new EventHandler(this.checkHeight6_CheckedChanged);
			// 
			// checkWidth6
			// 
			this.checkWidth6.AutoSize = true;
			this.checkWidth6.BackColor = Color.Transparent;
			this.checkWidth6.Font = new Font("Comic Sans MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.checkWidth6.Location = new Point(31, 55);
			this.checkWidth6.Name = "checkWidth6";
			this.checkWidth6.Size = new Size(95, 21);
			this.checkWidth6.TabIndex = 0;
			this.checkWidth6.Text = "Fixed Width";
			this.checkWidth6.UseVisualStyleBackColor = false;
			this.checkWidth6.CheckedChanged += new EventHandler(this.checkWidth6_CheckedChanged);
			// 
			// c1Sizer5
			// 
			this.c1Sizer5.BackColor = Color.LightCyan;
			this.c1Sizer5.Border.Color = Color.SteelBlue;
			this.c1Sizer5.Border.Corners = new Corners(0, 30, 30, 0);
			this.c1Sizer5.Border.Thickness = new Padding(6);
			this.c1Sizer5.Controls.Add(this.c1SuperLabel3);
			this.c1Sizer5.Controls.Add(this.label7);
			this.c1Sizer5.Controls.Add(this.label6);
			this.c1Sizer5.Controls.Add(this.label5);
			this.c1Sizer5.Controls.Add(this.label2);
			this.c1Sizer5.Gradient.BackColor2 = Color.DeepSkyBlue;
			blendSizer5.Factors = new float[] { 0F, 0.75F, 0.25F, 0F, 0.59F, 1F };
			blendSizer5.Positions = new float[] { 0F, 0.25F, 0.49F, 0.51F, 0.75F, 1F };
			this.c1Sizer5.Gradient.Blend = blendSizer5;
			this.c1Sizer5.Gradient.Mode = GradientMode.ForwardDiagonal;
			this.c1Sizer5.GridDefinition = resources.GetString("c1Sizer5.GridDefinition");
			this.c1Sizer5.Location = new Point(169, 4);
			this.c1Sizer5.Name = "c1Sizer5";
			this.c1Sizer5.Size = new Size(419, 267);
			this.c1Sizer5.TabIndex = 3;
			this.c1Sizer5.Text = "c1Sizer5";
			// 
			// c1SuperLabel3
			// 
			this.c1SuperLabel3.BackColor = Color.Transparent;
			this.c1SuperLabel3.Font = new Font("Comic Sans MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.c1SuperLabel3.Location = new Point(10, 34);
			this.c1SuperLabel3.Name = "c1SuperLabel3";
			this.c1SuperLabel3.Size = new Size(399, 206);
			this.c1SuperLabel3.TabIndex = 5;
			this.c1SuperLabel3.Text = resources.GetString("c1SuperLabel3.Text");
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Font = new Font("Comic Sans MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new Point(164, 244);
			this.label7.Name = "label7";
			this.label7.Size = new Size(78, 17);
			this.label7.TabIndex = 3;
			this.label7.Text = "Splitter Bar";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Font = new Font("Wingdings 3", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
			this.label6.Location = new Point(139, 244);
			this.label6.Name = "label6";
			this.label6.Size = new Size(21, 23);
			this.label6.TabIndex = 2;
			this.label6.Text = ",";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("Comic Sans MS", 12F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new Point(10, 10);
			this.label5.Name = "label5";
			this.label5.Size = new Size(159, 23);
			this.label5.TabIndex = 1;
			this.label5.Text = "Sizer for WinForms";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Wingdings 3", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
			this.label2.Location = new Point(248, 244);
			this.label2.Name = "label2";
			this.label2.Size = new Size(21, 23);
			this.label2.TabIndex = 0;
			this.label2.Text = ",";
			// 
			// c1Sizer4
			// 
			this.c1Sizer4.BackColor = Color.Black;
			this.c1Sizer4.Border.Color = Color.SteelBlue;
			this.c1Sizer4.Border.Corners = new Corners(20, 20, 0, 0);
			this.c1Sizer4.Border.Thickness = new Padding(5);
			this.c1Sizer4.Controls.Add(this.label1);
			this.c1Sizer4.Controls.Add(this.c1Sizer8);
			this.c1Sizer4.Controls.Add(this.c1Sizer7);
			this.c1Sizer4.Gradient.BackColor2 = Color.LimeGreen;
			blendSizer4.Factors = new float[] { 0F, 1F };
			blendSizer4.Positions = new float[] { 0F, 1F };
			this.c1Sizer4.Gradient.Blend = blendSizer4;
			this.c1Sizer4.Gradient.Mode = GradientMode.Radial;
			this.c1Sizer4.GridDefinition = resources.GetString("c1Sizer4.GridDefinition");
			this.c1Sizer4.Location = new Point(4, 275);
			this.c1Sizer4.Name = "c1Sizer4";
			this.c1Sizer4.Size = new Size(417, 167);
			this.c1Sizer4.TabIndex = 2;
			this.c1Sizer4.Text = "c1Sizer4";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Comic Sans MS", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(162, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(56, 17);
			this.label1.TabIndex = 4;
			this.label1.Text = "Effects:";
			// 
			// c1Sizer8
			// 
			this.c1Sizer8.BackColor = Color.Silver;
			this.c1Sizer8.Border.Color = Color.DimGray;
			this.c1Sizer8.Border.Thickness = new Padding(2);
			this.c1Sizer8.Controls.Add(this.radioButton2);
			this.c1Sizer8.Controls.Add(this.radioButton1);
			this.c1Sizer8.Controls.Add(this.c1SuperLabel6);
			blendSizer8.Factors = new float[] { 0F, 0.75F, 1F, 0F, 0.75F, 1F };
			blendSizer8.Positions = new float[] { 0F, 0.25F, 0.49F, 0.51F, 0.75F, 1F };
			this.c1Sizer8.Gradient.Blend = blendSizer8;
			this.c1Sizer8.Gradient.Mode = GradientMode.Vertical;
			this.c1Sizer8.GridDefinition = resources.GetString("c1Sizer8.GridDefinition");
			this.c1Sizer8.Location = new Point(215, 33);
			this.c1Sizer8.Name = "c1Sizer8";
			this.c1Sizer8.Size = new Size(180, 116);
			this.c1Sizer8.TabIndex = 3;
			this.c1Sizer8.Text = "c1Sizer8";
			this.c1Sizer8.MouseLeave += new EventHandler(this.c1Sizer_MouseLeave);
			this.c1Sizer8.MouseEnter += new EventHandler(this.c1Sizer_MouseEnter);
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.BackColor = Color.Transparent;
			this.radioButton2.Location = new Point(51, 67);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(39, 20);
			this.radioButton2.TabIndex = 3;
			this.radioButton2.Text = "Off";
			this.radioButton2.UseVisualStyleBackColor = false;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.BackColor = Color.Transparent;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new Point(51, 44);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(39, 19);
			this.radioButton1.TabIndex = 2;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "On";
			this.radioButton1.UseVisualStyleBackColor = false;
			this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
			// 
			// c1SuperLabel6
			// 
			this.c1SuperLabel6.BackColor = Color.Transparent;
			this.c1SuperLabel6.Location = new Point(6, 17);
			this.c1SuperLabel6.Name = "c1SuperLabel6";
			this.c1SuperLabel6.Size = new Size(132, 23);
			this.c1SuperLabel6.TabIndex = 1;
			this.c1SuperLabel6.Text = "<ul>\n<li>Animation</li>";
			// 
			// c1Sizer7
			// 
			this.c1Sizer7.BackColor = Color.Silver;
			this.c1Sizer7.Border.Color = Color.DimGray;
			this.c1Sizer7.Border.Thickness = new Padding(2);
			this.c1Sizer7.Controls.Add(this.c1SuperLabel5);
			blendSizer7.Factors = new float[] { 0F, 0.75F, 1F, 0F, 0.75F, 1F };
			blendSizer7.Positions = new float[] { 0F, 0.25F, 0.49F, 0.51F, 0.75F, 1F };
			this.c1Sizer7.Gradient.Blend = blendSizer7;
			this.c1Sizer7.Gradient.Mode = GradientMode.Vertical;
			this.c1Sizer7.GridDefinition = "6.03448275862069:False:False;36.2068965517241:False:False;40.5172413793103:False:False;\t71.6666666666667:False:False;19.4444444444444:False:False;";
			this.c1Sizer7.Location = new Point(23, 33);
			this.c1Sizer7.Name = "c1Sizer7";
			this.c1Sizer7.Size = new Size(180, 116);
			this.c1Sizer7.TabIndex = 2;
			this.c1Sizer7.Text = "c1Sizer7";
			this.c1Sizer7.MouseLeave += new EventHandler(this.c1Sizer_MouseLeave);
			this.c1Sizer7.MouseEnter += new EventHandler(this.c1Sizer_MouseEnter);
			// 
			// c1SuperLabel5
			// 
			this.c1SuperLabel5.BackColor = Color.Transparent;
			this.c1SuperLabel5.Location = new Point(6, 17);
			this.c1SuperLabel5.Name = "c1SuperLabel5";
			this.c1SuperLabel5.Size = new Size(129, 42);
			this.c1SuperLabel5.TabIndex = 0;
			this.c1SuperLabel5.Text = "<ul>\n<li>Mouse Events</li>";
			// 
			// c1Sizer3
			// 
			this.c1Sizer3.BackColor = Color.OrangeRed;
			this.c1Sizer3.Border.Color = Color.SteelBlue;
			this.c1Sizer3.Border.Corners = new Corners(10, 10, 10, 10);
			this.c1Sizer3.Border.Thickness = new Padding(5);
			this.c1Sizer3.Controls.Add(this.c1SuperLabel2);
			this.c1Sizer3.Controls.Add(this.checkHeight3);
			this.c1Sizer3.Controls.Add(this.checkWidth3);
			this.c1Sizer3.Gradient.BackColor2 = Color.Yellow;
			blendSizer3.Factors = new float[] { 0F, 1F };
			blendSizer3.Positions = new float[] { 0F, 1F };
			this.c1Sizer3.Gradient.Blend = blendSizer3;
			this.c1Sizer3.Gradient.Mode = GradientMode.BackwardDiagonal;
			this.c1Sizer3.GridDefinition = resources.GetString("c1Sizer3.GridDefinition");
			this.c1Sizer3.Location = new Point(4, 137);
			this.c1Sizer3.Name = "c1Sizer3";
			this.c1Sizer3.Size = new Size(161, 134);
			this.c1Sizer3.TabIndex = 1;
			this.c1Sizer3.Text = "c1Sizer3";
			// 
			// c1SuperLabel2
			// 
			this.c1SuperLabel2.BackColor = Color.Transparent;
			this.c1SuperLabel2.Font = new Font("Comic Sans MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.c1SuperLabel2.Location = new Point(9, 9);
			this.c1SuperLabel2.Name = "c1SuperLabel2";
			this.c1SuperLabel2.Size = new Size(121, 43);
			this.c1SuperLabel2.TabIndex = 3;
			this.c1SuperLabel2.Text = "<u>This band has:</u>\n";
			// 
			// checkHeight3
			// 
			this.checkHeight3.AutoSize = true;
			this.checkHeight3.BackColor = Color.Transparent;
			this.checkHeight3.Font = new Font("Comic Sans MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.checkHeight3.Location = new Point(23, 83);
			this.checkHeight3.Name = "checkHeight3";
			this.checkHeight3.Size = new Size(98, 21);
			this.checkHeight3.TabIndex = 2;
			this.checkHeight3.Text = "Fixed Height";
			this.checkHeight3.UseVisualStyleBackColor = false;
			this.checkHeight3.CheckedChanged += new EventHandler(this.checkHeight3_CheckedChanged);
			// 
			// checkWidth3
			// 
			this.checkWidth3.AutoSize = true;
			this.checkWidth3.BackColor = Color.Transparent;
			this.checkWidth3.Checked = true;
			this.checkWidth3.CheckState = CheckState.Checked;
			this.checkWidth3.Font = new Font("Comic Sans MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.checkWidth3.Location = new Point(23, 56);
			this.checkWidth3.Name = "checkWidth3";
			this.checkWidth3.Size = new Size(95, 21);
			this.checkWidth3.TabIndex = 1;
			this.checkWidth3.Text = "Fixed Width";
			this.checkWidth3.UseVisualStyleBackColor = false;
			this.checkWidth3.CheckedChanged += new EventHandler(this.checkWidth3_CheckedChanged);
			// 
			// c1Sizer2
			// 
			this.c1Sizer2.BackColor = Color.OrangeRed;
			this.c1Sizer2.Border.Color = Color.SteelBlue;
			this.c1Sizer2.Border.Corners = new Corners(10, 10, 10, 10);
			this.c1Sizer2.Border.Thickness = new Padding(5);
			this.c1Sizer2.Controls.Add(this.c1SuperLabel1);
			this.c1Sizer2.Gradient.BackColor2 = Color.Yellow;
			blendSizer2.Factors = new float[] { 0F, 1F };
			blendSizer2.Positions = new float[] { 0F, 1F };
			this.c1Sizer2.Gradient.Blend = blendSizer2;
			this.c1Sizer2.Gradient.Mode = GradientMode.BackwardDiagonal;
			this.c1Sizer2.GridDefinition = "73.6434108527132:False:False;9.30232558139535:False:False;\t75.1552795031056:False:False;11.1801242236025:False:False;";
			this.c1Sizer2.Location = new Point(4, 4);
			this.c1Sizer2.Name = "c1Sizer2";
			this.c1Sizer2.Size = new Size(161, 129);
			this.c1Sizer2.TabIndex = 0;
			this.c1Sizer2.Text = "c1Sizer2";
			// 
			// c1SuperLabel1
			// 
			this.c1SuperLabel1.BackColor = Color.Transparent;
			this.c1SuperLabel1.Font = new Font("Comic Sans MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.c1SuperLabel1.Location = new Point(9, 9);
			this.c1SuperLabel1.Name = "c1SuperLabel1";
			this.c1SuperLabel1.Size = new Size(121, 95);
			this.c1SuperLabel1.TabIndex = 0;
			this.c1SuperLabel1.Text = "<u>New Features:</u><br>\n<ul>\n<li>Gradients</li>\n<li>Borders</li>\n<li>Corners</li>\n</ul><br>\n";
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			// 
			// SizerNewFeatures
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.Controls.Add(this.c1Sizer1);
			this.Name = "SizerNewFeatures";
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer1)).EndInit();
			this.c1Sizer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer6)).EndInit();
			this.c1Sizer6.ResumeLayout(false);
			this.c1Sizer6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer5)).EndInit();
			this.c1Sizer5.ResumeLayout(false);
			this.c1Sizer5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer4)).EndInit();
			this.c1Sizer4.ResumeLayout(false);
			this.c1Sizer4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer8)).EndInit();
			this.c1Sizer8.ResumeLayout(false);
			this.c1Sizer8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer7)).EndInit();
			this.c1Sizer7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer3)).EndInit();
			this.c1Sizer3.ResumeLayout(false);
			this.c1Sizer3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Sizer2)).EndInit();
			this.c1Sizer2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Timer timer1;
        private Label label2;
		private C1Sizer c1Sizer1;
		private C1Sizer c1Sizer2;
		private C1SuperLabel c1SuperLabel1;
		private C1Sizer c1Sizer3;
		private C1SuperLabel c1SuperLabel2;
		private CheckBox checkHeight3;
		private CheckBox checkWidth3;
		private C1Sizer c1Sizer4;
		private Label label1;
		private C1Sizer c1Sizer8;
		private RadioButton radioButton2;
		private RadioButton radioButton1;
		private C1SuperLabel c1SuperLabel6;
		private C1Sizer c1Sizer7;
		private C1SuperLabel c1SuperLabel5;
		private C1Sizer c1Sizer5;
		private C1SuperLabel c1SuperLabel3;
		private Label label7;
		private Label label6;
		private Label label5;
		private C1Sizer c1Sizer6;
		private C1SuperLabel c1SuperLabel4;
		private CheckBox checkHeight6;
		private CheckBox checkWidth6;
        /// <summary>
        /// Owns timer1, so disposing the form releases the timer as well.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
