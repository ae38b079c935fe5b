-- 010 SYRORIX: multi-column statements (F_ZestW_Def defines them, F_ZestW calculates them). Their result sets take
-- their columns from the definition (ALGn/UIDn, NALn per column), so fk_SprDef_algKom1 and fk_SprDef_nalKom1 give back a
-- holdable cursor over a query built for the definition; the stand-in reads that cursor's rows as the result.

-- The figures of a calculation (fkrSprDef_Naliczenia): one per cell, made the first time the run's figures are read.
IF OBJECT_ID('fkrSprDef_Wyniki') IS NULL
CREATE TABLE fkrSprDef_Wyniki (
    UID_Naliczenia uniqueidentifier NOT NULL,
    Wiersz smallint NOT NULL,
    Kolumna smallint NOT NULL,
    Kwota decimal(18,2) NULL,
    PRIMARY KEY (UID_Naliczenia, Wiersz, Kolumna)
)
GO

-- Whether an account matches a mask: * and ? (or % and _) as wildcards, several masks split by ';'; a mask with none
-- takes the account and its sub-accounts ("201" holds "201-1").
CREATE OR REPLACE FUNCTION fk_SprDef_maska(p_konto varchar, p_maska varchar) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT COALESCE(trim(p_maska), '') = '' OR EXISTS (
        SELECT 1 FROM unnest(string_to_array(p_maska, ';')) m(x)
        WHERE trim(m.x) <> '' AND CASE WHEN trim(m.x) ~ '[*?%_]'
            THEN p_konto LIKE replace(replace(trim(m.x), '*', '%'), '?', '_')
            ELSE p_konto = trim(m.x) OR p_konto LIKE trim(m.x) || '-%' END)
$$;
GO

-- One account function of a cell's algorithm (WnBO, MaO, Wn, SaldoWnO, SaldoSaldMa, ...) for a unit and a period: BO is
-- the opening balance (batches marked BO), O the period's turnovers, no suffix the year's turnovers up to the period
-- with BO; Saldo... the debit (Wn) or credit (Ma) balance of those sums, SaldoSald... the sum of each account's own
-- balance of that side (A: the same, account by account). Okres: empty the period, -n the n-th period before it.
CREATE OR REPLACE FUNCTION fk_SprDef_kwota(p_fn varchar, p_args varchar, p_jk integer, p_okrspr varchar, p_zatw boolean)
    RETURNS numeric LANGUAGE plpgsql AS $$
DECLARE
    a text[] := string_to_array(COALESCE(p_args, ''), ',');
    v_maska varchar := trim(both ' ''"' from COALESCE(a[1], ''));
    v_oe varchar := trim(both ' ''"' from COALESCE(a[2], ''));
    v_okres varchar := trim(both ' ''"' from COALESCE(a[3], ''));
    v_fn varchar := lower(p_fn);
    v_okr varchar := p_okrspr;
    v_do timestamp;
    v_od timestamp;
    v_co varchar;
    v_strona varchar;
    v_wyn numeric;
BEGIN
    IF v_okres <> '' THEN
        IF v_okres !~ '^-[0-9]+$' THEN RAISE EXCEPTION 'Nieznany okres "%" w %(%)', v_okres, p_fn, p_args; END IF;
        SELECT o.symbol INTO v_okr FROM fksokresyspraw o
        WHERE o.datado < (SELECT datado FROM fksokresyspraw WHERE symbol = p_okrspr)
        ORDER BY o.datado DESC OFFSET (-v_okres::int) - 1 LIMIT 1;
        IF v_okr IS NULL THEN RETURN 0; END IF;
    END IF;
    SELECT datado INTO v_do FROM fksokresyspraw WHERE symbol = v_okr;
    SELECT r.dataod INTO v_od FROM tblokresyspraw r WHERE v_do BETWEEN r.dataod AND r.datado;
    v_co := substring(v_fn COLLATE "default" from '^(?:saldosald|saldo)?(?:wn|ma)(bo|o|)a?$');
    v_strona := substring(v_fn COLLATE "default" from '^(?:saldosald|saldo)?(wn|ma)');
    IF v_co IS NULL OR v_strona IS NULL THEN RAISE EXCEPTION 'Nieznana funkcja % w algorytmie', p_fn; END IF;
    WITH e AS (
        SELECT ds.konto, SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE 0 END) AS wn, SUM(CASE WHEN ds.strona = 0 THEN ds.kwota ELSE 0 END) AS ma
        FROM fktdowodyksszcz ds
        INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
        INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
        INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
        WHERE p.jk = p_jk AND o.datado BETWEEN v_od AND v_do AND (NOT p_zatw OR p.datazatw IS NOT NULL)
          AND CASE v_co WHEN 'bo' THEN p.bo WHEN 'o' THEN NOT p.bo AND p.okrspr = v_okr ELSE true END
          AND fk_SprDef_maska(ds.konto, v_maska) AND (v_oe = '' OR COALESCE(ds.oe, '') LIKE replace(v_oe, '*', '%'))
        GROUP BY ds.konto)
    SELECT CASE
        WHEN v_fn LIKE 'saldosald%' THEN SUM(CASE WHEN v_strona = 'wn' THEN GREATEST(e.wn - e.ma, 0) ELSE GREATEST(e.ma - e.wn, 0) END)
        WHEN v_fn LIKE 'saldo%' THEN CASE WHEN v_strona = 'wn' THEN GREATEST(SUM(e.wn) - SUM(e.ma), 0) ELSE GREATEST(SUM(e.ma) - SUM(e.wn), 0) END
        WHEN v_strona = 'wn' THEN SUM(e.wn) ELSE SUM(e.ma) END
    INTO v_wyn FROM e;
    RETURN COALESCE(v_wyn, 0);
