-- 010: a batch inserted without its number (the imports leave NrPaczki to the database) or with 0 (the batch window,
-- F_Paczki_Add) takes the next number of its unit and period.
CREATE OR REPLACE FUNCTION fktPaczki_Numer() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF COALESCE(NEW.nrpaczki, 0) = 0 THEN
        NEW.nrpaczki := COALESCE((SELECT MAX(p.nrpaczki) FROM fktpaczki p WHERE p.jk = NEW.jk AND p.okrspr = NEW.okrspr), 0) + 1;
    END IF;
    RETURN NEW;
END $$;
DO $$ BEGIN CREATE TRIGGER fktPaczki_Numer BEFORE INSERT ON fktPaczki FOR EACH ROW EXECUTE FUNCTION fktPaczki_Numer(); END $$;
GO

-- A voucher inserted without its unit (the voucher forms and most imports give only its batch; F_Dokumenty_Add reads the
-- table's schema, so JK stays nullable) takes the batch's unit.
CREATE OR REPLACE FUNCTION fktDowodyKs_JK() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.jk IS NULL THEN
        NEW.jk := (SELECT p.jk FROM fktpaczki p WHERE p.uid = NEW.uid_fktpaczki);
    END IF;
    RETURN NEW;
END $$;
DO $$ BEGIN CREATE TRIGGER fktDowodyKs_JK BEFORE INSERT ON fktDowodyKs FOR EACH ROW EXECUTE FUNCTION fktDowodyKs_JK(); END $$;
GO

-- An entry inserted with its account's UID only (most voucher forms and imports) takes the account's number.
CREATE OR REPLACE FUNCTION fktDowodyKsSzcz_Konto() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.konto IS NULL AND NEW.uid_fktplankont IS NOT NULL THEN
        NEW.konto := (SELECT k.konto FROM fktplankont k WHERE k.uid = NEW.uid_fktplankont);
    END IF;
    RETURN NEW;
END $$;
DO $$ BEGIN CREATE TRIGGER fktDowodyKsSzcz_Konto BEFORE INSERT ON fktDowodyKsSzcz FOR EACH ROW EXECUTE FUNCTION fktDowodyKsSzcz_Konto(); END $$;
GO
