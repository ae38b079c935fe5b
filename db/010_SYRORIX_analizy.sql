-- 010 SYRORIX, analyses, journal and records: the procedures the journal (F_Dziennik), the copy of entries
-- (F_Dekret_KD), the payments-in/out analysis (F_AnWplWyd and its day and detail windows), a customer's settlements
-- (F_NalZob_Kontr, F_NalZob_Kontr_Konto), the multi-column report definitions (F_ZestW_Def), voucher numbering
-- (F_Dokumenty_Add) and the account balances (F_StanyKont, F_StanyKonta) call. Strona 1 is debit (Wn), 0 credit (Ma). A fiscal year is the row of
-- tblOkresySpraw named by RokObr; its periods are the fksOkresySpraw rows whose end falls inside it.

-- The journal's periods of a fiscal year for one unit and kind (0 general ledger, 1 off-balance accounts), in order:
-- the first and last journal position of each, how many entries hold one (ilPozD), and in Op1/Op2 how many approved
-- entries still lack one and how many entries wait in unapproved batches.
CREATE OR REPLACE FUNCTION fk_Dziennik_brak(p_jk integer, p_rokobr varchar, p_okrspr varchar, p_rodzaj integer)
    RETURNS TABLE (OkrSpr varchar, nrOd bigint, nrDo bigint, ilPozD integer, Op1 varchar, Op2 varchar) LANGUAGE sql AS $$
    SELECT o.symbol::varchar, MIN(e.pozdziennika), MAX(e.pozdziennika), COUNT(e.pozdziennika)::integer,
        CASE WHEN SUM(CASE WHEN e.datazatw IS NOT NULL AND e.pozdziennika IS NULL THEN 1 ELSE 0 END) > 0
            THEN ('brak pozycji: ' || SUM(CASE WHEN e.datazatw IS NOT NULL AND e.pozdziennika IS NULL THEN 1 ELSE 0 END))::varchar ELSE ''::varchar END,
        CASE WHEN SUM(CASE WHEN e.uid IS NOT NULL AND e.datazatw IS NULL THEN 1 ELSE 0 END) > 0
            THEN ('niezatwierdzone: ' || SUM(CASE WHEN e.uid IS NOT NULL AND e.datazatw IS NULL THEN 1 ELSE 0 END))::varchar ELSE ''::varchar END
    FROM fksokresyspraw o
    INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
    LEFT JOIN (SELECT p.okrspr, p.datazatw, ds.uid, ds.pozdziennika
               FROM fktdowodyksszcz ds
               INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
               INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
               INNER JOIN fktplankont k ON k.uid = ds.uid_fktplankont
               WHERE p.jk = p_jk AND (k.sprawozd = 1) = (p_rodzaj = 1)) e ON e.okrspr = o.symbol
    GROUP BY o.symbol, o.dataod
    ORDER BY o.dataod
$$;
GO

-- Copy of entries (F_Dekret_KD) onto one voucher: the turnovers (p_saldo 0) or balances (1) of a period of the accounts
-- beginning with p_kontos, debit (p_strona 1), credit (2) or both (0), on the accounts beginning with p_kontod instead,
-- on the same sides or the opposite ones (p_znak 1), from approved batches only where asked (p_zatw 1). Entries of the
-- target voucher itself are not counted. An empty text gives "Obroty/Saldo okresu <period> konta <account>".
CREATE OR REPLACE FUNCTION fk_KopiowanieDekretow(p_jk integer, p_rokobr varchar, p_okrspr varchar, p_kontos varchar,
    p_kontod varchar, p_uidd uuid, p_saldo integer, p_strona integer, p_znak integer, p_zatw integer, p_tresc varchar)
    RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    s record;
    v_lp integer;
    v_konto varchar;
    v_wn numeric;
    v_ma numeric;
BEGIN
    SELECT COALESCE(MAX(lp), 0) INTO v_lp FROM fktdowodyksszcz WHERE uid_fktdowodyks = p_uidd;
    FOR s IN
        SELECT ds.konto, SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE 0 END) AS wn,
               SUM(CASE WHEN ds.strona = 0 THEN ds.kwota ELSE 0 END) AS ma
        FROM fktdowodyksszcz ds
        INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
        INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
        WHERE p.jk = p_jk AND p.okrspr = p_okrspr AND ds.konto LIKE p_kontos || '%' AND d.uid <> p_uidd
          AND (p_zatw = 0 OR p.datazatw IS NOT NULL)
        GROUP BY ds.konto ORDER BY ds.konto
    LOOP
        v_konto := p_kontod || substr(s.konto, length(p_kontos) + 1);
        IF p_saldo = 1 THEN
            v_wn := GREATEST(s.wn - s.ma, 0);
            v_ma := GREATEST(s.ma - s.wn, 0);
        ELSE
            v_wn := s.wn;
            v_ma := s.ma;
        END IF;
        IF p_strona = 2 THEN v_wn := 0; END IF;
        IF p_strona = 1 THEN v_ma := 0; END IF;
        IF v_wn <> 0 THEN
            v_lp := v_lp + 1;
            INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, aktualizacja, uzytkownik)
            SELECT p_uidd, (SELECT k.uid FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = v_konto LIMIT 1),
                v_lp, v_konto, CASE WHEN p_znak = 1 THEN 0 ELSE 1 END, v_wn,
                COALESCE(p_tresc, CASE WHEN p_saldo = 1 THEN 'Saldo' ELSE 'Obroty' END || ' okresu ' || p_okrspr || ' konta ' || s.konto),
                now(), current_user;
        END IF;
        IF v_ma <> 0 THEN
            v_lp := v_lp + 1;
            INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, aktualizacja, uzytkownik)
            SELECT p_uidd, (SELECT k.uid FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = v_konto LIMIT 1),
                v_lp, v_konto, CASE WHEN p_znak = 1 THEN 1 ELSE 0 END, v_ma,
                COALESCE(p_tresc, CASE WHEN p_saldo = 1 THEN 'Saldo' ELSE 'Obroty' END || ' okresu ' || p_okrspr || ' konta ' || s.konto),
                now(), current_user;
        END IF;
    END LOOP;
END $$;
GO

