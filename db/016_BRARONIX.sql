-- 016_BRARONIX: the equipment register (cards, groups, locations, holders, documents, placement, stocktaking).
CREATE TABLE ewGrupy (
    Grupa varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualne bit NOT NULL DEFAULT 1,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewUzytkownicy (
    Uz varchar(20) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL DEFAULT '',
    Osoba varchar(100) NULL,
    KontoUz varchar(20) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewLokalizacja (
    JK smallint NOT NULL,
    Lokalizacja varchar(50) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (JK, Lokalizacja)
);
CREATE TABLE ewKartoteki (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Grupa varchar(10) NULL,
    Symbol varchar(20) NOT NULL,
    KodKresk varchar(13) NULL,
    Opis varchar(250) NULL,
    Cena money NULL DEFAULT 0,
    Jm varchar(5) NULL,
    Ilosc money NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewDokumenty (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_Kartoteka uniqueidentifier NOT NULL,
    DataDokumentu datetime NULL,
    NumerDokumentu varchar(30) NULL,
    DataOperacji datetime NULL,
    TypOperacji tinyint NOT NULL,
    Ilosc int NOT NULL DEFAULT 0,
    Cena money NULL,
    Uz_skad varchar(20) NULL,
    Uz_dokad varchar(20) NULL,
    Opis varchar(250) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewRozmieszczenie (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_Kartoteka uniqueidentifier NOT NULL,
    Uz varchar(20) NULL,
    Lokalizacja varchar(50) NULL,
    Ilosc int NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewInwWykaz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    NrInw int NOT NULL,
    DataInw datetime NULL,
    Rodzaj varchar(50) NULL,
    Sposob varchar(50) NULL,
    DataRozp datetime NULL,
    DataZak datetime NULL,
    Komisja varchar(250) NULL,
    Odpow varchar(100) NULL,
    Inne varchar(250) NULL,
    Grupa varchar(50) NULL,
    Symbol varchar(50) NULL,
    Uz varchar(20) NULL,
    DataZatw datetime NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewInwSpis (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_ewInwWykaz int NOT NULL,
    Lp int NOT NULL,
    Grupa varchar(10) NULL,
    Symbol varchar(20) NULL,
    KodKresk varchar(13) NULL,
    Ilosc int NOT NULL DEFAULT 0,
    Poprawione bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);

-- Deletes a document; a receipt of a new item (type 1) takes the item's other documents, placement and card with it
-- when @Kaskada is 1.
CREATE OR REPLACE FUNCTION ew_DokDel(p_uid uuid, p_kaskada integer) RETURNS void LANGUAGE plpgsql AS $$
DECLARE k uuid; t smallint;
BEGIN
    SELECT uid_kartoteka, typoperacji INTO k, t FROM ewdokumenty WHERE uid = p_uid;
    IF t = 1 AND p_kaskada = 1 THEN
        DELETE FROM ewdokumenty WHERE uid_kartoteka = k;
        DELETE FROM ewrozmieszczenie WHERE uid_kartoteka = k;
        DELETE FROM ewkartoteki WHERE uid = k;
    ELSE
        DELETE FROM ewdokumenty WHERE uid = p_uid;
    END IF;
END $$;
CREATE OR REPLACE FUNCTION ew_Grupy_Ins(p_grupa varchar, p_nazwa varchar, p_uzytkownik varchar) RETURNS void LANGUAGE sql AS $$
    INSERT INTO ewgrupy (grupa, nazwa, aktualne, aktualizacja, uzytkownik) VALUES (p_grupa, p_nazwa, 1, now(), p_uzytkownik)
$$;
-- A renamed group moves its cards with it.
CREATE OR REPLACE FUNCTION ew_Grupy_UPD(p_grupa varchar, p_prevgrupa varchar, p_nazwa varchar, p_uzytkownik varchar) RETURNS void LANGUAGE sql AS $$
    UPDATE ewgrupy SET grupa = p_grupa, nazwa = p_nazwa, aktualizacja = now(), uzytkownik = p_uzytkownik WHERE grupa = p_prevgrupa;
    UPDATE ewkartoteki SET grupa = p_grupa WHERE grupa = p_prevgrupa;
$$;
-- A group still used by cards is only marked as no longer current.
CREATE OR REPLACE FUNCTION ew_Grupy_Del(p_grupa varchar, p_login varchar) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM ewkartoteki WHERE grupa = p_grupa) THEN
        UPDATE ewgrupy SET aktualne = 0, aktualizacja = now(), uzytkownik = p_login WHERE grupa = p_grupa;
    ELSE
        DELETE FROM ewgrupy WHERE grupa = p_grupa;
    END IF;
END $$;

-- The stock of each card by holder on a day (end of the day): receipts (0, 1) and relocations (3) add to Uz_dokad,
-- issues (2) and relocations take from Uz_skad; a receipt with no holder or an issue from none counts under ''.
CREATE OR REPLACE FUNCTION ew_StanUz(p_jk integer, p_dzien timestamp) RETURNS TABLE (uid_kartoteka uuid, uz varchar, ilosc numeric) LANGUAGE sql AS $$
    SELECT m.uid_kartoteka, m.uz, SUM(m.ilosc) FROM (
        SELECT d.uid_kartoteka, COALESCE(d.uz_dokad, '') AS uz, d.ilosc::numeric AS ilosc FROM ewdokumenty d
        WHERE d.typoperacji IN (0, 1, 3) AND d.dataoperacji < p_dzien + interval '1 day'
        UNION ALL
        SELECT d.uid_kartoteka, COALESCE(d.uz_skad, ''), -d.ilosc FROM ewdokumenty d
        WHERE d.typoperacji IN (2, 3) AND d.dataoperacji < p_dzien + interval '1 day'
    ) m INNER JOIN ewkartoteki k ON k.uid = m.uid_kartoteka
    WHERE k.jk = p_jk
    GROUP BY m.uid_kartoteka, m.uz
$$;
-- Does the card's group match the chosen one: '' matches all; with subgroups, every group starting with it.
CREATE OR REPLACE FUNCTION ew_GrupaPasuje(p_grupakarty varchar, p_grupa varchar, p_podgrupy integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT COALESCE(p_grupa, '') = '' OR COALESCE(p_grupakarty, '') LIKE p_grupa || CASE WHEN p_podgrupy = 1 THEN '%' ELSE '' END
$$;
-- Report ew_GrupyIlosc1: quantity and value of each group on a day; @BezZerowych = 1 leaves out groups with none.
CREATE OR REPLACE FUNCTION ewrGrupyIlosc(p_jk integer, p_nadzien timestamp, p_bezzerowych integer)
RETURNS TABLE (Grupa varchar, NazwaG varchar, Ilosc numeric, Kwota numeric) LANGUAGE sql AS $$
    SELECT k.grupa, g.nazwa, COALESCE(SUM(s.ilosc), 0), COALESCE(ROUND(SUM(s.ilosc * k.cena), 2), 0)
    FROM ewkartoteki k LEFT JOIN ewgrupy g ON g.grupa = k.grupa
    LEFT JOIN ew_StanUz(p_jk, p_nadzien) s ON s.uid_kartoteka = k.uid
    WHERE k.jk = p_jk
    GROUP BY k.grupa, g.nazwa
    HAVING p_bezzerowych = 0 OR COALESCE(SUM(s.ilosc), 0) <> 0
    ORDER BY k.grupa
$$;
-- Report ew_GrupySymbole1 and the stocktaking sheets: each card's quantity on a day, of one holder ('' = all), of a
-- group (subgroups) and a symbol pattern ('' = all; LIKE); @BezZerowych = 1 leaves out cards with none.
CREATE OR REPLACE FUNCTION ewrGrupySymbole(p_jk integer, p_nadzien timestamp, p_uz varchar, p_grupa varchar, p_podgrupy integer, p_bezzerowych integer, p_symbol varchar DEFAULT '')
RETURNS TABLE (Grupa varchar, Symbol varchar, NazwaG varchar, Opis varchar, KodKresk varchar, JM varchar, Cena numeric, Ilosc numeric, Kwota numeric) LANGUAGE sql AS $$
    SELECT k.grupa, k.symbol, g.nazwa, k.opis, k.kodkresk, k.jm, k.cena, COALESCE(SUM(s.ilosc), 0), COALESCE(ROUND(SUM(s.ilosc) * k.cena, 2), 0)
    FROM ewkartoteki k LEFT JOIN ewgrupy g ON g.grupa = k.grupa
    LEFT JOIN ew_StanUz(p_jk, p_nadzien) s ON s.uid_kartoteka = k.uid AND (COALESCE(p_uz, '') = '' OR s.uz = p_uz)
    WHERE k.jk = p_jk AND ew_GrupaPasuje(k.grupa, p_grupa, p_podgrupy) AND (COALESCE(p_symbol, '') = '' OR k.symbol LIKE p_symbol)
    GROUP BY k.uid, k.grupa, k.symbol, g.nazwa, k.opis, k.kodkresk, k.jm, k.cena
    HAVING p_bezzerowych = 0 OR COALESCE(SUM(s.ilosc), 0) <> 0
    ORDER BY k.grupa, k.symbol
$$;
-- Report ew_GrupySymboleUz1: as ewrGrupySymbole, by holder (holders with nothing left are not listed when @BezZerowych = 1).
CREATE OR REPLACE FUNCTION ewrUzGrupySymbole(p_jk integer, p_nadzien timestamp, p_uz varchar, p_grupa varchar, p_podgrupy integer, p_bezzerowych integer, p_bezzerowychuz integer)
RETURNS TABLE (Uz varchar, NazwaUz varchar, Osoba varchar, Grupa varchar, Symbol varchar, NazwaG varchar, Opis varchar, KodKresk varchar, JM varchar, Cena numeric, Ilosc numeric, Kwota numeric) LANGUAGE sql AS $$
    SELECT s.uz, u.nazwa, u.osoba, k.grupa, k.symbol, g.nazwa, k.opis, k.kodkresk, k.jm, k.cena, s.ilosc, ROUND(s.ilosc * k.cena, 2)
    FROM ew_StanUz(p_jk, p_nadzien) s INNER JOIN ewkartoteki k ON k.uid = s.uid_kartoteka
    LEFT JOIN ewgrupy g ON g.grupa = k.grupa LEFT JOIN ewuzytkownicy u ON u.uz = s.uz
    WHERE (COALESCE(p_uz, '') = '' OR s.uz = p_uz) AND ew_GrupaPasuje(k.grupa, p_grupa, p_podgrupy)
      AND ((p_bezzerowych = 0 AND p_bezzerowychuz = 0) OR s.ilosc <> 0)
    ORDER BY s.uz, k.grupa, k.symbol
$$;
-- Report ew_LokGrupySymb1: the placement of the cards (ewRozmieszczenie) by location, of one holder, group and location
-- ('' = all; the location as a prefix), sorted by symbol (0) or name (1).
CREATE OR REPLACE FUNCTION ewrLokGrupySymbole(p_jk integer, p_nadzien timestamp, p_uz varchar, p_grupa varchar, p_podgrupy integer, p_lokalizacja varchar, p_sort integer)
RETURNS TABLE (Lokalizacja varchar, Uz varchar, NazwaUz varchar, Grupa varchar, Symbol varchar, NazwaG varchar, Opis varchar, KodKresk varchar, JM varchar, Cena numeric, Ilosc numeric, Kwota numeric) LANGUAGE sql AS $$
    SELECT r.lokalizacja, r.uz, u.nazwa, k.grupa, k.symbol, g.nazwa, k.opis, k.kodkresk, k.jm, k.cena, r.ilosc::numeric, ROUND(r.ilosc * k.cena, 2)
    FROM ewrozmieszczenie r INNER JOIN ewkartoteki k ON k.uid = r.uid_kartoteka
    LEFT JOIN ewgrupy g ON g.grupa = k.grupa LEFT JOIN ewuzytkownicy u ON u.uz = r.uz
    WHERE k.jk = p_jk AND (COALESCE(p_uz, '') = '' OR r.uz = p_uz) AND ew_GrupaPasuje(k.grupa, p_grupa, p_podgrupy)
      AND (COALESCE(p_lokalizacja, '') = '' OR r.lokalizacja LIKE p_lokalizacja || '%')
    ORDER BY r.lokalizacja, CASE WHEN p_sort = 1 THEN k.opis ELSE k.symbol END, k.symbol
$$;
-- Reports ew_Obroty1 (@PerUz = 0: by card) and ew_ObrotyUz1 (@PerUz = 1: by card and holder): the stock before the
-- period, receipts and issues in it and the stock at its end. A relocation is an issue of Uz_skad and a receipt of
-- Uz_dokad (by card: both), left out of the movements with @BezZmianyMiejsca = 1. @Zerowe = 0 leaves out rows with no
-- stock and no movement; @CoPokazac 1 and 2 keep only rows with movements.
CREATE OR REPLACE FUNCTION ewrObrotyUz(p_jk integer, p_od timestamp, p_do timestamp, p_grupa varchar, p_podgrupy integer, p_uz varchar, p_symbol varchar,
    p_zerowe integer, p_copokazac integer, p_bezzmianymiejsca integer, p_peruz integer)
RETURNS TABLE (Uz varchar, NazwaUz varchar, Grupa varchar, NazwaG varchar, Symbol varchar, Opis varchar, JM varchar, Cena numeric,
    StanPocz numeric, Przychod numeric, Rozchod numeric, StanKon numeric, KwotaKon numeric) LANGUAGE sql AS $$
    WITH ruch AS (
        SELECT d.uid_kartoteka, COALESCE(d.uz_dokad, '') AS uz, d.dataoperacji, d.typoperacji, d.ilosc::numeric AS przych, 0::numeric AS rozch
        FROM ewdokumenty d WHERE d.typoperacji IN (0, 1, 3)
        UNION ALL
        SELECT d.uid_kartoteka, COALESCE(d.uz_skad, ''), d.dataoperacji, d.typoperacji, 0, d.ilosc
        FROM ewdokumenty d WHERE d.typoperacji IN (2, 3)
    ), r AS (
        SELECT ruch.uid_kartoteka, CASE WHEN p_peruz = 1 THEN ruch.uz ELSE '' END AS uz,
            SUM(CASE WHEN ruch.dataoperacji < p_od THEN ruch.przych - ruch.rozch ELSE 0 END) AS stanpocz,
            SUM(CASE WHEN ruch.dataoperacji >= p_od AND ruch.dataoperacji < p_do + interval '1 day' AND NOT (p_bezzmianymiejsca = 1 AND ruch.typoperacji = 3) THEN ruch.przych ELSE 0 END) AS przychod,
            SUM(CASE WHEN ruch.dataoperacji >= p_od AND ruch.dataoperacji < p_do + interval '1 day' AND NOT (p_bezzmianymiejsca = 1 AND ruch.typoperacji = 3) THEN ruch.rozch ELSE 0 END) AS rozchod,
            SUM(CASE WHEN ruch.dataoperacji < p_do + interval '1 day' THEN ruch.przych - ruch.rozch ELSE 0 END) AS stankon
        FROM ruch
        WHERE p_peruz = 0 OR COALESCE(p_uz, '') = '' OR ruch.uz = p_uz
        GROUP BY ruch.uid_kartoteka, CASE WHEN p_peruz = 1 THEN ruch.uz ELSE '' END
    )
    SELECT r.uz, u.nazwa, k.grupa, g.nazwa, k.symbol, k.opis, k.jm, k.cena, r.stanpocz, r.przychod, r.rozchod, r.stankon, ROUND(r.stankon * k.cena, 2)
    FROM r INNER JOIN ewkartoteki k ON k.uid = r.uid_kartoteka
    LEFT JOIN ewgrupy g ON g.grupa = k.grupa LEFT JOIN ewuzytkownicy u ON u.uz = r.uz
    WHERE k.jk = p_jk AND ew_GrupaPasuje(k.grupa, p_grupa, p_podgrupy) AND (COALESCE(p_symbol, '') = '' OR k.symbol LIKE p_symbol || '%')
      AND (p_zerowe = 1 OR r.stanpocz <> 0 OR r.przychod <> 0 OR r.rozchod <> 0 OR r.stankon <> 0)
      AND (p_copokazac = 0 OR r.przychod <> 0 OR r.rozchod <> 0)
    ORDER BY r.uz, k.grupa, k.symbol
$$;
-- Report ew_ZestDokum1: the documents of a type (1 receipts, with those onto existing cards; 2 issues; 3 relocations)
-- in a period, of a group (subgroups), a holder (either side; '' = all) and a symbol prefix, by date (0) or holder (1).
CREATE OR REPLACE FUNCTION ewrDokumenty(p_jk integer, p_typdok integer, p_od timestamp, p_do timestamp, p_grupa varchar, p_podgrupy integer, p_uz varchar, p_sort integer, p_symbol varchar)
RETURNS TABLE (DataDokumentu timestamp, NumerDokumentu varchar, DataOperacji timestamp, TypOperacji smallint, Grupa varchar, NazwaG varchar, Symbol varchar,
    NazwaW varchar, JM varchar, Ilosc numeric, Cena numeric, Kwota numeric, Uz_skad varchar, Uz_skad_nazwa varchar, Uz_dokad varchar, Uz_dokad_nazwa varchar, Opis varchar) LANGUAGE sql AS $$
    SELECT d.datadokumentu, d.numerdokumentu, d.dataoperacji, d.typoperacji, k.grupa, g.nazwa, k.symbol, k.opis, k.jm, d.ilosc::numeric, k.cena,
        ROUND(d.ilosc * k.cena, 2), d.uz_skad, u1.nazwa, d.uz_dokad, u2.nazwa, d.opis
    FROM ewdokumenty d INNER JOIN ewkartoteki k ON k.uid = d.uid_kartoteka
    LEFT JOIN ewgrupy g ON g.grupa = k.grupa
    LEFT JOIN ewuzytkownicy u1 ON u1.uz = d.uz_skad LEFT JOIN ewuzytkownicy u2 ON u2.uz = d.uz_dokad
    WHERE k.jk = p_jk AND (CASE WHEN p_typdok = 1 THEN d.typoperacji IN (0, 1) ELSE d.typoperacji = p_typdok END)
      AND d.datadokumentu >= p_od AND d.datadokumentu < p_do + interval '1 day'
      AND ew_GrupaPasuje(k.grupa, p_grupa, p_podgrupy)
      AND (COALESCE(p_uz, '') = '' OR d.uz_skad = p_uz OR d.uz_dokad = p_uz)
      AND (COALESCE(p_symbol, '') = '' OR k.symbol LIKE p_symbol || '%')
    ORDER BY CASE WHEN p_sort = 1 THEN COALESCE(d.uz_dokad, d.uz_skad) END, d.datadokumentu, d.numerdokumentu
$$;
-- The name of a login (toolSysUzytkownicy), else the login itself.
CREATE OR REPLACE FUNCTION fk_UserName(p_login varchar) RETURNS varchar LANGUAGE sql AS $$
    SELECT COALESCE((SELECT nazwa FROM toolsysuzytkownicy WHERE login = p_login), p_login)
$$;
-- A holder's placement of a card (ewRozmieszczenie: what the holder holds at a location) raised or lowered: a rise goes to
-- the holder's row with no location yet, else to one of its rows, else to a new row with no location (the location window
-- sets it); a fall takes from the holder's rows, unlocated first, and a row left with nothing goes.
CREATE OR REPLACE FUNCTION ew_Rozmiesc(p_k uuid, p_uz varchar, p_ilosc integer) RETURNS void LANGUAGE plpgsql AS $$
DECLARE r record; x integer;
BEGIN
    IF p_uz IS NULL OR p_ilosc = 0 THEN RETURN; END IF;
    IF p_ilosc > 0 THEN
        UPDATE ewrozmieszczenie SET ilosc = ilosc + p_ilosc
        WHERE uid = (SELECT uid FROM ewrozmieszczenie WHERE uid_kartoteka = p_k AND uz = p_uz ORDER BY lokalizacja NULLS FIRST LIMIT 1);
        IF NOT FOUND THEN
            INSERT INTO ewrozmieszczenie (uid, uid_kartoteka, uz, ilosc, aktualizacja) VALUES (gen_random_uuid(), p_k, p_uz, p_ilosc, now());
        END IF;
        RETURN;
    END IF;
    FOR r IN SELECT uid, ilosc FROM ewrozmieszczenie WHERE uid_kartoteka = p_k AND uz = p_uz ORDER BY lokalizacja NULLS FIRST LOOP
        EXIT WHEN p_ilosc = 0;
        x := LEAST(r.ilosc, -p_ilosc);
        UPDATE ewrozmieszczenie SET ilosc = ilosc - x WHERE uid = r.uid;
        p_ilosc := p_ilosc + x;
    END LOOP;
    DELETE FROM ewrozmieszczenie WHERE uid_kartoteka = p_k AND uz = p_uz AND ilosc <= 0;
END $$;
-- ewKartoteki.Ilosc (the label printout reads it) is the card's stock: receipts less issues, kept by its documents; so is
-- the placement: a receipt (0, 1) or relocation (3) raises Uz_dokad's, an issue (2) or relocation lowers Uz_skad's, and a
-- changed or deleted document first reverses its own.
CREATE OR REPLACE FUNCTION ew_KartIlosc() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF TG_OP <> 'INSERT' THEN
        PERFORM ew_Rozmiesc(OLD.uid_kartoteka, CASE WHEN OLD.typoperacji IN (0, 1, 3) THEN OLD.uz_dokad END, -OLD.ilosc);
        PERFORM ew_Rozmiesc(OLD.uid_kartoteka, CASE WHEN OLD.typoperacji IN (2, 3) THEN OLD.uz_skad END, OLD.ilosc);
    END IF;
    IF TG_OP <> 'DELETE' THEN
        PERFORM ew_Rozmiesc(NEW.uid_kartoteka, CASE WHEN NEW.typoperacji IN (0, 1, 3) THEN NEW.uz_dokad END, NEW.ilosc);
        PERFORM ew_Rozmiesc(NEW.uid_kartoteka, CASE WHEN NEW.typoperacji IN (2, 3) THEN NEW.uz_skad END, -NEW.ilosc);
    END IF;
    UPDATE ewkartoteki k SET ilosc = (SELECT COALESCE(SUM(CASE WHEN d.typoperacji IN (0, 1) THEN d.ilosc WHEN d.typoperacji = 2 THEN -d.ilosc ELSE 0 END), 0)
        FROM ewdokumenty d WHERE d.uid_kartoteka = k.uid)
    WHERE k.uid IN (SELECT x.uid_kartoteka FROM (SELECT NEW.uid_kartoteka WHERE TG_OP <> 'DELETE' UNION SELECT OLD.uid_kartoteka WHERE TG_OP <> 'INSERT') x(uid_kartoteka));
    RETURN NULL;
END $$;
DO $$ BEGIN CREATE TRIGGER ewDokumenty_Ilosc AFTER INSERT OR UPDATE OR DELETE ON ewDokumenty FOR EACH ROW EXECUTE FUNCTION ew_KartIlosc(); END $$;
