-- 010 SYRORIX: the accounting books' JPK_KR file (F_JPK_KR_Add).

-- An entry's currency rate (tslKursyWalut.ID; none: base currency), read by the file's account entries, F_Fifo and F_WalutyKonta.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'wskwaluty')
    ALTER TABLE fktDowodyKsSzcz ADD WskWaluty int NULL
GO
-- The unit's post office (its address in JPK_KR's subject and in the printed declarations).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksJednKalk') AND name = 'poczta')
    ALTER TABLE fksJednKalk ADD Poczta nvarchar(50) NULL
GO

-- JPK_KR's ZOiS (the list of accounts and their balances) of a unit for its fiscal year's chart and a booking date range:
-- a line per lowest-level account with approved entries in the year (entries tied to it by UID_fktPlanKont): its opening
-- balance (batches marked BO), the turnovers of the range, those from the year's start to the range's end, and the closing
-- balance (opening balance and turnovers to date, on the side it falls). Its category is the first p_parzao characters of the
-- code (that account's name), its group the first character (fksZespoly). An account reported off the balance sheet
-- (Sprawozd 1) is "pozabilansowe", others "bilansowe". The caller's #jpkZOiS gets the totals per group (Typ 1) and of all
-- (Typ 2, no group) for the printout: the balance-sheet accounts' in the columns Kw*, the off-balance ones' in Kw*1
-- (B opening balance, O turnovers, N to date, S closing balance).
CREATE OR REPLACE FUNCTION jpk_ZOiS(p_jk integer, p_rokobr varchar, p_od timestamp, p_do timestamp, p_parzao integer)
    RETURNS TABLE ("KodKonta" varchar, "OpisKonta" varchar, "TypKonta" varchar, "KodZespolu" varchar, "OpisZespolu" varchar,
        "KodKategorii" varchar, "OpisKategorii" varchar, "BilansOtwarciaWinien" numeric, "BilansOtwarciaMa" numeric,
        "ObrotyWinien" numeric, "ObrotyMa" numeric, "ObrotyWinienNarast" numeric, "ObrotyMaNarast" numeric,
        "SaldoWinien" numeric, "SaldoMa" numeric) LANGUAGE plpgsql AS $$
DECLARE
    v_rokod timestamp;
BEGIN
    SELECT dataod INTO v_rokod FROM tblokresyspraw WHERE symbol = p_rokobr;
    DROP TABLE IF EXISTS jpk_zois_w;
    CREATE TEMP TABLE jpk_zois_w AS
    SELECT k.konto::varchar AS konto, COALESCE(k.nazwa, '')::varchar AS nazwa, k.sprawozd = 1 AS poza,
        left(k.konto, 1)::varchar AS zesp, z.nazwa::varchar AS zespnazwa, left(k.konto, p_parzao)::varchar AS kat,
        COALESCE((SELECT c.nazwa FROM fktplankont c WHERE c.jk = k.jk AND c.rokobr = k.rokobr AND c.konto = left(k.konto, p_parzao) LIMIT 1), k.nazwa, '')::varchar AS katnazwa,
        COALESCE(SUM(CASE WHEN e.bo AND e.strona = 1 THEN e.kwota END), 0)::numeric AS wnb,
        COALESCE(SUM(CASE WHEN e.bo AND e.strona = 0 THEN e.kwota END), 0)::numeric AS mab,
        COALESCE(SUM(CASE WHEN NOT e.bo AND e.dataks >= p_od AND e.strona = 1 THEN e.kwota END), 0)::numeric AS wno,
        COALESCE(SUM(CASE WHEN NOT e.bo AND e.dataks >= p_od AND e.strona = 0 THEN e.kwota END), 0)::numeric AS mao,
        COALESCE(SUM(CASE WHEN NOT e.bo AND e.strona = 1 THEN e.kwota END), 0)::numeric AS wnn,
        COALESCE(SUM(CASE WHEN NOT e.bo AND e.strona = 0 THEN e.kwota END), 0)::numeric AS man
    FROM fktplankont k
    INNER JOIN (SELECT ds.uid_fktplankont, ds.strona, ds.kwota, p.bo, d.dataks
                FROM fktdowodyksszcz ds
                INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
                INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
                WHERE p.jk = p_jk AND p.datazatw IS NOT NULL
                  AND (p.bo OR (d.dataks <= p_do AND (v_rokod IS NULL OR d.dataks >= v_rokod)))) e ON e.uid_fktplankont = k.uid
    LEFT JOIN fkszespoly z ON z.zespol = left(k.konto, 1)
    WHERE k.jk = p_jk AND k.rokobr = p_rokobr
      AND NOT EXISTS (SELECT 1 FROM fktplankont s WHERE s.jk = k.jk AND s.rokobr = k.rokobr AND s.konto LIKE k.konto || '-%')
    GROUP BY k.jk, k.rokobr, k.konto, k.nazwa, k.sprawozd, z.nazwa;

    DELETE FROM "#jpkzois";
    INSERT INTO "#jpkzois" (typ, zesp, kwwnb, kwmab, kwwno, kwmao, kwwnn, kwman, kwwns, kwmas,
        kwwnb1, kwmab1, kwwno1, kwmao1, kwwnn1, kwman1, kwwns1, kwmas1)
    SELECT CASE WHEN GROUPING(w.zesp) = 1 THEN 2 ELSE 1 END, w.zesp,
        SUM(CASE WHEN NOT w.poza THEN w.wnb ELSE 0 END), SUM(CASE WHEN NOT w.poza THEN w.mab ELSE 0 END),
        SUM(CASE WHEN NOT w.poza THEN w.wno ELSE 0 END), SUM(CASE WHEN NOT w.poza THEN w.mao ELSE 0 END),
        SUM(CASE WHEN NOT w.poza THEN w.wnn ELSE 0 END), SUM(CASE WHEN NOT w.poza THEN w.man ELSE 0 END),
        SUM(CASE WHEN NOT w.poza THEN GREATEST(w.wnb + w.wnn - w.mab - w.man, 0) ELSE 0 END),
        SUM(CASE WHEN NOT w.poza THEN GREATEST(w.mab + w.man - w.wnb - w.wnn, 0) ELSE 0 END),
        SUM(CASE WHEN w.poza THEN w.wnb ELSE 0 END), SUM(CASE WHEN w.poza THEN w.mab ELSE 0 END),
        SUM(CASE WHEN w.poza THEN w.wno ELSE 0 END), SUM(CASE WHEN w.poza THEN w.mao ELSE 0 END),
        SUM(CASE WHEN w.poza THEN w.wnn ELSE 0 END), SUM(CASE WHEN w.poza THEN w.man ELSE 0 END),
        SUM(CASE WHEN w.poza THEN GREATEST(w.wnb + w.wnn - w.mab - w.man, 0) ELSE 0 END),
        SUM(CASE WHEN w.poza THEN GREATEST(w.mab + w.man - w.wnb - w.wnn, 0) ELSE 0 END)
    FROM jpk_zois_w w
    GROUP BY ROLLUP (w.zesp);

    RETURN QUERY SELECT w.konto, w.nazwa, (CASE WHEN w.poza THEN 'pozabilansowe' ELSE 'bilansowe' END)::varchar, w.zesp, w.zespnazwa,
        w.kat, w.katnazwa, w.wnb, w.mab, w.wno, w.mao, w.wnn, w.man,
        GREATEST(w.wnb + w.wnn - w.mab - w.man, 0), GREATEST(w.mab + w.man - w.wnb - w.wnn, 0)
    FROM jpk_zois_w w
    ORDER BY w.konto;
END $$;
GO

-- JPK_WB (F_JPK_WB_Add): the currency of an own bank account (none: PLN).
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fksBankiWlasne') AND name = 'idwaluty')
    ALTER TABLE fksBankiWlasne ADD IDWaluty nvarchar(3) NULL
GO

-- JPK_WB's statement of an own bank account (p_bank, fksBankiWlasne) of a unit from its ledger account (KontoK, and the
-- accounts under it) in the fiscal year p_rokobr: a line per entry of an approved batch whose operation date (else its
-- booking date) falls in the range, leaving out the entries of vouchers that also book to an account of the group p_zespol
-- (its first character; none: none left out) and the batches whose description doesn't fit the mask p_maska (* and ?;
-- none: all). A debit is a credit of the account (plus), a credit a charge (minus); the balances run from the opening one
-- (the year's opening balance and the lines before the range). Each line carries the statement's opening and closing
-- balances and the ledger account's balance at the range's end (sK, all its entries); Bl 1 when the two closing balances
-- differ. The caller's #jpkBANK gets the totals per day for the printout.
CREATE OR REPLACE FUNCTION jpk_BANK(p_jk integer, p_rokobr varchar, p_bank integer, p_od timestamp, p_do timestamp,
    p_zespol varchar = '', p_maska varchar = '')
    RETURNS TABLE ("NumerWiersza" integer, "DataOperacji" timestamp, "NazwaPodmiotu" varchar, "OpisOperacji" varchar,
        "KwotaOperacji" numeric, "SaldoOperacji" numeric, "SaldoP" numeric, "SaldoK" numeric, "sK" numeric, "Bl" smallint)
    LANGUAGE plpgsql AS $$
DECLARE
    v_konto varchar;
    v_rokod timestamp;
    v_sp numeric;
    v_sk numeric;
    v_ks numeric;
BEGIN
    SELECT b.kontok INTO v_konto FROM fksbankiwlasne b WHERE b.id = p_bank AND b.jk = p_jk;
    SELECT r.dataod INTO v_rokod FROM tblokresyspraw r WHERE r.symbol = p_rokobr;
    DROP TABLE IF EXISTS jpk_bank_w;
    CREATE TEMP TABLE jpk_bank_w AS
    SELECT COALESCE(d.dataoperacji, d.dataks) AS data, p.bo, p.datazatw IS NOT NULL AS zatw,
        (COALESCE(p_maska, '') = '' OR COALESCE(p.opis, '') LIKE replace(replace(p_maska, '?', '_'), '*', '%'))
        AND NOT EXISTS (SELECT 1 FROM fktdowodyksszcz x WHERE x.uid_fktdowodyks = d.uid AND COALESCE(p_zespol, '') <> ''
                        AND left(x.konto, 1) = left(p_zespol, 1) AND x.konto <> ds.konto) AS bierze,
        CASE WHEN ds.strona = 1 THEN ds.kwota ELSE -ds.kwota END AS kwota,
        COALESCE(NULLIF(kl.nazwa_firmy, ''), 'Brak')::varchar AS nazwa,
        COALESCE(NULLIF(ds.tresc, ''), d.nrdow, 'Brak opisu')::varchar AS opis, d.nrdow, ds.pozdziennika, ds.lp
    FROM fktdowodyksszcz ds
    INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
    INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
    LEFT JOIN tblklienci kl ON kl.idodbiorcy = ds.idkontrahenta
    WHERE p.jk = p_jk AND v_konto IS NOT NULL AND (ds.konto = v_konto OR ds.konto LIKE v_konto || '-%')
      AND (p.bo OR ((v_rokod IS NULL OR COALESCE(d.dataoperacji, d.dataks) >= v_rokod) AND COALESCE(d.dataoperacji, d.dataks) <= p_do));
    SELECT COALESCE(SUM(w.kwota), 0) INTO v_sp FROM jpk_bank_w w WHERE w.zatw AND w.bierze AND (w.bo OR w.data < p_od);
    SELECT v_sp + COALESCE(SUM(w.kwota), 0) INTO v_sk FROM jpk_bank_w w WHERE w.zatw AND w.bierze AND NOT w.bo AND w.data >= p_od;
    SELECT COALESCE(SUM(w.kwota), 0) INTO v_ks FROM jpk_bank_w w;

    DELETE FROM "#jpkbank";
    INSERT INTO "#jpkbank" (dataoperacji, kwotauzn, kwotaobc, saldo, sp, sk)
    SELECT x.data, x.uzn, x.obc, v_sp + SUM(x.uzn - x.obc) OVER (ORDER BY x.data), v_sp, v_sk
    FROM (SELECT w.data, SUM(GREATEST(w.kwota, 0)) AS uzn, SUM(GREATEST(-w.kwota, 0)) AS obc
          FROM jpk_bank_w w WHERE w.zatw AND w.bierze AND NOT w.bo AND w.data >= p_od GROUP BY w.data) x;

    RETURN QUERY
    SELECT (ROW_NUMBER() OVER (ORDER BY w.data, w.pozdziennika, w.nrdow, w.lp))::integer, w.data, w.nazwa, w.opis, w.kwota,
        v_sp + SUM(w.kwota) OVER (ORDER BY w.data, w.pozdziennika, w.nrdow, w.lp ROWS UNBOUNDED PRECEDING), v_sp, v_sk, v_ks,
        (CASE WHEN v_ks <> v_sk THEN 1 ELSE 0 END)::smallint
    FROM jpk_bank_w w WHERE w.zatw AND w.bierze AND NOT w.bo AND w.data >= p_od
    ORDER BY 1;
END $$;
GO

-- JPK_KR_PD (F_JPK_KR_PD_Add): an entry's tax office (fksUrzedyWykaz.ID) and employee (tblPracownicy.UID), the sub-ledgers
-- of settlement kinds 7 and 5.
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'idurzedu')
    ALTER TABLE fktDowodyKsSzcz ADD IDUrzedu int NULL
