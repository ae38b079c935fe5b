-- 010 SYRORIX, the trade module's warehouse documents into the books (Transmisje > F_TransObrot, "DOKUMENTY"):
-- the approved documents of tblDokMag (Lp 2 of a run, db/010_SYRORIX_transobrot.sql) by the rules of fktTransObrot_alg
-- Typ 4, and the copy of a rule group (F_TransObrot_Alg > Kopiuj). The rule columns the rule forms and the rules' XML
-- export/import write are added where missing.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'koddok')
    ALTER TABLE fktTransObrot_alg ADD KodDok smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'typdowfk')
    ALTER TABLE fktTransObrot_alg ADD TypDowFK nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'rozost')
    ALTER TABLE fktTransObrot_alg ADD RozOst tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'kodkierrozchodu')
    ALTER TABLE fktTransObrot_alg ADD KodKierRozchodu nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'sposobzaplaty')
    ALTER TABLE fktTransObrot_alg ADD SposobZaplaty nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'wk')
    ALTER TABLE fktTransObrot_alg ADD WK smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'ror')
    ALTER TABLE fktTransObrot_alg ADD ROR nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'nrej')
    ALTER TABLE fktTransObrot_alg ADD NRej int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'nrejp')
    ALTER TABLE fktTransObrot_alg ADD NRejP int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'oew')
    ALTER TABLE fktTransObrot_alg ADD OEw nvarchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'aktualizacja')
    ALTER TABLE fktTransObrot_alg ADD Aktualizacja datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktTransObrot_alg') AND name = 'uzytkownik')
    ALTER TABLE fktTransObrot_alg ADD Uzytkownik nvarchar(50) NULL
GO
-- Warehouse document of row p_id of a run into voucher p_nrdow (type p_typdow) of batch p_uidp, dated p_datadow, booked
-- p_dataks: each rule of unit p_jk of Typ 4 for the document's warehouse and code (a rule without them: every one), in order
-- Lp, Lp1, gives one entry on its account and side of the amount its Algorytm names (our reading): 1 the document's value
-- at the record price (quantity x CenaEwid), 2 at the document's price (quantity x CenaDok); text the rule's or the
-- document's number; the voucher, the document's ID (ID_tblDokMag). No entry of an amount: no voucher. Returns the
-- entries (il). The arguments are those of fk_TransObrot_algF.
CREATE OR REPLACE FUNCTION fk_TransObrot_algD(p_uidp uuid, p_jk integer, p_rokobr varchar, p_id integer, p_nrmag integer,
    p_alg integer, p_okrspr varchar, p_typdow varchar, p_datadow timestamp, p_dataks timestamp, p_nrdow varchar, p_idwal integer)
RETURNS TABLE (il integer) LANGUAGE plpgsql AS $$
DECLARE
    v_uid uuid := gen_random_uuid();
    v_d record;
    v_ewid numeric;
    v_dok numeric;
    v_il integer;
BEGIN
    SELECT d.* INTO v_d FROM fkttransobrot_wyks s JOIN tbldokmag d ON d.id = s.idf WHERE s.id = p_id AND s.lp = 2;
    IF v_d.id IS NULL THEN
        RETURN QUERY SELECT 0;
        RETURN;
    END IF;
    SELECT COALESCE(SUM(z.ilosc * COALESCE(z.cenaewid, 0)), 0), COALESCE(SUM(z.ilosc * COALESCE(z.cenadok, 0)), 0)
        INTO v_ewid, v_dok FROM tbldokmagszcz z WHERE z.id_dokmag = v_d.id;
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataoperacji, dataks, id_tbldokmag, aktualizacja, uzytkownik)
    VALUES (v_uid, p_uidp, p_jk, p_nrdow, p_typdow, p_datadow, v_d.datawystawienia, p_dataks, v_d.id, now(), current_user);
    INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, aktualizacja, uzytkownik)
    SELECT v_uid, k.uid, row_number() OVER (ORDER BY a.lp, a.lp1, a.id), a.konto, COALESCE(a.strona, 1), x.kwota,
        left(COALESCE(NULLIF(a.tresc, ''), 'Dokument ' || v_d.nrdokum), 100), now(), current_user
    FROM fkttransobrot_alg a
        CROSS JOIN LATERAL (SELECT CASE trim(a.algorytm) WHEN '1' THEN v_ewid WHEN '2' THEN v_dok END AS kwota) x
        LEFT JOIN fktplankont k ON k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = a.konto
    WHERE a.jk = p_jk AND a.typ = 4 AND (COALESCE(a.nrmag, '') = '' OR a.nrmag = p_nrmag::varchar)
        AND (a.koddok IS NULL OR a.koddok = v_d.koddok) AND COALESCE(x.kwota, 0) <> 0;
    GET DIAGNOSTICS v_il = ROW_COUNT;
    IF v_il = 0 THEN
        DELETE FROM fktdowodyks WHERE uid = v_uid;
    END IF;
    RETURN QUERY SELECT v_il;
END $$;
GO
-- Copy of the rules of unit p_jk and Typ p_typ of warehouse p_mags, document code p_kods and invoice type p_typs (each
-- where given) as new rules of warehouse p_magd, code p_kodd and type p_typd; a target left empty keeps the source's value
-- (our reading); the group numbers Lp grow by p_lp.
CREATE OR REPLACE FUNCTION fk_TransObrot_alg_k(p_jk integer, p_mags integer, p_kods integer, p_typs varchar, p_magd integer,
    p_kodd integer, p_typd varchar, p_typ integer, p_lp integer) RETURNS void LANGUAGE sql AS $$
    INSERT INTO fkttransobrot_alg (jk, typ, nrmag, lp, lp1, typfakt, typokrspr, asortyment, asortymentp, konto, strona, algorytm,
        tresc, oe, koddok, typdowfk, rozost, kodkierrozchodu, sposobzaplaty, wk, ror, nrej, nrejp, oew, aktualizacja, uzytkownik)
    SELECT a.jk, a.typ, COALESCE(p_magd::varchar, a.nrmag), a.lp + COALESCE(p_lp, 0), a.lp1, COALESCE(p_typd, a.typfakt),
        a.typokrspr, a.asortyment, a.asortymentp, a.konto, a.strona, a.algorytm, a.tresc, a.oe, COALESCE(p_kodd::smallint, a.koddok),
        a.typdowfk, a.rozost, a.kodkierrozchodu, a.sposobzaplaty, a.wk, a.ror, a.nrej, a.nrejp, a.oew, now(), current_user
    FROM fkttransobrot_alg a
    WHERE a.jk = p_jk AND a.typ = p_typ AND (p_mags IS NULL OR a.nrmag = p_mags::varchar)
        AND (p_kods IS NULL OR a.koddok = p_kods) AND (p_typs IS NULL OR a.typfakt = p_typs)
    ORDER BY a.id;
$$;
GO
