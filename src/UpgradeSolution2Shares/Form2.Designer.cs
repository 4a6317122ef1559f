using Artinsoft.VB6.Gui;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace UpgradeSolution2Shares
{
	internal partial class Form2 : System.Windows.Forms.Form
	{
		#region Upgrade Support 
		#region Fixed Controls 
		#region Label6
					public System.Windows.Forms.Label[] Label6 = new System.Windows.Forms.Label[2];
		#endregion
		
		#region Check1
					public System.Windows.Forms.CheckBox[] Check1 = new System.Windows.Forms.CheckBox[8];
		#endregion
		
		#region Label2
					public System.Windows.Forms.Label[] Label2 = new System.Windows.Forms.Label[2];
		#endregion
		
		#region Text2
					public System.Windows.Forms.TextBox[] Text2 = new System.Windows.Forms.TextBox[2];
		#endregion
		
		#region Text1
					public System.Windows.Forms.TextBox[] Text1 = new System.Windows.Forms.TextBox[2];
		#endregion
		
		#region Check2
					public System.Windows.Forms.CheckBox[] Check2 = new System.Windows.Forms.CheckBox[2];
		#endregion
		
		#region Combo1
					public System.Windows.Forms.ComboBox[] Combo1 = new System.Windows.Forms.ComboBox[2];
		#endregion
		#endregion Fixed Controls
		#endregion Upgrade Support 
 		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTipMain;
		public System.Windows.Forms.OpenFileDialog CommonDialog1Open;
		private System.Windows.Forms.CheckBox _Check2_1;
		private System.Windows.Forms.CheckBox _Check2_0;
		private System.Windows.Forms.TextBox _Text2_1;
		private System.Windows.Forms.ComboBox _Combo1_1;
		public System.Windows.Forms.GroupBox Frame1;
		private System.Windows.Forms.CheckBox _Check1_7;
		private System.Windows.Forms.CheckBox _Check1_6;
		private System.Windows.Forms.CheckBox _Check1_5;
		private System.Windows.Forms.CheckBox _Check1_4;
		private System.Windows.Forms.CheckBox _Check1_3;
		private System.Windows.Forms.CheckBox _Check1_2;
		private System.Windows.Forms.CheckBox _Check1_1;
		private System.Windows.Forms.CheckBox _Check1_0;
		private System.Windows.Forms.ComboBox _Combo1_0;
		private System.Windows.Forms.TextBox _Text2_0;
		public System.Windows.Forms.Button Command5;
		public System.Windows.Forms.Button Command4;
		public System.Windows.Forms.Button Command3;
		public System.Windows.Forms.Button Command2;
		public System.Windows.Forms.Button Command1;
		private System.Windows.Forms.TextBox _Text1_1;
		private System.Windows.Forms.TextBox _Text1_0;
		private System.Windows.Forms.Label _Label6_1;
		private System.Windows.Forms.Label _Label6_0;
		public System.Windows.Forms.Label Line1;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label _Label2_1;
		private System.Windows.Forms.Label _Label2_0;
		public System.Windows.Forms.Label Label1;
		private Artinsoft.VB6.Gui.ListControlHelper listBoxComboBoxHelper1;
		
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
			this.listBoxComboBoxHelper1 = new ListControlHelper(components);
			listBoxComboBoxHelper1.BeginInit();
			this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
			this.CommonDialog1Open = new System.Windows.Forms.OpenFileDialog();
			this._Check2_1 = new System.Windows.Forms.CheckBox();
			this._Check2_0 = new System.Windows.Forms.CheckBox();
			this._Text2_1 = new System.Windows.Forms.TextBox();
			this._Combo1_1 = new System.Windows.Forms.ComboBox();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this._Check1_7 = new System.Windows.Forms.CheckBox();
			this._Check1_6 = new System.Windows.Forms.CheckBox();
			this._Check1_5 = new System.Windows.Forms.CheckBox();
			this._Check1_4 = new System.Windows.Forms.CheckBox();
			this._Check1_3 = new System.Windows.Forms.CheckBox();
			this._Check1_2 = new System.Windows.Forms.CheckBox();
			this._Check1_1 = new System.Windows.Forms.CheckBox();
			this._Check1_0 = new System.Windows.Forms.CheckBox();
			this._Combo1_0 = new System.Windows.Forms.ComboBox();
			this._Text2_0 = new System.Windows.Forms.TextBox();
			this.Command5 = new System.Windows.Forms.Button();
			this.Command4 = new System.Windows.Forms.Button();
			this.Command3 = new System.Windows.Forms.Button();
			this.Command2 = new System.Windows.Forms.Button();
			this.Command1 = new System.Windows.Forms.Button();
			this._Text1_1 = new System.Windows.Forms.TextBox();
			this._Text1_0 = new System.Windows.Forms.TextBox();
			this._Label6_1 = new System.Windows.Forms.Label();
			this._Label6_0 = new System.Windows.Forms.Label();
			this.Line1 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this._Label2_1 = new System.Windows.Forms.Label();
			this._Label2_0 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _Check2_1
			// 
			this._Check2_1.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check2_1.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_1.CausesValidation = true;
			this._Check2_1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check2_1.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check2_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_1.Enabled = true;
			this._Check2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check2_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_1.Location = new System.Drawing.Point(8, 312);
			this._Check2_1.Name = "_Check2_1";
			this._Check2_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_1.Size = new System.Drawing.Size(185, 17);
			this._Check2_1.TabIndex = 8;
			this._Check2_1.TabStop = true;
			this._Check2_1.Text = "Right offset points with ";
			this._Check2_1.Visible = true;
			this._Check2_1.CheckStateChanged += new System.EventHandler(this.Check2_CheckStateChanged);
			// 
			// _Check2_0
			// 
			this._Check2_0.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check2_0.BackColor = System.Drawing.SystemColors.Control;
			this._Check2_0.CausesValidation = true;
			this._Check2_0.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check2_0.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check2_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check2_0.Enabled = true;
			this._Check2_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check2_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check2_0.Location = new System.Drawing.Point(8, 272);
			this._Check2_0.Name = "_Check2_0";
			this._Check2_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check2_0.Size = new System.Drawing.Size(169, 17);
			this._Check2_0.TabIndex = 7;
			this._Check2_0.TabStop = true;
			this._Check2_0.Text = "Left offset points with ";
			this._Check2_0.Visible = true;
			this._Check2_0.CheckStateChanged += new System.EventHandler(this.Check2_CheckStateChanged);
			//
			// _Text2_1
			// 
			this._Text2_1.AcceptsReturn = true;
			this._Text2_1.AutoSize = false;
			this._Text2_1.BackColor = System.Drawing.SystemColors.Window;
			this._Text2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Text2_1.CausesValidation = true;
			this._Text2_1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._Text2_1.Enabled = false;
			this._Text2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Text2_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._Text2_1.HideSelection = true;
			this._Text2_1.Location = new System.Drawing.Point(200, 312);
			this._Text2_1.MaxLength = 0;
			this._Text2_1.Multiline = false;
			this._Text2_1.Name = "_Text2_1";
			this._Text2_1.ReadOnly = false;
			this._Text2_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Text2_1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this._Text2_1.Size = new System.Drawing.Size(49, 24);
			this._Text2_1.TabIndex = 24;
			this._Text2_1.TabStop = true;
			this._Text2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._Text2_1.Visible = true;
			// 
			// _Combo1_1
			// 
			this._Combo1_1.BackColor = System.Drawing.SystemColors.Window;
			this._Combo1_1.CausesValidation = true;
			this._Combo1_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Combo1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._Combo1_1.Enabled = false;
			this._Combo1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Combo1_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._Combo1_1.IntegralHeight = true;
			this._Combo1_1.Items.AddRange(new object[] {
            "From Last Point",
            "From Center Line"});
			this._Combo1_1.Location = new System.Drawing.Point(368, 312);
			this._Combo1_1.Name = "_Combo1_1";
			this._Combo1_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Combo1_1.Size = new System.Drawing.Size(145, 24);
			this._Combo1_1.Sorted = false;
			this._Combo1_1.TabIndex = 23;
			this._Combo1_1.TabStop = true;
			this._Combo1_1.Text = "From Last Point";
			this._Combo1_1.Visible = true;
			//
			// Frame1
			// 
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Controls.Add(this._Check1_7);
			this.Frame1.Controls.Add(this._Check1_6);
			this.Frame1.Controls.Add(this._Check1_5);
			this.Frame1.Controls.Add(this._Check1_4);
			this.Frame1.Controls.Add(this._Check1_3);
			this.Frame1.Controls.Add(this._Check1_2);
			this.Frame1.Controls.Add(this._Check1_1);
			this.Frame1.Controls.Add(this._Check1_0);
			this.Frame1.Enabled = true;
			this.Frame1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.Location = new System.Drawing.Point(8, 352);
			this.Frame1.Name = "Frame1";
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Size = new System.Drawing.Size(537, 145);
			this.Frame1.TabIndex = 9;
			this.Frame1.Text = "Show On Report";
			this.Frame1.Visible = true;
			// 
			// _Check1_7
			// 
			this._Check1_7.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check1_7.BackColor = System.Drawing.SystemColors.Control;
			this._Check1_7.CausesValidation = true;
			this._Check1_7.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check1_7.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check1_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check1_7.Enabled = true;
			this._Check1_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check1_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check1_7.Location = new System.Drawing.Point(8, 24);
			this._Check1_7.Name = "_Check1_7";
			this._Check1_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check1_7.Size = new System.Drawing.Size(137, 17);
			this._Check1_7.TabIndex = 28;
			this._Check1_7.TabStop = true;
			this._Check1_7.Text = "Check All Points";
			this._Check1_7.Visible = true;
			this._Check1_7.CheckStateChanged += new System.EventHandler(this.Check1_CheckStateChanged);
			// 
			// _Check1_6
			// 
			this._Check1_6.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check1_6.BackColor = System.Drawing.SystemColors.Control;
			this._Check1_6.CausesValidation = true;
			this._Check1_6.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check1_6.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check1_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check1_6.Enabled = true;
			this._Check1_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check1_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check1_6.Location = new System.Drawing.Point(216, 96);
			this._Check1_6.Name = "_Check1_6";
			this._Check1_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check1_6.Size = new System.Drawing.Size(137, 17);
			this._Check1_6.TabIndex = 27;
			this._Check1_6.TabStop = true;
			this._Check1_6.Text = "CL Points";
			this._Check1_6.Visible = true;
			this._Check1_6.CheckStateChanged += new System.EventHandler(this.Check1_CheckStateChanged);
			// 
			// _Check1_5
			// 
			this._Check1_5.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check1_5.BackColor = System.Drawing.SystemColors.Control;
			this._Check1_5.CausesValidation = true;
			this._Check1_5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check1_5.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check1_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check1_5.Enabled = true;
			this._Check1_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check1_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check1_5.Location = new System.Drawing.Point(216, 72);
			this._Check1_5.Name = "_Check1_5";
			this._Check1_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check1_5.Size = new System.Drawing.Size(137, 17);
			this._Check1_5.TabIndex = 26;
			this._Check1_5.TabStop = true;
			this._Check1_5.Text = "BOC Points";
			this._Check1_5.Visible = true;
			this._Check1_5.CheckStateChanged += new System.EventHandler(this.Check1_CheckStateChanged);
			// 
			// _Check1_4
			// 
			this._Check1_4.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check1_4.BackColor = System.Drawing.SystemColors.Control;
			this._Check1_4.CausesValidation = true;
			this._Check1_4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check1_4.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check1_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check1_4.Enabled = true;
			this._Check1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check1_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check1_4.Location = new System.Drawing.Point(216, 48);
			this._Check1_4.Name = "_Check1_4";
			this._Check1_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check1_4.Size = new System.Drawing.Size(137, 17);
			this._Check1_4.TabIndex = 10;
			this._Check1_4.TabStop = true;
			this._Check1_4.Text = "FOC Points";
			this._Check1_4.Visible = true;
			this._Check1_4.CheckStateChanged += new System.EventHandler(this.Check1_CheckStateChanged);
			// 
			// _Check1_3
			// 
			this._Check1_3.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check1_3.BackColor = System.Drawing.SystemColors.Control;
			this._Check1_3.CausesValidation = true;
			this._Check1_3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check1_3.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check1_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check1_3.Enabled = true;
			this._Check1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check1_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check1_3.Location = new System.Drawing.Point(32, 120);
			this._Check1_3.Name = "_Check1_3";
			this._Check1_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check1_3.Size = new System.Drawing.Size(137, 17);
			this._Check1_3.TabIndex = 15;
			this._Check1_3.TabStop = true;
			this._Check1_3.Text = "JL Points";
			this._Check1_3.Visible = true;
			this._Check1_3.CheckStateChanged += new System.EventHandler(this.Check1_CheckStateChanged);
			// 
			// _Check1_2
			// 
			this._Check1_2.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check1_2.BackColor = System.Drawing.SystemColors.Control;
			this._Check1_2.CausesValidation = true;
			this._Check1_2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check1_2.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check1_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check1_2.Enabled = true;
			this._Check1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check1_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check1_2.Location = new System.Drawing.Point(32, 96);
			this._Check1_2.Name = "_Check1_2";
			this._Check1_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check1_2.Size = new System.Drawing.Size(161, 17);
			this._Check1_2.TabIndex = 14;
			this._Check1_2.TabStop = true;
			this._Check1_2.Text = "Edge of Pavement";
			this._Check1_2.Visible = true;
			this._Check1_2.CheckStateChanged += new System.EventHandler(this.Check1_CheckStateChanged);
			// 
			// _Check1_1
			// 
			this._Check1_1.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check1_1.BackColor = System.Drawing.SystemColors.Control;
			this._Check1_1.CausesValidation = true;
			this._Check1_1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check1_1.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check1_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check1_1.Enabled = true;
			this._Check1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check1_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check1_1.Location = new System.Drawing.Point(32, 72);
			this._Check1_1.Name = "_Check1_1";
			this._Check1_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check1_1.Size = new System.Drawing.Size(137, 17);
			this._Check1_1.TabIndex = 12;
			this._Check1_1.TabStop = true;
			this._Check1_1.Text = "Break Points";
			this._Check1_1.Visible = true;
			this._Check1_1.CheckStateChanged += new System.EventHandler(this.Check1_CheckStateChanged);
			// 
			// _Check1_0
			// 
			this._Check1_0.Appearance = System.Windows.Forms.Appearance.Normal;
			this._Check1_0.BackColor = System.Drawing.SystemColors.Control;
			this._Check1_0.CausesValidation = true;
			this._Check1_0.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._Check1_0.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._Check1_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._Check1_0.Enabled = true;
			this._Check1_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Check1_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Check1_0.Location = new System.Drawing.Point(32, 48);
			this._Check1_0.Name = "_Check1_0";
			this._Check1_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Check1_0.Size = new System.Drawing.Size(137, 17);
			this._Check1_0.TabIndex = 11;
			this._Check1_0.TabStop = true;
			this._Check1_0.Text = "Offset Points";
			this._Check1_0.Visible = true;
			this._Check1_0.CheckStateChanged += new System.EventHandler(this.Check1_CheckStateChanged);
			// 
			// _Combo1_0
			// 
			this._Combo1_0.BackColor = System.Drawing.SystemColors.Window;
			this._Combo1_0.CausesValidation = true;
			this._Combo1_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._Combo1_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this._Combo1_0.Enabled = false;
			this._Combo1_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Combo1_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._Combo1_0.IntegralHeight = true;
			this._Combo1_0.Items.AddRange(new object[] {
            "From Last Point",
            "From Center Line"});
			this._Combo1_0.Location = new System.Drawing.Point(368, 272);
			this._Combo1_0.Name = "_Combo1_0";
			this._Combo1_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Combo1_0.Size = new System.Drawing.Size(145, 24);
			this._Combo1_0.Sorted = false;
			this._Combo1_0.TabIndex = 22;
			this._Combo1_0.TabStop = true;
			this._Combo1_0.Text = "From Last Point";
			this._Combo1_0.Visible = true;
			//
			// _Text2_0
			// 
			this._Text2_0.AcceptsReturn = true;
			this._Text2_0.AutoSize = false;
			this._Text2_0.BackColor = System.Drawing.SystemColors.Window;
			this._Text2_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Text2_0.CausesValidation = true;
			this._Text2_0.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._Text2_0.Enabled = false;
			this._Text2_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Text2_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._Text2_0.HideSelection = true;
			this._Text2_0.Location = new System.Drawing.Point(200, 272);
			this._Text2_0.MaxLength = 0;
			this._Text2_0.Multiline = false;
			this._Text2_0.Name = "_Text2_0";
			this._Text2_0.ReadOnly = false;
			this._Text2_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Text2_0.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this._Text2_0.Size = new System.Drawing.Size(49, 25);
			this._Text2_0.TabIndex = 20;
			this._Text2_0.TabStop = true;
			this._Text2_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._Text2_0.Visible = true;
			// 
			// Command5
			// 
			this.Command5.BackColor = System.Drawing.SystemColors.Control;
			this.Command5.CausesValidation = true;
			this.Command5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command5.Enabled = true;
			this.Command5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Command5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command5.Location = new System.Drawing.Point(160, 200);
			this.Command5.Name = "Command5";
			this.Command5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command5.Size = new System.Drawing.Size(129, 25);
			this.Command5.TabIndex = 4;
			this.Command5.TabStop = true;
			this.Command5.Text = "Customize Rpt.";
			this.Command5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Command5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Command5.Click += new System.EventHandler(this.Command5_Click);
			// 
			// Command4
			// 
			this.Command4.BackColor = System.Drawing.SystemColors.Control;
			this.Command4.CausesValidation = true;
			this.Command4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command4.Enabled = true;
			this.Command4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Command4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command4.Location = new System.Drawing.Point(464, 200);
			this.Command4.Name = "Command4";
			this.Command4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command4.Size = new System.Drawing.Size(81, 25);
			this.Command4.TabIndex = 6;
			this.Command4.TabStop = true;
			this.Command4.Text = "Close";
			this.Command4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Command4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Command4.Click += new System.EventHandler(this.Command4_Click);
			// 
			// Command3
			// 
			this.Command3.BackColor = System.Drawing.SystemColors.Control;
			this.Command3.CausesValidation = true;
			this.Command3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command3.Enabled = true;
			this.Command3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Command3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command3.Location = new System.Drawing.Point(336, 200);
			this.Command3.Name = "Command3";
			this.Command3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command3.Size = new System.Drawing.Size(81, 25);
			this.Command3.TabIndex = 5;
			this.Command3.TabStop = true;
			this.Command3.Text = "Preview";
			this.Command3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Command3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Command3.Click += new System.EventHandler(this.Command3_Click);
			// 
			// Command2
			// 
			this.Command2.BackColor = System.Drawing.SystemColors.Control;
			this.Command2.CausesValidation = true;
			this.Command2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command2.Enabled = true;
			this.Command2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Command2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command2.Location = new System.Drawing.Point(24, 200);
			this.Command2.Name = "Command2";
			this.Command2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command2.Size = new System.Drawing.Size(89, 25);
			this.Command2.TabIndex = 19;
			this.Command2.TabStop = true;
			this.Command2.Text = "About";
			this.Command2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Command2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Command2.Click += new System.EventHandler(this.Command2_Click);
			// 
			// Command1
			// 
			this.Command1.BackColor = System.Drawing.SystemColors.Control;
			this.Command1.CausesValidation = true;
			this.Command1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command1.Enabled = true;
			this.Command1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Command1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command1.Location = new System.Drawing.Point(440, 160);
			this.Command1.Name = "Command1";
			this.Command1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command1.Size = new System.Drawing.Size(105, 25);
			this.Command1.TabIndex = 3;
			this.Command1.TabStop = true;
			this.Command1.Text = "File Browse";
			this.Command1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Command1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Command1.Click += new System.EventHandler(this.Command1_Click);
			// 
			// _Text1_1
			// 
			this._Text1_1.AcceptsReturn = true;
			this._Text1_1.AutoSize = false;
			this._Text1_1.BackColor = System.Drawing.SystemColors.Window;
			this._Text1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Text1_1.CausesValidation = true;
			this._Text1_1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._Text1_1.Enabled = true;
			this._Text1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Text1_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._Text1_1.HideSelection = true;
			this._Text1_1.Location = new System.Drawing.Point(240, 96);
			this._Text1_1.MaxLength = 20;
			this._Text1_1.Multiline = false;
			this._Text1_1.Name = "_Text1_1";
			this._Text1_1.ReadOnly = false;
			this._Text1_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Text1_1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this._Text1_1.Size = new System.Drawing.Size(281, 25);
			this._Text1_1.TabIndex = 1;
			this._Text1_1.TabStop = true;
			this._Text1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._Text1_1.Visible = true;
			this._Text1_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text1_KeyPress);
			// 
			// _Text1_0
			// 
			this._Text1_0.AcceptsReturn = true;
			this._Text1_0.AutoSize = false;
			this._Text1_0.BackColor = System.Drawing.SystemColors.Window;
			this._Text1_0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._Text1_0.CausesValidation = true;
			this._Text1_0.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._Text1_0.Enabled = true;
			this._Text1_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Text1_0.ForeColor = System.Drawing.SystemColors.WindowText;
			this._Text1_0.HideSelection = true;
			this._Text1_0.Location = new System.Drawing.Point(240, 56);
			this._Text1_0.MaxLength = 20;
			this._Text1_0.Multiline = false;
			this._Text1_0.Name = "_Text1_0";
			this._Text1_0.ReadOnly = false;
			this._Text1_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Text1_0.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this._Text1_0.Size = new System.Drawing.Size(281, 25);
			this._Text1_0.TabIndex = 0;
			this._Text1_0.TabStop = true;
			this._Text1_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._Text1_0.Visible = true;
			this._Text1_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text1_KeyPress);
			// 
			// _Label6_1
			// 
			this._Label6_1.AutoSize = false;
			this._Label6_1.BackColor = System.Drawing.SystemColors.Control;
			this._Label6_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._Label6_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label6_1.Enabled = false;
			this._Label6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label6_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_1.Location = new System.Drawing.Point(264, 312);
			this._Label6_1.Name = "_Label6_1";
			this._Label6_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_1.Size = new System.Drawing.Size(81, 17);
			this._Label6_1.TabIndex = 25;
			this._Label6_1.Text = "offset from ";
			this._Label6_1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this._Label6_1.UseMnemonic = true;
			this._Label6_1.Visible = true;
			// 
			// _Label6_0
			// 
			this._Label6_0.AutoSize = false;
			this._Label6_0.BackColor = System.Drawing.SystemColors.Control;
			this._Label6_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._Label6_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label6_0.Enabled = false;
			this._Label6_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label6_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label6_0.Location = new System.Drawing.Point(264, 272);
			this._Label6_0.Name = "_Label6_0";
			this._Label6_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label6_0.Size = new System.Drawing.Size(81, 17);
			this._Label6_0.TabIndex = 21;
			this._Label6_0.Text = "offset from ";
			this._Label6_0.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this._Label6_0.UseMnemonic = true;
			this._Label6_0.Visible = true;
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.BackColor = System.Drawing.SystemColors.Control;
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.Enabled = true;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Location = new System.Drawing.Point(152, 160);
			this.Label4.Name = "Label4";
			this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label4.Size = new System.Drawing.Size(9, 20);
			this.Label4.TabIndex = 18;
			this.Label4.Text = "#";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label4.UseMnemonic = true;
			this.Label4.Visible = true;
			// 
			// Label3
			// 
			this.Label3.AutoSize = false;
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.Enabled = true;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Location = new System.Drawing.Point(40, 160);
			this.Label3.Name = "Label3";
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.Size = new System.Drawing.Size(97, 25);
			this.Label3.TabIndex = 17;
			this.Label3.Text = "File Name:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label3.UseMnemonic = true;
			this.Label3.Visible = true;
			// 
			// _Label2_1
			// 
			this._Label2_1.AutoSize = false;
			this._Label2_1.BackColor = System.Drawing.SystemColors.Control;
			this._Label2_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._Label2_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label2_1.Enabled = true;
			this._Label2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label2_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label2_1.Location = new System.Drawing.Point(40, 104);
			this._Label2_1.Name = "_Label2_1";
			this._Label2_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label2_1.Size = new System.Drawing.Size(137, 20);
			this._Label2_1.TabIndex = 16;
			this._Label2_1.Text = "Control Number:";
			this._Label2_1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this._Label2_1.UseMnemonic = true;
			this._Label2_1.Visible = true;
			// 
			// _Label2_0
			// 
			this._Label2_0.AutoSize = false;
			this._Label2_0.BackColor = System.Drawing.SystemColors.Control;
			this._Label2_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._Label2_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label2_0.Enabled = true;
			this._Label2_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label2_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label2_0.Location = new System.Drawing.Point(40, 64);
			this._Label2_0.Name = "_Label2_0";
			this._Label2_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label2_0.Size = new System.Drawing.Size(137, 20);
			this._Label2_0.TabIndex = 13;
			this._Label2_0.Text = "Project Number:";
			this._Label2_0.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this._Label2_0.UseMnemonic = true;
			this._Label2_0.Visible = true;
			// 
			// Label1
			// 
			this.Label1.AutoSize = false;
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.Enabled = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(547, 40);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "Paving Grades Report";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Label1.UseMnemonic = true;
			this.Label1.Visible = true;
			// 
			// Form2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(558, 228);
			this.ControlBox = true;
			this.Controls.Add(this._Check2_1);
			this.Controls.Add(this._Check2_0);
			this.Controls.Add(this._Text2_1);
			this.Controls.Add(this._Combo1_1);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this._Combo1_0);
			this.Controls.Add(this._Text2_0);
			this.Controls.Add(this.Command5);
			this.Controls.Add(this.Command4);
			this.Controls.Add(this.Command3);
			this.Controls.Add(this.Command2);
			this.Controls.Add(this.Command1);
			this.Controls.Add(this._Text1_1);
			this.Controls.Add(this._Text1_0);
			this.Controls.Add(this._Label6_1);
			this.Controls.Add(this._Label6_0);
			this.Controls.Add(this.Line1);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this._Label2_1);
			this.Controls.Add(this._Label2_0);
			this.Controls.Add(this.Label1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Enabled = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.HelpButton = false;
			this.KeyPreview = false;
			this.Location = new System.Drawing.Point(4, 24);
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "Paving Grades Report";
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
			this.Load += new System.EventHandler(this.Form2_Load);
			// 
			//'Combo1_1
			//'
			listBoxComboBoxHelper1.SetItemData(_Combo1_1, new int[] { 0, 0 });
			
			//'Combo1_0
			//'
			listBoxComboBoxHelper1.SetItemData(_Combo1_0, new int[] { 0, 0 });
			((System.ComponentModel.ISupportInitialize)(listBoxComboBoxHelper1)).EndInit();
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#region Upgrade Support 
		private void InitializeText2()
		{
			this.Text2[1] = _Text2_1;
			this.Text2[0] = _Text2_0;
		}
		
		private void InitializeText1()
		{
			this.Text1[1] = _Text1_1;
			this.Text1[0] = _Text1_0;
		}
		
		private void InitializeLabel6()
		{
			this.Label6[1] = _Label6_1;
			this.Label6[0] = _Label6_0;
		}
		
		private void InitializeLabel2()
		{
			this.Label2[1] = _Label2_1;
			this.Label2[0] = _Label2_0;
		}
		
		private void InitializeCombo1()
		{
			this.Combo1[1] = _Combo1_1;
			this.Combo1[0] = _Combo1_0;
		}
		
		private void InitializeCheck2()
		{
			this.Check2[1] = _Check2_1;
			this.Check2[0] = _Check2_0;
		}
		
		private void InitializeCheck1()
		{
			this.Check1[7] = _Check1_7;
			this.Check1[6] = _Check1_6;
			this.Check1[5] = _Check1_5;
			this.Check1[4] = _Check1_4;
			this.Check1[3] = _Check1_3;
			this.Check1[2] = _Check1_2;
			this.Check1[1] = _Check1_1;
			this.Check1[0] = _Check1_0;
		}
		#endregion
	}
}
