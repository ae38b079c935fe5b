-- 010 SYRORIX, the cash module's reports into the books (Transmisje > F_TransKasa). The cash module itself is in
-- no part of the repository: its tables here hold what the transfer reads (tills, their document types, approved reports,
-- their documents and positions, each position with its counter-account and side, 1 Wn / 0 Ma, and its FK flag).
IF OBJECT_ID('tslKasa') IS NULL
CREATE TABLE tslKasa (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    NrKasy smallint NOT NULL,
    Nazwa nvarchar(100) NULL,
    Konto nvarchar(30) NULL
)
GO
IF OBJECT_ID('tslKasaTyp') IS NULL
CREATE TABLE tslKasaTyp (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Kasa uniqueidentifier NOT NULL,
    TypDok nvarchar(10) NOT NULL,
    Nazwa nvarchar(100) NULL
)
GO
IF OBJECT_ID('tblKasaRap') IS NULL
CREATE TABLE tblKasaRap (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Kasa uniqueidentifier NOT NULL,
    NrRap nvarchar(30) NULL,
    DataOd datetime NULL,
    DataDo datetime NULL,
    DataZatw datetime NULL
)
GO
IF OBJECT_ID('tblKasaDok') IS NULL
CREATE TABLE tblKasaDok (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_KasaRap uniqueidentifier NOT NULL,
    UID_KasaTyp uniqueidentifier NULL,
    lp int NULL,
    Symbol nvarchar(10) NULL,
    NrDok nvarchar(30) NULL,
    DataDok datetime NULL,
    NrEto int NULL
)
GO
IF OBJECT_ID('tblKasaDokSzcz') IS NULL
CREATE TABLE tblKasaDokSzcz (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_KasaDok uniqueidentifier NOT NULL,
    lp int NULL,
    Napis nvarchar(100) NULL,
    Kwota decimal(18,2) NOT NULL DEFAULT 0,
    Konto nvarchar(30) NULL,
    Strona tinyint NOT NULL DEFAULT 1,
    NrFakt nvarchar(50) NULL,
    FK bit NULL DEFAULT 0
)
GO
-- A run of the transfer (the tills' reports of a period, a document type, an employee) and the positions it took.
IF OBJECT_ID('fktTransmisjaKasa_wyk') IS NULL
CREATE TABLE fktTransmisjaKasa_wyk (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    NrKasy smallint NOT NULL,
    DataOd datetime NULL,
    DataDo datetime NULL,
    TypDok nvarchar(10) NULL,
    NrEto int NULL,
    DataWyk datetime NULL,
    Aktualizacja datetime NULL
)
GO
IF OBJECT_ID('fktTransmisjaKasa_wykS') IS NULL
CREATE TABLE fktTransmisjaKasa_wykS (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UID_fktTransmisjaKasa_wyk uniqueidentifier NOT NULL,
    UID_tblKasaDokSzcz uniqueidentifier NOT NULL,
    UID_KasaRap uniqueidentifier NOT NULL,
    UID_KasaDok uniqueidentifier NOT NULL,
    DataOd datetime NULL,
    NrRap nvarchar(30) NULL,
    LPd int NULL,
    Symbol nvarchar(10) NULL,
    NrDok nvarchar(30) NULL,
    DataDok datetime NULL,
    LP int NULL,
    Napis nvarchar(100) NULL,
    Kwota decimal(18,2) NOT NULL DEFAULT 0,
    Konto nvarchar(30) NULL,
    Strona tinyint NOT NULL DEFAULT 1,
    NrFakt nvarchar(50) NULL,
    KontoK nvarchar(30) NULL
)
GO

-- A new run: the positions not yet in the books (FK 0) of the approved reports of till p_nrkasy begun between p_dataod and
-- p_datado, of document type p_typdok (all where empty) and employee p_nreto (all where Null). Returns their number (il)
-- and the run's key.
CREATE OR REPLACE FUNCTION fk_TransmisjaKasa_nowa(p_rokobr varchar, p_jk integer, p_dataod timestamp, p_datado timestamp,
    p_nrkasy integer, p_typdok varchar, p_nreto integer) RETURNS TABLE (il integer, UID uuid) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_uid uuid := gen_random_uuid();
BEGIN
    INSERT INTO fkttransmisjakasa_wyk (uid, jk, nrkasy, dataod, datado, typdok, nreto, datawyk, aktualizacja)
    VALUES (v_uid, p_jk, p_nrkasy, p_dataod, p_datado, NULLIF(p_typdok, ''), p_nreto, date_trunc('day', now()), now());
    INSERT INTO fkttransmisjakasa_wyks (uid_fkttransmisjakasa_wyk, uid_tblkasadokszcz, uid_kasarap, uid_kasadok, dataod, nrrap,
        lpd, symbol, nrdok, datadok, lp, napis, kwota, konto, strona, nrfakt, kontok)
    SELECT v_uid, ds.uid, r.uid, d.uid, r.dataod, r.nrrap, d.lp, d.symbol, d.nrdok, d.datadok, ds.lp, ds.napis, ds.kwota, ds.konto,
        ds.strona, ds.nrfakt, k.konto
    FROM tslkasa k JOIN tblkasarap r ON r.uid_kasa = k.uid JOIN tblkasadok d ON d.uid_kasarap = r.uid
        JOIN tblkasadokszcz ds ON ds.uid_kasadok = d.uid LEFT JOIN tslkasatyp t ON t.uid = d.uid_kasatyp
    WHERE k.nrkasy = p_nrkasy AND r.datazatw IS NOT NULL AND NOT COALESCE(ds.fk, false)
        AND r.dataod BETWEEN p_dataod AND p_datado AND (COALESCE(p_typdok, '') = '' OR t.typdok = p_typdok)
        AND (p_nreto IS NULL OR d.nreto = p_nreto);
    il := (SELECT COUNT(*) FROM fkttransmisjakasa_wyks s WHERE s.uid_fkttransmisjakasa_wyk = v_uid);
    UID := v_uid;
    RETURN NEXT;
END $$;
GO
-- A repeat of run p_uid: the positions it took, booked again.
CREATE OR REPLACE FUNCTION fk_TransmisjaKasa_powt(p_rokobr varchar, p_jk integer, p_uid uuid)
    RETURNS TABLE (il integer, UID uuid) LANGUAGE sql AS $$
    SELECT COUNT(*)::integer, p_uid FROM fkttransmisjakasa_wyks s WHERE s.uid_fkttransmisjakasa_wyk = p_uid
$$;
GO
-- One voucher p_nrdow of type p_typ in batch p_uidp from the positions of run p_uidwyk that p_rap selects (those of report
-- p_uid where p_rap, else of document p_uid): each on its account and side, and the same amount on the other side on the
-- counter-account given for that side (p_kontown, p_kontoma: keys of fktPlanKont), else on the till's account.
CREATE OR REPLACE FUNCTION fkn_TransmisjaKasa_Dok(p_rap boolean, p_uidwyk uuid, p_uidp uuid, p_uid uuid, p_jk integer,
    p_okrspr varchar, p_typ varchar, p_datadow timestamp, p_dataks timestamp, p_nrdow varchar, p_kontown uuid, p_kontoma uuid)
    RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_uidd uuid := gen_random_uuid();
    v_rokobr varchar;
    v_lp integer := 0;
    v_uidk uuid;
    v_konto varchar;
    t record;
BEGIN
    SELECT r.symbol INTO v_rokobr FROM tblokresyspraw r WHERE r.dataod <= p_dataks AND r.datado >= p_dataks
        ORDER BY r.datado - r.dataod DESC LIMIT 1;
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataoperacji, dataks, aktualizacja, uzytkownik)
    SELECT v_uidd, p_uidp, p_jk, p_nrdow, p_typ, p_datadow, MIN(s.datadok), p_dataks, now(), current_user
    FROM fkttransmisjakasa_wyks s WHERE s.uid_fkttransmisjakasa_wyk = p_uidwyk
        AND CASE WHEN p_rap THEN s.uid_kasarap ELSE s.uid_kasadok END = p_uid;
    FOR t IN SELECT s.* FROM fkttransmisjakasa_wyks s WHERE s.uid_fkttransmisjakasa_wyk = p_uidwyk
        AND CASE WHEN p_rap THEN s.uid_kasarap ELSE s.uid_kasadok END = p_uid ORDER BY s.lpd, s.lp
    LOOP
        v_lp := v_lp + 1;
        INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, faktura, aktualizacja, uzytkownik)
        VALUES (v_uidd, (SELECT k.uid FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = v_rokobr AND k.konto = t.konto LIMIT 1),
            v_lp, t.konto, t.strona, t.kwota, t.napis, t.nrfakt, now(), current_user);
        v_uidk := CASE WHEN t.strona = 1 THEN p_kontoma ELSE p_kontown END;
        IF v_uidk IS NOT NULL THEN
            SELECT k.konto INTO v_konto FROM fktplankont k WHERE k.uid = v_uidk;
        ELSE
            v_konto := t.kontok;
            SELECT k.uid INTO v_uidk FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = v_rokobr AND k.konto = v_konto LIMIT 1;
        END IF;
        IF COALESCE(v_konto, '') <> '' THEN
            v_lp := v_lp + 1;
            INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, aktualizacja, uzytkownik)
            VALUES (v_uidd, v_uidk, v_lp, v_konto, 1 - t.strona, t.kwota, t.napis, now(), current_user);
        END IF;
    END LOOP;
