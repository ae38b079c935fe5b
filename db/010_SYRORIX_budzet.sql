-- 010 SYRORIX: the budget reports (Budżet > Rb-27S, Rb-27ZZ, Rb-28S). fktBudzet_Par holds the reporting unit's heading of a
-- unit (names, REGON, territorial codes, addresses, kind of unit); the report windows add the row from fksJednKalk.
IF OBJECT_ID('fktBudzet_Par') IS NULL
CREATE TABLE fktBudzet_Par (
    JK smallint NOT NULL PRIMARY KEY,
    Nazwa1 nvarchar(255) NULL,
    Nazwa2 nvarchar(255) NULL,
    Nazwa3 nvarchar(255) NULL,
    Regon nvarchar(20) NULL,
    Swoj varchar(10) NULL,
    Woj nvarchar(100) NULL,
    Spow varchar(10) NULL,
    Pow nvarchar(100) NULL,
    Sgm varchar(10) NULL,
    Gm nvarchar(100) NULL,
    Tgm varchar(10) NULL,
    zJST varchar(10) NULL,
    tJST varchar(10) NULL,
    Zatw tinyint NULL,
    Typ tinyint NULL,
    Puste tinyint NULL,
    TypJ tinyint NULL,
    Podlega tinyint NULL,
    Adr1 nvarchar(255) NULL,
    Adr2 nvarchar(255) NULL,
    Adr3 nvarchar(255) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The budget plan's lines of a year (fktBudzet_Plan; p_dw 0 income, 1 expenses) per section, chapter, paragraph, special
-- funds and task, with the plan (Kwota) and what the entries of the unit's batches (only approved ones when p_zatw is 1) give
-- on the accounts each line is booked from (fktBudzet_Konta: the account and its sub-accounts, the side's turnover, its
-- sign), per kind of account (Typ 1-4) from the year's start to the period's end, and kind 1 within the period alone.
CREATE OR REPLACE FUNCTION fk_Budzet_Kwoty(p_rokobr varchar, p_okrspr varchar, p_jk integer, p_zatw integer, p_dw integer)
RETURNS TABLE (dzial varchar, rozdzial varchar, paragraf varchar, sp boolean, zadanie varchar, plan numeric,
    t1 numeric, t2 numeric, t3 numeric, t4 numeric, t1m numeric) LANGUAGE plpgsql AS $$
DECLARE
    v_od timestamp; v_pod timestamp; v_do timestamp;
BEGIN
    SELECT r.dataod INTO v_od FROM tblokresyspraw r WHERE r.symbol = p_rokobr;
    SELECT o.dataod, o.datado INTO v_pod, v_do FROM fksokresyspraw o WHERE o.symbol = p_okrspr;
    RETURN QUERY
    SELECT pl.dzial::varchar, pl.rozdzial::varchar, pl.paragraf::varchar, pl.sp, pl.zadanie::varchar, SUM(COALESCE(pl.kwota, 0)),
        SUM(COALESCE(o.t1, 0)), SUM(COALESCE(o.t2, 0)), SUM(COALESCE(o.t3, 0)), SUM(COALESCE(o.t4, 0)), SUM(COALESCE(o.t1m, 0))
    FROM fktbudzet_plan pl
    LEFT JOIN (
        SELECT bk.uid_fktbudzet_plan,
            SUM(CASE WHEN bk.typ = 1 THEN e.kw ELSE 0 END) AS t1, SUM(CASE WHEN bk.typ = 2 THEN e.kw ELSE 0 END) AS t2,
            SUM(CASE WHEN bk.typ = 3 THEN e.kw ELSE 0 END) AS t3, SUM(CASE WHEN bk.typ = 4 THEN e.kw ELSE 0 END) AS t4,
            SUM(CASE WHEN bk.typ = 1 AND e.dzien >= v_pod THEN e.kw ELSE 0 END) AS t1m
        FROM fktbudzet_konta bk
        CROSS JOIN LATERAL (
            SELECT COALESCE(d.dataks, d.datadow) AS dzien, ds.kwota * CASE WHEN bk.znak = '-' THEN -1 ELSE 1 END AS kw
            FROM fktpaczki p
            INNER JOIN fktdowodyks d ON p.uid = d.uid_fktpaczki
            INNER JOIN fktdowodyksszcz ds ON d.uid = ds.uid_fktdowodyks
            WHERE p.jk = p_jk AND (p_zatw = 0 OR p.datazatw IS NOT NULL)
              AND ds.konto LIKE rtrim(bk.konto) || '%' AND ds.strona = bk.strona
              AND COALESCE(d.dataks, d.datadow) BETWEEN v_od AND v_do) e
        GROUP BY bk.uid_fktbudzet_plan) o ON o.uid_fktbudzet_plan = pl.uid
    WHERE pl.jk = p_jk AND pl.rokobr = p_rokobr AND COALESCE(pl.dw::int, 0) = p_dw
    GROUP BY pl.dzial, pl.rozdzial, pl.paragraf, pl.sp, pl.zadanie;
END $$;
GO

-- Rb-27S (F_Budzet_Rb27s, "Nalicz"): the income lines: P4 the plan, P5 receivables (kind 4), P7 income executed (kind 1)
-- and MM within the period, P8 income received (kind 2), P9 the receivables still due (P5 - P7), P11 the overpayment
-- (P7 - P5). The period's earlier lines are replaced.
CREATE OR REPLACE FUNCTION fk_Budzet_WykDochN(p_rokobr varchar, p_okrspr varchar, p_jk integer, p_zatw integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM fktbudzet_wykdoch WHERE jk = p_jk AND okrspr = p_okrspr;
    INSERT INTO fktbudzet_wykdoch (jk, rokobr, okrspr, dzial, rozdzial, paragraf, p4, p5, p6, p7, p8, p9, p11, mm, sp, zadanie,
        aktualizacja, uzytkownik)
    SELECT p_jk, p_rokobr, p_okrspr, x.dzial, x.rozdzial, x.paragraf, x.plan, x.t4, 0, x.t1, x.t2,
        GREATEST(x.t4 - x.t1, 0), GREATEST(x.t1 - x.t4, 0), x.t1m, x.sp, x.zadanie, now(), current_user
    FROM fk_Budzet_Kwoty(p_rokobr, p_okrspr, p_jk, p_zatw, 0) x;
END $$;
GO

-- Rb-28S (F_Budzet_Rb28s, "Nalicz"): the expense lines: P4 the plan, P5 commitments (kind 2), P6 expenses executed (kind 1)
-- and MM within the period, P7 liabilities (kind 3), P9 liabilities due (kind 4; counted from the year's entries, so
-- none of earlier years in P8). The period's earlier lines are replaced.
CREATE OR REPLACE FUNCTION fk_Budzet_WykWydN(p_rokobr varchar, p_okrspr varchar, p_jk integer, p_zatw integer)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM fktbudzet_wykwyd WHERE jk = p_jk AND okrspr = p_okrspr;
    INSERT INTO fktbudzet_wykwyd (jk, rokobr, okrspr, dzial, rozdzial, paragraf, p4, p5, p6, p7, p8, p9, mm, sp, zadanie,
        aktualizacja, uzytkownik)
    SELECT p_jk, p_rokobr, p_okrspr, x.dzial, x.rozdzial, x.paragraf, x.plan, x.t2, x.t1, x.t3, 0, x.t4, x.t1m, x.sp, x.zadanie,
        now(), current_user
    FROM fk_Budzet_Kwoty(p_rokobr, p_okrspr, p_jk, p_zatw, 1) x;
END $$;
GO
