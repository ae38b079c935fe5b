-- 010 SYRORIX, the OSS return VIU-DO (Sprawozdania > VIU-DO: F_SprXML, F_VIUDO_Add): the OSS registers' supplies of a
-- quarter per country of consumption, supply kind and rate (fknr_RejestryOSS); the VAT rates of each EU country
-- (Administracja > F_VAT).

-- VAT rates, the home ones (IDKraju empty, as F_VAT lists them) and those of the other EU countries for the OSS registers: the
-- dictionary F_VAT lists and edits a country's rates (by rate and country); Podpowiadac ("Podstawowa") marks its standard rate,
-- which F_RejestrVAT_Add suggests and VIU-DO calls STANDARD. 013's script makes the table too where it runs alone; this runs first.
IF OBJECT_ID('tslVAT') IS NULL
CREATE TABLE tslVAT (
    VAT varchar(5) NOT NULL,
    Aktualny bit NOT NULL DEFAULT 1,
    IDKraju nvarchar(3) NULL DEFAULT '',
    WymaganeKWiU bit NOT NULL DEFAULT 0,
    OdwrotneObciazenie bit NOT NULL DEFAULT 0,
    Podpowiadac bit NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslVAT') AND name = 'podpowiadac')
    ALTER TABLE tslVAT ADD Podpowiadac bit NULL
GO

-- The EU countries (UE 1), whose rates F_VAT and F_VAT_Add offer beside the home ones.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKraje') AND name = 'ue')
    ALTER TABLE tslKraje ADD UE bit NOT NULL DEFAULT 0
GO

-- The OSS registers' entries (register groups of the kinds 9, supplies of goods, and 10, of services) of unit p_jk whose supply
-- (else issue) date falls in p_od..p_do, summed per customer's country, kind (GOODS/SERVICES) and rate: the gross (BruttoW) and
-- the VAT (KwotaWVAT) in the register's currency, and the rate's Podpowiadac of that country. Ordered by country, as VIU-DO
-- groups its rows. The other places (a register, a group, a customer, ...) are filled with NULL, 0 or '' by the caller and left unread.
CREATE OR REPLACE FUNCTION fknr_RejestryOSS(p_1 integer, p_jk integer, p_3 varchar, p_4 varchar, p_5 integer, p_od timestamp,
    p_do timestamp, p_8 varchar, p_9 varchar, p_10 varchar, p_11 varchar, p_12 varchar, p_13 varchar, p_14 integer, p_15 varchar,
    p_16 integer, p_17 varchar, p_18 integer)
    RETURNS TABLE ("IDKraju" varchar, "NazwaR" varchar, "VAT" varchar, "Podpowiadac" boolean, "BruttoW" numeric, "KwotaWVAT" numeric)
    LANGUAGE sql AS $$
    SELECT k.idkraju::varchar, CASE g.typ WHEN 9 THEN 'GOODS' ELSE 'SERVICES' END::varchar, s.vat::varchar,
        COALESCE(bool_or(v.podpowiadac), false),
        SUM(COALESCE(s.kwotaw, 0) + COALESCE(s.kwotawvat, 0))::numeric, SUM(COALESCE(s.kwotawvat, 0))::numeric
    FROM fktrejestr r
    JOIN fksWykazRej w ON w.nrej = r.nrej
    JOIN fksGrupyRej g ON g.grej = w.grej
    JOIN fktrejestrszcz s ON s.uid_fktrejestr = r.uid
    LEFT JOIN tblklienci k ON k.idodbiorcy = r.idkontrahenta
    LEFT JOIN tslvat v ON v.vat = s.vat AND v.idkraju = k.idkraju
    WHERE r.jk = p_jk AND g.typ IN (9, 10) AND COALESCE(r.datadostawy, r.datawystawienia, r.datadok) BETWEEN p_od AND p_do
    GROUP BY k.idkraju, g.typ, s.vat
    ORDER BY k.idkraju, g.typ, s.vat
$$;
GO
