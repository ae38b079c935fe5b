-- Assortments: the tree of item groups that F_Asortyment/F_Asortyment_Add keep and the warehouse line editor reads
-- (whether an item's group keeps expiry dates). Its key is an int identity, and the items (tblKartOp) and customer
-- discounts (tblUpustyKlienta) name it by that key (their forms send it as int): where an earlier script made those
-- columns text, they are made int here (empty when the schema is set up). Also the item's columns the line editor reads:
-- kept without batches, country of origin.

IF OBJECT_ID('tslAsortyment') IS NULL
CREATE TABLE tslAsortyment (
    Asortyment int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ParentID int NULL,
    AsortNamePath nvarchar(255) NULL,
    AsortRecPath nvarchar(255) NULL,
    Typ nvarchar(10) NULL,
    Nazwa nvarchar(100) NOT NULL,
    ProwadzDateWaznosci bit NOT NULL DEFAULT 0,
    NadrzEANOpak bit NOT NULL DEFAULT 0,
    IDFunduszuRozwoju tinyint NULL,
    MarzaHurt decimal(18,2) NULL,
    MarzaDetal decimal(18,2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The two key columns made int once (the change of a column's type is PostgreSQL's, in a procedure run and dropped).
CREATE OR REPLACE FUNCTION sp_Asortyment_KluczInt() RETURNS void LANGUAGE plpgsql AS $$
DECLARE v_tab text;
BEGIN
    FOREACH v_tab IN ARRAY ARRAY['tblkartop', 'tblupustyklienta'] LOOP
        IF EXISTS (SELECT 1 FROM information_schema.columns WHERE table_name = v_tab AND column_name = 'asortyment' AND data_type <> 'integer') THEN
            EXECUTE format('ALTER TABLE %I ALTER COLUMN asortyment TYPE integer USING asortyment::integer', v_tab);
        END IF;
    END LOOP;
END $$;
GO
EXEC sp_Asortyment_KluczInt
GO
DROP FUNCTION sp_Asortyment_KluczInt
GO

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'bezpartii')
    ALTER TABLE tblKartOp ADD BezPartii bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'idkrajupochtowaru')
    ALTER TABLE tblKartOp ADD IDKrajuPochTowaru varchar(2) NULL
GO
