-- 010 SYRORIX, FX differences (F_RoznKursowe): the procedures the window calls. Strona 1 is debit (Wn), 0 credit (Ma).
-- An invoice's entries (customer, invoice and account; for the other settlements also the employee and the settlement
-- register) of which at least one is held in a currency (KwotaW, rate WskWaluty of tslKursyWalut) have an FX difference
-- where their balance in PLN differs from what their balance in the currency is worth at the invoice's own rate: once
-- the currency balance is 0, the whole PLN balance; with p_cz 1 also on partial payments. Entries booked on or before
-- the posting date of the year's batches count (only approved batches with p_zatw 1), so a difference once booked
-- on the invoice closes it. The rows go to the session's table the window makes (#lRoznice, #lRoznicePR): Wn/Ma is
-- the entry that clears the difference on the settlement account; the window books each row with _nowyDok.

CREATE OR REPLACE FUNCTION fk_RoznKursowe_Wybor(p_jk integer, p_rokobr varchar, p_zatw integer, p_data timestamp, p_cz integer,
    p_warunek text) RETURNS TABLE (UID_fktDowodyKsSzcz uuid, Konto varchar, IDKontrahenta integer, UID_tblPracownicy uuid,
        UID_ROR uuid, UID_fktPlanKont uuid, Faktura varchar, Waluta varchar, DataWystawienia timestamp, NrDow varchar,
        DataDow timestamp, DataKs timestamp, Wn numeric, Ma numeric, WnW numeric, MaW numeric) LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY EXECUTE
    'SELECT x.uid, x.konto, x.idkontrahenta, x.uid_tblpracownicy, x.uid_ror, x.uid_fktplankont, x.faktura, x.waluta,
        x.datawystawienia, x.nrdow, x.datadow, x.dataks,
        GREATEST(-x.roznica, 0), GREATEST(x.roznica, 0), x.wnw, x.maw
     FROM (SELECT (array_agg(ds.uid ORDER BY d.datadow, ds.lp))[1] AS uid, ds.konto::varchar AS konto, ds.idkontrahenta,
            ds.uid_tblpracownicy, ds.uid_ror, ds.uid_fktplankont, ds.faktura::varchar AS faktura,
            MAX(w.idwaluty)::varchar AS waluta, MIN(ds.datawystawienia) AS datawystawienia,
            (array_agg(d.nrdow ORDER BY d.datadow, ds.lp))[1]::varchar AS nrdow, MIN(d.datadow) AS datadow, MAX(d.dataks) AS dataks,
            SUM(CASE WHEN ds.strona = 1 THEN COALESCE(ds.kwotaw, 0) ELSE 0 END) AS wnw,
            SUM(CASE WHEN ds.strona = 0 THEN COALESCE(ds.kwotaw, 0) ELSE 0 END) AS maw,
            ROUND(SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE -ds.kwota END)
              - SUM(CASE WHEN ds.strona = 1 THEN COALESCE(ds.kwotaw, 0) ELSE -COALESCE(ds.kwotaw, 0) END)
                * COALESCE((array_agg(ds.kwota / ds.kwotaw ORDER BY d.datadow, ds.lp) FILTER (WHERE COALESCE(ds.kwotaw, 0) <> 0))[1], 0), 2) AS roznica,
            SUM(CASE WHEN ds.strona = 1 THEN COALESCE(ds.kwotaw, 0) ELSE -COALESCE(ds.kwotaw, 0) END) AS saldow
        FROM fktdowodyksszcz ds
        INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
        INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
        INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
        INNER JOIN tblokresyspraw r ON r.symbol = $2 AND o.datado BETWEEN r.dataod AND r.datado
        LEFT JOIN tslkursywalut w ON w.id = ds.wskwaluty
        WHERE p.jk = $1 AND ($3 = 0 OR p.datazatw IS NOT NULL) AND d.dataks <= $4 AND (' || p_warunek || ')
        GROUP BY ds.konto, ds.idkontrahenta, ds.uid_tblpracownicy, ds.uid_ror, ds.uid_fktplankont, ds.faktura
        HAVING SUM(CASE WHEN COALESCE(ds.kwotaw, 0) <> 0 THEN 1 ELSE 0 END) > 0) x
     WHERE x.roznica <> 0 AND (x.saldow = 0 OR $5 = 1)
     ORDER BY x.idkontrahenta, x.faktura, x.konto'
    USING p_jk, p_rokobr, p_zatw, p_data, p_cz;
