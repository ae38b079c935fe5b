-- 010 SYRORIX, payroll distribution (Transmisje > F_TransPlaceRozdz): the payroll lists of part 014 (kdtListy_*)
-- into one voucher by the distribution's rules (F_TransPlaceRozdzAlg, F_TransPlaceRozdzAlg_Add). A rule of a version (Typ)
-- books the value of its formula (Algorytm) on its account and side, for the people of the cost cells its mask (Komorka,
-- empty: all) takes in.
IF OBJECT_ID('kdsAlgorytmyRozdzielnika') IS NULL
CREATE TABLE kdsAlgorytmyRozdzielnika (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    Typ tinyint NOT NULL DEFAULT 1,
    Lp int NULL,
    Komorka varchar(10) NULL,
    Algorytm nvarchar(2000) NULL,
    Konto varchar(30) NULL,
    Strona bit NULL,
    OE nvarchar(20) NULL,
    Opis nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Fills the session's #Rozdzielnik from the payroll lists of unit p_jk of months p_rod/p_mod to p_rdo/p_mdo (a year not given
-- is that of p_rokobr; a bound not given is open) or paid out between p_dataod and p_datado, approved ones only where p_zatw
-- is 1, those numbered in p_listy (numbers separated by commas; all where empty). Each rule of version p_typ gives one entry
-- (with p_podzial 1: one a cost cell of its people) of its formula's value, where a formula is numbers, + - * / and brackets,
-- and the functions of the rule window: sklK(component, tax type, list number) the component's sum, sklE(component, person's
-- number) one person's, ilOs(tax type) the number of people (the lists keep no tax type: that argument takes in all).
-- %Mko, %Rko, %Mkd, %Rkd (and the tax month's %Mpo, %Rpo, %Mpd, %Rpd), %Dwo, %Dwd in the text take the bounds. Entries of 0
-- are left out where p_bezzera is 1; where p_suma is 1 entries of one account, side, OE and text are summed. p_tryb,
-- p_komorka and p_test are sent as 1, '' and 0. Returns their number (il).
CREATE OR REPLACE FUNCTION fk_RozdzielnikPlac(p_jk integer, p_tryb integer, p_rokobr varchar, p_typ integer, p_rod integer,
    p_mod integer, p_rdo integer, p_mdo integer, p_dataod timestamp, p_datado timestamp, p_zatw integer, p_listy varchar,
    p_bezzera integer, p_suma integer, p_komorka varchar, p_podzial integer, p_test integer) RETURNS TABLE (il integer)
    LANGUAGE plpgsql AS $$
DECLARE
    v_rok integer := COALESCE(NULLIF(regexp_replace(COALESCE(p_rokobr, ''), '[^0-9]', '', 'g'), '')::integer, 0);
    v_od integer := CASE WHEN p_mod IS NULL THEN NULL ELSE COALESCE(p_rod, v_rok) * 100 + p_mod END;
    v_do integer := CASE WHEN p_mdo IS NULL THEN NULL ELSE COALESCE(p_rdo, v_rok) * 100 + p_mdo END;
    a record;
    g record;
    m text[];
    arg text[];
    v_expr text;
    v_val numeric;
    v_kw numeric;
    v_maska text;
    v_opis text;
BEGIN
    DROP TABLE IF EXISTS rozdz_poz;
    CREATE TEMP TABLE rozdz_poz AS
        SELECT lp.uid AS uid_poz, p.nreto, COALESCE(p.komorka, '') AS komorka, w.numer
        FROM kdtlisty_wykaz w
            JOIN kdtlisty_pozycje lp ON lp.uid_kdtlisty_wykaz = w.uid
            JOIN tblpracownicy p ON p.uid = lp.uid_tblpracownicy
        WHERE w.jk = p_jk
            AND (v_od IS NULL OR w.rok * 100 + w.miesiac >= v_od) AND (v_do IS NULL OR w.rok * 100 + w.miesiac <= v_do)
            AND (p_dataod IS NULL OR w.datawyplaty >= p_dataod) AND (p_datado IS NULL OR w.datawyplaty <= p_datado)
            AND (COALESCE(p_zatw, 0) = 0 OR w.datazatw IS NOT NULL)
            AND (COALESCE(p_listy, '') = '' OR w.numer::varchar = ANY (string_to_array(replace(p_listy, ' ', ''), ',')));
    v_opis := NULL;
    FOR a IN SELECT r.*, k.uid AS uid_konta, k.rozrachunki FROM kdsalgorytmyrozdzielnika r
            LEFT JOIN fktplankont k ON k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = r.konto
            WHERE r.jk = p_jk AND r.typ = p_typ ORDER BY r.lp LOOP
        v_maska := CASE WHEN COALESCE(trim(a.komorka), '') = '' THEN '%'
            WHEN a.komorka ~ '[*?%_]' THEN translate(trim(a.komorka), '*?', '%_') ELSE trim(a.komorka) || '%' END;
        FOR g IN SELECT DISTINCT CASE WHEN p_podzial = 1 THEN o.komorka END AS komorka FROM rozdz_poz o
                WHERE o.komorka LIKE v_maska LOOP
            v_expr := COALESCE(a.algorytm, '');
            LOOP
                m := regexp_match(v_expr, '([A-Za-z]+)\s*\(([^()]*)\)');
                EXIT WHEN m IS NULL;
                arg := string_to_array(m[2], ',');
                CASE lower(m[1])
                WHEN 'sklk' THEN
                    SELECT COALESCE(SUM(k.kwota), 0) INTO v_val FROM rozdz_poz o JOIN kdtlisty_kwoty k ON k.uid_kdtlisty_pozycje = o.uid_poz
                    WHERE o.komorka LIKE v_maska AND (g.komorka IS NULL OR o.komorka = g.komorka) AND k.skladnikplac = trim(arg[1])
                        AND (COALESCE(trim(arg[3]), '') = '' OR o.numer::varchar = trim(arg[3]));
                WHEN 'skle' THEN
                    SELECT COALESCE(SUM(k.kwota), 0) INTO v_val FROM rozdz_poz o JOIN kdtlisty_kwoty k ON k.uid_kdtlisty_pozycje = o.uid_poz
                    WHERE o.komorka LIKE v_maska AND (g.komorka IS NULL OR o.komorka = g.komorka) AND k.skladnikplac = trim(arg[1])
                        AND o.nreto::varchar = trim(arg[2]);
                WHEN 'ilos' THEN
                    SELECT COUNT(DISTINCT p.uid_tblpracownicy) INTO v_val FROM rozdz_poz o JOIN kdtlisty_pozycje p ON p.uid = o.uid_poz
                    WHERE o.komorka LIKE v_maska AND (g.komorka IS NULL OR o.komorka = g.komorka);
                ELSE
                    RAISE EXCEPTION 'Algorytm Lp %: funkcja % nie jest obsługiwana', a.lp, m[1];
                END CASE;
                v_expr := regexp_replace(v_expr, '([A-Za-z]+)\s*\(([^()]*)\)', '(' || v_val::text || ')');
            END LOOP;
            IF v_expr !~ '^[0-9.+*/() -]*$' OR trim(v_expr) = '' THEN
                RAISE EXCEPTION 'Algorytm Lp %: błędne wyrażenie %', a.lp, a.algorytm;
            END IF;
            BEGIN
                EXECUTE 'SELECT round((' || v_expr || ')::numeric, 2)' INTO v_kw;
            EXCEPTION WHEN division_by_zero THEN
                v_kw := 0;
            END;
            CONTINUE WHEN COALESCE(p_bezzera, 0) = 1 AND v_kw = 0;
            v_opis := left(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(COALESCE(a.opis, ''),
                '%Mko', COALESCE(p_mod::text, '')), '%Rko', COALESCE(p_rod::text, '')), '%Mkd', COALESCE(p_mdo::text, '')),
                '%Rkd', COALESCE(p_rdo::text, '')), '%Mpo', COALESCE(p_mod::text, '')), '%Rpo', COALESCE(p_rod::text, '')),
                '%Mpd', COALESCE(p_mdo::text, '')), '%Rpd', COALESCE(p_rdo::text, '')),
                '%Dwo', COALESCE(to_char(p_dataod, 'DD-MM-YYYY'), '')), '%Dwd', COALESCE(to_char(p_datado, 'DD-MM-YYYY'), '')), 100);
            EXECUTE 'INSERT INTO "#rozdzielnik" (uid, lp, komorka, algorytm, konto, strona, oe, opis, kwota, uid_konta, rozrachunki)
                VALUES (gen_random_uuid(), $1, $2, $3, $4, $5, $6, $7, $8, $9, $10)'
                USING a.lp, COALESCE(g.komorka, a.komorka), a.algorytm, a.konto, CASE WHEN a.strona THEN 1 ELSE 0 END, a.oe, v_opis,
                    v_kw, a.uid_konta, a.rozrachunki;
        END LOOP;
    END LOOP;
    IF p_suma = 1 THEN
        DROP TABLE IF EXISTS rozdz_suma;
        EXECUTE 'CREATE TEMP TABLE rozdz_suma AS SELECT MIN(lp) AS lp, MIN(komorka) AS komorka, MIN(algorytm) AS algorytm, konto, strona,
            oe, opis, SUM(kwota) AS kwota, MIN(uid_konta::text)::uuid AS uid_konta, MIN(rozrachunki) AS rozrachunki
            FROM "#rozdzielnik" GROUP BY konto, strona, oe, opis';
        EXECUTE 'DELETE FROM "#rozdzielnik"';
        EXECUTE 'INSERT INTO "#rozdzielnik" (uid, lp, komorka, algorytm, konto, strona, oe, opis, kwota, uid_konta, rozrachunki)
            SELECT gen_random_uuid(), lp, komorka, algorytm, konto, strona, oe, opis, kwota, uid_konta, rozrachunki FROM rozdz_suma';
        DROP TABLE rozdz_suma;
    END IF;
    DROP TABLE rozdz_poz;
    RETURN QUERY EXECUTE 'SELECT COUNT(*)::integer FROM "#rozdzielnik"';
