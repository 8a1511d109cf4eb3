-- The report database, made by the OLE DB stand-in when Report.mdb does not exist.
CREATE TABLE SGroup (GID INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE Device (MAC TEXT PRIMARY KEY, Name TEXT, GID INTEGER, FIDed INTEGER);
CREATE TABLE Log (RID INTEGER PRIMARY KEY AUTOINCREMENT, MAC TEXT, FID INTEGER, [DateTime] DATETIME, SID INTEGER, Salesman INTEGER);
CREATE TABLE LogItem (RID INTEGER, SubID INTEGER, Price CURRENCY, PLU INTEGER, Class INTEGER, Dept INTEGER, Cost CURRENCY,
    Amount DECIMAL, Unit INTEGER, Type INTEGER, Tax CURRENCY, Text1 TEXT, Text2 TEXT, Text3 TEXT, Text4 TEXT,
    UnitPrice CURRENCY, CoFID INTEGER, PLUName TEXT, PRIMARY KEY (RID, SubID));
CREATE TABLE Stock (KID INTEGER PRIMARY KEY AUTOINCREMENT, GID INTEGER, MAC TEXT, FID INTEGER, [DateTime] DATETIME, Type INTEGER,
    PLU INTEGER, Unit INTEGER, Amount DECIMAL, UnitPrice CURRENCY, Price CURRENCY, Sped BIT);
CREATE TABLE StockItem (GID INTEGER, PLU INTEGER, Unit INTEGER, Amount DECIMAL, AmountSP DECIMAL, UnitSP INTEGER,
    InAmount DECIMAL, InAmountSP DECIMAL, InMoney CURRENCY, Spoilage DECIMAL, SpoilageSP DECIMAL, SafetyStock DECIMAL,
    LowStock BIT, [Order] DECIMAL, STakingTime DATETIME, KIDTime DATETIME, PRIMARY KEY (GID, PLU));
CREATE TABLE CoPLU (PLU INTEGER PRIMARY KEY, PcsPLU INTEGER, Pcs DECIMAL);
CREATE TABLE Expr (EID INTEGER PRIMARY KEY AUTOINCREMENT, [Not] BIT, AndOr TEXT, Field TEXT, Op TEXT, Expr1 TEXT, Expr2 TEXT, Display TEXT);
CREATE TABLE Excel (Line INTEGER PRIMARY KEY, PLU INTEGER, Amount DECIMAL);
CREATE TABLE rLogsType (TypeID INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE rStockType (TypeID INTEGER PRIMARY KEY, Name TEXT);
-- Copies of the main database's PLU and Unit, for the views.
CREATE TABLE PLU (PLUID INTEGER PRIMARY KEY, Name TEXT, UnitID INTEGER, Cost CURRENCY);
CREATE TABLE Unit (UnitID INTEGER PRIMARY KEY, Name TEXT, Punit INTEGER, Pack DECIMAL, Pamount TEXT);

CREATE VIEW AllLogs AS
SELECT Log.RID, Log.MAC, Device.Name, Log.FID, Log.[DateTime], Log.SID, Log.Salesman, LogItem.SubID, LogItem.Price,
    LogItem.PLU, LogItem.Class, LogItem.Dept, LogItem.Cost, LogItem.Amount, LogItem.Unit, LogItem.Type, LogItem.Tax,
    LogItem.Text1, LogItem.Text2, LogItem.Text3, LogItem.Text4, LogItem.UnitPrice, LogItem.CoFID,
    IFNULL(PLU.Name, LogItem.PLUName) AS PLUName, rLogsType.Name AS TypeName, Unit.Name AS UnitName
FROM Log INNER JOIN LogItem ON Log.RID = LogItem.RID
    LEFT JOIN Device ON Log.MAC = Device.MAC
    LEFT JOIN PLU ON LogItem.PLU = PLU.PLUID
    LEFT JOIN Unit ON LogItem.Unit = Unit.UnitID
    LEFT JOIN rLogsType ON LogItem.Type = rLogsType.TypeID;

CREATE VIEW AllStocks AS
SELECT StockItem.GID, SGroup.Name AS GroupName, StockItem.PLU, PLU.Name AS PLUName, StockItem.Unit, Unit.Name AS UnitName,
    StockItem.Amount, StockItem.STakingTime, StockItem.Spoilage, StockItem.InAmount, StockItem.InMoney,
    StockItem.SafetyStock, StockItem.LowStock, StockItem.[Order], StockItem.KIDTime
FROM StockItem LEFT JOIN SGroup ON StockItem.GID = SGroup.GID
    LEFT JOIN PLU ON StockItem.PLU = PLU.PLUID
    LEFT JOIN Unit ON StockItem.Unit = Unit.UnitID;

INSERT INTO SGroup (GID, Name) VALUES (1, 'Default');
