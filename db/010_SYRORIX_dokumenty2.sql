-- 010 SYRORIX, Dokumenty menu: KSeF incoming (TorsaTec.F_ListaFakturKSeFDekl) lists the received invoices (tblDeklaracje, TypDok 'K')
-- not yet booked, i.e. with no VAT register entry pointing at them: fktRejestr.ID_Deklaracji.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'id_deklaracji')
    ALTER TABLE fktRejestr ADD ID_Deklaracji int NULL
GO
-- Vouchers' import from a sheet (F_Dekret_ImportExcel → F_ImportDekret: pasted tab-separated lines, or a CSV file) reads its column
-- templates from fksTransTxt: TT 'D', a header row (Lp 0: name in Typ, date format, delimiter, separator, encoding, lines skipped at the
-- start/end) and one row per column (Lp 1.., the field's name in Typ); F_SzablonyCSV writes them.
IF OBJECT_ID('fksTransTxt') IS NULL
CREATE TABLE fksTransTxt (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TT char(1) NOT NULL,
    Nr tinyint NOT NULL,
    Lp smallint NOT NULL,
    Typ varchar(100) NULL,
    Format varchar(30) NULL,
    Ogr varchar(5) NULL,
    LinieP int NULL,
    LinieK int NULL,
    Sep varchar(5) NULL,
    Kodowanie smallint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(50) NULL
)
GO
