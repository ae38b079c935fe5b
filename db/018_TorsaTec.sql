-- 018 ElteTec (sales and warehouse): the dictionaries of the administration menu that its list and _Add forms read and write.

IF OBJECT_ID('tslKierunkiRozchodu') IS NULL
CREATE TABLE tslKierunkiRozchodu (
    Kod varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(50) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('fksKodRodzajuTransportu') IS NULL
CREATE TABLE fksKodRodzajuTransportu (
    Kod varchar(5) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('fksKodTransakcjiWew') IS NULL
CREATE TABLE fksKodTransakcjiWew (
    Kod varchar(5) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('fksKodWarunkowDostaw') IS NULL
CREATE TABLE fksKodWarunkowDostaw (
    Kod varchar(5) NOT NULL PRIMARY KEY,
    Nazwa varchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslFunduszeRozwoju') IS NULL
CREATE TABLE tslFunduszeRozwoju (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NazwaFunduszu varchar(100) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslKlasPozDokum') IS NULL
CREATE TABLE tslKlasPozDokum (
    Symbol varchar(10) NOT NULL PRIMARY KEY,
    Nazwa varchar(50) NULL,
    Przyczyna varchar(100) NULL,
    Typ varchar(1) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslDokSprzDodInfo') IS NULL
CREATE TABLE tslDokSprzDodInfo (
    Klucz varchar(50) NOT NULL PRIMARY KEY,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslOdbWew') IS NULL
CREATE TABLE tslOdbWew (
    IDOdbWew int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nazwa varchar(50) NOT NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

IF OBJECT_ID('tslProcesyProd') IS NULL
CREATE TABLE tslProcesyProd (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDOdbWew int NULL,
    Nazwa nvarchar(50) NULL,
    NrProcesu int NULL,
    Zaangazowanie decimal(18,2) NULL,
    DostCzProcesu decimal(18,2) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL
)
GO

-- The warehouse's company and address, which the JPK_FA header (Podmiot1) and the invoice seller read (F_OB_JPK_FA).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nazwafirmy')
    ALTER TABLE tslMagazyn ADD NazwaFirmy nvarchar(200) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nip')
    ALTER TABLE tslMagazyn ADD NIP nvarchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'regon')
    ALTER TABLE tslMagazyn ADD REGON nvarchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'idkraju')
    ALTER TABLE tslMagazyn ADD IDKraju nvarchar(2) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'kod_pocztowy')
    ALTER TABLE tslMagazyn ADD Kod_Pocztowy nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'miasto')
    ALTER TABLE tslMagazyn ADD Miasto nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'ulica')
    ALTER TABLE tslMagazyn ADD Ulica nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nrdomu')
    ALTER TABLE tslMagazyn ADD NrDomu nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nrlokalu')
    ALTER TABLE tslMagazyn ADD NrLokalu nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'powiat')
    ALTER TABLE tslMagazyn ADD Powiat nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'gmina')
    ALTER TABLE tslMagazyn ADD Gmina nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'wojewodztwo')
    ALTER TABLE tslMagazyn ADD Wojewodztwo nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'telefon')
    ALTER TABLE tslMagazyn ADD Telefon nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'fax')
    ALTER TABLE tslMagazyn ADD Fax nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'www')
    ALTER TABLE tslMagazyn ADD www nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'email')
    ALTER TABLE tslMagazyn ADD email nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'poczta')
    ALTER TABLE tslMagazyn ADD Poczta nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'kodurzedu')
    ALTER TABLE tslMagazyn ADD KodUrzedu nvarchar(4) NULL
GO

-- A filed JPK's "leave out" flag, which the JPK helper (P88JPKHelperClass) sets to 0 on each new row.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDeklaracje') AND name = 'pomin')
    ALTER TABLE tblDeklaracje ADD Pomin bit NULL
GO

-- 013's views of a sales document, widened with what 018's JPK_FA and KSeF exports read: the buyer's EU VAT status, the
-- split payment flag and the gross-price flag of the kind; by VAT rate the values after a correction beside those before it
-- (018's callers take the change themselves: now less before), the values in the warehouse's currency (at the document's
-- rate), the advance-invoice flag of the rate's row (the document's own rows) and the document's gross total; the document's
-- totals (sp_DokSprz_Widok) are the change. The result of a function can't change in place, so each is dropped and made again.
-- The document's KSeF number and JPK_V7 marks (customs procedure, voucher transfer, triangular deal, margin scheme) that
-- F_OB_JPK_V7 reads through sp_DokSprz_Widok; the filed KSeF row and the EDI mark the sales list shows; an item's GTU code.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'nrksef')
    ALTER TABLE tblDokSprz ADD NrKSeF varchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'id_deklaracji')
    ALTER TABLE tblDokSprz ADD ID_Deklaracji int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'edi')
    ALTER TABLE tblDokSprz ADD EDI bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'proccelna')
    ALTER TABLE tblDokSprz ADD ProcCelna bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'transbonu')
    ALTER TABLE tblDokSprz ADD TransBonu bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'transtroj')
    ALTER TABLE tblDokSprz ADD TransTroj bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'vatmarzatur')
    ALTER TABLE tblDokSprz ADD VATMarzaTur bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'gtu')
    ALTER TABLE tblKartOp ADD GTU varchar(10) NULL
