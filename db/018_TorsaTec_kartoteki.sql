-- 018 ElteTec: records. Supplier price offers (TorsaTec.F_OfertyCenowe, F_OfertyCenowe_Add): a supplier's net
-- price of an item; Zam marks the offer the item is ordered from (one supplier an item).
IF OBJECT_ID('tblOfertyCenowe') IS NULL
CREATE TABLE tblOfertyCenowe (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDOdbiorcy int NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(18) NOT NULL,
    Cena money NOT NULL DEFAULT 0,
    Zam bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
);
GO

-- Customers' credit limits (013's table): 010's F_LimityKred_Add, which 018's F_LimityKred opens, also keeps a limit's "no longer
-- in force" mark.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienciLimityKredytowe') AND name = 'nieaktualny')
    ALTER TABLE tblKlienciLimityKredytowe ADD Nieaktualny bit NOT NULL DEFAULT 0
GO

-- Storage locations of a warehouse (ElteTec.F_Lokacje, P88_Obrot.F_Lokacje_Add; labels through F_PrintLabel) and what lies on
-- each (an item, its quantity and the delivery, i.e. batch, it came with).
IF OBJECT_ID('tblLokacje') IS NULL
CREATE TABLE tblLokacje (
    Nr_Mag smallint NOT NULL,
    Lokacja varchar(20) NOT NULL,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL,
    PRIMARY KEY (Nr_Mag, Lokacja)
);
GO

IF OBJECT_ID('tblLokacje_Stany') IS NULL
CREATE TABLE tblLokacje_Stany (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nr_Mag smallint NOT NULL,
    Lokacja varchar(20) NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(18) NOT NULL,
    Ilosc decimal(18,4) NOT NULL DEFAULT 0,
    UID_Dostawy uniqueidentifier NULL
);
GO

-- Stocktaking (ElteTec.F_Inw_Wykaz, P88_Obrot.F_Inw_Wykaz_Add and its forms): a stocktaking of a warehouse in a year with the
-- items it covers (a register, range, group, type, kind), its dates and committee, and once settled the documents of the
-- surplus (KodDokPrz/NrDokPrz) and the shortage (KodDokRoz/NrDokRoz); the count sheets' lines by sheet and line number.
IF OBJECT_ID('tblInwWykaz') IS NULL
CREATE TABLE tblInwWykaz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NrInw int NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    NrMag smallint NOT NULL,
    WK smallint NULL,
    Asortyment int NULL,
    Akronim varchar(20) NULL,
    Grupa varchar(50) NULL,
    Typ varchar(50) NULL,
    RodzajTowaru nvarchar(50) NULL,
    Rodzaj nvarchar(50) NULL,
    Sposob nvarchar(50) NULL,
    DataInw datetime NULL,
    DataRozp datetime NULL,
    DataZak datetime NULL,
    Komisja nvarchar(250) NULL,
    Odpow nvarchar(250) NULL,
    Inne nvarchar(250) NULL,
    DataDok datetime NULL,
    KodDokPrz smallint NULL,
    NrDokPrz varchar(30) NULL,
    KodDokRoz smallint NULL,
    NrDokRoz varchar(30) NULL,
    WgPartii bit NOT NULL DEFAULT 0,
    TylkoWprowadzone bit NOT NULL DEFAULT 0,
    PominAsort bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
);
GO

IF OBJECT_ID('tblInwSpis') IS NULL
CREATE TABLE tblInwSpis (
    ID int NOT NULL,
    NrArkusza varchar(20) NOT NULL,
    LP int NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    Ilosc_Fakt decimal(18,4) NOT NULL DEFAULT 0,
    Cena money NULL,
    NrPartii varchar(30) NULL,
    DataWaznosci datetime NULL,
    NrZezwSanepidu varchar(30) NULL,
    IDKrajuPochTowaru nvarchar(10) NULL,
    Poprawione bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL,
    PRIMARY KEY (ID, NrArkusza, LP)
);
GO

