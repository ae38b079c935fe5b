-- 017 IxmeZo (tool store) and the warehouse documents it shares with 013 and 018: the document codes of a warehouse,
-- the columns of the document header and lines that the warehouse helper writes, and the procedure that books a line.
-- tblDokMag, tblDokMagSzcz and tblKartOp stand already (012 makes the small ones): the columns are added where missing.

IF OBJECT_ID('tslKodyDok') IS NULL
CREATE TABLE tslKodyDok (
    Nr_Mag smallint NOT NULL,
    KodDok smallint NOT NULL,
    Symbol varchar(3) NULL,
    Nazwa varchar(40) NULL,
    Rodzaj smallint NOT NULL DEFAULT 1,
    FnDok smallint NULL,
    WypelnicCenaZak bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(20) NULL,
    Wycofany bit NOT NULL DEFAULT 0,
    PRIMARY KEY (Nr_Mag, KodDok)
)
GO

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'koddok')
    ALTER TABLE tblDokMag ADD KodDok smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'rokobr')
    ALTER TABLE tblDokMag ADD RokObr nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'idodbiorcy')
    ALTER TABLE tblDokMag ADD IDOdbiorcy int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'idmiejscadost')
    ALTER TABLE tblDokMag ADD IDMiejscaDost int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'id_doksprz')
    ALTER TABLE tblDokMag ADD ID_DokSprz int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'nrfaktury')
    ALTER TABLE tblDokMag ADD NrFaktury varchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'datafaktury')
    ALTER TABLE tblDokMag ADD DataFaktury datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'sposobzaplaty')
    ALTER TABLE tblDokMag ADD SposobZaplaty nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'terminzaplaty')
    ALTER TABLE tblDokMag ADD TerminZaplaty datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'nrwz')
    ALTER TABLE tblDokMag ADD NrWZ nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'id_zamowienia')
    ALTER TABLE tblDokMag ADD ID_Zamowienia int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'id_zamowieniawlasnego')
    ALTER TABLE tblDokMag ADD ID_ZamowieniaWlasnego int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'nr_magmm')
    ALTER TABLE tblDokMag ADD Nr_MagMM smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'id_dokmm')
    ALTER TABLE tblDokMag ADD ID_DokMM int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'idwaluty')
    ALTER TABLE tblDokMag ADD IDWaluty nvarchar(3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'id_kursywalut')
    ALTER TABLE tblDokMag ADD ID_KursyWalut int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'opis')
    ALTER TABLE tblDokMag ADD Opis nvarchar(max) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'przyg_przez')
    ALTER TABLE tblDokMag ADD Przyg_Przez nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'przyg_data')
    ALTER TABLE tblDokMag ADD Przyg_Data datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'aktualizacja')
    ALTER TABLE tblDokMag ADD Aktualizacja datetime NULL
GO

-- A line is a delivery (ID_Dostawy empty; Stan is what is left of it) or an issue or its correction taken from a delivery.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'lp')
    ALTER TABLE tblDokMagSzcz ADD LP smallint NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'id_dostawy')
    ALTER TABLE tblDokMagSzcz ADD ID_Dostawy int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'indeksklienta')
    ALTER TABLE tblDokMagSzcz ADD IndeksKlienta nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'iloscklienta')
    ALTER TABLE tblDokMagSzcz ADD IloscKlienta decimal(18,4) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'cenadok')
    ALTER TABLE tblDokMagSzcz ADD CenaDok money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'cenaewid')
    ALTER TABLE tblDokMagSzcz ADD CenaEwid money NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'upust')
    ALTER TABLE tblDokMagSzcz ADD Upust decimal(18,4) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'vat')
    ALTER TABLE tblDokMagSzcz ADD VAT nvarchar(5) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'stan')
    ALTER TABLE tblDokMagSzcz ADD Stan decimal(18,4) NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'nrzlecenia')
    ALTER TABLE tblDokMagSzcz ADD NrZlecenia nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'konto')
    ALTER TABLE tblDokMagSzcz ADD Konto nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'terminprzyddospoz')
    ALTER TABLE tblDokMagSzcz ADD TerminPrzydDoSpoz datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'nrzezw')
    ALTER TABLE tblDokMagSzcz ADD NrZezw nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'idkrajupochtowaru')
    ALTER TABLE tblDokMagSzcz ADD IDKrajuPochTowaru nvarchar(2) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'nrpartii')
    ALTER TABLE tblDokMagSzcz ADD NrPartii nvarchar(30) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'opis')
    ALTER TABLE tblDokMagSzcz ADD Opis nvarchar(500) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'aktualizacja')
    ALTER TABLE tblDokMagSzcz ADD Aktualizacja datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMagSzcz') AND name = 'uzytkownik')
    ALTER TABLE tblDokMagSzcz ADD Uzytkownik nvarchar(50) NULL