END $$;
GO
-- The form's two variants: one voucher a report (R) or a cash document (D).
CREATE OR REPLACE FUNCTION fk_TransmisjaKasa_nowyDokR(p_uidwyk uuid, p_uidp uuid, p_uid uuid, p_jk integer, p_okrspr varchar,
    p_typ varchar, p_datadow timestamp, p_dataks timestamp, p_nrdow varchar, p_kontown uuid, p_kontoma uuid)
    RETURNS void LANGUAGE sql AS $$
    SELECT fkn_TransmisjaKasa_Dok(true, p_uidwyk, p_uidp, p_uid, p_jk, p_okrspr, p_typ, p_datadow, p_dataks, p_nrdow, p_kontown, p_kontoma)
$$;
GO
CREATE OR REPLACE FUNCTION fk_TransmisjaKasa_nowyDokD(p_uidwyk uuid, p_uidp uuid, p_uid uuid, p_jk integer, p_okrspr varchar,
    p_typ varchar, p_datadow timestamp, p_dataks timestamp, p_nrdow varchar, p_kontown uuid, p_kontoma uuid)
    RETURNS void LANGUAGE sql AS $$
    SELECT fkn_TransmisjaKasa_Dok(false, p_uidwyk, p_uidp, p_uid, p_jk, p_okrspr, p_typ, p_datadow, p_dataks, p_nrdow, p_kontown, p_kontoma)
