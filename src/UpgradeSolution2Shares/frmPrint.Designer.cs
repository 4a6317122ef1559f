using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Artinsoft.VB6.Gui;

namespace UpgradeSolution2Shares
{
    #region "Metadata"
    partial class frmPrint : System.Windows.Forms.Form
    {
        #region "Upgrade Support "
        private static frmPrint m_vb6FormDefInstance;
        private static bool m_InitializingDefInstance;
        public static frmPrint DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                {
                    m_InitializingDefInstance = true;
                    m_vb6FormDefInstance = new frmPrint();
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
        #region "Windows Form Designer generated code "
        public frmPrint()
            : base()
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
        #endregion

        #region "Erstellt mit Upgrade-Hilfsprogramm "
        private void ReleaseResources(Object eventSender, EventArgs eventArgs)
        {
            Dispose(true);
            m_vb6FormDefInstance = null;
        }

        //Dem Formular ist ein Dispose-Vorgang zugeordnet
        //um die vom Formular erstellten Ressourcen zu bereinigen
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

        private System.ComponentModel.IContainer components;

        //HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
        //Sie kann mit dem Windows Form-Designer verändert werden
        //Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPrint));
            this.ToolTipMain = new ToolTip(this.components);
            //
            //MainMenu1
            //
            this.MainMenu1 = new MenuStrip();
            this.viewForward = new ToolStripMenuItem();
            this.viewBackward = new ToolStripMenuItem();
            this.mnuGoTo = new ToolStripMenuItem();
            this.mnuGoToStation = new ToolStripMenuItem();
            this.mnuStationLeft = new ToolStripMenuItem();
            this.mnuStationRight = new ToolStripMenuItem();
            this.mnuPrint = new ToolStripMenuItem();
            this.viewprint = new ToolStripMenuItem();
            this.PrnSelPages = new ToolStripMenuItem();
            this.viewEnd = new ToolStripMenuItem();
            this.SuspendLayout();
            //
            //MainMenu1
            //
            this.MainMenu1.Items.AddRange(new ToolStripItem[] {
            this.viewForward,
            this.viewBackward,
            this.mnuGoTo,
            this.mnuPrint,
            this.viewEnd});
            this.viewForward.Available = true;
            this.viewForward.Checked = false;
            this.viewForward.Enabled = true;
            this.viewForward.Name = "viewForward";
            this.viewForward.Text = "&>>";
            this.viewForward.Click += new EventHandler(viewForward_Click);
            this.viewBackward.Available = true;
            this.viewBackward.Checked = false;
            this.viewBackward.Enabled = true;
            this.viewBackward.Name = "viewBackward";
            this.viewBackward.Text = "<&<";
            this.viewBackward.Click += new EventHandler(viewBackward_Click);
            this.mnuGoTo.Available = true;
            this.mnuGoTo.Checked = false;
            this.mnuGoTo.Enabled = true;
            this.mnuGoTo.Name = "mnuGoTo";
            this.mnuGoTo.Text = "&Go To";
            this.mnuGoTo.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuGoToStation,
            this.mnuStationLeft,
            this.mnuStationRight});
            this.mnuGoToStation.Available = true;
            this.mnuGoToStation.Checked = false;
            this.mnuGoToStation.Enabled = true;
            this.mnuGoToStation.Name = "mnuGoToStation";
            this.mnuGoToStation.Text = "Go To Station";
            this.mnuGoToStation.Click += new EventHandler(mnuGoToStation_Click);
            this.mnuStationLeft.Available = true;
            this.mnuStationLeft.Checked = false;
            this.mnuStationLeft.Enabled = true;
            this.mnuStationLeft.Name = "mnuStationLeft";
            this.mnuStationLeft.Text = "Go To StationLeft";
            this.mnuStationLeft.Click += new EventHandler(mnuStationLeft_Click);
            this.mnuStationRight.Available = true;
            this.mnuStationRight.Checked = false;
            this.mnuStationRight.Enabled = true;
            this.mnuStationRight.Name = "mnuStationRight";
            this.mnuStationRight.Text = "Go To StationRight";
            this.mnuStationRight.Click += new EventHandler(mnuStationRight_Click);
            this.mnuPrint.Available = true;
            this.mnuPrint.Checked = false;
            this.mnuPrint.Enabled = true;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Text = "&Print";
            this.mnuPrint.DropDownItems.AddRange(new ToolStripItem[] {
            this.viewprint,
            this.PrnSelPages});
            this.viewprint.Available = true;
            this.viewprint.Checked = false;
            this.viewprint.Enabled = true;
            this.viewprint.Name = "viewprint";
            this.viewprint.Text = "PrintAll";
            this.viewprint.Click += new EventHandler(viewprint_Click);
            this.PrnSelPages.Available = true;
            this.PrnSelPages.Checked = false;
            this.PrnSelPages.Enabled = true;
            this.PrnSelPages.Name = "PrnSelPages";
            this.PrnSelPages.Text = "Print Selected Pages";
            this.PrnSelPages.Click += new EventHandler(PrnSelPages_Click);
            this.viewEnd.Available = true;
            this.viewEnd.Checked = false;
            this.viewEnd.Enabled = true;
            this.viewEnd.Name = "viewEnd";
            this.viewEnd.Text = "&End";
            this.viewEnd.Click += new EventHandler(viewEnd_Click);
            //
            //frmPrint
            //
            this.Text = "Display Report";
            this.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new Size(760, 504);
            this.ControlBox = true;
            this.Controls.Add(this.MainMenu1);
            this.Cursor = Cursors.Default;
            this.Enabled = true;
            this.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.HelpButton = false;
            this.KeyPreview = false;
            this.Location = new Point(11, 51);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.RightToLeft = RightToLeft.No;
            this.ShowInTaskbar = true;
            this.StartPosition = FormStartPosition.WindowsDefaultLocation;
            this.WindowState = FormWindowState.Normal;
            this.Load += new EventHandler(frmPrint_Load);
            this.Resize += new EventHandler(frmPrint_Resize);
            this.ResumeLayout(false);
        }
        #endregion

        public ToolTip ToolTipMain;
        public ToolStripMenuItem viewForward;
        public ToolStripMenuItem viewBackward;
        public ToolStripMenuItem mnuGoToStation;
        public ToolStripMenuItem mnuStationLeft;
        public ToolStripMenuItem mnuStationRight;
        public ToolStripMenuItem mnuGoTo;
        public ToolStripMenuItem viewprint;
        public ToolStripMenuItem PrnSelPages;
        public ToolStripMenuItem mnuPrint;
        public ToolStripMenuItem viewEnd;
        public MenuStrip MainMenu1;
    }
    #endregion
}
