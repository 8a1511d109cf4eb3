using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// The guider on the main window's left: it opens the full report window and puts an
    /// expanded docked list back.
    /// </summary>
    public class GuiderForm : Form
    {
        private Button reportButton;
        /// <summary>
        /// The full report window (undocked), while it is open.
        /// </summary>
        internal ReportForm m_reportForm;

        public GuiderForm()
        {
            InitializeComponent();
            this.reportButton.Text = Program.GetLang("pw_Report");
        }

        private void InitializeComponent()
        {
            this.reportButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // reportButton
            //
            this.reportButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportButton.Height = 48;
            this.reportButton.Click += new System.EventHandler(this.reportButton_Click);
            //
            // GuiderForm
            //
            this.Controls.Add(this.reportButton);
            this.ResumeLayout(false);
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            if (m_reportForm == null || m_reportForm.IsDisposed)
            {
                m_reportForm = new ReportForm();
                m_reportForm.Show();
            }
            else
            {
                m_reportForm.Activate();
            }
        }

        /// <summary>
        /// Puts the expanded docked lists back beside the guider.
        /// </summary>
        public void expand_normal()
        {
            Program.mf.m_reportForm_Dock.Dock_Expand(false);
        }
    }
}