END $$;
GO
-- The entries of #Rozdzielnik into voucher p_uidd of unit p_jk, in the order of their rules, on the accounts of the chart of
-- the year of p_dataop; an entry on a settlement account takes the person p_uidprac, the customer p_kontr (else the tax office
-- p_urzad), the way and the date of payment. The entries were summed already (p_suma).
CREATE OR REPLACE FUNCTION fk_RozdzielnikPlac_zap(p_jk integer, p_uidd uuid, p_uidprac uuid, p_dataop timestamp, p_sposob varchar,
    p_kontr integer, p_urzad integer, p_termin timestamp, p_suma integer) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_rokobr varchar;
BEGIN
    SELECT r.symbol INTO v_rokobr FROM tblokresyspraw r WHERE r.dataod <= p_dataop AND r.datado >= p_dataop
        ORDER BY r.datado - r.dataod DESC LIMIT 1;
    EXECUTE 'INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, oe, uid_tblpracownicy,
            idkontrahenta, sposobzaplaty, terminzaplaty, aktualizacja, uzytkownik)
        SELECT $1, COALESCE(k.uid, t.uid_konta), row_number() OVER (ORDER BY t.lp, t.komorka), t.konto, t.strona, t.kwota::numeric,
            t.opis, t.oe, CASE WHEN COALESCE(k.rozrachunki, t.rozrachunki) > 0 THEN $4 END,
            CASE WHEN COALESCE(k.rozrachunki, t.rozrachunki) > 0 THEN COALESCE($5, $8) END,
            CASE WHEN COALESCE(k.rozrachunki, t.rozrachunki) > 0 THEN NULLIF($6, '''') END,
            CASE WHEN COALESCE(k.rozrachunki, t.rozrachunki) > 0 THEN $7 END, now(), current_user
        FROM "#rozdzielnik" t LEFT JOIN fktplankont k ON k.jk = $2 AND k.rokobr = $3 AND k.konto = t.konto
        ORDER BY t.lp, t.komorka' USING p_uidd, p_jk, v_rokobr, p_uidprac, p_kontr, p_sposob, p_termin, p_urzad;
END $$;
GO
