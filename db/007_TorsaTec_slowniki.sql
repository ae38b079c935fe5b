-- 007 ObroNo: what its dictionaries write besides db/000_core.sql and db/007_TorsaTec.sql
-- (a new reporting period in F_OkresySpraw_Add starts with ProcentOplatyRodzaj = 0).

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblOkresySpraw') AND name = 'procentoplatyrodzaj')
    ALTER TABLE tblOkresySpraw ADD ProcentOplatyRodzaj tinyint NULL
GO

-- Payment methods (F_SposobyZaplat, opened from the dictionaries menu): the text put on an invoice and the KSeF form
-- of payment each maps to (FA(3) FormaPlatnosci: 1 cash ... 7 mobile). Made here when 013's script has not made it yet.
IF OBJECT_ID('tslSposobyZaplat') IS NULL
CREATE TABLE tslSposobyZaplat (
    Nazwa nvarchar(50) NOT NULL PRIMARY KEY,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslSposobyZaplat') AND name = 'tekstnafa')
    ALTER TABLE tslSposobyZaplat ADD TekstNaFa nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslSposobyZaplat') AND name = 'symbksef')
    ALTER TABLE tslSposobyZaplat ADD SymbKSeF tinyint NULL
GO
CREATE OR REPLACE FUNCTION Fn_KSeF_Platnosci() RETURNS TABLE (ID tinyint, Nazwa varchar) LANGUAGE sql IMMUTABLE AS $$
    VALUES (1::tinyint, 'Gotówka'::varchar), (2::tinyint, 'Karta'), (3::tinyint, 'Bon'), (4::tinyint, 'Czek'), (5::tinyint, 'Kredyt'),
           (6::tinyint, 'Przelew'), (7::tinyint, 'Mobilna')
$$;
GO
