-- 015 TELDARO: the register of a period for the JPK_ST_KR file (TorsaTec.F_STW_JPK_ST) and the report stw_KartotekaZ.

-- The unit's district (powiat), which the file's address requires.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'powiat')
    ALTER TABLE fksJednKalk ADD Powiat nvarchar(50) NULL
GO

-- str_Kart: each card of the unit in the register during the months p_mod/p_rod to p_mdo/p_rdo (of the kinds beginning
-- p_rodzaj, the user p_uz, the kind of asset p_typ: NULL both, 0 fixed, 1 intangible), one row a card, with its methods
-- side by side as str_KartM gives them: the balance method unsuffixed, the cost method 1 and the other 2 (NULL where the
-- card has no values by it). TypKart: intangible; NrDokP/NrDokR: its acceptance and disposal documents; SP_SymbJPK: the
-- JPK symbol of its acquisition method, SR_SymbJPK the disposal method's symbol; StawkaPodst: the kind's rate from the
-- classification; M1-M12: the months the rate in force at the end depreciates. By method: value at acceptance (InwP) and
-- after its changes to the end (ZmInw), depreciation before the register (UmStartu), the rate in force at the end (KodA,
-- '0' when none; SposobA, StawkaA, StawkaIndyw: an individual rate), the costs of the last month (AmKm), of the period (Am),
-- not deductible (AmNKUP), the depreciation to the end (AmN), and value, depreciation and net value at the end.
CREATE OR REPLACE FUNCTION str_Kart(p_jk integer, p_mod integer, p_rod integer, p_mdo integer, p_rdo integer, p_rodzaj varchar = '',
    p_uz varchar = '', p_idkraju varchar = '', p_typ integer = NULL)
RETURNS TABLE (UID uuid, Rodzaj varchar, NazwaRodzaju varchar, NrKolejny integer, Numer varchar, Nazwa varchar, TypKart boolean,
    DataProdukcji timestamp, DataPrzychodu timestamp, DataRozchodu timestamp, NrDokP varchar, NrDokR varchar, SP varchar, SP_SymbJPK varchar,
    SR varchar, SR_SymbJPK varchar, Uz varchar, OE varchar, StawkaPodst numeric,
    M1 boolean, M2 boolean, M3 boolean, M4 boolean, M5 boolean, M6 boolean, M7 boolean, M8 boolean, M9 boolean, M10 boolean, M11 boolean, M12 boolean,
    InwP numeric, ZmInw numeric, UmStartu numeric, KodA varchar, SposobA varchar, StawkaA numeric, StawkaIndyw boolean, AmKm numeric, Am numeric, AmN numeric, AmNKUP numeric, InwKon numeric, UmKon numeric, NettoKon numeric,
    InwP1 numeric, ZmInw1 numeric, UmStartu1 numeric, KodA1 varchar, SposobA1 varchar, StawkaA1 numeric, StawkaIndyw1 boolean, AmKm1 numeric, Am1 numeric, AmN1 numeric, AmNKUP1 numeric, InwKon1 numeric, UmKon1 numeric, NettoKon1 numeric,
    InwP2 numeric, ZmInw2 numeric, UmStartu2 numeric, KodA2 varchar, SposobA2 varchar, StawkaA2 numeric, StawkaIndyw2 boolean, AmKm2 numeric, Am2 numeric, AmN2 numeric, AmNKUP2 numeric, InwKon2 numeric, UmKon2 numeric, NettoKon2 numeric) LANGUAGE sql STABLE AS $$
    WITH m AS (SELECT * FROM str_KartM(p_jk, p_mod, p_rod, p_mdo, p_rdo, p_rodzaj, p_uz, p_idkraju, p_typ))
    SELECT k.uid, k.rodzaj, r.nazwa, k.nrkolejny, k.numer, k.nazwa, k.typ, k.dataprodukcji, k.dataprzychodu, k.datarozchodu,
        dp.numerdokumentu, dr.numerdokumentu, k.sp, sp.symbjpk, k.sr, k.sr, m0.uz, k.oe, r.stawkaa,
        COALESCE(t.m1, true), COALESCE(t.m2, true), COALESCE(t.m3, true), COALESCE(t.m4, true), COALESCE(t.m5, true), COALESCE(t.m6, true), COALESCE(t.m7, true), COALESCE(t.m8, true), COALESCE(t.m9, true), COALESCE(t.m10, true), COALESCE(t.m11, true), COALESCE(t.m12, true),
        m0.inwp, m0.zminw, m0.umstartu, COALESCE(m0.koda, '0'), m0.sposoba, m0.stawkaa, COALESCE(m0.isa, false), m0.amkm, m0.amokres, m0.amn, m0.amnkup, m0.inwkon, m0.umkon, m0.nettokon,
        m1.inwp, m1.zminw, m1.umstartu, COALESCE(m1.koda, '0'), m1.sposoba, m1.stawkaa, COALESCE(m1.isa, false), m1.amkm, m1.amokres, m1.amn, m1.amnkup, m1.inwkon, m1.umkon, m1.nettokon,
        m2.inwp, m2.zminw, m2.umstartu, COALESCE(m2.koda, '0'), m2.sposoba, m2.stawkaa, COALESCE(m2.isa, false), m2.amkm, m2.amokres, m2.amn, m2.amnkup, m2.inwkon, m2.umkon, m2.nettokon
    FROM m m0 JOIN stwkartoteka k ON k.uid = m0.uid
    LEFT JOIN m m1 ON m1.uid = m0.uid AND m1.metoda = 1
    LEFT JOIN m m2 ON m2.uid = m0.uid AND m2.metoda = 2
    LEFT JOIN stw_slrodzaj r ON r.rodzaj = k.rodzaj
    LEFT JOIN stw_slsp sp ON sp.sp = k.sp
    LEFT JOIN LATERAL (SELECT * FROM stwstawki t WHERE t.uid_stwkartoteka = k.uid
        AND t.dataa < make_date(p_rdo, p_mdo, 1) + interval '1 month' ORDER BY t.dataa DESC LIMIT 1) t ON true
    LEFT JOIN LATERAL (SELECT * FROM stwdokumenty d WHERE d.uid_stwkartoteka = k.uid AND d.typoperacji = 'P' LIMIT 1) dp ON true
    LEFT JOIN LATERAL (SELECT * FROM stwdokumenty d WHERE d.uid_stwkartoteka = k.uid AND d.typoperacji = 'R' LIMIT 1) dr ON true
    WHERE m0.metoda = 0
    ORDER BY k.rodzaj, k.nrkolejny
$$
GO
