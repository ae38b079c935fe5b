using System;
using System.Windows.Forms;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Pairs the text a combo box shows with any value, so the selected item can be read back
        /// without parsing the displayed text.
        /// </summary>
        private class myComboboxItem
        {
            //Items we are storing in combobox
            public String Text { get; set; }
            /// <summary>
            /// Held as object, so callers must cast it back to the type they stored. A value type
            /// such as an enum member is boxed when stored here.
            /// </summary>
            public object Value { get; set; }
            public override String ToString()
            {
                //If you don't override this then it will display the class name
                return Text;
            }
        }
        // enumeratory wykorzystywane do definiowania, jak wydrukować dokument
        public enum TypWydruku { Preview = 0, Print = 1, PDF = 2, Mail = 3, Design = 4 } // Czy podgląd, czy prosto drukować

        /// <summary>
        /// The numbers are explicit, so reordering members keeps their values. wszystkie is 0 and
        /// is therefore the default of an unassigned field.
        /// </summary>
        enum RodzajDokumentow { wszystkie = 0, przychodowe = 1, rozchodowe = 2 } // w zależności od rodzaju rejestru dokumentów będą inne właściwości: czy odbiorca, czy nadawca

        /// <summary>
        /// With no explicit numbers, Nabywca is 0 and the default value. Reordering members changes
        /// the number of every member after the change.
        /// </summary>
        enum typKlienta { Nabywca, Odbiorca, MiejsceDost } // w zależności od rodzaju klienta rejestru dokumentów adresy na fakturze będą ustawiane inaczej

        /// <summary>
        /// Members have no explicit numbers, so each one's value is its position. Inserting or
        /// removing a member shifts the value of every later member. Any value stored or passed as
        /// a number would then point to a different report. New members keep existing values only
        /// when added at the end.
        /// </summary>
        public enum zest // definicja cyfr dla: zestawieniek umieszczonych w zasobie aplikacji i składające się na nazwę raportu, który ma być wydrukowany (WsprPlugin+TabName+".frx")
            {
            /// <summary>
            /// BezWyboru is first, so it is 0 and default(zest). An unset variable means "no
            /// choice", not a real report.
            /// </summary>
            BezWyboru, ZestDef
            , DokumentMag, Dokument2Mag_Spec, HDI2DokMag // Magazyn
            , DokumentSprz1, DokumentSprz2, DokumentSprzP1 // sprzedaż 1- faktura; 2 - zamówienie od klienta; P - protokół przyjęcia WZ od gospodarstwa
            , DokumentKasowy // Kasa 1 dry dokument kasowy
            , CennikOfertowy1 // Oferta 1 - wydruk cennika
            , EtykietaLogistyczna // 1 etyketa logistyczna dla palety
            , ZestMat_1Dokument // mat 1
            , NotaKor1
            , RaportKB
            , Raport1KBRozl
            , PlanProd_1 // plan produkcji indeksów z partii
            , ListaElementow
            , ZamowieniaWykaz
            , Zamowienia1DoReal
            , Zamowienia2DoReal
            , ZamowieniaIndeksami
            , Zamowienia1AnalCzasuReal
            , Zamowienie
            , ZamWlas_1RuchInd // analiza ruchu indeksów
            , ZamowieniaWlasne 
            , ZestDok_1BezZal // wszystkie dostępne zestawienia i dokumenty, wykorzystywane np. przy dodawaniu do archiwm
            , ZestMag_1StanyMag
            , ZestMag_1ZestWartDok
            , ZestMag_1ZestDokOg
            , ZestMag_1ZestDokOpSk
            , ZestMag_1ZestDokSzcz
            , ZestMag_1ZestDokIndeks
            , ZestMag_2ZestDokIndeks
            , ZestMag_1ZestNiewRuchu // wykaz indeksów, których nie ruszano w określonym czasie
            , ZestMag_1StanyIObroty // porównanie obrotów i stanów
            , ZestMag_1ObrotyIndeksu
            , ZestMag_1ObrotyPartii // obroty wyszczególnione na partie
            , ZestMag_1DziennikIndeksu // zestawienie zmian stanu
            , ZestMag_1StanMinimalny
            , ZestMag_1WykazPalet // wykaz palet
            , ZestMag_2WykazPaletPartii // wykaz palet z partiami
            , ZestMag_1DokZakStan // sprawdzenie stanów magazynowych dla dokumentów z zakresu
            , ZestMag_1AnalizaRynkuInd  // analiza ceny sprzedaży
            , ZestMag_2AnalizaRynkuDost
            , ZestMag_1AnalizaCenyEwidRec // analiza ceny ewidency i ceny rozchodu (reseting)
            , ZestMag_1AnalizaOstCenEwid // lista ostatnich cen ewidencji
            , ZestSprz_1SzczegIndeks 
            , ZestSprz_1Fakturami  // sprzedaż
            , ZestSprz_1Szczegolowe
            , ZestSprz_3Szczegolowe
            , ZestSprz_1Ogolne
            , ZestSprz_2OgolneTyg 
            , ZestSprz_3OgolneOkr
            , ZestSprz_2SzczegoloweOkr
            , ZestSprz_1Cennik
            , ZestSprz_1RaportHandl
            , ZestSprz_2RaportHandlFaktury
            , ZestSprz_1RejVATSp // rejestr VAT sprzedaży
            , ZestKontr_1FAbezWZ // kontrola sprzedaży
            , ZestKontr_1WZbezFA
            , ZestKontr_1WZniezFA
            , ZestKontr_1WZniezZAM
            , ZestKontr_1KontrStan
            , ZestKontr_1KodDokBezAlg
            , ZestKontr_1TypFaBezAlg
            , ZestKontr_1FaBezTran
            , ZestRejVAT_1Zbiorczo // rejestr VAT
            , ZestRejVAT_1Szczeg
            , ZestRejVAT_1RejestrZak
            , ZestInw_1Arkusz // inwentaryzacja
            , ZestInw_1RozniceInw
            , ZestNalZobObr_1 // należności i zobowiązania
            , ZestNalZobObr_2
            , ZestZak_1Kontr // kontrola zakupu
            , ZestMat_1ZapMat // zapotrzebowanie materiałowe
            , ZestMat_1BrakiMatZam // braki materiałowe dla zamówień

            , Monit // Nota obciążeniowa, monit
            , PotwierdzenieSald // potwierdzenie sald
            , fk_NalZobPS // należności i zobowiązania - do potwierdzenia sald
            , Wsp_Klienci1_SprVAT
            , Wsp_Blankiet1Przel
            , Wsp_ZestPlatn1_Termin
            , Wsp_ZestPrzelew1
            , Wsp_SumaJPKVAT
            , KSeF
        };
    }
}
