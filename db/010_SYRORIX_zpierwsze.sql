-- 010 SYRORIX, what its windows meet on first use.
-- The VAT register entry's columns that the register list (F_RejestryVAT: OznKSeF, DataSprzedazy, PP, UIDp, Skopiowane), the voucher
-- line of a settlement account (F_Dekret_Edit: TerminZaplaty, SposobZaplaty) and the VAT-line dialog (F_RejestrVAT_Add:
-- KwotaW, IDWaluty) read.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'oznksef')
    ALTER TABLE fktRejestr ADD OznKSeF tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'datasprzedazy')
    ALTER TABLE fktRejestr ADD DataSprzedazy datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'pp')
    ALTER TABLE fktRejestr ADD PP bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'uidp')
    ALTER TABLE fktRejestr ADD UIDp uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'skopiowane')
    ALTER TABLE fktRejestr ADD Skopiowane nvarchar(200) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'terminzaplaty')
    ALTER TABLE fktRejestr ADD TerminZaplaty datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'sposobzaplaty')
    ALTER TABLE fktRejestr ADD SposobZaplaty nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'kwotaw')
    ALTER TABLE fktRejestr ADD KwotaW money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'idwaluty')
    ALTER TABLE fktRejestr ADD IDWaluty nvarchar(3) NULL
GO

