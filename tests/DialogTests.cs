/*
 * Drives four of the report window's dialogs by setting their controls and reading their results,
 * and none of them is ever shown. The filter and expression tests work only on in-memory
 * ReportDataSet rows. The stock import and group selection tests save through the table adapters
 * and read the results back. SetUp runs each test under the invariant culture, so the number and
 * date texts in the assertions do not depend on the machine. SetUp also points DataDirectory at a
 * new temporary folder, so each test that saves starts from a fresh report database; TearDown
 * undoes both.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DORDANOR.ReportDataSetTableAdapters;
using NUnit.Framework;

namespace DORDANOR.Tests
{
    /// <summary>
    /// The dialogs of the report window, driven through their controls without showing them.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// The thread's culture before the test, put back by TearDown.
        /// </summary>
        private CultureInfo culture;
        /// <summary>
        /// Folder that holds this test's database files; TearDown deletes it with its contents.
        /// </summary>
        private string dir;

        [SetUp]
        public void SetUp()
        {
            culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // The "N" format gives 32 hex digits without hyphens, so each test gets a folder name
            // of its own.
            dir = Path.Combine(Path.GetTempPath(), "dialogs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The database the adapters open is then created under the new folder, and it goes
            // away when the folder is deleted.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }

        [TearDown]
        public void TearDown()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A fresh report database holds group 1 (Default); this adds group 2.
        /// </summary>
        private static void AddShop()
        {
            // The new dataset holds only the added row, so Update inserts group 2 and leaves group
            // 1 as it is.
            ReportDataSet ds = new ReportDataSet();
            ds.SGroup.AddSGroupRow(2, "Shop");
            new SGroupTableAdapter().Update(ds.SGroup);
        }

        [Test]
        public void FilterForm_GivesTheConditionOnTheColumnAndWithItsHeader()
        {
            // The dataset is never saved: the filter is checked against its in-memory StockItem
            // table only.
            ReportDataSet ds = new ReportDataSet();
            // Group 1 must be in the table first, because FindByGID supplies the parent row of
            // both stock items.
            ds.SGroup.AddSGroupRow(1, "Default");
            // PLU 5 with amount 3, last counted on 2024-01-02; PLU 6 has amount 7.5 and
            // 2024-03-01. The asserts below need exactly this split: one row passes each filter.
            ds.StockItem.AddStockItemRow(ds.SGroup.FindByGID(1), 5, 0, 3m, 0, 0, 0, 0, 0, 0, 0, 0, false, 0, new DateTime(2024, 1, 2), DateTime.Now);
            ds.StockItem.AddStockItemRow(ds.SGroup.FindByGID(1), 6, 0, 7.5m, 0, 0, 0, 0, 0, 0, 0, 0, false, 0, new DateTime(2024, 3, 1), DateTime.Now);
            using (DataGridView grid = new DataGridView())
            {
                // Without this the grid would add a column for every table column, and the count
                // of offered columns would no longer be 2.
                grid.AutoGenerateColumns = false;
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "GID", HeaderText = "Stock table no.", Visible = false });
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Amount", HeaderText = "Amount in stock" });
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "STakingTime", HeaderText = "Last stocktaking" });
                grid.DataSource = ds.StockItem;
                using (FilterForm f = new FilterForm(grid))
                {
                    // The hidden column is not offered.
                    Assert.AreEqual(2, f.columnComboBox.Items.Count);
                    // Index 0 is the Amount column, because the hidden GID column is skipped.
                    f.columnComboBox.SelectedIndex = 0;
                    f.opComboBox.SelectedItem = ">=";
                    f.valueTextBox.Text = "7.5";
                    // FilterString names the bound column in brackets, in the form a DataView
                    // RowFilter takes. FilterString_DT shows the header text for the user instead.
                    Assert.AreEqual("[Amount] >= 7.5", f.FilterString);
                    Assert.AreEqual("Amount in stock >= 7.5", f.FilterString_DT);
                    // Only PLU 6 (7.5) passes >= 7.5, while 3 does not, so the view keeps one row.
                    Assert.AreEqual(1, new DataView(ds.StockItem, f.FilterString, null, DataViewRowState.CurrentRows).Count);

                    f.columnComboBox.SelectedIndex = 1;
                    f.opComboBox.SelectedItem = "<";
                    f.valueTextBox.Text = "2024-02-01";
                    // The typed date comes out as a #MM/dd/yyyy HH:mm:ss# literal, the date syntax
                    // of DataColumn expressions.
                    Assert.AreEqual("[STakingTime] < #02/01/2024 00:00:00#", f.FilterString);
                    Assert.AreEqual("Last stocktaking < #02/01/2024 00:00:00#", f.FilterString_DT);
                    DataView view = new DataView(ds.StockItem, f.FilterString, null, DataViewRowState.CurrentRows);
                    Assert.AreEqual(1, view.Count);
                    // Only 2024-01-02 is earlier than 2024-02-01, so the single row left is PLU 5.
                    Assert.AreEqual(5, view[0]["PLU"]);
                }
            }
        }

        [Test]
        public void ExprForm_WritesADateRangeAndABetween()
        {
            ReportDataSet ds = new ReportDataSet();
            // Only Field is set, and it decides which controls the row is written from: the date
            // pickers for [Log].[DateTime], the two text boxes for [LogItem].[PLU].
            ReportDataSet.ExprRow row = ds.Expr.NewExprRow();
            row.Field = "[Log].[DateTime]";
            ds.Expr.AddExprRow(row);
            using (ExprForm f = new ExprForm())
            {
                f.ExprRow = row;
                f.fromDateTimePicker.Value = new DateTime(2024, 1, 1);
                f.toDateTimePicker.Value = new DateTime(2024, 1, 31, 23, 59, 59);
                // WriteRow writes the form back into the same row object, so the asserts read the
                // row after the form is disposed.
                Assert.IsTrue(f.WriteRow());
            }
            Assert.AreEqual("[Log].[DateTime]", row.Field);
            Assert.AreEqual("BETWEEN", row.Op);
            Assert.AreEqual("2024/01/01 00:00:00", row.Expr1);
            Assert.AreEqual("2024/01/31 23:59:59", row.Expr2);
            // The two pickers give Op BETWEEN, both bounds as yyyy/MM/dd HH:mm:ss, and a Display
            // built from the field's caption and the two bounds.
            Assert.AreEqual("Date and time From 2024/01/01 00:00:00 To 2024/01/31 23:59:59", row.Display);

            row.Field = "[LogItem].[PLU]";
            row.Op = "BETWEEN";
            row.AndOr = "OR";
            // Op, AndOr and Not are set before the second form loads the row; the asserts show
            // that AndOr and Not come through unchanged.
            row.Not = true;
            using (ExprForm f = new ExprForm())
            {
                f.ExprRow = row;
                // The second box is enabled because the loaded Op is BETWEEN.
                Assert.IsTrue(f.value2TextBox.Enabled);
                f.value1TextBox.Text = "10";
                f.value2TextBox.Text = " 20 ";
                Assert.IsTrue(f.WriteRow());
            }
            Assert.AreEqual("[LogItem].[PLU]", row.Field);
            Assert.AreEqual("10", row.Expr1);
            Assert.AreEqual("20", row.Expr2);
            Assert.AreEqual("OR", row.AndOr);
            Assert.IsTrue(row.Not);
            // " 20 " was stored trimmed as "20". Display shows only the range and leaves out the
            // OR and the Not.
            Assert.AreEqual("PLU no. From 10 To 20", row.Display);
        }

        [Test]
        public void StockExcelForm_ReadsGoodLinesReportsBadOnesAndWritesTheAmounts()
        {
            AddShop();
            DORDANORDataSet main = new DORDANORDataSet();
            // The third argument, 2, reappears as the Unit of the stock item that the import
            // creates for PLU 8.
            main.PLU.AddPLURow(8, "Ham", 2, 0m);
            new DORDANORDataSetTableAdapters.PLUTableAdapter().Update(main.PLU);
            ReportDataSet ds = new ReportDataSet();
            // The saved groups are read back so that FindByGID(2) returns a row that exists in the
            // database.
            new SGroupTableAdapter().Fill(ds.SGroup);
            ds.StockItem.AddStockItemRow(ds.SGroup.FindByGID(2), 5, 0, 4m, 0, 0, 0, 0, 0, 0, 0, 0, false, 0, DateTime.Now, DateTime.Now);
            ds.StockItem.AddStockItemRow(ds.SGroup.FindByGID(2), 6, 0, 1m, 0, 0, 0, 0, 0, 0, 0, 0, false, 0, DateTime.Now, DateTime.Now);
            new StockItemTableAdapter().Update(ds.StockItem);

            string file = Path.Combine(dir, "stock.csv");
            File.WriteAllLines(file, new string[] { "PLU,Amount", "5,10", "7,abc", "", "8,2.5,", "9", "6,1", "-3,4" });
            using (StockExcelForm f = new StockExcelForm(2))
            {
                f.ReadFile(file);
                Assert.AreEqual(3, f.reportDataSet.Excel.Count);
                // The first item is the line number in the file: 2 here, 5 for PLU 8.
                Assert.AreEqual(new object[] { 2, 5, 10m }, f.reportDataSet.Excel[0].ItemArray);
                Assert.AreEqual(new object[] { 5, 8, 2.5m }, f.reportDataSet.Excel[1].ItemArray);
                Assert.AreEqual(3, f.errorListBox.Items.Count);
                StringAssert.Contains("3: 7,abc", (string)f.errorListBox.Items[0]);
                StringAssert.Contains("6: 9", (string)f.errorListBox.Items[1]);
                StringAssert.Contains("8: -3,4", (string)f.errorListBox.Items[2]);
                f.WriteStock();
            }

            ds = new ReportDataSet();
            new SGroupTableAdapter().Fill(ds.SGroup);
            new StockItemTableAdapter().Fill(ds.StockItem);
            new StockTableAdapter().Fill(ds.Stock);
            // PLU 5 goes from 4 to 10, a change of 6. PLU 8 is new at 2.5, with the unit taken
            // from the main PLU table. PLU 6 already had 1, so it does not change.
            Assert.AreEqual(10m, ds.StockItem.FindByGIDPLU(2, 5).Amount);
            Assert.AreEqual(2.5m, ds.StockItem.FindByGIDPLU(2, 8).Amount);
            Assert.AreEqual(2, ds.StockItem.FindByGIDPLU(2, 8).Unit);
            Assert.AreEqual(1m, ds.StockItem.FindByGIDPLU(2, 6).Amount);
            // A Stock row of type 2 for each change, the change as its amount; none for PLU 6.
            Assert.AreEqual(2, ds.Stock.Count);
            foreach (ReportDataSet.StockRow stock in ds.Stock)
            {
                Assert.AreEqual(2, stock.GID);
                Assert.AreEqual(2, stock.Type);
                // Each stock movement records the change, not the new amount: 6 for PLU 5 and 2.5
                // for PLU 8.
                Assert.AreEqual(stock.PLU == 5 ? 6m : 2.5m, stock.Amount);
            }
        }

        [Test]
        public void DeviceSelForm_GivesTheExistingOrTheNewGroup()
        {
            AddShop();
            // With group 2 given, the existing group is chosen. Index 0 of the combo box is group
            // 1, so choosing it makes SG_ID 1.
            using (DeviceSelForm f = new DeviceSelForm(2))
            {
                Assert.IsFalse(f.SG_New);
                Assert.AreEqual(2, f.SG_ID);
                f.sGroupComboBox.SelectedIndex = 0;
                Assert.AreEqual(1, f.SG_ID);
            }
            // -1 asks for a new group. SG_ID stays -1, and the typed name comes back trimmed.
            using (DeviceSelForm f = new DeviceSelForm(-1))
            {
                Assert.IsTrue(f.SG_New);
                Assert.AreEqual(-1, f.SG_ID);
                f.nameTextBox.Text = "  North  ";
                Assert.AreEqual("North", f.SG_Name);
            }
            // Only an existing group: no new one, and none chosen for an unknown GID.
            using (DeviceSelForm f = new DeviceSelForm(false, 5))
            {
                // Only groups 1 and 2 exist, so GID 5 selects nothing and SG_ID falls back to -1.
                Assert.IsFalse(f.newRadioButton.Enabled);
                Assert.IsFalse(f.SG_New);
                Assert.AreEqual(-1, f.SG_ID);
            }
        }
    }
}
