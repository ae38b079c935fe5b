-- Interest notes (Typ N) of the shared reminders window (TorsaTec.F_Monity, F_Monity_AddAutoFK in 010's TorsaTec folder,
-- opened from 007's and 010's menus). A note charges interest on a customer's invoice for each payment made after its
-- due date (the payment's amount, from the day after the due date, or from the "interest from" date when later, to the
-- payment's voucher date) and on what is still unpaid (to the note's date). Simple interest at the table's rate in force
-- on the due date, as the reminders of 010_SYRORIX_monity.sql; a line counts when its days exceed the "over days" field.
-- This file runs after 010_SYRORIX_monity.sql (name order) and replaces its note branch: the first pass
-- fkr_Odsetki_NalF (its reminder branch unchanged), fk_Odsetki_Kontr_now and fk_Odsetki_Zapis_now.

-- The note lines of a unit's year on p_data (yyyyMMdd): one per late payment and one for the unpaid rest.
CREATE OR REPLACE FUNCTION fk_Noty_Odsetki(p_jk integer, p_rokobr varchar, p_data varchar, p_tabods varchar, p_uwzgl integer,
    p_maska varchar, p_klienci varchar, p_kwota numeric, p_dni integer, p_odsod varchar, p_wod varchar, p_wdo varchar)
    RETURNS TABLE (UID_fktDowodyKsSzcz uuid, IDKontrahenta integer, Faktura varchar, Konto varchar, DataWystawienia timestamp,
        TerminZaplaty timestamp, DataZaplaty timestamp, KwotaZaplaty numeric, Podstawa numeric, Odsetki numeric)
    LANGUAGE plpgsql AS $$
DECLARE
    v_data date := to_date(p_data, 'YYYYMMDD');
BEGIN
    RETURN QUERY
    WITH f AS (
        SELECT ds.uid, ds.idkontrahenta, ds.faktura, ds.konto, ds.datawystawienia, ds.terminzaplaty, ds.kwota,
            GREATEST(ds.terminzaplaty::date + 1, COALESCE(to_date(p_odsod, 'YYYYMMDD'), ds.terminzaplaty::date + 1)) AS od,
            COALESCE((SELECT t.stopa FROM fkstabodsstopy t WHERE t.symbol = p_tabods AND t.dataod <= ds.terminzaplaty
                ORDER BY t.dataod DESC LIMIT 1), 0) AS stopa
        FROM fktdowodyksszcz ds
        INNER JOIN fktdowodyks d ON d.uid = ds.uid_fktdowodyks
        INNER JOIN fktpaczki p ON p.uid = d.uid_fktpaczki
        INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
        INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
        WHERE p.jk = p_jk AND ds.strona = 1 AND ds.terminzaplaty IS NOT NULL AND ds.uid_fktmonity IS NULL
          AND ds.idkontrahenta IS NOT NULL AND COALESCE(ds.faktura, '') <> ''
          AND (p_uwzgl NOT IN (1, 3) OR p.datazatw IS NOT NULL)
          AND (COALESCE(p_maska, '') = '' OR ds.konto LIKE p_maska || '%')
          AND (NULLIF(p_klienci, '') IS NULL OR ds.idkontrahenta::text = ANY (string_to_array(replace(p_klienci, ' ', ''), ',')))
          AND (p_kwota IS NULL OR ds.kwota > p_kwota)
          AND (p_wod IS NULL OR ds.datawystawienia >= to_date(p_wod, 'YYYYMMDD'))
          AND (p_wdo IS NULL OR ds.datawystawienia < to_date(p_wdo, 'YYYYMMDD') + 1)),
    w AS (
        SELECT f.uid, d.datadow::date AS dz, ds.kwota
        FROM f INNER JOIN fktdowodyksszcz ds ON ds.idkontrahenta = f.idkontrahenta AND ds.faktura = f.faktura AND ds.konto = f.konto
            AND ds.strona = 2
        INNER JOIN fktdowodyks d ON d.uid = ds.uid_fktdowodyks
        WHERE d.datadow::date <= v_data),
    l AS (
        SELECT f.uid, w.dz, w.kwota AS zapl, w.kwota AS podst, w.dz AS do_ FROM f INNER JOIN w ON w.uid = f.uid
        UNION ALL
        SELECT f.uid, NULL::date, NULL::numeric, f.kwota - COALESCE((SELECT SUM(w.kwota) FROM w WHERE w.uid = f.uid), 0), v_data FROM f)
    SELECT f.uid, f.idkontrahenta, f.faktura::varchar, f.konto::varchar, f.datawystawienia::timestamp, f.terminzaplaty::timestamp,
        l.dz::timestamp, l.zapl, l.podst, round(l.podst * f.stopa / 100 * (l.do_ - f.od + 1) / 365, 2)
    FROM f INNER JOIN l ON l.uid = f.uid
    WHERE l.podst > 0 AND l.do_ - f.od + 1 > COALESCE(p_dni, 0) AND l.do_ - f.od + 1 > 0;
