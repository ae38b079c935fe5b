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
    Typ tinyint NOT NULL DEFAULT 0,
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

-- Payroll lists of the unit (kdtListy_wykaz), the people on each (kdtListy_pozycje: a person's record, and which of his
-- insurance periods it falls under) and the amounts of each pay component (kdtListy_kwoty; deductions negative).
CREATE TABLE kdsSkladnikiPlac (
    JK smallint NOT NULL,
    Symbol varchar(10) NOT NULL,
    Nazwa varchar(100) NOT NULL,
    Aktualny bit NOT NULL DEFAULT 1,
    LiczZUS bit NOT NULL DEFAULT 0,
    PoprzRok bit NOT NULL DEFAULT 0,
    NieobBezEm bit NOT NULL DEFAULT 0,
    Kolejnosc int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL,
    PRIMARY KEY (JK, Symbol)
);
CREATE TABLE kdtListy_wykaz (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    Numer int NOT NULL,
    Nazwa varchar(100) NOT NULL,
    Rok smallint NOT NULL,
    Miesiac smallint NOT NULL,
    DataWyplaty datetime NULL,
    DataZatw datetime NULL,
    Aktualizacja datetime NULL,
    Uzytkownik varchar(20) NULL
);
CREATE TABLE kdtListy_pozycje (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_kdtListy_wykaz uniqueidentifier NOT NULL,
    UID_tblPracownicy uniqueidentifier NOT NULL,
    Ubezpieczenie smallint NULL
);
CREATE TABLE kdtListy_kwoty (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_kdtListy_pozycje uniqueidentifier NOT NULL,
    SkladnikPlac varchar(10) NOT NULL,
    Kwota decimal(15,2) NOT NULL DEFAULT 0
);
-- A person's later records (UID) that stand for his main one (UID_tblPracownicy).
CREATE TABLE kdtPracownicy_UID (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UID_tblPracownicy uniqueidentifier NOT NULL
);
-- Employment history: the positions held (with the way and legal ground the contract ended) and the insurance periods.
CREATE TABLE kdtStanowiska (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_tblPracownicy uniqueidentifier NOT NULL,
    Stanowisko varchar(10) NOT NULL,
    Etat varchar(10) NOT NULL,
    DataOd datetime NOT NULL,
    DataDo datetime NULL,
    SposobZwolnienia varchar(10) NULL,
    PodstawaPrawnaZw varchar(100) NULL,
    WniosekPrac bit NOT NULL DEFAULT 0
);
CREATE TABLE kdtUbezpieczenia (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_tblPracownicy uniqueidentifier NOT NULL,
    NrKolejny smallint NOT NULL DEFAULT 1,
    DataOd datetime NOT NULL,
    DataDo datetime NULL,
    TypZUS smallint NULL,
    UbezpEmerytalne bit NOT NULL DEFAULT 1,
    UbezpRentowe bit NOT NULL DEFAULT 1,
    UbezpWypadkowe bit NOT NULL DEFAULT 1
);
-- The employer, as the ZUS documents name him.
CREATE TABLE kdsParametry (
    JK smallint NOT NULL PRIMARY KEY,
    NazwaFirmy varchar(200) NULL,
    SkrotNazwy varchar(50) NULL,
    NIP varchar(13) NULL,
    Regon varchar(14) NULL,
    Pesel varchar(11) NULL,
    Nazwisko varchar(60) NULL,
    Imie varchar(30) NULL,
    DataUr datetime NULL
);
-- Access to employee data (F_OgrPrac): a login limited in a unit to the organisational units, cost cells (J1, K1: LIKE
-- patterns) and payroll list (L1) given; a login with no row sees everyone (F_WyborOsob).
CREATE TABLE kdsOgrDostep (
    ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Uz varchar(20) NOT NULL,
    Jedn varchar(50) NULL,
    Komorka varchar(50) NULL,
    Lista varchar(10) NULL,
    J1 varchar(50) NULL,
    K1 varchar(50) NULL,
    L1 smallint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
);
-- Insurance parameters (F_ParUbezp) per month: the contribution rates and limits; the accident rate (SklWy) per unit.
CREATE TABLE kdsParUbezpieczen (
    Rok smallint NOT NULL,
    Miesiac tinyint NOT NULL,
    SklEm money NULL,
    SklEm1 money NULL,
    SklRe money NULL,
    SklRe1 money NULL,
    SklCh money NULL,
    SklZdr money NULL,
    SklZdr_p money NULL,
    FP money NULL,
    FG money NULL,
    FEP money NULL,
    MaxPodst money NULL,
    MaxMiesPodstCH money NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL,
    PRIMARY KEY (Rok, Miesiac)
);
CREATE TABLE kdsParUbezpieczenJK (
    JK smallint NOT NULL,
    Rok smallint NOT NULL,
    Miesiac tinyint NOT NULL,
    SklWy money NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL,
    PRIMARY KEY (JK, Rok, Miesiac)
);

