-- 007 ObroNo: the older warehouse system's documents that the farmer-invoice (RR) import reads on its "old" route
-- (F_ImportRRObrot, rbStary): tblDokTrans with its lines tblDokTransSzcz, and rp_FakturaRR_szcz (an invoice's net value per rate).

IF OBJECT_ID('tblDokTrans') IS NULL
CREATE TABLE tblDokTrans (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    Nr_Mag smallint NOT NULL,
    KodDok smallint NOT NULL,
    Nr_Dokum int NULL,
    Nr_Faktury nvarchar(30) NULL,
    Data_Wystawienia datetime NULL,
    Data_Faktury datetime NULL,
    IDOdbiorcy int NULL,
    SposobZaplaty nvarchar(50) NULL,
    Termin_Zaplaty datetime NULL,
    Waluta nvarchar(3) NULL
)
GO
IF OBJECT_ID('tblDokTransSzcz') IS NULL
CREATE TABLE tblDokTransSzcz (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_MainTab uniqueidentifier NOT NULL,
    WK smallint NULL,
    Indeks nvarchar(30) NULL,
    IloscBrutto decimal(18,3) NULL,
    WskaznikZmiany decimal(18,3) NULL,
    Cena decimal(18,2) NULL,
    CenaBrutto decimal(18,2) NULL,
    UpustProcent decimal(5,2) NULL,
    VAT nvarchar(3) NULL
)
GO

-- An invoice's goods at net value, one row per VAT rate.
CREATE OR REPLACE FUNCTION rp_FakturaRR_szcz(p_uid varchar) RETURNS TABLE ("WartoscTowaruNetto" numeric, "VAT" varchar) LANGUAGE sql AS $$
    SELECT ROUND(SUM(s.iloscbrutto * s.cena * (100 - COALESCE(s.upustprocent, 0)) / 100), 2), s.vat::varchar
    FROM tbldoktransszcz s WHERE s.uid_maintab = p_uid::uuid GROUP BY s.vat ORDER BY s.vat
$$;
GO
