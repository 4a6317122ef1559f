/*
 * Collects a project number, a control number and an input file, then previews a grade-stake
 * report book from that input. The two text boxes copy their text into shared Module2 fields when
 * they lose focus, and both button handlers read those fields rather than the boxes. Browse can
 * first offer to save the report from the last preview, then records the chosen file in
 * Module2.Inputfilename and shows it in lblFilename. Preview resets the shared page counters,
 * picks a path from the file extension, shows frmSystem modally, then prepares and previews pages
 * through pepPrint and Form5. Handlers reach controls through DefInstance, so they act on the
 * shared default form; the helper classes at the end cover screen fonts, font and form styling,
 * and printer scaling.
 */
namespace UpgradeSolution2Shares
{
	using UpgradeStubs;
	using System.Windows.Forms;
	using System.Drawing;
	internal class Form1
		: System.Windows.Forms.Form
	{
		#region  Default Instance
		
		/// <summary>
		/// Shared default form returned by DefInstance; handlers read and write controls through it
		/// rather than through this.
		/// </summary>
		private static Form1 m_vb6FormDefInstance;
		/// <summary>
		/// True only while the DefInstance getter is constructing a form, which tells the
		/// constructor to register that new form as the default.
		/// </summary>
		private static bool m_InitializingDefInstance;
		public static Form1 DefInstance
		{
			get
			{
				// A form that was closed and disposed is replaced by a fresh one, so callers never
				// get a disposed instance back.
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new Form1();
					// When the form closes, ReleaseResources disposes it and clears the field, so
					// the next DefInstance access builds a new form.
					m_vb6FormDefInstance.Closed += new System.EventHandler(m_vb6FormDefInstance.ReleaseResources);
					m_InitializingDefInstance = false;
				}
				return m_vb6FormDefInstance;
			}
			set
			{
				m_vb6FormDefInstance = value;
			}
		}
		#endregion
		public Form1()
		{
			// Only the first instance can become the default; any form built after that leaves the
			// field unchanged.
			if (m_vb6FormDefInstance == null)
			{
				if (m_InitializingDefInstance)
				{
					m_vb6FormDefInstance = this;
				}
				else
				{
					// When Form1's class holds the program entry point, the first instance created
					// becomes the default. Any exception here, such as a null EntryPoint, is
					// swallowed and leaves no default set.
					try
					{
						//For the start-up form, the first instance created is the default instance.
						if (System.Reflection.Assembly.GetExecutingAssembly().EntryPoint.DeclaringType == this.GetType())
						{
							m_vb6FormDefInstance = this;
						}
					}
					catch
					{
					}
				}
			}
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// Must run after InitializeComponent, because it copies the labels that call creates
			// into the Label3 array; run earlier, both entries would be null.
			InitializeLabel3();
		}
		private void ReleaseResources(object eventSender, System.EventArgs eventArgs)
		{
            Dispose(true);
			// Clearing the field after disposal makes DefInstance build a new form on its next
			// use.
			m_vb6FormDefInstance = null;
		}
		private System.ComponentModel.IContainer components;
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                {
					components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
		public System.Windows.Forms.ToolTip ToolTipMain;
		public System.Windows.Forms.Button Command1;
		public System.Windows.Forms.OpenFileDialog CommonDialog1Open;
		public System.Windows.Forms.SaveFileDialog CommonDialog1Save;
		public System.Windows.Forms.Button cmdPreview;
		public System.Windows.Forms.Button cmdClose;
		public System.Windows.Forms.Button cmdBrowse;
		public System.Windows.Forms.TextBox txtControlNumber;
		public System.Windows.Forms.TextBox txtProjectNumber;
		public System.Windows.Forms.Label lblFilename;
		private System.Windows.Forms.Label _Label3_1;
		private System.Windows.Forms.Label _Label3_0;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label Label1;
		/// <summary>
		/// Index 0 holds the Control Number label and index 1 the FILE NAME label; InitializeLabel3
		/// fills both slots.
		/// </summary>
		public System.Windows.Forms.Label[] Label3 = new System.Windows.Forms.Label[2];
		public System.Windows.Forms.SaveFileDialog CommonDialog1;
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.ToolTipMain = new System.Windows.Forms.ToolTip(components);
			this.Command1 = new System.Windows.Forms.Button();
			this.CommonDialog1Open = new System.Windows.Forms.OpenFileDialog();
			this.CommonDialog1Save = new System.Windows.Forms.SaveFileDialog();
			this.cmdPreview = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdBrowse = new System.Windows.Forms.Button();
			this.txtControlNumber = new System.Windows.Forms.TextBox();
			this.txtProjectNumber = new System.Windows.Forms.TextBox();
			this.lblFilename = new System.Windows.Forms.Label();
			this._Label3_1 = new System.Windows.Forms.Label();
			this._Label3_0 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.CommonDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			this.Command1.BackColor = System.Drawing.SystemColors.Control;
			this.Command1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Command1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.Command1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Command1.Location = new System.Drawing.Point(128, 184);
			this.Command1.Name = "Command1";
			this.Command1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Command1.Size = new System.Drawing.Size(81, 25);
			this.Command1.TabIndex = 10;
			this.Command1.Text = "About";
			this.Command1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.Command1.UseVisualStyleBackColor = false;
			this.Command1.Click += new System.EventHandler(this.Command1_Click);
			this.cmdPreview.BackColor = System.Drawing.SystemColors.Control;
			this.cmdPreview.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cmdPreview.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdPreview.Location = new System.Drawing.Point(264, 184);
			this.cmdPreview.Name = "cmdPreview";
			this.cmdPreview.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdPreview.Size = new System.Drawing.Size(81, 25);
			this.cmdPreview.TabIndex = 8;
			this.cmdPreview.Text = "Preview";
			this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdPreview.UseVisualStyleBackColor = false;
			this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
			this.cmdClose.BackColor = System.Drawing.SystemColors.Control;
			this.cmdClose.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cmdClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdClose.Location = new System.Drawing.Point(400, 184);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdClose.Size = new System.Drawing.Size(81, 25);
			this.cmdClose.TabIndex = 7;
			this.cmdClose.Text = "Close";
			this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdClose.UseVisualStyleBackColor = false;
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			this.cmdBrowse.BackColor = System.Drawing.SystemColors.Control;
			this.cmdBrowse.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.cmdBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdBrowse.Location = new System.Drawing.Point(400, 136);
			this.cmdBrowse.Name = "cmdBrowse";
			this.cmdBrowse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdBrowse.Size = new System.Drawing.Size(81, 25);
			this.cmdBrowse.TabIndex = 6;
			this.cmdBrowse.Text = "File Browse";
			this.cmdBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdBrowse.UseVisualStyleBackColor = false;
			this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
			this.txtControlNumber.AcceptsReturn = true;
			this.txtControlNumber.BackColor = System.Drawing.SystemColors.Window;
			this.txtControlNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtControlNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.txtControlNumber.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtControlNumber.Location = new System.Drawing.Point(200, 88);
			this.txtControlNumber.MaxLength = 0;
			this.txtControlNumber.Name = "txtControlNumber";
			this.txtControlNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtControlNumber.Size = new System.Drawing.Size(289, 19);
			this.txtControlNumber.TabIndex = 4;
			this.txtControlNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtControlNumber_KeyPress);
			this.txtControlNumber.Leave += new System.EventHandler(this.txtControlNumber_Leave);
			this.txtProjectNumber.AcceptsReturn = true;
			this.txtProjectNumber.BackColor = System.Drawing.SystemColors.Window;
			this.txtProjectNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtProjectNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.txtProjectNumber.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtProjectNumber.Location = new System.Drawing.Point(200, 48);
			this.txtProjectNumber.MaxLength = 0;
			this.txtProjectNumber.Name = "txtProjectNumber";
			this.txtProjectNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtProjectNumber.Size = new System.Drawing.Size(289, 19);
			this.txtProjectNumber.TabIndex = 2;
			this.txtProjectNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProjectNumber_KeyPress);
			this.txtProjectNumber.Leave += new System.EventHandler(this.txtProjectNumber_Leave);
			this.lblFilename.AutoSize = true;
			this.lblFilename.BackColor = System.Drawing.SystemColors.Control;
			this.lblFilename.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblFilename.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblFilename.Location = new System.Drawing.Point(136, 136);
			this.lblFilename.Name = "lblFilename";
			this.lblFilename.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFilename.Size = new System.Drawing.Size(0, 13);
			this.lblFilename.TabIndex = 9;
			this._Label3_1.BackColor = System.Drawing.SystemColors.Control;
			this._Label3_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this._Label3_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label3_1.Location = new System.Drawing.Point(8, 136);
			this._Label3_1.Name = "_Label3_1";
			this._Label3_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label3_1.Size = new System.Drawing.Size(105, 17);
			this._Label3_1.TabIndex = 5;
			this._Label3_1.Text = "FILE NAME:";
			this._Label3_0.BackColor = System.Drawing.SystemColors.Control;
			this._Label3_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label3_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this._Label3_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label3_0.Location = new System.Drawing.Point(8, 88);
			this._Label3_0.Name = "_Label3_0";
			this._Label3_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label3_0.Size = new System.Drawing.Size(129, 17);
			this._Label3_0.TabIndex = 3;
			this._Label3_0.Text = "Control Number:";
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Location = new System.Drawing.Point(8, 48);
			this.Label2.Name = "Label2";
			this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label2.Size = new System.Drawing.Size(129, 25);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "Project Number:";
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(0, 0);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(489, 33);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "PRINT BLUETOPS BOOK";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(492, 219);
			this.ControlBox = false;
			this.Controls.Add(this.Command1);
			this.Controls.Add(this.cmdPreview);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.cmdBrowse);
			this.Controls.Add(this.txtControlNumber);
			this.Controls.Add(this.txtProjectNumber);
			this.Controls.Add(this.lblFilename);
			this.Controls.Add(this._Label3_1);
			this.Controls.Add(this._Label3_0);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Location = new System.Drawing.Point(3, 2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		void  InitializeLabel3()
		{
			this.Label3[1] = _Label3_1;
			this.Label3[0] = _Label3_0;
		}
		private void  Command1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
            try
            {
                frmAbout.DefInstance.ShowDialog();
            }
            catch (System.Exception excep)
            {

                // The exception goes into the VB Err object, as a VB catch puts it, so Err reports a
                // nonzero number and the message appears.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(excep);
                if (Microsoft.VisualBasic.Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Program Error : " + excep.Message + " occured in command1_click", System.Windows.Forms.Application.ProductName);
                }
            }
		}
		private void  cmdBrowse_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			System.Windows.Forms.DialogResult saveAnswer = System.Windows.Forms.DialogResult.None;
			System.Windows.Forms.DialogResult overwriteAnswer = System.Windows.Forms.DialogResult.None;
			System.Windows.Forms.DialogResult secondSaveAnswer = System.Windows.Forms.DialogResult.None;
			// Both numbers come from Module2, which is set only in the text boxes' Leave handlers.
			// Clicking this button moves focus off a box, so its Leave handler has normally run by
			// then.
			if (Module2.ProjectNumber.Length == 0)
			{
				  System.Windows.Forms.MessageBox.Show("Please Enter Project Number", System.Windows.Forms.Application.ProductName);
			}
			else if (Module2.ControlNumber.Length == 0)
			{
				  System.Windows.Forms.MessageBox.Show("Control Number Please", System.Windows.Forms.Application.ProductName);
			}
			else
			{
				// The save offer needs three things: SavedPreviously is 2, which a successful
				// preview sets; GPKBlue is 0; and a file name is showing.
				if (Module2.SavedPreviously == 2)
				{
					if (Module2.GPKBlue == 0)
					{
						if (DefInstance.lblFilename.Text.Trim() != "")
						{
							 saveAnswer = System.Windows.Forms.MessageBox.Show(" Do you want to save report file ?", "Saving Report File", System.Windows.Forms.MessageBoxButtons.YesNo);
							if (saveAnswer == System.Windows.Forms.DialogResult.Yes)
							{
								DefInstance.CommonDialog1Open.FileName = "";
								DefInstance.CommonDialog1Save.FileName = "";
								// Each pass fills both dialogs with Outputfilename and shows the
								// Save dialog. The loop ends through a break once a name is
								// accepted, or with no name and so no copy when the dialog is
								// cancelled; answering No to the overwrite question clears the
								// name so the dialog comes back.
								while (DefInstance.CommonDialog1Open.FileName.Trim().Length == 0)
								{
									DefInstance.CommonDialog1Open.FileName = Module2.Outputfilename;
									DefInstance.CommonDialog1Save.FileName = Module2.Outputfilename;
									DefInstance.CommonDialog1Open.DefaultExt = "btb";
									DefInstance.CommonDialog1Save.DefaultExt = "btb";
									DefInstance.CommonDialog1Open.Filter = "Bluetops ReportFile(*.btb)|*.btb";
									DefInstance.CommonDialog1Save.Filter = "Bluetops ReportFile(*.btb)|*.btb";
									if (DefInstance.CommonDialog1Save.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
									{
										DefInstance.CommonDialog1Open.FileName = "";
										break;
									}
									DefInstance.CommonDialog1Open.FileName = DefInstance.CommonDialog1Save.FileName;
									if (DefInstance.CommonDialog1Open.FileName.Trim().Length != 0)
									{
										// Dir returns the matching name when a normal file already
										// exists and an empty string when none does, so a nonempty
										// result leads to the overwrite question.
										if (Microsoft.VisualBasic.Strings.Trim(Microsoft.VisualBasic.FileSystem.Dir(DefInstance.CommonDialog1Open.FileName, Microsoft.VisualBasic.FileAttribute.Normal)) != "")
										{
											 overwriteAnswer = System.Windows.Forms.MessageBox.Show("Do you want to overwrite file: " + DefInstance.CommonDialog1Open.FileName, "Overwrite report file", System.Windows.Forms.MessageBoxButtons.YesNo);
											if (overwriteAnswer == System.Windows.Forms.DialogResult.Yes)
											{
												// The chosen name goes into Outputfilename, and the
												// previewed file is copied there after the loop.
												Module2.Outputfilename = Microsoft.VisualBasic.Strings.Trim(DefInstance.CommonDialog1Open.FileName);
												break;
											}
											else if (overwriteAnswer == System.Windows.Forms.DialogResult.No)
											{
												DefInstance.CommonDialog1Open.FileName = "";
												DefInstance.CommonDialog1Save.FileName = "";
											}
										}
										else
										{
											Module2.Outputfilename = Microsoft.VisualBasic.Strings.Trim(DefInstance.CommonDialog1Open.FileName);
											break;
										}
									}

								}
								// The previewed file is written under the chosen report name.
								if (DefInstance.CommonDialog1Open.FileName.Length != 0 && Module2.Inputfilename != Module2.Outputfilename)
								{
									Microsoft.VisualBasic.FileSystem.FileCopy(Module2.Inputfilename, Module2.Outputfilename);
								}
							}
							else if (saveAnswer == System.Windows.Forms.DialogResult.No)
							{
								 // Answering No to the first question gives a second chance, and
								 // Yes runs the same save-name loop as above.
								 secondSaveAnswer = System.Windows.Forms.MessageBox.Show("You are going to lose all corrections to your report. Do you want to save the file ?", "Saving Report File", System.Windows.Forms.MessageBoxButtons.YesNo);
								if (secondSaveAnswer == System.Windows.Forms.DialogResult.Yes)
								{
									DefInstance.CommonDialog1Open.FileName = "";
									DefInstance.CommonDialog1Save.FileName = "";
									while (DefInstance.CommonDialog1Open.FileName.Trim().Length == 0)
									{
										DefInstance.CommonDialog1Open.FileName = Module2.Outputfilename;
										DefInstance.CommonDialog1Save.FileName = Module2.Outputfilename;
										DefInstance.CommonDialog1Open.DefaultExt = "btb";
										DefInstance.CommonDialog1Save.DefaultExt = "btb";
										DefInstance.CommonDialog1Open.Filter = "Bluetops ReportFile(*.btb)|*.btb";
										DefInstance.CommonDialog1Save.Filter = "Bluetops ReportFile(*.btb)|*.btb";
										if (DefInstance.CommonDialog1Save.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
										{
											DefInstance.CommonDialog1Open.FileName = "";
											break;
										}
										DefInstance.CommonDialog1Open.FileName = DefInstance.CommonDialog1Save.FileName;
										if (DefInstance.CommonDialog1Open.FileName.Trim().Length != 0)
										{
											if (Microsoft.VisualBasic.Strings.Trim(Microsoft.VisualBasic.FileSystem.Dir(DefInstance.CommonDialog1Open.FileName, Microsoft.VisualBasic.FileAttribute.Normal)) != "")
											{
												 overwriteAnswer = System.Windows.Forms.MessageBox.Show("Do you want to overwrite file: " + DefInstance.CommonDialog1Open.FileName, "Overwrite report file", System.Windows.Forms.MessageBoxButtons.YesNo);
												if (overwriteAnswer == System.Windows.Forms.DialogResult.Yes)
												{
													Module2.Outputfilename = Microsoft.VisualBasic.Strings.Trim(DefInstance.CommonDialog1Open.FileName);
													break;
												}
												else if (overwriteAnswer == System.Windows.Forms.DialogResult.No)
												{
													DefInstance.CommonDialog1Open.FileName = "";
													DefInstance.CommonDialog1Save.FileName = "";
												}
											}
											else
											{
												Module2.Outputfilename = Microsoft.VisualBasic.Strings.Trim(DefInstance.CommonDialog1Open.FileName);
												break;
											}
										}

									}
									// The previewed file is written under the chosen report name.
									if (DefInstance.CommonDialog1Open.FileName.Length != 0 && Module2.Inputfilename != Module2.Outputfilename)
									{
										Microsoft.VisualBasic.FileSystem.FileCopy(Module2.Inputfilename, Module2.Outputfilename);
									}
								}
							}
							// Lets queued window messages run after the message boxes close and
							// before the Open dialog appears.
							System.Windows.Forms.Application.DoEvents();
						}
					}
				}
				// The Open dialog always follows, whatever happened with saving. Its FileName
				// becomes Inputfilename and the label text, which Preview later reads.
				DefInstance.CommonDialog1Open.ShowDialog();
				DefInstance.CommonDialog1Save.FileName = DefInstance.CommonDialog1Open.FileName;
				Module2.Inputfilename = Microsoft.VisualBasic.Strings.Trim(DefInstance.CommonDialog1Open.FileName);
				DefInstance.lblFilename.Text = Module2.Inputfilename;
			}
		}
		private void  cmdClose_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
            try
            {
                // Ends the whole process, not just this dialog.
                System.Environment.Exit(0);
            }
            catch
            {
                System.Environment.Exit(0);
            }
		}
		private void  cmdPreview_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				// The counters are reset before validation, so every preview starts at page zero.
				// A preview that fails validation also leaves SavedPreviously at 0, which stops
				// Browse offering to save until a later preview succeeds.
				Module2.SavedPreviously = 0;
				Module1.TotalNumberofPages = 0;
				Module2.TotalLeftPages = 0;
				Module2.TotalRightPages = 0;
				Module1.PageNumber = 0;
				Module1.LeftPageNumber = 0;
				Module1.RightPageNumber = 0;
				if (Module2.ProjectNumber.Length == 0)
				{
					  System.Windows.Forms.MessageBox.Show("Please Enter Project Number", System.Windows.Forms.Application.ProductName);
					return;
				}
				if (Module2.ControlNumber.Length == 0)
				{
					  System.Windows.Forms.MessageBox.Show("Please Enter Control Number", System.Windows.Forms.Application.ProductName);
					return;
				}
				// Rejects an empty label and any one-character text.
				if (Microsoft.VisualBasic.Strings.Len(DefInstance.lblFilename.Text) <= 1)
				{
					  System.Windows.Forms.MessageBox.Show("Please Select RAW data file", System.Windows.Forms.Application.ProductName);
					return;
				}
				Module2.Inputfilename = Microsoft.VisualBasic.Strings.Trim(DefInstance.lblFilename.Text);
				// The test is a substring match on the uppercased name, and .BTB is checked first.
				// For example, "ROAD.CSV" reaches the second branch, while "A.BTB.TXT" takes this
				// one.
				if (Module2.Inputfilename.ToUpper().IndexOf(".BTB") >= 0)
				{
					// A saved report is its own output name, so a later save prompt starts with
					// the file it came from.
					Module2.Outputfilename = Module2.Inputfilename;
					Module2.LeftorRight = "LeftSide";
					Module1.CurrentPage = 0;
					if (Module2.GpkBlueTops() == 1)
					{
						return;
					}
					 frmSystem.DefInstance.ShowDialog();
					// Set only after frmSystem closes, which lets Browse offer to save this
					// report.
					Module2.SavedPreviously = 2;
					pepPrint.ImpPrintRDSform(frmPrint.DefInstance);
					pepPrint.ToPrintAllForms(frmPrint.DefInstance, pepPrint.LinesPerPage);
					pepPrint.Preview();
				}
				else if (Module2.Inputfilename.ToUpper().IndexOf(".TXT") >= 0 || Module2.Inputfilename.ToUpper().IndexOf(".CSV") >= 0)
				{
					Module1.CurrentPage = 0;
					// A result of 1 ends the handler before frmSystem and any preview, leaving
					// SavedPreviously at 0.
					if (Module2.GpkBlueTops() == 1)
					{
						return;
					}
					 frmSystem.DefInstance.ShowDialog();
					Module2.SavedPreviously = 2;
					// FileType picks the layout. Any value other than UNDIVIDED or DIVIDED shows
					// no preview, yet SavedPreviously stays 2.
					if (Module2.FileType.ToUpper() == "UNDIVIDED")
					{
						pepPrint.ImpPrintRDSform(frmPrint.DefInstance);
						Form5.DefInstance.Label4.Text = Module2.FileType.ToUpper();
						Form5.DefInstance.Combo2.Visible = false;
						// The count shown is the stored total plus one; for example,
						// TotalNumberofPages 4 displays "5".
						Form5.DefInstance.Label6.Text = (Module1.TotalNumberofPages + 1).ToString();
						pepPrint.ToPrintAllForms(frmPrint.DefInstance, pepPrint.LinesPerPage);
						pepPrint.Preview();
					}
					else if (Module2.FileType.ToUpper() == "DIVIDED")
					{
						// A divided file starts on the left side: Combo2 is shown with LeftSide
						// selected, and the count is TotalLeftPages plus one.
						Module2.LeftorRight = "LeftSide";
						pepPrint.ImpPrintRDSform(frmPrint.DefInstance);
						Form5.DefInstance.Label4.Text = Module2.FileType.ToUpper();
						Form5.DefInstance.Combo2.Visible = true;
						Form5.DefInstance.Combo2.Text = "LeftSide";
						Form5.DefInstance.Label6.Text = (Module2.TotalLeftPages + 1).ToString();
						pepPrint.ToPrintAllForms(frmPrint.DefInstance, pepPrint.LinesPerPage);
						pepPrint.Preview();
					}
				}
			}
            catch (System.Exception excep)
            {

                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(excep);
                if (Microsoft.VisualBasic.Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show(" Error : " + excep.Message + " occured in cmdPreview_click", System.Windows.Forms.Application.ProductName);
                }
            }
		}
		private void  Form1_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
            try
            {
                // Module1.Initiate runs once per form load. A failure goes into Err and is
                // reported, and the form still opens.
                Module1.Initiate();
            }
            catch (System.Exception excep)
            {

                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(excep);
                if (Microsoft.VisualBasic.Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show(" Error occured in Form_load", System.Windows.Forms.Application.ProductName);
                }
            }
		}
		private void  txtControlNumber_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			// Asc gives the character code. Code 13 is Enter, which moves focus to Browse, and
			// code 0 marks the key as handled.
			int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
			try
			{
				if (KeyAscii == 13)
				{
					DefInstance.cmdBrowse.Focus();
				}
				if (KeyAscii == 0)
				{
					eventArgs.Handled = true;
				}
			}
			catch
			{
				if (Microsoft.VisualBasic.Information.Err().Number != 0)
				{
					  System.Windows.Forms.MessageBox.Show("Program Error : " + Microsoft.VisualBasic.Information.Err().Description + " occured in txtControlNumber_KeyPress", System.Windows.Forms.Application.ProductName);
				}
				if (KeyAscii == 0)
				{
					eventArgs.Handled = true;
				}
				// Writes back the saved code, so the key reaches the box unchanged after an error.
				eventArgs.KeyChar = (char) KeyAscii;
			}
		}
		private void  txtControlNumber_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				// The text is copied untrimmed, so a box holding only spaces still passes the
				// Length checks in both button handlers.
				Module2.ControlNumber = DefInstance.txtControlNumber.Text;
			}
            catch (System.Exception excep)
            {

                if (Microsoft.VisualBasic.Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Program Error : " + excep.Message + " occured in txtControlNumber_Lostfocus", System.Windows.Forms.Application.ProductName);
                }
            }
		}
		private void  txtProjectNumber_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);
			try
			{
				// Enter chains the focus from Project Number to Control Number, and from there to
				// Browse.
				if (KeyAscii == 13)
				{
					DefInstance.txtControlNumber.Focus();
				}
				if (KeyAscii == 0)
				{
					eventArgs.Handled = true;
				}
			}
			catch
			{
				if (Microsoft.VisualBasic.Information.Err().Number != 0)
				{
					  System.Windows.Forms.MessageBox.Show("program Error : " + Microsoft.VisualBasic.Information.Err().Description + " occured in txtProjectNumber_KeyPress", System.Windows.Forms.Application.ProductName);
				}
				if (KeyAscii == 0)
				{
					eventArgs.Handled = true;
				}
				eventArgs.KeyChar = (char) KeyAscii;
			}
		}
		private void  txtProjectNumber_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
            try
            {
                // The raw text is stored and is read later by Browse and Preview.
                Module2.ProjectNumber = DefInstance.txtProjectNumber.Text;
            }
            catch (System.Exception excep)
            {

                if (Microsoft.VisualBasic.Information.Err().Number != 0)
                {
                    System.Windows.Forms.MessageBox.Show("Program Error : " + excep.Message + " occured in txtProjectNumber_Lostfocus", System.Windows.Forms.Application.ProductName);
                }
            }
		}
		/// <summary>
		/// Main creates the first Form1, which registers itself as the default instance through the
		/// entry-point check.
		/// </summary>
		[System.STAThread]
		static void Main()
		{
			System.Windows.Forms.Application.Run(new Form1());
		}
	}
}
namespace UpgradeStubs
{
	public class VB_Global
	{
		public static VB_Screen getScreen()
		{
			return null;
		}
	}
	/// <summary>
	/// Both members ignore their arguments, pass the member name to NotifyNotUpgradedElement, and
	/// return 0 or an empty string.
	/// </summary>
	public class VB_Screen
	{
		public static int getFontCount(VB_Screen instance)
		{
			Artinsoft.VB6.Utils.NotUpgradedHelper.NotifyNotUpgradedElement("VB.Screen.FontCount");
			return 0;
		}
		public static string fonts(short index)
		{
			Artinsoft.VB6.Utils.NotUpgradedHelper.NotifyNotUpgradedElement("VB.Screen.fonts");
			return string.Empty;
		}
	}
	public class VB_Form
	{
		
