-- 010 SYRORIX, month settlement (Program > Rozliczenie miesiąca, F_RozlMies).
-- The choices last made for a unit's period: the voucher type (Typ), the flags of the tab "Rozliczenie wg ogólnych zasad"
-- (z1 OCET, z2 OCEM, z3 account split, z4 OCEP) and of the tab "Analityka produktowa" (z1 OCET, z5 OCEM, z6 split, z7 OCEP),
-- and the batch the settlement's vouchers go to.
IF OBJECT_ID('fktRozlMies') IS NULL
CREATE TABLE fktRozlMies (
    JK smallint NOT NULL,
    OkrSpr varchar(6) NOT NULL,
    Typ nvarchar(10) NULL,
    z1 bit NOT NULL DEFAULT 0,
    z2 bit NOT NULL DEFAULT 0,
    z3 bit NOT NULL DEFAULT 0,
    z4 bit NOT NULL DEFAULT 0,
    z5 bit NOT NULL DEFAULT 0,
    z6 bit NOT NULL DEFAULT 0,
    z7 bit NOT NULL DEFAULT 0,
    UID_fktPaczki uniqueidentifier NULL,
    PRIMARY KEY (JK, OkrSpr)
)
GO

-- Debit and credit of the entries of a unit on an account (and its analytic accounts, "konto-..."): of the period p_okrspr
-- (p_zakres 0), of the fiscal year up to the end of the period (1) or up to its start (2).
CREATE OR REPLACE FUNCTION fk_RozlMies_Obroty(p_jk integer, p_okrspr varchar, p_rokobr varchar, p_konto varchar,
    p_zakres integer) RETURNS TABLE (wn numeric, ma numeric) LANGUAGE plpgsql AS $$
DECLARE
    v_od timestamp;
    v_do timestamp;
    v_rokod timestamp;
BEGIN
    SELECT o.dataod, o.datado INTO v_od, v_do FROM fksokresyspraw o WHERE o.symbol = p_okrspr;
    SELECT r.dataod INTO v_rokod FROM tblokresyspraw r WHERE r.symbol = p_rokobr;
    v_rokod := COALESCE(v_rokod, v_od);
    SELECT COALESCE(SUM(CASE WHEN ds.strona = 1 THEN ds.kwota ELSE 0 END), 0),
           COALESCE(SUM(CASE WHEN ds.strona = 0 THEN ds.kwota ELSE 0 END), 0) INTO wn, ma
    FROM fktdowodyksszcz ds
    INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
    INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
    INNER JOIN fksokresyspraw o ON o.symbol = p.okrspr
    WHERE p.jk = p_jk AND (ds.konto = p_konto OR ds.konto LIKE p_konto || '-%')
      AND CASE p_zakres WHEN 0 THEN p.okrspr = p_okrspr
                        WHEN 1 THEN o.dataod >= v_rokod AND o.datado <= v_do
                        ELSE o.dataod >= v_rokod AND o.datado < v_od END;
    RETURN NEXT;
END $$;
GO

-- The month settlement of a unit's period as F_RozlMies runs it (p_tryb 0: the first tab, 1: the second one as one voucher):
-- with the flags stored in fktRozlMies it posts, on one voucher of the stored type, each rule of fktRozlOdchylen that the
-- form describes by its formula: OCET (Typ 1) O - Ork*O/(RK+S), O the credit balance (Ma-Wn) of Konto1 in the year so far,
-- S the credit of Konto2 in the period, Ork the balance (Wn-Ma) of KontoR in the year so far, RK the debit balance of KontoZ
-- in the year so far; OCEP (Typ 3) Ork*O/(RK+S), O the debit balance of Konto1 in the year so far, S the debit of Konto2 in
-- the period, Ork the debit of KontoR in the period, RK the debit balance of KontoZ at the start of the period. Each amount
-- goes to the variance account (KontoO, side StronaO, text TrescO) and the contra account (KontoP, StronaP, TrescP); a rule
-- whose divisor is 0 or whose amount is 0 posts nothing. The voucher goes to the batch fktRozlMies names, else to a new batch
-- "Rozliczenie miesiąca"; its number is <month>-<type>-<next number of the type in the period>. Returns the voucher's number
-- and its batch's, or no row when nothing was to be posted (no voucher is left then).
CREATE OR REPLACE FUNCTION fk_RozlMies(p_jk integer, p_okrspr varchar, p_rokobr varchar, p_tryb integer, p_uzytkownik varchar,
    p_45 integer) RETURNS TABLE (NrDow varchar, NrPaczki integer) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    m record;
    r record;
    v_typy integer[] := '{}';
    v_datado timestamp;
    v_uidp uuid;
    v_nowa boolean := false;
    v_nrp integer;
    v_uidd uuid := gen_random_uuid();
    v_numer integer;
    v_nrdow varchar;
    v_lp integer := 0;
    o_ numeric; s_ numeric; ork numeric; rk numeric; x numeric;
    a record; b record; c record; z record;
