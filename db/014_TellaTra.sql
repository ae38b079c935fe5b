-- 014_TellaTra: payroll and HR administration: the dictionaries its list windows keep, the tax table and the
-- user-defined reports (fktKwerendy, read by LordaTo in every program that opens F_ZestDef_Lista).
CREATE TABLE kdsJednostki (
    JK smallint NOT NULL,
    Symbol varchar(10) NOT NULL,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL,
    PRIMARY KEY (JK, Symbol)
);
CREATE TABLE kdsKomorkiKosztow (
    JK smallint NOT NULL,
    Symbol varchar(10) NOT NULL,
    Nazwa varchar(100) NOT NULL,
    Osoba varchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL,
    PRIMARY KEY (JK, Symbol)
);
CREATE TABLE kdsLokalizacja (
    JK smallint NOT NULL,
    Symbol varchar(10) NOT NULL,
    Nazwa varchar(100) NOT NULL,
    Adres varchar(200) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL,
    PRIMARY KEY (JK, Symbol)
);
CREATE TABLE kdsBanki (
    JK smallint NOT NULL,
    Symbol varchar(10) NOT NULL,
    Nazwa varchar(100) NOT NULL,
    Konto varchar(34) NULL,
    NazwaKonta varchar(100) NULL,
    Domyslny bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL,
    PRIMARY KEY (JK, Symbol)
);
CREATE TABLE kdsKategorieZaszeregowania (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsRodzajeZatrudnienia (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsSystemyPlac (
    Symbol smallint NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsTypyUmow (
    Symbol varchar(3) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    SymbolZ12 varchar(10) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsWyksztalcenie (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Lata smallint NULL,
    Miesiace smallint NULL,
    SymbolZ12 varchar(10) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsWyksztTyp (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsWyksztTryb (
    Symbol varchar(1) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsKasyChorych (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE tslGminyTerytoria (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsTabelaPodatkowa (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Rok int NOT NULL,
    PodstawaOd decimal(15,2) NOT NULL,
    Stawka decimal(5,2) NOT NULL,
    KwotaZmniejszajaca decimal(15,2) NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE fktKwerendy (
    Lp bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NazwaMod varchar(20) NOT NULL,
    JK smallint NOT NULL,
    Nazwa varchar(50) NOT NULL,
    Opcja varchar(20) NULL,
    Pwd varchar(40) NULL,
    Kwerenda varchar(max) NULL,
    Parametry varchar(max) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsStanowiska (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    KodZawodu varchar(10) NULL,
    Nazwa varchar(100) NOT NULL,
    KodWarSzcz varchar(10) NULL,
    NieAkt bit NOT NULL DEFAULT 0,
    SymbolZ12 varchar(10) NULL,
    CzasZ12 varchar(10) NULL,
    Nauczyciel bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsEtaty (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Licznik smallint NOT NULL DEFAULT 1,
    Mianownik smallint NOT NULL DEFAULT 1,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsSposobyRozwiazaniaUmowy (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Typ smallint NOT NULL DEFAULT 0,
    KodZUS varchar(10) NULL,
    PodstZUS varchar(10) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsTypyPodatkow (
    TypPodatku varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Podatek decimal(5,2) NULL,
    Sumowac bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsNumeryListPlac (
    JK smallint NOT NULL,
    Numer int NOT NULL,
    Nazwa varchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL,
    PRIMARY KEY (JK, Numer)
);
CREATE TABLE kdsPokrewienstwo (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsWarSzcz (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(250) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsKodZawodu (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(250) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsZusKodUbezp (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(250) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsNiepelnosprawnosc (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdsTypyUprawnien (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
-- The people of the unit and their addresses (Typ 1: the e-mail address; Wysylka: documents are sent by e-mail).
CREATE TABLE tblPracownicy (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    NrEto int NULL,
    Nazwisko varchar(60) NOT NULL,
    Imie varchar(30) NOT NULL,
    ImieDrugie varchar(30) NULL,
    Jedn varchar(10) NULL,
    Komorka varchar(10) NULL,
    NrListy int NULL,
    NrPrzepustki varchar(20) NULL,
    Pracownik bit NOT NULL DEFAULT 1,
    PESEL varchar(11) NULL,
    NIP varchar(13) NULL,
    NrPaszportu varchar(20) NULL,
    NrDowoduOsob varchar(20) NULL,
    DataZatrudnienia datetime NULL,
    DataZwolnienia datetime NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdtAdresy (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_tblPracownicy uniqueidentifier NOT NULL,
    Typ smallint NOT NULL DEFAULT 1,
    E_MAIL varchar(100) NULL,
    Wysylka bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
