-- 013 ZalneVo: the warehouse buffer (documents prepared, e.g. on a data collector, before they become a document),
-- which the sale form's "z bufora" takes into the current document (P88_Obrot.F_DokMagSzcz_Add_ZBuf) and then deletes;
-- 017/018 read the same tables. A buffer's lines go with it.

IF OBJECT_ID('tblDokMagBuf') IS NULL
CREATE TABLE tblDokMagBuf (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nr_Mag smallint NOT NULL,
    DataPrzyg datetime NOT NULL DEFAULT GETDATE(),
    Uzytkownik nvarchar(50) NULL,
    Opis nvarchar(255) NULL,
    ID_Zamowienia int NULL,
    Pakowanie nvarchar(50) NULL,
    IDOdbiorcy int NULL,
    Aktualizacja datetime NULL
)
GO

IF OBJECT_ID('tblDokMagSzczBuf') IS NULL
CREATE TABLE tblDokMagSzczBuf (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_DokMagBuf int NOT NULL REFERENCES tblDokMagBuf (ID) ON DELETE CASCADE,
    Lp int NOT NULL DEFAULT 1,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    Ilosc decimal(18,4) NOT NULL DEFAULT 0,
    Cena decimal(18,4) NOT NULL DEFAULT 0,
    NrPartii nvarchar(50) NULL,
    TerminPrzydDoSpoz datetime NULL,
    NrPalety int NULL
)
GO
