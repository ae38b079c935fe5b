-- Fixed-asset register (015_TELDARO): unit parameters and the dictionaries of its documents. Columns as the
-- program reads them.

CREATE TABLE stwParametry (
    JK int NOT NULL PRIMARY KEY,
    DataStartu datetime NULL,
    RokS smallint NULL,
    MiesiacS tinyint NULL,
    RokN smallint NULL,
    MiesiacN tinyint NULL,
    RokDoFK smallint NULL,
    MiesiacDoFK tinyint NULL,
    Metody tinyint NULL,
    InneMetody bit NULL,
    Sortowanie tinyint NULL,
    LiczDzierzU bit NULL,
    LiczDzierzA bit NULL,
    M1 bit NULL, M2 bit NULL, M3 bit NULL, M4 bit NULL, M5 bit NULL, M6 bit NULL,
    M7 bit NULL, M8 bit NULL, M9 bit NULL, M10 bit NULL, M11 bit NULL, M12 bit NULL,
    N_Prz int NULL,
    S_Prz nvarchar(10) NULL,
    N_Roz int NULL,
    S_Roz nvarchar(10) NULL,
    N_ZmMiejsca int NULL,
    S_ZmMiejsca nvarchar(10) NULL,
    N_Dzierz int NULL,
    S_Dzierz nvarchar(10) NULL
)
GO

CREATE TABLE stw_slSR (
    SR nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE stw_slRW (
    RW nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE stw_slZF (
    ZF nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE stw_slUzytkownicy (
    JK int NOT NULL,
    Uz nvarchar(5) NOT NULL,
    Nazwa nvarchar(100) NOT NULL,
    Osoba nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (JK, Uz)
)
GO

CREATE TABLE stw_slSK (
    SK int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK int NOT NULL,
    Nazwa nvarchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE stw_slSKk (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SK int NOT NULL,
    Lp int NOT NULL,
    Konto nvarchar(30) NOT NULL,
    Strona nvarchar(2) NOT NULL,
    Alg nvarchar(2) NOT NULL,
    Wsk decimal(7,2) NULL,
    Tresc nvarchar(100) NULL,
    Metoda tinyint NULL,
    tOE bit NOT NULL DEFAULT 0,
    TylkoG nvarchar(10) NULL,
    BezG nvarchar(10) NULL,
    OdM tinyint NULL,
    OdR smallint NULL,
    DoM tinyint NULL,
    DoR smallint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
