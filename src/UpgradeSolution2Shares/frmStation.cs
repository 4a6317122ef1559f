/*
 * Jumps the report window to the page of a station. Combo1 lists the stations of an undivided road
 * or of the left side of a divided one, Combo2 those of the right side; pepPrint fills both once a
 * report. The form is hidden rather than closed, so the lists live on.
 */
namespace UpgradeSolution2Shares
{
	using System.Windows.Forms;
	using Artinsoft.VB6.Gui;
	internal class frmStation
		: System.Windows.Forms.Form
	{
		#region  Default Instance
		
		private static frmStation m_vb6FormDefInstance;
		private static bool m_InitializingDefInstance;
		public static frmStation DefInstance
		{
			get
			{
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new frmStation();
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
		public frmStation()
		{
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
		public System.Windows.Forms.ComboBox Combo1;
		public System.Windows.Forms.ComboBox Combo2;
		public System.Windows.Forms.Button cmdGoTo;
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Label1 = new System.Windows.Forms.Label();
			this.Combo1 = new System.Windows.Forms.ComboBox();
			this.Combo2 = new System.Windows.Forms.ComboBox();
			this.cmdGoTo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Size = new System.Drawing.Size(145, 17);
			this.Label1.Text = "Station:";
			this.Combo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combo1.Location = new System.Drawing.Point(8, 32);
			this.Combo1.Size = new System.Drawing.Size(145, 21);
			this.Combo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combo2.Location = new System.Drawing.Point(8, 32);
			this.Combo2.Size = new System.Drawing.Size(145, 21);
			this.cmdGoTo.Location = new System.Drawing.Point(168, 30);
			this.cmdGoTo.Size = new System.Drawing.Size(81, 25);
			this.cmdGoTo.Text = "Go To";
			this.cmdGoTo.Click += new System.EventHandler(this.cmdGoTo_Click);
			this.AcceptButton = this.cmdGoTo;
			this.ClientSize = new System.Drawing.Size(257, 69);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Combo1);
			this.Controls.Add(this.Combo2);
			this.Controls.Add(this.cmdGoTo);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStation";
			this.ShowInTaskbar = false;
			this.Text = "Go To Station";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStation_FormClosing);
			this.VisibleChanged += new System.EventHandler(this.frmStation_VisibleChanged);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// The chosen station's page, the part before the colon of its PageLine entry, becomes the
		/// current page of the report window.
		/// </summary>
		private void  cmdGoTo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			string[] pageLine = Module1.PageLine;
			System.Windows.Forms.ComboBox stations = Combo1;
			if (Module2.FileType.ToUpper() != "UNDIVIDED")
			{
				pageLine = Module2.LeftorRight == "LeftSide" ? Module1.LtPageLine : Module1.RtPageLine;
				stations = Module2.LeftorRight == "LeftSide" ? Combo1 : Combo2;
			}
			if (stations.SelectedIndex < 0)
			{
				return;
			}
			Module1.CurrentPage = (int) Microsoft.VisualBasic.Conversion.Val(pageLine[stations.SelectedIndex]);
			ControlHelper.Cls(frmPrint.DefInstance);
			pepPrint.ImpPrintRDSform(frmPrint.DefInstance);
			pepPrint.ToPrintAllForms(frmPrint.DefInstance, pepPrint.LinesPerPage);
			this.Close();
		}
		/// <summary>
		/// frmPrint shows this form both with Show and with ShowDialog, and Mono's ShowDialog
		/// disables a form that was shown before along with the others.
		/// </summary>
		private void  frmStation_VisibleChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (this.Visible)
			{
				this.Enabled = true;
			}
		}
		private void  frmStation_FormClosing(System.Object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs)
		{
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
