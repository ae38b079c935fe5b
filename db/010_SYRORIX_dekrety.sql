-- 010 SYRORIX, the entries of the vouchers an invoice import writes (Transmisje > F_TransDekrety): the registers of
-- settlements (fksWykazROR: per settlement kind of an account, fktPlanKont.Rozrachunki, the default first; the dictionary F_ROR,
-- the voucher forms and the imports read it) and an entry's settlement data.
IF OBJECT_ID('fksWykazROR') IS NULL
CREATE TABLE fksWykazROR (
    ROR nvarchar(10) NOT NULL PRIMARY KEY,
    Rozrachunki smallint NOT NULL,
    Nazwa nvarchar(100) NULL,
    Domyslne bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'ror')
    ALTER TABLE fktDowodyKsSzcz ADD ROR nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'datasprzedazy')
    ALTER TABLE fktDowodyKsSzcz ADD DataSprzedazy datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'datawplywu')
    ALTER TABLE fktDowodyKsSzcz ADD DataWplywu datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'terminzaplaty')
    ALTER TABLE fktDowodyKsSzcz ADD TerminZaplaty datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'sposobzaplaty')
    ALTER TABLE fktDowodyKsSzcz ADD SposobZaplaty nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'datazaplaty')
    ALTER TABLE fktDowodyKsSzcz ADD DataZaplaty datetime NULL
GO
