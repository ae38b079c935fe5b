-- 010 SYRORIX, the trade module's documents from a file into the books (Transmisje > F_TransObrotXML): the
-- window reads a P88XML_FAK invoice file (or KSeF invoices) or a P88XML_DOK document file into the session's temporary
-- tables #tblDok (headers; Tak > 0 where rules exist), #tblDokSzcz (lines) and #Vat (net and VAT of each invoice by rate),
-- then books each document with these procedures: invoices by the rules of fktTransObrot_alg Typ 13, documents by Typ 14.
-- The temporary tables are the caller's, so these are late-bound plpgsql functions.

-- The documents loaded (Tak > 0), each to a voucher of type p_typd: Lp 1 an invoice (p_typfd 1), Lp 2 a document (2); ID
-- the document's #tblDok ID, il the number of the warehouse's documents. Order within a warehouse (p_kol, the form's
-- choice): 0 the file's order, 1 voucher type and date, 2 type/code and date.
CREATE OR REPLACE FUNCTION fk_TransObrot_pozycje_xml(p_jk integer, p_typd varchar, p_typfd integer, p_kol integer)
RETURNS TABLE (ID integer, Lp integer, NrMag smallint, TypDow varchar, Faktura varchar, il integer) LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY
    SELECT d.id, CASE WHEN p_typfd = 2 THEN 2 ELSE 1 END, d.nr_mag, COALESCE(NULLIF(d.typdow, ''), p_typd)::varchar,
        d.nrdokum::varchar, (COUNT(*) OVER (PARTITION BY d.nr_mag))::integer
    FROM "#tbldok" d WHERE d.tak > 0
    ORDER BY d.nr_mag,
        CASE p_kol WHEN 1 THEN COALESCE(NULLIF(d.typdow, ''), p_typd) WHEN 2 THEN COALESCE(d.typ, d.koddok::varchar) END,
        CASE WHEN p_kol > 0 THEN d.datawystawienia END, d.id;
END $$;
GO
-- Invoice p_id of #tblDok into voucher p_nrdow (type p_typdow) of batch p_uidp, dated p_datadow, booked p_dataks: each rule
-- of unit p_jk of Typ 13 for warehouse p_nrmag and the invoice's type (a rule without them: every one), in order Lp, Lp1,
-- gives one entry on its account and side of the amount its Algorytm names from the invoice's #Vat rows: 1 net, 2 VAT,
-- 3 gross; text the rule's or the invoice number. An entry on a settlement account carries the invoice, its payer, dates
-- and way of payment. No entry of an amount: no voucher. Returns the entries (il). The remaining arguments (currency,
-- ways of calculation, VAT register, orders as invoices) are taken and not used here.
CREATE OR REPLACE FUNCTION fk_TransObrot_algF_XML(p_uidp uuid, p_jk integer, p_rokobr varchar, p_id integer, p_nrmag integer,
    p_okrspr varchar, p_typdow varchar, p_datadow timestamp, p_dataks timestamp, p_nrdow varchar, p_idwal integer,
    p_sposobfa integer, p_sposobpar integer, p_sposobwal integer, p_idrej integer, p_x integer, p_zamjakofa integer)
RETURNS TABLE (il integer) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_uid uuid := gen_random_uuid();
    v_d record;
    v_netto numeric;
    v_vat numeric;
    v_il integer;
