-- 010 SYRORIX, financial statements in XML (issue 14): the statements of a unit for a reporting period (fksSprFin) with the
-- income-tax items of the additional information (K?0..K?2 this year, K?0p..K?2p the previous one: A = P_ID_1,
-- B..I = P_ID_2..P_ID_9, J = P_ID_10, K = P_ID_11), the entities of a consolidated statement (fksSprFinS), the user's
-- items of those (fksSprFinU: Typ = the P_ID number, P = 0 a named item, 1 the "other" amount), the amounts each
-- position came to (fksSprFinW), and the construction of the statements (fkrZest: positions and their algorithms;
-- fkrZest_k sums of accounts, fkrZest_w sums of rows, fkrZest_z cells of other reports, fkrZest_lp positions of the
-- previous years), which F_SprawozdaniaXML_Konstr edits.

CREATE TABLE fksSprFin (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK int NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    OkrSpr nvarchar(10) NULL,
    OkrSpr_P nvarchar(10) NULL,
    OkrSod datetime NULL,
    OkrSdo datetime NULL,
    DataSp datetime NULL,
    PKD nvarchar(10) NULL,
    Opis nvarchar(max) NULL,
    KA0 decimal(18,2) NULL,
    KA0p decimal(18,2) NULL,
    KB0 decimal(18,2) NULL,
    KB1 decimal(18,2) NULL,
    KB2 decimal(18,2) NULL,
    KB0p decimal(18,2) NULL,
    KB1p decimal(18,2) NULL,
    KB2p decimal(18,2) NULL,
    KC0 decimal(18,2) NULL,
    KC1 decimal(18,2) NULL,
    KC2 decimal(18,2) NULL,
    KC0p decimal(18,2) NULL,
    KC1p decimal(18,2) NULL,
    KC2p decimal(18,2) NULL,
    KD0 decimal(18,2) NULL,
    KD1 decimal(18,2) NULL,
    KD2 decimal(18,2) NULL,
    KD0p decimal(18,2) NULL,
    KD1p decimal(18,2) NULL,
    KD2p decimal(18,2) NULL,
    KE0 decimal(18,2) NULL,
    KE1 decimal(18,2) NULL,
    KE2 decimal(18,2) NULL,
    KE0p decimal(18,2) NULL,
    KE1p decimal(18,2) NULL,
    KE2p decimal(18,2) NULL,
    KF0 decimal(18,2) NULL,
    KF1 decimal(18,2) NULL,
    KF2 decimal(18,2) NULL,
    KF0p decimal(18,2) NULL,
    KF1p decimal(18,2) NULL,
    KF2p decimal(18,2) NULL,
    KG0 decimal(18,2) NULL,
    KG1 decimal(18,2) NULL,
    KG2 decimal(18,2) NULL,
    KG0p decimal(18,2) NULL,
    KG1p decimal(18,2) NULL,
    KG2p decimal(18,2) NULL,
    KH0 decimal(18,2) NULL,
    KH1 decimal(18,2) NULL,
    KH2 decimal(18,2) NULL,
    KH0p decimal(18,2) NULL,
    KH1p decimal(18,2) NULL,
    KH2p decimal(18,2) NULL,
    KI0 decimal(18,2) NULL,
    KI1 decimal(18,2) NULL,
    KI2 decimal(18,2) NULL,
    KI0p decimal(18,2) NULL,
    KI1p decimal(18,2) NULL,
    KI2p decimal(18,2) NULL,
    KJ0 decimal(18,2) NULL,
    KJ0p decimal(18,2) NULL,
    KK0 decimal(18,2) NULL,
    KK0p decimal(18,2) NULL
)
GO
CREATE TABLE fksSprFinS (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fksSprFin int NOT NULL,
    NazwaSiedziba nvarchar(255) NULL,
    KA0 decimal(18,2) NULL,
    KA0p decimal(18,2) NULL,
    KB0 decimal(18,2) NULL,
    KB1 decimal(18,2) NULL,
    KB2 decimal(18,2) NULL,
    KB0p decimal(18,2) NULL,
    KB1p decimal(18,2) NULL,
    KB2p decimal(18,2) NULL,
    KC0 decimal(18,2) NULL,
    KC1 decimal(18,2) NULL,
    KC2 decimal(18,2) NULL,
    KC0p decimal(18,2) NULL,
    KC1p decimal(18,2) NULL,
    KC2p decimal(18,2) NULL,
    KD0 decimal(18,2) NULL,
    KD1 decimal(18,2) NULL,
    KD2 decimal(18,2) NULL,
    KD0p decimal(18,2) NULL,
    KD1p decimal(18,2) NULL,
    KD2p decimal(18,2) NULL,
    KE0 decimal(18,2) NULL,
    KE1 decimal(18,2) NULL,
    KE2 decimal(18,2) NULL,
    KE0p decimal(18,2) NULL,
    KE1p decimal(18,2) NULL,
    KE2p decimal(18,2) NULL,
    KF0 decimal(18,2) NULL,
    KF1 decimal(18,2) NULL,
    KF2 decimal(18,2) NULL,
    KF0p decimal(18,2) NULL,
    KF1p decimal(18,2) NULL,
    KF2p decimal(18,2) NULL,
    KG0 decimal(18,2) NULL,
    KG1 decimal(18,2) NULL,
    KG2 decimal(18,2) NULL,
    KG0p decimal(18,2) NULL,
    KG1p decimal(18,2) NULL,
    KG2p decimal(18,2) NULL,
    KH0 decimal(18,2) NULL,
    KH1 decimal(18,2) NULL,
    KH2 decimal(18,2) NULL,
    KH0p decimal(18,2) NULL,
    KH1p decimal(18,2) NULL,
    KH2p decimal(18,2) NULL,
    KI0 decimal(18,2) NULL,
    KI1 decimal(18,2) NULL,
    KI2 decimal(18,2) NULL,
    KI0p decimal(18,2) NULL,
    KI1p decimal(18,2) NULL,
    KI2p decimal(18,2) NULL,
    KJ0 decimal(18,2) NULL,
    KJ0p decimal(18,2) NULL,
    KK0 decimal(18,2) NULL,
    KK0p decimal(18,2) NULL
)
GO
CREATE TABLE fksSprFinU (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fksSprFin int NOT NULL,
    ID_fksSprFinS int NULL,
    Typ int NOT NULL,
    P int NOT NULL DEFAULT (0),
    Lp int NULL,
    NazwaPozycji nvarchar(255) NULL,
    Kwota1 decimal(18,2) NULL,
    Kwota2 decimal(18,2) NULL,
    Kwota1p decimal(18,2) NULL,
    Kwota2p decimal(18,2) NULL,
    Artykul nvarchar(20) NULL,
    Ustep nvarchar(20) NULL,
    Punkt nvarchar(20) NULL,
    Litera nvarchar(20) NULL
)
GO
CREATE TABLE fksSprFinW (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_fksSprFin int NOT NULL,
    Zestawienie int NOT NULL,
    Lp smallint NOT NULL,
    Lp1 smallint NULL,
    Poziom smallint NULL,
    Nazwa nvarchar(255) NULL,
    KwotaA decimal(18,2) NOT NULL DEFAULT (0),
    KwotaB decimal(18,2) NOT NULL DEFAULT (0)
)
GO
CREATE TABLE fkrZest (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK int NOT NULL,
    Zestawienie int NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    Lp smallint NOT NULL,
    Lp1 smallint NULL,
    Poziom smallint NULL DEFAULT (0),
    Nazwa nvarchar(255) NOT NULL,
    Algorytm nvarchar(max) NULL,
    Warunek int NULL DEFAULT (0)
)
GO
CREATE TABLE fkrZest_k (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fkrZest uniqueidentifier NOT NULL,
    Konto nvarchar(50) NOT NULL,
    Typ nvarchar(5) NOT NULL,
    Znak nvarchar(1) NOT NULL,
    Dotyczy tinyint NULL DEFAULT (0),
    OE nvarchar(20) NULL,
    WarPM tinyint NULL,
    Warunek int NULL
)
GO
CREATE TABLE fkrZest_w (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fkrZest uniqueidentifier NOT NULL,
    Znak nvarchar(1) NOT NULL,
    Wiersz smallint NOT NULL
)
GO
CREATE TABLE fkrZest_z (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_fkrZest uniqueidentifier NOT NULL,
    Znak nvarchar(1) NULL,
    Zestawienie int NULL,
    Wiersz smallint NULL,
    Kolumna smallint NULL,
    Okres int NULL
)
GO
CREATE TABLE fkrZest_lp (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK int NOT NULL,
    Zestawienie int NOT NULL,
    RokObr nvarchar(10) NOT NULL,
    Lp smallint NOT NULL,
    RokObrP nvarchar(10) NOT NULL,
    LpP smallint NOT NULL
)
GO