END $$;
GO

-- First pass of the generator: the session's #fktMN gets the overdue invoices (reminders, p_monit 1, as in
-- 010_SYRORIX_monity.sql) or the note lines (p_monit 0); one row back per row found.
CREATE OR REPLACE FUNCTION fkr_Odsetki_NalF(p_jk integer, p_rokobr varchar, p_data varchar, p_tabods varchar, p_x varchar,
    p_y integer, p_uwzgl integer, p_coanal integer, p_odsod varchar, p_maska varchar, p_klienci varchar, p_kwota numeric,
    p_dni integer, p_wod varchar, p_wdo varchar, p_typkl integer, p_z integer, p_monit integer)
    RETURNS TABLE (IDKontrahenta integer) LANGUAGE plpgsql AS $$
BEGIN
    IF p_monit = 1 THEN
        INSERT INTO "#fktmn" (wsk, uid_fktdowodyksszcz, konto, typ, wn, ma, faktura, datawystawienia, terminzaplaty, idkontrahenta, jk, odsetki)
        SELECT ' ', z.uid_fktdowodyksszcz, z.konto, 'W', z.dozaplaty, 0, z.faktura, z.datawystawienia, z.terminzaplaty,
            z.idkontrahenta, p_jk, z.odsetki
        FROM fk_Monity_Zaleglosci(p_jk, p_rokobr, p_data, p_tabods, p_uwzgl, p_maska, p_klienci, p_kwota, 0, p_wod, p_wdo) z;
    ELSE
        INSERT INTO "#fktmn" (wsk, uid_fktdowodyksszcz, konto, typ, wn, ma, faktura, datawystawienia, terminzaplaty, datazaplaty,
            kwotazapl1, idkontrahenta, jk, odsetki)
        SELECT ' ', n.uid_fktdowodyksszcz, n.konto, 'N', n.podstawa, 0, n.faktura, n.datawystawienia, n.terminzaplaty, n.datazaplaty,
            n.kwotazaplaty, n.idkontrahenta, p_jk, n.odsetki
        FROM fk_Noty_Odsetki(p_jk, p_rokobr, p_data, p_tabods, p_uwzgl, p_maska, p_klienci, p_kwota, p_dni, p_odsod, p_wod, p_wdo) n;
    END IF;
    RETURN QUERY SELECT m.idkontrahenta FROM "#fktmn" m;
END $$;
GO

-- Second pass, one customer: #fktMN gets its note lines under one new UID_T, which comes back with them.
CREATE OR REPLACE FUNCTION fk_Odsetki_Kontr_now(p_idk integer, p_jk integer, p_rokobr varchar, p_data varchar, p_uwzgl integer,
    p_coanal integer, p_tabods varchar, p_tabodsu varchar, p_kwota numeric, p_zawszeu integer, p_dni integer,
    p_odsod varchar, p_wod varchar, p_wdo varchar)
    RETURNS TABLE (UID_T uuid, Faktura varchar, DoZaplaty numeric, Odsetki numeric) LANGUAGE plpgsql AS $$
