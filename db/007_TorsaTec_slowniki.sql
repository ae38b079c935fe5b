-- 007 ObroNo: what its dictionaries write besides db/000_core.sql and db/007_TorsaTec.sql
-- (a new reporting period in F_OkresySpraw_Add starts with ProcentOplatyRodzaj = 0).

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblOkresySpraw') AND name = 'procentoplatyrodzaj')
    ALTER TABLE tblOkresySpraw ADD ProcentOplatyRodzaj tinyint NULL
GO
