-- 018 ElteTec: the item card (017's F_Indeks_Add, opened from the items' list F_Indeksy), as its save writes and its lists read.

-- The item's columns the card's insert and update write (dimensions and packing, tolerances, extra parameters, the linked
-- item, the sales-by-package mark, the CN code, the drawing's symbol, ...).
IF COL_LENGTH('tblKartOp', 'SprzOpZb') IS NULL
    ALTER TABLE tblKartOp ADD SprzOpZb bit NOT NULL DEFAULT 0
GO
IF COL_LENGTH('tblKartOp', 'PrzeliczajNaKg') IS NULL
    ALTER TABLE tblKartOp ADD PrzeliczajNaKg bit NOT NULL DEFAULT 0
GO
IF COL_LENGTH('tblKartOp', 'Konto_Mat') IS NULL
    ALTER TABLE tblKartOp ADD Konto_Mat varchar(30) NULL
GO
IF COL_LENGTH('tblKartOp', 'KodPCN') IS NULL
    ALTER TABLE tblKartOp ADD KodPCN nvarchar(20) NULL
GO
IF COL_LENGTH('tblKartOp', 'StatusTowaruData') IS NULL
    ALTER TABLE tblKartOp ADD StatusTowaruData datetime NULL
GO
IF COL_LENGTH('tblKartOp', 'LimitDniPrzyjeciaDost') IS NULL
    ALTER TABLE tblKartOp ADD LimitDniPrzyjeciaDost smallint NULL
GO
IF COL_LENGTH('tblKartOp', 'LimitDniSprzedTowaru') IS NULL
    ALTER TABLE tblKartOp ADD LimitDniSprzedTowaru smallint NULL
GO
IF COL_LENGTH('tblKartOp', 'Grupy') IS NULL
    ALTER TABLE tblKartOp ADD Grupy bigint NULL
GO
IF COL_LENGTH('tblKartOp', 'ZamiennikDo') IS NULL
    ALTER TABLE tblKartOp ADD ZamiennikDo nvarchar(30) NULL
GO
IF COL_LENGTH('tblKartOp', 'TolerPLUS') IS NULL
    ALTER TABLE tblKartOp ADD TolerPLUS decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'TolerMINUS') IS NULL
    ALTER TABLE tblKartOp ADD TolerMINUS decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'TempMIN') IS NULL
    ALTER TABLE tblKartOp ADD TempMIN decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'TempMAX') IS NULL
    ALTER TABLE tblKartOp ADD TempMAX decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'Wilgotnosc') IS NULL
    ALTER TABLE tblKartOp ADD Wilgotnosc decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'Gramatura') IS NULL
    ALTER TABLE tblKartOp ADD Gramatura smallint NULL
GO
IF COL_LENGTH('tblKartOp', 'Par3') IS NULL
    ALTER TABLE tblKartOp ADD Par3 decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'Par4') IS NULL
    ALTER TABLE tblKartOp ADD Par4 decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'Par5') IS NULL
    ALTER TABLE tblKartOp ADD Par5 decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'Par6') IS NULL
    ALTER TABLE tblKartOp ADD Par6 decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'Jakosc') IS NULL
    ALTER TABLE tblKartOp ADD Jakosc varchar(50) NULL
GO
IF COL_LENGTH('tblKartOp', 'TypOp') IS NULL
    ALTER TABLE tblKartOp ADD TypOp varchar(50) NULL
GO
IF COL_LENGTH('tblKartOp', 'WK_Skoj') IS NULL
    ALTER TABLE tblKartOp ADD WK_Skoj smallint NULL
GO
IF COL_LENGTH('tblKartOp', 'Indeks_Skoj') IS NULL
    ALTER TABLE tblKartOp ADD Indeks_Skoj varchar(30) NULL
GO
IF COL_LENGTH('tblKartOp', 'Przel_Skoj') IS NULL
    ALTER TABLE tblKartOp ADD Przel_Skoj decimal(18,4) NULL
GO
IF COL_LENGTH('tblKartOp', 'OpZb_Szerokosc') IS NULL
    ALTER TABLE tblKartOp ADD OpZb_Szerokosc decimal(18,3) NULL
GO
IF COL_LENGTH('tblKartOp', 'OpZb_Dlugosc') IS NULL
    ALTER TABLE tblKartOp ADD OpZb_Dlugosc decimal(18,3) NULL
GO
IF COL_LENGTH('tblKartOp', 'OpZb_Wysokosc') IS NULL
    ALTER TABLE tblKartOp ADD OpZb_Wysokosc decimal(18,3) NULL
GO
IF COL_LENGTH('tblKartOp', 'OpZb_WagaNetto') IS NULL
    ALTER TABLE tblKartOp ADD OpZb_WagaNetto decimal(18,3) NULL
GO
IF COL_LENGTH('tblKartOp', 'OpZb_Nazwa') IS NULL
    ALTER TABLE tblKartOp ADD OpZb_Nazwa varchar(50) NULL
GO
IF COL_LENGTH('tblKartOp', 'SymbRysunku') IS NULL
    ALTER TABLE tblKartOp ADD SymbRysunku varchar(100) NULL
GO

-- A card file's index mask (the card's card-file list reads it).
IF COL_LENGTH('tslKartMag', 'MaskaIndeksu') IS NULL
    ALTER TABLE tslKartMag ADD MaskaIndeksu nvarchar(50) NULL
GO

-- The JPK_V7 goods and services groups (GTU_01 to GTU_13) an item may be marked with.
CREATE OR REPLACE FUNCTION Fn_JPKV7_GTU() RETURNS TABLE ("Symbol" varchar, "Nazwa" varchar) LANGUAGE sql IMMUTABLE AS $$
    SELECT * FROM (VALUES
        ('GTU_01'::varchar, 'Napoje alkoholowe'::varchar), ('GTU_02', 'Paliwa'), ('GTU_03', 'Oleje opałowe i smarowe'),
        ('GTU_04', 'Wyroby tytoniowe'), ('GTU_05', 'Odpady'), ('GTU_06', 'Urządzenia elektroniczne'),
        ('GTU_07', 'Pojazdy i części'), ('GTU_08', 'Metale szlachetne i nieszlachetne'), ('GTU_09', 'Leki i wyroby medyczne'),
        ('GTU_10', 'Budynki, budowle i grunty'), ('GTU_11', 'Uprawnienia do emisji gazów cieplarnianych'),
        ('GTU_12', 'Usługi niematerialne'), ('GTU_13', 'Usługi transportowe i gospodarki magazynowej')) AS g
$$;
GO

-- The cycles a customer's recurring item may have (F_IndeksyCykliczne and its add dialog): the number of months between two
-- invoices of the item, 0 for a constant item that the cycle never invoices (see tblKlienciStaleIndeksy in 018_TorsaTec_lista.sql).
CREATE OR REPLACE FUNCTION fn_listaTypCykliczny(p_typ integer) RETURNS TABLE (id integer, sname varchar) LANGUAGE sql IMMUTABLE AS $$
    SELECT * FROM (VALUES (0, 'stały'::varchar), (1, 'co miesiąc'), (2, 'co 2 miesiące'), (3, 'co kwartał'), (6, 'co pół roku'), (12, 'co rok')) AS c
$$;
GO
