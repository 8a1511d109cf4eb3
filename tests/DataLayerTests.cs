/*
 * Tests the data layer against fresh database files. Each test points DataDirectory at its own
 * empty temporary folder, so the connections build new databases there, and the folder is removed
 * afterwards. The helpers either save a device with logs and log items through the table adapters
 * and read them back, or build a stock group in memory only. The tests check identity keys, writes
 * by key, a date-range filter, the stock bookkeeping of RDS_Stock_Add and the number parsers.
 */
using System;
using System.IO;
using System.Linq;
using DORDANOR.ReportDataSetTableAdapters;
using NUnit.Framework;

namespace DORDANOR.Tests
{
    public class DataLayerTests
    {
        string dir;

        [SetUp]
        public void FreshDatabase()
        {
            dir = Path.Combine(Path.GetTempPath(), "dordanor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The connection strings' |DataDirectory| resolves to this folder, and any database
            // file missing there is made from its schema on the first connection.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }

        [TearDown]
        public void RemoveDatabase()
        {
            // Cleared before the folder is deleted so that no later connection resolves to it.
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(dir, true);
        }

        static T[] Rows<T>(System.Data.DataTable table)
        {
            return table.Rows.Cast<T>().ToArray();
        }

        static ReportDataSet.LogRow AddLog(ReportDataSet rds, int fid, DateTime time, params decimal[] amounts)
        {
            ReportDataSet.LogRow log = rds.Log.NewLogRow();
            log.MAC = "00-11";
            log.FID = fid;
            log.DateTime = time;
            rds.Log.AddLogRow(log);
            for (int i = 0; i < amounts.Length; i++)
            {
                ReportDataSet.LogItemRow item = rds.LogItem.NewLogItemRow();
                // Before the log is saved, this is the RID the dataset gave it; saving the log
                // replaces it with the database's, and the first test checks that the items
                // follow.
                item.RID = log.RID;
                item.SubID = i + 1;
                item.PLU = 7;
                item.Amount = amounts[i];
                item.Price = 2.5m;
                rds.LogItem.AddLogItemRow(item);
            }
            return log;
        }

        static ReportDataSet SavedLogs(params DateTime[] times)
        {
            ReportDataSet rds = new ReportDataSet();
            new SGroupTableAdapter().Fill(rds.SGroup);
            // Group 1 must come from the fresh database's SGroup table, and the device's MAC
            // matches the one AddLog gives each log.
            rds.Device.AddDeviceRow("00-11", "Scale", rds.SGroup.FindByGID(1), 0);
            new DeviceTableAdapter().Update(rds.Device);
            for (int i = 0; i < times.Length; i++)
                AddLog(rds, i + 1, times[i], 1.25m, 3);
            // Logs are saved before their items so the items carry the database's RID when they
            // are written.
            new LogTableAdapter().Update(rds.Log);
            new LogItemTableAdapter().Update(rds.LogItem);
            return rds;
        }

        /// <summary>The logs read back in the window's fill order.</summary>
        static ReportDataSet ReadLogs()
        {
            ReportDataSet rds = new ReportDataSet();
            new SGroupTableAdapter().Fill(rds.SGroup);
            new DeviceTableAdapter().Fill(rds.Device);
            new LogTableAdapter().Fill(rds.Log);
            new LogItemTableAdapter().Fill(rds.LogItem);
            return rds;
        }

        [Test]
        public void LogWithItems_SavedAndReadBack_ItemsFollowTheDatabaseRID()
        {
            // Seconds are set so the last assert checks that the time survives the save to the
            // second.
            DateTime time = new DateTime(2024, 5, 1, 12, 30, 15);
            SavedLogs(time, time.AddMinutes(1));

            ReportDataSet back = ReadLogs();
            Assert.AreEqual(2, back.Log.Count);
            foreach (ReportDataSet.LogRow log in back.Log)
            {
                Assert.Greater(log.RID, 0);
                ReportDataSet.LogItemRow[] items = log.GetLogItemRows();
                Assert.AreEqual(2, items.Length, "items of RID " + log.RID);
                Assert.AreEqual(1.25m, items.Single(r => r.SubID == 1).Amount);
                // Every item is given price 2.5, so checking the first item is as good as any.
                Assert.AreEqual(2.5m, items[0].Price);
            }
            Assert.AreEqual(time, Rows<ReportDataSet.LogRow>(back.Log).Single(r => r.FID == 1).DateTime);
        }

        [Test]
        public void Update_WritesChangedAndDeletedRowsByKey()
        {
            ReportDataSet rds = SavedLogs(new DateTime(2024, 5, 1));
            ReportDataSet.LogItemRow[] items = Rows<ReportDataSet.LogItemRow>(rds.LogItem);
            items[0].Amount = 9;
            // One row is edited and one deleted, so a single Update has to send both an UPDATE and
            // a DELETE by key.
            items[1].Delete();
            new LogItemTableAdapter().Update(rds.LogItem);

            ReportDataSet back = ReadLogs();
            Assert.AreEqual(1, back.LogItem.Count);
            Assert.AreEqual(9m, back.LogItem[0].Amount);
            Assert.AreEqual(items[0].SubID, back.LogItem[0].SubID);
        }

        [Test]
        public void ResultLogs_DateRangeFilter_KeepsOnlyTheLogsInside()
        {
            // Four logs fall just outside and on both bounds of the first of May, with FIDs 1 to 4
            // in this order.
            SavedLogs(new DateTime(2024, 4, 30, 23, 59, 59), new DateTime(2024, 5, 1, 0, 0, 0),
                new DateTime(2024, 5, 1, 23, 59, 59), new DateTime(2024, 5, 2, 0, 0, 0));

            ReportDataSet rds = new ReportDataSet();
            ResultLogsTableAdapter adapter = new ResultLogsTableAdapter();
            adapter.SetFilter("[Device].GID >= 1 AND ( [Log].[DateTime] BETWEEN #2024/05/01 00:00:00# AND #2024/05/01 23:59:59# )");
            adapter.Fill(rds.ResultLogs);

            // BETWEEN keeps both bounds, so logs 2 and 3 pass, and each comes back twice, once per
            // item.
            CollectionAssert.AreEquivalent(new[] { 2, 2, 3, 3 }, Rows<ReportDataSet.ResultLogsRow>(rds.ResultLogs).Select(r => r.FID));
            Assert.IsTrue(Rows<ReportDataSet.ResultLogsRow>(rds.ResultLogs).All(r => r.Name == "Scale" && r.GID == 1 && r.Weight == 0 && r.Count == 0));
        }

        static ReportDataSet GroupWithItem(decimal amount, decimal safetyStock)
        {
            // Built in memory only; nothing in this helper reads or writes a database.
            ReportDataSet rds = new ReportDataSet();
            rds.SGroup.AddSGroupRow(1, "Default");
            ReportDataSet.StockItemRow item = rds.StockItem.NewStockItemRow();
            item.GID = 1;
            item.PLU = 7;
            item.Amount = amount;
            item.SafetyStock = safetyStock;
            rds.StockItem.AddStockItemRow(item);
            return rds;
        }

        static bool StockAdd(ReportDataSet rds, int type, int gid, int plu, decimal amount)
        {
            DORDANORDataSet ds = new DORDANORDataSet();
            // Each call uses FID 5, 9:00 on the first of May and unit 2; the thirteenth argument
            // becomes the Stock row's type, 0 here.
            return Program.RDS_Stock_Add(ref ds, ref rds, type, gid, "00-11", 5, new DateTime(2024, 5, 1, 9, 0, 0), plu, 2, amount, 4m, 4m * amount, 0, false);
        }

        [Test]
        public void StockAdd_SaleLowersAndReturnRaisesTheGroupsItem()
        {
            ReportDataSet rds = GroupWithItem(10, 8);
            ReportDataSet.StockItemRow item = rds.StockItem.FindByGIDPLU(1, 7);

            // Type 100 takes 3 off, so 10 becomes 7, which is under the safety stock of 8, and the
            // item's time becomes the call's time.
            Assert.IsTrue(StockAdd(rds, 100, 1, 7, 3));
            Assert.AreEqual(7m, item.Amount);
            Assert.IsTrue(item.LowStock);
            Assert.AreEqual(new DateTime(2024, 5, 1, 9, 0, 0), item.KIDTime);

            // Type 1 adds 2, so 7 becomes 9, which is no longer under 8.
            Assert.IsTrue(StockAdd(rds, 1, 1, 7, 2));
            Assert.AreEqual(9m, item.Amount);
            Assert.IsFalse(item.LowStock);

            // The Stock rows carry the signed change of each call: -3, then 2.
            CollectionAssert.AreEqual(new[] { -3m, 2m }, Rows<ReportDataSet.StockRow>(rds.Stock).Select(r => r.Amount));
            Assert.IsTrue(Rows<ReportDataSet.StockRow>(rds.Stock).All(r => r.GID == 1 && r.PLU == 7 && r.FID == 5 && r.Type == 0));
        }

        [Test]
        public void StockAdd_MissingItem_IsAddedWithTheUnit()
        {
            ReportDataSet rds = GroupWithItem(10, 0);

            // Type 0 also takes the amount off: a PLU the group has no item for gets a new item at
            // -1.5 with the given unit, while item 7 stays at 10.
            Assert.IsTrue(StockAdd(rds, 0, 1, 8, 1.5m));

            ReportDataSet.StockItemRow item = rds.StockItem.FindByGIDPLU(1, 8);
            Assert.AreEqual(-1.5m, item.Amount);
            Assert.AreEqual(2, item.Unit);
            Assert.AreEqual(10m, rds.StockItem.FindByGIDPLU(1, 7).Amount);
        }

        [Test]
        public void StockAdd_UnknownGroup_FailsAndRecordsNothing()
        {
            ReportDataSet rds = GroupWithItem(10, 0);

            // Group 2 does not exist, so the call returns false and neither table changes.
            Assert.IsFalse(StockAdd(rds, 0, 2, 7, 1));

            Assert.AreEqual(0, rds.Stock.Count);
            Assert.AreEqual(1, rds.StockItem.Count);
            Assert.AreEqual(10m, rds.StockItem[0].Amount);
        }

        [Test]
        public void Parse_BlankFieldIsZeroAndBadFieldThrows()
        {
            // Blank or all-space text reads as zero and surrounding spaces are ignored, but text
            // that is not a number throws FormatException.
            Assert.AreEqual(0, Program.ParseInt(" "));
            Assert.AreEqual(0m, Program.ParseDecimal(""));
            Assert.AreEqual(12, Program.ParseInt(" 12 "));
            Assert.AreEqual(1.5m, Program.ParseDecimal("1.5"));
            Assert.Throws<FormatException>(() => Program.ParseInt("1a"));
            Assert.Throws<FormatException>(() => Program.ParseDecimal("x"));
        }
    }
}
