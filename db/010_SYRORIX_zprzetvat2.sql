-- 010 SYRORIX, Analizy menu (3): the postings of the bad-debt relief of VAT (F_PrzetVAT, its batch tab). fk_ZobPrz150p posts the
-- invoices marked 'V' in #lPrz150 (overdue, unpaid: the correction takes their VAT off, amounts negative), fk_ZobPrz150zp the
-- payments marked 'V' in #lPrz150z (paid later: the VAT comes back, amounts positive). Our reading: a new batch of the unit and
-- period; a voucher each marked line (type p_typd, dates p_dataks/p_datadow/p_dataoper 'yyyyMMdd') in the order p_kolejnosc (0 by
-- customer number, 1 by name, then date of issue), numbered <month of posting>-<type>-<next number of the type in the period>;
-- its VAT amount, the VAT of the invoice (VATSp of its entry) in proportion of what stays owed (p) or of the payment (zp), goes to
-- KontoWn (Wn) and KontoMa (Ma) and to an entry of VAT register p_nrrej (group p_grupavat) with the net rest. Lines whose
-- invoice has no VAT post nothing. The marks of what was posted are cleared. Returns one row: Bl 1 when nothing was to post,
-- Bl 2 with NrN when a voucher of that number is in the period already (nothing is left then), else Bl 0, UIDp, NrPaczki.
-- A register entry has its gross amount (F_PrzetVAT checks it); the windows read the number of a register as int (the register choice of F_PrzetVAT, F_WykazRej1, F_Dokumenty).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'kwota')
    ALTER TABLE fktRejestr ADD Kwota money NULL
GO
ALTER TABLE fksWykazRej ALTER COLUMN NRej int
GO

CREATE OR REPLACE FUNCTION fk_ZobPrz150_Paczka(p_z boolean, p_jk integer, p_rokobr varchar, p_okrspr varchar, p_kontown varchar,
    p_kontoma varchar, p_typd varchar, p_dataks varchar, p_datadow varchar, p_dataoper varchar, p_nrrej integer, p_kolejnosc integer,
    p_grupavat varchar) RETURNS TABLE (Bl integer, NrN varchar, UIDp uuid, NrPaczki integer) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_dk date := to_date(p_dataks, 'YYYYMMDD');
    v_uidp uuid := gen_random_uuid();
    v_nrp integer;
    v_n integer := 0;
    v_numer integer;
    v_nrdow varchar;
    v_uidd uuid;
    v_uidr uuid;
    r record;
