-- 010 SYRORIX, receivables and payables and the VAT register types: the linking of a batch's settlement
-- entries (fk_NalZob_PP, run by the imports' "Połączyć w należnościach"), the kinds of VAT register groups (Fn_fkTypyRej:
-- F_WykazRej, F_ZgodnRej, F_GrupyVAT, the VAT-7 and JPK_V7 algorithms), the VAT groups of each kind (F_GrupyVAT), the accounts
-- of the register check (F_ZgodnRej) and the customer lookup of the imports (fkn_KontrH).

-- The kinds of register groups (fksGrupyRej.Typ, fksGrupyVAT.Typ), numbered as the registers' prints list them (F_PrintFR: sales
-- 2, 3, 5, 8, purchases 0, 1, 4, 6, 7, OSS 9, 10); Zak 1 for the purchase kinds (F_GrupyVAT(true) lists those).
CREATE OR REPLACE FUNCTION Fn_fkTypyRej() RETURNS TABLE (typ tinyint, nazwa varchar, zak boolean)
    LANGUAGE sql AS $$
    SELECT t.typ::tinyint, t.nazwa::varchar, t.zak FROM (VALUES
        (0, 'Zakup kraj', true), (1, 'Import', true), (2, 'Sprzedaż kraj', false), (3, 'Eksport', false),
        (4, 'Nabycia wewnątrzwspólnotowe', true), (5, 'Dostawy wewnątrzwspólnotowe', false), (6, 'Faktury RR', true),
        (7, 'Import usług', true), (8, 'Sprzedaż usług UE', false), (9, 'Dostawa towarów OSS', false),
        (10, 'Dostawa usług OSS', false)) t (typ, nazwa, zak)
    ORDER BY 1
$$;
GO

-- The VAT groups of a register kind (F_GrupyVAT, F_GrupyVAT_Add): BezKontroli leaves the group out of the register check
-- (F_ZgodnRej), Sumowac sums it, RejP marks the purchase register's groups.
IF OBJECT_ID('fksGrupyVAT') IS NULL
CREATE TABLE fksGrupyVAT (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    GVat nvarchar(10) NOT NULL,
    Nazwa nvarchar(100) NULL,
    Typ smallint NOT NULL,
    BezKontroli bit NOT NULL DEFAULT 0,
    Sumowac bit NOT NULL DEFAULT 0,
    RejP bit NOT NULL DEFAULT 0,
    PO bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The accounts the register check (F_ZgodnRej, F_ZgodnRej_Add) compares with the registers: a unit's account, its side
-- (0 Ma, 1 Wn) and what it holds (Co: VAT or NETTO).
IF OBJECT_ID('fksRejestrKontrola') IS NULL
CREATE TABLE fksRejestrKontrola (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    JK smallint NOT NULL,
    Konto nvarchar(30) NOT NULL,
    Strona tinyint NULL,
    Co varchar(10) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Links the settlement entries of batch p_uidp (entries on an account of the chart marked Rozrachunki) with the settlements
-- they belong to, as the customer's card (fkn_NalZob_Kontr) and the open settlements (fk_Rozrachunki_Otwarte) read them:
-- an entry with an invoice number and no customer takes the customer whose entries on that account hold the number (where
-- one customer does); an entry of a customer with no invoice number takes the customer's oldest invoice on that account
-- whose balance, on the entry's other side, still covers the entry's amount.
CREATE OR REPLACE FUNCTION fk_NalZob_PP(p_uidp uuid) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    e record;
    v_jk integer;
    v_fakt varchar;
BEGIN
    SELECT p.jk INTO v_jk FROM fktpaczki p WHERE p.uid = p_uidp;
    FOR e IN SELECT ds.uid, ds.konto, ds.strona, ds.kwota, ds.idkontrahenta, ds.faktura
        FROM fktdowodyksszcz ds
        INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
        INNER JOIN fktplankont k ON k.uid = ds.uid_fktplankont
        WHERE d.uid_fktpaczki = p_uidp AND COALESCE(k.rozrachunki, 0) <> 0
          AND (ds.idkontrahenta IS NULL) <> (COALESCE(ds.faktura, '') = '')
        ORDER BY d.datadow, ds.lp
    LOOP
        IF e.idkontrahenta IS NULL THEN
            UPDATE fktdowodyksszcz SET idkontrahenta = x.idk
            FROM (SELECT MIN(s.idkontrahenta) AS idk FROM fktdowodyksszcz s
                  INNER JOIN fktdowodyks d ON s.uid_fktdowodyks = d.uid INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
                  WHERE p.jk = v_jk AND s.konto = e.konto AND s.faktura = e.faktura AND s.idkontrahenta IS NOT NULL
                  HAVING COUNT(DISTINCT s.idkontrahenta) = 1) x
            WHERE fktdowodyksszcz.uid = e.uid;
        ELSE
            SELECT s.faktura INTO v_fakt FROM fktdowodyksszcz s
                INNER JOIN fktdowodyks d ON s.uid_fktdowodyks = d.uid INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
                WHERE p.jk = v_jk AND s.konto = e.konto AND s.idkontrahenta = e.idkontrahenta AND COALESCE(s.faktura, '') <> ''
                GROUP BY s.faktura
                HAVING SUM(CASE WHEN s.strona = e.strona THEN -s.kwota ELSE s.kwota END) >= e.kwota
                ORDER BY MIN(COALESCE(s.datawystawienia, d.datadow)), s.faktura
                LIMIT 1;
            IF FOUND THEN
                UPDATE fktdowodyksszcz SET faktura = v_fakt WHERE uid = e.uid;
            END IF;
        END IF;
    END LOOP;
END $$;
GO

-- A unit's flag of the secretariat module (the customer's card shows its scanned-document column for such a unit): a unit
-- made without it has none.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'sekretariat')
    ALTER TABLE fksJednKalk ADD Sekretariat bit NOT NULL DEFAULT 0
