-- 018 ElteTec: the branch transfer of warehouse documents (P88XML, Inne → Transmisja dokumentów, read back by the
-- document list's import).

-- The lines of a warehouse document (017's, widened for the P88XML export): the line's description as OpisPoz and the
-- item's assortment name; the records hold no CN code or weight of an item, so KodPCN and IloscKG are empty.
DROP FUNCTION IF EXISTS sp_DokMagSzcz_Widok(integer);
GO
CREATE OR REPLACE FUNCTION sp_DokMagSzcz_Widok(p_id_dokmag integer) RETURNS TABLE (ID integer, ID_DokMag integer, LP smallint,
    WK smallint, Indeks varchar, Nazwa varchar, JM varchar, ID_Dostawy integer, Ilosc numeric, IndeksKlienta varchar,
    IloscKlienta numeric, CenaDok numeric, Upust numeric, CenaDokPoUp numeric, Wartosc numeric, VAT varchar, WartoscZVAT numeric,
    CenaEwid numeric, WartoscEwid numeric, Stan numeric, NrZlecenia varchar, Konto varchar, TerminPrzydDoSpoz timestamp,
    NrZezw varchar, IDKrajuPochTowaru varchar, NrPartii varchar, Opis varchar, Aktualizacja timestamp, Uzytkownik varchar,
    OpisPoz varchar, Asortyment_Nazwa varchar, KodPCN varchar, IloscKG numeric)
LANGUAGE sql AS $$
    SELECT d.id, d.id_dokmag, d.lp, d.wk, d.indeks, k.nazwa::varchar, k.jm::varchar, d.id_dostawy, d.ilosc, d.indeksklienta,
        d.iloscklienta, d.cenadok, d.upust, w.cena, ROUND(d.ilosc * w.cena, 2), d.vat,
        ROUND(ROUND(d.ilosc * w.cena, 2) * (100 + CASE WHEN d.vat ~ '^[0-9]+$' THEN d.vat::numeric ELSE 0 END) / 100, 2),
        d.cenaewid, ROUND(d.ilosc * COALESCE(d.cenaewid, 0), 2), d.stan, d.nrzlecenia, d.konto, d.terminprzyddospoz, d.nrzezw,
        d.idkrajupochtowaru, d.nrpartii, d.opis, d.aktualizacja, d.uzytkownik,
        d.opis, a.nazwa::varchar, NULL::varchar, NULL::numeric
    FROM tbldokmagszcz d
    CROSS JOIN LATERAL (SELECT ROUND(COALESCE(d.cenadok, 0) * (100 - COALESCE(d.upust, 0)) / 100, 2) AS cena) w
    LEFT JOIN tblkartop k ON k.wk = d.wk AND k.indeks = d.indeks
    LEFT JOIN tslasortyment a ON a.asortyment = k.asortyment
    WHERE d.id_dokmag = p_id_dokmag
    ORDER BY d.lp
$$;
GO

-- A carrier's waybill (the notice's PlugIn_Shipment) is sent with the parcels' weight: an item's gross weight of its bulk
-- pack, or its quantity converted to kilograms (JM_sp_przelicznik kg to JM_ilosc units), as the item form keeps them.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'opzb_wagabrutto')
    ALTER TABLE tblKartOp ADD OpZb_WagaBrutto decimal(18,3) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'jm_sp_przelicznik')
    ALTER TABLE tblKartOp ADD JM_sp_przelicznik decimal(18,6) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'jm_ilosc')
    ALTER TABLE tblKartOp ADD JM_ilosc decimal(18,3) NULL
GO
-- The item list's transfer (Inne → Transmisja indeksów) and the item form filter by an item's status.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'statustowaru')
    ALTER TABLE tblKartOp ADD StatusTowaru nvarchar(50) NULL
GO
-- A price label (F_PrintLabel, from the stock list or the price list) prints an item's PKWiU code and capacity.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'kwiu')
    ALTER TABLE tblKartOp ADD KWiU nvarchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblKartOp') AND name = 'pojemnosc')
    ALTER TABLE tblKartOp ADD Pojemnosc decimal(18,3) NULL
GO

-- The opening balance (Administracja → Funkcje specjalne → BO, F_ElteTecBO) sums the older system's documents
-- (007's tblDokTrans/tblDokTransSzcz) per delivery: a line names the delivery it takes from (WybranaDostawaUID),
-- whose batch data (price, batch number, dates) stand in tblKartStanB.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokTransSzcz') AND name = 'wybranadostawauid')
    ALTER TABLE tblDokTransSzcz ADD WybranaDostawaUID uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tblDokTransSzcz') AND name = 'nrzlecenia')
    ALTER TABLE tblDokTransSzcz ADD NrZlecenia nvarchar(30) NULL
GO
IF OBJECT_ID('tblKartStanB') IS NULL
CREATE TABLE tblKartStanB (
    UID_MainTab uniqueidentifier NOT NULL PRIMARY KEY,
    CenaZakupu decimal(18,4) NULL,
    NrPartii nvarchar(30) NULL,
    DataWaznosci datetime NULL,
    NrZezwSanepidu nvarchar(30) NULL,
    IDKrajuPochTowaru nvarchar(3) NULL,
    Data_wystawienia datetime NULL,
    Aktualizacja datetime NULL
)
GO
