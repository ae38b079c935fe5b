-- 018 ElteTec (sales and warehouse): the dictionaries of the administration menu that its list and _Add forms read and write.

IF OBJECT_ID('tslKierunkiRozchodu') IS NULL
CREATE TABLE tslKierunkiRozchodu (
    Kod varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(50) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('fksKodRodzajuTransportu') IS NULL
CREATE TABLE fksKodRodzajuTransportu (
    Kod varchar(5) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('fksKodTransakcjiWew') IS NULL
CREATE TABLE fksKodTransakcjiWew (
    Kod varchar(5) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('fksKodWarunkowDostaw') IS NULL
CREATE TABLE fksKodWarunkowDostaw (
    Kod varchar(5) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslFunduszeRozwoju') IS NULL
CREATE TABLE tslFunduszeRozwoju (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NazwaFunduszu varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslKlasPozDokum') IS NULL
CREATE TABLE tslKlasPozDokum (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(50) NULL,
    Przyczyna varchar(100) NULL,
    Typ varchar(1) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslDokSprzDodInfo') IS NULL
CREATE TABLE tslDokSprzDodInfo (
    Klucz varchar(50) NOT NULL PRIMARY KEY,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslOdbWew') IS NULL
CREATE TABLE tslOdbWew (
    IDOdbWew int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nazwa varchar(50) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslProcesyProd') IS NULL
CREATE TABLE tslProcesyProd (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDOdbWew int NULL,
    Nazwa nvarchar(50) NULL,
    NrProcesu int NULL,
    Zaangazowanie decimal(18,2) NULL,
    DostCzProcesu decimal(18,2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO
