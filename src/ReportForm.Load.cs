/*
 * Prepares the report form when it loads: it sets every caption and column header from language
 * keys through Program.GetLang, shows or hides grid columns from saved user settings, fills the
 * typed datasets through their table adapters, and reads Combo.xml into the UI dataset.
 * Pipe-separated value/display lists from that XML become the sources of the type combo columns,
 * and the same lists are written back into the rLogsType and rStockType tables so the database
 * matches them. It then applies number and date formats, lists serial ports, calls copyPUtable on
 * a short-lived OLE DB connection, and sets a default time range of the current day. The order
 * matters: Combo.xml is read before any FindByName lookup, and each type table is filled before it
 * is searched and updated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Windows.Forms.ComponentModel;
using Microsoft.Reporting.WinForms;
using System.IO.Ports;


using System.Drawing.Imaging;

namespace DORDANOR
{
    public partial class ReportForm : Form
    {
        /// <summary>
        /// Load handler that runs the whole setup in a fixed order: captions, settings-driven
        /// visibility, data fills, combo sources, formats, then serial and time defaults. An
        /// exception at any step, such as a missing Combo.xml or a malformed number in a value
        /// list, ends the handler there, and the steps after it do not run.
        /// </summary>
        private void ReportForm_Load(object sender, EventArgs e)
        {
            // Each caption is a separate Program.GetLang lookup by key. Sale_TabPage takes the
            // "pw_Logs" text, so a tab's name and its caption key do not always match.
            Sale_TabPage.Text = Program.GetLang("pw_Logs");
            report_ToolStripLabel.Text = Program.GetLang("pw_Report");
            // Composite caption: the text for "pw_Report", then ": ", then the text for the second
            // key. The stock label on the next line is built the same way with "pw_Stock".
            log_ToolStripLabel.Text = Program.GetLang("pw_Report") + ": " + Program.GetLang("pw_DeviceLogs");
            stock_ToolStripLabel.Text = Program.GetLang("pw_Report") + ": " + Program.GetLang("pw_Stock");
            ExcelCSV_ToolStripButton.Text = Program.GetLang("pw_ExcelCSVImport");
            ExcelCSV2_ToolStripButton.Text = Program.GetLang("pw_ExcelCSVImport");
            this.Text = Program.GetLang("pw_Report");
            // The form starts with the shrink toolbar hidden and Panel2 of MF_SplitContainer
            // collapsed, so only the first panel of the split container shows at first.
            shrink_ToolStrip.Visible = false;
            MF_SplitContainer.Panel2Collapsed = true;
            piecesInPackage_ToolStripButton.Text = Program.GetLang("pw_PiecesInPackage");
            list_L_toolStripButton.Text = Program.GetLang("pw_GridElement");
            list_R_toolStripButton.Text = Program.GetLang("pw_GridElement");
            expand_L_toolStripButton.Text = Program.GetLang("pw_Expand");
            expand_R_toolStripButton.Text = Program.GetLang("pw_Expand");
            shrink_R_ToolStripButton.Text = Program.GetLang("pw_Shrink");
            // A chained assignment gives both edit-stock buttons the same caption from a single
            // lookup.
            editStock_ToolStripButton.Text = editStock2_ToolStripButton.Text = Program.GetLang("pw_EditStock");
            this.bindingNavigatorFilter.Text = Program.GetLang("pw_Filter");
            // "+" is appended to the filter caption so this button reads differently from
            // bindingNavigatorFilter, which gets the bare "pw_Filter" text on the line above.
            this.FilterAdd_ToolStripButton.Text = Program.GetLang("pw_Filter") + "+";
            //
            #region ========== MachineFile_Stock DataGridView ==========
            //
            this.kIDTimeDataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_LastUpdate");
            // Headers for the stock grid, whose columns carry the suffix 4. The column with suffix
            // 4 after kIDTime receives its header just above this line.
            this.gIDDataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_StockTableNumber");
            this.gIDDataGridViewComboBoxColumn4.HeaderText = Program.GetLang("pw_StockTable");
            this.pLUDataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_PLUNo");
            this.pLUDataGridViewComboBoxColumn4.HeaderText = Program.GetLang("pw_PLUName");
            this.unitDataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_UnitNo");
            this.unitDataGridViewComboBoxColumn4.HeaderText = Program.GetLang("pw_UnitName");
            this.amountDataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_AmountInStock");
            this.sTakingTimeDataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_LastStocktaking");
            this.spoilageDataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_Spoilage");
            this.safetyStockDataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_SafetyStock");
            this.lowStockDataGridViewCheckBoxColumn4.HeaderText = Program.GetLang("pw_LowStock");
            // The "<+>" prefix labels the balance columns. The same marker appears on
            // clearIn_ToolStripButton further down, so the header and the button that clears it
            // read alike.
            this.inAmountDataGridViewTextBoxColumn4.HeaderText = "<+>" + Program.GetLang("pw_AmountBalance");
            this.inMoneyDataGridViewTextBoxColumn4.HeaderText = "<+>" + Program.GetLang("pw_MoneyBalance");
            this.orderDataGridViewTextBoxColumn4.HeaderText = Program.GetLang("pw_Order");
            //
            this.kIDTimeDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_LastUpdate;
            // Visibility of each stock-grid column comes from a boolean user setting named MFR_R_
            // plus the column's role. These run in a different order from the headers above, and
            // that does not matter because each line sets one independent property.
            this.gIDDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_StockTableNumber;
            this.gIDDataGridViewComboBoxColumn4.Visible = Properties.Settings.Default.MFR_R_StockTable;
            this.pLUDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_PLUNo;
            this.pLUDataGridViewComboBoxColumn4.Visible = Properties.Settings.Default.MFR_R_PLUName;
            this.unitDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_UnitNo;
            this.unitDataGridViewComboBoxColumn4.Visible = Properties.Settings.Default.MFR_R_UnitName;
            this.amountDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_Amount;
            this.sTakingTimeDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_LastStocktaking;
            this.spoilageDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_Spoilage;
            // The two "<+>" balance columns follow the settings MFR_R_psAmount and MFR_R_psMoney.
            // Their setting names differ from their header keys.
            this.inAmountDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_psAmount;
            this.inMoneyDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_psMoney;
            this.safetyStockDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_SafetyStock;
            this.lowStockDataGridViewCheckBoxColumn4.Visible = Properties.Settings.Default.MFR_R_LowStock;
            this.orderDataGridViewTextBoxColumn4.Visible = Properties.Settings.Default.MFR_R_Order;
            //
            #endregion
            //
            #region ========== MachineFile DataGridView ==========
            //
            this.amountDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_Amount");
            // Headers for the grid whose columns carry the suffix 3. The cost column of this grid
            // is given its header later, together with the other Cost columns.
            this.classDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_AffiliatedClass");
            this.coFIDDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_RelatedFID");
            this.dateTimeDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_DateTime");
            this.deptDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_AffiliatedDept");
            this.fIDDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_FID");
            this.nameDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_DeviceName");
            this.pLUDataGridViewComboBoxColumn3.HeaderText = Program.GetLang("pw_PLUName");
            this.pLUDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_PLUNo");
            this.priceDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_Money");
            this.salesmanDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_SalesmanNo");
            this.sIDDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_SID");
            this.subIDDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_SubID");
            this.taxDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_Tax");
            this.text1DataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_Text1");
            this.text2DataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_Text2");
            this.text3DataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_Text3");
            this.text4DataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_Text4");
            this.typeDataGridViewComboBoxColumn3.HeaderText = Program.GetLang("pw_Type");
            this.typeDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_TypeNo");
            this.unitDataGridViewComboBoxColumn3.HeaderText = Program.GetLang("pw_UnitName");
            this.unitDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_UnitNo");
            this.unitPriceDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_UnitPrice");
            //
            this.amountDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_Amount;
            // Visibility for the suffix-3 grid comes from MFR_L_ settings. This list covers two
            // columns that get no header in the block above: costDataGridViewTextBoxColumn3 and
            // mACDataGridViewTextBoxColumn3.
            this.classDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_AffiliatedClass;
            this.coFIDDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_RelatedFID;
            // costDataGridViewTextBoxColumn3 is shown or hidden here, and its "pw_Cost" header is
            // set in the alphabetical block below.
            this.costDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_Cost;
            this.dateTimeDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_DateTime;
            this.deptDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_AffiliatedDept;
            this.fIDDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_FID;
            this.mACDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_MAC;
            this.nameDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_DeviceName;
            this.pLUDataGridViewComboBoxColumn3.Visible = Properties.Settings.Default.MFR_L_PLUName;
            this.pLUDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_PLUNo;
            this.priceDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_Money;
            this.salesmanDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_SalesmanNo;
            this.sIDDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_SID;
            this.subIDDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_SubID;
            this.taxDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_Tax;
            this.text1DataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_Text1;
            this.text2DataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_Text2;
            this.text3DataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_Text3;
            this.text4DataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_Text4;
            this.typeDataGridViewComboBoxColumn3.Visible = Properties.Settings.Default.MFR_L_Type;
            this.typeDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_TypeNo;
            this.unitDataGridViewComboBoxColumn3.Visible = Properties.Settings.Default.MFR_L_UnitName;
            this.unitDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_UnitNo;
            this.unitPriceDataGridViewTextBoxColumn3.Visible = Properties.Settings.Default.MFR_L_UnitPrice;
            //
            #endregion
            //
            this._Text1Column.HeaderText = Program.GetLang("pw_Text1");
            // From here the remaining captions for the other grids, tab pages, buttons, list
            // headers and navigators follow roughly alphabetically by control name, not grouped by
            // grid.
            this._Text2Column.HeaderText = Program.GetLang("pw_Text2");
            this._Text3Column.HeaderText = Program.GetLang("pw_Text3");
            this._Text4Column.HeaderText = Program.GetLang("pw_Text4");
            this.addAllToolStripButton.Text = Program.GetLang("pw_AddAll");
            this.allCheckBox.Text = Program.GetLang("pw_SelectAll");
            this.allDefaultStock_Button.Text = Program.GetLang("pw_Attachautomatically");
            this.amountDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Amount");
            this.amountDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Amount");
            this.amountDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_Amount");
            this.amountDataGridViewTextBoxColumn2_1.HeaderText = Program.GetLang("pw_AmountInStock");
            this.amountSPDataGridViewTextBoxColumn2.HeaderText = "<S>" + Program.GetLang("pw_AmountInStock");
            this.Analysis_ImExport_TabPage.Text = Program.GetLang("pw_Import_Export");
            this.Analysis_TabPage.Text = Program.GetLang("pw_Analysis");
            this.backUpButton.Text = Program.GetLang("pw_BackuptoTMSFile");
            // There are nine binding navigators: one without a suffix and eight numbered 1 to 8.
            // Each gets the same captions for add, delete, first, last, next and previous, so a
            // new navigator needs all six lines added.
            this.bindingNavigatorAddNewItem.Text = Program.GetLang("pw_AddNew");
            this.bindingNavigatorAddNewItem1.Text = Program.GetLang("pw_AddNew");
            this.bindingNavigatorAddNewItem2.Text = Program.GetLang("pw_AddNew");
            this.bindingNavigatorAddNewItem3.Text = Program.GetLang("pw_AddNew");
            this.bindingNavigatorAddNewItem4.Text = Program.GetLang("pw_AddNew");
            this.bindingNavigatorAddNewItem5.Text = Program.GetLang("pw_AddNew");
            this.bindingNavigatorAddNewItem6.Text = Program.GetLang("pw_AddNew");
            this.bindingNavigatorAddNewItem7.Text = Program.GetLang("pw_AddNew");
            this.bindingNavigatorAddNewItem8.Text = Program.GetLang("pw_AddNew");
            this.bindingNavigatorDeleteItem.Text = Program.GetLang("pw_Delete");
            this.bindingNavigatorDeleteItem1.Text = Program.GetLang("pw_Delete");
            this.bindingNavigatorDeleteItem2.Text = Program.GetLang("pw_Delete");
            this.bindingNavigatorDeleteItem3.Text = Program.GetLang("pw_Delete");
            this.bindingNavigatorDeleteItem4.Text = Program.GetLang("pw_Delete");
            this.bindingNavigatorDeleteItem5.Text = Program.GetLang("pw_Delete");
            this.bindingNavigatorDeleteItem6.Text = Program.GetLang("pw_Delete");
            this.bindingNavigatorDeleteItem7.Text = Program.GetLang("pw_Delete");
            this.bindingNavigatorDeleteItem8.Text = Program.GetLang("pw_Delete");
            this.bindingNavigatorMoveFirstItem.Text = Program.GetLang("pw_FirstRecord");
            this.bindingNavigatorMoveFirstItem1.Text = Program.GetLang("pw_FirstRecord");
            this.bindingNavigatorMoveFirstItem2.Text = Program.GetLang("pw_FirstRecord");
            this.bindingNavigatorMoveFirstItem3.Text = Program.GetLang("pw_FirstRecord");
            this.bindingNavigatorMoveFirstItem4.Text = Program.GetLang("pw_FirstRecord");
            this.bindingNavigatorMoveFirstItem5.Text = Program.GetLang("pw_FirstRecord");
            this.bindingNavigatorMoveFirstItem6.Text = Program.GetLang("pw_FirstRecord");
            this.bindingNavigatorMoveFirstItem7.Text = Program.GetLang("pw_FirstRecord");
            this.bindingNavigatorMoveFirstItem8.Text = Program.GetLang("pw_FirstRecord");
            this.bindingNavigatorMoveLastItem.Text = Program.GetLang("pw_LastRecord");
            this.bindingNavigatorMoveLastItem1.Text = Program.GetLang("pw_LastRecord");
            this.bindingNavigatorMoveLastItem2.Text = Program.GetLang("pw_LastRecord");
            this.bindingNavigatorMoveLastItem3.Text = Program.GetLang("pw_LastRecord");
            this.bindingNavigatorMoveLastItem4.Text = Program.GetLang("pw_LastRecord");
            this.bindingNavigatorMoveLastItem5.Text = Program.GetLang("pw_LastRecord");
            this.bindingNavigatorMoveLastItem6.Text = Program.GetLang("pw_LastRecord");
            this.bindingNavigatorMoveLastItem7.Text = Program.GetLang("pw_LastRecord");
            this.bindingNavigatorMoveLastItem8.Text = Program.GetLang("pw_LastRecord");
            this.bindingNavigatorMoveNextItem.Text = Program.GetLang("pw_NextRecord");
            this.bindingNavigatorMoveNextItem1.Text = Program.GetLang("pw_NextRecord");
            this.bindingNavigatorMoveNextItem2.Text = Program.GetLang("pw_NextRecord");
            this.bindingNavigatorMoveNextItem3.Text = Program.GetLang("pw_NextRecord");
            this.bindingNavigatorMoveNextItem4.Text = Program.GetLang("pw_NextRecord");
            this.bindingNavigatorMoveNextItem5.Text = Program.GetLang("pw_NextRecord");
            this.bindingNavigatorMoveNextItem6.Text = Program.GetLang("pw_NextRecord");
            this.bindingNavigatorMoveNextItem7.Text = Program.GetLang("pw_NextRecord");
            this.bindingNavigatorMoveNextItem8.Text = Program.GetLang("pw_NextRecord");
            this.bindingNavigatorMovePreviousItem.Text = Program.GetLang("pw_PreviousRecord");
            this.bindingNavigatorMovePreviousItem1.Text = Program.GetLang("pw_PreviousRecord");
            this.bindingNavigatorMovePreviousItem2.Text = Program.GetLang("pw_PreviousRecord");
            this.bindingNavigatorMovePreviousItem3.Text = Program.GetLang("pw_PreviousRecord");
            this.bindingNavigatorMovePreviousItem4.Text = Program.GetLang("pw_PreviousRecord");
            this.bindingNavigatorMovePreviousItem5.Text = Program.GetLang("pw_PreviousRecord");
            this.bindingNavigatorMovePreviousItem6.Text = Program.GetLang("pw_PreviousRecord");
            this.bindingNavigatorMovePreviousItem7.Text = Program.GetLang("pw_PreviousRecord");
            this.bindingNavigatorMovePreviousItem8.Text = Program.GetLang("pw_PreviousRecord");
            this.classDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_ClassNo");
            this.classDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_ClassNo");
            this.clearButton.Text = Program.GetLang("pw_ClearList");
            // The clear buttons use the same markers as the column headers: "<+>" balance, "<->"
            // spoilage, "<S>" the S columns, and "<Order>" the order column. This pairs each
            // button with the headers it acts on.
            this.clearIn_ToolStripButton.Text = Program.GetLang("pw_Clear") + "<+>";
            this.clearOrder_ToolStripButton.Text = Program.GetLang("pw_Clear") + "<" + Program.GetLang("pw_Order") + ">";
            this.clearSP_ToolStripButton.Text = Program.GetLang("pw_Clear") + "<S>";
            this.clearSpoilage_ToolStripButton.Text = Program.GetLang("pw_Clear") + "<->";
            this.clearToolStripButton.Text = Program.GetLang("pw_ClearAll");
            this.cofidDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_RelatedFID");
            this.coFIDDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_RelatedFID");
            this.costDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Cost");
            this.costDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Cost");
            this.costDataGridViewTextBoxColumn3.HeaderText = Program.GetLang("pw_Cost");
            this.Data_TabPage.Text = Program.GetLang("pw_Data");
            // Columns of the filter-expression grid. The check box column takes the "pw_Not"
            // caption and the text column takes "pw_AndOr".
            this.dataGridViewCheckBoxColumn1.HeaderText = Program.GetLang("pw_Not");
            this.dataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_AndOr");
            this.DataImport_TabPage.Text = Program.GetLang("pw_Import");
            this.dateTimeDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_DateTime");
            this.dateTimeDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_DateTime");
            this.dateTimeDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_DateTime");
            this.deptDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_DeptNo");
            this.deptDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_DeptNo");
            this.DisplayColumn.HeaderText = Program.GetLang("pw_Expression");
            this.editDeviceToolStripButton.Text = Program.GetLang("pw_Edit");
            this.editToolStripButton.Text = Program.GetLang("pw_Edit");
            this.exeButton.Text = Program.GetLang("pw_Execute");
            this.exportButton.Text = Program.GetLang("pw_ExporttoExcelFile");
            this.exprClearToolStripButton.Text = Program.GetLang("pw_ClearAll");
            this.fidDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_FID");
            this.fIDDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_FID");
            this.fieldColumn.HeaderText = Program.GetLang("pw_FieldName");
            this.fileButton.Text = Program.GetLang("pw_SelectFile");
            this.fileNameColumnHeader.Text = Program.GetLang("pw_FileName");
            this.Filter_TabPage.Text = Program.GetLang("pw_Filter");
            this.filterButton.Text = Program.GetLang("pw_UpdateFilter");
            this.filterDoButton.Text = Program.GetLang("pw_DoFilter");
            this.folderButton.Text = Program.GetLang("pw_Folder");
            this.fromLabel.Text = Program.GetLang("pw_From");
            this.gIDDataGridViewComboBoxColumn1.HeaderText = Program.GetLang("pw_StockTable");
            this.gIDDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_ID");
            this.groupCheckBox.Text = Program.GetLang("pw_InventoryGroup");
            this.importButton.Text = Program.GetLang("pw_Import");
            // Separate group boxes hold file import and RS232 import. The RS232 box uses the
            // serial and baud combo boxes filled near the end of this handler.
            this.importFile_GroupBox.Text = Program.GetLang("pw_ImportfromFile");
            this.importRS232_GroupBox.Text = Program.GetLang("pw_ImportfromRS232");
            this.inAmountDataGridViewTextBoxColumn2.HeaderText = "<+>" + Program.GetLang("pw_AmountBalance");
            // "<S+>" and "<S->" (the latter at the spoilage SP column below) combine the S marker
            // with the balance and spoilage markers for the SP variants of those columns.
            this.inAmountSPDataGridViewTextBoxColumn2.HeaderText = "<S+>" + Program.GetLang("pw_AmountBalance");
            this.inMoneyDataGridViewTextBoxColumn2.HeaderText = "<+>" + Program.GetLang("pw_MoneyBalance");
            this.List_TabPage.Text = Program.GetLang("pw_List");
            this.lowStockDataGridViewCheckBoxColumn2.HeaderText = Program.GetLang("pw_LowStock");
            this.machineNameColumnHeader.Text = Program.GetLang("pw_MachineName");
            this.machineNumberColumnHeader.Text = Program.GetLang("pw_MachineNo");
            this.nameDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_GroupName");
            this.nameDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_DeviceName");
            this.nameDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_TableName");
            this.openButton.Text = Program.GetLang("pw_UploadReport");
            this.orderDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_Order");
            this.pathColumnHeader.Text = Program.GetLang("pw_Path");
            this.pluCheckBox.Text = Program.GetLang("pw_PLU");
            this.pLUDataGridViewComboBoxColumn.HeaderText = Program.GetLang("pw_PLUName");
            this.pLUDataGridViewComboBoxColumn1.HeaderText = Program.GetLang("pw_PLUName");
            this.pLUDataGridViewComboBoxColumn2.HeaderText = Program.GetLang("pw_PLUName");
            this.pLUDataGridViewComboBoxColumn2_1.HeaderText = Program.GetLang("pw_PLUName");
            this.pluDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_PLUNo");
            this.pLUDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_PLUNo");
            this.pLUDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_PLUNo");
            this.pLUDataGridViewTextBoxColumn2_1.HeaderText = Program.GetLang("pw_PLUNo");
            this.priceDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Money");
            this.priceDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Money");
            this.priceDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_Money");
            // The re-upload check box caption sits next to openButton, which is captioned with
            // "pw_UploadReport".
            this.reCheckBox.Text = Program.GetLang("pw_Re-Upload");
            this.Report_TabPage.Text = Program.GetLang("pw_Report");
            this.restoreButton.Text = Program.GetLang("pw_RestorefromTMSFile");
            this.safetyStockDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_SafetyStock");
            this.salesmanDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_SalesmanNo");
            this.salesmanDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Salesman");
            this.shopNameColumnHeader.Text = Program.GetLang("pw_ShopName");
            this.sidDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_SID");
            this.specifyStock_Button.Text = Program.GetLang("pw_SpecifyStock");
            this.spoilageDataGridViewTextBoxColumn2.HeaderText = "<->" + Program.GetLang("pw_Spoilage");
            this.spoilageSPDataGridViewTextBoxColumn2.HeaderText = "<S->" + Program.GetLang("pw_Spoilage");
            this.sTakingTimeDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_LastStocktaking");
            this.Stock_TabPage.Text = Program.GetLang("pw_Stock");
            this.stockColumnHeader.Text = Program.GetLang("pw_StockTable");
            this.stockItemSaveAllToolStripButton.Text = Program.GetLang("pw_SavealltoExcel");
            this.stockItemSaveToolStripButton.Text = Program.GetLang("pw_SavetoExcel");
            this.stockSaveAllToolStripButton.Text = Program.GetLang("pw_SavealltoExcel");
            this.stockSaveToolStripButton.Text = Program.GetLang("pw_SavetoExcel");
            this.subdirCheckBox.Text = Program.GetLang("pw_IncludeSubFolders");
            this.subidDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_SubID");
            this.subIDDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_SubID");
            this.tableCheckBox.Text = Program.GetLang("pw_Device");
            this.taxDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_Tax");
            this.taxDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_Tax");
            this.text1Column1.HeaderText = Program.GetLang("pw_Text1");
            this.text2Column1.HeaderText = Program.GetLang("pw_Text2");
            this.text3Column1.HeaderText = Program.GetLang("pw_Text3");
            this.text4Column1.HeaderText = Program.GetLang("pw_Text4");
            this.timeColumnHeader.Text = Program.GetLang("pw_DateTime");
            this.toLabel.Text = Program.GetLang("pw_To");
            this.typeDataGridViewComboBoxColumn.HeaderText = Program.GetLang("pw_Type");
            this.typeDataGridViewComboBoxColumn1.HeaderText = Program.GetLang("pw_Type");
            this.typeDataGridViewComboBoxColumn2.HeaderText = Program.GetLang("pw_Type");
            this.TypeDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_TypeNo");
            this.unitDataGridViewComboBoxColumn.HeaderText = Program.GetLang("pw_UnitName");
            this.unitDataGridViewComboBoxColumn1.HeaderText = Program.GetLang("pw_UnitName");
            this.unitDataGridViewComboBoxColumn2.HeaderText = Program.GetLang("pw_UnitName");
            this.unitDataGridViewComboBoxColumn2_1.HeaderText = Program.GetLang("pw_UnitName");
            this.unitDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_UnitNo");
            this.unitDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_UnitNo");
            this.unitDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_UnitNo");
            this.unitDataGridViewTextBoxColumn2_1.HeaderText = Program.GetLang("pw_UnitNo");
            this.unitPriceDataGridViewTextBoxColumn.HeaderText = Program.GetLang("pw_UnitPrice");
            this.unitPriceDataGridViewTextBoxColumn1.HeaderText = Program.GetLang("pw_UnitPrice");
            this.unitPriceDataGridViewTextBoxColumn2.HeaderText = Program.GetLang("pw_UnitPrice");
            this.unitSPDataGridViewComboBoxColumn2.HeaderText = "<S>" + Program.GetLang("pw_Unit");
            this.unitSPDataGridViewTextBoxColumn2.HeaderText = "<S>" + Program.GetLang("pw_UnitNo");

            // An empty date-format setting leaves both date pickers at their designer format. A
            // non-empty one is applied to both, so the from and to pickers always show the same
            // format. Format must be Custom for CustomFormat to take effect in a DateTimePicker.
            if (Properties.Settings.Default.gen_dtType_Date != "")
            {
                this.fromDatePicker.CustomFormat = this.toDatePicker.CustomFormat = Properties.Settings.Default.gen_dtType_Date;
                this.fromDatePicker.Format = this.toDatePicker.Format = DateTimePickerFormat.Custom;
            }
            // The time pickers follow the same rule with their own setting, independent of the
            // date setting. Either pair can be custom while the other is not.
            if (Properties.Settings.Default.gen_dtType_Time != "")
            {
                this.fromTimePicker.CustomFormat = this.toTimePicker.CustomFormat = Properties.Settings.Default.gen_dtType_Time;
                this.fromTimePicker.Format = this.toTimePicker.Format = DateTimePickerFormat.Custom;
            }
            // The form font is set before the next line reads filterDoButton.Font. While the
            // button inherits the form font, the bold copy is built from the custom font. Run in
            // the other order, the bold font would come from the old font and stay fixed.
            this.Font = Properties.Settings.Default.CustomFont;
            filterDoButton.Font = new Font(filterDoButton.Font, FontStyle.Bold);

            // These three tables are filled before the DataSet_Refresh_Do calls and the combo
            // setup below.
            this.sGroupTableAdapter.Fill(this.reportDataSet.SGroup);
            this.deviceTableAdapter.Fill(this.reportDataSet.Device);
            this.resultLogsTableAdapter.Fill(this.reportDataSet.ResultLogs);

            // Combo.xml is read from the application's startup folder, and both Report_Col and
            // SimCombo load their rows from that one file. If the file does not exist, ReadXml
            // throws and the rest of the load is skipped.
            string path = System.Windows.Forms.Application.StartupPath + "\\Combo.xml";
            uIDataSet.Report_Col.ReadXml(path);
            uIDataSet.SimCombo.ReadXml(path);

            // DataSet_Refresh_Do runs for "Report_Dock", "Report", "Unit" and "PLU" in that order,
            // each with true. It comes after Combo.xml is read.
            this.DataSet_Refresh_Do("Report_Dock", true);
            this.DataSet_Refresh_Do("Report", true);
            this.DataSet_Refresh_Do("Unit", true);
            this.DataSet_Refresh_Do("PLU", true);

            // The String table is filled into dordanorDataSet, while CoPLU, Expr and Excel go into
            // reportDataSet.
            this.coPLUTableAdapter.Fill(this.reportDataSet.CoPLU);
            this.stringTableAdapter.Fill(this.dordanorDataSet.String);
            this.exprTableAdapter.Fill(this.reportDataSet.Expr);
            this.excelTableAdapter.Fill(this.reportDataSet.Excel);
            #region ========== 組合下拉式選單 ==========
            //
            string strPLUDefault;
            // FindByName returns the row or null. A missing "PLU Default" entry in Combo.xml
            // therefore throws here when ValueDisplay is read. ValueDisplay holds alternating
            // tokens "value|display|value|display…".
            strPLUDefault = uIDataSet.SimCombo.FindByName("PLU Default").ValueDisplay;
            string[] strPLUDefault_group;
            strPLUDefault_group = strPLUDefault.Split('|');
            // The pair count is the token count divided by two, using integer division. For
            // "3|A|7|B" that gives 4/2 = 2 entries: (3,"A") and (7,"B"). With five tokens the last
            // is dropped. An empty string splits into one empty token and gives zero entries.
            // int.Parse throws if a value token is not an integer.
            pluDefault = new SimComboVD_No[strPLUDefault_group.Length / 2];
            for (int i = 0; i < strPLUDefault_group.Length / 2; i++)
            {
                SimComboVD_No simCombo = new SimComboVD_No();
                simCombo.Value = int.Parse(strPLUDefault_group[i * 2]);
                simCombo.Display = strPLUDefault_group[i * 2 + 1];
                pluDefault[i] = simCombo;
            }
            //
            rLogsTypeTableAdapter.Fill(reportDataSet.rLogsType);
            string strLogsFull = uIDataSet.SimCombo.FindByName("Logs Type Full").ValueDisplay;
            string[] strLogsFull_group = strLogsFull.Split('|');
            // Two arrays of the same length are built, and each slot of both arrays holds the same
            // SimComboVD_No object. That way each of the two combo columns below is bound to its
            // own list object while the entries are shared.
            SimComboVD_No[] simCombLogs = new SimComboVD_No[strLogsFull_group.Length / 2],
                simCombLogs1 = new SimComboVD_No[strLogsFull_group.Length / 2];
            for (int i = 0; i < strLogsFull_group.Length / 2; i++)
            {
                SimComboVD_No simCombo = new SimComboVD_No();
                simCombo.Value = int.Parse(strLogsFull_group[i * 2]);
                simCombo.Display = strLogsFull_group[i * 2 + 1];
                simCombLogs[i] = simCombLogs1[i] = simCombo;
                //
                ReportDataSet.rLogsTypeRow row = this.reportDataSet.rLogsType.FindByTypeID(simCombo.Value);
                if (row == null)
                {
                    row = this.reportDataSet.rLogsType.NewrLogsTypeRow();
                    row.TypeID = simCombo.Value;
                    row.Name = simCombo.Display;
                    this.reportDataSet.rLogsType.AddrLogsTypeRow(row);
                }
                else
                {
                    row.Name = simCombo.Display;
                }
            }
            // Update writes the added and changed rLogsType rows back to the database, so the
            // stored type names follow Combo.xml on every load.
            this.rLogsTypeTableAdapter.Update(this.reportDataSet.rLogsType);
            //
            typeDataGridViewComboBoxColumn1.ValueMember = typeDataGridViewComboBoxColumn.ValueMember = "Value";
            typeDataGridViewComboBoxColumn1.DisplayMember = typeDataGridViewComboBoxColumn.DisplayMember = "Display";
            typeDataGridViewComboBoxColumn1.DataSource = simCombLogs;
            typeDataGridViewComboBoxColumn.DataSource = simCombLogs1;
            //
            rStockTypeTableAdapter.Fill(reportDataSet.rStockType);
            string strStockFull = uIDataSet.SimCombo.FindByName("Stock Type Full").ValueDisplay;
            string[] strStockFull_group = strStockFull.Split('|');
            SimComboVD_No[] simCombStock = new SimComboVD_No[strStockFull_group.Length / 2];
            for (int i = 0; i < strStockFull_group.Length / 2; i++)
            {
                SimComboVD_No simCombo = new SimComboVD_No();
                simCombo.Value = int.Parse(strStockFull_group[i * 2]);
                simCombo.Display = strStockFull_group[i * 2 + 1];
                simCombStock[i] = simCombo;
                //
                ReportDataSet.rStockTypeRow row = this.reportDataSet.rStockType.FindByTypeID(simCombo.Value);
                // A missing stock type gets a new row. An existing one only has its Name replaced,
                // so its other columns keep their stored values.
                if (row == null)
                {
                    row = this.reportDataSet.rStockType.NewrStockTypeRow();
                    row.TypeID = simCombo.Value;
                    row.Name = simCombo.Display;
                    this.reportDataSet.rStockType.AddrStockTypeRow(row);
                }
                else
                {
                    row.Name = simCombo.Display;
                }
            }
            // This saves rStockType just as rLogsType was saved above.
            this.rStockTypeTableAdapter.Update(this.reportDataSet.rStockType);
            //
            typeDataGridViewComboBoxColumn2.ValueMember = "Value";
            typeDataGridViewComboBoxColumn2.DisplayMember = "Display";
            typeDataGridViewComboBoxColumn2.DataSource = simCombStock;
            //
            #endregion
            #region ========== CellStyle.Format ==========
            //
            //金額
            inMoneyDataGridViewTextBoxColumn4.DefaultCellStyle.Format = unitPriceDataGridViewTextBoxColumn3.DefaultCellStyle.Format =
                priceDataGridViewTextBoxColumn3.DefaultCellStyle.Format = priceDataGridViewTextBoxColumn.DefaultCellStyle.Format =
                priceDataGridViewTextBoxColumn1.DefaultCellStyle.Format = costDataGridViewTextBoxColumn.DefaultCellStyle.Format =
                costDataGridViewTextBoxColumn1.DefaultCellStyle.Format = costDataGridViewTextBoxColumn3.DefaultCellStyle.Format =
                taxDataGridViewTextBoxColumn.DefaultCellStyle.Format = taxDataGridViewTextBoxColumn1.DefaultCellStyle.Format =
                unitDataGridViewTextBoxColumn.DefaultCellStyle.Format = unitPriceDataGridViewTextBoxColumn2.DefaultCellStyle.Format =
                unitPriceDataGridViewTextBoxColumn.DefaultCellStyle.Format = priceDataGridViewTextBoxColumn2.DefaultCellStyle.Format =
                inMoneyDataGridViewTextBoxColumn2.DefaultCellStyle.Format = "F" + Properties.Settings.Default.Format_Price.ToString();
            //
            //重量
            amountDataGridViewTextBoxColumn4.DefaultCellStyle.Format = inAmountDataGridViewTextBoxColumn4.DefaultCellStyle.Format =
                safetyStockDataGridViewTextBoxColumn4.DefaultCellStyle.Format = orderDataGridViewTextBoxColumn4.DefaultCellStyle.Format =
                spoilageDataGridViewTextBoxColumn4.DefaultCellStyle.Format = amountDataGridViewTextBoxColumn3.DefaultCellStyle.Format =
                amountDataGridViewTextBoxColumn.DefaultCellStyle.Format = amountDataGridViewTextBoxColumn1.DefaultCellStyle.Format =
                amountDataGridViewTextBoxColumn2.DefaultCellStyle.Format = amountDataGridViewTextBoxColumn2_1.DefaultCellStyle.Format =
                amountSPDataGridViewTextBoxColumn2.DefaultCellStyle.Format = inAmountDataGridViewTextBoxColumn2.DefaultCellStyle.Format =
                inAmountSPDataGridViewTextBoxColumn2.DefaultCellStyle.Format = spoilageDataGridViewTextBoxColumn2.DefaultCellStyle.Format =
                spoilageSPDataGridViewTextBoxColumn2.DefaultCellStyle.Format = safetyStockDataGridViewTextBoxColumn2.DefaultCellStyle.Format =
                orderDataGridViewTextBoxColumn2.DefaultCellStyle.Format = "F" + Properties.Settings.Default.Format_Weight.ToString();
            //
            //時間
            if (Properties.Settings.Default.gen_dtType_Date != "" && Properties.Settings.Default.gen_dtType_Time != "")
            {
                // The money and weight columns above get the format "F" plus the digit setting.
                // For example, Format_Price 2 gives "F2", so 12.5 shows as 12.50. Date-time
                // columns combine the two settings with a space only when both are non-empty.
                kIDTimeDataGridViewTextBoxColumn4.DefaultCellStyle.Format = dateTimeDataGridViewTextBoxColumn3.DefaultCellStyle.Format =
                    dateTimeDataGridViewTextBoxColumn.DefaultCellStyle.Format = dateTimeDataGridViewTextBoxColumn1.DefaultCellStyle.Format =
                    dateTimeDataGridViewTextBoxColumn2.DefaultCellStyle.Format = sTakingTimeDataGridViewTextBoxColumn2.DefaultCellStyle.Format =
                    Properties.Settings.Default.gen_dtType_Date + " " + Properties.Settings.Default.gen_dtType_Time;
                // The stock grid's last-stocktaking column shows the date part only. Its
                // counterpart with suffix 2 gets the full date-time format in the assignment
                // above.
                sTakingTimeDataGridViewTextBoxColumn4.DefaultCellStyle.Format = Properties.Settings.Default.gen_dtType_Date;
            }
            else
            {
                // Fallback when either setting is empty. For example, a custom date with an empty
                // time setting still produces "yyyy.MM.dd HH:mm:ss" here, even though the date
                // pickers use the custom date format.
                kIDTimeDataGridViewTextBoxColumn4.DefaultCellStyle.Format = dateTimeDataGridViewTextBoxColumn3.DefaultCellStyle.Format =
                    dateTimeDataGridViewTextBoxColumn.DefaultCellStyle.Format = dateTimeDataGridViewTextBoxColumn1.DefaultCellStyle.Format =
                    dateTimeDataGridViewTextBoxColumn2.DefaultCellStyle.Format = sTakingTimeDataGridViewTextBoxColumn2.DefaultCellStyle.Format =
                    "yyyy.MM.dd HH:mm:ss";
                sTakingTimeDataGridViewTextBoxColumn4.DefaultCellStyle.Format = "yyyy.MM.dd";
            }
            //
            #endregion
            //
            serialComboBox.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            // The serial port list above comes from the names the system reports at load time. The
            // baud box shows the saved rate as text, and the first port is preselected, or none
            // (-1) when no port exists.
            this.baudComboBox.Text = Properties.Settings.Default.serailBaudRate.ToString();
            serialComboBox.SelectedIndex = serialComboBox.Items.Count > 0 ? 0 : -1;
            // The connection is created from ReportConnectionString only for the copyPUtable call,
            // and the using block disposes it right after that call returns.
            using (OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.ReportConnectionString))
                copyPUtable(conn);
            //
            this.UpdateFolderUI();
            // Default range is the current day. At 14:30 on any day, from becomes that day
            // 00:00:00 and to becomes 23:59:59. Only the time pickers are given values here.
            DateTime dt = System.DateTime.Now;
            fromTimePicker.Value = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
            toTimePicker.Value = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
            // Preselects the group combo entry whose value is 1. This runs after the SGroup table
            // was filled earlier in the handler.
            groupComboBox.SelectedValue = 1;
            //
        }
    }
}
