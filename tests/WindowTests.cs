/*
 * Checks the report window's jobs that need no serial device, starting the whole program through
 * Ui.Start for each test and tearing it down afterwards. Tests drive the full window (Ui.Full) and
 * the docked form (Ui.Dock) through their private fields, and check what was saved through Ui.Db.
 * TMS files are written by Tms, listed by Drop, attached to a group by Attach and saved with
 * importButton. Ui.Ok or Ui.Answer must be called before the click that opens a modal form. The
 * click does not return until that form closes, and only the timer they start can close it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace DORDANOR.Tests
{
    /// <summary>
    /// The report window's jobs that need no serial device, through the program's own start.
    /// </summary>
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class WindowTests
    {
        /// <summary>
        /// Each test gets a new MainForm and a new data folder, so no rows carry over between
        /// tests.
        /// </summary>
        [SetUp] public void SetUp() { Ui.Start(); }
        [TearDown] public void TearDown() { Ui.Stop(); }

        // A TMS file as the import reads it: format version, INF, the MAC in decimal fields, and
        // one REP ... REE record per (FID, day) with a pieces item (PLU 9999999, unit 1) and a kg
        // item (PLU 9999998, unit 2).
        static string Tms(string name, int mac, params int[] fidDay)
        {
            // The MAC line holds the six bytes in decimal: 0,17,34,51,68,85 are 00 11 22 33 44 55
            // in hex, so mac 85 gives device 001122334455 and 86 gives 001122334456. The INF
            // fields Shop, "No"+mac and 3 come back in the list columns and the device name.
            string s = "DORDANOR\tVER\t300\nINF\tShop\tNo" + mac + "\t3\tEN V3.00A\nMAC\t0\t17\t34\t51\t68\t" + mac + "\n";
            // fidDay is read in pairs (FID, day), so it must have an even length. For example, (1,
            // 14, 2, 15) writes FID 1 on 2026-12-14 and FID 2 on 2026-12-15, both at 10:00. Each
            // record sells 3 pieces of PLU 9999999 and 0.5 kg of PLU 9999998.
            for (int i = 0; i < fidDay.Length; i += 2)
                s += "REP\t26\t12\t" + fidDay[i + 1] + "\t10\t00\t00\t" + fidDay[i] + "\t1\t7\n"
                   + "RES\t1\t6.00\t9999999\t0\t0\t0\t3\t1\t0\t0\t\t\t\t\t2.00\t0\tEgg\n"
                   + "RES\t2\t5.00\t9999998\t0\t0\t0\t0.5\t2\t0\t0\t\t\t\t\t10.00\t0\tRice\nREE\n";
            // The file goes into Ui.Dir, so Ui.Stop deletes it with the rest of the test's data.
            string path = Path.Combine(Ui.Dir, name);
            File.WriteAllText(path, s);
            return path;
        }

        static T F<T>(string name) { return Ui.Get<T>(Ui.Full, name); }
        static ListView List { get { return F<ListView>("listView"); } }

        /// <summary>
        /// A real drag cannot be made in the test, so the window's drop handler is called directly
        /// with a FileDrop data object for the one path.
        /// </summary>
        static void Drop(string path)
        {
            Ui.Call(Ui.Full, "DataImport_TabPage_DragDrop", null, new DragEventArgs(
                new DataObject(DataFormats.FileDrop, new string[] { path }), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
        }

        // Lists the files and attaches their devices to the default group (GID 1).
        static void Attach(params string[] files)
        {
            foreach (string f in files) Drop(f);
            // The default-group button attaches every listed file that is still unattached;
            // Attached_to_default_or_chosen_group shows that a device already in group 2 stays
            // there.
            Ui.Click(Ui.Full, "allDefaultStock_Button");
        }

        static void Select(ListViewItem item)
        {
            // specifyStock_Button and delButton act on the selected list item, so this must come
            // before those clicks.
            item.Selected = true;
        }

        [Test]
        public void Opens_and_Load_fills_it()
        {
            ReportDataSet rds = F<ReportDataSet>("reportDataSet");
            Assert.IsNotNull(rds.SGroup.FindByGID(1));
            // Load fills the four log types. Type 100 is the sale counted in pieces.
            Assert.AreEqual(4, rds.rLogsType.Count);
            Assert.AreEqual("Sale (PC)", rds.rLogsType.FindByTypeID(100).Name);
            DORDANORDataSet ds = F<DORDANORDataSet>("dordanorDataSet");
            // Pamount joins the unit ID and the unit name, e.g. "1 - " followed by the name of
            // unit 1.
            Assert.AreEqual("1 - " + ds.Unit.FindByUnitID(1).Name, ds.Unit.FindByUnitID(1).Pamount);
            // PLU 9999998 must exist in the main database, because the kg item of every Tms record
            // uses it.
            Assert.IsNotNull(ds.PLU.FindByPLUID(9999998));
            // The full window shows Panel1, the docked one only the lists of Panel2.
            Assert.IsTrue(F<SplitContainer>("MF_SplitContainer").Panel2Collapsed);
            Assert.IsTrue(Ui.Get<SplitContainer>(Ui.Dock, "MF_SplitContainer").Panel1Collapsed);
            Assert.IsFalse(Ui.Get<SplitContainer>(Ui.Dock, "MF_SplitContainer").Panel2Collapsed);
        }

        [Test]
        public void Tms_files_listed_with_their_device()
        {
            Attach(Tms("a.tms", 85, 1, 14));
            // a.tms is attached and b.tms is only listed. Dropping a.tms again must not add a
            // second row, so the list keeps 2 items.
            Drop(Tms("b.tms", 86, 1, 14));
            Drop(Path.Combine(Ui.Dir, "a.tms"));
            Assert.AreEqual(2, List.Items.Count);
            ListViewItem b = List.Items[1];
            // The columns are the file name, the MAC in hex, the group or "(unattached)", then the
            // three INF fields. The full path sits in SubItems[7].
            CollectionAssert.AreEqual(new[] { "b.tms", "001122334456", "(unattached)", "Shop", "No86", "3" },
                b.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(6).Select(s => s.Text));
            Assert.AreEqual(Path.Combine(Ui.Dir, "b.tms"), b.SubItems[7].Text);
            // The check mark follows attachment: b has no group yet, while a is in group 1.
            Assert.IsFalse(b.Checked, "b");
            Assert.IsTrue(List.Items[0].Checked);
        }

        [Test]
        public void Attached_to_default_or_chosen_group()
        {
            Drop(Tms("a.tms", 85, 1, 14));
            Drop(Tms("b.tms", 86, 1, 14));
            Select(List.Items[1]);
            // Armed before the click: the dialog that specifyStock_Button opens gets a new group
            // named Bar, which becomes GID 2.
            Ui.Ok(f => { Ui.Get<RadioButton>(f, "newRadioButton").Checked = true; Ui.Get<TextBox>(f, "nameTextBox").Text = "Bar"; });
            Ui.Click(Ui.Full, "specifyStock_Button");
            Ui.Click(Ui.Full, "allDefaultStock_Button");

            ReportDataSet db = Ui.Db();
            Assert.AreEqual(1, db.Device.FindByMAC("001122334455").GID);
            // The device name is built from the INF fields joined with ★.
            Assert.AreEqual("★Shop★No85★3", db.Device.FindByMAC("001122334455").Name);
            Assert.AreEqual(2, db.Device.FindByMAC("001122334456").GID);
            Assert.AreEqual("Bar", db.SGroup.FindByGID(2).Name);
            // The list's group column shows the chosen group's name once the device is attached.
            Assert.AreEqual("Bar", List.Items[1].SubItems[2].Text);
            Assert.IsTrue(List.Items[0].Checked && List.Items[1].Checked);
        }

        [Test]
        public void Detached_and_imported()
        {
            // All four files come from the same MAC. a holds FIDs 1 and 2 (day 14), b holds FID 5
            // (day 15), c holds FID 1 (day 16) and d holds FID 9 (day 16).
            Attach(Tms("a.tms", 85, 1, 14, 2, 14), Tms("b.tms", 85, 5, 15), Tms("c.tms", 85, 1, 16), Tms("d.tms", 85, 9, 16));
            Select(List.Items[3]);
            // delButton detaches the selected d.tms: its column is cleared and the check mark
            // removed, so the import skips its FID 9.
            Ui.Click(Ui.Full, "delButton");
            Assert.AreEqual("", List.Items[3].SubItems[4].Text);
            Assert.IsFalse(List.Items[3].Checked);
            Ui.Click(Ui.Full, "importButton");

            ReportDataSet db = Ui.Db();
            // FIDs 1 and 2 from a and 5 from b are saved. The gap 3~4 is logged as lost, c's FID 1
            // is logged as a collision and not stored, and FIDed ends at 5.
            CollectionAssert.AreEquivalent(new[] { 1, 2, 5 }, db.Log.Rows.Cast<ReportDataSet.LogRow>().Select(r => r.FID));
            Assert.AreEqual(6, db.LogItem.Count);
            Assert.AreEqual(5, db.Device.FindByMAC("001122334455").FIDed);
            Assert.AreEqual(6, db.Stock.Count);
            // Three saved records, each with 2 items, give 6 LogItem and 6 Stock rows. Group 1's
            // stock falls by 3 × 3 = 9 pieces and by 3 × 0.5 = 1.5 kg.
            Assert.AreEqual(-9m, db.StockItem.Rows.Cast<ReportDataSet.StockItemRow>().Single(r => r.GID == 1 && r.PLU == 9999999).Amount);
            Assert.AreEqual(-1.5m, db.StockItem.Rows.Cast<ReportDataSet.StockItemRow>().Single(r => r.GID == 1 && r.PLU == 9999998).Amount);
            StringAssert.Contains("Success: 2 FID", F<TextBox>("ReportInfo_TextBox").Text);
            StringAssert.Contains("Lost: FID = 3 ~ 4", F<TextBox>("ReportError_TextBox").Text);
            StringAssert.Contains("Collision: FID = 1", F<TextBox>("ReportError_TextBox").Text);
            // The report is refreshed: the full window and the docked lists show the records.
            Assert.AreEqual(3, F<ReportDataSet>("reportDataSet").Log.Count);
            ReportDataSet.AllLogsDataTable all = Ui.Get<ReportDataSet>(Ui.Dock, "reportDataSet").AllLogs;
            Assert.AreEqual(6, all.Count);
            // The unit names come from the main database's copy that copyPUtable writes.
            Assert.AreEqual("kg", all.Rows.Cast<ReportDataSet.AllLogsRow>().First(r => r.Unit == 2).UnitName);
        }

        [Test]
        public void Import_saves_nothing_of_a_file_that_stopped_on_an_error()
        {
            string bad = Tms("a.tms", 85, 1, 14);
            // The truncated REP line, with no items and no REE, makes the import of a.tms stop on
            // an error.
            File.AppendAllText(bad, "REP\t26\t12\t15\n");
            Attach(bad, Tms("b.tms", 86, 1, 14));
            Ui.Click(Ui.Full, "importButton");

            ReportDataSet db = Ui.Db();
            // Only b.tms is saved. a's device keeps FIDed 0, and the stock shows only b's 3 pieces
            // and its 2 movements.
            Assert.AreEqual(new[] { "001122334456" }, db.Log.Rows.Cast<ReportDataSet.LogRow>().Select(r => r.MAC).ToArray());
            Assert.AreEqual(0, db.Device.FindByMAC("001122334455").FIDed);
            Assert.AreEqual(-3m, db.StockItem.FindByGIDPLU(1, 9999999).Amount);
            Assert.AreEqual(2, db.Stock.Count);
            // Nor does it leave them pending in the window, nor does a field that is no number.
            Ui.Call(Ui.Full, "OpenFromFile", bad);
            Assert.IsFalse(F<ReportDataSet>("reportDataSet").HasChanges());
            string wrong = Tms("c.tms", 85, 1, 14, 2, 15);
            // The replacement changes only FID 2's REP line, where the field after the FID becomes
            // x. FID 1 is read first and must still be dropped when FID 2 fails.
            File.WriteAllText(wrong, File.ReadAllText(wrong).Replace("\t2\t1\t7\n", "\t2\tx\t7\n"));
            // The failure shows a modal message; it is answered with OK before the call, or the
            // call would not return.
            Ui.Answer(f => DialogResult.OK);
            Ui.Call(Ui.Full, "OpenFromFile", wrong);
            Assert.IsFalse(F<ReportDataSet>("reportDataSet").HasChanges());
        }

        [Test]
        public void Group_added_and_unused_one_deleted()
        {
            Attach(Tms("a.tms", 85, 1, 14));
            // Armed before the add button opens the group dialog; the group named Bar is saved as
            // GID 2.
            Ui.Ok(f => Ui.Get<TextBox>(f, "nameTextBox").Text = "Bar");
            Ui.Click(Ui.Full, "bindingNavigatorAddNewItem5");
            Assert.AreEqual("Bar", Ui.Db().SGroup.FindByGID(2).Name);

            ToolStripItem delete = F<ToolStripItem>("bindingNavigatorDeleteItem5");
            Ui.Row(Ui.Full, "sGroupDataGridView", "GID", 1);
            // GID 1 holds the device attached from a.tms, so the delete item is disabled while it
            // is selected.
            Assert.IsFalse(delete.Enabled);
            Ui.Row(Ui.Full, "sGroupDataGridView", "GID", 2);
            Assert.IsTrue(delete.Enabled);
            // Confirms the question the delete asks. Afterwards only group 2 is gone from the
            // database.
            Ui.Answer(f => DialogResult.Yes);
            Ui.Click(Ui.Full, "bindingNavigatorDeleteItem5");
            Assert.IsNull(Ui.Db().SGroup.FindByGID(2));
            Assert.IsNotNull(Ui.Db().SGroup.FindByGID(1));
        }

        [Test]
        public void Device_moved_to_another_group()
        {
            Attach(Tms("a.tms", 85, 1, 14));
            Ui.Ok(f => Ui.Get<TextBox>(f, "nameTextBox").Text = "Bar");
            Ui.Click(Ui.Full, "bindingNavigatorAddNewItem5");
            Ui.Row(Ui.Full, "tableDataGridView", "MAC", "001122334455");
            // The device dialog gets group 2 as its answer; the move is saved at once.
            Ui.Ok(f => Ui.Get<ComboBox>(f, "sGroupComboBox").SelectedValue = 2);
            Ui.Click(Ui.Full, "editDeviceToolStripButton");
            Assert.AreEqual(2, Ui.Db().Device.FindByMAC("001122334455").GID);
            // The group that is now used can no longer be deleted.
            Ui.Row(Ui.Full, "sGroupDataGridView", "GID", 2);
            Assert.IsFalse(F<ToolStripItem>("bindingNavigatorDeleteItem5").Enabled);
        }

        [Test]
        public void Filter_rebuilt_from_controls_and_run()
        {
            // FID 1 falls on 2026-12-14 and FID 2 on 2026-12-15. Each has the 3-piece item and the
            // 0.5 kg item.
            Attach(Tms("a.tms", 85, 1, 14, 2, 15));
            Ui.Click(Ui.Full, "importButton");
            F<DateTimePicker>("fromDatePicker").Value = new DateTime(2026, 12, 14);
            F<DateTimePicker>("toDatePicker").Value = new DateTime(2026, 12, 14);
            F<CheckBox>("groupCheckBox").Checked = true;
            F<ComboBox>("groupComboBox").SelectedValue = 1;
            // filterButton saves the controls as Expr rows: a date range and the group. The
            // to-date is widened to 23:59:59, so the whole of the 14th is included.
            Ui.Click(Ui.Full, "filterButton");
            Assert.AreEqual(new[] { "[Log].[DateTime]", "[SGroup].[GID]" }, Ui.Db().Expr.Rows.Cast<ReportDataSet.ExprRow>().Select(r => r.Field).ToArray());
            Assert.AreEqual("2026/12/14 00:00:00", Ui.Db().Expr[0].Expr1);
            Assert.AreEqual("2026/12/14 23:59:59", Ui.Db().Expr[0].Expr2);
            // The do button is enabled while the saved filter has not been run, and disabled once
            // it has.
            Assert.IsTrue(F<Button>("filterDoButton").Enabled);

            Ui.Click(Ui.Full, "filterDoButton");
            ReportDataSet.ResultLogsDataTable result = F<ReportDataSet>("reportDataSet").ResultLogs;
            // Only FID 1 is on the 14th, so the result holds its two items: a count of 3 pieces
            // and a weight of 0.5 kg.
            Assert.AreEqual(2, result.Count);
            Assert.AreEqual(3m, result.Rows.Cast<ReportDataSet.ResultLogsRow>().Single(r => r.PLU == 9999999).Count);
            Assert.AreEqual(0.5m, result.Rows.Cast<ReportDataSet.ResultLogsRow>().Single(r => r.PLU == 9999998).Weight);
            Assert.IsFalse(F<Button>("filterDoButton").Enabled);
            DORDANORDataSet.UnitDataTable units = F<DORDANORDataSet>("dordanorDataSet").Unit;
            // The viewer's text must carry both unit names, one for the weight total and one for
            // the count total.
            string text = F<Control>("reportViewer1").Text;
            StringAssert.Contains("Unit_Weight: " + units.FindByUnitID(2).Name, text);
            StringAssert.Contains("Unit_Count: " + units.FindByUnitID(1).Name, text);
            StringAssert.Contains("[SGroup].[GID]", "" + Ui.Db().Expr[1].Field);

            F<CheckBox>("pluCheckBox").Checked = true;
            F<ComboBox>("pluComboBox").SelectedValue = 9999998;
            // Adding the PLU filter rebuilds the expressions; after the run only PLU 9999998 is
            // left.
            Ui.Click(Ui.Full, "filterButton");
            Ui.Click(Ui.Full, "filterDoButton");
            Assert.AreEqual(9999998, F<ReportDataSet>("reportDataSet").ResultLogs.Rows.Cast<ReportDataSet.ResultLogsRow>().Single().PLU);

            // Deleting the date expression makes the filter stale; run again, it lists both days.
            Ui.Row(Ui.Full, "exprDataGridView", "Field", "[Log].[DateTime]");
            // Deletes the selected date expression; the PLU and group conditions stay. The run
            // then finds PLU 9999998 in both FID 1 and FID 2.
            Ui.Click(Ui.Full, "bindingNavigatorDeleteItem6");
            Ui.Click(Ui.Full, "filterDoButton");
            CollectionAssert.AreEquivalent(new[] { 1, 2 }, F<ReportDataSet>("reportDataSet").ResultLogs.Rows.Cast<ReportDataSet.ResultLogsRow>().Select(r => r.FID));
        }

        [Test]
        public void Expression_cell_being_edited_saved_on_close()
        {
            Ui.Click(Ui.Full, "filterButton");
            DataGridView grid = F<DataGridView>("exprDataGridView");
            Ui.Front(grid);
            // Cell 1 of the first expression row is its AndOr cell, which the assert reads back.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            grid.BeginEdit(true);
            // The text is set in the editing control only and is never committed to the cell, so
            // saving it is left to the window's close.
            grid.EditingControl.Text = "OR";
            Ui.Full.Close();
            Assert.AreEqual("OR", Ui.Db().Expr[0].AndOr);
        }

        [Test]
        public void Stock_dialog_changes_the_grid()
        {
            Attach(Tms("a.tms", 85, 1, 14));
            Ui.Click(Ui.Full, "importButton");
            Ui.Row(Ui.Full, "sGroupDataGridView", "GID", 1);
            // Armed before the click: the first row of the dialog's stock grid is set to 40 before
            // its OK is pressed.
            Ui.Ok(f => ((DataRowView)Ui.Get<DataGridView>(f, "stockItemDataGridView").Rows[0].DataBoundItem)["Amount"] = 40m);
            Ui.Click(Ui.Full, "editStock_ToolStripButton");
            // After the import every amount in group 1 is negative (-3 and -0.5), so a maximum of
            // 40 can only come from the dialog's change reaching the window's grid.
            Assert.AreEqual(40m, F<DataGridView>("stockItemDataGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => ((DataRowView)r.DataBoundItem)["Amount"]).OfType<decimal>().Max());
        }

        [Test]
        public void Column_chooser_saves_its_settings()
        {
            // Armed before the click: two of the chooser's boxes are unchecked. Box 0 controls the
            // MAC column that is asserted hidden just below.
            Ui.Ok(f => Ui.Get<CheckBox[]>(f, "checkBoxes")[0].Checked = Ui.Get<CheckBox[]>(f, "checkBoxes")[16].Checked = false);
            Ui.Click(Ui.Dock, "list_L_toolStripButton");
            Assert.IsFalse(Ui.Get<DataGridViewColumn>(Ui.Dock, "mACDataGridViewTextBoxColumn3").Visible);
            // Saved: read back, with the settings that it did not change kept.
            Properties.Settings.Default.Reload();
            Assert.IsFalse(Properties.Settings.Default.MFR_L_MAC);
            Assert.AreEqual("utf-8", Properties.Settings.Default.configEncoding);
            Assert.IsTrue(Properties.Settings.Default.MFR_R_Order);
            // A newly opened report form applies them, each to its own column.
            Properties.Settings.Default.MFR_R_SafetyStock = false;
            Properties.Settings.Default.Save();
            Ui.Stop();
            // A new Start builds new forms, which apply the saved settings when they are created.
            Ui.Start();
            Assert.IsFalse(Ui.Get<DataGridViewColumn>(Ui.Dock, "costDataGridViewTextBoxColumn3").Visible);
            Assert.IsFalse(Ui.Get<DataGridViewColumn>(Ui.Dock, "safetyStockDataGridViewTextBoxColumn4").Visible);
            Assert.IsTrue(Ui.Get<DataGridViewColumn>(Ui.Dock, "inAmountDataGridViewTextBoxColumn4").Visible);
            // The settings are saved to the user's settings store and outlive the test, so the
            // three changed ones are set back to true and saved.
            Properties.Settings.Default.MFR_L_MAC = Properties.Settings.Default.MFR_L_Cost = Properties.Settings.Default.MFR_R_SafetyStock = true;
            Properties.Settings.Default.Save();
        }

        [Test]
        public void Expand_and_shrink_the_docked_lists()
        {
            Ui.Click(Ui.Dock, "expand_L_toolStripButton");
            // Expanding the docked lists collapses the main window's Panel1 and shows the shrink
            // tool strip; shrinking reverses both.
            Assert.IsTrue(Ui.Main.MF_SplitContainer.Panel1Collapsed);
            Assert.IsTrue(Ui.Get<ToolStrip>(Ui.Dock, "shrink_ToolStrip").Visible);
            Ui.Click(Ui.Dock, "shrink_R_ToolStripButton");
            Assert.IsFalse(Ui.Main.MF_SplitContainer.Panel1Collapsed);
            Assert.IsFalse(Ui.Get<ToolStrip>(Ui.Dock, "shrink_ToolStrip").Visible);
        }
    }
}
