-- 018 ElteTec: orders to suppliers, recipes and their material tree, the production plan, the columns of customer orders (orders, own orders,
-- material requirements, production planning).

-- Orders to suppliers: the header (Nr yyyyMM + a four-digit counter, Archiwum: closed) and its lines (IlZam ordered,
-- IlZreal received; NrZam: the customer order the line serves, NrZlec: the work order).
IF OBJECT_ID('tblZamowieniaWlasne') IS NULL
CREATE TABLE tblZamowieniaWlasne (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    Nr int NOT NULL,
    NrKontraktu varchar(50) NULL,
    IDDostawcy int NOT NULL,
    IDBrokera int NULL,
    NrMagDostawy int NULL,
    DataZam datetime NOT NULL,
    DataDost datetime NULL,
    SposobZaplaty nvarchar(50) NULL,
    TerminZaplaty datetime NULL,
    Archiwum bit NOT NULL DEFAULT 0,
    Waluta nvarchar(3) NULL,
    Uwagi nvarchar(500) NULL,
    Uzytkownik_Zamawiajacy nvarchar(50) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblZamowieniaWlasneSzcz') IS NULL
CREATE TABLE tblZamowieniaWlasneSzcz (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UIDMain uniqueidentifier NOT NULL,
    Wybrane bit NOT NULL DEFAULT 1,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    NrMag int NULL,
    IlZam decimal(18,3) NOT NULL DEFAULT 0,
    IlZreal decimal(18,3) NOT NULL DEFAULT 0,
    CenaReal money NULL,
    VAT varchar(5) NULL,
    NrZam int NULL,
    NrZlec varchar(30) NULL,
    Opis varchar(500) NULL,
    DataDost datetime NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Recipes: the product (WK, Indeks; Nr: its version), made in NaIlosc units, valid from DataZalozenia until DataSkreslenia;
-- lines of Typ 0 are materials (Ilosc for NaIlosc units of the product, Wydajnosc: the yield in percent).
IF OBJECT_ID('tblReceptury') IS NULL
CREATE TABLE tblReceptury (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    Nr int NOT NULL DEFAULT 1,
    Nazwa nvarchar(100) NULL,
    DataZalozenia datetime NOT NULL,
    DataSkreslenia datetime NULL,
    Opis nvarchar(500) NULL,
    NaIlosc decimal(18,3) NOT NULL DEFAULT 1,
    TypJM smallint NOT NULL DEFAULT 0,
    NarzutKosztow decimal(18,2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblRecepturySzcz') IS NULL
CREATE TABLE tblRecepturySzcz (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_MainTab uniqueidentifier NOT NULL,
    Typ smallint NOT NULL DEFAULT 0,
    Lp int NOT NULL DEFAULT 1,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    Ilosc decimal(18,3) NOT NULL DEFAULT 0,
    CzasOperacyjny decimal(18,2) NULL,
    Wydajnosc decimal(18,2) NULL,
    Nr_Mag smallint NULL,
    IDODbiorcy int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The production plan: what a department (tslOdbWew) makes in a process, from DataOd to DataDo; the quantities planned,
-- made, lost and short, and the warehouse documents made for the row (PW receipt, RW issues: basic, loss, shortage, rework).
IF OBJECT_ID('tblPP_PlanProd') IS NULL
CREATE TABLE tblPP_PlanProd (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDOdbWew int NOT NULL,
    IDProcesuProd int NULL,
    DataOd datetime NOT NULL,
    DataDo datetime NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    IloscPlan decimal(18,3) NOT NULL DEFAULT 0,
    IloscWyk decimal(18,3) NOT NULL DEFAULT 0,
    IloscStrat decimal(18,3) NOT NULL DEFAULT 0,
    IloscNied decimal(18,3) NOT NULL DEFAULT 0,
    Uwagi nvarchar(500) NULL,
    ID_DokRW int NULL,
    ID_DokPW int NULL,
    ID_DokRWStrat int NULL,
    ID_DokRWNied int NULL,
    ID_DokRWPrzerob int NULL,
    NrZlecenia varchar(30) NULL,
    UID_Receptury uniqueidentifier NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Customer orders (012 makes the table with the columns its labels read): the state of an order and the ordered and
-- realised quantities of a line, which the material requirements and the schedules read.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'status')
    ALTER TABLE tblZamowienia ADD Status int NOT NULL DEFAULT (1)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'ilosczamawiana')
    ALTER TABLE tblZamowieniaSzcz ADD IloscZamawiana decimal(18,3) NOT NULL DEFAULT (0)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'ilosczrealizowana')
    ALTER TABLE tblZamowieniaSzcz ADD IloscZrealizowana decimal(18,3) NULL
GO

-- The material tree of a product: each material line of its recipe (the one given, else the newest valid today) for
-- ilosc units, and below a material that has a recipe of its own (REC) the lines of that one, level by level (Poziom
-- 1, 1.2, ...). IloscJM: the quantity for ilosc units, IloscJMWyd: after the yield; Stan: the stock in warehouse nrmag
-- (-3: all warehouses, -1: none asked, 0); CenaEwid: the newest record price of the material.
CREATE OR REPLACE FUNCTION sp_ListaPozDlaRecTree(p_wk integer, p_indeks varchar, p_ilosc numeric, p_nrmag integer, p_rec varchar)
RETURNS TABLE (ZAM boolean, Poziom varchar, WK smallint, Indeks varchar, WKMat smallint, IndeksMat varchar, Nr_Mag smallint,
    Nazwa varchar, IloscJM numeric, IloscUdzial numeric, JM varchar, IloscKG numeric, NaIlosc numeric, TypJM smallint, REC uuid,
    CenaEwid numeric, IDODbiorcy integer, IloscJMWyd numeric, IloscKGWyd numeric, Stan numeric)
LANGUAGE plpgsql STABLE AS $$
DECLARE v_root uuid;
BEGIN
    IF COALESCE(p_rec, '') <> '' AND p_rec <> '00000000-0000-0000-0000-000000000000' THEN
        v_root := p_rec::uuid;
    ELSE
        SELECT r.uid INTO v_root FROM tblreceptury r WHERE r.wk = p_wk AND r.indeks = p_indeks
            AND r.datazalozenia <= now() AND (r.dataskreslenia IS NULL OR r.dataskreslenia >= date_trunc('day', now()))
            ORDER BY r.datazalozenia DESC LIMIT 1;
    END IF;
    IF v_root IS NULL THEN RETURN; END IF;
    RETURN QUERY
    WITH RECURSIVE t AS (
        SELECT 1 AS lvl, rs.lp::varchar AS poziom, r.wk AS pwk, r.indeks::varchar AS pindeks, rs.wk AS mwk, rs.indeks::varchar AS mindeks,
            rs.nr_mag AS mag, rs.ilosc * p_ilosc / NULLIF(r.nailosc, 0) AS ilosc, rs.ilosc / NULLIF(r.nailosc, 0) AS udzial, r.nailosc AS nail,
            r.typjm AS tjm, rs.wydajnosc AS wyd, rs.idodbiorcy AS odb, sub.uid AS rec
        FROM tblreceptury r JOIN tblrecepturyszcz rs ON rs.uid_maintab = r.uid AND rs.typ = 0
        LEFT JOIN LATERAL (SELECT s.uid FROM tblreceptury s WHERE s.wk = rs.wk AND s.indeks = rs.indeks AND s.datazalozenia <= now()
            AND (s.dataskreslenia IS NULL OR s.dataskreslenia >= date_trunc('day', now())) ORDER BY s.datazalozenia DESC LIMIT 1) sub ON true
        WHERE r.uid = v_root
        UNION ALL
        SELECT t.lvl + 1, (t.poziom || '.' || rs.lp)::varchar, r.wk, r.indeks::varchar, rs.wk, rs.indeks::varchar, rs.nr_mag,
            rs.ilosc * t.ilosc / NULLIF(r.nailosc, 0), rs.ilosc / NULLIF(r.nailosc, 0), r.nailosc, r.typjm, rs.wydajnosc, rs.idodbiorcy, sub.uid
        FROM t JOIN tblreceptury r ON r.uid = t.rec JOIN tblrecepturyszcz rs ON rs.uid_maintab = r.uid AND rs.typ = 0
        LEFT JOIN LATERAL (SELECT s.uid FROM tblreceptury s WHERE s.wk = rs.wk AND s.indeks = rs.indeks AND s.datazalozenia <= now()
            AND (s.dataskreslenia IS NULL OR s.dataskreslenia >= date_trunc('day', now())) ORDER BY s.datazalozenia DESC LIMIT 1) sub ON true
        WHERE t.lvl < 20
    )
    SELECT false, t.poziom, t.pwk, t.pindeks, t.mwk, t.mindeks, t.mag, k.nazwa::varchar, ROUND(t.ilosc, 3), ROUND(t.udzial, 3), k.jm::varchar,
        CASE WHEN lower(k.jm) = 'kg' THEN ROUND(t.ilosc, 3) END, t.nail, t.tjm, t.rec,
        (SELECT ds.cenaewid FROM tbldokmagszcz ds JOIN tbldokmag dm ON dm.id = ds.id_dokmag WHERE ds.wk = t.mwk AND ds.indeks = t.mindeks
            ORDER BY dm.datawystawienia DESC, ds.id DESC LIMIT 1)::numeric,
        t.odb, ROUND(t.ilosc * COALESCE(t.wyd, 100) / 100, 3),
        CASE WHEN lower(k.jm) = 'kg' THEN ROUND(t.ilosc * COALESCE(t.wyd, 100) / 100, 3) END,
        CASE WHEN p_nrmag = -1 THEN 0::numeric ELSE COALESCE((SELECT SUM(ds.stan) FROM tbldokmagszcz ds JOIN tbldokmag dm ON dm.id = ds.id_dokmag
            WHERE ds.wk = t.mwk AND ds.indeks = t.mindeks AND ds.id_dostawy IS NULL AND (p_nrmag = -3 OR dm.nr_mag = p_nrmag)), 0) END
    FROM t LEFT JOIN tblkartop k ON k.wk = t.mwk AND k.indeks = t.mindeks
    ORDER BY t.poziom;
END $$;
GO

-- Items: the maximum stock and the sizes the stock list shows.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'zapas_max')
    ALTER TABLE tblKartOp ADD Zapas_Max decimal(18,4) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'szerokosc')
    ALTER TABLE tblKartOp ADD Szerokosc decimal(18,3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'dlugosc')
    ALTER TABLE tblKartOp ADD Dlugosc decimal(18,3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'wysokosc')
    ALTER TABLE tblKartOp ADD Wysokosc decimal(18,3) NULL
GO

-- The customer order editor's header and line columns (012 made the tables with the columns its labels read).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'idmiejscadost')
    ALTER TABLE tblZamowienia ADD IDMiejscaDost int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'symbwl')
    ALTER TABLE tblZamowienia ADD SymbWl varchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'zrodlo')
    ALTER TABLE tblZamowienia ADD Zrodlo nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'uwagi')
    ALTER TABLE tblZamowienia ADD Uwagi nvarchar(max) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'kontaktowyemail')
    ALTER TABLE tblZamowienia ADD KontaktowyEmail nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'telefon')
    ALTER TABLE tblZamowienia ADD Telefon varchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'emailstatus')
    ALTER TABLE tblZamowienia ADD EmailStatus int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'dok_koddok')
    ALTER TABLE tblZamowienia ADD Dok_KodDok smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'dok_nrmag')
    ALTER TABLE tblZamowienia ADD Dok_NrMag smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'waluta')
    ALTER TABLE tblZamowienia ADD Waluta nvarchar(3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'sposobzaplaty')
    ALTER TABLE tblZamowienia ADD SposobZaplaty nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'terminzapldni')
    ALTER TABLE tblZamowienia ADD TerminZaplDni smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'uid_pracownika')
    ALTER TABLE tblZamowienia ADD UID_Pracownika uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'datazak')
    ALTER TABLE tblZamowienia ADD DataZak datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'id_spedytora')
    ALTER TABLE tblZamowienia ADD ID_Spedytora int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'nrawizo')
    ALTER TABLE tblZamowienia ADD NrAwizo bigint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'kosztwysylkiodbiorca')
    ALTER TABLE tblZamowienia ADD KosztWysylkiOdbiorca bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'pobranie')
    ALTER TABLE tblZamowienia ADD Pobranie bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'nrpakietu')
    ALTER TABLE tblZamowienia ADD NrPakietu smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'przeznaczenie')
    ALTER TABLE tblZamowienia ADD Przeznaczenie varchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'faktura')
    ALTER TABLE tblZamowienia ADD Faktura varchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'pakowanie')
    ALTER TABLE tblZamowienia ADD Pakowanie varchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'statusprzedzmiana')
    ALTER TABLE tblZamowienia ADD StatusPrzedZmiana smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'aktualizacja')
    ALTER TABLE tblZamowienia ADD Aktualizacja datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowienia') AND name = 'uzytkownik')
    ALTER TABLE tblZamowienia ADD Uzytkownik nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'uid')
    ALTER TABLE tblZamowieniaSzcz ADD UID uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'nrmag')
    ALTER TABLE tblZamowieniaSzcz ADD NrMag smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'iloscklienta')
    ALTER TABLE tblZamowieniaSzcz ADD IloscKlienta decimal(18,3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'zrealizowane')
    ALTER TABLE tblZamowieniaSzcz ADD Zrealizowane bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'cenazbytunetto')
    ALTER TABLE tblZamowieniaSzcz ADD CenaZbytuNetto decimal(18,4) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'cenazbytubrutto')
    ALTER TABLE tblZamowieniaSzcz ADD CenaZbytuBrutto decimal(18,4) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'upustprocent')
    ALTER TABLE tblZamowieniaSzcz ADD UpustProcent decimal(18,2) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'uid_zlecenie')
    ALTER TABLE tblZamowieniaSzcz ADD UID_Zlecenie uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'datareal')
    ALTER TABLE tblZamowieniaSzcz ADD DataReal datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'pozzam')
    ALTER TABLE tblZamowieniaSzcz ADD PozZam varchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'opis')
    ALTER TABLE tblZamowieniaSzcz ADD Opis varchar(500) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'vat')
    ALTER TABLE tblZamowieniaSzcz ADD VAT varchar(5) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'koddok')
    ALTER TABLE tblZamowieniaSzcz ADD KodDok smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'aktualizacja')
    ALTER TABLE tblZamowieniaSzcz ADD Aktualizacja datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblZamowieniaSzcz') AND name = 'uzytkownik')
    ALTER TABLE tblZamowieniaSzcz ADD Uzytkownik nvarchar(50) NULL