END $$;
GO

-- A calculation's figures: each cell of the definition's year, in the order of the levels fk_SprDef_sprawdzenie set,
-- its algorithm's functions and W(row,column) references replaced by their amounts and the rest (+ - * / and brackets)
-- worked out; Warunek 1 keeps only a positive value, 2 only a negative one; Zaokr 1 rounds to the whole amount. Cells,
-- rows and columns marked "bez liczenia" and empty algorithms stay empty.
CREATE OR REPLACE FUNCTION fk_SprDef_nalicz(p_uidszcz uuid) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    n record;
    c record;
    v_alg text;
    m text[];
    v_kw numeric;
BEGIN
    SELECT z.uid_fkrsprdef_nazwa AS uid, z.rokobr, z.okrspr, COALESCE(z.tylkozatw, false) AS zatw, d.jk INTO n
    FROM fkrsprdef_naliczenia z INNER JOIN fkrsprdef_nazwa d ON d.uid = z.uid_fkrsprdef_nazwa WHERE z.uid = p_uidszcz;
    IF n.uid IS NULL THEN RETURN; END IF;
    PERFORM fk_SprDef_sprawdzenie(n.uid, n.rokobr);
    DELETE FROM fkrsprdef_wyniki WHERE uid_naliczenia = p_uidszcz;
    FOR c IN SELECT w.wiersz, k.kolumna, x.algorytm, x.warunek, x.zaokr,
                    x.bezliczenia OR w.bezliczenia OR k.bezliczenia AS bez
             FROM fkrsprdef_komorka x
             INNER JOIN fkrsprdef_wiersz w ON w.uid = x.uid_wiersz AND w.uid_sprdef = n.uid AND w.rokobr = n.rokobr
             INNER JOIN fkrsprdef_kolumna k ON k.uid = x.uid_kolumna
             ORDER BY x.poziom, w.wiersz, k.kolumna
    LOOP
        v_kw := NULL;
        v_alg := trim(COALESCE(c.algorytm, ''));
        IF NOT c.bez AND v_alg <> '' THEN
            LOOP
                m := regexp_match(v_alg, '([A-Za-z]+)\s*\(([^()]*)\)');
                EXIT WHEN m IS NULL;
                IF lower(m[1]) = 'w' THEN
                    SELECT COALESCE(MAX(r.kwota), 0) INTO v_kw FROM fkrsprdef_wyniki r
                    WHERE r.uid_naliczenia = p_uidszcz AND r.wiersz = NULLIF(trim(split_part(m[2], ',', 1)), '')::int
                      AND r.kolumna = NULLIF(trim(split_part(m[2], ',', 2)), '')::int;
                ELSE
                    v_kw := fk_SprDef_kwota(m[1], m[2], n.jk, n.okrspr, n.zatw);
                END IF;
                v_alg := regexp_replace(v_alg, '([A-Za-z]+)\s*\(([^()]*)\)', '(' || v_kw::text || ')');
            END LOOP;
            v_alg := replace(v_alg, ',', '.');
            IF v_alg !~ '^[-+*/(). 0-9]*$' THEN RAISE EXCEPTION 'Błędny algorytm komórki W(%,%): %', c.wiersz, c.kolumna, c.algorytm; END IF;
            BEGIN
                EXECUTE 'SELECT (' || v_alg || ')::numeric' INTO v_kw;
            EXCEPTION WHEN division_by_zero THEN v_kw := 0;
            END;
            IF c.warunek = 1 AND v_kw < 0 OR c.warunek = 2 AND v_kw > 0 THEN v_kw := 0; END IF;
            IF c.zaokr = 1 THEN v_kw := round(v_kw, 0); END IF;
        END IF;
        INSERT INTO fkrsprdef_wyniki (uid_naliczenia, wiersz, kolumna, kwota) VALUES (p_uidszcz, c.wiersz, c.kolumna, v_kw);
    END LOOP;
