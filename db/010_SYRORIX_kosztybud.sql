-- 010 SYRORIX: costs on buildings (Analizy > Koszty na budynkach, F_KosztyBud): an entry's amount split over buildings
-- (fktRozksiegowanieB: building, cost kind, net, VAT rate and VAT; of a split by F_KosztyB_Add also its order, the group,
-- district or ownership kind split by and the building's residents and areas weighed), the cost kinds (fksRozksiegowanieB,
-- with the level the cost dialog indents by) and the buildings of the rent module (cztBudynki), with the columns these forms read.
IF OBJECT_ID('fksRozksiegowanieB') IS NULL
CREATE TABLE fksRozksiegowanieB (
    KosztB nvarchar(20) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(255) NULL,
    Aktualny bit NOT NULL DEFAULT 1,
    Poziom int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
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
IF OBJECT_ID('fktRozksiegowanieB') IS NULL
CREATE TABLE fktRozksiegowanieB (
    UID uniqueidentifier NOT NULL DEFAULT NEWID() PRIMARY KEY,
    UID_fktDowodyKsSzcz uniqueidentifier NOT NULL,
    UID_Budynku uniqueidentifier NULL,
    KosztB nvarchar(20) NULL,
    KwotaNetto money NULL,
    Vat nvarchar(10) NULL,
    KwotaVat money NULL,
    Lp int NULL,
    Grupa varchar(10) NULL,
    UID_Rejonu uniqueidentifier NULL,
    UID_TypuWlasnosci uniqueidentifier NULL,
    Osoby int NULL,
    PowUz money NULL,
    PowMieszk money NULL,
    PowOgrz money NULL,
    PowGm money NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
-- The groups of buildings (F_KosztyB_G) over which a cost is split, each building of a group with its areas and residents,
-- and the kinds of ownership whose usable area counts as the municipality's (F_KosztyB_LG: Typ 0, Tak).
IF OBJECT_ID('fksRozksiegowanieB_G') IS NULL
CREATE TABLE fksRozksiegowanieB_G (
    Grupa varchar(10) NOT NULL PRIMARY KEY,
    Nazwa nvarchar(100) NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL
)
GO
IF OBJECT_ID('fksRozksiegowanieB_GS') IS NULL
CREATE TABLE fksRozksiegowanieB_GS (
    Grupa varchar(10) NOT NULL,
    UID_Budynku uniqueidentifier NOT NULL,
    PowUzytkowa money NULL,
    PowUzGm money NULL,
    PowMieszkalna money NULL,
    PowOgrzewcza money NULL,
    IleMieszkancow int NULL,
    Aktualizacja datetime NULL,
    Uzytkownik nvarchar(50) NULL,
    PRIMARY KEY (Grupa, UID_Budynku)
)
GO
IF OBJECT_ID('fksRozksiegowanieB_PG') IS NULL
CREATE TABLE fksRozksiegowanieB_PG (
    UID uniqueidentifier NOT NULL,
    Typ int NOT NULL,
    Tak bit NOT NULL DEFAULT 0,
    PRIMARY KEY (UID, Typ)
)
GO
-- The split of an entry line's (p_uidds) net and VAT of cost kind p_kosztb over the buildings of the session's rozkb_w, in
-- proportion to parameter p_par (0 residents, 1 usable area, 2 residential, 3 heated, 4 the municipality's usable area);
-- each share rounded to the grosz, the last building (by register number) taking what rounding leaves. Buildings weighing
-- nothing get no line.
CREATE OR REPLACE FUNCTION fk_RozksiegowanieB_Podziel(p_uidds uuid, p_kosztb varchar, p_netto numeric, p_vat varchar,
    p_kwotavat numeric, p_par integer, p_grupa varchar, p_rejon uuid, p_typw uuid) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    v_lp integer := (SELECT COALESCE(MAX(lp), 0) FROM fktrozksiegowanieb WHERE uid_fktdowodyksszcz = p_uidds);
BEGIN
    UPDATE rozkb_w SET waga = COALESCE(CASE p_par WHEN 0 THEN osoby WHEN 1 THEN powuz WHEN 2 THEN powmieszk WHEN 3 THEN powogrz ELSE powgm END, 0);
    DELETE FROM rozkb_w WHERE waga <= 0;
    INSERT INTO fktrozksiegowanieb (uid, uid_fktdowodyksszcz, uid_budynku, kosztb, kwotanetto, vat, kwotavat, lp, grupa, uid_rejonu,
        uid_typuwlasnosci, osoby, powuz, powmieszk, powogrz, powgm, aktualizacja, uzytkownik)
    SELECT gen_random_uuid(), p_uidds, w.uid_budynku, p_kosztb,
        CASE WHEN w.nr = w.ile THEN p_netto - SUM(ROUND(p_netto * w.waga / w.suma, 2)) OVER () + ROUND(p_netto * w.waga / w.suma, 2) ELSE ROUND(p_netto * w.waga / w.suma, 2) END,
        p_vat,
        CASE WHEN w.nr = w.ile THEN p_kwotavat - SUM(ROUND(p_kwotavat * w.waga / w.suma, 2)) OVER () + ROUND(p_kwotavat * w.waga / w.suma, 2) ELSE ROUND(p_kwotavat * w.waga / w.suma, 2) END,
        v_lp + w.nr, NULLIF(p_grupa, ''), p_rejon, p_typw, w.osoby, w.powuz, w.powmieszk, w.powogrz, w.powgm, now(), current_user
    FROM (SELECT r.*, ROW_NUMBER() OVER (ORDER BY r.nrewid, r.uid_budynku) AS nr, COUNT(*) OVER () AS ile, SUM(r.waga) OVER () AS suma FROM rozkb_w r) w;
END $$;
GO
-- The split over the buildings of group p_grupa, weighed by the areas and residents the group keeps for them (F_KosztyB_G).
-- p_data and p_tryb: the dialog passes the entry's date and 1; the group's figures have no date, and no other mode is known.
CREATE OR REPLACE FUNCTION fk_RozksiegowanieBT_G(p_data timestamp, p_uidds uuid, p_kosztb varchar, p_netto numeric, p_vat varchar,
    p_kwotavat numeric, p_grupa varchar, p_par integer, p_tryb integer) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    DROP TABLE IF EXISTS rozkb_w;
    CREATE TEMP TABLE rozkb_w AS
    SELECT s.uid_budynku, b.nrewid, s.ilemieszkancow AS osoby, s.powuzytkowa::numeric AS powuz, s.powmieszkalna::numeric AS powmieszk,
        s.powogrzewcza::numeric AS powogrz, s.powuzgm::numeric AS powgm, 0::numeric AS waga
    FROM fksrozksiegowanieb_gs s LEFT JOIN cztbudynki b ON b.uid = s.uid_budynku WHERE s.grupa = p_grupa;
    PERFORM fk_RozksiegowanieB_Podziel(p_uidds, p_kosztb, p_netto, p_vat, p_kwotavat, p_par, p_grupa, NULL, NULL);
END $$;
GO
-- The split over the buildings standing on p_data, of district p_rejon and of ownership kind p_typw (their card's on that
-- date) where given, and of group p_grupa where not empty, weighed by their decisions' cards on that date, as the buildings'
-- list (F_KosztyB_Bud) sums them. p_tryb as above.
CREATE OR REPLACE FUNCTION fk_RozksiegowanieBT(p_data timestamp, p_uidds uuid, p_kosztb varchar, p_netto numeric, p_vat varchar,
    p_kwotavat numeric, p_rejon uuid, p_typw uuid, p_grupa varchar, p_par integer, p_tryb integer) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    DROP TABLE IF EXISTS rozkb_w;
    CREATE TEMP TABLE rozkb_w AS
    SELECT b.uid AS uid_budynku, b.nrewid, SUM(kd.ilemieszkancow)::int AS osoby, SUM(kd.powuzytkowa)::numeric AS powuz,
        SUM(kd.powmieszkalna)::numeric AS powmieszk, SUM(kd.powogrzewcza)::numeric AS powogrz,
        SUM(CASE WHEN p.tak THEN kd.powuzytkowa ELSE 0 END)::numeric AS powgm, 0::numeric AS waga
    FROM cztbudynki b
    LEFT JOIN cztlokale l ON l.uid_budynku = b.uid
    LEFT JOIN cztdecyzje d ON d.uid_lokalu = l.uid
    LEFT JOIN cztkartotekadecyzji kd ON kd.uid = (SELECT k.uid FROM cztkartotekadecyzji k WHERE k.uid_decyzji = d.uid AND k.datazmiany <= p_data ORDER BY k.datazmiany DESC LIMIT 1)
    LEFT JOIN fksrozksiegowanieb_pg p ON p.uid = kd.uid_typuwlasnosci AND p.typ = 0
    WHERE (b.datado IS NULL OR b.datado > p_data) AND (p_rejon IS NULL OR b.uid_rejonu = p_rejon)
        AND (p_typw IS NULL OR p_typw = (SELECT k.uid_typuwlasnosci FROM cztkartotekabudynkow k WHERE k.uid_budynku = b.uid AND k.datazmiany <= p_data ORDER BY k.datazmiany DESC LIMIT 1))
        AND (COALESCE(p_grupa, '') = '' OR b.uid IN (SELECT s.uid_budynku FROM fksrozksiegowanieb_gs s WHERE s.grupa = p_grupa))
    GROUP BY b.uid, b.nrewid;
    PERFORM fk_RozksiegowanieB_Podziel(p_uidds, p_kosztb, p_netto, p_vat, p_kwotavat, p_par, p_grupa, p_rejon, p_typw);
END $$;
GO
