/*
 * Declares the program's typed settings on top of ApplicationSettingsBase: two read-only
 * connection strings for Jet OLEDB databases and many user-scoped values with setters. Every
 * property reads and writes through the base indexer, keyed by its own name. The base class takes
 * each value from the config files, or else converts the DefaultSettingValue string to the
 * property's type. All callers share the single synchronized instance from Default. Changes made
 * through setters stay in memory until Save reassigns each user-scoped value to itself and then
 * lets the base class write them out.
 */
using System.Configuration;
using System.Runtime.CompilerServices;

namespace DORDANOR.Properties {

    /// <summary>
    /// The program's settings: the connection strings of the two databases (application scope)
    /// and what the user may change and save (user scope).
    /// </summary>
    [CompilerGenerated]
    internal sealed partial class Settings : ApplicationSettingsBase {

        /// <summary>
        /// Created once, on first use of the class. Synchronized wraps it so that reads and writes
        /// through the indexer are serialized when several threads touch the settings.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every caller gets this same wrapper, so a value set in one window is seen everywhere at
        /// once, and one Save writes the changes made anywhere.
        /// </summary>
        public static Settings Default {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono saves a user setting that was never changed as an empty value (configEncoding then
        /// reads back as ""), so each is set to its own value first.
        /// </summary>
        public override void Save() {
            // Properties lists every setting declared below, in both scopes. Assigning a value to
            // itself marks it as changed for the base class, so it is written even if no setter
            // ran.
            foreach (SettingsProperty p in Properties) {
                // Only the two connection strings lack UserScopedSettingAttribute. They are left
                // alone because a user Save does not write application-scoped values.
                if (p.Attributes[typeof(UserScopedSettingAttribute)] != null) this[p.Name] = this[p.Name];
            }
            // Runs only after the loop, so the values just marked are among those the base class
            // persists. Calling it first would write the file without them.
            base.Save();
        }

        /// <summary>
        /// There is no setter, so the value comes from the application config or from this default.
        /// The |DataDirectory| part is expanded from the application domain's DataDirectory value
        /// when the connection opens.
        /// </summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\Report.mdb")]
        public string ReportConnectionString {
            // The indexer key must equal the property name exactly. A mismatch throws
            // SettingsPropertyNotFoundException on the first read, not at compile time.
            get { return ((string)(this["ReportConnectionString"])); }
        }

        /// <summary>
        /// Read-only like the report connection. Both name the Microsoft.Jet.OLEDB.4.0 provider,
        /// which exists only as a 32-bit component, so either file can be opened only from a 32-bit
        /// process.
        /// </summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString), DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\DORDANOR.mdb")]
        public string DORDANORConnectionString {
            get { return ((string)(this["DORDANORConnectionString"])); }
        }

        /// <summary>
        /// The default text is turned into a Font by the Font type converter when the setting is
        /// first read. A setter changes the value in memory only, until Save is called.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Microsoft Sans Serif, 9pt")]
        public global::System.Drawing.Font CustomFont {
            get { return ((global::System.Drawing.Font)(this["CustomFont"])); } set { this["CustomFont"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool FXP_Logs_DORDANOR {
            get { return ((bool)(this["FXP_Logs_DORDANOR"])); } set { this["FXP_Logs_DORDANOR"] = value; }
        }

        /// <summary>
        /// Program.RDS_Calculate_TotalPrice passes these digits to Math.Round with AwayFromZero.
        /// With 2, a cost of 0.125 times an amount of 3 gives 0.375, which rounds to 0.38. A value
        /// outside 0 to 28 makes Math.Round throw ArgumentOutOfRangeException.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2")]
        public int Format_Price {
            get { return ((int)(this["Format_Price"])); } set { this["Format_Price"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("3")]
        public int Format_Weight {
            get { return ((int)(this["Format_Weight"])); } set { this["Format_Weight"] = value; }
        }

        /// <summary>
        /// Program.GetEncoding reads this through Encoding.GetEncoding, so a name that method does
        /// not know throws ArgumentException in every caller, WriteFileLine included. This is the
        /// value the Save override protects.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("utf-8")]
        public string configEncoding {
            get { return ((string)(this["configEncoding"])); } set { this["configEncoding"] = value; }
        }

        /// <summary>
        /// Like every user-scoped value here, it can be changed through its setter, and a saved
        /// value overrides this default for that user only.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool gen_CostFromDevice {
            get { return ((bool)(this["gen_CostFromDevice"])); } set { this["gen_CostFromDevice"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool gen_MultiStock {
            get { return ((bool)(this["gen_MultiStock"])); } set { this["gen_MultiStock"] = value; }
        }

        /// <summary>
        /// The default is a .NET custom format pattern. If it is used with DateTime.ToString, '/'
        /// prints the current culture's date separator rather than a literal slash.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("yyyy/MM/dd")]
        public string gen_dtType_Date {
            get { return ((string)(this["gen_dtType_Date"])); } set { this["gen_dtType_Date"] = value; }
        }

        /// <summary>
        /// In the same pattern language, ':' prints the culture's time separator, and HH is the
        /// 24-hour clock, so 3 pm shows as 15.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("HH:mm:ss")]
        public string gen_dtType_Time {
            get { return ((string)(this["gen_dtType_Time"])); } set { this["gen_dtType_Time"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("5000")]
        public int recvTimeOut {
            get { return ((int)(this["recvTimeOut"])); } set { this["recvTimeOut"] = value; }
        }

        /// <summary>
        /// The default is 9600, the first rate that baudComboBox on the report form offers among
        /// 9600 to 115200.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("9600")]
        public int serailBaudRate {
            get { return ((int)(this["serailBaudRate"])); } set { this["serailBaudRate"] = value; }
        }

        /// <summary>
        /// The MFR_L_ and MFR_R_ settings are user-scoped booleans that default to True. Each is
        /// saved under its exact property name, so renaming one loses the value users have saved
        /// and brings back the default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_AffiliatedClass {
            get { return ((bool)(this["MFR_L_AffiliatedClass"])); } set { this["MFR_L_AffiliatedClass"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_AffiliatedDept {
            get { return ((bool)(this["MFR_L_AffiliatedDept"])); } set { this["MFR_L_AffiliatedDept"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_Amount {
            get { return ((bool)(this["MFR_L_Amount"])); } set { this["MFR_L_Amount"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_Cost {
            get { return ((bool)(this["MFR_L_Cost"])); } set { this["MFR_L_Cost"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_DateTime {
            get { return ((bool)(this["MFR_L_DateTime"])); } set { this["MFR_L_DateTime"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_DeviceName {
            get { return ((bool)(this["MFR_L_DeviceName"])); } set { this["MFR_L_DeviceName"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_FID {
            get { return ((bool)(this["MFR_L_FID"])); } set { this["MFR_L_FID"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_MAC {
            get { return ((bool)(this["MFR_L_MAC"])); } set { this["MFR_L_MAC"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_Money {
            get { return ((bool)(this["MFR_L_Money"])); } set { this["MFR_L_Money"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_PLUName {
            get { return ((bool)(this["MFR_L_PLUName"])); } set { this["MFR_L_PLUName"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_PLUNo {
            get { return ((bool)(this["MFR_L_PLUNo"])); } set { this["MFR_L_PLUNo"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_RelatedFID {
            get { return ((bool)(this["MFR_L_RelatedFID"])); } set { this["MFR_L_RelatedFID"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_SID {
            get { return ((bool)(this["MFR_L_SID"])); } set { this["MFR_L_SID"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_SalesmanNo {
            get { return ((bool)(this["MFR_L_SalesmanNo"])); } set { this["MFR_L_SalesmanNo"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_SubID {
            get { return ((bool)(this["MFR_L_SubID"])); } set { this["MFR_L_SubID"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_Tax {
            get { return ((bool)(this["MFR_L_Tax"])); } set { this["MFR_L_Tax"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_Text1 {
            get { return ((bool)(this["MFR_L_Text1"])); } set { this["MFR_L_Text1"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_Text2 {
            get { return ((bool)(this["MFR_L_Text2"])); } set { this["MFR_L_Text2"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_Text3 {
            get { return ((bool)(this["MFR_L_Text3"])); } set { this["MFR_L_Text3"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_Text4 {
            get { return ((bool)(this["MFR_L_Text4"])); } set { this["MFR_L_Text4"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_Type {
            get { return ((bool)(this["MFR_L_Type"])); } set { this["MFR_L_Type"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_TypeNo {
            get { return ((bool)(this["MFR_L_TypeNo"])); } set { this["MFR_L_TypeNo"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_UnitName {
            get { return ((bool)(this["MFR_L_UnitName"])); } set { this["MFR_L_UnitName"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_UnitNo {
            get { return ((bool)(this["MFR_L_UnitNo"])); } set { this["MFR_L_UnitNo"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_L_UnitPrice {
            get { return ((bool)(this["MFR_L_UnitPrice"])); } set { this["MFR_L_UnitPrice"] = value; }
        }

        /// <summary>
        /// The MFR_R_ group starts here, with the same default and storage rules as the MFR_L_
        /// group above.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_Amount {
            get { return ((bool)(this["MFR_R_Amount"])); } set { this["MFR_R_Amount"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_LastStocktaking {
            get { return ((bool)(this["MFR_R_LastStocktaking"])); } set { this["MFR_R_LastStocktaking"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_LastUpdate {
            get { return ((bool)(this["MFR_R_LastUpdate"])); } set { this["MFR_R_LastUpdate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_LowStock {
            get { return ((bool)(this["MFR_R_LowStock"])); } set { this["MFR_R_LowStock"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_Order {
            get { return ((bool)(this["MFR_R_Order"])); } set { this["MFR_R_Order"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_PLUName {
            get { return ((bool)(this["MFR_R_PLUName"])); } set { this["MFR_R_PLUName"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_PLUNo {
            get { return ((bool)(this["MFR_R_PLUNo"])); } set { this["MFR_R_PLUNo"] = value; }
        }

        /// <summary>
        /// The indexer key and the property name match here, as in every other property. A
        /// copy-and-edit that changes one without the other reads or writes the wrong setting, or
        /// throws if the key names none.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_SafetyStock {
            get { return ((bool)(this["MFR_R_SafetyStock"])); } set { this["MFR_R_SafetyStock"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_Spoilage {
            get { return ((bool)(this["MFR_R_Spoilage"])); } set { this["MFR_R_Spoilage"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_StockTable {
            get { return ((bool)(this["MFR_R_StockTable"])); } set { this["MFR_R_StockTable"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_StockTableNumber {
            get { return ((bool)(this["MFR_R_StockTableNumber"])); } set { this["MFR_R_StockTableNumber"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_UnitName {
            get { return ((bool)(this["MFR_R_UnitName"])); } set { this["MFR_R_UnitName"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_UnitNo {
            get { return ((bool)(this["MFR_R_UnitNo"])); } set { this["MFR_R_UnitNo"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_psAmount {
            get { return ((bool)(this["MFR_R_psAmount"])); } set { this["MFR_R_psAmount"] = value; }
        }

        /// <summary>
        /// Last of the user-scoped values. Any setting added after it needs the UserScopedSetting
        /// attribute, both for the Save override to rewrite it and for its setter's value to be
        /// saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MFR_R_psMoney {
            get { return ((bool)(this["MFR_R_psMoney"])); } set { this["MFR_R_psMoney"] = value; }
        }
    }
}