GO

DROP FUNCTION IF EXISTS sp_DokSprz_Widok(integer);
GO
DROP FUNCTION IF EXISTS sp_DokSprzSzcz_VAT(integer, integer);
GO
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_VAT(id integer, tryb integer = 0, id2 integer = NULL) RETURNS TABLE (VAT varchar, Wartosc numeric, KwotaVAT numeric,
    WartoscZVAT numeric, WartoscBylo numeric, WartoscZVATBylo numeric, WartoscWalMag numeric, WartoscZVATWalMag numeric,
    FaZal boolean, SumaFaktury numeric, VATBylo varchar, WartoscByloWalMag numeric, WartoscZVATByloWalMag numeric,
    SumaFakturyWalMag numeric) LANGUAGE sql STABLE AS $$
    SELECT x.vat, CASE WHEN x.brutto THEN x.b - x.kv ELSE x.n END, x.kv, CASE WHEN x.brutto THEN x.b ELSE x.n + x.kv END,
        x.nb, x.bb, ROUND((CASE WHEN x.brutto THEN x.b - x.kv ELSE x.n END) * x.kurs, 2), ROUND((CASE WHEN x.brutto THEN x.b ELSE x.n + x.kv END) * x.kurs, 2),
        true, SUM(CASE WHEN x.brutto THEN x.b ELSE x.n + x.kv END) OVER (),
        x.vat, ROUND(x.nb * x.kurs, 2), ROUND(x.bb * x.kurs, 2), ROUND(SUM(CASE WHEN x.brutto THEN x.b ELSE x.n + x.kv END) OVER () * x.kurs, 2)
    FROM (SELECT a.vat, a.brutto, a.n, a.b, a.nb, a.bb, a.kurs,
              CASE WHEN a.brutto THEN ROUND(a.b * a.r / (100 + a.r), 2) ELSE ROUND(a.n * a.r / 100, 2) END AS kv
          FROM (SELECT p.vat, COALESCE(t.zawszeodbrutto, false) AS brutto,
                    SUM(p.wartosc) AS n, SUM(p.wartosczvat) AS b,
                    SUM(COALESCE(p.wartoscbylo, 0)) AS nb, SUM(COALESCE(p.wartosczvatbylo, 0)) AS bb,
                    COALESCE(MAX(k.kurs / NULLIF(k.przelicznik, 0)), 1) AS kurs,
                    CASE WHEN p.vat ~ '^[0-9]+([.,][0-9]+)?$' THEN replace(p.vat, ',', '.')::numeric ELSE 0 END AS r
                FROM sp_DokSprzSzcz_Widok($1) p
                JOIN tbldoksprz d ON d.id = p.id_doksprz
                LEFT JOIN Fn_TypyDokSprz() t ON t.typ = d.typ
                LEFT JOIN tslkursywalut k ON k.id = d.id_kursywalut
                GROUP BY p.vat, COALESCE(t.zawszeodbrutto, false)) a) x
    ORDER BY x.vat
$$;
GO

CREATE OR REPLACE FUNCTION sp_DokSprz_Widok(id integer) RETURNS TABLE (ID integer, RokObr varchar, Nr_Mag smallint, Typ varchar,
    TypNazwa varchar, Korekta boolean, NrDokum varchar, DataWystawienia timestamp, DataDostawy timestamp, TerminZaplaty timestamp,
    SposobZaplaty varchar, IDPlatnika integer, IDOdbiorcy integer, IDWaluty varchar, Opis varchar, Zatw boolean, DataFisk timestamp,
    NrWydrFisk integer, KodKierRozchodu varchar, KodKierRozchoduNazwa varchar, ID_DokSprzKor integer, NrDokumKor varchar,
    DataWystawieniaKor timestamp, DataDostawyKor timestamp, PrzyczKor varchar, Mag_Nazwa varchar, Mag_ILN varchar, Mag_OE varchar,
    Platnik_Akronim varchar, Platnik_Nazwa varchar, Platnik_Ulica varchar, Platnik_KodPoczt varchar, Platnik_Miasto varchar,
    Platnik_IDKraju varchar, Platnik_NIP varchar, Platnik_IDUKlienta varchar, Platnik_UID varchar,
    Odbiorca_Akronim varchar, Odbiorca_Nazwa varchar, Odbiorca_Ulica varchar, Odbiorca_KodPoczt varchar, Odbiorca_Miasto varchar,
    Odbiorca_IDKraju varchar, Odbiorca_UID varchar, Wartosc numeric, KwotaVAT numeric, WartoscZVAT numeric, Uzytkownik varchar,
    PodatnikUE boolean, PP boolean, ZawszeOdBrutto boolean, NrKSeF varchar, PodmPow boolean, ProcCelna boolean, TransBonu boolean,
    TransTroj boolean, VATMarzaTur boolean)