$$;
GO

-- Cash desks kept in the suite's bank/cash reports (F_TransKasaBank): a position in the books is flagged FK.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktBankiWlasne_RejSzcz') AND name = 'fk')
    ALTER TABLE fktBankiWlasne_RejSzcz ADD FK bit NULL
GO
-- Fills the session's #TransKn with the positions not yet in the books of the approved reports of cash desk p_id
-- (fksBankiWlasne) begun between p_dataod and p_datado: each on its account (side Strona: an income 0 goes to Ma, an
-- expense 1 to Wn) against the desk's account KontoK. Returns one row a voucher: a report where p_rap is 1, else a position.
CREATE OR REPLACE FUNCTION fk_TransKasa_nowa(p_rokobr varchar, p_jk integer, p_dataod timestamp, p_datado timestamp,
    p_id integer, p_rap integer) RETURNS TABLE (ID integer, IDp integer, NrRej varchar, Dok varchar) LANGUAGE plpgsql AS $$
BEGIN
    EXECUTE 'INSERT INTO "#transkn" (id, nrrej, datar, idp, lp, dataop, datadok, nrdokkas, nrdokum, konto, strona, uid_fktplankont,
            tresc, kwota, idplatnika, uid_tblpracownicy, kontos, uid_fktplankonts)
        SELECT r.id, r.nrrej, r.dataod, s.id, s.lp, s.dataop, s.datadok, s.nrdokkas, s.nrdokum, s.konto, s.strona,
            (SELECT k.uid FROM fktplankont k WHERE k.jk = $2 AND k.rokobr = $1 AND k.konto = s.konto LIMIT 1),
            left(COALESCE(NULLIF(s.opis, ''''), s.nazwa), 100), s.kwota, s.idplatnika, s.uid_tblpracownicy, b.kontok,
            (SELECT k.uid FROM fktplankont k WHERE k.jk = $2 AND k.rokobr = $1 AND k.konto = b.kontok LIMIT 1)
        FROM fksbankiwlasne b JOIN fktbankiwlasne_rej r ON r.id_fksbankiwlasne = b.id
            JOIN fktbankiwlasne_rejszcz s ON s.id_fktbankiwlasne_rej = r.id
        WHERE b.id = $3 AND r.datazatw IS NOT NULL AND NOT COALESCE(s.fk, false) AND r.dataod BETWEEN $4 AND $5'
        USING p_rokobr, p_jk, p_id, p_dataod, p_datado;
    RETURN QUERY EXECUTE 'SELECT t.id, CASE WHEN $1 = 1 THEN -1 ELSE t.idp END, MIN(t.nrrej)::varchar,
            CASE WHEN $1 = 1 THEN '''' ELSE MIN(COALESCE(t.nrdokkas, ''''))::varchar END
        FROM "#transkn" t GROUP BY t.id, CASE WHEN $1 = 1 THEN -1 ELSE t.idp END ORDER BY 1, 2' USING p_rap;
END $$;
GO
