-- 018 ElteTec: the sales invoice editor (F_DokSprzedazySzcz), its fixed notes (F_StaleOpisy) and its KSeF export.

-- An invoice's additional descriptions (Typ 0: key and value, for the whole invoice or one line, NrWiersza) and its
-- contracts (Typ 1: Klucz the contract's date yyyy-MM-dd, Wartosc its number), written to the FA(3) file.
IF OBJECT_ID('tblDokSprz_DodatkowyOpis') IS NULL
CREATE TABLE tblDokSprz_DodatkowyOpis (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_DokSprz int NOT NULL,
    NrWiersza int NULL,
    Klucz nvarchar(256) NULL,
    Wartosc nvarchar(256) NULL,
    Typ tinyint NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The fixed notes a new invoice of the table (Tabela) adds to its description: the default one (no Warunek) and those
-- whose conditions (Warunek: "IDPlatnika=7 AND IDKraju=DE") the invoice meets.
IF OBJECT_ID('tslStaleOpisy') IS NULL
CREATE TABLE tslStaleOpisy (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Tabela varchar(128) NOT NULL,
    Warunek nvarchar(500) NULL,
    Opis nvarchar(3500) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The KSeF certificates a login keeps (Typ Login or Offline): the PFX and its thumbprint (Odcisk), which the KSeF
-- client looks for in the user's certificate store.
IF OBJECT_ID('tblKSeFCertyfikaty') IS NULL
CREATE TABLE tblKSeFCertyfikaty (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Login nvarchar(50) NOT NULL,
    Typ varchar(20) NOT NULL,
    Certyfikat varbinary(max) NOT NULL,
    Odcisk varchar(64) NOT NULL,
    Aktualizacja datetime NULL
)
GO

-- Changes made to a document after it was printed, mailed or sent (the header of a sales invoice).
IF OBJECT_ID('toolTraceChanges') IS NULL
CREATE TABLE toolTraceChanges (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NazwaMod varchar(50) NULL,
    NazwaTabeli varchar(128) NULL,
    Login nvarchar(50) NULL,
    DataOperacji datetime NULL,
    Przyczyna nvarchar(256) NULL,
    Komunikat nvarchar(1000) NULL,
    Host nvarchar(128) NULL
)
GO

-- What the editor saves with an invoice and the KSeF and EDI exports read: the advance, the second own bank account, the
-- factor, the corrected invoice's KSeF number; the payment method's KSeF code (FormaPlatnosci); the unit's EDI code; the
-- seller's data for KSeF (EORI, KRS, public-sector unit and VAT group with its parent unit, internal ID, VAT exemption).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'datazaliczki')
    ALTER TABLE tblDokSprz ADD DataZaliczki datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'kwotazaliczki')
    ALTER TABLE tblDokSprz ADD KwotaZaliczki money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'id_fazal')
    ALTER TABLE tblDokSprz ADD ID_FaZal int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'id_bankiwlasne2')
    ALTER TABLE tblDokSprz ADD ID_BankiWlasne2 int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'platnosc_faktor')
    ALTER TABLE tblDokSprz ADD Platnosc_Faktor int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'nrksefkor')
    ALTER TABLE tblDokSprz ADD NrKSeFKor varchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslJednostkaMiary') AND name = 'jednmn')
    ALTER TABLE tslJednostkaMiary ADD JednMN varchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nreori')
    ALTER TABLE tslMagazyn ADD NrEORI varchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'krs')
    ALTER TABLE tslMagazyn ADD KRS varchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'jst')
    ALTER TABLE tslMagazyn ADD JST bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'gv')
    ALTER TABLE tslMagazyn ADD GV bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'jednpodrz_nazwafirmy')
    ALTER TABLE tslMagazyn ADD JednPodrz_NazwaFirmy nvarchar(200) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'jednpodrz_ulica')
    ALTER TABLE tslMagazyn ADD JednPodrz_Ulica nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'jednpodrz_nrdomu')
    ALTER TABLE tslMagazyn ADD JednPodrz_NrDomu nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'jednpodrz_nrlokalu')
    ALTER TABLE tslMagazyn ADD JednPodrz_NrLokalu nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'jednpodrz_miasto')
    ALTER TABLE tslMagazyn ADD JednPodrz_Miasto nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'jednpodrz_kod_pocztowy')
    ALTER TABLE tslMagazyn ADD JednPodrz_Kod_Pocztowy nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'jednpodrz_nip')
    ALTER TABLE tslMagazyn ADD JednPodrz_NIP varchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'idwewn')
    ALTER TABLE tslMagazyn ADD IDWewn varchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'zwolnvat')
    ALTER TABLE tslMagazyn ADD ZwolnVAT bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'podstzwolnvat')
    ALTER TABLE tslMagazyn ADD PodstZwolnVAT nvarchar(256) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'sprzmieszana')
    ALTER TABLE tslMagazyn ADD SprzMieszana bit NOT NULL DEFAULT 0
