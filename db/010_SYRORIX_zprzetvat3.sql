-- 010 SYRORIX, Analizy menu (4): a register group's kind (fksGrupyRej.Typ) is smallint, as the forms take it: the register groups'
-- window writes it as SmallInt (F_WykazRejSzcz) and the bad-debt relief's batch tab (F_PrzetVAT.Grupy) and the VAT registers
-- (F_RejestryVAT) read it as short.
ALTER TABLE fksGrupyRej ALTER COLUMN Typ smallint
GO
