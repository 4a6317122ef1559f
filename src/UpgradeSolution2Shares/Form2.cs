/*
 * Runs the paving grades report window through a single shared default instance, which every
 * handler reaches via DefInstance rather than this. The checkbox groups write their states into
 * shared Module1 flags as the user clicks. Preview then copies the typed values into Module1 and
 * Module2 and drives the run in a fixed order: read the CSV, calculate slopes, add offset points,
 * filter or keep all points, write the report, then print and preview. Controls are reached
 * through index arrays that are filled right after InitializeComponent.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.VisualBasic;
using System.IO;
using System.ComponentModel;
using Artinsoft.VB6.Gui;

namespace UpgradeSolution2Shares
{
	internal partial class Form2
	{

		#region Default Instance

		/// <summary>
		/// Holds the default instance. ReleaseResources clears it when the form closes, so the next
		/// DefInstance access builds a fresh form.
		/// </summary>
		private static Form2 m_vb6FormDefInstance;
		/// <summary>
		/// True only while the getter constructs a form, so that form's constructor registers
		/// itself as the default.
		/// </summary>
		private static bool m_InitializingDefInstance;
		public static Form2 DefInstance
		{
			get
			{
				// A disposed form cannot be shown again, so a closed instance is replaced as well
				// as a missing one.
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new Form2();
					m_vb6FormDefInstance.Closed += new EventHandler(m_vb6FormDefInstance.ReleaseResources);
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

		public Form2()
		{
			// Only the first form registers itself; later constructions leave the existing default
			// in place.
			if (m_vb6FormDefInstance == null)
			{
				if (m_InitializingDefInstance)
				{
					m_vb6FormDefInstance = this;
				}
				else
				{
					// A form not built by the getter becomes the default only if its type declares
					// the entry point, which Main below does. A reflection failure just leaves it
					// unregistered.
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

			//
			// Form Control Creation
			//
			InitializeText2();
			// These copy the created controls into the public arrays, so they must follow
			// InitializeComponent; before it the fields are still null.
			InitializeText1();
			InitializeLabel6();
			InitializeLabel2();
			InitializeCombo1();
			InitializeCheck2();
			InitializeCheck1();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void ReleaseResources(object eventSender, EventArgs eventArgs)
		{
			Dispose(true);
			m_vb6FormDefInstance = null;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[DebuggerNonUserCode()]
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

        private void Check1_CheckStateChanged(Object eventSender, EventArgs eventArgs)
		{
			// Array.IndexOf maps the sender back to its index; a sender not in the array gives -1
			// and matches no case.
			switch (Array.IndexOf(this.Check1, eventSender))
			{
				// Index 7 is "Check All Points". Checking it checks and locks boxes 0 to 6, and
				// unchecking clears and unlocks them. Each of those changes re-enters this handler
				// for that box, which keeps the Module1 flags in step.
				case 7 :
					if (DefInstance.Check1[7].CheckState == CheckState.Checked)
					{
						for (int i = 0; i <= 6; i++)
						{
							DefInstance.Check1[i].CheckState = CheckState.Checked;
							DefInstance.Check1[i].Enabled = false;
						}
					}
					else
					{
						for (int i = 0; i <= 6; i++)
						{
							DefInstance.Check1[i].CheckState = CheckState.Unchecked;
							DefInstance.Check1[i].Enabled = true;
						}
					} 
					break;
				case 0 :
					// The CheckState value itself is stored, and the point filtering reads it
					// later.
					Module1.offsetpts = DefInstance.Check1[0].CheckState;
					break;
				case 1 :
					Module1.Breakpts = DefInstance.Check1[1].CheckState;
					break;
				case 2 :
					Module1.Edgeofpavementpts = DefInstance.Check1[2].CheckState;
					break;
				case 3 :
					Module1.JLpts = DefInstance.Check1[3].CheckState;
					break;
				case 4 :
					Module1.FOCpts = DefInstance.Check1[4].CheckState;
					break;
				case 5 :
					Module1.BOCpts = DefInstance.Check1[5].CheckState;
					break;
				case 6 :
					Module1.CLpts = DefInstance.Check1[6].CheckState;
					break;
			}
		}

		private void Check2_CheckStateChanged(Object eventSender, EventArgs eventArgs)
		{
			switch (Array.IndexOf(this.Check2, eventSender))
			{
				case 0 :
					// The distance box, its label and its combo are usable only while that side's
					// offset is selected.
					if (DefInstance.Check2[0].CheckState == CheckState.Checked)
					{
						DefInstance.Text2[0].Enabled = true;
						DefInstance.Label6[0].Enabled = true;
						DefInstance.Combo1[0].Enabled = true;
					}
					else
					{
						DefInstance.Text2[0].Enabled = false;
						DefInstance.Label6[0].Enabled = false;
						DefInstance.Combo1[0].Enabled = false;
					}
					Module1.LeftOffsetSelect = DefInstance.Check2[0].CheckState;
					break;
				case 1 :
					if (DefInstance.Check2[1].CheckState == CheckState.Checked)
					{
						DefInstance.Text2[1].Enabled = true;
						DefInstance.Label6[1].Enabled = true;
						DefInstance.Combo1[1].Enabled = true;
					}
					else
					{
						DefInstance.Text2[1].Enabled = false;
						DefInstance.Label6[1].Enabled = false;
						DefInstance.Combo1[1].Enabled = false;
					}
					Module1.RightOffsetSelect = DefInstance.Check2[1].CheckState;
					break;
			}
		}

        private void Command1_Click(Object eventSender, EventArgs eventArgs)
		{
			DefInstance.CommonDialog1Open.Filter = "Geopak Criteria CSV Files|*.csv";
			DefInstance.CommonDialog1Open.ShowDialog();
			// The chosen path is shared through Module2 and shown in Label4 as confirmation.
			Module2.Inputfilename = DefInstance.CommonDialog1Open.FileName;
			DefInstance.Label4.Text = Module2.Inputfilename;
		}

		private void Command2_Click(Object eventSender, EventArgs eventArgs)
		{
			frmAbout.DefInstance.ShowDialog();
		}

		private void Command3_Click(Object eventSender, EventArgs eventArgs)
		{
			Module1.FormatDecimalDigits = "##.";

			if (DefInstance.Text1[0].Text == "" || DefInstance.Text1[1].Text == "")
			{
				MessageBox.Show("Please Enter Project Number and Control Number", Application.ProductName);
				return;
			}

			// Strings.Len treats an empty box as length 0, so a selected side with no distance
			// stops the run here.
			if (DefInstance.Check2[0].CheckState == CheckState.Checked && Strings.Len(DefInstance.Text2[0].Text) == 0)
			{
				MessageBox.Show("Please Enter Left offset distance", Application.ProductName);
				return;
			}

			if (DefInstance.Check2[1].CheckState == CheckState.Checked && Strings.Len(DefInstance.Text2[1].Text) == 0)
			{
				MessageBox.Show("Please Enter Right offset distance", Application.ProductName);
				return;
			}

			if (DefInstance.Check2[0].CheckState == CheckState.Checked)
			{
				// The distance is kept as text. From takes the combo text, such as "From Last
				// Point" or "From Center Line".
				Module1.LeftOffsetPoint.distance = DefInstance.Text2[0].Text;
				Module1.LeftOffsetPoint.From = DefInstance.Combo1[0].Text;
			}

			if (DefInstance.Check2[1].CheckState == CheckState.Checked)
			{
				Module1.RightOffsetPoint.distance = DefInstance.Text2[1].Text;
				Module1.RightOffsetPoint.From = DefInstance.Combo1[1].Text;
			}

			Module2.ProjectNumber = DefInstance.Text1[0].Text;
			Module2.ControlNumber = DefInstance.Text1[1].Text;

			// The test is case-insensitive and matches ".CSV" anywhere in the path. For example,
			// "pts.csv" gives index 3 and runs; an empty path gives -1 and nothing happens.
			if (Module2.Inputfilename.ToUpper().IndexOf(".CSV") >= 0)
			{
				// Resets page numbering so each preview starts from the first page.
				Module1.CurrentPage = 0;
				//'----------------------------------------------
				//'Reading the Input File
				//'----------------------------------------------
				// A return value of 1 from GpkBlueTops ends the run before any calculation.
				if (Module2.GpkBlueTops() == 1)
				{
					return;
				}
				Module2.CalculateSlopes();

				//' Offset Points
				if (DefInstance.Check2[0].CheckState == CheckState.Checked || DefInstance.Check2[1].CheckState == CheckState.Checked)
				{
					// Offsets are computed only after the slopes, and only when at least one side
					// is selected.
					Module2.CalculateOffsetPoints();
				}

				//Filter Points
				if (DefInstance.Check1[7].CheckState == CheckState.Unchecked)
				{

					// When "Check All Points" is unchecked, the per-type flags set in
					// Check1_CheckStateChanged decide which points remain.
					Module2.FilterPoints();

				}
				else if (DefInstance.Check1[7].CheckState == CheckState.Checked)
				{

					Module2.AllPoints();

				}

				//'----------------------------------------------
				//'Write Final report to File
				//'----------------------------------------------
				Module2.WriteToFinalReport();

				// Shown modally, so printing begins only after this dialog closes.
				frmSystem.DefInstance.ShowDialog();

				//'-----------------------------------------------
				//'Show Report when click
				//'-----------------------------------------------
				if (Module2.FileType.ToUpper() == "UNDIVIDED")
				{
					//'Prints the Form
					pepPrint.ImpPrintRDSform(frmPrint.DefInstance);
					//'Counts the Pages
					pepPrint.PageCount();
					pepPrint.PageCount1();
					//'to insert in txt file
					Form5.DefInstance.Label4.Text = Module2.FileType;
					pepPrint.ToPrintAllForms(frmPrint.DefInstance, pepPrint.LinesPerPage);
					Module1.Calculated = 1;
					pepPrint.Preview();
				}
				else
				{
					// A FileType other than UNDIVIDED or DIVIDED produces no preview.
					if (Module2.FileType.ToUpper() == "DIVIDED")
					{
                        //For Divided
                        Module2.LeftorRight = "LeftSide";
                        //Generate Left
                        pepPrint.ImpPrintRDSform(frmPrint.DefInstance);
                        //Run Page Counting
                        pepPrint.PageCount();
                        pepPrint.PageCount1();
                        // LeftorRight is set to "LeftSide" both before page counting and before
                        // generating the pages.
                        Module2.LeftorRight = "LeftSide";
                        //'to insert in txt file
                        Form5.DefInstance.Label4.Text = Module2.FileType;
                        //'Generate Left Paper
                        pepPrint.ToPrintAllForms(frmPrint.DefInstance, pepPrint.LinesPerPage);
                        // Calculated is set to 1 before Preview runs.
                        Module1.Calculated = 1;
                        pepPrint.Preview();
                    }
                }
			}
		}

        private void Command4_Click(Object eventSender, EventArgs eventArgs)
		{
			try
			{
				Close();
				// Ends the whole process right after closing the window.
				Environment.Exit(0);
				return;
			}
			catch (Exception exc)
			{
				if (Information.Err().Number != 0)
				{
					MessageBox.Show("Error occured in Command4_Click", Application.ProductName);
				}
			}
		}

        private void Command5_Click(Object eventSender, EventArgs eventArgs)
		{
			if (DefInstance.Text1[0].Text == "" || DefInstance.Text1[1].Text == "")
			{
				MessageBox.Show("Please Input Project Number and Control Number", Application.ProductName);
			}

			// Toggles the height between 3840 and 7980 twips. Below 7980 the form grows to 7980 and
			// shows the offset and "Show On Report" controls that sit below the short client area.
			// At 7980 it collapses back to 3840.
			if (UpgradeStubs.VB_Control.PixelsToTwipsY(DefInstance.Height) < 7980)
			{
				DefInstance.Height = UpgradeStubs.VB_Control.TwipsToPixelsY(7980d);
			}
			else
			{
				DefInstance.Height = UpgradeStubs.VB_Control.TwipsToPixelsY(3840d);
			}
		}

        /// <summary>
        /// Module1.Initiate runs first so the globals exist before the page-line seeds. Checking
        /// box 7 afterwards fires its handler, which checks and locks all seven point types by
        /// default.
        /// </summary>
        private void Form2_Load(Object eventSender, EventArgs eventArgs)
		{
			//Set Globals
			Module1.Initiate();
			//
			Module1.PageLine[0] = "0:0";
			// Index 0 of each page-line array starts as "0:0", with one array each for the
			// combined, left and right sides.
			Module1.LtPageLine[0] = "0:0";
			Module1.RtPageLine[0] = "0:0";
			//Set form default
			DefInstance.Check1[7].CheckState = CheckState.Checked;

		}

        /// <summary>
        /// Closing the form by any means ends the whole process.
        /// </summary>
        private void Form2_FormClosing(Object eventSender, FormClosingEventArgs eventArgs)
        {
            Environment.Exit(0);
        }

        private void Text1_KeyPress(Object eventSender, KeyPressEventArgs eventArgs)
		{
			// Enter (code 13) in the project box moves focus to the control number box, and Enter
			// there moves focus to File Browse.
			int KeyAscii = Strings.Asc(eventArgs.KeyChar);
			int index = Array.IndexOf(this.Text1, eventSender);

			switch (index)
			{
				case 0 :
					if (KeyAscii == 13)
					{
						DefInstance.Text1[index + 1].Focus();
					}
					break;
				case 1 :
					if (KeyAscii == 13)
					{
						DefInstance.Command1.Focus();
					}
					break;
			}
			//If there is going to be a beep cancel key default action
			if (KeyAscii == 0)
			{
				// A key code of 0 suppresses the key's default handling.
				eventArgs.Handled = true;
			}
			// Writes the key code back as a character.
			eventArgs.KeyChar = (char) KeyAscii;
		}
		/// <summary>
		/// Main creates the first Form2, which registers itself as the default instance through the
		/// entry-point check.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form2());
		}
	}
}
