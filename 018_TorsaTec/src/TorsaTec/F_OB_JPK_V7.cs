/*
 * This form builds a monthly export for one row of dtJK. OtworzJK, OtworzTypyDok and OtworzVAT
 * load the lookup tables and bind the combo boxes. UstawWersje picks the declaration version from
 * the period and relabels the options that depend on it. SaveIt then checks the chosen dtJK row
 * and queries the matching sales documents and, if the NalZob setting allows it, purchase register
 * rows. It hands off to one of three Generate methods according to cbWersjaJPK and closes the
 * form. SaveIt reads the row that OtworzJK bound into cbJK, so OtworzJK has to run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Http;
using System.Net.Mime;

using lanroVio;


namespace TorsaTec
{
    public partial class F_OB_JPK_V7 : Form
    {
        /// <summary>
        /// Holds rows whose DataOd..DataDo range contains the first day of the chosen month; SaveIt
        /// refills it and stops when it is empty.
        /// </summary>
        private DataTable tblOkresySpraw;
        private DataTable dtNaglowek;
        /// <summary>
        /// OtworzJK replaces this with fksJednKalk rows plus the joined KodU column, and it is the
        /// data source of cbJK.
        /// </summary>
        private DataTable dtJK = new DataTable();
        /// <summary>
        /// SaveIt sets this to the selected cbJK row after its checks and before any Generate
        /// method is called.
        /// </summary>
        private DataRow rowJK;
        private DataTable dtVAT;
        private DataTable dtVATZakupy;
        private DataTable dtTypDok = new DataTable();
        /// <summary>
        /// Sales documents (ID, Nr_Mag) for the chosen month, rebuilt by each SaveIt call.
        /// </summary>
        private DataTable dtListaDokSprz = new DataTable();
        /// <summary>
        /// Purchase register rows for the month, or an empty table when the NalZob setting is
        /// neither 1 nor 2.
        /// </summary>
        private DataTable dtListaDokZak = new DataTable();
        /// <summary>
        /// VAT rates with their reverse-charge flag, ordered by rate, loaded by OtworzVAT.
        /// </summary>
        private DataTable tslVAT = new DataTable();
        private DataTable dtGrupa = new DataTable();
        private DataTable dtObszar = new DataTable();
        private DataTable dtKanal = new DataTable();
        private DataTable dtZrzeszenie = new DataTable();
        private DataTable dtGTU = new DataTable();

        /// <summary>
        /// OtworzJK selects this value in cbJK once the list is bound.
        /// </summary>
        private short _JK = -1;
        
        public F_OB_JPK_V7()
        {
            InitializeComponent();

            // The tags keep the base captions so UstawWersje can append a suffix without adding it
            // to an earlier suffix.
            rb7K.Tag = rb7K.Text;
            rb7M.Tag = rb7M.Text;
            DataTable dt = new DataTable();
            DataColumn c;
            // int, as UstawWersje sets SelectedValue (Mono's combo box finds a value only of the column's own type).
            c = new DataColumn("ID", typeof(int));
            dt.Columns.Add(c);
            c = new DataColumn("Nazwa", typeof(string));
            dt.Columns.Add(c);

            // Three versions, IDs 1 to 3, each shown by its own number; SaveIt's switch reads the
            // ID through SelectedValue.
            DataRow dr=dt.NewRow();
            dr[0] = (byte)1;
            dr[1] = "1";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[0] = (byte)2;
            dr[1] = "2";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[0] = (byte)3;
            dr[1] = "3";
            dt.Rows.Add(dr);

            cbWersjaJPK.DisplayMember = "Nazwa";
            cbWersjaJPK.ValueMember = "ID";
            cbWersjaJPK.DataSource = dt;
        }

        private void OtworzTypyDok()
        {
            // PomijacWAnalizie = 1 types are left out. When the query call returns false, cbTypDok
            // stays unbound.
            if (CommonInfo.OpenSQLDataTable("select * from dbo.Fn_TypyDokSprz() where PomijacWAnalizie<>1 ORDER BY LP", out dtTypDok, false))
            {
                cbTypDok.ValueMember = "Typ";
                cbTypDok.DisplayMember = "Nazwa";
                cbTypDok.DisplayMemberColList = new string[]{"Nazwa", "Typ"};
                cbTypDok.DataSource = dtTypDok;
                // No type selected means SaveIt takes every type except FPR.
                cbTypDok.SelectedItem = null;
            }
        }

        private void OtworzJK()
        {
            string sqlKomenda=
                @"SELECT j.*, u.KodU FROM fksJednKalk j
                    LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID";

            dtJK = new DataTable();

            dtJK = CommonInfo.OpenSQLDataTable(sqlKomenda);

            cbJK.DisplayMember = "Nazwa";
            cbJK.ValueMember = "JK";
            cbJK.DisplayMemberColList = new string[]{"Nazwa", "JK"};
            cbJK.DataSource = dtJK;

            // _JK is short while ValueMember JK comes from the database, so this selection depends
            // on how the combo box matches values.
            cbJK.SelectedValue = _JK;
        }

        private void OtworzVAT()
        {
            tslVAT = new DataTable();

            string sqlKomenda =
                "select VAT, OdwrotneObciazenie from tslVAT ORDER BY VAT";

            tslVAT = CommonInfo.OpenSQLDataTable(sqlKomenda);
        }

        /// <summary>
        /// Text and Tag are cleared together, and SaveIt adds the warehouse filter only when both
        /// are set.
        /// </summary>
        private void UsunMagazyny()
        {
            tbMagazyn.Text = string.Empty;
            tbMagazyn.Tag = null;
        }

        /// <summary>
        /// doBazy is kept in _doBazy before a Generate method runs. Every early return leaves the
        /// form open, while reaching the version switch always closes it.
        /// </summary>
        private void SaveIt(bool doBazy)
        {
            // ValidateChildren returns false when any child's Validating handler cancels, so no
            // query runs with missing parameters.
            if (!ValidateChildren())
            {
                MessageBox.Show("Ustaw niezbędne parametry", "Uwaga");
                return;
            }

            _doBazy = doBazy;

            // The selected accounting unit's row (the list's item, a row of dtJK) is checked, and
            // the file is written with its data.
            rowJK = ((DataRowView)cbJK.SelectedItem).Row;
            // An address shorter than 5 characters is rejected, e.g. "a@b." (length 4).
            if (rowJK["EMAIL"] == DBNull.Value || ((string)rowJK["EMAIL"]).Length < 5)
            {
                MessageBox.Show("Brak EMAIL  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }

            // The tax office code from fksUrzedyWykaz must be exactly 4 characters, and a null
            // from the outer join counts as missing.
            if (rowJK["KodU"] == DBNull.Value || ((string)rowJK["KodU"]).Length != 4)
            {
                MessageBox.Show("Brak kodu urzędu skarbowego  lub jest nieprawidłowy w jednostce księgowej!!!");
                return;
            }

            if ((bool)rowJK["OsobaFizyczna"])
            {
                // as string ?? string.Empty turns DBNull into an empty string, so a null and a
                // blank field are both rejected.
                if ((rowJK["NIP"] as string ?? string.Empty) == string.Empty
                    || (rowJK["ImieF"] as string ?? string.Empty) == string.Empty
                    || (rowJK["NazwiskoF"] as string ?? string.Empty) == string.Empty
                    || rowJK["DataUrodzeniaF"] == DBNull.Value
                    || (rowJK["EMAIL"] as string ?? string.Empty) == string.Empty)
                {
                    MessageBox.Show("Uzupełnij dane osoby fizycznej w jednostce księgowej!!!");
                    return;
                }
            }

            // The month runs from the 1st to the day before the next month's 1st, e.g. year 2024,
            // month 2 gives 1 Feb, then 1 Mar, minus a day gives 29 Feb. A month outside 1..12
            // makes the DateTime constructor throw ArgumentOutOfRangeException.
            DateTime dataOd = new DateTime(tbRok.TextAsInt(), tbMies.TextAsInt(), 1);
            DateTime dataDo = dataOd.AddMonths(1).AddDays(-1);

            // Only the first day of the month is tested. yyyyMMdd is read by SQL Server the same
            // way whatever the language setting.
            string sqlKomenda = string.Format("SELECT * FROM tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", dataOd);
            tblOkresySpraw = CommonInfo.OpenSQLDataTable(sqlKomenda);

            // Each non-empty filter adds one AND clause with single quotes doubled, e.g. akronim
            // O'Neil becomes AND KL.Akronim='O''Neil'.
            string warunek = string.Empty;
            if (tbAkronim.TextLength > 0)
                warunek = string.Format("AND KL.Akronim='{0}' ", tbAkronim.Text.Replace("'", "''"));
            if (cbGrupa.Text.Length > 0)
                warunek += string.Format("AND KL.Grupa='{0}' ", cbGrupa.Text.Replace("'", "''"));
            if (cbKanal.Text.Length > 0)
                warunek += string.Format("AND KL.Kanal='{0}' ", cbKanal.Text.Replace("'", "''"));
            if (cbObszar.Text.Length > 0)
                warunek += string.Format("AND KL.Obszar='{0}' ", cbObszar.Text.Replace("'", "''"));
            if (cbZrzeszenie.Text.Length > 0)
                warunek += string.Format("AND KL.Zrzeszenie='{0}' ", cbZrzeszenie.Text.Replace("'", "''"));

            // Non-correction documents are dated by DataDostawy and corrections by
            // DataWystawienia. BETWEEN includes both the first and the last day.
            sqlKomenda = string.Format(
                @"select DS.ID, DS.Nr_Mag from tblDokSprz DS INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = DS.Typ
                             INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika
                             WHERE CASE WHEN TS.Korekta=0 THEN DS.DataDostawy ELSE DS.DataWystawienia END BETWEEN '{0:yyyyMMdd}' AND '{1:yyyyMMdd}' {2}",
                dataOd, dataDo, warunek);

            if (tbMagazyn.Text != string.Empty && tbMagazyn.Tag != null)
            {
                // Tag holds the warehouse numbers as List<short>, e.g. {1, 5} appends " AND
                // DS.Nr_Mag IN (1,5)".
                sqlKomenda += " AND DS.Nr_Mag IN (" + string.Join(",", ((List<short>)tbMagazyn.Tag).Select(n => n.ToString()).ToArray()) + ")";
            }

            if (cbTypDok.SelectedItem != null)
                sqlKomenda += " AND DS.Typ = '" + Convert.ToString(cbTypDok.SelectedValue).Replace("'", "''") + "'";
            else
                sqlKomenda += " AND DS.Typ <> 'FPR'";

            dtListaDokSprz = CommonInfo.OpenSQLDataTable(sqlKomenda);

            dtListaDokZak = new DataTable();

            // The setting defaults to 0, in which case purchases are skipped and dtListaDokZak
            // stays the empty table created above.
            int prowadzNalZob = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", CommonInfo.ConnectionString, 0);
            if (prowadzNalZob == 1 || prowadzNalZob == 2)
            {
                // Rows are limited to the cbJK selection and dated by OkresDlaVAT when it is set,
                // otherwise by DataPrz.
                sqlKomenda = string.Format(
                    @"select ID, RP.DataPrz, RP.Dokument, RP.DataDok, RP.Kontrahent AS IDPlatnika, KL.NIP, 
                                        KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, RV.OznKSeF, RV.NrKSeF, RV.FK, RV.PP, RV.VAT_RR, RV.MK, RV.IMP  from tblRejestrP RP 
                                        INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                        INNER JOIN tblKlienci KL ON KL.IDOdbiorcy=RP.Kontrahent
                                        WHERE RP.JK = {0} AND ISNULL(RV.OkresDlaVAT, RP.DataPrz) BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}' ORDER BY DataPrz",
                    Convert.ToInt16(cbJK.SelectedValue), dataOd, dataDo);
                dtListaDokZak = CommonInfo.OpenSQLDataTable(sqlKomenda);
            }

            // The export stops if both document lists are empty or if no row of tblOkresySpraw
            // covers the month.
            if ((dtListaDokSprz.Rows.Count == 0 && dtListaDokZak.Rows.Count == 0) || tblOkresySpraw.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych do wyeksportowania w podanym okresie");
                return;
            }

            pbProgress.Minimum = 0;
            pbProgress.Value = 0;
            // One step per sales and purchase row, e.g. 40 + 10 = 50, doubled to 100 when
            // rbZlozenie or rbKorekta is checked.
            pbProgress.Maximum = dtListaDokSprz.Rows.Count + dtListaDokZak.Rows.Count;
            if (rbZlozenie.Checked || rbKorekta.Checked)
                pbProgress.Maximum *= 2;
            pbProgress.Visible = true;

            // Any other value only shows a message, and the form still closes afterwards.
            switch (Convert.ToByte(cbWersjaJPK.SelectedValue))
            {
                case 1:
                    GenerateJPK_V7();
                    break;
                case 2:
                    GenerateJPK_V7_2();
                    break;
                case 3:
                    GenerateJPK_V7_3();
                    break;
                default:
                    MessageBox.Show("Program nie obsługuje tej wersji deklaracji");
                    break;
            }

            Close();
        }

        /// <summary>
        /// The period is compared as rok * 100 + miesiac. Year 2026, month 2 gives 202602, which is
        /// above 202601 and selects version 3. Year 2026, month 1 gives 202601, not above it, so it
        /// falls to the rok &gt;= 2022 branch and version 2. Any year before 2022 gives version 1.
        /// </summary>
        public void UstawWersje(int miesiac, int rok)
        {
            if (rok * 100 + miesiac > 202601)
            {
                cbWersjaJPK.SelectedValue = 3;
                // The suffix is appended to the base caption kept in Tag, so repeated calls don't
                // pile up suffixes.
                rb7M.Text = (string)rb7M.Tag + "(23)";
                rb7K.Text = (string)rb7K.Tag + "(17)";
                ch540.Enabled = true;
                ch560.Enabled = true;
                ch55.Text = "P_55. Zwrot na rachunek VAT podatnika w terminie 25 dni";
                ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
                ch57.Text = "--";
                // Version 3 disables and unchecks ch57, and version 2 enables it again.
                ch57.Enabled = false;
                ch57.Checked = false;
                ch58.Text = "P_58. Zwrot na rachunek rozliczeniowy podatnika w terminie 180 dni";
                ch660.Enabled = true;
                lblP660.Enabled = true;
                return;
            }

            if (rok >= 2022)
            {
                cbWersjaJPK.SelectedValue = 2;
                rb7M.Text = (string)rb7M.Tag + "(22)";
                rb7K.Text = (string)rb7K.Tag + "(16)";
                ch540.Enabled = true;
                ch560.Enabled = true;
                ch55.Text = "P_55. Zwrot na rachunek VAT podatnika w terminie 25 dni";
                ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
                ch57.Text = "P_57. Zwrot na rachunek rozliczeniowy podatnika w terminie 60 dni";
                ch57.Enabled = true;
                ch58.Text = "P_58. Zwrot na rachunek rozliczeniowy podatnika w terminie 180 dni";
                ch660.Enabled = true;
                lblP660.Enabled = true;
                return;
            }

            // Only this branch unchecks ch540, ch560 and ch660 as it disables them. The later
            // branches enable them but leave their checked state unchanged.
            cbWersjaJPK.SelectedValue = 1;
            rb7M.Text = (string)rb7M.Tag + "(21)";
            rb7K.Text = (string)rb7K.Tag + "(15)";
            ch540.Enabled = false;
            ch540.Checked = false;
            ch560.Enabled = false;
            ch560.Checked = false;
            ch55.Text = "P_55. Zwrot na rachunek VAT, o którym mowa w art. 87 ust. 6a ustawy ";
            ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
            ch57.Text = "P_57. Zwrot w terminie 60 dni (art. 87 ust. 2 ustawy)";
            ch57.Enabled = true;
            ch58.Text = "P_58. Zwrot w terminie 180 dni (art. 87 ust. 5a zdanie pierwsze ustawy)";
            ch660.Enabled = false;
            ch660.Checked = false;
            lblP660.Enabled = false;
        }

        /// <summary>
        /// Set from SaveIt's argument before the Generate method for the chosen version runs.
        /// </summary>
        bool _doBazy = false;
        private FormSettingStore frmSettings;
        private GroupBox gbTransmisjaRejestrow;
        private ProgressBar pbProgress;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        /// <summary>
        /// Filled in the constructor, set by UstawWersje and read by SaveIt to pick the generator.
        /// </summary>
        private gnCommonControls.gnComboBoxCtrl cbWersjaJPK;
        private Label lblWersjaJPK;
        private GroupBox gbSprzedaz;
        private Button btnFindMag;
        private Button btnRemoveMag;
        private gnCommonControls.gnComboBoxCtrlEx cbTypDok;
        private Label lblTypDok;
        /// <summary>
        /// Its Tag is expected to hold a List&lt;short&gt; of warehouse numbers, which SaveIt casts
        /// and UsunMagazyny clears.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl tbMagazyn;
        private Label lblMagazyn;
        private Button btnSaveItDB;
        private System.ComponentModel.IContainer components;
        private GroupBox gbOgraniczenieKlientow;
        private Label lblZrzeszenie;
        private gnCommonControls.gnComboBoxCtrl cbZrzeszenie;
        private Label lblObszar;
        private gnCommonControls.gnComboBoxCtrl cbObszar;
        private Label lblKanal;
        private gnCommonControls.gnComboBoxCtrl cbKanal;
        private Label lblGrupa;
        private gnCommonControls.gnComboBoxCtrl cbGrupa;
        private gnCommonControls.gnTextBoxCtrl tbAkronim;
        private Label lblAkronim;
        private Label lblGwiazdkaInfo;
        private GroupBox gbCelZlozenia;
        private Label label1;
        private RadioButton rbKorektaEw;
        private RadioButton rbKorektaDek;
        private RadioButton rbKorekta;
        private RadioButton rbZlozenie;
        private GroupBox gbTyp;
        private RadioButton rb7K;
        private RadioButton rb7M;
        private GroupBox groupBox1;
        private gnCommonControls.gnTextBoxCtrl tbRok;
        private Label lblRok;
        private gnCommonControls.gnTextBoxCtrl tbMies;
        private Label lblMiesiac;
        private GroupBox groupBox2;
        private gnCommonControls.gnComboBoxCtrlEx cbJK;
        private Label lblJednostka;
        private GroupBox groupBox3;
        private Label label2;
        private gnCommonControls.gnTextBoxCtrl p61;
        private RadioButton ch62;
        private RadioButton ch59;
        private RadioButton ch58;
        private RadioButton ch57;
        private RadioButton ch56;
        private RadioButton ch55;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private Label label6;
        private Label label3;
        private CheckBox ch66;
        private CheckBox ch65;
        private CheckBox ch63;
        private CheckBox ch64;
        private Label label4;
        private CheckBox ch67;
        private Label lblP660;
        private CheckBox ch660;
        private RadioButton ch560;
        private RadioButton ch540;
    }
}
