/*
 * A Windows Forms dialog that edits one document row tied to a card record, binding it through a
 * BindingSource over a DataTable and writing it back with a SqlDataAdapter. SaveData validates the
 * enabled controls, stamps the row with type, user and time, and pushes the change. It then reads
 * back the row's UID, inserts any queued page images when the record is new, and updates or
 * reopens related open forms before closing. SprawdzSTW and GenerujNrSTW query the card table to
 * check that a sequence number is unique and to propose the next one. In browse mode (_Przegl)
 * nothing is saved.
 */
namespace TELDARO
{
    public partial class F_Dok_P : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row being edited. SaveData writes Typ, Uzytkownik and Aktualizacja into it and reads UID
        /// back from it after the update, so it must be assigned before saving.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Document key. Guid.Empty marks a new record, and SaveData replaces it with the saved
        /// row's UID.
        /// </summary>
        private System.Guid _UIDd;
        /// <summary>
        /// Card key. It is handed to the card forms after saving and excluded from the duplicate
        /// count in SprawdzSTW.
        /// </summary>
        private System.Guid _UIDk;
        /// <summary>
        /// When true, SaveData returns at once, so the form only shows data.
        /// </summary>
        private readonly bool _Przegl;
        private short _rrN;
        private byte _mmN;
        private short _rrS;
        private byte _mmS;
        private int _NrDok;
        private bool tak1 = true;
        private bool tak2 = false;
        /// <summary>
        /// Chooses what happens after a save: false reopens an open F_KartotekaP, true opens the
        /// print form for the document.
        /// </summary>
        private bool takIns = false;
        /// <summary>
        /// Table behind bs and da. bs.EndEdit commits control edits into it before da.Update sends
        /// them to the database.
        /// </summary>
        private readonly System.Data.DataTable dt = new();
        private readonly System.Windows.Forms.BindingSource bs = new();
		private System.Data.DataTable dtRodzaj = null;
        private System.Data.DataTable dtSP = null;
		private System.Data.DataTable dtZF = null;
        private System.Data.DataTable dtRW = null;
        private System.Data.DataTable dtUZ = null;
        private System.Data.DataTable dtSK = null;
        private System.Data.DataTable dtKodA = null;
        private System.Data.DataTable dtSposobA = null;
        private System.Data.DataTable dtKodA1 = null;
        private System.Data.DataTable dtSposobA1 = null;
        private System.Data.DataTable dtKodA2 = null;
        private System.Data.DataTable dtSposobA2 = null;
        /// <summary>
        /// Starts true and is set to false only after a successful save.
        /// </summary>
        private bool CofnijN = true;
        /// <summary>
        /// Adapter whose Update writes the pending changes in dt back to the database; SaveData
        /// uses it without a null check.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Queued page images with Page, Image and Type columns; SaveImgData inserts them only when
        /// a new record is saved.
        /// </summary>
        private System.Data.DataTable imgList = new();
        private string maskaDok = "";
        private string symbolDok = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private gnCommonControls.gnComboBoxCtrlEx cbSK;
        private System.Windows.Forms.Label lbl2;
        private gnCommonControls.gnTextBoxCtrl tbWartZakupu;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.GroupBox gbFaKor;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa1;
        private gnCommonControls.gnTextBoxCtrl tbNumer;
        private System.Windows.Forms.Label lblNumer;
        private gnCommonControls.gnTextBoxCtrl tbNrKolejny;
        private System.Windows.Forms.Label lblNrKolejny;
        private System.Windows.Forms.Button btnRodzaj;
        private gnCommonControls.gnComboBoxCtrlEx cbRodzaj;
        private gnCommonControls.gnComboBoxCtrlEx cbRW;
        private System.Windows.Forms.Label tblRW;
        private System.Windows.Forms.Label lblZF;
        private gnCommonControls.gnComboBoxCtrlEx cbSP;
        private System.Windows.Forms.Label lblSP;
        private gnCommonControls.gnDateTimePicker dtpDataPrzychodu;
        private System.Windows.Forms.Label lblDataRozchodu;
        private gnCommonControls.gnDateTimePicker dtpDataWystawienia;
        private gnCommonControls.gnTextBoxCtrl tbNrDok;
        private System.Windows.Forms.Label lblNrDok;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblDataWystawienia;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel panelf2;
        private System.Windows.Forms.GroupBox gbOpis;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Panel panel2;
        private gnCommonControls.gnTextBoxCtrl tbNFabr;
        private System.Windows.Forms.Label lblNFabr;
        private System.Windows.Forms.Label lblDataProdukcji;
        private System.Windows.Forms.Panel panel4;
        private gnCommonControls.gnTextBoxCtrl tbCharakterystyka;
        private System.Windows.Forms.Label lblCharaktrystyka;
        private System.Windows.Forms.Panel panel5;
        private gnCommonControls.gnComboBoxCtrl cbLokalizacja;
        private System.Windows.Forms.Label lblLokalizacja;
        private gnCommonControls.gnTextBoxCtrl tbOE;
        private System.Windows.Forms.Button btnOE;
        private System.Windows.Forms.Panel panel6;
        private gnCommonControls.gnComboBoxCtrlEx cbUZ;
        private System.Windows.Forms.Label lblUz;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private gnCommonControls.gnTextBoxCtrl tbWartInw;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Panel panel10;
        private gnCommonControls.gnTextBoxCtrl tbWartUm;
        private System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lbl8;
        private gnCommonControls.gnTextBoxCtrl tbStawka;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel12;
        private gnCommonControls.gnTextBoxCtrl tbWsk;
        private System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.Panel panel13;
        private gnCommonControls.gnComboBoxCtrlEx cbKod;
        private System.Windows.Forms.Label lbl10;
        private System.Windows.Forms.Panel panel14;
        private gnCommonControls.gnComboBoxCtrlEx cbSposob;
        private System.Windows.Forms.Label lbl11;
        private System.Windows.Forms.Panel panel15;
        private gnCommonControls.gnTextBoxCtrl tbUmDegr;
        private System.Windows.Forms.Label lbl12;
        private System.Windows.Forms.Panel panel16;
        private gnCommonControls.gnTextBoxCtrl tbKwOdl;
        private System.Windows.Forms.Label lbl13;
        private System.Windows.Forms.Panel panKosztowo;
        private System.Windows.Forms.Panel panel28;
        private gnCommonControls.gnTextBoxCtrl tbWartInw1;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Panel panWartInw1;
        private System.Windows.Forms.Panel panel68;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Panel panel88;
        private System.Windows.Forms.Panel panel78;
        private System.Windows.Forms.Panel panel99;
        private System.Windows.Forms.GroupBox grOpis;
        private gnCommonControls.gnTextBoxCtrl tbOpisK;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lblKosztowo;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Panel panel18;
        private gnCommonControls.gnTextBoxCtrl tbKwOdl1;
        private gnCommonControls.gnTextBoxCtrl tbUmDegr1;
        private gnCommonControls.gnComboBoxCtrlEx cbSposob1;
        private gnCommonControls.gnComboBoxCtrlEx cbKod1;
        private gnCommonControls.gnTextBoxCtrl tbWsk1;
        private gnCommonControls.gnTextBoxCtrl tbStawka1;
        private gnCommonControls.gnTextBoxCtrl tbWartUm1;
        private System.Windows.Forms.Label lblInaczej;
        private System.Windows.Forms.Panel panInaczej;
        private System.Windows.Forms.Panel panel23;
        private gnCommonControls.gnTextBoxCtrl tbKwOdl2;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel29;
        private gnCommonControls.gnTextBoxCtrl tbUmDegr2;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel33;
        private gnCommonControls.gnComboBoxCtrlEx cbSposob2;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel38;
        private gnCommonControls.gnComboBoxCtrlEx cbKod2;
        private System.Windows.Forms.Panel panel39;
        private gnCommonControls.gnTextBoxCtrl tbWsk2;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Panel panel41;
        private gnCommonControls.gnTextBoxCtrl tbStawka2;
        private System.Windows.Forms.Panel panel42;
        private gnCommonControls.gnTextBoxCtrl tbWartUm2;
        private System.Windows.Forms.Panel panWartInw2;
        private gnCommonControls.gnTextBoxCtrl tbWartInw2;
        private gnCommonControls.gnComboBoxCtrlEx cbZF;
        private gnCommonControls.gnDateTimePicker dtpDataProdukcji;
        private System.Windows.Forms.CheckBox chISA2;
        private System.Windows.Forms.CheckBox chISA1;
        private System.Windows.Forms.CheckBox chISA;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chM12;
        private System.Windows.Forms.CheckBox chM11;
        private System.Windows.Forms.CheckBox chM10;
        private System.Windows.Forms.CheckBox chM9;
        private System.Windows.Forms.CheckBox chM8;
        private System.Windows.Forms.CheckBox chM7;
        private System.Windows.Forms.CheckBox chM6;
        private System.Windows.Forms.CheckBox chM5;
        private System.Windows.Forms.CheckBox chM4;
        private System.Windows.Forms.CheckBox chM3;
        private System.Windows.Forms.CheckBox chM2;
        private System.Windows.Forms.CheckBox chM1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnNr;
        private System.Windows.Forms.Button btnScanDoc;
        private System.Windows.Forms.Label lblInfoAm;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label lblWartInwUm;
        private gnCommonControls.gnTextBoxCtrl tbWartInwUm;
        private System.Windows.Forms.Panel panWartInwUm1;
        private gnCommonControls.gnTextBoxCtrl tbWartInwUm1;
        private System.Windows.Forms.Panel panWartInwUm2;
        private gnCommonControls.gnTextBoxCtrl tbWartInwUm2;

