-- Fixed-asset register (015_TELDARO): unit parameters and the dictionaries of its documents. Columns as the
-- program reads them.

CREATE TABLE stwParametry (
    JK int NOT NULL PRIMARY KEY,
    DataStartu datetime NULL,
    RokS smallint NULL,
    MiesiacS tinyint NULL,
    RokN smallint NULL,
    MiesiacN tinyint NULL,
    RokDoFK smallint NULL,
    MiesiacDoFK tinyint NULL,
    Metody tinyint NOT NULL DEFAULT 1,
    InneMetody bit NULL,
    Sortowanie tinyint NULL,
    LiczDzierzU bit NULL,
    LiczDzierzA bit NULL,
    M1 bit NULL, M2 bit NULL, M3 bit NULL, M4 bit NULL, M5 bit NULL, M6 bit NULL,
    M7 bit NULL, M8 bit NULL, M9 bit NULL, M10 bit NULL, M11 bit NULL, M12 bit NULL,
    N_Prz int NULL,
    S_Prz nvarchar(10) NULL,
    N_Roz int NULL,
    S_Roz nvarchar(10) NULL,
    N_ZmMiejsca int NULL,
    S_ZmMiejsca nvarchar(10) NULL,
    N_Dzierz int NULL,
    S_Dzierz nvarchar(10) NULL
)
GO

