/*
 * Builds the main window from a split container whose fixed left panel holds the guider and whose
 * right panel holds a report form marked as docked, both embedded as borderless child forms.
 * Loading shows both, and DataSet_Update passes a change to the docked report form and to any open
 * undocked one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// The main window: the guider on the left and, on the right, a docked report form that shows
    /// the lists of all logs and all stock.
    /// </summary>
    public class MainForm : Form
    {
        internal SplitContainer MF_SplitContainer;
        internal GuiderForm m_guiderForm;
        internal ReportForm m_reportForm_Dock;

        public MainForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.MF_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_guiderForm = new DORDANOR.GuiderForm();
            this.m_reportForm_Dock = new DORDANOR.ReportForm();
            this.MF_SplitContainer.Panel1.SuspendLayout();
            this.MF_SplitContainer.Panel2.SuspendLayout();
            this.MF_SplitContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // MF_SplitContainer
            //
            this.MF_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MF_SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.MF_SplitContainer.SplitterDistance = 180;
            //
            // m_guiderForm
            //
            this.m_guiderForm.TopLevel = false;
            this.m_guiderForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.m_guiderForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MF_SplitContainer.Panel1.Controls.Add(this.m_guiderForm);
            //
            // m_reportForm_Dock
            //
            this.m_reportForm_Dock.mf_Docked = true;
            this.m_reportForm_Dock.TopLevel = false;
            this.m_reportForm_Dock.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.m_reportForm_Dock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_reportForm_Dock.Load += new System.EventHandler(this.m_reportForm_Dock_Load);
            this.MF_SplitContainer.Panel2.Controls.Add(this.m_reportForm_Dock);
            //
            // MainForm
            //
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.MF_SplitContainer);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MF_SplitContainer.Panel1.ResumeLayout(false);
            this.MF_SplitContainer.Panel2.ResumeLayout(false);
            this.MF_SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version;
            m_guiderForm.Show();
            m_reportForm_Dock.Show();
        }

        private void m_reportForm_Dock_Load(object sender, EventArgs e)
        {
            // Its own Load has shown Panel1; docked, it shows the lists of Panel2.
            m_reportForm_Dock.Dock_Expand(false);
        }

        /// <summary>
        /// A report form changed the databases: each open report window takes the change.
        /// </summary>
        public void DataSet_Update(string Type, string From)
        {
            m_reportForm_Dock.DataSet_Refresh(Type);
            // The undocked window exists only after the guider's button has been clicked, and a
            // closed one stays referenced but disposed, so both checks guard the refresh.
            if (m_guiderForm.m_reportForm != null && !m_guiderForm.m_reportForm.IsDisposed)
            {
                m_guiderForm.m_reportForm.DataSet_Refresh(Type);
            }
        }
    }
}