END $$;
GO

-- Receivables and payables: of customers' invoices (entries with a customer and an invoice), p_kontrl the customers
-- taken, p_kontrb those left out (conditions on ds.IDKontrahenta the window writes), p_maska the accounts (LIKE).
CREATE OR REPLACE FUNCTION fk_RoznKursowe(p_uid uuid, p_jk integer, p_rokobr varchar, p_zatw integer, p_kontrl varchar,
    p_kontrb varchar, p_data timestamp, p_maska varchar, p_cz integer)
    RETURNS TABLE (UID uuid, IDKontrahenta integer, Faktura varchar, Konto varchar, Waluta varchar, Wn numeric, Ma numeric)
    LANGUAGE plpgsql AS $$
DECLARE
    v_warunek text := 'ds.idkontrahenta IS NOT NULL AND COALESCE(ds.faktura, '''') <> ''''';
BEGIN
    IF COALESCE(p_kontrl, '') <> '' THEN v_warunek := v_warunek || ' AND (' || p_kontrl || ')'; END IF;
    IF COALESCE(p_kontrb, '') <> '' THEN v_warunek := v_warunek || ' AND (' || p_kontrb || ')'; END IF;
    IF COALESCE(p_maska, '') <> '' THEN v_warunek := v_warunek || ' AND ds.konto LIKE ' || quote_literal(p_maska); END IF;
    DELETE FROM "#lroznice";
    INSERT INTO "#lroznice" (uid_t, wsk, uid_fktdowodyksszcz, konto, typ, wn, ma, waluta, faktura, datawystawienia, datadow, nrdow,
        dataks, lp, wnw, maw, idkontrahenta, jk, tresc)
    SELECT p_uid, ' ', z.uid_fktdowodyksszcz, z.konto, CASE WHEN z.ma > 0 THEN 'N' ELSE 'Z' END, z.wn, z.ma, z.waluta, z.faktura,
        z.datawystawienia, z.datadow, z.nrdow, z.dataks, 1, z.wnw, z.maw, z.idkontrahenta, p_jk,
        ('Różnice kursowe ' || COALESCE(z.faktura, ''))::varchar
    FROM fk_RoznKursowe_Wybor(p_jk, p_rokobr, p_zatw, p_data, p_cz, v_warunek) z;
    RETURN QUERY SELECT l.uid, l.idkontrahenta, l.faktura::varchar, l.konto::varchar, l.waluta::varchar, l.wn::numeric, l.ma::numeric
        FROM "#lroznice" l WHERE l.uid_t = p_uid ORDER BY l.idkontrahenta, l.faktura, l.konto;
END $$;
GO

-- Other settlements of one account (p_konto, with its sub-accounts): per customer, employee, invoice and register.
CREATE OR REPLACE FUNCTION fk_RoznKursowePR(p_jk integer, p_rokobr varchar, p_zatw integer, p_data timestamp, p_konto varchar)
    RETURNS TABLE (UID uuid, IDKontrahenta integer, Faktura varchar, Konto varchar, Wn numeric, Ma numeric) LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM "#lroznicepr";
    INSERT INTO "#lroznicepr" (wn, ma, waluta, faktura, uid_ror, idkontrahenta, uid_tblpracownicy, uid_fktplankont, dataks, lp)
    SELECT z.wn, z.ma, z.waluta, z.faktura, z.uid_ror, z.idkontrahenta, z.uid_tblpracownicy, z.uid_fktplankont, z.dataks, 1
    FROM fk_RoznKursowe_Wybor(p_jk, p_rokobr, p_zatw, p_data, 0,
        '(ds.konto = ' || quote_literal(p_konto) || ' OR ds.konto LIKE ' || quote_literal(p_konto || '-%') || ')') z;
    RETURN QUERY SELECT l.uid, l.idkontrahenta, l.faktura::varchar, k.konto::varchar, l.wn::numeric, l.ma::numeric
        FROM "#lroznicepr" l LEFT JOIN fktplankont k ON k.uid = l.uid_fktplankont ORDER BY l.idkontrahenta, l.faktura;
END $$;
GO

