/*
 * Maps the typed tables of two datasets to database tables of the same name through OLE DB. The
 * generic adapter picks its connection string by one flag and reads with a SELECT that a subclass
 * may replace. It writes a table back row by row as INSERT, UPDATE or DELETE with positional
 * parameters, accepting each row once it is written. The small classes below only fix the table
 * type, the database or the query.
 */
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace DORDANOR
{
    /// <summary>
    /// Reads one table or view of a database into a typed table and writes the table's added,
    /// modified and deleted rows back by its primary key. An inserted row gets its auto-increment
    /// key from the database (SELECT @@IDENTITY), which cascades to the rows that follow it.
    /// </summary>
    public class TableAdapter<T> : Component where T : DataTable
    {
        /// <summary>
        /// True selects the main database's connection string and false the report database's; it
        /// is fixed at construction.
        /// </summary>
        readonly bool main;

        protected TableAdapter(bool main = false)
        {
            this.main = main;
            ClearBeforeFill = true;
        }

        /// <summary>
        /// When false, Fill keeps the rows already in the table and adds the rows it reads, merging
        /// them into matching rows where the table has a primary key.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        string ConnectionString
        {
            get { return main ? Properties.Settings.Default.DORDANORConnectionString : Properties.Settings.Default.ReportConnectionString; }
        }

        /// <summary>
        /// The typed table's name is used as the database table name; subclasses override this for
        /// an ordered or joined read.
        /// </summary>
        protected virtual string SelectCommand(T table)
        {
            return "SELECT * FROM [" + table.TableName + "]";
        }

        public int Fill(T table)
        {
            if (ClearBeforeFill)
                table.Clear();
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(SelectCommand(table), conn))
                return adapter.Fill(table);
        }

        public int Update(T table)
        {
            DataColumn[] key = table.PrimaryKey;
            // Auto-increment columns are left out of INSERT and SET so the database makes their
            // values, though they can still appear in the key used by WHERE.
            DataColumn[] columns = table.Columns.Cast<DataColumn>().Where(c => !c.AutoIncrement).ToArray();
            string names = string.Join(", ", columns.Select(c => "[" + c.ColumnName + "]"));
            // Key columns are matched on their original values, so a row whose key was edited is
            // still found by its old key.
            string where = " WHERE " + string.Join(" AND ", key.Select(c => "[" + c.ColumnName + "] = ?"));
            int count = 0;
            using (OleDbConnection conn = new OleDbConnection(ConnectionString))
            {
                conn.Open();
                // The rows are copied first because AcceptChanges on a deleted row removes it from
                // Rows, which would break the enumeration.
                foreach (DataRow row in table.Rows.Cast<DataRow>().ToArray())
                {
                    string sql;
                    object[] values;
                    // Taken before the branch because an added row has no original version and a
                    // deleted row has only its original one.
                    object[] original = row.RowState == DataRowState.Added ? null : key.Select(c => row[c, DataRowVersion.Original]).ToArray();
                    if (row.RowState == DataRowState.Added)
                    {
                        sql = "INSERT INTO [" + table.TableName + "] (" + names + ") VALUES (" + string.Join(", ", columns.Select(c => "?")) + ")";
                        values = columns.Select(c => row[c]).ToArray();
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        sql = "UPDATE [" + table.TableName + "] SET " + string.Join(", ", columns.Select(c => "[" + c.ColumnName + "] = ?")) + where;
                        // Parameters are positional, so values go in the order of the text: SET
                        // values, then key values. For example, SET [A] = ?, [B] = ? WHERE [ID] =
                        // ? takes A, B and the old ID.
                        values = columns.Select(c => row[c]).Concat(original).ToArray();
                    }
                    else if (row.RowState == DataRowState.Deleted)
                    {
                        sql = "DELETE FROM [" + table.TableName + "]" + where;
                        values = original;
                    }
                    else
                        continue;

                    using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                    {
                        foreach (object value in values)
                            cmd.Parameters.AddWithValue("?", value);
                        // Count adds the affected rows; an UPDATE or DELETE that matches no row
                        // adds 0 and raises no error.
                        count += cmd.ExecuteNonQuery();
                    }
                    // Runs on the same open connection as the INSERT, which is why one connection
                    // is held open for all rows.
                    if (row.RowState == DataRowState.Added)
                        foreach (DataColumn identity in table.Columns.Cast<DataColumn>().Where(c => c.AutoIncrement))
                            using (OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", conn))
                                row[identity] = cmd.ExecuteScalar();
                    // Marks the row as written: added and modified rows become unchanged and
                    // deleted rows leave the table, so a second Update writes nothing. If a later
                    // command throws, the rows before it stay accepted.
                    row.AcceptChanges();
                }
            }
            return count;
        }
    }
}

