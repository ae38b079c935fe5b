-- 018 ElteTec: the delivery notices (awiza) the warehouse menu lists (F_Awiza) and F_Awiza_Add writes, and the carriers
-- a notice names (tslPPSpedycja, F_Spedytorzy).

IF OBJECT_ID('tslPPSpedycja') IS NULL
CREATE TABLE tslPPSpedycja (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Akronim nvarchar(50) NOT NULL,
    Telefon nvarchar(50) NULL,
    Fax nvarchar(50) NULL,
    eMail nvarchar(100) NULL,
    ID_PlugIn int NULL,
    Wlasny bit NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblAwizo') IS NULL
CREATE TABLE tblAwizo (
    NrAwizo bigint NOT NULL PRIMARY KEY,
    Data datetime NOT NULL,
    IDOdbiorcy int NULL,
    IDMiejscaDost int NULL,
    PlanDataDost datetime NULL,
    OczDataDost datetime NULL,
    ID_Spedytor int NULL,
    NrListu nvarchar(50) NULL,
    Kierowca nvarchar(100) NULL,
    NrRejAuta nvarchar(20) NULL,
    NrRejPrz nvarchar(20) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The start (F_Main.GetInfo) reads the warehouse's and its unit's switches: foreign item numbers on invoices, the
-- secretariat module of the unit.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'indobcenafa')
    ALTER TABLE tslMagazyn ADD IndObceNaFa bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'sekretariat')
    ALTER TABLE fksJednKalk ADD Sekretariat bit NULL
GO

-- A document code's switches the warehouse-document list reads: production documents (the plan column), the invoice
-- type and the issue direction an invoice made from its WZ documents takes.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'produkcja')
    ALTER TABLE tslKodyDok ADD Produkcja bit NOT NULL DEFAULT (0)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'typdoksprz')
    ALTER TABLE tslKodyDok ADD TypDokSprz nvarchar(3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'kierunekrozchodu')
    ALTER TABLE tslKodyDok ADD KierunekRozchodu varchar(10) NULL
GO

-- A notice's number is a number (yyMMdd and a counter, F_Awiza_Add): the warehouse document's link to it (tblDokMag.NrAwizo,
-- which the document list joins to tblAwizo) takes the same type (the change of a column's type is PostgreSQL's, in a
-- procedure run and dropped, as db/017_TorsaTec_asortyment.sql does).
CREATE OR REPLACE FUNCTION sp_DokMag_NrAwizoBigint() RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM information_schema.columns WHERE table_name = 'tbldokmag' AND column_name = 'nrawizo' AND data_type <> 'bigint') THEN
        ALTER TABLE tbldokmag ALTER COLUMN nrawizo TYPE bigint USING nrawizo::bigint;
    END IF;
END $$;
GO
EXEC sp_DokMag_NrAwizoBigint
GO
DROP FUNCTION sp_DokMag_NrAwizoBigint
GO
