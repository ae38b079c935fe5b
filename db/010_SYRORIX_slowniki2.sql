-- 010 SYRORIX: columns the Administracja dictionaries' add dialogs write: a building cost kind's type, subtype and VAT rate
-- (F_KosztyB_K_Add).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksRozksiegowanieB') AND name = 'typ')
    ALTER TABLE fksRozksiegowanieB ADD Typ tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksRozksiegowanieB') AND name = 'typ1')
    ALTER TABLE fksRozksiegowanieB ADD Typ1 tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksRozksiegowanieB') AND name = 'vat')
    ALTER TABLE fksRozksiegowanieB ADD Vat nvarchar(10) NULL
GO