-- The open settlements of a unit's fiscal year: per customer, invoice and account, what the entries leave unpaid,
-- a receivable (Wn) where debits exceed credits, a payable (Ma) where credits do; its day (DataR) is the invoice's date
-- of issue, else its voucher's. p_pozycje 1 keeps the entries held in a currency, 2 those without.
CREATE OR REPLACE FUNCTION fk_Rozrachunki_Otwarte(p_jk integer, p_rokobr varchar, p_zatw integer, p_pozycje integer,
    p_konto varchar, p_idkontrahenta integer)
    RETURNS TABLE (UID_fktDowodyKsSzcz uuid, IDKontrahenta integer, Faktura varchar, Konto varchar, DataWystawienia timestamp,
        DataR timestamp, NrDow varchar, DataDow timestamp, DataKs timestamp, Wn numeric, Ma numeric, Vat numeric, WnW numeric, MaW numeric)
    LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY
    SELECT (array_agg(ds.uid ORDER BY d.datadow, ds.lp))[1], ds.idkontrahenta, ds.faktura::varchar, ds.konto::varchar,
        MIN(ds.datawystawienia), COALESCE(MIN(ds.datawystawienia), MIN(d.datadow)),
        (array_agg(d.nrdow ORDER BY d.datadow, ds.lp))[1]::varchar, MIN(d.datadow), MIN(d.dataks),
        GREATEST(SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE -ds.kwota END), 0),
        GREATEST(SUM(CASE WHEN ds.strona = 0 THEN ds.kwota ELSE -ds.kwota END), 0),
        COALESCE((SELECT SUM(rs.kwotavat) FROM fktrejestrszcz rs WHERE rs.uid_fktrejestr = (array_agg(d.uid_fktrejestr ORDER BY d.datadow))[1]), 0),
        GREATEST(SUM(CASE WHEN ds.strona = 1 THEN COALESCE(ds.kwotaw, 0) ELSE -COALESCE(ds.kwotaw, 0) END), 0),
        GREATEST(SUM(CASE WHEN ds.strona = 0 THEN COALESCE(ds.kwotaw, 0) ELSE -COALESCE(ds.kwotaw, 0) END), 0)
    FROM fktdowodyksszcz ds
    INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
    INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
    INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
    INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
    WHERE p.jk = p_jk AND ds.idkontrahenta IS NOT NULL AND COALESCE(ds.faktura, '') <> ''
      AND (p_zatw = 0 OR p.datazatw IS NOT NULL)
      AND (COALESCE(p_konto, '') = '' OR ds.konto LIKE p_konto || '%')
      AND (COALESCE(p_idkontrahenta, -1) = -1 OR ds.idkontrahenta = p_idkontrahenta)
      AND (p_pozycje = 0 OR (p_pozycje = 1) = (COALESCE(ds.kwotaw, 0) <> 0))
    GROUP BY ds.idkontrahenta, ds.faktura, ds.konto
    HAVING SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE -ds.kwota END) <> 0;
END $$;
GO

-- The payments-in/out analysis. Mode 0 fills the session's #fktAnWplWyd (F_AnWplWyd makes it) with the open settlements
-- and gives one line per period of the year, with "BO" for days before it, "Następny rok obrotowy" after it and
-- "R A Z E M"; mode 5 the days of the period beginning on p_data (yyyyMMdd); modes 1, 2 and 3 the settlements before
-- the year, of the day p_data and after the year.
CREATE OR REPLACE FUNCTION fkn_AnWplWyd(p_jk integer, p_rokobr varchar, p_zatw integer, p_pozycje integer, p_tryb integer,
    p_data varchar = NULL, p_idwaluty varchar = '', p_konto varchar = '', p_idkontrahenta integer = -1)
    RETURNS TABLE (ID integer, Wsk varchar, Okres varchar, DataR timestamp, Faktura varchar, NrKSeF varchar, IDKontrahenta integer,
        DataWystawienia timestamp, NrDow varchar, Wn numeric, WnVat numeric, WnVatSP numeric, Ma numeric, MaVat numeric, MaVatSP numeric)
    LANGUAGE plpgsql AS $$
DECLARE
    v_od timestamp;
    v_do timestamp;