DECLARE
    v_uid uuid := gen_random_uuid();
BEGIN
    INSERT INTO "#fktmn" (uid_t, wsk, uid_fktdowodyksszcz, konto, typ, wn, ma, faktura, datawystawienia, terminzaplaty, datazaplaty,
        kwotazapl1, idkontrahenta, jk, odsetki)
    SELECT v_uid, ' ', n.uid_fktdowodyksszcz, n.konto, 'N', n.podstawa, 0, n.faktura, n.datawystawienia, n.terminzaplaty, n.datazaplaty,
        n.kwotazaplaty, n.idkontrahenta, p_jk, n.odsetki
    FROM fk_Noty_Odsetki(p_jk, p_rokobr, p_data, p_tabods, p_uwzgl, '', p_idk::varchar, NULLIF(p_kwota, 0), p_dni, p_odsod, p_wod, p_wdo) n;
    RETURN QUERY SELECT m.uid_t, m.faktura::varchar, m.wn::numeric, m.odsetki::numeric FROM "#fktmn" m;
END $$;
GO

-- Saves the rows of #fktMN marked V under p_uid as one note: its amount is the interest (F_Monity's line delete sums it
-- so), one line per late payment or unpaid rest; the invoices' entries are marked with it.
CREATE OR REPLACE FUNCTION fk_Odsetki_Zapis_now(p_uid varchar, p_idk integer, p_jk integer, p_rokobr varchar, p_data varchar,
    p_tabods varchar, p_tabodsu varchar, p_x integer, p_odsod varchar)
    RETURNS TABLE (UID uuid) LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO fktmonity (uid, jk, rokobr, typ, datamonitu, idkontrahenta, kwota, odsetki, anulowane, krd, tabodsetek, tabodseteku,
        aktualizacja, uzytkownik)
    SELECT p_uid::uuid, p_jk, p_rokobr, 'N', to_date(p_data, 'YYYYMMDD'), p_idk, COALESCE(SUM(m.odsetki), 0), COALESCE(SUM(m.odsetki), 0),
        false, false, p_tabods, NULLIF(p_tabodsu, ''), now(), current_user
    FROM "#fktmn" m WHERE m.uid_t = p_uid::uuid AND m.wsk = 'V';
    INSERT INTO fktmonityszcz (uid_fktmonity, uid_fktdowodyksszcz, faktura, konto, datawystawienia, terminzaplaty, kwotafaktury,
        dozaplaty, datazaplaty, kwotazaplaty, dataodsod, dniods, procods, odsetki)
    SELECT p_uid::uuid, m.uid_fktdowodyksszcz, m.faktura, m.konto, m.datawystawienia, m.terminzaplaty, ds.kwota, m.wn,
        m.datazaplaty, m.kwotazapl1, o.od, COALESCE(m.datazaplaty::date, to_date(p_data, 'YYYYMMDD')) - o.od + 1,
        (SELECT t.stopa FROM fkstabodsstopy t WHERE t.symbol = p_tabods AND t.dataod <= m.terminzaplaty ORDER BY t.dataod DESC LIMIT 1),
        m.odsetki
    FROM "#fktmn" m INNER JOIN fktdowodyksszcz ds ON ds.uid = m.uid_fktdowodyksszcz
    CROSS JOIN LATERAL (SELECT GREATEST(m.terminzaplaty::date + 1, COALESCE(to_date(p_odsod, 'YYYYMMDD'), m.terminzaplaty::date + 1)) AS od) o
    WHERE m.uid_t = p_uid::uuid AND m.wsk = 'V';
    UPDATE fktdowodyksszcz ds SET uid_fktmonity = p_uid::uuid
    FROM "#fktmn" m WHERE m.uid_fktdowodyksszcz = ds.uid AND m.uid_t = p_uid::uuid AND m.wsk = 'V';
    RETURN QUERY SELECT p_uid::uuid;
END $$;
GO
