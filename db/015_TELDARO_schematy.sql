-- 015 TELDARO: the order of the cards in the scheme assignment window (F_Schematy_Prz1 reads stwParametry.Sortowanie as a
-- byte: 1 by inventory number, 2 by name, else by sequence number); a unit's parameters start at 1.
ALTER TABLE stwParametry ADD CONSTRAINT DF_stwParametry_Sortowanie DEFAULT (1) FOR Sortowanie
GO
UPDATE stwParametry SET Sortowanie = 1 WHERE Sortowanie IS NULL
GO
-- The same window shows, with the card's latest place of use, that place's account (KontoUz).
IF COL_LENGTH('stwUzytkownicy', 'KontoUz') IS NULL
    ALTER TABLE stwUzytkownicy ADD KontoUz nvarchar(30) NULL
GO
