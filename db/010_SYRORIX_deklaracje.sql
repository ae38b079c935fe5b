-- 010 SYRORIX, tax filings, partners, income tax and budget: what the VAT-UE return (F_VatUE_Add) reads from
-- the VAT registers and the goods-exchange register, the taxpayer data of the unit, the partners list (F_Wspolnicy),
-- the income-tax calculations (F_WynFin), the budget tasks (F_Budzet_Zad), the budget plan and the lines of the
-- Rb-27S, Rb-27ZZ and Rb-28S budget reports (their _Add dialogs), and the VAT-7 algorithms (F_Vat7Alg).
-- The register tables are shared with the documents of 010: each is made here only where it is missing.

-- Taxpayer data of the unit that the returns write: a natural person is named by first name, surname and birth date.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'osobafizyczna')
    ALTER TABLE fksJednKalk ADD OsobaFizyczna bit NOT NULL DEFAULT (0)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'imief')
    ALTER TABLE fksJednKalk ADD ImieF nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'nazwiskof')
    ALTER TABLE fksJednKalk ADD NazwiskoF nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'dataurodzeniaf')
    ALTER TABLE fksJednKalk ADD DataUrodzeniaF datetime NULL
GO

-- Customers and suppliers (the counterparties of the registers).
IF OBJECT_ID('tblKlienci') IS NULL
CREATE TABLE tblKlienci (
    IDOdbiorcy int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nazwa_Firmy nvarchar(255) NULL,
    IDKraju nvarchar(2) NULL,
    NIP nvarchar(30) NULL,
    Ulica nvarchar(100) NULL,
    Kod_Pocztowy nvarchar(10) NULL,
    Miasto nvarchar(100) NULL
)
GO

-- VAT registers: groups (Typ: 4 intra-EU acquisition, 5 intra-EU supply, 8 services...), registers, entries, amounts.
IF OBJECT_ID('fksGrupyRej') IS NULL
CREATE TABLE fksGrupyRej (
    GRej smallint NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Typ tinyint NULL
)
GO
IF OBJECT_ID('fksWykazRej') IS NULL
CREATE TABLE fksWykazRej (
    NRej smallint NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    GRej smallint NULL
)
GO
IF OBJECT_ID('fktRejestr') IS NULL
CREATE TABLE fktRejestr (
    UID uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
    JK smallint NOT NULL,
    NRej smallint NULL,
    VatOkrSpr nvarchar(10) NULL,
    IDKontrahenta int NULL,
    NrDok nvarchar(50) NULL,
    DataDok datetime NULL
)
GO
IF OBJECT_ID('fktRejestrSzcz') IS NULL
CREATE TABLE fktRejestrSzcz (
    UID uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
    UID_fktRejestr uniqueidentifier NOT NULL,
    VAT nvarchar(10) NULL,
    Kwota money NULL,
    KwotaVAT money NULL,
    KwotaW money NULL,
    KwotaWVAT money NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Goods-exchange (intra-EU) register: WP 1 for acquisitions, Typ 1 for triangular trade, TT 1 for the second taxpayer.
IF OBJECT_ID('fktWW') IS NULL
CREATE TABLE fktWW (
    UID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    OkrSpr nvarchar(10) NULL,
    IDKontrahenta int NULL,
    WP tinyint NULL,
    Typ tinyint NULL,
    TT tinyint NULL
)
GO
IF OBJECT_ID('fktWWszcz') IS NULL
CREATE TABLE fktWWszcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UID_fktWW int NOT NULL,
    WartoscF money NULL
)
GO

-- The partner card lists only the communes marked visible (no mark: visible).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslGminy') AND name = 'widoczny')
    ALTER TABLE tslGminy ADD Widoczny bit NULL
GO

-- Partners (shareholders) of the unit, for the income-tax filings.
CREATE TABLE fktWspolnicy (
    JK smallint NOT NULL,
    Nr smallint NOT NULL,
    ProcentU money NULL,
    Nazwisko nvarchar(100) NULL,
    Imie nvarchar(50) NULL,
    ImieDrugie nvarchar(50) NULL,
    NIP nvarchar(20) NULL,
    PESEL nvarchar(11) NULL,
    DataUrodzenia datetime NULL,
    MiejsceUrodzenia nvarchar(100) NULL,
    Obywatelstwo nvarchar(50) NULL,
    IDKraju nvarchar(2) NULL,
    IDWojewodztwa int NULL,
    IDGminy nvarchar(10) NULL,
    Powiat nvarchar(100) NULL,
    Poczta nvarchar(100) NULL,
    Miasto nvarchar(100) NULL,
    Kod nvarchar(10) NULL,
    Ulica nvarchar(100) NULL,
    NrDomu nvarchar(20) NULL,
    NrLokalu nvarchar(20) NULL,
    Telefon nvarchar(50) NULL,
    E_Mail nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (JK, Nr)
)
GO

