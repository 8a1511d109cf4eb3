/*
 * Handles the toolbar actions of the report form's list and stock panes. Two column pickers fill a
 * CheckListForm from parallel arrays of header texts, current visibility and enabled flags. On OK
 * they copy the checked states back to the columns by index and save them to application settings.
 * Stock editing and spreadsheet import share one pattern: get an SGroup row (the current one, or
 * GID 1, or one picked in DeviceSelForm), show a dialog, and on OK refresh the "Report" data and
 * restore the sGroupBindingSource position. The filter toggle and the add-filter button keep
 * stockItemBindingSource.Filter and StockItemSave_Filter in step, while Dock_Expand and the
 * SizeChanged handler manage layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace DORDANOR {
    public partial class ReportForm : Form {
        /// <summary>
        /// Holds the form's designer-registered components, which Dispose releases when disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Typed data set shared by the handlers below. SGroup rows are looked up in it by GID, and
        /// CoPLU is refilled into it after the pieces-per-package dialog.
        /// </summary>
        private DORDANOR.ReportDataSet reportDataSet;
        /// <summary>
        /// Its Position is saved before the stock and import dialogs and written back after the
        /// refresh that follows an OK.
        /// </summary>
        private System.Windows.Forms.BindingSource sGroupBindingSource;
        /// <summary>
        /// Split container whose splitter SizeChanged keeps about 200 pixels from the bottom.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.ComboBox groupComboBox;
        /// <summary>
        /// Carries the stock-item filter that the filter toggle sets and clears and that FilterAdd
        /// extends with AND.
        /// </summary>
        private System.Windows.Forms.BindingSource stockItemBindingSource;
        private System.Windows.Forms.DataGridView stockItemDataGridView;
        /// <summary>
        /// The columns ending in 4, from here through orderDataGridViewTextBoxColumn4, are the
        /// fifteen that list_R lets the user show or hide; their order here matches the dialog
        /// indexes 0 to 14.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn kIDTimeDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gIDDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gIDDataGridViewComboBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLUDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLUDataGridViewComboBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewComboBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn sTakingTimeDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn spoilageDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn inAmountDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn inMoneyDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn safetyStockDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lowStockDataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderDataGridViewTextBoxColumn4;
        private System.Windows.Forms.ToolStripButton list_L_toolStripButton;
        private System.Windows.Forms.ToolStripButton list_R_toolStripButton;
        /// <summary>
        /// Used only to refill reportDataSet.CoPLU after BoxPcsForm closes.
        /// </summary>
        private DORDANOR.ReportDataSetTableAdapters.CoPLUTableAdapter coPLUTableAdapter;
        /// <summary>
        /// Toggle button for the stock-item filter; its checked state decides whether a filter is
        /// being set or removed.
        /// </summary>
        private System.Windows.Forms.ToolStripButton bindingNavigatorFilter;
        /// <summary>
        /// Shown only while a filter is active, so that extra conditions can be ANDed onto it.
        /// </summary>
        private System.Windows.Forms.ToolStripButton FilterAdd_ToolStripButton;
        /// <summary>
        /// The columns ending in 3, from here through coFIDDataGridViewTextBoxColumn3, are the
        /// twenty-five that list_L toggles, in the same order as the dialog indexes 0 to 24.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn mACDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIDDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTimeDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn sIDDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesmanDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn subIDDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeDataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLUDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLUDataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitPriceDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn costDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn classDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn deptDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn text1DataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn text2DataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn text3DataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn text4DataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn coFIDDataGridViewTextBoxColumn3;

        private void list_L_toolStripButton_Click(object sender, EventArgs e) {
            // The header array fixes the indexes that Checked(i) reads back later, so its order
            // must match the DefaultChecked array, the DefaultEnabled array and the assignments
            // below. The second array holds the button's own text and the localized OK and Cancel
            // labels.
            using (CheckListForm f = new CheckListForm(3, new string[] {
                        mACDataGridViewTextBoxColumn3.HeaderText, nameDataGridViewTextBoxColumn3.HeaderText, fIDDataGridViewTextBoxColumn3.HeaderText, dateTimeDataGridViewTextBoxColumn3.HeaderText,
                        sIDDataGridViewTextBoxColumn3.HeaderText, salesmanDataGridViewTextBoxColumn3.HeaderText, subIDDataGridViewTextBoxColumn3.HeaderText, typeDataGridViewTextBoxColumn3.HeaderText,
                        typeDataGridViewComboBoxColumn3.HeaderText, pLUDataGridViewTextBoxColumn3.HeaderText, pLUDataGridViewComboBoxColumn3.HeaderText, unitDataGridViewTextBoxColumn3.HeaderText,
                        unitDataGridViewComboBoxColumn3.HeaderText, amountDataGridViewTextBoxColumn3.HeaderText, unitPriceDataGridViewTextBoxColumn3.HeaderText, priceDataGridViewTextBoxColumn3.HeaderText,
                        costDataGridViewTextBoxColumn3.HeaderText, taxDataGridViewTextBoxColumn3.HeaderText, classDataGridViewTextBoxColumn3.HeaderText, deptDataGridViewTextBoxColumn3.HeaderText,
                        text1DataGridViewTextBoxColumn3.HeaderText, text2DataGridViewTextBoxColumn3.HeaderText, text3DataGridViewTextBoxColumn3.HeaderText, text4DataGridViewTextBoxColumn3.HeaderText,
                        coFIDDataGridViewTextBoxColumn3.HeaderText }
                   , new string[] { list_L_toolStripButton.Text, Program.GetLang("pw_OK"), Program.GetLang("pw_Cancel") })) {
                // Each column's current visibility is passed as the initial check state, in the
                // same order as the headers, so an unchanged OK keeps the layout as it is.
                f.DefaultChecked(new bool[] {
                            mACDataGridViewTextBoxColumn3.Visible, nameDataGridViewTextBoxColumn3.Visible, fIDDataGridViewTextBoxColumn3.Visible, dateTimeDataGridViewTextBoxColumn3.Visible,
                            sIDDataGridViewTextBoxColumn3.Visible, salesmanDataGridViewTextBoxColumn3.Visible, subIDDataGridViewTextBoxColumn3.Visible, typeDataGridViewTextBoxColumn3.Visible,
                            typeDataGridViewComboBoxColumn3.Visible, pLUDataGridViewTextBoxColumn3.Visible, pLUDataGridViewComboBoxColumn3.Visible, unitDataGridViewTextBoxColumn3.Visible,
                            unitDataGridViewComboBoxColumn3.Visible, amountDataGridViewTextBoxColumn3.Visible, unitPriceDataGridViewTextBoxColumn3.Visible, priceDataGridViewTextBoxColumn3.Visible,
                            costDataGridViewTextBoxColumn3.Visible, taxDataGridViewTextBoxColumn3.Visible, classDataGridViewTextBoxColumn3.Visible, deptDataGridViewTextBoxColumn3.Visible,
                            text1DataGridViewTextBoxColumn3.Visible, text2DataGridViewTextBoxColumn3.Visible, text3DataGridViewTextBoxColumn3.Visible, text4DataGridViewTextBoxColumn3.Visible,
                            coFIDDataGridViewTextBoxColumn3.Visible });
                // All 25 entries are true here, unlike the right-hand list, which passes false for
                // three of its columns.
                f.DefaultEnabled(new bool[] {
                            true, true, true, true, true, true, true, true,
                            true, true, true, true, true, true, true, true,
                            true, true, true, true, true, true, true, true,
                            true });
                // Cancel or any other result leaves both the columns and the saved settings
                // untouched.
                if (f.ShowDialog(this) == DialogResult.OK) {
                    // Each index maps to the column at the same position in the header array. If a
                    // column is inserted or reordered in the arrays, every later index must shift
                    // with it.
                    mACDataGridViewTextBoxColumn3.Visible = f.Checked(0);
                    nameDataGridViewTextBoxColumn3.Visible = f.Checked(1);
                    fIDDataGridViewTextBoxColumn3.Visible = f.Checked(2);
                    dateTimeDataGridViewTextBoxColumn3.Visible = f.Checked(3);
                    sIDDataGridViewTextBoxColumn3.Visible = f.Checked(4);
                    salesmanDataGridViewTextBoxColumn3.Visible = f.Checked(5);
                    subIDDataGridViewTextBoxColumn3.Visible = f.Checked(6);
                    typeDataGridViewTextBoxColumn3.Visible = f.Checked(7);
                    typeDataGridViewComboBoxColumn3.Visible = f.Checked(8);
                    pLUDataGridViewTextBoxColumn3.Visible = f.Checked(9);
                    pLUDataGridViewComboBoxColumn3.Visible = f.Checked(10);
                    unitDataGridViewTextBoxColumn3.Visible = f.Checked(11);
                    unitDataGridViewComboBoxColumn3.Visible = f.Checked(12);
                    amountDataGridViewTextBoxColumn3.Visible = f.Checked(13);
                    unitPriceDataGridViewTextBoxColumn3.Visible = f.Checked(14);
                    priceDataGridViewTextBoxColumn3.Visible = f.Checked(15);
                    costDataGridViewTextBoxColumn3.Visible = f.Checked(16);
                    taxDataGridViewTextBoxColumn3.Visible = f.Checked(17);
                    classDataGridViewTextBoxColumn3.Visible = f.Checked(18);
                    deptDataGridViewTextBoxColumn3.Visible = f.Checked(19);
                    text1DataGridViewTextBoxColumn3.Visible = f.Checked(20);
                    text2DataGridViewTextBoxColumn3.Visible = f.Checked(21);
                    text3DataGridViewTextBoxColumn3.Visible = f.Checked(22);
                    text4DataGridViewTextBoxColumn3.Visible = f.Checked(23);
                    coFIDDataGridViewTextBoxColumn3.Visible = f.Checked(24);

                    // Settings are written per column by name, not in array order, and each one
                    // reads the column's Visible just assigned above. In this way the stored value
                    // always matches what was applied.
                    Properties.Settings.Default.MFR_L_Amount = amountDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_AffiliatedClass = classDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_RelatedFID = coFIDDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_DateTime = dateTimeDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_AffiliatedDept = deptDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_FID = fIDDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_MAC = mACDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_DeviceName = nameDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_PLUName = pLUDataGridViewComboBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_PLUNo = pLUDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_Money = priceDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_Cost = costDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_SalesmanNo = salesmanDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_SID = sIDDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_SubID = subIDDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_Tax = taxDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_Text1 = text1DataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_Text2 = text2DataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_Text3 = text3DataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_Text4 = text4DataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_Type = typeDataGridViewComboBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_TypeNo = typeDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_UnitName = unitDataGridViewComboBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_UnitNo = unitDataGridViewTextBoxColumn3.Visible;
                    Properties.Settings.Default.MFR_L_UnitPrice = unitPriceDataGridViewTextBoxColumn3.Visible;
                    // Persists all 25 values together, so the next time the form loads it can
                    // restore this column layout.
                    Properties.Settings.Default.Save();
                }
            }
        }

        private void list_R_toolStripButton_Click(object sender, EventArgs e) {
            // Fifteen headers give indexes 0 to 14. The same ordering rule as the left list
            // applies to the three arrays and the Checked calls.
            using (CheckListForm f = new CheckListForm(3, new string[] {
                        kIDTimeDataGridViewTextBoxColumn4.HeaderText,
                        gIDDataGridViewTextBoxColumn4.HeaderText,
                        gIDDataGridViewComboBoxColumn4.HeaderText,
                        pLUDataGridViewTextBoxColumn4.HeaderText,
                        pLUDataGridViewComboBoxColumn4.HeaderText,
                        unitDataGridViewTextBoxColumn4.HeaderText,
                        unitDataGridViewComboBoxColumn4.HeaderText,
                        amountDataGridViewTextBoxColumn4.HeaderText,
                        sTakingTimeDataGridViewTextBoxColumn4.HeaderText,
                        spoilageDataGridViewTextBoxColumn4.HeaderText,
                        inAmountDataGridViewTextBoxColumn4.HeaderText,
                        inMoneyDataGridViewTextBoxColumn4.HeaderText,
                        safetyStockDataGridViewTextBoxColumn4.HeaderText,
                        lowStockDataGridViewCheckBoxColumn4.HeaderText,
                        orderDataGridViewTextBoxColumn4.HeaderText        }
                   , new string[] { list_R_toolStripButton.Text, Program.GetLang("pw_OK"), Program.GetLang("pw_Cancel") })) {
                // The columns' present visibility becomes the initial checks, in header order.
                f.DefaultChecked(new bool[] {
                        kIDTimeDataGridViewTextBoxColumn4.Visible,
                        gIDDataGridViewTextBoxColumn4.Visible,
                        gIDDataGridViewComboBoxColumn4.Visible,
                        pLUDataGridViewTextBoxColumn4.Visible,
                        pLUDataGridViewComboBoxColumn4.Visible,
                        unitDataGridViewTextBoxColumn4.Visible,
                        unitDataGridViewComboBoxColumn4.Visible,
                        amountDataGridViewTextBoxColumn4.Visible,
                        sTakingTimeDataGridViewTextBoxColumn4.Visible,
                        spoilageDataGridViewTextBoxColumn4.Visible,
                        inAmountDataGridViewTextBoxColumn4.Visible,
                        inMoneyDataGridViewTextBoxColumn4.Visible,
                        safetyStockDataGridViewTextBoxColumn4.Visible,
                        lowStockDataGridViewCheckBoxColumn4.Visible,
                        orderDataGridViewTextBoxColumn4.Visible         });
                // Entries 0, 4 and 7 are false: the kIDTime column, the PLU combo column and the
                // amount column. All other entries are true.
                f.DefaultEnabled(new bool[] {
                        false,true,true,true,
                        false,true,true,false,
                        true,true,true,true,
                        true,true,true });
                if (f.ShowDialog(this) == DialogResult.OK) {
                    // All fifteen are read back, including the three marked not enabled, so
                    // whatever the dialog reports for them is applied as well.
                    kIDTimeDataGridViewTextBoxColumn4.Visible = f.Checked(0);
                    gIDDataGridViewTextBoxColumn4.Visible = f.Checked(1);
                    gIDDataGridViewComboBoxColumn4.Visible = f.Checked(2);
                    pLUDataGridViewTextBoxColumn4.Visible = f.Checked(3);
                    pLUDataGridViewComboBoxColumn4.Visible = f.Checked(4);
                    unitDataGridViewTextBoxColumn4.Visible = f.Checked(5);
                    unitDataGridViewComboBoxColumn4.Visible = f.Checked(6);
                    amountDataGridViewTextBoxColumn4.Visible = f.Checked(7);
                    sTakingTimeDataGridViewTextBoxColumn4.Visible = f.Checked(8);
                    spoilageDataGridViewTextBoxColumn4.Visible = f.Checked(9);
                    inAmountDataGridViewTextBoxColumn4.Visible = f.Checked(10);
                    inMoneyDataGridViewTextBoxColumn4.Visible = f.Checked(11);
                    safetyStockDataGridViewTextBoxColumn4.Visible = f.Checked(12);
                    lowStockDataGridViewCheckBoxColumn4.Visible = f.Checked(13);
                    orderDataGridViewTextBoxColumn4.Visible = f.Checked(14);

                    // Maps each column to its own setting key. Because each value comes from the
                    // column after assignment, settings and grid cannot drift apart.
                    Properties.Settings.Default.MFR_R_LastUpdate = kIDTimeDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_StockTableNumber = gIDDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_StockTable = gIDDataGridViewComboBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_PLUNo = pLUDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_PLUName = pLUDataGridViewComboBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_UnitNo = unitDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_UnitName = unitDataGridViewComboBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_Amount = amountDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_LastStocktaking = sTakingTimeDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_Spoilage = spoilageDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_psAmount = inAmountDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_psMoney = inMoneyDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_SafetyStock = safetyStockDataGridViewTextBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_LowStock = lowStockDataGridViewCheckBoxColumn4.Visible;
                    Properties.Settings.Default.MFR_R_Order = orderDataGridViewTextBoxColumn4.Visible;

                    // A single Save after all fifteen assignments writes them as one batch.
                    Properties.Settings.Default.Save();

                }
            }
        }

        private void shrink_Click(object sender, EventArgs e) {
            // Leaves restoring the layout to the main form's guider form; this form changes no
            // state of its own here.
            Program.mf.m_guiderForm.expand_normal();
        }

        /// <summary>
        /// Expand: the docked lists get the whole main window and shrink_ToolStrip shows, until
        /// shrink puts both back.
        /// </summary>
        private void expand_L_toolStripButton_Click(object sender, EventArgs e) {
            // Both expand buttons pass true, and no handler in this class passes false.
            Dock_Expand(true);
        }

        /// <summary>
        /// Same action as the left expand button; the expanded layout does not depend on which side
        /// was clicked.
        /// </summary>
        private void expand_R_toolStripButton_Click(object sender, EventArgs e) {
            Dock_Expand(true);
        }

        /// <summary>
        /// Docked, only Panel2 (the lists) shows; expanded, the guider's side of the main window
        /// is collapsed as well.
        /// </summary>
        internal void Dock_Expand(bool expand) {
            // Panel2 is made visible before Panel1 is collapsed, so the lists are still shown when
            // the other panel goes away.
            MF_SplitContainer.Panel2Collapsed = false;
            MF_SplitContainer.Panel1Collapsed = true;
            // Collapses the main window's Panel1 only when expand is true, and shows or hides the
            // shrink toolbar along with it.
            Program.mf.MF_SplitContainer.Panel1Collapsed = expand;
            shrink_ToolStrip.Visible = expand;
        }

        private void splitContainer6_SizeChanged(object sender, EventArgs e) {
            // This keeps the lower panel near 200 pixels tall. For example, a height of 600 gives
            // a SplitterDistance of 400. At 210 or less the splitter is left where it was.
            if (splitContainer6.Size.Height > 210) {
                splitContainer6.SplitterDistance = splitContainer6.Size.Height - 200;
            }
        }

        private void piecesInPackage_ToolStripButton_Click(object sender, EventArgs e) {
            // The dialog result is ignored, so the refill below runs after both OK and Cancel.
            using (BoxPcsForm f = new BoxPcsForm()) {
                f.ShowDialog(this);
                // Reloads CoPLU from the database into the data set and then hands the table name
                // to DataSet_Update, so the form picks up any package sizes that were changed.
                coPLUTableAdapter.Fill(reportDataSet.CoPLU);
                DataSet_Update("CoPLU");
            }
        }

        private void sGroupBindingSource1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
            // Every list change, whether an add, delete, reset or item edit, sets the combo back
            // to value 1 and discards whatever the user had chosen.
            groupComboBox.SelectedValue = 1;
        }

        private void pluComboBox_Format(object sender, ListControlConvertEventArgs e) {
            // This is a direct cast, so a list item that is not a DataRowView throws an
            // InvalidCastException; only a null item is skipped.
            System.Data.DataRowView dr = (System.Data.DataRowView)e.ListItem;
            if (dr != null) {
                // Shows the number and the name together. For example, PLUID 12 with Name "Tea" is
                // shown as "12 - Tea". A null item keeps the default text.
                e.Value = string.Format("{0} - {1}", dr["PLUID"], dr["Name"]);
            }
        }

        private void EditStock(ReportDataSet.SGroupRow drow) {
            // A null row, for example when there is no current group or a lookup failed, makes
            // this a no-op without opening a dialog.
            if (drow == null) return;
            using (StockMultiItemForm f = new StockMultiItemForm(drow.GID)) {
                // The position is captured before the dialog opens, while the row the user started
                // from is still current.
                int position = sGroupBindingSource.Position;
                if (f.ShowDialog(this) == DialogResult.OK) {
                    // The refresh happens only on OK. Afterwards the saved position is set again,
                    // so the same row index is selected in the reloaded list.
                    DataSet_Refresh("Report");
                    sGroupBindingSource.Position = position;
                }
            }
        }

        private void editStock_ToolStripButton_Click(object sender, EventArgs e) {
            // Uses the group row currently selected in the binding source; EditStock handles the
            // case where there is none.
            ReportDataSet.SGroupRow drow = GetCurrentSGroupRow();
            EditStock(drow);
        }

        /// <summary>
        /// Picks the group without using the current row. With multi-stock off it is always GID 1.
        /// With it on, the user chooses one; Cancel leaves drow null, and a GID with no row makes
        /// FindByGID return null. Either way EditStock then does nothing.
        /// </summary>
        private void editStockSim_ToolStripButton_Click(object sender, EventArgs e) {
            ReportDataSet.SGroupRow drow = null;
            // With gen_MultiStock off, GID 1 is the only group used, and no choice dialog is
            // shown.
            if (!Properties.Settings.Default.gen_MultiStock) {
                drow = reportDataSet.SGroup.FindByGID(1);
            } else {
                using (DeviceSelForm f = new DeviceSelForm(false, 1)) {
                    if (f.ShowDialog(this) == DialogResult.OK) {
                        // A negative SG_ID from an OK leaves the method at once, so EditStock is
                        // never called.
                        if (f.SG_ID < 0) return;
                        drow = reportDataSet.SGroup.FindByGID(f.SG_ID);
                    }
                }
            }
            EditStock(drow);
        }


        /// <summary>
        /// Spreadsheet stock import for one group. It follows the same rules as EditStock: null
        /// row is a no-op, and the position is restored only after an OK and refresh.
        /// </summary>
        private void ImportExcelCSV(ReportDataSet.SGroupRow drow) {
            if (drow == null) return;
            // GID is read from drow before the dialog opens, so the import targets the group
            // chosen at that moment.
            using (StockExcelForm f = new StockExcelForm(drow.GID)) {
                int position = sGroupBindingSource.Position;
                if (f.ShowDialog(this) == DialogResult.OK) {

                    // This refresh uses the same "Report" name as EditStock, so both paths reload
                    // the same data before the position is restored.
                    DataSet_Refresh("Report");
                    sGroupBindingSource.Position = position;
                }
            }

        }

        /// <summary>
        /// Imports into the currently selected group; a missing current row ends as a no-op inside
        /// ImportExcelCSV.
        /// </summary>
        private void ExcelCSV_ToolStripButton_Click(object sender, EventArgs e) {
            ReportDataSet.SGroupRow drow = this.GetCurrentSGroupRow();
            ImportExcelCSV(drow);
        }

        /// <summary>
        /// Picks the group the same way as editStockSim: GID 1 when multi-stock is off, otherwise
        /// the one chosen in DeviceSelForm.
        /// </summary>
        private void ExcelCSV2_ToolStripButton_Click(object sender, EventArgs e) {
            ReportDataSet.SGroupRow drow = null;
            if (!Properties.Settings.Default.gen_MultiStock) {
                drow = reportDataSet.SGroup.FindByGID(1);
            } else {
                using (DeviceSelForm f = new DeviceSelForm(false, 1)) {
                    if (f.ShowDialog(this) == DialogResult.OK) {
                        // A negative SG_ID returns before the import; Cancel falls through with
                        // drow still null.
                        if (f.SG_ID < 0) return;
                        drow = reportDataSet.SGroup.FindByGID(f.SG_ID);
                    }
                }
            }
            ImportExcelCSV(drow);

        }

        private void bindingNavigatorFilter_CheckedChanged(object sender, EventArgs e) {
            // A checked state means a new filter is requested; the previous filter strings are
            // replaced rather than extended.
            if (bindingNavigatorFilter.Checked) {
                using (FilterForm f = new FilterForm(stockItemDataGridView)) {
                    if (f.ShowDialog(this) == DialogResult.OK) {
                        // Filter receives the binding-source form of the condition, while
                        // StockItemSave_Filter keeps the FilterString_DT form. Both are set from
                        // the same dialog, so they describe one condition.
                        stockItemBindingSource.Filter = f.FilterString;
                        StockItemSave_Filter = f.FilterString_DT;
                        // The add button appears only once a filter is active, so FilterAdd always
                        // has a base condition to AND onto.
                        FilterAdd_ToolStripButton.Visible = true;
                    } else {
                        // Setting Checked to false raises CheckedChanged again. With this handler
                        // attached, the else branch then also runs and clears any earlier filter.
                        bindingNavigatorFilter.Checked = false;
                        FilterAdd_ToolStripButton.Visible = false;
                    }
                }
            } else {
                FilterAdd_ToolStripButton.Visible = false;
                // Removes the filter from the binding source and empties the saved copy, so the
                // grid shows all rows again.
                stockItemBindingSource.RemoveFilter();
                StockItemSave_Filter = "";
            }
        }

        private void FilterAdd_ToolStripButton_Click(object sender, EventArgs e) {
            using (FilterForm f = new FilterForm(stockItemDataGridView)) {
                if (f.ShowDialog(this) == DialogResult.OK) {
                    // Appends to both strings in parallel. For example, "Amount > 5" plus a new
                    // condition "PLU = 3" becomes "Amount > 5 AND PLU = 3". Cancel leaves both
                    // unchanged.
                    stockItemBindingSource.Filter += " AND " + f.FilterString;
                    StockItemSave_Filter += " AND " + f.FilterString_DT;
                }
            }
        }

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer, and only when the designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form dispose runs last, whether disposing is true or false.
            base.Dispose(disposing);
        }
    }
}
