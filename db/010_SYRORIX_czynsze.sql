-- 010 SYRORIX, the rent roll into the books (Transmisje > F_TransCz, its rules F_TransCz_Alg / F_TransCz_Alg_Add):
-- the rent program's dictionaries and roll in their plainest form (the columns these forms and procedures read), the import's
-- rules and runs, and the procedures the window runs. Only the roll's charges (wymiary, rules Typ 0) are held; the rent
-- program's payments and invoices are not (a run of them finds nothing).
IF OBJECT_ID('czsTypyWplat') IS NULL
CREATE TABLE czsTypyWplat (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    Opis nvarchar(50) NULL
)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('czsTypyWplat') AND name = 'kod')
    ALTER TABLE czsTypyWplat ADD Kod int NULL
GO
IF OBJECT_ID('czsGrupySkladnikow') IS NULL
CREATE TABLE czsGrupySkladnikow (UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(), Nazwa nvarchar(100) NULL)
GO
IF OBJECT_ID('czsKategorie') IS NULL
CREATE TABLE czsKategorie (UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(), Opis nvarchar(100) NULL)
GO
IF OBJECT_ID('czsTypyLokali') IS NULL
CREATE TABLE czsTypyLokali (UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(), Nazwa nvarchar(100) NULL)
GO
IF OBJECT_ID('czsTypyWlasnosci') IS NULL
CREATE TABLE czsTypyWlasnosci (UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(), Nazwa nvarchar(100) NULL)
GO
IF OBJECT_ID('czsTypySprawozdan') IS NULL
CREATE TABLE czsTypySprawozdan (Typ int NOT NULL PRIMARY KEY, Nazwa nvarchar(100) NULL)
GO
IF OBJECT_ID('czsRejestryVAT') IS NULL
CREATE TABLE czsRejestryVAT (NrRejestru int NOT NULL PRIMARY KEY, Nazwa nvarchar(100) NULL)
GO
IF OBJECT_ID('cztRejony') IS NULL
CREATE TABLE cztRejony (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    NrEwid nvarchar(10) NULL,
    Nazwa nvarchar(100) NULL
)
GO
IF OBJECT_ID('cztWspolnoty') IS NULL
CREATE TABLE cztWspolnoty (UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(), NrEwid nvarchar(10) NULL, Nazwa nvarchar(100) NULL)
GO
IF OBJECT_ID('cztBudynki') IS NULL
CREATE TABLE cztBudynki (
    UID uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
    NrEwid nvarchar(20) NULL,
    Ulica nvarchar(100) NULL,
    NrDomu nvarchar(20) NULL,
    Kod nvarchar(10) NULL,
    Miasto nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('cztBudynki') AND name = 'uid_rejonu')
    ALTER TABLE cztBudynki ADD UID_Rejonu uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('cztBudynki') AND name = 'uid_wspolnoty')
    ALTER TABLE cztBudynki ADD UID_Wspolnoty uniqueidentifier NULL
GO
-- A building's end date, a district's address, and the dated cards of a building (its kind of ownership) and of a decision
-- (its areas and residents), as the buildings' cost groups (F_KosztyB_G, F_KosztyB_Bud) read them.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('cztBudynki') AND name = 'datado')
    ALTER TABLE cztBudynki ADD DataDo datetime NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('cztRejony') AND name = 'adres')
    ALTER TABLE cztRejony ADD Adres nvarchar(100) NULL
GO
IF OBJECT_ID('cztKartotekaBudynkow') IS NULL
CREATE TABLE cztKartotekaBudynkow (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Budynku uniqueidentifier NOT NULL,
    DataZmiany datetime NOT NULL,
    UID_TypuWlasnosci uniqueidentifier NULL
)
GO
IF OBJECT_ID('cztKartotekaDecyzji') IS NULL
CREATE TABLE cztKartotekaDecyzji (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Decyzji uniqueidentifier NOT NULL,
    DataZmiany datetime NOT NULL,
    UID_TypuWlasnosci uniqueidentifier NULL,
    PowUzytkowa money NULL,
    PowMieszkalna money NULL,
    PowOgrzewcza money NULL,
    IleMieszkancow int NULL
)
GO
-- A building's register number, by which lists of buildings are ordered.
CREATE OR REPLACE FUNCTION cz_BudynekE(p_uid uuid) RETURNS varchar LANGUAGE sql STABLE AS $$
    SELECT nrewid::varchar FROM cztbudynki WHERE uid = p_uid
