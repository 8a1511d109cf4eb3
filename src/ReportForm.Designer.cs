namespace DORDANOR
{
    partial class ReportForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.reportDataSet = new DORDANOR.ReportDataSet();
            this.dordanorDataSet = new DORDANOR.DORDANORDataSet();
            this.uIDataSet = new DORDANOR.UIDataSet();
            this.sGroupTableAdapter = new DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter();
            this.deviceTableAdapter = new DORDANOR.ReportDataSetTableAdapters.DeviceTableAdapter();
            this.logTableAdapter = new DORDANOR.ReportDataSetTableAdapters.LogTableAdapter();
            this.logItemTableAdapter = new DORDANOR.ReportDataSetTableAdapters.LogItemTableAdapter();
            this.stockTableAdapter = new DORDANOR.ReportDataSetTableAdapters.StockTableAdapter();
            this.stockItemTableAdapter = new DORDANOR.ReportDataSetTableAdapters.StockItemTableAdapter();
            this.coPLUTableAdapter = new DORDANOR.ReportDataSetTableAdapters.CoPLUTableAdapter();
            this.exprTableAdapter = new DORDANOR.ReportDataSetTableAdapters.ExprTableAdapter();
            this.excelTableAdapter = new DORDANOR.ReportDataSetTableAdapters.ExcelTableAdapter();
            this.resultLogsTableAdapter = new DORDANOR.ReportDataSetTableAdapters.ResultLogsTableAdapter();
            this.allLogsTableAdapter = new DORDANOR.ReportDataSetTableAdapters.AllLogsTableAdapter();
            this.allStocksTableAdapter = new DORDANOR.ReportDataSetTableAdapters.AllStocksTableAdapter();
            this.rLogsTypeTableAdapter = new DORDANOR.ReportDataSetTableAdapters.rLogsTypeTableAdapter();
            this.rStockTypeTableAdapter = new DORDANOR.ReportDataSetTableAdapters.rStockTypeTableAdapter();
            this.unitTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.UnitTableAdapter();
            this.pluTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter();
            this.stringTableAdapter = new DORDANOR.DORDANORDataSetTableAdapters.StringTableAdapter();
            this.sGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stockItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.exprBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.excelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.resultLogsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.allLogsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.allStockbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.deviceBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.pLUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pLUBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.unitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.gIDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sGroupDataGridView = new System.Windows.Forms.DataGridView();
            this.mACDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gIDDataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tableDataGridView = new System.Windows.Forms.DataGridView();
            this.fIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesmanDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportDataGridView = new System.Windows.Forms.DataGridView();
            this.subIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pLUDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUDataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.unitDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.amountDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitPriceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deptDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text1Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text4Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coFIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportItemDataGridView = new System.Windows.Forms.DataGridView();
            this.dateTimeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pLUDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUDataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.unitDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.amountDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitPriceDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockDataGridView = new System.Windows.Forms.DataGridView();
            this.pLUDataGridViewTextBoxColumn2_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUDataGridViewComboBoxColumn2_1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.unitDataGridViewTextBoxColumn2_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewComboBoxColumn2_1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.amountDataGridViewTextBoxColumn2_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountSPDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitSPDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitSPDataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.inAmountDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inAmountSPDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inMoneyDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spoilageDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spoilageSPDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.safetyStockDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lowStockDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.orderDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTakingTimeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockItemDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fieldColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exprDataGridView = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesmanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pluDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.unitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deptDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Text1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Text2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Text3Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Text4Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cofidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultDataGridView = new System.Windows.Forms.DataGridView();
            this.mACDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimeDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sIDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesmanDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subIDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeDataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUDataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitPriceDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deptDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text1DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text2DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text3DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.text4DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coFIDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allLogsDataGridView = new System.Windows.Forms.DataGridView();
            this.kIDTimeDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gIDDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gIDDataGridViewComboBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLUDataGridViewComboBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewComboBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTakingTimeDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spoilageDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inAmountDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inMoneyDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.safetyStockDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lowStockDataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.orderDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allStocksDataGridView = new System.Windows.Forms.DataGridView();
            this.editDeviceToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorMoveFirstItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorMoveFirstItem2 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem2 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem2 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem2 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem2 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem2 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.stockSaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stockSaveAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem3 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem3 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem3 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem3 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem3 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem3 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator3 = new System.Windows.Forms.BindingNavigator(this.components);
            this.editStock_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ExcelCSV_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorFilter = new System.Windows.Forms.ToolStripButton();
            this.FilterAdd_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.clearIn_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.clearSpoilage_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.clearSP_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.clearOrder_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stockItemSaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stockItemSaveAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem4 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem4 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem4 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem4 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem4 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem4 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator4 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorMoveFirstItem5 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem5 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem5 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem5 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem5 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem5 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator5 = new System.Windows.Forms.BindingNavigator(this.components);
            this.editToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.addAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.exprClearToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem6 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem6 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem6 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem6 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem6 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem6 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator6 = new System.Windows.Forms.BindingNavigator(this.components);
            this.log_ToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.list_L_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.expand_L_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem7 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem7 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem7 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem7 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem7 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem7 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator7 = new System.Windows.Forms.BindingNavigator(this.components);
            this.stock_ToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.list_R_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.expand_R_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.piecesInPackage_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editStock2_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ExcelCSV2_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem8 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem8 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem8 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem8 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem8 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem8 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigator8 = new System.Windows.Forms.BindingNavigator(this.components);
            this.clearToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.result_ToolStrip = new System.Windows.Forms.ToolStrip();
            this.report_ToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.shrink_R_ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.shrink_ToolStrip = new System.Windows.Forms.ToolStrip();
            this.fileNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.macColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.stockColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.shopNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.machineNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.machineNumberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.timeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pathColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.listView = new System.Windows.Forms.ListView();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.baudComboBox = new System.Windows.Forms.ComboBox();
            this.fileButton = new System.Windows.Forms.Button();
            this.folderButton = new System.Windows.Forms.Button();
            this.subdirCheckBox = new System.Windows.Forms.CheckBox();
            this.clearButton = new System.Windows.Forms.Button();
            this.delButton = new System.Windows.Forms.Button();
            this.allCheckBox = new System.Windows.Forms.CheckBox();
            this.allDefaultStock_Button = new System.Windows.Forms.Button();
            this.specifyStock_Button = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.importFile_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.importFile_GroupBox = new System.Windows.Forms.GroupBox();
            this.serialComboBox = new System.Windows.Forms.ComboBox();
            this.reCheckBox = new System.Windows.Forms.CheckBox();
            this.openButton = new System.Windows.Forms.Button();
            this.importRS232_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.importRS232_GroupBox = new System.Windows.Forms.GroupBox();
            this.import_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ReportInfo_TextBox = new System.Windows.Forms.TextBox();
            this.ReportError_TextBox = new System.Windows.Forms.TextBox();
            this.DataImport_TabPage = new System.Windows.Forms.TabPage();
            this.fromLabel = new System.Windows.Forms.Label();
            this.toLabel = new System.Windows.Forms.Label();
            this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
            this.fromTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toDatePicker = new System.Windows.Forms.DateTimePicker();
            this.toTimePicker = new System.Windows.Forms.DateTimePicker();
            this.groupCheckBox = new System.Windows.Forms.CheckBox();
            this.groupComboBox = new System.Windows.Forms.ComboBox();
            this.tableCheckBox = new System.Windows.Forms.CheckBox();
            this.deviceComboBox = new System.Windows.Forms.ComboBox();
            this.pluCheckBox = new System.Windows.Forms.CheckBox();
            this.pluComboBox = new System.Windows.Forms.ComboBox();
            this.filterButton = new System.Windows.Forms.Button();
            this.filterDoButton = new System.Windows.Forms.Button();
            this.filter_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.reportViewer2 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.Filter_TabPage = new System.Windows.Forms.TabPage();
            this.List_TabPage = new System.Windows.Forms.TabPage();
            this.Report_TabPage = new System.Windows.Forms.TabPage();
            this.Report2_TabPage = new System.Windows.Forms.TabPage();
            this.exportButton = new System.Windows.Forms.Button();
            this.backUpButton = new System.Windows.Forms.Button();
            this.restoreButton = new System.Windows.Forms.Button();
            this.exeButton = new System.Windows.Forms.Button();
            this.imExport_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Analysis_ImExport_TabPage = new System.Windows.Forms.TabPage();
            this.Analysis_TabControl = new System.Windows.Forms.TabControl();
            this.Analysis_TabPage = new System.Windows.Forms.TabPage();
            this.log_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.sale_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.stock_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.Sale_TabPage = new System.Windows.Forms.TabPage();
            this.Stock_TabPage = new System.Windows.Forms.TabPage();
            this.Data_TabControl = new System.Windows.Forms.TabControl();
            this.data_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.Data_TabPage = new System.Windows.Forms.TabPage();
            this.Main_TabControl = new System.Windows.Forms.TabControl();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.MF_SplitContainer = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exprBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultLogsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allLogsbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allStockbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportItemDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockItemDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exprDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allLogsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allStocksDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sale_SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stock_SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MF_SplitContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // reportDataSet
            // 
            this.reportDataSet.DataSetName = "ReportDataSet";
            // 
            // dordanorDataSet
            // 
            this.dordanorDataSet.DataSetName = "DORDANORDataSet";
            // 
            // uIDataSet
            // 
            this.uIDataSet.DataSetName = "UIDataSet";
            // 
            // sGroupBindingSource
            // 
            this.sGroupBindingSource.DataSource = this.reportDataSet;
            this.sGroupBindingSource.DataMember = "SGroup";
            this.sGroupBindingSource.CurrentChanged += new System.EventHandler(this.sGroupBindingSource_CurrentChanged);
            // 
            // deviceBindingSource
            // 
            this.deviceBindingSource.DataSource = this.sGroupBindingSource;
            this.deviceBindingSource.DataMember = "FK_SGroup_Device";
            // 
            // logBindingSource
            // 
            this.logBindingSource.DataSource = this.reportDataSet;
            this.logBindingSource.DataMember = "Log";
            // 
            // logItemBindingSource
            // 
            this.logItemBindingSource.DataSource = this.logBindingSource;
            this.logItemBindingSource.DataMember = "FK_Log_LogItem";
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataSource = this.sGroupBindingSource;
            this.stockBindingSource.DataMember = "FK_SGroup_Stock";
            // 
            // stockItemBindingSource
            // 
            this.stockItemBindingSource.DataSource = this.sGroupBindingSource;
            this.stockItemBindingSource.DataMember = "FK_SGroup_StockItem";
            // 
            // exprBindingSource
            // 
            this.exprBindingSource.DataSource = this.reportDataSet;
            this.exprBindingSource.DataMember = "Expr";
            // 
            // excelBindingSource
            // 
            this.excelBindingSource.DataSource = this.reportDataSet;
            this.excelBindingSource.DataMember = "Excel";
            // 
            // resultLogsBindingSource
            // 
            this.resultLogsBindingSource.DataSource = this.reportDataSet;
            this.resultLogsBindingSource.DataMember = "ResultLogs";
            // 
            // allLogsbindingSource
            // 
            this.allLogsbindingSource.DataSource = this.reportDataSet;
            this.allLogsbindingSource.DataMember = "AllLogs";
            // 
            // allStockbindingSource
            // 
            this.allStockbindingSource.DataSource = this.reportDataSet;
            this.allStockbindingSource.DataMember = "AllStocks";
            // 
            // sGroupBindingSource1
            // 
            this.sGroupBindingSource1.DataSource = this.reportDataSet;
            this.sGroupBindingSource1.DataMember = "SGroup";
            this.sGroupBindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.sGroupBindingSource1_ListChanged);
            // 
            // sGroupBindingSource2
            // 
            this.sGroupBindingSource2.DataSource = this.reportDataSet;
            this.sGroupBindingSource2.DataMember = "SGroup";
            // 
            // deviceBindingSource1
            // 
            this.deviceBindingSource1.DataSource = this.reportDataSet;
            this.deviceBindingSource1.DataMember = "Device";
            // 
            // pLUBindingSource
            // 
            this.pLUBindingSource.DataSource = this.dordanorDataSet;
            this.pLUBindingSource.DataMember = "PLU";
            // 
            // pLUBindingSource1
            // 
            this.pLUBindingSource1.DataSource = this.dordanorDataSet;
            this.pLUBindingSource1.DataMember = "PLU";
            // 
            // unitBindingSource
            // 
            this.unitBindingSource.DataSource = this.dordanorDataSet;
            this.unitBindingSource.DataMember = "Unit";
            // 
            // sGroupDataGridView
            // 
            this.sGroupDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gIDDataGridViewTextBoxColumn2,
            this.nameDataGridViewTextBoxColumn});
            this.sGroupDataGridView.AutoGenerateColumns = false;
            this.sGroupDataGridView.AllowUserToAddRows = false;
            this.sGroupDataGridView.AllowUserToDeleteRows = false;
            this.sGroupDataGridView.ReadOnly = true;
            this.sGroupDataGridView.DataSource = this.sGroupBindingSource;
            this.sGroupDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupDataGridView.Name = "sGroupDataGridView";
            this.sGroupDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.sGroupDataGridView_DataError);
            this.gIDDataGridViewTextBoxColumn2.DataPropertyName = "GID";
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            // 
            // tableDataGridView
            // 
            this.tableDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mACDataGridViewTextBoxColumn1,
            this.nameDataGridViewTextBoxColumn1,
            this.gIDDataGridViewComboBoxColumn1});
            this.tableDataGridView.AutoGenerateColumns = false;
            this.tableDataGridView.AllowUserToAddRows = false;
            this.tableDataGridView.AllowUserToDeleteRows = false;
            this.tableDataGridView.ReadOnly = true;
            this.tableDataGridView.DataSource = this.deviceBindingSource;
            this.tableDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableDataGridView.Name = "tableDataGridView";
            this.tableDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tableDataGridView_DataError);
            this.tableDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tableDataGridView_CellDoubleClick);
            this.mACDataGridViewTextBoxColumn1.DataPropertyName = "MAC";
            this.mACDataGridViewTextBoxColumn1.HeaderText = "MAC";
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.gIDDataGridViewComboBoxColumn1.DataPropertyName = "GID";
            this.gIDDataGridViewComboBoxColumn1.DataSource = this.sGroupBindingSource2;
            this.gIDDataGridViewComboBoxColumn1.DisplayMember = "Name";
            this.gIDDataGridViewComboBoxColumn1.ValueMember = "GID";
            this.gIDDataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            // 
            // reportDataGridView
            // 
            this.reportDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fIDDataGridViewTextBoxColumn1,
            this.dateTimeDataGridViewTextBoxColumn1,
            this.salesmanDataGridViewTextBoxColumn1});
            this.reportDataGridView.AutoGenerateColumns = false;
            this.reportDataGridView.AllowUserToAddRows = false;
            this.reportDataGridView.AllowUserToDeleteRows = false;
            this.reportDataGridView.ReadOnly = true;
            this.reportDataGridView.DataSource = this.logBindingSource;
            this.reportDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportDataGridView.Name = "reportDataGridView";
            this.reportDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.reportDataGridView_DataError);
            this.fIDDataGridViewTextBoxColumn1.DataPropertyName = "FID";
            this.fIDDataGridViewTextBoxColumn1.HeaderText = "FID";
            this.dateTimeDataGridViewTextBoxColumn1.DataPropertyName = "DateTime";
            this.salesmanDataGridViewTextBoxColumn1.DataPropertyName = "Salesman";
            // 
            // reportItemDataGridView
            // 
            this.reportItemDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subIDDataGridViewTextBoxColumn1,
            this.typeDataGridViewComboBoxColumn1,
            this.pLUDataGridViewTextBoxColumn1,
            this.pLUDataGridViewComboBoxColumn1,
            this.unitDataGridViewTextBoxColumn1,
            this.unitDataGridViewComboBoxColumn1,
            this.amountDataGridViewTextBoxColumn1,
            this.unitPriceDataGridViewTextBoxColumn1,
            this.priceDataGridViewTextBoxColumn1,
            this.costDataGridViewTextBoxColumn1,
            this.taxDataGridViewTextBoxColumn1,
            this.classDataGridViewTextBoxColumn1,
            this.deptDataGridViewTextBoxColumn1,
            this.text1Column1,
            this.text2Column1,
            this.text3Column1,
            this.text4Column1,
            this.coFIDDataGridViewTextBoxColumn1});
            this.reportItemDataGridView.AutoGenerateColumns = false;
            this.reportItemDataGridView.AllowUserToAddRows = false;
            this.reportItemDataGridView.AllowUserToDeleteRows = false;
            this.reportItemDataGridView.ReadOnly = true;
            this.reportItemDataGridView.DataSource = this.logItemBindingSource;
            this.reportItemDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportItemDataGridView.Name = "reportItemDataGridView";
            this.reportItemDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.reportItemDataGridView_DataError);
            this.subIDDataGridViewTextBoxColumn1.DataPropertyName = "SubID";
            this.typeDataGridViewComboBoxColumn1.DataPropertyName = "Type";
            this.typeDataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.pLUDataGridViewTextBoxColumn1.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn1.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn1.DataSource = this.pLUBindingSource;
            this.pLUDataGridViewComboBoxColumn1.DisplayMember = "Name";
            this.pLUDataGridViewComboBoxColumn1.ValueMember = "PLUID";
            this.pLUDataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.unitDataGridViewTextBoxColumn1.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn1.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn1.DataSource = this.unitBindingSource;
            this.unitDataGridViewComboBoxColumn1.DisplayMember = "Name";
            this.unitDataGridViewComboBoxColumn1.ValueMember = "UnitID";
            this.unitDataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.amountDataGridViewTextBoxColumn1.DataPropertyName = "Amount";
            this.unitPriceDataGridViewTextBoxColumn1.DataPropertyName = "UnitPrice";
            this.priceDataGridViewTextBoxColumn1.DataPropertyName = "Price";
            this.costDataGridViewTextBoxColumn1.DataPropertyName = "Cost";
            this.taxDataGridViewTextBoxColumn1.DataPropertyName = "Tax";
            this.classDataGridViewTextBoxColumn1.DataPropertyName = "Class";
            this.deptDataGridViewTextBoxColumn1.DataPropertyName = "Dept";
            this.text1Column1.DataPropertyName = "Text1";
            this.text2Column1.DataPropertyName = "Text2";
            this.text3Column1.DataPropertyName = "Text3";
            this.text4Column1.DataPropertyName = "Text4";
            this.coFIDDataGridViewTextBoxColumn1.DataPropertyName = "CoFID";
            // 
            // stockDataGridView
            // 
            this.stockDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateTimeDataGridViewTextBoxColumn2,
            this.fIDDataGridViewTextBoxColumn2,
            this.TypeDataGridViewTextBoxColumn2,
            this.typeDataGridViewComboBoxColumn2,
            this.pLUDataGridViewTextBoxColumn2,
            this.pLUDataGridViewComboBoxColumn2,
            this.unitDataGridViewTextBoxColumn2,
            this.unitDataGridViewComboBoxColumn2,
            this.amountDataGridViewTextBoxColumn2,
            this.unitPriceDataGridViewTextBoxColumn2,
            this.priceDataGridViewTextBoxColumn2});
            this.stockDataGridView.AutoGenerateColumns = false;
            this.stockDataGridView.AllowUserToAddRows = false;
            this.stockDataGridView.AllowUserToDeleteRows = false;
            this.stockDataGridView.ReadOnly = true;
            this.stockDataGridView.DataSource = this.stockBindingSource;
            this.stockDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockDataGridView.Name = "stockDataGridView";
            this.stockDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.stockDataGridView_DataError);
            this.dateTimeDataGridViewTextBoxColumn2.DataPropertyName = "DateTime";
            this.fIDDataGridViewTextBoxColumn2.DataPropertyName = "FID";
            this.TypeDataGridViewTextBoxColumn2.DataPropertyName = "Type";
            this.typeDataGridViewComboBoxColumn2.DataPropertyName = "Type";
            this.typeDataGridViewComboBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.pLUDataGridViewTextBoxColumn2.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn2.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn2.DataSource = this.pLUBindingSource;
            this.pLUDataGridViewComboBoxColumn2.DisplayMember = "Name";
            this.pLUDataGridViewComboBoxColumn2.ValueMember = "PLUID";
            this.pLUDataGridViewComboBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.unitDataGridViewTextBoxColumn2.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn2.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn2.DataSource = this.unitBindingSource;
            this.unitDataGridViewComboBoxColumn2.DisplayMember = "Name";
            this.unitDataGridViewComboBoxColumn2.ValueMember = "UnitID";
            this.unitDataGridViewComboBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.amountDataGridViewTextBoxColumn2.DataPropertyName = "Amount";
            this.unitPriceDataGridViewTextBoxColumn2.DataPropertyName = "UnitPrice";
            this.priceDataGridViewTextBoxColumn2.DataPropertyName = "Price";
            // 
            // stockItemDataGridView
            // 
            this.stockItemDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pLUDataGridViewTextBoxColumn2_1,
            this.pLUDataGridViewComboBoxColumn2_1,
            this.unitDataGridViewTextBoxColumn2_1,
            this.unitDataGridViewComboBoxColumn2_1,
            this.amountDataGridViewTextBoxColumn2_1,
            this.amountSPDataGridViewTextBoxColumn2,
            this.unitSPDataGridViewTextBoxColumn2,
            this.unitSPDataGridViewComboBoxColumn2,
            this.inAmountDataGridViewTextBoxColumn2,
            this.inAmountSPDataGridViewTextBoxColumn2,
            this.inMoneyDataGridViewTextBoxColumn2,
            this.spoilageDataGridViewTextBoxColumn2,
            this.spoilageSPDataGridViewTextBoxColumn2,
            this.safetyStockDataGridViewTextBoxColumn2,
            this.lowStockDataGridViewCheckBoxColumn2,
            this.orderDataGridViewTextBoxColumn2,
            this.sTakingTimeDataGridViewTextBoxColumn2});
            this.stockItemDataGridView.AutoGenerateColumns = false;
            this.stockItemDataGridView.AllowUserToAddRows = false;
            this.stockItemDataGridView.AllowUserToDeleteRows = false;
            this.stockItemDataGridView.ReadOnly = true;
            this.stockItemDataGridView.DataSource = this.stockItemBindingSource;
            this.stockItemDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockItemDataGridView.Name = "stockItemDataGridView";
            this.stockItemDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.stockItemDataGridView_DataError);
            this.pLUDataGridViewTextBoxColumn2_1.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn2_1.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn2_1.DataSource = this.pLUBindingSource;
            this.pLUDataGridViewComboBoxColumn2_1.DisplayMember = "Name";
            this.pLUDataGridViewComboBoxColumn2_1.ValueMember = "PLUID";
            this.pLUDataGridViewComboBoxColumn2_1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.unitDataGridViewTextBoxColumn2_1.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn2_1.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn2_1.DataSource = this.unitBindingSource;
            this.unitDataGridViewComboBoxColumn2_1.DisplayMember = "Name";
            this.unitDataGridViewComboBoxColumn2_1.ValueMember = "UnitID";
            this.unitDataGridViewComboBoxColumn2_1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.amountDataGridViewTextBoxColumn2_1.DataPropertyName = "Amount";
            this.amountSPDataGridViewTextBoxColumn2.DataPropertyName = "AmountSP";
            this.unitSPDataGridViewTextBoxColumn2.DataPropertyName = "UnitSP";
            this.unitSPDataGridViewComboBoxColumn2.DataPropertyName = "UnitSP";
            this.unitSPDataGridViewComboBoxColumn2.DataSource = this.unitBindingSource;
            this.unitSPDataGridViewComboBoxColumn2.DisplayMember = "Name";
            this.unitSPDataGridViewComboBoxColumn2.ValueMember = "UnitID";
            this.unitSPDataGridViewComboBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.inAmountDataGridViewTextBoxColumn2.DataPropertyName = "InAmount";
            this.inAmountSPDataGridViewTextBoxColumn2.DataPropertyName = "InAmountSP";
            this.inMoneyDataGridViewTextBoxColumn2.DataPropertyName = "InMoney";
            this.spoilageDataGridViewTextBoxColumn2.DataPropertyName = "Spoilage";
            this.spoilageSPDataGridViewTextBoxColumn2.DataPropertyName = "SpoilageSP";
            this.safetyStockDataGridViewTextBoxColumn2.DataPropertyName = "SafetyStock";
            this.lowStockDataGridViewCheckBoxColumn2.DataPropertyName = "LowStock";
            this.orderDataGridViewTextBoxColumn2.DataPropertyName = "Order";
            this.sTakingTimeDataGridViewTextBoxColumn2.DataPropertyName = "STakingTime";
            // 
            // exprDataGridView
            // 
            this.exprDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.DisplayColumn,
            this.fieldColumn});
            this.exprDataGridView.AutoGenerateColumns = false;
            this.exprDataGridView.AllowUserToAddRows = false;
            this.exprDataGridView.DataSource = this.exprBindingSource;
            this.exprDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exprDataGridView.Name = "exprDataGridView";
            this.exprDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            this.exprDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.exprDataGridView_CellDoubleClick);
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Not";
            this.dataGridViewTextBoxColumn2.DataPropertyName = "AndOr";
            this.DisplayColumn.DataPropertyName = "Display";
            this.fieldColumn.DataPropertyName = "Field";
            // 
            // resultDataGridView
            // 
            this.resultDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn2,
            this.dateTimeDataGridViewTextBoxColumn,
            this.fidDataGridViewTextBoxColumn,
            this.sidDataGridViewTextBoxColumn,
            this.salesmanDataGridViewTextBoxColumn,
            this.subidDataGridViewTextBoxColumn,
            this.typeDataGridViewComboBoxColumn,
            this.pluDataGridViewTextBoxColumn,
            this.pLUDataGridViewComboBoxColumn,
            this.unitDataGridViewTextBoxColumn,
            this.unitDataGridViewComboBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.unitPriceDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.costDataGridViewTextBoxColumn,
            this.taxDataGridViewTextBoxColumn,
            this.classDataGridViewTextBoxColumn,
            this.deptDataGridViewTextBoxColumn,
            this._Text1Column,
            this._Text2Column,
            this._Text3Column,
            this._Text4Column,
            this.cofidDataGridViewTextBoxColumn});
            this.resultDataGridView.AutoGenerateColumns = false;
            this.resultDataGridView.AllowUserToAddRows = false;
            this.resultDataGridView.AllowUserToDeleteRows = false;
            this.resultDataGridView.ReadOnly = true;
            this.resultDataGridView.DataSource = this.resultLogsBindingSource;
            this.resultDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultDataGridView.Name = "resultDataGridView";
            this.resultDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.resultDataGridView_DataError);
            this.nameDataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.dateTimeDataGridViewTextBoxColumn.DataPropertyName = "DateTime";
            this.fidDataGridViewTextBoxColumn.DataPropertyName = "FID";
            this.sidDataGridViewTextBoxColumn.DataPropertyName = "SID";
            this.salesmanDataGridViewTextBoxColumn.DataPropertyName = "Salesman";
            this.subidDataGridViewTextBoxColumn.DataPropertyName = "SubID";
            this.typeDataGridViewComboBoxColumn.DataPropertyName = "Type";
            this.typeDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.pluDataGridViewTextBoxColumn.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn.DataSource = this.pLUBindingSource;
            this.pLUDataGridViewComboBoxColumn.DisplayMember = "Name";
            this.pLUDataGridViewComboBoxColumn.ValueMember = "PLUID";
            this.pLUDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.unitDataGridViewTextBoxColumn.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn.DataSource = this.unitBindingSource;
            this.unitDataGridViewComboBoxColumn.DisplayMember = "Name";
            this.unitDataGridViewComboBoxColumn.ValueMember = "UnitID";
            this.unitDataGridViewComboBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.unitPriceDataGridViewTextBoxColumn.DataPropertyName = "UnitPrice";
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            this.costDataGridViewTextBoxColumn.DataPropertyName = "Cost";
            this.taxDataGridViewTextBoxColumn.DataPropertyName = "Tax";
            this.classDataGridViewTextBoxColumn.DataPropertyName = "Class";
            this.deptDataGridViewTextBoxColumn.DataPropertyName = "Dept";
            this._Text1Column.DataPropertyName = "Text1";
            this._Text2Column.DataPropertyName = "Text2";
            this._Text3Column.DataPropertyName = "Text3";
            this._Text4Column.DataPropertyName = "Text4";
            this.cofidDataGridViewTextBoxColumn.DataPropertyName = "CoFID";
            // 
            // allLogsDataGridView
            // 
            this.allLogsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mACDataGridViewTextBoxColumn3,
            this.nameDataGridViewTextBoxColumn3,
            this.fIDDataGridViewTextBoxColumn3,
            this.dateTimeDataGridViewTextBoxColumn3,
            this.sIDDataGridViewTextBoxColumn3,
            this.salesmanDataGridViewTextBoxColumn3,
            this.subIDDataGridViewTextBoxColumn3,
            this.typeDataGridViewTextBoxColumn3,
            this.typeDataGridViewComboBoxColumn3,
            this.pLUDataGridViewTextBoxColumn3,
            this.pLUDataGridViewComboBoxColumn3,
            this.unitDataGridViewTextBoxColumn3,
            this.unitDataGridViewComboBoxColumn3,
            this.amountDataGridViewTextBoxColumn3,
            this.unitPriceDataGridViewTextBoxColumn3,
            this.priceDataGridViewTextBoxColumn3,
            this.costDataGridViewTextBoxColumn3,
            this.taxDataGridViewTextBoxColumn3,
            this.classDataGridViewTextBoxColumn3,
            this.deptDataGridViewTextBoxColumn3,
            this.text1DataGridViewTextBoxColumn3,
            this.text2DataGridViewTextBoxColumn3,
            this.text3DataGridViewTextBoxColumn3,
            this.text4DataGridViewTextBoxColumn3,
            this.coFIDDataGridViewTextBoxColumn3});
            this.allLogsDataGridView.AutoGenerateColumns = false;
            this.allLogsDataGridView.AllowUserToAddRows = false;
            this.allLogsDataGridView.AllowUserToDeleteRows = false;
            this.allLogsDataGridView.ReadOnly = true;
            this.allLogsDataGridView.DataSource = this.allLogsbindingSource;
            this.allLogsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allLogsDataGridView.Name = "allLogsDataGridView";
            this.allLogsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            this.mACDataGridViewTextBoxColumn3.DataPropertyName = "MAC";
            this.mACDataGridViewTextBoxColumn3.HeaderText = "MAC";
            this.nameDataGridViewTextBoxColumn3.DataPropertyName = "Name";
            this.fIDDataGridViewTextBoxColumn3.DataPropertyName = "FID";
            this.dateTimeDataGridViewTextBoxColumn3.DataPropertyName = "DateTime";
            this.sIDDataGridViewTextBoxColumn3.DataPropertyName = "SID";
            this.salesmanDataGridViewTextBoxColumn3.DataPropertyName = "Salesman";
            this.subIDDataGridViewTextBoxColumn3.DataPropertyName = "SubID";
            this.typeDataGridViewTextBoxColumn3.DataPropertyName = "Type";
            this.typeDataGridViewComboBoxColumn3.DataPropertyName = "TypeName";
            this.pLUDataGridViewTextBoxColumn3.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn3.DataPropertyName = "PLUName";
            this.unitDataGridViewTextBoxColumn3.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn3.DataPropertyName = "UnitName";
            this.amountDataGridViewTextBoxColumn3.DataPropertyName = "Amount";
            this.unitPriceDataGridViewTextBoxColumn3.DataPropertyName = "UnitPrice";
            this.priceDataGridViewTextBoxColumn3.DataPropertyName = "Price";
            this.costDataGridViewTextBoxColumn3.DataPropertyName = "Cost";
            this.taxDataGridViewTextBoxColumn3.DataPropertyName = "Tax";
            this.classDataGridViewTextBoxColumn3.DataPropertyName = "Class";
            this.deptDataGridViewTextBoxColumn3.DataPropertyName = "Dept";
            this.text1DataGridViewTextBoxColumn3.DataPropertyName = "Text1";
            this.text2DataGridViewTextBoxColumn3.DataPropertyName = "Text2";
            this.text3DataGridViewTextBoxColumn3.DataPropertyName = "Text3";
            this.text4DataGridViewTextBoxColumn3.DataPropertyName = "Text4";
            this.coFIDDataGridViewTextBoxColumn3.DataPropertyName = "CoFID";
            // 
            // allStocksDataGridView
            // 
            this.allStocksDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kIDTimeDataGridViewTextBoxColumn4,
            this.gIDDataGridViewTextBoxColumn4,
            this.gIDDataGridViewComboBoxColumn4,
            this.pLUDataGridViewTextBoxColumn4,
            this.pLUDataGridViewComboBoxColumn4,
            this.unitDataGridViewTextBoxColumn4,
            this.unitDataGridViewComboBoxColumn4,
            this.amountDataGridViewTextBoxColumn4,
            this.sTakingTimeDataGridViewTextBoxColumn4,
            this.spoilageDataGridViewTextBoxColumn4,
            this.inAmountDataGridViewTextBoxColumn4,
            this.inMoneyDataGridViewTextBoxColumn4,
            this.safetyStockDataGridViewTextBoxColumn4,
            this.lowStockDataGridViewCheckBoxColumn4,
            this.orderDataGridViewTextBoxColumn4});
            this.allStocksDataGridView.AutoGenerateColumns = false;
            this.allStocksDataGridView.AllowUserToAddRows = false;
            this.allStocksDataGridView.AllowUserToDeleteRows = false;
            this.allStocksDataGridView.ReadOnly = true;
            this.allStocksDataGridView.DataSource = this.allStockbindingSource;
            this.allStocksDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allStocksDataGridView.Name = "allStocksDataGridView";
            this.allStocksDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            this.kIDTimeDataGridViewTextBoxColumn4.DataPropertyName = "KIDTime";
            this.gIDDataGridViewTextBoxColumn4.DataPropertyName = "GID";
            this.gIDDataGridViewComboBoxColumn4.DataPropertyName = "GroupName";
            this.pLUDataGridViewTextBoxColumn4.DataPropertyName = "PLU";
            this.pLUDataGridViewComboBoxColumn4.DataPropertyName = "PLUName";
            this.unitDataGridViewTextBoxColumn4.DataPropertyName = "Unit";
            this.unitDataGridViewComboBoxColumn4.DataPropertyName = "UnitName";
            this.amountDataGridViewTextBoxColumn4.DataPropertyName = "Amount";
            this.sTakingTimeDataGridViewTextBoxColumn4.DataPropertyName = "STakingTime";
            this.spoilageDataGridViewTextBoxColumn4.DataPropertyName = "Spoilage";
            this.inAmountDataGridViewTextBoxColumn4.DataPropertyName = "InAmount";
            this.inMoneyDataGridViewTextBoxColumn4.DataPropertyName = "InMoney";
            this.safetyStockDataGridViewTextBoxColumn4.DataPropertyName = "SafetyStock";
            this.lowStockDataGridViewCheckBoxColumn4.DataPropertyName = "LowStock";
            this.orderDataGridViewTextBoxColumn4.DataPropertyName = "Order";
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.editDeviceToolStripButton});
            this.bindingNavigator.BindingSource = this.deviceBindingSource;
            this.bindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.bindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator.Name = "bindingNavigator";
            this.editDeviceToolStripButton.Click += new System.EventHandler(this.editDeviceToolStripButton_Click);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.bindingNavigatorAddNewItem1,
            this.bindingNavigatorDeleteItem1});
            this.bindingNavigator1.BindingSource = this.logBindingSource;
            this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.bindingNavigator1.AddNewItem = this.bindingNavigatorAddNewItem1;
            this.bindingNavigator1.DeleteItem = this.bindingNavigatorDeleteItem1;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator1.Name = "bindingNavigator1";
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem2,
            this.bindingNavigatorMovePreviousItem2,
            this.bindingNavigatorMoveNextItem2,
            this.bindingNavigatorMoveLastItem2,
            this.bindingNavigatorAddNewItem2,
            this.bindingNavigatorDeleteItem2});
            this.bindingNavigator2.BindingSource = this.logItemBindingSource;
            this.bindingNavigator2.MoveFirstItem = this.bindingNavigatorMoveFirstItem2;
            this.bindingNavigator2.MovePreviousItem = this.bindingNavigatorMovePreviousItem2;
            this.bindingNavigator2.MoveNextItem = this.bindingNavigatorMoveNextItem2;
            this.bindingNavigator2.MoveLastItem = this.bindingNavigatorMoveLastItem2;
            this.bindingNavigator2.AddNewItem = this.bindingNavigatorAddNewItem2;
            this.bindingNavigator2.DeleteItem = this.bindingNavigatorDeleteItem2;
            this.bindingNavigator2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator2.Name = "bindingNavigator2";
            // 
            // bindingNavigator3
            // 
            this.bindingNavigator3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem3,
            this.bindingNavigatorMovePreviousItem3,
            this.bindingNavigatorMoveNextItem3,
            this.bindingNavigatorMoveLastItem3,
            this.bindingNavigatorAddNewItem3,
            this.bindingNavigatorDeleteItem3,
            this.stockSaveToolStripButton,
            this.stockSaveAllToolStripButton});
            this.bindingNavigator3.BindingSource = this.stockBindingSource;
            this.bindingNavigator3.MoveFirstItem = this.bindingNavigatorMoveFirstItem3;
            this.bindingNavigator3.MovePreviousItem = this.bindingNavigatorMovePreviousItem3;
            this.bindingNavigator3.MoveNextItem = this.bindingNavigatorMoveNextItem3;
            this.bindingNavigator3.MoveLastItem = this.bindingNavigatorMoveLastItem3;
            this.bindingNavigator3.AddNewItem = this.bindingNavigatorAddNewItem3;
            this.bindingNavigator3.DeleteItem = this.bindingNavigatorDeleteItem3;
            this.bindingNavigator3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator3.Name = "bindingNavigator3";
            // 
            // bindingNavigator4
            // 
            this.bindingNavigator4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem4,
            this.bindingNavigatorMovePreviousItem4,
            this.bindingNavigatorMoveNextItem4,
            this.bindingNavigatorMoveLastItem4,
            this.bindingNavigatorAddNewItem4,
            this.bindingNavigatorDeleteItem4,
            this.editStock_ToolStripButton,
            this.ExcelCSV_ToolStripButton,
            this.bindingNavigatorFilter,
            this.FilterAdd_ToolStripButton,
            this.clearIn_ToolStripButton,
            this.clearSpoilage_ToolStripButton,
            this.clearSP_ToolStripButton,
            this.clearOrder_ToolStripButton,
            this.stockItemSaveToolStripButton,
            this.stockItemSaveAllToolStripButton});
            this.bindingNavigator4.BindingSource = this.stockItemBindingSource;
            this.bindingNavigator4.MoveFirstItem = this.bindingNavigatorMoveFirstItem4;
            this.bindingNavigator4.MovePreviousItem = this.bindingNavigatorMovePreviousItem4;
            this.bindingNavigator4.MoveNextItem = this.bindingNavigatorMoveNextItem4;
            this.bindingNavigator4.MoveLastItem = this.bindingNavigatorMoveLastItem4;
            this.bindingNavigator4.AddNewItem = this.bindingNavigatorAddNewItem4;
            this.bindingNavigator4.DeleteItem = this.bindingNavigatorDeleteItem4;
            this.bindingNavigator4.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator4.Name = "bindingNavigator4";
            this.editStock_ToolStripButton.Click += new System.EventHandler(this.editStock_ToolStripButton_Click);
            this.ExcelCSV_ToolStripButton.Click += new System.EventHandler(this.ExcelCSV_ToolStripButton_Click);
            this.bindingNavigatorFilter.CheckOnClick = true;
            this.bindingNavigatorFilter.CheckedChanged += new System.EventHandler(this.bindingNavigatorFilter_CheckedChanged);
            this.FilterAdd_ToolStripButton.Visible = false;
            this.FilterAdd_ToolStripButton.Click += new System.EventHandler(this.FilterAdd_ToolStripButton_Click);
            // 
            // bindingNavigator5
            // 
            this.bindingNavigator5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem5,
            this.bindingNavigatorMovePreviousItem5,
            this.bindingNavigatorMoveNextItem5,
            this.bindingNavigatorMoveLastItem5,
            this.bindingNavigatorAddNewItem5,
            this.bindingNavigatorDeleteItem5});
            this.bindingNavigator5.BindingSource = this.sGroupBindingSource;
            this.bindingNavigator5.MoveFirstItem = this.bindingNavigatorMoveFirstItem5;
            this.bindingNavigator5.MovePreviousItem = this.bindingNavigatorMovePreviousItem5;
            this.bindingNavigator5.MoveNextItem = this.bindingNavigatorMoveNextItem5;
            this.bindingNavigator5.MoveLastItem = this.bindingNavigatorMoveLastItem5;
            this.bindingNavigator5.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator5.Name = "bindingNavigator5";
            this.bindingNavigatorAddNewItem5.Click += new System.EventHandler(this.bindingNavigatorAddNewItem5_Click);
            this.bindingNavigatorDeleteItem5.Click += new System.EventHandler(this.bindingNavigatorDeleteItem5_Click);
            // 
            // bindingNavigator6
            // 
            this.bindingNavigator6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem6,
            this.bindingNavigatorMovePreviousItem6,
            this.bindingNavigatorMoveNextItem6,
            this.bindingNavigatorMoveLastItem6,
            this.bindingNavigatorAddNewItem6,
            this.bindingNavigatorDeleteItem6,
            this.editToolStripButton,
            this.addAllToolStripButton,
            this.exprClearToolStripButton});
            this.bindingNavigator6.BindingSource = this.exprBindingSource;
            this.bindingNavigator6.MoveFirstItem = this.bindingNavigatorMoveFirstItem6;
            this.bindingNavigator6.MovePreviousItem = this.bindingNavigatorMovePreviousItem6;
            this.bindingNavigator6.MoveNextItem = this.bindingNavigatorMoveNextItem6;
            this.bindingNavigator6.MoveLastItem = this.bindingNavigatorMoveLastItem6;
            this.bindingNavigator6.AddNewItem = this.bindingNavigatorAddNewItem6;
            this.bindingNavigator6.DeleteItem = this.bindingNavigatorDeleteItem6;
            this.bindingNavigator6.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator6.Name = "bindingNavigator6";
            this.editToolStripButton.Click += new System.EventHandler(this.editToolStripButton_Click);
            this.exprClearToolStripButton.Click += new System.EventHandler(this.clearToolStripButton_Click);
            this.bindingNavigatorDeleteItem6.Click += new System.EventHandler(this.exprDeleteToolStripButton_Click);
            // 
            // bindingNavigator7
            // 
            this.bindingNavigator7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem7,
            this.bindingNavigatorMovePreviousItem7,
            this.bindingNavigatorMoveNextItem7,
            this.bindingNavigatorMoveLastItem7,
            this.bindingNavigatorAddNewItem7,
            this.bindingNavigatorDeleteItem7,
            this.log_ToolStripLabel,
            this.list_L_toolStripButton,
            this.expand_L_toolStripButton});
            this.bindingNavigator7.BindingSource = this.allLogsbindingSource;
            this.bindingNavigator7.MoveFirstItem = this.bindingNavigatorMoveFirstItem7;
            this.bindingNavigator7.MovePreviousItem = this.bindingNavigatorMovePreviousItem7;
            this.bindingNavigator7.MoveNextItem = this.bindingNavigatorMoveNextItem7;
            this.bindingNavigator7.MoveLastItem = this.bindingNavigatorMoveLastItem7;
            this.bindingNavigator7.AddNewItem = this.bindingNavigatorAddNewItem7;
            this.bindingNavigator7.DeleteItem = this.bindingNavigatorDeleteItem7;
            this.bindingNavigator7.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator7.Name = "bindingNavigator7";
            this.list_L_toolStripButton.Click += new System.EventHandler(this.list_L_toolStripButton_Click);
            this.expand_L_toolStripButton.Click += new System.EventHandler(this.expand_L_toolStripButton_Click);
            // 
            // bindingNavigator8
            // 
            this.bindingNavigator8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem8,
            this.bindingNavigatorMovePreviousItem8,
            this.bindingNavigatorMoveNextItem8,
            this.bindingNavigatorMoveLastItem8,
            this.bindingNavigatorAddNewItem8,
            this.bindingNavigatorDeleteItem8,
            this.stock_ToolStripLabel,
            this.list_R_toolStripButton,
            this.expand_R_toolStripButton,
            this.piecesInPackage_ToolStripButton,
            this.editStock2_ToolStripButton,
            this.ExcelCSV2_ToolStripButton});
            this.bindingNavigator8.BindingSource = this.allStockbindingSource;
            this.bindingNavigator8.MoveFirstItem = this.bindingNavigatorMoveFirstItem8;
            this.bindingNavigator8.MovePreviousItem = this.bindingNavigatorMovePreviousItem8;
            this.bindingNavigator8.MoveNextItem = this.bindingNavigatorMoveNextItem8;
            this.bindingNavigator8.MoveLastItem = this.bindingNavigatorMoveLastItem8;
            this.bindingNavigator8.AddNewItem = this.bindingNavigatorAddNewItem8;
            this.bindingNavigator8.DeleteItem = this.bindingNavigatorDeleteItem8;
            this.bindingNavigator8.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator8.Name = "bindingNavigator8";
            this.list_R_toolStripButton.Click += new System.EventHandler(this.list_R_toolStripButton_Click);
            this.expand_R_toolStripButton.Click += new System.EventHandler(this.expand_R_toolStripButton_Click);
            this.piecesInPackage_ToolStripButton.Click += new System.EventHandler(this.piecesInPackage_ToolStripButton_Click);
            this.editStock2_ToolStripButton.Click += new System.EventHandler(this.editStockSim_ToolStripButton_Click);
            this.ExcelCSV2_ToolStripButton.Click += new System.EventHandler(this.ExcelCSV2_ToolStripButton_Click);
            // 
            // result_ToolStrip
            // 
            this.result_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripButton});
            this.result_ToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.result_ToolStrip.Name = "result_ToolStrip";
            this.clearToolStripButton.Click += new System.EventHandler(this.clearToolStripButton_Click);
            // 
            // shrink_ToolStrip
            // 
            this.shrink_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.report_ToolStripLabel,
            this.shrink_R_ToolStripButton});
            this.shrink_ToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.shrink_ToolStrip.Name = "shrink_ToolStrip";
            this.shrink_R_ToolStripButton.Click += new System.EventHandler(this.shrink_Click);
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileNameColumnHeader,
            this.macColumnHeader,
            this.stockColumnHeader,
            this.shopNameColumnHeader,
            this.machineNameColumnHeader,
            this.machineNumberColumnHeader,
            this.timeColumnHeader,
            this.pathColumnHeader});
            this.listView.CheckBoxes = true;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.Name = "listView";
            this.listView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView_ItemCheck);
            this.listView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_ItemChecked);
            this.listView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_KeyDown);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.fileNameColumnHeader.Width = 120;
            this.macColumnHeader.Text = "MAC";
            this.pathColumnHeader.Width = 120;
            // 
            // progressBar
            // 
            this.progressBar.Step = 1;
            this.progressBar.Name = "progressBar";
            // 
            // baudComboBox
            // 
            this.baudComboBox.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            this.baudComboBox.Name = "baudComboBox";
            // 
            // fileButton
            // 
            this.fileButton.AutoSize = true;
            this.fileButton.Name = "fileButton";
            this.fileButton.Click += new System.EventHandler(this.fileButton_Click);
            // 
            // folderButton
            // 
            this.folderButton.AutoSize = true;
            this.folderButton.Name = "folderButton";
            this.folderButton.Click += new System.EventHandler(this.folderButton_Click);
            // 
            // subdirCheckBox
            // 
            this.subdirCheckBox.AutoSize = true;
            this.subdirCheckBox.Name = "subdirCheckBox";
            // 
            // clearButton
            // 
            this.clearButton.AutoSize = true;
            this.clearButton.Name = "clearButton";
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // delButton
            // 
            this.delButton.AutoSize = true;
            this.delButton.Text = "Detach";
            this.delButton.Name = "delButton";
            this.delButton.Click += new System.EventHandler(this.delButton_Click);
            // 
            // allCheckBox
            // 
            this.allCheckBox.AutoSize = true;
            this.allCheckBox.Name = "allCheckBox";
            this.allCheckBox.CheckedChanged += new System.EventHandler(this.allCheckBox_CheckedChanged);
            // 
            // allDefaultStock_Button
            // 
            this.allDefaultStock_Button.AutoSize = true;
            this.allDefaultStock_Button.Name = "allDefaultStock_Button";
            this.allDefaultStock_Button.Click += new System.EventHandler(this.allDefaultStock_Button_Click);
            // 
            // specifyStock_Button
            // 
            this.specifyStock_Button.AutoSize = true;
            this.specifyStock_Button.Name = "specifyStock_Button";
            this.specifyStock_Button.Click += new System.EventHandler(this.specifyStock_Button_Click);
            // 
            // importButton
            // 
            this.importButton.AutoSize = true;
            this.importButton.Name = "importButton";
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // importFile_FlowLayoutPanel
            // 
            this.importFile_FlowLayoutPanel.Controls.Add(this.fileButton);
            this.importFile_FlowLayoutPanel.Controls.Add(this.folderButton);
            this.importFile_FlowLayoutPanel.Controls.Add(this.subdirCheckBox);
            this.importFile_FlowLayoutPanel.Controls.Add(this.clearButton);
            this.importFile_FlowLayoutPanel.Controls.Add(this.delButton);
            this.importFile_FlowLayoutPanel.Controls.Add(this.allCheckBox);
            this.importFile_FlowLayoutPanel.Controls.Add(this.allDefaultStock_Button);
            this.importFile_FlowLayoutPanel.Controls.Add(this.specifyStock_Button);
            this.importFile_FlowLayoutPanel.Controls.Add(this.importButton);
            this.importFile_FlowLayoutPanel.Controls.Add(this.progressBar);
            this.importFile_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importFile_FlowLayoutPanel.Name = "importFile_FlowLayoutPanel";
            // 
            // importFile_GroupBox
            // 
            this.importFile_GroupBox.Controls.Add(this.importFile_FlowLayoutPanel);
            this.importFile_GroupBox.Size = new System.Drawing.Size(640, 90);
            this.importFile_GroupBox.Name = "importFile_GroupBox";
            // 
            // serialComboBox
            // 
            this.serialComboBox.Name = "serialComboBox";
            // 
            // reCheckBox
            // 
            this.reCheckBox.AutoSize = true;
            this.reCheckBox.Name = "reCheckBox";
            // 
            // openButton
            // 
            this.openButton.AutoSize = true;
            this.openButton.Name = "openButton";
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // importRS232_FlowLayoutPanel
            // 
            this.importRS232_FlowLayoutPanel.Controls.Add(this.serialComboBox);
            this.importRS232_FlowLayoutPanel.Controls.Add(this.baudComboBox);
            this.importRS232_FlowLayoutPanel.Controls.Add(this.reCheckBox);
            this.importRS232_FlowLayoutPanel.Controls.Add(this.openButton);
            this.importRS232_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.importRS232_FlowLayoutPanel.Name = "importRS232_FlowLayoutPanel";
            // 
            // importRS232_GroupBox
            // 
            this.importRS232_GroupBox.Controls.Add(this.importRS232_FlowLayoutPanel);
            this.importRS232_GroupBox.Size = new System.Drawing.Size(330, 90);
            this.importRS232_GroupBox.Name = "importRS232_GroupBox";
            // 
            // import_FlowLayoutPanel
            // 
            this.import_FlowLayoutPanel.Controls.Add(this.importFile_GroupBox);
            this.import_FlowLayoutPanel.Controls.Add(this.importRS232_GroupBox);
            this.import_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.import_FlowLayoutPanel.AutoSize = true;
            this.import_FlowLayoutPanel.Name = "import_FlowLayoutPanel";
            // 
            // ReportInfo_TextBox
            // 
            this.ReportInfo_TextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ReportInfo_TextBox.Height = 60;
            this.ReportInfo_TextBox.Multiline = true;
            this.ReportInfo_TextBox.ReadOnly = true;
            this.ReportInfo_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ReportInfo_TextBox.Name = "ReportInfo_TextBox";
            // 
            // ReportError_TextBox
            // 
            this.ReportError_TextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ReportError_TextBox.Height = 60;
            this.ReportError_TextBox.Multiline = true;
            this.ReportError_TextBox.ReadOnly = true;
            this.ReportError_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ReportError_TextBox.Name = "ReportError_TextBox";
            // 
            // DataImport_TabPage
            // 
            this.DataImport_TabPage.Controls.Add(this.listView);
            this.DataImport_TabPage.Controls.Add(this.import_FlowLayoutPanel);
            this.DataImport_TabPage.Controls.Add(this.ReportInfo_TextBox);
            this.DataImport_TabPage.Controls.Add(this.ReportError_TextBox);
            this.DataImport_TabPage.AllowDrop = true;
            this.DataImport_TabPage.Name = "DataImport_TabPage";
            this.DataImport_TabPage.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataImport_TabPage_DragDrop);
            this.DataImport_TabPage.DragEnter += new System.Windows.Forms.DragEventHandler(this.DataImport_TabPage_DragEnter);
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Name = "fromLabel";
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Name = "toLabel";
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDatePicker.Name = "fromDatePicker";
            // 
            // fromTimePicker
            // 
            this.fromTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.fromTimePicker.ShowUpDown = true;
            this.fromTimePicker.Name = "fromTimePicker";
            // 
            // toDatePicker
            // 
            this.toDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDatePicker.Name = "toDatePicker";
            // 
            // toTimePicker
            // 
            this.toTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.toTimePicker.ShowUpDown = true;
            this.toTimePicker.Name = "toTimePicker";
            // 
            // groupCheckBox
            // 
            this.groupCheckBox.AutoSize = true;
            this.groupCheckBox.Name = "groupCheckBox";
            // 
            // groupComboBox
            // 
            this.groupComboBox.DataSource = this.sGroupBindingSource1;
            this.groupComboBox.DisplayMember = "Name";
            this.groupComboBox.ValueMember = "GID";
            this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupComboBox.Width = 220;
            this.groupComboBox.Name = "groupComboBox";
            // 
            // tableCheckBox
            // 
            this.tableCheckBox.AutoSize = true;
            this.tableCheckBox.Name = "tableCheckBox";
            // 
            // deviceComboBox
            // 
            this.deviceComboBox.DataSource = this.deviceBindingSource1;
            this.deviceComboBox.DisplayMember = "Name";
            this.deviceComboBox.ValueMember = "MAC";
            this.deviceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceComboBox.Width = 220;
            this.deviceComboBox.FormattingEnabled = true;
            this.deviceComboBox.Name = "deviceComboBox";
            this.deviceComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.deviceComboBox_Format);
            // 
            // pluCheckBox
            // 
            this.pluCheckBox.AutoSize = true;
            this.pluCheckBox.Name = "pluCheckBox";
            // 
            // pluComboBox
            // 
            this.pluComboBox.DataSource = this.pLUBindingSource1;
            this.pluComboBox.DisplayMember = "Name";
            this.pluComboBox.ValueMember = "PLUID";
            this.pluComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pluComboBox.Width = 220;
            this.pluComboBox.FormattingEnabled = true;
            this.pluComboBox.Name = "pluComboBox";
            this.pluComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pluComboBox_Format);
            // 
            // filterButton
            // 
            this.filterButton.AutoSize = true;
            this.filterButton.Name = "filterButton";
            this.filterButton.Click += new System.EventHandler(this.filterButton_Click);
            // 
            // filterDoButton
            // 
            this.filterDoButton.AutoSize = true;
            this.filterDoButton.Name = "filterDoButton";
            this.filterDoButton.Click += new System.EventHandler(this.filterDoButton_Click);
            // 
            // filter_TableLayoutPanel
            // 
            this.filter_TableLayoutPanel.Controls.Add(this.fromLabel, 0, 0);
            this.filter_TableLayoutPanel.Controls.Add(this.fromDatePicker, 1, 0);
            this.filter_TableLayoutPanel.Controls.Add(this.fromTimePicker, 2, 0);
            this.filter_TableLayoutPanel.Controls.Add(this.toLabel, 0, 1);
            this.filter_TableLayoutPanel.Controls.Add(this.toDatePicker, 1, 1);
            this.filter_TableLayoutPanel.Controls.Add(this.toTimePicker, 2, 1);
            this.filter_TableLayoutPanel.Controls.Add(this.groupCheckBox, 0, 2);
            this.filter_TableLayoutPanel.Controls.Add(this.groupComboBox, 1, 2);
            this.filter_TableLayoutPanel.Controls.Add(this.tableCheckBox, 0, 3);
            this.filter_TableLayoutPanel.Controls.Add(this.deviceComboBox, 1, 3);
            this.filter_TableLayoutPanel.Controls.Add(this.pluCheckBox, 0, 4);
            this.filter_TableLayoutPanel.Controls.Add(this.pluComboBox, 1, 4);
            this.filter_TableLayoutPanel.Controls.Add(this.filterButton, 1, 5);
            this.filter_TableLayoutPanel.Controls.Add(this.filterDoButton, 2, 5);
            this.filter_TableLayoutPanel.AutoSize = true;
            this.filter_TableLayoutPanel.ColumnCount = 3;
            this.filter_TableLayoutPanel.RowCount = 6;
            this.filter_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filter_TableLayoutPanel.Name = "filter_TableLayoutPanel";
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Name = "reportViewer1";
            // 
            // reportViewer2
            // 
            this.reportViewer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer2.Name = "reportViewer2";
            // 
            // Filter_TabPage
            // 
            this.Filter_TabPage.Controls.Add(this.exprDataGridView);
            this.Filter_TabPage.Controls.Add(this.bindingNavigator6);
            this.Filter_TabPage.Controls.Add(this.filter_TableLayoutPanel);
            this.Filter_TabPage.Name = "Filter_TabPage";
            // 
            // List_TabPage
            // 
            this.List_TabPage.Controls.Add(this.resultDataGridView);
            this.List_TabPage.Controls.Add(this.result_ToolStrip);
            this.List_TabPage.Name = "List_TabPage";
            // 
            // Report_TabPage
            // 
            this.Report_TabPage.Controls.Add(this.reportViewer1);
            this.Report_TabPage.Name = "Report_TabPage";
            // 
            // Report2_TabPage
            // 
            this.Report2_TabPage.Controls.Add(this.reportViewer2);
            this.Report2_TabPage.Text = "Sales by item";
            this.Report2_TabPage.Name = "Report2_TabPage";
            // 
            // exportButton
            // 
            this.exportButton.AutoSize = true;
            this.exportButton.Name = "exportButton";
            // 
            // backUpButton
            // 
            this.backUpButton.AutoSize = true;
            this.backUpButton.Name = "backUpButton";
            // 
            // restoreButton
            // 
            this.restoreButton.AutoSize = true;
            this.restoreButton.Name = "restoreButton";
            // 
            // exeButton
            // 
            this.exeButton.AutoSize = true;
            this.exeButton.Name = "exeButton";
            // 
            // imExport_FlowLayoutPanel
            // 
            this.imExport_FlowLayoutPanel.Controls.Add(this.exportButton);
            this.imExport_FlowLayoutPanel.Controls.Add(this.backUpButton);
            this.imExport_FlowLayoutPanel.Controls.Add(this.restoreButton);
            this.imExport_FlowLayoutPanel.Controls.Add(this.exeButton);
            this.imExport_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imExport_FlowLayoutPanel.AutoSize = true;
            this.imExport_FlowLayoutPanel.Name = "imExport_FlowLayoutPanel";
            // 
            // Analysis_ImExport_TabPage
            // 
            this.Analysis_ImExport_TabPage.Controls.Add(this.imExport_FlowLayoutPanel);
            this.Analysis_ImExport_TabPage.Name = "Analysis_ImExport_TabPage";
            // 
            // Analysis_TabControl
            // 
            this.Analysis_TabControl.Controls.Add(this.Filter_TabPage);
            this.Analysis_TabControl.Controls.Add(this.List_TabPage);
            this.Analysis_TabControl.Controls.Add(this.Report_TabPage);
            this.Analysis_TabControl.Controls.Add(this.Report2_TabPage);
            this.Analysis_TabControl.Controls.Add(this.Analysis_ImExport_TabPage);
            this.Analysis_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Analysis_TabControl.Name = "Analysis_TabControl";
            // 
            // Analysis_TabPage
            // 
            this.Analysis_TabPage.Controls.Add(this.Analysis_TabControl);
            this.Analysis_TabPage.Name = "Analysis_TabPage";
            // 
            // log_SplitContainer
            // 
            this.log_SplitContainer.Panel1.Controls.Add(this.reportDataGridView);
            this.log_SplitContainer.Panel1.Controls.Add(this.bindingNavigator1);
            this.log_SplitContainer.Panel2.Controls.Add(this.reportItemDataGridView);
            this.log_SplitContainer.Panel2.Controls.Add(this.bindingNavigator2);
            this.log_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.log_SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.log_SplitContainer.Name = "log_SplitContainer";
            // 
            // sale_SplitContainer
            // 
            this.sale_SplitContainer.Panel1.Controls.Add(this.tableDataGridView);
            this.sale_SplitContainer.Panel1.Controls.Add(this.bindingNavigator);
            this.sale_SplitContainer.Panel2.Controls.Add(this.log_SplitContainer);
            this.sale_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sale_SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.sale_SplitContainer.Name = "sale_SplitContainer";
            // 
            // stock_SplitContainer
            // 
            this.stock_SplitContainer.Panel1.Controls.Add(this.stockItemDataGridView);
            this.stock_SplitContainer.Panel1.Controls.Add(this.bindingNavigator4);
            this.stock_SplitContainer.Panel2.Controls.Add(this.stockDataGridView);
            this.stock_SplitContainer.Panel2.Controls.Add(this.bindingNavigator3);
            this.stock_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stock_SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.stock_SplitContainer.Name = "stock_SplitContainer";
            // 
            // Sale_TabPage
            // 
            this.Sale_TabPage.Controls.Add(this.sale_SplitContainer);
            this.Sale_TabPage.Name = "Sale_TabPage";
            // 
            // Stock_TabPage
            // 
            this.Stock_TabPage.Controls.Add(this.stock_SplitContainer);
            this.Stock_TabPage.Name = "Stock_TabPage";
            // 
            // Data_TabControl
            // 
            this.Data_TabControl.Controls.Add(this.Sale_TabPage);
            this.Data_TabControl.Controls.Add(this.Stock_TabPage);
            this.Data_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Data_TabControl.Name = "Data_TabControl";
            // 
            // data_SplitContainer
            // 
            this.data_SplitContainer.Panel1.Controls.Add(this.sGroupDataGridView);
            this.data_SplitContainer.Panel1.Controls.Add(this.bindingNavigator5);
            this.data_SplitContainer.Panel2.Controls.Add(this.Data_TabControl);
            this.data_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.data_SplitContainer.Size = new System.Drawing.Size(1000, 600);
            this.data_SplitContainer.SplitterDistance = 250;
            this.data_SplitContainer.Name = "data_SplitContainer";
            // 
            // Data_TabPage
            // 
            this.Data_TabPage.Controls.Add(this.data_SplitContainer);
            this.Data_TabPage.Name = "Data_TabPage";
            // 
            // Main_TabControl
            // 
            this.Main_TabControl.Controls.Add(this.DataImport_TabPage);
            this.Main_TabControl.Controls.Add(this.Analysis_TabPage);
            this.Main_TabControl.Controls.Add(this.Data_TabPage);
            this.Main_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TabControl.Name = "Main_TabControl";
            this.Main_TabControl.SelectedIndexChanged += new System.EventHandler(this.Main_TabControl_SelectedIndexChanged);
            // 
            // splitContainer6
            // 
            this.splitContainer6.Panel1.Controls.Add(this.allLogsDataGridView);
            this.splitContainer6.Panel1.Controls.Add(this.bindingNavigator7);
            this.splitContainer6.Panel2.Controls.Add(this.allStocksDataGridView);
            this.splitContainer6.Panel2.Controls.Add(this.bindingNavigator8);
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.SizeChanged += new System.EventHandler(this.splitContainer6_SizeChanged);
            // 
            // MF_SplitContainer
            // 
            this.MF_SplitContainer.Panel1.Controls.Add(this.Main_TabControl);
            this.MF_SplitContainer.Panel2.Controls.Add(this.splitContainer6);
            this.MF_SplitContainer.Panel2.Controls.Add(this.shrink_ToolStrip);
            this.MF_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MF_SplitContainer.Name = "MF_SplitContainer";
            // 
            // ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.MF_SplitContainer);
            this.Name = "ReportForm";
            this.Enter += new System.EventHandler(this.ReportForm_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportForm_FormClosed);
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dordanorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uIDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exprBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultLogsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allLogsbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allStockbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLUBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGroupDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportItemDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockItemDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exprDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allLogsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allStocksDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_SplitContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sale_SplitContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stock_SplitContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_SplitContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MF_SplitContainer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DORDANOR.DORDANORDataSet dordanorDataSet;
        private DORDANOR.UIDataSet uIDataSet;
        private DORDANOR.ReportDataSetTableAdapters.SGroupTableAdapter sGroupTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.DeviceTableAdapter deviceTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.LogTableAdapter logTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.LogItemTableAdapter logItemTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.StockTableAdapter stockTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.StockItemTableAdapter stockItemTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.ExprTableAdapter exprTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.ExcelTableAdapter excelTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.ResultLogsTableAdapter resultLogsTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.AllLogsTableAdapter allLogsTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.AllStocksTableAdapter allStocksTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.rLogsTypeTableAdapter rLogsTypeTableAdapter;
        private DORDANOR.ReportDataSetTableAdapters.rStockTypeTableAdapter rStockTypeTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.UnitTableAdapter unitTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.PLUTableAdapter pluTableAdapter;
        private DORDANOR.DORDANORDataSetTableAdapters.StringTableAdapter stringTableAdapter;
        private System.Windows.Forms.BindingSource deviceBindingSource;
        private System.Windows.Forms.BindingSource logBindingSource;
        private System.Windows.Forms.BindingSource logItemBindingSource;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private System.Windows.Forms.BindingSource exprBindingSource;
        private System.Windows.Forms.BindingSource excelBindingSource;
        private System.Windows.Forms.BindingSource resultLogsBindingSource;
        private System.Windows.Forms.BindingSource allLogsbindingSource;
        private System.Windows.Forms.BindingSource allStockbindingSource;
        private System.Windows.Forms.BindingSource sGroupBindingSource1;
        private System.Windows.Forms.BindingSource sGroupBindingSource2;
        private System.Windows.Forms.BindingSource deviceBindingSource1;
        private System.Windows.Forms.BindingSource pLUBindingSource;
        private System.Windows.Forms.BindingSource pLUBindingSource1;
        private System.Windows.Forms.BindingSource unitBindingSource;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn gIDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView sGroupDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn mACDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn gIDDataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridView tableDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTimeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesmanDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridView reportDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn subIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn typeDataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLUDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn pLUDataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn unitDataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitPriceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn costDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn classDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn deptDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn text1Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn text2Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn text3Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn text4Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn coFIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridView reportItemDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTimeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn typeDataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLUDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn pLUDataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn unitDataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitPriceDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView stockDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn pLUDataGridViewTextBoxColumn2_1;
        private System.Windows.Forms.DataGridViewComboBoxColumn pLUDataGridViewComboBoxColumn2_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn2_1;
        private System.Windows.Forms.DataGridViewComboBoxColumn unitDataGridViewComboBoxColumn2_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn2_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountSPDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitSPDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn unitSPDataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn inAmountDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn inAmountSPDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn inMoneyDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn spoilageDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn spoilageSPDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn safetyStockDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lowStockDataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sTakingTimeDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fieldColumn;
        private System.Windows.Forms.DataGridView exprDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesmanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn typeDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pluDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn pLUDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn unitDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn costDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn classDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deptDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Text1Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Text2Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Text3Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Text4Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn cofidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView resultDataGridView;
        private System.Windows.Forms.DataGridView allLogsDataGridView;
        private System.Windows.Forms.DataGridView allStocksDataGridView;
        private System.Windows.Forms.ToolStripButton editDeviceToolStripButton;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem1;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem2;
        private System.Windows.Forms.BindingNavigator bindingNavigator2;
        private System.Windows.Forms.ToolStripButton stockSaveToolStripButton;
        private System.Windows.Forms.ToolStripButton stockSaveAllToolStripButton;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem3;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem3;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem3;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem3;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem3;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem3;
        private System.Windows.Forms.BindingNavigator bindingNavigator3;
        private System.Windows.Forms.ToolStripButton editStock_ToolStripButton;
        private System.Windows.Forms.ToolStripButton ExcelCSV_ToolStripButton;
        private System.Windows.Forms.ToolStripButton clearIn_ToolStripButton;
        private System.Windows.Forms.ToolStripButton clearSpoilage_ToolStripButton;
        private System.Windows.Forms.ToolStripButton clearSP_ToolStripButton;
        private System.Windows.Forms.ToolStripButton clearOrder_ToolStripButton;
        private System.Windows.Forms.ToolStripButton stockItemSaveToolStripButton;
        private System.Windows.Forms.ToolStripButton stockItemSaveAllToolStripButton;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem4;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem4;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem4;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem4;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem4;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem4;
        private System.Windows.Forms.BindingNavigator bindingNavigator4;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem5;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem5;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem5;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem5;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem5;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem5;
        private System.Windows.Forms.BindingNavigator bindingNavigator5;
        private System.Windows.Forms.ToolStripButton editToolStripButton;
        private System.Windows.Forms.ToolStripButton addAllToolStripButton;
        private System.Windows.Forms.ToolStripButton exprClearToolStripButton;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem6;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem6;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem6;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem6;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem6;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem6;
        private System.Windows.Forms.BindingNavigator bindingNavigator6;
        private System.Windows.Forms.ToolStripLabel log_ToolStripLabel;
        private System.Windows.Forms.ToolStripButton expand_L_toolStripButton;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem7;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem7;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem7;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem7;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem7;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem7;
        private System.Windows.Forms.BindingNavigator bindingNavigator7;
        private System.Windows.Forms.ToolStripLabel stock_ToolStripLabel;
        private System.Windows.Forms.ToolStripButton expand_R_toolStripButton;
        private System.Windows.Forms.ToolStripButton piecesInPackage_ToolStripButton;
        private System.Windows.Forms.ToolStripButton editStock2_ToolStripButton;
        private System.Windows.Forms.ToolStripButton ExcelCSV2_ToolStripButton;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem8;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem8;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem8;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem8;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem8;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem8;
        private System.Windows.Forms.BindingNavigator bindingNavigator8;
        private System.Windows.Forms.ToolStripButton clearToolStripButton;
        private System.Windows.Forms.ToolStrip result_ToolStrip;
        private System.Windows.Forms.ToolStripLabel report_ToolStripLabel;
        private System.Windows.Forms.ToolStripButton shrink_R_ToolStripButton;
        private System.Windows.Forms.ToolStrip shrink_ToolStrip;
        private System.Windows.Forms.ColumnHeader fileNameColumnHeader;
        private System.Windows.Forms.ColumnHeader macColumnHeader;
        private System.Windows.Forms.ColumnHeader stockColumnHeader;
        private System.Windows.Forms.ColumnHeader shopNameColumnHeader;
        private System.Windows.Forms.ColumnHeader machineNameColumnHeader;
        private System.Windows.Forms.ColumnHeader machineNumberColumnHeader;
        private System.Windows.Forms.ColumnHeader timeColumnHeader;
        private System.Windows.Forms.ColumnHeader pathColumnHeader;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ComboBox baudComboBox;
        private System.Windows.Forms.Button fileButton;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.CheckBox subdirCheckBox;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button delButton;
        private System.Windows.Forms.CheckBox allCheckBox;
        private System.Windows.Forms.Button allDefaultStock_Button;
        private System.Windows.Forms.Button specifyStock_Button;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.FlowLayoutPanel importFile_FlowLayoutPanel;
        private System.Windows.Forms.GroupBox importFile_GroupBox;
        private System.Windows.Forms.ComboBox serialComboBox;
        private System.Windows.Forms.CheckBox reCheckBox;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.FlowLayoutPanel importRS232_FlowLayoutPanel;
        private System.Windows.Forms.GroupBox importRS232_GroupBox;
        private System.Windows.Forms.FlowLayoutPanel import_FlowLayoutPanel;
        private System.Windows.Forms.TextBox ReportInfo_TextBox;
        private System.Windows.Forms.TextBox ReportError_TextBox;
        private System.Windows.Forms.TabPage DataImport_TabPage;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.DateTimePicker fromDatePicker;
        private System.Windows.Forms.DateTimePicker fromTimePicker;
        private System.Windows.Forms.DateTimePicker toDatePicker;
        private System.Windows.Forms.DateTimePicker toTimePicker;
        private System.Windows.Forms.CheckBox groupCheckBox;
        private System.Windows.Forms.CheckBox tableCheckBox;
        private System.Windows.Forms.ComboBox deviceComboBox;
        private System.Windows.Forms.CheckBox pluCheckBox;
        private System.Windows.Forms.ComboBox pluComboBox;
        private System.Windows.Forms.Button filterButton;
        private System.Windows.Forms.Button filterDoButton;
        private System.Windows.Forms.TableLayoutPanel filter_TableLayoutPanel;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer2;
        private System.Windows.Forms.TabPage Filter_TabPage;
        private System.Windows.Forms.TabPage List_TabPage;
        private System.Windows.Forms.TabPage Report_TabPage;
        private System.Windows.Forms.TabPage Report2_TabPage;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button backUpButton;
        private System.Windows.Forms.Button restoreButton;
        private System.Windows.Forms.Button exeButton;
        private System.Windows.Forms.FlowLayoutPanel imExport_FlowLayoutPanel;
        private System.Windows.Forms.TabPage Analysis_ImExport_TabPage;
        private System.Windows.Forms.TabControl Analysis_TabControl;
        private System.Windows.Forms.TabPage Analysis_TabPage;
        private System.Windows.Forms.SplitContainer log_SplitContainer;
        private System.Windows.Forms.SplitContainer sale_SplitContainer;
        private System.Windows.Forms.SplitContainer stock_SplitContainer;
        private System.Windows.Forms.TabPage Sale_TabPage;
        private System.Windows.Forms.TabPage Stock_TabPage;
        private System.Windows.Forms.TabControl Data_TabControl;
        private System.Windows.Forms.SplitContainer data_SplitContainer;
        private System.Windows.Forms.TabPage Data_TabPage;
        private System.Windows.Forms.TabControl Main_TabControl;
        private System.Windows.Forms.SplitContainer MF_SplitContainer;
    }
}
