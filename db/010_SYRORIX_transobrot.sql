-- 010 SYRORIX, the trade module's documents into the books (Transmisje > F_TransObrot): the sales invoices of
-- parts 013/018 (tblDokSprz, tblDokSprzSzcz) by the posting rules of fktTransObrot_alg (Typ 3, invoices).
-- A run (fktTransObrot_wyk) lists the documents it took (fktTransObrot_wykS); fk_TransObrot_zatw marks them transferred,
-- and a document transferred once is left out of each new run.
IF OBJECT_ID('fktTransObrot_wyk') IS NULL
CREATE TABLE fktTransObrot_wyk (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    DataDo datetime NULL,
    DataWyk datetime NULL,
    Co tinyint NULL,
    NrMag smallint NULL,
    Typ varchar(3) NULL,
    KodDok smallint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktTransObrot_wykS') IS NULL
CREATE TABLE fktTransObrot_wykS (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_wyk int NOT NULL,
    Lp int NOT NULL,
    IDf int NOT NULL,
    NrMag smallint NOT NULL,
    Faktura nvarchar(50) NULL,
    Data datetime NULL,
    Zatw bit NOT NULL DEFAULT 0
)
GO
-- A new run of unit p_jk (the warehouses of the unit or of none): the approved sales invoices (p_co 0 all, 3 invoices) of
-- warehouse p_nrmag, type p_typf (all where NULL), dated up to p_datado by the delivery date (p_fakt 0; invoices) or the
-- issue date (1), corrections by p_kor the same way; and (p_co 0 all, 4 documents) the approved warehouse documents
-- (tblDokMag, Lp 2) of warehouse p_nrmag and code p_kod (all where NULL) issued up to p_datado; none transferred before.
-- Returns the number of documents (il) and the run's ID.
CREATE OR REPLACE FUNCTION fk_TransObrot_nowa(p_jk integer, p_datado timestamp, p_co integer, p_nrmag integer, p_typf varchar,
    p_kod integer, p_x varchar, p_fakt integer, p_kor integer) RETURNS TABLE (il integer, ID integer) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_id integer;
BEGIN
    INSERT INTO fkttransobrot_wyk (jk, datado, datawyk, co, nrmag, typ, koddok, aktualizacja, uzytkownik)
    VALUES (p_jk, p_datado, now(), p_co, p_nrmag, p_typf, p_kod, now(), current_user) RETURNING fkttransobrot_wyk.id INTO v_id;
    INSERT INTO fkttransobrot_wyks (id_wyk, lp, idf, nrmag, faktura, data)
    SELECT v_id, 1, d.id, d.nr_mag, d.nrdokum, d.datawystawienia
    FROM tbldoksprz d LEFT JOIN tslmagazyn m ON m.nr_mag = d.nr_mag
    WHERE COALESCE(p_co, 0) IN (0, 3) AND d.zatw AND COALESCE(m.jk, p_jk) = p_jk
        AND (p_nrmag IS NULL OR d.nr_mag = p_nrmag) AND (p_typf IS NULL OR d.typ = p_typf)
        AND CASE WHEN (d.id_doksprzkor IS NULL AND p_fakt = 0) OR (d.id_doksprzkor IS NOT NULL AND p_kor = 0)
                 THEN COALESCE(d.datadostawy, d.datawystawienia) ELSE d.datawystawienia END < p_datado + interval '1 day'
        AND NOT EXISTS (SELECT 1 FROM fkttransobrot_wyks s WHERE s.lp = 1 AND s.idf = d.id AND s.zatw);
    INSERT INTO fkttransobrot_wyks (id_wyk, lp, idf, nrmag, faktura, data)
    SELECT v_id, 2, d.id, d.nr_mag, d.nrdokum, d.datawystawienia
    FROM tbldokmag d LEFT JOIN tslmagazyn m ON m.nr_mag = d.nr_mag
    WHERE COALESCE(p_co, 0) IN (0, 4) AND d.zatw AND COALESCE(m.jk, p_jk) = p_jk
        AND (p_nrmag IS NULL OR d.nr_mag = p_nrmag) AND (p_kod IS NULL OR d.koddok = p_kod)
        AND d.datawystawienia < p_datado + interval '1 day'
        AND NOT EXISTS (SELECT 1 FROM fkttransobrot_wyks s WHERE s.lp = 2 AND s.idf = d.id AND s.zatw);
    RETURN QUERY SELECT (SELECT COUNT(*) FROM fkttransobrot_wyks s WHERE s.id_wyk = v_id)::integer, v_id;
END $$;
GO
-- A repeat of run p_id (of its documents of warehouse p_nrmag, all where NULL) as a new run; il and ID as fk_TransObrot_nowa.
CREATE OR REPLACE FUNCTION fk_TransObrot_powt(p_id integer, p_nrmag integer) RETURNS TABLE (il integer, ID integer)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_id integer;
BEGIN
    INSERT INTO fkttransobrot_wyk (jk, datado, datawyk, co, nrmag, typ, koddok, aktualizacja, uzytkownik)
    SELECT w.jk, w.datado, now(), w.co, COALESCE(p_nrmag, w.nrmag), w.typ, w.koddok, now(), current_user
    FROM fkttransobrot_wyk w WHERE w.id = p_id RETURNING fkttransobrot_wyk.id INTO v_id;
    IF v_id IS NULL THEN
        RETURN;
    END IF;
    INSERT INTO fkttransobrot_wyks (id_wyk, lp, idf, nrmag, faktura, data)
    SELECT v_id, s.lp, s.idf, s.nrmag, s.faktura, s.data FROM fkttransobrot_wyks s
    WHERE s.id_wyk = p_id AND (p_nrmag IS NULL OR s.nrmag = p_nrmag);
    RETURN QUERY SELECT (SELECT COUNT(*) FROM fkttransobrot_wyks s WHERE s.id_wyk = v_id)::integer, v_id;
END $$;
GO
-- The documents of run p_id, by warehouse, in date order, each to a voucher of type p_typd: Lp 1 an invoice (IDf its
-- tblDokSprz ID), Lp 2 a warehouse document (IDf its tblDokMag ID), ID the run's row, il the number of the warehouse's documents.
CREATE OR REPLACE FUNCTION fk_TransObrot_pozycje(p_id integer, p_typd varchar) RETURNS TABLE (ID integer, Lp integer,
    IDf integer, NrMag smallint, TypDow varchar, Faktura varchar, il integer) LANGUAGE sql STABLE AS $$
    SELECT s.id, s.lp, s.idf, s.nrmag, p_typd::varchar, s.faktura::varchar, (COUNT(*) OVER (PARTITION BY s.nrmag))::integer
    FROM fkttransobrot_wyks s WHERE s.id_wyk = p_id
    ORDER BY s.nrmag, s.lp, s.data, s.id
$$;
GO
-- Invoice of row p_id of a run into voucher p_nrdow (type p_typdow) of batch p_uidp, dated p_datadow, booked p_dataks: each
-- rule of unit p_jk of Typ 3 for the invoice's warehouse and type (a rule without them: every one), in order Lp, Lp1, gives
-- one entry on its account and side of the amount its Algorytm names from #tmpSumaVAT (the form's sums of the invoice, in
-- the warehouse's currency): 1 net, 2 VAT, 3 gross; text the rule's or the invoice number. An entry on a settlement account
-- carries the invoice, its payer, dates and way of payment; the voucher, the invoice's ID (ID_tblDokSprz, which its windows'
-- document print reads). No entry of an amount: no voucher. Returns the entries (il).
CREATE OR REPLACE FUNCTION fk_TransObrot_algF(p_uidp uuid, p_jk integer, p_rokobr varchar, p_id integer, p_nrmag integer,
    p_alg integer, p_okrspr varchar, p_typdow varchar, p_datadow timestamp, p_dataks timestamp, p_nrdow varchar, p_idwal integer)