-- Books one difference: in voucher p_uidd, or (p_uidd NULL) in a new voucher p_nrdow of batch p_uidp; the clearing entry
-- on the settlement account (with its customer, employee, invoice and register) and the opposite one on the account of
-- negative differences (p_uidwn, debit) or of positive ones (p_uidma, credit), with their objects of record.
CREATE OR REPLACE FUNCTION fk_RoznKursowe_Ksieguj(p_uidp uuid, p_typ varchar, p_datadow timestamp, p_dataks timestamp,
    p_nrdow varchar, p_uidwn uuid, p_uidma uuid, p_uidd uuid, p_oewn varchar, p_oema varchar, p_konto uuid, p_kontonr varchar,
    p_idkontrahenta integer, p_uidprac uuid, p_uidror uuid, p_faktura varchar, p_wn numeric, p_ma numeric, p_tresc varchar)
    RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_uidd uuid := p_uidd;
    v_lp integer;
    v_przec uuid := CASE WHEN p_wn > 0 THEN p_uidma ELSE p_uidwn END;
    v_kwota numeric := GREATEST(p_wn, p_ma);
BEGIN
    IF v_uidd IS NULL THEN
        v_uidd := gen_random_uuid();
        INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataks, dataoperacji, aktualizacja, uzytkownik)
        SELECT v_uidd, p.uid, p.jk, p_nrdow, p_typ, p_datadow, p_dataks, p_datadow, now(), current_user FROM fktpaczki p WHERE p.uid = p_uidp;
    END IF;
    SELECT COALESCE(MAX(lp), 0) INTO v_lp FROM fktdowodyksszcz WHERE uid_fktdowodyks = v_uidd;
    INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, idkontrahenta, uid_tblpracownicy,
        uid_ror, faktura, aktualizacja, uzytkownik)
    VALUES (v_uidd, p_konto, v_lp + 1, COALESCE(p_kontonr, (SELECT konto FROM fktplankont WHERE uid = p_konto)),
        CASE WHEN p_wn > 0 THEN 1 ELSE 0 END, v_kwota, p_tresc, p_idkontrahenta, p_uidprac, p_uidror, p_faktura, now(), current_user);
    INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, oe, aktualizacja, uzytkownik)
    SELECT v_uidd, k.uid, v_lp + 2, k.konto, CASE WHEN p_wn > 0 THEN 0 ELSE 1 END, v_kwota, p_tresc,
        NULLIF(CASE WHEN p_wn > 0 THEN p_oema ELSE p_oewn END, ''), now(), current_user
    FROM fktplankont k WHERE k.uid = v_przec;
END $$;
GO

CREATE OR REPLACE FUNCTION fk_RoznKursowe_nowyDok(p_uid uuid, p_uidp uuid, p_typ varchar, p_datadow timestamp, p_dataks timestamp,
    p_nrdow varchar, p_uidwn uuid, p_uidma uuid, p_uidd uuid, p_oewn varchar, p_oema varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    l record;
BEGIN
    SELECT * INTO l FROM "#lroznice" WHERE uid = p_uid;
    PERFORM fk_RoznKursowe_Ksieguj(p_uidp, p_typ, p_datadow, p_dataks, p_nrdow, p_uidwn, p_uidma, p_uidd, p_oewn, p_oema,
        (SELECT ds.uid_fktplankont FROM fktdowodyksszcz ds WHERE ds.uid = l.uid_fktdowodyksszcz), l.konto, l.idkontrahenta,
        NULL, (SELECT ds.uid_ror FROM fktdowodyksszcz ds WHERE ds.uid = l.uid_fktdowodyksszcz), l.faktura, l.wn, l.ma, l.tresc);
END $$;
GO

CREATE OR REPLACE FUNCTION fk_RoznKursowePR_nowyDok(p_uid uuid, p_uidp uuid, p_typ varchar, p_datadow timestamp, p_dataks timestamp,
    p_nrdow varchar, p_uidwn uuid, p_uidma uuid, p_uidd uuid, p_oewn varchar, p_oema varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    l record;
BEGIN
    SELECT * INTO l FROM "#lroznicepr" WHERE uid = p_uid;
    PERFORM fk_RoznKursowe_Ksieguj(p_uidp, p_typ, p_datadow, p_dataks, p_nrdow, p_uidwn, p_uidma, p_uidd, p_oewn, p_oema,
        l.uid_fktplankont, NULL, l.idkontrahenta, l.uid_tblpracownicy, l.uid_ror, l.faktura, l.wn, l.ma,
        ('Różnice kursowe ' || COALESCE(l.faktura, ''))::varchar);
END $$;
GO
