-- 012 PelsaVik (warehouse labels): the products, units and warehouse documents with their pallets that the
-- label screens and the pallet list read. Columns as 012's screens read them.

CREATE TABLE tslJednostkaMiary (
    JM nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(50) NULL,
    Precyzja smallint NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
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

-- Orders the SSCC logistic labels are printed for (F_KonwertujEtykiete): the header by its number Nr, the lines by
-- MainUID; the customer's own item numbers and names (tslObceIndeksy), the standards an item meets (tslNormy) and
-- the issuing warehouse's company data with its GS1 company prefix (NrJednKodujacej) that begins each SSCC.
CREATE TABLE tblZamowienia (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    Nr int NOT NULL,
    NrZamKlienta nvarchar(50) NULL,
    Data datetime NOT NULL,
    TerminRealizacji int NOT NULL DEFAULT 0,
    IDOdbiorcy int NOT NULL,
    DataPotwReal datetime NULL
)
GO

CREATE TABLE tblZamowieniaSzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MainUID uniqueidentifier NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    IndeksKlienta nvarchar(30) NULL,
    Ilosc decimal(18,4) NOT NULL DEFAULT 0
)
GO

CREATE TABLE tslNormy (
    IDNormy int NOT NULL PRIMARY KEY,
    Symbol nvarchar(30) NOT NULL,
    Nazwa nvarchar(100) NULL,
    NazwaDluga nvarchar(500) NULL
)
GO

CREATE TABLE tslObceIndeksy (
    IDOdbiorcy int NOT NULL,
    WK smallint NOT NULL,
    NaszIndeks nvarchar(30) NOT NULL,
    ObcyIndeks nvarchar(30) NOT NULL,
    ObcaNazwa nvarchar(100) NULL,
    ObcyPrzelicznikJM decimal(18,4) NULL,
    ObcyMianownikJM decimal(18,4) NULL,
    Aktualny bit NOT NULL DEFAULT 1
)
GO

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nazwafirmy')
    ALTER TABLE tslMagazyn ADD NazwaFirmy nvarchar(255) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'ulica')
    ALTER TABLE tslMagazyn ADD Ulica nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nrdomu')
    ALTER TABLE tslMagazyn ADD NrDomu nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nrlokalu')
    ALTER TABLE tslMagazyn ADD NrLokalu nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'kod_pocztowy')
    ALTER TABLE tslMagazyn ADD Kod_Pocztowy nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'miasto')
    ALTER TABLE tslMagazyn ADD Miasto nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'iln')
    ALTER TABLE tslMagazyn ADD ILN nvarchar(13) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nrjednkodujacej')
    ALTER TABLE tslMagazyn ADD NrJednKodujacej nvarchar(12) NULL
GO

-- The customer's own name of an item (its current entry in tslObceIndeksy), NULL when it has none.
CREATE OR REPLACE FUNCTION Fn_NazwaIndeksuKlienta(p_idodbiorcy integer, p_wk smallint, p_indeks varchar) RETURNS varchar
LANGUAGE sql STABLE AS $$
    SELECT o.obcanazwa::varchar FROM tslobceindeksy o
    WHERE o.idodbiorcy = p_idodbiorcy AND o.wk = p_wk AND o.naszindeks = p_indeks AND o.aktualny AND o.obcanazwa IS NOT NULL
    LIMIT 1
$$;
GO
