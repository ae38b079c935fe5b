-- 013 ZalneVo and the shared customer card (TorsaTec.F_Klienci_Add and its dictionaries): the customer table with the
-- columns the card reads and writes, its banks, credit limits, loyalty cards, history of legal details, documents with
-- scanned pages, notes and VAT checks, the legal forms and the identity-document types. tblKlienci may already stand
-- (010 makes a smaller one): it is made where missing and given the columns it lacks.

IF OBJECT_ID('tblKlienci') IS NULL
CREATE TABLE tblKlienci (
    IDOdbiorcy int NOT NULL PRIMARY KEY,
    Nazwa_Firmy nvarchar(255) NULL,
    IDKraju nvarchar(2) NULL,
    NIP nvarchar(30) NULL,
    Ulica nvarchar(100) NULL,
    Kod_Pocztowy nvarchar(10) NULL,
    Miasto nvarchar(100) NULL
)
GO

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'nr_mag')
    ALTER TABLE tblKlienci ADD Nr_Mag smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'idplatnika')
    ALTER TABLE tblKlienci ADD IDPlatnika int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'id_uklienta')
    ALTER TABLE tblKlienci ADD ID_UKlienta nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'idwewn')
    ALTER TABLE tblKlienci ADD IDWewn nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'podmpow')
    ALTER TABLE tblKlienci ADD PodmPow bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'aktualny')
    ALTER TABLE tblKlienci ADD Aktualny bit NULL DEFAULT 1
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'blokadaklienta')
    ALTER TABLE tblKlienci ADD BlokadaKlienta bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'rodzaj')
    ALTER TABLE tblKlienci ADD Rodzaj nvarchar(1) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'statusklienta')
    ALTER TABLE tblKlienci ADD StatusKlienta nvarchar(2) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'typ_klienta')
    ALTER TABLE tblKlienci ADD Typ_Klienta nvarchar(2) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'nip_bez')
    ALTER TABLE tblKlienci ADD NIP_BEZ nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'regon')
    ALTER TABLE tblKlienci ADD REGON nvarchar(14) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'krs')
    ALTER TABLE tblKlienci ADD KRS nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'nreori')
    ALTER TABLE tblKlienci ADD NrEORI nvarchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'formaprawna')
    ALTER TABLE tblKlienci ADD FormaPrawna nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'pesel')
    ALTER TABLE tblKlienci ADD PESEL nvarchar(11) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'podatnikue')
    ALTER TABLE tblKlienci ADD PodatnikUE bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'mk')
    ALTER TABLE tblKlienci ADD MK bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'data_oswiadczenia')
    ALTER TABLE tblKlienci ADD Data_Oswiadczenia datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'symbolrynku')
    ALTER TABLE tblKlienci ADD SymbolRynku nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'limitdnisprzedtowaru')
    ALTER TABLE tblKlienci ADD LimitDniSprzedTowaru int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'przedstawiciel')
    ALTER TABLE tblKlienci ADD Przedstawiciel nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'region')
    ALTER TABLE tblKlienci ADD Region nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'telefon')
    ALTER TABLE tblKlienci ADD Telefon nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'fax')
    ALTER TABLE tblKlienci ADD Fax nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'telkom')
    ALTER TABLE tblKlienci ADD TelKom nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'www')
    ALTER TABLE tblKlienci ADD WWW nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'email')
    ALTER TABLE tblKlienci ADD EMAIL nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'sposobzaplaty')
    ALTER TABLE tblKlienci ADD SposobZaplaty nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'iloscdnidozaplaty')
    ALTER TABLE tblKlienci ADD IloscDniDoZaplaty smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'licztermod')
    ALTER TABLE tblKlienci ADD LiczTermOd smallint NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'ustalonydzienzapl')
    ALTER TABLE tblKlienci ADD UstalonyDzienZapl tinyint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'skonto')
    ALTER TABLE tblKlienci ADD Skonto decimal(5,2) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'skontodni')
    ALTER TABLE tblKlienci ADD SkontoDni smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'platnosc_faktor')
    ALTER TABLE tblKlienci ADD Platnosc_Faktor int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'haslodostepu')
    ALTER TABLE tblKlienci ADD HasloDostepu nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'grupy')
    ALTER TABLE tblKlienci ADD Grupy nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'trasa')
    ALTER TABLE tblKlienci ADD Trasa int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'nrnatrasie')
    ALTER TABLE tblKlienci ADD NrNaTrasie int NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'aktualizacja')
    ALTER TABLE tblKlienci ADD Aktualizacja datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'uzytkownik')
    ALTER TABLE tblKlienci ADD Uzytkownik nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'uid')
    ALTER TABLE tblKlienci ADD UID nvarchar(38) NULL DEFAULT CONCAT('{', NEWID(), '}')
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'odsetki')
    ALTER TABLE tblKlienci ADD Odsetki bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'monity')
    ALTER TABLE tblKlienci ADD Monity bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'tabodsetek')
    ALTER TABLE tblKlienci ADD TabOdsetek nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'nrmonitu')
    ALTER TABLE tblKlienci ADD NrMonitu int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'domyslnybankwlasny')
    ALTER TABLE tblKlienci ADD DomyslnyBankWlasny int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'iln')
    ALTER TABLE tblKlienci ADD ILN nvarchar(13) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'iln_activitycode')
    ALTER TABLE tblKlienci ADD ILN_ActivityCode nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'pobierzlimitzplatnika')
    ALTER TABLE tblKlienci ADD PobierzLimitZPlatnika bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'doktoz_nr')
    ALTER TABLE tblKlienci ADD DokToz_nr nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'doktoz_datawydania')
    ALTER TABLE tblKlienci ADD DokToz_DataWydania datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'doktoz_wydanyprzez')
    ALTER TABLE tblKlienci ADD DokToz_WydanyPrzez nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'doktoz_rodzaj')
    ALTER TABLE tblKlienci ADD DokToz_Rodzaj int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'idgminy')
    ALTER TABLE tblKlienci ADD IDGminy int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'idjezyka')
    ALTER TABLE tblKlienci ADD IDJezyka nvarchar(2) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'fakt_email')
    ALTER TABLE tblKlienci ADD Fakt_EMAIL nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'fakt_osoba')
    ALTER TABLE tblKlienci ADD Fakt_Osoba nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'fakt_telefon')
    ALTER TABLE tblKlienci ADD Fakt_Telefon nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'fakt_doodbiorcy')
    ALTER TABLE tblKlienci ADD Fakt_DoOdbiorcy bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'nal_email')
    ALTER TABLE tblKlienci ADD Nal_EMAIL nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'nal_osoba')
    ALTER TABLE tblKlienci ADD Nal_Osoba nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'nal_telefon')
    ALTER TABLE tblKlienci ADD Nal_Telefon nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'domyslnawaluta')
    ALTER TABLE tblKlienci ADD DomyslnaWaluta nvarchar(3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'domyslnytypdoksprz')
    ALTER TABLE tblKlienci ADD DomyslnyTypDokSprz nvarchar(3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'konto')
    ALTER TABLE tblKlienci ADD Konto nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'ubezpkontr')
    ALTER TABLE tblKlienci ADD UbezpKontr decimal(18,2) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'ubezpkontrwal')
    ALTER TABLE tblKlienci ADD UbezpKontrWal nvarchar(3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'uid_tblpracownicy')
    ALTER TABLE tblKlienci ADD UID_tblPracownicy nvarchar(38) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'grupa')
    ALTER TABLE tblKlienci ADD Grupa nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'kanal')
    ALTER TABLE tblKlienci ADD Kanal nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'obszar')
    ALTER TABLE tblKlienci ADD Obszar nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'zrzeszenie')
    ALTER TABLE tblKlienci ADD Zrzeszenie nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'akronim')
    ALTER TABLE tblKlienci ADD Akronim nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'kontowirtualne')
    ALTER TABLE tblKlienci ADD KontoWirtualne nvarchar(34) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'jst')
    ALTER TABLE tblKlienci ADD JST bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'grupavat')
    ALTER TABLE tblKlienci ADD GrupaVAT bit NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKlienci') AND name = 'rynekpierw')
    ALTER TABLE tblKlienci ADD RynekPierw bit NULL DEFAULT 0
