-- 018 ElteTec (and 017, 013): a warehouse document as its printouts, labels, EDI DESADV export and XML export read it.
-- PL/pgSQL, so the tables a later script makes (tblAwizo) are looked up only when the functions run.

-- The header of warehouse document p_id: the document with its code (Detal, KodDok_Rodzaj), warehouse (MAG_NrJednKoduj:
-- the GS1 company prefix of its SSCCs), the recipient (IDOdbiorcy, Nazwa_Firmy, address, ILN as Odbiorca_ILN, identity
-- document) and its payer (IDPlatnika, the recipient itself when it has none; Platnik_*), the customer's order (NrZamKlienta,
-- DataZamowienia), the advice of delivery NrAwizo (Awizo_*), the currency rate, the purchase invoice and the record object (OE).
CREATE OR REPLACE FUNCTION sp_DokMag_Widok(p_id integer) RETURNS TABLE (ID integer, Nr_Mag smallint, KodDok smallint,
    Symbol varchar, KodDok_Rodzaj smallint, Detal boolean, NrDokum varchar, DataWystawienia timestamp, RokObr varchar,
    IDOdbiorcy integer, Nazwa_Firmy varchar, Ulica varchar, Kod_Pocztowy varchar, Miasto varchar, IDKraju varchar, NIP varchar,
    PESEL varchar, Odbiorca_ILN varchar, ID_UKlienta varchar, DokToz_Nazwa varchar, DokToz_nr varchar, DokToz_WydanyPrzez varchar,
    DokToz_datawydania timestamp, IDPlatnika integer, Platnik_NazwaFirmy varchar, Platnik_Ulica varchar,
    Platnik_Kod_Pocztowy varchar, Platnik_Miasto varchar, Platnik_IDKraju varchar, Platnik_NIP varchar, Platnik_ILN varchar,
    IDMiejscaDost integer, ID_Zamowienia integer, NrZamKlienta varchar, DataZamowienia timestamp, NrAwizo bigint,
    Awizo_Data timestamp, Awizo_PlanDataDost timestamp, Awizo_OczDataDost timestamp, MAG_NrJednKoduj varchar,
    IDWaluty varchar, Kurs numeric, Przelicznik numeric, NrTabeli varchar, DataTabeli timestamp, NrFaktury varchar,
    DataFaktury timestamp, NrKSeF varchar, OznKSeF smallint, NrWz varchar, SposobZaplaty varchar, TerminZaplaty timestamp,
    KodRodzajuTransportu varchar, KodTransakcjiWewn varchar, KodWarunkowDostaw varchar, OE varchar, OE_Nazwa varchar,
    Opis text, Przyg_Przez varchar, Przyg_Data timestamp, Zatw boolean)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY SELECT dm.id, dm.nr_mag, dm.koddok, kd.symbol::varchar, kd.rodzaj, COALESCE(kd.detal, false), dm.nrdokum::varchar,
        dm.datawystawienia, dm.rokobr::varchar,
        dm.idodbiorcy, kl.nazwa_firmy::varchar, kl.ulica::varchar, kl.kod_pocztowy::varchar, kl.miasto::varchar,
        kl.idkraju::varchar, kl.nip::varchar, kl.pesel::varchar, kl.iln::varchar, kl.id_uklienta::varchar,
        (SELECT t.nazwa FROM Fn_TypyDokToz() t WHERE t.id = kl.doktoz_rodzaj), kl.doktoz_nr::varchar,
        kl.doktoz_wydanyprzez::varchar, kl.doktoz_datawydania,
        pl.idodbiorcy, pl.nazwa_firmy::varchar, pl.ulica::varchar, pl.kod_pocztowy::varchar, pl.miasto::varchar,
        pl.idkraju::varchar, pl.nip::varchar, pl.iln::varchar,
        dm.idmiejscadost, dm.id_zamowienia, za.nrzamklienta::varchar, za.data, dm.nrawizo,
        aw.data, aw.plandatadost, aw.oczdatadost, mg.nrjednkodujacej::varchar,
        dm.idwaluty::varchar, kw.kurs, kw.przelicznik, kw.nrtabeli::varchar, kw.dzien, dm.nrfaktury::varchar,
        dm.datafaktury, dm.nrksef::varchar, dm.oznksef::smallint, dm.nrwz::varchar, dm.sposobzaplaty::varchar, dm.terminzaplaty,
        dm.kodrodzajutransportu::varchar, dm.kodtransakcjiwewn::varchar, dm.kodwarunkowdostaw::varchar, dm.oe::varchar,
        oe.nazwa::varchar, dm.opis, dm.przyg_przez::varchar, dm.przyg_data, dm.zatw
    FROM tbldokmag dm
    JOIN tslmagazyn mg ON mg.nr_mag = dm.nr_mag
    LEFT JOIN tslkodydok kd ON kd.nr_mag = dm.nr_mag AND kd.koddok = dm.koddok
    LEFT JOIN tblklienci kl ON kl.idodbiorcy = dm.idodbiorcy
    LEFT JOIN tblklienci pl ON pl.idodbiorcy = COALESCE(kl.idplatnika, kl.idodbiorcy)
    LEFT JOIN tblzamowienia za ON za.nr = dm.id_zamowienia
    LEFT JOIN tblawizo aw ON aw.nrawizo = dm.nrawizo
    LEFT JOIN tslkursywalut kw ON kw.id = dm.id_kursywalut
    LEFT JOIN fksobiektyewidencyjne oe ON oe.oe = dm.oe
    WHERE dm.id = p_id;
