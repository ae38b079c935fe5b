-- 010 SYRORIX, imports: the voucher types the import windows (F_TransObrotXML, F_TransDekrety, F_TransBank, ...)
-- and the voucher forms offer (F_TypyDowKs, F_TypyDowKs_Add: its register NRej, posting scheme SK, automatic voucher),
-- and the unit's mark of the VAT-7 box 45 the trade import reads.
IF OBJECT_ID('fksTypyDow') IS NULL
CREATE TABLE fksTypyDow (
    Typ nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    NRej int NULL,
    SK nvarchar(10) NULL,
    DowodAut bit NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'k45')
    ALTER TABLE fksJednKalk ADD K45 bit NULL
GO

-- The VAT register entry's columns the invoices' vouchers file (F_TransDekrety) writes: the document's kind (FaVat, FaKor), the
-- corrected invoice's number and dates, the currency rate (tslKursyWalut.ID), the journal mark and the user.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'typ')
    ALTER TABLE fktRejestr ADD Typ nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'fakturak')
    ALTER TABLE fktRejestr ADD FakturaK nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'datawystawieniak')
    ALTER TABLE fktRejestr ADD DataWystawieniaK datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'datasprzedazyk')
    ALTER TABLE fktRejestr ADD DataSprzedazyK datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'wskwaluty')
    ALTER TABLE fktRejestr ADD WskWaluty int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'wsktriger')
    ALTER TABLE fktRejestr ADD WskTriger bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'uzytkownik')
    ALTER TABLE fktRejestr ADD Uzytkownik nvarchar(50) NULL
GO
