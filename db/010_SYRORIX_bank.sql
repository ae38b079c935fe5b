-- 010 SYRORIX, bank statements into the books (Transmisje > F_TransBank): the transfer methods (F_ParBanki),
-- the posting rules of statement operations (F_AlgBanki), and the two procedures the form runs on the session's #TransBank.
IF OBJECT_ID('fktTransmisjaWyc_par') IS NULL
CREATE TABLE fktTransmisjaWyc_par (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Nazwa nvarchar(100) NULL,
    Typ nvarchar(50) NULL,
    Wtyczka int NULL,
    Waluta nvarchar(3) NULL,
    Kodowanie nvarchar(20) NULL,
    Roz nvarchar(10) NULL,
    Parametry nvarchar(max) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktTransmisjaWyc_alg') IS NULL
CREATE TABLE fktTransmisjaWyc_alg (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Sposob int NULL,
    Lp int NULL,
    NumerRachunku nvarchar(40) NULL,
    GVC nvarchar(4) NULL,
    SWIFT nvarchar(4) NULL,
    Typ tinyint NULL,
    Konto nvarchar(30) NULL,
    Strona bit NULL,
    ROR nvarchar(3) NULL,
    Oper1 nvarchar(100) NULL,
    Oper2 nvarchar(100) NULL,
    OperT bit NULL,
    Kontr1 nvarchar(100) NULL,
    Kontr2 nvarchar(100) NULL,
    KontrT bit NULL,
    IDKontrahenta int NULL,
    IDUrzedu int NULL,
    UID_tblPracownicy uniqueidentifier NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- The ledger account of an own bank account (F_BankiW_Add: "JPK - konto księgowe").
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksBankiWlasne') AND name = 'kontok')
    ALTER TABLE fksBankiWlasne ADD KontoK nvarchar(30) NULL
GO

-- Matches each operation of #TransBank with the first rule (by Lp) of the unit that fits it: the method p_id or any, the
-- statement's account or any, GVC, SWIFT and Typ where the rule names them, and the texts Oper1/Oper2 in the operation's
-- description and Kontr1/Kontr2 in its customer (both where OperT/KontrT is 0, either where 1). The account must be in the
-- plan of year p_rokobr. The side is the rule's, else Wn for a debit (Typ 3, 4) and Ma for a credit, as F_UzupBanki sets it.
-- Blad 1: no rule or no account; Bl counts those rows. No row when #TransBank is empty.
CREATE OR REPLACE FUNCTION fkn_TransBank_alg(p_jk integer, p_rokobr varchar, p_id integer) RETURNS TABLE (Bl integer)
    LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    UPDATE "#transbank" t SET konto = a.konto, strona = CASE WHEN a.strona IS NOT NULL THEN CASE WHEN a.strona THEN 1 ELSE 0 END
            WHEN t.typ IN (3, 4) THEN 1 ELSE 0 END,
        idkontrahenta = a.idkontrahenta, idurzedu = a.idurzedu, uid_tblpracownicy = a.uid_tblpracownicy, ror = a.ror
    FROM (SELECT DISTINCT ON (t2.id) t2.id AS tid, r.* FROM "#transbank" t2
          INNER JOIN fkttransmisjawyc_alg r ON r.jk = p_jk AND (r.sposob IS NULL OR r.sposob = p_id)
            AND (COALESCE(r.numerrachunku, '') = '' OR replace(r.numerrachunku, ' ', '') IN (replace(COALESCE(t2.rachunekw, ''), ' ', ''), replace(COALESCE(t2.numerrachunku, ''), ' ', '')))
            AND (COALESCE(r.gvc, '') = '' OR r.gvc = t2.gvc) AND (COALESCE(r.swift, '') = '' OR r.swift = t2.swift)
            AND (COALESCE(r.typ, 0) = 0 OR r.typ = t2.typ)
            AND CASE WHEN COALESCE(r.opert, false) THEN (COALESCE(r.oper1, '') = '' AND COALESCE(r.oper2, '') = '')
                    OR (COALESCE(r.oper1, '') <> '' AND t2.opisop ILIKE '%' || r.oper1 || '%') OR (COALESCE(r.oper2, '') <> '' AND t2.opisop ILIKE '%' || r.oper2 || '%')
                ELSE (COALESCE(r.oper1, '') = '' OR t2.opisop ILIKE '%' || r.oper1 || '%') AND (COALESCE(r.oper2, '') = '' OR t2.opisop ILIKE '%' || r.oper2 || '%') END
            AND CASE WHEN COALESCE(r.kontrt, false) THEN (COALESCE(r.kontr1, '') = '' AND COALESCE(r.kontr2, '') = '')
                    OR (COALESCE(r.kontr1, '') <> '' AND t2.klientn ILIKE '%' || r.kontr1 || '%') OR (COALESCE(r.kontr2, '') <> '' AND t2.klientn ILIKE '%' || r.kontr2 || '%')
                ELSE (COALESCE(r.kontr1, '') = '' OR t2.klientn ILIKE '%' || r.kontr1 || '%') AND (COALESCE(r.kontr2, '') = '' OR t2.klientn ILIKE '%' || r.kontr2 || '%') END
          ORDER BY t2.id, r.lp, r.id) a
    WHERE t.id = a.tid;
    UPDATE "#transbank" t SET uid_konta = k.uid, rozrachunki = k.rozrachunki, waluta = k.waluta
    FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = t.konto;
    UPDATE "#transbank" SET tresc = left(COALESCE(NULLIF(opisop, ''), klientn), 100),
        blad = CASE WHEN uid_konta IS NULL THEN 1 ELSE 0 END;
    RETURN QUERY SELECT COUNT(*) FILTER (WHERE uid_konta IS NULL OR blad <> 0)::integer FROM "#transbank" HAVING COUNT(*) > 0;
END $$;
GO

-- An account number as the own-bank window reads it (F_BankiW_Add, CommonInfo.IsValidIBAN): without spaces or dashes, in upper
-- case, 26 digits taken as a Polish account (PL before them).
CREATE OR REPLACE FUNCTION fkn_IBAN(p_konto varchar) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT CASE WHEN s ~ '^[0-9]{26}$' THEN 'PL' || s ELSE s END FROM (SELECT upper(regexp_replace(COALESCE(p_konto, ''), '[[:space:]-]', '', 'g')) AS s) x
$$;
GO

-- One voucher of type p_typ per statement of #TransBank (its rows with an account and Blad 0) in the batch p_uidp, numbered
-- MM-Typ-n from fksNumeracjaDow like the other vouchers of the period: each operation on its account and side and, where
-- the statement's account is an own bank account (fkn_IBAN) with a ledger account (KontoK), the same amount there on the other side.
-- p_wskwaluty (a rate of tslKursyWalut, -1 none): the amounts are in its currency (KwotaW) and are booked at its rate.
-- Returns the first and last numbers made (no row when none).
CREATE OR REPLACE FUNCTION fkn_TransBank_nowyDok(p_uidp uuid, p_jk integer, p_okrspr varchar, p_typ varchar, p_datadow timestamp,
    p_dataks timestamp, p_wskwaluty integer, p_uzytkownik varchar) RETURNS TABLE (NumDow1 varchar, NumDow varchar)
    LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    w record;
    t record;
    v_uidd uuid;
    v_numer integer;
    v_nrdow varchar;
    v_pierwszy varchar;
    v_kontob varchar;
    v_rokobr varchar;
    v_kurs numeric := NULL;
    v_kwota numeric;
    v_lp integer;
BEGIN
    SELECT r.symbol INTO v_rokobr FROM tblokresyspraw r WHERE r.dataod <= p_dataks AND r.datado >= p_dataks
        ORDER BY r.datado - r.dataod DESC LIMIT 1;
    IF p_wskwaluty > 0 THEN
        SELECT k.kurs / COALESCE(NULLIF(k.przelicznik, 0), 1) INTO v_kurs FROM tslkursywalut k WHERE k.id = p_wskwaluty;
    END IF;
    FOR w IN EXECUTE 'SELECT lpw, MIN(rachunekw) AS rachunekw, MIN(dataw) AS dataw FROM "#transbank"
        WHERE uid_konta IS NOT NULL AND blad = 0 GROUP BY lpw ORDER BY lpw'
    LOOP
        SELECT b.kontok INTO v_kontob FROM fksbankiwlasne b WHERE b.jk = p_jk AND COALESCE(b.kontok, '') <> ''
            AND fkn_IBAN(b.konto) = fkn_IBAN(w.rachunekw) LIMIT 1;
        v_uidd := gen_random_uuid();
        INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, typ, datadow, dataoperacji, dataks, aktualizacja, uzytkownik)
        VALUES (v_uidd, p_uidp, p_jk, p_typ, p_datadow, COALESCE(w.dataw, p_datadow), p_dataks, now(), p_uzytkownik);
        v_lp := 0;
        FOR t IN EXECUTE 'SELECT * FROM "#transbank" WHERE lpw = $1 AND uid_konta IS NOT NULL AND blad = 0 ORDER BY lp, id' USING w.lpw
        LOOP
            v_kwota := CASE WHEN v_kurs IS NULL THEN t.kwota ELSE round(t.kwota * v_kurs, 2) END;
            v_lp := v_lp + 1;
            INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, kwotaw, tresc, idkontrahenta, faktura,
                aktualizacja, uzytkownik)
            VALUES (v_uidd, t.uid_konta, v_lp, t.konto, t.strona, v_kwota, CASE WHEN v_kurs IS NOT NULL THEN t.kwota END, t.tresc,
                t.idkontrahenta, t.faktura, now(), p_uzytkownik);
            IF v_kontob IS NOT NULL THEN
                v_lp := v_lp + 1;
                INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, kwotaw, tresc, aktualizacja, uzytkownik)
                VALUES (v_uidd, (SELECT k.uid FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = v_rokobr AND k.konto = v_kontob LIMIT 1),
                    v_lp, v_kontob, 1 - t.strona, v_kwota, CASE WHEN v_kurs IS NOT NULL THEN t.kwota END, t.tresc, now(), p_uzytkownik);
            END IF;
        END LOOP;
        UPDATE fksnumeracjadow SET numer = numer + 1 WHERE jk = p_jk AND okrspr = p_okrspr AND typ = p_typ RETURNING numer INTO v_numer;
        IF NOT FOUND THEN
            v_numer := 1;
            INSERT INTO fksnumeracjadow (jk, okrspr, typ, numer, uzytkownik) VALUES (p_jk, p_okrspr, p_typ, 1, p_uzytkownik);
        END IF;
        v_nrdow := to_char(p_dataks, 'MM') || '-' || p_typ || '-' || v_numer;
        UPDATE fktdowodyks SET nrdow = v_nrdow WHERE uid = v_uidd;
        v_pierwszy := COALESCE(v_pierwszy, v_nrdow);
    END LOOP;
    IF v_pierwszy IS NOT NULL THEN
        NumDow1 := v_pierwszy;
        NumDow := v_nrdow;
        RETURN NEXT;
    END IF;
END $$;
GO
