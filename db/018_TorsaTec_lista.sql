-- 018 ElteTec: the sales-document list (F_DokSprzedazy), its period corrections (F_DokSprzedazy_PozycjeKorektyOkr) and the
-- recurring invoices (F_DokSprzedazy_Cykliczne).

-- The warehouse's flags the sales list reads: its invoices carry the customers' own item codes (IndObceNaFa); it sells
-- through a cash register (UzywajKase).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'indobcenafa')
    ALTER TABLE tslMagazyn ADD IndObceNaFa bit NOT NULL DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('tslMagazyn') AND name = 'uzywajkase')
    ALTER TABLE tslMagazyn ADD UzywajKase bit NOT NULL DEFAULT 0
GO

-- The unit's flag that the sales list checks the payer's credit limit when it prints an invoice.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'limitkred')
    ALTER TABLE fksJednKalk ADD LimitKred bit NOT NULL DEFAULT 0
GO

-- A customer's constant and recurring items: Cykliczny is the number of months between two invoices of the item (0: a
-- constant item, never invoiced by the cycle); DataStanu the issue date of the item's last recurring invoice.
IF OBJECT_ID('tblKlienciStaleIndeksy') IS NULL
CREATE TABLE tblKlienciStaleIndeksy (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    IDOdbiorcy int NOT NULL,
    WK smallint NOT NULL,
    Indeks nvarchar(30) NOT NULL,
    Ilosc decimal(18,4) NOT NULL DEFAULT 0,
    Cena decimal(18,4) NOT NULL DEFAULT 0,
    Cykliczny int NOT NULL DEFAULT 0,
    ProwadziStan bit NOT NULL DEFAULT 0,
    DataOd datetime NULL,
    DataDo datetime NULL,
    DataStanu datetime NULL,
    Opis nvarchar(500) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- The customers with recurring items due on the issue date (data, yyyyMMdd): in force on that day and not invoiced
-- within their cycle (DataStanu plus Cykliczny months still after it); rodzajdruku 1 keeps those whose invoices go by
-- e-mail, 2 those printed. The payer's and the recipient's invoice e-mail and person go with them.
CREATE OR REPLACE FUNCTION ob_ListaOdbDoFaktCykl(data varchar, typfa varchar, tryb integer = 0, nrdokum varchar = NULL,
    rodzajdruku integer = 0) RETURNS TABLE (IDOdbiorcy integer, IDPlatnika integer, Akronim varchar, Nazwa_Firmy varchar,
    Miasto varchar, Fakt_EMAIL varchar, Fakt_Osoba varchar, Fakt_EMAIL_Odb varchar, Fakt_Osoba_Odb varchar)
LANGUAGE sql STABLE AS $$
    SELECT o.idodbiorcy, o.idplatnika, o.akronim::varchar, o.nazwa_firmy::varchar, o.miasto::varchar,
        p.fakt_email::varchar, p.fakt_osoba::varchar, NULLIF(o.fakt_email, p.fakt_email)::varchar, o.fakt_osoba::varchar
    FROM tblklienci o
    JOIN tblklienci p ON p.idodbiorcy = COALESCE(o.idplatnika, o.idodbiorcy)
    WHERE EXISTS (SELECT 1 FROM tblklienciStaleIndeksy s WHERE s.idodbiorcy = o.idodbiorcy AND s.cykliczny <> 0 AND COALESCE(s.dataod, '19000101') <= to_date($1, 'YYYYMMDD') AND COALESCE(s.datado, '99991231') >= to_date($1, 'YYYYMMDD')
      AND (s.datastanu IS NULL OR s.datastanu + make_interval(months => s.cykliczny) <= to_date($1, 'YYYYMMDD')))
      AND ($5 = 0 OR ($5 = 1) = (NULLIF(p.fakt_email, '') IS NOT NULL))
    ORDER BY o.idodbiorcy
$$;
GO

-- The lines of a customer's recurring invoice on the issue date (data, yyyyMMdd): its due recurring items with the
-- item's VAT rate.
CREATE OR REPLACE FUNCTION ob_ListaPozycjiDoFakturyCykl(idodbiorcy integer, data varchar) RETURNS TABLE (UID uuid,
    WK smallint, Indeks varchar, IndeksKlienta varchar, Ilosc numeric, Cena numeric, VAT varchar, Opis varchar)
LANGUAGE sql STABLE AS $$
    SELECT s.uid, s.wk, s.indeks::varchar, NULL::varchar, s.ilosc, s.cena, k.vat::varchar, s.opis::varchar
    FROM tblklienciStaleIndeksy s
    JOIN tblkartop k ON k.wk = s.wk AND k.indeks = s.indeks
    WHERE s.idodbiorcy = $1 AND s.cykliczny <> 0 AND COALESCE(s.dataod, '19000101') <= to_date($2, 'YYYYMMDD') AND COALESCE(s.datado, '99991231') >= to_date($2, 'YYYYMMDD')
      AND (s.datastanu IS NULL OR s.datastanu + make_interval(months => s.cykliczny) <= to_date($2, 'YYYYMMDD'))
    ORDER BY s.wk, s.indeks
$$;
GO

-- The lines of an invoice as a correction of it starts from (013's function, widened for the period corrections): each
-- line of the corrected invoice in its state after its latest correction issued up to data (yyyyMMdd) other than
-- idkorekty, with the invoice (IDFaZr), the level (0: the invoice itself, n: its n-th correction) and the document that
-- gave that state; tryb 1 gives every level of each line (its history) instead, with the values before each correction.
DROP FUNCTION IF EXISTS sp_DokSprz_PozDoKorekty(integer, integer, smallint, varchar, integer, timestamp);
GO
CREATE OR REPLACE FUNCTION sp_DokSprz_PozDoKorekty(idkorekty integer, idfakturykoryg integer, wk smallint = NULL, indeks varchar = NULL,
    tryb integer = 0, data varchar = NULL) RETURNS TABLE (ID integer, LP smallint, WK smallint, Indeks varchar, IndeksKlienta varchar,
    Nazwa varchar, JM varchar, Ilosc numeric, Cena numeric, Upust numeric, VAT varchar, Opis varchar, IDFaZr integer, Poziom integer,
    NrDokK varchar, DataWystawienia timestamp, IloscBylo numeric, CenaBylo numeric, UpustBylo numeric, VATBylo varchar)
LANGUAGE sql STABLE AS $$
    WITH h AS (
        SELECT s.id, s.lp, s.wk, s.indeks, s.indeksklienta, s.opis, s.id_doksprz AS idfazr, d.nrdokum, d.datawystawienia, 0 AS poziom,
            s.ilosc, s.cena, s.upust, s.vat, NULL::numeric AS iloscbylo, NULL::numeric AS cenabylo, NULL::numeric AS upustbylo,
            NULL::varchar AS vatbylo
        FROM tbldoksprzszcz s JOIN tbldoksprz d ON d.id = s.id_doksprz
        WHERE s.id_doksprz = $2 AND ($3 IS NULL OR s.wk = $3) AND ($4 IS NULL OR s.indeks = $4)
        UNION ALL
        SELECT s.id, s.lp, s.wk, s.indeks, s.indeksklienta, s.opis, s.id_doksprz, cd.nrdokum, cd.datawystawienia,
            (ROW_NUMBER() OVER (PARTITION BY s.id ORDER BY cd.datawystawienia, cd.id, cs.id))::integer,
            cs.ilosc, cs.cena, cs.upust, cs.vat, cs.iloscbylo, cs.cenabylo, cs.upustbylo, cs.vatbylo
        FROM tbldoksprzszcz s
        JOIN tbldoksprz cd ON cd.id_doksprzkor = s.id_doksprz AND cd.id <> $1
            AND ($6 IS NULL OR cd.datawystawienia <= to_date($6, 'YYYYMMDD'))
        JOIN tbldoksprzszcz cs ON cs.id_doksprz = cd.id
            AND (cs.idpozkor = s.id OR (cs.idpozkor IS NULL AND cs.wk = s.wk AND cs.indeks = s.indeks))
        WHERE s.id_doksprz = $2 AND ($3 IS NULL OR s.wk = $3) AND ($4 IS NULL OR s.indeks = $4)
    )
    SELECT h.id, h.lp, h.wk, h.indeks::varchar, h.indeksklienta::varchar, k.nazwa::varchar, k.jm::varchar, h.ilosc, h.cena, h.upust,
        h.vat::varchar, h.opis::varchar, h.idfazr, h.poziom, h.nrdokum::varchar, h.datawystawienia, h.iloscbylo, h.cenabylo,
        h.upustbylo, h.vatbylo::varchar
    FROM h LEFT JOIN tblkartop k ON k.wk = h.wk AND k.indeks = h.indeks
    WHERE $5 = 1 OR h.poziom = (SELECT MAX(h2.poziom) FROM h h2 WHERE h2.id = h.id)
    ORDER BY h.lp, h.id, h.poziom
$$;
GO

-- A comma-separated list as rows (the document types a correction may correct, the chosen acronyms).
CREATE OR REPLACE FUNCTION ufn_CSVToTable(lista varchar) RETURNS TABLE (Value varchar) LANGUAGE sql IMMUTABLE AS $$
    SELECT trim(x)::varchar FROM unnest(string_to_array($1, ',')) x WHERE trim(x) <> ''
$$;
GO
CREATE OR REPLACE FUNCTION fn_SplitStr(lista varchar, sep varchar) RETURNS TABLE (Value varchar) LANGUAGE sql IMMUTABLE AS $$
    SELECT trim(x)::varchar FROM unnest(string_to_array($1, $2)) x WHERE trim(x) <> ''
$$;
GO

-- A line of a sales document taken off the list's detail grid.
CREATE OR REPLACE FUNCTION sp_DokSprzSzcz_Del(id integer) RETURNS void LANGUAGE sql AS $$
    DELETE FROM tbldoksprzszcz WHERE id = $1
$$;
GO
