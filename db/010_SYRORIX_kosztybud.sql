-- 010 SYRORIX: costs on buildings (Analizy > Koszty na budynkach, F_KosztyBud): an entry's amount split over buildings
-- (fktRozksiegowanieB: building, cost kind, net, VAT rate and VAT), the cost kinds (fksRozksiegowanieB) and the buildings
-- of the rent module (cztBudynki), with the columns these forms read.
IF OBJECT_ID('fksRozksiegowanieB') IS NULL
CREATE TABLE fksRozksiegowanieB (
    KosztB nvarchar(20) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(255) NULL,
    Aktualny bit NOT NULL DEFAULT 1,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('cztBudynki') IS NULL
CREATE TABLE cztBudynki (
    UID uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
    NrEwid nvarchar(20) NULL,
    Ulica nvarchar(100) NULL,
    NrDomu nvarchar(20) NULL,
    Kod nvarchar(10) NULL,
    Miasto nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktRozksiegowanieB') IS NULL
CREATE TABLE fktRozksiegowanieB (
    UID uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
    UID_fktDowodyKsSzcz uniqueidentifier NOT NULL,
    UID_Budynku uniqueidentifier NULL,
    KosztB nvarchar(20) NULL,
    KwotaNetto money NULL,
    Vat nvarchar(10) NULL,
    KwotaVat money NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