BEGIN
    SELECT r.dataod, r.datado INTO v_od, v_do FROM tblokresyspraw r WHERE r.symbol = p_rokobr;
    IF p_tryb = 0 THEN
        DELETE FROM "#fktanwplwyd";
        INSERT INTO "#fktanwplwyd" (wsk, uid_fktdowodyksszcz, strona, wn, ma, vat, vatsp, wnw, maw, faktura, idkontrahenta,
            datawystawienia, datadow, nrdow, dataks, datar, uid_r, lp)
        SELECT ' ', z.uid_fktdowodyksszcz, z.wn > 0, z.wn, z.ma, z.vat, 0, z.wnw, z.maw, z.faktura, z.idkontrahenta,
            z.datawystawienia, z.datadow, z.nrdow, z.dataks, z.datar, z.uid_fktdowodyksszcz, 1
        FROM fk_Rozrachunki_Otwarte(p_jk, p_rokobr, p_zatw, p_pozycje, p_konto, p_idkontrahenta) z;
        RETURN QUERY
        SELECT NULL::integer, ''::varchar, x.okres, x.datar, NULL::varchar, NULL::varchar, NULL::integer, NULL::timestamp, NULL::varchar,
            x.wn, x.wnvat, 0::numeric, x.ma, x.mavat, 0::numeric
        FROM (
            SELECT 0 AS k, NULL::timestamp AS dod, 'BO'::varchar AS okres, v_od - interval '1 day' AS datar,
                COALESCE(SUM(a.wn), 0) AS wn, COALESCE(SUM(CASE WHEN a.wn > 0 THEN a.vat END), 0) AS wnvat,
                COALESCE(SUM(a.ma), 0) AS ma, COALESCE(SUM(CASE WHEN a.ma > 0 THEN a.vat END), 0) AS mavat
            FROM "#fktanwplwyd" a WHERE a.datar < v_od
            UNION ALL
            SELECT 1, o.dataod, o.symbol::varchar, o.dataod,
                COALESCE(SUM(a.wn), 0), COALESCE(SUM(CASE WHEN a.wn > 0 THEN a.vat END), 0),
                COALESCE(SUM(a.ma), 0), COALESCE(SUM(CASE WHEN a.ma > 0 THEN a.vat END), 0)
            FROM fksokresyspraw o LEFT JOIN "#fktanwplwyd" a ON a.datar >= o.dataod AND a.datar < o.datado + interval '1 day'
            WHERE o.datado BETWEEN v_od AND v_do
            GROUP BY o.symbol, o.dataod
            UNION ALL
            SELECT 2, NULL, 'Następny rok obrotowy', v_do + interval '1 day',
                COALESCE(SUM(a.wn), 0), COALESCE(SUM(CASE WHEN a.wn > 0 THEN a.vat END), 0),
                COALESCE(SUM(a.ma), 0), COALESCE(SUM(CASE WHEN a.ma > 0 THEN a.vat END), 0)
            FROM "#fktanwplwyd" a WHERE a.datar >= v_do + interval '1 day'
            UNION ALL
            SELECT 3, NULL, 'R A Z E M', NULL,
                COALESCE(SUM(a.wn), 0), COALESCE(SUM(CASE WHEN a.wn > 0 THEN a.vat END), 0),
                COALESCE(SUM(a.ma), 0), COALESCE(SUM(CASE WHEN a.ma > 0 THEN a.vat END), 0)
            FROM "#fktanwplwyd" a) x
        ORDER BY x.k, x.dod;
    ELSIF p_tryb = 5 THEN
        RETURN QUERY
        SELECT NULL::integer, ''::varchar, NULL::varchar, a.datar, NULL::varchar, NULL::varchar, NULL::integer, NULL::timestamp, NULL::varchar,
            SUM(a.wn), COALESCE(SUM(CASE WHEN a.wn > 0 THEN a.vat END), 0), 0::numeric,
            SUM(a.ma), COALESCE(SUM(CASE WHEN a.ma > 0 THEN a.vat END), 0), 0::numeric
        FROM "#fktanwplwyd" a
        INNER JOIN fksokresyspraw o ON o.dataod = to_date(p_data, 'YYYYMMDD')
        WHERE a.datar >= o.dataod AND a.datar < o.datado + interval '1 day'
        GROUP BY a.datar ORDER BY a.datar;
    ELSE
        RETURN QUERY
        SELECT a.id, a.wsk::varchar, NULL::varchar, a.datar, a.faktura::varchar, a.nrksef::varchar, a.idkontrahenta, a.datawystawienia,
            a.nrdow::varchar, a.wn, CASE WHEN a.wn > 0 THEN a.vat ELSE 0 END, a.vatsp, a.ma, CASE WHEN a.ma > 0 THEN a.vat ELSE 0 END, a.vatsp
        FROM "#fktanwplwyd" a
        WHERE (p_tryb = 1 AND a.datar < v_od)
           OR (p_tryb = 2 AND a.datar >= to_date(p_data, 'YYYYMMDD') AND a.datar < to_date(p_data, 'YYYYMMDD') + 1)
           OR (p_tryb = 3 AND a.datar >= v_do + interval '1 day')
        ORDER BY a.datar, a.id;
    END IF;
END $$;
GO

-- Interest tables (F_Odsetki): a table's symbol and name, and its yearly rates (per cent) from a day on.
IF OBJECT_ID('fksTabOdsWykaz') IS NULL
CREATE TABLE fksTabOdsWykaz (
    Symbol nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fksTabOdsStopy') IS NULL
CREATE TABLE fksTabOdsStopy (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    Symbol nvarchar(10) NOT NULL,
    DataOd datetime NOT NULL,
    Stopa money NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The interest on an amount owed from a day (not counted) to another at a table's rates: each day at the yearly rate in
-- force on it, over 365 days, rounded to the grosz.
CREATE OR REPLACE FUNCTION fk_Odsetki_Kwota(p_tab varchar, p_kwota numeric, p_od date, p_do date) RETURNS numeric LANGUAGE sql STABLE AS $$
    SELECT COALESCE(round(SUM(p_kwota * s.stopa / 100
        * GREATEST(LEAST(p_do, COALESCE(s.dalej - 1, p_do)) - GREATEST(p_od + 1, s.dataod::date) + 1, 0) / 365), 2), 0)
    FROM (SELECT stopa::numeric AS stopa, dataod, (LEAD(dataod) OVER (ORDER BY dataod))::date AS dalej
          FROM fkstabodsstopy WHERE symbol = p_tab) s
$$;
GO

-- A customer's settlement entries of a unit's fiscal year (F_NalZob_Kontr; F_NalZob_Kontr_Konto for one account, p_uidk):
-- every entry of the customer as a line of its own (Lp 1, keyed by UID_R), p_pozycje 3 only those of invoices not yet
-- settled. With p_liczods 1 each invoice still owed (its debits above its credits) gets a line (Lp 2) of the interest on
-- that balance from its date to today, at the rates of table p_tabods (p_tabodsu, the statutory one, when p_zawszeu is 1 or
-- no table is given). Typ is Z (a payable) on an account of suppliers' settlements or advances received (Rozrachunki 3, 4),
-- else N (a receivable), as the compensations read it. The mode (p_co) is taken as given.
CREATE OR REPLACE FUNCTION fkn_NalZob_Kontr(p_idkontr integer, p_jk integer, p_rokobr varchar, p_zatw integer, p_pozycje integer,
    p_tabods varchar = '', p_tabodsu varchar = '', p_zawszeu integer = 0, p_liczods integer = 0, p_co integer = 0, p_uidk varchar = NULL)
    RETURNS TABLE (UID_R uuid, UID_fktDowodyKsSzcz uuid, UID_ROR uuid, UID_fktRejestr uuid, IDSekr integer, Lp smallint, WSK varchar,
        ZZ varchar, WskN varchar, DokSekr varchar, Faktura varchar, DataWystawienia timestamp, TerminZaplaty timestamp,
        DataZaplaty timestamp, Wn numeric, Ma numeric, Vat numeric, VatSP numeric, PP varchar, Konto varchar, WnW numeric, MaW numeric,
        Kurs numeric, NrTabeli varchar, DataTabeli timestamp, Waluta varchar, FakturaK varchar, DataWystawieniaK timestamp, Typ varchar,
        NrDow varchar, NrPaczki integer, DataDow timestamp, DataKs timestamp, Zatw varchar, NazwaK varchar, NazwaROR varchar, Kwota numeric)
    LANGUAGE sql AS $$
    SELECT ds.uid, ds.uid, NULL::uuid, d.uid_fktrejestr, NULL::integer, 1::smallint, ' '::varchar,
        ''::varchar, ''::varchar, ''::varchar, ds.faktura::varchar, ds.datawystawienia, NULL::timestamp,
        NULL::timestamp, CASE WHEN ds.strona = 1 THEN ds.kwota ELSE 0 END, CASE WHEN ds.strona = 0 THEN ds.kwota ELSE 0 END,
        0::numeric, 0::numeric, ''::varchar, ds.konto::varchar,
        CASE WHEN ds.strona = 1 THEN ds.kwotaw END, CASE WHEN ds.strona = 0 THEN ds.kwotaw END,
        NULL::numeric, NULL::varchar, NULL::timestamp, NULL::varchar, NULL::varchar, NULL::timestamp, CASE WHEN k.rozrachunki IN (3, 4) THEN 'Z' ELSE 'N' END::varchar,
        d.nrdow::varchar, p.nrpaczki, d.datadow, d.dataks, CASE WHEN p.datazatw IS NULL THEN '' ELSE 'V' END::varchar,
        k.nazwa::varchar, ds.tresc::varchar, ds.kwota
    FROM fktdowodyksszcz ds
    INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
    INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
    INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
    INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
    LEFT JOIN fktplankont k ON k.uid = ds.uid_fktplankont
    WHERE p.jk = p_jk AND ds.idkontrahenta = p_idkontr
      AND (p_zatw = 0 OR p.datazatw IS NOT NULL)
      AND (COALESCE(p_uidk, '') IN ('', '00000000-0000-0000-0000-000000000000') OR ds.uid_fktplankont = p_uidk::uuid)
      AND (p_pozycje <> 3 OR EXISTS (SELECT 1 FROM fk_Rozrachunki_Otwarte(p_jk, p_rokobr, p_zatw, 0, ds.konto, p_idkontr) z
                                     WHERE z.faktura = ds.faktura AND z.konto = ds.konto))
    UNION ALL
    SELECT gen_random_uuid(), NULL::uuid, NULL::uuid, NULL::uuid, NULL::integer, 2::smallint, ' '::varchar,
        ''::varchar, ''::varchar, ''::varchar, x.faktura::varchar, x.data, NULL::timestamp, NULL::timestamp, x.ods, 0::numeric,
        0::numeric, 0::numeric, ''::varchar, x.konto::varchar, NULL::numeric, NULL::numeric, NULL::numeric, NULL::varchar,
        NULL::timestamp, NULL::varchar, NULL::varchar, NULL::timestamp, 'O'::varchar, ''::varchar, NULL::integer,
        current_date::timestamp, NULL::timestamp, ''::varchar, NULL::varchar, ('Odsetki do ' || to_char(current_date, 'DD-MM-YYYY'))::varchar, x.ods
    FROM (SELECT ds.konto, ds.faktura, MIN(ds.datawystawienia) AS data,
                 fk_Odsetki_Kwota(CASE WHEN p_zawszeu = 1 OR COALESCE(p_tabods, '') = '' THEN p_tabodsu ELSE p_tabods END,
                     SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE -ds.kwota END), MIN(ds.datawystawienia)::date, current_date) AS ods
          FROM fktdowodyksszcz ds
          INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
          INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
          INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
          INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
          WHERE p_liczods = 1 AND p.jk = p_jk AND ds.idkontrahenta = p_idkontr AND ds.faktura IS NOT NULL
            AND (p_zatw = 0 OR p.datazatw IS NOT NULL)
            AND (COALESCE(p_uidk, '') IN ('', '00000000-0000-0000-0000-000000000000') OR ds.uid_fktplankont = p_uidk::uuid)
          GROUP BY ds.konto, ds.faktura
          HAVING SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE -ds.kwota END) > 0) x
    WHERE x.ods > 0
    ORDER BY 20, 11, 32, 6