GO
IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('fktDowodyKsSzcz') AND name = 'uid_tblpracownicy')
    ALTER TABLE fktDowodyKsSzcz ADD UID_tblPracownicy uniqueidentifier NULL
GO

-- JPK_KR_PD's ZOiS: a line per account of a unit's balance-sheet chart (Sprawozd 0) of the fiscal year with approved
-- entries to the end of the period p_okres, its own and its sub-accounts' ("100" holds "100-01"): the opening balance
-- (batches marked BO: B), the turnovers booked in the period (O), from the year's start (N1) and those with the opening
-- balance (N), and the closing balance (S); KontoNadrz is the account above ("100" for "100-01", none for a top account).
-- The arguments after the period are taken as given.
CREATE OR REPLACE FUNCTION fkr_ObrotyKont(p_jk integer, p_rokobr varchar, p_okres varchar, p_4 varchar = '', p_5 varchar = '',
    p_6 varchar = '', p_7 varchar = '', p_8 integer = 0, p_9 integer = 0, p_10 integer = 0, p_11 varchar = '', p_12 varchar = NULL,
    p_13 integer = 0, p_14 varchar = '')
    RETURNS TABLE ("Konto" varchar, "Nazwa" varchar, "KontoNadrz" varchar, "WnB" numeric, "MaB" numeric, "WnO" numeric, "MaO" numeric,
        "WnN1" numeric, "MaN1" numeric, "WnN" numeric, "MaN" numeric, "WnS" numeric, "MaS" numeric, "Rozrachunki" smallint,
        "ZnacznikJPKS12_1" varchar, "ZnacznikJPKS12_2" varchar, "ZnacznikJPKS12_3" varchar) LANGUAGE plpgsql AS $$
