-- 010 SYRORIX: the entry search (Analizy > Wyszukiwanie dekretów, F_WyszukiwanieDekr) shows whether a register entry has its
-- secretariat document: fktRejestr.IDSekr (also set from the customer's settlements and read by the voucher editor).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktRejestr') AND name = 'idsekr')
    ALTER TABLE fktRejestr ADD IDSekr int NULL
GO

-- The name of an account's kind of settlements (fktPlanKont.Rozrachunki), as the settlements list (F_Rozrachunki) shows it;
-- the names are those of the kinds' dictionary (F_ROR).
CREATE OR REPLACE FUNCTION FK_RORNazwa(p_roz integer) RETURNS varchar LANGUAGE sql IMMUTABLE AS $$
    SELECT (CASE p_roz WHEN 1 THEN '1-Środki pieniężne w drodze' WHEN 2 THEN '2-Rozrachunki z odbiorcami'
        WHEN 3 THEN '3-Rozrachunki z dostawcami' WHEN 4 THEN '4-Zaliczki otrzymane na poczet dostaw, robót i usług'
        WHEN 5 THEN '5-Rozrachunki z pracownikami' WHEN 6 THEN '6-Rozliczenie zakupu'
        WHEN 7 THEN '7-Rozrachunki z urzędami i instytucjami' WHEN 8 THEN '8-Pozostałe' ELSE '???' END)::varchar
$$;
GO
