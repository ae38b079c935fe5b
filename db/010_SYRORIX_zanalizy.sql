-- 010 SYRORIX, Analizy menu (2): turnover by customer (F_ObrotyKontr), the FIFO ledger of currency accounts (F_Fifo) and the
-- off-balance costs (F_KosztyPozab); the entries' columns the posting of a compensation (F_KompensataD) copies. Named to run
-- after the other 010 scripts, whose tables it reads and widens.

-- Sales representatives (F_KosztyP, F_KosztyPozab: a code of their own); the cost kinds are in _slowniki.
IF OBJECT_ID('tslAkwizytorzy') IS NULL
CREATE TABLE tslAkwizytorzy (
    IDAkwizytora nvarchar(10) NOT NULL PRIMARY KEY,
    Imie nvarchar(50) NULL,
    Nazwisko nvarchar(100) NULL
)
GO

-- An entry's off-balance cost (fktRozksiegowanie, F_KosztyP_Add writes it) has its own unit, region and order number, and
-- names the representative by code (a string, as the forms read it).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRozksiegowanie') AND name = 'jk')
    ALTER TABLE fktRozksiegowanie ADD JK smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRozksiegowanie') AND name = 'region')
    ALTER TABLE fktRozksiegowanie ADD Region nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRozksiegowanie') AND name = 'nrzlecenia')
    ALTER TABLE fktRozksiegowanie ADD NrZlecenia nvarchar(20) NULL
GO
-- An entry's sales and trade document (the posting of a compensation copies them onto its entries).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'uid_tbldoksprzedazy')
    ALTER TABLE fktDowodyKsSzcz ADD UID_tblDokSprzedazy uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'uid_tbldoktrans')
    ALTER TABLE fktDowodyKsSzcz ADD UID_tblDokTrans uniqueidentifier NULL
GO
CREATE OR REPLACE FUNCTION sp_Rozksiegowanie_Akwizytor() RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM information_schema.columns WHERE table_name = 'fktrozksiegowanie' AND column_name = 'idakwizytora' AND data_type = 'integer') THEN
        ALTER TABLE fktrozksiegowanie ALTER COLUMN idakwizytora TYPE varchar(10) USING idakwizytora::varchar;
    END IF;
END $$;
GO
EXEC sp_Rozksiegowanie_Akwizytor
GO
DROP FUNCTION sp_Rozksiegowanie_Akwizytor
GO

-- A customer's turnover in a unit's fiscal year (F_ObrotyKontr; p_idkontr -1: every customer), from the VAT registers, a line
-- for each period of the year in zł: sales (registers of a group whose kind is no purchase, Fn_fkTypyRej) and purchases,
-- gross and net; Raz the two together, Nar that from the year's start. Lim is the payout limit of the period from the
-- limits in force (fksLimityObrKontr, the latest from that period back): the bill amount after exceeding (L3) where the
-- turnover of the period before went above the previous month's limit (L2), else the single-bill limit (L1).
CREATE OR REPLACE FUNCTION fk_ObrotyKontrahentaW_RokObr(p_jk integer, p_rokobr varchar, p_idkontr integer)
    RETURNS TABLE ("OkrSpr" varchar, "Waluta" varchar, "Sprz" numeric, "SprzN" numeric, "Zak" numeric, "ZakN" numeric,
        "Raz" numeric, "RazN" numeric, "Nar" numeric, "NarN" numeric, "Lim" numeric)
    LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY
    WITH o AS (
        SELECT o.symbol, o.dataod,
            COALESCE(SUM(CASE WHEN NOT COALESCE(t.zak, false) THEN s.kwota + COALESCE(s.kwotavat, 0) END), 0) AS sprz,
            COALESCE(SUM(CASE WHEN NOT COALESCE(t.zak, false) THEN s.kwota END), 0) AS sprzn,
            COALESCE(SUM(CASE WHEN t.zak THEN s.kwota + COALESCE(s.kwotavat, 0) END), 0) AS zak,
            COALESCE(SUM(CASE WHEN t.zak THEN s.kwota END), 0) AS zakn
        FROM tblokresyspraw r
        INNER JOIN fksokresyspraw o ON o.datado BETWEEN r.dataod AND r.datado
        LEFT JOIN fktrejestr g ON g.vatokrspr = o.symbol AND g.jk = p_jk AND (p_idkontr = -1 OR g.idkontrahenta = p_idkontr)
        LEFT JOIN fktrejestrszcz s ON s.uid_fktrejestr = g.uid
        LEFT JOIN fkswykazrej w ON w.nrej = g.nrej
        LEFT JOIN fksgrupyrej gr ON gr.grej = w.grej
        LEFT JOIN Fn_fkTypyRej() t ON t.typ = gr.typ
        WHERE r.symbol = p_rokobr
        GROUP BY o.symbol, o.dataod)
    , p AS (SELECT o.*, COALESCE(LAG(o.sprz + o.zak) OVER (ORDER BY o.dataod), 0) AS poprz FROM o)
    SELECT p.symbol::varchar, 'zł'::varchar, p.sprz, p.sprzn, p.zak, p.zakn, p.sprz + p.zak, p.sprzn + p.zakn,
        SUM(p.sprz + p.zak) OVER (ORDER BY p.dataod), SUM(p.sprzn + p.zakn) OVER (ORDER BY p.dataod),
        (SELECT (CASE WHEN p.poprz > l.l2 THEN l.l3 ELSE l.l1 END)::numeric
         FROM fkslimityobrkontr l WHERE l.okrspr <= p.symbol ORDER BY l.okrspr DESC LIMIT 1)
    FROM p
    ORDER BY p.dataod;
