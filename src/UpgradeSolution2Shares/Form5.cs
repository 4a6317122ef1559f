/*
 * Asks which pages of the report to print: From and To, and on a divided road the side. OK stores
 * them zero-based in Module2.PageFrom and PageTo; Cancel or closing the window stores -1 and -1,
 * which prints nothing. The form is hidden rather than closed, since frmPrint reads Combo2 after it.
 */
namespace UpgradeSolution2Shares
{
	using System.Windows.Forms;
	internal class Form5
		: System.Windows.Forms.Form
	{
		#region  Default Instance
		
		private static Form5 m_vb6FormDefInstance;
		private static bool m_InitializingDefInstance;
		/// <summary>
		/// Returns the shared Form5, building a new one when none exists or the last one was
		/// disposed. The flag set around the construction lets the constructor take the new form as
		/// the default instance.
		/// </summary>
		public static Form5 DefInstance
		{
			get
			{
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new Form5();
					// Form5_FormClosing cancels every closing, so Close never reaches this
					// handler. It only frees the form and clears the default instance if a closing
					// goes through.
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
		public Form5()
		{
			// Only the first instance can become the default: one built by DefInstance, or one
			// built directly when Form5 declares the program's entry point. An error in that check
			// is swallowed and leaves no default.
			if (m_vb6FormDefInstance == null)
			{
				if (m_InitializingDefInstance)
				{
					m_vb6FormDefInstance = this;
				}
				else
				{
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
		}
		/// <summary>
		/// Clearing the field makes the next DefInstance build a new form instead of returning a
		/// disposed one.
		/// </summary>
		private void ReleaseResources(object eventSender, System.EventArgs eventArgs)
		{
			Dispose(true);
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
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Label Label6;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.TextBox txtFrom;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.TextBox txtTo;
		public System.Windows.Forms.ComboBox Combo2;
		public System.Windows.Forms.Button cmdOK;
		public System.Windows.Forms.Button cmdCancel;
		/// <summary>
		/// True only between OK and the closing it starts, so that closing keeps the pages chosen.
		/// </summary>
		private bool accepted;
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtFrom = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtTo = new System.Windows.Forms.TextBox();
			this.Combo2 = new System.Windows.Forms.ComboBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Size = new System.Drawing.Size(113, 17);
			this.Label1.Text = "File Type:";
			this.Label4.Location = new System.Drawing.Point(128, 8);
			this.Label4.Size = new System.Drawing.Size(113, 17);
			this.Label5.Location = new System.Drawing.Point(8, 32);
			this.Label5.Size = new System.Drawing.Size(113, 17);
			this.Label5.Text = "Number of Pages:";
			this.Label6.Location = new System.Drawing.Point(128, 32);
			this.Label6.Size = new System.Drawing.Size(113, 17);
			this.Combo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combo2.Items.AddRange(new object[] {"LeftSide", "RightSide"});
			this.Combo2.Location = new System.Drawing.Point(8, 56);
			this.Combo2.Size = new System.Drawing.Size(113, 21);
			this.Combo2.SelectedIndexChanged += new System.EventHandler(this.Combo2_SelectedIndexChanged);
			this.Label2.Location = new System.Drawing.Point(8, 88);
			this.Label2.Size = new System.Drawing.Size(41, 17);
			this.Label2.Text = "From:";
			this.txtFrom.Location = new System.Drawing.Point(56, 86);
			this.txtFrom.Size = new System.Drawing.Size(49, 19);
			this.Label3.Location = new System.Drawing.Point(128, 88);
			this.Label3.Size = new System.Drawing.Size(33, 17);
			this.Label3.Text = "To:";
			this.txtTo.Location = new System.Drawing.Point(168, 86);
			this.txtTo.Size = new System.Drawing.Size(49, 19);
			this.cmdOK.Location = new System.Drawing.Point(40, 120);
			this.cmdOK.Size = new System.Drawing.Size(81, 25);
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			this.cmdCancel.Location = new System.Drawing.Point(136, 120);
			this.cmdCancel.Size = new System.Drawing.Size(81, 25);
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(257, 157);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.Combo2);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtFrom);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txtTo);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form5";
			this.ShowInTaskbar = false;
			this.Text = "Print Selected Pages";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form5_FormClosing);
			this.VisibleChanged += new System.EventHandler(this.Form5_VisibleChanged);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// The number of pages of the road, or of the side chosen in Combo2.
		/// </summary>
		private int PageTotal()
		{
			// Page totals are kept as last zero-based indices, so one is added: a last index of 4
			// gives 5 pages. Any FileType other than UNDIVIDED is read as divided, and Combo2's
			// text picks the side.
			if (Module2.FileType.ToUpper() == "UNDIVIDED")
			{
				return Module1.TotalNumberofPages + 1;
			}
			return (Combo2.Text == "LeftSide" ? Module2.TotalLeftPages : Module2.TotalRightPages) + 1;
		}
		private void  Form5_VisibleChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Runs on each showing, so the labels follow the file read last. Combo2 is shown only
			// for DIVIDED, yet it always keeps a selection so that PageTotal has a side.
			if (this.Visible)
			{
				Label4.Text = Module2.FileType.ToUpper();
				Combo2.Visible = Label4.Text == "DIVIDED";
				if (Combo2.SelectedIndex < 0)
				{
					// Setting the index raises SelectedIndexChanged, which fills Label6. The next
					// line fills it again for when the index was already set.
					Combo2.SelectedIndex = 0;
				}
				Label6.Text = PageTotal().ToString();
			}
		}
		private void  Combo2_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Another side changes both the total shown and the range OK accepts.
			Label6.Text = PageTotal().ToString();
		}
		private void  cmdOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int pageFrom = 0;
			int pageTo = 0;
			int pageTotal = PageTotal();
			// Both fields must hold whole numbers from 1 to the total; a blank or 2.5 fails
			// TryParse. With 5 pages, From 2 and To 4 store 1 and 3.
			if (!int.TryParse(txtFrom.Text.Trim(), out pageFrom) || !int.TryParse(txtTo.Text.Trim(), out pageTo) || pageFrom < 1 || pageFrom > pageTotal || pageTo < 1 || pageTo > pageTotal)
			{
				System.Windows.Forms.MessageBox.Show("Please Enter From and To pages between 1 and " + pageTotal, System.Windows.Forms.Application.ProductName);
				// The form stays open, so the user can correct the numbers.
				return;
			}
			Module2.PageFrom = pageFrom - 1;
			Module2.PageTo = pageTo - 1;
			accepted = true;
			this.Close();
		}
		private void  cmdCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Esc also lands here through CancelButton. Because accepted is false, the closing
			// stores -1 and -1.
			this.Close();
		}
		/// <summary>
		/// Any closing but OK's chooses no pages. The form is only hidden, so it lives on.
		/// </summary>
		private void  Form5_FormClosing(System.Object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs)
		{
			if (!accepted)
			{
				Module2.PageFrom = -1;
				Module2.PageTo = -1;
			}
			// Reset, so the next showing starts unaccepted even if it is closed by the title bar.
			accepted = false;
			// Cancelling the closing keeps the form and its Combo2 selection alive for frmPrint to
			// read.
			eventArgs.Cancel = true;
			this.Hide();
			// Mono gives the other windows back their input only when a modal dialog really closes.
			foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
			{
				form.Enabled = true;
			}
		}
	}
}