-- The JPK_KR_PD account markers (the chart of accounts' ZnacznikJPKS12_1..3, F_JK_PlanKont_Add, F_JK_PlanKont_ZnacznikJPK):
-- Fn_JPK_MapKonta(n) lists the markers of the statement kind ZOiSn (the program asks for 7, the kind F_JPK_KR_PD_Add writes),
-- Fn_JPK_MapPD() the tax markers (Slownik 'PD'). The list holds the markers the program's own proposal table names, each
-- named by its place in the statement; the tax markers are named nowhere in the program, so that list starts empty.
IF OBJECT_ID('fksZnacznikiJPK') IS NULL
CREATE TABLE fksZnacznikiJPK (
    Slownik varchar(10) NOT NULL,
    Znacznik varchar(30) NOT NULL,
    Typ nvarchar(50) NULL,
    Podtyp nvarchar(50) NULL,
    Nazwa nvarchar(200) NULL,
    PRIMARY KEY (Slownik, Znacznik)
)
GO
INSERT INTO fksZnacznikiJPK (Slownik, Znacznik, Typ, Podtyp, Nazwa)
SELECT 'ZOiS7', z.Znacznik, z.Typ, z.Podtyp, z.Nazwa FROM (VALUES
    ('BAAI1_W', N'Bilans', N'Aktywa', N'Aktywa A.I.1 (W)'),
    ('BAAI2_W', N'Bilans', N'Aktywa', N'Aktywa A.I.2 (W)'),
    ('BAAI3_U', N'Bilans', N'Aktywa', N'Aktywa A.I.3 (U)'),
    ('BAAI3_W', N'Bilans', N'Aktywa', N'Aktywa A.I.3 (W)'),
    ('BAAI4_W', N'Bilans', N'Aktywa', N'Aktywa A.I.4 (W)'),
    ('BAAII1a_U', N'Bilans', N'Aktywa', N'Aktywa A.II.1.a (U)'),
    ('BAAII1a_W', N'Bilans', N'Aktywa', N'Aktywa A.II.1.a (W)'),
    ('BAAII1b_U', N'Bilans', N'Aktywa', N'Aktywa A.II.1.b (U)'),
    ('BAAII1b_W', N'Bilans', N'Aktywa', N'Aktywa A.II.1.b (W)'),
    ('BAAII1c_U', N'Bilans', N'Aktywa', N'Aktywa A.II.1.c (U)'),
    ('BAAII1c_W', N'Bilans', N'Aktywa', N'Aktywa A.II.1.c (W)'),
    ('BAAII1d_U', N'Bilans', N'Aktywa', N'Aktywa A.II.1.d (U)'),
    ('BAAII1d_W', N'Bilans', N'Aktywa', N'Aktywa A.II.1.d (W)'),
    ('BAAII1e_U', N'Bilans', N'Aktywa', N'Aktywa A.II.1.e (U)'),
    ('BAAII1e_W', N'Bilans', N'Aktywa', N'Aktywa A.II.1.e (W)'),
    ('BAAII2_W', N'Bilans', N'Aktywa', N'Aktywa A.II.2 (W)'),
    ('BAAII3_W', N'Bilans', N'Aktywa', N'Aktywa A.II.3 (W)'),
    ('BAAIII1_W', N'Bilans', N'Aktywa', N'Aktywa A.III.1 (W)'),
    ('BAAIII2_W', N'Bilans', N'Aktywa', N'Aktywa A.III.2 (W)'),
    ('BAAIII3_W', N'Bilans', N'Aktywa', N'Aktywa A.III.3 (W)'),
    ('BAAIV3a_ULA_W', N'Bilans', N'Aktywa', N'Aktywa A.IV.3.a (ULA_W)'),
    ('BAAV1_W', N'Bilans', N'Aktywa', N'Aktywa A.V.1 (W)'),
    ('BAAV2_W', N'Bilans', N'Aktywa', N'Aktywa A.V.2 (W)'),
    ('BABI1', N'Bilans', N'Aktywa', N'Aktywa B.I.1'),
    ('BABI1_A', N'Bilans', N'Aktywa', N'Aktywa B.I.1 (A)'),
    ('BABI1_O', N'Bilans', N'Aktywa', N'Aktywa B.I.1 (O)'),
    ('BABI2', N'Bilans', N'Aktywa', N'Aktywa B.I.2'),
    ('BABI3', N'Bilans', N'Aktywa', N'Aktywa B.I.3'),
    ('BABI3_O', N'Bilans', N'Aktywa', N'Aktywa B.I.3 (O)'),
    ('BABI4', N'Bilans', N'Aktywa', N'Aktywa B.I.4'),
    ('BABI4_O', N'Bilans', N'Aktywa', N'Aktywa B.I.4 (O)'),
    ('BABI5', N'Bilans', N'Aktywa', N'Aktywa B.I.5'),
    ('BABII1a_D12', N'Bilans', N'Aktywa', N'Aktywa B.II.1.a (D12)'),
    ('BABII1a_P12', N'Bilans', N'Aktywa', N'Aktywa B.II.1.a (P12)'),
    ('BABII2a_D12', N'Bilans', N'Aktywa', N'Aktywa B.II.2.a (D12)'),
    ('BABII2a_P12', N'Bilans', N'Aktywa', N'Aktywa B.II.2.a (P12)'),
    ('BABII3a_D12', N'Bilans', N'Aktywa', N'Aktywa B.II.3.a (D12)'),
    ('BABII3a_D12_A', N'Bilans', N'Aktywa', N'Aktywa B.II.3.a (D12_A)'),
    ('BABII3a_P12', N'Bilans', N'Aktywa', N'Aktywa B.II.3.a (P12)'),
    ('BABII3b', N'Bilans', N'Aktywa', N'Aktywa B.II.3.b'),
    ('BABII3c_A', N'Bilans', N'Aktywa', N'Aktywa B.II.3.c (A)'),
    ('BABII3c_W', N'Bilans', N'Aktywa', N'Aktywa B.II.3.c (W)'),
    ('BABII3d_W', N'Bilans', N'Aktywa', N'Aktywa B.II.3.d (W)'),
    ('BABIII1b4_IKAF_W', N'Bilans', N'Aktywa', N'Aktywa B.III.1.b.4 (IKAF_W)'),
    ('BABIII1c1_SPKR', N'Bilans', N'Aktywa', N'Aktywa B.III.1.c.1 (SPKR)'),
    ('BABIII1c2_ISP', N'Bilans', N'Aktywa', N'Aktywa B.III.1.c.2 (ISP)'),
    ('BABIV', N'Bilans', N'Aktywa', N'Aktywa B.IV'),
    ('BPAI', N'Bilans', N'Pasywa', N'Pasywa A.I'),
    ('BPAIII_INN', N'Bilans', N'Pasywa', N'Pasywa A.III (INN)'),
    ('BPAII_ES_ZP', N'Bilans', N'Pasywa', N'Pasywa A.II (ES_ZP)'),
    ('BPAII_ES_ZR', N'Bilans', N'Pasywa', N'Pasywa A.II (ES_ZR)'),
    ('BPAII_INN', N'Bilans', N'Pasywa', N'Pasywa A.II (INN)'),
    ('BPAVII', N'Bilans', N'Pasywa', N'Pasywa A.VII'),
    ('BPBI3_D', N'Bilans', N'Pasywa', N'Pasywa B.I.3 (D)'),
    ('BPBI3_K', N'Bilans', N'Pasywa', N'Pasywa B.I.3 (K)'),
    ('BPBII3a', N'Bilans', N'Pasywa', N'Pasywa B.II.3.a'),
    ('BPBII3c', N'Bilans', N'Pasywa', N'Pasywa B.II.3.c'),
    ('BPBII3e', N'Bilans', N'Pasywa', N'Pasywa B.II.3.e'),
    ('BPBIII1a_D12', N'Bilans', N'Pasywa', N'Pasywa B.III.1.a (D12)'),
    ('BPBIII1a_P12', N'Bilans', N'Pasywa', N'Pasywa B.III.1.a (P12)'),
    ('BPBIII2a_D12', N'Bilans', N'Pasywa', N'Pasywa B.III.2.a (D12)'),
    ('BPBIII2a_P12', N'Bilans', N'Pasywa', N'Pasywa B.III.2.a (P12)'),
    ('BPBIII3a', N'Bilans', N'Pasywa', N'Pasywa B.III.3.a'),
    ('BPBIII3c', N'Bilans', N'Pasywa', N'Pasywa B.III.3.c'),
    ('BPBIII3d_D12', N'Bilans', N'Pasywa', N'Pasywa B.III.3.d (D12)'),
    ('BPBIII3d_P12', N'Bilans', N'Pasywa', N'Pasywa B.III.3.d (P12)'),
    ('BPBIII3e', N'Bilans', N'Pasywa', N'Pasywa B.III.3.e'),
    ('BPBIII3g', N'Bilans', N'Pasywa', N'Pasywa B.III.3.g'),
    ('BPBIII3h', N'Bilans', N'Pasywa', N'Pasywa B.III.3.h'),
    ('BPBIII3i', N'Bilans', N'Pasywa', N'Pasywa B.III.3.i'),
    ('BPBIII4', N'Bilans', N'Pasywa', N'Pasywa B.III.4'),
    ('BPBIV2_D', N'Bilans', N'Pasywa', N'Pasywa B.IV.2 (D)'),
    ('BPBIV2_K', N'Bilans', N'Pasywa', N'Pasywa B.IV.2 (K)'),
    ('INNE', N'Inne', N'', N'Konta spoza sprawozdania'),
    ('RKBI_POZ', N'Rachunek zysków i strat', N'kalkulacyjny', N'kalkulacyjny B.I (POZ)'),
    ('RKD', N'Rachunek zysków i strat', N'kalkulacyjny', N'kalkulacyjny D'),
    ('RKE', N'Rachunek zysków i strat', N'kalkulacyjny', N'kalkulacyjny E'),
    ('RPAIV_RKAII_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy A.IV / kalkulacyjny A.II (POZ)'),
    ('RPAI_RKAI_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy A.I / kalkulacyjny A.I (POZ)'),
    ('RPBVIII_RKBII_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy B.VIII / kalkulacyjny B.II (POZ)'),
    ('RPDIII_RKGIII', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy D.III / kalkulacyjny G.III'),
    ('RPDII_RKGII', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy D.II / kalkulacyjny G.II'),
    ('RPDIV_RKGIV_P', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy D.IV / kalkulacyjny G.IV (P)'),
    ('RPDIV_RKGIV_WF', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy D.IV / kalkulacyjny G.IV (WF)'),
    ('RPDIV_RKGIV_ZCP', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy D.IV / kalkulacyjny G.IV (ZCP)'),
    ('RPDI_RKGI_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy D.I / kalkulacyjny G.I (POZ)'),
    ('RPEIII_RKHIII', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy E.III / kalkulacyjny H.III'),
    ('RPEIII_RKHIII_P', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy E.III / kalkulacyjny H.III (P)'),
    ('RPEIII_RKHIII_WF', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy E.III / kalkulacyjny H.III (WF)'),
    ('RPEII_RKHII', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy E.II / kalkulacyjny H.II'),
    ('RPEI_RKHI_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy E.I / kalkulacyjny H.I (POZ)'),
    ('RPGIII_RKJIII_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy G.III / kalkulacyjny J.III (POZ)'),
    ('RPGII_RKJII_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy G.II / kalkulacyjny J.II (POZ)'),
    ('RPGIV_RKJIV', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy G.IV / kalkulacyjny J.IV'),
    ('RPGIb_RKJIb_POZ_p', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy G.I.b / kalkulacyjny J.I.b (POZ_p)'),
    ('RPGV_RKJV_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy G.V / kalkulacyjny J.V (POZ)'),
    ('RPGV_RKJV_RK', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy G.V / kalkulacyjny J.V (RK)'),
    ('RPHIII_RKKIII', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy H.III / kalkulacyjny K.III'),
    ('RPHII_RKKII_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy H.II / kalkulacyjny K.II (POZ)'),
    ('RPHIV_RKKIV_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy H.IV / kalkulacyjny K.IV (POZ)'),
    ('RPHIV_RKKIV_RK', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy H.IV / kalkulacyjny K.IV (RK)'),
    ('RPHI_RKKI_POZ', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy H.I / kalkulacyjny K.I (POZ)'),
    ('RPJ_RKM_B', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy J / kalkulacyjny M (B)'),
    ('RPJ_RKM_O', N'Rachunek zysków i strat', N'porównawczy / kalkulacyjny', N'porównawczy J / kalkulacyjny M (O)')
) z (Znacznik, Typ, Podtyp, Nazwa)
WHERE NOT EXISTS (SELECT * FROM fksZnacznikiJPK k WHERE k.Slownik = 'ZOiS7' AND k.Znacznik = z.Znacznik)
GO
CREATE OR REPLACE FUNCTION Fn_JPK_MapKonta(p_rodzaj integer)
    RETURNS TABLE ("Znacznik" varchar, "Typ" varchar, "Podtyp" varchar, "Nazwa" varchar) LANGUAGE sql STABLE AS $$
    SELECT z.znacznik::varchar, z.typ::varchar, z.podtyp::varchar, z.nazwa::varchar FROM fksznacznikijpk z
    WHERE z.slownik = 'ZOiS' || p_rodzaj ORDER BY z.znacznik
$$;
GO
CREATE OR REPLACE FUNCTION Fn_JPK_MapPD()
    RETURNS TABLE ("Znacznik" varchar, "Typ" varchar, "Podtyp" varchar, "Nazwa" varchar) LANGUAGE sql STABLE AS $$
    SELECT z.znacznik::varchar, z.typ::varchar, z.podtyp::varchar, z.nazwa::varchar FROM fksznacznikijpk z
    WHERE z.slownik = 'PD' ORDER BY z.znacznik
$$;
GO