GO

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'akronim')
    ALTER TABLE tblKartOp ADD Akronim nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'rodzajtowaru')
    ALTER TABLE tblKartOp ADD RodzajTowaru nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'grupa')
    ALTER TABLE tblKartOp ADD Grupa nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'typ')
    ALTER TABLE tblKartOp ADD Typ nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'zapas_min')
    ALTER TABLE tblKartOp ADD Zapas_min decimal(18,4) NULL
GO

-- Books one line of a warehouse document and gives its ID. A receipt (a code of Rodzaj 1) keeps its quantity as the
-- stock of a new delivery. An issue with no delivery named takes the quantity from the deliveries of the item in the
-- warehouse that still hold some, in the order of the warehouse's MetodaRozchodu (2 LIFO: the newest first; 5 by the
-- earliest TerminPrzydDoSpoz; else FIFO: the oldest first), one line for each (the ID given is that of the last); with
-- too little stock nothing is booked and an error is raised. A line naming its delivery (a correction, e.g. a tool
-- given back with a negative quantity) changes that delivery's stock by its quantity and takes its record price. An ID
-- passed in (the editor names its output parameter without OUTPUT) is not read.
CREATE OR REPLACE FUNCTION sp_DokMagSzcz_Add(id_dokmag integer, lp integer, wk integer, indeks varchar, id_dostawy integer,
    ilosc numeric, indeksklienta varchar, iloscklienta numeric, cenadok numeric, cenaewid numeric, upust numeric, vat varchar,
    stan numeric, nrzlecenia varchar, konto varchar, terminprzyddospoz timestamp, nrzezw varchar, idkrajupochtowaru varchar,
    nrpartii varchar, opis varchar, aktualizacja timestamp, uzytkownik varchar, INOUT id integer DEFAULT NULL) LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_mag smallint; v_mr integer; v_rodzaj smallint; v_reszta numeric; v_dost record; v_ile numeric; v_lp integer := lp;
