/*
 * Shows report data (logs, stocks, devices, groups) alongside unit and PLU lists, and reloads each
 * group of tables only when it is marked stale. DataSet_Refresh marks a group stale, moving onto
 * the UI thread when needed, and then DataSet_Refresh_DoAll asks DataSet_Refresh_Do to reload each
 * group whose flag is set and whose split-container panel is visible. Before the AllLogs and
 * AllStocks views are filled, copyPUtable overwrites the PLU and Unit tables behind the report
 * connection. Two log helpers append text to size-capped textboxes and, when a setting is on, to
 * files.
 */
using System.Data.OleDb;
using System;
using System.Windows.Forms;


namespace DORDANOR
{
    public partial class ReportForm : Form
    {
        /// <summary>
        /// Staleness flags all start true, so the first refresh pass loads every group;
        /// DataSet_Refresh_Do clears each one only after its group is actually reloaded.
        /// </summary>
        bool DataSet_NeedRefresh_Report_Dock = true;
        bool DataSet_NeedRefresh_Report = true;
        bool DataSet_NeedRefresh_Unit = true;
        bool DataSet_NeedRefresh_PLU = true;
        /// <summary>
        /// Set by Unit or PLU changes and cleared only by copyPUtable; while it is set, a
        /// Report_Dock reload runs even if its own flag is clear.
        /// </summary>
        bool NeedCopyPU = true;
        string StockItemSave_Filter = "";

        public ReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each delegate lets its method call itself again through Invoke on the thread that owns
        /// the controls.
        /// </summary>
        delegate void UploadReport_Log_Info_Tip_Callback(string Info);
        delegate void UploadReport_Log_Error_Tip_Callback(string Error);
        delegate void DataSet_RefreshCallback(string Type);

        void UploadReport_Log_Info_Tip(string Info)
        {
            string Log_Info;
            // Invoke blocks the calling worker thread until the text has been appended on the UI
            // thread.
            if (ReportInfo_TextBox.InvokeRequired)
            {
                UploadReport_Log_Info_Tip_Callback d = UploadReport_Log_Info_Tip;
                Invoke(d, new object[] { Info });
            }
            else
            {
                Log_Info = ReportInfo_TextBox.Text;
                // Once the text reaches 4096 characters, everything up to the first line break at
                // or after index 2048 is dropped. For example, 5000 characters with a break at
                // 2100 keeps the last 2898. With no break past 2048, nothing is trimmed.
                if (Log_Info.Length >= 4096)
                {
                    int cut = Log_Info.IndexOf("\r\n", 2048);
                    if (cut >= 0) Log_Info = Log_Info.Substring(cut + 2);
                }
                // The separator goes before the new entry only when there is earlier text, so this
                // box never ends with a line break; the error box instead ends every entry with
                // one.
                if (Log_Info.Length > 0) Log_Info += "\r\n";
                ReportInfo_TextBox.Text = Log_Info + Info;

                if (DORDANOR.Properties.Settings.Default.FXP_Logs_DORDANOR)
                {
                    Program.WriteFileLine("LogInfo.txt", Info);
                }
            }
        }

        /// <summary>
        /// Thin wrapper with the same behaviour as the Tip method it calls.
        /// </summary>
        void UploadReport_Log_Info(string Info)
        {
            UploadReport_Log_Info_Tip(Info);
        }

        void UploadReport_Log_Error_Tip(string Error)
        {
            string Log_Error;
            if (ReportError_TextBox.InvokeRequired)
            {
                UploadReport_Log_Error_Tip_Callback d = UploadReport_Log_Error_Tip;
                Invoke(d, new object[] { Error });
            }
            else
            {
                Log_Error = ReportError_TextBox.Text;
                if (Log_Error.Length >= 4096)
                {
                    int cut = Log_Error.IndexOf("\r\n", 2048);
                    if (cut >= 0) Log_Error = Log_Error.Substring(cut + 2);
                }
                // Unlike the info log, each entry here is followed by its own line break.
                ReportError_TextBox.Text = Log_Error + Error + "\r\n";

                if (DORDANOR.Properties.Settings.Default.FXP_Logs_DORDANOR)
                {
                    Program.WriteFileLine("LogError.txt", Error);
                }
            }
        }

        void UploadReport_Log_Error(string Error)
        {
            UploadReport_Log_Error_Tip(Error);
        }

        /// <summary>
        /// An unknown Type sets no flag but still runs a refresh pass for anything already stale.
        /// </summary>
        public void DataSet_Refresh(string Type)
        {
            if (this.InvokeRequired)
            {
                DataSet_RefreshCallback d = DataSet_Refresh;
                Invoke(d, new object[] {Type});
            }
            else
            {
                // "Report" marks both the Panel1 report tables and the docked views. Unit and PLU
                // changes also set NeedCopyPU, because the report database's copies of those
                // tables are now out of date.
                if (Type == "Report") { DataSet_NeedRefresh_Report_Dock = DataSet_NeedRefresh_Report = true;}
                else if (Type == "Unit") { DataSet_NeedRefresh_Unit = true; NeedCopyPU = true;}
                else if (Type == "PLU") { DataSet_NeedRefresh_PLU = true; NeedCopyPU = true;}
                // Passing ContainsFocus means an undocked form that is not focused only sets the flags
                // above. The reload then waits until the form is entered.
                DataSet_Refresh_DoAll(ContainsFocus);
            }
        }