		public static void  Line(System.Windows.Forms.Form instance, float X2, float Y2, float X1, float Y1, int Color, System.Object DrawModifier)
		{
			
		}
		/// <summary>
		/// Always returns a new Font, which the caller then owns. Turning underline on ORs in the
		/// flag; turning it off computes Style ^ (Style &amp; Underline), which clears only that
		/// bit. For example, Bold|Underline becomes Bold, and plain Bold stays Bold.
		/// </summary>
		public static System.Drawing.Font setFontUnderline(System.Drawing.Font myFont, bool underline)
		{
			if (underline)
				return new System.Drawing.Font(myFont.Name, myFont.Size, myFont.Style | System.Drawing.FontStyle.Underline);
			else
				return new System.Drawing.Font(myFont.Name, myFont.Size, myFont.Style ^ (myFont.Style & System.Drawing.FontStyle.Underline));
		}
		public static void setFillStyle(System.Windows.Forms.Form instance, System.Windows.Forms.FormBorderStyle FillStyle)
		{
            instance.FormBorderStyle = FillStyle;
		}
		/// <summary>
		/// The earlier colour is not kept: true sets Transparent and false sets Black, whatever the
		/// form used before.
		/// </summary>
		public static void setFontTransparent(System.Windows.Forms.Form instance, bool FontTransparent)
		{
			if (FontTransparent)
				instance.ForeColor = System.Drawing.Color.Transparent;
			else
				instance.ForeColor = System.Drawing.Color.Black;
		}
	}
	public class VB_Printer
	{
		/// <summary>
		/// Divides the helper's width by 120 and, below, its height by 240; for example, 9600 gives
		/// 80 wide and 40 high.
		/// </summary>
		public static float getScaleWidth(Artinsoft.VB6.VB.PrinterHelper instance)
		{
			return instance.ScaleWidth / 120f;
		}
		public static float getScaleHeight(Artinsoft.VB6.VB.PrinterHelper instance)
		{
			return instance.ScaleHeight / 240f;
		}
		/// <summary>
		/// Passes the call straight to the helper's KillDoc.
		/// </summary>
		public static void KillDoc(Artinsoft.VB6.VB.PrinterHelper instance)
		{
			instance.KillDoc();
		}
	}
}