BEGIN
    -- The callers name no delivery with NULL or -1.
    IF id_dostawy <= 0 THEN id_dostawy := NULL; END IF;
    SELECT dm.nr_mag, kd.rodzaj, mg.metodarozchodu INTO v_mag, v_rodzaj, v_mr FROM tbldokmag dm
        JOIN tslkodydok kd ON kd.nr_mag = dm.nr_mag AND kd.koddok = dm.koddok
        LEFT JOIN tslmagazyn mg ON mg.nr_mag = dm.nr_mag WHERE dm.id = id_dokmag;
    IF v_rodzaj IS NULL THEN RAISE EXCEPTION 'Brak dokumentu % lub jego kodu', id_dokmag; END IF;
    IF id_dostawy IS NOT NULL OR v_rodzaj = 1 THEN
        INSERT INTO tbldokmagszcz (id_dokmag, lp, wk, indeks, id_dostawy, ilosc, indeksklienta, iloscklienta, cenadok, cenaewid, upust,
            vat, stan, nrzlecenia, konto, terminprzyddospoz, nrzezw, idkrajupochtowaru, nrpartii, opis, aktualizacja, uzytkownik)
        VALUES (id_dokmag, v_lp, wk, indeks, id_dostawy, ilosc, indeksklienta, iloscklienta, cenadok,
            COALESCE((SELECT d.cenaewid FROM tbldokmagszcz d WHERE d.id = id_dostawy), cenaewid), upust, vat,
            CASE WHEN id_dostawy IS NULL THEN ilosc ELSE 0 END, nrzlecenia, konto, terminprzyddospoz, nrzezw, idkrajupochtowaru,
            nrpartii, opis, aktualizacja, uzytkownik)
        RETURNING tbldokmagszcz.id INTO id;
        IF id_dostawy IS NOT NULL THEN
            UPDATE tbldokmagszcz d SET stan = d.stan - ilosc WHERE d.id = id_dostawy;
        END IF;
        RETURN;
    END IF;
    IF ilosc > (SELECT COALESCE(SUM(d.stan), 0) FROM tbldokmagszcz d JOIN tbldokmag m ON m.id = d.id_dokmag
                WHERE m.nr_mag = v_mag AND d.wk = wk AND d.indeks = indeks AND d.id_dostawy IS NULL AND d.stan > 0) THEN
        RAISE EXCEPTION 'Brak towaru % na stanie magazynu %', indeks, v_mag;
    END IF;
    v_reszta := ilosc;
    FOR v_dost IN SELECT d.id, d.stan, d.cenaewid FROM tbldokmagszcz d JOIN tbldokmag m ON m.id = d.id_dokmag
                  WHERE m.nr_mag = v_mag AND d.wk = wk AND d.indeks = indeks AND d.id_dostawy IS NULL AND d.stan > 0
                  ORDER BY CASE WHEN v_mr = 5 THEN d.terminprzyddospoz END, CASE WHEN v_mr = 2 THEN m.datawystawienia END DESC,
                      CASE WHEN v_mr = 2 THEN d.id END DESC, m.datawystawienia, d.id LOOP
        EXIT WHEN v_reszta <= 0;
        v_ile := LEAST(v_reszta, v_dost.stan);
        INSERT INTO tbldokmagszcz (id_dokmag, lp, wk, indeks, id_dostawy, ilosc, indeksklienta, iloscklienta, cenadok, cenaewid, upust,
            vat, stan, nrzlecenia, konto, terminprzyddospoz, nrzezw, idkrajupochtowaru, nrpartii, opis, aktualizacja, uzytkownik)
        VALUES (id_dokmag, v_lp, wk, indeks, v_dost.id, v_ile, indeksklienta, v_ile, cenadok, v_dost.cenaewid, upust, vat, 0,
            nrzlecenia, konto, terminprzyddospoz, nrzezw, idkrajupochtowaru, nrpartii, opis, aktualizacja, uzytkownik)
        RETURNING tbldokmagszcz.id INTO id;
        UPDATE tbldokmagszcz d SET stan = d.stan - v_ile WHERE d.id = v_dost.id;
        v_reszta := v_reszta - v_ile;
        v_lp := v_lp + 1;
    END LOOP;
END $$;
GO

IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'zatw')
    ALTER TABLE tblDokMag ADD Zatw bit NOT NULL DEFAULT 0
GO

-- A price converted: times the rate, less the discount (%), times the quantity, plus VAT (a rate in %; zw, np and the
-- like add none), each part skipped when NULL; rounded to grosze.
CREATE OR REPLACE FUNCTION Fn_CenaPrzeliczona(p_cena numeric, p_kurs numeric, p_upust numeric, p_ilosc numeric, p_vat varchar)
RETURNS numeric LANGUAGE sql AS $$
    SELECT ROUND(p_cena * COALESCE(p_kurs, 1) * (1 - COALESCE(p_upust, 0) / 100) * COALESCE(p_ilosc, 1)
        * (1 + CASE WHEN p_vat ~ '^[0-9]+([.,][0-9]+)?$' THEN replace(p_vat, ',', '.')::numeric ELSE 0 END / 100), 2)
$$;
GO

-- Deletes one line of a warehouse document. A delivery that lines of other documents were taken from stays (an error is
-- raised); a line taken from a delivery gives its quantity back to that delivery's stock.
CREATE OR REPLACE FUNCTION sp_DokMagSzcz_Del(id integer) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_dost integer; v_ilosc numeric;
BEGIN
    IF EXISTS (SELECT 1 FROM tbldokmagszcz d WHERE d.id_dostawy = id) THEN
        RAISE EXCEPTION 'Z pozycji % wydano już towar, usunięcie nie jest możliwe', id;
    END IF;
    SELECT d.id_dostawy, d.ilosc INTO v_dost, v_ilosc FROM tbldokmagszcz d WHERE d.id = id;
    IF v_dost IS NOT NULL THEN
        UPDATE tbldokmagszcz d SET stan = d.stan + v_ilosc WHERE d.id = v_dost;
    END IF;
    DELETE FROM tbldokmagszcz d WHERE d.id = id;
END $$;
GO

