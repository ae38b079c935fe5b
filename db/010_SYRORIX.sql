-- 010 SYRORIX, start, documents, records, imports and administration: the dictionaries and settings
-- the program's administration and month-settlement windows read and write.

-- Chart of accounts of a unit and fiscal year (names of the accounts the dictionaries point at).
IF OBJECT_ID('fktPlanKont') IS NULL
CREATE TABLE fktPlanKont (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    RokObr varchar(10) NOT NULL,
    Konto nvarchar(30) NOT NULL,
    Nazwa nvarchar(200) NULL,
    Sprawozd smallint NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- An account's marks (F_StanyKonta, F_WalutyKonta, F_SchematyDow): synthetic, kept in a currency, with objects of record,
-- with orders, its kind of natural units and its kind of settlements (Rozrachunki, 0 none).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'syntetyka')
    ALTER TABLE fktPlanKont ADD Syntetyka bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'waluta')
    ALTER TABLE fktPlanKont ADD Waluta bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'obiektewid')
    ALTER TABLE fktPlanKont ADD ObiektEwid bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'zlecenia')
    ALTER TABLE fktPlanKont ADD Zlecenia bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'typjn')
    ALTER TABLE fktPlanKont ADD TypJN nvarchar(5) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'rozrachunki')
    ALTER TABLE fktPlanKont ADD Rozrachunki smallint NOT NULL DEFAULT 0
GO
-- The rest of an account's card (F_JK_PlanKont_Add writes it, F_JK_PlanKont shows it).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'wprow')
    ALTER TABLE fktPlanKont ADD Wprow bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'fifo')
    ALTER TABLE fktPlanKont ADD Fifo bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'fifok')
    ALTER TABLE fktPlanKont ADD FifoK bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'rozksieguj')
    ALTER TABLE fktPlanKont ADD Rozksieguj bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'saldo')
    ALTER TABLE fktPlanKont ADD Saldo tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'kontonbo')
    ALTER TABLE fktPlanKont ADD KontoNBO nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'typbo')
    ALTER TABLE fktPlanKont ADD TypBO tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'ap')
    ALTER TABLE fktPlanKont ADD AP bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'kosztb')
    ALTER TABLE fktPlanKont ADD KosztB varchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'sposobb')
    ALTER TABLE fktPlanKont ADD SposobB bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'stronab')
    ALTER TABLE fktPlanKont ADD StronaB bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'kolwn')
    ALTER TABLE fktPlanKont ADD KolWn tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'kolma')
    ALTER TABLE fktPlanKont ADD KolMa tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'znacznikjpks12_1')
    ALTER TABLE fktPlanKont ADD ZnacznikJPKS12_1 varchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'znacznikjpks12_2')
    ALTER TABLE fktPlanKont ADD ZnacznikJPKS12_2 varchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktPlanKont') AND name = 'znacznikjpks12_3')
    ALTER TABLE fktPlanKont ADD ZnacznikJPKS12_3 varchar(30) NULL
GO

