using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DORDANOR
{
    static class Program
    {
        /// <summary>
        /// Held by a writer while an upload stores its records in the report database.
        /// </summary>
        internal static ReaderWriterLock reportLock = new ReaderWriterLock();

        /// <summary>
        /// The main window: the guider and the docked report form.
        /// </summary>
        internal static MainForm mf;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(mf = new MainForm());
        }

        static Dictionary<string, string> lang;

        /// <summary>
        /// The text of a key from the language file beside the program (Lang/English.lng, one
        /// key=value a line); an unknown key gives the key back.
        /// </summary>
        internal static string GetLang(string key)
        {
            if (lang == null)
            {
                Dictionary<string, string> texts = new Dictionary<string, string>();
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", "English.lng");
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && !line.StartsWith("#"))
                        texts[line.Substring(0, eq)] = line.Substring(eq + 1);
                }
                lang = texts;
            }
            string text;
            return lang.TryGetValue(key, out text) ? text : key;
        }

        /// <summary>
        /// Appends one line to a log file beside the program.
        /// </summary>
        internal static void WriteFileLine(string file, string line)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file),
                DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + line + Environment.NewLine, GetEncoding());
        }

        /// <summary>
        /// The encoding of the devices' lines and files.
        /// </summary>
        internal static Encoding GetEncoding()
        {
            return Encoding.GetEncoding(Properties.Settings.Default.configEncoding);
        }

        /// <summary>
        /// One whole-number field of a device line: blank is 0, anything else that is no number
        /// throws FormatException.
        /// </summary>
        internal static int ParseInt(string field)
        {
            field = field.Trim();
            return field.Length == 0 ? 0 : int.Parse(field, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One decimal field of a device line, written with a point: blank is 0.
        /// </summary>
        internal static decimal ParseDecimal(string field)
        {
            field = field.Trim();
            return field.Length == 0 ? 0 : decimal.Parse(field, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One text field of a device line, without the spaces around it.
        /// </summary>
        internal static string ParseString(string field)
        {
            return field.Trim();
        }

        /// <summary>
        /// The total of a unit cost over an amount, rounded to the price digits.
        /// </summary>
        internal static decimal RDS_Calculate_TotalPrice(decimal cost, decimal amount)
        {
            return Math.Round(cost * amount, Properties.Settings.Default.Format_Price, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Records one stock movement of group GID as a Stock row and applies it to the group's
        /// StockItem of that PLU, added with the unit when missing: a sale (log type % 100 == 0)
        /// lowers the amount in stock, a return (% 100 == 1) raises it, other types leave it.
        /// False when the group does not exist.
        /// </summary>
        internal static bool RDS_Stock_Add(ref DORDANORDataSet ds, ref ReportDataSet rds, int type, int GID, string MAC, int FID,
            DateTime dateTime, int PLU, int unit, decimal amount, decimal unitPrice, decimal price, int stockType, bool sped)
        {
            ReportDataSet.SGroupRow group = rds.SGroup.FindByGID(GID);
            if (group == null)
                return false;
            decimal change = type % 100 == 0 ? -amount : type % 100 == 1 ? amount : 0;
            rds.Stock.AddStockRow(group, MAC, FID, dateTime, stockType, PLU, unit, change, unitPrice, price, sped);

            ReportDataSet.StockItemRow item = rds.StockItem.FindByGIDPLU(GID, PLU);
            if (item == null)
            {
                item = rds.StockItem.NewStockItemRow();
                item.GID = GID;
                item.PLU = PLU;
                item.Unit = unit;
                rds.StockItem.AddStockItemRow(item);
            }
            item.Amount += change;
            item.KIDTime = dateTime;
            item.LowStock = item.Amount < item.SafetyStock;
            return true;
        }
    }
}