DECLARE
    v_od timestamp;
    v_do timestamp;
    v_rokod timestamp;
BEGIN
    SELECT o.dataod, o.datado INTO v_od, v_do FROM fksokresyspraw o WHERE o.symbol = p_okres;
    SELECT r.dataod INTO v_rokod FROM tblokresyspraw r WHERE r.symbol = p_rokobr;
    RETURN QUERY
    SELECT x.konto, x.nazwa, x.nadrz, x.wnb, x.mab, x.wno, x.mao, x.wnn1, x.man1, x.wnb + x.wnn1, x.mab + x.man1,
        GREATEST(x.wnb + x.wnn1 - x.mab - x.man1, 0), GREATEST(x.mab + x.man1 - x.wnb - x.wnn1, 0), x.rozrachunki, x.z1, x.z2, x.z3
    FROM (SELECT k.konto::varchar AS konto, COALESCE(k.nazwa, '')::varchar AS nazwa,
              (CASE WHEN strpos(k.konto, '-') > 0 THEN regexp_replace(k.konto, '-[^-]*$', '') ELSE '' END)::varchar AS nadrz,
              COALESCE(SUM(CASE WHEN e.bo AND e.strona = 1 THEN e.kwota END), 0)::numeric AS wnb,
              COALESCE(SUM(CASE WHEN e.bo AND e.strona = 0 THEN e.kwota END), 0)::numeric AS mab,
              COALESCE(SUM(CASE WHEN NOT e.bo AND e.dataks >= v_od AND e.strona = 1 THEN e.kwota END), 0)::numeric AS wno,
              COALESCE(SUM(CASE WHEN NOT e.bo AND e.dataks >= v_od AND e.strona = 0 THEN e.kwota END), 0)::numeric AS mao,
              COALESCE(SUM(CASE WHEN NOT e.bo AND e.strona = 1 THEN e.kwota END), 0)::numeric AS wnn1,
              COALESCE(SUM(CASE WHEN NOT e.bo AND e.strona = 0 THEN e.kwota END), 0)::numeric AS man1,
              k.rozrachunki::smallint AS rozrachunki, k.znacznikjpks12_1::varchar AS z1, k.znacznikjpks12_2::varchar AS z2, k.znacznikjpks12_3::varchar AS z3
          FROM fktplankont k
          INNER JOIN (SELECT ds.konto, ds.strona, ds.kwota, p.bo, d.dataks
                      FROM fktdowodyksszcz ds
                      INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
                      INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
                      WHERE p.jk = p_jk AND p.datazatw IS NOT NULL
                        AND (p.bo OR (d.dataks <= v_do AND (v_rokod IS NULL OR d.dataks >= v_rokod)))) e
              ON e.konto = k.konto OR e.konto LIKE k.konto || '-%'
          WHERE k.jk = p_jk AND k.rokobr = p_rokobr AND k.sprawozd = 0
          GROUP BY k.konto, k.nazwa, k.rozrachunki, k.znacznikjpks12_1, k.znacznikjpks12_2, k.znacznikjpks12_3) x
    ORDER BY x.konto;