-- Rewrites one line of a warehouse document with the values given. A line taken from a delivery gives its old quantity
-- back to that delivery's stock and takes its new one from the delivery it names now (so the same delivery moves by the
-- difference); its own stock stays 0, as sp_DokMagSzcz_Add books it. A delivery line's stock moves by the difference of
-- its new and old quantity, so what other lines took from it stays taken (the Stan the callers pass, the new quantity,
-- is that when nothing was taken). The callers name no delivery with NULL or -1.
CREATE OR REPLACE FUNCTION sp_DokMagSzcz_Update(id integer, id_dokmag integer, lp integer, wk integer, indeks varchar, id_dostawy integer,
    ilosc numeric, indeksklienta varchar, iloscklienta numeric, cenadok numeric, cenaewid numeric, upust numeric, vat varchar,
    stan numeric, nrzlecenia varchar, konto varchar, terminprzyddospoz timestamp, nrzezw varchar, idkrajupochtowaru varchar,
    nrpartii varchar, opis varchar, aktualizacja timestamp, uzytkownik varchar) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE v_dost integer; v_ilosc numeric;
BEGIN
    IF id_dostawy <= 0 THEN id_dostawy := NULL; END IF;
    SELECT d.id_dostawy, d.ilosc INTO v_dost, v_ilosc FROM tbldokmagszcz d WHERE d.id = id;
    IF v_dost IS NOT NULL THEN
        UPDATE tbldokmagszcz d SET stan = d.stan + v_ilosc WHERE d.id = v_dost;
    END IF;
    IF id_dostawy IS NOT NULL THEN
        UPDATE tbldokmagszcz d SET stan = d.stan - ilosc WHERE d.id = id_dostawy;
    END IF;
    UPDATE tbldokmagszcz d SET id_dokmag = id_dokmag, lp = lp, wk = wk, indeks = indeks, id_dostawy = id_dostawy, ilosc = ilosc,
        indeksklienta = indeksklienta, iloscklienta = iloscklienta, cenadok = cenadok, cenaewid = cenaewid, upust = upust, vat = vat,
        stan = CASE WHEN id_dostawy IS NULL THEN d.stan + ilosc - d.ilosc ELSE 0 END, nrzlecenia = nrzlecenia, konto = konto,
        terminprzyddospoz = terminprzyddospoz, nrzezw = nrzezw, idkrajupochtowaru = idkrajupochtowaru, nrpartii = nrpartii,
        opis = opis, aktualizacja = aktualizacja, uzytkownik = uzytkownik
    WHERE d.id = id;
END $$;
GO


-- What the warehouse-document editor (F_DokMagSzcz) reads of a document code (header/footer fields, retail prices, VAT
-- register, ...) and of a warehouse (components, lots, pallets).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'defdokhead')
    ALTER TABLE tslKodyDok ADD DefDokHead nvarchar(255) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'defdokfoot')
    ALTER TABLE tslKodyDok ADD DefDokFoot nvarchar(255) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'vatryczalt')
    ALTER TABLE tslKodyDok ADD VatRyczalt nvarchar(10) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'detal')
    ALTER TABLE tslKodyDok ADD Detal bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'dnw')
    ALTER TABLE tslKodyDok ADD DNW bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'oplatask')
    ALTER TABLE tslKodyDok ADD OplataSk bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'rejestrzakupu')
    ALTER TABLE tslKodyDok ADD RejestrZakupu bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'bezkontrolizam')
    ALTER TABLE tslKodyDok ADD BezKontroliZam bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'idodbiorcy')
    ALTER TABLE tslKodyDok ADD IDOdbiorcy int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'oe')
    ALTER TABLE tslKodyDok ADD OE nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'rozbijajskladowe')
    ALTER TABLE tslMagazyn ADD RozbijajSkladowe bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'przenosskladowenawz')
    ALTER TABLE tslMagazyn ADD PrzenosSkladoweNaWZ bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'prowadzicpartie')
    ALTER TABLE tslMagazyn ADD ProwadzicPartie bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'brejestracjapalet')
    ALTER TABLE tslMagazyn ADD bRejestracjaPalet bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'maskapartii')
    ALTER TABLE tslMagazyn ADD MaskaPartii nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslKodyDok') AND name = 'przenosopis')
    ALTER TABLE tslKodyDok ADD PrzenosOpis bit NOT NULL DEFAULT 0