LANGUAGE sql STABLE AS $$
    SELECT d.id, d.rokobr::varchar, d.nr_mag, d.typ::varchar, t.nazwa, t.korekta, d.nrdokum::varchar, d.datawystawienia, d.datadostawy,
        d.terminzaplaty, d.sposobzaplaty::varchar, d.idplatnika, d.idodbiorcy, d.idwaluty::varchar, d.opis::varchar, d.zatw, d.datafisk,
        d.nrwydrfisk, d.kodkierrozchodu::varchar, NULL::varchar, d.id_doksprzkor, d.nrdokumkor::varchar, d.datawystawieniakor,
        d.datadostawykor, d.przyczkor::varchar, m.nazwa::varchar, NULL::varchar, NULL::varchar,
        p.akronim::varchar, p.nazwa_firmy::varchar, p.ulica::varchar, p.kod_pocztowy::varchar, p.miasto::varchar, p.idkraju::varchar,
        p.nip::varchar, p.id_uklienta::varchar, p.uid::varchar,
        o.akronim::varchar, o.nazwa_firmy::varchar, o.ulica::varchar, o.kod_pocztowy::varchar, o.miasto::varchar, o.idkraju::varchar,
        o.uid::varchar, v.n, v.kv, v.b, d.uzytkownik::varchar,
        COALESCE(p.podatnikue, false), d.pp, COALESCE(t.zawszeodbrutto, false), d.nrksef::varchar, COALESCE(kp.podmpow, false),
        COALESCE(d.proccelna, false), COALESCE(d.transbonu, false), COALESCE(d.transtroj, false), COALESCE(d.vatmarzatur, false)
    FROM tbldoksprz d
    LEFT JOIN tblklienci kp ON kp.idodbiorcy = d.idplatnika
    LEFT JOIN Fn_TypyDokSprz() t ON t.typ = d.typ
    LEFT JOIN tslmagazyn m ON m.nr_mag = d.nr_mag
    LEFT JOIN LATERAL Fn_KlienciBiezDane(d.idplatnika, d.datawystawienia) p ON true
    LEFT JOIN LATERAL Fn_KlienciBiezDane(d.idodbiorcy, d.datawystawienia) o ON true
    LEFT JOIN LATERAL (SELECT SUM(x.wartosc - x.wartoscbylo) AS n, SUM(x.wartosczvat - x.wartosczvatbylo - x.wartosc + x.wartoscbylo) AS kv,
                       SUM(x.wartosczvat - x.wartosczvatbylo) AS b FROM sp_DokSprzSzcz_VAT(d.id) x) v ON true
    WHERE d.id = $1
$$;
GO

-- Work orders (F_Zlecenia, F_Zlecenia_Szcz) and their items (F_Zlecenia_Szcz_Add).
IF OBJECT_ID('tslNryZlecen') IS NULL
CREATE TABLE tslNryZlecen (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    NrZlecenia varchar(30) NOT NULL,
    NrKontraktu varchar(30) NULL,
    Nazwa nvarchar(100) NULL,
    DataRozpoczecia datetime NULL,
    DataZakonczenia datetime NULL,
    DataRealizacji datetime NULL,
    IDOdbiorcy int NULL,
    Opis nvarchar(500) NULL,
    Waluta nvarchar(3) NULL,
    Obiekt nvarchar(100) NULL,
    Arch bit NOT NULL DEFAULT 0,
    UID_Pracownika uniqueidentifier NULL,
    UID_Pracownika_kier uniqueidentifier NULL,
    NrMag smallint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('tslNryZlecenSzcz') IS NULL
CREATE TABLE tslNryZlecenSzcz (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UID_MainTab uniqueidentifier NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    IndeksKlienta nvarchar(50) NULL,
    Ilosc decimal(18,4) NOT NULL DEFAULT 0,
    Cena decimal(18,4) NULL,
    Opis nvarchar(500) NULL,
    OczDataReal datetime NULL,
    UID_Receptura uniqueidentifier NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
