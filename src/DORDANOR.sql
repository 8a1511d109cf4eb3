-- The main database, made by the OLE DB stand-in when DORDANOR.mdb does not exist.
CREATE TABLE Unit (UnitID INTEGER PRIMARY KEY, Name TEXT, Punit INTEGER, Pack DECIMAL, Pamount TEXT);
CREATE TABLE PLU (PLUID INTEGER PRIMARY KEY, Name TEXT, UnitID INTEGER, Cost CURRENCY);
CREATE TABLE String (StringID INTEGER PRIMARY KEY, Value TEXT);

-- Punit 1 is weight.
INSERT INTO Unit (UnitID, Name, Punit, Pack, Pamount) VALUES (1, 'pcs', 0, 1, '');
INSERT INTO Unit (UnitID, Name, Punit, Pack, Pamount) VALUES (2, 'kg', 1, 1, '');
INSERT INTO String (StringID, Value) VALUES (1, 'VAT sales');
INSERT INTO String (StringID, Value) VALUES (2, 'Service charge');
