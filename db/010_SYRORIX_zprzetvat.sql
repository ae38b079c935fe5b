-- 010 SYRORIX, Analizy menu (3): bad-debt relief of VAT (F_PrzetVAT; "N" receivables, "Z" payables). The window makes its
-- working tables #lPrz150 (overdue invoices) and #lPrz150z (later payments of them) in its session; these functions fill them
-- (mode p_typw 1) and return them (mode 0 returns what is there, with the marks the window saved). Our reading: an invoice is a
-- settlement entry with a customer and an invoice number; its side is Wn for receivables, Ma for payables; it is overdue when
-- the date given is at least p_dniod days after its due date (TerminZaplaty, else its date of issue). Account masks are the
-- window's comma-separated list of accounts, each taking its sub-accounts ('*' stands for any text); an empty list takes all.
-- p_zatw 1: approved batches only. p_kolejnosc 0 by customer number, 1 by customer name, then date of issue.

CREATE OR REPLACE FUNCTION fk_PrzetVAT_Maska(p_konto varchar, p_maski varchar) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT COALESCE(btrim(p_maski), '') = ''
        OR EXISTS (SELECT 1 FROM unnest(string_to_array(p_maski, ',')) m
                   WHERE btrim(m) <> '' AND p_konto LIKE replace(btrim(m), '*', '%') || '%')
$$;
GO

CREATE OR REPLACE FUNCTION fkn_NZPrz150(p_jk integer, p_rokobr varchar, p_data varchar, p_zatw integer, p_maski varchar,
    p_x integer, p_kolejnosc integer, p_typw integer, p_dniod integer, p_typ varchar)
    RETURNS TABLE (UID uuid, tak varchar, Faktura varchar, DataWystawienia timestamp, TerminZaplaty timestamp, IDKontrahenta integer,
        NazwaK varchar, NIP varchar, Kwota numeric, Nz numeric, DniP integer)
    LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_data date := to_date(p_data, 'YYYYMMDD');
    v_s integer := CASE WHEN p_typ = 'N' THEN 1 ELSE 0 END;
BEGIN
    IF p_typw = 1 THEN
        DELETE FROM "#lprz150";
        INSERT INTO "#lprz150" (uid_fktdowodyksszcz, faktura, datawystawienia, terminzaplaty, wn, ma, idkontrahenta, nazwak, nip, k, tak)
        SELECT x.uidds, x.faktura, x.dw, x.tz, x.wn, x.ma, x.idk, kl.nazwa_firmy, kl.nip, v_s, ' '
        FROM (SELECT (array_agg(ds.uid ORDER BY d.datadow) FILTER (WHERE ds.strona = v_s))[1] AS uidds, ds.faktura, ds.idkontrahenta AS idk,
                     MIN(ds.datawystawienia) AS dw, MAX(ds.terminzaplaty) AS tz,
                     SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE 0 END) AS wn, SUM(CASE WHEN ds.strona = 0 THEN ds.kwota ELSE 0 END) AS ma
              FROM fktdowodyksszcz ds
              INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
              INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
              INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
              INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
              WHERE p.jk = p_jk AND ds.faktura IS NOT NULL AND ds.idkontrahenta IS NOT NULL AND d.datadow <= v_data
                AND (p_zatw = 0 OR p.datazatw IS NOT NULL) AND fk_PrzetVAT_Maska(ds.konto, p_maski)
              GROUP BY ds.konto, ds.idkontrahenta, ds.faktura) x
        LEFT JOIN tblklienci kl ON kl.idodbiorcy = x.idk
        WHERE x.uidds IS NOT NULL AND CASE WHEN v_s = 1 THEN x.wn - x.ma ELSE x.ma - x.wn END > 0
          AND COALESCE(x.tz, x.dw)::date + p_dniod <= v_data;
    END IF;
    RETURN QUERY
    SELECT l.uid, l.tak::varchar, l.faktura::varchar, l.datawystawienia::timestamp, l.terminzaplaty::timestamp, l.idkontrahenta,
        l.nazwak::varchar, l.nip::varchar, (CASE WHEN l.k = 1 THEN l.wn ELSE l.ma END)::numeric,
        (CASE WHEN l.k = 1 THEN l.wn - l.ma ELSE l.ma - l.wn END)::numeric,
        (v_data - COALESCE(l.terminzaplaty, l.datawystawienia)::date)::integer
    FROM "#lprz150" l
    ORDER BY CASE WHEN p_kolejnosc = 1 THEN l.nazwak END, l.idkontrahenta, l.datawystawienia, l.faktura;
