-- 018 ElteTec dictionaries and price offers.
-- Standards (TorsaTec.F_Normy, F_Normy_Add): the add dialog inserts without a key and reads the row back by SCOPE_IDENTITY(),
-- and stamps who changed it last; 012's table had neither. It is made again, empty, with them (no script fills it).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslNormy') AND name = 'aktualizacja')
    DROP TABLE tslNormy
GO
IF OBJECT_ID('tslNormy') IS NULL
CREATE TABLE tslNormy (
    IDNormy int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Symbol nvarchar(30) NOT NULL,
    Nazwa nvarchar(100) NULL,
    NazwaDluga nvarchar(500) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The functions a document code may have (tslKodyDok.FnDok; ElteTec.F_KodyDok_Add lists them by the code's kind, 1 receipt,
-- 2 issue), as the warehouse code tells them apart: 1 PZ, 2 WZ, 9 stocktaking, 13 RW or an MM issue, 14 PW or an MM
-- receipt (an MM is the one naming the other warehouse, Nr_MagMM, as JPK_MAG takes it), 16 record price change,
-- 17 receipt into the purchase register, 18 sale of services.
CREATE OR REPLACE FUNCTION Fn_FunkcjeDok(p_rodzaj int) RETURNS TABLE (ID smallint, Name varchar) LANGUAGE sql IMMUTABLE AS $$
    SELECT f.id::smallint, f.name::varchar FROM (VALUES
        (1, 1, 'Przyjęcie zewnętrzne (PZ)'), (2, 2, 'Wydanie zewnętrzne (WZ)'),
        (1, 14, 'Przychód wewnętrzny (PW), przesunięcie międzymagazynowe (MM)'),
        (1, 9, 'Inwentaryzacja'), (2, 9, 'Inwentaryzacja'), (2, 13, 'Rozchód wewnętrzny (RW), przesunięcie międzymagazynowe (MM)'),
        (1, 16, 'Zmiana ceny ewidencyjnej'), (1, 17, 'Przychód z rejestrem zakupu'), (2, 18, 'Sprzedaż usług')
    ) AS f(rodzaj, id, name) WHERE f.rodzaj = p_rodzaj
$$;
GO

-- Price offers to customers (TorsaTec.F_CennikOfertowy, F_CennikOfertowy_Szcz, F_CennikOfertowy_Szcz_Add): a numbered
-- offer of a fiscal year and its items with price, discount and VAT.
IF OBJECT_ID('tblCennikOfertowy') IS NULL
CREATE TABLE tblCennikOfertowy (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RokObr nvarchar(10) NOT NULL,
    Nr nvarchar(30) NOT NULL,
    Data datetime NOT NULL,
    IDOdbiorcy int NOT NULL,
    Nazwa nvarchar(100) NULL,
    Opis nvarchar(500) NULL,
    IDWaluty nvarchar(3) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('tblCennikOfertowySzcz') IS NULL
CREATE TABLE tblCennikOfertowySzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_CennikOfertowy int NOT NULL REFERENCES tblCennikOfertowy (ID) ON DELETE CASCADE,
    LP smallint NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    Ilosc decimal(18,3) NOT NULL DEFAULT 1,
    Cena decimal(18,2) NOT NULL DEFAULT 0,
    Upust decimal(18,2) NOT NULL DEFAULT 0,
    VAT nvarchar(5) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
