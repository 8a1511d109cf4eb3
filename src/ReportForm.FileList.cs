/*
 * Lists .tms report files and lets each file's device be tied to a stock group before the checked
 * files are imported into the report. Files come from a file dialog or a folder search, and
 * Addfile fixes the column layout that every other method indexes into. A row's column 2 is
 * derived from the Device and SGroup tables via its MAC. A device gets its group from the
 * default-stock button (GID 1), the specify-stock dialog, or an edit in the device grid, each
 * saving SGroup, then Device, then calling DataSet_Update("Report"). UpdateFolderUI is called
 * after these actions to recompute which buttons are enabled.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// 報表
    /// </summary>
    public partial class ReportForm : Form
    {
        #region UI邏輯

        /// <summary>
        /// 更新UI項目狀態
        /// </summary>
        void UpdateFolderUI()
        {
            // The specify button is enabled only for a selected row that is still unattached and
            // has a MAC. This is the same test specifyStock_Button_Click repeats before it opens
            // its dialog.
            ListViewItem item = GetCurrentItem();
            if (item == null)
            {
                specifyStock_Button.Enabled = false;
            }
            else
            {
                if ((item.SubItems[2].Text != Program.GetLang("pw_Unattached")) || (item.SubItems[1].Text.Length == 0))
                {
                    specifyStock_Button.Enabled = false;
                }
                else
                {
                    specifyStock_Button.Enabled = true;
                }
            }

            // Starts disabled and scans every row, enabling on the first unattached row with a
            // MAC. This is the per-row test allDefaultStock_Button_Click applies, so the button is
            // off exactly when that click would change nothing.
            allDefaultStock_Button.Enabled = false;
            foreach (ListViewItem litem in listView.Items)
            {
                if ((litem.SubItems[2].Text == Program.GetLang("pw_Unattached")) && (litem.SubItems[1].Text.Length != 0))
                {
                    allDefaultStock_Button.Enabled = true;
                    break;
                }
            }
            // Kept in step with listView_ItemChecked, which sets the same flag after each check
            // change.
            importButton.Enabled = (listView.CheckedItems.Count > 0);
        }

        /// <summary>
        /// The selected file of listView, or null.
        /// </summary>
        ListViewItem GetCurrentItem()
        {
            // Only the first selected item is used, so every single-row action works on one file.
            return (listView.SelectedItems.Count > 0) ? listView.SelectedItems[0] : null;
        }

        /// <summary>
        /// The text of column 2 for a file whose device has no group.
        /// </summary>
        string GetTableTypeText_Un()
        {
            return Program.GetLang("pw_Unattached");
        }

        /// <summary>
        /// Column 2 shows the group of the device whose MAC is in column 1, or the unattached
        /// text. A listed file is checked when its device gets a group and unchecked when it loses
        /// it; a new one (newItem) gets its check from Addfile.
        /// </summary>
        void UpdateTableTypeText(ListViewItem item, bool newItem = false)
        {
            // Lookup chain MAC → Device row → group. An unknown MAC or a GID with no SGroup row
            // leaves grow null, and the row then shows the unattached text.
            ReportDataSet.DeviceRow row = reportDataSet.Device.FindByMAC(item.SubItems[1].Text);
            ReportDataSet.SGroupRow grow = (row == null) ? null : reportDataSet.SGroup.FindByGID(row.GID);
            // Captured before column 2 is overwritten so a change of state can be detected.
            // Example: a row showing unattached whose device now has a group gives attached false
            // and grow non-null, so it becomes checked.
            bool attached = item.SubItems[2].Text != GetTableTypeText_Un();
            item.SubItems[2].Text = (grow == null) ? GetTableTypeText_Un() : grow.Name;
            // New items skip this because Addfile sets their check itself before adding them to
            // the list.
            if (!newItem && attached != (grow != null))
            {
                // Checking here raises listView_ItemCheck, which lets it through because column 2
                // already holds the group name.
                item.Checked = (grow != null);
            }
        }

        /// <summary>
        /// The selected file decides whether its device can be given a stock table.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFolderUI();
        }

        /// <summary>
        /// 檢查檔案是否已被歸類
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private static bool ItemAttached(ListViewItem item)
        {
            // True when column 4 of the row holds any text; allCheckBox_CheckedChanged uses this
            // to choose which rows follow the select-all box.
            return (item.SubItems[4].Text.Length != 0);
        }
        #endregion

        #region 匯入檔案

        /// <summary>
        /// 清除選定關聯 點擊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delButton_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected row.
            ListViewItem litem = GetCurrentItem();
            if (litem == null)
            {
                return;
            }

            // Emptying column 4 makes ItemAttached false for this row, so select-all leaves it
            // alone afterwards.
            litem.SubItems[4].Text = string.Empty;
            litem.Checked = false;

            // Refreshes the button states, since unchecking may leave no checked rows for import.
            UpdateFolderUI();
        }

        /// <summary>
        /// Each checked file (path in column 7) is read into the report, which is then
        /// refreshed.
        /// </summary>
        private void importButton_Click(object sender, EventArgs e)
        {
            // Files are read in the order they appear among the checked items.
            foreach (ListViewItem item in listView.CheckedItems)
            {
                // Each file starts from the saved tables, so rows stale after a change elsewhere
                // are not saved with it.
                DataSet_Refresh_Do("Report", true);
                OpenFromFile(item.SubItems[7].Text);
            }
            // Saved once, after all checked files have been read.
            DataSet_Update("Report");
        }

        /// <summary>
        /// listView 檢查項目 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Only changes to Checked are vetted; unchecking is always allowed.
            if (e.NewValue == CheckState.Checked)
            {
                //判斷是否已關聯
                ListViewItem item = listView.Items[e.Index];
                if (item.SubItems[2].Text == Program.GetLang("pw_Unattached"))
                {
                    // Replacing NewValue refuses the check, so an unattached row cannot be checked
                    // by the user, by select-all, or by code setting Checked.
                    e.NewValue = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// listView 檢查項目完成 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // ItemChecked fires after the new state is applied, so CheckedItems.Count already
            // includes this change.
            importButton.Enabled = (listView.CheckedItems.Count > 0);
        }

        /// <summary>
        /// 全選 CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void allCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Rows failing ItemAttached keep their state. Rows passing it but still unattached
            // have a check refused by listView_ItemCheck.
            foreach (ListViewItem item in listView.Items)
            {
                if (ItemAttached(item))
                {
                    item.Checked = allCheckBox.Checked;
                }
            }
        }
        #endregion

        #region 項目操作

        /// <summary>
        /// 修改項目流水號 工具列按鈕 點擊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editDeviceToolStripButton_Click(object sender, EventArgs e)
        {
            //讀取目前列
            ReportDataSet.DeviceRow row = GetCurrentDeviceRow();
            // No current row in deviceBindingSource means nothing to edit.
            if (row == null)
            {
                return;
            }
            //判斷是否為 PC 紀錄
            if (row.MAC.Substring(0, 2) == "PC")
            {
                // Devices whose MAC begins with "PC" are left unchanged and skip the button
                // refresh at the end.
                return;
            }

            //取得流水號
            using (DeviceSelForm form = new DeviceSelForm(row.GID))
            {
                // The dialog is opened with the device's current GID. Cancelling changes nothing.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    //查詢
                    ReportDataSet.SGroupRow r;
                    int GID;
                    //判斷是否為新流水號
                    if (form.SG_New)
                    {
                        // A new GID is the larger of 1 and the highest existing GID, plus one, so
                        // it is at least 2. Example: existing GIDs 1, 3, 5 give 6; an empty SGroup
                        // table gives 2.
                        GID = 1;
                        //取得新 GID
                        string Name = form.SG_Name;
                        if (Name.Length == 0)
                        {
                            // An empty name aborts before anything is saved.
                            return;
                        }
                        foreach (ReportDataSet.SGroupRow i in this.reportDataSet.SGroup)
                        {
                            if (i.Name == Name)
                            {
                                // A name already used by any group aborts with an error box. The
                                // check runs in the same loop as the GID scan, so nothing has been
                                // added yet.
                                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine, Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (GID < i.GID)
                            {
                                GID = i.GID;
                            }
                        }
                        GID++;
                        //新增
                        r = reportDataSet.SGroup.NewSGroupRow();
                        r.GID = GID;
                        if (GID >= 2)
                        {
                            // A new group named exactly the default or no-sale label gets "-" and
                            // its GID appended, e.g. GID 6 gives the label followed by "-6". This
                            // keeps it distinct from those labels.
                            if ((Name == Program.GetLang("pw_Default")) || (Name == Program.GetLang("pw_NoSale")))
                            {
                                Name = Name + "-" + GID.ToString();
                            }
                        }
                        r.Name = Name;
                        reportDataSet.SGroup.AddSGroupRow(r);
                        // The group is saved before the device so the device's GID refers to a
                        // stored group.
                        sGroupTableAdapter.Update(reportDataSet.SGroup);
                    }
                    else
                    {
                        // For an existing group, a negative ID or a GID not in SGroup returns
                        // without any change.
                        GID = form.SG_ID;
                        if (GID < 0)
                        {
                            return;
                        }
                        r = reportDataSet.SGroup.FindByGID(GID);
                        if (r == null)
                        {
                            return;
                        }
                    }
                    //儲存
                    row.GID = GID;
                    // The device table is saved with the new GID, then the report data is updated
                    // to match.
                    deviceTableAdapter.Update(reportDataSet.Device);
                    //更新Log 對應檔案
                    DataSet_Update("Report");
                }
            }

            // Reached only when the dialog path ran to its end or was cancelled; the early returns
            // above skip it.
            UpdateFolderUI();
        }

        /// <summary>
        /// 表格資料檢視 CellDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tableDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the header row (index -1) and column 0, then reuses the toolbar edit on the
            // current device row.
            if (e.RowIndex < 0 || e.ColumnIndex < 1)
            {
                return;
            }
            editDeviceToolStripButton_Click(sender, e);
        }
        #endregion

        #region 選項卡
        /// <summary>
        /// 選項卡 SelectedIndexChanged 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the second tab does work: the log is filtered the first time it is shown while
            // Filtered is false. Filtered is not set here.
            switch (Main_TabControl.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    if (!Filtered)
                        FilterLog();
                    break;
                case 2:
                    break;
            }
        }
        #endregion


        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog, and Cancel is
        /// set for the failing cell. The two handlers below do the same for their grids.
        /// </summary>
        private void tableDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void reportDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void reportItemDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        #region 自訂

        /// <summary>
        /// 取得目前設備項目列
        /// </summary>
        /// <returns></returns>
        private ReportDataSet.DeviceRow GetCurrentDeviceRow()
        {
            //讀取目前列
            DataRowView r = deviceBindingSource.Current as DataRowView;
            // Returns null when there is no current item or it is not a DataRowView, which callers
            // treat as "nothing selected".
            if (r == null)
            {
                return null;
            }
            return r.Row as ReportDataSet.DeviceRow;
        }

        /// <summary>
        /// 新增或更新群組及設備表項目
        /// </summary>
        /// <param name="tableName">設備名稱</param>
        /// <param name="macName">設備編號</param>
        private void TableAdd(string tableName, string macName, int ctGID, string ctString)
        {
            // Set when any table is saved, so DataSet_Update runs only after a real change.
            bool update = false;

            //判斷群組是否已經建立
            if (reportDataSet.SGroup.FindByGID(ctGID) == null)
            {
                ReportDataSet.SGroupRow grow = reportDataSet.SGroup.NewSGroupRow();
                // The group is created only when ctGID is missing; an existing group keeps its
                // name even if ctString differs.
                grow.GID = ctGID;
                // GID 1 keeps the given name. Higher GIDs get the same "-GID" suffix rule for the
                // reserved labels as in editDeviceToolStripButton_Click.
                if (ctGID >= 2)
                {
                    if ((ctString == Program.GetLang("pw_Default")) || (ctString == Program.GetLang("pw_NoSale")))
                    {
                        ctString = ctString + "-" + ctGID.ToString();
                    }
                }
                grow.Name = ctString;
                reportDataSet.SGroup.AddSGroupRow(grow);
                sGroupTableAdapter.Update(reportDataSet.SGroup);
                update = true;
            }

            //判斷設備是否已經建立
            ReportDataSet.DeviceRow row = reportDataSet.Device.FindByMAC(macName);
            if (row == null)
            {
                row = reportDataSet.Device.NewDeviceRow();
                row.MAC = macName;
                row.Name = tableName;
                row.GID = ctGID;
                reportDataSet.Device.AddDeviceRow(row);
                deviceTableAdapter.Update(reportDataSet.Device);
                update = true;
            }
            else
            {
                // An existing device is saved only if its name or GID differs, so repeated calls
                // with the same values write nothing.
                if ((row.Name != tableName) || (row.GID != ctGID))
                {
                    row.Name = tableName;
                    row.GID = ctGID;
                    deviceTableAdapter.Update(reportDataSet.Device);
                    update = true;
                }
            }
            //更新Log對應檔案
            if (update)
            {
                DataSet_Update("Report");
            }
        }


        /// <summary>
        /// 設備流水號框 Format 方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deviceComboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // Each device shows as "MAC - Name"; e.g. MAC "X1" with name "Till" displays "X1 -
            // Till".
            DataRowView dr = (DataRowView)e.ListItem;
            if (dr != null)
            {
                e.Value = string.Format("{0} - {1}", dr["MAC"], dr["Name"]);
            }
        }

        /// <summary>
        /// 新增或更新群組及設備表項目
        /// </summary>
        /// <param name="item">輸入檔案項目</param>
        private void TableAdd(ListViewItem item, int ctGID, string ctString)
        {
            // Returns without changes for a null item or a row that already shows a group.
            if (item == null)
            {
                return;
            }
            bool update = false;

            //判斷是否已關聯
            if (item.SubItems[2].Text != Program.GetLang("pw_Unattached"))
            {
                return;
            }

            //取得屬性
            string name = "★" + item.SubItems[3].Text + "★" + item.SubItems[4].Text + "★" + item.SubItems[5].Text;
            string mac = item.SubItems[1].Text;

            //判斷群組是否已經建立
            if (reportDataSet.SGroup.FindByGID(ctGID) == null)
            {
                ReportDataSet.SGroupRow grow = reportDataSet.SGroup.NewSGroupRow();
                grow.GID = ctGID;
                if (ctGID >= 2)
                {
                    if ((ctString == Program.GetLang("pw_Default")) || (ctString == Program.GetLang("pw_NoSale")))
                    {
                        ctString = ctString + "-" + ctGID.ToString();
                    }
                }
                grow.Name = ctString;
                reportDataSet.SGroup.AddSGroupRow(grow);
                sGroupTableAdapter.Update(reportDataSet.SGroup);
                update = true;
            }

            //判斷設備是否已經建立
            ReportDataSet.DeviceRow row = reportDataSet.Device.FindByMAC(mac);
            // A device already known by MAC is updated only when its name or GID differs;
            // otherwise a new row is added.
            if (row == null)
            {
                row = reportDataSet.Device.NewDeviceRow();
                row.MAC = mac;
                row.Name = name;
                row.GID = ctGID;
                reportDataSet.Device.AddDeviceRow(row);
                deviceTableAdapter.Update(reportDataSet.Device);
                update = true;
            }
            else
            {
                if ((row.Name != name) || (row.GID != ctGID))
                {
                    row.Name = name;
                    row.GID = ctGID;
                    deviceTableAdapter.Update(reportDataSet.Device);
                    update = true;
                }
            }
            //更新Log對應檔案
            if (update)
            {
                DataSet_Update("Report");
            }
            // The row was unattached on entry, so once the device has a group this writes the
            // group name into column 2 and checks the row.
            UpdateTableTypeText(item);
        }

        /// <summary>
        /// 所有預設庫存 點擊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void allDefaultStock_Button_Click(object sender, System.EventArgs e)
        {
            // Tracks whether any row was changed, so the extra report update below runs only then.
            bool update = false;
            foreach (ListViewItem item in listView.Items)
            {
                // Only unattached rows with a MAC are processed, the same test UpdateFolderUI uses
                // to enable this button.
                if ((item.SubItems[2].Text == Program.GetLang("pw_Unattached")) && (item.SubItems[1].Text.Length != 0))
                {
                    // Every such device is put in GID 1 under the default label.
                    TableAdd(item, 1, Program.GetLang("pw_Default"));
                    UpdateTableTypeText(item);
                    item.Checked = true;
                    update = true;
                }
            }
            if (update)
            {
                DataSet_Update("Report");
            }
            // With no unattached rows left, this disables the button.
            UpdateFolderUI();
        }

        /// <summary>
        /// 指定庫存 點擊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void specifyStock_Button_Click(object sender, System.EventArgs e)
        {
            ListViewItem item = GetCurrentItem();
            if (item == null)
            {
                return;
            }
            // Repeats the enable test, so a click on a stale button state changes nothing.
            if ((item.SubItems[2].Text != Program.GetLang("pw_Unattached")) || (item.SubItems[1].Text.Length == 0))
            {
                return;
            }

            // Opened without a GID, unlike the edit path, since the device has no group yet.
            using (DeviceSelForm form = new DeviceSelForm())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    //查詢
                    ReportDataSet.SGroupRow r;
                    int GID;
                    //判斷是否為新流水號
                    if (form.SG_New)
                    {
                        // Same GID rule as in editDeviceToolStripButton_Click: the highest existing GID
                        // plus one, and never below 2.
                        GID = 1;
                        //取得新 GID
                        string Name = form.SG_Name;
                        // An empty name cancels; a duplicate name shows the error box and cancels,
                        // both before any group is added.
                        if (Name.Length == 0)
                        {
                            return;
                        }
                        foreach (ReportDataSet.SGroupRow i in this.reportDataSet.SGroup)
                        {
                            if (i.Name == Name)
                            {
                                MessageBox.Show(this, Program.GetLang("pw_Error_OperationFailed") + Environment.NewLine + Environment.NewLine, Program.GetLang("pw_TM_xAManagementProgram") + DORDANOR.Properties.Resources.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            if (GID < i.GID)
                            {
                                GID = i.GID;
                            }
                        }
                        GID++;
                        //新增
                        r = reportDataSet.SGroup.NewSGroupRow();
                        r.GID = GID;
                        if (GID >= 2)
                        {
                            // Same suffix rule as the other group-creating paths: a new group
                            // named the default or no-sale label gets "-GID" appended.
                            if ((Name == Program.GetLang("pw_Default")) || (Name == Program.GetLang("pw_NoSale")))
                            {
                                Name = Name + "-" + GID.ToString();
                            }
                        }
                        r.Name = Name;
                        reportDataSet.SGroup.AddSGroupRow(r);
                        sGroupTableAdapter.Update(reportDataSet.SGroup);
                    }
                    else
                    {
                        // An existing group needs a non-negative ID that is present in SGroup, or
                        // nothing is saved.
                        GID = form.SG_ID;
                        if (GID < 0)
                        {
                            return;
                        }
                        r = reportDataSet.SGroup.FindByGID(GID);
                        if (r == null)
                        {
                            return;
                        }
                    }

                    //取得屬性
                    ReportDataSet.DeviceRow row = reportDataSet.Device.NewDeviceRow();
                    {
                        // Builds the device from the row: its MAC, a "★"-joined name from columns
                        // 3 to 5 as in TableAdd, and the chosen GID.
                        string name = "★" + item.SubItems[3].Text + "★" + item.SubItems[4].Text + "★" + item.SubItems[5].Text;
                        string mac = item.SubItems[1].Text;

                        row.MAC = mac;
                        row.Name = name;
                        row.GID = GID;
                        reportDataSet.Device.AddDeviceRow(row);
                        // Saved after the group, so the new device's GID refers to a stored group.
                        deviceTableAdapter.Update(reportDataSet.Device);

                        //更新Log對應檔案
                        DataSet_Update("Report");

                        // Column 2 now shows the group name, so checking the row passes
                        // listView_ItemCheck.
                        UpdateTableTypeText(item);
                        item.Checked = true;
                    }
                }
            }

            UpdateFolderUI();
        }
        #endregion

        #region 匯入檔案

        /// <summary>
        /// 選取檔案 點擊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fileButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                // Only existing files can be chosen. The filter text comes from the language
                // table.
                fileDialog.CheckFileExists = true;
                fileDialog.Filter = Program.GetLang("pw_TMSFile___TMS____tms_AllFile_________");
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Addfile ignores a path that is already listed.
                    Addfile(fileDialog.FileName);
                }
            }
            // Runs whether or not a file was chosen.
            UpdateFolderUI();
        }

        /// <summary>
        /// 加入檔案表
        /// </summary>
        /// <param name="fileName"></param>
        void Addfile(string fileName)
        {
            string hostName, hostInfo, firmwareVersion, uploadTime, mac, formatVersion;
            // Header values are read from the file through out parameters; the MAC goes into
            // column 1 and the others into columns 3 to 6.
            GetInfo(fileName, out hostName, out hostInfo, out firmwareVersion, out uploadTime, out mac, out formatVersion);

            foreach (ListViewItem litem in listView.Items)
            {
                // A file is a duplicate when its full path matches column 7 of a listed row;
                // duplicates are dropped.
                if (litem.SubItems[7].Text == fileName)
                {
                    return;
                }
            }
            // Column order: file name, MAC, stock table, host name, host info, firmware version,
            // upload time, full path. Other methods rely on these indexes.
            ListViewItem item = new ListViewItem(new string[] {                 
                Path.GetFileName(fileName),
		        mac,
                GetTableTypeText_Un(),
                hostName,
                hostInfo,
                firmwareVersion,
                uploadTime,
                fileName});
            // newItem is true, so only column 2 is set; the check is assigned directly below.
            UpdateTableTypeText(item,true);
            // The check is set before the item joins the list, so listView_ItemCheck does not run
            // for it. It is checked exactly when its device already has a group.
            item.Checked = item.SubItems[2].Text != Program.GetLang("pw_Unattached");
            listView.Items.Add(item);
        }

        /// <summary>
        /// 選取資料夾 點擊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void folderButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in the finally block even if the search throws.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor; //游標改為等待
                //使用資料夾尋找器
                using (FolderBrowserDialog fd = new FolderBrowserDialog())
                {
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        //找尋檔案
                        string[] files = Directory.GetFiles(fd.SelectedPath, "*.tms", subdirCheckBox.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                        // The bar's range is the number of files found, and each added file
                        // advances it one step.
                        progressBar.Maximum = files.Length;
                        progressBar.Value = 0;
                        foreach (string file in files)
                        {
                            Addfile(file);
                            progressBar.PerformStep();
                        }
                        // Button states are recomputed once, after all found files are listed.
                        UpdateFolderUI();
                    }
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; //游標改回原狀
            }
        }

        /// <summary>
        /// 清除 點擊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearButton_Click(object sender, EventArgs e)
        {
            // Removing all rows leaves nothing to import, so the import button is disabled
            // directly here.
            listView.Items.Clear();
            //清除匯入按鈕
            importButton.Enabled = false;
        }

        #endregion

    }
}
