-- A plain seed for trying the programs by hand: one admin login (its server login and password: admin/admin, made by
-- stubs/db/setup.sh), one unit, one period, one country. No licence row: the licence check decides on its own.
INSERT INTO toolSysVersion (NrGlowny, NrPodrzedny_1, NrPodrzedny_2, DEL) VALUES (1, 0, 0, 0)
INSERT INTO toolSysUzytkownicy (Login, Nazwa, Typ) VALUES ('admin', N'Administrator', 'A')
-- The unit's text columns hold '' where empty, as its form (F_JK_Add) saves them: the programs read them as text.
INSERT INTO fksJednKalk (JK, Nazwa, TypJK, NazwaFirmy, NIP, REGON, IDWewn, Ulica, NrDomu, NrLokalu, KodPocztowy, Miasto, Poczta, GminaDzielnica,
    Powiat, IDKraju, Telefon, Fax, WWW, EMAIL, NazwaBanku, KontoBankowe, ImieF, NazwiskoF, Konto490)
    VALUES (1, N'Firma', 0, N'Firma', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'PL', N'', N'', N'', N'', N'', N'', N'', N'', N'')
INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('202601', '20260101', '20260131')
-- The period's ways of counting as the period window (F_OkresSpraw) gives a new one: the sales transfer reads them.
INSERT INTO tblOkresySpraw (Symbol, Domyslny, DataOd, DataDo, SposobLiczeniaFa, SposobLiczeniaPar, FakturyEksportowe) VALUES ('202601', 1, '20260101', '20260131', 1, 1, 1)
-- The countries: the unit's own, as the program's first rows (001's new database) begin them; the user adds the others.
INSERT INTO tslKraje (IDKraju, Nazwa, Aktualizacja, Uzytkownik) VALUES (N'PL', N'Polska', GETDATE(), N'SA')
GO
