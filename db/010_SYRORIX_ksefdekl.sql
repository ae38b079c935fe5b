-- 010's incoming KSeF invoices (F_ListaFakturKSeFDekl, Dokumenty menu) lists with "skip hidden" on, by default, only the
-- invoices whose Pomin is 0; the code that stores an invoice leaves Pomin out of its insert, so a stored invoice is not
-- hidden until a double-click marks it: the column defaults to 0 (018's script adds it only where it is missing).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDeklaracje') AND name = 'pomin')
    ALTER TABLE tblDeklaracje ADD Pomin bit NOT NULL DEFAULT (0)
GO
-- A register entry's KSeF number, which the register list shows and its KSeF print and the trade XML import read.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'nrksef')
    ALTER TABLE fktRejestr ADD NrKSeF nvarchar(50) NULL
GO
