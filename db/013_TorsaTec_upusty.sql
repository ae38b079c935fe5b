-- 013's customer discounts list (F_Upusty) names an assortment by its path: Fn_Asortyment() gives each assortment
-- (tslAsortyment, made by 017's script, which runs later: hence plpgsql, whose body is read at the first call) with
-- its name path, the name where no path is kept.
CREATE OR REPLACE FUNCTION Fn_Asortyment() RETURNS TABLE (Asortyment integer, AsortName varchar) LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY SELECT a.asortyment, COALESCE(a.asortnamepath, a.nazwa)::varchar FROM tslasortyment a;
END
$$;
GO
