-- 010 SYRORIX, Administracja > Rejestry VAT (F_WykazRej, F_WykazRejSzcz, F_WykazRejSzcz_Add): a register group's symbol GRej is
-- text, as every form reads it ((string) casts, GRej='...' in the SQL), and the columns the group and register dialogs write.
ALTER TABLE fksGrupyRej ALTER COLUMN GRej nvarchar(10)
GO
ALTER TABLE fksWykazRej ALTER COLUMN GRej nvarchar(10)
GO
ALTER TABLE fksGrupyRej ADD WskVAT bit NOT NULL DEFAULT 1
GO
ALTER TABLE fksGrupyRej ADD Aktualizacja datetime NULL
GO
ALTER TABLE fksGrupyRej ADD Uzytkownik nvarchar(50) NULL
GO
ALTER TABLE fksWykazRej ADD VatZapl bit NOT NULL DEFAULT 0
GO
ALTER TABLE fksWykazRej ADD GrupyVAT nvarchar(50) NULL
GO
ALTER TABLE fksWykazRej ADD StawkaVAT nvarchar(10) NULL
GO
ALTER TABLE fksWykazRej ADD SA bit NOT NULL DEFAULT 0
GO
ALTER TABLE fksWykazRej ADD OO bit NOT NULL DEFAULT 0
GO
ALTER TABLE fksWykazRej ADD Zal bit NOT NULL DEFAULT 0
GO
ALTER TABLE fksWykazRej ADD Aktualizacja datetime NULL
GO
ALTER TABLE fksWykazRej ADD Uzytkownik nvarchar(50) NULL
GO