GO

-- The lines of a customer order with the item's name and unit, the price after the discount (CenaRealNetto) and the net
-- and gross values of the quantity ordered.
CREATE OR REPLACE FUNCTION pp_tblZamowieniaSzcz(p_mainuid varchar) RETURNS TABLE (UID uuid, NrMag smallint, WK smallint, Indeks varchar,
    Nazwa varchar, JM varchar, PozZam varchar, IloscZamawiana numeric, IloscZrealizowana numeric, IloscKlienta numeric, IndeksKlienta varchar,
    CenaZbytuNetto numeric, CenaRealNetto numeric, UpustProcent numeric, VAT varchar, WartoscNetto numeric, WartoscBrutto numeric,
    Waga numeric, KodDok smallint, Opis varchar)
LANGUAGE sql STABLE AS $$
    SELECT s.uid, s.nrmag, s.wk, s.indeks::varchar, k.nazwa::varchar, k.jm::varchar, s.pozzam::varchar, s.ilosczamawiana, s.ilosczrealizowana,
        s.iloscklienta, s.indeksklienta::varchar, s.cenazbytunetto, ROUND(s.cenazbytunetto * (1 - COALESCE(s.upustprocent, 0) / 100), 2),
        s.upustprocent, s.vat::varchar, w.netto, w.brutto, NULL::numeric, s.koddok, s.opis::varchar
    FROM tblzamowieniaszcz s
    LEFT JOIN tblkartop k ON k.wk = s.wk AND k.indeks = s.indeks
    CROSS JOIN LATERAL Fn_WartoscPozycji(s.cenazbytunetto, s.upustprocent, s.ilosczamawiana, s.vat, false) w
    WHERE s.mainuid::text = p_mainuid
    ORDER BY s.pozzam, s.id