-- Change of an item's record price (ElteTec.F_ZmianaCenyEwid_Add, P88_Obrot.F_ZmianaCenyEwid_Import): a line of the day's change
-- document (a code of FnDok 16) holding the new record price from that day on; the line stands alone (no delivery named),
-- so the item's changes are listed by date. The previous change is named by the callers only to check the documents that
-- use it before the change (they do so themselves).
CREATE OR REPLACE FUNCTION sp_ZmianaCenyEwid(iddokzmiany integer, wk smallint, indeks varchar, cenaewid numeric,
    idpoprzdostawy integer, uzytkownik varchar) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    INSERT INTO tbldokmagszcz (id_dokmag, lp, wk, indeks, ilosc, cenadok, cenaewid, stan, aktualizacja, uzytkownik)
    VALUES (iddokzmiany, (SELECT COALESCE(MAX(d.lp), 0) + 1 FROM tbldokmagszcz d WHERE d.id_dokmag = iddokzmiany), wk, indeks, 0,
        cenaewid, cenaewid, 0, now(), uzytkownik);
END $$;
GO

-- Removes a record price change (F_ZmianaCenyEwid): the item's line of a change document in the warehouse, and the document
-- when nothing else is left on it.
CREATE OR REPLACE FUNCTION sp_ZmianaCenyEwid_Del(nrmag integer, wk smallint, indeks varchar, iddokmagszcz integer,
    uzytkownik varchar) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_dok integer;
BEGIN
    SELECT d.id_dokmag INTO v_dok FROM tbldokmagszcz d JOIN tbldokmag m ON m.id = d.id_dokmag
    WHERE d.id = iddokmagszcz AND m.nr_mag = nrmag AND d.wk = wk AND d.indeks = indeks;
    IF v_dok IS NULL THEN RAISE EXCEPTION 'Brak zmiany ceny % indeksu %', iddokmagszcz, indeks; END IF;
    DELETE FROM tbldokmagszcz d WHERE d.id = iddokmagszcz;
    DELETE FROM tbldokmag m WHERE m.id = v_dok AND NOT EXISTS (SELECT 1 FROM tbldokmagszcz d WHERE d.id_dokmag = v_dok);
END $$;
GO

-- Customers' own numbers of our items (TorsaTec.F_ObceIndeksy, F_ObceIndeksy_Add), 012's table with what 018 keeps more: a row
-- key, the customer's name and unit of the item, the net-quantity and package-EAN marks and who changed it last.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslObceIndeksy') AND name = 'id')
    ALTER TABLE tslObceIndeksy ADD ID int IDENTITY(1,1) NOT NULL PRIMARY KEY
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslObceIndeksy') AND name = 'obcyindeksnazwa')
    ALTER TABLE tslObceIndeksy ADD ObcyIndeksNazwa nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslObceIndeksy') AND name = 'obcyindeksjm')
    ALTER TABLE tslObceIndeksy ADD ObcyIndeksJM nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslObceIndeksy') AND name = 'przeniloscnetto')
    ALTER TABLE tslObceIndeksy ADD PrzenIloscNetto bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslObceIndeksy') AND name = 'eanopak')
    ALTER TABLE tslObceIndeksy ADD EANOpak bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslObceIndeksy') AND name = 'aktualizacja')
    ALTER TABLE tslObceIndeksy ADD Aktualizacja datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslObceIndeksy') AND name = 'uzytkownik')
    ALTER TABLE tslObceIndeksy ADD Uzytkownik nvarchar(20) NULL
GO

-- Items made of others (ElteTec.F_IndeksySkladowe, F_IndeksySkladowe_Add, F_IndeksySkladowe_Add_Szcz): an item and its components
-- with their quantity, share of the price (per cent), warehouse and whether the quantity may be changed on a document.
-- The item's row also holds the print kind and yield that the add form sets on a new one (as a recipe's).
IF OBJECT_ID('tslSkladoweIndeksu') IS NULL
CREATE TABLE tslSkladoweIndeksu (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    RodzajWydruku smallint NULL,
    Wydajnosc decimal(18,2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
);
GO

IF OBJECT_ID('tslSkladoweIndeksuSzcz') IS NULL
CREATE TABLE tslSkladoweIndeksuSzcz (
    ID int NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    Ilosc decimal(18,4) NOT NULL DEFAULT 0,
    Nr_Mag smallint NULL,
    ProcentUdzialu decimal(9,4) NOT NULL DEFAULT 0,
    Zmienny bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL,
    PRIMARY KEY (ID, WK, Indeks)
);
GO
