-- 010 SYRORIX, a voucher's entry lines (Dokumenty > vouchers: F_Dokumenty lists a batch's vouchers with their lines and
-- totals, F_Dekret_Edit enters a line): the columns the list and the line editor read and write, the cost split of a line
-- (fktRozksiegowanie, F_KosztyP) and the check that a line on an account kept by objects of record is split among them in full.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'kb')
    ALTER TABLE fksJednKalk ADD KB bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'sp')
    ALTER TABLE fksJednKalk ADD SP bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKs') AND name = 'opisopgosp')
    ALTER TABLE fktDowodyKs ADD OpisOpGosp nvarchar(200) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKs') AND name = 'id_tbldoksprz')
    ALTER TABLE fktDowodyKs ADD ID_tblDokSprz int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKs') AND name = 'id_tbldokmag')
    ALTER TABLE fktDowodyKs ADD ID_tblDokMag int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'vatsp')
    ALTER TABLE fktDowodyKsSzcz ADD VatSP money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'ilosc')
    ALTER TABLE fktDowodyKsSzcz ADD Ilosc money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'uid_fksjncecha')
    ALTER TABLE fktDowodyKsSzcz ADD UID_fksJNCecha uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'nrzlecenia')
    ALTER TABLE fktDowodyKsSzcz ADD NrZlecenia nvarchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'idbanku')
    ALTER TABLE fktDowodyKsSzcz ADD IDBanku int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'uid_ror')
    ALTER TABLE fktDowodyKsSzcz ADD UID_ROR uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'archror')
    ALTER TABLE fktDowodyKsSzcz ADD ArchROR bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'uid_fktmonity')
    ALTER TABLE fktDowodyKsSzcz ADD UID_fktMonity uniqueidentifier NULL
GO
-- A voucher's VAT register entry: the batch's voucher list marks one that carries a second (purchase) register 'P'.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'nrejp')
    ALTER TABLE fktRejestr ADD NRejP smallint NULL
GO
IF OBJECT_ID('fktRozksiegowanie') IS NULL
CREATE TABLE fktRozksiegowanie (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fktDowodyKsSzcz uniqueidentifier NOT NULL,
    Koszt nvarchar(20) NULL,
    Kwota money NULL,
    IDKontrahenta int NULL,
    IDDystrybutora int NULL,
    IDAkwizytora int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- 'V' for a line on an account kept by objects of record (ObiektEwid) that names no object and whose split among objects
-- (fktRozks_JN_OE) does not add up to its amount; '' otherwise.
CREATE OR REPLACE FUNCTION FK_BrakOEd(p_uid uuid) RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM fktDowodyKsSzcz ds JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont
        WHERE ds.UID = p_uid AND k.ObiektEwid AND COALESCE(ds.OE, '') = ''
          AND COALESCE((SELECT SUM(oe.Kwota) FROM fktRozks_JN_OE oe WHERE oe.UID_fktDowodyKsSzcz = ds.UID), 0) <> ds.Kwota)
        THEN 'V' ELSE '' END::varchar
$$;
GO
-- 'B' for a voucher with such a line.
CREATE OR REPLACE FUNCTION FK_BrakOE(p_rokobr varchar, p_jk integer, p_uid uuid) RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN EXISTS (SELECT 1 FROM fktDowodyKsSzcz ds WHERE ds.UID_fktDowodyKs = p_uid AND FK_BrakOEd(ds.UID) = 'V')
        THEN 'B' ELSE '' END::varchar
$$;
GO