$$;
GO

-- The settlement entries of one account (F_Rozrachunki_Konto; p_uidk its card in the chart) and its sub-accounts in a
-- unit's fiscal year, a line each (Lp 1, keyed by UID_R) with its customer; p_pozycje 3 only those of invoices not yet
-- settled. Zatw is V for an approved batch. The mode (p_co) is taken as given. (PL/pgSQL: tblKlienci comes with a later script.)
CREATE OR REPLACE FUNCTION fkn_Rozrachunki_Konto(p_uidk uuid, p_jk integer, p_rokobr varchar, p_zatw integer, p_pozycje integer, p_co integer = 0)
    RETURNS TABLE (UID_R uuid, UID_fktDowodyKsSzcz uuid, UID_ROR uuid, Lp smallint, WSK varchar, Faktura varchar, Wn numeric, Ma numeric,
        WnW numeric, MaW numeric, Kurs numeric, NrTabeli varchar, Waluta varchar, Konto varchar, Tresc varchar, NrDow varchar,
        NrPaczki integer, DataDow timestamp, DataKs timestamp, Zatw varchar, IDKontrahenta integer, NazwaK varchar, NazwaROR varchar,
        UID_tblPracownicy uuid)
    LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT ds.uid, ds.uid, NULL::uuid, 1::smallint, ' '::varchar, ds.faktura::varchar,
        CASE WHEN ds.strona = 1 THEN ds.kwota ELSE 0 END, CASE WHEN ds.strona = 0 THEN ds.kwota ELSE 0 END,
        CASE WHEN ds.strona = 1 THEN ds.kwotaw END, CASE WHEN ds.strona = 0 THEN ds.kwotaw END, NULL::numeric, NULL::varchar, NULL::varchar,
        ds.konto::varchar, ds.tresc::varchar, d.nrdow::varchar, p.nrpaczki, d.datadow, d.dataks,
        CASE WHEN p.datazatw IS NULL THEN '' ELSE 'V' END::varchar, ds.idkontrahenta, c.nazwa_firmy::varchar, ds.tresc::varchar, NULL::uuid
    FROM fktplankont k
    INNER JOIN fktdowodyksszcz ds ON ds.konto = k.konto OR ds.konto LIKE k.konto || '-%'
    INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
    INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid AND p.jk = k.jk
    INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
    INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
    LEFT JOIN tblklienci c ON c.idodbiorcy = ds.idkontrahenta
    WHERE k.uid = p_uidk AND k.jk = p_jk AND (p_zatw = 0 OR p.datazatw IS NOT NULL)
      AND (p_pozycje <> 3 OR EXISTS (SELECT 1 FROM fk_Rozrachunki_Otwarte(p_jk, p_rokobr, p_zatw, 0, ds.konto, ds.idkontrahenta) z
                                     WHERE z.faktura = ds.faktura AND z.konto = ds.konto))
    ORDER BY c.nazwa_firmy, ds.faktura, d.datadow, ds.lp;