BEGIN
    BEGIN
        SELECT COALESCE(MAX(p.nrpaczki), 0) + 1 INTO v_nrp FROM fktpaczki p WHERE p.jk = p_jk AND p.okrspr = p_okrspr;
        INSERT INTO fktpaczki (uid, nrpaczki, jk, okrspr, dataotwarcia, opis, aktualizacja, uzytkownik)
        VALUES (v_uidp, v_nrp, p_jk, p_okrspr, now(), CASE WHEN p_z THEN 'Korekta + VAT z zapłat za przeterminowane faktury'
            ELSE 'Korekta - VAT z przeterminowanych faktur' END, now(), session_user);
        FOR r IN
            SELECT x.uid, x.faktura, x.dw, x.idk, round(x.kw * s.vatsp / s.kwota, 2) AS vat, round(x.kw * (s.kwota - s.vatsp) / s.kwota, 2) AS netto,
                   round(100 * s.vatsp / NULLIF(s.kwota - s.vatsp, 0)) AS stawka
            FROM (SELECT l.uid, l.uid_fktdowodyksszcz AS uds, l.faktura, l.datawystawienia AS dw, l.idkontrahenta AS idk, l.nazwak,
                         -(CASE WHEN l.k = 1 THEN l.wn - l.ma ELSE l.ma - l.wn END) AS kw
                  FROM "#lprz150" l WHERE NOT p_z AND l.tak = 'V'
                  UNION ALL
                  SELECT l.uid, f.uid, l.faktura, l.datawystawienia, l.idkontrahenta, l.nazwak, l.zapl
                  FROM "#lprz150z" l
                  INNER JOIN fktdowodyksszcz z ON z.uid = l.uid_fktdowodyksszcz
                  INNER JOIN LATERAL (SELECT f.uid FROM fktdowodyksszcz f WHERE f.faktura = l.faktura AND f.idkontrahenta = l.idkontrahenta
                      AND f.konto = z.konto AND f.strona = l.k AND COALESCE(f.vatsp, 0) <> 0 LIMIT 1) f ON true
                  WHERE p_z AND l.tak = 'V') x
            INNER JOIN fktdowodyksszcz s ON s.uid = x.uds
            WHERE COALESCE(s.vatsp, 0) <> 0 AND s.kwota <> 0 AND x.kw <> 0
            ORDER BY CASE WHEN p_kolejnosc = 1 THEN x.nazwak END, x.idk, x.dw, x.faktura
        LOOP
            v_n := v_n + 1;
            UPDATE fksnumeracjadow SET numer = numer + 1 WHERE jk = p_jk AND okrspr = p_okrspr AND typ = p_typd RETURNING numer INTO v_numer;
            IF v_numer IS NULL THEN
                v_numer := 1;
                INSERT INTO fksnumeracjadow (jk, okrspr, typ, numer, uzytkownik) VALUES (p_jk, p_okrspr, p_typd, 1, session_user);
            END IF;
            v_nrdow := to_char(v_dk, 'MM') || '-' || p_typd || '-' || v_numer;
            IF EXISTS (SELECT 1 FROM fktdowodyks d INNER JOIN fktpaczki p ON p.uid = d.uid_fktpaczki
                       WHERE p.jk = p_jk AND p.okrspr = p_okrspr AND d.nrdow = v_nrdow) THEN
                RAISE EXCEPTION USING ERRCODE = 'ZP150', MESSAGE = v_nrdow;
            END IF;
            v_uidr := gen_random_uuid();
            INSERT INTO fktrejestr (uid, jk, nrej, vatokrspr, idkontrahenta, nrdok, datadok, faktura, datawystawienia, kwota)
            VALUES (v_uidr, p_jk, p_nrrej, p_okrspr, r.idk, r.faktura, to_date(p_datadow, 'YYYYMMDD'), r.faktura, r.dw, r.netto + r.vat);
            INSERT INTO fktrejestrszcz (uid_fktrejestr, vat, kwota, kwotavat, gvat, aktualizacja, uzytkownik)
            VALUES (v_uidr, r.stawka::varchar, r.netto, r.vat, p_grupavat, now(), session_user);
            v_uidd := gen_random_uuid();
            INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataoper, dataks, uid_fktrejestr, nrewid, aktualizacja, uzytkownik)
            VALUES (v_uidd, v_uidp, p_jk, v_nrdow, p_typd, to_date(p_datadow, 'YYYYMMDD'), to_date(p_dataoper, 'YYYYMMDD'), v_dk, v_uidr, v_n,
                now(), session_user);
            INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, aktualizacja, uzytkownik)
            SELECT v_uidd, (SELECT k.uid FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = e.konto LIMIT 1),
                e.n, e.konto, e.strona, r.vat, 'VAT ' || r.faktura, now(), session_user
            FROM (VALUES (1, p_kontown, 1), (2, p_kontoma, 0)) AS e(n, konto, strona);
            IF p_z THEN UPDATE "#lprz150z" SET tak = ' ' WHERE uid = r.uid; ELSE UPDATE "#lprz150" SET tak = ' ' WHERE uid = r.uid; END IF;
        END LOOP;
        IF v_n = 0 THEN
            DELETE FROM fktpaczki WHERE uid = v_uidp;
            RETURN QUERY SELECT 1, NULL::varchar, NULL::uuid, NULL::integer;
            RETURN;
        END IF;
    EXCEPTION WHEN SQLSTATE 'ZP150' THEN
        RETURN QUERY SELECT 2, SQLERRM::varchar, NULL::uuid, NULL::integer;
        RETURN;
    END;
    RETURN QUERY SELECT 0, NULL::varchar, v_uidp, v_nrp;
END
$$;
GO

CREATE OR REPLACE FUNCTION fk_ZobPrz150p(p_jk integer, p_rokobr varchar, p_okrspr varchar, p_kontown varchar, p_kontoma varchar,
    p_typd varchar, p_dataks varchar, p_datadow varchar, p_dataoper varchar, p_nrrej integer, p_kolejnosc integer, p_grupavat varchar)
    RETURNS TABLE (Bl integer, NrN varchar, UIDp uuid, NrPaczki integer) LANGUAGE sql AS $$
    SELECT * FROM fk_ZobPrz150_Paczka(false, p_jk, p_rokobr, p_okrspr, p_kontown, p_kontoma, p_typd, p_dataks, p_datadow, p_dataoper,
        p_nrrej, p_kolejnosc, p_grupavat)
$$;
GO

CREATE OR REPLACE FUNCTION fk_ZobPrz150zp(p_jk integer, p_rokobr varchar, p_okrspr varchar, p_kontown varchar, p_kontoma varchar,
    p_typd varchar, p_dataks varchar, p_datadow varchar, p_dataoper varchar, p_nrrej integer, p_kolejnosc integer, p_grupavat varchar)
    RETURNS TABLE (Bl integer, NrN varchar, UIDp uuid, NrPaczki integer) LANGUAGE sql AS $$
    SELECT * FROM fk_ZobPrz150_Paczka(true, p_jk, p_rokobr, p_okrspr, p_kontown, p_kontoma, p_typd, p_dataks, p_datadow, p_dataoper,
        p_nrrej, p_kolejnosc, p_grupavat)
$$;
GO
