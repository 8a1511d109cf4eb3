/*
 * Lets the user edit every stock item of one group in one grid, then saves the edits. The
 * constructor loads all groups and all stock items, and a binding filter narrows the grid to the
 * group. On OK, the whole StockItem table is walked: each amount change becomes a Stock row, and
 * each edited item gets its low-stock flag refreshed. Items are then written before Stock rows. If
 * anything fails, the form stays open and shows the message.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Edits the stock items of one group in one grid: amount in stock, safety stock, order and
    /// stocktaking time. OK saves them, with a Stock row (stock edit) for each changed amount.
    /// </summary>
    public partial class StockMultiItemForm : Form
    {
        public StockMultiItemForm(int GID)
        {
            InitializeComponent();

            this.pLUColumn.HeaderText = Program.GetLang("pw_PLUNo");
            this.amountColumn.HeaderText = Program.GetLang("pw_AmountInStock");
            this.safetyStockColumn.HeaderText = Program.GetLang("pw_SafetyStock");
            this.orderColumn.HeaderText = Program.GetLang("pw_Order");
            this.sTakingTimeColumn.HeaderText = Program.GetLang("pw_LastStocktaking");
            this.okButton.Text = Program.GetLang("pw_OK");
            this.cancelButton.Text = Program.GetLang("pw_Cancel");

            // SGroup is loaded as well as StockItem because the title needs the group's name and
            // each new Stock row is tied to its item's SGroupRow.
            this.sGroupTableAdapter.Fill(this.reportDataSet.SGroup);
            this.stockItemTableAdapter.Fill(this.reportDataSet.StockItem);
            this.stockItemBindingSource.Filter = "GID = " + GID;
            ReportDataSet.SGroupRow group = this.reportDataSet.SGroup.FindByGID(GID);
            this.Text = Program.GetLang("pw_EditStock") + (group == null ? string.Empty : " - " + group.Name);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate commits the cell being edited and EndEdit commits the row, so an edit
                // still open in the grid when OK is pressed counts as Modified below.
                this.Validate();
                this.stockItemBindingSource.EndEdit();
                foreach (ReportDataSet.StockItemRow item in this.reportDataSet.StockItem)
                {
                    if (item.RowState != DataRowState.Modified)
                        continue;
                    // Original is the amount as loaded. For example, 10 edited to 7 gives a change
                    // of -3, while an amount edited back to its loaded value gives 0 and no Stock
                    // row.
                    decimal change = item.Amount - (decimal)item["Amount", DataRowVersion.Original];
                    if (change != 0)
                    {
                        // Type 1 of Combo.xml's "Stock Type Full": a stock edit, the change as its amount.
                        item.KIDTime = DateTime.Now;
                        this.reportDataSet.Stock.AddStockRow(item.SGroupRow, string.Empty, 0, item.KIDTime, 1, item.PLU, item.Unit, change, 0, 0, false);
                    }
                    // Recomputed for every modified row, even when only the safety stock changed:
                    // an amount of 7 with a safety stock of 8 is low.
                    item.LowStock = item.Amount < item.SafetyStock;
                }
                // Update accepts each row as it writes it. If the Stock write then fails and OK is
                // pressed again, the items are no longer Modified, so only the pending Stock rows
                // are written.
                this.stockItemTableAdapter.Update(this.reportDataSet.StockItem);
                this.stockTableAdapter.Update(this.reportDataSet.Stock);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