$$;
GO
-- The unit's mark of a second rent transfer, which F_TransCz writes as 1/0 and reads as a bit.
IF EXISTS (SELECT * FROM information_schema.columns WHERE table_name = 'fksjednkalk' AND column_name = 'czynszefk1' AND data_type = 'integer')
    ALTER TABLE fksJednKalk DROP COLUMN CzynszeFK1
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'czynszefk1')
    ALTER TABLE fksJednKalk ADD CzynszeFK1 bit NULL
GO
-- A flat of a building, and a tenant's decision (the rent charged for a flat) with the tenant as a customer.
IF OBJECT_ID('cztLokale') IS NULL
CREATE TABLE cztLokale (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Budynku uniqueidentifier NULL,
    UID_TypuLokalu uniqueidentifier NULL,
    UID_TypuWlasnosci uniqueidentifier NULL,
    UID_Kategorii uniqueidentifier NULL
)
GO
IF OBJECT_ID('cztDecyzje') IS NULL
CREATE TABLE cztDecyzje (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Lokalu uniqueidentifier NULL
)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('cztDecyzje') AND name = 'idkontrahenta')
    ALTER TABLE cztDecyzje ADD IDKontrahenta int NULL
GO
-- The rent roll: a decision's charge of a period by component group (net and VAT, its report type and VAT register);
-- UID_Transmisji is the run of the books' import that took it, FK its approval there.
IF OBJECT_ID('cztWymiary') IS NULL
CREATE TABLE cztWymiary (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Decyzji uniqueidentifier NOT NULL,
    OkrSpr varchar(6) NOT NULL,
    UID_Grupy uniqueidentifier NULL,
    TypSpr int NULL,
    NrRejestru int NULL,
    Netto money NOT NULL DEFAULT 0,
    Vat money NOT NULL DEFAULT 0,
    UID_Transmisji uniqueidentifier NULL,
    FK bit NOT NULL DEFAULT 0
)
GO
-- The import's rules (Typ 0 charges, 1 payments, 2 invoices): an empty filter matches all; Algorytm 0 gross, 1 net, 2 VAT;
-- Strona 1 Wn; Decyzjami: a line a decision (its tenant as customer) instead of one sum.
IF OBJECT_ID('fktTransmisjaCzynsze_alg') IS NULL
CREATE TABLE fktTransmisjaCzynsze_alg (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Typ tinyint NOT NULL DEFAULT 0,
    Lp int NULL,
    UID_Rejonu uniqueidentifier NULL,
    UID_Wspolnoty uniqueidentifier NULL,
    UID_Budynku uniqueidentifier NULL,
    UID_TypuLokalu uniqueidentifier NULL,
    UID_TypuWlasnosci uniqueidentifier NULL,
    TypSpr int NULL,
    NrRejestru int NULL,
    UID_Kategorii uniqueidentifier NULL,
    UID_Grupy uniqueidentifier NULL,
    UID_TypuWplaty uniqueidentifier NULL,
    NRejFK int NULL,
    Konto nvarchar(30) NULL,
    Strona bit NOT NULL DEFAULT 1,
    ROR nvarchar(3) NULL,
    IDKontrahenta int NULL,
    OE nvarchar(20) NULL,
    Algorytm tinyint NULL,
    Tresc nvarchar(100) NULL,
    Decyzjami bit NOT NULL DEFAULT 0,
    BC bit NOT NULL DEFAULT 0,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- A run: the rent period and kind chosen (0 all, 1 charges, 2 payments, 3 invoices), the district and community, the
-- run it repeats (UIDp) and the books' batch and period it went to.
IF OBJECT_ID('fktTransmisjaCzynsze_wyk') IS NULL
CREATE TABLE fktTransmisjaCzynsze_wyk (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    OkrSpr varchar(6) NULL,
    TypTransmisji tinyint NULL,
    UID_Rejonu uniqueidentifier NULL,
    UID_Wspolnoty uniqueidentifier NULL,
    UIDp uniqueidentifier NULL,
    UID_fktPaczki uniqueidentifier NULL,
    OkrSprP varchar(6) NULL,
    DataWyk datetime NULL,
    Aktualizacja datetime NULL
)
GO

-- A new run: the charges of rent period p_okrspr not yet approved in the books, of the district and community given (all
-- where Null), where kind p_typ takes charges (0 or 1). Returns the run's key (tUID), nothing when it took nothing.
CREATE OR REPLACE FUNCTION fk_TransmisjaCzynsze_nowa(p_okrspr varchar, p_jk integer, p_typ integer, p_rejon uuid, p_wsp uuid)
    RETURNS TABLE (tUID uuid) LANGUAGE plpgsql AS $$
DECLARE
    v_uid uuid := gen_random_uuid();
    v_il integer;
BEGIN
    UPDATE cztwymiary w SET uid_transmisji = v_uid
    FROM cztdecyzje d JOIN cztlokale l ON l.uid = d.uid_lokalu JOIN cztbudynki b ON b.uid = l.uid_budynku
    WHERE d.uid = w.uid_decyzji AND w.okrspr = p_okrspr AND NOT w.fk AND p_typ IN (0, 1)
        AND (p_rejon IS NULL OR b.uid_rejonu = p_rejon) AND (p_wsp IS NULL OR b.uid_wspolnoty = p_wsp);
    GET DIAGNOSTICS v_il = ROW_COUNT;
    IF v_il > 0 THEN
        INSERT INTO fkttransmisjaczynsze_wyk (uid, jk, okrspr, typtransmisji, uid_rejonu, uid_wspolnoty, datawyk, aktualizacja)
        VALUES (v_uid, p_jk, p_okrspr, p_typ, p_rejon, p_wsp, date_trunc('day', now()), now());
        tUID := v_uid;
        RETURN NEXT;
    END IF;
END $$;
GO
-- A repeat of run p_uid: a new run of the same choice over the charges the first run took (UIDp names that first run).
CREATE OR REPLACE FUNCTION fk_TransmisjaCzynsze_powt(p_uid uuid) RETURNS TABLE (tUID uuid) LANGUAGE plpgsql AS $$
DECLARE
    v_uid uuid := gen_random_uuid();
BEGIN
    INSERT INTO fkttransmisjaczynsze_wyk (uid, jk, okrspr, typtransmisji, uid_rejonu, uid_wspolnoty, uidp, datawyk, aktualizacja)
    SELECT v_uid, t.jk, t.okrspr, t.typtransmisji, t.uid_rejonu, t.uid_wspolnoty, COALESCE(t.uidp, t.uid), date_trunc('day', now()), now()
    FROM fkttransmisjaczynsze_wyk t WHERE t.uid = p_uid;
    IF FOUND THEN
        tUID := v_uid;
        RETURN NEXT;
    END IF;
END $$;
GO
-- The rules of unit p_jk over the run's charges into the session's #LISTA_tcz: each matching rule a line on its account
-- (of year p_rokobr) and side, of the gross, net or VAT summed (a decision at a time where the rule says so), due on day
-- p_dzien of the posting month. Returns one row a voucher: a kind, and a district (p_dokr) and community (p_dokw) where asked.
CREATE OR REPLACE FUNCTION fk_TransmisjaCzynsze_WylAlg(p_uid uuid, p_jk integer, p_rokobr varchar, p_okrspr varchar,
    p_dataks timestamp, p_dzien integer, p_dokr integer, p_dokw integer)
    RETURNS TABLE (TypTransmisji smallint, UID_Rejonu uuid, UID_Wspolnoty uuid) LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
    v_src uuid := (SELECT COALESCE(t.uidp, t.uid) FROM fkttransmisjaczynsze_wyk t WHERE t.uid = p_uid);
    v_mies date := date_trunc('month', p_dataks)::date;
    v_termin timestamp := v_mies + (LEAST(GREATEST(p_dzien, 1), EXTRACT(day FROM (v_mies + interval '1 month - 1 day'))::integer) - 1);
BEGIN
    INSERT INTO "#lista_tcz" (uid, typtransmisji, uid_decyzji, uid_rejonu, uid_wspolnoty, kwota, uid_fktplankont, strona, tresc,
        idkontrahenta, ror, oe, terminzaplaty, lp)
    SELECT gen_random_uuid(), 1, CASE WHEN a.decyzjami THEN d.uid END, CASE WHEN p_dokr = 1 THEN b.uid_rejonu END,
        CASE WHEN p_dokw = 1 THEN b.uid_wspolnoty END,
        SUM(CASE a.algorytm WHEN 1 THEN w.netto WHEN 2 THEN w.vat ELSE w.netto + w.vat END),
        (SELECT k.uid FROM fktplankont k WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = a.konto LIMIT 1),
        CASE WHEN a.strona THEN 1 ELSE 0 END, COALESCE(NULLIF(a.tresc, ''), 'Czynsze ' || w.okrspr),
        COALESCE(a.idkontrahenta, CASE WHEN a.decyzjami THEN d.idkontrahenta END), a.ror, a.oe, v_termin, a.lp
    FROM cztwymiary w JOIN cztdecyzje d ON d.uid = w.uid_decyzji JOIN cztlokale l ON l.uid = d.uid_lokalu
        JOIN cztbudynki b ON b.uid = l.uid_budynku
        JOIN fkttransmisjaczynsze_alg a ON a.jk = p_jk AND a.typ = 0
            AND (a.uid_rejonu IS NULL OR a.uid_rejonu = b.uid_rejonu) AND (a.uid_wspolnoty IS NULL OR a.uid_wspolnoty = b.uid_wspolnoty)
            AND (a.uid_budynku IS NULL OR a.uid_budynku = b.uid) AND (a.uid_typulokalu IS NULL OR a.uid_typulokalu = l.uid_typulokalu)
            AND (a.uid_typuwlasnosci IS NULL OR a.uid_typuwlasnosci = l.uid_typuwlasnosci)
            AND (a.uid_kategorii IS NULL OR a.uid_kategorii = l.uid_kategorii) AND (a.uid_grupy IS NULL OR a.uid_grupy = w.uid_grupy)
            AND (a.typspr IS NULL OR a.typspr = w.typspr) AND (a.nrrejestru IS NULL OR a.nrrejestru = w.nrrejestru)
    WHERE w.uid_transmisji = v_src
    GROUP BY a.uid, a.lp, a.konto, a.strona, a.tresc, a.idkontrahenta, a.ror, a.oe, w.okrspr,
        CASE WHEN a.decyzjami THEN d.uid END, CASE WHEN a.decyzjami THEN d.idkontrahenta END,
        CASE WHEN p_dokr = 1 THEN b.uid_rejonu END, CASE WHEN p_dokw = 1 THEN b.uid_wspolnoty END;
    RETURN QUERY SELECT DISTINCT t.typtransmisji::smallint, t.uid_rejonu, t.uid_wspolnoty FROM "#lista_tcz" t
        WHERE t.kwota <> 0 ORDER BY 1, 2, 3;
END $$;
GO
-- One voucher p_nrdow of type p_typ in batch p_uidp from the session's #LISTA_tcz lines of kind p_typtr (and district and
-- community where the vouchers go by them), in the rules' order. Returns the number of its lines.
CREATE OR REPLACE FUNCTION fk_TransmisjaCzynsze_dok(p_uidp uuid, p_typ varchar, p_datadow timestamp, p_dataks timestamp,
    p_nrdow varchar, p_typtr integer, p_rejon uuid, p_wsp uuid, p_dokr integer, p_dokw integer)
    RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    v_uidd uuid := gen_random_uuid();
    v_il integer;
