-- 010 SYRORIX, the year's closing (F_ZamRoku). fk_ZamRoku_Salda: each account of a unit's chart of the closed year
-- and what it carries into the next year's opening balance, on the next year's account the chart names (KontoNBO, else its
-- own), from the entries of the batches whose period ends in the year: a settlement account (Rozrachunki) per customer and
-- invoice, by turnovers, or by balances where its chart says so (TypBO 1; Rozrachunki 2, 3 always by turnovers, as the chart
-- window tells); any other account its balance.
CREATE OR REPLACE FUNCTION fk_ZamRoku_Salda(p_rokz varchar, p_jkz integer)
    RETURNS TABLE ("Konto" varchar, "Nazwa" varchar, "Sprawozd" smallint, "KontoBO" varchar, "IDKontrahenta" integer, "Faktura" varchar,
        "DataWystawienia" timestamp, "TerminZaplaty" timestamp, "Wn" numeric, "Ma" numeric)
    LANGUAGE sql AS $$
    SELECT k.konto, k.nazwa, k.sprawozd, COALESCE(NULLIF(k.kontonbo, ''), k.konto), e.idk, e.faktura, e.dataw, e.termin,
        CASE WHEN e.obroty THEN e.wn ELSE GREATEST(e.wn - e.ma, 0) END, CASE WHEN e.obroty THEN e.ma ELSE GREATEST(e.ma - e.wn, 0) END
    FROM fktplankont k
    LEFT JOIN LATERAL (
        SELECT r_.idk, r_.faktura, MIN(ds.datawystawienia) AS dataw, MIN(ds.terminzaplaty) AS termin,
            k.rozrachunki IN (2, 3) OR (k.rozrachunki <> 0 AND COALESCE(k.typbo, 0) <> 1) AS obroty,
            SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE 0 END) AS wn, SUM(CASE WHEN ds.strona = 0 THEN ds.kwota ELSE 0 END) AS ma
        FROM fktdowodyksszcz ds
        JOIN fktdowodyks d ON d.uid = ds.uid_fktdowodyks
        JOIN fktpaczki p ON p.uid = d.uid_fktpaczki AND p.jk = k.jk
        JOIN fksokresyspraw o ON o.symbol = p.okrspr
        JOIN tblokresyspraw r ON r.symbol = k.rokobr AND o.datado BETWEEN r.dataod AND r.datado
        CROSS JOIN LATERAL (SELECT CASE WHEN k.rozrachunki <> 0 THEN ds.idkontrahenta END AS idk,
            CASE WHEN k.rozrachunki <> 0 THEN ds.faktura END AS faktura) r_
        WHERE ds.konto = k.konto
        GROUP BY r_.idk, r_.faktura) e ON true
    WHERE k.jk = p_jkz AND k.rokobr = p_rokz
    ORDER BY k.konto
$$;
GO

-- fk_ZamRoku_BO: the next year's opening balance of a unit from fk_ZamRoku_Salda's rows (p_salda, as the window writes them in
-- XML, so they may come from another database): the chart's accounts the year lacks (those of p_plan, the closed year's chart rows
-- the window writes in XML for another database, whole as fk_PlanKont_Copy copies them; the others by name), then a batch marked
-- BO in the year's first period with one voucher BO, a line for each side of each row that is not 0. Run again on a closed year,
-- it replaces that batch (the unit's BO batch of the period described 'BO', as made here) instead of adding another.
CREATE OR REPLACE FUNCTION fk_ZamRoku_BO(p_rokdo varchar, p_jk integer, p_salda text, p_uzytkownik varchar, p_plan text) RETURNS void
    LANGUAGE plpgsql AS $$
DECLARE
    v_okr record;
    v_uid uuid := gen_random_uuid();
BEGIN
    SELECT o.symbol, o.dataod INTO v_okr FROM fksokresyspraw o JOIN tblokresyspraw r ON r.symbol = p_rokdo AND o.datado BETWEEN r.dataod AND r.datado
        ORDER BY o.dataod LIMIT 1;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'Brak okresów sprawozdawczych roku %', p_rokdo;
    END IF;
    WITH p AS (DELETE FROM fktpaczki WHERE jk = p_jk AND okrspr = v_okr.symbol AND bo AND opis = 'BO' RETURNING uid),
        d AS (DELETE FROM fktdowodyks WHERE uid_fktpaczki IN (SELECT uid FROM p) RETURNING uid)
    DELETE FROM fktdowodyksszcz WHERE uid_fktdowodyks IN (SELECT uid FROM d);
    DROP TABLE IF EXISTS zamroku_salda;
    -- (the columns named as the stand-in gives them, in lower case)
    CREATE TEMP TABLE zamroku_salda AS SELECT * FROM XMLTABLE('//Salda' PASSING CAST(p_salda AS xml) COLUMNS konto varchar PATH 'konto',
        nazwa varchar PATH 'nazwa', sprawozd smallint PATH 'sprawozd', kontobo varchar PATH 'kontobo', idk integer PATH 'idkontrahenta',
        faktura varchar PATH 'faktura', dataw timestamp PATH 'datawystawienia', termin timestamp PATH 'terminzaplaty',
        wn numeric PATH 'wn', ma numeric PATH 'ma');
    INSERT INTO fktplankont
    SELECT (jsonb_populate_record(NULL::fktplankont, (SELECT jsonb_object_agg(c.n, c.v) FROM XMLTABLE('/Plan/*' PASSING z.w COLUMNS n text PATH 'name()',
        v text PATH '.') c) || jsonb_build_object('uid', gen_random_uuid(), 'jk', p_jk, 'rokobr', p_rokdo, 'aktualizacja', now(),
        'uzytkownik', p_uzytkownik))).*
    FROM XMLTABLE('//Plan' PASSING CAST(p_plan AS xml) COLUMNS konto varchar PATH 'konto', w xml PATH '.') z
    WHERE NOT EXISTS (SELECT 1 FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = p_rokdo AND k.konto = z.konto);
    INSERT INTO fktplankont (jk, rokobr, konto, nazwa, sprawozd, aktualizacja, uzytkownik)
    SELECT DISTINCT p_jk, p_rokdo, s.konto, s.nazwa, COALESCE(s.sprawozd, 0), now(), p_uzytkownik FROM zamroku_salda s
    WHERE NOT EXISTS (SELECT 1 FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = p_rokdo AND k.konto = s.konto);
    INSERT INTO fktpaczki (uid, nrpaczki, jk, okrspr, dataotwarcia, opis, bo, aktualizacja, uzytkownik)
    VALUES (v_uid, 0, p_jk, v_okr.symbol, now(), 'BO', true, now(), p_uzytkownik);
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, datadow, dataks, dataoperacji, aktualizacja, uzytkownik)
    VALUES (v_uid, v_uid, p_jk, 'BO', v_okr.dataod, v_okr.dataod, v_okr.dataod, now(), p_uzytkownik);
    INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, idkontrahenta, faktura,
        datawystawienia, terminzaplaty, aktualizacja, uzytkownik)
    SELECT v_uid, k.uid, row_number() OVER (ORDER BY s.kontobo, x.strona DESC), s.kontobo, x.strona, x.kwota, 'BO', s.idk, s.faktura,
        s.dataw, s.termin, now(), p_uzytkownik
    FROM zamroku_salda s
    CROSS JOIN LATERAL (VALUES (1, s.wn), (0, s.ma)) x (strona, kwota)
    LEFT JOIN fktplankont k ON k.jk = p_jk AND k.rokobr = p_rokdo AND k.konto = s.kontobo
    WHERE x.kwota <> 0;
END $$;
GO
