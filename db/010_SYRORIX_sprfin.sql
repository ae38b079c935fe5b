-- 010 SYRORIX, financial statements in XML: the statements of a unit for a reporting period (fksSprFin) with the
-- income-tax items of the additional information (K?0..K?2 this year, K?0p..K?2p the previous one: A = P_ID_1,
-- B..I = P_ID_2..P_ID_9, J = P_ID_10, K = P_ID_11), the entities of a consolidated statement (fksSprFinS), the user's
-- items of those (fksSprFinU: Typ = the P_ID number, P = 0 a named item, 1 the "other" amount), the amounts each
-- position came to (fksSprFinW), and the construction of the statements (fkrZest: positions and their algorithms;
-- fkrZest_k sums of accounts, fkrZest_w sums of rows, fkrZest_z cells of other reports, fkrZest_lp positions of the
-- previous years), which F_SprawozdaniaXML_Konstr edits.

CREATE TABLE fksSprFin (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK int NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    OkrSpr nvarchar(10) NULL,
    OkrSpr_P nvarchar(10) NULL,
    OkrSod datetime NULL,
    OkrSdo datetime NULL,
    DataSp datetime NULL,
    PKD nvarchar(10) NULL,
    Opis nvarchar(max) NULL,
    KA0 decimal(18,2) NULL,
    KA0p decimal(18,2) NULL,
    KB0 decimal(18,2) NULL,
    KB1 decimal(18,2) NULL,
    KB2 decimal(18,2) NULL,
    KB0p decimal(18,2) NULL,
    KB1p decimal(18,2) NULL,
    KB2p decimal(18,2) NULL,
    KC0 decimal(18,2) NULL,
    KC1 decimal(18,2) NULL,
    KC2 decimal(18,2) NULL,
    KC0p decimal(18,2) NULL,
    KC1p decimal(18,2) NULL,
    KC2p decimal(18,2) NULL,
    KD0 decimal(18,2) NULL,
    KD1 decimal(18,2) NULL,
    KD2 decimal(18,2) NULL,
    KD0p decimal(18,2) NULL,
    KD1p decimal(18,2) NULL,
    KD2p decimal(18,2) NULL,
    KE0 decimal(18,2) NULL,
    KE1 decimal(18,2) NULL,
    KE2 decimal(18,2) NULL,
    KE0p decimal(18,2) NULL,
    KE1p decimal(18,2) NULL,
    KE2p decimal(18,2) NULL,
    KF0 decimal(18,2) NULL,
    KF1 decimal(18,2) NULL,
    KF2 decimal(18,2) NULL,
    KF0p decimal(18,2) NULL,
    KF1p decimal(18,2) NULL,
    KF2p decimal(18,2) NULL,
    KG0 decimal(18,2) NULL,
    KG1 decimal(18,2) NULL,
    KG2 decimal(18,2) NULL,
    KG0p decimal(18,2) NULL,
    KG1p decimal(18,2) NULL,
    KG2p decimal(18,2) NULL,
    KH0 decimal(18,2) NULL,
    KH1 decimal(18,2) NULL,
    KH2 decimal(18,2) NULL,
    KH0p decimal(18,2) NULL,
    KH1p decimal(18,2) NULL,
    KH2p decimal(18,2) NULL,
    KI0 decimal(18,2) NULL,
    KI1 decimal(18,2) NULL,
    KI2 decimal(18,2) NULL,
    KI0p decimal(18,2) NULL,
    KI1p decimal(18,2) NULL,
    KI2p decimal(18,2) NULL,
    KJ0 decimal(18,2) NULL,
    KJ0p decimal(18,2) NULL,
    KK0 decimal(18,2) NULL,
    KK0p decimal(18,2) NULL
)
GO
CREATE TABLE fksSprFinS (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fksSprFin int NOT NULL,
    NazwaSiedziba nvarchar(255) NULL,
    KA0 decimal(18,2) NULL,
    KA0p decimal(18,2) NULL,
    KB0 decimal(18,2) NULL,
    KB1 decimal(18,2) NULL,
    KB2 decimal(18,2) NULL,
    KB0p decimal(18,2) NULL,
    KB1p decimal(18,2) NULL,
    KB2p decimal(18,2) NULL,
    KC0 decimal(18,2) NULL,
    KC1 decimal(18,2) NULL,
    KC2 decimal(18,2) NULL,
    KC0p decimal(18,2) NULL,
    KC1p decimal(18,2) NULL,
    KC2p decimal(18,2) NULL,
    KD0 decimal(18,2) NULL,
    KD1 decimal(18,2) NULL,
    KD2 decimal(18,2) NULL,
    KD0p decimal(18,2) NULL,
    KD1p decimal(18,2) NULL,
    KD2p decimal(18,2) NULL,
    KE0 decimal(18,2) NULL,
    KE1 decimal(18,2) NULL,
    KE2 decimal(18,2) NULL,
    KE0p decimal(18,2) NULL,
    KE1p decimal(18,2) NULL,
    KE2p decimal(18,2) NULL,
    KF0 decimal(18,2) NULL,
    KF1 decimal(18,2) NULL,
    KF2 decimal(18,2) NULL,
    KF0p decimal(18,2) NULL,
    KF1p decimal(18,2) NULL,
    KF2p decimal(18,2) NULL,
    KG0 decimal(18,2) NULL,
    KG1 decimal(18,2) NULL,
    KG2 decimal(18,2) NULL,
    KG0p decimal(18,2) NULL,
    KG1p decimal(18,2) NULL,
    KG2p decimal(18,2) NULL,
    KH0 decimal(18,2) NULL,
    KH1 decimal(18,2) NULL,
    KH2 decimal(18,2) NULL,
    KH0p decimal(18,2) NULL,
    KH1p decimal(18,2) NULL,
    KH2p decimal(18,2) NULL,
    KI0 decimal(18,2) NULL,
    KI1 decimal(18,2) NULL,
    KI2 decimal(18,2) NULL,
    KI0p decimal(18,2) NULL,
    KI1p decimal(18,2) NULL,
    KI2p decimal(18,2) NULL,
    KJ0 decimal(18,2) NULL,
    KJ0p decimal(18,2) NULL,
    KK0 decimal(18,2) NULL,
    KK0p decimal(18,2) NULL
)
GO
CREATE TABLE fksSprFinU (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fksSprFin int NOT NULL,
    ID_fksSprFinS int NULL,
    Typ int NOT NULL,
    P int NOT NULL DEFAULT (0),
    Lp int NULL,
    NazwaPozycji nvarchar(255) NULL,
    Kwota1 decimal(18,2) NULL,
    Kwota2 decimal(18,2) NULL,
    Kwota1p decimal(18,2) NULL,
    Kwota2p decimal(18,2) NULL,
    Artykul nvarchar(20) NULL,
    Ustep nvarchar(20) NULL,
    Punkt nvarchar(20) NULL,
    Litera nvarchar(20) NULL
)
GO
CREATE TABLE fksSprFinW (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fksSprFin int NOT NULL,
    Zestawienie int NOT NULL,
    Lp smallint NOT NULL,
    Lp1 smallint NULL,
    Poziom smallint NULL,
    Nazwa nvarchar(255) NULL,
    KwotaA decimal(18,2) NOT NULL DEFAULT (0),
    KwotaB decimal(18,2) NOT NULL DEFAULT (0)
)
GO
CREATE TABLE fkrZest (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK int NOT NULL,
    Zestawienie int NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    Lp smallint NOT NULL,
    Lp1 smallint NULL,
    Poziom smallint NULL DEFAULT (0),
    Nazwa nvarchar(255) NOT NULL,
    Algorytm nvarchar(max) NULL,
    Warunek int NULL DEFAULT (0),
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest_k (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fkrZest uniqueidentifier NOT NULL,
    Konto nvarchar(50) NOT NULL,
    Typ nvarchar(5) NOT NULL,
    Znak nvarchar(1) NOT NULL,
    Dotyczy tinyint NULL DEFAULT (0),
    OE nvarchar(20) NULL,
    WarPM tinyint NULL,
    Warunek int NULL
)
GO
CREATE TABLE fkrZest_w (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fkrZest uniqueidentifier NOT NULL,
    Znak nvarchar(1) NOT NULL,
    Wiersz smallint NOT NULL
)
GO
CREATE TABLE fkrZest_z (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fkrZest uniqueidentifier NOT NULL,
    Znak nvarchar(1) NULL,
    Zestawienie int NULL,
    Wiersz smallint NULL,
    Kolumna smallint NULL,
    Okres int NULL
)
GO
CREATE TABLE fkrZest_lp (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK int NOT NULL,
    Zestawienie int NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    Lp smallint NOT NULL,
    RokObrP nvarchar(10) NOT NULL,
    LpP smallint NOT NULL
)
GO

-- Controlling (F_ContrA, F_ContrP, F_ContrW): reports numbered from 1000 (fkrZest_Nazwa) whose lines are positions of
-- fkrZest with an algorithm in text, and per line the plan (P1..P18), its correction (K1..K18) and the value counted from
-- the books (W1..W18) of each period of the fiscal year, in the order of the periods' start (fkrZest_p).
CREATE TABLE fkrZest_Nazwa (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK int NOT NULL,
    Zestawienie int NOT NULL,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE fkrZest_p (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fkrZest uniqueidentifier NOT NULL,
    P1 decimal(18,2) NULL,
    K1 decimal(18,2) NULL,
    W1 decimal(18,2) NULL,
    P2 decimal(18,2) NULL,
    K2 decimal(18,2) NULL,
    W2 decimal(18,2) NULL,
    P3 decimal(18,2) NULL,
    K3 decimal(18,2) NULL,
    W3 decimal(18,2) NULL,
    P4 decimal(18,2) NULL,
    K4 decimal(18,2) NULL,
    W4 decimal(18,2) NULL,
    P5 decimal(18,2) NULL,
    K5 decimal(18,2) NULL,
    W5 decimal(18,2) NULL,
    P6 decimal(18,2) NULL,
    K6 decimal(18,2) NULL,
    W6 decimal(18,2) NULL,
    P7 decimal(18,2) NULL,
    K7 decimal(18,2) NULL,
    W7 decimal(18,2) NULL,
    P8 decimal(18,2) NULL,
    K8 decimal(18,2) NULL,
    W8 decimal(18,2) NULL,
    P9 decimal(18,2) NULL,
    K9 decimal(18,2) NULL,
    W9 decimal(18,2) NULL,
    P10 decimal(18,2) NULL,
    K10 decimal(18,2) NULL,
    W10 decimal(18,2) NULL,
    P11 decimal(18,2) NULL,
    K11 decimal(18,2) NULL,
    W11 decimal(18,2) NULL,
    P12 decimal(18,2) NULL,
    K12 decimal(18,2) NULL,
    W12 decimal(18,2) NULL,
    P13 decimal(18,2) NULL,
    K13 decimal(18,2) NULL,
    W13 decimal(18,2) NULL,
    P14 decimal(18,2) NULL,
    K14 decimal(18,2) NULL,
    W14 decimal(18,2) NULL,
    P15 decimal(18,2) NULL,
    K15 decimal(18,2) NULL,
    W15 decimal(18,2) NULL,
    P16 decimal(18,2) NULL,
    K16 decimal(18,2) NULL,
    W16 decimal(18,2) NULL,
    P17 decimal(18,2) NULL,
    K17 decimal(18,2) NULL,
    W17 decimal(18,2) NULL,
    P18 decimal(18,2) NULL,
    K18 decimal(18,2) NULL,
    W18 decimal(18,2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- The levels of a controlling report's lines: a line whose algorithm reads no other line (W(n)) is of level 0, one that
-- reads lines is one above the highest of them; fk_zest_Nal counts the lines level by level.
CREATE OR REPLACE FUNCTION fk_Zest_sprawozd(p_zest integer, p_jk integer, p_rokobr varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_zmiana integer := 1;
    v_i integer := 0;
BEGIN
    UPDATE fkrzest SET poziom = 0 WHERE zestawienie = p_zest AND jk = p_jk AND rokobr = p_rokobr;
    WHILE v_zmiana > 0 AND v_i < 100 LOOP
        v_i := v_i + 1;
        UPDATE fkrzest z SET poziom = x.poziom
        FROM (SELECT a.uid, MAX(b.poziom) + 1 AS poziom
              FROM fkrzest a
              CROSS JOIN LATERAL regexp_matches(COALESCE(a.algorytm, ''), '(^|[^A-Za-z])W\(\s*([0-9]+)\s*\)', 'gi') m
              INNER JOIN fkrzest b ON b.zestawienie = a.zestawienie AND b.jk = a.jk AND b.rokobr = a.rokobr AND b.lp = m[2]::integer
              WHERE a.zestawienie = p_zest AND a.jk = p_jk AND a.rokobr = p_rokobr
              GROUP BY a.uid) x
        WHERE z.uid = x.uid AND z.poziom < x.poziom;
        GET DIAGNOSTICS v_zmiana = ROW_COUNT;
    END LOOP;
END $$;
GO
-- Counts the values (W<n>, n the period's place in the fiscal year) of a controlling report's lines for a period from
-- the unit's entries, by the lines' algorithms: Wn/Ma (debits/credits from the start of the year to the period's end),
-- WnO/MaO (of the period), WnBO/MaBO (of the opening batches), Saldo... of each (the debit or credit balance, 0 on the
-- other side; the balance from the start of the year takes in the opening one), W(n) (line n of the report, already
-- counted), numbers and + - * / ( ). A function's arguments are the account's mask (? one character, * any), the mask
-- of the object of record (OE) and the period's place in the year, the last two optional. p_zatw 1: approved batches only.
CREATE OR REPLACE FUNCTION fk_zest_Nal(p_zest integer, p_jk integer, p_rokobr varchar, p_okrspr varchar, p_zatw integer)
    RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_n integer;
    v_k integer;
    v_lin record;
    v_expr text;
    v_m text[];
    v_val numeric;
    v_wn numeric;
    v_ma numeric;
    v_okr varchar;
    v_do timestamp;
    v_wzor constant text := '(Saldo)?(Wn|Ma)(BO|O)?\(\s*([^(),]*?)\s*(,\s*([^(),]*?)\s*)?(,\s*([0-9]*)\s*)?\)';
BEGIN
    SELECT x.n INTO v_n FROM (SELECT symbol, ROW_NUMBER() OVER (ORDER BY dataod) AS n FROM fksokresyspraw WHERE FK_OkrRokObr(symbol) = p_rokobr) x
    WHERE x.symbol = p_okrspr;
    IF v_n IS NULL OR v_n > 18 THEN
        RAISE EXCEPTION 'Okres % nie należy do roku obrotowego %', p_okrspr, p_rokobr;
    END IF;
    PERFORM fk_Zest_sprawozd(p_zest, p_jk, p_rokobr);
    INSERT INTO fkrzest_p (uid_fkrzest)
    SELECT z.uid FROM fkrzest z WHERE z.zestawienie = p_zest AND z.jk = p_jk AND z.rokobr = p_rokobr
      AND NOT EXISTS (SELECT 1 FROM fkrzest_p p WHERE p.uid_fkrzest = z.uid);
    FOR v_lin IN SELECT z.uid, z.lp, z.algorytm FROM fkrzest z WHERE z.zestawienie = p_zest AND z.jk = p_jk AND z.rokobr = p_rokobr
                 ORDER BY z.poziom, z.lp LOOP
        v_expr := COALESCE(NULLIF(trim(v_lin.algorytm), ''), '0');
        LOOP
            v_m := regexp_match(v_expr, '(^|[^A-Za-z])W\(\s*([0-9]+)\s*\)', 'i');
            EXIT WHEN v_m IS NULL;
            EXECUTE format('SELECT COALESCE(MAX(p.w%s), 0) FROM fkrzest z INNER JOIN fkrzest_p p ON p.uid_fkrzest = z.uid
                WHERE z.zestawienie = $1 AND z.jk = $2 AND z.rokobr = $3 AND z.lp = $4', v_n) INTO v_val USING p_zest, p_jk, p_rokobr, v_m[2]::integer;
            v_expr := regexp_replace(v_expr, '(^|[^A-Za-z])W\(\s*([0-9]+)\s*\)', '\1(' || v_val || ')', 'i');
        END LOOP;
        LOOP
            v_m := regexp_match(v_expr, v_wzor, 'i');
            EXIT WHEN v_m IS NULL;
            v_k := COALESCE(NULLIF(v_m[8], '')::integer, v_n);
            SELECT x.symbol, x.datado INTO v_okr, v_do FROM (SELECT symbol, datado, ROW_NUMBER() OVER (ORDER BY dataod) AS n FROM fksokresyspraw
                WHERE FK_OkrRokObr(symbol) = p_rokobr) x WHERE x.n = v_k;
            SELECT COALESCE(SUM(CASE WHEN ds.strona = 1 THEN ds.kwota END), 0), COALESCE(SUM(CASE WHEN ds.strona = 0 THEN ds.kwota END), 0)
            INTO v_wn, v_ma
            FROM fktdowodyksszcz ds
            INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
            INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
            INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
            WHERE p.jk = p_jk AND FK_OkrRokObr(p.okrspr) = p_rokobr AND (p_zatw = 0 OR p.datazatw IS NOT NULL)
              AND ds.konto LIKE replace(replace(v_m[4], '?', '_'), '*', '%')
              AND (COALESCE(v_m[6], '') = '' OR COALESCE(ds.oe, '') LIKE replace(replace(v_m[6], '?', '_'), '*', '%'))
              AND CASE upper(COALESCE(v_m[3], ''))
                    WHEN 'BO' THEN p.bo
                    WHEN 'O' THEN NOT p.bo AND p.okrspr = v_okr
                    ELSE o.datado <= v_do AND (NOT p.bo OR v_m[1] IS NOT NULL) END;
            v_val := CASE WHEN v_m[1] IS NULL THEN CASE WHEN upper(v_m[2]) = 'WN' THEN v_wn ELSE v_ma END
                          WHEN upper(v_m[2]) = 'WN' THEN GREATEST(v_wn - v_ma, 0) ELSE GREATEST(v_ma - v_wn, 0) END;
            v_expr := regexp_replace(v_expr, v_wzor, '(' || v_val || ')', 'i');
        END LOOP;
        IF v_expr !~ '^[0-9.+*/() -]*$' THEN
            RAISE EXCEPTION 'Błędny algorytm wiersza %: %', v_lin.lp, v_lin.algorytm;
        END IF;
        BEGIN
            EXECUTE 'SELECT (' || v_expr || ')::numeric' INTO v_val;
        EXCEPTION WHEN division_by_zero THEN
            v_val := 0;
        END;
        EXECUTE format('UPDATE fkrzest_p SET w%s = round($1, 2) WHERE uid_fkrzest = $2', v_n) USING v_val, v_lin.uid;
    END LOOP;
END $$;
GO

-- VAT-7 (F_Vat7_Add): the return's fields P10..P62 for a unit, form (TypD 7 or 7K, Wersja) and the VAT periods OkrOd..OkrDo
-- (fktRejestr.VatOkrSpr), by the unit's algorithm (fktVat7, F_Vat7Alg), line by line in the order of Lp: a line takes the
-- net amounts (into field K) and the tax (into field V) of the registers' items its lists pick (register groups, register
-- types, register numbers, VAT rates; a list empty takes all; the VAT groups of purchases are not kept in the registers
-- here, so that list picks nothing out), or the sum of other lines (Suma, "+1+2-5"), or the tax carried from the previous
-- period (ZP: p_kwota); Typ 1 keeps only the net amount, 2 only the tax; Dodatnia keeps a value above zero only. Fields
-- are in whole złoty; D7 is not set by the algorithm.
CREATE OR REPLACE FUNCTION fk_Vat7_Pasuje(p_lista varchar, p_wartosc varchar) RETURNS boolean LANGUAGE sql IMMUTABLE AS $$
    SELECT COALESCE(trim(p_lista), '') = '' OR trim(COALESCE(p_wartosc, '')) = ANY (SELECT trim(x) FROM unnest(string_to_array(p_lista, ',')) x)
$$;
GO
CREATE OR REPLACE FUNCTION fkn_Vat7_nal(p_jk integer, p_wersja integer, p_typd varchar, p_okrod varchar, p_okrdo varchar, p_kwota numeric)
    RETURNS TABLE ("D7" boolean, "P10" numeric, "P11" numeric, "P12" numeric, "P13" numeric, "P14" numeric, "P15" numeric, "P16" numeric, "P17" numeric, "P18" numeric, "P19" numeric, "P20" numeric, "P21" numeric, "P22" numeric, "P23" numeric, "P24" numeric, "P25" numeric, "P26" numeric, "P27" numeric, "P28" numeric, "P29" numeric, "P30" numeric, "P31" numeric, "P32" numeric, "P33" numeric, "P34" numeric, "P35" numeric, "P36" numeric, "P37" numeric, "P38" numeric, "P39" numeric, "P40" numeric, "P41" numeric, "P42" numeric, "P43" numeric, "P44" numeric, "P45" numeric, "P46" numeric, "P47" numeric, "P48" numeric, "P49" numeric, "P50" numeric, "P51" numeric, "P52" numeric, "P53" numeric, "P54" numeric, "P55" numeric, "P56" numeric, "P57" numeric, "P58" numeric, "P59" numeric, "P60" numeric, "P61" numeric, "P62" numeric) LANGUAGE plpgsql AS $$
DECLARE
    v_p numeric[] := array_fill(NULL::numeric, ARRAY[100]);
    v_k numeric[] := array_fill(0::numeric, ARRAY[1000]);
    v_v numeric[] := array_fill(0::numeric, ARRAY[1000]);
    v_a record;
    v_kw numeric;
    v_vat numeric;
    v_m text[];
BEGIN
    FOR v_a IN SELECT * FROM fktvat7 a WHERE a.jk = p_jk AND a.typd = p_typd AND a.wersja = p_wersja ORDER BY a.lp LOOP
        IF COALESCE(v_a.zp, false) THEN
            v_kw := 0;
            v_vat := COALESCE(p_kwota, 0);
        ELSIF COALESCE(trim(v_a.suma), '') <> '' THEN
            v_kw := 0;
            v_vat := 0;
            FOR v_m IN SELECT regexp_matches(v_a.suma, '([+-]?)\s*([0-9]+)', 'g') LOOP
                v_kw := v_kw + CASE WHEN v_m[1] = '-' THEN -1 ELSE 1 END * v_k[v_m[2]::integer];
                v_vat := v_vat + CASE WHEN v_m[1] = '-' THEN -1 ELSE 1 END * v_v[v_m[2]::integer];
            END LOOP;
        ELSIF COALESCE(trim(v_a.grupyvat), '') <> '' THEN
            v_kw := 0;
            v_vat := 0;
        ELSE
            SELECT COALESCE(SUM(s.kwota), 0), COALESCE(SUM(s.kwotavat), 0) INTO v_kw, v_vat
            FROM fktrejestr r
            INNER JOIN fktrejestrszcz s ON s.uid_fktrejestr = r.uid
            LEFT JOIN fkswykazrej w ON w.nrej = r.nrej
            LEFT JOIN fksgrupyrej g ON g.grej = w.grej
            WHERE r.jk = p_jk
              AND r.vatokrspr IN (SELECT o.symbol FROM fksokresyspraw o
                                  WHERE o.dataod >= (SELECT dataod FROM fksokresyspraw WHERE symbol = p_okrod)
                                    AND o.datado <= (SELECT datado FROM fksokresyspraw WHERE symbol = p_okrdo))
              AND fk_Vat7_Pasuje(v_a.grupyrej, w.grej::varchar) AND fk_Vat7_Pasuje(v_a.typyrej, g.typ::varchar)
              AND fk_Vat7_Pasuje(v_a.rejestry, r.nrej::varchar) AND fk_Vat7_Pasuje(v_a.stawkivat, s.vat);
        END IF;
        IF v_a.typ = 1 THEN v_vat := 0; ELSIF v_a.typ = 2 THEN v_kw := 0; END IF;
        IF COALESCE(v_a.dodatnia, false) THEN
            v_kw := GREATEST(v_kw, 0);
            v_vat := GREATEST(v_vat, 0);
        END IF;
        IF v_a.lp BETWEEN 1 AND 1000 THEN
            v_k[v_a.lp] := v_kw;
            v_v[v_a.lp] := v_vat;
        END IF;
        IF v_a.k BETWEEN 1 AND 99 AND COALESCE(v_a.typ, 0) <> 2 THEN v_p[v_a.k] := COALESCE(v_p[v_a.k], 0) + v_kw; END IF;
        IF v_a.v BETWEEN 1 AND 99 AND COALESCE(v_a.typ, 0) <> 1 THEN v_p[v_a.v] := COALESCE(v_p[v_a.v], 0) + v_vat; END IF;
    END LOOP;
    RETURN QUERY SELECT false, round(v_p[10], 0), round(v_p[11], 0), round(v_p[12], 0), round(v_p[13], 0), round(v_p[14], 0), round(v_p[15], 0), round(v_p[16], 0), round(v_p[17], 0), round(v_p[18], 0), round(v_p[19], 0), round(v_p[20], 0), round(v_p[21], 0), round(v_p[22], 0), round(v_p[23], 0), round(v_p[24], 0), round(v_p[25], 0), round(v_p[26], 0), round(v_p[27], 0), round(v_p[28], 0), round(v_p[29], 0), round(v_p[30], 0), round(v_p[31], 0), round(v_p[32], 0), round(v_p[33], 0), round(v_p[34], 0), round(v_p[35], 0), round(v_p[36], 0), round(v_p[37], 0), round(v_p[38], 0), round(v_p[39], 0), round(v_p[40], 0), round(v_p[41], 0), round(v_p[42], 0), round(v_p[43], 0), round(v_p[44], 0), round(v_p[45], 0), round(v_p[46], 0), round(v_p[47], 0), round(v_p[48], 0), round(v_p[49], 0), round(v_p[50], 0), round(v_p[51], 0), round(v_p[52], 0), round(v_p[53], 0), round(v_p[54], 0), round(v_p[55], 0), round(v_p[56], 0), round(v_p[57], 0), round(v_p[58], 0), round(v_p[59], 0), round(v_p[60], 0), round(v_p[61], 0), round(v_p[62], 0);
END $$;
GO
