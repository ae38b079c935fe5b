-- 007 ObroNo: what the to-do and circulation list (F_ToDoList: "done" closes a letter and its hand-over) writes
-- besides db/007_TorsaTec.sql.

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblRejestrP') AND name = 'loginuzytkzak')
    ALTER TABLE tblRejestrP ADD LoginUzytkZak nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblRejestrP_UzytkDW') AND name = 'datazak')
    ALTER TABLE tblRejestrP_UzytkDW ADD DataZak datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblRejestrP_UzytkDW') AND name = 'loginuzytkzak')
    ALTER TABLE tblRejestrP_UzytkDW ADD LoginUzytkZak nvarchar(50) NULL
GO
