-- 010 SYRORIX: Rb-27ZZ (Budżet > Rb-27ZZ), the input VAT split by expenses (Budżet > RozksV) and the team-5 entries made from
-- the team-4 ones (a batch's "5->4", fk_P45; one voucher, fk_P45d), from the forms' calls.

-- Rb-27ZZ (F_Budzet_Rb27zz, "Nalicz"): the plan's income lines (kinds of fk_Budzet_Kwoty: 1 executed, 2 received,
-- 3 transferred, 4 receivables): P4 the plan, P5 receivables, P6 income executed and MM within the period, P8 income
-- transferred, P9 the receivables still due (P5 - P6), P11 the overpayment (P6 - P5); P7 (withheld by the unit) and P10
-- (arrears) are the user's, in the line's dialog. The period's earlier lines are replaced.
CREATE OR REPLACE FUNCTION fk_Budzet_27zz(p_rokobr varchar, p_okrspr varchar, p_jk integer, p_zatw integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM fktbudzet_27zz WHERE jk = p_jk AND okrspr = p_okrspr;
    INSERT INTO fktbudzet_27zz (jk, rokobr, okrspr, dzial, rozdzial, paragraf, p4, p5, p6, p7, p8, p9, p10, p11, mm, sp, zadanie,
        aktualizacja, uzytkownik)
    SELECT p_jk, p_rokobr, p_okrspr, x.dzial, x.rozdzial, x.paragraf, x.plan, x.t4, x.t1, 0, x.t3,
        GREATEST(x.t4 - x.t1, 0), 0, GREATEST(x.t1 - x.t4, 0), x.t1m, x.sp, x.zadanie, now(), current_user
    FROM fk_Budzet_Kwoty(p_rokobr, p_okrspr, p_jk, p_zatw, 0) x;
END $$;
GO

-- The input VAT split by expenses (F_Budzet_RozksV): in each voucher of the unit's batches of the period, the VAT on the
-- accounts of mask p_konto (side p_wnma, 1 debit) is shared among the entries on the team-4 accounts of mask p_konto4
-- (side p_wnma4) in proportion to their amounts. Mode 1: the share per team-4 account (Konto, Nazwa, Kwota); mode 3:
-- the entries of account p_kontoszcz (NrPaczki, NrDow, Tresc, the voucher's VAT KwotaV, the entry KwotaK, its share Kwota).
CREATE OR REPLACE FUNCTION fk_RozksV(p_jk integer, p_okrspr varchar, p_rokobr varchar, p_konto varchar, p_konto4 varchar,
    p_tryb integer, p_wnma integer, p_wnma4 integer, p_kontoszcz varchar DEFAULT NULL)
RETURNS TABLE (ID bigint, Konto varchar, Nazwa varchar, Kwota numeric, NrPaczki integer, NrDow varchar, Tresc varchar,
    KwotaV numeric, KwotaK numeric) LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY
    WITH d AS (
        SELECT ds.uid, ds.uid_fktdowodyks, ds.konto, ds.kwota, ds.tresc, p.nrpaczki, dk.nrdow,
            ds.konto LIKE p_konto AND ds.strona = p_wnma AS v,
            ds.konto LIKE p_konto4 AND ds.konto LIKE '4%' AND ds.strona = p_wnma4 AS k
        FROM fktpaczki p
        INNER JOIN fktdowodyks dk ON p.uid = dk.uid_fktpaczki
        INNER JOIN fktdowodyksszcz ds ON dk.uid = ds.uid_fktdowodyks
        WHERE p.jk = p_jk AND p.okrspr = p_okrspr),
    s AS (
        SELECT d.uid_fktdowodyks, SUM(CASE WHEN d.v THEN d.kwota ELSE 0 END) AS vat, SUM(CASE WHEN d.k THEN d.kwota ELSE 0 END) AS koszt
        FROM d GROUP BY d.uid_fktdowodyks),
    r AS (
        SELECT d.konto, d.nrpaczki, d.nrdow, d.tresc, s.vat, d.kwota, ROUND(s.vat * d.kwota / s.koszt, 2) AS udzial
        FROM d INNER JOIN s ON s.uid_fktdowodyks = d.uid_fktdowodyks
        WHERE d.k AND s.vat <> 0 AND s.koszt <> 0)
    SELECT row_number() OVER (ORDER BY r.konto), r.konto::varchar,
        (SELECT pk.nazwa FROM fktplankont pk WHERE pk.jk = p_jk AND pk.rokobr = p_rokobr AND pk.konto = r.konto LIMIT 1)::varchar,
        SUM(r.udzial), NULL::integer, NULL::varchar, NULL::varchar, NULL::numeric, NULL::numeric
    FROM r WHERE p_tryb = 1 GROUP BY r.konto
    UNION ALL
    SELECT row_number() OVER (ORDER BY r.nrpaczki, r.nrdow), r.konto::varchar, NULL::varchar, r.udzial, r.nrpaczki, r.nrdow::varchar,
        r.tresc::varchar, r.vat, r.kwota
    FROM r WHERE p_tryb = 3 AND r.konto = p_kontoszcz;
END $$;
GO

-- The cost account of team 4 booked in parallel to team 5 (F_Dowody45 compares debits of 4 with debits of 5 and credits of
-- the unit's Konto490; F_Dowody54 lists a team-5 debit whose entry UID_ROR names another amount, or a team-4 account its
-- number doesn't end with).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'konto490')
    ALTER TABLE fksJednKalk ADD Konto490 nvarchar(30) NULL
GO

-- fk_P45d (a voucher, unit, fiscal year, login): each team-4 debit of the voucher that no team-5 entry names yet (UID_ROR)
-- gets the debit of the year's team-5 account whose number ends with the team-4 account's (the first by number), and the
-- credit of the unit's Konto490 where the unit has one; a team-4 account with no such team-5 account stays as it is.
CREATE OR REPLACE FUNCTION fk_P45d(p_uidd varchar, p_jk integer, p_rokobr varchar, p_login varchar DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_490 varchar; e record; v_k5 uuid; v_lp integer;
BEGIN
    SELECT j.konto490 INTO v_490 FROM fksjednkalk j WHERE j.jk = p_jk;
    FOR e IN SELECT ds.uid, ds.konto, ds.kwota, ds.tresc FROM fktdowodyksszcz ds
             WHERE ds.uid_fktdowodyks = p_uidd::uuid AND ds.konto LIKE '4%' AND ds.strona = 1
               AND NOT EXISTS (SELECT 1 FROM fktdowodyksszcz x WHERE x.uid_ror = ds.uid AND x.konto LIKE '5%')
             ORDER BY ds.lp LOOP
        SELECT k.uid INTO v_k5 FROM fktplankont k
        WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto LIKE '5%' AND k.konto LIKE '%' || e.konto ORDER BY k.konto LIMIT 1;
        CONTINUE WHEN v_k5 IS NULL;
        SELECT COALESCE(MAX(ds.lp), 0) INTO v_lp FROM fktdowodyksszcz ds WHERE ds.uid_fktdowodyks = p_uidd::uuid;
        INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, strona, kwota, tresc, uid_ror, aktualizacja, uzytkownik)
        VALUES (p_uidd::uuid, v_k5, v_lp + 1, 1, e.kwota, e.tresc, e.uid, now(), p_login);
        IF COALESCE(v_490, '') <> '' THEN
            INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, aktualizacja, uzytkownik)
            VALUES (p_uidd::uuid, (SELECT k.uid FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = v_490 LIMIT 1),
                v_lp + 2, v_490, 0, e.kwota, e.tresc, now(), p_login);
        END IF;
    END LOOP;
END $$;
GO

-- fk_P45 (a batch, unit, fiscal year, mode, login): fk_P45d for each voucher of the batch.
CREATE OR REPLACE FUNCTION fk_P45(p_uidp varchar, p_jk integer, p_rokobr varchar, p_tryb integer, p_login varchar DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    d record;
BEGIN
    FOR d IN SELECT dk.uid FROM fktdowodyks dk WHERE dk.uid_fktpaczki = p_uidp::uuid LOOP
        PERFORM fk_P45d(d.uid::varchar, p_jk, p_rokobr, p_login);
    END LOOP;
END $$;
GO

-- The periods of a fiscal year (F_PrintFR: the period lists of the Zestawienia reports): the periods ending within the year,
-- in their order; kind 2 (the VAT registers' reports, whose "other period" option reads it) puts the whole year,
-- "ROK OBROTOWY", before them. The other kinds (0, 1, 3) list the periods alone.
CREATE OR REPLACE FUNCTION fkr_OkresyRokuB(p_rokobr varchar, p_rodzaj integer)
RETURNS TABLE (Symbol varchar, DataOd timestamp, DataDo timestamp) LANGUAGE sql STABLE AS $$
    SELECT x.symbol, x.dataod, x.datado FROM (
        SELECT 0 AS n, 'ROK OBROTOWY'::varchar AS symbol, r.dataod::timestamp AS dataod, r.datado::timestamp AS datado
        FROM tblokresyspraw r WHERE r.symbol = p_rokobr AND p_rodzaj = 2
        UNION ALL
        SELECT 1, o.symbol::varchar, o.dataod::timestamp, o.datado::timestamp
        FROM fksokresyspraw o INNER JOIN tblokresyspraw r ON o.datado BETWEEN r.dataod AND r.datado
        WHERE r.symbol = p_rokobr) x
    ORDER BY x.n, x.dataod
$$;
GO
