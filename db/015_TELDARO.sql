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
    Metody tinyint NULL,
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
    Type nvarchar(10) NULL
)
GO

-- Acceptance (OT): the card, its 'P' document, the rates from the acceptance date and the user from it, new or edited
-- (the card keeps its number; a card with no number takes the next one of its kind).
CREATE OR REPLACE FUNCTION st_DokPrz(p_jk integer, p_uidk uuid, p_uidd uuid, p_rodzaj varchar, p_nazwa varchar, p_charakterystyka varchar,
    p_numer varchar, p_nrkolejny integer, p_nfabr varchar, p_dataprodukcji timestamp, p_wartosczakupu numeric, p_zf varchar, p_sp varchar,
    p_rw varchar, p_opisk text, p_lokalizacja varchar, p_sk integer, p_oe varchar,
    p_inwstartu numeric, p_wartinwum numeric, p_umstartu numeric, p_umstartudegr numeric, p_odlinwestycja numeric,
    p_inwstartu1 numeric, p_wartinwum1 numeric, p_umstartu1 numeric, p_umstartudegr1 numeric, p_odlinwestycja1 numeric,
    p_inwstartu2 numeric, p_wartinwum2 numeric, p_umstartu2 numeric, p_umstartudegr2 numeric, p_odlinwestycja2 numeric,
    p_datadokumentu timestamp, p_numerdokumentu varchar, p_opis varchar, p_dataoperacji timestamp, p_uz varchar,
    p_m1 boolean, p_m2 boolean, p_m3 boolean, p_m4 boolean, p_m5 boolean, p_m6 boolean,
    p_m7 boolean, p_m8 boolean, p_m9 boolean, p_m10 boolean, p_m11 boolean, p_m12 boolean,
    p_koda varchar, p_sposoba varchar, p_stawkaa numeric, p_wskzwstawki numeric,
    p_koda1 varchar, p_sposoba1 varchar, p_stawkaa1 numeric, p_wskzwstawki1 numeric,
    p_koda2 varchar, p_sposoba2 varchar, p_stawkaa2 numeric, p_wskzwstawki2 numeric,
    p_isa boolean, p_isa1 boolean, p_isa2 boolean, p_typ boolean, p_aktualizacja timestamp, p_uzytkownik varchar)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE stara timestamp; nr integer := p_nrkolejny;
BEGIN
    SELECT dataprzychodu INTO stara FROM stwkartoteka WHERE uid = p_uidk;
    IF nr IS NULL THEN
        SELECT COALESCE(MAX(nrkolejny), 0) + 1 INTO nr FROM stwkartoteka WHERE jk = p_jk AND rodzaj IS NOT DISTINCT FROM p_rodzaj;
    END IF;
    INSERT INTO stwkartoteka (uid, jk, rodzaj, nrkolejny, numer, nazwa, charakterystyka, nfabr, dataprodukcji, dataprzychodu, wartosczakupu,
        wartinwum, wartinwum1, wartinwum2, inwstartu, inwstartu1, inwstartu2, umstartu, umstartu1, umstartu2, umstartudegr, umstartudegr1, umstartudegr2,
        odlinwestycja, odlinwestycja1, odlinwestycja2, sp, zf, rw, sk, oe, lokalizacja, opis, typ, aktualizacja, uzytkownik)
    VALUES (p_uidk, p_jk, p_rodzaj, nr, p_numer, p_nazwa, p_charakterystyka, p_nfabr, p_dataprodukcji, p_dataoperacji, p_wartosczakupu,
        p_wartinwum, p_wartinwum1, p_wartinwum2, p_inwstartu, p_inwstartu1, p_inwstartu2, p_umstartu, p_umstartu1, p_umstartu2, p_umstartudegr, p_umstartudegr1, p_umstartudegr2,
        p_odlinwestycja, p_odlinwestycja1, p_odlinwestycja2, p_sp, p_zf, p_rw, p_sk, p_oe, p_lokalizacja, p_opisk, COALESCE(p_typ, false), p_aktualizacja, p_uzytkownik)
    ON CONFLICT (uid) DO UPDATE SET rodzaj = EXCLUDED.rodzaj, nrkolejny = EXCLUDED.nrkolejny, numer = EXCLUDED.numer, nazwa = EXCLUDED.nazwa,
        charakterystyka = EXCLUDED.charakterystyka, nfabr = EXCLUDED.nfabr, dataprodukcji = EXCLUDED.dataprodukcji, dataprzychodu = EXCLUDED.dataprzychodu,
        wartosczakupu = EXCLUDED.wartosczakupu, wartinwum = EXCLUDED.wartinwum, wartinwum1 = EXCLUDED.wartinwum1, wartinwum2 = EXCLUDED.wartinwum2,
        inwstartu = EXCLUDED.inwstartu, inwstartu1 = EXCLUDED.inwstartu1, inwstartu2 = EXCLUDED.inwstartu2, umstartu = EXCLUDED.umstartu,
        umstartu1 = EXCLUDED.umstartu1, umstartu2 = EXCLUDED.umstartu2, umstartudegr = EXCLUDED.umstartudegr, umstartudegr1 = EXCLUDED.umstartudegr1,
        umstartudegr2 = EXCLUDED.umstartudegr2, odlinwestycja = EXCLUDED.odlinwestycja, odlinwestycja1 = EXCLUDED.odlinwestycja1,
        odlinwestycja2 = EXCLUDED.odlinwestycja2, sp = EXCLUDED.sp, zf = EXCLUDED.zf, rw = EXCLUDED.rw, sk = EXCLUDED.sk, oe = EXCLUDED.oe,
        lokalizacja = EXCLUDED.lokalizacja, opis = EXCLUDED.opis, typ = EXCLUDED.typ, aktualizacja = EXCLUDED.aktualizacja, uzytkownik = EXCLUDED.uzytkownik;
    INSERT INTO stwdokumenty (uid, uid_stwkartoteka, datadokumentu, numerdokumentu, opis, dataoperacji, typoperacji, zinw, zinw1, zinw2, aktualizacja, uzytkownik)
    VALUES (p_uidd, p_uidk, p_datadokumentu, p_numerdokumentu, p_opis, p_dataoperacji, 'P', p_wartinwum, p_wartinwum1, p_wartinwum2, p_aktualizacja, p_uzytkownik)
    ON CONFLICT (uid) DO UPDATE SET datadokumentu = EXCLUDED.datadokumentu, numerdokumentu = EXCLUDED.numerdokumentu, opis = EXCLUDED.opis,
        dataoperacji = EXCLUDED.dataoperacji, zinw = EXCLUDED.zinw, zinw1 = EXCLUDED.zinw1, zinw2 = EXCLUDED.zinw2,
        aktualizacja = EXCLUDED.aktualizacja, uzytkownik = EXCLUDED.uzytkownik;
    DELETE FROM stwstawki WHERE uid_stwkartoteka = p_uidk AND dataa IN (stara, p_dataoperacji);
    INSERT INTO stwstawki (uid, uid_stwkartoteka, dataa, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12,
        koda, stawkaa, isa, sposoba, wskzwstawki, koda1, stawkaa1, isa1, sposoba1, wskzwstawki1, koda2, stawkaa2, isa2, sposoba2, wskzwstawki2, aktualizacja, uzytkownik)
    VALUES (gen_random_uuid(), p_uidk, p_dataoperacji, p_m1, p_m2, p_m3, p_m4, p_m5, p_m6, p_m7, p_m8, p_m9, p_m10, p_m11, p_m12,
        p_koda, p_stawkaa, p_isa, p_sposoba, p_wskzwstawki, p_koda1, p_stawkaa1, p_isa1, p_sposoba1, p_wskzwstawki1,
        p_koda2, p_stawkaa2, p_isa2, p_sposoba2, p_wskzwstawki2, p_aktualizacja, p_uzytkownik);
    DELETE FROM stwuzytkownicy WHERE uid_stwkartoteka = p_uidk AND datauz IN (stara, p_dataoperacji);
    IF COALESCE(p_uz, '') <> '' THEN
        INSERT INTO stwuzytkownicy (uid, uid_stwkartoteka, datadokumentu, numerdokumentu, datauz, uz, aktualizacja, uzytkownik)
        VALUES (gen_random_uuid(), p_uidk, p_datadokumentu, p_numerdokumentu, p_dataoperacji, p_uz, p_aktualizacja, p_uzytkownik);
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