GO

-- The customer card of a document being imported (F_TransObrotXML, F_TransDekretyPodst, F_Dekret_ImportExcel): the customers
-- of tblKlienci it may be, one row each, with the card's data, the document's (…P) and Zmiany 1 where they differ. Looked up
-- by the given ID (p_id; -1 none), else by NIP (digits and letters only), else by PESEL, else by name and city. Where none
-- is found a card is made from the document's data, under the given ID where p_kontr is set and that ID is free ("jeżeli
-- wolny"), else under the next free one. The places the callers fill with NULL only are taken and left unread, as is the
-- issue date (p_datawystawienia). One function serves every caller, as T-SQL has one: F_TransObrotXML passes the issue date
-- and Kontr as typed parameters, F_TransDekrety, F_TransDekretyPodst and F_Dekret_ImportExcel as literals (the 22nd place 1,
-- NULL or a 'yyyyMMdd' text, the 23rd 1 or nothing), which T-SQL converts to datetime and bit: the two places take any type.
CREATE OR REPLACE FUNCTION fkn_KontrH(p_id integer, p_2 varchar, p_nip varchar, p_pesel varchar, p_5 varchar, p_akronim varchar,
    p_nazwa varchar, p_miasto varchar, p_ulica varchar, p_idkraju varchar, p_kodpocztowy varchar, p_statusklienta varchar,
    p_typklienta varchar, p_14 varchar, p_15 varchar, p_16 varchar, p_17 varchar, p_typdow integer, p_nrdow varchar,
    p_datawydania timestamp, p_wydajacy varchar, p_datawystawienia anycompatible, p_kontr anyelement = false)
    RETURNS TABLE (IDOdbiorcy integer, NIP varchar, Nazwa varchar, Ulica varchar, Miasto varchar, Historia varchar, NipP varchar,
        NazwaP varchar, UlicaP varchar, MiastoP varchar, PESEL varchar, PeselP varchar, Zmiany boolean)
    LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_nip varchar := regexp_replace(COALESCE(p_nip, ''), '[^0-9A-Za-z]', '', 'g');
    v_ids integer[];
    v_id integer;
