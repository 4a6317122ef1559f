/*
 * Names the program, with an OK button that closes the window.
 */
namespace UpgradeSolution2Shares
{
	using System.Windows.Forms;
	internal class frmAbout
		: System.Windows.Forms.Form
	{
		#region  Default Instance
		
		private static frmAbout m_vb6FormDefInstance;
		private static bool m_InitializingDefInstance;
		public static frmAbout DefInstance
		{
			get
			{
				// A disposed form cannot be shown again, so a new one takes its place.
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new frmAbout();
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
		public frmAbout()
		{
			// The form becomes the default only when DefInstance builds it, or when it is the
			// entry point's class. Any error in that check is ignored.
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
		/// Runs on Closed, because nothing here cancels a closing. It frees the window and clears
		/// the field, so the next DefInstance builds a fresh form.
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
		public System.Windows.Forms.Label lblTitle;
		public System.Windows.Forms.Button cmdOK;
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblTitle = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.lblTitle.Location = new System.Drawing.Point(8, 16);
			this.lblTitle.Size = new System.Drawing.Size(297, 33);
			this.lblTitle.Text = System.Windows.Forms.Application.ProductName;
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.cmdOK.Location = new System.Drawing.Point(116, 64);
			this.cmdOK.Size = new System.Drawing.Size(81, 25);
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdOK;
			this.ClientSize = new System.Drawing.Size(313, 101);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.cmdOK);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.Text = "About";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Enter and Esc both end here, since the same button is both AcceptButton and
		/// CancelButton.
		/// </summary>
		private void  cmdOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.Close();
		}
	}
}