BEGIN
    SELECT d.* INTO v_d FROM "#tbldok" d WHERE d.id = p_id;
    IF v_d.id IS NULL THEN
        RETURN QUERY SELECT 0;
        RETURN;
    END IF;
    SELECT COALESCE(SUM(v.netto), 0), COALESCE(SUM(v.vat), 0) INTO v_netto, v_vat FROM "#vat" v WHERE v.id_dok = p_id;
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataoperacji, dataks, aktualizacja, uzytkownik)
    VALUES (v_uid, p_uidp, p_jk, p_nrdow, p_typdow, p_datadow, v_d.datawystawienia, p_dataks, now(), current_user);
    INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, faktura, idkontrahenta,
        datawystawienia, terminzaplaty, sposobzaplaty, aktualizacja, uzytkownik)
    SELECT v_uid, k.uid, row_number() OVER (ORDER BY a.lp, a.lp1, a.id), a.konto, COALESCE(a.strona, 1), x.kwota,
        left(COALESCE(NULLIF(a.tresc, ''), 'Faktura ' || v_d.nrdokum), 100),
        CASE WHEN k.rozrachunki > 0 THEN v_d.nrdokum END, CASE WHEN k.rozrachunki > 0 THEN v_d.idplatnika END,
        CASE WHEN k.rozrachunki > 0 THEN v_d.datawystawienia END, CASE WHEN k.rozrachunki > 0 THEN v_d.terminzaplaty END,
        CASE WHEN k.rozrachunki > 0 THEN v_d.sposobzaplaty END, now(), current_user
    FROM fkttransobrot_alg a
        CROSS JOIN LATERAL (SELECT CASE trim(a.algorytm) WHEN '1' THEN v_netto WHEN '2' THEN v_vat
            WHEN '3' THEN v_netto + v_vat END AS kwota) x
        LEFT JOIN fktplankont k ON k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = a.konto
    WHERE a.jk = p_jk AND a.typ = 13 AND (COALESCE(a.nrmag, '') = '' OR a.nrmag = p_nrmag::varchar)
        AND (COALESCE(a.typfakt, '') = '' OR a.typfakt = v_d.typ) AND COALESCE(x.kwota, 0) <> 0;
    GET DIAGNOSTICS v_il = ROW_COUNT;
    IF v_il = 0 THEN
        DELETE FROM fktdowodyks WHERE uid = v_uid;
    ELSE
        UPDATE "#tbldok" SET uid_fktdowodyks = v_uid, il = v_il WHERE id = p_id;
    END IF;
    RETURN QUERY SELECT v_il;
END $$;
GO
-- Document p_id of #tblDok into voucher p_nrdow as fk_TransObrot_algF_XML, by the rules of Typ 14 for warehouse p_nrmag and
-- the document's code (a rule without them: every one): Algorytm 1 the value at the record price (quantity x CenaEwid of
-- its #tblDokSzcz lines), 2 at the document's price (quantity x Cena); text the rule's or the document's number.
CREATE OR REPLACE FUNCTION fk_TransObrot_algD_XML(p_uidp uuid, p_jk integer, p_rokobr varchar, p_id integer, p_nrmag integer,
    p_okrspr varchar, p_typdow varchar, p_datadow timestamp, p_dataks timestamp, p_nrdow varchar, p_idwal integer)
RETURNS TABLE (il integer) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_uid uuid := gen_random_uuid();
    v_d record;
    v_ewid numeric;
    v_dok numeric;
    v_il integer;
BEGIN
    SELECT d.* INTO v_d FROM "#tbldok" d WHERE d.id = p_id;
    IF v_d.id IS NULL THEN
        RETURN QUERY SELECT 0;
        RETURN;
    END IF;
    SELECT COALESCE(SUM(z.ilosc * COALESCE(z.cenaewid, 0)), 0), COALESCE(SUM(z.ilosc * COALESCE(z.cena, 0)), 0)
        INTO v_ewid, v_dok FROM "#tbldokszcz" z WHERE z.id_dok = p_id;
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataoperacji, dataks, aktualizacja, uzytkownik)
    VALUES (v_uid, p_uidp, p_jk, p_nrdow, p_typdow, p_datadow, v_d.datawystawienia, p_dataks, now(), current_user);
    INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, aktualizacja, uzytkownik)
    SELECT v_uid, k.uid, row_number() OVER (ORDER BY a.lp, a.lp1, a.id), a.konto, COALESCE(a.strona, 1), x.kwota,
        left(COALESCE(NULLIF(a.tresc, ''), 'Dokument ' || v_d.nrdokum), 100), now(), current_user
    FROM fkttransobrot_alg a
        CROSS JOIN LATERAL (SELECT CASE trim(a.algorytm) WHEN '1' THEN v_ewid WHEN '2' THEN v_dok END AS kwota) x
        LEFT JOIN fktplankont k ON k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = a.konto
    WHERE a.jk = p_jk AND a.typ = 14 AND (COALESCE(a.nrmag, '') = '' OR a.nrmag = p_nrmag::varchar)
        AND (a.koddok IS NULL OR a.koddok = v_d.koddok) AND COALESCE(x.kwota, 0) <> 0;
    GET DIAGNOSTICS v_il = ROW_COUNT;
    IF v_il = 0 THEN
        DELETE FROM fktdowodyks WHERE uid = v_uid;
    ELSE
        UPDATE "#tbldok" SET uid_fktdowodyks = v_uid, il = v_il WHERE id = p_id;
    END IF;
    RETURN QUERY SELECT v_il;
END $$;
GO
