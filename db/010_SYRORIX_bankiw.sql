-- 010 SYRORIX, the unit's own bank accounts (Administracja > F_BankiW, F_BankiW_Add): the customer number at the
-- bank (CIF), the transfer-file format, the voucher type of its statements and the kind of account for JPK (TypK).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksBankiWlasne') AND name = 'cif')
    ALTER TABLE fksBankiWlasne ADD CIF nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksBankiWlasne') AND name = 'formatdobanku')
    ALTER TABLE fksBankiWlasne ADD FormatDoBanku nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksBankiWlasne') AND name = 'typd')
    ALTER TABLE fksBankiWlasne ADD TypD nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksBankiWlasne') AND name = 'typk')
    ALTER TABLE fksBankiWlasne ADD TypK tinyint NULL
GO
