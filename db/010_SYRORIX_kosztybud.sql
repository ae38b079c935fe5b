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
-- The groups of buildings (F_KosztyB_G) over which a cost is split, each building of a group with its areas and residents,
-- and the kinds of ownership whose usable area counts as the municipality's (F_KosztyB_LG: Typ 0, Tak).
IF OBJECT_ID('fksRozksiegowanieB_G') IS NULL
CREATE TABLE fksRozksiegowanieB_G (
    Grupa varchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fksRozksiegowanieB_GS') IS NULL
CREATE TABLE fksRozksiegowanieB_GS (
    Grupa varchar(10) NOT NULL,
    UID_Budynku uniqueidentifier NOT NULL,
    PowUzytkowa money NULL,
    PowUzGm money NULL,
    PowMieszkalna money NULL,
    PowOgrzewcza money NULL,
    IleMieszkancow int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (Grupa, UID_Budynku)
)
GO
IF OBJECT_ID('fksRozksiegowanieB_PG') IS NULL
CREATE TABLE fksRozksiegowanieB_PG (
    UID uniqueidentifier NOT NULL,
    Typ int NOT NULL,
    Tak bit NOT NULL DEFAULT 0,
    PRIMARY KEY (UID, Typ)
)
GO
