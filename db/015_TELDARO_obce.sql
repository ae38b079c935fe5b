-- 015 TELDARO: an asset's name in another country's language (F_KrajNazwa, F_KrajNazwa_Add), which the card reports
-- print where a country is chosen.
CREATE TABLE stwKartotekaObceNazwy (
    UID_stwKartoteka uniqueidentifier NOT NULL,
    IDKraju nvarchar(2) NOT NULL,
    Nazwa nvarchar(250) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (UID_stwKartoteka, IDKraju)
)
GO
