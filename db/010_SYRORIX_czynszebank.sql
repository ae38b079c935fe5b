-- 010 SYRORIX, rent payments' bank collection file into the books and the rent program (Transmisje > F_TransCzCollect):
-- the rent program's tables the import reads and writes (plainest form), the import's rules (F_TransCzCollectAlg), payment types
-- (F_TransCzCollectTyp), the imported files and payments (F_TransCzCollectPrz), and the procedures the window runs.
IF OBJECT_ID('czsTypyWplat') IS NULL
CREATE TABLE czsTypyWplat (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    Opis nvarchar(50) NULL
)
GO
IF OBJECT_ID('cztRejony') IS NULL
CREATE TABLE cztRejony (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    NrEwid nvarchar(10) NULL,
    Nazwa nvarchar(100) NULL
)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('cztRejony') AND name = 'kaucje')
    ALTER TABLE cztRejony ADD Kaucje tinyint NULL
GO
-- A tenant's decision (the rent charged for a flat): its symbol and the bank account its payments come to.
IF OBJECT_ID('cztDecyzje') IS NULL
CREATE TABLE cztDecyzje (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Lokalu uniqueidentifier NULL
)
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('cztDecyzje') AND name = 'uid_rejonu')
    ALTER TABLE cztDecyzje ADD UID_Rejonu uniqueidentifier NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('cztDecyzje') AND name = 'nrdecyzji')
    ALTER TABLE cztDecyzje ADD NrDecyzji nvarchar(20) NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('cztDecyzje') AND name = 'numerrachunku')
    ALTER TABLE cztDecyzje ADD NumerRachunku nvarchar(40) NULL