$$;
GO

-- An order line's Ilosc (012's table) is none of the editor's columns (it writes IloscZamawiana): it may stay empty, else
-- the line dialog's table refuses the new row (the change of a column is PostgreSQL's, in a function run and dropped).
CREATE OR REPLACE FUNCTION sp_ZamowieniaSzcz_IloscNull() RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    ALTER TABLE tblzamowieniaszcz ALTER COLUMN ilosc DROP NOT NULL;
END $$;
GO
EXEC sp_ZamowieniaSzcz_IloscNull
GO
DROP FUNCTION sp_ZamowieniaSzcz_IloscNull
GO

-- The customer orders' list (F_Zamowienia: EXEC pp_tblZamowienia @Status, @Data, @Wartosc, @Filtr): the orders dated from
-- @Data on, of one status (NULL: all), each with its status name, customer and delivery place, due date and net and gross
-- values (@Wartosc asks for them when the value column shows; they are counted always here); @Filtr is the list's extra
-- condition on these columns, as the filter dialog builds it. The columns keep the names' case the list's grid binds to.
-- (The view is made by a function run and dropped, as db/018_TorsaTec_main.sql changes a column: the stand-in's script runner
-- folds quoted names in plain statements.)
CREATE OR REPLACE FUNCTION sp_ZamowieniaLista_Widok() RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    EXECUTE 'CREATE OR REPLACE VIEW vw_ZamowieniaLista AS
    SELECT z.uid AS "UID", z.nr AS "Nr", z.nrzamklienta AS "NrZamKlienta", z.data AS "Data", z.terminrealizacji AS "TerminRealizacji",
        z.idodbiorcy AS "IDOdbiorcy", z.datapotwreal AS "DataPotwReal", z.status AS "Status", z.idmiejscadost AS "IDMiejscaDost", z.symbwl
        AS "SymbWl", z.zrodlo AS "Zrodlo", z.uwagi AS "Uwagi", z.kontaktowyemail AS "KontaktowyEmail", z.telefon AS "Telefon",
        z.emailstatus AS "EmailStatus", z.dok_koddok AS "Dok_KodDok", z.dok_nrmag AS "Dok_NrMag", z.waluta AS "Waluta", z.sposobzaplaty AS
        "SposobZaplaty", z.terminzapldni AS "TerminZaplDni", z.uid_pracownika AS "UID_Pracownika", z.datazak AS "DataZak", z.id_spedytora
        AS "ID_Spedytora", z.nrawizo AS "NrAwizo", z.kosztwysylkiodbiorca AS "KosztWysylkiOdbiorca", z.pobranie AS "Pobranie", z.nrpakietu
        AS "NrPakietu", z.przeznaczenie AS "Przeznaczenie", z.faktura AS "Faktura", z.pakowanie AS "Pakowanie", z.statusprzedzmiana AS
        "StatusPrzedZmiana", z.aktualizacja AS "Aktualizacja", z.uzytkownik AS "Uzytkownik",
        sv.var_valuet::varchar AS "StatusNazwa", o.akronim::varchar AS "Odbiorca_Akronim", o.nazwa_firmy::varchar AS "Odbiorca_NazwaFirmy",
        o.ulica::varchar AS "Odbiorca_Ulica", o.miasto::varchar AS "Miasto", m.akronim::varchar AS "MiejDost_Akronim", m.miasto::varchar AS "MiejDost_Miasto",
        z.data + z.terminrealizacji * interval ''1 day'' AS "TerminReal", w.netto AS "WartoscNetto", w.brutto AS "WartoscBrutto"
    FROM tblzamowienia z
    LEFT JOIN tblklienci o ON o.idodbiorcy = z.idodbiorcy
    LEFT JOIN tblklienci m ON m.idodbiorcy = z.idmiejscadost
    LEFT JOIN toolsysvars sv ON sv.var_group = ''ZamState'' AND sv.var_valuei = z.status
    LEFT JOIN LATERAL (SELECT SUM(Fn_CenaPrzeliczona(s.cenazbytunetto, NULL, s.upustprocent, s.ilosczamawiana, NULL)) AS netto,
                              SUM(Fn_CenaPrzeliczona(s.cenazbytunetto, NULL, s.upustprocent, s.ilosczamawiana, s.vat)) AS brutto
                       FROM tblzamowieniaszcz s WHERE s.mainuid = z.uid) w ON true';
END $$;
GO
EXEC sp_ZamowieniaLista_Widok
GO
DROP FUNCTION sp_ZamowieniaLista_Widok
GO
CREATE OR REPLACE FUNCTION pp_tblZamowienia(p_status integer, p_data timestamp, p_wartosc integer, p_filtr varchar)
    RETURNS SETOF vw_ZamowieniaLista LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY EXECUTE 'SELECT * FROM vw_ZamowieniaLista v WHERE v."Data" >= $2 AND ($1 IS NULL OR v."Status" = $1)'
        || CASE WHEN COALESCE(p_filtr, '') = '' THEN '' ELSE ' AND (' || p_filtr || ')' END USING p_status, p_data;
END $$;
GO