CREATE TABLE stw_slSR (
    SR nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE stw_slRW (
    RW nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE stw_slZF (
    ZF nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE stw_slUzytkownicy (
    JK int NOT NULL,
    Uz nvarchar(5) NOT NULL,
    Nazwa nvarchar(100) NOT NULL,
    Osoba nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (JK, Uz)
)
GO

CREATE TABLE stw_slSK (
    SK int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK int NOT NULL,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE stw_slSKk (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SK int NOT NULL,
    Lp int NOT NULL,
    Konto nvarchar(30) NOT NULL,
    Strona nvarchar(2) NOT NULL,
    Alg nvarchar(2) NOT NULL,
    Wsk decimal(7,2) NULL,
    Tresc nvarchar(100) NULL,
    Metoda tinyint NULL,
    tOE bit NOT NULL DEFAULT 0,
    TylkoG nvarchar(10) NULL,
    BezG nvarchar(10) NULL,
    OdM tinyint NULL,
    OdR smallint NULL,
    DoM tinyint NULL,
    DoR smallint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The unit's bank, which the report window of 015 and 016 reads with the company data (qFirma).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'nazwabanku')
    ALTER TABLE fksJednKalk ADD NazwaBanku nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'kontobankowe')
    ALTER TABLE fksJednKalk ADD KontoBankowe nvarchar(50) NULL
GO

-- Asset kinds (classification codes) with their base rate; Typ 1: intangible assets.
CREATE TABLE stw_slRodzaj (
    Rodzaj nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(250) NOT NULL,
    StawkaA decimal(7,2) NULL,
    Typ bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- Acquisition methods, with their JPK_ST symbol.
CREATE TABLE stw_slSP (
    SP nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    SymbJPK nvarchar(10) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- The asset cards: values at acquisition (WartInwUm, 1 and 2: by the balance, cost and other method), dates of
-- acquisition and disposal, place of use.
CREATE TABLE stwKartoteka (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK int NOT NULL,
    Rodzaj nvarchar(10) NULL,
    NrKolejny int NULL,
    Numer nvarchar(30) NULL,
    Nazwa nvarchar(250) NULL,
    Charakterystyka nvarchar(250) NULL,
    NFabr nvarchar(50) NULL,
    DataProdukcji datetime NULL,
    DataPrzychodu datetime NULL,
    DataRozchodu datetime NULL,
    DataUm datetime NULL,
    WartoscZakupu decimal(15,2) NULL,
    WartInwUm decimal(15,2) NULL,
    WartInwUm1 decimal(15,2) NULL,
    WartInwUm2 decimal(15,2) NULL,
    InwStartu decimal(15,2) NULL,
    InwStartu1 decimal(15,2) NULL,
    InwStartu2 decimal(15,2) NULL,
    UmStartu decimal(15,2) NULL,
    UmStartu1 decimal(15,2) NULL,
    UmStartu2 decimal(15,2) NULL,
    UmStartuDegr decimal(15,2) NULL,
    UmStartuDegr1 decimal(15,2) NULL,
    UmStartuDegr2 decimal(15,2) NULL,
    OdlInwestycja decimal(15,2) NULL,
    OdlInwestycja1 decimal(15,2) NULL,
    OdlInwestycja2 decimal(15,2) NULL,
    SP nvarchar(10) NULL,
    SR nvarchar(10) NULL,
    ZF nvarchar(10) NULL,
    RW nvarchar(10) NULL,
    SK int NULL,
    OE nvarchar(20) NULL,
    Lokalizacja nvarchar(100) NULL,
    Opis nvarchar(max) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- The card's documents: P acquisition, R disposal, C partial disposal, M modernisation, K value correction, with the
-- changes of value (Zinw) and depreciation (Zum) by each method.
CREATE TABLE stwDokumenty (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_stwKartoteka uniqueidentifier NOT NULL,
    DataDokumentu datetime NULL,
    NumerDokumentu nvarchar(30) NULL,
    Opis nvarchar(250) NULL,
    DataOperacji datetime NULL,
    TypOperacji nvarchar(1) NOT NULL,
    SR nvarchar(10) NULL,
    Zinw decimal(15,2) NULL, Zum decimal(15,2) NULL,
    Zinw1 decimal(15,2) NULL, Zum1 decimal(15,2) NULL,
    Zinw2 decimal(15,2) NULL, Zum2 decimal(15,2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- Monthly depreciation of each card by method.
CREATE TABLE stwNaliczenia (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_stwKartoteka uniqueidentifier NOT NULL,
    Rok smallint NOT NULL,
    Miesiac tinyint NOT NULL,
    Umorzenie decimal(15,2) NULL, Amortyzacja decimal(15,2) NULL, AmortyzacjaN decimal(15,2) NULL, ZmInw decimal(15,2) NULL, ZmUm decimal(15,2) NULL,
    Umorzenie1 decimal(15,2) NULL, Amortyzacja1 decimal(15,2) NULL, AmortyzacjaN1 decimal(15,2) NULL, ZmInw1 decimal(15,2) NULL, ZmUm1 decimal(15,2) NULL,
    Umorzenie2 decimal(15,2) NULL, Amortyzacja2 decimal(15,2) NULL, AmortyzacjaN2 decimal(15,2) NULL, ZmInw2 decimal(15,2) NULL, ZmUm2 decimal(15,2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- Depreciation rates of a card from a date: the code (KodA, '0'-'7', named by ST_NazwaKodA), rate, individual rate
-- (ISA), linear or declining (SposobA L/D), coefficient, and the months depreciated (M1-M12); 1 and 2 by method.
CREATE TABLE stwStawki (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_stwKartoteka uniqueidentifier NOT NULL,
    DataA datetime NOT NULL,
    M1 bit NULL, M2 bit NULL, M3 bit NULL, M4 bit NULL, M5 bit NULL, M6 bit NULL,
    M7 bit NULL, M8 bit NULL, M9 bit NULL, M10 bit NULL, M11 bit NULL, M12 bit NULL,
    KodA nvarchar(1) NULL, StawkaA decimal(7,2) NULL, ISA bit NULL, SposobA nvarchar(1) NULL, WskZwStawki decimal(7,2) NULL,
    KodA1 nvarchar(1) NULL, StawkaA1 decimal(7,2) NULL, ISA1 bit NULL, SposobA1 nvarchar(1) NULL, WskZwStawki1 decimal(7,2) NULL,
    KodA2 nvarchar(1) NULL, StawkaA2 decimal(7,2) NULL, ISA2 bit NULL, SposobA2 nvarchar(1) NULL, WskZwStawki2 decimal(7,2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- Who uses the asset from which day (stw_slUzytkownicy), by document.
CREATE TABLE stwUzytkownicy (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_stwKartoteka uniqueidentifier NOT NULL,
    DataDokumentu datetime NULL,
    NumerDokumentu nvarchar(30) NULL,
    DataUz datetime NOT NULL,
    Uz nvarchar(5) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- Leases of the asset: to whom, from and to, whether depreciation (LiczycUm) and costs (LiczycAm) go on meanwhile.
CREATE TABLE stwDzierzawy (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_stwKartoteka uniqueidentifier NOT NULL,
    DzierzOd datetime NOT NULL,
    DzierzDo datetime NULL,
    Komu nvarchar(250) NULL,
    LiczycUm bit NOT NULL DEFAULT 0,
    LiczycAm bit NOT NULL DEFAULT 0,
    DataDokumentu datetime NULL,
    NumerDokumentu nvarchar(30) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- The name of a depreciation code ('0'-'7'), as the rate document lists them.
CREATE OR REPLACE FUNCTION ST_NazwaKodA(p_kod varchar) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE p_kod
        WHEN '0' THEN 'Nie liczone (ani umorzenie, ani amortyzacja)'
        WHEN '1' THEN 'Liczone umorzenie i amortyzacja'
        WHEN '2' THEN 'Liczone tylko umorzenie'
        WHEN '3' THEN 'Liczona tylko amortyzacja (w nieskończoność)'
        WHEN '4' THEN 'Umorzenie i amortyzacja -> tylko miesiąc przychodu'
        WHEN '5' THEN 'Umorzenie -> tylko miesiąc przychodu'
        WHEN '6' THEN 'Umorzenie i amortyzacja -> tylko następny miesiąc'
        WHEN '7' THEN 'Umorzenie -> tylko następny miesiąc'
        ELSE '' END
$$
GO

-- Columns the document forms and the run read besides: the kind's type (1: intangible) on the card, the dates each method
-- reached full depreciation, and the numbering of partial disposals, modernisations and value corrections.
ALTER TABLE stwKartoteka ADD Typ bit NOT NULL DEFAULT 0
GO
ALTER TABLE stwKartoteka ADD DataUm1 datetime NULL
GO
ALTER TABLE stwKartoteka ADD DataUm2 datetime NULL
GO
-- How a new card is numbered (NumGrupa: 0 not proposed, 1 within the group of its kind's first character, else across the unit).
ALTER TABLE stwParametry ADD NumGrupa tinyint NOT NULL DEFAULT 0
GO
ALTER TABLE stwParametry ADD N_CRoz int NULL
GO
ALTER TABLE stwParametry ADD S_CRoz nvarchar(10) NULL
GO
ALTER TABLE stwParametry ADD N_Modernizacja int NULL
GO
ALTER TABLE stwParametry ADD S_Modernizacja nvarchar(10) NULL
GO
ALTER TABLE stwParametry ADD N_Korekta int NULL
GO
ALTER TABLE stwParametry ADD S_Korekta nvarchar(10) NULL
GO
-- Scanned pages of a document.
CREATE TABLE stwDokumenty_Images (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UID_stwDokumenty uniqueidentifier NOT NULL,
    Page int NULL,
    Image varbinary(max) NULL,
    Type nvarchar(10) NULL,
    Uzytkownik nvarchar(50) NULL,
    Aktualizacja datetime NULL
)
GO

-- Acceptance (OT): the card, its 'P' document, the rates from the acceptance date and the user from it, new or edited
-- (the card keeps its number; a card with no number takes the next one of its kind). The 'P' document changes no value
-- (Zinw 0): the documents list (stw_ZestDok) adds the card's value to it. The parameters take the names the CSV
-- import passes them by (F_ImportCSV); in the body they are named through the function (st_dokprz.x).
CREATE OR REPLACE FUNCTION st_DokPrz(jk integer, uid_stwkartoteka uuid, uid uuid, rodzaj varchar, nazwa varchar, charakterystyka varchar,
    numer varchar, nrkolejny integer, nfabr varchar, dataprodukcji timestamp, wartosczakupu numeric, zf varchar, sp varchar,
    rw varchar, opisk text, lokalizacja varchar, sk integer, oe varchar,
    inwstartu numeric, wartinwum numeric, umstartu numeric, umstartudegr numeric, odlinwestycja numeric,
    inwstartu1 numeric, wartinwum1 numeric, umstartu1 numeric, umstartudegr1 numeric, odlinwestycja1 numeric,
    inwstartu2 numeric, wartinwum2 numeric, umstartu2 numeric, umstartudegr2 numeric, odlinwestycja2 numeric,
    datadokumentu timestamp, numerdokumentu varchar, opis varchar, dataoperacji timestamp, uz varchar,
    m1 boolean, m2 boolean, m3 boolean, m4 boolean, m5 boolean, m6 boolean,
    m7 boolean, m8 boolean, m9 boolean, m10 boolean, m11 boolean, m12 boolean,
    koda varchar, sposoba varchar, stawkaa numeric, wskzwstawki numeric,
    koda1 varchar, sposoba1 varchar, stawkaa1 numeric, wskzwstawki1 numeric,
    koda2 varchar, sposoba2 varchar, stawkaa2 numeric, wskzwstawki2 numeric,
    isa boolean, isa1 boolean, isa2 boolean, typ boolean, aktualizacja timestamp, uzytkownik varchar)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE stara timestamp; nr integer := st_dokprz.nrkolejny;
BEGIN
    SELECT dataprzychodu INTO stara FROM stwkartoteka WHERE uid = st_dokprz.uid_stwkartoteka;
    IF nr IS NULL THEN
        SELECT COALESCE(MAX(nrkolejny), 0) + 1 INTO nr FROM stwkartoteka WHERE jk = st_dokprz.jk AND rodzaj IS NOT DISTINCT FROM st_dokprz.rodzaj;
    END IF;
    INSERT INTO stwkartoteka (uid, jk, rodzaj, nrkolejny, numer, nazwa, charakterystyka, nfabr, dataprodukcji, dataprzychodu, wartosczakupu,
        wartinwum, wartinwum1, wartinwum2, inwstartu, inwstartu1, inwstartu2, umstartu, umstartu1, umstartu2, umstartudegr, umstartudegr1, umstartudegr2,
        odlinwestycja, odlinwestycja1, odlinwestycja2, sp, zf, rw, sk, oe, lokalizacja, opis, typ, aktualizacja, uzytkownik)
    VALUES (st_dokprz.uid_stwkartoteka, st_dokprz.jk, st_dokprz.rodzaj, nr, st_dokprz.numer, st_dokprz.nazwa, st_dokprz.charakterystyka, st_dokprz.nfabr, st_dokprz.dataprodukcji, st_dokprz.dataoperacji, st_dokprz.wartosczakupu,
        st_dokprz.wartinwum, st_dokprz.wartinwum1, st_dokprz.wartinwum2, st_dokprz.inwstartu, st_dokprz.inwstartu1, st_dokprz.inwstartu2, st_dokprz.umstartu, st_dokprz.umstartu1, st_dokprz.umstartu2, st_dokprz.umstartudegr, st_dokprz.umstartudegr1, st_dokprz.umstartudegr2,
        st_dokprz.odlinwestycja, st_dokprz.odlinwestycja1, st_dokprz.odlinwestycja2, st_dokprz.sp, st_dokprz.zf, st_dokprz.rw, st_dokprz.sk, st_dokprz.oe, st_dokprz.lokalizacja, st_dokprz.opisk, COALESCE(st_dokprz.typ, false), st_dokprz.aktualizacja, st_dokprz.uzytkownik)
    ON CONFLICT (uid) DO UPDATE SET rodzaj = EXCLUDED.rodzaj, nrkolejny = EXCLUDED.nrkolejny, numer = EXCLUDED.numer, nazwa = EXCLUDED.nazwa,
        charakterystyka = EXCLUDED.charakterystyka, nfabr = EXCLUDED.nfabr, dataprodukcji = EXCLUDED.dataprodukcji, dataprzychodu = EXCLUDED.dataprzychodu,
        wartosczakupu = EXCLUDED.wartosczakupu, wartinwum = EXCLUDED.wartinwum, wartinwum1 = EXCLUDED.wartinwum1, wartinwum2 = EXCLUDED.wartinwum2,
        inwstartu = EXCLUDED.inwstartu, inwstartu1 = EXCLUDED.inwstartu1, inwstartu2 = EXCLUDED.inwstartu2, umstartu = EXCLUDED.umstartu,
        umstartu1 = EXCLUDED.umstartu1, umstartu2 = EXCLUDED.umstartu2, umstartudegr = EXCLUDED.umstartudegr, umstartudegr1 = EXCLUDED.umstartudegr1,
        umstartudegr2 = EXCLUDED.umstartudegr2, odlinwestycja = EXCLUDED.odlinwestycja, odlinwestycja1 = EXCLUDED.odlinwestycja1,
        odlinwestycja2 = EXCLUDED.odlinwestycja2, sp = EXCLUDED.sp, zf = EXCLUDED.zf, rw = EXCLUDED.rw, sk = EXCLUDED.sk, oe = EXCLUDED.oe,
        lokalizacja = EXCLUDED.lokalizacja, opis = EXCLUDED.opis, typ = EXCLUDED.typ, aktualizacja = EXCLUDED.aktualizacja, uzytkownik = EXCLUDED.uzytkownik;
    INSERT INTO stwdokumenty (uid, uid_stwkartoteka, datadokumentu, numerdokumentu, opis, dataoperacji, typoperacji, zinw, zinw1, zinw2, aktualizacja, uzytkownik)
    VALUES (st_dokprz.uid, st_dokprz.uid_stwkartoteka, st_dokprz.datadokumentu, st_dokprz.numerdokumentu, st_dokprz.opis, st_dokprz.dataoperacji, 'P', 0, 0, 0, st_dokprz.aktualizacja, st_dokprz.uzytkownik)
    ON CONFLICT (uid) DO UPDATE SET datadokumentu = EXCLUDED.datadokumentu, numerdokumentu = EXCLUDED.numerdokumentu, opis = EXCLUDED.opis,
        dataoperacji = EXCLUDED.dataoperacji, zinw = EXCLUDED.zinw, zinw1 = EXCLUDED.zinw1, zinw2 = EXCLUDED.zinw2,
        aktualizacja = EXCLUDED.aktualizacja, uzytkownik = EXCLUDED.uzytkownik;
    DELETE FROM stwstawki WHERE uid_stwkartoteka = st_dokprz.uid_stwkartoteka AND dataa IN (stara, st_dokprz.dataoperacji);
    INSERT INTO stwstawki (uid, uid_stwkartoteka, dataa, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12,
        koda, stawkaa, isa, sposoba, wskzwstawki, koda1, stawkaa1, isa1, sposoba1, wskzwstawki1, koda2, stawkaa2, isa2, sposoba2, wskzwstawki2, aktualizacja, uzytkownik)
    VALUES (gen_random_uuid(), st_dokprz.uid_stwkartoteka, st_dokprz.dataoperacji, st_dokprz.m1, st_dokprz.m2, st_dokprz.m3, st_dokprz.m4, st_dokprz.m5, st_dokprz.m6, st_dokprz.m7, st_dokprz.m8, st_dokprz.m9, st_dokprz.m10, st_dokprz.m11, st_dokprz.m12,
        st_dokprz.koda, st_dokprz.stawkaa, st_dokprz.isa, st_dokprz.sposoba, st_dokprz.wskzwstawki, st_dokprz.koda1, st_dokprz.stawkaa1, st_dokprz.isa1, st_dokprz.sposoba1, st_dokprz.wskzwstawki1,
        st_dokprz.koda2, st_dokprz.stawkaa2, st_dokprz.isa2, st_dokprz.sposoba2, st_dokprz.wskzwstawki2, st_dokprz.aktualizacja, st_dokprz.uzytkownik);
    DELETE FROM stwuzytkownicy WHERE uid_stwkartoteka = st_dokprz.uid_stwkartoteka AND datauz IN (stara, st_dokprz.dataoperacji);
    IF COALESCE(st_dokprz.uz, '') <> '' THEN
        INSERT INTO stwuzytkownicy (uid, uid_stwkartoteka, datadokumentu, numerdokumentu, datauz, uz, aktualizacja, uzytkownik)
        VALUES (gen_random_uuid(), st_dokprz.uid_stwkartoteka, st_dokprz.datadokumentu, st_dokprz.numerdokumentu, st_dokprz.dataoperacji, st_dokprz.uz, st_dokprz.aktualizacja, st_dokprz.uzytkownik);
    END IF;
END $$
GO

-- The changes of value (ZmInw) and depreciation (ZmUm) of a document, by method, go to the card's month of the operation
-- (p_znak 1 adds them, -1 takes them back).
CREATE OR REPLACE FUNCTION st_DokZmiany(p_uidk uuid, p_data timestamp, p_znak integer, p_zinw numeric, p_zum numeric,
    p_zinw1 numeric, p_zum1 numeric, p_zinw2 numeric, p_zum2 numeric) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r integer := EXTRACT(YEAR FROM p_data); m integer := EXTRACT(MONTH FROM p_data);
BEGIN
    IF p_data IS NULL OR COALESCE(p_zinw, p_zum, p_zinw1, p_zum1, p_zinw2, p_zum2) IS NULL THEN RETURN; END IF;
    IF NOT EXISTS (SELECT 1 FROM stwnaliczenia WHERE uid_stwkartoteka = p_uidk AND rok = r AND miesiac = m) THEN
        INSERT INTO stwnaliczenia (uid, uid_stwkartoteka, rok, miesiac) VALUES (gen_random_uuid(), p_uidk, r, m);
    END IF;
    UPDATE stwnaliczenia SET zminw = COALESCE(zminw, 0) + p_znak * COALESCE(p_zinw, 0), zmum = COALESCE(zmum, 0) + p_znak * COALESCE(p_zum, 0),
        zminw1 = COALESCE(zminw1, 0) + p_znak * COALESCE(p_zinw1, 0), zmum1 = COALESCE(zmum1, 0) + p_znak * COALESCE(p_zum1, 0),
        zminw2 = COALESCE(zminw2, 0) + p_znak * COALESCE(p_zinw2, 0), zmum2 = COALESCE(zmum2, 0) + p_znak * COALESCE(p_zum2, 0)
    WHERE uid_stwkartoteka = p_uidk AND rok = r AND miesiac = m;
END $$
GO

-- Documents other than acceptance: R full disposal (the card leaves the register on the operation date, by the disposal
-- method SR), C partial disposal, M modernisation, K value correction (their changes of value and depreciation go to the
-- month of the operation). p_usun 1 deletes the document and takes its effect back; deleting an acceptance 'P' deletes the
-- card with all it holds.
CREATE OR REPLACE FUNCTION st_DokRoz(p_usun integer, p_uidd uuid, p_uidk uuid, p_datadokumentu timestamp, p_numerdokumentu varchar, p_opis varchar,
    p_dataoperacji timestamp, p_typoperacji varchar, p_sr varchar, p_zinw numeric, p_zum numeric, p_zinw1 numeric, p_zum1 numeric,
    p_zinw2 numeric, p_zum2 numeric, p_aktualizacja timestamp, p_uzytkownik varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE d stwdokumenty%ROWTYPE;
BEGIN
    SELECT * INTO d FROM stwdokumenty WHERE uid = p_uidd;
    IF FOUND THEN
        IF d.typoperacji = 'P' AND p_usun = 1 THEN
            DELETE FROM stwdokumenty_images WHERE uid_stwdokumenty IN (SELECT uid FROM stwdokumenty WHERE uid_stwkartoteka = d.uid_stwkartoteka);
            DELETE FROM stwdokumenty WHERE uid_stwkartoteka = d.uid_stwkartoteka;
            DELETE FROM stwnaliczenia WHERE uid_stwkartoteka = d.uid_stwkartoteka;
            DELETE FROM stwstawki WHERE uid_stwkartoteka = d.uid_stwkartoteka;
            DELETE FROM stwuzytkownicy WHERE uid_stwkartoteka = d.uid_stwkartoteka;
            DELETE FROM stwdzierzawy WHERE uid_stwkartoteka = d.uid_stwkartoteka;
            DELETE FROM stwkartoteka WHERE uid = d.uid_stwkartoteka;
            RETURN;
        END IF;
        IF d.typoperacji = 'R' THEN
            UPDATE stwkartoteka SET datarozchodu = NULL, sr = NULL WHERE uid = d.uid_stwkartoteka;
        ELSIF d.typoperacji IN ('C', 'M', 'K') THEN
            PERFORM st_DokZmiany(d.uid_stwkartoteka, d.dataoperacji, -1, d.zinw, d.zum, d.zinw1, d.zum1, d.zinw2, d.zum2);
        END IF;
        IF p_usun = 1 THEN
            DELETE FROM stwdokumenty_images WHERE uid_stwdokumenty = p_uidd;
            DELETE FROM stwdokumenty WHERE uid = p_uidd;
            RETURN;
        END IF;
        UPDATE stwdokumenty SET datadokumentu = p_datadokumentu, numerdokumentu = p_numerdokumentu, opis = p_opis, dataoperacji = p_dataoperacji,
            sr = p_sr, zinw = p_zinw, zum = p_zum, zinw1 = p_zinw1, zum1 = p_zum1, zinw2 = p_zinw2, zum2 = p_zum2,
            aktualizacja = p_aktualizacja, uzytkownik = p_uzytkownik
        WHERE uid = p_uidd;
    ELSIF p_usun = 1 THEN
        RETURN;
    ELSE
        INSERT INTO stwdokumenty (uid, uid_stwkartoteka, datadokumentu, numerdokumentu, opis, dataoperacji, typoperacji, sr, zinw, zum, zinw1, zum1, zinw2, zum2, aktualizacja, uzytkownik)
        VALUES (p_uidd, p_uidk, p_datadokumentu, p_numerdokumentu, p_opis, p_dataoperacji, p_typoperacji, p_sr, p_zinw, p_zum, p_zinw1, p_zum1, p_zinw2, p_zum2, p_aktualizacja, p_uzytkownik);
    END IF;
    IF p_typoperacji = 'R' THEN
        UPDATE stwkartoteka SET datarozchodu = p_dataoperacji, sr = p_sr WHERE uid = p_uidk;
    ELSIF p_typoperacji IN ('C', 'M', 'K') THEN
        PERFORM st_DokZmiany(p_uidk, p_dataoperacji, 1, p_zinw, p_zum, p_zinw1, p_zum1, p_zinw2, p_zum2);
    END IF;
END $$
GO

-- Depreciation run of one card for one month, by each method (0: balance, of the value to depreciate, else of the value at the
-- start, as imported cards hold it; 1 and 2 where the card has their values), from the
-- rates in force that month (stwStawki; else the kind's rate, linear): straight-line (L) takes the yearly rate of the value
-- at the start of the month; declining-balance (D) takes the rate times its coefficient of the net value at the start of the
-- year, and the straight-line amount once that is more. The year's amount falls on the months marked in the rates (all twelve
-- when none is). Codes (ST_NazwaKodA): 0 nothing, 1 both, 2 book depreciation only, 3 tax depreciation only, with no end;
-- 4/5 the whole value in the month of acceptance, 6/7 in the month after. Depreciation starts the month after acceptance,
-- runs through the month of disposal and stops at the value (its month is kept in DataUm); a lease may stop either in its
-- months. A month already run is left as it is.
CREATE OR REPLACE FUNCTION st_Nal(p_uid uuid, p_rok integer, p_miesiac integer) RETURNS void LANGUAGE plpgsql AS $$
DECLARE k stwkartoteka%ROWTYPE; s stwstawki%ROWTYPE;
    od timestamp := make_timestamp(p_rok, p_miesiac, 1, 0, 0, 0); przych timestamp; n integer; ile integer;
    kod varchar; sposob varchar; stawka numeric; wsk numeric; wart numeric; inw numeric; inwpocz numeric; um numeric; netrok numeric;
    kwota numeric; am numeric; u numeric[] := ARRAY[NULL, NULL, NULL]::numeric[]; a numeric[] := ARRAY[NULL, NULL, NULL]::numeric[];
    koniec timestamp[] := ARRAY[NULL, NULL, NULL]::timestamp[]; miesiace boolean[]; dum boolean; dam boolean;
BEGIN
    SELECT * INTO k FROM stwkartoteka WHERE uid = p_uid;
    IF NOT FOUND OR k.dataprzychodu IS NULL OR date_trunc('month', k.dataprzychodu) > od OR k.datarozchodu < od THEN RETURN; END IF;
    IF EXISTS (SELECT 1 FROM stwnaliczenia WHERE uid_stwkartoteka = p_uid AND rok = p_rok AND miesiac = p_miesiac
        AND (umorzenie IS NOT NULL OR amortyzacja IS NOT NULL)) THEN RETURN; END IF;
    przych := date_trunc('month', k.dataprzychodu);
    SELECT * INTO s FROM stwstawki WHERE uid_stwkartoteka = p_uid AND dataa < od + interval '1 month' ORDER BY dataa DESC LIMIT 1;
    IF NOT FOUND THEN
        s.koda := '1'; s.sposoba := 'L'; s.wskzwstawki := 1;
        SELECT stawkaa INTO s.stawkaa FROM stw_slrodzaj WHERE rodzaj = k.rodzaj;
    END IF;
    -- A lease (stwDzierzawy) holds the months from the one after it begins through the one it ends in; where it says so
    -- (LiczycUm, LiczycAm false), those months take no depreciation or no costs.
    SELECT bool_and(liczycum), bool_and(liczycam) INTO dum, dam FROM stwdzierzawy
    WHERE uid_stwkartoteka = p_uid AND date_trunc('month', dzierzod) < od AND (dzierzdo IS NULL OR dzierzdo >= od);
    miesiace := ARRAY[s.m1, s.m2, s.m3, s.m4, s.m5, s.m6, s.m7, s.m8, s.m9, s.m10, s.m11, s.m12];
    ile := (SELECT COUNT(*) FROM unnest(miesiace) x WHERE x);
    IF ile = 0 THEN ile := 12; miesiace := array_fill(true, ARRAY[12]); END IF;
    FOR n IN 0..2 LOOP
        wart := CASE n WHEN 0 THEN COALESCE(k.wartinwum, k.inwstartu, 0) WHEN 1 THEN k.wartinwum1 ELSE k.wartinwum2 END;
        CONTINUE WHEN wart IS NULL;
        kod := COALESCE(CASE n WHEN 1 THEN s.koda1 WHEN 2 THEN s.koda2 END, s.koda, '1');
        sposob := COALESCE(CASE n WHEN 1 THEN s.sposoba1 WHEN 2 THEN s.sposoba2 END, s.sposoba, 'L');
        stawka := COALESCE(CASE n WHEN 1 THEN s.stawkaa1 WHEN 2 THEN s.stawkaa2 END, s.stawkaa, 0);
        wsk := COALESCE(CASE n WHEN 1 THEN s.wskzwstawki1 WHEN 2 THEN s.wskzwstawki2 END, s.wskzwstawki, 1);
        SELECT wart + COALESCE(SUM(CASE n WHEN 0 THEN zminw WHEN 1 THEN zminw1 ELSE zminw2 END), 0),
               wart + COALESCE(SUM(CASE n WHEN 0 THEN zminw WHEN 1 THEN zminw1 ELSE zminw2 END) FILTER (WHERE make_date(rok, miesiac, 1) < od), 0),
               COALESCE(CASE n WHEN 0 THEN k.umstartu WHEN 1 THEN k.umstartu1 ELSE k.umstartu2 END, 0)
                 + COALESCE(SUM(COALESCE(CASE n WHEN 0 THEN umorzenie WHEN 1 THEN umorzenie1 ELSE umorzenie2 END, 0)
                               + COALESCE(CASE n WHEN 0 THEN zmum WHEN 1 THEN zmum1 ELSE zmum2 END, 0)), 0),
               wart + COALESCE(SUM(CASE n WHEN 0 THEN zminw WHEN 1 THEN zminw1 ELSE zminw2 END) FILTER (WHERE rok < p_rok), 0)
                 - COALESCE(CASE n WHEN 0 THEN k.umstartu WHEN 1 THEN k.umstartu1 ELSE k.umstartu2 END, 0)
                 - COALESCE(SUM(COALESCE(CASE n WHEN 0 THEN umorzenie WHEN 1 THEN umorzenie1 ELSE umorzenie2 END, 0)
                               + COALESCE(CASE n WHEN 0 THEN zmum WHEN 1 THEN zmum1 ELSE zmum2 END, 0)) FILTER (WHERE rok < p_rok), 0)
        INTO inw, inwpocz, um, netrok
        FROM stwnaliczenia WHERE uid_stwkartoteka = p_uid AND make_date(rok, miesiac, 1) <= od;
        IF kod IN ('4', '5') THEN
            kwota := CASE WHEN od = przych THEN inw - um ELSE 0 END;
        ELSIF kod IN ('6', '7') THEN
            kwota := CASE WHEN od = przych + interval '1 month' THEN inw - um ELSE 0 END;
        ELSIF kod IN ('1', '2', '3') AND od > przych AND miesiace[p_miesiac] THEN
            kwota := ROUND(inwpocz * stawka / 100 / ile, 2);
            IF sposob = 'D' THEN kwota := GREATEST(kwota, ROUND(netrok * stawka * wsk / 100 / ile, 2)); END IF;
        ELSE
            kwota := 0;
        END IF;
        IF kod = '3' THEN
            am := kwota; kwota := 0;
        ELSE
            kwota := GREATEST(LEAST(kwota, inw - um), 0);
            am := CASE WHEN kod IN ('2', '5', '7') THEN 0 ELSE kwota END;
            IF NOT dum THEN kwota := 0; END IF;
            IF kwota > 0 AND um + kwota >= inw THEN koniec[n + 1] := od + interval '1 month' - interval '1 day'; END IF;
        END IF;
        IF NOT dam THEN am := 0; END IF;
        u[n + 1] := kwota; a[n + 1] := am;
    END LOOP;
    IF NOT EXISTS (SELECT 1 FROM stwnaliczenia WHERE uid_stwkartoteka = p_uid AND rok = p_rok AND miesiac = p_miesiac) THEN
        INSERT INTO stwnaliczenia (uid, uid_stwkartoteka, rok, miesiac) VALUES (gen_random_uuid(), p_uid, p_rok, p_miesiac);
    END IF;
    UPDATE stwnaliczenia SET umorzenie = u[1], amortyzacja = a[1], umorzenie1 = u[2], amortyzacja1 = a[2], umorzenie2 = u[3], amortyzacja2 = a[3],
        aktualizacja = now()
    WHERE uid_stwkartoteka = p_uid AND rok = p_rok AND miesiac = p_miesiac;
    UPDATE stwkartoteka SET dataum = COALESCE(koniec[1], dataum), dataum1 = COALESCE(koniec[2], dataum1), dataum2 = COALESCE(koniec[3], dataum2)
    WHERE uid = p_uid;
END $$
GO
-- Depreciation-rate document (F_Dok_Stawki): the rates of a card from the operation date (DataA), new or edited;
-- p_usun 1 deletes the rate row. The run reads the rates in force each month.
CREATE OR REPLACE FUNCTION st_DokStawki(p_usun integer, p_uid uuid, p_uidk uuid, p_dataa timestamp = NULL,
    p_m1 boolean = NULL, p_m2 boolean = NULL, p_m3 boolean = NULL, p_m4 boolean = NULL, p_m5 boolean = NULL, p_m6 boolean = NULL,
    p_m7 boolean = NULL, p_m8 boolean = NULL, p_m9 boolean = NULL, p_m10 boolean = NULL, p_m11 boolean = NULL, p_m12 boolean = NULL,
    p_koda varchar = NULL, p_sposoba varchar = NULL, p_stawkaa numeric = NULL, p_wskzwstawki numeric = NULL,
    p_koda1 varchar = NULL, p_sposoba1 varchar = NULL, p_stawkaa1 numeric = NULL, p_wskzwstawki1 numeric = NULL,
    p_koda2 varchar = NULL, p_sposoba2 varchar = NULL, p_stawkaa2 numeric = NULL, p_wskzwstawki2 numeric = NULL,
    p_isa boolean = NULL, p_isa1 boolean = NULL, p_isa2 boolean = NULL, p_aktualizacja timestamp = NULL, p_uzytkownik varchar = NULL)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF p_usun = 1 THEN
        DELETE FROM stwstawki WHERE uid = p_uid;
        RETURN;
    END IF;
    INSERT INTO stwstawki (uid, uid_stwkartoteka, dataa, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12,
        koda, stawkaa, isa, sposoba, wskzwstawki, koda1, stawkaa1, isa1, sposoba1, wskzwstawki1, koda2, stawkaa2, isa2, sposoba2, wskzwstawki2, aktualizacja, uzytkownik)
    VALUES (p_uid, p_uidk, p_dataa, p_m1, p_m2, p_m3, p_m4, p_m5, p_m6, p_m7, p_m8, p_m9, p_m10, p_m11, p_m12,
        p_koda, p_stawkaa, p_isa, p_sposoba, p_wskzwstawki, p_koda1, p_stawkaa1, p_isa1, p_sposoba1, p_wskzwstawki1,
        p_koda2, p_stawkaa2, p_isa2, p_sposoba2, p_wskzwstawki2, p_aktualizacja, p_uzytkownik)
    ON CONFLICT (uid) DO UPDATE SET dataa = EXCLUDED.dataa, m1 = EXCLUDED.m1, m2 = EXCLUDED.m2, m3 = EXCLUDED.m3, m4 = EXCLUDED.m4,
        m5 = EXCLUDED.m5, m6 = EXCLUDED.m6, m7 = EXCLUDED.m7, m8 = EXCLUDED.m8, m9 = EXCLUDED.m9, m10 = EXCLUDED.m10, m11 = EXCLUDED.m11,
        m12 = EXCLUDED.m12, koda = EXCLUDED.koda, stawkaa = EXCLUDED.stawkaa, isa = EXCLUDED.isa, sposoba = EXCLUDED.sposoba,
        wskzwstawki = EXCLUDED.wskzwstawki, koda1 = EXCLUDED.koda1, stawkaa1 = EXCLUDED.stawkaa1, isa1 = EXCLUDED.isa1,
        sposoba1 = EXCLUDED.sposoba1, wskzwstawki1 = EXCLUDED.wskzwstawki1, koda2 = EXCLUDED.koda2, stawkaa2 = EXCLUDED.stawkaa2,
        isa2 = EXCLUDED.isa2, sposoba2 = EXCLUDED.sposoba2, wskzwstawki2 = EXCLUDED.wskzwstawki2,
        aktualizacja = EXCLUDED.aktualizacja, uzytkownik = EXCLUDED.uzytkownik;
END $$
GO

-- Lease document (F_Dok_Dzi): to whom, from and to, and whether depreciation (LiczycUm) and costs (LiczycAm) go on
-- meanwhile (st_Nal); new or edited, p_usun 1 deletes it.
CREATE OR REPLACE FUNCTION st_DokDzi(p_usun integer, p_uid uuid, p_uidk uuid, p_datadokumentu timestamp = NULL, p_numerdokumentu varchar = NULL,
    p_komu varchar = NULL, p_dzierzod timestamp = NULL, p_dzierzdo timestamp = NULL, p_liczycum boolean = NULL, p_liczycam boolean = NULL,
    p_aktualizacja timestamp = NULL, p_uzytkownik varchar = NULL) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF p_usun = 1 THEN
        DELETE FROM stwdzierzawy WHERE uid = p_uid;
        RETURN;
    END IF;
    INSERT INTO stwdzierzawy (uid, uid_stwkartoteka, dzierzod, dzierzdo, komu, liczycum, liczycam, datadokumentu, numerdokumentu, aktualizacja, uzytkownik)
    VALUES (p_uid, p_uidk, p_dzierzod, p_dzierzdo, p_komu, COALESCE(p_liczycum, false), COALESCE(p_liczycam, false), p_datadokumentu, p_numerdokumentu,
        p_aktualizacja, p_uzytkownik)
    ON CONFLICT (uid) DO UPDATE SET dzierzod = EXCLUDED.dzierzod, dzierzdo = EXCLUDED.dzierzdo, komu = EXCLUDED.komu, liczycum = EXCLUDED.liczycum,
        liczycam = EXCLUDED.liczycam, datadokumentu = EXCLUDED.datadokumentu, numerdokumentu = EXCLUDED.numerdokumentu,
        aktualizacja = EXCLUDED.aktualizacja, uzytkownik = EXCLUDED.uzytkownik;
END $$
GO
-- The classification's groups (one character) and subgroups (two) above the kinds (stw_slRodzaj); Typ 1: intangible assets.
CREATE TABLE stw_slGrupa (
    Grupa nvarchar(1) NOT NULL,
    Nazwa nvarchar(250) NOT NULL,
    Typ bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (Grupa, Typ)
)
GO
CREATE TABLE stw_slPodgrupa (
    Podgrupa nvarchar(2) NOT NULL,
    Nazwa nvarchar(250) NOT NULL,
    Typ bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (Podgrupa, Typ)
)
GO
-- The classification as a tree (F_Klasyfikacja): groups (Poziom 1), subgroups (2) and kinds with their rate (3), in the
-- order of their symbols, so each follows the one above it.
CREATE OR REPLACE FUNCTION st_Klasyfikacja(p_typ integer)
RETURNS TABLE (Symbol varchar, Nazwa varchar, Stawka numeric, Poziom integer) LANGUAGE sql STABLE AS $$
    SELECT * FROM (
        SELECT g.grupa::varchar, g.nazwa::varchar, NULL::numeric, 1 FROM stw_slgrupa g WHERE g.typ = (p_typ = 1)
        UNION ALL SELECT p.podgrupa::varchar, p.nazwa::varchar, NULL::numeric, 2 FROM stw_slpodgrupa p WHERE p.typ = (p_typ = 1)
        UNION ALL SELECT r.rodzaj::varchar, r.nazwa::varchar, r.stawkaa, 3 FROM stw_slrodzaj r WHERE r.typ = (p_typ = 1)
    ) t ORDER BY 1
$$
GO

-- The card list (F_Kartoteka): each card of the unit of the kind asked (p_typ 0 fixed, 1 intangible assets) by each method
-- (p_metoda 0 balance, 1 cost, 2 other, 3 every method the card has values for), as it stands at the end of the month
-- p_mm of p_rr (p_mm 0: at the start of the year): value and depreciation to date, of the month (UmM, AmM) and of the year
-- to date (UmN, AmN), the rates in force, the documents of acceptance and disposal, the user of the asset. Stan: still
-- in the register.
CREATE OR REPLACE FUNCTION st_Kart(p_jk integer, p_rr integer, p_mm integer, p_metoda integer, p_typ integer)
RETURNS TABLE (UID uuid, Stan boolean, Metoda smallint, NazwaM varchar, Nazwa varchar, Rodzaj varchar, NrKolejny integer, Numer varchar,
    NazwaRodzaju varchar, OE varchar, AktInw numeric, PrUm numeric, StawkaA numeric, WskZwStawki numeric, AmM numeric, AmN numeric,
    SK integer, NazwaSK varchar, Grupa varchar, NazwaGrupy varchar, Podgrupa varchar, NazwaPodgrupy varchar, NFabr varchar,
    Charakterystyka varchar, DataProdukcji timestamp, DataPrzychodu timestamp, DokPrz varchar, DataDokPrz timestamp, OpisPrz varchar,
    SP varchar, NazwaSP varchar, ZF varchar, NazwaZF varchar, RW varchar, NazwaRW varchar, DataRozchodu timestamp, DokRoz varchar,
    DataDokRoz timestamp, OpisRoz varchar, SR varchar, NazwaSR varchar, WartoscZakupu numeric, InwStartu numeric, AktUm numeric,
    Netto numeric, KodA varchar, NazwaKodA varchar, IndStA varchar, SposobA varchar, NazwaSposobA varchar, UmM numeric, UmN numeric,
    UmStartu numeric, UmStartuDegr numeric, DataUm timestamp, Uz varchar, NazwaUz varchar, DataUz timestamp, OsobaOdp varchar,
    Lokalizacja varchar, Opis text) LANGUAGE sql STABLE AS $$
    WITH m(n) AS (VALUES (0), (1), (2)),
    koniec AS (SELECT CASE WHEN p_mm BETWEEN 1 AND 12 THEN make_date(p_rr, p_mm, 1) + interval '1 month' ELSE make_date(p_rr, 1, 1)::timestamp END AS d),
    w AS (
        SELECT k.*, m.n,
            CASE m.n WHEN 0 THEN COALESCE(k.wartinwum, k.inwstartu, 0) WHEN 1 THEN k.wartinwum1 ELSE k.wartinwum2 END AS wart,
            CASE m.n WHEN 0 THEN k.umstartu WHEN 1 THEN k.umstartu1 ELSE k.umstartu2 END AS ums,
            CASE m.n WHEN 0 THEN k.umstartudegr WHEN 1 THEN k.umstartudegr1 ELSE k.umstartudegr2 END AS umsd,
            CASE m.n WHEN 0 THEN k.dataum WHEN 1 THEN k.dataum1 ELSE k.dataum2 END AS dum,
            (SELECT d FROM koniec) AS kon
        FROM stwkartoteka k CROSS JOIN m
        WHERE k.jk = p_jk AND k.typ = (p_typ = 1) AND (p_metoda = 3 OR m.n = p_metoda)
          AND (m.n = 0 OR CASE m.n WHEN 1 THEN k.wartinwum1 ELSE k.wartinwum2 END IS NOT NULL)
    ),
    z AS (
        SELECT w.uid AS u, w.n AS nn,
            w.wart + COALESCE(SUM(CASE w.n WHEN 0 THEN x.zminw WHEN 1 THEN x.zminw1 ELSE x.zminw2 END), 0) AS inw,
            COALESCE(w.ums, 0) + COALESCE(SUM(COALESCE(CASE w.n WHEN 0 THEN x.umorzenie WHEN 1 THEN x.umorzenie1 ELSE x.umorzenie2 END, 0)
                + COALESCE(CASE w.n WHEN 0 THEN x.zmum WHEN 1 THEN x.zmum1 ELSE x.zmum2 END, 0)), 0) AS um,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.umorzenie WHEN 1 THEN x.umorzenie1 ELSE x.umorzenie2 END) FILTER (WHERE make_date(x.rok, x.miesiac, 1) = w.kon - interval '1 month'), 0) AS umm,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.amortyzacja WHEN 1 THEN x.amortyzacja1 ELSE x.amortyzacja2 END) FILTER (WHERE make_date(x.rok, x.miesiac, 1) = w.kon - interval '1 month'), 0) AS amm,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.umorzenie WHEN 1 THEN x.umorzenie1 ELSE x.umorzenie2 END) FILTER (WHERE x.rok = p_rr), 0) AS umn,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.amortyzacja WHEN 1 THEN x.amortyzacja1 ELSE x.amortyzacja2 END) FILTER (WHERE x.rok = p_rr), 0) AS amn
        FROM w LEFT JOIN stwnaliczenia x ON x.uid_stwkartoteka = w.uid AND make_date(x.rok, x.miesiac, 1) < w.kon
        GROUP BY w.uid, w.n, w.wart, w.ums
    )
    SELECT w.uid, (w.datarozchodu IS NULL OR w.datarozchodu >= w.kon), w.n::smallint,
        (CASE w.n WHEN 0 THEN 'bilansowo' WHEN 1 THEN 'kosztowo' ELSE 'inaczej' END)::varchar, w.nazwa, w.rodzaj, w.nrkolejny, w.numer,
        r.nazwa, w.oe, z.inw, CASE WHEN z.inw <> 0 THEN ROUND(z.um * 100 / z.inw, 2) END,
        CASE w.n WHEN 0 THEN s.stawkaa WHEN 1 THEN COALESCE(s.stawkaa1, s.stawkaa) ELSE COALESCE(s.stawkaa2, s.stawkaa) END,
        CASE w.n WHEN 0 THEN s.wskzwstawki WHEN 1 THEN COALESCE(s.wskzwstawki1, s.wskzwstawki) ELSE COALESCE(s.wskzwstawki2, s.wskzwstawki) END,
        z.amm, z.amn, w.sk, sk.nazwa, left(w.rodzaj, 1)::varchar, g.nazwa, left(w.rodzaj, 2)::varchar, pg.nazwa, w.nfabr, w.charakterystyka,
        w.dataprodukcji, w.dataprzychodu, dp.numerdokumentu, dp.datadokumentu, dp.opis, w.sp, sp.nazwa, w.zf, zf.nazwa, w.rw, rw.nazwa,
        w.datarozchodu, dr.numerdokumentu, dr.datadokumentu, dr.opis, w.sr, sr.nazwa, w.wartosczakupu, w.inwstartu, z.um, z.inw - z.um,
        kd.koda, ST_NazwaKodA(kd.koda), (CASE WHEN kd.isa THEN 'I' ELSE ' ' END)::varchar, kd.sposoba,
        (CASE kd.sposoba WHEN 'L' THEN 'liniowo' WHEN 'D' THEN 'degresywnie' ELSE '' END)::varchar,
        z.umm, z.umn, w.ums, w.umsd, w.dum, u.uz, su.nazwa, u.datauz, su.osoba, w.lokalizacja, w.opis
    FROM w JOIN z ON z.u = w.uid AND z.nn = w.n
    LEFT JOIN stw_slrodzaj r ON r.rodzaj = w.rodzaj
    LEFT JOIN stw_slgrupa g ON g.grupa = left(w.rodzaj, 1) AND g.typ = w.typ
    LEFT JOIN stw_slpodgrupa pg ON pg.podgrupa = left(w.rodzaj, 2) AND pg.typ = w.typ
    LEFT JOIN stw_slsk sk ON sk.sk = w.sk
    LEFT JOIN stw_slsp sp ON sp.sp = w.sp
    LEFT JOIN stw_slzf zf ON zf.zf = w.zf
    LEFT JOIN stw_slrw rw ON rw.rw = w.rw
    LEFT JOIN stw_slsr sr ON sr.sr = w.sr
    LEFT JOIN LATERAL (SELECT * FROM stwstawki t WHERE t.uid_stwkartoteka = w.uid AND t.dataa < w.kon ORDER BY t.dataa DESC LIMIT 1) s ON true
    LEFT JOIN LATERAL (SELECT CASE w.n WHEN 0 THEN s.koda WHEN 1 THEN COALESCE(s.koda1, s.koda) ELSE COALESCE(s.koda2, s.koda) END AS koda,
        CASE w.n WHEN 0 THEN s.isa WHEN 1 THEN COALESCE(s.isa1, s.isa) ELSE COALESCE(s.isa2, s.isa) END AS isa,
        CASE w.n WHEN 0 THEN s.sposoba WHEN 1 THEN COALESCE(s.sposoba1, s.sposoba) ELSE COALESCE(s.sposoba2, s.sposoba) END AS sposoba) kd ON true
    LEFT JOIN LATERAL (SELECT * FROM stwdokumenty d WHERE d.uid_stwkartoteka = w.uid AND d.typoperacji = 'P' LIMIT 1) dp ON true
    LEFT JOIN LATERAL (SELECT * FROM stwdokumenty d WHERE d.uid_stwkartoteka = w.uid AND d.typoperacji = 'R' LIMIT 1) dr ON true
    LEFT JOIN LATERAL (SELECT * FROM stwuzytkownicy t WHERE t.uid_stwkartoteka = w.uid AND t.datauz < w.kon ORDER BY t.datauz DESC LIMIT 1) u ON true
    LEFT JOIN stw_sluzytkownicy su ON su.jk = w.jk AND su.uz = u.uz
    WHERE w.dataprzychodu < w.kon
    ORDER BY w.rodzaj, w.nrkolejny, w.n
$$
GO
-- Depreciation plan (F_PlanA, report stw_PlanA): for each card of the kind asked (p_rodzaj 0 fixed, 1 intangible assets)
-- still in the register, by each method it has values for, the costs (amortyzacja) of the twelve months from p_mm/p_rr
-- (p_mm 0: from the month after the last run): a month already run as it was run, a later one as st_Nal would charge
-- it from the rates in force at the start (straight-line, or declining-balance while that is more; codes 0-7 as there),
-- down to the value. Inw, Um and Am: value, depreciation and costs before the first month; AA the plan's total, AK Am + AA.
CREATE OR REPLACE FUNCTION st_PlanA(p_jk integer, p_mm integer, p_rr integer, p_rodzaj integer, p_raport integer = 0)
RETURNS TABLE (UID uuid, Metoda smallint, NazwaM varchar, Nazwa varchar, Rodzaj varchar, NrKolejny integer, Numer varchar, DataUm timestamp,
    A1 numeric, A2 numeric, A3 numeric, A4 numeric, A5 numeric, A6 numeric, A7 numeric, A8 numeric, A9 numeric, A10 numeric, A11 numeric,
    A12 numeric, AA numeric, Am numeric, AK numeric, Inw numeric, Um numeric, OE varchar) LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_column
DECLARE k record; s stwstawki%ROWTYPE; n integer; i integer; od date; d date; przych date; a numeric[]; wart numeric; um0 numeric;
    kod varchar; sposob varchar; stawka numeric; wsk numeric; netrok numeric; kwota numeric; amp numeric; x record;
BEGIN
    IF COALESCE(p_mm, 0) = 0 THEN
        SELECT CASE WHEN rokn IS NULL THEN make_date(roks, GREATEST(miesiacs, 1), 1) ELSE make_date(rokn, miesiacn, 1) + interval '1 month' END
        INTO od FROM stwparametry WHERE jk = p_jk;
        od := COALESCE(od, date_trunc('month', now())::date);
    ELSE
        od := make_date(p_rr, p_mm, 1);
    END IF;
    FOR k IN SELECT * FROM stwkartoteka c WHERE c.jk = p_jk AND c.typ = (p_rodzaj = 1) AND c.dataprzychodu IS NOT NULL
        AND (c.datarozchodu IS NULL OR c.datarozchodu >= od) ORDER BY c.rodzaj, c.nrkolejny LOOP
        przych := date_trunc('month', k.dataprzychodu);
        SELECT * INTO s FROM stwstawki t WHERE t.uid_stwkartoteka = k.uid AND t.dataa < od + interval '1 month' ORDER BY t.dataa DESC LIMIT 1;
        IF NOT FOUND THEN
            s.koda := '1'; s.sposoba := 'L'; s.wskzwstawki := 1;
            SELECT r.stawkaa INTO s.stawkaa FROM stw_slrodzaj r WHERE r.rodzaj = k.rodzaj;
        END IF;
        FOR n IN 0..2 LOOP
            wart := CASE n WHEN 0 THEN COALESCE(k.wartinwum, k.inwstartu, 0) WHEN 1 THEN k.wartinwum1 ELSE k.wartinwum2 END;
            CONTINUE WHEN wart IS NULL;
            um0 := COALESCE(CASE n WHEN 0 THEN k.umstartu WHEN 1 THEN k.umstartu1 ELSE k.umstartu2 END, 0);
            kod := COALESCE(CASE n WHEN 1 THEN s.koda1 WHEN 2 THEN s.koda2 END, s.koda, '1');
            sposob := COALESCE(CASE n WHEN 1 THEN s.sposoba1 WHEN 2 THEN s.sposoba2 END, s.sposoba, 'L');
            stawka := COALESCE(CASE n WHEN 1 THEN s.stawkaa1 WHEN 2 THEN s.stawkaa2 END, s.stawkaa, 0);
            wsk := COALESCE(CASE n WHEN 1 THEN s.wskzwstawki1 WHEN 2 THEN s.wskzwstawki2 END, s.wskzwstawki, 1);
            SELECT wart + COALESCE(SUM(CASE n WHEN 0 THEN t.zminw WHEN 1 THEN t.zminw1 ELSE t.zminw2 END), 0),
                   um0 + COALESCE(SUM(COALESCE(CASE n WHEN 0 THEN t.umorzenie WHEN 1 THEN t.umorzenie1 ELSE t.umorzenie2 END, 0)
                                    + COALESCE(CASE n WHEN 0 THEN t.zmum WHEN 1 THEN t.zmum1 ELSE t.zmum2 END, 0)), 0),
                   COALESCE(SUM(CASE n WHEN 0 THEN t.amortyzacja WHEN 1 THEN t.amortyzacja1 ELSE t.amortyzacja2 END), 0)
            INTO inw, um, amp FROM stwnaliczenia t WHERE t.uid_stwkartoteka = k.uid AND make_date(t.rok, t.miesiac, 1) < od;
            a := array_fill(0::numeric, ARRAY[12]);
            netrok := inw - um;
            wart := um;
            FOR i IN 1..12 LOOP
                d := od + (i - 1) * interval '1 month';
                IF EXTRACT(MONTH FROM d) = 1 THEN netrok := inw - wart; END IF;
                SELECT * INTO x FROM stwnaliczenia t WHERE t.uid_stwkartoteka = k.uid AND t.rok = EXTRACT(YEAR FROM d) AND t.miesiac = EXTRACT(MONTH FROM d)
                    AND (t.umorzenie IS NOT NULL OR t.amortyzacja IS NOT NULL);
                IF FOUND THEN
                    a[i] := COALESCE(CASE n WHEN 0 THEN x.amortyzacja WHEN 1 THEN x.amortyzacja1 ELSE x.amortyzacja2 END, 0);
                    wart := wart + COALESCE(CASE n WHEN 0 THEN x.umorzenie WHEN 1 THEN x.umorzenie1 ELSE x.umorzenie2 END, 0);
                    CONTINUE;
                END IF;
                CONTINUE WHEN k.datarozchodu IS NOT NULL AND date_trunc('month', k.datarozchodu) < d;
                IF kod IN ('4', '5') THEN kwota := CASE WHEN d = przych THEN inw - wart ELSE 0 END;
                ELSIF kod IN ('6', '7') THEN kwota := CASE WHEN d = przych + interval '1 month' THEN inw - wart ELSE 0 END;
                ELSIF kod IN ('1', '2', '3') AND d > przych THEN
                    kwota := ROUND(inw * stawka / 100 / 12, 2);
                    IF sposob = 'D' THEN kwota := GREATEST(kwota, ROUND(netrok * stawka * wsk / 100 / 12, 2)); END IF;
                ELSE kwota := 0;
                END IF;
                IF kod <> '3' THEN
                    kwota := GREATEST(LEAST(kwota, inw - wart), 0);
                    wart := wart + kwota;
                END IF;
                a[i] := CASE WHEN kod IN ('0', '2', '5', '7') THEN 0 ELSE kwota END;
            END LOOP;
            UID := k.uid; Metoda := n; NazwaM := CASE n WHEN 0 THEN 'bilansowo' WHEN 1 THEN 'kosztowo' ELSE 'inaczej' END;
            Nazwa := k.nazwa; Rodzaj := k.rodzaj; NrKolejny := k.nrkolejny; Numer := k.numer; OE := k.oe;
            DataUm := CASE n WHEN 0 THEN k.dataum WHEN 1 THEN k.dataum1 ELSE k.dataum2 END;
            A1 := a[1]; A2 := a[2]; A3 := a[3]; A4 := a[4]; A5 := a[5]; A6 := a[6]; A7 := a[7]; A8 := a[8]; A9 := a[9]; A10 := a[10];
            A11 := a[11]; A12 := a[12];
            AA := (SELECT SUM(v) FROM unnest(a) v); Am := amp; AK := amp + AA; Inw := inw; Um := um;
            RETURN NEXT;
        END LOOP;
    END LOOP;
END $$
GO
-- Data of a document's printout (F_PrintFR stw_Dok*): p_typ 0 a document of stwDokumenty (acceptance, disposals,
-- modernisation, correction), 1 a change of the place of use (stwUzytkownicy, with the user before it), 2 a lease
-- (stwDzierzawy); each with the card it concerns and the rates in force on its date.
CREATE OR REPLACE FUNCTION str_Dok(p_uid uuid, p_typ integer)
RETURNS TABLE (UID uuid, TypOperacji varchar, DataDokumentu timestamp, NumerDokumentu varchar, Opis varchar, DataOperacji timestamp,
    SR varchar, NazwaSR varchar, Zinw numeric, Zum numeric, Zinw1 numeric, Zum1 numeric, Zinw2 numeric, Zum2 numeric,
    Uz varchar, NazwaUz varchar, OsobaOdp varchar, UzPoprz varchar, NazwaUzPoprz varchar,
    Komu varchar, DzierzOd timestamp, DzierzDo timestamp, LiczycUm boolean, LiczycAm boolean,
    UIDk uuid, Rodzaj varchar, NazwaRodzaju varchar, NrKolejny integer, Numer varchar, Nazwa varchar, Charakterystyka varchar, NFabr varchar,
    DataProdukcji timestamp, DataPrzychodu timestamp, DataRozchodu timestamp, WartoscZakupu numeric, WartInwUm numeric, WartInwUm1 numeric,
    WartInwUm2 numeric, UmStartu numeric, SP varchar, NazwaSP varchar, ZF varchar, NazwaZF varchar, RW varchar, NazwaRW varchar,
    Lokalizacja varchar, OE varchar, KodA varchar, NazwaKodA varchar, StawkaA numeric, SposobA varchar, StawkaA1 numeric, StawkaA2 numeric)
LANGUAGE sql STABLE AS $$
    WITH d AS (
        SELECT t.uid, t.uid_stwkartoteka, t.typoperacji::varchar AS typ, t.datadokumentu, t.numerdokumentu, t.opis::varchar AS opis,
            t.dataoperacji, t.sr, t.zinw, t.zum, t.zinw1, t.zum1, t.zinw2, t.zum2, NULL::varchar AS uz, NULL::varchar AS uzp,
            NULL::varchar AS komu, NULL::timestamp AS od, NULL::timestamp AS dod, NULL::boolean AS lu, NULL::boolean AS la
        FROM stwdokumenty t WHERE p_typ = 0 AND t.uid = p_uid
        UNION ALL
        SELECT t.uid, t.uid_stwkartoteka, 'Z', t.datadokumentu, t.numerdokumentu, NULL, t.datauz, NULL, NULL, NULL, NULL, NULL, NULL, NULL, t.uz,
            (SELECT p.uz FROM stwuzytkownicy p WHERE p.uid_stwkartoteka = t.uid_stwkartoteka AND p.datauz < t.datauz ORDER BY p.datauz DESC LIMIT 1),
            NULL, NULL, NULL, NULL, NULL
        FROM stwuzytkownicy t WHERE p_typ = 1 AND t.uid = p_uid
        UNION ALL
        SELECT t.uid, t.uid_stwkartoteka, 'D', t.datadokumentu, t.numerdokumentu, NULL, t.dzierzod, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
            t.komu, t.dzierzod, t.dzierzdo, t.liczycum, t.liczycam
        FROM stwdzierzawy t WHERE p_typ = 2 AND t.uid = p_uid
    )
    SELECT d.uid, d.typ, d.datadokumentu, d.numerdokumentu, d.opis, d.dataoperacji, d.sr, sr.nazwa, d.zinw, d.zum, d.zinw1, d.zum1, d.zinw2, d.zum2,
        d.uz, u.nazwa, u.osoba, d.uzp, up.nazwa, d.komu, d.od, d.dod, d.lu, d.la,
        k.uid, k.rodzaj, r.nazwa, k.nrkolejny, k.numer, k.nazwa, k.charakterystyka, k.nfabr, k.dataprodukcji, k.dataprzychodu, k.datarozchodu,
        k.wartosczakupu, COALESCE(k.wartinwum, k.inwstartu), k.wartinwum1, k.wartinwum2, k.umstartu, k.sp, sp.nazwa, k.zf, zf.nazwa, k.rw, rw.nazwa,
        k.lokalizacja, k.oe, s.koda, ST_NazwaKodA(s.koda), s.stawkaa, s.sposoba, s.stawkaa1, s.stawkaa2
    FROM d JOIN stwkartoteka k ON k.uid = d.uid_stwkartoteka
    LEFT JOIN stw_slrodzaj r ON r.rodzaj = k.rodzaj
    LEFT JOIN stw_slsr sr ON sr.sr = d.sr
    LEFT JOIN stw_slsp sp ON sp.sp = k.sp
    LEFT JOIN stw_slzf zf ON zf.zf = k.zf
    LEFT JOIN stw_slrw rw ON rw.rw = k.rw
    LEFT JOIN stw_sluzytkownicy u ON u.jk = k.jk AND u.uz = d.uz
    LEFT JOIN stw_sluzytkownicy up ON up.jk = k.jk AND up.uz = d.uzp
    LEFT JOIN LATERAL (SELECT * FROM stwstawki t WHERE t.uid_stwkartoteka = k.uid AND t.dataa <= COALESCE(d.dataoperacji, k.dataprzychodu)
        ORDER BY t.dataa DESC LIMIT 1) s ON true
$$
GO
-- What the general ledger takes over (F_TrFK): account, side, amount, text and cost place (OE).
CREATE TABLE stwOstTransFK (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK int NOT NULL,
    Lp int NULL,
    Konto nvarchar(30) NOT NULL,
    Strona nvarchar(2) NOT NULL,
    Kwota decimal(15,2) NULL,
    Opis nvarchar(100) NULL,
    OE nvarchar(20) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- The postings of a month by the cards' posting schemes (stw_slSK/stw_slSKk): each line of a card's scheme, in force that
-- month (OdM/OdR-DoM/DoR) and for the card's group (TylkoG: only kinds beginning so, BezG: not those), takes the amount its
-- algorithm names (Alg, as F_SchematySzcz lists them) by the line's method, times Wsk percent (100 when empty); tOE adds the
-- card's cost place. One card (p_uid) or all of the unit.
CREATE OR REPLACE FUNCTION st_TransFK_Poz(p_jk integer, p_rr integer, p_mm integer, p_uid uuid)
RETURNS TABLE (UIDk uuid, Lp integer, Konto varchar, Strona varchar, Kwota numeric, Opis varchar, OE varchar) LANGUAGE sql STABLE AS $$
    WITH m AS (SELECT make_date(p_rr, p_mm, 1) AS od),
    k AS (SELECT c.* FROM stwkartoteka c WHERE c.jk = p_jk AND (p_uid IS NULL OR c.uid = p_uid) AND c.sk IS NOT NULL),
    v AS (
        SELECT k.uid, l.lp, l.konto, l.strona, l.tresc, CASE WHEN l.toe THEN k.oe END AS oe, COALESCE(l.wsk, 100) AS wsk,
            COALESCE(l.metoda, 0) AS n, l.alg, k.wartinwum, k.inwstartu, k.wartinwum1, k.wartinwum2, k.umstartu, k.umstartu1, k.umstartu2,
            k.dataprzychodu, k.datarozchodu
        FROM k JOIN stw_slskk l ON l.sk = k.sk, m
        WHERE (l.odr IS NULL OR make_date(l.odr, COALESCE(l.odm, 1), 1) <= m.od) AND (l.dor IS NULL OR make_date(l.dor, COALESCE(l.dom, 12), 1) >= m.od)
          AND (COALESCE(l.tylkog, '') = '' OR k.rodzaj LIKE l.tylkog || '%') AND (COALESCE(l.bezg, '') = '' OR k.rodzaj NOT LIKE l.bezg || '%')
    ),
    x AS (
        SELECT v.*,
            (SELECT SUM(CASE v.n WHEN 0 THEN t.amortyzacja WHEN 1 THEN t.amortyzacja1 ELSE t.amortyzacja2 END) FROM stwnaliczenia t WHERE t.uid_stwkartoteka = v.uid AND t.rok = p_rr AND t.miesiac = p_mm) AS a,
            (SELECT SUM(CASE v.n WHEN 0 THEN t.umorzenie WHEN 1 THEN t.umorzenie1 ELSE t.umorzenie2 END) FROM stwnaliczenia t WHERE t.uid_stwkartoteka = v.uid AND t.rok = p_rr AND t.miesiac = p_mm) AS u,
            (SELECT SUM(CASE v.n WHEN 0 THEN t.zminw WHEN 1 THEN t.zminw1 ELSE t.zminw2 END) FROM stwnaliczenia t WHERE t.uid_stwkartoteka = v.uid AND t.rok = p_rr AND t.miesiac = p_mm) AS zi,
            (SELECT SUM(CASE v.n WHEN 0 THEN t.zmum WHEN 1 THEN t.zmum1 ELSE t.zmum2 END) FROM stwnaliczenia t WHERE t.uid_stwkartoteka = v.uid AND t.rok = p_rr AND t.miesiac = p_mm) AS zu,
            CASE v.n WHEN 0 THEN COALESCE(v.wartinwum, v.inwstartu) WHEN 1 THEN v.wartinwum1 ELSE v.wartinwum2 END AS wart,
            CASE v.n WHEN 0 THEN v.umstartu WHEN 1 THEN v.umstartu1 ELSE v.umstartu2 END AS ums,
            (SELECT SUM(CASE v.n WHEN 0 THEN t.zinw WHEN 1 THEN t.zinw1 ELSE t.zinw2 END) FROM stwdokumenty t WHERE t.uid_stwkartoteka = v.uid
                AND t.typoperacji = left(v.alg, 1) AND EXTRACT(YEAR FROM t.dataoperacji) = p_rr AND EXTRACT(MONTH FROM t.dataoperacji) = p_mm) AS di,
            (SELECT SUM(CASE v.n WHEN 0 THEN t.zum WHEN 1 THEN t.zum1 ELSE t.zum2 END) FROM stwdokumenty t WHERE t.uid_stwkartoteka = v.uid
                AND t.typoperacji = left(v.alg, 1) AND EXTRACT(YEAR FROM t.dataoperacji) = p_rr AND EXTRACT(MONTH FROM t.dataoperacji) = p_mm) AS du,
            (SELECT COALESCE(SUM(COALESCE(CASE v.n WHEN 0 THEN t.zminw WHEN 1 THEN t.zminw1 ELSE t.zminw2 END, 0)), 0) FROM stwnaliczenia t WHERE t.uid_stwkartoteka = v.uid) AS zminw,
            (SELECT COALESCE(SUM(COALESCE(CASE v.n WHEN 0 THEN t.umorzenie WHEN 1 THEN t.umorzenie1 ELSE t.umorzenie2 END, 0)
                + COALESCE(CASE v.n WHEN 0 THEN t.zmum WHEN 1 THEN t.zmum1 ELSE t.zmum2 END, 0)), 0) FROM stwnaliczenia t WHERE t.uid_stwkartoteka = v.uid) AS umall,
            date_trunc('month', v.dataprzychodu) = (SELECT od FROM m) AS przych,
            date_trunc('month', v.datarozchodu) = (SELECT od FROM m) AS rozch
        FROM v
    ),
    y AS (
        SELECT x.uid, x.lp, x.konto, x.strona, x.tresc, x.oe, x.wsk, CASE x.alg
            WHEN 'A' THEN x.a WHEN 'U' THEN x.u WHEN 'ZI' THEN x.zi WHEN 'ZU' THEN x.zu
            WHEN 'PI' THEN CASE WHEN x.przych THEN x.wart END WHEN 'PU' THEN CASE WHEN x.przych THEN x.ums END
            WHEN 'RI' THEN CASE WHEN x.rozch THEN x.wart + x.zminw END WHEN 'RU' THEN CASE WHEN x.rozch THEN COALESCE(x.ums, 0) + x.umall END
            WHEN 'RN' THEN CASE WHEN x.rozch THEN x.wart + x.zminw - COALESCE(x.ums, 0) - x.umall END
            WHEN 'CI' THEN x.di WHEN 'MI' THEN x.di WHEN 'KI' THEN x.di WHEN 'CU' THEN x.du WHEN 'MU' THEN x.du WHEN 'KU' THEN x.du END AS kw
        FROM x
    )
    SELECT y.uid, y.lp, y.konto::varchar, y.strona::varchar, ROUND(y.kw * y.wsk / 100, 2), y.tresc::varchar, y.oe::varchar
    FROM y WHERE COALESCE(y.kw, 0) <> 0
$$
GO
-- The transfer (st_TransFK): p_tryb 2 stores the month's postings of the unit, summed by account, side and cost place, in
-- stwOstTransFK for the general ledger; 3 adds them by card, account and side to the month's column of the cost card's
-- temporary table (#stwKoszty); 4 gives the postings of one card (p_uid).
CREATE OR REPLACE FUNCTION st_TransFK(p_jk integer, p_rr integer, p_mm integer, p_tryb integer, p_x varchar = '', p_uid uuid = NULL)
RETURNS TABLE (LP integer, Konto varchar, Strona varchar, Kwota numeric, KwotaWn numeric, KwotaMa numeric, Opis varchar, OE varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    IF p_tryb = 1 THEN
        -- 1: the general ledger's transfer (010's F_TransSTW): the postings of the month p_mm (every month when empty) of year
        -- p_rr (the books' year p_x when empty), summed by account, side (1 Wn, 0 Ma) and cost place, into #TransSTW, each on
        -- the account of the chart of the books' year p_x.
        EXECUTE 'INSERT INTO "#transstw" (lp, konto, strona, opis, kwota, uid_konta, rozrachunki, oe)
            SELECT row_number() OVER (ORDER BY MIN(p.lp), p.konto, p.strona, p.oe), p.konto, CASE WHEN p.strona = ''Wn'' THEN 1 ELSE 0 END,
                MIN(p.opis), SUM(p.kwota), MIN(k.uid::text)::uuid, MIN(k.rozrachunki), p.oe
            FROM generate_series(COALESCE($3, 1), COALESCE($3, 12)) m(mm) CROSS JOIN LATERAL st_TransFK_Poz($1, $2, m.mm, NULL) p
                LEFT JOIN fktplankont k ON k.jk = $1 AND k.rokobr = $4 AND k.konto = p.konto
            GROUP BY p.konto, p.strona, p.oe'
            USING p_jk, COALESCE(p_rr, NULLIF(regexp_replace(COALESCE(p_x, ''), '[^0-9]', '', 'g'), '')::integer), p_mm, p_x;
    ELSIF p_tryb = 2 THEN
        DELETE FROM stwosttransfk WHERE jk = p_jk;
        INSERT INTO stwosttransfk (uid, jk, lp, konto, strona, kwota, opis, oe, aktualizacja)
        SELECT gen_random_uuid(), p_jk, row_number() OVER (ORDER BY MIN(p.lp), p.konto, p.strona, p.oe), p.konto, p.strona, SUM(p.kwota), MIN(p.opis), p.oe, now()
        FROM st_TransFK_Poz(p_jk, p_rr, p_mm, NULL) p GROUP BY p.konto, p.strona, p.oe;
    ELSIF p_tryb = 3 THEN
        EXECUTE format('INSERT INTO "#stwkoszty" (uid, konto, strona, a%s) SELECT p.uidk, p.konto, p.strona, SUM(p.kwota)
            FROM st_TransFK_Poz($1, $2, $3, NULL) p GROUP BY p.uidk, p.konto, p.strona', p_mm) USING p_jk, p_rr, p_mm;
    ELSE
        RETURN QUERY SELECT p.lp, p.konto, p.strona, p.kwota, CASE WHEN p.strona = 'Wn' THEN p.kwota ELSE 0 END,
            CASE WHEN p.strona = 'Ma' THEN p.kwota ELSE 0 END, p.opis, p.oe
        FROM st_TransFK_Poz(p_jk, p_rr, p_mm, p_uid) p ORDER BY p.lp;
    END IF;
END $$
GO
-- 010's F_TransSTW: the voucher p_nrdow of type p_typ in batch p_uidp of unit p_jk with the entries of #TransSTW (st_TransFK
-- mode 1), in their order; an entry on a settlement account takes the customer p_kontr, the office p_urzad, the way and the
-- date of payment; each takes the employee p_uidprac. With p_oe 1 an entry with a cost place takes the text p_trescoe, when given.
CREATE OR REPLACE FUNCTION fk_TransSTW_zapDok(p_jk integer, p_uidd uuid, p_uidp uuid, p_typ varchar, p_datadow timestamp,
    p_dataks timestamp, p_nrdow varchar, p_uidprac uuid, p_dataop timestamp, p_sposob varchar, p_kontr integer, p_urzad integer,
    p_termin timestamp, p_oe integer, p_trescoe varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_uid uuid := COALESCE(p_uidd, gen_random_uuid());
BEGIN
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataoperacji, dataks, aktualizacja, uzytkownik)
    VALUES (v_uid, p_uidp, p_jk, p_nrdow, p_typ, p_datadow, p_dataop, p_dataks, now(), current_user);
    EXECUTE 'INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, oe, uid_tblpracownicy,
            idkontrahenta, idurzedu, sposobzaplaty, terminzaplaty, aktualizacja, uzytkownik)
        SELECT $1, t.uid_konta, row_number() OVER (ORDER BY t.lp), t.konto, t.strona, t.kwota,
            CASE WHEN $2 = 1 AND t.oe IS NOT NULL AND COALESCE($3, '''') <> '''' THEN $3 ELSE t.opis END, t.oe, $4,
            CASE WHEN t.rozrachunki > 0 THEN $5 END, CASE WHEN t.rozrachunki > 0 THEN $6 END,
            CASE WHEN t.rozrachunki > 0 THEN NULLIF($7, '''') END, CASE WHEN t.rozrachunki > 0 THEN $8 END, now(), current_user
        FROM "#transstw" t ORDER BY t.lp'
        USING v_uid, COALESCE(p_oe, 0), p_trescoe, p_uidprac, p_kontr, p_urzad, p_sposob, p_termin;
END $$;
GO
-- The register for a period by method (summed by str_Zbiorcze; str_Kart in 015_TELDARO_jpk.sql puts the methods of a card
-- side by side): each card of the unit in the
-- register during the months p_mod/p_rod to p_mdo/p_rdo, by each method it has values for, of the kinds beginning p_rodzaj,
-- the user p_uz, the kind of asset p_typ (NULL both, 0 fixed, 1 intangible): value and depreciation at the start of the
-- period, their increases and decreases in it (documents, acceptance, disposal), the depreciation and costs of the period,
-- and value, depreciation and net value at its end; besides, the value at acceptance (InwP) and after its changes to the
-- end (ZmInw), the depreciation before the register (UmStartu) and to the end (AmN), the costs not deductible (AmNKUP)
-- and of the last month (AmKm) of the period, and the rate in force at its end (KodA, SposobA, StawkaA, ISA).
CREATE OR REPLACE FUNCTION str_KartM(p_jk integer, p_mod integer, p_rod integer, p_mdo integer, p_rdo integer, p_rodzaj varchar = '',
    p_uz varchar = '', p_idkraju varchar = '', p_typ integer = NULL)
RETURNS TABLE (UID uuid, Metoda smallint, NazwaM varchar, Rodzaj varchar, NazwaRodzaju varchar, NrKolejny integer, Numer varchar, Nazwa varchar,
    DataPrzychodu timestamp, DataRozchodu timestamp, SP varchar, SR varchar, Uz varchar, OE varchar, Typ boolean,
    InwPocz numeric, InwZw numeric, InwZmn numeric, InwKon numeric, UmPocz numeric, UmZw numeric, UmZmn numeric, UmKon numeric,
    UmOkres numeric, AmOkres numeric, NettoKon numeric, InwP numeric, ZmInw numeric, UmStartu numeric, AmN numeric, AmNKUP numeric,
    AmKm numeric, KodA varchar, SposobA varchar, StawkaA numeric, ISA boolean) LANGUAGE sql STABLE AS $$
    WITH p AS (SELECT make_date(p_rod, p_mod, 1) AS od, make_date(p_rdo, p_mdo, 1) + interval '1 month' AS dod),
    w AS (
        SELECT k.*, m.n, p.od, p.dod,
            CASE m.n WHEN 0 THEN COALESCE(k.wartinwum, k.inwstartu, 0) WHEN 1 THEN k.wartinwum1 ELSE k.wartinwum2 END AS wart,
            COALESCE(CASE m.n WHEN 0 THEN k.umstartu WHEN 1 THEN k.umstartu1 ELSE k.umstartu2 END, 0) AS ums,
            (SELECT t.uz FROM stwuzytkownicy t WHERE t.uid_stwkartoteka = k.uid AND t.datauz < p.dod ORDER BY t.datauz DESC LIMIT 1) AS uzk
        FROM stwkartoteka k CROSS JOIN (VALUES (0), (1), (2)) m(n) CROSS JOIN p
        WHERE k.jk = p_jk AND k.dataprzychodu < p.dod AND (k.datarozchodu IS NULL OR k.datarozchodu >= p.od)
          AND (p_typ IS NULL OR k.typ = (p_typ = 1)) AND k.rodzaj LIKE COALESCE(p_rodzaj, '') || '%'
          AND (m.n = 0 OR CASE m.n WHEN 1 THEN k.wartinwum1 ELSE k.wartinwum2 END IS NOT NULL)
    ),
    s AS (
        SELECT w.uid AS u, w.n AS nn,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.zminw WHEN 1 THEN x.zminw1 ELSE x.zminw2 END) FILTER (WHERE make_date(x.rok, x.miesiac, 1) < w.od), 0) AS zi0,
            COALESCE(SUM(COALESCE(CASE w.n WHEN 0 THEN x.umorzenie WHEN 1 THEN x.umorzenie1 ELSE x.umorzenie2 END, 0)
                + COALESCE(CASE w.n WHEN 0 THEN x.zmum WHEN 1 THEN x.zmum1 ELSE x.zmum2 END, 0)) FILTER (WHERE make_date(x.rok, x.miesiac, 1) < w.od), 0) AS um0,
            COALESCE(SUM(GREATEST(CASE w.n WHEN 0 THEN x.zminw WHEN 1 THEN x.zminw1 ELSE x.zminw2 END, 0)) FILTER (WHERE make_date(x.rok, x.miesiac, 1) >= w.od), 0) AS ziplus,
            COALESCE(SUM(LEAST(CASE w.n WHEN 0 THEN x.zminw WHEN 1 THEN x.zminw1 ELSE x.zminw2 END, 0)) FILTER (WHERE make_date(x.rok, x.miesiac, 1) >= w.od), 0) AS ziminus,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.zmum WHEN 1 THEN x.zmum1 ELSE x.zmum2 END) FILTER (WHERE make_date(x.rok, x.miesiac, 1) >= w.od), 0) AS zu,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.umorzenie WHEN 1 THEN x.umorzenie1 ELSE x.umorzenie2 END) FILTER (WHERE make_date(x.rok, x.miesiac, 1) >= w.od), 0) AS umo,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.amortyzacja WHEN 1 THEN x.amortyzacja1 ELSE x.amortyzacja2 END) FILTER (WHERE make_date(x.rok, x.miesiac, 1) >= w.od), 0) AS amo,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.amortyzacjan WHEN 1 THEN x.amortyzacjan1 ELSE x.amortyzacjan2 END) FILTER (WHERE make_date(x.rok, x.miesiac, 1) >= w.od), 0) AS amnkup,
            COALESCE(SUM(CASE w.n WHEN 0 THEN x.amortyzacja WHEN 1 THEN x.amortyzacja1 ELSE x.amortyzacja2 END) FILTER (WHERE make_date(x.rok, x.miesiac, 1) = w.dod - interval '1 month'), 0) AS amkm
        FROM w LEFT JOIN stwnaliczenia x ON x.uid_stwkartoteka = w.uid AND make_date(x.rok, x.miesiac, 1) < w.dod
        GROUP BY w.uid, w.n
    ),
    v AS (
        SELECT w.*, s.*, w.dataprzychodu >= w.od AS nowy, w.datarozchodu < w.dod AS rozch FROM w JOIN s ON s.u = w.uid AND s.nn = w.n
        WHERE COALESCE(p_uz, '') = '' OR w.uzk = p_uz
    )
    SELECT v.uid, v.n::smallint, (CASE v.n WHEN 0 THEN 'bilansowo' WHEN 1 THEN 'kosztowo' ELSE 'inaczej' END)::varchar, v.rodzaj, r.nazwa, v.nrkolejny,
        v.numer, v.nazwa, v.dataprzychodu, v.datarozchodu, v.sp, v.sr, v.uzk, v.oe, v.typ,
        CASE WHEN v.nowy THEN 0 ELSE v.wart + v.zi0 END,
        (CASE WHEN v.nowy THEN v.wart ELSE 0 END) + v.ziplus,
        -v.ziminus + CASE WHEN v.rozch THEN v.wart + v.zi0 + v.ziplus + v.ziminus ELSE 0 END,
        CASE WHEN v.rozch THEN 0 ELSE v.wart + v.zi0 + v.ziplus + v.ziminus END,
        CASE WHEN v.nowy THEN 0 ELSE v.ums + v.um0 END,
        (CASE WHEN v.nowy THEN v.ums ELSE 0 END) + v.umo + GREATEST(v.zu, 0),
        -LEAST(v.zu, 0) + CASE WHEN v.rozch THEN v.ums + v.um0 + v.umo + v.zu ELSE 0 END,
        CASE WHEN v.rozch THEN 0 ELSE v.ums + v.um0 + v.umo + v.zu END,
        v.umo, v.amo,
        CASE WHEN v.rozch THEN 0 ELSE v.wart + v.zi0 + v.ziplus + v.ziminus - (v.ums + v.um0 + v.umo + v.zu) END,
        v.wart, v.wart + v.zi0 + v.ziplus + v.ziminus, v.ums, v.ums + v.um0 + v.umo + v.zu, v.amnkup, v.amkm,
        CASE v.n WHEN 0 THEN t.koda WHEN 1 THEN COALESCE(t.koda1, t.koda) ELSE COALESCE(t.koda2, t.koda) END,
        CASE v.n WHEN 0 THEN t.sposoba WHEN 1 THEN COALESCE(t.sposoba1, t.sposoba) ELSE COALESCE(t.sposoba2, t.sposoba) END,
        CASE v.n WHEN 0 THEN t.stawkaa WHEN 1 THEN COALESCE(t.stawkaa1, t.stawkaa) ELSE COALESCE(t.stawkaa2, t.stawkaa) END,
        CASE v.n WHEN 0 THEN t.isa WHEN 1 THEN COALESCE(t.isa1, t.isa) ELSE COALESCE(t.isa2, t.isa) END
    FROM v LEFT JOIN stw_slrodzaj r ON r.rodzaj = v.rodzaj
    LEFT JOIN LATERAL (SELECT * FROM stwstawki t WHERE t.uid_stwkartoteka = v.uid AND t.dataa < v.dod ORDER BY t.dataa DESC LIMIT 1) t ON true
    ORDER BY v.rodzaj, v.nrkolejny, v.n
$$
GO
-- The register summed (reports stw_ZbiorczeG/S/R, stw_UmG) by group (p_poziom 0, 1 and 4: the kind's first character),
-- subgroup (2: first two) or kind (3 and 5), by method; p_bezrozch 1 leaves out what was disposed of in the period.
CREATE OR REPLACE FUNCTION str_Zbiorcze(p_jk integer, p_mod integer, p_rod integer, p_mdo integer, p_rdo integer, p_poziom integer,
    p_rodzaj varchar = '', p_uz varchar = '', p_idkraju varchar = '', p_bezrozch integer = 0, p_typ integer = NULL)
RETURNS TABLE (Symbol varchar, Nazwa varchar, Metoda smallint, NazwaM varchar, Ilosc bigint, InwPocz numeric, InwZw numeric, InwZmn numeric,
    InwKon numeric, UmPocz numeric, UmZw numeric, UmZmn numeric, UmKon numeric, UmOkres numeric, AmOkres numeric, NettoKon numeric)
LANGUAGE sql STABLE AS $$
    SELECT g.sym::varchar, COALESCE(MIN(gr.nazwa), MIN(pg.nazwa), MIN(r.nazwa))::varchar, k.metoda, MIN(k.nazwam)::varchar, COUNT(*),
        SUM(k.inwpocz), SUM(k.inwzw), SUM(k.inwzmn), SUM(k.inwkon), SUM(k.umpocz), SUM(k.umzw), SUM(k.umzmn), SUM(k.umkon),
        SUM(k.umokres), SUM(k.amokres), SUM(k.nettokon)
    FROM str_KartM(p_jk, p_mod, p_rod, p_mdo, p_rdo, p_rodzaj, p_uz, p_idkraju, p_typ) k
    CROSS JOIN LATERAL (SELECT CASE WHEN p_poziom IN (0, 1, 4) THEN left(k.rodzaj, 1) WHEN p_poziom = 2 THEN left(k.rodzaj, 2) ELSE k.rodzaj END AS sym) g
    LEFT JOIN stw_slgrupa gr ON p_poziom IN (0, 1, 4) AND gr.grupa = g.sym AND gr.typ = k.typ
    LEFT JOIN stw_slpodgrupa pg ON p_poziom = 2 AND pg.podgrupa = g.sym AND pg.typ = k.typ
    LEFT JOIN stw_slrodzaj r ON p_poziom NOT IN (0, 1, 2, 4) AND r.rodzaj = g.sym
    WHERE COALESCE(p_bezrozch, 0) = 0 OR k.datarozchodu IS NULL OR k.datarozchodu >= make_date(p_rdo, p_mdo, 1) + interval '1 month'
    GROUP BY g.sym, k.metoda
    ORDER BY g.sym, k.metoda
$$
GO
-- One card's printout (report stw_Kartoteka): p_tryb 0 the card as st_Kart gives it at the end of p_mdo/p_rdo (by the
-- balance method), 1 its documents, 2 its runs of the months p_mod/p_rod to p_mdo/p_rdo (all when not given).
CREATE OR REPLACE FUNCTION str_KartPoj(p_uid uuid, p_tryb integer, p_mod integer = NULL, p_rod integer = NULL, p_mdo integer = NULL, p_rdo integer = NULL)
RETURNS TABLE (UID uuid, Rodzaj varchar, NrKolejny integer, Numer varchar, Nazwa varchar, DataPrzychodu timestamp, DataRozchodu timestamp,
    AktInw numeric, AktUm numeric, Netto numeric, StawkaA numeric, NazwaKodA varchar, Uz varchar, Lokalizacja varchar,
    TypOperacji varchar, DataDokumentu timestamp, NumerDokumentu varchar, Opis varchar, DataOperacji timestamp, Zinw numeric, Zum numeric,
    Rok smallint, Miesiac smallint, Umorzenie numeric, Amortyzacja numeric, ZmInw numeric, ZmUm numeric,
    Umorzenie1 numeric, Amortyzacja1 numeric, Umorzenie2 numeric, Amortyzacja2 numeric) LANGUAGE sql STABLE AS $$
    SELECT c.uid, c.rodzaj, c.nrkolejny, c.numer, c.nazwa, c.dataprzychodu, c.datarozchodu, c.aktinw, c.aktum, c.netto, c.stawkaa, c.nazwakoda,
        c.uz, c.lokalizacja, NULL::varchar, NULL::timestamp, NULL::varchar, NULL::varchar, NULL::timestamp, NULL::numeric, NULL::numeric,
        NULL::smallint, NULL::smallint, NULL::numeric, NULL::numeric, NULL::numeric, NULL::numeric, NULL::numeric, NULL::numeric, NULL::numeric, NULL::numeric
    FROM stwkartoteka k, st_Kart(k.jk, COALESCE(p_rdo, EXTRACT(YEAR FROM now())::integer), COALESCE(p_mdo, 12), 0, CASE WHEN k.typ THEN 1 ELSE 0 END) c
    WHERE p_tryb = 0 AND k.uid = p_uid AND c.uid = p_uid
    UNION ALL
    SELECT d.uid_stwkartoteka, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
        d.typoperacji::varchar, d.datadokumentu, d.numerdokumentu, d.opis::varchar, d.dataoperacji, d.zinw, d.zum, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL
    FROM stwdokumenty d WHERE p_tryb = 1 AND d.uid_stwkartoteka = p_uid
    UNION ALL
    SELECT n.uid_stwkartoteka, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
        n.rok, n.miesiac::smallint, n.umorzenie, n.amortyzacja, n.zminw, n.zmum, n.umorzenie1, n.amortyzacja1, n.umorzenie2, n.amortyzacja2
    FROM stwnaliczenia n WHERE p_tryb = 2 AND n.uid_stwkartoteka = p_uid
        AND (p_rod IS NULL OR n.rok * 100 + n.miesiac BETWEEN p_rod * 100 + p_mod AND p_rdo * 100 + p_mdo)
    ORDER BY 16, 22, 23
$$
GO
-- The list of assets by user and place (report stw_Wykaz) at the end of p_mm/p_rr, by the balance method: of the kinds
-- beginning p_rodzaj, the user p_uz and the place p_lok when given, in the order asked (1 by kind and number, 2 by user,
-- 3 by place).
CREATE OR REPLACE FUNCTION str_UzL(p_jk integer, p_mm integer, p_rr integer, p_rodzaj varchar, p_uz varchar, p_lok varchar, p_kolejnosc integer,
    p_idkraju varchar = '', p_typ integer = NULL)
RETURNS TABLE (UID uuid, Rodzaj varchar, NazwaRodzaju varchar, NrKolejny integer, Numer varchar, Nazwa varchar, Uz varchar, NazwaUz varchar,
    OsobaOdp varchar, DataUz timestamp, Lokalizacja varchar, DataPrzychodu timestamp, AktInw numeric, AktUm numeric, Netto numeric)
LANGUAGE sql STABLE AS $$
    SELECT c.uid, c.rodzaj, c.nazwarodzaju, c.nrkolejny, c.numer, c.nazwa, c.uz, c.nazwauz, c.osobaodp, c.datauz, c.lokalizacja, c.dataprzychodu,
        c.aktinw, c.aktum, c.netto
    FROM (VALUES (0), (1)) t(typ), st_Kart(p_jk, p_rr, p_mm, 0, t.typ) c
    WHERE (p_typ IS NULL OR t.typ = p_typ) AND c.stan AND c.rodzaj LIKE COALESCE(p_rodzaj, '') || '%'
      AND (COALESCE(p_uz, '') = '' OR c.uz = p_uz) AND (COALESCE(p_lok, '') = '' OR c.lokalizacja = p_lok)
    ORDER BY CASE p_kolejnosc WHEN 2 THEN c.uz WHEN 3 THEN c.lokalizacja END, c.rodzaj, c.nrkolejny
$$
GO
-- Stocktakings (F_Inw_Wykaz_Add): the count's header with its limits (kind, user, place of the assets counted) and the
-- positions counted.
CREATE TABLE stwInwWykaz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NrInw int NULL,
    JK int NOT NULL,
    Rodzaj nvarchar(50) NULL,
    Sposob nvarchar(50) NULL,
    DataInw datetime NULL,
    DataRozp datetime NULL,
    DataZak datetime NULL,
    Komisja nvarchar(250) NULL,
    Odpow nvarchar(250) NULL,
    Inne nvarchar(250) NULL,
    RodzajSTW nvarchar(10) NULL,
    Uz nvarchar(5) NULL,
    Lokalizacja nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    DataZatw datetime NULL
)
GO
CREATE TABLE stwInwSpis (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_stwInwWykaz int NOT NULL,
    Lp int NULL,
    Ilosc decimal(15,3) NULL,
    Rodzaj nvarchar(10) NULL,
    Numer nvarchar(30) NULL,
    NrKolejny int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- The count sheet: the cards in the register on the day (yyyyMMdd) of the kinds beginning p_rodzaj, held by p_uz, in the
-- place p_lok (where given), as the register has them (Ilosc 1); with a stocktaking (p_id) its positions as counted.
CREATE OR REPLACE FUNCTION str_ArkuszInw(p_jk integer, p_data varchar, p_rodzaj varchar = '', p_uz varchar = '', p_lok varchar = '',
    p_x varchar = '', p_id integer = NULL)
RETURNS TABLE (Lp bigint, Rodzaj varchar, NrKolejny integer, NrInwentarzowy varchar, Nazwa varchar, Charakterystyka varchar, NFabr varchar,
    Uz varchar, Lokalizacja varchar, Ilosc numeric, AktInw numeric) LANGUAGE sql STABLE AS $$
    WITH d AS (SELECT to_date(p_data, 'YYYYMMDD') + 1 AS dod),
    k AS (
        SELECT c.*, (SELECT t.uz FROM stwuzytkownicy t, d WHERE t.uid_stwkartoteka = c.uid AND t.datauz < d.dod ORDER BY t.datauz DESC LIMIT 1) AS uzk,
            COALESCE(c.wartinwum, c.inwstartu, 0) + COALESCE((SELECT SUM(n.zminw) FROM stwnaliczenia n, d WHERE n.uid_stwkartoteka = c.uid
                AND make_date(n.rok, n.miesiac, 1) < d.dod), 0) AS inw
        FROM stwkartoteka c, d WHERE c.jk = p_jk AND c.dataprzychodu < d.dod AND (c.datarozchodu IS NULL OR c.datarozchodu >= d.dod)
    )
    SELECT row_number() OVER (ORDER BY k.rodzaj, k.nrkolejny), k.rodzaj, k.nrkolejny, k.numer, k.nazwa, k.charakterystyka, k.nfabr, k.uzk,
        k.lokalizacja, 1::numeric, k.inw
    FROM k WHERE p_id IS NULL AND k.rodzaj LIKE COALESCE(p_rodzaj, '') || '%' AND (COALESCE(p_uz, '') = '' OR k.uzk = p_uz)
        AND (COALESCE(p_lok, '') = '' OR k.lokalizacja = p_lok)
    UNION ALL
    SELECT s.lp, s.rodzaj, s.nrkolejny, s.numer, k.nazwa, k.charakterystyka, k.nfabr, k.uzk, k.lokalizacja, s.ilosc, k.inw
    FROM stwinwspis s LEFT JOIN k ON k.rodzaj = s.rodzaj AND k.nrkolejny = s.nrkolejny AND k.numer = s.numer
    WHERE s.id_stwinwwykaz = p_id
    ORDER BY 1
$$
GO
-- The settlement of a stocktaking: each card the register holds within the count's limits on its day, and each position
-- counted, with the quantity by the register and as counted; a shortage (Niedobor) or surplus (Nadwyzka) with its value.
CREATE OR REPLACE FUNCTION str_RozliczenieInw(p_id integer)
RETURNS TABLE (Rodzaj varchar, NrKolejny integer, NrInwentarzowy varchar, Nazwa varchar, IloscKs numeric, IloscSpis numeric,
    Niedobor numeric, Nadwyzka numeric, Wartosc numeric, WartoscNiedoboru numeric) LANGUAGE sql STABLE AS $$
    WITH w AS (SELECT * FROM stwinwwykaz WHERE id = p_id),
    ks AS (SELECT a.* FROM w, str_ArkuszInw(w.jk, to_char(COALESCE(w.datainw, now()), 'YYYYMMDD'), w.rodzajstw, w.uz, w.lokalizacja) a),
    sp AS (SELECT s.rodzaj, s.nrkolejny, s.numer, SUM(COALESCE(s.ilosc, 0)) AS ilosc FROM stwinwspis s WHERE s.id_stwinwwykaz = p_id
        GROUP BY s.rodzaj, s.nrkolejny, s.numer)
    SELECT COALESCE(ks.rodzaj, sp.rodzaj)::varchar, COALESCE(ks.nrkolejny, sp.nrkolejny), COALESCE(ks.nrinwentarzowy, sp.numer)::varchar, ks.nazwa,
        COALESCE(ks.ilosc, 0), COALESCE(sp.ilosc, 0), GREATEST(COALESCE(ks.ilosc, 0) - COALESCE(sp.ilosc, 0), 0),
        GREATEST(COALESCE(sp.ilosc, 0) - COALESCE(ks.ilosc, 0), 0), ks.aktinw,
        CASE WHEN COALESCE(sp.ilosc, 0) < COALESCE(ks.ilosc, 0) THEN ks.aktinw END
    FROM ks FULL JOIN sp ON sp.rodzaj = ks.rodzaj AND sp.nrkolejny = ks.nrkolejny AND sp.numer = ks.nrinwentarzowy
    ORDER BY 1, 2
$$
GO