-- Payslips of a payroll list (F_PL_ZalvobexWyplat and its report PL_PasekWyplat1): one row a person on the list (UID: his
-- place on it, UIDp: the person), with his e-mail address and consent to e-mailed payslips, the list, and his pay
-- components, one a line, with their total. p_osoba narrows to one person, p_tylkoe 1 to those who agreed.
CREATE OR REPLACE FUNCTION plr_ZalvobexO(p_jk integer, p_lista uuid, p_osoba uuid, p_filtr varchar, p_tylkoe integer)
RETURNS TABLE (UID uuid, UIDp uuid, Osoba varchar, PESEL varchar, E_MAIL varchar, Wysylka boolean, Lista varchar, Rok smallint,
    Miesiac smallint, DataWyplaty timestamp, Skladniki text, Razem numeric) LANGUAGE sql STABLE AS $$
    SELECT p.uid, o.uid, (o.nazwisko || ' ' || o.imie)::varchar, o.pesel, a.e_mail, COALESCE(a.wysylka, false),
        (w.numer || ' - ' || w.nazwa)::varchar, w.rok, w.miesiac, w.datawyplaty,
        (SELECT string_agg(COALESCE(s.nazwa, k.skladnikplac) || ': ' || to_char(k.kwota, 'FM9999999990.00'), E'\n' ORDER BY k.skladnikplac)
           FROM kdtlisty_kwoty k LEFT JOIN kdsskladnikiplac s ON s.jk = w.jk AND s.symbol = k.skladnikplac WHERE k.uid_kdtlisty_pozycje = p.uid),
        (SELECT COALESCE(SUM(k.kwota), 0) FROM kdtlisty_kwoty k WHERE k.uid_kdtlisty_pozycje = p.uid)
    FROM kdtlisty_wykaz w
    JOIN kdtlisty_pozycje p ON p.uid_kdtlisty_wykaz = w.uid
    LEFT JOIN kdtpracownicy_uid p1 ON p1.uid = p.uid_tblpracownicy
    JOIN tblpracownicy o ON o.uid = COALESCE(p1.uid_tblpracownicy, p.uid_tblpracownicy)
    LEFT JOIN LATERAL (SELECT e_mail, wysylka FROM kdtadresy WHERE uid_tblpracownicy = o.uid AND typ = 1 ORDER BY wysylka DESC LIMIT 1) a ON true
    WHERE w.jk = p_jk AND w.uid = p_lista AND (p_osoba IS NULL OR o.uid = p_osoba) AND (COALESCE(p_tylkoe, 0) = 0 OR a.wysylka)
    ORDER BY o.nazwisko, o.imie
$$;

-- The periods a person worked as a teacher (positions marked Nauczyciel) inside the period, clipped to it, with the
-- working time of each (ZUS RIA block VIII).
CREATE OR REPLACE FUNCTION pl_ZusNauczyciel(p_jk integer, p_od timestamp, p_do timestamp, p_uid uuid)
RETURNS TABLE (NauczycielOd timestamp, NauczycielDo timestamp, Licznik smallint, Mianownik smallint) LANGUAGE sql STABLE AS $$
    SELECT GREATEST(s.dataod, p_od), LEAST(COALESCE(s.datado, p_do), p_do), e.licznik, e.mianownik
    FROM kdtstanowiska s
    JOIN kdsstanowiska s1 ON s1.symbol = s.stanowisko AND s1.nauczyciel
    JOIN kdsetaty e ON e.symbol = s.etat
    LEFT JOIN kdtpracownicy_uid p1 ON p1.uid = s.uid_tblpracownicy
    JOIN tblpracownicy o ON o.uid = COALESCE(p1.uid_tblpracownicy, s.uid_tblpracownicy)
    WHERE o.jk = p_jk AND o.uid = p_uid AND s.dataod <= p_do AND COALESCE(s.datado, p_do) >= p_od
    ORDER BY s.dataod
$$;
