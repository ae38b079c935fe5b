-- 010 SYRORIX, pay components of the payroll lists (part 014: kdtListy_*) into the books (Transmisje > F_TransPlaceSkl).
-- The rules (F_TransPlaceSklAlg, Typ 1) of a payroll unit: a component to an account and side, with its text
-- and OE, and the account, side and text of the entry that sums them (KontoS, StronaS, OpisS).
IF OBJECT_ID('kdsAlgorytmyTransSkl') IS NULL
CREATE TABLE kdsAlgorytmyTransSkl (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    Typ tinyint NOT NULL DEFAULT 1,
    Lp int NULL,
    Skladnik varchar(10) NULL,
    Konto nvarchar(30) NULL,
    Strona bit NULL,
    Opis nvarchar(100) NULL,
    OE nvarchar(20) NULL,
    KontoS nvarchar(30) NULL,
    StronaS bit NULL,
    OpisS nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Fills the session's #TransSkl from the payroll lists of unit p_jk of months p_rod/p_mod to p_rdo/p_mdo (a year not given
-- is that of p_rokobr; a bound not given is open) or paid out between p_dataod and p_datado, approved ones only where
-- p_zatw is 1, those numbered in p_listy (numbers separated by commas; all where empty): each rule of type p_typ (of
-- component p_skladnik only, where given) gives one entry a person of its component's amount on its account and side
-- (none of 0 where p_bezzera is 1) and, where p_suma is 1, one entry of their total on the rule's KontoS and StronaS.
-- Returns their number (il).
CREATE OR REPLACE FUNCTION fk_SkladnikiPlac(p_jk integer, p_rokobr varchar, p_typ integer, p_rod integer, p_mod integer,
    p_rdo integer, p_mdo integer, p_dataod timestamp, p_datado timestamp, p_zatw integer, p_listy varchar, p_skladnik varchar,
    p_bezzera integer, p_suma integer) RETURNS TABLE (il integer) LANGUAGE plpgsql AS $$
DECLARE
    v_rok integer := COALESCE(NULLIF(regexp_replace(COALESCE(p_rokobr, ''), '[^0-9]', '', 'g'), '')::integer, 0);
    v_od integer := CASE WHEN p_mod IS NULL THEN NULL ELSE COALESCE(p_rod, v_rok) * 100 + p_mod END;
    v_do integer := CASE WHEN p_mdo IS NULL THEN NULL ELSE COALESCE(p_rdo, v_rok) * 100 + p_mdo END;
