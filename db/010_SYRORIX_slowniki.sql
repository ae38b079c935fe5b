-- 010 SYRORIX, Administracja's dictionaries: the cost symbols of F_KosztyPB (fksRozksiegowanie; a symbol's
-- children begin with it; a symbol still used in fktRozksiegowanie is kept as not current when removed).
IF OBJECT_ID('fksRozksiegowanie') IS NULL
CREATE TABLE fksRozksiegowanie (
    Koszt nvarchar(20) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(255) NULL,
    Aktualny bit NOT NULL DEFAULT 1,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
