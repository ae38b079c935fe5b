/*
 * Validates header fields of a stock document form against the database and fills the labels and
 * text boxes beside them from the rows found. Each Sprawdz method clears its outputs first, builds
 * a query from the form's current text or bound row, and returns true only when a matching row
 * exists. Both order checks set _typTworzeniaDok only while it is still Nieznane, so whichever
 * order check succeeds first decides it. UstawStatusVAT shows a VAT status, ZapiszStatusVAT stores
 * one, and BlokadaFaktura asks once per form before a document linked to an invoice is edited.
 */
using System;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;
using lanroVio;
using TorsaTec;

namespace ElteTec
{
    public partial class F_DokMagSzcz : Form
    {
        private bool SprawdzMiejsceDostawy()
        {
            // Clearing the label and tooltip first means any false return leaves no stale
            // recipient shown.
            lblMiejsceDostawyInfo.Text = string.Empty;
            toolTip.SetToolTip(lblMiejsceDostawyInfo, string.Empty);
            // An empty field fails at once without opening the client picker.
            if (tbIDMiejscaDost.TextLength == 0) return false;
            int count = 0;
            // Non-numeric text leaves count at 0, so the picker opens and uses the typed text as
            // its search filter.
            if (int.TryParse(tbIDMiejscaDost.Text, out int id))
            {
                count = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) from tblKlienci WHERE IDOdbiorcy ={id} AND Aktualny=1"));
                // Rewrites the text in canonical form, for example "007" becomes "7".
                tbIDMiejscaDost.Text = id.ToString();
            }
            if (count == 0)
            {
                F_WyborKlienta fwk = new F_WyborKlienta(string.Empty, true);
                fwk.Owner = CommonInfo.FindFormOpen("F_Main");
                fwk.SetAkronimNazwa(tbIDMiejscaDost.Text);
                fwk.WypelnijDaneKlientow();
                fwk.Show();
                // The picker is shown modelessly, so this loop pumps messages and blocks here
                // until the window is hidden.
                while (fwk.Visible)
                {
                    Application.DoEvents();
                }
                
                if(fwk.GetKlientInfo.dataOK)
                {
                    tbIDMiejscaDost.Text = fwk.GetKlientInfo.IDOdbiorcy.ToString();
                    // Pushes the chosen ID into the bound data source at once instead of waiting
                    // for validation.
                    tbIDMiejscaDost.DataBindings[0].WriteValue();
                }
                else
                    return false;
            }