END
$$;
GO

-- The payments of overdue invoices made by the date given: each payment (the invoice's other side) made at least p_dniod days
-- after the due date, with what was owed before it (Nz), what stays owed after it (NadalP, overdue DniNadalP days at the date).
CREATE OR REPLACE FUNCTION fkn_NZPrz150z(p_jk integer, p_rokobr varchar, p_data varchar, p_zatw integer, p_konta varchar,
    p_x integer, p_kolejnosc integer, p_typw integer, p_dniod integer, p_typ varchar)
    RETURNS TABLE (UID uuid, tak varchar, Zapl numeric, DataZ timestamp, NadalP numeric, DniNadalP integer, DataWystawienia timestamp,
        TerminZaplaty timestamp, Nz numeric, Faktura varchar, IDKontrahenta integer, NazwaK varchar, NIP varchar, KwotaP numeric, DniP integer)
    LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_data date := to_date(p_data, 'YYYYMMDD');
    v_s integer := CASE WHEN p_typ = 'N' THEN 1 ELSE 0 END;
BEGIN
    IF p_typw = 1 THEN
        DELETE FROM "#lprz150z";
        WITH e AS (
            SELECT ds.uid, ds.konto, ds.idkontrahenta, ds.faktura, ds.strona, ds.kwota, d.datadow, ds.datawystawienia, ds.terminzaplaty
            FROM fktdowodyksszcz ds
            INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
            INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
            INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
            INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
            WHERE p.jk = p_jk AND ds.faktura IS NOT NULL AND ds.idkontrahenta IS NOT NULL AND d.datadow <= v_data
              AND (p_zatw = 0 OR p.datazatw IS NOT NULL) AND fk_PrzetVAT_Maska(ds.konto, p_konta)),
        f AS (
            SELECT konto, idkontrahenta, faktura, SUM(kwota) AS kwota, MIN(datawystawienia) AS dw, MAX(terminzaplaty) AS tz
            FROM e WHERE strona = v_s GROUP BY konto, idkontrahenta, faktura),
        z AS (
            SELECT e.uid, e.konto, e.idkontrahenta, e.faktura, e.kwota, e.datadow,
                   SUM(e.kwota) OVER (PARTITION BY e.konto, e.idkontrahenta, e.faktura ORDER BY e.datadow, e.uid) AS narast
            FROM e WHERE e.strona <> v_s)
        INSERT INTO "#lprz150z" (uid_fktdowodyksszcz, faktura, datawystawienia, terminzaplaty, wn, ma, idkontrahenta, nazwak, nip, k, zapl, dataz, tak)
        SELECT z.uid, f.faktura, f.dw, f.tz, f.kwota, z.narast, f.idkontrahenta, kl.nazwa_firmy, kl.nip, v_s, z.kwota, z.datadow, ' '
        FROM z
        INNER JOIN f ON f.konto = z.konto AND f.idkontrahenta = z.idkontrahenta AND f.faktura = z.faktura
        LEFT JOIN tblklienci kl ON kl.idodbiorcy = f.idkontrahenta
        WHERE COALESCE(f.tz, f.dw)::date + p_dniod <= z.datadow::date;
    END IF;
    RETURN QUERY
    SELECT l.uid, l.tak::varchar, l.zapl::numeric, l.dataz::timestamp, (l.wn - l.ma)::numeric,
        (CASE WHEN l.wn - l.ma > 0 THEN v_data - COALESCE(l.terminzaplaty, l.datawystawienia)::date ELSE 0 END)::integer,
        l.datawystawienia::timestamp, l.terminzaplaty::timestamp, (l.wn - l.ma + l.zapl)::numeric, l.faktura::varchar, l.idkontrahenta,
        l.nazwak::varchar, l.nip::varchar, l.wn::numeric, (l.dataz::date - COALESCE(l.terminzaplaty, l.datawystawienia)::date)::integer
    FROM "#lprz150z" l
    ORDER BY CASE WHEN p_kolejnosc = 1 THEN l.nazwak END, l.idkontrahenta, l.datawystawienia, l.faktura, l.dataz;
END
$$;
GO

-- A unit's settings of a module (F_NalZob_Faktoring and its layout window: the factoring file's columns FaktCSV as XML, the
-- customer column FaktCSVp, the date and amount formats FaktCSVf/FaktCSVk).
IF OBJECT_ID('toolSysSettings') IS NULL
CREATE TABLE toolSysSettings (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NazwaMod nvarchar(50) NOT NULL,
    Typ nvarchar(50) NOT NULL,
    JK smallint NOT NULL,
    Zawartosc nvarchar(max) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Factoring (F_NalZob_Faktoring, from a customer's receivables): the invoices of receivable accounts (p_maska, LIKE; empty:
-- all) issued from p_dataod to p_datado, a line each with what stays owed (Zostalo, only those still owed). The window
-- passes its customer as the text "(ds.IDKontrahenta=n)": the number is read from it, the text is not run. p_pozycje
-- 0 all, 1 without a currency, 2 with one, 3 and 4 with the currency chosen (p_waluta; the entries keep no currency code,
-- so any entry in a currency), 4 in the currency's amounts (KwotaW). p_zatw 1: approved batches only. Our reading.
CREATE OR REPLACE FUNCTION fkr_FakturyNal(p_jk integer, p_rokobr varchar, p_dataod date, p_datado date, p_zatw integer, p_maska varchar,
    p_filtr varchar, p_x integer, p_pozycje integer, p_waluta varchar)
    RETURNS TABLE (Konto varchar, IDKontrahenta integer, NazwaK varchar, NIP varchar, Faktura varchar, DataWystawienia timestamp,
        TerminZaplaty timestamp, DataZaplaty timestamp, Waluta varchar, Wn numeric, Ma numeric, Zostalo numeric,
        KwotaFaktBrutto numeric, KwotaFaktNetto numeric, KwotaFaktVAT numeric)
    LANGUAGE sql AS $$
    SELECT x.konto::varchar, x.idk, kl.nazwa_firmy::varchar, kl.nip::varchar, x.faktura::varchar, x.dw, x.tz, x.dz,
        CASE WHEN x.wal THEN NULLIF(p_waluta, '') END::varchar, x.wn, x.ma, x.wn - x.ma, x.wn, x.wn - COALESCE(x.vat, 0), x.vat
    FROM (SELECT ds.konto, ds.idkontrahenta AS idk, ds.faktura, MIN(ds.datawystawienia) AS dw, MAX(ds.terminzaplaty) AS tz,
                 MAX(CASE WHEN ds.strona = 0 THEN d.datadow END) AS dz, bool_or(COALESCE(ds.kwotaw, 0) <> 0) AS wal,
                 SUM(CASE WHEN ds.strona = 1 THEN CASE WHEN p_pozycje = 4 THEN ds.kwotaw ELSE ds.kwota END ELSE 0 END) AS wn,
                 SUM(CASE WHEN ds.strona = 0 THEN CASE WHEN p_pozycje = 4 THEN ds.kwotaw ELSE ds.kwota END ELSE 0 END) AS ma,
                 SUM(CASE WHEN ds.strona = 1 THEN ds.vatsp END) AS vat
          FROM fktdowodyksszcz ds
          INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
          INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
          INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
          INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
          WHERE p.jk = p_jk AND ds.faktura IS NOT NULL AND ds.idkontrahenta IS NOT NULL
            AND (p_zatw = 0 OR p.datazatw IS NOT NULL)
            AND (COALESCE(p_maska, '') = '' OR ds.konto LIKE p_maska)
            AND ((regexp_match(p_filtr, 'IDKontrahenta\s*=\s*(-?\d+)'))[1] IS NULL
                 OR ds.idkontrahenta = (regexp_match(p_filtr, 'IDKontrahenta\s*=\s*(-?\d+)'))[1]::integer)
          GROUP BY ds.konto, ds.idkontrahenta, ds.faktura) x
    LEFT JOIN tblklienci kl ON kl.idodbiorcy = x.idk
    WHERE x.dw::date BETWEEN p_dataod AND p_datado AND x.wn - x.ma > 0
      AND (p_pozycje = 0 OR (p_pozycje = 1) = NOT x.wal)
    ORDER BY x.idk, x.dw, x.faktura
$$;
GO

-- A purchase invoice of the payables' list (F_RozPzV, from the list's row p_uid of #lPrz150): what was issued of the goods it
-- bought. Our reading: its receipts are the warehouse receipts (a code of Rodzaj 1) of its supplier that name it (tblDokMag.NrFaktury);
-- a row is an issue from one of their deliveries (ID_Dostawy) made by the end of period p_okrspr (a period not found: all), at the
-- delivery's record price, in the period whose dates hold it; iPz 1 a receipt in zloty, 2 one in another currency (import). Each
-- row repeats the invoice's totals: KwotaF the invoice, KwotaZ what is paid of it, KwotaPz its receipts' value, Kwotas the value
-- issued, Korekta the share of Kwotas still unpaid (Kwotas x (KwotaF - KwotaZ) / KwotaF), the costs to correct.
CREATE OR REPLACE FUNCTION fk_ZobPrz150_rozPZ(p_uid uuid, p_okrspr varchar, p_x integer)
    RETURNS TABLE (UID uuid, iPz integer, NrPz varchar, DataPz timestamp, OkrSpr varchar, WK integer, Indeks varchar, Nazwa varchar,
        Jm varchar, Ilosc numeric, Cena numeric, Wartosc numeric, KwotaF numeric, KwotaZ numeric, KwotaPz numeric, Kwotas numeric,
        Korekta numeric)
    LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY
    WITH f AS (SELECT l.idkontrahenta, l.faktura, CASE WHEN l.k = 1 THEN l.wn ELSE l.ma END AS kf, CASE WHEN l.k = 1 THEN l.ma ELSE l.wn END AS kz
               FROM "#lprz150" l WHERE l.uid = p_uid),
    pz AS (SELECT ds.id, ds.ilosc, COALESCE(ds.cenaewid, 0) AS cena, dm.nrdokum, dm.datawystawienia, COALESCE(NULLIF(dm.idwaluty, ''), 'PLN') AS wal
           FROM f JOIN tbldokmag dm ON dm.idodbiorcy = f.idkontrahenta AND dm.nrfaktury = f.faktura
           JOIN tslkodydok kd ON kd.nr_mag = dm.nr_mag AND kd.koddok = dm.koddok AND kd.rodzaj = 1
           JOIN tbldokmagszcz ds ON ds.id_dokmag = dm.id AND ds.id_dostawy IS NULL),
    r AS (SELECT md5(w.id::text)::uuid AS uid, CASE WHEN pz.wal = 'PLN' THEN 1 ELSE 2 END AS ipz, pz.nrdokum, pz.datawystawienia AS datapz,
                 o.symbol AS okr, w.wk, w.indeks, w.ilosc, pz.cena, round(w.ilosc * pz.cena, 2) AS wartosc
          FROM pz JOIN tbldokmagszcz w ON w.id_dostawy = pz.id JOIN tbldokmag wd ON wd.id = w.id_dokmag
          LEFT JOIN LATERAL (SELECT s.symbol FROM fksokresyspraw s WHERE wd.datawystawienia::date BETWEEN s.dataod AND s.datado
                             ORDER BY s.datado - s.dataod LIMIT 1) o ON true
          WHERE wd.datawystawienia::date <= COALESCE((SELECT s.datado FROM fksokresyspraw s WHERE s.symbol = p_okrspr), wd.datawystawienia)::date),
    t AS (SELECT f.kf, f.kz, (SELECT COALESCE(SUM(round(pz.ilosc * pz.cena, 2)), 0) FROM pz) AS kpz,
                 (SELECT COALESCE(SUM(r.wartosc), 0) FROM r) AS ks FROM f)
    SELECT r.uid, r.ipz, r.nrdokum::varchar, r.datapz::timestamp, r.okr::varchar, r.wk::integer, r.indeks::varchar, k.nazwa::varchar,
        k.jm::varchar, r.ilosc::numeric, r.cena::numeric, r.wartosc::numeric, t.kf::numeric, t.kz::numeric, t.kpz::numeric, t.ks::numeric,
        CASE WHEN t.kf = 0 THEN 0 ELSE round(t.ks * (t.kf - t.kz) / t.kf, 2) END::numeric
    FROM r CROSS JOIN t LEFT JOIN tblkartop k ON k.wk = r.wk AND k.indeks = r.indeks
    ORDER BY r.datapz, r.nrdokum, r.wk, r.indeks, r.okr;
END
$$;
GO
