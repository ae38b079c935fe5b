-- 018 ElteTec dictionaries: the forwarders' price list (F_Spedytorzy, F_Spedytorzy_Add, F_Spedytorzy_AddSzcz read and write it;
-- the forwarder's window reloads it after each save).

IF OBJECT_ID('tslPPSpedycja_Cennik') IS NULL
CREATE TABLE tslPPSpedycja_Cennik (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_Spedytora int NOT NULL,
    Lp smallint NULL,
    WK smallint NULL,
    Indeks nvarchar(50) NULL,
    Cena decimal(18,2) NULL,
    Szerokosc decimal(18,2) NULL,
    Wysokosc decimal(18,2) NULL,
    Dlugosc decimal(18,2) NULL,
    Waga decimal(18,2) NULL,
    Opis nvarchar(255) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