BEGIN
    IF COALESCE(p_id, -1) > 0 THEN
        SELECT array_agg(k.idodbiorcy) INTO v_ids FROM tblklienci k WHERE k.idodbiorcy = p_id;
    END IF;
    IF v_ids IS NULL AND v_nip <> '' THEN
        SELECT array_agg(k.idodbiorcy ORDER BY k.idodbiorcy) INTO v_ids FROM tblklienci k
        WHERE regexp_replace(COALESCE(NULLIF(k.nip_bez, ''), k.nip, ''), '[^0-9A-Za-z]', '', 'g') = v_nip;
    END IF;
    IF v_ids IS NULL AND COALESCE(p_pesel, '') <> '' THEN
        SELECT array_agg(k.idodbiorcy ORDER BY k.idodbiorcy) INTO v_ids FROM tblklienci k WHERE k.pesel = p_pesel;
    END IF;
    IF v_ids IS NULL AND v_nip = '' AND COALESCE(p_nazwa, '') <> '' AND COALESCE(p_miasto, '') <> '' THEN
        SELECT array_agg(k.idodbiorcy ORDER BY k.idodbiorcy) INTO v_ids FROM tblklienci k
        WHERE upper(trim(k.nazwa_firmy)) = upper(trim(p_nazwa)) AND upper(trim(k.miasto)) = upper(trim(p_miasto));
    END IF;
    IF v_ids IS NULL THEN
        IF COALESCE(p_kontr::text, '') IN ('1', 'true') AND COALESCE(p_id, -1) > 0 AND NOT EXISTS (SELECT 1 FROM tblklienci k WHERE k.idodbiorcy = p_id) THEN
            v_id := p_id;
        ELSE
            SELECT COALESCE(MAX(k.idodbiorcy), 0) + 1 INTO v_id FROM tblklienci k;
        END IF;
        INSERT INTO tblklienci (idodbiorcy, nazwa_firmy, akronim, nip, nip_bez, pesel, miasto, ulica, kod_pocztowy, idkraju,
            statusklienta, typ_klienta, doktoz_rodzaj, doktoz_nr, doktoz_datawydania, doktoz_wydanyprzez, aktualizacja)
        VALUES (v_id, p_nazwa, NULLIF(p_akronim, '-'), NULLIF(p_nip, ''), NULLIF(v_nip, ''), NULLIF(p_pesel, ''), p_miasto, p_ulica,
            p_kodpocztowy, COALESCE(NULLIF(p_idkraju, ''), 'PL'), NULLIF(p_statusklienta, ''), NULLIF(p_typklienta, ''), p_typdow, p_nrdow,
            p_datawydania, p_wydajacy, now());
        v_ids := ARRAY[v_id];
    END IF;
    RETURN QUERY SELECT k.idodbiorcy, k.nip::varchar, k.nazwa_firmy::varchar, k.ulica::varchar, k.miasto::varchar, ''::varchar,
        p_nip, p_nazwa, p_ulica, p_miasto, k.pesel::varchar, p_pesel,
        NOT (trim(COALESCE(k.nazwa_firmy, '')) = trim(COALESCE(p_nazwa, '')) AND trim(COALESCE(k.ulica, '')) = trim(COALESCE(p_ulica, ''))
             AND trim(COALESCE(k.miasto, '')) = trim(COALESCE(p_miasto, ''))
             AND regexp_replace(COALESCE(NULLIF(k.nip_bez, ''), k.nip, ''), '[^0-9A-Za-z]', '', 'g') = v_nip)
    FROM tblklienci k WHERE k.idodbiorcy = ANY (v_ids) ORDER BY k.idodbiorcy;
END $$;
GO

-- The same, where the import is told not to link corrections with the invoice they correct: fk_NalZob_PP links no
-- correction with another invoice, so the two link alike.
CREATE OR REPLACE FUNCTION fk_NalZob_PPf(p_uidp uuid) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    PERFORM fk_NalZob_PP(p_uidp);
END $$;
GO