END $$;
GO

-- Multi-column reports (F_ZestW_Def): a row's and a column's marks (left out of the calculation, coloured) and the cells of a
-- definition, one per row and column: its algorithm (account functions such as Wn(), SaldoWn(); W(r,k) the value of
-- another cell), its level (0 without W(r,k), else one more than the highest level of the cells it reads), left out of the
-- calculation, the sign condition (Warunek 0 any, 1, 2) and rounding (Zaokr).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fkrSprDef_Wiersz') AND name = 'bezliczenia')
    ALTER TABLE fkrSprDef_Wiersz ADD BezLiczenia bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fkrSprDef_Wiersz') AND name = 'kolor')
    ALTER TABLE fkrSprDef_Wiersz ADD Kolor bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fkrSprDef_Wiersz') AND name = 'aktualizacja')
    ALTER TABLE fkrSprDef_Wiersz ADD Aktualizacja datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fkrSprDef_Wiersz') AND name = 'uzytkownik')
    ALTER TABLE fkrSprDef_Wiersz ADD Uzytkownik nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fkrSprDef_Kolumna') AND name = 'bezliczenia')
    ALTER TABLE fkrSprDef_Kolumna ADD BezLiczenia bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fkrSprDef_Kolumna') AND name = 'kolor')
    ALTER TABLE fkrSprDef_Kolumna ADD Kolor bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fkrSprDef_Kolumna') AND name = 'aktualizacja')
    ALTER TABLE fkrSprDef_Kolumna ADD Aktualizacja datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fkrSprDef_Kolumna') AND name = 'uzytkownik')
    ALTER TABLE fkrSprDef_Kolumna ADD Uzytkownik nvarchar(50) NULL