BEGIN
    SELECT o.datado INTO v_datado FROM fksokresyspraw o WHERE o.symbol = p_okrspr;
    SELECT * INTO m FROM fktrozlmies rm WHERE rm.jk = p_jk AND rm.okrspr = p_okrspr;
    IF NOT FOUND OR v_datado IS NULL OR COALESCE(m.typ, '') = '' THEN RETURN; END IF;
    IF m.z1 THEN v_typy := v_typy || 1; END IF;
    IF (p_tryb = 0 AND m.z4) OR (p_tryb = 1 AND m.z7) THEN v_typy := v_typy || 3; END IF;

    IF m.uid_fktpaczki IS NOT NULL THEN
        SELECT p.uid, p.nrpaczki INTO v_uidp, v_nrp FROM fktpaczki p WHERE p.uid = m.uid_fktpaczki;
    END IF;
    IF v_uidp IS NULL THEN
        v_nowa := true;
        v_uidp := gen_random_uuid();
        SELECT COALESCE(MAX(p.nrpaczki), 0) + 1 INTO v_nrp FROM fktpaczki p WHERE p.jk = p_jk AND p.okrspr = p_okrspr;
        INSERT INTO fktpaczki (uid, nrpaczki, jk, okrspr, dataotwarcia, opis, aktualizacja, uzytkownik)
        VALUES (v_uidp, v_nrp, p_jk, p_okrspr, now(), 'Rozliczenie miesiąca', now(), p_uzytkownik);
    END IF;
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, typ, datadow, dataoperacji, dataks, aktualizacja, uzytkownik)
    VALUES (v_uidd, v_uidp, p_jk, m.typ, v_datado, v_datado, v_datado, now(), p_uzytkownik);

    FOR r IN SELECT * FROM fktrozlodchylen ro WHERE ro.jk = p_jk AND ro.typ = ANY (v_typy) ORDER BY ro.typ, ro.lp LOOP
        SELECT * INTO a FROM fk_RozlMies_Obroty(p_jk, p_okrspr, p_rokobr, r.konto1, 1);
        IF r.typ = 1 THEN
            SELECT * INTO b FROM fk_RozlMies_Obroty(p_jk, p_okrspr, p_rokobr, r.konto2, 0);
            SELECT * INTO c FROM fk_RozlMies_Obroty(p_jk, p_okrspr, p_rokobr, r.kontor, 1);
            SELECT * INTO z FROM fk_RozlMies_Obroty(p_jk, p_okrspr, p_rokobr, r.kontoz, 1);
            o_ := a.ma - a.wn; s_ := b.ma; ork := c.wn - c.ma; rk := z.wn - z.ma;
        ELSE
            SELECT * INTO b FROM fk_RozlMies_Obroty(p_jk, p_okrspr, p_rokobr, r.konto2, 0);
            SELECT * INTO c FROM fk_RozlMies_Obroty(p_jk, p_okrspr, p_rokobr, r.kontor, 0);
            SELECT * INTO z FROM fk_RozlMies_Obroty(p_jk, p_okrspr, p_rokobr, r.kontoz, 2);
            o_ := a.wn - a.ma; s_ := b.wn; ork := c.wn; rk := z.wn - z.ma;
        END IF;
        CONTINUE WHEN rk + s_ = 0;
        x := round(CASE WHEN r.typ = 1 THEN o_ - ork * o_ / (rk + s_) ELSE ork * o_ / (rk + s_) END, 2);
        CONTINUE WHEN x = 0;
        INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, aktualizacja, uzytkownik)
        SELECT v_uidd, (SELECT k.uid FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = e.konto LIMIT 1),
            v_lp + e.n, e.konto, e.strona, x, e.tresc, now(), p_uzytkownik
        FROM (VALUES (1, r.kontoo::varchar, CASE WHEN r.stronao THEN 1 ELSE 0 END, r.tresco::varchar),
                     (2, r.kontop::varchar, CASE WHEN r.stronap THEN 1 ELSE 0 END, r.trescp::varchar)) AS e(n, konto, strona, tresc);
        v_lp := v_lp + 2;
    END LOOP;

    IF v_lp = 0 THEN
        DELETE FROM fktdowodyks WHERE uid = v_uidd;
        IF v_nowa THEN DELETE FROM fktpaczki WHERE uid = v_uidp; END IF;
        RETURN;
    END IF;
    UPDATE fksnumeracjadow SET numer = numer + 1 WHERE jk = p_jk AND okrspr = p_okrspr AND typ = m.typ RETURNING numer INTO v_numer;
    IF v_numer IS NULL THEN
        v_numer := 1;
        INSERT INTO fksnumeracjadow (jk, okrspr, typ, numer, uzytkownik) VALUES (p_jk, p_okrspr, m.typ, 1, p_uzytkownik);
    END IF;
    v_nrdow := to_char(v_datado, 'MM') || '-' || m.typ || '-' || v_numer;
    UPDATE fktdowodyks SET nrdow = v_nrdow WHERE uid = v_uidd;
    UPDATE fktrozlmies SET uid_fktpaczki = v_uidp WHERE jk = p_jk AND okrspr = p_okrspr;
    NrDow := v_nrdow;
    NrPaczki := v_nrp;
    RETURN NEXT;
END $$;
GO
