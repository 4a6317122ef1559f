/*
 * Chooses the printer for the report from the installed printers. OK stores the choice in
 * Module1.PrinterName; Cancel leaves it as it was.
 */
namespace UpgradeSolution2Shares
{
	using System.Windows.Forms;
	/// <summary>
	/// A Form that lists the installed printers for choosing one, reached through a shared default
	/// instance created on demand.
	/// </summary>
	internal class frmSystem
		: System.Windows.Forms.Form
	{
		#region  Default Instance
		
		/// <summary>
		/// The instance that DefInstance hands out. ReleaseResources sets it back to null when the
		/// form closes, so the next access builds a new one.
		/// </summary>
		private static frmSystem m_vb6FormDefInstance;
		/// <summary>
		/// True only while DefInstance's getter runs the constructor, so that the constructor
		/// records that new object as the default.
		/// </summary>
		private static bool m_InitializingDefInstance;
		public static frmSystem DefInstance
		{
			get
			{
				// A disposed form is replaced as well as a missing one, because a closed form
				// cannot be shown again.
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new frmSystem();
					// When the form closes, the handler disposes it and clears the default, so no
					// closed form is ever returned.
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
		public frmSystem()
		{
			// The constructor claims the default slot only when it is empty. Outside DefInstance,
			// it does so only if this form's type declares the program's entry point.
			if (m_vb6FormDefInstance == null)
			{
				if (m_InitializingDefInstance)
				{
					m_vb6FormDefInstance = this;
				}
				else
				{
					// Any exception while reading the entry point, for example when there is none,
					// is swallowed and leaves the default unset.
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
		public System.Windows.Forms.ListBox lstPrinters;
		public System.Windows.Forms.Button cmdOK;
		public System.Windows.Forms.Button cmdCancel;
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Label1 = new System.Windows.Forms.Label();
			this.lstPrinters = new System.Windows.Forms.ListBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Size = new System.Drawing.Size(241, 17);
			this.Label1.Text = "Print the report on:";
			this.lstPrinters.Location = new System.Drawing.Point(8, 32);
			this.lstPrinters.Size = new System.Drawing.Size(241, 95);
			this.cmdOK.Location = new System.Drawing.Point(40, 136);
			this.cmdOK.Size = new System.Drawing.Size(81, 25);
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			this.cmdCancel.Location = new System.Drawing.Point(136, 136);
			this.cmdCancel.Size = new System.Drawing.Size(81, 25);
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(257, 169);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.lstPrinters);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSystem";
			this.ShowInTaskbar = false;
			this.Text = "Printer";
			this.Load += new System.EventHandler(this.frmSystem_Load);
			this.ResumeLayout(false);
		}
		private void  frmSystem_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
			{
				lstPrinters.Items.Add(printer);
			}
			// ListBox finds the item by equality. A stored name that is not installed, or is
			// empty, leaves SelectedIndex at -1.
			lstPrinters.SelectedItem = Module1.PrinterName;
		}
		private void  cmdOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// With nothing selected, OK closes the form and keeps the previous PrinterName.
			if (lstPrinters.SelectedIndex >= 0)
			{
				Module1.PrinterName = lstPrinters.SelectedItem.ToString();
			}
			this.Close();
		}
		private void  cmdCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.Close();
		}
	}
}
