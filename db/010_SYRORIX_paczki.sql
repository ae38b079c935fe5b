-- 010: a batch inserted without its number (the imports and the batch forms leave NrPaczki to the database) takes the next
-- number of its unit and period.
CREATE OR REPLACE FUNCTION fktPaczki_Numer() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.nrpaczki IS NULL THEN
        NEW.nrpaczki := COALESCE((SELECT MAX(p.nrpaczki) FROM fktpaczki p WHERE p.jk = NEW.jk AND p.okrspr = NEW.okrspr), 0) + 1;
    END IF;
    RETURN NEW;
END $$;
DO $$ BEGIN CREATE TRIGGER fktPaczki_Numer BEFORE INSERT ON fktPaczki FOR EACH ROW EXECUTE FUNCTION fktPaczki_Numer(); END $$;
GO