GO
-- The document header's fields the editor binds (delivery notice, Intrastat codes, KSeF marker and number, object,
-- sent/printed flags).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'nrawizo')
    ALTER TABLE tblDokMag ADD NrAwizo nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'kodrodzajutransportu')
    ALTER TABLE tblDokMag ADD KodRodzajuTransportu nvarchar(5) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'kodtransakcjiwewn')
    ALTER TABLE tblDokMag ADD KodTransakcjiWewn nvarchar(5) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'kodwarunkowdostaw')
    ALTER TABLE tblDokMag ADD KodWarunkowDostaw nvarchar(5) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'wardostawy_miejsce')
    ALTER TABLE tblDokMag ADD WarDostawy_Miejsce nvarchar(100) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'oe')
    ALTER TABLE tblDokMag ADD OE nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'id_rejestrp')
    ALTER TABLE tblDokMag ADD ID_RejestrP int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'oznksef')
    ALTER TABLE tblDokMag ADD OznKSeF tinyint NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'nrksef')
    ALTER TABLE tblDokMag ADD NrKSeF nvarchar(50) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'wysmail')
    ALTER TABLE tblDokMag ADD WysMail bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokMag') AND name = 'druk')
    ALTER TABLE tblDokMag ADD Druk bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'zakladaccennik')
    ALTER TABLE tslMagazyn ADD ZakladacCennik bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'duplikatypartii')
    ALTER TABLE tslMagazyn ADD DuplikatyPartii bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'kontrolazlecen')
    ALTER TABLE tslMagazyn ADD KontrolaZlecen bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'partiastan')
    ALTER TABLE tslMagazyn ADD PartiaStan bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'bblokujstandlazamowienia')
    ALTER TABLE tslMagazyn ADD bBlokujStanDlaZamowienia bit NOT NULL DEFAULT 0
GO

-- The lines of a warehouse document as the editor and its print show them: the item's name and unit, the price after
-- the discount (Upust, %), the net, gross (VAT rate, '23' etc.; a letter rate counts as 0) and book values.
CREATE OR REPLACE FUNCTION sp_DokMagSzcz_Widok(p_id_dokmag integer) RETURNS TABLE (ID integer, ID_DokMag integer, LP smallint,
    WK smallint, Indeks varchar, Nazwa varchar, JM varchar, ID_Dostawy integer, Ilosc numeric, IndeksKlienta varchar,
    IloscKlienta numeric, CenaDok numeric, Upust numeric, CenaDokPoUp numeric, Wartosc numeric, VAT varchar, WartoscZVAT numeric,
    CenaEwid numeric, WartoscEwid numeric, Stan numeric, NrZlecenia varchar, Konto varchar, TerminPrzydDoSpoz timestamp,
    NrZezw varchar, IDKrajuPochTowaru varchar, NrPartii varchar, Opis varchar, Aktualizacja timestamp, Uzytkownik varchar)
LANGUAGE sql AS $$
    SELECT d.id, d.id_dokmag, d.lp, d.wk, d.indeks, k.nazwa::varchar, k.jm::varchar, d.id_dostawy, d.ilosc, d.indeksklienta,
        d.iloscklienta, d.cenadok, d.upust, w.cena, ROUND(d.ilosc * w.cena, 2), d.vat,
        ROUND(ROUND(d.ilosc * w.cena, 2) * (100 + CASE WHEN d.vat ~ '^[0-9]+$' THEN d.vat::numeric ELSE 0 END) / 100, 2),
        d.cenaewid, ROUND(d.ilosc * COALESCE(d.cenaewid, 0), 2), d.stan, d.nrzlecenia, d.konto, d.terminprzyddospoz, d.nrzezw,
        d.idkrajupochtowaru, d.nrpartii, d.opis, d.aktualizacja, d.uzytkownik
    FROM tbldokmagszcz d
    CROSS JOIN LATERAL (SELECT ROUND(COALESCE(d.cenadok, 0) * (100 - COALESCE(d.upust, 0)) / 100, 2) AS cena) w
    LEFT JOIN tblkartop k ON k.wk = d.wk AND k.indeks = d.indeks
    WHERE d.id_dokmag = p_id_dokmag
    ORDER BY d.lp
$$;
GO