RETURNS TABLE (il integer) LANGUAGE plpgsql AS $$
DECLARE
    v_uid uuid := gen_random_uuid();
    v_d record;
    v_netto numeric;
    v_brutto numeric;
    v_il integer;
BEGIN
    SELECT d.* INTO v_d FROM fkttransobrot_wyks s JOIN tbldoksprz d ON d.id = s.idf WHERE s.id = p_id AND s.lp = 1;
    IF v_d.id IS NULL THEN
        RETURN QUERY SELECT 0;
        RETURN;
    END IF;
    EXECUTE 'SELECT COALESCE(SUM(t.wartoscwalmag), 0), COALESCE(SUM(t.wartosczvatwalmag), 0) FROM "#tmpsumavat" t'
        INTO v_netto, v_brutto;
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataoperacji, dataks, id_tbldoksprz, aktualizacja, uzytkownik)
    VALUES (v_uid, p_uidp, p_jk, p_nrdow, p_typdow, p_datadow, v_d.datawystawienia, p_dataks, v_d.id, now(), current_user);
    INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, faktura, idkontrahenta,
        datawystawienia, terminzaplaty, sposobzaplaty, aktualizacja, uzytkownik)
    SELECT v_uid, k.uid, row_number() OVER (ORDER BY a.lp, a.lp1, a.id), a.konto, COALESCE(a.strona, 1), x.kwota,
        left(COALESCE(NULLIF(a.tresc, ''), 'Faktura ' || v_d.nrdokum), 100),
        CASE WHEN k.rozrachunki > 0 THEN v_d.nrdokum END, CASE WHEN k.rozrachunki > 0 THEN v_d.idplatnika END,
        CASE WHEN k.rozrachunki > 0 THEN v_d.datawystawienia END, CASE WHEN k.rozrachunki > 0 THEN v_d.terminzaplaty END,
        CASE WHEN k.rozrachunki > 0 THEN v_d.sposobzaplaty END, now(), current_user
    FROM fkttransobrot_alg a
        CROSS JOIN LATERAL (SELECT CASE trim(a.algorytm) WHEN '1' THEN v_netto WHEN '2' THEN v_brutto - v_netto
            WHEN '3' THEN v_brutto END AS kwota) x
        LEFT JOIN fktplankont k ON k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = a.konto
    WHERE a.jk = p_jk AND a.typ = 3 AND (COALESCE(a.nrmag, '') = '' OR a.nrmag = p_nrmag::varchar)
        AND (COALESCE(a.typfakt, '') = '' OR a.typfakt = v_d.typ) AND COALESCE(x.kwota, 0) <> 0;
    GET DIAGNOSTICS v_il = ROW_COUNT;
    IF v_il = 0 THEN
        DELETE FROM fktdowodyks WHERE uid = v_uid;
    END IF;
    RETURN QUERY SELECT v_il;
END $$;
GO
-- The documents of run p_id transferred.
CREATE OR REPLACE FUNCTION fk_TransObrot_zatw(p_id integer) RETURNS void LANGUAGE sql AS $$
    UPDATE fkttransobrot_wyks SET zatw = true WHERE id_wyk = p_id;
    UPDATE fkttransobrot_wyk SET datawyk = now() WHERE id = p_id;
$$;
GO
