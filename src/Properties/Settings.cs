namespace DORDANOR.Properties {

    /// <summary>
    /// The program's settings: the connection strings of the two databases (application scope)
    /// and what the user may change and save (user scope).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\Report.mdb")]
        public string ReportConnectionString {
            get { return ((string)(this["ReportConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\DORDANOR.mdb")]
        public string DORDANORConnectionString {
            get { return ((string)(this["DORDANORConnectionString"])); }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 9pt")]
        public global::System.Drawing.Font CustomFont {
            get { return ((global::System.Drawing.Font)(this["CustomFont"])); }
            set { this["CustomFont"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FXP_Logs_DORDANOR {
            get { return ((bool)(this["FXP_Logs_DORDANOR"])); }
            set { this["FXP_Logs_DORDANOR"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int Format_Price {
            get { return ((int)(this["Format_Price"])); }
            set { this["Format_Price"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int Format_Weight {
            get { return ((int)(this["Format_Weight"])); }
            set { this["Format_Weight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("utf-8")]
        public string configEncoding {
            get { return ((string)(this["configEncoding"])); }
            set { this["configEncoding"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool gen_CostFromDevice {
            get { return ((bool)(this["gen_CostFromDevice"])); }
            set { this["gen_CostFromDevice"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool gen_MultiStock {
            get { return ((bool)(this["gen_MultiStock"])); }
            set { this["gen_MultiStock"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("yyyy/MM/dd")]
        public string gen_dtType_Date {
            get { return ((string)(this["gen_dtType_Date"])); }
            set { this["gen_dtType_Date"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HH:mm:ss")]
        public string gen_dtType_Time {
            get { return ((string)(this["gen_dtType_Time"])); }
            set { this["gen_dtType_Time"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int recvTimeOut {
            get { return ((int)(this["recvTimeOut"])); }
            set { this["recvTimeOut"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9600")]
        public int serailBaudRate {
            get { return ((int)(this["serailBaudRate"])); }
            set { this["serailBaudRate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_AffiliatedClass {
            get { return ((bool)(this["MFR_L_AffiliatedClass"])); }
            set { this["MFR_L_AffiliatedClass"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_AffiliatedDept {
            get { return ((bool)(this["MFR_L_AffiliatedDept"])); }
            set { this["MFR_L_AffiliatedDept"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_Amount {
            get { return ((bool)(this["MFR_L_Amount"])); }
            set { this["MFR_L_Amount"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_Cost {
            get { return ((bool)(this["MFR_L_Cost"])); }
            set { this["MFR_L_Cost"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_DateTime {
            get { return ((bool)(this["MFR_L_DateTime"])); }
            set { this["MFR_L_DateTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_DeviceName {
            get { return ((bool)(this["MFR_L_DeviceName"])); }
            set { this["MFR_L_DeviceName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_FID {
            get { return ((bool)(this["MFR_L_FID"])); }
            set { this["MFR_L_FID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_MAC {
            get { return ((bool)(this["MFR_L_MAC"])); }
            set { this["MFR_L_MAC"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_Money {
            get { return ((bool)(this["MFR_L_Money"])); }
            set { this["MFR_L_Money"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_PLUName {
            get { return ((bool)(this["MFR_L_PLUName"])); }
            set { this["MFR_L_PLUName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_PLUNo {
            get { return ((bool)(this["MFR_L_PLUNo"])); }
            set { this["MFR_L_PLUNo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_RelatedFID {
            get { return ((bool)(this["MFR_L_RelatedFID"])); }
            set { this["MFR_L_RelatedFID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_SID {
            get { return ((bool)(this["MFR_L_SID"])); }
            set { this["MFR_L_SID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_SalesmanNo {
            get { return ((bool)(this["MFR_L_SalesmanNo"])); }
            set { this["MFR_L_SalesmanNo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_SubID {
            get { return ((bool)(this["MFR_L_SubID"])); }
            set { this["MFR_L_SubID"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_Tax {
            get { return ((bool)(this["MFR_L_Tax"])); }
            set { this["MFR_L_Tax"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_Text1 {
            get { return ((bool)(this["MFR_L_Text1"])); }
            set { this["MFR_L_Text1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_Text2 {
            get { return ((bool)(this["MFR_L_Text2"])); }
            set { this["MFR_L_Text2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_Text3 {
            get { return ((bool)(this["MFR_L_Text3"])); }
            set { this["MFR_L_Text3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_Text4 {
            get { return ((bool)(this["MFR_L_Text4"])); }
            set { this["MFR_L_Text4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_Type {
            get { return ((bool)(this["MFR_L_Type"])); }
            set { this["MFR_L_Type"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_TypeNo {
            get { return ((bool)(this["MFR_L_TypeNo"])); }
            set { this["MFR_L_TypeNo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_UnitName {
            get { return ((bool)(this["MFR_L_UnitName"])); }
            set { this["MFR_L_UnitName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_UnitNo {
            get { return ((bool)(this["MFR_L_UnitNo"])); }
            set { this["MFR_L_UnitNo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_L_UnitPrice {
            get { return ((bool)(this["MFR_L_UnitPrice"])); }
            set { this["MFR_L_UnitPrice"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_Amount {
            get { return ((bool)(this["MFR_R_Amount"])); }
            set { this["MFR_R_Amount"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_LastStocktaking {
            get { return ((bool)(this["MFR_R_LastStocktaking"])); }
            set { this["MFR_R_LastStocktaking"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_LastUpdate {
            get { return ((bool)(this["MFR_R_LastUpdate"])); }
            set { this["MFR_R_LastUpdate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_LowStock {
            get { return ((bool)(this["MFR_R_LowStock"])); }
            set { this["MFR_R_LowStock"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_Order {
            get { return ((bool)(this["MFR_R_Order"])); }
            set { this["MFR_R_Order"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_PLUName {
            get { return ((bool)(this["MFR_R_PLUName"])); }
            set { this["MFR_R_PLUName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_PLUNo {
            get { return ((bool)(this["MFR_R_PLUNo"])); }
            set { this["MFR_R_PLUNo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_SafetyStock {
            get { return ((bool)(this["MFR_R_SafetyStock"])); }
            set { this["MFR_R_SafetyStock"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_Spoilage {
            get { return ((bool)(this["MFR_R_Spoilage"])); }
            set { this["MFR_R_Spoilage"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_StockTable {
            get { return ((bool)(this["MFR_R_StockTable"])); }
            set { this["MFR_R_StockTable"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_StockTableNumber {
            get { return ((bool)(this["MFR_R_StockTableNumber"])); }
            set { this["MFR_R_StockTableNumber"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_UnitName {
            get { return ((bool)(this["MFR_R_UnitName"])); }
            set { this["MFR_R_UnitName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_UnitNo {
            get { return ((bool)(this["MFR_R_UnitNo"])); }
            set { this["MFR_R_UnitNo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_psAmount {
            get { return ((bool)(this["MFR_R_psAmount"])); }
            set { this["MFR_R_psAmount"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool MFR_R_psMoney {
            get { return ((bool)(this["MFR_R_psMoney"])); }
            set { this["MFR_R_psMoney"] = value; }
        }
    }
}
