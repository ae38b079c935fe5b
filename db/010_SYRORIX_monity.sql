-- Reminders and interest notes (TorsaTec.F_Monity, F_Monity_AddAutoFK; opened from 007's and 010's menus).
-- A reminder/note (Typ W = reminder, N = interest note) for one customer, and its lines: the overdue invoices it names.
IF OBJECT_ID('fktMonity') IS NULL
CREATE TABLE fktMonity (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    Typ nvarchar(1) NOT NULL DEFAULT 'W',
    DataMonitu datetime NOT NULL,
    IDKontrahenta int NOT NULL,
    Kwota money NOT NULL DEFAULT 0,
    Odsetki money NOT NULL DEFAULT 0,
    Anulowane bit NOT NULL DEFAULT 0,
    KRD bit NOT NULL DEFAULT 0,
    TabOdsetek nvarchar(10) NULL,
    TabOdsetekU nvarchar(10) NULL,
    IDWaluty nvarchar(3) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktMonitySzcz') IS NULL
CREATE TABLE fktMonitySzcz (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fktMonity uniqueidentifier NOT NULL,
    UID_fktDowodyKsSzcz uniqueidentifier NULL,
    Faktura nvarchar(50) NULL,
    Konto nvarchar(30) NULL,
    DataWystawienia datetime NULL,
    TerminZaplaty datetime NULL,
    KwotaFaktury money NULL,
    DoZaplaty money NULL,
    DataZaplaty datetime NULL,
    KwotaZaplaty money NULL,
    DataOdsOd datetime NULL,
    DniOds int NULL,
    ProcOds money NULL,
    Odsetki money NULL
)
GO

-- The overdue receivables of a unit's year on p_data (yyyyMMdd): open debit balances of customers' invoices whose
-- payment term has passed by more than p_dni days, over p_kwota, issued between p_wod and p_wdo, for the customers
-- listed in p_klienci (ids, comma-separated; empty for all) and accounts like p_maska. p_uwzgl 1 and 3 keep approved
-- batches only. The interest is simple: the table's rate in force on the due date, per day past it.
CREATE OR REPLACE FUNCTION fk_Monity_Zaleglosci(p_jk integer, p_rokobr varchar, p_data varchar, p_tabods varchar,
    p_uwzgl integer, p_maska varchar, p_klienci varchar, p_kwota numeric, p_dni integer, p_wod varchar, p_wdo varchar)
    RETURNS TABLE (UID_fktDowodyKsSzcz uuid, IDKontrahenta integer, Faktura varchar, Konto varchar, DataWystawienia timestamp,
        TerminZaplaty timestamp, DoZaplaty numeric, Dni integer, Stopa numeric, Odsetki numeric)
    LANGUAGE plpgsql AS $$
DECLARE
    v_data timestamp := to_date(p_data, 'YYYYMMDD');
BEGIN
    RETURN QUERY
    SELECT z.uid_fktdowodyksszcz, z.idkontrahenta, z.faktura, z.konto, z.datawystawienia, ds.terminzaplaty, z.wn,
        (v_data::date - ds.terminzaplaty::date)::integer, COALESCE(s.stopa, 0)::numeric,
        round(z.wn * COALESCE(s.stopa, 0) / 100 * (v_data::date - ds.terminzaplaty::date) / 365, 2)
    FROM fk_Rozrachunki_Otwarte(p_jk, p_rokobr, CASE WHEN p_uwzgl IN (1, 3) THEN 1 ELSE 0 END, 0,
        replace(COALESCE(p_maska, ''), '%', ''), -1) z
    INNER JOIN fktdowodyksszcz ds ON ds.uid = z.uid_fktdowodyksszcz
    LEFT JOIN LATERAL (SELECT t.stopa FROM fkstabodsstopy t WHERE t.symbol = p_tabods AND t.dataod <= ds.terminzaplaty
        ORDER BY t.dataod DESC LIMIT 1) s ON true
    WHERE z.wn > 0 AND ds.terminzaplaty IS NOT NULL AND ds.uid_fktmonity IS NULL
      AND v_data::date - ds.terminzaplaty::date > COALESCE(p_dni, 0)
      AND (p_kwota IS NULL OR z.wn > p_kwota)
      AND (NULLIF(p_klienci, '') IS NULL OR z.idkontrahenta::text = ANY (string_to_array(replace(p_klienci, ' ', ''), ',')))
      AND (p_wod IS NULL OR z.datawystawienia >= to_date(p_wod, 'YYYYMMDD'))
      AND (p_wdo IS NULL OR z.datawystawienia < to_date(p_wdo, 'YYYYMMDD') + 1);
END $$;
GO

-- First pass of the generator: the session's #fktMN gets the overdue invoices; one row back per invoice found.
CREATE OR REPLACE FUNCTION fkr_Odsetki_NalF(p_jk integer, p_rokobr varchar, p_data varchar, p_tabods varchar, p_x varchar,
    p_y integer, p_uwzgl integer, p_coanal integer, p_odsod varchar, p_maska varchar, p_klienci varchar, p_kwota numeric,
    p_dni integer, p_wod varchar, p_wdo varchar, p_typkl integer, p_z integer, p_monit integer)
    RETURNS TABLE (IDKontrahenta integer) LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO "#fktmn" (wsk, uid_fktdowodyksszcz, konto, typ, wn, ma, faktura, datawystawienia, terminzaplaty, idkontrahenta, jk, odsetki)
    SELECT ' ', z.uid_fktdowodyksszcz, z.konto, CASE WHEN p_monit = 1 THEN 'W' ELSE 'N' END, z.dozaplaty, 0, z.faktura,
        z.datawystawienia, z.terminzaplaty, z.idkontrahenta, p_jk, z.odsetki
    FROM fk_Monity_Zaleglosci(p_jk, p_rokobr, p_data, p_tabods, p_uwzgl, p_maska, p_klienci, p_kwota,
        CASE WHEN p_monit = 1 THEN 0 ELSE p_dni END, p_wod, p_wdo) z;
    RETURN QUERY SELECT m.idkontrahenta FROM "#fktmn" m;
END $$;
GO

-- Second pass, one customer: #fktMN gets its overdue invoices under one new UID_T, which comes back with them.
CREATE OR REPLACE FUNCTION fk_Monity_Wyb(p_idk integer, p_jk integer, p_rokobr varchar, p_data varchar, p_uwzgl integer,
    p_tabods varchar, p_kwota numeric, p_dni integer, p_wod varchar, p_wdo varchar, p_typ varchar)
    RETURNS TABLE (UID_T uuid, Faktura varchar, DoZaplaty numeric, Odsetki numeric) LANGUAGE plpgsql AS $$
DECLARE
    v_uid uuid := gen_random_uuid();
BEGIN
    INSERT INTO "#fktmn" (uid_t, wsk, uid_fktdowodyksszcz, konto, typ, wn, ma, faktura, datawystawienia, terminzaplaty, idkontrahenta, jk, odsetki)
    SELECT v_uid, ' ', z.uid_fktdowodyksszcz, z.konto, p_typ, z.dozaplaty, 0, z.faktura, z.datawystawienia, z.terminzaplaty,
        z.idkontrahenta, p_jk, z.odsetki
    FROM fk_Monity_Zaleglosci(p_jk, p_rokobr, p_data, p_tabods, p_uwzgl, '', p_idk::varchar, NULLIF(p_kwota, 0), p_dni, p_wod, p_wdo) z;
    RETURN QUERY SELECT m.uid_t, m.faktura::varchar, m.wn::numeric, m.odsetki::numeric FROM "#fktmn" m;
END $$;
GO
CREATE OR REPLACE FUNCTION fk_MonitKO_Wyb(p_idk integer, p_jk integer, p_rokobr varchar, p_data varchar, p_uwzgl integer,
    p_coanal integer, p_tabods varchar, p_tabodsu varchar, p_kwota numeric, p_zawszeu integer, p_waluta varchar,
    p_wszystkiew integer, p_wod varchar, p_wdo varchar)
    RETURNS TABLE (UID_T uuid, Faktura varchar, DoZaplaty numeric, Odsetki numeric) LANGUAGE sql AS $$
    SELECT * FROM fk_Monity_Wyb(p_idk, p_jk, p_rokobr, p_data, p_uwzgl, p_tabods, p_kwota, 0, p_wod, p_wdo, 'W');
$$;
GO
CREATE OR REPLACE FUNCTION fk_Odsetki_Kontr_now(p_idk integer, p_jk integer, p_rokobr varchar, p_data varchar, p_uwzgl integer,
    p_coanal integer, p_tabods varchar, p_tabodsu varchar, p_kwota numeric, p_zawszeu integer, p_dni integer,
    p_odsod varchar, p_wod varchar, p_wdo varchar)
    RETURNS TABLE (UID_T uuid, Faktura varchar, DoZaplaty numeric, Odsetki numeric) LANGUAGE sql AS $$
    SELECT * FROM fk_Monity_Wyb(p_idk, p_jk, p_rokobr, p_data, p_uwzgl, p_tabods, p_kwota, p_dni, p_wod, p_wdo, 'N');
$$;
GO

-- Saves the rows of #fktMN marked V under p_uid as one reminder (or note) with its lines, and marks the invoices'
-- entries with it (F_Monity's delete clears that mark again); its number NrMonitu is 1, as F_Monity_AddAuto gives it.
CREATE OR REPLACE FUNCTION fk_Monity_Zapis(p_uid varchar, p_idk integer, p_jk integer, p_rokobr varchar, p_data varchar,
    p_tabods varchar, p_tabodsu varchar, p_waluta varchar, p_typ varchar)
    RETURNS TABLE (UID uuid) LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO fktmonity (uid, jk, rokobr, typ, datamonitu, nrmonitu, idkontrahenta, kwota, odsetki, anulowane, krd, tabodsetek, tabodseteku,
        idwaluty, aktualizacja, uzytkownik)
    SELECT p_uid::uuid, p_jk, p_rokobr, p_typ, to_date(p_data, 'YYYYMMDD'), 1, p_idk, COALESCE(SUM(m.wn), 0), COALESCE(SUM(m.odsetki), 0),
        false, false, p_tabods, p_tabodsu, p_waluta, now(), current_user
    FROM "#fktmn" m WHERE m.uid_t = p_uid::uuid AND m.wsk = 'V';
    INSERT INTO fktmonityszcz (uid_fktmonity, uid_fktdowodyksszcz, faktura, konto, datawystawienia, terminzaplaty, kwotafaktury,
        dozaplaty, dataodsod, dniods, procods, odsetki)
    SELECT p_uid::uuid, m.uid_fktdowodyksszcz, m.faktura, m.konto, m.datawystawienia, m.terminzaplaty, m.wn, m.wn,
        m.terminzaplaty + interval '1 day', (to_date(p_data, 'YYYYMMDD') - m.terminzaplaty::date)::integer,
        (SELECT t.stopa FROM fkstabodsstopy t WHERE t.symbol = p_tabods AND t.dataod <= m.terminzaplaty ORDER BY t.dataod DESC LIMIT 1),
        m.odsetki
    FROM "#fktmn" m WHERE m.uid_t = p_uid::uuid AND m.wsk = 'V';
    UPDATE fktdowodyksszcz ds SET uid_fktmonity = p_uid::uuid
    FROM "#fktmn" m WHERE m.uid_fktdowodyksszcz = ds.uid AND m.uid_t = p_uid::uuid AND m.wsk = 'V';
    RETURN QUERY SELECT p_uid::uuid;
END $$;
GO
CREATE OR REPLACE FUNCTION fk_MonitKO_Zapis(p_uid varchar, p_idk integer, p_jk integer, p_rokobr varchar, p_data varchar,
    p_tabods varchar, p_tabodsu varchar, p_x integer, p_waluta varchar, p_wszystkiew integer)
    RETURNS TABLE (UID uuid) LANGUAGE sql AS $$
    SELECT * FROM fk_Monity_Zapis(p_uid, p_idk, p_jk, p_rokobr, p_data, p_tabods, p_tabodsu, p_waluta, 'W');
$$;
GO
CREATE OR REPLACE FUNCTION fk_Odsetki_Zapis_now(p_uid varchar, p_idk integer, p_jk integer, p_rokobr varchar, p_data varchar,
    p_tabods varchar, p_tabodsu varchar, p_x integer, p_odsod varchar)
    RETURNS TABLE (UID uuid) LANGUAGE sql AS $$
    SELECT * FROM fk_Monity_Zapis(p_uid, p_idk, p_jk, p_rokobr, p_data, p_tabods, p_tabodsu, NULL, 'N');
$$;
GO

-- 007's reminder print (F_PrintFR, Monit): the reminder's number in its header, and its lines, of a reminder (W) or of an
-- interest note (N, with the interest of each line).
IF COL_LENGTH('fktMonity', 'NrMonitu') IS NULL
    ALTER TABLE fktMonity ADD NrMonitu int NULL
GO
CREATE OR REPLACE FUNCTION fk_MonityKontrSzcz(p_uid uuid)
    RETURNS TABLE (Faktura varchar, Konto varchar, DataWystawienia timestamp, TerminZaplaty timestamp, KwotaFaktury numeric,
        DoZaplaty numeric, IDWaluty varchar) LANGUAGE sql AS $$
    SELECT s.faktura, s.konto, s.datawystawienia, s.terminzaplaty, s.kwotafaktury, s.dozaplaty, m.idwaluty
    FROM fktmonityszcz s INNER JOIN fktmonity m ON m.uid = s.uid_fktmonity
    WHERE s.uid_fktmonity = p_uid ORDER BY s.terminzaplaty, s.faktura;
$$;
GO
CREATE OR REPLACE FUNCTION fk_MonityKontrSzczN(p_uid uuid)
    RETURNS TABLE (Faktura varchar, DataWystawienia timestamp, TerminZaplaty timestamp, KwotaFaktury numeric, DataZaplaty timestamp,
        KwotaZaplaty numeric, DataOdsOd timestamp, DniOds integer, ProcOds numeric, Odsetki numeric) LANGUAGE sql AS $$
    SELECT s.faktura, s.datawystawienia, s.terminzaplaty, s.kwotafaktury, s.datazaplaty, s.kwotazaplaty, s.dataodsod, s.dniods,
        s.procods, s.odsetki
    FROM fktmonityszcz s WHERE s.uid_fktmonity = p_uid ORDER BY s.terminzaplaty, s.faktura;
$$;
GO