GO
-- The rent program's payment batches (one a district and run) and their payments.
IF OBJECT_ID('cztPaczki') IS NULL
CREATE TABLE cztPaczki (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    NrPaczki int NOT NULL,
    UID_Rejonu uniqueidentifier NULL,
    OkrSpr varchar(6) NULL,
    Data datetime NULL,
    Opis nvarchar(100) NULL,
    Kaucje tinyint NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('cztWplaty') IS NULL
CREATE TABLE cztWplaty (
    UID uniqueidentifier NOT NULL PRIMARY KEY DEFAULT NEWID(),
    UID_Paczki uniqueidentifier NOT NULL,
    UID_Decyzji uniqueidentifier NULL,
    UID_TypuWplaty uniqueidentifier NULL,
    DataWplaty datetime NULL,
    Kwota money NULL,
    Tresc nvarchar(140) NULL,
    Rozksieguj bit NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

IF OBJECT_ID('fktTransmisjaBankCz_Alg') IS NULL
CREATE TABLE fktTransmisjaBankCz_Alg (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    Lp int NULL,
    SymbolKlienta nvarchar(20) NULL,
    KontoFK nvarchar(30) NULL,
    StronaFK bit NULL,
    TrescFK nvarchar(100) NULL,
    RejonCz nvarchar(10) NULL,
    DecyzjaCz nvarchar(20) NULL,
    TrescCz nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktTransmisjaBankCz_typCz') IS NULL
CREATE TABLE fktTransmisjaBankCz_typCz (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    Lp int NULL,
    Zawarte nvarchar(50) NULL,
    UID_Typu uniqueidentifier NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktTransmisjaBankCz_wyk') IS NULL
CREATE TABLE fktTransmisjaBankCz_wyk (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    JK smallint NOT NULL,
    NazwaPliku nvarchar(260) NULL,
    NumerRachunku nvarchar(40) NULL,
    NumerMaski nvarchar(40) NULL,
    DataWyciagu datetime NULL,
    DataKs datetime NULL,
    LiczbaTransakcji int NULL,
    KwotaB money NULL,
    KwotaFK money NULL,
    KwotaCz money NULL,
    KwotaK money NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fktTransmisjaBankCz_wykS') IS NULL
CREATE TABLE fktTransmisjaBankCz_wykS (
    UID uniqueidentifier NOT NULL PRIMARY KEY,
    UIDwyk uniqueidentifier NOT NULL,
    Lp int NULL,
    NumerRachunku nvarchar(40) NULL,
    Kwota money NULL,
    DataKs datetime NULL,
    DataWplaty datetime NULL,
    Klient nvarchar(140) NULL,
    NumerBanku varchar(20) NULL,
    KodKontroliNRB tinyint NULL,
    NK nvarchar(40) NULL,
    KTR nvarchar(40) NULL,
    Szczegoly nvarchar(140) NULL,
    NumerTransakcji nvarchar(40) NULL,
    UID_konta uniqueidentifier NULL,
    Konto nvarchar(30) NULL,
    Strona tinyint NULL,
    TrescF nvarchar(100) NULL,
    UID_rejonu uniqueidentifier NULL,
    Rejon nvarchar(10) NULL,
    UID_decyzji uniqueidentifier NULL,
    Decyzja nvarchar(20) NULL,
    TrescC nvarchar(140) NULL,
    KwotaK money NULL,
    UIDp_fk uniqueidentifier NULL,
    UIDp_cz uniqueidentifier NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO

-- Matches each payment of the file p_uidw with the first rule (by Lp) of the unit whose SymbolKlienta begins its client number NK
-- (an empty one fits any). %Dec stands for the decision's symbol, characters 7 to 12 of NK (F_TransCzCollectAlg_Add's menu),
-- %Wpl for the payer and %Szcz for the payment's details. FK: the account (KontoFK, in the plan of year p_rokobr), its side
-- (Wn 1, Ma 0) and the entry's text; rent: the district (RejonCz, cztRejony.NrEwid), the decision (DecyzjaCz in the district)
-- and its text. p_tryb (our reading of the window's options): 1 (fk_TransmisjaBankCz_algNK, the rent program holds the payments'
-- bank accounts) finds the decision and its district by the payment's account instead; 2 (_algNK_xx, with linking accounts too)
-- by its account where a decision holds it, else by the rule. Returns FK and CZ: the payments with an account, and with a district
-- and a decision.
CREATE OR REPLACE FUNCTION fk_TransmisjaBankCz_alg(p_jk integer, p_rokobr varchar, p_uidw uuid, p_tryb integer DEFAULT 0)
    RETURNS TABLE (FK integer, CZ integer)
    LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
    UPDATE fkttransmisjabankcz_wyks s SET uid_konta = NULL, konto = NULL, strona = NULL, trescf = NULL, uid_rejonu = NULL,
        rejon = NULL, uid_decyzji = NULL, decyzja = NULL, trescc = NULL
    WHERE s.uidwyk = p_uidw AND s.uidp_fk IS NULL AND s.uidp_cz IS NULL;
    UPDATE fkttransmisjabankcz_wyks s SET konto = NULLIF(replace(COALESCE(a.kontofk, ''), '%Dec', a.dec), ''),
        strona = CASE WHEN COALESCE(a.stronafk, true) THEN 1 ELSE 0 END,
        trescf = left(replace(replace(replace(COALESCE(a.trescfk, ''), '%Dec', a.dec), '%Wpl', COALESCE(s.klient, '')), '%Szcz', COALESCE(s.szczegoly, '')), 100),
        rejon = NULLIF(a.rejoncz, ''),
        decyzja = NULLIF(replace(COALESCE(a.decyzjacz, ''), '%Dec', a.dec), ''),
        trescc = left(replace(replace(replace(COALESCE(a.tresccz, ''), '%Dec', a.dec), '%Wpl', COALESCE(s.klient, '')), '%Szcz', COALESCE(s.szczegoly, '')), 140)
    FROM (SELECT DISTINCT ON (s2.uid) s2.uid AS sid, substr(COALESCE(s2.nk, ''), 7, 6) AS dec, r.*
          FROM fkttransmisjabankcz_wyks s2 INNER JOIN fkttransmisjabankcz_alg r ON r.jk = p_jk
            AND (COALESCE(r.symbolklienta, '') = '' OR COALESCE(s2.nk, '') LIKE r.symbolklienta || '%')
          WHERE s2.uidwyk = p_uidw AND s2.uidp_fk IS NULL AND s2.uidp_cz IS NULL ORDER BY s2.uid, r.lp) a
    WHERE s.uid = a.sid;
    UPDATE fkttransmisjabankcz_wyks s SET uid_konta = k.uid FROM fktplankont k
    WHERE s.uidwyk = p_uidw AND s.uidp_fk IS NULL AND k.jk = p_jk AND k.rokobr = p_rokobr AND k.konto = s.konto;
    UPDATE fkttransmisjabankcz_wyks s SET uid_rejonu = r.uid FROM cztrejony r
    WHERE s.uidwyk = p_uidw AND s.uidp_cz IS NULL AND r.nrewid::text = s.rejon;
    IF p_tryb = 0 THEN
        UPDATE fkttransmisjabankcz_wyks s SET uid_decyzji = d.uid FROM cztdecyzje d
        WHERE s.uidwyk = p_uidw AND s.uidp_cz IS NULL AND d.uid_rejonu = s.uid_rejonu AND d.nrdecyzji = s.decyzja;
    ELSE
        IF p_tryb = 1 THEN
            UPDATE fkttransmisjabankcz_wyks s SET uid_rejonu = NULL, rejon = NULL, decyzja = NULL
            WHERE s.uidwyk = p_uidw AND s.uidp_cz IS NULL;
        END IF;
        UPDATE fkttransmisjabankcz_wyks s SET uid_decyzji = d.uid, decyzja = d.nrdecyzji, uid_rejonu = r.uid, rejon = r.nrewid::text
        FROM cztdecyzje d INNER JOIN cztrejony r ON d.uid_rejonu = r.uid
        WHERE s.uidwyk = p_uidw AND s.uidp_cz IS NULL AND COALESCE(d.numerrachunku, '') <> ''
            AND replace(d.numerrachunku, ' ', '') = replace(COALESCE(s.numerrachunku, ''), ' ', '');
        IF p_tryb = 2 THEN
            UPDATE fkttransmisjabankcz_wyks s SET uid_decyzji = d.uid FROM cztdecyzje d
            WHERE s.uidwyk = p_uidw AND s.uidp_cz IS NULL AND s.uid_decyzji IS NULL AND d.uid_rejonu = s.uid_rejonu AND d.nrdecyzji = s.decyzja;
        END IF;
    END IF;
    RETURN QUERY SELECT COUNT(s.uid_konta)::integer, COUNT(*) FILTER (WHERE s.uid_rejonu IS NOT NULL AND s.uid_decyzji IS NOT NULL)::integer
        FROM fkttransmisjabankcz_wyks s WHERE s.uidwyk = p_uidw;
END $$;
GO
CREATE OR REPLACE FUNCTION fk_TransmisjaBankCz_algNK(p_jk integer, p_rokobr varchar, p_uidw uuid) RETURNS TABLE (FK integer, CZ integer)
    LANGUAGE sql AS $$ SELECT * FROM fk_TransmisjaBankCz_alg(p_jk, p_rokobr, p_uidw, 1) $$;
GO
CREATE OR REPLACE FUNCTION fk_TransmisjaBankCz_algNK_xx(p_jk integer, p_rokobr varchar, p_uidw uuid) RETURNS TABLE (FK integer, CZ integer)
    LANGUAGE sql AS $$ SELECT * FROM fk_TransmisjaBankCz_alg(p_jk, p_rokobr, p_uidw, 2) $$;
GO

-- Posts the file's payments of district p_uidrejonu matched to a decision into a new rent batch (numbered on from the last):
-- one payment each, of the type whose text (fktTransmisjaBankCz_typCz.Zawarte, the first by Lp) its details hold, else of type
-- p_uidtypu, marked for the rent program's automatic distribution where p_autroz is 1; the payments get the batch (UIDp_cz).
-- p_kaucje 1 (fk_TransmisjaBankCz_paczkaCzK, a district of deposits): the batch is one of deposits.
CREATE OR REPLACE FUNCTION fk_TransmisjaBankCz_paczkaCz(p_uidw uuid, p_uidrejonu uuid, p_uidtypu uuid, p_okrspr varchar,
    p_data timestamp, p_opis varchar, p_autroz integer, p_kaucje integer DEFAULT 0) RETURNS void
    LANGUAGE plpgsql AS $$
DECLARE
    v_uidp uuid := gen_random_uuid();
BEGIN
    IF NOT EXISTS (SELECT 1 FROM fkttransmisjabankcz_wyks s WHERE s.uidwyk = p_uidw AND s.uid_rejonu = p_uidrejonu
        AND s.uid_decyzji IS NOT NULL AND s.uidp_cz IS NULL) THEN
        RETURN;
    END IF;
    INSERT INTO cztpaczki (uid, nrpaczki, uid_rejonu, okrspr, data, opis, kaucje, aktualizacja)
    VALUES (v_uidp, COALESCE((SELECT MAX(p.nrpaczki) FROM cztpaczki p), 0) + 1, p_uidrejonu, p_okrspr, p_data, left(p_opis, 100), p_kaucje, now());
    INSERT INTO cztwplaty (uid, uid_paczki, uid_decyzji, uid_typuwplaty, datawplaty, kwota, tresc, rozksieguj, aktualizacja)
    SELECT gen_random_uuid(), v_uidp, s.uid_decyzji,
        COALESCE((SELECT t.uid_typu FROM fkttransmisjabankcz_typcz t WHERE COALESCE(t.zawarte, '') <> ''
            AND COALESCE(s.szczegoly, '') ILIKE '%' || t.zawarte || '%' ORDER BY t.lp LIMIT 1), p_uidtypu),
        COALESCE(s.datawplaty, p_data), COALESCE(s.kwota, 0) - COALESCE(s.kwotak, 0), s.trescc, p_autroz = 1, now()
    FROM fkttransmisjabankcz_wyks s
    WHERE s.uidwyk = p_uidw AND s.uid_rejonu = p_uidrejonu AND s.uid_decyzji IS NOT NULL AND s.uidp_cz IS NULL ORDER BY s.lp;
    UPDATE fkttransmisjabankcz_wyks s SET uidp_cz = v_uidp
    WHERE s.uidwyk = p_uidw AND s.uid_rejonu = p_uidrejonu AND s.uid_decyzji IS NOT NULL AND s.uidp_cz IS NULL;
END $$;
GO
CREATE OR REPLACE FUNCTION fk_TransmisjaBankCz_paczkaCzK(p_uidw uuid, p_uidrejonu uuid, p_uidtypu uuid, p_okrspr varchar,
    p_data timestamp, p_opis varchar, p_autroz integer) RETURNS void
    LANGUAGE sql AS $$ SELECT fk_TransmisjaBankCz_paczkaCz(p_uidw, p_uidrejonu, p_uidtypu, p_okrspr, p_data, p_opis, p_autroz, 1) $$;
GO
