-- 018 ElteTec, warehouse documents (2): joining and splitting the two halves of an inter-warehouse transfer (MM).

-- Joins a document with the MM it takes over (the warehouse-document list's "Połącz z MM"): each names the other in
-- ID_DokMM, as a receipt made from an MM does.
CREATE OR REPLACE FUNCTION sp_DokMag_PolaczMM(id integer, idmm integer) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE tbldokmag d SET id_dokmm = idmm WHERE d.id = id;
    UPDATE tbldokmag d SET id_dokmm = id WHERE d.id = idmm;
END $$;
GO

-- Splits a document from its MM ("Rozłącz dokumenty MM"): neither names the other any more.
CREATE OR REPLACE FUNCTION sp_DokMag_RozlaczMM(id integer) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    UPDATE tbldokmag d SET id_dokmm = NULL WHERE d.id_dokmm = id OR d.id = id;
END $$;
GO

-- Deletes a warehouse document (the list's Usuń, after the lines it removed itself): lines still on it go through
-- sp_DokMagSzcz_Del (a line that other documents took goods from stops the delete), the MM joined with it no longer names it.
CREATE OR REPLACE FUNCTION sp_DokMag_Del(id integer) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_poz integer;
BEGIN
    FOR v_poz IN SELECT d.id FROM tbldokmagszcz d WHERE d.id_dokmag = id LOOP
        PERFORM sp_DokMagSzcz_Del(v_poz);
    END LOOP;
    UPDATE tbldokmag d SET id_dokmm = NULL WHERE d.id_dokmm = id;
    DELETE FROM tbldokmag d WHERE d.id = id;
END $$;
GO

-- Pages of a warehouse document (the carrier confirmations F_ImportRaben files, the document viewer), in <database>_DocImg
-- beside 007's tables of scanned pages (that database outlives a reset of this one, so the table is made when missing).
DECLARE @img nvarchar(128) = DB_NAME() + '_DocImg'
DECLARE @sql nvarchar(max)
SET @sql = 'CREATE TABLE IF NOT EXISTS [' + @img + '].dbo.tblDokMag_Images (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ID_DokMag int NOT NULL, Page int NOT NULL, Image image NULL, Type nvarchar(10) NULL, Uzytkownik nvarchar(50) NULL, Aktualizacja datetime NULL)'
EXEC (@sql)
GO

-- Pallets of a document line (F_DokMagSzcz_Add_Palety): the pallet's direction, 1 for pallets made on a receipt line (the
-- next pallet number is counted among those).
IF COL_LENGTH('tblDokMagSzczPal', 'Kier') IS NULL
    ALTER TABLE tblDokMagSzczPal ADD Kier smallint NOT NULL DEFAULT (1)
GO