namespace DORDANOR.ReportDataSetTableAdapters
{
    /// <summary>
    /// These adapters pass no flag and so use the report database.
    /// </summary>
    public class SGroupTableAdapter : TableAdapter<ReportDataSet.SGroupDataTable> { }
    public class DeviceTableAdapter : TableAdapter<ReportDataSet.DeviceDataTable> { }
    public class LogTableAdapter : TableAdapter<ReportDataSet.LogDataTable> { }
    public class LogItemTableAdapter : TableAdapter<ReportDataSet.LogItemDataTable> { }
    public class StockTableAdapter : TableAdapter<ReportDataSet.StockDataTable> { }
    public class StockItemTableAdapter : TableAdapter<ReportDataSet.StockItemDataTable> { }
    public class CoPLUTableAdapter : TableAdapter<ReportDataSet.CoPLUDataTable> { }
    public class ExcelTableAdapter : TableAdapter<ReportDataSet.ExcelDataTable> { }
    public class AllLogsTableAdapter : TableAdapter<ReportDataSet.AllLogsDataTable> { }
    public class AllStocksTableAdapter : TableAdapter<ReportDataSet.AllStocksDataTable> { }
    public class rLogsTypeTableAdapter : TableAdapter<ReportDataSet.rLogsTypeDataTable> { }
    public class rStockTypeTableAdapter : TableAdapter<ReportDataSet.rStockTypeDataTable> { }

    public class ExprTableAdapter : TableAdapter<ReportDataSet.ExprDataTable>
    {
        /// <summary>
        /// Rows come sorted by EID rather than in the order the database returns them.
        /// </summary>
        protected override string SelectCommand(ReportDataSet.ExprDataTable table)
        {
            return "SELECT * FROM [Expr] ORDER BY [EID]";
        }
    }

    /// <summary>
    /// The items of the logs, with their device, that match the WHERE set by SetFilter.
    /// </summary>
    public class ResultLogsTableAdapter : TableAdapter<ReportDataSet.ResultLogsDataTable>
    {
        /// <summary>
        /// Stays empty until SetFilter is called, which leaves the query without a WHERE.
        /// </summary>
        string where = string.Empty;

        /// <summary>
        /// The text goes into the query as it stands and is used by the next Fill; it may name
        /// columns of Log, LogItem and Device.
        /// </summary>
        public void SetFilter(string where)
        {
            this.where = where;
        }

        protected override string SelectCommand(ReportDataSet.ResultLogsDataTable table)
        {
            // The inner joins keep only log items whose log has a device with a matching MAC, and
            // Weight and Count come back as 0 on every row.
            return "SELECT [Log].[RID], [Log].[MAC], [Device].[Name], [Device].[GID], [Log].[FID], [Log].[DateTime], [Log].[SID], [Log].[Salesman], "
                + "[LogItem].[SubID], [LogItem].[Price], [LogItem].[PLU], [LogItem].[Class], [LogItem].[Dept], [LogItem].[Cost], [LogItem].[Amount], "
                + "[LogItem].[Unit], [LogItem].[Type], [LogItem].[Tax], [LogItem].[Text1], [LogItem].[Text2], [LogItem].[Text3], [LogItem].[Text4], "
                + "[LogItem].[UnitPrice], [LogItem].[CoFID], [LogItem].[PLUName], 0 AS [Weight], 0 AS [Count] "
                + "FROM ([Log] INNER JOIN [LogItem] ON [Log].[RID] = [LogItem].[RID]) INNER JOIN [Device] ON [Log].[MAC] = [Device].[MAC]"
                + (where.Length > 0 ? " WHERE " + where : string.Empty);
        }
    }
}

namespace DORDANOR.DORDANORDataSetTableAdapters
{
    /// <summary>
    /// Passing true makes these three adapters use the main database's connection string.
    /// </summary>
    public class UnitTableAdapter : TableAdapter<DORDANORDataSet.UnitDataTable> { public UnitTableAdapter() : base(true) { } }
    public class PLUTableAdapter : TableAdapter<DORDANORDataSet.PLUDataTable> { public PLUTableAdapter() : base(true) { } }
    public class StringTableAdapter : TableAdapter<DORDANORDataSet.StringDataTable> { public StringTableAdapter() : base(true) { } }
}