END $$;
GO

-- The FIFO ledger of a currency account (F_Fifo; p_uid its card in the chart): its entries in the currency by operation
-- date (the voucher's date where none). A receipt (Wn, Typ P) is a lot at its entry's rate (tslKursyWalut, WskWaluty); a
-- disbursement (Ma, Typ R) takes the oldest lots first, a line for each lot at that lot's rate and date (DataOperacjiFifo);
-- what no lot covers goes at its own rate. KwotaS is the balance in the currency after the line; BO marks an entry of a
-- batch of period 00 (the opening balance).
CREATE OR REPLACE FUNCTION fk_wgKursuFifoP1(p_uid uuid)
    RETURNS TABLE ("Lp" bigint, "Typ" varchar, "BO" varchar, "NrDow" varchar, "DataOperacji" timestamp, "DataOperacjiFifo" timestamp,
        "IDWaluty" varchar, "Kurs" numeric, "KwotaP" numeric, "KwotaR" numeric, "KwotaS" numeric, "NrTabeli" varchar, "Dzien" timestamp)
    LANGUAGE plpgsql AS $$
DECLARE
    e record;
    l record;
    v_lp bigint := 0;
    v_stan numeric := 0;
    v_reszta numeric;
    v_ile numeric;
BEGIN
    CREATE TEMP TABLE IF NOT EXISTS "#fifolokaty" (nr bigint, data timestamp, kurs numeric, nrtabeli varchar, dzien timestamp, reszta numeric);
    CREATE TEMP TABLE IF NOT EXISTS "#fifowynik" (lp bigint, typ varchar, bo varchar, nrdow varchar, data timestamp, datafifo timestamp,
        idwaluty varchar, kurs numeric, kwotap numeric, kwotar numeric, kwotas numeric, nrtabeli varchar, dzien timestamp);
    DELETE FROM "#fifolokaty";
    DELETE FROM "#fifowynik";
    FOR e IN SELECT ds.strona, COALESCE(ds.kwotaw, 0) AS kwota, d.nrdow, COALESCE(d.dataoperacji, d.datadow) AS data, w.idwaluty, w.kurs,
            w.nrtabeli, w.dzien, CASE WHEN right(p.okrspr, 2) = '00' THEN 'BO' ELSE '' END AS bo
        FROM fktdowodyksszcz ds
        INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
        INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
        INNER JOIN tslkursywalut w ON ds.wskwaluty = w.id
        WHERE ds.uid_fktplankont = p_uid
        ORDER BY COALESCE(d.dataoperacji, d.datadow), ds.strona DESC, d.nrdow, ds.lp
    LOOP
        IF e.strona = 1 THEN
            v_lp := v_lp + 1;
            v_stan := v_stan + e.kwota;
            INSERT INTO "#fifolokaty" VALUES (v_lp, e.data, e.kurs, e.nrtabeli, e.dzien, e.kwota);
            INSERT INTO "#fifowynik" VALUES (v_lp, 'P', e.bo, e.nrdow, e.data, e.data, e.idwaluty, e.kurs, e.kwota, 0, v_stan, e.nrtabeli, e.dzien);
        ELSE
            v_reszta := e.kwota;
            FOR l IN SELECT * FROM "#fifolokaty" WHERE reszta > 0 ORDER BY nr LOOP
                EXIT WHEN v_reszta <= 0;
                v_ile := LEAST(l.reszta, v_reszta);
                UPDATE "#fifolokaty" SET reszta = reszta - v_ile WHERE nr = l.nr;
                v_reszta := v_reszta - v_ile;
                v_lp := v_lp + 1;
                v_stan := v_stan - v_ile;
                INSERT INTO "#fifowynik" VALUES (v_lp, 'R', e.bo, e.nrdow, e.data, l.data, e.idwaluty, l.kurs, 0, v_ile, v_stan, l.nrtabeli, l.dzien);
            END LOOP;
            IF v_reszta > 0 THEN
                v_lp := v_lp + 1;
                v_stan := v_stan - v_reszta;
                INSERT INTO "#fifowynik" VALUES (v_lp, 'R', e.bo, e.nrdow, e.data, NULL, e.idwaluty, e.kurs, 0, v_reszta, v_stan, e.nrtabeli, e.dzien);
            END IF;
        END IF;
    END LOOP;
    RETURN QUERY SELECT * FROM "#fifowynik" f ORDER BY f.lp;
END $$;
GO