GO
IF OBJECT_ID('fkrSprDef_Komorka') IS NULL
CREATE TABLE fkrSprDef_Komorka (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Wiersz uniqueidentifier NOT NULL,
    UID_Kolumna uniqueidentifier NOT NULL,
    Algorytm nvarchar(1500) NULL,
    Poziom smallint NOT NULL DEFAULT 0,
    BezLiczenia bit NOT NULL DEFAULT 0,
    Warunek tinyint NOT NULL DEFAULT 0,
    Zaokr tinyint NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- A cell for every row and column of a definition's year that has none (after rows or columns are added).
CREATE OR REPLACE FUNCTION fk_SprDef_dopKom(p_uid uuid, p_rokobr varchar) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO fkrsprdef_komorka (uid_wiersz, uid_kolumna, algorytm, aktualizacja, uzytkownik)
    SELECT w.uid, k.uid, '', now(), current_user
    FROM fkrsprdef_wiersz w INNER JOIN fkrsprdef_kolumna k ON k.uid_sprdef = w.uid_sprdef AND k.rokobr = w.rokobr
    WHERE w.uid_sprdef = p_uid AND w.rokobr = p_rokobr
      AND NOT EXISTS (SELECT 1 FROM fkrsprdef_komorka c WHERE c.uid_wiersz = w.uid AND c.uid_kolumna = k.uid);
    DELETE FROM fkrsprdef_komorka c
    WHERE NOT EXISTS (SELECT 1 FROM fkrsprdef_wiersz w WHERE w.uid = c.uid_wiersz)
       OR NOT EXISTS (SELECT 1 FROM fkrsprdef_kolumna k WHERE k.uid = c.uid_kolumna);
END $$;
GO

-- The check of a definition before it is calculated: its missing cells added and each cell's level set from the cells
-- its W(row,column) read; a cell in a cycle of such references keeps the level it reached when no level changes any more.
CREATE OR REPLACE FUNCTION fk_SprDef_sprawdzenie(p_uid uuid, p_rokobr varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_zmiany integer;
    v_ile integer;
    v_krok integer := 0;
BEGIN
    PERFORM fk_SprDef_dopKom(p_uid, p_rokobr);
    UPDATE fkrsprdef_komorka c SET poziom = 0
    FROM fkrsprdef_wiersz w WHERE w.uid = c.uid_wiersz AND w.uid_sprdef = p_uid AND w.rokobr = p_rokobr;
    SELECT COUNT(*) INTO v_ile FROM fkrsprdef_komorka c INNER JOIN fkrsprdef_wiersz w ON w.uid = c.uid_wiersz
    WHERE w.uid_sprdef = p_uid AND w.rokobr = p_rokobr;
    LOOP
        UPDATE fkrsprdef_komorka c SET poziom = x.poziom
        FROM (SELECT c1.uid, 1 + MAX(c2.poziom) AS poziom
              FROM fkrsprdef_komorka c1
              INNER JOIN fkrsprdef_wiersz w1 ON w1.uid = c1.uid_wiersz AND w1.uid_sprdef = p_uid AND w1.rokobr = p_rokobr
              CROSS JOIN LATERAL regexp_matches(COALESCE(c1.algorytm, ''), 'W\(\s*(\d+)\s*,\s*(\d+)\s*\)', 'g') AS m(r)
              INNER JOIN fkrsprdef_wiersz w2 ON w2.uid_sprdef = p_uid AND w2.rokobr = p_rokobr AND w2.wiersz = m.r[1]::int
              INNER JOIN fkrsprdef_kolumna k2 ON k2.uid_sprdef = p_uid AND k2.rokobr = p_rokobr AND k2.kolumna = m.r[2]::int
              INNER JOIN fkrsprdef_komorka c2 ON c2.uid_wiersz = w2.uid AND c2.uid_kolumna = k2.uid
              GROUP BY c1.uid) x
        WHERE c.uid = x.uid AND c.poziom < x.poziom;
        GET DIAGNOSTICS v_zmiany = ROW_COUNT;
        v_krok := v_krok + 1;
        EXIT WHEN v_zmiany = 0 OR v_krok > v_ile;
    END LOOP;
END $$;
GO

-- The cells of a definition (unit, number, year) of one column (row) set to those of another: F_ZestW_Def copies column
-- (row) n-1 into n.
CREATE OR REPLACE FUNCTION fk_SprDef_algKom_kopiaK(p_jk integer, p_nrspr integer, p_rokobr varchar, p_z integer, p_na integer)
    RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE fkrsprdef_komorka d SET algorytm = s.algorytm, bezliczenia = s.bezliczenia, warunek = s.warunek, zaokr = s.zaokr,
        aktualizacja = now(), uzytkownik = current_user
    FROM fkrsprdef_nazwa n
    INNER JOIN fkrsprdef_kolumna kz ON kz.uid_sprdef = n.uid AND kz.rokobr = p_rokobr AND kz.kolumna = p_z
    INNER JOIN fkrsprdef_kolumna kn ON kn.uid_sprdef = n.uid AND kn.rokobr = p_rokobr AND kn.kolumna = p_na
    INNER JOIN fkrsprdef_komorka s ON s.uid_kolumna = kz.uid
    WHERE n.jk = p_jk AND n.nrspr = p_nrspr AND d.uid_kolumna = kn.uid AND d.uid_wiersz = s.uid_wiersz;
END $$;
GO
CREATE OR REPLACE FUNCTION fk_SprDef_algKom_kopiaW(p_jk integer, p_nrspr integer, p_rokobr varchar, p_z integer, p_na integer)
    RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE fkrsprdef_komorka d SET algorytm = s.algorytm, bezliczenia = s.bezliczenia, warunek = s.warunek, zaokr = s.zaokr,
        aktualizacja = now(), uzytkownik = current_user
    FROM fkrsprdef_nazwa n
    INNER JOIN fkrsprdef_wiersz wz ON wz.uid_sprdef = n.uid AND wz.rokobr = p_rokobr AND wz.wiersz = p_z
    INNER JOIN fkrsprdef_wiersz wn ON wn.uid_sprdef = n.uid AND wn.rokobr = p_rokobr AND wn.wiersz = p_na
    INNER JOIN fkrsprdef_komorka s ON s.uid_wiersz = wz.uid
    WHERE n.jk = p_jk AND n.nrspr = p_nrspr AND d.uid_wiersz = wn.uid AND d.uid_kolumna = s.uid_kolumna;
END $$;
GO

-- A text replaced by another in the algorithms of one column (row) of a definition (F_ZestW_Def_ZmSW).
CREATE OR REPLACE FUNCTION fk_SprDef_algKom_zmianaK(p_jk integer, p_nrspr integer, p_rokobr varchar, p_nr integer, p_z varchar, p_na varchar)
    RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE fkrsprdef_komorka c SET algorytm = replace(c.algorytm, p_z, p_na), aktualizacja = now(), uzytkownik = current_user
    FROM fkrsprdef_nazwa n INNER JOIN fkrsprdef_kolumna k ON k.uid_sprdef = n.uid AND k.rokobr = p_rokobr AND k.kolumna = p_nr
    WHERE n.jk = p_jk AND n.nrspr = p_nrspr AND c.uid_kolumna = k.uid AND p_z <> '';
END $$;
GO
CREATE OR REPLACE FUNCTION fk_SprDef_algKom_zmianaW(p_jk integer, p_nrspr integer, p_rokobr varchar, p_nr integer, p_z varchar, p_na varchar)
    RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    UPDATE fkrsprdef_komorka c SET algorytm = replace(c.algorytm, p_z, p_na), aktualizacja = now(), uzytkownik = current_user
    FROM fkrsprdef_nazwa n INNER JOIN fkrsprdef_wiersz w ON w.uid_sprdef = n.uid AND w.rokobr = p_rokobr AND w.wiersz = p_nr
    WHERE n.jk = p_jk AND n.nrspr = p_nrspr AND c.uid_wiersz = w.uid AND p_z <> '';
END $$;
GO

-- A definition's rows, columns and cells of one unit, number and year copied onto another (F_ZestW_Def "from another";
-- F_Main, into the next year): the target's rows and columns of that year are replaced; a target definition missing in
-- the target unit is made under the source's name.
CREATE OR REPLACE FUNCTION fk_SprDef_kopia(p_nrsprz integer, p_jkz integer, p_rokz varchar, p_jkna integer, p_rokna varchar, p_nrsprna integer)
    RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_z uuid;
    v_na uuid;
BEGIN
    SELECT uid INTO v_z FROM fkrsprdef_nazwa WHERE jk = p_jkz AND nrspr = p_nrsprz;
    IF v_z IS NULL THEN RETURN; END IF;
    SELECT uid INTO v_na FROM fkrsprdef_nazwa WHERE jk = p_jkna AND nrspr = p_nrsprna;
    IF v_na IS NULL THEN
        v_na := gen_random_uuid();
        INSERT INTO fkrsprdef_nazwa (uid, jk, nrspr, nazwa, aktualizacja, uzytkownik)
        SELECT v_na, p_jkna, p_nrsprna, nazwa, now(), current_user FROM fkrsprdef_nazwa WHERE uid = v_z;
    END IF;
    IF v_na = v_z AND p_rokz = p_rokna THEN RETURN; END IF;
    DELETE FROM fkrsprdef_komorka c USING fkrsprdef_wiersz w WHERE c.uid_wiersz = w.uid AND w.uid_sprdef = v_na AND w.rokobr = p_rokna;
    DELETE FROM fkrsprdef_wiersz WHERE uid_sprdef = v_na AND rokobr = p_rokna;
    DELETE FROM fkrsprdef_kolumna WHERE uid_sprdef = v_na AND rokobr = p_rokna;
    INSERT INTO fkrsprdef_wiersz (uid, uid_sprdef, rokobr, wiersz, nazwa, algorytm, bezliczenia, kolor, aktualizacja, uzytkownik)
    SELECT gen_random_uuid(), v_na, p_rokna, wiersz, nazwa, algorytm, bezliczenia, kolor, now(), current_user
    FROM fkrsprdef_wiersz WHERE uid_sprdef = v_z AND rokobr = p_rokz;
    INSERT INTO fkrsprdef_kolumna (uid, uid_sprdef, rokobr, kolumna, nazwa, algorytm, bezliczenia, kolor, aktualizacja, uzytkownik)
    SELECT gen_random_uuid(), v_na, p_rokna, kolumna, nazwa, algorytm, bezliczenia, kolor, now(), current_user
    FROM fkrsprdef_kolumna WHERE uid_sprdef = v_z AND rokobr = p_rokz;
    INSERT INTO fkrsprdef_komorka (uid_wiersz, uid_kolumna, algorytm, poziom, bezliczenia, warunek, zaokr, aktualizacja, uzytkownik)
    SELECT wn.uid, kn.uid, c.algorytm, c.poziom, c.bezliczenia, c.warunek, c.zaokr, now(), current_user
    FROM fkrsprdef_komorka c
    INNER JOIN fkrsprdef_wiersz wz ON wz.uid = c.uid_wiersz AND wz.uid_sprdef = v_z AND wz.rokobr = p_rokz
    INNER JOIN fkrsprdef_kolumna kz ON kz.uid = c.uid_kolumna
    INNER JOIN fkrsprdef_wiersz wn ON wn.uid_sprdef = v_na AND wn.rokobr = p_rokna AND wn.wiersz = wz.wiersz
    INNER JOIN fkrsprdef_kolumna kn ON kn.uid_sprdef = v_na AND kn.rokobr = p_rokna AND kn.kolumna = kz.kolumna;
END $$;
GO

-- The running number a voucher number ends in ("01-FV-12" gives 12; 0 where it ends in no digit): the next number of a
-- batch's vouchers (F_Dokumenty_Add, the imports).
CREATE OR REPLACE FUNCTION fk_KolejnyWNrDow(p_nrdow varchar) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
    SELECT COALESCE(NULLIF(substring(COALESCE(p_nrdow, '') COLLATE "default" from '([0-9]{1,9})\s*$'), '')::integer, 0)
$$;
GO
-- A day without its time of day (the date of a batch made by an import or an accrual).
CREATE OR REPLACE FUNCTION Fn_DateWithoutTime(p_data timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
    SELECT date_trunc('day', p_data)
$$;
GO
-- The fiscal year (tblOkresySpraw) a reporting period ends in (F_ContrP).
CREATE OR REPLACE FUNCTION FK_OkrRokObr(p_symbol varchar) RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT r.symbol::varchar FROM fksokresyspraw o INNER JOIN tblokresyspraw r ON o.datado BETWEEN r.dataod AND r.datado
    WHERE o.symbol = p_symbol ORDER BY r.datado - r.dataod DESC LIMIT 1
$$;
GO
-- A unit's reservation of voucher numbers (F_Dokumenty_Add offers it with yearly numbering).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'autreznum')
    ALTER TABLE fksJednKalk ADD AutRezNum tinyint NULL
GO

-- Account balances and turnovers (F_StanyKont) in the session's #ObrotyKont (the window makes it). fk_ObrotyKont_Nal fills
-- it for a unit, fiscal year and period: a line (Lp 1) per account of the chart (its mask, balance-sheet or off-balance
-- accounts) with the sums of its own entries and its sub-accounts' ("201" holds "201-1"): the opening balance (batches
-- marked BO), the turnovers of the period and those of the year up to it, and the closing balance; Poziom counts the
-- segments below the top account, a line with sub-accounts is G and can be unfolded (Rozw). Lp 2 totals the top accounts,
-- Lp 3 the marked ones. fk_ObrotyKont_Wysw unfolds (1), folds (2), marks (3) a line, unmarks all (4), unfolds (5) or
-- folds (6) all, and gives the lines shown.
CREATE OR REPLACE FUNCTION fk_ObrotyKont_Nal(p_jk integer, p_rokobr varchar, p_okrspr varchar, p_maska varchar = '',
    p_zatw integer = 0, p_sprawozd integer = 0, p_waluta varchar = '') RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_do timestamp;
BEGIN
    SELECT datado INTO v_do FROM fksokresyspraw WHERE symbol = p_okrspr;
    DELETE FROM "#obrotykont";
    INSERT INTO "#obrotykont" (lp, uid, konto, nazwa, sprawozd, typ, nz, wnb, mab, wnn, man, wno, mao, wns, mas, rozw, poziom, g, z, w)
    SELECT 1, k.uid, k.konto, k.nazwa, CASE WHEN k.sprawozd = 1 THEN 'P' ELSE 'B' END,
        CASE WHEN strpos(k.konto, '-') = 0 THEN 'S' ELSE 'A' END, '',
        COALESCE(SUM(CASE WHEN e.bo AND e.strona = 1 THEN e.kwota END), 0), COALESCE(SUM(CASE WHEN e.bo AND e.strona = 0 THEN e.kwota END), 0),
        COALESCE(SUM(CASE WHEN NOT e.bo AND e.strona = 1 THEN e.kwota END), 0), COALESCE(SUM(CASE WHEN NOT e.bo AND e.strona = 0 THEN e.kwota END), 0),
        COALESCE(SUM(CASE WHEN NOT e.bo AND e.okrspr = p_okrspr AND e.strona = 1 THEN e.kwota END), 0),
        COALESCE(SUM(CASE WHEN NOT e.bo AND e.okrspr = p_okrspr AND e.strona = 0 THEN e.kwota END), 0),
        0, 0, '', length(k.konto) - length(replace(k.konto, '-', '')), false, false, strpos(k.konto, '-') = 0
    FROM fktplankont k
    LEFT JOIN (SELECT ds.konto, ds.strona, ds.kwota, p.bo, p.okrspr
               FROM fktdowodyksszcz ds
               INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
               INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
               INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
               INNER JOIN tblokresyspraw r ON r.symbol = p_rokobr AND o.datado BETWEEN r.dataod AND r.datado
               WHERE p.jk = p_jk AND o.datado <= v_do AND (p_zatw = 0 OR p.datazatw IS NOT NULL)) e
        ON e.konto = k.konto OR e.konto LIKE k.konto || '-%'
    WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto LIKE COALESCE(p_maska, '') || '%' AND (k.sprawozd = 1) = (p_sprawozd = 1)
    GROUP BY k.uid, k.konto, k.nazwa, k.sprawozd;
    UPDATE "#obrotykont" SET wns = GREATEST(wnb + wnn - mab - man, 0), mas = GREATEST(mab + man - wnb - wnn, 0) WHERE lp = 1;
    UPDATE "#obrotykont" a SET g = true, rozw = '+'
    WHERE a.lp = 1 AND EXISTS (SELECT 1 FROM "#obrotykont" b WHERE b.lp = 1 AND b.konto LIKE a.konto || '-%');
    INSERT INTO "#obrotykont" (lp, konto, nazwa, wnb, mab, wnn, man, wno, mao, wns, mas, z, w)
    SELECT 2, 'Razem', 'Razem konta syntetyczne', COALESCE(SUM(wnb), 0), COALESCE(SUM(mab), 0), COALESCE(SUM(wnn), 0), COALESCE(SUM(man), 0),
        COALESCE(SUM(wno), 0), COALESCE(SUM(mao), 0), COALESCE(SUM(wns), 0), COALESCE(SUM(mas), 0), false, false
    FROM "#obrotykont" WHERE lp = 1 AND poziom = 0;
END $$;
GO
CREATE OR REPLACE FUNCTION fk_ObrotyKont_Wysw(p_uid uuid, p_co integer)
    RETURNS TABLE ("Lp" tinyint, "UID" uuid, "Konto" varchar, "Nazwa" varchar, "Sprawozd" varchar, "Typ" varchar, "Nz" varchar,
        "WnB" numeric, "MaB" numeric, "WnN" numeric, "MaN" numeric, "WnO" numeric, "MaO" numeric, "WnS" numeric, "MaS" numeric,
        "Rozw" varchar, "R" smallint, "Rozrachunki" varchar, "OE" varchar, "JN" varchar, "Waluta" varchar, "Poziom" tinyint,
        "G" boolean, "Z" boolean, "W" boolean) LANGUAGE plpgsql AS $$
DECLARE
    v_konto varchar;
BEGIN
    SELECT a.konto INTO v_konto FROM "#obrotykont" a WHERE a.uid = p_uid AND a.lp = 1;
    IF p_co = 1 AND v_konto IS NOT NULL THEN
        UPDATE "#obrotykont" a SET w = true WHERE a.lp = 1 AND a.konto LIKE v_konto || '-%'
            AND a.poziom = (SELECT b.poziom + 1 FROM "#obrotykont" b WHERE b.uid = p_uid AND b.lp = 1);
        UPDATE "#obrotykont" a SET rozw = '-' WHERE a.uid = p_uid AND a.g;
    ELSIF p_co = 2 AND v_konto IS NOT NULL THEN
        UPDATE "#obrotykont" a SET w = false, rozw = CASE WHEN a.g THEN '+' ELSE a.rozw END WHERE a.lp = 1 AND a.konto LIKE v_konto || '-%';
        UPDATE "#obrotykont" a SET rozw = '+' WHERE a.uid = p_uid AND a.g;
    ELSIF p_co = 3 AND v_konto IS NOT NULL THEN
        UPDATE "#obrotykont" a SET z = NOT a.z WHERE a.uid = p_uid AND a.lp = 1;
    ELSIF p_co = 4 THEN
        UPDATE "#obrotykont" a SET z = false WHERE a.lp = 1;
    ELSIF p_co = 5 THEN
        UPDATE "#obrotykont" a SET w = true, rozw = CASE WHEN a.g THEN '-' ELSE a.rozw END WHERE a.lp = 1;
    ELSIF p_co = 6 THEN
        UPDATE "#obrotykont" a SET w = (a.poziom = 0), rozw = CASE WHEN a.g THEN '+' ELSE a.rozw END WHERE a.lp = 1;
    END IF;
    DELETE FROM "#obrotykont" a WHERE a.lp = 3;
    INSERT INTO "#obrotykont" (lp, konto, nazwa, wnb, mab, wnn, man, wno, mao, wns, mas, z, w)
    SELECT 3, 'Zaznaczone', 'Razem konta zaznaczone', COALESCE(SUM(a.wnb), 0), COALESCE(SUM(a.mab), 0), COALESCE(SUM(a.wnn), 0), COALESCE(SUM(a.man), 0),
        COALESCE(SUM(a.wno), 0), COALESCE(SUM(a.mao), 0), COALESCE(SUM(a.wns), 0), COALESCE(SUM(a.mas), 0), false, false
    FROM "#obrotykont" a WHERE a.lp = 1 AND a.z
      AND NOT EXISTS (SELECT 1 FROM "#obrotykont" b WHERE b.lp = 1 AND b.z AND a.konto LIKE b.konto || '-%');
    RETURN QUERY SELECT a.lp::tinyint, a.uid, a.konto::varchar, a.nazwa::varchar, a.sprawozd::varchar, a.typ::varchar, a.nz::varchar,
        a.wnb::numeric, a.mab::numeric, a.wnn::numeric, a.man::numeric, a.wno::numeric, a.mao::numeric, a.wns::numeric, a.mas::numeric,
        a.rozw::varchar, a.r::smallint, a.rozrachunki::varchar, a.oe::varchar, a.jn::varchar, a.waluta::varchar, a.poziom::tinyint, a.g, a.z, a.w
    FROM "#obrotykont" a WHERE a.lp = 1 AND a.w ORDER BY a.konto;
END $$;
GO

-- One account's turnovers per period of its fiscal year (F_StanyKonta): the debits and credits of the period (its own
-- entries and its sub-accounts'), their difference, the difference from the start of the year and the same in the
-- entries' currency. The third argument is taken as given.
CREATE OR REPLACE FUNCTION fk_ObrotyKonta_RokObr(p_uid uuid, p_zatw integer, p_3 integer = 1)
    RETURNS TABLE ("Nz" varchar, "OkrSpr" varchar, "KwotaWn" numeric, "KwotaMa" numeric, "WnMaO" numeric, "WnMaR" numeric, "WnMaW" numeric)
    LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY
    SELECT ''::varchar, x.symbol::varchar, x.wn, x.ma, x.wn - x.ma,
        SUM(x.wn - x.ma) OVER (ORDER BY x.dataod), SUM(x.wnw - x.maw) OVER (ORDER BY x.dataod)
    FROM (SELECT o.symbol, o.dataod,
                 COALESCE(SUM(CASE WHEN e.strona = 1 THEN e.kwota END), 0) AS wn, COALESCE(SUM(CASE WHEN e.strona = 0 THEN e.kwota END), 0) AS ma,
                 COALESCE(SUM(CASE WHEN e.strona = 1 THEN e.kwotaw END), 0) AS wnw, COALESCE(SUM(CASE WHEN e.strona = 0 THEN e.kwotaw END), 0) AS maw
          FROM fktplankont k
          INNER JOIN tblokresyspraw r ON r.symbol = k.rokobr
          INNER JOIN fksokresyspraw o ON o.datado BETWEEN r.dataod AND r.datado
          LEFT JOIN (SELECT p.okrspr, ds.konto, ds.strona, ds.kwota, ds.kwotaw, p.jk
                     FROM fktdowodyksszcz ds
                     INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
                     INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
                     WHERE p_zatw = 0 OR p.datazatw IS NOT NULL) e
              ON e.okrspr = o.symbol AND e.jk = k.jk AND (e.konto = k.konto OR e.konto LIKE k.konto || '-%')
          WHERE k.uid = p_uid
          GROUP BY o.symbol, o.dataod) x
    ORDER BY x.dataod;
END $$;
GO