        /// <summary>
        /// Runs with focused true but always false, so only the groups already marked stale are
        /// reloaded.
        /// </summary>
        private void ReportForm_Enter(object sender, EventArgs e)
        {
            DataSet_Refresh_DoAll(true, false);
        }

        /// <summary>
        /// Set by the main window for the report form that it docks: only the lists of Panel2 show.
        /// </summary>
        public bool mf_Docked = false;

        /// <summary>
        /// When docked, focus is ignored and the collapse state of each panel decides: Report, Unit
        /// and PLU belong to Panel1, and Report_Dock belongs to Panel2. When undocked, nothing runs
        /// unless focused. Passing always through reloads a group even when its flag is clear.
        /// </summary>
        public void DataSet_Refresh_DoAll(bool focused, bool always = false)
        {
            if (mf_Docked)
            {
                if (!MF_SplitContainer.Panel1Collapsed)
                {
                    DataSet_Refresh_Do("Report", always);
                    DataSet_Refresh_Do("Unit", always);
                    DataSet_Refresh_Do("PLU", always);
                }
                if (!MF_SplitContainer.Panel2Collapsed)
                {
                    DataSet_Refresh_Do("Report_Dock", always);
                }
            }
            else if (focused)
            {
                DataSet_Refresh_Do("Report", always);
                DataSet_Refresh_Do("Unit", always);
                DataSet_Refresh_Do("PLU", always);
            }
        }

        /// <summary>
        /// If a group's panel is collapsed, its flag stays set and the reload waits for a later
        /// pass. An unrecognised Type does nothing.
        /// </summary>
        public void DataSet_Refresh_Do(string Type, bool always = false)
        {
            if (Type == "Report_Dock")
            {
                if (always || (!MF_SplitContainer.Panel2Collapsed && (DataSet_NeedRefresh_Report_Dock || NeedCopyPU)))
                {
                    // The copy runs before the Fill calls so that the AllLogs and AllStocks views
                    // read the PLU and Unit rows just written.
                    reportDataSet.AllLogs.Clear();
                    reportDataSet.AllStocks.Clear();
                    using (OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.ReportConnectionString))
                    {
                        // copyPUtable opens the connection itself and returns at once when
                        // NeedCopyPU is clear; the using disposes the connection either way.
                        copyPUtable(conn);
                    }
                    allLogsTableAdapter.Fill(reportDataSet.AllLogs);
                    allStocksTableAdapter.Fill(reportDataSet.AllStocks);

                    allLogsbindingSource.ResetBindings(false);
                    allStockbindingSource.ResetBindings(false);

                    DataSet_NeedRefresh_Report_Dock = false;
                }
            }
            else if (Type == "Report")
            {
                if (always || (!MF_SplitContainer.Panel1Collapsed && DataSet_NeedRefresh_Report))
                {
                    // Tables are cleared item tables first. They are then filled starting with
                    // SGroup and Device, with Log before LogItem and Stock before StockItem.
                    reportDataSet.StockItem.Clear();
                    reportDataSet.Stock.Clear();
                    reportDataSet.LogItem.Clear();
                    reportDataSet.Log.Clear();
                    reportDataSet.Device.Clear();
                    reportDataSet.SGroup.Clear();
                    sGroupTableAdapter.Fill(reportDataSet.SGroup);
                    deviceTableAdapter.Fill(reportDataSet.Device);

                    logTableAdapter.Fill(reportDataSet.Log);
                    logItemTableAdapter.Fill(reportDataSet.LogItem);
                    stockTableAdapter.Fill(reportDataSet.Stock);
                    stockItemTableAdapter.Fill(reportDataSet.StockItem);

                    // 根据最新的 DataSet 与 BingDataSource以 Reset 绑定
                    logItemBindingSource.ResetBindings(false);
                    logBindingSource.ResetBindings(false);
                    deviceBindingSource.ResetBindings(false);
                    stockItemBindingSource.ResetBindings(false);
                    stockBindingSource.ResetBindings(false);
                    sGroupBindingSource.ResetBindings(false);

                    // Filter state is reset and both filter buttons are enabled again, since the
                    // rows were just replaced.
                    Filtered = false;
                    filterDoButton.Enabled = true;
                    filterButton.Enabled = true;

                    // Each list view item has its table-type text recomputed against the reloaded
                    // data.
                    foreach (ListViewItem sitem in listView.Items)
                    {
                        UpdateTableTypeText(sitem);
                    }

                    // The same handler that DataSet_Update runs first is rerun here, so it sees
                    // the new rows.
                    sGroupBindingSource_CurrentChanged();
                    DataSet_NeedRefresh_Report = false;
                }
            }
            else if (Type == "Unit")
            {
                if (always || (!MF_SplitContainer.Panel1Collapsed && DataSet_NeedRefresh_Unit))
                {
                    // ClearBeforeFill makes Fill replace the Unit rows rather than merge into
                    // them.
                    unitTableAdapter.ClearBeforeFill = true;
                    unitTableAdapter.Fill(dordanorDataSet.Unit);
                    foreach (DORDANORDataSet.UnitRow t in dordanorDataSet.Unit)
                    {
                        // Builds a label from id and name; for example, UnitID 2 with Name "kg"
                        // gives "2 - kg".
                        t.Pamount = t.UnitID.ToString() + " - " + t.Name;
                    }

                    DataSet_NeedRefresh_Unit = false;
                }
            }
            else if (Type == "PLU")
            {
                if (always || (!MF_SplitContainer.Panel1Collapsed && DataSet_NeedRefresh_PLU))
                {
                    pluTableAdapter.ClearBeforeFill = true;
                    pluTableAdapter.Fill(dordanorDataSet.PLU);

                    // The setting holds pipe-separated id|name pairs, so "10|A|20|B" yields two
                    // defaults. An odd trailing piece is dropped by the integer division, and a
                    // non-numeric id makes int.Parse throw.
                    string[] DefaultPLUs = uIDataSet.SimCombo.FindByName("PLU Default").ValueDisplay.Split(new char[] {'|'});
                    pluDefault = new SimComboVD_No[DefaultPLUs.Length / 2];
                    for(int i = 0; i < DefaultPLUs.Length / 2; i++)
                    {
                        int PLUID = int.Parse(DefaultPLUs[i*2]);
                        pluDefault[i] = new SimComboVD_No { Value = PLUID, Display = DefaultPLUs[i*2 + 1] };
                        // A default PLU absent from the loaded table is added to the dataset with
                        // the name from its pair, unit 1 for id 9999999 and unit 2 otherwise;
                        // nothing here writes it back to the database.
                        if(dordanorDataSet.PLU.FindByPLUID(PLUID) == null)
                        {
                            DORDANORDataSet.PLURow s = dordanorDataSet.PLU.NewPLURow();
                            s.PLUID = PLUID;
                            s.Name = DefaultPLUs[i*2 + 1];
                            if(PLUID == 9999999)
                            {
                                s.UnitID = 1;
                            }
                            else
                            {
                                s.UnitID = 2;
                            }
                            dordanorDataSet.PLU.AddPLURow(s);
                        }
                    }

                    DataSet_NeedRefresh_PLU = false;
                }
            }
        }

