-- The objects every program's start needs: version, licences, logins and their rights, system variables, plug-ins,
-- units (JK) and periods. T-SQL as SQL Server holds it; the stand-in (stubs/) runs it on PostgreSQL.
-- Columns as the parts read them; each part's script adds its own columns and objects.

CREATE TABLE toolSysVersion (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NrGlowny int NOT NULL,
    NrPodrzedny_1 int NOT NULL,
    NrPodrzedny_2 int NOT NULL,
    DEL bit NOT NULL DEFAULT (0),
    Aktualizacja datetime NULL DEFAULT (getdate())
)
GO
-- One row per module (NazwaMod); the licence check reads and writes it.
CREATE TABLE toolSysLicencja (
    IDMod int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NazwaMod nvarchar(50) NOT NULL UNIQUE,
    NrLicencji nvarchar(255) NULL,
    TypLic nvarchar(10) NULL,
    DataLic datetime NULL,
    NumerWersji nvarchar(20) NULL,
    IDAktywacji nvarchar(255) NULL,
    DataWyst datetime NULL,
    LiczbaLic int NULL
)
GO
-- Machines a module's licence runs on.
CREATE TABLE toolSysLicencjaWyk (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NazwaMod nvarchar(50) NOT NULL,
    IDMaszyny nvarchar(255) NOT NULL,
    Aktualizacja datetime NULL DEFAULT (getdate())
)
GO
-- The program's logins; Typ: A administrator, S service, U user. The password is the server login's.
CREATE TABLE toolSysUzytkownicy (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Login nvarchar(50) NOT NULL UNIQUE,
    Nazwa nvarchar(100) NULL,
    Typ nchar(1) NOT NULL DEFAULT ('U')
)
GO
-- A login's access to a module (SubModID = 0) and to its units or stores (SubModID = JK, Nr_Mag), Prawa: letters of rights.
CREATE TABLE toolSysAppsAccess (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDLog int NOT NULL,
    IDMod int NOT NULL,
    SubModID int NOT NULL DEFAULT (0),
    Dostep bit NOT NULL DEFAULT (0),
    Prawa nvarchar(100) NULL
)
GO
CREATE TABLE toolSysVars (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK int NULL,
    DefaultValue nvarchar(255) NULL,
    NazwaMod nvarchar(50) NOT NULL DEFAULT (''),
    VAR_Group nvarchar(50) NOT NULL,
    VAR_Name nvarchar(100) NOT NULL,
    VAR_ValueT nvarchar(4000) NULL,
    VAR_ValueI int NULL,
    VAR_Description nvarchar(255) NULL,
    Property nvarchar(50) NULL,
    Updated datetime NULL DEFAULT (getdate())
)
GO
-- A login's own variables (FormSettingStore.GetUsersVars*/SetUsersVars*).
CREATE TABLE toolSysUsersVars (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK int NULL,
    NazwaMod nvarchar(50) NOT NULL DEFAULT (''),
    LoginUzytk nvarchar(50) NOT NULL,
    VAR_Group nvarchar(50) NOT NULL,
    VAR_Name nvarchar(100) NOT NULL,
    VAR_ValueT nvarchar(4000) NULL,
    VAR_ValueI int NULL,
    Updated datetime NULL DEFAULT (getdate())
)
GO
CREATE TABLE toolSysPlugIns (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NazwaMod nvarchar(50) NOT NULL,
    PlugInName nvarchar(255) NOT NULL,
    PlugInDescr nvarchar(255) NULL,
    PlugInReg nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL DEFAULT (getdate()),
    Uzytkownik nvarchar(50) NULL
)
GO
-- Units (JK): the companies or cost units a login chooses at the start.
CREATE TABLE fksJednKalk (
    JK smallint NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    TypJK bit NOT NULL DEFAULT (0),
    NazwaFirmy nvarchar(255) NULL,
    Ulica nvarchar(100) NULL,
    NrDomu nvarchar(20) NULL,
    NrLokalu nvarchar(20) NULL,
    Miasto nvarchar(100) NULL,
    KodPocztowy nvarchar(10) NULL,
    IDKraju nvarchar(2) NULL,
    IDWojewodztwa int NULL,
    GminaDzielnica nvarchar(100) NULL,
    NIP nvarchar(20) NULL,
    REGON nvarchar(20) NULL,
    Telefon nvarchar(50) NULL,
    Fax nvarchar(50) NULL,
    WWW nvarchar(100) NULL,
    EMAIL nvarchar(100) NULL,
    UrzSkarbowyID int NULL,
    NumDow tinyint NULL DEFAULT (0),
    Operacja int NULL DEFAULT (0),
    BazaCzynsze nvarchar(100) NULL,
    CzynszeFK1 int NULL,
    KontoSwn nvarchar(50) NULL,
    KontoSma nvarchar(50) NULL
)
GO
-- Reporting periods: the bookkeeping ones (fks) and the sales and warehouse ones (tbl), Symbol e.g. 202601.
CREATE TABLE fksOkresySpraw (
    Symbol nvarchar(10) NOT NULL PRIMARY KEY,
    DataOd datetime NOT NULL,
    DataDo datetime NOT NULL,
    DataBlokady datetime NULL,
    DataBlokadyFK datetime NULL
)
GO
CREATE TABLE tblOkresySpraw (
    Symbol nvarchar(10) NOT NULL PRIMARY KEY,
    Domyslny bit NOT NULL DEFAULT (0),
    DataOd datetime NOT NULL,
    DataDo datetime NOT NULL,
    DataBlokady datetime NULL,
    DataBlokadyFK datetime NULL,
    DataBlokadyCz datetime NULL,
    IDBazy int NULL,
    Aktualizacja datetime NULL DEFAULT (getdate()),
    Uzytkownik nvarchar(50) NULL,
    SposobLiczeniaFa int NULL,
    SposobLiczeniaPar int NULL,
    KolejnoscNaFa int NULL,
    NumeracjaCiagla bit NULL,
    FakturyEksportowe bit NULL,
    PoziomOplatySk money NULL,
    ProcentOplatySk money NULL,
    ZaokragPodatku int NULL
)
GO
