-- 007: the transfers to pay that the purchase register and the payables ageing make (P88PrzelewyHelperClass.DodajPrzelew),
-- which the transfer list (010's F_Przelewy) shows and sends.

IF OBJECT_ID('tblPrzelewy') IS NULL
CREATE TABLE tblPrzelewy (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Modul nvarchar(20) NULL,
    A bit NOT NULL DEFAULT (0),
    Typ tinyint NULL,
    TypWysylki tinyint NULL,
    IDKontrahenta int NULL,
    UID_tblPracownicy uniqueidentifier NULL,
    DataPrzelewu datetime NULL,
    DataWystawienia datetime NULL,
    Tresc1 nvarchar(35) NULL,
    Tresc2 nvarchar(35) NULL,
    Tresc3 nvarchar(35) NULL,
    Tresc4 nvarchar(35) NULL,
    Kwota money NULL,
    KwotaVAT money NULL,
    Konto nvarchar(50) NULL,
    KontoZ nvarchar(50) NULL,
    SWIFT nvarchar(20) NULL,
    Waluta nvarchar(3) NULL,
    Stan tinyint NULL,
    DataSpr datetime NULL,
    RefID nvarchar(50) NULL,
    DataZakl datetime NULL,
    UzZakl nvarchar(50) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
