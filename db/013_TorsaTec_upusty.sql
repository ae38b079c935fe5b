-- 013's customer discounts list (F_Upusty) names an assortment by its path: Fn_Asortyment() gives each assortment
-- (tslAsortyment, made by 017's script, which runs later: hence plpgsql, whose body is read at the first call) with
-- its columns that the dictionary (F_Asortyment, F_Asortyment_Add) reads and AsortName, its name path: the parents'
-- path kept in AsortNamePath, its name and the separator, as the add window keeps it for a child and the discounts'
-- window joins AsortNamePath and Nazwa.
CREATE OR REPLACE FUNCTION Fn_Asortyment() RETURNS TABLE (Asortyment integer, ParentID integer, AsortNamePath varchar, AsortRecPath varchar,
    Typ varchar, Nazwa varchar, ProwadzDateWaznosci boolean, NadrzEANOpak boolean, AsortName varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT a.asortyment, a.parentid, a.asortnamepath::varchar, a.asortrecpath::varchar, a.typ::varchar, a.nazwa::varchar,
        a.prowadzdatewaznosci, a.nadrzeanopak, (COALESCE(a.asortnamepath, '') || a.nazwa || chr(92))::varchar FROM tslasortyment a;
END
$$;
GO