-- Depreciation run of one card for one month, by each method (0: balance, 1 and 2 where the card has their values), from the
-- rates in force that month (stwStawki; else the kind's rate, linear): straight-line (L) takes the yearly rate of the value
-- at the start of the month; declining-balance (D) takes the rate times its coefficient of the net value at the start of the
-- year, and the straight-line amount once that is more. The year's amount falls on the months marked in the rates (all twelve
-- when none is). Codes (ST_NazwaKodA): 0 nothing, 1 both, 2 book depreciation only, 3 tax depreciation only, with no end;
-- 4/5 the whole value in the month of acceptance, 6/7 in the month after. Depreciation starts the month after acceptance,
-- runs through the month of disposal and stops at the value (its month is kept in DataUm). A month already run is left as it is.
CREATE OR REPLACE FUNCTION st_Nal(p_uid uuid, p_rok integer, p_miesiac integer) RETURNS void LANGUAGE plpgsql AS $$
DECLARE k stwkartoteka%ROWTYPE; s stwstawki%ROWTYPE;
    od timestamp := make_timestamp(p_rok, p_miesiac, 1, 0, 0, 0); przych timestamp; n integer; ile integer;
    kod varchar; sposob varchar; stawka numeric; wsk numeric; wart numeric; inw numeric; inwpocz numeric; um numeric; netrok numeric;
    kwota numeric; am numeric; u numeric[] := ARRAY[NULL, NULL, NULL]::numeric[]; a numeric[] := ARRAY[NULL, NULL, NULL]::numeric[];
    koniec timestamp[] := ARRAY[NULL, NULL, NULL]::timestamp[]; miesiace boolean[];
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
    miesiace := ARRAY[s.m1, s.m2, s.m3, s.m4, s.m5, s.m6, s.m7, s.m8, s.m9, s.m10, s.m11, s.m12];
    ile := (SELECT COUNT(*) FROM unnest(miesiace) x WHERE x);
    IF ile = 0 THEN ile := 12; miesiace := array_fill(true, ARRAY[12]); END IF;
    FOR n IN 0..2 LOOP
        wart := CASE n WHEN 0 THEN COALESCE(k.wartinwum, 0) WHEN 1 THEN k.wartinwum1 ELSE k.wartinwum2 END;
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
            IF kwota > 0 AND um + kwota >= inw THEN koniec[n + 1] := od + interval '1 month' - interval '1 day'; END IF;
        END IF;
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
