-- 016_BRARONIX: the equipment register (cards, groups, locations, holders, documents, placement, stocktaking).
CREATE TABLE ewGrupy (
    Grupa varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualne bit NOT NULL DEFAULT 1,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewUzytkownicy (
    Uz varchar(20) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL DEFAULT '',
    Osoba varchar(100) NULL,
    KontoUz varchar(20) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewLokalizacja (
    JK smallint NOT NULL,
    Lokalizacja varchar(50) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (JK, Lokalizacja)
);
CREATE TABLE ewKartoteki (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Grupa varchar(10) NULL,
    Symbol varchar(20) NOT NULL,
    KodKresk varchar(13) NULL,
    Opis varchar(250) NULL,
    Cena money NULL,
    Jm varchar(5) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewDokumenty (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_Kartoteka uniqueidentifier NOT NULL,
    DataDokumentu datetime NULL,
    NumerDokumentu varchar(30) NULL,
    DataOperacji datetime NULL,
    TypOperacji tinyint NOT NULL,
    Ilosc int NOT NULL DEFAULT 0,
    Cena money NULL,
    Uz_skad varchar(20) NULL,
    Uz_dokad varchar(20) NULL,
    Opis varchar(250) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewRozmieszczenie (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_Kartoteka uniqueidentifier NOT NULL,
    Uz varchar(20) NULL,
    Lokalizacja varchar(50) NULL,
    Ilosc int NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewInwWykaz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    NrInw int NOT NULL,
    DataInw datetime NULL,
    Rodzaj varchar(50) NULL,
    Sposob varchar(50) NULL,
    DataRozp datetime NULL,
    DataZak datetime NULL,
    Komisja varchar(250) NULL,
    Odpow varchar(100) NULL,
    Inne varchar(250) NULL,
    Grupa varchar(50) NULL,
    Symbol varchar(50) NULL,
    Uz varchar(20) NULL,
    DataZatw datetime NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);
CREATE TABLE ewInwSpis (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_ewInwWykaz int NOT NULL,
    Lp int NOT NULL,
    Grupa varchar(10) NULL,
    Symbol varchar(20) NULL,
    KodKresk varchar(13) NULL,
    Ilosc int NOT NULL DEFAULT 0,
    Poprawione bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
);

-- Deletes a document; a receipt of a new item (type 1) takes the item's other documents, placement and card with it
-- when @Kaskada is 1.
CREATE OR REPLACE FUNCTION ew_DokDel(p_uid uuid, p_kaskada integer) RETURNS void LANGUAGE plpgsql AS $$
DECLARE k uuid; t smallint;
BEGIN
    SELECT uid_kartoteka, typoperacji INTO k, t FROM ewdokumenty WHERE uid = p_uid;
    IF t = 1 AND p_kaskada = 1 THEN
        DELETE FROM ewdokumenty WHERE uid_kartoteka = k;
        DELETE FROM ewrozmieszczenie WHERE uid_kartoteka = k;
        DELETE FROM ewkartoteki WHERE uid = k;
    ELSE
        DELETE FROM ewdokumenty WHERE uid = p_uid;
    END IF;
END $$;
CREATE OR REPLACE FUNCTION ew_Grupy_Ins(p_grupa varchar, p_nazwa varchar, p_uzytkownik varchar) RETURNS void LANGUAGE sql AS $$
    INSERT INTO ewgrupy (grupa, nazwa, aktualne, aktualizacja, uzytkownik) VALUES (p_grupa, p_nazwa, 1, now(), p_uzytkownik)
$$;
-- A renamed group moves its cards with it.
CREATE OR REPLACE FUNCTION ew_Grupy_UPD(p_grupa varchar, p_prevgrupa varchar, p_nazwa varchar, p_uzytkownik varchar) RETURNS void LANGUAGE sql AS $$
    UPDATE ewgrupy SET grupa = p_grupa, nazwa = p_nazwa, aktualizacja = now(), uzytkownik = p_uzytkownik WHERE grupa = p_prevgrupa;
    UPDATE ewkartoteki SET grupa = p_grupa WHERE grupa = p_prevgrupa;
$$;
-- A group still used by cards is only marked as no longer current.
CREATE OR REPLACE FUNCTION ew_Grupy_Del(p_grupa varchar, p_login varchar) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM ewkartoteki WHERE grupa = p_grupa) THEN
        UPDATE ewgrupy SET aktualne = 0, aktualizacja = now(), uzytkownik = p_login WHERE grupa = p_grupa;
    ELSE
        DELETE FROM ewgrupy WHERE grupa = p_grupa;
    END IF;
END $$;