GO

-- A new customer saved with no number (IDOdbiorcy below 1) takes the next free number (the card then finds it by UID).
CREATE OR REPLACE FUNCTION tblKlienci_Numer() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.idodbiorcy IS NULL OR NEW.idodbiorcy < 1 THEN
        NEW.idodbiorcy := COALESCE((SELECT MAX(idodbiorcy) FROM tblklienci), 0) + 1;
    END IF;
    RETURN NEW;
END $$;
DO $$ BEGIN CREATE TRIGGER tblKlienci_Numer BEFORE INSERT ON tblKlienci FOR EACH ROW EXECUTE FUNCTION tblKlienci_Numer(); END $$;
GO

-- Bank accounts of a customer (UID_MainTab = tblKlienci.UID) with the last white-list check (Stan, DataSpr, RefID).
CREATE TABLE tslBanki (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UID_MainTab nvarchar(38) NOT NULL,
    Domyslny bit NOT NULL DEFAULT 0,
    Stan tinyint NULL,
    Nazwa nvarchar(100) NULL,
    Konto nvarchar(50) NOT NULL,
    SWIFT nvarchar(20) NULL,
    DataSpr datetime NULL,
    RefID nvarchar(50) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE tblKlienciLimityKredytowe (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    IDOdbiorcy int NOT NULL,
    LimitKredytowy money NOT NULL DEFAULT 0,
    Waluta nvarchar(3) NULL,
    DataOd datetime NOT NULL,
    DataDo datetime NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Loyalty cards.
CREATE TABLE tblKlienciKarty (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDOdbiorcy int NOT NULL,
    Numer nvarchar(30) NOT NULL,
    DataOd datetime NULL,
    DataDo datetime NULL,
    Operator nvarchar(50) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Legal details valid up to DataDo (written when a saved customer's name, address or NIP changes).
CREATE TABLE tblKlienciZmiany (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDOdbiorcy int NOT NULL,
    DataDo datetime NOT NULL,
    Nazwa_Firmy nvarchar(255) NULL,
    Ulica nvarchar(100) NULL,
    Miasto nvarchar(100) NULL,
    Kod_Pocztowy nvarchar(10) NULL,
    NIP nvarchar(30) NULL,
    NIP_BEZ nvarchar(30) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Documents of a customer and their scanned pages.
CREATE TABLE tblKlienciDok (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDOdbiorcy int NOT NULL,
    Nazwa nvarchar(200) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
CREATE TABLE tblKlienciDok_Images (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_KlienciDok int NOT NULL,
    Page int NOT NULL,
    Image varbinary(max) NULL,
    Type nvarchar(10) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

CREATE TABLE fktKlienci_uwagi (
    IDOdbiorcy int NOT NULL PRIMARY KEY,
    Uwagi nvarchar(max) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- VAT checks of a customer: Typ 0 - white list (Stan 0 not active, 1 active, 2 exempt), 1 - VIES.
CREATE TABLE tblKlienciStatusVAT (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDOdbiorcy int NOT NULL,
    Typ tinyint NOT NULL,
    DataSpr datetime NOT NULL,
    Stan tinyint NOT NULL,
    RefID nvarchar(50) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Legal forms (F_FormaPrawna).
CREATE TABLE tslFormyPrawne (
    Kod nvarchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(200) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tslSposobyZaplat') IS NULL
CREATE TABLE tslSposobyZaplat (
    Nazwa nvarchar(50) NOT NULL PRIMARY KEY,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Kinds of identity document a customer (a natural person) shows.
CREATE OR REPLACE FUNCTION Fn_TypyDokToz() RETURNS TABLE (ID int, Nazwa varchar) LANGUAGE sql IMMUTABLE AS $$
    VALUES (1, 'dowód osobisty'), (2, 'paszport'), (3, 'prawo jazdy'), (4, 'karta pobytu')
$$;
GO

-- Payment methods: Zapl 1 - paid at once (cash, card), the counter sale's payment kinds are chosen among them.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslSposobyZaplat') AND name = 'zapl')
    ALTER TABLE tslSposobyZaplat ADD Zapl bit NULL DEFAULT 0
GO

-- Warehouse cards (kinds of stock): TypKartoteki 2 - services (no stock).
IF OBJECT_ID('tslKartMag') IS NULL
CREATE TABLE tslKartMag (
    WK smallint NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NOT NULL,
    TypKartoteki smallint NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- A customer as on a day: the legal details (name, address, NIP) valid then, from the history of changes (each
-- tblKlienciZmiany row holds the details valid up to its DataDo), else the current ones.
CREATE OR REPLACE FUNCTION Fn_KlienciBiezDane(p_id integer, p_data timestamp) RETURNS SETOF tblklienci LANGUAGE plpgsql STABLE AS $$
DECLARE r tblklienci; z record;
BEGIN
    SELECT * INTO r FROM tblklienci WHERE idodbiorcy = p_id;
    IF NOT FOUND THEN RETURN; END IF;
    SELECT * INTO z FROM tblkliencizmiany WHERE idodbiorcy = p_id AND datado >= p_data ORDER BY datado LIMIT 1;
    IF FOUND THEN
        r.nazwa_firmy := z.nazwa_firmy; r.ulica := z.ulica; r.miasto := z.miasto; r.kod_pocztowy := z.kod_pocztowy;
        r.nip := z.nip; r.nip_bez := z.nip_bez;
    END IF;
    RETURN NEXT r;
END $$;
GO

-- The counter sale (ZalneVo): sales documents (receipts PPA, invoices FVP and their corrections) and their lines, as
-- P88Obrot_HelpersClass.TworzNaglowekFaktury/TworzPozycjeFaktury write them and F_Main, the fiscal print and the
-- sales export read them. Made where missing (018's sales program uses the same objects).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'maskafaktury')
    ALTER TABLE tslMagazyn ADD MaskaFaktury nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'asortyment')
    ALTER TABLE tblKartOp ADD Asortyment nvarchar(30) NULL
GO

IF OBJECT_ID('tblDokSprz') IS NULL
CREATE TABLE tblDokSprz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RokObr nvarchar(10) NOT NULL,
    Nr_Mag smallint NOT NULL,
    Typ varchar(3) NOT NULL,
    NrDokum varchar(50) NOT NULL,
    DataWystawienia datetime NOT NULL,
    DataDostawy datetime NULL,
    IDPlatnika int NOT NULL,
    IDOdbiorcy int NOT NULL,
    IDMiejscaDost int NULL,
    TerminZaplaty datetime NULL,
    ID_Zamowienia int NULL,
    IDWaluty nvarchar(3) NULL,
    ID_KursyWalut int NULL,
    SposobZaplaty nvarchar(50) NULL,
    ID_BankiWlasne int NULL,
    KodKierRozchodu nvarchar(10) NULL,
    Opis nvarchar(500) NULL,
    Zatw bit NOT NULL DEFAULT 0,
    PP bit NOT NULL DEFAULT 0,
    SW bit NOT NULL DEFAULT 0,
    TypKor varchar(1) NULL,
    ID_DokSprzKor int NULL,
    NrDokumKor varchar(50) NULL,
    DataWystawieniaKor datetime NULL,
    DataDostawyKor datetime NULL,
    PrzyczKor nvarchar(255) NULL,
    DataFisk datetime NULL,
    NrWydrFisk int NULL,
    ID_RejestrVATsp int NULL,
    WysMail bit NOT NULL DEFAULT 0,
    Druk bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblDokSprzSzcz') IS NULL
CREATE TABLE tblDokSprzSzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_DokSprz int NOT NULL REFERENCES tblDokSprz (ID) ON DELETE CASCADE,
    LP smallint NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    IndeksKlienta nvarchar(30) NULL,
    Ilosc decimal(18,4) NOT NULL,
    IloscBylo decimal(18,4) NULL,
    Cena decimal(18,4) NOT NULL,
    CenaBylo decimal(18,4) NULL,
    Upust decimal(18,2) NOT NULL DEFAULT 0,
    UpustBylo decimal(18,2) NULL,
    VAT varchar(5) NOT NULL,
    VATBylo varchar(5) NULL,
    Opis nvarchar(500) NULL,
    Symbol_KlasPozDokum varchar(10) NULL,
    IDPozKor int NULL,
    IDFaZr int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Price lists: Typ 'Centralny' (all), 'Magazynowy' (one warehouse, Nr_Mag), 'Odbiorcy' (one customer, IDOdbiorcy),
-- 'Segmentowy' (a market segment, SymbolRynku); a price is valid from WazneOd to WazneDo (NULL: open), in Waluta
-- (NULL: the home currency).
IF OBJECT_ID('tblCennik') IS NULL
CREATE TABLE tblCennik (
    UID nvarchar(38) NOT NULL PRIMARY KEY,
    Typ nvarchar(20) NOT NULL,
    IDOdbiorcy int NULL,
    Nr_Mag smallint NULL,
    SymbolRynku nvarchar(20) NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    WazneOd datetime NOT NULL,
    WazneDo datetime NULL,
    CenaZbytuNetto decimal(18,4) NULL,
    CenaZbytuBrutto decimal(18,4) NULL,
    Waluta nvarchar(3) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tblUpustyKlienta') IS NULL
CREATE TABLE tblUpustyKlienta (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    IDOdbiorcy int NOT NULL,
    WK smallint NULL,
    Indeks nvarchar(30) NULL,
    Asortyment nvarchar(30) NULL,
    UpustProcent decimal(18,2) NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Kinds of sales document. TypNum: the kind whose number series it shares (FVP is numbered with FVA); Korekta: a
-- correction, KorektaDo: the kinds it corrects; ZawszeOdBrutto: prices are gross (retail), lines are valued from
-- the gross price; PomijacWAnalizie: left out of the turnover.
CREATE OR REPLACE FUNCTION Fn_TypyDokSprz() RETURNS TABLE (Lp int, Typ varchar, TypNum varchar, Nazwa varchar, Korekta boolean,
    KorektaDo varchar, ZawszeOdBrutto boolean, PomijacWAnalizie boolean) LANGUAGE sql IMMUTABLE AS $$
    VALUES (1, 'FVA', NULL, 'Faktura VAT', false, NULL, false, false),
           (2, 'KFA', NULL, 'Faktura korygująca', true, 'FVA', false, false),
           (3, 'FMA', 'FVA', 'Faktura VAT marża', false, NULL, false, false),
           (4, 'FPR', NULL, 'Faktura pro forma', false, NULL, false, true),
           (5, 'PPA', NULL, 'Paragon', false, NULL, true, false),
           (6, 'KPA', NULL, 'Korekta paragonu', true, 'PPA', true, false),
           (7, 'FVP', 'FVA', 'Faktura do sprzedaży detalicznej', false, NULL, true, false),
           (8, 'KVP', 'KFA', 'Korekta faktury detalicznej', true, 'FVP', true, false)
$$;
GO

-- A line's value: from the gross price (ZawszeOdBrutto) the gross value is the price less the discount times the
-- quantity and the net value is taken out of it; else the other way round. Rates that are no number (zw, np) add no VAT.
CREATE OR REPLACE FUNCTION Fn_WartoscPozycji(p_cena numeric, p_upust numeric, p_ilosc numeric, p_vat varchar, p_brutto boolean)
    RETURNS TABLE (netto numeric, brutto numeric) LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE v numeric := CASE WHEN p_vat ~ '^[0-9]+([.,][0-9]+)?$' THEN replace(p_vat, ',', '.')::numeric ELSE 0 END;
BEGIN
    IF p_cena IS NULL THEN RETURN NEXT; RETURN; END IF;
    IF p_brutto THEN
        brutto := ROUND(p_cena * (1 - COALESCE(p_upust, 0) / 100) * p_ilosc, 2);
        netto := ROUND(brutto * 100 / (100 + v), 2);
    ELSE
        netto := ROUND(p_cena * (1 - COALESCE(p_upust, 0) / 100) * p_ilosc, 2);
        brutto := ROUND(netto * (100 + v) / 100, 2);
    END IF;
    RETURN NEXT;
END $$;
GO

-- The current selling price of an item for a customer on a day: the customer's own price, else the warehouse's,
-- else the central one, valid that day in the currency asked (empty: home currency); gross when a VAT rate is given,
-- else net (a missing one worked out from the other with that rate or the item's).
CREATE OR REPLACE FUNCTION sp_CenaSprzedazyOdb(nrmag integer, wk integer, indeks varchar, idodbiorcy integer, dzien timestamp,
    waluta varchar, vat varchar) RETURNS TABLE (CenaAktualna numeric, CenaZbytuNetto numeric, CenaZbytuBrutto numeric, Typ varchar)
LANGUAGE plpgsql STABLE AS $$
#variable_conflict use_variable
DECLARE r record; v numeric;
BEGIN
    SELECT c.cenazbytunetto, c.cenazbytubrutto, c.typ INTO r FROM tblcennik c
    WHERE c.wk = wk AND c.indeks = indeks AND c.wazneod <= dzien AND (c.waznedo IS NULL OR c.waznedo >= dzien)
      AND COALESCE(c.waluta, '') = COALESCE(waluta, '')
      AND (c.typ = 'Centralny' OR (c.typ = 'Magazynowy' AND c.nr_mag = nrmag) OR (c.typ = 'Odbiorcy' AND c.idodbiorcy = idodbiorcy))
    ORDER BY CASE c.typ WHEN 'Odbiorcy' THEN 1 WHEN 'Magazynowy' THEN 2 ELSE 3 END, c.wazneod DESC LIMIT 1;
    IF NOT FOUND THEN RETURN; END IF;
    v := (SELECT CASE WHEN x ~ '^[0-9]+([.,][0-9]+)?$' THEN replace(x, ',', '.')::numeric ELSE 0 END
          FROM (SELECT COALESCE(vat, (SELECT k.vat FROM tblkartop k WHERE k.wk = wk AND k.indeks = indeks)) AS x) s);
    CenaZbytuNetto := COALESCE(r.cenazbytunetto, ROUND(r.cenazbytubrutto * 100 / (100 + COALESCE(v, 0)), 2));
    CenaZbytuBrutto := COALESCE(r.cenazbytubrutto, ROUND(r.cenazbytunetto * (100 + COALESCE(v, 0)) / 100, 2));
    CenaAktualna := CASE WHEN vat IS NULL THEN CenaZbytuNetto ELSE CenaZbytuBrutto END;
    Typ := r.typ;
    RETURN NEXT;
END $$;
GO

-- Adds a line to a sales document and gives its ID; LP 0 takes the next number.
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_Add(id_doksprz integer, lp smallint, wk smallint, indeks varchar, indeksklienta varchar,
    ilosc numeric, iloscbylo numeric, cena numeric, cenabylo numeric, upust numeric, upustbylo numeric, vat varchar, vatbylo varchar,
    opis varchar, symbol_klaspozdokum varchar, idpozkor integer, idfazr integer, aktualizacja timestamp, uzytkownik varchar,
    OUT id integer) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
    IF COALESCE(lp, 0) = 0 THEN
        lp := (SELECT COALESCE(MAX(s.lp), 0) + 1 FROM tbldoksprzszcz s WHERE s.id_doksprz = id_doksprz);
    END IF;
    INSERT INTO tbldoksprzszcz (id_doksprz, lp, wk, indeks, indeksklienta, ilosc, iloscbylo, cena, cenabylo, upust, upustbylo, vat, vatbylo,
        opis, symbol_klaspozdokum, idpozkor, idfazr, aktualizacja, uzytkownik)
    VALUES (id_doksprz, lp, wk, indeks, NULLIF(indeksklienta, ''), ilosc, NULLIF(iloscbylo, 0), cena, NULLIF(cenabylo, 0), COALESCE(upust, 0),
        upustbylo, vat, vatbylo, opis, symbol_klaspozdokum, idpozkor, idfazr, aktualizacja, uzytkownik)
    RETURNING tbldoksprzszcz.id INTO id;
END $$;
GO

-- The lines of a sales document with the item's name and unit, the price after the discount (CenaReal) and the net
-- and gross values; a correction line also gives the values it had before (…Bylo). tryb: 1 for the fiscal printer
-- (the same lines).
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_Widok(id integer, tryb integer = 0) RETURNS TABLE (ID integer, ID_DokSprz integer, Lp smallint,
    WK smallint, Indeks varchar, IndeksKlienta varchar, Nazwa varchar, JM varchar, Precyzja smallint, Ilosc numeric, Cena numeric,
    Upust numeric, CenaReal numeric, VAT varchar, Wartosc numeric, WartoscZVAT numeric, IloscBylo numeric, CenaBylo numeric,
    UpustBylo numeric, VATBylo varchar, WartoscBylo numeric, WartoscZVATBylo numeric, Opis varchar, IDPozKor integer)
LANGUAGE sql STABLE AS $$
    SELECT s.id, s.id_doksprz, s.lp, s.wk, s.indeks::varchar, s.indeksklienta::varchar, k.nazwa::varchar, k.jm::varchar, j.precyzja,
        s.ilosc, s.cena, s.upust, ROUND(s.cena * (1 - s.upust / 100), 2), s.vat::varchar, w.netto, w.brutto,
        s.iloscbylo, s.cenabylo, s.upustbylo, s.vatbylo::varchar, b.netto, b.brutto, s.opis::varchar, s.idpozkor
    FROM tbldoksprzszcz s
    JOIN tbldoksprz d ON d.id = s.id_doksprz
    LEFT JOIN Fn_TypyDokSprz() t ON t.typ = d.typ
    LEFT JOIN tblkartop k ON k.wk = s.wk AND k.indeks = s.indeks
    LEFT JOIN tsljednostkamiary j ON j.jm = k.jm
    CROSS JOIN LATERAL Fn_WartoscPozycji(s.cena, s.upust, s.ilosc, s.vat, COALESCE(t.zawszeodbrutto, false)) w
    CROSS JOIN LATERAL Fn_WartoscPozycji(s.cenabylo, s.upustbylo, s.iloscbylo, COALESCE(s.vatbylo, s.vat), COALESCE(t.zawszeodbrutto, false)) b
    WHERE s.id_doksprz = $1
    ORDER BY s.lp, s.id
$$;
GO

-- The VAT totals of a sales document by rate. From gross prices (retail) the VAT is taken out of the rate's gross
-- total, else it is put on the rate's net total; a correction counts the change (now less before).
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_VAT(id integer, tryb integer = 0) RETURNS TABLE (VAT varchar, Wartosc numeric, KwotaVAT numeric,
    WartoscZVAT numeric) LANGUAGE sql STABLE AS $$
    SELECT x.vat, CASE WHEN x.brutto THEN x.b - x.kv ELSE x.n END, x.kv, CASE WHEN x.brutto THEN x.b ELSE x.n + x.kv END
    FROM (SELECT a.vat, a.brutto, a.n, a.b,
              CASE WHEN a.brutto THEN ROUND(a.b * a.r / (100 + a.r), 2) ELSE ROUND(a.n * a.r / 100, 2) END AS kv
          FROM (SELECT p.vat, COALESCE(t.zawszeodbrutto, false) AS brutto,
                    SUM(p.wartosc - COALESCE(p.wartoscbylo, 0)) AS n, SUM(p.wartosczvat - COALESCE(p.wartosczvatbylo, 0)) AS b,
                    CASE WHEN p.vat ~ '^[0-9]+([.,][0-9]+)?$' THEN replace(p.vat, ',', '.')::numeric ELSE 0 END AS r
                FROM sp_DokSprzSzcz_Widok($1) p
                JOIN tbldoksprz d ON d.id = p.id_doksprz
                LEFT JOIN Fn_TypyDokSprz() t ON t.typ = d.typ
                GROUP BY p.vat, COALESCE(t.zawszeodbrutto, false)) a) x
    ORDER BY x.vat
$$;
GO

-- A sales document with its kind's flags, the payer's and the recipient's details as on the day of issue, the
-- warehouse and the totals.
CREATE OR REPLACE FUNCTION sp_DokSprz_Widok(id integer) RETURNS TABLE (ID integer, RokObr varchar, Nr_Mag smallint, Typ varchar,
    TypNazwa varchar, Korekta boolean, NrDokum varchar, DataWystawienia timestamp, DataDostawy timestamp, TerminZaplaty timestamp,
    SposobZaplaty varchar, IDPlatnika integer, IDOdbiorcy integer, IDWaluty varchar, Opis varchar, Zatw boolean, DataFisk timestamp,
    NrWydrFisk integer, KodKierRozchodu varchar, KodKierRozchoduNazwa varchar, ID_DokSprzKor integer, NrDokumKor varchar,
    DataWystawieniaKor timestamp, DataDostawyKor timestamp, PrzyczKor varchar, Mag_Nazwa varchar, Mag_ILN varchar, Mag_OE varchar,
    Platnik_Akronim varchar, Platnik_Nazwa varchar, Platnik_Ulica varchar, Platnik_KodPoczt varchar, Platnik_Miasto varchar,
    Platnik_IDKraju varchar, Platnik_NIP varchar, Platnik_IDUKlienta varchar, Platnik_UID varchar,
    Odbiorca_Akronim varchar, Odbiorca_Nazwa varchar, Odbiorca_Ulica varchar, Odbiorca_KodPoczt varchar, Odbiorca_Miasto varchar,
    Odbiorca_IDKraju varchar, Odbiorca_UID varchar, Wartosc numeric, KwotaVAT numeric, WartoscZVAT numeric, Uzytkownik varchar)
LANGUAGE sql STABLE AS $$
    SELECT d.id, d.rokobr::varchar, d.nr_mag, d.typ::varchar, t.nazwa, t.korekta, d.nrdokum::varchar, d.datawystawienia, d.datadostawy,
        d.terminzaplaty, d.sposobzaplaty::varchar, d.idplatnika, d.idodbiorcy, d.idwaluty::varchar, d.opis::varchar, d.zatw, d.datafisk,
        d.nrwydrfisk, d.kodkierrozchodu::varchar, NULL::varchar, d.id_doksprzkor, d.nrdokumkor::varchar, d.datawystawieniakor,
        d.datadostawykor, d.przyczkor::varchar, m.nazwa::varchar, NULL::varchar, NULL::varchar,
        p.akronim::varchar, p.nazwa_firmy::varchar, p.ulica::varchar, p.kod_pocztowy::varchar, p.miasto::varchar, p.idkraju::varchar,
        p.nip::varchar, p.id_uklienta::varchar, p.uid::varchar,
        o.akronim::varchar, o.nazwa_firmy::varchar, o.ulica::varchar, o.kod_pocztowy::varchar, o.miasto::varchar, o.idkraju::varchar,
        o.uid::varchar, v.n, v.kv, v.b, d.uzytkownik::varchar
    FROM tbldoksprz d
    LEFT JOIN Fn_TypyDokSprz() t ON t.typ = d.typ
    LEFT JOIN tslmagazyn m ON m.nr_mag = d.nr_mag
    LEFT JOIN LATERAL Fn_KlienciBiezDane(d.idplatnika, d.datawystawienia) p ON true
    LEFT JOIN LATERAL Fn_KlienciBiezDane(d.idodbiorcy, d.datawystawienia) o ON true
    LEFT JOIN LATERAL (SELECT SUM(x.wartosc) AS n, SUM(x.kwotavat) AS kv, SUM(x.wartosczvat) AS b FROM sp_DokSprzSzcz_VAT(d.id) x) v ON true
    WHERE d.id = $1
$$;
GO

-- The warehouse documents (WZ) a sales document was made from, listed on the printed invoice.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'id_doksprz')
    ALTER TABLE tblDokMag ADD ID_DokSprz int NULL
GO
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_ListaZal(id integer) RETURNS TABLE (ID integer, NrDokum varchar, DataWystawienia timestamp)
LANGUAGE sql STABLE AS $$
    SELECT m.id, m.nrdokum::varchar, m.datawystawienia FROM tbldokmag m WHERE m.id_doksprz = $1 ORDER BY m.datawystawienia, m.id
$$;
GO

-- The lines of a sales document as a correction starts from: each line of the corrected document (idfakturykoryg)
-- in its state after the latest correction of it other than idkorekty (a correction line holds the whole new state
-- of the line: by IDPozKor, else by item), with the item's name and unit; wk/indeks narrow it to one item.
CREATE OR REPLACE FUNCTION sp_DokSprz_PozDoKorekty(idkorekty integer, idfakturykoryg integer, wk smallint = NULL, indeks varchar = NULL,
    tryb integer = 0, data timestamp = NULL) RETURNS TABLE (ID integer, LP smallint, WK smallint, Indeks varchar, IndeksKlienta varchar,
    Nazwa varchar, JM varchar, Ilosc numeric, Cena numeric, Upust numeric, VAT varchar, Opis varchar)
LANGUAGE sql STABLE AS $$
    SELECT s.id, s.lp, s.wk, s.indeks::varchar, s.indeksklienta::varchar, k.nazwa::varchar, k.jm::varchar,
        COALESCE(c.ilosc, s.ilosc), COALESCE(c.cena, s.cena), COALESCE(c.upust, s.upust), COALESCE(c.vat, s.vat)::varchar, s.opis::varchar
    FROM tbldoksprzszcz s
    LEFT JOIN tblkartop k ON k.wk = s.wk AND k.indeks = s.indeks
    LEFT JOIN LATERAL (SELECT cs.ilosc, cs.cena, cs.upust, cs.vat FROM tbldoksprz cd JOIN tbldoksprzszcz cs ON cs.id_doksprz = cd.id
                       WHERE cd.id_doksprzkor = $2 AND cd.id <> $1
                         AND (cs.idpozkor = s.id OR (cs.idpozkor IS NULL AND cs.wk = s.wk AND cs.indeks = s.indeks))
                       ORDER BY cd.id DESC, cs.id DESC LIMIT 1) c ON true
    WHERE s.id_doksprz = $2 AND ($3 IS NULL OR s.wk = $3) AND ($4 IS NULL OR s.indeks = $4)
    ORDER BY s.lp, s.id
$$;
GO

-- VAT rates: IDKraju empty for the home country's; OdwrotneObciazenie: reverse charge; WymaganeKWiU: the line needs
-- a classification code. The home rates are there from the start.
IF OBJECT_ID('tslVAT') IS NULL
CREATE TABLE tslVAT (
    VAT varchar(5) NOT NULL PRIMARY KEY,
    Aktualny bit NOT NULL DEFAULT 1,
    IDKraju nvarchar(3) NULL,
    WymaganeKWiU bit NOT NULL DEFAULT 0,
    OdwrotneObciazenie bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
INSERT INTO tslVAT (VAT) SELECT '23' WHERE NOT EXISTS (SELECT 1 FROM tslVAT WHERE VAT = '23')
INSERT INTO tslVAT (VAT) SELECT '8' WHERE NOT EXISTS (SELECT 1 FROM tslVAT WHERE VAT = '8')
INSERT INTO tslVAT (VAT) SELECT '5' WHERE NOT EXISTS (SELECT 1 FROM tslVAT WHERE VAT = '5')
INSERT INTO tslVAT (VAT) SELECT '0' WHERE NOT EXISTS (SELECT 1 FROM tslVAT WHERE VAT = '0')
INSERT INTO tslVAT (VAT) SELECT 'zw' WHERE NOT EXISTS (SELECT 1 FROM tslVAT WHERE VAT = 'zw')
GO

-- The sales export (F_TransmisjaSprzedazy) lists the warehouses with their organisational-unit code (OE), which it writes as MagOE.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'oe')
    ALTER TABLE tslMagazyn ADD OE nvarchar(50) NULL
GO

-- The sales export (F_TransmisjaSprzedazy) also reads, through sp_DokSprz_Widok and sp_DokSprzSzcz_Widok (018's, widened),
-- the document's Intrastat codes and its JPK marks EE (telecom services) and SW (distance sale), and the item's sensitive-goods
-- mark (split payment); made here, before 018's views name them.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'kodrodzajutransportu')
    ALTER TABLE tblDokSprz ADD KodRodzajuTransportu varchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'kodtransakcjiwewn')
    ALTER TABLE tblDokSprz ADD KodTransakcjiWewn varchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'kodwarunkowdostaw')
    ALTER TABLE tblDokSprz ADD KodWarunkowDostaw varchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'ee')
    ALTER TABLE tblDokSprz ADD EE bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'towarwrazliwy')
    ALTER TABLE tblKartOp ADD TowarWrazliwy bit NOT NULL DEFAULT 0
GO

-- The item import (F_ImportIndeksow) and the price-list import write an item with its identifier, its assortment's path and
-- name as in the file, the required HDI mark, and who changed it when.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'uid')
    ALTER TABLE tblKartOp ADD UID uniqueidentifier NULL DEFAULT NEWID()
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'asortnamepath')
    ALTER TABLE tblKartOp ADD AsortNamePath nvarchar(255) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'asortymentnazwa')
    ALTER TABLE tblKartOp ADD AsortymentNazwa nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'wymaganehdi')
    ALTER TABLE tblKartOp ADD WymaganeHDI smallint NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'aktualizacja')
    ALTER TABLE tblKartOp ADD Aktualizacja datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'uzytkownik')
    ALTER TABLE tblKartOp ADD Uzytkownik nvarchar(50) NULL
GO
-- The stock cards' KartProdFK mark, which the item and price-list imports write and the discounts' form reads.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKartMag') AND name = 'kartprodfk')
    ALTER TABLE tslKartMag ADD KartProdFK bit NOT NULL DEFAULT 0
GO
-- A gross price converted (receipt lines, ZalneVo's turnover of a loyalty card): times the rate, less the discount (%),
-- times the quantity, with the VAT (a rate in %; zw, np and the like none) taken out of it, each part skipped when NULL;
-- rounded to grosze.
CREATE OR REPLACE FUNCTION Fn_CenaPrzeliczonaPar(p_cena numeric, p_kurs numeric, p_upust numeric, p_ilosc numeric, p_vat varchar)
RETURNS numeric LANGUAGE sql AS $$
    SELECT ROUND(p_cena * COALESCE(p_kurs, 1) * (1 - COALESCE(p_upust, 0) / 100) * COALESCE(p_ilosc, 1)
        / (1 + CASE WHEN p_vat ~ '^[0-9]+([.,][0-9]+)?$' THEN replace(p_vat, ',', '.')::numeric ELSE 0 END / 100), 2)
$$;
GO
