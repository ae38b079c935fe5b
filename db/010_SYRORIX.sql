-- 010 SYRORIX, start, documents, records, imports and administration (issues 12, 15): the dictionaries and settings
-- the program's administration and month-settlement windows read and write.

-- Chart of accounts of a unit and fiscal year (names of the accounts the dictionaries point at).
IF OBJECT_ID('fktPlanKont') IS NULL
CREATE TABLE fktPlanKont (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    RokObr varchar(4) NOT NULL,
    Konto nvarchar(30) NOT NULL,
    Nazwa nvarchar(200) NULL,
    Sprawozd bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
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
    JK smallint NOT NULL,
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
-- The callers pass empty strings in the third, fourth, seventh and eighth place; they select nothing here.
CREATE OR REPLACE FUNCTION fk_PlanKont_Copy(p_rokz varchar, p_rokdo varchar, p_3 varchar, p_4 varchar,
    p_jkz integer, p_jkdo integer, p_7 varchar, p_8 varchar) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO fktplankont (jk, rokobr, konto, nazwa, sprawozd, aktualizacja, uzytkownik)
    SELECT p_jkdo, p_rokdo, z.konto, z.nazwa, z.sprawozd, now(), current_user
    FROM fktplankont z
    WHERE z.jk = p_jkz AND z.rokobr = p_rokz
      AND NOT EXISTS (SELECT 1 FROM fktplankont d WHERE d.jk = p_jkdo AND d.rokobr = p_rokdo AND d.konto = z.konto);
END $$;