END
$$;
GO

-- The lines of warehouse document p_id as shipped: one row a line, or one a pallet of the line where its quantity was
-- put on pallets (tblDokMagSzczPal: NrPalety, Ilosc the pallet's quantity), in line and pallet order; with the item's
-- bar codes, its bulk pack (IloscWOPakZb, OpZb_*), the unit's EDI code (JednMN)
-- and the customer's order line (PozZam). The two further arguments the labels and the DESADV export give (0, 0) and
-- the printout leaves out select nothing here.
CREATE OR REPLACE FUNCTION sp_DokMagSzcz_Spec(p_id integer, p_2 integer DEFAULT 0, p_3 integer DEFAULT 0)
RETURNS TABLE (ID integer, ID_DokMag integer, Lp smallint, WK smallint, Indeks varchar, Nazwa varchar, JM varchar,
    JednMN varchar, Ilosc numeric, NrPalety integer, KodKreskowy varchar, KodKreskowyOpZb varchar, IloscWOPakZb numeric,
    OpZb_IloscNaWarstwie smallint, OpZb_IloscWarstwNaPal smallint, IndeksKlienta varchar, NrPartii varchar,
    TerminPrzydDoSpoz timestamp, IDKrajuPochTowaru varchar, NrZlecenia varchar, Opis varchar, PozZam varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    RETURN QUERY SELECT ds.id, ds.id_dokmag, ds.lp, ds.wk, ds.indeks::varchar, ko.nazwa::varchar, ko.jm::varchar, jm.jednmn::varchar,
        COALESCE(pa.ilosc, ds.ilosc), pa.nrpalety, ko.kodkreskowy::varchar, ko.kodkreskowyopzb::varchar, ko.iloscwopakzb,
        ko.opzb_iloscnawarstwie, ko.opzb_iloscwarstwnapal, ds.indeksklienta::varchar, ds.nrpartii::varchar,
        ds.terminprzyddospoz, ds.idkrajupochtowaru::varchar, ds.nrzlecenia::varchar, ds.opis::varchar,
        (SELECT zs.pozzam FROM tblzamowienia za JOIN tblzamowieniaszcz zs ON zs.mainuid = za.uid
         WHERE za.nr = dm.id_zamowienia AND zs.wk = ds.wk AND zs.indeks = ds.indeks ORDER BY zs.id LIMIT 1)::varchar
    FROM tbldokmagszcz ds
    JOIN tbldokmag dm ON dm.id = ds.id_dokmag
    LEFT JOIN tbldokmagszczpal pa ON pa.idpozdok = ds.id
    LEFT JOIN tblkartop ko ON ko.wk = ds.wk AND ko.indeks = ds.indeks
    LEFT JOIN tsljednostkamiary jm ON jm.jm = ko.jm
    WHERE ds.id_dokmag = p_id
    ORDER BY ds.lp, ds.id, pa.nrpalety;
END
$$;
GO