-- Budget tasks (F_Budzet_Zad), which the budget plan and the Rb reports pick from.
CREATE TABLE fksBudzet_zad (
    Symbol nvarchar(20) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(255) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Financial result and income tax (F_WynFin): the calculations of a unit, their items, and the item definitions
-- of a fiscal year (Typ 1 balance items, 2 current-year corrections, 3 other; TypPK 0 costs, 1 revenue).
CREATE TABLE fktPod (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    DataOd datetime NULL,
    DataDo datetime NULL,
    DataWyp datetime NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fktPodN (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fktPod int NOT NULL,
    Lp smallint NULL,
    Typ tinyint NULL,
    TypPK tinyint NULL,
    Nazwa nvarchar(255) NULL,
    Kwota money NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fktPodA (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    LP smallint NULL,
    Typ tinyint NULL,
    TypPK tinyint NULL,
    Nazwa nvarchar(255) NULL,
    Algorytm nvarchar(max) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Turnover limits of the customer analysis (F_LimityKontr, F_ObrotyKontr): three thresholds from a period on.
IF OBJECT_ID('fksLimityObrKontr') IS NULL
CREATE TABLE fksLimityObrKontr (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    OkrSpr nvarchar(10) NULL,
    L1 money NULL,
    L2 money NULL,
    L3 money NULL,
    DataOd datetime NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Budget plan lines (F_Budzet_Plan_Add): classification (section, chapter, paragraph), amount, income (DW 0) or
-- expense (DW 1), task, and the ledger account with its side (StronaP 1 debit).
CREATE TABLE fktBudzet_Plan (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    Dzial nvarchar(10) NULL,
    Rozdzial nvarchar(10) NULL,
    Paragraf nvarchar(10) NULL,
    Nazwa nvarchar(255) NULL,
    Kwota money NULL,
    DW bit NULL,
    SP bit NULL,
    Zadanie nvarchar(20) NULL,
    KontoP nvarchar(50) NULL,
    StronaP smallint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The accounts a budget plan line is booked from (F_Budzet_Plan_AddK): side, sign and kind.
CREATE TABLE fktBudzet_Konta (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_fktBudzet_Plan uniqueidentifier NOT NULL,
    Konto nvarchar(50) NULL,
    Strona smallint NULL,
    Znak nvarchar(1) NULL,
    Typ tinyint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Report lines of the budget reports, one per classification and period: Rb-27S income (columns 4-15),
-- Rb-28S expenses and Rb-27ZZ commissioned tasks (columns 4-11), MM a free amount.
CREATE TABLE fktBudzet_WykDoch (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    OkrSpr nvarchar(10) NULL,
    Dzial nvarchar(10) NULL,
    Rozdzial nvarchar(10) NULL,
    Paragraf nvarchar(10) NULL,
    P4 money NULL,
    P5 money NULL,
    P6 money NULL,
    P7 money NULL,
    P8 money NULL,
    P9 money NULL,
    P10 money NULL,
    P11 money NULL,
    P12 money NULL,
    P13 money NULL,
    P14 money NULL,
    P15 money NULL,
    MM money NULL,
    SP bit NULL,
    Zadanie nvarchar(20) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fktBudzet_WykWyd (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    OkrSpr nvarchar(10) NULL,
    Dzial nvarchar(10) NULL,
    Rozdzial nvarchar(10) NULL,
    Paragraf nvarchar(10) NULL,
    P4 money NULL,
    P5 money NULL,
    P6 money NULL,
    P7 money NULL,
    P8 money NULL,
    P9 money NULL,
    P10 money NULL,
    P11 money NULL,
    MM money NULL,
    SP bit NULL,
    Zadanie nvarchar(20) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fktBudzet_27zz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    OkrSpr nvarchar(10) NULL,
    Dzial nvarchar(10) NULL,
    Rozdzial nvarchar(10) NULL,
    Paragraf nvarchar(10) NULL,
    P4 money NULL,
    P5 money NULL,
    P6 money NULL,
    P7 money NULL,
    P8 money NULL,
    P9 money NULL,
    P10 money NULL,
    P11 money NULL,
    MM money NULL,
    SP bit NULL,
    Zadanie nvarchar(20) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- VAT-7 algorithms (F_Vat7Alg, F_Vat7Alg_Add): per unit, return type (TypD M/K) and form variant, the box (K, V) each
-- line fills and what it sums: register groups, register types, registers, VAT rates and VAT groups.
CREATE TABLE fktVat7 (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    TypD varchar(1) NULL,
    Wersja tinyint NULL,
    Lp smallint NULL,
    K int NULL,
    V int NULL,
    Nazwa nvarchar(255) NULL,
    Typ tinyint NULL,
    GrupyRej varchar(255) NULL,
    TypyRej varchar(255) NULL,
    Rejestry varchar(255) NULL,
    StawkiVAT varchar(255) NULL,
    GrupyVAT varchar(255) NULL,
    Suma varchar(255) NULL,
    Dodatnia bit NULL,
    DoP bit NULL,
    ZP bit NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- JPK_V7 (F_JPK_V7_Add, F_JPK_V7_Alg): the JPK_V7 algorithm lines (fktVat7, TypD 'V7') also carry a marker
-- code and three flags the algorithm copies between versions; the calculation reads the entry's document number and
-- dates, its correction mark (KorP) and JPK type (TypJPK), and the VAT group of each line.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktVat7') AND name = 'kod')
    ALTER TABLE fktVat7 ADD Kod nvarchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktVat7') AND name = 'dop1')
    ALTER TABLE fktVat7 ADD DoP1 bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktVat7') AND name = 'zp1')
    ALTER TABLE fktVat7 ADD ZP1 bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktVat7') AND name = 'zz')
    ALTER TABLE fktVat7 ADD ZZ bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'faktura')
    ALTER TABLE fktRejestr ADD Faktura nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'datawystawienia')
    ALTER TABLE fktRejestr ADD DataWystawienia datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'datadostawy')
    ALTER TABLE fktRejestr ADD DataDostawy datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'datawplywu')
    ALTER TABLE fktRejestr ADD DataWplywu datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'korp')
    ALTER TABLE fktRejestr ADD KorP bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'typjpk')
    ALTER TABLE fktRejestr ADD TypJPK tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestrSzcz') AND name = 'gvat')
    ALTER TABLE fktRejestrSzcz ADD GVat nvarchar(10) NULL
GO
-- The algorithm kinds are two letters ('V7' for JPK_V7, '7K' for VAT-7K).
ALTER TABLE fktVat7 ALTER COLUMN TypD varchar(2)
GO
