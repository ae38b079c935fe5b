-- An employee's production symbol (010's employee card TorsaTec.F_Pracownicy_Add, 018's order lookup F_Zlecenia_Szcz), on the
-- employees' table that 014_TellaTra.sql creates.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblPracownicy') AND name = 'symbprod')
    ALTER TABLE tblPracownicy ADD SymbProd varchar(20) NULL
GO
