/*
 * Builds a fixed, ordered table of 34 column descriptors, each a PolImpDekStruct with a label, a
 * database name, a one-letter data type code, a display width, a maximum length and a one-letter
 * alignment code. The single method sizes a list up front, writes each entry into the list's
 * storage through a span by index, and returns that list. A new list is built on every call, so
 * one caller changing the result does not affect what others get. The codes follow a fixed
 * pattern: "D" entries are dates, "N" entries are amounts or numbers, "S" entries are text, and
 * "I" entries are numeric identifiers. Only "S" entries have a positive dlugoscMax; every "D", "N"
 * and "I" entry uses 0 there. "N" and "I" entries align "R", and all others align "L", except ROR,
 * which aligns "C".
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SYRORIX
{
    /// <summary>
    /// Holds no state; the table exists only in the list returned by ListaPolDekr.
    /// </summary>
    public static class ListaPolDekrClass
    {
        /// <summary>
        /// Returns a new list of exactly 34 entries, with positions 0 to 33 in the order assigned
        /// below. The position of each descriptor in the list comes only from its index in the
        /// assignments, so reordering or inserting entries shifts every later position.
        /// </summary>
        public static List<PolImpDekStruct> ListaPolDekr ()
        {
            // Must equal the number of entries assigned below. If it is larger, the extra slots
            // keep the default value of PolImpDekStruct. If it is smaller, writing to a higher
            // index throws IndexOutOfRangeException. For example, with 33 here, the write to index
            // 33 fails.
            int cap = (0 + 34);
            // The capacity only reserves storage; Count is still 0 at this point, so the list
            // cannot yet be indexed.
            List<PolImpDekStruct> lista = new(cap);
            // Raises Count to 34 without adding items one by one, so the new slots hold default
            // values until they are assigned. Without this step, the span taken next would have
            // length 0, and the first write to index 0 would throw.
            System.Runtime.InteropServices.CollectionsMarshal.SetCount(lista, cap);
            // The span points directly at the list's backing array, so each indexed write below
            // goes straight into the list. This holds only while the list is not resized, and
            // nothing between here and the return adds to or removes from it.
            Span<PolImpDekStruct> pozycje = (Span<PolImpDekStruct>)System.Runtime.InteropServices.CollectionsMarshal.AsSpan(lista);
            // 0
            pozycje[0] = new PolImpDekStruct()
            {
                nazwa = "Data operacji",
                nazwaDB = "DataOperacji",
                typDanych = "D",
                dlugoscWyswietlana = 90,
                dlugoscMax = 0,
                wyrownanie = "L"
            };
            // 1
            pozycje[1] = new PolImpDekStruct()
            {
                nazwa = "Konto Wn",
                nazwaDB = "KontoWn",
                typDanych = "S",
                dlugoscWyswietlana = 180,
                dlugoscMax = 30,
                wyrownanie = "L"
            };
            // 2
            pozycje[2] = new PolImpDekStruct()
            {
                nazwa = "Konto Ma",
                nazwaDB = "KontoMa",
                typDanych = "S",
                dlugoscWyswietlana = 180,
                dlugoscMax = 30,
                wyrownanie = "L"
            };
            // 3
            pozycje[3] = new PolImpDekStruct()
            {
                nazwa = "Konto",
                nazwaDB = "Konto",
                typDanych = "S",
                dlugoscWyswietlana = 180,
                dlugoscMax = 30,
                wyrownanie = "L"
            };
            // 4
            pozycje[4] = new PolImpDekStruct()
            {
                nazwa = "Kwota Wn",
                nazwaDB = "KwotaWn",
                typDanych = "N",
                dlugoscWyswietlana = 100,
                dlugoscMax = 0,
                wyrownanie = "R"
            };
            // 5
            pozycje[5] = new PolImpDekStruct()
            {
                nazwa = "Kwota Ma",
                nazwaDB = "KwotaMa",
                typDanych = "N",
                dlugoscWyswietlana = 100,
                dlugoscMax = 0,
                wyrownanie = "R"
            };
            // 6
            pozycje[6] = new PolImpDekStruct()
            {
                nazwa = "Kwota",
                nazwaDB = "Kwota",
                typDanych = "N",
                dlugoscWyswietlana = 100,
                dlugoscMax = 0,
                wyrownanie = "R"
            };
            // 7
            pozycje[7] = new PolImpDekStruct()
            {
                nazwa = "Kwota Waluty Wn",
                nazwaDB = "KwotaWalutyWn",
                typDanych = "N",
                dlugoscWyswietlana = 100,
                dlugoscMax = 0,
                wyrownanie = "R"
            };
            // 8
            pozycje[8] = new PolImpDekStruct()
            {
                nazwa = "Kwota Waluty Ma",
                nazwaDB = "KwotaWalutyMa",
                typDanych = "N",
                dlugoscWyswietlana = 100,
                dlugoscMax = 0,
                wyrownanie = "R"
            };
            // 9
            pozycje[9] = new PolImpDekStruct()
            {
                nazwa = "Tresc",
                nazwaDB = "Tresc",
                typDanych = "S",
                dlugoscWyswietlana = 400,
                dlugoscMax = 100,
                wyrownanie = "L"
            };
            // 10
            pozycje[10] = new PolImpDekStruct()
            {
                nazwa = "Faktura",
                nazwaDB = "Faktura",
                typDanych = "S",
                dlugoscWyswietlana = 150,
                dlugoscMax = 30,
                wyrownanie = "L"
            };
            // 11
            pozycje[11] = new PolImpDekStruct()
            {
                nazwa = "Data wystawienia",
                nazwaDB = "DataWystawienia",
                typDanych = "D",
                dlugoscWyswietlana = 90,
                dlugoscMax = 0,
                wyrownanie = "L"
            };
            // 12
            pozycje[12] = new PolImpDekStruct()
            {
                nazwa = "Data wpływu",
                nazwaDB = "DataWplywu",
                typDanych = "D",
                dlugoscWyswietlana = 90,
                dlugoscMax = 0,
                wyrownanie = "L"
            };
            // 13
            pozycje[13] = new PolImpDekStruct()
            {
                nazwa = "Data sprzedaży",
                nazwaDB = "DataSprzedazy",
                typDanych = "D",
                dlugoscWyswietlana = 100,
                dlugoscMax = 0,
                wyrownanie = "L"
            };
            // 14
            pozycje[14] = new PolImpDekStruct()
            {
                nazwa = "Sposób zapłaty",
                nazwaDB = "SposobZaplaty",
                typDanych = "S",
                dlugoscWyswietlana = 120,
                dlugoscMax = 30,
                wyrownanie = "L"
            };
            // 15
            pozycje[15] = new PolImpDekStruct()
            {
                nazwa = "Termin zapłaty",
                nazwaDB = "TerminZaplaty",
                typDanych = "D",
                dlugoscWyswietlana = 90,
                dlugoscMax = 0,
                wyrownanie = "L"
            };
            // 16
            pozycje[16] = new PolImpDekStruct()
            {
                nazwa = "Data zapłaty",
                nazwaDB = "DataZaplaty",
                typDanych = "D",
                dlugoscWyswietlana = 90,
                dlugoscMax = 0,
                wyrownanie = "L"
            };
            // 17
            pozycje[17] = new PolImpDekStruct()
            {
                nazwa = "Obiekt ewidencyjny",
                nazwaDB = "OE",
                typDanych = "S",
                dlugoscWyswietlana = 120,
                dlugoscMax = 20,
                wyrownanie = "L"
            };
            // 18
            pozycje[18] = new PolImpDekStruct()
            {
                nazwa = "ROR",
                typDanych = "S",
                nazwaDB = "ROR",
                dlugoscWyswietlana = 20,
                dlugoscMax = 3,
                wyrownanie = "C"
            };
            // 19
            pozycje[19] = new PolImpDekStruct()
            {
                nazwa = "Nr ETO",
                nazwaDB = "NrETO",
                typDanych = "I",
                dlugoscWyswietlana = 80,
                dlugoscMax = 0,
                wyrownanie = "R"
            };
            // 20
            pozycje[20] = new PolImpDekStruct()
            {
                nazwa = "ID Kontrahenta",
                nazwaDB = "IDKontrahenta",
                typDanych = "I",
                dlugoscWyswietlana = 100,
                dlugoscMax = 0,
                wyrownanie = "R"
            };
            // 21
            pozycje[21] = new PolImpDekStruct()
            {
                nazwa = "NIP",
                nazwaDB = "NIP",
                typDanych = "S",
                dlugoscWyswietlana = 100,
                dlugoscMax = 19,
                wyrownanie = "L"
            };
            // 22
            pozycje[22] = new PolImpDekStruct()
            {
                nazwa = "REGON",
                nazwaDB = "REGON",
                typDanych = "S",
                dlugoscWyswietlana = 100,
                dlugoscMax = 14,
                wyrownanie = "L"
            };
            // 23
            pozycje[23] = new PolImpDekStruct()
            {
                nazwa = "Nazwa kontrahenta",
                nazwaDB = "NazwaKontrahenta",
                typDanych = "S",
                dlugoscWyswietlana = 250,
                dlugoscMax = 255,
                wyrownanie = "L"
            };
            // 24
            pozycje[24] = new PolImpDekStruct()
            {
                nazwa = "Ulica",
                nazwaDB = "Ulica",
                typDanych = "S",
                dlugoscWyswietlana = 180,
                dlugoscMax = 50,
                wyrownanie = "L"
            };
            // 25
            pozycje[25] = new PolImpDekStruct()
            {
                nazwa = "Miasto",
                nazwaDB = "Miasto",
                typDanych = "S",
                dlugoscWyswietlana = 160,
                dlugoscMax = 40,
                wyrownanie = "L"
            };
            // 26
            pozycje[26] = new PolImpDekStruct()
            {
                nazwa = "Kod pocztowy",
                nazwaDB = "KodPoczt",
                typDanych = "S",
                dlugoscWyswietlana = 80,
                dlugoscMax = 10,
                wyrownanie = "L"
            };
            // 27
            pozycje[27] = new PolImpDekStruct()
            {
                nazwa = "Waluta",
                nazwaDB = "Waluta",
                typDanych = "S",
                dlugoscWyswietlana = 50,
                dlugoscMax = 3,
                wyrownanie = "L"
            };
            // 28
            pozycje[28] = new PolImpDekStruct()
            {
                nazwa = "Nr tabeli",
                nazwaDB = "NrTabeli",
                typDanych = "S",
                dlugoscWyswietlana = 120,
                dlugoscMax = 20,
                wyrownanie = "L"
            };
            // 29
            pozycje[29] = new PolImpDekStruct()
            {
                nazwa = "Data tabeli",
                nazwaDB = "DataTabeli",
                typDanych = "D",
                dlugoscWyswietlana = 90,
                dlugoscMax = 0,
                wyrownanie = "L"
            };
            // 30
            pozycje[30] = new PolImpDekStruct()
            {
                nazwa = "Kurs",
                nazwaDB = "Kurs",
                typDanych = "N",
                dlugoscWyswietlana = 80,
                dlugoscMax = 0,
                wyrownanie = "R"
            };
            // 31
            pozycje[31] = new PolImpDekStruct()
            {
                nazwa = "Obiekt JN",
                nazwaDB = "Obiekt",
                typDanych = "S",
                dlugoscWyswietlana = 120,
                dlugoscMax = 10,
                wyrownanie = "L"
            };
            // 32
            pozycje[32] = new PolImpDekStruct()
            {
                nazwa = "Cecha JN",
                nazwaDB = "Cecha",
                typDanych = "S",
                dlugoscWyswietlana = 120,
                dlugoscMax = 30,
                wyrownanie = "L"
            };
            // 33
            pozycje[33] = new PolImpDekStruct()
            {
                nazwa = "Ilość",
                nazwaDB = "Ilosc",
                typDanych = "N",
                dlugoscWyswietlana = 100,
                dlugoscMax = 0,
                wyrownanie = "R"
            };
            // Every slot from 0 to 33 has been filled by this point, so the caller gets no default
            // entries as long as cap matches the number of assignments.
            return lista;
        }
    }
}