END $$;
GO

-- The same per customer (ds.IDKontrahenta) of an account p_konto and its sub-accounts whose kind of settlements is one of
-- p_rozrachunki ("2,3"): the opening balance on its side (BS), the turnovers of the period (O), from the year's start (NObr)
-- and with the opening balance (NBS), and the closing balance (S). The other arguments are taken as given.
CREATE OR REPLACE FUNCTION fkr_ObrotyKontKontrahentami(p_jk integer, p_rokobr varchar, p_okres varchar, p_konto varchar,
    p_5 varchar = '', p_6 integer = 0, p_7 integer = 0, p_8 varchar = '', p_rozrachunki varchar = '')
    RETURNS TABLE ("IDKontrahenta" integer, "Nazwa_Firmy" varchar, "WnBS" numeric, "MaBS" numeric, "WnO" numeric, "MaO" numeric,
        "WnNObr" numeric, "MaNObr" numeric, "WnNBS" numeric, "MaNBS" numeric, "WnS" numeric, "MaS" numeric) LANGUAGE plpgsql AS $$
DECLARE
    v_od timestamp;
    v_do timestamp;
    v_rokod timestamp;
BEGIN
    SELECT o.dataod, o.datado INTO v_od, v_do FROM fksokresyspraw o WHERE o.symbol = p_okres;
    SELECT r.dataod INTO v_rokod FROM tblokresyspraw r WHERE r.symbol = p_rokobr;
    RETURN QUERY
    SELECT x.id, x.nazwa, GREATEST(x.wnb - x.mab, 0), GREATEST(x.mab - x.wnb, 0), x.wno, x.mao, x.wnn, x.man,
        GREATEST(x.wnb - x.mab, 0) + x.wnn, GREATEST(x.mab - x.wnb, 0) + x.man,
        GREATEST(x.wnb + x.wnn - x.mab - x.man, 0), GREATEST(x.mab + x.man - x.wnb - x.wnn, 0)
    FROM (SELECT ds.idkontrahenta AS id, COALESCE(kl.nazwa_firmy, '')::varchar AS nazwa,
              COALESCE(SUM(CASE WHEN p.bo AND ds.strona = 1 THEN ds.kwota END), 0)::numeric AS wnb,
              COALESCE(SUM(CASE WHEN p.bo AND ds.strona = 0 THEN ds.kwota END), 0)::numeric AS mab,
              COALESCE(SUM(CASE WHEN NOT p.bo AND d.dataks >= v_od AND ds.strona = 1 THEN ds.kwota END), 0)::numeric AS wno,
              COALESCE(SUM(CASE WHEN NOT p.bo AND d.dataks >= v_od AND ds.strona = 0 THEN ds.kwota END), 0)::numeric AS mao,
              COALESCE(SUM(CASE WHEN NOT p.bo AND ds.strona = 1 THEN ds.kwota END), 0)::numeric AS wnn,
              COALESCE(SUM(CASE WHEN NOT p.bo AND ds.strona = 0 THEN ds.kwota END), 0)::numeric AS man
          FROM fktdowodyksszcz ds
          INNER JOIN fktdowodyks d ON ds.uid_fktdowodyks = d.uid
          INNER JOIN fktpaczki p ON d.uid_fktpaczki = p.uid
          INNER JOIN fktplankont k ON k.uid = ds.uid_fktplankont
          LEFT JOIN tblklienci kl ON kl.idodbiorcy = ds.idkontrahenta
          WHERE p.jk = p_jk AND p.datazatw IS NOT NULL AND ds.idkontrahenta IS NOT NULL
            AND k.rokobr = p_rokobr AND (k.konto = p_konto OR k.konto LIKE p_konto || '-%')
            AND k.rozrachunki::text = ANY (string_to_array(replace(COALESCE(p_rozrachunki, ''), ' ', ''), ','))
            AND (p.bo OR (d.dataks <= v_do AND (v_rokod IS NULL OR d.dataks >= v_rokod)))
          GROUP BY ds.idkontrahenta, kl.nazwa_firmy) x
    ORDER BY x.id;
END $$;
GO