        /// <summary>
        /// When NeedCopyPU is set, the PLU and Unit rows of the main database are written over the
        /// report database's copies, which the AllLogs and AllStocks views join; then the flag is
        /// cleared.
        /// </summary>
        void copyPUtable(OleDbConnection conn)
        {
            if (!NeedCopyPU) return;
            using (DORDANORDataSet dsTmp = new DORDANORDataSet())
            {
                // Rows are read through the form's own adapters and written through the passed
                // report connection.
                this.pluTableAdapter.Fill(dsTmp.PLU);
                this.unitTableAdapter.Fill(dsTmp.Unit);
                conn.Open();
                foreach (System.Data.DataTable table in new System.Data.DataTable[] { dsTmp.PLU, dsTmp.Unit })
                {
                    // Each target table is emptied, then every row is inserted positionally with
                    // one "?" per column (three columns give "?, ?, ?"). This relies on the
                    // target's column order matching the dataset table's.
                    using (OleDbCommand cmd = new OleDbCommand("DELETE FROM [" + table.TableName + "]", conn)) cmd.ExecuteNonQuery();
                    string marks = string.Join(", ", Array.ConvertAll(new string[table.Columns.Count], m => "?"));
                    foreach (System.Data.DataRow r in table.Rows)
                    {
                        using (OleDbCommand cmd = new OleDbCommand("INSERT INTO [" + table.TableName + "] VALUES (" + marks + ")", conn))
                        {
                            foreach (object value in r.ItemArray) cmd.Parameters.AddWithValue("?", value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Close is reached only on success. If a command throws, NeedCopyPU stays true, so
                // the next Report_Dock reload tries the copy again.
                conn.Close();
            }
            NeedCopyPU = false;
        }

        /// <summary>
        /// Hands the change to Program.mf together with this form's name, then reloads locally for
        /// report changes.
        /// </summary>
        void DataSet_Update(string Type)
        {
            sGroupBindingSource_CurrentChanged();

            //数据库的内容从Form派发出
            Program.mf.DataSet_Update(Type, "ReportForm");

            // DataSet_Refresh marks the report tables stale and reloads them at once only if this
            // form is docked or has focus.
            if (Type == "Report")
            {
                DataSet_Refresh(Type);
            }

        }
    }
}
