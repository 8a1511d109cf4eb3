using System.Windows.Forms;

namespace DORDANOR
{
    partial class BoxPcsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.reportDataSet = new DORDANOR.ReportDataSet();
            this.coPLUBindingSource = new BindingSource(this.components);
            this.coPLUTableAdapter = new DORDANOR.ReportDataSetTableAdapters.CoPLUTableAdapter();
            this.coPLUDataGridView = new DataGridView();
            this.pLUColumn = new DataGridViewTextBoxColumn();
            this.pcsPLUColumn = new DataGridViewTextBoxColumn();
            this.pcsColumn = new DataGridViewTextBoxColumn();
            this.buttonPanel = new FlowLayoutPanel();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            this.coPLUBindingSource.DataMember = "CoPLU";
            this.coPLUBindingSource.DataSource = this.reportDataSet;
            this.coPLUDataGridView.AutoGenerateColumns = false;
            this.coPLUDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.pLUColumn,
            this.pcsPLUColumn,
            this.pcsColumn});
            this.coPLUDataGridView.DataSource = this.coPLUBindingSource;
            this.coPLUDataGridView.Dock = DockStyle.Fill;
            this.pLUColumn.DataPropertyName = "PLU";
            this.pLUColumn.Width = 120;
            this.pcsPLUColumn.DataPropertyName = "PcsPLU";
            this.pcsPLUColumn.Width = 120;
            this.pcsColumn.DataPropertyName = "Pcs";
            this.pcsColumn.Width = 120;
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.coPLUDataGridView);
            this.Controls.Add(this.buttonPanel);
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DORDANOR.ReportDataSet reportDataSet;
        private BindingSource coPLUBindingSource;
        private DORDANOR.ReportDataSetTableAdapters.CoPLUTableAdapter coPLUTableAdapter;
        private DataGridView coPLUDataGridView;
        private DataGridViewTextBoxColumn pLUColumn;
        private DataGridViewTextBoxColumn pcsPLUColumn;
        private DataGridViewTextBoxColumn pcsColumn;
        private FlowLayoutPanel buttonPanel;
        private Button cancelButton;
        private Button okButton;
    }
}
