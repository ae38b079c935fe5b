-- 007 ObroNo: bank-transfer file formats (010's F_PrzelewyFormat, opened from 007's dictionaries; F_Przelewy lists them
-- to write the chosen transfers to a file). A format belongs to a unit and a program (Modul); its rows (kdsTransBankiSzcz)
-- say which field goes where: Typ 0 file start, 1 a transfer, 2 file end; TypP 1 split payment only, 2 standard only.
IF OBJECT_ID('kdsTransBanki') IS NULL
CREATE TABLE kdsTransBanki (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Modul nvarchar(20) NOT NULL,
    Format nvarchar(50) NOT NULL,
    NapisF nvarchar(255) NULL,
    KontoF nvarchar(50) NULL,
    FormatDaty nvarchar(20) NULL,
    PolskieZnaki tinyint NULL,
    RozPlik nvarchar(10) NULL,
    BezZnakow nvarchar(50) NULL,
    BezSymboluKraju bit NOT NULL DEFAULT (0),
    BezSymboluKrajuUzn bit NOT NULL DEFAULT (0),
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('kdsTransBankiSzcz') IS NULL
CREATE TABLE kdsTransBankiSzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_kdsTransBanki int NOT NULL,
    Typ tinyint NOT NULL DEFAULT (1),
    Lp tinyint NOT NULL DEFAULT (1),
    Lp1 tinyint NOT NULL DEFAULT (1),
    TypP tinyint NOT NULL DEFAULT (0),
    Przed nvarchar(50) NULL,
    Po nvarchar(50) NULL,
    Pole nvarchar(50) NULL,
    IloscZn tinyint NULL,
    OdZn tinyint NULL,
    Znak nvarchar(1) NULL,
    Jak nvarchar(1) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
