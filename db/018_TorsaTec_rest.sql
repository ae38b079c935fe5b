-- 018 ElteTec: the price list as both programs use it.

-- tblCennik (db/013_TorsaTec.sql) is one table for 013 and 018: 018's forms take its UID as a Guid (NEWID(), SqlDbType.UniqueIdentifier,
-- (Guid) casts) and 013's price-list import matches it with the Guid of the P88XML file, so UID is uniqueidentifier (the change of a column's
-- type is PostgreSQL's, in a procedure run and dropped, as db/018_TorsaTec_main.sql does). Promocja: F_CennikSzcz_Add's promotion mark.
CREATE OR REPLACE FUNCTION sp_Cennik_UIDGuid() RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM information_schema.columns WHERE table_name = 'tblcennik' AND column_name = 'uid' AND data_type <> 'uuid') THEN
        ALTER TABLE tblcennik ALTER COLUMN uid TYPE uuid USING uid::uuid;
    END IF;
END $$;
GO
EXEC sp_Cennik_UIDGuid
GO
DROP FUNCTION sp_Cennik_UIDGuid
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblCennik') AND name = 'promocja')
    ALTER TABLE tblCennik ADD Promocja int NULL
GO

-- The kinds of price list (toolSysVars group TC, as the price-list forms read it): VAR_Name the code a caller passes
-- (F_CennikSzcz_Add.SetTypCennika: KL, SR, OD), VAR_ValueT the tblCennik.Typ written, VAR_ValueI the fields the kind
-- takes in F_CennikSzcz_Add (0 the promotion, 1 the customer, 2 the market segment, 3 the warehouse).
INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, Updated)
SELECT 'ELTETEC', 'TC', v.n, v.t, v.i, GETDATE() FROM (VALUES ('CE', 'Centralny', 0), ('KL', 'Dla klienta', 1), ('SR', 'Segment rynkowy', 2), ('OD', 'Oddziałowy', 3)) v(n, t, i)
WHERE NOT EXISTS (SELECT 1 FROM toolSysVars WHERE VAR_Group = 'TC' AND VAR_Name = v.n)
GO

-- The current selling price of an item for a customer on a day (013's P88Obrot_HelpersClass.BiezacaCenaZbytu): the kinds
-- the forms write, in the order 017/018's price look-up (F_DokMagSzcz_Ceny) takes them: the customer's own ('Dla klienta'),
-- its market segment's ('Segment rynkowy'), the warehouse's ('Oddziałowy'), else the central one ('Centralny'); valid that
-- day in the currency asked (empty: home currency); gross when a VAT rate is given, else net (a missing one worked out from
-- the other with that rate or the item's); 018's work-order line (F_Zlecenia_Szcz_Add) passes no rate.
CREATE OR REPLACE FUNCTION sp_CenaSprzedazyOdb(nrmag integer, wk integer, indeks varchar, idodbiorcy integer, dzien timestamp,
    waluta varchar, vat varchar DEFAULT NULL) RETURNS TABLE (CenaAktualna numeric, CenaZbytuNetto numeric, CenaZbytuBrutto numeric, Typ varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
DECLARE r record; v numeric;
BEGIN
    SELECT c.cenazbytunetto, c.cenazbytubrutto, c.typ INTO r FROM tblcennik c
    WHERE c.wk = wk AND c.indeks = indeks AND c.wazneod <= dzien AND (c.waznedo IS NULL OR c.waznedo >= dzien)
      AND COALESCE(c.waluta, '') = COALESCE(waluta, '')
      AND (c.typ = 'Centralny' OR (c.typ = 'Oddziałowy' AND c.nr_mag = nrmag) OR (c.typ = 'Dla klienta' AND c.idodbiorcy = idodbiorcy)
           OR (c.typ = 'Segment rynkowy' AND c.symbolrynku = (SELECT k.symbolrynku FROM tblklienci k WHERE k.idodbiorcy = idodbiorcy)))
    ORDER BY CASE c.typ WHEN 'Dla klienta' THEN 1 WHEN 'Segment rynkowy' THEN 2 WHEN 'Oddziałowy' THEN 3 ELSE 4 END, c.wazneod DESC LIMIT 1;
    IF NOT FOUND THEN RETURN; END IF;
    v := (SELECT CASE WHEN x ~ '^[0-9]+([.,][0-9]+)?$' THEN replace(x, ',', '.')::numeric ELSE 0 END
          FROM (SELECT COALESCE(vat, (SELECT k.vat FROM tblkartop k WHERE k.wk = wk AND k.indeks = indeks)) AS x) s);
    CenaZbytuNetto := COALESCE(r.cenazbytunetto, ROUND(r.cenazbytubrutto * 100 / (100 + COALESCE(v, 0)), 2));
    CenaZbytuBrutto := COALESCE(r.cenazbytubrutto, ROUND(r.cenazbytunetto * (100 + COALESCE(v, 0)) / 100, 2));
    CenaAktualna := CASE WHEN vat IS NULL THEN CenaZbytuNetto ELSE CenaZbytuBrutto END;
    Typ := r.typ;
    RETURN NEXT;
END $$;
GO
