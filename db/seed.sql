-- A plain seed for trying the programs by hand: one admin login (its server login and password: admin/admin, made by
-- stubs/db/setup.sh), one unit, one period. No licence row: the licence check decides on its own.
INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL) VALUES (1, 0, 0, 0)
INSERT INTO toolSysUzytkownicy (Login, Nazwa, Typ) VALUES ('admin', N'Administrator', 'A')
INSERT INTO fksJednKalk (JK, Nazwa, TypJK, NazwaFirmy) VALUES (1, N'Firma', 0, N'Firma')
INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')
INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo) VALUES ('202601', 1, '20260101', '20260131')
GO
