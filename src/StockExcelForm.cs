using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// Imports the stock of one group from a CSV file as a spreadsheet saves it: PLU and amount
    /// on each line, a header line allowed. It shows what it read and each line it cannot read;
    /// OK sets the amounts of the group's stock items, with a Stock row (spreadsheet import) for
    /// each change.
    /// </summary>
    public partial class StockExcelForm : Form
    {
        private int GID;

        public StockExcelForm(int GID)
        {
            InitializeComponent();

            this.GID = GID;
            this.Text = Program.GetLang("pw_ExcelCSVImport");
            this.openButton.Text = Program.GetLang("pw_SelectFile");
            this.openFileDialog.Filter = Program.GetLang("pw_CSVFile");
            this.lineColumn.HeaderText = Program.GetLang("pw_Line");
            this.pLUColumn.HeaderText = Program.GetLang("pw_PLUNo");
            this.amountColumn.HeaderText = Program.GetLang("pw_AmountInStock");
            this.okButton.Text = Program.GetLang("pw_OK");
            this.cancelButton.Text = Program.GetLang("pw_Cancel");
            this.okButton.Enabled = false;
        }

        /// <summary>
        /// Reads the file into the Excel table: one line each with a whole PLU and an amount in
        /// the fields of the list separator. A first line that is no such line is the header;
        /// every other such line is listed as unreadable.
        /// </summary>
        internal void ReadFile(string fileName)
        {
            this.fileNameTextBox.Text = fileName;
            this.reportDataSet.Excel.Clear();
            this.errorListBox.Items.Clear();
            string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            string[] lines = File.ReadAllLines(fileName);
            for (int i = 0; i < lines.Length; i++)
            {
                List<string> fields = new List<string>(lines[i].Split(new string[] { separator }, StringSplitOptions.None));
                while (fields.Count > 0 && fields[fields.Count - 1].Trim().Length == 0)
                    fields.RemoveAt(fields.Count - 1);
                if (fields.Count == 0)
                    continue;

                int plu;
                decimal amount;
                if (fields.Count == 2
                    && int.TryParse(fields[0].Trim().Trim('"'), NumberStyles.None, CultureInfo.CurrentCulture, out plu)
                    && decimal.TryParse(fields[1].Trim().Trim('"'), NumberStyles.Number, CultureInfo.CurrentCulture, out amount))
                {
                    this.reportDataSet.Excel.AddExcelRow(i + 1, plu, amount);
                }
                else if (i > 0)
                {
                    this.errorListBox.Items.Add(string.Format("{0} {1}: {2}", Program.GetLang("pw_ParseError"), i + 1, lines[i]));
                }
            }
            this.okButton.Enabled = this.reportDataSet.Excel.Count > 0;
        }

        /// <summary>
        /// Sets the amounts read into the group's stock items and saves them with a Stock row
        /// for each change.
        /// </summary>
        internal void WriteStock()
        {
            this.sGroupTableAdapter.Fill(this.reportDataSet.SGroup);
            this.stockItemTableAdapter.Fill(this.reportDataSet.StockItem);
            this.pLUTableAdapter.Fill(this.dordanorDataSet.PLU);
            foreach (ReportDataSet.ExcelRow line in this.reportDataSet.Excel)
            {
                ReportDataSet.StockItemRow item = this.reportDataSet.StockItem.FindByGIDPLU(GID, line.PLU);
                DORDANORDataSet.PLURow plu = this.dordanorDataSet.PLU.FindByPLUID(line.PLU);
                decimal change = line.Amount - (item == null ? 0 : item.Amount);
                // Log type 1 adds the change to the amount (adding a missing item with the PLU's
                // unit); the Stock row is a spreadsheet import (Combo.xml's "Stock Type Full" 2).
                if (change != 0)
                    Program.RDS_Stock_Add(ref this.dordanorDataSet, ref this.reportDataSet, 1, GID, string.Empty, 0, DateTime.Now,
                        line.PLU, item != null ? item.Unit : plu != null ? plu.UnitID : 0, change, 0, 0, 2, false);
            }
            this.stockItemTableAdapter.Update(this.reportDataSet.StockItem);
            this.stockTableAdapter.Update(this.reportDataSet.Stock);
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                ReadFile(this.openFileDialog.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine + ex.Message,
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                WriteStock();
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
