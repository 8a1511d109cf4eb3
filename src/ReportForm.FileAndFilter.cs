/*
 * Reads a device's uploaded text file into the report tables, and builds and runs the report
 * filter from the Expr rows. OpenFromFile uses GetInfo to match the file to a known device by MAC.
 * It then reads tab-separated PLU, REP, RES and REE lines into the Log, LogItem and stock tables,
 * checking that each device's FID numbers run in sequence. Filter rows come from
 * filterButton_Click or ExprForm. GetFilter and GetExpression turn them into one condition string,
 * and FilterLog uses it to fill ResultLogs and refresh both report viewers. The Filtered flag and
 * the "Do filter" button are shared state: NeedFilter marks the report stale and FilterLog marks
 * it current. On close, pending edits are committed and the Expr and Excel tables are saved.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Data.OleDb;
using System.Globalization;

namespace DORDANOR
{
    public partial class ReportForm : Form
    {
        /// <summary>
        /// Ends the pending edit on each binding source in turn, then writes back the Expr and
        /// Excel tables. FormClosed cannot be cancelled, so every failure is only reported and the
        /// form still closes.
        /// </summary>
        private void ReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Mono's Validate does not end a cell edit, so an expression being typed is ended here.
            this.exprDataGridView.EndEdit();
            // The grid edit is ended before Validate so that the typed value has reached the
            // binding source before the EndEdit calls below.
            this.Validate();

            // Each binding source has its own try, so a failure on one still lets the remaining
            // sources end their edits.
            try
            {
                this.deviceBindingSource.EndEdit();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine
                            + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // CancelEdit drops the edit that failed, so the row goes back to its last
                // committed values rather than staying half edited.
                this.deviceBindingSource.CancelEdit();
            }

            try
            {
                this.sGroupBindingSource.EndEdit();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine
                            + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.sGroupBindingSource.CancelEdit();
            }

            try
            {
                this.logBindingSource.EndEdit();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine
                            + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.logBindingSource.CancelEdit();
            }

            try
            {
                this.logItemBindingSource.EndEdit();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine
                            + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.logItemBindingSource.CancelEdit();
            }

            try
            {
                this.exprBindingSource.EndEdit();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine
                            + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.exprBindingSource.CancelEdit();
            }

            try
            {
                this.excelBindingSource.EndEdit();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine
                            + ex.Message,
                        Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.excelBindingSource.CancelEdit();
            }

            // HasChanges looks at every table in the dataset, but only Expr and Excel are written
            // back here.
            if (this.reportDataSet.HasChanges())
            {
                try
                {
                    // A failure on Expr is caught before Excel is written, so in that case neither
                    // save is retried.
                    this.exprTableAdapter.Update(this.reportDataSet.Expr);
                    this.excelTableAdapter.Update(this.reportDataSet.Excel);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine
                                + ex.Message,
                            Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The device of a TMS file, from the lines that the serial upload receives: INF fields 1
        /// to 3 (as the upload builds a device's name), the file's time, the MAC line turned to hex
        /// and the "DORDANOR VER" format version. A file without them gives empty strings.
        /// </summary>
        private void GetInfo(string fileName, out string hostName, out string hostInfo, out string firmwareVersion,
                             out string uploadTime, out string mac, out string formatVersion)
        {
            // Every output is set to empty first, so an early return or a missing line leaves
            // empty strings rather than unassigned values.
            hostName = hostInfo = firmwareVersion = uploadTime = mac = formatVersion = string.Empty;
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return;

            // The upload time is the file's last write time on disk, not a value read from the
            // file's contents.
            uploadTime = File.GetLastWriteTime(fileName).ToString("yyyy/MM/dd HH:mm:ss");
            foreach (string line in File.ReadAllLines(fileName, Program.GetEncoding()))
            {
                // The first tab-separated field is the line's tag. A later line with the same tag
                // overwrites what an earlier one set.
                string[] resp = line.Split('\t');
                // A line with too few fields throws IndexOutOfRangeException and is skipped.
                // Fields already assigned from that line stay set: an INF line with only two
                // values still sets hostName and hostInfo.
                try
                {
                    if (resp[0] == "INF")
                    {
                        hostName = resp[1];
                        hostInfo = resp[2];
                        firmwareVersion = Program.ParseInt(resp[3]).ToString();
                    }
                    else if (resp[0] == "MAC")
                    {
                        // Each of the six decimal fields becomes two uppercase hex digits with no
                        // separator. For example, 0, 17, 171, 1, 2, 255 gives "0011AB0102FF",
                        // which is the key that FindByMAC is given in OpenFromFile.
                        mac = int.Parse(resp[1]).ToString("X2") + int.Parse(resp[2]).ToString("X2") + int.Parse(resp[3]).ToString("X2") + int.Parse(resp[4]).ToString("X2") + int.Parse(resp[5]).ToString("X2") + int.Parse(resp[6]).ToString("X2");
                    }
                    else if (resp[0] == "DORDANOR" && resp[1] == "VER")
                    {
                        formatVersion = Program.ParseString(resp[2]);
                    }
                }
                catch (IndexOutOfRangeException) { }
            }
        }

        /// <summary>
        /// Imports one uploaded file for a device that already exists in the Device table. iCount
        /// counts the REP blocks added, and -1 marks an import that stopped. Stopped imports
        /// discard pending rows through DataSet_Refresh.
        /// </summary>
        private void OpenFromFile(string fileName)
        {
            string szMAC, szHostName, szHostInfo, szFirmwareVersion, szUploadTime, szFormatVersion;
            GetInfo(fileName, out szHostName, out szHostInfo, out szFirmwareVersion, out szUploadTime, out szMAC, out szFormatVersion);

            // Without a MAC line there is no key to match a device, so the file is ignored with no
            // message.
            if (szMAC.Length == 0) return;

            // A MAC not found in the Device table is skipped silently. Devices are not created by
            // this method.
            ReportDataSet.DeviceRow drD = this.reportDataSet.Device.FindByMAC(szMAC);
            if (drD == null) return;

            // The name is joined with star separators and saved at once, so it stays changed even
            // if the rest of the import later fails or the group lookup below returns.
            drD.Name = "★" + szHostName + "★" + szHostInfo + "★" + szFirmwareVersion;
            this.deviceTableAdapter.Update(this.reportDataSet.Device);

            // The device's GID must match an SGroup row. Otherwise nothing past the name update is
            // imported.
            ReportDataSet.SGroupRow srS = this.reportDataSet.SGroup.FindByGID(drD.GID);
            if (srS == null) return;

            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return;

            // iVER stays 0 when the file has no "DORDANOR VER" line, which makes every version
            // test below take its older-format branch.
            int iCount = 0;
            int iVER = 0;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string[] strs = File.ReadAllLines(fileName, Program.GetEncoding());

                // dsTmp only serves cost and name lookups for this import. Rows added to it are
                // not written back by this method.
                using (DORDANORDataSet dsTmp = new DORDANORDataSet())
                {
                    this.pluTableAdapter.Fill(dsTmp.PLU);

                    // "PLU Default" holds id|name pairs. For example, "1|A|2|B" gives PLU 1 named
                    // A and PLU 2 named B, and an odd trailing element is ignored by Length / 2.
                    // The first pair gets UnitID 1 and the rest get 2, and only ids missing from
                    // the PLU table are added.
                    string[] plus = this.uIDataSet.SimCombo.FindByName("PLU Default").ValueDisplay.Split('|');
                    for (int i = 0; i < plus.Length / 2; i++)
                    {
                        int iPLU = int.Parse(plus[i * 2]);
                        if (dsTmp.PLU.FindByPLUID(iPLU) == null)
                        {
                            DORDANORDataSet.PLURow pluR = dsTmp.PLU.NewPLURow();
                            pluR.PLUID = iPLU;
                            pluR.Name = plus[i * 2 + 1];
                            if (i == 0)
                            {
                                pluR.UnitID = 1;
                            }
                            else
                            {
                                pluR.UnitID = 2;
                            }

                            dsTmp.PLU.AddPLURow(pluR);
                        }
                    }

                    // The first pass reads the format version and the file's PLU lines. iVER comes
                    // from the last VER line anywhere in the file, so it applies to every RES line
                    // in the second pass, even ones written before it.
                    for (int i = 0; i < strs.Length; i++)
                    {
                        string str1 = strs[i];
                        string[] saColData = str1.Split('\t');
                        if (saColData[0] == "DORDANOR" && saColData[1] == "VER")
                        {
                            iVER = Program.ParseInt(saColData[2]);
                        }
                        if (saColData[0] == "PLU")
                        {
                            // PLU lines take id from field 1, unit from field 4, cost from field 6
                            // and name from field 15. A file PLU only fills an id not already in
                            // the database or the defaults, and the first line for an id wins.
                            DORDANORDataSet.PLURow pluR = dsTmp.PLU.NewPLURow();
                            try
                            {
                                pluR.PLUID = Program.ParseInt(saColData[1]);
                                if (dsTmp.PLU.FindByPLUID(pluR.PLUID) != null)
                                    continue;

                                pluR.UnitID = Program.ParseInt(saColData[4]);
                                pluR.Cost = Program.ParseDecimal(saColData[6]);
                                pluR.Name = Program.ParseString(saColData[15]);
                            }
                            catch (IndexOutOfRangeException)
                            {
                            }
                            dsTmp.PLU.AddPLURow(pluR);
                        }
                    }

                    // The second pass reads REP blocks. Each REP line starts a Log row, the RES
                    // lines after it are its items, and a REE line closes the block.
                    iCount = 0;
                    for (int i = 0; i < strs.Length; i++)
                    {
                        string str1 = strs[i];
                        string[] saColData = str1.Split('\t');
                        if (saColData[0] == "REP")
                        {
                            // Field 7 is checked alone first so that a REP line too short to hold
                            // an FID stops the import before any Log row is made.
                            try
                            {
                                _ = Program.ParseInt(saColData[7]);
                            }
                            catch (IndexOutOfRangeException)
                            {
                                UploadReport_Log_Error(Program.GetLang("pw_ParseError") + ": REP items, "
                                                        + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), szMAC));
                                iCount = -1;
                                break;
                            }
                            ReportDataSet.LogRow rlN = this.reportDataSet.Log.NewLogRow();
                            try
                            {
                                rlN.MAC = szMAC;
                                // Field 1 is the year counted from 2000 (a value n becomes 2000 +
                                // n). Fields 2 to 6 are month, day, hour, minute and second, and
                                // an out-of-range value throws into the outer catch.
                                rlN.DateTime = new DateTime(Program.ParseInt(saColData[1]) + 2000,
                                                            Program.ParseInt(saColData[2]),
                                                            Program.ParseInt(saColData[3]),
                                                            Program.ParseInt(saColData[4]),
                                                            Program.ParseInt(saColData[5]),
                                                            Program.ParseInt(saColData[6]));
                                rlN.FID = Program.ParseInt(saColData[7]);
                                rlN.SID = Program.ParseInt(saColData[8]);
                                rlN.Salesman = Program.ParseInt(saColData[9]);
                            }
                            catch (IndexOutOfRangeException)
                            {
                                UploadReport_Log_Error(Program.GetLang("pw_ParseError") + ": REP items, "
                                                        + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), szMAC));
                                iCount = -1;
                                break;
                            }

                            // An FID of 0 is treated as a collision and stops the whole import.
                            if (rlN.FID == 0)
                            {
                                UploadReport_Log_Error(Program.GetLang("pw_Collision") + ": FID = " + rlN.FID
                                                        + ", " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), szMAC));
                                iCount = -1;
                                break;
                            }

                            // The same MAC and FID already in Log with the same time means the
                            // block was imported before, so it is skipped and not counted. With a
                            // different time it is a collision and the import stops.
                            DataRow[] drs = this.reportDataSet.Log.Select(string.Format("[MAC] = '{0}' AND [FID] = {1}", szMAC, rlN.FID));
                            if (drs.Length != 0)
                            {
                                if (((ReportDataSet.LogRow)drs[0]).DateTime != rlN.DateTime)
                                {
                                    UploadReport_Log_Error(Program.GetLang("pw_Collision") + ": FID = " + rlN.FID
                                                            + ", " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), szMAC));
                                    iCount = -1;
                                    break;
                                }

                                continue;
                            }


                            // FIDed holds the last FID taken for the device, and the first FID
                            // ever seen simply sets it. For example, with FIDed 10: FID 11
                            // advances it quietly, FID 12 logs "Lost: FID = 11", and FID 13 logs
                            // "11 ~ 12"; FIDed then moves to the new FID either way. An FID lower
                            // than FIDed that is not a duplicate is imported and leaves FIDed
                            // unchanged.
                            if (drD.FIDed == 0)
                            {
                                drD.FIDed = rlN.FID;
                            }
                            else if (drD.FIDed < rlN.FID)
                            {
                                if (drD.FIDed == rlN.FID - 1)
                                {
                                    drD.FIDed = rlN.FID;
                                }
                                else
                                {
                                    if (drD.FIDed + 1 == rlN.FID - 1)
                                    {
                                        UploadReport_Log_Error(Program.GetLang("pw_Lost") + ": FID = " + (drD.FIDed + 1)
                                                           + ", " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), szMAC));
                                    }
                                    else
                                    {
                                        UploadReport_Log_Error(Program.GetLang("pw_Lost") + ": FID = " + (drD.FIDed + 1) + " ~ " + (rlN.FID - 1)
                                                           + ", " + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), szMAC));
                                    }

                                    drD.FIDed = rlN.FID;
                                }
                            }

                            // The Log row is added before its items, because each RES row copies
                            // rlN.RID.
                            this.reportDataSet.Log.AddLogRow(rlN);

                            // The inner scan runs from the line after REP up to REE, ignoring
                            // lines with any other tag, including another REP. Setting i = j
                            // afterwards lets the outer loop's i++ resume after the REE. With no
                            // REE, j reaches the end and the outer loop finishes.
                            int j = i + 1;
                            for (; j < strs.Length; j++)
                            {
                                str1 = strs[j];
                                saColData = str1.Split('\t');
                                if (saColData[0] == "REE")
                                {
                                    break;
                                }
                                if (saColData[0] == "RES")
                                {
                                    ReportDataSet.LogItemRow riN = this.reportDataSet.LogItem.NewLogItemRow();
                                    try
                                    {
                                        riN.RID = rlN.RID;
                                        // RES fields 1 to 17 are read in order. A line short of
                                        // field 17 stops the import through the catch below.
                                        riN.SubID = Program.ParseInt(saColData[1]);
                                        riN.Price = Program.ParseDecimal(saColData[2]);
                                        riN.PLU = Program.ParseInt(saColData[3]);
                                        riN.Class = Program.ParseInt(saColData[4]);
                                        riN.Dept = Program.ParseInt(saColData[5]);
                                        riN.Cost = Program.ParseDecimal(saColData[6]);
                                        riN.Amount = Program.ParseDecimal(saColData[7]);
                                        riN.Unit = Program.ParseInt(saColData[8]);
                                        riN.Type = Program.ParseInt(saColData[9]);
                                        riN.Tax = Program.ParseDecimal(saColData[10]);
                                        riN.Text1 = Program.ParseString(saColData[11]);
                                        riN.Text2 = Program.ParseString(saColData[12]);
                                        riN.Text3 = Program.ParseString(saColData[13]);
                                        riN.Text4 = Program.ParseString(saColData[14]);
                                        riN.UnitPrice = Program.ParseDecimal(saColData[15]);
                                        riN.CoFID = Program.ParseInt(saColData[16]);
                                        riN.PLUName = Program.ParseString(saColData[17]);

                                        // When the file format is below 300, or the setting turns
                                        // off device costs, the cost is recomputed from the PLU's
                                        // cost and the item amount. Below 250, an empty PLU name
                                        // also takes the PLU's name. A PLU not found in dsTmp
                                        // keeps the file's cost.
                                        if (iVER < 300 || !Properties.Settings.Default.gen_CostFromDevice)
                                        {
                                            DORDANORDataSet.PLURow plu = dsTmp.PLU.FindByPLUID(riN.PLU);
                                            if (plu != null)
                                            {
                                                riN.Cost = Program.RDS_Calculate_TotalPrice(plu.Cost, riN.Amount);
                                                if (iVER < 250 && riN.PLUName == "")
                                                    riN.PLUName = plu.Name;
                                            }
                                        }
                                    }
                                    catch (IndexOutOfRangeException)
                                    {
                                        UploadReport_Log_Error(Program.GetLang("pw_ParseError") + ": RES items, "
                                                        + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), szMAC));
                                        iCount = -1;
                                        // This break leaves only the inner scan. The iCount check
                                        // after i = j then ends the outer loop.
                                        break;
                                    }

                                    this.reportDataSet.LogItem.AddLogItemRow(riN);
                                    // The item is also booked into stock through RDS_Stock_Add
                                    // with this block's device group, MAC, FID and time. A false
                                    // return stops the import like a parse error.
                                    if (!Program.RDS_Stock_Add(ref this.dordanorDataSet,
                                                        ref this.reportDataSet,
                                                        riN.Type,
                                                        drD.GID,
                                                        rlN.MAC,
                                                        rlN.FID,
                                                        rlN.DateTime,
                                                        riN.PLU,
                                                        riN.Unit,
                                                        riN.Amount,
                                                        riN.UnitPrice,
                                                        riN.Price,
                                                        0,
                                                        false))
                                    {
                                        UploadReport_Log_Error(Program.GetLang("pw_ParseError") + ": Stock items, "
                                                        + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), szMAC));
                                        iCount = -1;
                                        break;
                                    }
                                    continue;
                                }
                            }
                            i = j;
                            // iCount is tested after i = j, so an error inside a block stops the
                            // outer loop without counting that block.
                            if (iCount < 0) break;
                            // Only new blocks reach this line. Skipped duplicates and stopped
                            // blocks are never counted.
                            iCount++;
                        }
                    }
                }
                // Zero new blocks still reports success, but the tables are written only when at
                // least one block was added.
                if (iCount >= 0)
                {
                    UploadReport_Log_Info(Program.GetLang("pw_Success") + ": " + iCount + " FID, "
                                        + string.Format(Program.GetLang("pw_cInfo_SingleDevice2"), szMAC));
                    if (iCount > 0)
                    {
                        this.logTableAdapter.Update(this.reportDataSet.Log);
                        this.logItemTableAdapter.Update(this.reportDataSet.LogItem);
                        this.deviceTableAdapter.Update(this.reportDataSet.Device);
                        this.sGroupTableAdapter.Update(this.reportDataSet.SGroup);
                        this.stockItemTableAdapter.Update(this.reportDataSet.StockItem);
                        this.stockTableAdapter.Update(this.reportDataSet.Stock);
                    }
                }
                else
                {
                    // A file that stopped part way leaves none of its rows pending.
                    DataSet_Refresh("Report");
                }
            }
            catch (Exception ex)
            {
                // DataSet_Refresh is called before the message, as for a stopped import, so a
                // partly read file leaves no pending rows.
                DataSet_Refresh("Report");
                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + System.Environment.NewLine + System.Environment.NewLine
                                + ex.Message,
                            Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor is restored in finally, so every return path and exception leaves the
                // default cursor.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Handling DataError with Cancel keeps the grid from raising its default error dialog for
        /// a value it cannot commit.
        /// </summary>
        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// Opens ExprForm on the current filter row. OK commits the changes and marks the report
        /// stale, and any other result undoes them.
        /// </summary>
        private void editToolStripButton_Click(object sender, EventArgs e)
        {
            // The grid edit is ended first so the dialog sees the row's committed values.
            this.exprDataGridView.EndEdit();
            // Position is -1 when the list is empty, so there is no row to edit.
            if (this.exprBindingSource.Position < 0)
                return;

            DataRowView drv = this.exprBindingSource.Current as DataRowView;
            if (drv == null)
                return;

            ReportDataSet.ExprRow exprR = (drv.Row as ReportDataSet.ExprRow);
            if (exprR == null)
                return;

            using (ExprForm exprF = new ExprForm())
            {
                exprF.ExprRow = exprR;
                // BeginEdit lets CancelEdit undo anything the dialog wrote into the row when it is
                // not closed with OK.
                exprR.BeginEdit();
                if (exprF.ShowDialog(this) == DialogResult.OK)
                {
                    NeedFilter();
                    exprR.EndEdit();
                }
                else
                {
                    exprR.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Set once FilterLog has run on the current filter and data.
        /// </summary>
        bool Filtered = false;

        /// <summary>
        /// The filter or the data changed: the report is stale until "Do filter" runs again.
        /// </summary>
        private void NeedFilter()
        {
            Filtered = false;
            this.filterDoButton.Enabled = true;
        }

        private void filterDoButton_Click(object sender, EventArgs e)
        {
            // Runs the filter on demand. FilterLog disables this button again once it finishes.
            FilterLog();
        }

        /// <summary>
        /// Makes the Expr rows anew from the controls: the date and time range always, then the
        /// group, device and PLU whose boxes are checked, in the fields that GetExpression reads.
        /// </summary>
        private void filterButton_Click(object sender, EventArgs e)
        {
            // Select() returns an array, so rows can be deleted while it is walked. They stay
            // marked as deleted until the Update below removes them from the database.
            foreach (ReportDataSet.ExprRow r in this.reportDataSet.Expr.Select())
            {
                r.Delete();
            }

            // The date comes from the date picker and the time of day from the time picker, so the
            // two pickers together give one point in time.
            DateTime from = fromDatePicker.Value.Date + fromTimePicker.Value.TimeOfDay;
            DateTime to = toDatePicker.Value.Date + toTimePicker.Value.TimeOfDay;
            // Both ends are stored with ExprForm.DateFormat in the invariant culture.
            // GetExpression places them between # marks unchanged.
            AddExpr("[Log].[DateTime]", "BETWEEN", from.ToString(ExprForm.DateFormat, CultureInfo.InvariantCulture),
                    to.ToString(ExprForm.DateFormat, CultureInfo.InvariantCulture), Program.GetLang("pw_DateTime"));
            // A checked box with nothing selected adds no row, so that condition is left out
            // rather than matching nothing.
            if (groupCheckBox.Checked && groupComboBox.SelectedValue != null)
            {
                AddExpr("[SGroup].[GID]", "=", groupComboBox.SelectedValue.ToString(), "", Program.GetLang("pw_StockTable") + " = " + groupComboBox.Text);
            }
            if (tableCheckBox.Checked && deviceComboBox.SelectedValue != null)
            {
                AddExpr("[Device].[MAC]", "=", deviceComboBox.SelectedValue.ToString(), "", Program.GetLang("pw_Device") + " = " + deviceComboBox.Text);
            }
            if (pluCheckBox.Checked && pluComboBox.SelectedValue != null)
            {
                AddExpr("[LogItem].[PLU]", "=", pluComboBox.SelectedValue.ToString(), "", Program.GetLang("pw_PLU") + " = " + pluComboBox.Text);
            }

            // The new rows are saved at once, but the report is not refilled until "Do filter"
            // runs FilterLog.
            this.exprTableAdapter.Update(this.reportDataSet.Expr);
            NeedFilter();
        }

        /// <summary>
        /// Every row made here has Not false and AND. A BETWEEN row's Display shows both ends:
        /// display "Time" with ends X and Y gives "Time X ~ Y".
        /// </summary>
        private void AddExpr(string field, string op, string expr1, string expr2, string display)
        {
            ReportDataSet.ExprRow exprR = this.reportDataSet.Expr.NewExprRow();
            exprR.Not = false;
            exprR.AndOr = "AND";
            exprR.Field = field;
            exprR.Op = op;
            exprR.Expr1 = expr1;
            exprR.Expr2 = expr2;
            exprR.Display = (op == "BETWEEN") ? string.Format("{0} {1} ~ {2}", display, expr1, expr2) : display;
            this.reportDataSet.Expr.AddExprRow(exprR);
        }

        /// <summary>
        /// Fills ResultLogs with the current filter, puts each row's Amount into Weight or Count in
        /// one unit per kind, sets the report parameters and refreshes both viewers. The finally
        /// block marks the report as filtered and disables the button even when a step throws, and
        /// the exception then leaves this method.
        /// </summary>
        private void FilterLog()
        {
            try
            {
                this.exprDataGridView.EndEdit();

                Cursor.Current = Cursors.WaitCursor;

                string strFilter = GetFilter();

                // The filter string from GetFilter is handed to the table adapter before Fill, so
                // the fill uses the conditions of the current Expr rows.
                this.resultLogsTableAdapter.SetFilter(strFilter);
                this.resultLogsTableAdapter.Fill(this.reportDataSet.ResultLogs);

                decimal dWCount = 0;
                decimal dWWeight = 0;

                string szWCount_Unit = string.Empty;
                string szWWeight_Unit = string.Empty;
                // The first row with a known unit of each kind sets that kind's reference unit, by
                // name and Pack; later rows are scaled by Amount * Pack / reference Pack. For
                // example, with a reference Pack of 1000, a row with Pack 1 and Amount 500 gets
                // Weight 0.5. A reference Pack of 0 leaves the reference unset, so the next row of
                // that kind becomes the reference. Rows whose unit is not in the Unit table are
                // left as filled.
                foreach (ReportDataSet.ResultLogsRow resultR in this.reportDataSet.ResultLogs)
                {
                    DORDANORDataSet.UnitRow unitR = this.dordanorDataSet.Unit.FindByUnitID(resultR.Unit);
                    if (unitR != null)
                    {
                        if (unitR.Punit == 1) // 1:Weight
                        {
                            if (dWWeight == 0)
                            {
                                szWWeight_Unit = unitR.Name;
                                dWWeight = unitR.Pack;
                                resultR.Weight = resultR.Amount;
                                resultR.Count = 0;
                            }
                            else
                            {
                                resultR.Weight = resultR.Amount * unitR.Pack / dWWeight;
                                resultR.Count = 0;
                            }
                        }
                        else
                        {
                            if (dWCount == 0)
                            {
                                szWCount_Unit = unitR.Name;
                                dWCount = unitR.Pack;
                                resultR.Count = resultR.Amount;
                                resultR.Weight = 0;
                            }
                            else
                            {
                                resultR.Count = resultR.Amount * unitR.Pack / dWCount;
                                resultR.Weight = 0;
                            }
                        }
                    }
                }




                string szDisplay = GetFilterDisplay();
                // The titles are stored pipe-separated and passed to the report as a multi-value
                // parameter.
                string[] szaTitle = this.uIDataSet.SimCombo.FindByName("Report Title").ValueDisplay.Split('|');

                // Report_Type is indexed by log type. The entries of "Logs Type Sim" fill the
                // first slots, the slots up to 99 are named "SP" plus two digits, and slot i + 100
                // is entry i followed by "(PC)". With 3 entries the array holds 103 values: three
                // names, SP03 to SP99, then three "(PC)" names.
                string szRType = this.uIDataSet.SimCombo.FindByName("Logs Type Sim").ValueDisplay;
                string[] szaRTypeA = szRType.Split('|');
                string[] szaRType = new string[szaRTypeA.Length + 100];
                int i = 0;
                for (; i < szaRTypeA.Length; i++)
                {
                    szaRType[i] = szaRTypeA[i];
                    szaRType[i + 100] = szaRTypeA[i] + "(PC)";
                }
                for (; i < 100; i++)
                {
                    szaRType[i] = "SP" + i.ToString("00");
                }

                string szVatS = this.dordanorDataSet.String.FindByStringID((int)String.StringIDEnum.Vat_Sales).Value;
                string szServE = this.dordanorDataSet.String.FindByStringID((int)String.StringIDEnum.Service_Charge_E).Value;

                ReportParameter[] param = new ReportParameter[]
                {
                    new ReportParameter("Display", szDisplay),
                    new ReportParameter("Unit_Count", szWCount_Unit),
                    new ReportParameter("Unit_Weight", szWWeight_Unit),
                    new ReportParameter("Format_Count", "F0"),
                    new ReportParameter("Format_Weight", "F" + Properties.Settings.Default.Format_Weight),
                    new ReportParameter("Format_Price", "F" + Properties.Settings.Default.Format_Price),
                    new ReportParameter("Report_Type", szaRType),
                    new ReportParameter("Title", szaTitle)
                };

                // copyPUtable receives its own connection on ReportConnectionString, and the using
                // block disposes of it when the call returns.
                using (OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.ReportConnectionString))
                {
                    copyPUtable(conn);
                }


                // Parameters are set before RefreshReport so that the refreshed reports use this
                // filter's display, units and formats. Both viewers get the same array.
                this.reportViewer2.LocalReport.SetParameters(param);
                this.reportViewer2.RefreshReport();

                this.reportViewer1.LocalReport.SetParameters(param);
                this.reportViewer1.RefreshReport();
            }
            finally
            {
                Cursor.Current = Cursors.Default;

                Filtered = true;
                this.filterDoButton.Enabled = false;
            }
        }

        /// <summary>
        /// Gives one line per Expr row in binding-source order. The first line has no AND/OR, and
        /// an empty list gives an empty string. For example, two rows give "( A )\nAND ( B )\n".
        /// </summary>
        private string GetFilterDisplay()
        {
            string strFilter = string.Empty;

            if (this.exprBindingSource.Count > 0)
            {
                StringBuilder sb = new StringBuilder();

                DataRowView drv = this.exprBindingSource[0] as DataRowView;
                ReportDataSet.ExprRow currentExprR = drv.Row as ReportDataSet.ExprRow;
                sb.AppendFormat("{0}( {1} )\n", (currentExprR.Not ? "NOT " : string.Empty), currentExprR.Display);
                for (int i = 1; i < this.exprBindingSource.Count; i++)
                {
                    drv = this.exprBindingSource[i] as DataRowView;
                    currentExprR = drv.Row as ReportDataSet.ExprRow;
                    sb.AppendFormat("{0} {1}( {2} )\n", currentExprR.AndOr, (currentExprR.Not ? "NOT " : string.Empty), currentExprR.Display);
                }

                strFilter = sb.ToString();
            }

            return strFilter;
        }

        /// <summary>
        /// Returns an empty string for a unit id that is not in the Unit table.
        /// </summary>
        private string GetUnitName(int unit)
        {
            DORDANORDataSet.UnitRow unitR = this.dordanorDataSet.Unit.FindByUnitID(unit);
            if (unitR != null)
            {
                return unitR.Name;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The "PLU Default" entries of Combo.xml, named when the PLU table lacks them.
        /// </summary>
        SimComboVD_No[] pluDefault;

        /// <summary>
        /// Looks in the PLU table first and then in pluDefault. pluDefault must already be filled
        /// before a PLU missing from the table is looked up.
        /// </summary>
        private string GetPLUName(int plu)
        {
            DORDANORDataSet.PLURow pluR = this.dordanorDataSet.PLU.FindByPLUID(plu);
            if (pluR != null)
            {
                return pluR.Name;
            }
            else
            {
                for (int i = 0; i < pluDefault.Length; i++)
                {
                    if (pluDefault[i].Value == plu)
                    {
                        return pluDefault[i].Display;
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Starts with a condition on GID so that every term can be joined with a leading AND. The
        /// first row is always joined with AND whatever its AndOr, and later rows use their own.
        /// Only each term is in parentheses, so SQL precedence applies: rows A and OR B give
        /// "[Device].GID &gt;= 1 AND ( A ) OR ( B )", which reads as (GID AND A) OR B. A row that
        /// is not an ExprRow makes the whole filter "TRUE".
        /// </summary>
        private string GetFilter()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[Device].GID >= 1");

            for (int i = 0; i < this.exprBindingSource.Count; i++)
            {
                DataRowView drv = this.exprBindingSource[i] as DataRowView;
                if (drv == null)
                    return "TRUE";

                ReportDataSet.ExprRow exprR = drv.Row as ReportDataSet.ExprRow;
                if (exprR == null)
                    return "TRUE";

                sb.AppendFormat(" {0} {1}( {2} )", (i == 0 ? "AND" : exprR.AndOr), (exprR.Not ? "NOT " : string.Empty), GetExpression(exprR));
            }

            return sb.ToString();
        }

        /// <summary>
        /// The four listed fields map to fixed forms that ignore Op. The group test is made on the
        /// device's GID, the MAC is quoted with single quotes doubled, and the date ends are
        /// wrapped in # marks. Any other field is written as Field, Op and Expr1, or as a BETWEEN
        /// of Expr1 and Expr2: a PLU row with Expr1 "5" gives "[LogItem].[PLU] = 5".
        /// </summary>
        private string GetExpression(ReportDataSet.ExprRow exprRow)
        {
            switch (exprRow.Field)
            {
                case "[SGroup].[GID]":
                    return string.Format("[Device].[GID] = {0}", exprRow.Expr1);
                case "[Device].[MAC]":
                    return string.Format("[Log].[MAC] = '{0}'", (exprRow.Expr1 ?? string.Empty).Replace("'", "''"));
                case "[LogItem].[Type]":
                    return string.Format("[LogItem].[Type] = {0}", exprRow.Expr1);
                case "[Log].[DateTime]":
                    return string.Format("[Log].[DateTime] BETWEEN #{0}# AND #{1}#", exprRow.Expr1, exprRow.Expr2);
                default:
                    break;
            }

            if (exprRow.Op == "BETWEEN")
            {
                return string.Format("{0} BETWEEN {1} AND {2}", exprRow.Field, exprRow.Expr1, exprRow.Expr2);
            }
            else
            {
                return string.Format("{0} {1} {2}",
                                    exprRow.Field,
                                    exprRow.Op,
                                    exprRow.Expr1);
            }
        }

        /// <summary>
        /// Only a double-click on the Display column opens the editor, so the other columns keep
        /// their in-place editing.
        /// </summary>
        private void exprDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == DisplayColumn.Index)
                this.editToolStripButton_Click(sender, e);
        }

        /// <summary>
        /// Deletes every filter row, marks the report stale, and writes the deletions to the
        /// database straight away.
        /// </summary>
        private void clearToolStripButton_Click(object sender, EventArgs e)
        {
            foreach (DataRowView drv in this.exprBindingSource)
            {
                drv.Row.Delete();
            }

            NeedFilter();
            this.exprTableAdapter.Update(this.reportDataSet.Expr);
        }

        /// <summary>
        /// The expression list's Delete (the navigator deletes the row itself) changes the filter.
        /// </summary>
        private void exprDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            NeedFilter();
        }
    }
}
