-- The tables of the shared TorsaTec forms (common/TorsaTec) beyond 000_core.sql: warehouses and the
-- dictionaries that several programs open. Columns as the forms and the parts read them.

CREATE TABLE tslMagazyn (
    Nr_Mag smallint NOT NULL PRIMARY KEY,
    Nazwa nvarchar(50) NOT NULL,
    JK smallint NULL,
    MetodaRozchodu int NOT NULL DEFAULT 0,
    LiczycWStu bit NOT NULL DEFAULT 0,
    MaskaDokMag nvarchar(50) NULL,
    DataBlokady datetime NULL,
    TypMag tinyint NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslKraje (
    IDKraju nvarchar(2) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(50) NOT NULL,
    IDBazy int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslTypyKlientow (
    Typ_Klienta nvarchar(2) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(50) NOT NULL,
    IDBazy int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslStatusKlienta (
    Symbol nvarchar(2) NOT NULL PRIMARY KEY,
    Opis nvarchar(50) NOT NULL,
    IDBazy int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslRegiony (
    Nazwa nvarchar(50) NOT NULL PRIMARY KEY,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslSegmenty (
    SymbolRynku nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(50) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE fksWojewodztwa (
    IDWojewodztwa smallint NOT NULL PRIMARY KEY,
    Nazwa nvarchar(50) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE fksUrzedyWykaz (
    ID int NOT NULL PRIMARY KEY,
    KodU nvarchar(4) NOT NULL,
    Nazwa nvarchar(100) NOT NULL,
    Ulica nvarchar(100) NULL,
    KodPocztowy nvarchar(10) NULL,
    Miasto nvarchar(50) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslTrasy (
    Nr int NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslKodyCN (
    Kod nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(250) NOT NULL,
    IloscWJM bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslKWIU (
    KWIU nvarchar(20) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(250) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE fksBankiWlasne (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Nazwa nvarchar(100) NOT NULL,
    Konto nvarchar(50) NOT NULL,
    SWIFT nvarchar(20) NULL,
    Domyslny bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslBankiWlasne (
    ID int NOT NULL PRIMARY KEY,
    NrMag smallint NOT NULL,
    Nazwa nvarchar(100) NOT NULL,
    Konto nvarchar(50) NOT NULL,
    SWIFT nvarchar(20) NULL,
    Domyslny bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslWaluta (
    IDWaluty nvarchar(3) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(50) NULL,
    Pobierac bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslKursyWalut (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDWaluty nvarchar(3) NOT NULL,
    Dzien datetime NOT NULL,
    Rok smallint NULL,
    NrTabeli nvarchar(20) NULL,
    Kurs decimal(18,6) NULL,
    Przelicznik decimal(18,4) NULL DEFAULT 1,
    Wsk bit NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tslGminy (
    Symbol nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
