-- 007 receivables from the ledger: kasa_Nal lists a customer's invoices still open on the ledger (entries of fktDowodyKsSzcz
-- with an invoice number whose sides do not balance), as F_NaleznosciFK and the bank report's settlement window
-- (F_JK_BankiWlasne_RejSzcz_Rozlicz) call it: customer (-1 all), 0, year (NULL all), JK, kind and six further switches unused here.
-- plpgsql, as its tables come from 010's files run later. Strona 1 is the Wn side, 2 the Ma side; sWn/sMa repeat the customer's totals on every row.
CREATE OR REPLACE FUNCTION kasa_Nal(p_idk integer, p_2 integer, p_rokobr varchar, p_jk integer, p_5 integer, p_6 integer,
    p_7 integer, p_8 integer, p_9 integer, p_10 varchar, p_11 integer)
    RETURNS TABLE ("ID_RejestrVATsp" integer, "Typ" varchar, "Kontrahent" integer, "NazwaK" varchar, "Faktura" varchar,
        "DataWystawienia" timestamp, "TerminZaplaty" timestamp, "DataZaplaty" timestamp, "Przeterminowane" integer,
        "Wn" numeric, "Ma" numeric, "DataDow" timestamp, "NrDow" varchar, "Konto" varchar, "Co" varchar, "Waluta" numeric,
        "sWn" numeric, "sMa" numeric, "LP" integer) LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY WITH f AS (
        SELECT ds.idkontrahenta AS idk, ds.faktura, ds.konto,
            MIN(ds.datawystawienia) AS dw, MIN(ds.terminzaplaty) AS tz,
            SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE 0 END) AS wn, SUM(CASE WHEN ds.strona = 2 THEN ds.kwota ELSE 0 END) AS ma,
            MIN(d.datadow) AS datadow, MIN(d.nrdow) AS nrdow,
            MAX(CASE WHEN ds.strona = 2 THEN d.datadow END) AS dz
        FROM fktdowodyksszcz ds JOIN fktdowodyks d ON d.uid = ds.uid_fktdowodyks JOIN fktpaczki p ON p.uid = d.uid_fktpaczki
        WHERE ds.faktura IS NOT NULL AND (p_idk = -1 OR ds.idkontrahenta = p_idk) AND (p_jk = -1 OR d.jk = p_jk)
            AND (p_rokobr IS NULL OR LEFT(p.okrspr, 4) = LEFT(p_rokobr, 4))
        GROUP BY ds.idkontrahenta, ds.faktura, ds.konto
        HAVING SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE -ds.kwota END) <> 0)
    SELECT NULL::integer, CASE WHEN f.wn > f.ma THEN 'N' ELSE 'Z' END::varchar, f.idk, k.nazwa_firmy::varchar, f.faktura::varchar,
        f.dw::timestamp, f.tz::timestamp, f.dz::timestamp, (CURRENT_DATE - f.tz::date)::integer,
        GREATEST(f.wn - f.ma, 0), GREATEST(f.ma - f.wn, 0), f.datadow::timestamp, f.nrdow::varchar, f.konto::varchar,
        CASE WHEN f.wn > f.ma THEN 'Należność' ELSE 'Zobowiązanie' END::varchar, NULL::numeric,
        SUM(GREATEST(f.wn - f.ma, 0)) OVER (), SUM(GREATEST(f.ma - f.wn, 0)) OVER (), 1
    FROM f LEFT JOIN tblklienci k ON k.idodbiorcy = f.idk
    ORDER BY f.tz, f.faktura;
END $$;
GO
