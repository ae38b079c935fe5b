-- 010 SYRORIX, reports: the cost-by-kind lists that Zestawienia 6.1 prints (F_PrintFR) and F_KosztyR edits.
-- A list (Nr; the unit's row Nr -1 holds the names of the summing groups) and its lines: a line (Lp; -1 a group's name)
-- of a group (Grupa) sums the turnovers of the accounts in Algorytm (joined by commas) less those in Algorytm1.
IF OBJECT_ID('fktKosztyWykaz') IS NULL
CREATE TABLE fktKosztyWykaz (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    Nr int NOT NULL,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktKoszty') IS NULL
CREATE TABLE fktKoszty (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fktKosztyWykaz uniqueidentifier NOT NULL,
    Grupa int NULL,
    Lp int NULL DEFAULT 0,
    Nazwa nvarchar(100) NULL,
    Algorytm nvarchar(1000) NULL,
    Algorytm1 nvarchar(1000) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