            // Current client data is read for the document issue date, passed as yyyyMMdd text.
            System.Data.DataTable dtNazwa = CommonInfo.OpenSQLDataTable($"SELECT Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, SposobZaplaty, DomyslnaWaluta FROM dbo.Fn_KlienciBiezDane({tbIDMiejscaDost.TextAsInt()}, '{dtpDataWystawienia.Value:yyyyMMdd}')");
            if (dtNazwa.Rows.Count > 0)
            {
                // PokazujAkronimMD picks acronym or full name for the label; the name has line
                // breaks replaced by spaces so it fits one line.
                if (PokazujAkronimMD)
                    lblMiejsceDostawyInfo.Text = dtNazwa.Rows[0]["Akronim"] as string ?? string.Empty;
                else
                    lblMiejsceDostawyInfo.Text = (dtNazwa.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                // The tooltip shows acronym, street, then postal code with city, whichever form
                // the label uses.
                toolTip.SetToolTip(lblMiejsceDostawyInfo, $"{dtNazwa.Rows[0]["Akronim"] as string ?? string.Empty}\n{dtNazwa.Rows[0]["Ulica"] as string ?? string.Empty}\n{dtNazwa.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty} {dtNazwa.Rows[0]["Miasto"] as string ?? string.Empty}");
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Any typStatusu other than 0 adds "UE " to the text; stan 0, 1 and 2 pick images 0 to 2,
        /// and any other value picks image 3 and drops the date. For example typStatusu 1 with stan
        /// 2 gives "VAT UE aktywny zwolniony na dzień" followed by the date.
        /// </summary>
        private void UstawStatusVAT(DateTime dataStanu, byte typStatusu, byte stan)
        {
            var sTyp = typStatusu == 0 ? String.Empty : "UE ";
            switch (stan)
            {
                case 0:
                    imgVATStatus.Image = imgListVATSts.Images[0];
                    lblStatusVAT.Text = $"VAT {sTyp}nieaktywny na dzień {dataStanu:dd-MM-yyyy}";
                    break;
                case 1:
                    imgVATStatus.Image = imgListVATSts.Images[1];
                    lblStatusVAT.Text = $"VAT {sTyp}aktywny na dzień {dataStanu:dd-MM-yyyy}";
                    break;
                case 2:
                    imgVATStatus.Image = imgListVATSts.Images[2];
                    lblStatusVAT.Text = $"VAT {sTyp}aktywny zwolniony na dzień {dataStanu:dd-MM-yyyy}";
                    break;
                default:
                    imgVATStatus.Image = imgListVATSts.Images[3];
                    lblStatusVAT.Text = $"VAT {sTyp}niezweryfikowany";
                    break;
            }
        }

        /// <summary>
        /// Appends a status row with the server's current time only when the client exists;
        /// otherwise the statement does nothing.
        /// </summary>
        private static void ZapiszStatusVAT(int IDKlienta, byte typStatusu, byte stan, DateTime vatValidationDate, string refID)
        {
            var sql = @"IF (EXISTS(SELECT IDODbiorcy FROM tblKlienci WHERE IDOdbiorcy={0}))
                                            insert into tblKlienciStatusVAT(IDODbiorcy, Typ, DataSpr, Stan, RefID, Aktualizacja, Uzytkownik)
                                            VALUES
                                            ({0}, {1}, '{2:yyyyMMdd}', {3}, {4}, GETDATE(), '{5}')";
            // An empty refID is written as SQL NULL, otherwise quoted; single quotes in it and in
            // the login name are doubled to stay inside the literal.
            CommonInfo.ExecuteNonQuerySQL(string.Format(sql, IDKlienta, typStatusu, vatValidationDate, stan, refID == string.Empty ? "NULL" : "'" + refID?.Replace("'", "''") + "'", CommonInfo.LoginName?.Replace("'", "''")));
        }
        private bool SprawdzOE()
        {
            var ret = false;
            // Only current records match, and quotes in the typed code are doubled before it goes
            // into the query.
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable($"select OE, Nazwa from fksObiektyEwidencyjne WHERE OE='{tbObiektEw.Text.Replace("'", "''")}' AND Aktualny=1");
            if (dt.Rows.Count > 0)
            {
                lblObiektEwNazwa.Text = dt.Rows[0]["Nazwa"] as string ?? string.Empty;
                ret = true;
            }
            else
                lblObiektEwNazwa.Text = string.Empty;

            return ret;
        }

        private bool SprawdzZamowienie()
        {
            bool ret = false;
            tbZamDostawaNa.Text = string.Empty;
            tbZamZDnia.Text = string.Empty;

            // Settings come from the first row of dtKodyDok; when BezKontroliZam is true the
            // customer filter is left out, so an order with that number matches for any customer.
            bool bezKontroliZam = (bool)dtKodyDok.Rows[0]["BezKontroliZam"];

            int idz, idod;
            // odczyt bazujący na dokumencie lub na parametrach
            if (tbNrZamowienia.DataBindings.Count == 0)
            {
                // Without a binding the IDs come from the current row of bs, with DBNull read as
                // -1.
                var current = (System.Data.DataRowView)bs.Current;
                idz = current["ID_Zamowienia"] == DBNull.Value ? -1 : (int)current["ID_Zamowienia"];
                idod = current["IDOdbiorcy"] == DBNull.Value ? -1 : (int)current["IDOdbiorcy"];
            }
            else
            {
                idz = tbNrZamowienia.TextAsInt();
                idod = tbIDOdbiorcy.TextAsInt();
            }
            // Termin is the order date plus TerminRealizacji days, shown as the expected delivery
            // date.
            if (CommonInfo.OpenSQLDataTable($"SELECT UID, Data, DATEADD(d, TerminRealizacji, Data ) AS Termin FROM tblZamowienia WHERE Nr={idz} \r\n{(bezKontroliZam ? string.Empty : "AND IDOdbiorcy=" + idod.ToString())}", out var dt) && dt.Rows.Count > 0)
            {
                tbZamZDnia.Text = ((DateTime)dt.Rows[0]["Data"]).ToString("d");
                tbZamDostawaNa.Text = ((DateTime)dt.Rows[0]["Termin"]).ToString("d");
                if (_typTworzeniaDok == TypTworzeniaDok.Nieznane)
                    _typTworzeniaDok = TypTworzeniaDok.zamowienieKlienta;
                ret = true;
            }

            return ret;
        }
        private bool SprawdzZamowienieWlasne()
        {
            bool ret = false;
            tbZamWlasneDostawaNa.Text = string.Empty;
            tbZamWlasneZDnia.Text = string.Empty;

            // The supplier filter takes its ID from the same tbIDOdbiorcy field used for
            // customers.
            if (CommonInfo.OpenSQLDataTable($@"SELECT UID, DataZam, DataDost FROM tblZamowieniaWlasne WHERE Nr={tbNrZamowieniaWlasnego.TextAsInt()} AND IDDOstawcy={tbIDOdbiorcy.TextAsInt()}", out var dt) && dt.Rows.Count > 0)
            {
                tbZamWlasneZDnia.Text = ((DateTime)dt.Rows[0]["DataZam"]).ToString("d");
                tbZamWlasneDostawaNa.Text = ((DateTime)dt.Rows[0]["DataDost"]).ToString("d");
                if (_typTworzeniaDok == TypTworzeniaDok.Nieznane)
                    _typTworzeniaDok = TypTworzeniaDok.zamowienieWlasne;
                ret = true;
            }

            dt.Dispose();

            return ret;
        }

        private bool SprawdzAwizo()
        {
            bool ret = false;
            tbAwizoData.Text = string.Empty;
            tbAwizoPlanData.Text = string.Empty;
            tbAwizoOczekDost.Text = string.Empty;
            tbNrListu.Text = string.Empty;
            tbSpedytor.Text = string.Empty;
            // Text that does not parse as a number becomes 0.
            var value = tbAwizo.Text.ParseOrDefault<long>(0L);
            // The left join keeps the notice when no forwarder is linked, leaving tbSpedytor
            // empty.
            if (CommonInfo.OpenSQLDataTable($@"SELECT AW.NrAwizo, AW.Data, AW.PlanDataDost, AW.OczDataDost, AW.NrListu, SP.Akronim FROM tblAwizo AW LEFT JOIN tslPPSpedycja SP ON SP.ID=AW.ID_Spedytor WHERE NrAwizo={value} AND IDOdbiorcy={tbIDOdbiorcy.TextAsInt()}", out var dt) && dt.Rows.Count > 0)
            {
                tbAwizoData.Text = ((DateTime)dt.Rows[0]["Data"]).ToString("d");
                tbAwizoPlanData.Text = ((DateTime)dt.Rows[0]["PlanDataDost"]).ToString("dd-MM-yyyy HH:mm");
                // The expected delivery date is optional, so its box stays empty when the column
                // holds DBNull.
                if (dt.Rows[0]["OczDataDost"] != DBNull.Value)
                    tbAwizoOczekDost.Text = ((DateTime)dt.Rows[0]["OczDataDost"]).ToString("dd-MM-yyyy HH:mm");
                tbSpedytor.Text = dt.Rows[0]["Akronim"] as string ?? string.Empty;
                tbNrListu.Text = dt.Rows[0]["NrListu"] as string ?? string.Empty;

                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Returns true when editing should be cancelled; it asks only if the current row has an
        /// invoice ID and docIsLocked is false.
        /// </summary>
        private bool BlokadaFaktura()
        {
            bool ret = false;
            if (niePytajBlokadaFaktura)
                return ret;

            if (((System.Data.DataRowView)bs.Current)["ID_DokSprz"] != DBNull.Value && !docIsLocked)
            {
                if (MsgBox.YesNo("Dokument połączony z fakturą, poprawianie go może spowodować niezgodność, czy anulować poprawianie?", "Uwaga"))
                {
                    ret = true;
                }
                else
                    niePytajBlokadaFaktura = true;
                return ret;
            }
            return ret;
        }

    }
}
