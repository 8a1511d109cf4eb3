using System.Windows.Forms;

namespace DORDANOR
{
    partial class StockExcelForm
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
            this.dordanorDataSet = new DORDANOR.DORDANORDataSet();
            this.excelBindingSource = new BindingSource(this.components);
            this.sGroupTableAdapter = new DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter();
            this.stockItemTableAdapter = new DORDANOR.ReportDataSetTableAdapters.StockItemTableAdapter();
            this.stockTableAdapter = new DORDANOR.ReportDataSetTableAdapters.StockTableAdapter();
            this.pLUTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.openFileDialog = new OpenFileDialog();
            this.topPanel = new FlowLayoutPanel();
            this.openButton = new Button();
            this.fileNameTextBox = new TextBox();
            this.excelDataGridView = new DataGridView();
            this.lineColumn = new DataGridViewTextBoxColumn();
            this.pLUColumn = new DataGridViewTextBoxColumn();
            this.amountColumn = new DataGridViewTextBoxColumn();
            this.errorListBox = new ListBox();
            this.buttonPanel = new FlowLayoutPanel();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.topPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            this.topPanel.AutoSize = true;
            this.topPanel.Controls.Add(this.openButton);
            this.topPanel.Controls.Add(this.fileNameTextBox);
            this.topPanel.Dock = DockStyle.Top;
            this.openButton.AutoSize = true;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            this.fileNameTextBox.ReadOnly = true;
            this.fileNameTextBox.Size = new System.Drawing.Size(400, 20);
            this.excelBindingSource.DataMember = "Excel";
            this.excelBindingSource.DataSource = this.reportDataSet;
            this.excelDataGridView.AllowUserToAddRows = false;
            this.excelDataGridView.AutoGenerateColumns = false;
            this.excelDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.lineColumn,
            this.pLUColumn,
            this.amountColumn});
            this.excelDataGridView.DataSource = this.excelBindingSource;
            this.excelDataGridView.Dock = DockStyle.Fill;
            this.excelDataGridView.ReadOnly = true;
            this.lineColumn.DataPropertyName = "Line";
            this.pLUColumn.DataPropertyName = "PLU";
            this.amountColumn.DataPropertyName = "Amount";
            this.errorListBox.Dock = DockStyle.Bottom;
            this.errorListBox.ForeColor = System.Drawing.Color.Red;
            this.errorListBox.Size = new System.Drawing.Size(560, 82);
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.excelDataGridView);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.errorListBox);
            this.Controls.Add(this.buttonPanel);
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal DORDANOR.ReportDataSet reportDataSet;
        private DORDANOR.DORDANORDataSet dordanorDataSet;
        private BindingSource excelBindingSource;
        private DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter sGroupTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.StockItemTableAdapter stockItemTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.StockTableAdapter stockTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter pLUTableAdapter;
        private OpenFileDialog openFileDialog;
        private FlowLayoutPanel topPanel;
        private Button openButton;
        private TextBox fileNameTextBox;
        private DataGridView excelDataGridView;
        private DataGridViewTextBoxColumn lineColumn;
        private DataGridViewTextBoxColumn pLUColumn;
        private DataGridViewTextBoxColumn amountColumn;
        internal ListBox errorListBox;
        private FlowLayoutPanel buttonPanel;
        private Button cancelButton;
        private Button okButton;
    }
}