        /// <summary>
        /// Only stores the keys and the mode after building the controls; no data is loaded here.
        /// </summary>
        public F_Dok_P(System.Guid UIDd, System.Guid UIDk, bool Przegl)
        {
			InitializeComponent();
            _UIDd = UIDd;
            _UIDk = UIDk;
            _Przegl = Przegl;
        }

        private void SaveData() {
            if (_Przegl)
                return;

            // Validates only enabled controls. If any fails, the else branch collects the error
            // texts instead of saving.
            if (this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled)) {
                if (this.Validate()) {
                    try {
                        // Taken before the update, because _UIDd is overwritten with the row's UID
                        // a few lines below.
                        bool isNewRecord = _UIDd == System.Guid.Empty;
                        // Copies Typ from the row selected in cbRodzaj, so an item must be
                        // selected and must be a DataRowView.
                        drv["Typ"] = ((System.Data.DataRowView)cbRodzaj.SelectedItem)["Typ"];
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = System.DateTime.Now;

                        // EndEdit must come first so pending edits in bound controls reach dt;
                        // otherwise da.Update would not see them.
                        bs.EndEdit();
                        da.Update(dt);

                        // Reading the UID back gives a new record its key, which the image inserts
                        // and the print form then use.
                        _UIDd = (System.Guid)drv["UID"];

                        // Images are stored only for new records with queued pages; an existing
                        // record saves just its row.
                        if (isNewRecord && imgList.Rows.Count > 0) {
                            SaveImgData();
                        }

                        CofnijN = false;

                        // If the card list form is open, it gets the card key and odsw set to 3.
                        F_Kartoteka f1 = lanroVio.CommonInfo.FindFormOpen<F_Kartoteka>();
                            

                        if (f1 != null) {
                            f1.odsw = 3;
                            f1.UIDk = _UIDk.ToString();
                        }

						// With takIns false, an open F_KartotekaP is closed and a new one is shown
						// for the same card in the same MDI parent; if none is open, nothing
						// happens.
						if (!takIns) {
							F_KartotekaP p = lanroVio.CommonInfo.FindFormOpen<F_KartotekaP>();

	                        if (p != null) {
                                p.Close();

	                            p = new F_KartotekaP(_UIDk);
	                            p.MdiParent = this.MdiParent;
	                            p.Show();
	                            p.BringToFront();
	                        }
						}

                        // With takIns true, any open print form is closed and a new one opens the
                        // stwDokPrz report for the saved document key.
                        if (takIns) {
                            FRPrintingForm.F_PrintFR dp = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                            dp?.Close();

                            //-- drukowanie dok. przychodu

                            FRPrintingForm.F_PrintFR frFR = new(FRPrintingForm.F_PrintFR.zest.stw_DokPrz);
                                frFR.Text += "   Przychód środka trwałego";
                                frFR.ReportFriendlyName = "stwDokPrz";
                                frFR.CurrGUID = _UIDd;
                                frFR.MdiParent = this.MdiParent;
                                frFR.Show();
                        }

                        // Reached only when every step succeeded; an SqlException skips it and
                        // leaves the form open after the message.
                        this.Close();
                        
                    } catch (Microsoft.Data.SqlClient.SqlException SQLex) {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(SQLex);
                    }
                }
            } else {
                // Gathers the messages set on errorProv across the form's controls and lists them
                // under the warning text.
                var strBld = new System.Text.StringBuilder();
                lanroVio.CommonInfo.ProcessControls4Errors(errorProv, this, ref strBld);
                System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione " + System.Environment.NewLine + strBld?.ToString(), "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Inserts each queued image as its own row keyed by _UIDd, showing progress. A failed
        /// insert is caught and skipped, keeping only its message, so later pages are still tried.
        /// </summary>
        private void SaveImgData() {

            int cc = 0;
            const string sql = "INSERT INTO stwDokumenty_Images (UID_stwDokumenty, Page, Image, Type) VALUES (@UID_stwDokumenty, @Page, @Image, @Type)";
            string errorstr = string.Empty;

            lanroVio.F_ProgressForm frmProg = new();
            frmProg.MaxProgressValue = imgList.Rows.Count;
            frmProg.HideProgressBar = false;
            frmProg.Show();

            for (int i = 0; i < imgList.Rows.Count; i++) {

                // The counter is zero-based, so for 3 pages the messages read 0, 1 and 2 of 3.
                frmProg.StepMsg = string.Format("Przetwarzam obraz {0} z {1}", i, imgList.Rows.Count);

                try {
                    using Microsoft.Data.SqlClient.SqlCommand cmd = new(sql, lanroVio.CommonInfo.Conn);

                    cmd.Parameters.AddWithValue("@UID_stwDokumenty", _UIDd);
                    cmd.Parameters.AddWithValue("@Page", imgList.Rows[i]["Page"]);
                    cmd.Parameters.AddWithValue("@Image", imgList.Rows[i]["Image"]);
                    cmd.Parameters.AddWithValue("@Type", imgList.Rows[i]["Type"]);

                    // Each successful INSERT affects one row, so cc ends up equal to the number of
                    // pages stored.
                    cc += cmd.ExecuteNonQuery();
                }
                catch (Microsoft.Data.SqlClient.SqlException ex) {
                    // Each failure overwrites the previous one, so only the last error text
                    // reaches the summary message.
                    errorstr = ex.Message;
                }
            }
            frmProg.Close();

            // For example, with 5 pages of which 2 fail, cc is 3 and the warning reports 3 of 5
            // together with the last error.
            if (cc != imgList.Rows.Count)
                System.Windows.Forms.MessageBox.Show(string.Format("Zapisano tylko {0} z {1} stron dokumentu, ostatni błąd: {2}", cc, imgList.Rows.Count, errorstr), "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

            // Tag 1 and the view caption are set once at least one page was stored; otherwise the
            // button goes back to Tag 0 and the add caption.
            if (cc > 0) {
                btnScanDoc.Tag = 1;
                btnScanDoc.Text = "Zobacz &dokument";
            } else {
                btnScanDoc.Tag = 0;
                btnScanDoc.Text = "&Dodaj dokument";
            }
        }

        /// <summary>
        /// Turning off AutoValidate lets the form close without validating the focused control.
        /// </summary>
        private void Exit() {
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        }

        private bool SprawdzSTW() {
            using var cmd = new Microsoft.Data.SqlClient.SqlCommand("select COUNT(*) from stwKartoteka WHERE JK=@JK AND Rodzaj=@Rodzaj AND NrKolejny=@NrKolejny AND UID<>@UID", lanroVio.CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", System.Convert.ToInt32(lanroVio.CommonInfo.CurrentIDContext));
            cmd.Parameters.AddWithValue("@Rodzaj", cbRodzaj.Text);
            cmd.Parameters.AddWithValue("@NrKolejny", tbNrKolejny.TextAsInt());
            cmd.Parameters.AddWithValue("@UID", _UIDk);
            return System.Convert.ToInt32(cmd.ExecuteScalar()) == 0;
        }

        /// <summary>
        /// Proposes the next sequence number from stwParametry.NumGrupa. With 0, it returns 0. With
        /// 1, it numbers within cards whose kind starts with the same first character as
        /// cbRodzaj.Text. With any other value, it numbers across all cards in the context. The
        /// result is the highest existing NrKolejny plus one, or 1 when there is none.
        /// </summary>
        private int GenerujNrSTW() {

            int nrkol = 0;

            // The context id is formatted into the SQL as a short, while SprawdzSTW passes it as
            // an Int32 parameter.
            string sParSQL = string.Format("select * from stwParametry WHERE JK={0}", (short)lanroVio.CommonInfo.CurrentIDContext);
            System.Data.DataTable dtParam = lanroVio.CommonInfo.OpenSQLDataTable(sParSQL, false);
            // Reads only the first parameters row, so the context must have one and NumGrupa must
            // hold a byte value.
            byte s = (byte)dtParam.Rows[0]["NumGrupa"];

            if (s > 0) {

                System.Data.DataTable dt2 = new();
                string RG = "";

                if (s == 1) {
                    // With an empty kind text no query runs, dt2 stays empty, and the method
                    // returns 1.
                    if (cbRodzaj.Text.Length > 0) {
                        RG = cbRodzaj.Text[0].ToString();

                        // Sorting descending and taking the top row gives the highest number. For
                        // example, if kinds starting with 1 reach 41, the result is 42.
                        using var cmdRG = new Microsoft.Data.SqlClient.SqlCommand("select Top 1 NrKolejny from stwKartoteka WHERE (JK=@JK) AND (Substring(Rodzaj,1,1)=@RG) order by NrKolejny DESC ", lanroVio.CommonInfo.Conn);
                        cmdRG.Parameters.AddWithValue("@JK", (short)lanroVio.CommonInfo.CurrentIDContext);
                        cmdRG.Parameters.AddWithValue("@RG", RG);
                        using var daRG = new Microsoft.Data.SqlClient.SqlDataAdapter(cmdRG);
                        daRG.Fill(dt2);
                    }
                } else {
                    dt2 = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select Top 1 NrKolejny from stwKartoteka WHERE (JK={0}) order by NrKolejny DESC ", (short)lanroVio.CommonInfo.CurrentIDContext), false);
                }

                // An empty result and a NULL NrKolejny both start the numbering at 1.
                if (dt2.Rows.Count == 0) {

                    nrkol = 1;

                } else if (dt2.Rows[0]["NrKolejny"] == System.DBNull.Value) {

                    nrkol = 1;
                } else {

                    nrkol = System.Convert.ToInt32(dt2.Rows[0]["NrKolejny"]) + 1;
                }
            }

            return nrkol;
        }
    }
}
