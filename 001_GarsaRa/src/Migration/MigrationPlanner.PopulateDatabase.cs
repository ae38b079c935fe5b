/*
 * Plans a single migration step that seeds an empty SQL Server database with starting reference
 * data and placeholder company, warehouse and customer records. PlanPopulateEmptyDatabase builds
 * one MigrationStep that holds one MigrationAction carrying the whole T-SQL batch, then passes the
 * step to AddStep. The batch guards itself by checking that no user table holds any row, so
 * running it against a database that already has data does nothing. Inside the guard the inserts
 * go from lookup tables to the rows that point at their values, and the batch ends by emptying
 * toolTraceChanges.
 */
namespace GarsaRa.Migration;

public sealed partial class MigrationPlanner
{
  /// <summary>
  /// Builds the step but runs nothing; the SQL only reaches the database when the action is later
  /// executed. Because the guard lives inside the SQL, planning it is harmless even for a database
  /// that is not empty. That is also why the step can be labelled Safe: against any database where
  /// some user table already has a row, the batch is a no-op. The step's Id, Kind and Risk are
  /// fixed values, so each call produces an identical step.
  /// </summary>
  private void PlanPopulateEmptyDatabase() {
    // The step is created first and its Actions are assigned afterwards, so the step object exists
    // with default Actions until the next statement runs.
    var step = new MigrationStep {
      Id = "populate-database",
      Title = "Populacja bazy danych",
      Kind = MigrationStepKind.PopulateDatabase,
      Risk = MigrationRisk.Safe
    };

    // The action's SQL opens with IF NOT EXISTS over sys.tables joined to
    // sys.dm_db_partition_stats. Only index_id 0 (heap) or 1 (clustered index) is counted, so each
    // table's rows are counted once and not again for every nonclustered index. is_ms_shipped = 0
    // leaves out system tables. If any user table has a partition with row_count > 0, the whole
    // BEGIN…END block is skipped, including the final DELETE. A single row in an unrelated table
    // therefore blocks all seeding, and a second run after seeding also does nothing.
    step.Actions = [new MigrationAction {
      // The seeded values cross-reference each other. FnDok in tslKodyDok (1, 2, 13, 14) is a Kod
      // in tslFunkcjeDok, and those codes repeat as VAR_ValueI in the FD group of toolSysVars.
      // Rodzaj 1 and 2 match the RD group's P and R values. In toolSysVars, DefaultValue = 1 marks
      // at most one row per group, for example FIFO in MR. tslMagazyn, tslKodyDok and tblKlienci
      // all use Nr_Mag 0. tblKlienci uses 'PL', 'H' and 'OD', which are inserted earlier into
      // tslKraje, tslStatusKlienta and tslTypyKlientow. Keep this order if you edit the batch.
      // tblOkresySpraw sets DataOd to DATEADD(YEAR, DATEDIFF(YEAR, 0, GETDATE()), 0), which is 1
      // January of the current year. DataDo is one day before the next 1 January, which is 31
      // December. The batch ends with DELETE FROM toolTraceChanges, so that table is left empty,
      // including any rows written to it while the inserts ran.
      Message = "Populuję bazę danych",
      Sql = @"IF NOT EXISTS (
    SELECT 1
    FROM sys.tables t
    JOIN sys.dm_db_partition_stats p
        ON p.object_id = t.object_id
       AND p.index_id IN (0, 1)
    WHERE t.is_ms_shipped = 0
      AND p.row_count > 0
)
BEGIN
    
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (1, N'MR', N'FIFO', N'FIFO', 1, N'Metoda rozchodu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'MR', N'LIFO', N'LIFO', 2, N'Metoda rozchodu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'MR', N'MANUAL', N'Ręczny', 3, N'Metoda rozchodu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'MR', N'EW', N'Wg cen ewidencyjnych', 4, N'Metoda rozchodu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'RD', N'P', N'Przychód', 1, N'Rodzaj dokumentu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'RD', N'R', N'Rozchód', 2, N'Rodzaj dokumentu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'FD', N'FD1', N'Zakup', 1, N'Funkcja dokumentu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'FD', N'FD2', N'Sprzedaż', 2, N'Funkcja dokumentu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'FD', N'FD9', N'Inwentaryzacja', 9, N'Funkcja dokumentu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'FD', N'FD12', N'Bilans otwarcia', 12, N'Funkcja dokumentu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'FD', N'FD13', N'Rozchód', 13, N'Funkcja dokumentu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'FD', N'FD14', N'Przychód', 14, N'Funkcja dokumentu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'FD', N'FD16', N'Zmiana ceny ewidencyjnej', 16, N'Funkcja dokumentu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (1, N'WAL', N'PL', N'ZŁ', 1, N'Waluta', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'KRoz', N'KR1', N'Reklama', 1, N'Kierunek rozchodu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'KRoz', N'KR2', N'Darowizna', 2, N'Kierunek rozchodu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'KRoz', N'KR3', N'Reprezentacja', 3, N'Kierunek rozchodu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'KRoz', N'KR4', N'Potrzeby własne', 4, N'Kierunek rozchodu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'TC', N'PR', N'Promocyjny', 0, N'Typ cennika', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'TC', N'KL', N'Dla klienta', 1, N'Typ cennika', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'TC', N'SR', N'Segment rynkowy', 2, N'Typ cennika', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'TC', N'OD', N'Oddziałowy', 3, N'Typ cennika', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'TC', N'CY', N'Centralny', 4, N'Typ cennika', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (1, N'KMag', N'T', N'Towary', 1, N'Prowadzi stany', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'KMag', N'U', N'Usługi', 2, N'NIE prowadzi stanów', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'KMag', N'OpKa', N'Opakowania kaucjonowane', 3, N'Prowadzi stany', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'KMag', N'OpWy', N'Opakowania wypożyczone', 4, N'Prowadzi stany', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'KMag', N'Inne', N'Inne', 5, N'Prowadzi stany', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'DokSp', N'FaVat', N'Faktura Vat', 1, N'Dokument sprzedaży', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'DokSp', N'FaVatPar', N'Faktura Vat z paragonem', 2, N'Dokument sprzedaży', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'DokSp', N'FaKor', N'Faktura korekta', 3, N'Dokument sprzedaży', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'DokSp', N'Paragon', N'Paragon fiskalny', 4, N'Dokument sprzedaży', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (1, N'ZrodNal', N'P88-Obrot', N'P88 - Obrót', 1, N'Źródło należności', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZrodNal', N'SyroRix', N'P88 - Fk', 2, N'Źródło należności', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZrodNal', N'FkDos', N'Fk dla DOS', 3, N'Źródło należności', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (1, N'ZamState', N'Deleted', N'Odrzucone', 0, N'Stan zamówienia', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZamState', N'Waiting', N'Oczekujące', 1, N'Stan zamówienia', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZamState', N'InProgress', N'W trakcie realizacji', 2, N'Stan zamówienia', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZamState', N'Completed', N'Zrealizowane', 3, N'Stan zamówienia', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZamState', N'Proforma', N'Pro-Forma', 4, N'Stan zamówienia', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (1, N'ActEMail', N'Deleted', N'SQL Serwer email - Zamówienie odrzucone', 0, N'Akcja', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ActEMail', N'Waiting', N'SQL Serwer email - Zamówienie oczekujące', 1, N'Akcja', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ActEMail', N'InProgress', N'SQL Serwer email - Zamówienie w trakcie realizacji', 2, N'Akcja', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ActEMail', N'Completed', N'SQL Serwer email - Zamówienie zrealizowane', 3, N'Akcja', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZamEMail', N'From', N'marketing@twoja.firma', 0, N'Zwrotny adres email zamówienia', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZamEMail', N'Subject', N'Serwis Obsługi Klienta', 0, N'Temat automatycznego maila', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (1, N'GrupaPod', N'A', N'Zakupy opod. dla sprzedazy opod.', 1, N'Grupa podatku', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'GrupaPod', N'B', N'Zakupy inwestycyjne', 2, N'Grupa podatku', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'GrupaPod', N'C', N'Zakupy za które nie przysługuje odliczenie podatku', 3, N'Grupa podatku', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'GrupaPod', N'D', N'Zakupy opod. dla sprzedaży opod. i zwolnionej', 4, N'Grupa podatku', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'GrupaPod', N'E', N'Zakupy związane ze sprzedażą nie podlegającą VAT', 5, N'Grupa podatku', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'GrupaPdW', N'K', N'VAT odliczany bezpośrednio', 1, N'Grupa podatku walutowego', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'GrupaPdW', N'L', N'VAT do rozliczenia', 2, N'Grupa podatku walutowego', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'GrupaPdW', N'M', N'VAT nie odliczany', 3, N'Grupa podatku walutowego', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (1, N'SpLiczFa', N'OdSumy', N'VAT liczony od końcowej wartości', 1, N'Sposób wyliczania VATu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'SpLiczFa', N'OdNetto', N'VAT liczony od każdej pozycj', 2, N'Sposób wyliczania VATu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (1, N'SpLiczPa', N'OdSumy', N'VAT liczony od końcowej wartości', 1, N'Sposób wyliczania VATu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'SpLiczPa', N'OdBrutto', N'VAT liczony od każdej pozycji', 2, N'Sposób wyliczania VATu', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZakresOd', N'IDOdbiorcy_Start', N'', -1, N'Zakres numerów autonumeracji IDOdbiorcy', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'ZakresOd', N'IDOdbiorcy_Stop', N'', -1, N'Zakres numerów autonumeracji IDOdbiorcy', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'TypUpOdb', N'F', N'Faktura', 1, N'Typ upoważnienia odbiorcy', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'TypUpOdb', N'T', N'Towar', 2, N'Typ upoważnienia odbiorcy', GETDATE(), N' ');
    INSERT INTO toolSysVars (DefaultValue, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Updated, NazwaMod) VALUES (0, N'TypUpOdb', N'M', N'Faktura i towar', 3, N'Typ upoważnienia odbiorcy', GETDATE(), N' ');
    
    
    INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, AutoNum, AutoNumOd, RotacjaZapasu, RejestrZakupu, Detal, ParagonFiskalny, Produkcja, KierunekRozchodu, NazwaRaportu, DefDokHead, DefDokFoot, IDBazy, Aktualizacja, Uzytkownik, SzybkaFaktura, RozchodCalegoStanu, Wycofany, WymaganyWK, NRej, DNW, WKzaliczki, VatRyczalt, Typ, SprzedazOpakowan, OplataSk, IDOdbiorcy, TypDokSprz, PrzenosOpis, NumerujPaletyLog, UkryjNazweKontr, NrRejFK, FakturaWew, NRejOO, NRejOP, TypW) VALUES (0, 310, N'Pz', N'Zakup', 1, 1, 1, 1, 1, null, 0, 0, 0, 0, null, N'Przychód z zewnątrz', N'Nr_Faktury,Data_Faktury,Termin_Zaplaty,', N'CenaZbytuNetto,', null, GETDATE(), N'SA', 0, 0, 0, null, null, null, null, null, null, 0, null, null, null, 0, 0, 0, null, 0, null, null, 0);
    INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, AutoNum, AutoNumOd, RotacjaZapasu, RejestrZakupu, Detal, ParagonFiskalny, Produkcja, KierunekRozchodu, NazwaRaportu, DefDokHead, DefDokFoot, IDBazy, Aktualizacja, Uzytkownik, SzybkaFaktura, RozchodCalegoStanu, Wycofany, WymaganyWK, NRej, DNW, WKzaliczki, VatRyczalt, Typ, SprzedazOpakowan, OplataSk, IDOdbiorcy, TypDokSprz, PrzenosOpis, NumerujPaletyLog, UkryjNazweKontr, NrRejFK, FakturaWew, NRejOO, NRejOP, TypW) VALUES (0, 320, N'Pw', N'Przychód wewnętrzny', 1, 14, 1, 1, 1, null, 0, 0, 0, 0, null, N'Przychód wewnętrzny', N'IDOdbWew,', N'', null, GETDATE(), N'SA', 0, 0, 0, null, null, null, null, null, null, 0, null, null, null, 0, 0, 0, null, 0, null, null, 0);
    INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, AutoNum, AutoNumOd, RotacjaZapasu, RejestrZakupu, Detal, ParagonFiskalny, Produkcja, KierunekRozchodu, NazwaRaportu, DefDokHead, DefDokFoot, IDBazy, Aktualizacja, Uzytkownik, SzybkaFaktura, RozchodCalegoStanu, Wycofany, WymaganyWK, NRej, DNW, WKzaliczki, VatRyczalt, Typ, SprzedazOpakowan, OplataSk, IDOdbiorcy, TypDokSprz, PrzenosOpis, NumerujPaletyLog, UkryjNazweKontr, NrRejFK, FakturaWew, NRejOO, NRejOP, TypW) VALUES (0, 334, N'Rw', N'Rozchód wewnętrzny', 2, 13, 1, 1, 1, null, 0, 0, 0, 0, null, N'Rozchód wewnętrzny', N'IDOdbWew,', N'', null, GETDATE(), N'SA', 0, 0, 0, null, null, null, null, null, null, 0, null, null, null, 0, 0, 0, null, 0, null, null, 0);
    INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, AutoNum, AutoNumOd, RotacjaZapasu, RejestrZakupu, Detal, ParagonFiskalny, Produkcja, KierunekRozchodu, NazwaRaportu, DefDokHead, DefDokFoot, IDBazy, Aktualizacja, Uzytkownik, SzybkaFaktura, RozchodCalegoStanu, Wycofany, WymaganyWK, NRej, DNW, WKzaliczki, VatRyczalt, Typ, SprzedazOpakowan, OplataSk, IDOdbiorcy, TypDokSprz, PrzenosOpis, NumerujPaletyLog, UkryjNazweKontr, NrRejFK, FakturaWew, NRejOO, NRejOP, TypW) VALUES (0, 530, N'Wz', N'Sprzedaż fakturowana', 2, 2, 0, 1, 1, null, 0, 0, 0, 0, null, N'Wydanie na zewnątrz', N'Zamowienie,', N'UpustProcent,Opis,', null, GETDATE(), N'SA', 0, 0, 0, null, null, null, null, null, null, 0, null, null, null, 0, 0, 0, null, 0, null, null, 0);
    INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, AutoNum, AutoNumOd, RotacjaZapasu, RejestrZakupu, Detal, ParagonFiskalny, Produkcja, KierunekRozchodu, NazwaRaportu, DefDokHead, DefDokFoot, IDBazy, Aktualizacja, Uzytkownik, SzybkaFaktura, RozchodCalegoStanu, Wycofany, WymaganyWK, NRej, DNW, WKzaliczki, VatRyczalt, Typ, SprzedazOpakowan, OplataSk, IDOdbiorcy, TypDokSprz, PrzenosOpis, NumerujPaletyLog, UkryjNazweKontr, NrRejFK, FakturaWew, NRejOO, NRejOP, TypW) VALUES (0, 531, N'Wz', N'Faktura korygująca', 2, 2, 0, 1, 1, null, 0, 0, 0, 0, null, N'Wydanie na zewnątrz', N'', N'WskaznikZmiany,UpustProcent,Opis,', null, GETDATE(), N'SA', 0, 0, 0, null, null, null, null, null, null, 0, null, null, null, 0, 0, 0, null, 0, null, null, 0);
    INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, AutoNum, AutoNumOd, RotacjaZapasu, RejestrZakupu, Detal, ParagonFiskalny, Produkcja, KierunekRozchodu, NazwaRaportu, DefDokHead, DefDokFoot, IDBazy, Aktualizacja, Uzytkownik, SzybkaFaktura, RozchodCalegoStanu, Wycofany, WymaganyWK, NRej, DNW, WKzaliczki, VatRyczalt, Typ, SprzedazOpakowan, OplataSk, IDOdbiorcy, TypDokSprz, PrzenosOpis, NumerujPaletyLog, UkryjNazweKontr, NrRejFK, FakturaWew, NRejOO, NRejOP, TypW) VALUES (0, 311, N'Mm', N'Przesunięcie magazynowe', 1, 14, 1, 1, 1, null, 0, 0, 0, 0, null, N'Przesunięcie międzymagazynowe PM', N'IDOdbWew,', N'', null, GETDATE(), N'SA', 0, 0, 0, null, null, null, null, null, null, 0, null, null, null, 0, 0, 0, null, 0, null, null, 0);
    INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, AutoNum, AutoNumOd, RotacjaZapasu, RejestrZakupu, Detal, ParagonFiskalny, Produkcja, KierunekRozchodu, NazwaRaportu, DefDokHead, DefDokFoot, IDBazy, Aktualizacja, Uzytkownik, SzybkaFaktura, RozchodCalegoStanu, Wycofany, WymaganyWK, NRej, DNW, WKzaliczki, VatRyczalt, Typ, SprzedazOpakowan, OplataSk, IDOdbiorcy, TypDokSprz, PrzenosOpis, NumerujPaletyLog, UkryjNazweKontr, NrRejFK, FakturaWew, NRejOO, NRejOP, TypW) VALUES (0, 331, N'Mm', N'Przesunięcie magazynowe', 2, 13, 1, 1, 1, null, 0, 0, 0, 0, null, N'Przesunięcie międzymagazynowe RM', N'Nr_MagPMM,', N'', null, GETDATE(), N'SA', 0, 0, 0, null, null, null, null, null, null, 0, null, null, null, 0, 0, 0, null, 0, null, null, 0);
    INSERT INTO tslKodyDok (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, AutoNum, AutoNumOd, RotacjaZapasu, RejestrZakupu, Detal, ParagonFiskalny, Produkcja, KierunekRozchodu, NazwaRaportu, DefDokHead, DefDokFoot, IDBazy, Aktualizacja, Uzytkownik, SzybkaFaktura, RozchodCalegoStanu, Wycofany, WymaganyWK, NRej, DNW, WKzaliczki, VatRyczalt, Typ, SprzedazOpakowan, OplataSk, IDOdbiorcy, TypDokSprz, PrzenosOpis, NumerujPaletyLog, UkryjNazweKontr, NrRejFK, FakturaWew, NRejOO, NRejOP, TypW) VALUES (0, 332, N'Wz', N'Sprzedaż detaliczna', 2, 2, 0, 1, 1, null, 0, 1, 1, 0, null, N'Paragon', N'', N'UpustProcent,', null, GETDATE(), N'SA', 0, 0, 0, null, null, null, null, null, null, 0, null, null, null, 0, 0, 0, null, 0, null, null, 0);
    
    INSERT INTO tslFunkcjeDok (Kod, Nazwa, P, R, IDBazy, Aktualizacja, Uzytkownik) VALUES (1, N'01. Zakup', 1, 0, null, GETDATE(), N'SA');
    INSERT INTO tslFunkcjeDok (Kod, Nazwa, P, R, IDBazy, Aktualizacja, Uzytkownik) VALUES (2, N'02. Sprzedaż', 0, 1, null, GETDATE(), N'SA');
    INSERT INTO tslFunkcjeDok (Kod, Nazwa, P, R, IDBazy, Aktualizacja, Uzytkownik) VALUES (9, N'09. Inwentaryzacja', 1, 1, null, GETDATE(), N'SA');
    INSERT INTO tslFunkcjeDok (Kod, Nazwa, P, R, IDBazy, Aktualizacja, Uzytkownik) VALUES (12, N'12. Bilans otwarcia', 1, 0, null, GETDATE(), N'SA');
    INSERT INTO tslFunkcjeDok (Kod, Nazwa, P, R, IDBazy, Aktualizacja, Uzytkownik) VALUES (13, N'13. Rozchód', 0, 1, null, GETDATE(), N'SA');
    INSERT INTO tslFunkcjeDok (Kod, Nazwa, P, R, IDBazy, Aktualizacja, Uzytkownik) VALUES (14, N'14. Przychód', 1, 0, null, GETDATE(), N'SA');
    INSERT INTO tslFunkcjeDok (Kod, Nazwa, P, R, IDBazy, Aktualizacja, Uzytkownik) VALUES (16, N'16. Zmiana ceny ewidencyjnej', 1, 0, null, GETDATE(), N'SA');
    
    INSERT INTO tslVAT (VAT, Aktualny, WymaganeKWiU, IDBazy, Aktualizacja, Uzytkownik, Sumowac, Podpowiadac, OdwrotneObciazenie) VALUES (N'22', 1, 0, null, GETDATE(), N'SA', null, null, 0);
    INSERT INTO tslVAT (VAT, Aktualny, WymaganeKWiU, IDBazy, Aktualizacja, Uzytkownik, Sumowac, Podpowiadac, OdwrotneObciazenie) VALUES (N'7', 1, 1, null, GETDATE(), N'SA', null, null, 0);
    INSERT INTO tslVAT (VAT, Aktualny, WymaganeKWiU, IDBazy, Aktualizacja, Uzytkownik, Sumowac, Podpowiadac, OdwrotneObciazenie) VALUES (N'3', 1, 1, null, GETDATE(), N'SA', null, null, 0);
    INSERT INTO tslVAT (VAT, Aktualny, WymaganeKWiU, IDBazy, Aktualizacja, Uzytkownik, Sumowac, Podpowiadac, OdwrotneObciazenie) VALUES (N'0', 1, 0, null, GETDATE(), N'SA', null, null, 0);
    INSERT INTO tslVAT (VAT, Aktualny, WymaganeKWiU, IDBazy, Aktualizacja, Uzytkownik, Sumowac, Podpowiadac, OdwrotneObciazenie) VALUES (N'ZW', 1, 1, null, GETDATE(), N'SA', null, null, 0);
    
    INSERT INTO tslWaluta (IDWaluty, Nazwa, IDBazy, Aktualizacja, Uzytkownik, Pobierac) VALUES (N'ZŁ', N'Złoty polski', null, GETDATE(), N'SA', 0);
    INSERT INTO tslWaluta (IDWaluty, Nazwa, IDBazy, Aktualizacja, Uzytkownik, Pobierac) VALUES (N'USD', N'Dolar amerykański', null, GETDATE(), N'SA', 0);
    INSERT INTO tslWaluta (IDWaluty, Nazwa, IDBazy, Aktualizacja, Uzytkownik, Pobierac) VALUES (N'DEM', N'Marka niemiecka', null, GETDATE(), N'SA', 0);
    INSERT INTO tslWaluta (IDWaluty, Nazwa, IDBazy, Aktualizacja, Uzytkownik, Pobierac) VALUES (N'L', N'Funt angielski', null, GETDATE(), N'SA', 0);
    
    INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja, Aktualizacja, Uzytkownik, JednMN) VALUES (N'SZT', N'Sztuk', 0, GETDATE(), N'SA', null);
    INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja, Aktualizacja, Uzytkownik, JednMN) VALUES (N'L', N'Litrów', 0, GETDATE(), N'SA', null);
    INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja, Aktualizacja, Uzytkownik, JednMN) VALUES (N'KG', N'Kilogramów', 0, GETDATE(), N'SA', null);
    INSERT INTO tslJednostkaMiary (JM, Nazwa, Precyzja, Aktualizacja, Uzytkownik, JednMN) VALUES (N'M', N'Metrów', 0, GETDATE(), N'SA', null);
    
    INSERT INTO tslKraje (IDKraju, Nazwa, IDBazy, Aktualizacja, Uzytkownik) VALUES (N'PL', N'Polska', null, GETDATE(), N'SA');
    INSERT INTO tslKraje (IDKraju, Nazwa, IDBazy, Aktualizacja, Uzytkownik) VALUES (N'USA', N'Stany Zjednoczone Ameryki', null, GETDATE(), N'SA');
    INSERT INTO tslKraje (IDKraju, Nazwa, IDBazy, Aktualizacja, Uzytkownik) VALUES (N'DE', N'Niemcy', null, GETDATE(), N'SA');
    INSERT INTO tslKraje (IDKraju, Nazwa, IDBazy, Aktualizacja, Uzytkownik) VALUES (N'GB', N'Wielka Brytania', null, GETDATE(), N'SA');
    
    INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki, IDBazy, Aktualizacja, Uzytkownik) VALUES (0, N'Towary', 1, null, GETDATE(), N'SA');
    INSERT INTO tslKartMag (WK, Nazwa, TypKartoteki, IDBazy, Aktualizacja, Uzytkownik) VALUES (1, N'Usługi', 2, null, GETDATE(), N'SA');
    
    INSERT INTO tslSposobyZaplat (Nazwa, TekstNaFa, IDBazy, Aktualizacja, Uzytkownik) VALUES (N'Gotówka', N'Zapłacono gotówką', null, GETDATE(), N'SA');
    INSERT INTO tslSposobyZaplat (Nazwa, TekstNaFa, IDBazy, Aktualizacja, Uzytkownik) VALUES (N'Przelew', N'Płatność przelewem', null, GETDATE(), N'SA');
    
    INSERT INTO tslTypyKlientow (Typ_Klienta, Nazwa, IDBazy, Aktualizacja, Uzytkownik) VALUES (N'OD', N'Odbiorca', null, GETDATE(), N'SA');
    INSERT INTO tslTypyKlientow (Typ_Klienta, Nazwa, IDBazy, Aktualizacja, Uzytkownik) VALUES (N'DO', N'Dostawca', null, GETDATE(), N'SA');
    
    INSERT INTO tslStatusKlienta (Symbol, Opis, IDBazy, Aktualizacja, Uzytkownik) VALUES (N'H', N'Hurtownia', null, GETDATE(), N'SA');
    
    INSERT INTO tslMagazyn (Nr_Mag, Nazwa, WK, NazwaFirmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP, REGON, MetodaRozchodu, Telefon, Fax, WWW, EMAIL, LiczycWStu, DataBlokady, FileName, FileData, IDBazy, Aktualizacja, Uzytkownik, Prefix, Suffix, ZakladacCennik, NrJednKodujacej, UzywajKase, ZSLP, bMlyn, sMlynKod, nMlynOdsiew, bRejestracjaPalet, bBlokujStanDlaZamowienia, nMlynSzczelina, MaskaPartii, ProwadzicPartie, GrupujDostawyFa, ZlecNaFa, KontrolaZlecen, PP, WirtDlaMag, PartiaStan, PozwolNaFa, bProformy) VALUES (0, N'Tu wpisz nazwę magazynu', 0, N'Tu wpisz nazwę firmy która ukaże się na fakturze', N'Tu wpisz nazwę ulicy', N'Tu wpisz nazwę miejscowości', N'TU KOD', N'PL', N'TU NIP', N'TU REGON', 1, N'Telefon', N'Fax', N'www.magazyn.example', N'biuro@magazyn.example', 0, null, null, null, null, GETDATE(), N'SA', null, null, 0, null, 0, 0, 0, null, 0.00, 0, 0, 0.00, null, 0, 0, 0, null, null, null, 0, 0, 0);
    
    INSERT INTO tblKlienci (Nr_Mag, IDOdbiorcy, IDPlatnika, ID_UKlienta, Aktualny, BlokadaKlienta, StatusKlienta, Typ_Klienta, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP, NIP_BEZ, REGON, Data_Oswiadczenia, SymbolRynku, LimitDniSprzedTowaru, Przedstawiciel, Region, Telefon, Fax, WWW, EMAIL, SposobZaplaty, IloscDniDoZaplaty, HasloDostepu, Grupy, Trasa, Aktualizacja, Uzytkownik, UID, IDBazy, Odsetki, Monity, TabOdsetek, NrMonitu, DomyslnyBankWlasny, ILN, PobierzLimitZPlatnika, DokToz_nr, DokToz_datawydania, DokToz_wydanyprzez, DokToz_rodzaj, IDGminy, IDJezyka, DomyslnaWaluta, DomyslnyTypDokSprz, Konto, NrNaTrasie, UbezpKontr, UbezpKontrWal, UID_tblPracownicy, PESEL, Grupa, Kanal, Obszar, Zrzeszenie, TelKom, Akronim, ILN_ActivityCode, KontoWirtualne) VALUES (0, 1, null, null, 1, null, N'H', N'OD', N'Tutaj wpisz nazwę swojej firmy', N'Tutaj wpisz nazwę ulicy swojej firmy', N'Tutaj wpisz nazwę miasta siedziby firmy', N'Kod', N'PL', N'NIP', N'NIP', N'REGON', N'2000-12-31T00:00:00', null, null, N'Twój przedstawiciel', null, N'0-800 000 000', N'0-800 000 000', N'www.Firma.com.pl', N'Firma@com.pl', null, null, null, 0, null, GETDATE(), N'SA', N'{46D18D60-248D-4180-8187-CE26EB7F4D34}', null, null, null, null, null, null, null, 0, null, null, null, null, null, null, null, null, null, 0, null, null, null, null, null, null, null, null, null, N' ', null, null);
    
    INSERT INTO tblOkresySpraw (Domyslny, Symbol, DataOd, DataDo, DataBlokady, DataBlokadyFK, IDBazy, Aktualizacja, Uzytkownik, SposobLiczeniaFa, SposobLiczeniaPar, KolejnoscNaFa, NumeracjaCiagla, DataBlokadyCz, FakturyEksportowe, PoziomOplatySk, ProcentOplatySk, ZaokragPodatku) VALUES (1, YEAR(GETDATE()), DATEADD(YEAR, DATEDIFF(YEAR, 0, GETDATE()), 0), DATEADD(DAY, -1, DATEADD(YEAR, DATEDIFF(YEAR, 0, GETDATE()) + 1, 0)), null, null, null, GETDATE(), N'SA', 1, 1, null, null, null, 0, null, null, null);
    
    DELETE FROM toolTraceChanges;
END"
    }];
    // Hands the completed step, with its single action, to AddStep. Any ordering against other
    // planned steps comes from when this method is called, not from the step itself.
    AddStep(step);
  }
}
