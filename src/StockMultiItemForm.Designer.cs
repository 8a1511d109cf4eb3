using System.Windows.Forms;

namespace DORDANOR
{
    partial class StockMultiItemForm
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
            this.stockItemBindingSource = new BindingSource(this.components);
            this.sGroupTableAdapter = new DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter();
            this.stockItemTableAdapter = new DORDANOR.ReportDataSetTableAdapters.StockItemTableAdapter();
            this.stockTableAdapter = new DORDANOR.ReportDataSetTableAdapters.StockTableAdapter();
            this.stockItemDataGridView = new DataGridView();
            this.pLUColumn = new DataGridViewTextBoxColumn();
            this.amountColumn = new DataGridViewTextBoxColumn();
            this.safetyStockColumn = new DataGridViewTextBoxColumn();
            this.orderColumn = new DataGridViewTextBoxColumn();
            this.sTakingTimeColumn = new DataGridViewTextBoxColumn();
            this.buttonPanel = new FlowLayoutPanel();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            this.stockItemBindingSource.DataMember = "StockItem";
            this.stockItemBindingSource.DataSource = this.reportDataSet;
            this.stockItemDataGridView.AllowUserToAddRows = false;
            this.stockItemDataGridView.AllowUserToDeleteRows = false;
            this.stockItemDataGridView.AutoGenerateColumns = false;
            this.stockItemDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.pLUColumn,
            this.amountColumn,
            this.safetyStockColumn,
            this.orderColumn,
            this.sTakingTimeColumn});
            this.stockItemDataGridView.DataSource = this.stockItemBindingSource;
            this.stockItemDataGridView.Dock = DockStyle.Fill;
            this.pLUColumn.DataPropertyName = "PLU";
            this.pLUColumn.ReadOnly = true;
            this.amountColumn.DataPropertyName = "Amount";
            this.safetyStockColumn.DataPropertyName = "SafetyStock";
            this.orderColumn.DataPropertyName = "Order";
            this.sTakingTimeColumn.DataPropertyName = "STakingTime";
            this.buttonPanel.AutoSize = true;
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.stockItemDataGridView);
            this.Controls.Add(this.buttonPanel);
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DORDANOR.ReportDataSet reportDataSet;
        private BindingSource stockItemBindingSource;
        private DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter sGroupTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.StockItemTableAdapter stockItemTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.StockTableAdapter stockTableAdapter;
        private DataGridView stockItemDataGridView;
        private DataGridViewTextBoxColumn pLUColumn;
        private DataGridViewTextBoxColumn amountColumn;
        private DataGridViewTextBoxColumn safetyStockColumn;
        private DataGridViewTextBoxColumn orderColumn;
        private DataGridViewTextBoxColumn sTakingTimeColumn;
        private FlowLayoutPanel buttonPanel;
        private Button cancelButton;
        private Button okButton;
    }
}
