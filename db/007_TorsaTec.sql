-- 007 ObroNo (correspondence and registers) and the TorsaTec registers it holds: the correspondence dictionaries
-- (document types, outgoing kinds, classification, cost classes, secretariat users and their logins), the incoming and
-- outgoing registers with the document circulation, the purchase-VAT register with its rates, costs and payments, the
-- sales documents with their payments and the bank/cash reports with their lines.

IF OBJECT_ID('tslRejestrTD') IS NULL
CREATE TABLE tslRejestrTD (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Symbol nvarchar(10) NULL,
    Nazwa nvarchar(100) NULL,
    Kierunek tinyint NOT NULL DEFAULT (1),
    DniOdp int NULL,
    TypR smallint NULL,
    WymagaIDKontr bit NOT NULL DEFAULT (0),
    NrMag smallint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tslRejestrTK') IS NULL
CREATE TABLE tslRejestrTK (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Symbol nvarchar(10) NULL,
    Nazwa nvarchar(100) NULL,
    Znaczek money NULL,
    Waga decimal(18,3) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tslRejestrKlas') IS NULL
CREATE TABLE tslRejestrKlas (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Symbol nvarchar(10) NULL,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tslRejestrTKoszt') IS NULL
CREATE TABLE tslRejestrTKoszt (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Symbol nvarchar(10) NULL,
    Nazwa nvarchar(100) NULL,
    Konto nvarchar(30) NULL,
    Nieaktywny bit NOT NULL DEFAULT (0),
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRejestrUzytk') IS NULL
CREATE TABLE tblRejestrUzytk (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Nazwa nvarchar(100) NULL,
    ID_Dzialu int NULL,
    SymDok nvarchar(10) NULL,
    Inicjaly nvarchar(10) NULL,
    Del bit NOT NULL DEFAULT (0),
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRejestrUzytk2Login') IS NULL
CREATE TABLE tblRejestrUzytk2Login (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_Uzytkownika int NOT NULL,
    LoginName nvarchar(50) NOT NULL,
    Domyslny bit NOT NULL DEFAULT (0)
)
GO

IF OBJECT_ID('tblRejestrP') IS NULL
CREATE TABLE tblRejestrP (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    PozDz int NOT NULL,
    DataPrz datetime NULL,
    DataRej datetime NULL,
    Dokument nvarchar(100) NULL,
    DataDok datetime NULL,
    Kontrahent int NULL,
    ID_TypDok int NULL,
    ID_Klas int NULL,
    ID_Uzytkownika int NULL,
    Nazwa nvarchar(255) NULL,
    Ulica nvarchar(100) NULL,
    Kod_Pocztowy nvarchar(10) NULL,
    Miasto nvarchar(100) NULL,
    Dotyczy nvarchar(255) NULL,
    NrSprawy nvarchar(50) NULL,
    DniOdp int NULL,
    Uwagi nvarchar(max) NULL,
    DataZak datetime NULL,
    Arch bit NOT NULL DEFAULT (0),
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRejestrP_UzytkDW') IS NULL
CREATE TABLE tblRejestrP_UzytkDW (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_RejestrP int NOT NULL,
    ID_Uzytkownika int NULL,
    ID_UzPrzek int NULL,
    DataOtrz datetime NULL,
    DataPrzek datetime NULL,
    Opis nvarchar(255) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRejestrW') IS NULL
CREATE TABLE tblRejestrW (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    PozDz int NULL,
    DataPrz datetime NULL,
    Dokument nvarchar(100) NULL,
    DataDok datetime NULL,
    Kontrahent int NULL,
    ID_TypDok int NULL,
    ID_RejestrTK int NULL,
    ID_RejestrP int NULL,
    ID_Uzytkownika int NULL,
    Nazwa nvarchar(255) NULL,
    Ulica nvarchar(100) NULL,
    Kod_Pocztowy nvarchar(10) NULL,
    Miasto nvarchar(100) NULL,
    Dotyczy nvarchar(255) NULL,
    NrSprawy nvarchar(50) NULL,
    NumerNadawczy nvarchar(50) NULL,
    Znaczek money NULL,
    Waga decimal(18,3) NULL,
    Uwagi nvarchar(max) NULL,
    Arch bit NOT NULL DEFAULT (0),
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The purchase-VAT data of an incoming document (one row per tblRejestrP row).
IF OBJECT_ID('tblRejestrVat') IS NULL
CREATE TABLE tblRejestrVat (
    ID_RejestrP int NOT NULL PRIMARY KEY,
    IDWaluty nvarchar(3) NULL,
    Kwota money NULL,
    KwotaW money NULL,
    ID_tslKursyWalut int NULL,
    SposobZaplaty nvarchar(50) NULL,
    TerminZaplaty datetime NULL,
    Wymagalny bit NOT NULL DEFAULT (1),
    PP bit NOT NULL DEFAULT (0),
    Przel bit NOT NULL DEFAULT (0),
    FK bit NOT NULL DEFAULT (0),
    IMP bit NOT NULL DEFAULT (0),
    MK bit NOT NULL DEFAULT (0),
    VAT_RR bit NOT NULL DEFAULT (0),
    ID_tslBanki int NULL,
    OkresDlaVAT datetime NULL,
    FakturaK nvarchar(100) NULL,
    DataWystawieniaK datetime NULL,
    DataSprzedazyK datetime NULL,
    NrKSeF nvarchar(50) NULL,
    OznKSeF tinyint NULL,
    ID_Deklaracji int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRejestrVatSzcz') IS NULL
CREATE TABLE tblRejestrVatSzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_RejestrVAT int NOT NULL,
    GrupaVAT nvarchar(10) NULL,
    VAT nvarchar(5) NULL,
    Kwota money NULL,
    KwotaVAT money NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRejestrVATSzczKoszty') IS NULL
CREATE TABLE tblRejestrVATSzczKoszty (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_RejestrVAT int NOT NULL,
    ID_Kosztu int NULL,
    Kwota money NULL,
    Opis nvarchar(255) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRejestrVatWplaty') IS NULL
CREATE TABLE tblRejestrVatWplaty (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_RejestrVAT int NOT NULL,
    Kwota money NULL,
    KwotaVAT money NULL,
    DataWplaty datetime NULL,
    SposobZaplaty nvarchar(50) NULL,
    ID_fktBankiWlasne_RejSzcz int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRejestrVATsp') IS NULL
CREATE TABLE tblRejestrVATsp (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    Typ nvarchar(10) NULL,
    IDPlatnika int NULL,
    NrDokumentu nvarchar(100) NULL,
    DataWystawienia datetime NULL,
    TerminZaplaty datetime NULL,
    SposobZaplaty nvarchar(50) NULL,
    Kwota money NULL,
    KwotaVAT money NULL,
    IDWaluty nvarchar(3) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRejestrVATspWplaty') IS NULL
CREATE TABLE tblRejestrVATspWplaty (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_RejestrVATsp int NOT NULL,
    Kwota money NULL,
    KwotaVAT money NULL,
    DataWplaty datetime NULL,
    SposobZaplaty nvarchar(50) NULL,
    ID_fktBankiWlasne_RejSzcz int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Bank and cash reports of the unit's own accounts (fksBankiWlasne) and their lines; Strona 0 income, 1 expense.
IF OBJECT_ID('fktBankiWlasne_Rej') IS NULL
CREATE TABLE fktBankiWlasne_Rej (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fksBankiWlasne int NOT NULL,
    RokObr nvarchar(10) NULL,
    NrRej nvarchar(50) NULL,
    DataOd datetime NULL,
    DataDo datetime NULL,
    DataZatw datetime NULL,
    SumaObrotow money NULL,
    Opis nvarchar(255) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('fktBankiWlasne_RejSzcz') IS NULL
CREATE TABLE fktBankiWlasne_RejSzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fktBankiWlasne_Rej int NOT NULL,
    Lp smallint NULL,
    DataOp datetime NULL,
    DataDok datetime NULL,
    TypDok tinyint NULL,
    Rozrachunki smallint NULL,
    NrDokKas nvarchar(50) NULL,
    Strona bit NOT NULL DEFAULT (0),
    Konto nvarchar(30) NULL,
    Kwota money NULL,
    IDPlatnika int NULL,
    UID_tblPracownicy uniqueidentifier NULL,
    NrDokum nvarchar(100) NULL,
    ID_RejestrP int NULL,
    ID_RejestrVATsp int NULL,
    Nazwa nvarchar(255) NULL,
    Opis nvarchar(255) NULL,
    Rozl bit NOT NULL DEFAULT (0),
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The unit keeps its payments in the bank/cash reports (KasaBank); its own accounts are banks (RK 'R') or cash desks ('K').
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'kasabank')
    ALTER TABLE fksJednKalk ADD KasaBank bit NOT NULL DEFAULT (0)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksBankiWlasne') AND name = 'rk')
    ALTER TABLE fksBankiWlasne ADD RK nvarchar(1) NOT NULL DEFAULT ('R')
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksBankiWlasne') AND name = 'nazwakonta')
    ALTER TABLE fksBankiWlasne ADD NazwaKonta nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksBankiWlasne') AND name = 'nieaktywny')
    ALTER TABLE fksBankiWlasne ADD Nieaktywny bit NOT NULL DEFAULT (0)
GO

-- Users of the secretariat (departments 'D' have no ID_Dzialu, users 'U' have one) that documents go to, of a unit.
CREATE OR REPLACE FUNCTION rej_RejestrUzytk(p_jk integer) RETURNS TABLE (ID integer, Nazwa varchar, Typ varchar) LANGUAGE sql AS $$
    SELECT u.id, u.nazwa::varchar, CASE WHEN u.id_dzialu IS NULL THEN 'D' ELSE 'U' END::varchar
    FROM tblrejestruzytk u WHERE u.jk = p_jk AND NOT u.del ORDER BY u.nazwa
$$;
GO

-- The database of scanned pages and company documents: <database>_DocImg, next to this one (made with its tables
-- when missing).
DECLARE @img nvarchar(128) = DB_NAME() + '_DocImg'
DECLARE @sql nvarchar(max)
IF DB_ID(@img) IS NULL
BEGIN
    SET @sql = 'CREATE DATABASE [' + @img + ']'
    EXEC (@sql)
    SET @sql = 'CREATE TABLE [' + @img + '].dbo.tblRejestrP_Images (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ID_RejestrP int NOT NULL, Page int NOT NULL, Image image NULL, Type nvarchar(10) NULL, Uzytkownik nvarchar(50) NULL, Aktualizacja datetime NULL)'
    EXEC (@sql)
    SET @sql = 'CREATE TABLE [' + @img + '].dbo.tblRejestrW_Images (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ID_RejestrW int NOT NULL, Page int NOT NULL, Image image NULL, Type nvarchar(10) NULL, Uzytkownik nvarchar(50) NULL, Aktualizacja datetime NULL)'
    EXEC (@sql)
    SET @sql = 'CREATE TABLE [' + @img + '].dbo.tblDokWykaz (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, JK smallint NOT NULL, Grupa varchar(100) NULL, Nazwa varchar(255) NULL, Lokalizacja varchar(255) NULL, Data datetime NULL, Aktualizacja datetime NULL, Uzytkownik nvarchar(50) NULL)'
    EXEC (@sql)
    SET @sql = 'CREATE TABLE [' + @img + '].dbo.tblDokWykaz_Images (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ID_DokWykaz int NOT NULL, Page int NOT NULL, Image image NULL, Type nvarchar(10) NULL, Uzytkownik nvarchar(50) NULL, Aktualizacja datetime NULL)'
    EXEC (@sql)
END
GO

-- The KSeF markers of a purchase document (JPK_V7): 0 the invoice's KSeF number, 1 OFF (issued offline), 2 BFK (not in
-- KSeF), 3 DI (another document); Opis is what stands in the KSeF number's place.
CREATE OR REPLACE FUNCTION Fn_OznKSeF() RETURNS TABLE (ID tinyint, Symbol varchar, Opis varchar) LANGUAGE sql IMMUTABLE AS $$
    VALUES (0::tinyint, 'KSeF'::varchar, ''::varchar), (1::tinyint, 'OFF', 'OFF'), (2::tinyint, 'BFK', 'BFK'), (3::tinyint, 'DI', 'DI')
$$;
GO