BEGIN
    EXECUTE 'INSERT INTO "#transskl" (nreto, osoba, lp, skladnik, typ, konto, strona, oe, opis, kwota, uid_tblpracownicy)
        SELECT p.nreto, p.nazwisko || '' '' || p.imie, a.lp, a.skladnik, a.typ, a.konto, CASE WHEN a.strona THEN 1 ELSE 0 END, a.oe,
            left(COALESCE(a.opis, s.nazwa, a.skladnik) || '' '' || p.nazwisko || '' '' || p.imie, 100), SUM(k.kwota), p.uid
        FROM kdsalgorytmytransskl a
            JOIN kdtlisty_wykaz w ON w.jk = a.jk
            JOIN kdtlisty_pozycje lp ON lp.uid_kdtlisty_wykaz = w.uid
            JOIN kdtlisty_kwoty k ON k.uid_kdtlisty_pozycje = lp.uid AND k.skladnikplac = a.skladnik
            JOIN tblpracownicy p ON p.uid = lp.uid_tblpracownicy
            LEFT JOIN kdsskladnikiplac s ON s.jk = a.jk AND s.symbol = a.skladnik
        WHERE a.jk = $1 AND a.typ = $2 AND ($3 IS NULL OR a.skladnik = $3)
            AND ($4 IS NULL OR w.rok * 100 + w.miesiac >= $4) AND ($5 IS NULL OR w.rok * 100 + w.miesiac <= $5)
            AND ($6 IS NULL OR w.datawyplaty >= $6) AND ($7 IS NULL OR w.datawyplaty <= $7)
            AND ($8 = 0 OR w.datazatw IS NOT NULL)
            AND ($9 = '''' OR w.numer::varchar = ANY (string_to_array(replace($9, '' '', ''''), '','')))
        GROUP BY a.uid, a.lp, a.skladnik, a.typ, a.konto, a.strona, a.oe, a.opis, s.nazwa, p.uid, p.nreto, p.nazwisko, p.imie
        HAVING $10 = 0 OR SUM(k.kwota) <> 0'
        USING p_jk, p_typ, p_skladnik, v_od, v_do, p_dataod, p_datado, COALESCE(p_zatw, 0), COALESCE(p_listy, ''), COALESCE(p_bezzera, 0);
    IF p_suma = 1 THEN
        EXECUTE 'INSERT INTO "#transskl" (lp, skladnik, typ, konto, strona, opis, kwota)
            SELECT a.lp, a.skladnik, a.typ, a.kontos, CASE WHEN a.stronas THEN 1 ELSE 0 END, COALESCE(a.opiss, a.opis, a.skladnik), SUM(t.kwota)
            FROM "#transskl" t JOIN kdsalgorytmytransskl a ON a.jk = $1 AND a.typ = $2 AND a.lp = t.lp AND a.skladnik = t.skladnik
            WHERE t.nreto IS NOT NULL AND COALESCE(a.kontos, '''') <> ''''
            GROUP BY a.lp, a.skladnik, a.typ, a.kontos, a.stronas, a.opiss, a.opis' USING p_jk, p_typ;
    END IF;
    RETURN QUERY EXECUTE 'SELECT COUNT(*)::integer FROM "#transskl"';
END $$;
GO
-- The entries of #TransSkl into voucher p_uidd of unit p_jk, in the order of their rules, on the accounts of the chart of
-- the year of p_dataop; an entry on a settlement account takes the customer p_kontr, the office p_urzad, the way and the
-- date of payment, and the employee p_uidprac where it has no person of its own.
CREATE OR REPLACE FUNCTION fk_SkladnikiPlac_zap(p_jk integer, p_uidd uuid, p_uidprac uuid, p_dataop timestamp, p_sposob varchar, p_kontr integer,
    p_urzad integer, p_termin timestamp, p_suma integer) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_rokobr varchar;
BEGIN
    SELECT r.symbol INTO v_rokobr FROM tblokresyspraw r WHERE r.dataod <= p_dataop AND r.datado >= p_dataop
        ORDER BY r.datado - r.dataod DESC LIMIT 1;
    EXECUTE 'INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, oe, uid_tblpracownicy,
            idkontrahenta, idurzedu, sposobzaplaty, terminzaplaty, aktualizacja, uzytkownik)
        SELECT $1, k.uid, row_number() OVER (ORDER BY t.lp, t.nreto IS NULL, t.osoba), t.konto, t.strona, t.kwota, t.opis, t.oe,
            COALESCE(t.uid_tblpracownicy, CASE WHEN k.rozrachunki > 0 THEN $7 END), CASE WHEN k.rozrachunki > 0 THEN $4 END,
            CASE WHEN k.rozrachunki > 0 THEN $8 END, CASE WHEN k.rozrachunki > 0 THEN NULLIF($5, '''') END,
            CASE WHEN k.rozrachunki > 0 THEN $6 END, now(), current_user
        FROM "#transskl" t LEFT JOIN fktplankont k ON k.jk = $2 AND k.rokobr = $3 AND k.konto = t.konto
        ORDER BY t.lp, t.nreto IS NULL, t.osoba' USING p_uidd, p_jk, v_rokobr, p_kontr, p_sposob, p_termin, p_uidprac, p_urzad;
END $$;
GO