-- The summary of a warehouse document's print (qSzczegoly_D1): its lines' totals by VAT rate, net and gross at the
-- document's prices, the VAT between them, and the value at the record price.
CREATE OR REPLACE FUNCTION sp_DokMagSzcz_FR(p_id_dokmag integer) RETURNS TABLE (VAT varchar, Wartosc numeric, KwotaVAT numeric,
    WartoscZVAT numeric, WartoscEwid numeric) LANGUAGE sql AS $$
    SELECT w.vat, SUM(w.wartosc), SUM(w.wartosczvat) - SUM(w.wartosc), SUM(w.wartosczvat), SUM(w.wartoscewid)
    FROM sp_DokMagSzcz_Widok(p_id_dokmag) w GROUP BY w.vat ORDER BY w.vat
$$;
GO

-- Report ZestMag_1ZestDokSzcz (the tool store's print menus): the lines of a warehouse's documents issued in a period,
-- of one stock card (NULL: all), of the listed customers, document codes, payers and delivery places (comma lists, ''
-- all) and of an assortment (or all but it, @Pomin = 1); ordered by document and line (@Kolejnosc 0) or by stock card
-- and item (1). The arguments in between are the sales program's and take no part here.
CREATE OR REPLACE FUNCTION rno_ZestDokMag(p_od timestamp, p_do timestamp, p_nrmag integer, p_wk integer, p_odbiorcy varchar,
    p_kodydok varchar, p_6 integer, p_7 integer, p_8 varchar, p_9 integer, p_kolejnosc integer, p_nabywcy varchar,
    p_miejsca varchar, p_13 varchar, p_14 varchar, p_15 varchar, p_16 varchar, p_asortyment integer, p_pomin integer)
RETURNS TABLE (ID_DokMag integer, KodDok smallint, Symbol varchar, NrDokum varchar, DataWystawienia timestamp, IDOdbiorcy integer,
    Nazwa_Firmy varchar, LP smallint, WK smallint, Indeks varchar, Nazwa varchar, JM varchar, Ilosc numeric, CenaEwid numeric,
    Wartosc numeric) LANGUAGE sql AS $$
    SELECT dm.id, dm.koddok, kd.symbol::varchar, dm.nrdokum::varchar, dm.datawystawienia, dm.idodbiorcy, kl.nazwa_firmy::varchar,
        ds.lp, ds.wk, ds.indeks, ko.nazwa::varchar, ko.jm::varchar, ds.ilosc, ds.cenaewid, ROUND(ds.ilosc * COALESCE(ds.cenaewid, 0), 2)
    FROM tbldokmag dm
    JOIN tbldokmagszcz ds ON ds.id_dokmag = dm.id
    LEFT JOIN tslkodydok kd ON kd.nr_mag = dm.nr_mag AND kd.koddok = dm.koddok
    LEFT JOIN tblklienci kl ON kl.idodbiorcy = dm.idodbiorcy
    LEFT JOIN tblkartop ko ON ko.wk = ds.wk AND ko.indeks = ds.indeks
    WHERE dm.nr_mag = p_nrmag AND dm.datawystawienia >= p_od AND dm.datawystawienia < p_do + interval '1 day'
      AND (p_wk IS NULL OR ds.wk = p_wk)
      AND (COALESCE(p_odbiorcy, '') = '' OR dm.idodbiorcy::text = ANY (string_to_array(replace(p_odbiorcy, ' ', ''), ',')))
      AND (COALESCE(p_kodydok, '') = '' OR dm.koddok::text = ANY (string_to_array(replace(p_kodydok, ' ', ''), ',')))
      AND (COALESCE(p_nabywcy, '') = '' OR COALESCE(kl.idplatnika, kl.idodbiorcy)::text = ANY (string_to_array(replace(p_nabywcy, ' ', ''), ',')))
      AND (COALESCE(p_miejsca, '') = '' OR dm.idmiejscadost::text = ANY (string_to_array(replace(p_miejsca, ' ', ''), ',')))
      AND (p_asortyment IS NULL OR (ko.asortyment::integer IS NOT DISTINCT FROM p_asortyment) <> (p_pomin = 1))
    ORDER BY CASE WHEN p_kolejnosc = 1 THEN ds.wk END, CASE WHEN p_kolejnosc = 1 THEN ds.indeks END,
        dm.datawystawienia, dm.nrdokum, ds.lp
$$;
GO

-- The warehouse's waste register number (BDO), printed in the reports' header.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'nrbdo')
    ALTER TABLE tslMagazyn ADD NrBDO nvarchar(20) NULL
GO
