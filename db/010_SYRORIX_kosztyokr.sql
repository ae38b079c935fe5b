-- 010 SYRORIX, accruals (F_KosztyOkr and its dialogs _Add, _Nal, _Dow, _Edit). A cost item (fktKosztyCzas) of
-- Kwota is spread over iRat monthly instalments (fktKosztyCzasR) from the period of its first one (OkrSprP): the first is
-- Rata1 where given, the last what is left of Kwota, the others Rata2. fktKosztyCzasPar holds each unit's last computed
-- period; fktKosztyCzasParP the batches (F_KosztyOkr_Dow) the instalments of a period were booked in. fk_KosztyCzas is the items' view the
-- archive option updates.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'lp')
    ALTER TABLE fktKosztyCzas ADD Lp int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'tresc')
    ALTER TABLE fktKosztyCzas ADD Tresc nvarchar(255) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'okrspr')
    ALTER TABLE fktKosztyCzas ADD OkrSpr nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'okrsprp')
    ALTER TABLE fktKosztyCzas ADD OkrSprP nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'rata1')
    ALTER TABLE fktKosztyCzas ADD Rata1 money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'rata2')
    ALTER TABLE fktKosztyCzas ADD Rata2 money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'rata3')
    ALTER TABLE fktKosztyCzas ADD Rata3 money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'irat')
    ALTER TABLE fktKosztyCzas ADD iRat int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'akoszt')
    ALTER TABLE fktKosztyCzas ADD aKoszt money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'okrsprk')
    ALTER TABLE fktKosztyCzas ADD OkrSprK nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'kontown')
    ALTER TABLE fktKosztyCzas ADD KontoWn nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'kontoma')
    ALTER TABLE fktKosztyCzas ADD KontoMa nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'oe')
    ALTER TABLE fktKosztyCzas ADD OE nvarchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'oepozab')
    ALTER TABLE fktKosztyCzas ADD OEpozab bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'arch')
    ALTER TABLE fktKosztyCzas ADD Arch bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktKosztyCzas') AND name = 'wsktriger')
    ALTER TABLE fktKosztyCzas ADD WskTriger bit NULL
GO
IF OBJECT_ID('fktKosztyCzasPar') IS NULL
CREATE TABLE fktKosztyCzasPar (
    JK smallint NOT NULL PRIMARY KEY,
    OkrSpr nvarchar(10) NOT NULL
)
GO
IF OBJECT_ID('fktKosztyCzasParP') IS NULL
CREATE TABLE fktKosztyCzasParP (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    OkrSpr nvarchar(10) NOT NULL,
    Typ nvarchar(10) NULL,
    UID_fktPaczki uniqueidentifier NOT NULL
)
GO
CREATE OR REPLACE VIEW fk_KosztyCzas AS SELECT * FROM fktKosztyCzas
GO