-- Public holidays (F_DniSw) and the date of Easter Sunday of a year (Gauss's rule, Gregorian calendar).
CREATE TABLE fksDniSw (
    Dzien datetime NOT NULL PRIMARY KEY,
    Opis nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE OR REPLACE FUNCTION FK_Wielkanoc(p_rok integer) RETURNS timestamp LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE a int; b int; c int; d int; e int; f int; g int; h int; i int; k int; l int; m int;
BEGIN
    a := p_rok % 19; b := p_rok / 100; c := p_rok % 100; d := b / 4; e := b % 4;
    f := (b + 8) / 25; g := (b - f + 1) / 3; h := (19 * a + b - d - g + 15) % 30;
    i := c / 4; k := c % 4; l := (32 + 2 * e + 2 * i - h - k) % 7; m := (a + 11 * h + 22 * l) / 451;
    RETURN make_date(p_rok, (h + l - 7 * m + 114) / 31, ((h + l - 7 * m + 114) % 31) + 1)::timestamp;
END $$;

-- Posting schemes (F_SchematyKs): header and lines.
CREATE TABLE fksAutomaty (
    SK nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    NRej int NULL,
    NRejP int NULL,
    BezRejestru bit NOT NULL DEFAULT 0,
    BezRejestruWW bit NOT NULL DEFAULT 0,
    Sumowac bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE fksAutomatySzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SK nvarchar(10) NOT NULL,
    Lp smallint NOT NULL,
    Konto nvarchar(30) NULL,
    Strona tinyint NULL,
    OE nvarchar(20) NULL,
    Algorytm varchar(100) NULL,
    Rozks bit NOT NULL DEFAULT 0,
    ROR nvarchar(10) NULL,
    Tresc nvarchar(100) NULL,
    Wsk bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);

-- Month-settlement and account-closing rules (F_RozlMiesOdch, F_ZamKontAlg): Typ 1-7 settlements, 4 closing.
CREATE TABLE fktRozlOdchylen (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Typ tinyint NOT NULL,
    Lp int NOT NULL,
    KontoO nvarchar(30) NULL,
    StronaO bit NULL,
    TrescO nvarchar(100) NULL,
    KontoP nvarchar(30) NULL,
    StronaP bit NULL,
    TrescP nvarchar(100) NULL,
    Konto1 nvarchar(30) NULL,
    Konto2 nvarchar(30) NULL,
    KontoR nvarchar(30) NULL,
    Jak nvarchar(20) NULL,
    KontoZ nvarchar(30) NULL,
    OE nvarchar(20) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);

-- Carriers of costs (F_JN): types, groups, carriers of a type and their features.
CREATE TABLE fksJNTyp (
    TypJN nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE fksJNGrupy (
    GrJN nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE fksJNWykaz (
    Symbol nvarchar(20) NOT NULL PRIMARY KEY,
    TypJN nvarchar(10) NOT NULL,
    Nazwa nvarchar(100) NULL,
    GrJN nvarchar(10) NULL,
    NieAktualne bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE fksJNCecha (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    TypJN nvarchar(10) NULL,
    Symbol nvarchar(20) NOT NULL,
    Cecha nvarchar(50) NOT NULL,
    JM nvarchar(10) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);

-- Cost circle accounts (F_KragKosztow), accrual types (F_KosztyMO), account groups (F_Zespoly).
CREATE TABLE fktKosztyKrag (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Konto nvarchar(30) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE fksKosztyCzas (
    Typ nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE fksZespoly (
    Zespol nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);

-- Intrastat dictionaries (F_SlownikiWW): goods codes (with the supplementary unit flag), transaction kinds,
-- transport kinds, delivery terms.
CREATE TABLE fksKodPCN (
    Kod nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(250) NULL,
    IloscWJm bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE fksKodRodzTrans (
    Kod nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(250) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE fksKodRodzTransp (
    Kod nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(250) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE fksKodWarDost (
    Kod nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(250) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);

-- Batches of vouchers (F_Paczki, F_PaczkiZatw), the vouchers and their entries; an approved batch has DataZatw.
IF OBJECT_ID('fktPaczki') IS NULL
CREATE TABLE fktPaczki (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    NrPaczki int NOT NULL,
    JK smallint NOT NULL,
    OkrSpr varchar(6) NOT NULL,
    DataOtwarcia datetime NULL,
    DataZatw datetime NULL,
    Opis nvarchar(100) NULL,
    BO bit NOT NULL DEFAULT 0,
    BZ bit NOT NULL DEFAULT 0,
    l45 bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktDowodyKs') IS NULL
CREATE TABLE fktDowodyKs (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fktPaczki uniqueidentifier NOT NULL,
    JK smallint NULL,
    NrDow nvarchar(30) NULL,
    Typ nvarchar(10) NULL,
    DataDow datetime NULL,
    DataOper datetime NULL,
    DataKs datetime NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktDowodyKsSzcz') IS NULL
CREATE TABLE fktDowodyKsSzcz (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fktDowodyKs uniqueidentifier NOT NULL,
    UID_fktPlanKont uniqueidentifier NULL,
    lp int NULL,
    lpw int NULL,
    Konto nvarchar(30) NULL,
    Strona tinyint NOT NULL,
    Kwota decimal(18,2) NOT NULL DEFAULT 0,
    Tresc nvarchar(100) NULL,
    OE nvarchar(20) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Objects of record (F_OE) and the split of an entry among them (F_RozksOE and its copy, mask and account forms).
IF OBJECT_ID('fksObiektyEwidencyjne') IS NULL
CREATE TABLE fksObiektyEwidencyjne (
    UID uniqueidentifier NOT NULL DEFAULT NEWID(),
    OE nvarchar(20) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Aktualny bit NOT NULL DEFAULT 1,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktRozks_JN_OE') IS NULL
CREATE TABLE fktRozks_JN_OE (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UID_fktDowodyKsSzcz uniqueidentifier NOT NULL,
    OE nvarchar(20) NULL,
    Kwota decimal(18,2) NOT NULL DEFAULT 0,
    UID_fksJNCecha uniqueidentifier NULL,
    Ilosc decimal(18,4) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Voucher numbering per unit, period and voucher type (F_NumDow_Add, F_Dokumenty_Add).
IF OBJECT_ID('fksNumeracjaDow') IS NULL
CREATE TABLE fksNumeracjaDow (
    UID uniqueidentifier NOT NULL DEFAULT NEWID(),
    JK smallint NOT NULL,
    OkrSpr varchar(6) NOT NULL,
    Typ nvarchar(10) NOT NULL,
    Numer int NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (JK, OkrSpr, Typ)
)
GO

-- Copy of a unit's chart of accounts from one fiscal year (and unit) to another: the start's check
-- (F_Main.SprPlanKont) and F_JK_PlanKont_Copy. Accounts the target already holds stay as they are.
-- The callers pass empty strings in the third, fourth, seventh and eighth place; they select nothing here. An account is copied
-- whole (its settlements, opening balance and JPK marks too), under a new UID.
CREATE OR REPLACE FUNCTION fk_PlanKont_Copy(p_rokz varchar, p_rokdo varchar, p_3 varchar, p_4 varchar,
    p_jkz integer, p_jkdo integer, p_7 varchar, p_8 varchar) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO fktplankont
    SELECT (jsonb_populate_record(z, jsonb_build_object('uid', gen_random_uuid(), 'jk', p_jkdo, 'rokobr', p_rokdo, 'aktualizacja', now(),
        'uzytkownik', current_user))).*
    FROM fktplankont z
    WHERE z.jk = p_jkz AND z.rokobr = p_rokz
      AND NOT EXISTS (SELECT 1 FROM fktplankont d WHERE d.jk = p_jkdo AND d.rokobr = p_rokdo AND d.konto = z.konto);
END $$;
GO

-- Goods-exchange (intra-EU) register of the vouchers (F_RejestryWW, F_RejestrWW, F_RejestrWW_Add/_AddD): the invoices keyed by
-- uniqueidentifier as the vouchers link them (fktDowodyKs.UID_fktWW), WP 1 for acquisitions, Typ 1 for a service, TT 1 for
-- triangular trade, with the month, year and codes the invoices' vouchers file (F_TransDekrety) writes; the goods lines keyed by Lp.
IF OBJECT_ID('fktWW') IS NULL
CREATE TABLE fktWW (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    OkrSpr nvarchar(10) NULL,
    IDKontrahenta int NULL,
    Faktura nvarchar(50) NULL,
    DataWystawienia datetime NULL,
    Opis nvarchar(255) NULL,
    WP tinyint NULL,
    Typ tinyint NULL,
    TT tinyint NULL,
    MM nvarchar(2) NULL,
    RR nvarchar(2) NULL,
    KodWarunkowDostaw nvarchar(10) NULL,
    KodTransakcjiWew nvarchar(10) NULL,
    KodRodzajuTransportu nvarchar(10) NULL,
    IDKraju nvarchar(2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktWWszcz') IS NULL
CREATE TABLE fktWWszcz (
    Lp bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UID_fktWW uniqueidentifier NOT NULL,
    KodPCN nvarchar(10) NULL,
    Opis nvarchar(255) NULL,
    KodTransakcjiWew nvarchar(10) NULL,
    KodRodzajuTransportu nvarchar(10) NULL,
    KodWarunkowDostaw nvarchar(10) NULL,
    IDKrajuPochTowaru nvarchar(2) NULL,
    IloscKg decimal(18,3) NULL,
    IloscJm decimal(18,3) NULL,
    Jm nvarchar(10) NULL,
    WartoscF money NULL,
    WartoscS money NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- A voucher's links to its VAT entry and its intra-EU invoice; an entry's journal position (F_Dziennik, F_DziennikG).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKs') AND name = 'uid_fktww')
    ALTER TABLE fktDowodyKs ADD UID_fktWW uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKs') AND name = 'uid_fktrejestr')
    ALTER TABLE fktDowodyKs ADD UID_fktRejestr uniqueidentifier NULL
GO
-- A voucher's register number, date of the operation and amount of business activity (F_Dokumenty_Add).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKs') AND name = 'nrewid')
    ALTER TABLE fktDowodyKs ADD NrEwid int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKs') AND name = 'dataoperacji')
    ALTER TABLE fktDowodyKs ADD DataOperacji datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKs') AND name = 'kwotaopgosp')
    ALTER TABLE fktDowodyKs ADD KwotaOpGosp money NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'pozdziennika')
    ALTER TABLE fktDowodyKsSzcz ADD PozDziennika bigint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'wsktriger')
    ALTER TABLE fktDowodyKsSzcz ADD WskTriger bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'wskkolor')
    ALTER TABLE fktDowodyKsSzcz ADD WskKolor tinyint NULL
GO

-- An entry's amount in its currency, its customer and its invoice (F_Paczki, F_Dokumenty, F_Kompensaty, F_Noty).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'kwotaw')
    ALTER TABLE fktDowodyKsSzcz ADD KwotaW decimal(18,2) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'idkontrahenta')
    ALTER TABLE fktDowodyKsSzcz ADD IDKontrahenta int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'faktura')
    ALTER TABLE fktDowodyKsSzcz ADD Faktura nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'datawystawienia')
    ALTER TABLE fktDowodyKsSzcz ADD DataWystawienia datetime NULL
GO

-- Correction notes (TorsaTec.F_Noty, F_Noty_Add): numbered per unit and fiscal year, tied to the voucher they correct.
IF OBJECT_ID('tblNoty') IS NULL
CREATE TABLE tblNoty (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    NrKolejny int NOT NULL,
    DataWystawienia datetime NULL,
    IDODbiorcy int NOT NULL,
    UID_fktDowodyKs uniqueidentifier NULL,
    TrescPrzed nvarchar(max) NULL,
    TrescPo nvarchar(max) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Accruals (F_KosztyOkr) and their instalments (F_KosztyOkr_Edit).
IF OBJECT_ID('fktKosztyCzas') IS NULL
CREATE TABLE fktKosztyCzas (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    Typ nvarchar(10) NULL,
    Opis nvarchar(255) NULL,
    Kwota money NULL,
    nRaty int NULL,
    sKoszt money NULL,
    Rozliczone bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktKosztyCzasR') IS NULL
CREATE TABLE fktKosztyCzasR (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fktKosztyCzas uniqueidentifier NOT NULL,
    OkrSpr nvarchar(10) NULL,
    Rata money NULL,
    nRaty int NULL,
    OE nvarchar(20) NULL
)
GO

-- Compensations of a customer's receivables and payables (F_Kompensaty, F_PoprP): lines of type N (receivable) and Z (payable).
IF OBJECT_ID('fktKompensata') IS NULL
CREATE TABLE fktKompensata (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    RokObr nvarchar(10) NULL,
    IDKontrahenta int NULL,
    DataKompensaty datetime NULL,
    Arch bit NOT NULL DEFAULT 0,
    WskWaluty bit NOT NULL DEFAULT 0,
    UID_fktDowodyKs uniqueidentifier NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktKompensataSzcz') IS NULL
CREATE TABLE fktKompensataSzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fktKompensata int NOT NULL,
    Typ char(1) NOT NULL,
    UID_fktDowodyKsSzcz uniqueidentifier NULL,
    Kwota money NULL,
    Zostaje bit NOT NULL DEFAULT 0,
    Lp smallint NULL
)
GO

-- Posting rules of the trade-module import (F_TransObrot_Alg, F_TransObrotAlg_Add): Typ 3/4 (13/14 for the XML import).
IF OBJECT_ID('fktTransObrot_alg') IS NULL
CREATE TABLE fktTransObrot_alg (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Typ tinyint NOT NULL,
    NrMag nvarchar(10) NULL,
    Lp int NULL,
    Lp1 int NULL,
    TypFakt nvarchar(10) NULL,
    TypOkrSpr tinyint NULL,
    Asortyment nvarchar(30) NULL,
    AsortymentP nvarchar(255) NULL,
    Konto nvarchar(30) NULL,
    Strona tinyint NULL,
    Algorytm nvarchar(255) NULL,
    Tresc nvarchar(255) NULL,
    OE nvarchar(20) NULL
)
GO

-- Multi-column reports (F_ZestW, F_ZestW_Def and their dialogs): definitions, their rows and columns per year, and the runs.
IF OBJECT_ID('fkrSprDef_Nazwa') IS NULL
CREATE TABLE fkrSprDef_Nazwa (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    NrSpr int NULL,
    Nazwa nvarchar(255) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fkrSprDef_Wiersz') IS NULL
CREATE TABLE fkrSprDef_Wiersz (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_SprDef uniqueidentifier NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    Wiersz smallint NULL,
    Nazwa nvarchar(255) NULL,
    Algorytm nvarchar(1500) NULL
)
GO
IF OBJECT_ID('fkrSprDef_Kolumna') IS NULL
CREATE TABLE fkrSprDef_Kolumna (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_SprDef uniqueidentifier NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    Kolumna smallint NULL,
    Nazwa nvarchar(255) NULL,
    Algorytm nvarchar(1500) NULL
)
GO
IF OBJECT_ID('fkrSprDef_Naliczenia') IS NULL
CREATE TABLE fkrSprDef_Naliczenia (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fkrSprDef_Nazwa uniqueidentifier NULL,
    RokObr nvarchar(10) NOT NULL,
    OkrSpr nvarchar(10) NULL,
    DataN datetime NULL,
    DataK datetime NULL,
    TylkoZatw bit NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