GO

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslBankiWlasne') AND name = 'idwaluty')
    ALTER TABLE tslBankiWlasne ADD IDWaluty nvarchar(3) NULL
GO

-- The lines of a sales document (013's, widened for the KSeF and EDI exports): the item's bar codes (its own and its
-- carton's), carton size, GTU, the unit's EDI code and the document's rate.
DROP FUNCTION IF EXISTS sp_DokSprzSzcz_Widok(integer, integer);
GO
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_Widok(id integer, tryb integer = 0) RETURNS TABLE (ID integer, ID_DokSprz integer, Lp smallint,
    WK smallint, Indeks varchar, IndeksKlienta varchar, Nazwa varchar, JM varchar, Precyzja smallint, Ilosc numeric, Cena numeric,
    Upust numeric, CenaReal numeric, VAT varchar, Wartosc numeric, WartoscZVAT numeric, IloscBylo numeric, CenaBylo numeric,
    UpustBylo numeric, VATBylo varchar, WartoscBylo numeric, WartoscZVATBylo numeric, Opis varchar, IDPozKor integer,
    CenaRealBylo numeric, OpisPoz varchar, KodKreskowy varchar, KodKreskowyOpZb varchar, KodKreskOpZb varchar, IloscWOpakZb numeric,
    SprzOpZb boolean, GTU varchar, KWiU varchar, KodPCN varchar, JednMN varchar, Kurs numeric,
    TowarWrazliwy boolean, Asortyment_Nazwa varchar, IDKrajuPochTowaru varchar, IloscKG numeric, IloscKGBylo numeric)
LANGUAGE sql STABLE AS $$
    SELECT s.id, s.id_doksprz, s.lp, s.wk, s.indeks::varchar, s.indeksklienta::varchar, k.nazwa::varchar, k.jm::varchar, j.precyzja,
        s.ilosc, s.cena, s.upust, ROUND(s.cena * (1 - s.upust / 100), 2), s.vat::varchar, w.netto, w.brutto,
        COALESCE(s.iloscbylo, 0), s.cenabylo, s.upustbylo, s.vatbylo::varchar, b.netto, b.brutto, s.opis::varchar, s.idpozkor,
        ROUND(COALESCE(s.cenabylo, 0) * (1 - COALESCE(s.upustbylo, 0) / 100), 2), s.opis::varchar, k.kodkreskowy::varchar,
        k.kodkreskowyopzb::varchar, k.kodkreskowyopzb::varchar, k.iloscwopakzb, false, k.gtu::varchar, NULL::varchar, NULL::varchar,
        j.jednmn::varchar, COALESCE(kw.kurs / NULLIF(kw.przelicznik, 0), 1),
        COALESCE(k.towarwrazliwy, false), a.nazwa::varchar, k.idkrajupochtowaru::varchar, NULL::numeric, NULL::numeric
    FROM tbldoksprzszcz s
    JOIN tbldoksprz d ON d.id = s.id_doksprz
    LEFT JOIN Fn_TypyDokSprz() t ON t.typ = d.typ
    LEFT JOIN tblkartop k ON k.wk = s.wk AND k.indeks = s.indeks
    LEFT JOIN tsljednostkamiary j ON j.jm = k.jm
    LEFT JOIN tslkursywalut kw ON kw.id = d.id_kursywalut
    LEFT JOIN tslasortyment a ON a.asortyment = k.asortyment
    CROSS JOIN LATERAL Fn_WartoscPozycji(s.cena, s.upust, s.ilosc, s.vat, COALESCE(t.zawszeodbrutto, false)) w
    CROSS JOIN LATERAL Fn_WartoscPozycji(s.cenabylo, s.upustbylo, s.iloscbylo, COALESCE(s.vatbylo, s.vat), COALESCE(t.zawszeodbrutto, false)) b
    WHERE s.id_doksprz = $1
    ORDER BY s.lp, s.id
$$;
GO

-- A triangular transaction (TransTroj), customs procedure (ProcCelna) and voucher transfer (TransBonu) are codes 0-2 (tinyint:
-- the editor saves them so, JPK_V7 and the branch transfer read 1 and 2), not flags (the change of a column's type is
-- PostgreSQL's, in a procedure run and dropped, as db/018_TorsaTec_main.sql does).
CREATE OR REPLACE FUNCTION sp_DokSprz_KodyTinyint() RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM information_schema.columns WHERE table_name = 'tbldoksprz' AND column_name = 'transtroj' AND data_type = 'boolean') THEN
        ALTER TABLE tbldoksprz ALTER COLUMN transtroj TYPE tinyint USING transtroj::int::smallint::tinyint,
            ALTER COLUMN proccelna TYPE tinyint USING proccelna::int::smallint::tinyint, ALTER COLUMN transbonu TYPE tinyint USING transbonu::int::smallint::tinyint;
    END IF;
END $$;
GO
EXEC sp_DokSprz_KodyTinyint
GO
DROP FUNCTION sp_DokSprz_KodyTinyint
GO

-- A sales document (018's view, widened for the KSeF and EDI exports): its declaration (the KSeF file), the payer's,
-- recipient's, delivery place's and factor's details, own bank accounts, the order, the warehouse documents it invoices,
-- the payment method's KSeF code and the rate.
DROP FUNCTION IF EXISTS sp_DokSprz_Widok(integer);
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
    PodatnikUE boolean, PP boolean, ZawszeOdBrutto boolean, NrKSeF varchar, PodmPow boolean, ProcCelna tinyint, TransBonu tinyint,
    TransTroj tinyint, VATMarzaTur boolean,
    ID_Deklaracji integer, TypKor varchar, NrKSeFKor varchar, IDMiejscaDost integer, DataZaliczki timestamp, KwotaZaliczki numeric,
    Platnosc_Faktor integer, SposobZapl_KSeF smallint, SposobZapl_Zapl boolean, Kurs numeric, GrupaVAT boolean, MK boolean,
    NIP_BEZ varchar, IDWewn varchar, Platnik_EMail varchar, Platnik_Telefon varchar, Platnik_ILN varchar, Platnik_JST boolean,
    Platnik_NrEORI varchar, Odbiorca_NIP varchar, Odbiorca_EMail varchar, Odbiorca_Telefon varchar, Odbiorca_ILN varchar,
    Odbiorca_ILN_ActivityCode varchar, Odbiorca_JST boolean, Odbiorca_NrEORI varchar, Odbiorca_IDWewn varchar,
    MiejDost_Nazwa varchar, MiejDost_Ulica varchar, MiejDost_KodPoczt varchar, MiejDost_Miasto varchar, MiejDost_IDKraju varchar,
    Faktor_Nazwa varchar, Faktor_NIP varchar, Faktor_Ulica varchar, Faktor_KodPoczt varchar, Faktor_Miasto varchar,
    Faktor_BankNazwa varchar, Faktor_BankKonto varchar, Faktor_SWIFT varchar,
    Bank_Nazwa varchar, Bank_Konto varchar, Bank_SWIFT varchar, Bank_Wal varchar,
    Bank_Nazwa2 varchar, Bank_Konto2 varchar, Bank_SWIFT2 varchar, Bank_Wal2 varchar,
    NrZamowienia integer, NrZamKlienta varchar, DataZamowienia timestamp, ListaWZ varchar,
    Przelicznik numeric, NrTabeli varchar, DataTabeli timestamp, KodRodzajuTransportu varchar, KodTransakcjiWewn varchar,
    KodWarunkowDostaw varchar, EE boolean, SW boolean)
LANGUAGE sql STABLE AS $$
    SELECT d.id, d.rokobr::varchar, d.nr_mag, d.typ::varchar, t.nazwa, t.korekta, d.nrdokum::varchar, d.datawystawienia, d.datadostawy,
        d.terminzaplaty, d.sposobzaplaty::varchar, d.idplatnika, d.idodbiorcy, d.idwaluty::varchar, d.opis::varchar, d.zatw, d.datafisk,
        d.nrwydrfisk, d.kodkierrozchodu::varchar, NULL::varchar, d.id_doksprzkor, d.nrdokumkor::varchar, d.datawystawieniakor,
        d.datadostawykor, d.przyczkor::varchar, m.nazwa::varchar, m.iln::varchar, m.oe::varchar,
        p.akronim::varchar, p.nazwa_firmy::varchar, p.ulica::varchar, p.kod_pocztowy::varchar, p.miasto::varchar, p.idkraju::varchar,
        p.nip::varchar, p.id_uklienta::varchar, p.uid::varchar,
        o.akronim::varchar, o.nazwa_firmy::varchar, o.ulica::varchar, o.kod_pocztowy::varchar, o.miasto::varchar, o.idkraju::varchar,
        o.uid::varchar, v.n, v.kv, v.b, d.uzytkownik::varchar,
        COALESCE(p.podatnikue, false), d.pp, COALESCE(t.zawszeodbrutto, false), d.nrksef::varchar, COALESCE(kp.podmpow, false),
        COALESCE(d.proccelna, 0)::smallint::tinyint, COALESCE(d.transbonu, 0)::smallint::tinyint, COALESCE(d.transtroj, 0)::smallint::tinyint, COALESCE(d.vatmarzatur, false),
        d.id_deklaracji, d.typkor::varchar, d.nrksefkor::varchar, d.idmiejscadost, d.datazaliczki, d.kwotazaliczki,
        d.platnosc_faktor, sz.symbksef::smallint, COALESCE(sz.zapl, false), COALESCE(kw.kurs / NULLIF(kw.przelicznik, 0), 1),
        COALESCE(p.grupavat, false), COALESCE(p.mk, false),
        p.nip_bez::varchar, p.idwewn::varchar, p.email::varchar, p.telefon::varchar, p.iln::varchar, COALESCE(p.jst, false),
        p.nreori::varchar, o.nip::varchar, o.email::varchar, o.telefon::varchar, o.iln::varchar, o.iln_activitycode::varchar,
        COALESCE(o.jst, false), o.nreori::varchar, o.idwewn::varchar,
        md.nazwa_firmy::varchar, md.ulica::varchar, md.kod_pocztowy::varchar, md.miasto::varchar, md.idkraju::varchar,
        f.nazwa_firmy::varchar, f.nip::varchar, f.ulica::varchar, f.kod_pocztowy::varchar, f.miasto::varchar,
        NULL::varchar, NULL::varchar, NULL::varchar,
        b1.nazwa::varchar, b1.konto::varchar, b1.swift::varchar, b1.idwaluty::varchar,
        b2.nazwa::varchar, b2.konto::varchar, b2.swift::varchar, b2.idwaluty::varchar,
        z.nr, z.nrzamklienta::varchar, z.data,
        (SELECT string_agg(dm.nrdokum, ', ' ORDER BY dm.nrdokum) FROM tbldokmag dm WHERE dm.id_doksprz = d.id)::varchar,
        kw.przelicznik, kw.nrtabeli::varchar, kw.dzien, d.kodrodzajutransportu::varchar, d.kodtransakcjiwewn::varchar,
        d.kodwarunkowdostaw::varchar, COALESCE(d.ee, false), d.sw
    FROM tbldoksprz d
    LEFT JOIN tblklienci kp ON kp.idodbiorcy = d.idplatnika
    LEFT JOIN Fn_TypyDokSprz() t ON t.typ = d.typ
    LEFT JOIN tslmagazyn m ON m.nr_mag = d.nr_mag
    LEFT JOIN tslsposobyzaplat sz ON sz.nazwa = d.sposobzaplaty
    LEFT JOIN tslkursywalut kw ON kw.id = d.id_kursywalut
    LEFT JOIN tblklienci md ON md.idodbiorcy = d.idmiejscadost
    LEFT JOIN tblklienci f ON f.idodbiorcy = d.platnosc_faktor
    LEFT JOIN tslbankiwlasne b1 ON b1.id = d.id_bankiwlasne
    LEFT JOIN tslbankiwlasne b2 ON b2.id = d.id_bankiwlasne2
    LEFT JOIN tblzamowienia z ON z.nr = d.id_zamowienia
    LEFT JOIN LATERAL Fn_KlienciBiezDane(d.idplatnika, d.datawystawienia) p ON true
    LEFT JOIN LATERAL Fn_KlienciBiezDane(d.idodbiorcy, d.datawystawienia) o ON true
    LEFT JOIN LATERAL (SELECT SUM(x.wartosc - x.wartoscbylo) AS n, SUM(x.wartosczvat - x.wartosczvatbylo - x.wartosc + x.wartoscbylo) AS kv,
                       SUM(x.wartosczvat - x.wartosczvatbylo) AS b FROM sp_DokSprzSzcz_VAT(d.id) x) v ON true
    WHERE d.id = $1
$$;
GO

-- The VAT totals by rate (018_TorsaTec.sql's), with FaZal set on the rows of an advance kind only (FZA, RZA, KZA): the KSeF
-- export subtracts FaZal rows of any other invoice from its gross total (P_15), and JPK_FA counts only FaZal rows of FZA/RZA.
DROP FUNCTION IF EXISTS sp_DokSprzSzcz_VAT(integer, integer, integer);
GO
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_VAT(id integer, tryb integer = 0, id2 integer = NULL) RETURNS TABLE (VAT varchar, Wartosc numeric, KwotaVAT numeric,
    WartoscZVAT numeric, WartoscBylo numeric, WartoscZVATBylo numeric, WartoscWalMag numeric, WartoscZVATWalMag numeric,
    FaZal boolean, SumaFaktury numeric, VATBylo varchar, WartoscByloWalMag numeric, WartoscZVATByloWalMag numeric,
    SumaFakturyWalMag numeric) LANGUAGE sql STABLE AS $$
    SELECT x.vat, CASE WHEN x.brutto THEN x.b - x.kv ELSE x.n END, x.kv, CASE WHEN x.brutto THEN x.b ELSE x.n + x.kv END,
        x.nb, x.bb, ROUND((CASE WHEN x.brutto THEN x.b - x.kv ELSE x.n END) * x.kurs, 2), ROUND((CASE WHEN x.brutto THEN x.b ELSE x.n + x.kv END) * x.kurs, 2),
        x.zal, SUM(CASE WHEN x.brutto THEN x.b ELSE x.n + x.kv END) OVER (),
        x.vat, ROUND(x.nb * x.kurs, 2), ROUND(x.bb * x.kurs, 2), ROUND(SUM(CASE WHEN x.brutto THEN x.b ELSE x.n + x.kv END) OVER () * x.kurs, 2)
    FROM (SELECT a.vat, a.brutto, a.n, a.b, a.nb, a.bb, a.kurs, a.zal,
              CASE WHEN a.brutto THEN ROUND(a.b * a.r / (100 + a.r), 2) ELSE ROUND(a.n * a.r / 100, 2) END AS kv
          FROM (SELECT p.vat, COALESCE(t.zawszeodbrutto, false) AS brutto,
                    SUM(p.wartosc) AS n, SUM(p.wartosczvat) AS b,
                    SUM(COALESCE(p.wartoscbylo, 0)) AS nb, SUM(COALESCE(p.wartosczvatbylo, 0)) AS bb,
                    COALESCE(MAX(k.kurs / NULLIF(k.przelicznik, 0)), 1) AS kurs,
                    bool_or(d.typ IN ('FZA', 'RZA', 'KZA')) AS zal,
                    CASE WHEN p.vat ~ '^[0-9]+([.,][0-9]+)?$' THEN replace(p.vat, ',', '.')::numeric ELSE 0 END AS r
                FROM sp_DokSprzSzcz_Widok($1) p
                JOIN tbldoksprz d ON d.id = p.id_doksprz
                LEFT JOIN Fn_TypyDokSprz() t ON t.typ = d.typ
                LEFT JOIN tslkursywalut k ON k.id = d.id_kursywalut
                GROUP BY p.vat, COALESCE(t.zawszeodbrutto, false)) a) x
    ORDER BY x.vat
$$;
GO

-- The editor's header fields (transport, delivery terms, weights, the store's weight and cash-register options).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'waganafa')
    ALTER TABLE tslMagazyn ADD WagaNaFa bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'uzywajkase')
    ALTER TABLE tslMagazyn ADD UzywajKase bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'kodrodzajutransportu')
    ALTER TABLE tblDokSprz ADD KodRodzajuTransportu varchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'kodtransakcjiwewn')
    ALTER TABLE tblDokSprz ADD KodTransakcjiWewn varchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'kodwarunkowdostaw')
    ALTER TABLE tblDokSprz ADD KodWarunkowDostaw varchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'wardostawy_miejsce')
    ALTER TABLE tblDokSprz ADD WarDostawy_Miejsce nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'ee')
    ALTER TABLE tblDokSprz ADD EE bit NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'waganetto')
    ALTER TABLE tblDokSprz ADD WagaNetto decimal(18,3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'wagabrutto')
    ALTER TABLE tblDokSprz ADD WagaBrutto decimal(18,3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokSprz') AND name = 'rozost')
    ALTER TABLE tblDokSprz ADD RozOst bit NULL
GO

-- A sales document's line (013_TorsaTec.sql's, with its parameters in the order the editor's line dialog passes them:
-- EXEC sp_DokSprzSzcz_Add @ID_DokSprz, @LP, @WK, @Indeks, @Ilosc, @IloscBylo, @IndeksKlienta, ...; 013's helper names them).
DROP FUNCTION IF EXISTS sp_DokSprzSzcz_Add(integer, smallint, smallint, varchar, varchar, numeric, numeric, numeric, numeric, numeric,
    numeric, varchar, varchar, varchar, varchar, integer, integer, timestamp, varchar);
GO
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_Add(id_doksprz integer, lp integer, wk integer, indeks varchar, ilosc numeric, iloscbylo numeric,
    indeksklienta varchar, cena numeric, cenabylo numeric, upust numeric, upustbylo numeric, vat varchar, vatbylo varchar,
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

-- A line changed in the editor's line dialog (its ID first, then as sp_DokSprzSzcz_Add).
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_Update(id integer, id_doksprz integer, lp integer, wk integer, indeks varchar, ilosc numeric,
    iloscbylo numeric, indeksklienta varchar, cena numeric, cenabylo numeric, upust numeric, upustbylo numeric, vat varchar, vatbylo varchar,
    opis varchar, symbol_klaspozdokum varchar, idpozkor integer, idfazr integer, aktualizacja timestamp, uzytkownik varchar)
    RETURNS void LANGUAGE sql AS $$
    UPDATE tbldoksprzszcz SET id_doksprz = $2, lp = $3, wk = $4, indeks = $5, ilosc = $6, iloscbylo = NULLIF($7, 0), indeksklienta = NULLIF($8, ''),
        cena = $9, cenabylo = NULLIF($10, 0), upust = COALESCE($11, 0), upustbylo = $12, vat = $13, vatbylo = $14, opis = $15,
        symbol_klaspozdokum = $16, idpozkor = $17, idfazr = $18, aktualizacja = $19, uzytkownik = $20
    WHERE tbldoksprzszcz.id = $1
$$;
GO

-- A saved invoice header changed in the editor (EXEC sp_DokSprz_Update @ID, then the insert's columns in its order).
CREATE OR REPLACE FUNCTION sp_DokSprz_Update(id integer, rokobr varchar, nr_mag integer, typ varchar, nrdokum varchar, datawystawienia timestamp,
    datadostawy timestamp, datafisk timestamp, datazaliczki timestamp, kwotazaliczki numeric, id_fazal integer, idplatnika integer,
    idodbiorcy integer, idmiejscadost integer, terminzaplaty timestamp, sposobzaplaty varchar, id_bankiwlasne integer, id_bankiwlasne2 integer,
    platnosc_faktor integer, typkor varchar, id_doksprzkor integer, nrdokumkor varchar, nrksefkor varchar, datawystawieniakor timestamp,
    datadostawykor timestamp, przyczkor varchar, idwaluty varchar, id_kursywalut integer, kodkierrozchodu varchar, id_zamowienia integer,
    opis varchar, zatw boolean, kodrodzajutransportu varchar, kodtransakcjiwewn varchar, kodwarunkowdostaw varchar,
    wardostawy_miejsce varchar, transtroj integer, proccelna integer, sw boolean, ee boolean, transbonu integer, waganetto numeric,
    wagabrutto numeric, pp boolean, rozost boolean, aktualizacja timestamp, uzytkownik varchar) RETURNS void LANGUAGE sql AS $$
    UPDATE tbldoksprz SET rokobr = $2, nr_mag = $3, typ = $4, nrdokum = $5, datawystawienia = $6, datadostawy = $7, datafisk = $8,
        datazaliczki = $9, kwotazaliczki = $10, id_fazal = $11, idplatnika = $12, idodbiorcy = $13, idmiejscadost = $14, terminzaplaty = $15,
        sposobzaplaty = $16, id_bankiwlasne = $17, id_bankiwlasne2 = $18, platnosc_faktor = $19, typkor = $20, id_doksprzkor = $21,
        nrdokumkor = $22, nrksefkor = $23, datawystawieniakor = $24, datadostawykor = $25, przyczkor = $26, idwaluty = $27,
        id_kursywalut = $28, kodkierrozchodu = $29, id_zamowienia = $30, opis = $31, zatw = $32, kodrodzajutransportu = $33,
        kodtransakcjiwewn = $34, kodwarunkowdostaw = $35, wardostawy_miejsce = $36, transtroj = $37, proccelna = $38, sw = $39, ee = $40,
        transbonu = $41, waganetto = $42, wagabrutto = $43, pp = $44, rozost = $45, aktualizacja = $46, uzytkownik = $47
    WHERE tbldoksprz.id = $1
$$;
GO

-- A correction note written from the sales list corrects an invoice (F_Noty_Add.SetDefValues) in place of a voucher.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblNoty') AND name = 'id_doksprz')
    ALTER TABLE tblNoty ADD ID_DokSprz int NULL
GO