-- The instalment of one item in one period (made again when the period is computed again), then the item's totals.
CREATE OR REPLACE FUNCTION fk_KosztyCzas_NaliczPoz(p_uid uuid, p_okrspr varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    c record;
    v_n integer;
    v_suma numeric;
BEGIN
    DELETE FROM fktkosztyczasr WHERE uid_fktkosztyczas = p_uid AND okrspr = p_okrspr;
    SELECT * INTO c FROM fktkosztyczas WHERE uid = p_uid;
    SELECT COUNT(*), COALESCE(SUM(r.rata), 0) INTO v_n, v_suma FROM fktkosztyczasr r
        INNER JOIN fksokresyspraw o ON o.symbol = r.okrspr
        WHERE r.uid_fktkosztyczas = p_uid AND o.dataod < (SELECT dataod FROM fksokresyspraw WHERE symbol = p_okrspr);
    IF NOT c.arch AND COALESCE(c.irat, 0) > v_n
       AND (SELECT dataod FROM fksokresyspraw WHERE symbol = p_okrspr) >= (SELECT dataod FROM fksokresyspraw WHERE symbol = c.okrsprp) THEN
        INSERT INTO fktkosztyczasr (uid_fktkosztyczas, okrspr, rata, nraty, oe)
        VALUES (p_uid, p_okrspr, CASE WHEN v_n + 1 = c.irat THEN COALESCE(c.kwota, 0) - v_suma
                                      WHEN v_n = 0 AND c.rata1 IS NOT NULL THEN c.rata1 ELSE c.rata2 END, v_n + 1, c.oe);
    END IF;
    UPDATE fktkosztyczas k SET nraty = l.nraty, skoszt = l.suma, okrsprk = l.okrspr, akoszt = l.rata,
        rozliczone = (COALESCE(k.kwota, 0) = COALESCE(l.suma, 0))
    FROM (SELECT MAX(r.nraty) AS nraty, SUM(r.rata) AS suma, (array_agg(r.okrspr ORDER BY o.dataod DESC))[1] AS okrspr,
                 (array_agg(r.rata ORDER BY o.dataod DESC))[1] AS rata
          FROM fktkosztyczasr r INNER JOIN fksokresyspraw o ON o.symbol = r.okrspr WHERE r.uid_fktkosztyczas = p_uid) l
    WHERE k.uid = p_uid;
END $$;
GO

-- Computes a period for a unit's items (F_KosztyOkr_Nal, each period in turn) and keeps it as the unit's last one.
CREATE OR REPLACE FUNCTION fk_KosztyCzas_Nalicz1(p_jk integer, p_okrspr varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    c record;
BEGIN
    FOR c IN SELECT uid FROM fktkosztyczas WHERE jk = p_jk ORDER BY lp LOOP
        PERFORM fk_KosztyCzas_NaliczPoz(c.uid, p_okrspr);
    END LOOP;
    DELETE FROM fktkosztyczaspar WHERE jk = p_jk;
    INSERT INTO fktkosztyczaspar (jk, okrspr) VALUES (p_jk, p_okrspr);
END $$;
GO

-- Computes one item again (F_KosztyOkr's "przelicz"): its instalments from its first period to the unit's last computed one.
CREATE OR REPLACE FUNCTION fk_KosztyCzas_Nalicz2(p_uid uuid) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    o record;
BEGIN
    DELETE FROM fktkosztyczasr WHERE uid_fktkosztyczas = p_uid;
    FOR o IN SELECT s.symbol FROM fksokresyspraw s, fktkosztyczas k, fktkosztyczaspar p, fksokresyspraw l
             WHERE k.uid = p_uid AND p.jk = k.jk AND l.symbol = p.okrspr AND s.dataod <= l.dataod
             ORDER BY s.dataod LOOP
        PERFORM fk_KosztyCzas_NaliczPoz(p_uid, o.symbol);
    END LOOP;
END $$;
GO

-- Books a period's instalments of a unit (of one type, or all where p_typ is NULL) in voucher p_uidd: each instalment
-- debits the item's KontoWn (with its object of record) and credits its KontoMa (the window keeps the batch for the period).
CREATE OR REPLACE FUNCTION fk_KosztyCzas_Ks1(p_jk integer, p_rokobr varchar, p_okrspr varchar, p_typ varchar, p_uidd uuid,
    p_uzytkownik varchar) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    r record;
    v_lp integer;
BEGIN
    SELECT COALESCE(MAX(lp), 0) INTO v_lp FROM fktdowodyksszcz WHERE uid_fktdowodyks = p_uidd;
    FOR r IN SELECT c.kontown, c.kontoma, c.tresc, COALESCE(s.oe, c.oe) AS oe, s.rata
             FROM fktkosztyczasr s INNER JOIN fktkosztyczas c ON c.uid = s.uid_fktkosztyczas
             WHERE c.jk = p_jk AND s.okrspr = p_okrspr AND COALESCE(s.rata, 0) <> 0 AND (p_typ IS NULL OR COALESCE(c.typ, '') = p_typ)
             ORDER BY c.lp LOOP
        INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, oe, aktualizacja, uzytkownik)
        VALUES (p_uidd, (SELECT uid FROM fktplankont WHERE jk = p_jk AND rokobr = p_rokobr AND konto = r.kontown), v_lp + 1,
                r.kontown, 1, r.rata, r.tresc, NULLIF(r.oe, ''), now(), p_uzytkownik),
               (p_uidd, (SELECT uid FROM fktplankont WHERE jk = p_jk AND rokobr = p_rokobr AND konto = r.kontoma), v_lp + 2,
                r.kontoma, 0, r.rata, r.tresc, NULL, now(), p_uzytkownik);
        v_lp := v_lp + 2;
    END LOOP;
END $$;
GO
