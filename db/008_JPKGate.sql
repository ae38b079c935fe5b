-- Sending JPK files and declarations (008_JPKGate): the declarations and JPK files made by the programs
-- (010's filing window writes them), with what the gateway answered (reference number, status, receipt).

IF OBJECT_ID('tblDeklaracje') IS NULL
CREATE TABLE tblDeklaracje (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Modul varchar(50) NULL,
    JK smallint NULL,
    DataW datetime NULL,
    TypDok varchar(10) NULL,
    Typ varchar(50) NULL,
    Wersja tinyint NULL,
    Cel smallint NULL,
    Okres varchar(50) NULL,
    Plik varchar(255) NULL,
    Zawartosc nvarchar(max) NULL,
    WersjaB bit NULL,
    Status smallint NULL,
    RefID varchar(100) NULL,
    UPO varchar(100) NULL,
    ZawartoscUPO nvarchar(max) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
