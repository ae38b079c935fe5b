-- 010 SYRORIX, the revenue-and-expense book (F_KPiR, Kartoteki menu). A unit keeps the book where its ProwadziK
-- is set (the start shows the menu then; the chart-of-accounts card offers the book's columns). An account's KolWn/KolMa
-- name the book's column (7, 8, 10, 11, 12, 13, 15) its debit/credit entries go to.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'prowadzik')
    ALTER TABLE fksJednKalk ADD ProwadziK bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'idwewn')
    ALTER TABLE fksJednKalk ADD IDWewn nvarchar(30) NULL
GO

-- The book of a unit's fiscal year (p_czyokres 1: of period p_okres only), from approved batches only where asked
-- (p_tylkozatw 1): a line per voucher, invoice and customer holding entries on the book's accounts, numbered (LPk)
-- through the year by posting date; 9 is 7+8, 14 is 12+13.
CREATE OR REPLACE FUNCTION fk_Ksiega(p_rokobr varchar, p_jk integer, p_tylkozatw integer, p_czyokres integer, p_okres varchar)
    RETURNS TABLE ("UID" uuid, "OkrSpr" varchar, "LPk" integer, "DataKs" timestamp, "DataOperacji" timestamp, "Dowod" varchar,
        "Firma" varchar, "Tresc" varchar, "K7" numeric, "K8" numeric, "K9" numeric, "K10" numeric, "K11" numeric, "K12" numeric,
        "K13" numeric, "K14" numeric, "K15" numeric, "NrDow" varchar, "NrPaczki" integer) LANGUAGE sql AS $$
    SELECT x.uid, x.okrspr::varchar, x.lpk::integer, x.dataks, x.dataoperacji, x.faktura::varchar, c.nazwa_firmy::varchar,
        x.tresc::varchar, x.k7, x.k8, x.k7 + x.k8, x.k10, x.k11, x.k12, x.k13, x.k12 + x.k13, x.k15, x.nrdow::varchar, x.nrpaczki
    FROM (SELECT (array_agg(ds.uid ORDER BY ds.lp))[1] AS uid, p.okrspr, d.dataks, COALESCE(d.dataoperacji, d.datadow) AS dataoperacji,
            ds.faktura, ds.idkontrahenta, (array_agg(ds.tresc ORDER BY ds.lp))[1] AS tresc, d.nrdow, p.nrpaczki,
            ROW_NUMBER() OVER (ORDER BY d.dataks, d.nrdow, ds.faktura, ds.idkontrahenta) AS lpk,
            SUM(CASE WHEN ds.kol = 7 THEN ds.kwota ELSE 0 END) AS k7, SUM(CASE WHEN ds.kol = 8 THEN ds.kwota ELSE 0 END) AS k8,
            SUM(CASE WHEN ds.kol = 10 THEN ds.kwota ELSE 0 END) AS k10, SUM(CASE WHEN ds.kol = 11 THEN ds.kwota ELSE 0 END) AS k11,
            SUM(CASE WHEN ds.kol = 12 THEN ds.kwota ELSE 0 END) AS k12, SUM(CASE WHEN ds.kol = 13 THEN ds.kwota ELSE 0 END) AS k13,
            SUM(CASE WHEN ds.kol = 15 THEN ds.kwota ELSE 0 END) AS k15
        FROM (SELECT e.*, CASE WHEN e.strona = 1 THEN k.kolwn ELSE k.kolma END AS kol
              FROM fktdowodyksszcz e INNER JOIN fktplankont k ON k.uid = e.uid_fktplankont) ds
        INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
        INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
        INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
        INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
        WHERE p.jk = p_jk AND ds.kol IS NOT NULL AND (p_tylkozatw = 0 OR p.datazatw IS NOT NULL)
        GROUP BY p.okrspr, d.uid, d.dataks, d.dataoperacji, d.datadow, d.nrdow, p.nrpaczki, ds.faktura, ds.idkontrahenta) x
    LEFT JOIN tblklienci c ON c.idodbiorcy = x.idkontrahenta
    WHERE p_czyokres = 0 OR x.okrspr = p_okres
    ORDER BY x.lpk
$$;
GO
