-- 010 SYRORIX, Kartoteki menu.
-- The accounts' names in other languages (F_PlanKontKraj lists a unit's and year's chart of accounts with the names of the chosen
-- country, tslKraje; F_PlanKontKraj_Add stores one name an account and country).
IF OBJECT_ID('fktPlanKontObceNazwy') IS NULL
CREATE TABLE fktPlanKontObceNazwy (
    UID_fktPlanKont uniqueidentifier NOT NULL,
    IDKraju nvarchar(2) NOT NULL,
    Nazwa nvarchar(200) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (UID_fktPlanKont, IDKraju)
)
GO
-- Employees (TorsaTec.F_Pracownicy): the unit's marks "list only those still employed at the start of the fiscal year" (NieZw) and
-- "list the employees of every unit" (PracWJK); the employee's production symbol is in 014_TellaTra_symbprod.sql (after its table).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'niezw')
    ALTER TABLE fksJednKalk ADD NieZw bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'pracwjk')
    ALTER TABLE fksJednKalk ADD PracWJK bit NULL
GO