BEGIN
    INSERT INTO fktdowodyks (uid, uid_fktpaczki, jk, nrdow, typ, datadow, dataoperacji, dataks, aktualizacja, uzytkownik)
    SELECT v_uidd, p.uid, p.jk, p_nrdow, p_typ, p_datadow, p_datadow, p_dataks, now(), current_user FROM fktpaczki p WHERE p.uid = p_uidp;
    INSERT INTO fktdowodyksszcz (uid_fktdowodyks, uid_fktplankont, lp, konto, strona, kwota, tresc, oe, idkontrahenta, ror,
        terminzaplaty, aktualizacja, uzytkownik)
    SELECT v_uidd, t.uid_fktplankont, ROW_NUMBER() OVER (ORDER BY t.lp, t.strona DESC, t.idkontrahenta), k.konto, t.strona,
        t.kwota, t.tresc, t.oe, t.idkontrahenta, t.ror, t.terminzaplaty, now(), current_user
    FROM "#lista_tcz" t LEFT JOIN fktplankont k ON k.uid = t.uid_fktplankont
    WHERE t.typtransmisji = p_typtr AND t.kwota <> 0
        AND (p_dokr = 0 OR t.uid_rejonu IS NOT DISTINCT FROM p_rejon) AND (p_dokw = 0 OR t.uid_wspolnoty IS NOT DISTINCT FROM p_wsp);
    GET DIAGNOSTICS v_il = ROW_COUNT;
    RETURN v_il;
END $$;
GO
-- The run's charges approved in the books.
CREATE OR REPLACE FUNCTION fk_TransmisjaCzynsze_zatw(p_uid uuid) RETURNS void LANGUAGE sql AS $$
    UPDATE cztwymiary SET fk = true
    WHERE uid_transmisji = (SELECT COALESCE(t.uidp, t.uid) FROM fkttransmisjaczynsze_wyk t WHERE t.uid = p_uid)
$$;
GO
