-- 010 SYRORIX, cash and bank reports into the books (Transmisje > F_TransKasaBankXML, F_TransKasaBank).
-- One voucher of the batch p_uidp (number p_nrdow, type p_typ, dates given) from the session's #TransKn, which the form fills
-- from the report file: the positions of report p_id (all of them where p_idp is -1, else the position p_idp) whose account
-- was found; each one an entry on its account (Konto, side Strona: 1 Wn, 0 Ma; its customer where IDPlatnika is one) and,
-- where the report names the cash or bank account (KontoS), the same amount on that account on the other side.
-- One function for both callers, as T-SQL has one: F_TransKasaBank names no date of operation (nine places: the voucher's
-- date, the posting date and the number), and the voucher's date stands for it.
CREATE OR REPLACE FUNCTION fk_TransKasa_Dok(p_uidp uuid, p_id integer, p_idp integer, p_jk integer, p_okrspr varchar,
    p_typ varchar, p_dataop timestamp, p_datadow timestamp, p_dataks varchar, p_nrdow varchar = NULL)
    RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_uidd uuid := gen_random_uuid();
    v_rokobr varchar;
    v_lp integer := 0;
    v_dataks timestamp;
    t record;
BEGIN
    IF p_nrdow IS NULL THEN
        p_nrdow := p_dataks;
        p_dataks := to_char(p_datadow, 'YYYYMMDD');
        p_datadow := p_dataop;
    END IF;
    v_dataks := p_dataks::timestamp;
    SELECT r.symbol INTO v_rokobr FROM tblokresyspraw r WHERE r.dataod <= v_dataks AND r.datado >= v_dataks
        ORDER BY r.datado - r.dataod DESC LIMIT 1;
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataoperacji, dataks, aktualizacja, uzytkownik)
    VALUES (v_uidd, p_uidp, p_jk, p_nrdow, p_typ, p_datadow, p_dataop, v_dataks, now(), current_user);
    FOR t IN EXECUTE 'SELECT * FROM "#transkn" WHERE id = $1 AND ($2 = -1 OR idp = $2) AND uid_fktplankont IS NOT NULL ORDER BY idp, lp'
        USING p_id, p_idp
    LOOP
        v_lp := v_lp + 1;
        INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, idkontrahenta, aktualizacja, uzytkownik)
        VALUES (v_uidd, t.uid_fktplankont, v_lp, t.konto, CASE WHEN t.strona THEN 1 ELSE 0 END, t.kwota, t.tresc,
            CASE WHEN t.idplatnika > 0 THEN t.idplatnika END, now(), current_user);
        IF COALESCE(t.kontos, '') <> '' THEN
            v_lp := v_lp + 1;
            INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, aktualizacja, uzytkownik)
            VALUES (v_uidd, COALESCE(t.uid_fktplankonts, (SELECT k.uid FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = v_rokobr
                AND k.konto = t.kontos LIMIT 1)), v_lp, t.kontos, CASE WHEN t.strona THEN 0 ELSE 1 END, t.kwota, t.tresc, now(), current_user);
        END IF;
    END LOOP;
END $$;
GO

-- The customer of a cash or bank position on a settlement account (F_TransKasaBankXML): the customer p_id where it is
-- one, else the one with the NIP given (its digits), else with the PESEL, else with the name and city; a customer none
-- of these finds is added from the file's data. Historia: the name, street, post code or city given differ from the
-- card's (the form then offers to keep the card's history). The arguments the callers pass as Null select nothing here.
CREATE OR REPLACE FUNCTION fkn_Kontrahent(p_id integer, p_iduklienta varchar, p_nip varchar, p_pesel varchar, p_5 varchar,
    p_akronim varchar, p_nazwa varchar, p_miasto varchar, p_ulica varchar, p_kod varchar, p_11 varchar, p_12 varchar,
    p_13 varchar, p_kraj varchar, p_15 varchar, p_16 varchar, p_17 varchar, p_data timestamp)
    RETURNS TABLE (IDKontrahenta integer, Historia boolean) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    k record;
    v_nip varchar := regexp_replace(COALESCE(p_nip, ''), '[^0-9]', '', 'g');
BEGIN
    SELECT * INTO k FROM tblklienci c WHERE c.idodbiorcy = p_id AND p_id > 0;
    IF NOT FOUND AND v_nip <> '' THEN
        SELECT * INTO k FROM tblklienci c WHERE regexp_replace(COALESCE(c.nip, ''), '[^0-9]', '', 'g') = v_nip ORDER BY c.idodbiorcy LIMIT 1;
    END IF;
    IF NOT FOUND AND COALESCE(p_pesel, '') <> '' THEN
        SELECT * INTO k FROM tblklienci c WHERE c.pesel = p_pesel ORDER BY c.idodbiorcy LIMIT 1;
    END IF;
    IF NOT FOUND THEN
        SELECT * INTO k FROM tblklienci c WHERE c.nazwa_firmy = p_nazwa AND COALESCE(c.miasto, '') = COALESCE(p_miasto, '')
            ORDER BY c.idodbiorcy LIMIT 1;
    END IF;
    IF FOUND THEN
        IDKontrahenta := k.idodbiorcy;
        Historia := (NULLIF(p_nazwa, '') IS NOT NULL AND p_nazwa IS DISTINCT FROM k.nazwa_firmy)
            OR (NULLIF(p_ulica, '') IS NOT NULL AND p_ulica IS DISTINCT FROM k.ulica)
            OR (NULLIF(p_kod, '') IS NOT NULL AND p_kod IS DISTINCT FROM k.kod_pocztowy)
            OR (NULLIF(p_miasto, '') IS NOT NULL AND p_miasto IS DISTINCT FROM k.miasto);
    ELSE
        SELECT COALESCE(MAX(c.idodbiorcy), 0) + 1 INTO IDKontrahenta FROM tblklienci c;
        INSERT INTO tblklienci (idodbiorcy, nazwa_firmy, akronim, nip, pesel, ulica, kod_pocztowy, miasto, idkraju, id_uklienta,
            aktualizacja, uzytkownik)
        VALUES (IDKontrahenta, p_nazwa, NULLIF(p_akronim, ''), NULLIF(p_nip, ''), NULLIF(p_pesel, ''), NULLIF(p_ulica, ''),
            NULLIF(p_kod, ''), NULLIF(p_miasto, ''), COALESCE(NULLIF(p_kraj, ''), 'PL'), NULLIF(p_iduklienta, ''), now(), current_user);
        Historia := false;
    END IF;
    RETURN NEXT;
END $$;
GO
