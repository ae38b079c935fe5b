-- 012 PelsaVik (warehouse labels): the products, units and warehouse documents with their pallets that the
-- label screens and the pallet list read. Columns as 012's screens read them.

CREATE TABLE tslJednostkaMiary (
    JM nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(50) NULL,
    Precyzja smallint NOT NULL DEFAULT 0
)
GO

CREATE TABLE tblKartOp (
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    Nazwa nvarchar(100) NOT NULL,
    JM nvarchar(10) NOT NULL,
    VAT nvarchar(5) NULL,
    KodKreskowy nvarchar(20) NULL,
    KodKreskowyOpZb nvarchar(20) NULL,
    OpZb_Wersja nvarchar(5) NULL,
    OpZb_IloscNaWarstwie smallint NOT NULL DEFAULT 0,
    OpZb_IloscWarstwNaPal smallint NOT NULL DEFAULT 0,
    IloscWOpakZb decimal(18,4) NULL,
    DniWaznosciTowaru int NULL,
    Par1 decimal(18,4) NULL,
    Par2 decimal(18,4) NULL,
    Sklad nvarchar(500) NULL,
    Nr_Katalog nvarchar(50) NULL,
    Opis nvarchar(500) NULL,
    Norma int NULL,
    Wycofany bit NOT NULL DEFAULT 0,
    PRIMARY KEY (WK, Indeks)
)
GO

CREATE TABLE tblDokMag (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nr_Mag smallint NOT NULL,
    NrDokum nvarchar(30) NOT NULL,
    DataWystawienia datetime NOT NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tblDokMagSzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_DokMag int NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    Ilosc decimal(18,4) NOT NULL DEFAULT 0
)
GO

CREATE TABLE tblDokMagSzczPal (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDPozDok int NOT NULL,
    NrPalety int NOT NULL,
    Ilosc decimal(18,4) NOT NULL DEFAULT 0,
    Data datetime NOT NULL
)
GO

CREATE TABLE tblEtykietaPaletyLog (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NrPalety int NOT NULL,
    Data datetime NULL
)
GO