END $$;
GO

-- F_ZestW: with 1 the rows (W) and columns (K) marked for colour, with 0 the figures of a calculation, a line a row
-- (UIDw, LP, NAZWA) and a column NALn a definition column n; the figures are made on the first reading.
CREATE OR REPLACE FUNCTION fk_SprDef_nalKom1(p_uidszcz uuid, p_kolor integer) RETURNS refcursor LANGUAGE plpgsql AS $$
DECLARE
    v_uid uuid;
    v_rok varchar;
    v_sql text;
    k record;
BEGIN
    SELECT uid_fkrsprdef_nazwa, rokobr INTO v_uid, v_rok FROM fkrsprdef_naliczenia WHERE uid = p_uidszcz;
    IF EXISTS (SELECT 1 FROM pg_cursors WHERE name = 'fk_sprdef_nalkom1') THEN EXECUTE 'CLOSE fk_sprdef_nalkom1'; END IF;
    IF p_kolor = 1 THEN
        v_sql := format('SELECT wiersz::int AS "W", 0 AS "K" FROM fkrsprdef_wiersz WHERE uid_sprdef = %L AND rokobr = %L AND kolor
            UNION ALL SELECT 0, kolumna::int FROM fkrsprdef_kolumna WHERE uid_sprdef = %L AND rokobr = %L AND kolor', v_uid, v_rok, v_uid, v_rok);
    ELSE
        IF NOT EXISTS (SELECT 1 FROM fkrsprdef_wyniki WHERE uid_naliczenia = p_uidszcz) THEN PERFORM fk_SprDef_nalicz(p_uidszcz); END IF;
        v_sql := 'SELECT w.uid AS "UIDw", w.wiersz::int AS "LP", w.nazwa::varchar AS "NAZWA"';
        FOR k IN SELECT kolumna FROM fkrsprdef_kolumna WHERE uid_sprdef = v_uid AND rokobr = v_rok ORDER BY kolumna LOOP
            v_sql := v_sql || format(', (SELECT r.kwota FROM fkrsprdef_wyniki r WHERE r.uid_naliczenia = %L AND r.wiersz = w.wiersz AND r.kolumna = %s) AS "NAL%s"',
                p_uidszcz, k.kolumna, k.kolumna);
        END LOOP;
        v_sql := v_sql || format(' FROM fkrsprdef_wiersz w WHERE w.uid_sprdef = %L AND w.rokobr = %L ORDER BY w.wiersz', v_uid, v_rok);
    END IF;
    EXECUTE 'DECLARE fk_sprdef_nalkom1 CURSOR WITH HOLD FOR ' || v_sql;
    RETURN 'fk_sprdef_nalkom1';
END $$;
GO

-- F_ZestW_Def: a definition's cells, a line a row (UIDw, LP, NAZWA) and per column n its cell's key (UIDn) and
-- algorithm (ALGn).
CREATE OR REPLACE FUNCTION fk_SprDef_algKom1(p_uid uuid, p_rokobr varchar) RETURNS refcursor LANGUAGE plpgsql AS $$
DECLARE
    v_sql text := 'SELECT w.uid AS "UIDw", w.wiersz::int AS "LP", w.nazwa::varchar(110) AS "NAZWA"';
    k record;
BEGIN
    PERFORM fk_SprDef_dopKom(p_uid, p_rokobr);
    FOR k IN SELECT uid, kolumna FROM fkrsprdef_kolumna WHERE uid_sprdef = p_uid AND rokobr = p_rokobr ORDER BY kolumna LOOP
        v_sql := v_sql || format(', c%1$s.uid AS "UID%1$s", c%1$s.algorytm::varchar(1000) AS "ALG%1$s"', k.kolumna);
    END LOOP;
    v_sql := v_sql || ' FROM fkrsprdef_wiersz w';
    FOR k IN SELECT uid, kolumna FROM fkrsprdef_kolumna WHERE uid_sprdef = p_uid AND rokobr = p_rokobr ORDER BY kolumna LOOP
        v_sql := v_sql || format(' LEFT JOIN fkrsprdef_komorka c%1$s ON c%1$s.uid_wiersz = w.uid AND c%1$s.uid_kolumna = %2$L', k.kolumna, k.uid);
    END LOOP;
    v_sql := v_sql || format(' WHERE w.uid_sprdef = %L AND w.rokobr = %L ORDER BY w.wiersz', p_uid, p_rokobr);
    IF EXISTS (SELECT 1 FROM pg_cursors WHERE name = 'fk_sprdef_algkom1') THEN EXECUTE 'CLOSE fk_sprdef_algkom1'; END IF;
    EXECUTE 'DECLARE fk_sprdef_algkom1 CURSOR WITH HOLD FOR ' || v_sql;
    RETURN 'fk_sprdef_algkom1';
END $$;
GO
