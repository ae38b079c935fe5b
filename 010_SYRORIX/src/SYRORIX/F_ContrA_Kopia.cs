/*
 * A dialog that copies controlling data into one target, given by year, unit and number, from a
 * source the user picks. It works in two modes. Type "A" deletes the target's fkrZest rows and
 * copies the source's rows, then their fkrZest_k and fkrZest_w child rows. Type "P" overwrites the
 * target's existing fkrZest_p period values from the source and zeroes the periods beyond the
 * year's period count. Shown restores window settings, fills the combos and labels the target; the
 * copy button validates input, runs the SQL in sequence and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using static lanroVio.CommonInfo;

namespace SYRORIX;

public class F_ContrA_Kopia : Form
{
    /// <summary>
    /// Keyed by the form's Name; settings are applied in Shown and saved in FormClosed.
    /// </summary>
    private readonly FormSettingStore frmSettings;
    DataTable dtRok;
    DataTable dtJedn;
    /// <summary>
    /// Field initializers run before the constructor body, so these context defaults are always
    /// replaced by the constructor arguments.
    /// </summary>
    string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
    short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
    int _Numer = -1;
    string _Typ = "A";   //A- schemat ,w przeciwnym wypadku plan (P)
    
    /// <summary>
    /// The arguments name the copy target; combos are not filled here but in Shown, after the form
    /// exists.
    /// </summary>
    public F_ContrA_Kopia(int NrZest, string RokObr, Int16 JK, string Typ = "A")
    {
        InitializeComponent();

        _Numer = NrZest;
        _RokObr = RokObr;
        _JK = JK;
        _Typ = Typ;
        frmSettings = new FormSettingStore(this.Name);
    }
    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. a'b becomes a''b;
    /// null stays null through the ?. operator.
    /// </summary>
    private static string SqlStr(string value)
    {
        return value?.Replace("'", "''");
    }
    /// <summary>
    /// Fills both source combos; cbRok lists tblOkresySpraw newest first by DataDo and preselects
    /// the target year by text.
    /// </summary>
    public void Slowniki()
    {
        dtRok = new DataTable();
        dtRok = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT * FROM tblOkresySpraw Order by DataDo DESC", false);
        cbRok.DisplayMember = "Symbol";
        cbRok.ValueMember = "Symbol";
        cbRok.DisplayMemberColList = new[] { "Symbol" };
        cbRok.DataSource = dtRok;
        cbRok.Text = _RokObr;

        dtJedn = new DataTable();
        string SqlDat = "SELECT ";
        // For a User login only units with an access row whose Dostep is 1 for this login and
        // module are listed, since ISNULL turns a missing joined row into 0; other login types see
        // every unit.
        if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
        {
            SqlDat += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlStr(lanroVio.CommonInfo.LoginName), SqlStr(lanroVio.CommonInfo.ModuleName));
        }
        else
        {
            SqlDat += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
        }
        dtJedn = CommonInfo.OpenSQLDataTable(SqlDat, false);
        cbJedn.DisplayMember = "Nazwa";
        cbJedn.ValueMember = "JK";
        cbJedn.DisplayMemberColList = new[] { "Nazwa", "JK" };
        cbJedn.DataSource = dtJedn;
        // Must follow the DataSource assignment so the target unit can be found and preselected.
        cbJedn.SelectedValue = _JK;

    }
    private void F_ContrA_Kopia_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }
    /// <summary>
    /// Slowniki runs before cbJedn.Text is read below, so the label shows the preselected unit name
    /// rather than an empty string.
    /// </summary>
    private void F_ContrA_Kopia_Shown(object sender, EventArgs e)
    {
        frmSettings.ApplySettings(this);
        Slowniki();
        if (_Typ == "P")
        {
            this.Text = "Controlling - Plan - Kopiowanie z innego roku lub innej jednostki";
            // In plan mode the number is fixed to the target's, so only the year and unit of the
            // source can differ.
            tbNumer.Text = _Numer.ToString();
            tbNumer.ReadOnly = true;
        }
        lJedn.Text = "jednostka: " + cbJedn.Text;
        lRok.Text = "rok obrotowy: " + _RokObr ;
        lNr.Text = _Numer.ToString();

        // Appends the target's name when fkrZest_Nazwa has a row for this unit and number;
        // otherwise only the number is shown.
        DataTable dtTmp = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT Nazwa FROM fkrZest_Nazwa WHERE (JK={0}) AND (Zestawienie={1}) ", _JK, _Numer), false);
        if (dtTmp.Rows.Count > 0)
            lNr.Text += " - " + dtTmp.Rows[0]["Nazwa"];

    }
    /// <summary>
    /// KeyPreview is set, so the form sees keys before its controls; only Exit acts, but every key
    /// found in accelHash is marked handled.
    /// </summary>
    private void F_ContrA_Kopia_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey tk = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(tk))
        {
            switch ((Accelerators) Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    this.Close();
                    break;
                case Accelerators.Insert:
                    break;
                case Accelerators.Edit:
                    break;
                case Accelerators.Save:
                    break;
                case Accelerators.Cancel:
                    break;
                case Accelerators.Delete:
                    break;
                case Accelerators.Print:
                    break;
                case Accelerators.Refresh:
                    break;
                case Accelerators.Filter:
                    break;
            }
            e.Handled = true;
        }

    }
    /// <summary>
    /// Each empty field gets focus and stops the copy; nothing is written until all three are
    /// filled.
    /// </summary>
    private void BKopiuj_Click(object sender, EventArgs e)
    {
       if (tbNumer.Text.Length == 0)
        {
            tbNumer.Focus();
            return;
        }
        if (cbRok.Text.Length == 0)
        {
            cbRok.Focus();
            return;
        }
        if (cbJedn.Text.Length == 0)
        {
            cbJedn.Focus();
            return;
        }
        string xRokObr = (string)cbRok.SelectedValue;
        // The casts require the bound JK column to be Int16 and Symbol to be string, and they run
        // outside the try block.
        Int16 xJK = (Int16)cbJedn.SelectedValue;
        Int32 xNumer = Convert.ToInt32(tbNumer.Text);
        // A source equal to the target returns without closing; in mode A the DELETE would
        // otherwise remove the very rows the INSERT then reads.
        if (_RokObr == xRokObr && _JK == xJK && _Numer == xNumer)
            return;
        // Only string values are quoted and escaped; the numeric keys are formatted straight into
        // the SQL.
        string sRokObr = SqlStr(_RokObr);
        string sxRokObr = SqlStr(xRokObr);

        try
        {
            string sqlTxt = "";
            if (_Typ == "A")
            {
                // Header rows must be inserted before the child copies, because those join on the
                // new target rows to get their UIDs.
                sqlTxt = String.Format("DELETE FROM fkrZest WHERE (JK = {0}) AND (RokObr = '{1}') AND (Zestawienie = {2})", _JK, sRokObr, _Numer);
                CommonInfo.ExecuteNonQuerySQL(sqlTxt);

                sqlTxt = @"INSERT INTO fkrZest (JK, RokObr, Zestawienie, Lp, Lp1,Poziom, Nazwa, Algorytm,Warunek)
                SELECT {0}, '{1}', {2}, Lp, Lp1, Poziom,Nazwa, Algorytm,Warunek FROM fkrZest
                WHERE JK={3} AND RokObr= '{4}' AND Zestawienie={5}
                ORDER By Lp";
                sqlTxt = String.Format(sqlTxt, _JK, sRokObr, _Numer, xJK, sxRokObr, xNumer);
                CommonInfo.ExecuteNonQuerySQL(sqlTxt);


                // Source and target rows are paired on Nazwa, Lp, Poziom and Algorytm, with NULL
                // Algorytm counted as empty; a child row is inserted once per pairing, and a NULL
                // Dotyczy becomes 0.
                sqlTxt = @"INSERT INTO fkrZest_k (UID_fkrZest, Konto, Typ, Znak,Dotyczy, OE)
                SELECT  d.UID, k.Konto,  k.Typ, k.Znak, IsNull(k.Dotyczy,0), k.OE
                FROM fkrZest s INNER JOIN fkrZest d
                ON s.Nazwa =d.Nazwa AND s.Lp=d.Lp AND IsNull(s.Algorytm,'')=IsNull(d.Algorytm,'')  AND s.Poziom= d.Poziom
                INNER JOIN fkrZest_k k ON s.UID = k.UID_fkrZest
                WHERE s.JK = {0} AND s.RokObr='{1}' AND s.Zestawienie={2} AND  d.JK={3}  AND d.RokObr='{4}' AND d.Zestawienie={5}";
                // Placeholders 0 to 2 take the source (x) values here, the reverse of the header
                // insert above.
                sqlTxt = String.Format(sqlTxt, xJK, sxRokObr, xNumer, _JK, sRokObr, _Numer);
                CommonInfo.ExecuteNonQuerySQL(sqlTxt);

                sqlTxt = @"INSERT INTO fkrZest_w (UID_fkrZest, Wiersz, Znak)
                SELECT  d.UID, w.Wiersz, w.Znak
                FROM fkrZest s INNER JOIN fkrZest d
                ON s.Nazwa =d.Nazwa AND s.Lp=d.Lp AND  IsNull(s.Algorytm,'')=IsNull(d.Algorytm,'')   AND s.Poziom= d.Poziom
                INNER JOIN fkrZest_w w ON s.UID = w.UID_fkrZest
                WHERE s.JK = {0} AND s.RokObr='{1}' AND s.Zestawienie={2} AND
			    d.JK={3}  AND d.RokObr='{4}' AND d.Zestawienie={5}";
                sqlTxt = String.Format(sqlTxt, xJK, sxRokObr, xNumer, _JK, sRokObr, _Numer);
                CommonInfo.ExecuteNonQuerySQL(sqlTxt);
            }
            else if (_Typ == "P")
            {
                // Counts the periods of the target year; when there are none, no plan values are
                // copied, yet the dialog still closes with OK.
                sqlTxt = String.Format("SELECT Okresy=count(*) FROM fksOkresySpraw WHERE dbo.FK_OkrRokObr(Symbol) = '{0}'", sRokObr);
                DataTable dtTmp = lanroVio.CommonInfo.OpenSQLDataTable(sqlTxt, false);
                if (dtTmp.Rows.Count > 0 && dtTmp.Rows[0]["Okresy"] != DBNull.Value && Convert.ToInt16(dtTmp.Rows[0]["Okresy"]) > 0)
                {
                    // Only target fkrZest_p rows that already exist are updated, paired with
                    // source rows through the matched fkrZest headers; none are inserted.
                    sqlTxt = @"UPDATE fkrZest_p
                    SET P1=b.P1, P2=b.P2,P3=b.P3,P4=b.P4,P5=b.P5,P6=b.P6,P7=b.P7,P8=b.P8,P9=b.P9,
			            P10=b.P10,P11=b.P11,P12=b.P12,P13=b.P13,P14=b.P14,P15=b.P15,P16=b.P16,P17=b.P17,P18=b.P18
                    FROM fkrZest_p a INNER JOIN
                    (SELECT  pd.UID, ps.P1, ps.P2, ps.P3, ps.P4, ps.P5, ps.P6, ps.P7, ps.P8, ps.P9, ps.P10, 
		            ps.P11, ps.P12, ps.P13, ps.P14, ps.P15, ps.P16, ps.P17, ps.P18
                    FROM fkrZest s INNER JOIN fkrZest d
                    ON s.Nazwa =d.Nazwa AND s.Lp=d.Lp AND IsNull(s.Algorytm,'')=IsNull(d.Algorytm,'')  AND s.Poziom= d.Poziom
                    INNER JOIN fkrZest_p ps ON s.UID=ps.UID_fkrZest
                    INNER JOIN fkrZest_p pd ON d.UID=pd.UID_fkrZest
                    WHERE s.JK = {0} AND s.RokObr='{1}' AND s.Zestawienie={2} AND
		            d.JK={3}  AND d.RokObr='{4}' AND d.Zestawienie={5}
                    ) b ON a.UID=b.UID";
                    sqlTxt = string.Format(sqlTxt, xJK, sxRokObr, xNumer, _JK, sRokObr, _Numer);
                    CommonInfo.ExecuteNonQuerySQL(sqlTxt);

                    // Zeroes P and K columns above the period count, e.g. Okres 12 clears periods
                    // 13 to 18 and keeps 1 to 12; 18 or more runs no update.
                    Int16 Okres = Convert.ToInt16(dtTmp.Rows[0]["Okresy"]);
                    if (Okres < 18)
                    {
                        sqlTxt = "UPDATE fkrZest_p SET P18=0, K18=0";
                        if (Okres < 17) sqlTxt += ",P17=0,K17=0";
                        if (Okres < 16) sqlTxt += ",P16=0,K16=0";
                        if (Okres < 15) sqlTxt += ",P15=0,k15=0";
                        if (Okres < 14) sqlTxt += ",P14=0,k14=0";
                        if (Okres < 13) sqlTxt += ",P13=0,k13=0";
                        if (Okres < 12) sqlTxt += ",P12=0,k12=0";
                        if (Okres < 11) sqlTxt += ",P11=0,k11=0";
                        if (Okres < 10) sqlTxt += ",P10=0,k10=0";
                        if (Okres < 9) sqlTxt += ",P9=0,k9=0";
                        if (Okres < 8) sqlTxt += ",P8=0,k8=0";
                        if (Okres < 7) sqlTxt += ",P7=0,k7=0";
                        if (Okres < 6) sqlTxt += ",P6=0,k6=0";
                        if (Okres < 5) sqlTxt += ",P5=0,k5=0";
                        if (Okres < 4) sqlTxt += ",P4=0,k4=0";
                        if (Okres < 3) sqlTxt += ",P3=0,k3=0";
                        if (Okres < 2) sqlTxt += ",P2=0,k2=0";
                        // The join limits the zeroing to the target's rows.
                        sqlTxt += string.Format(" FROM fkrZest z INNER JOIN fkrZest_p p  ON z.UID=p.UID_fkrZest WHERE (z.JK={0}) AND (z.Zestawienie={1}) AND (z.RokObr='{2}')", _JK, _Numer, sRokObr)

;
                        CommonInfo.ExecuteNonQuerySQL(sqlTxt);
                    }
                }
            }
            
     
        
            // OK is returned only after every statement has run without a SqlException.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        catch (Microsoft.Data.SqlClient.SqlException ex)
        {
            // On a database error the dialog stays open and the message is shown; other exception
            // types are not caught here.
            BKopiuj.Visible = true;
            CommonInfo.SQLErrorHandlerMsg(ex);
        };
    }
    /// <summary>
    /// Closes without running any SQL.
    /// </summary>
    private void BRezygnuje_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: tbNumer accepts digits only without sign, and both combos are drop-down
    /// lists with autocomplete over their items.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ContrA_Kopia));
        this.dgSuma = new System.Windows.Forms.Panel();
        this.tbNumer = new gnCommonControls.gnTextBoxCtrl();
        this.label3 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
        this.label1 = new System.Windows.Forms.Label();
        this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
        this.lblMiesiac = new System.Windows.Forms.Label();
        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        this.panel1 = new System.Windows.Forms.Panel();
        this.label4 = new System.Windows.Forms.Label();
        this.lRok = new System.Windows.Forms.Label();
        this.lNr = new System.Windows.Forms.Label();
        this.lJedn = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.BKopiuj = new System.Windows.Forms.Button();
        this.BRezygnuje = new System.Windows.Forms.Button();
        this.lCzekaj = new System.Windows.Forms.Label();
        this.dgSuma.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // dgSuma
        // 
        this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
        this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.dgSuma.Controls.Add(this.tbNumer);
        this.dgSuma.Controls.Add(this.label3);
        this.dgSuma.Controls.Add(this.label2);
        this.dgSuma.Controls.Add(this.cbRok);
        this.dgSuma.Controls.Add(this.label1);
        this.dgSuma.Controls.Add(this.cbJedn);
        this.dgSuma.Controls.Add(this.lblMiesiac);
        this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
        this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.dgSuma.Location = new System.Drawing.Point(0, 0);
        this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.dgSuma.Name = "dgSuma";
        this.dgSuma.Size = new System.Drawing.Size(670, 138);
        this.dgSuma.TabIndex = 0;
        // 
        // tbNumer
        // 
        this.tbNumer.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
        this.tbNumer.AllowNegativeSign = false;
        this.tbNumer.AutoSelectText = true;
        this.tbNumer.BackColor = System.Drawing.SystemColors.Window;
        this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
        this.tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.tbNumer.Location = new System.Drawing.Point(193, 32);
        this.tbNumer.Name = "tbNumer";
        this.tbNumer.Size = new System.Drawing.Size(155, 23);
        this.tbNumer.TabIndex = 2;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label3.Location = new System.Drawing.Point(190, 7);
        this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(109, 17);
        this.label3.TabIndex = 0;
        this.label3.Text = "Skąd skopiować";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label2.Location = new System.Drawing.Point(18, 35);
        this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(127, 17);
        this.label2.TabIndex = 1;
        this.label2.Text = "Numer zestawienia";
        // 
        // cbRok
        // 
        this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbRok.DisplayMemberColList = new string[0];
        this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
        this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cbRok.FormattingEnabled = true;
        this.cbRok.Location = new System.Drawing.Point(193, 61);
        this.cbRok.MaxDropDownItems = 20;
        this.cbRok.MaxLength = 3;
        this.cbRok.Name = "cbRok";
        this.cbRok.Size = new System.Drawing.Size(155, 24);
        this.cbRok.TabIndex = 4;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label1.Location = new System.Drawing.Point(18, 64);
        this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(98, 17);
        this.label1.TabIndex = 3;
        this.label1.Text = "Rok obrotowy ";
        // 
        // cbJedn
        // 
        this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbJedn.DisplayMemberColList = new string[0];
        this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
        this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cbJedn.FormattingEnabled = true;
        this.cbJedn.Location = new System.Drawing.Point(193, 88);
        this.cbJedn.MaxDropDownItems = 20;
        this.cbJedn.MaxLength = 3;
        this.cbJedn.Name = "cbJedn";
        this.cbJedn.Size = new System.Drawing.Size(391, 24);
        this.cbJedn.TabIndex = 6;
        // 
        // lblMiesiac
        // 
        this.lblMiesiac.AutoSize = true;
        this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblMiesiac.Location = new System.Drawing.Point(18, 95);
        this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblMiesiac.Name = "lblMiesiac";
        this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
        this.lblMiesiac.TabIndex = 5;
        this.lblMiesiac.Text = "Jednostka";
        // 
        // errorProv
        // 
        this.errorProv.ContainerControl = this;
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.Moccasin;
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel1.Controls.Add(this.label4);
        this.panel1.Controls.Add(this.lRok);
        this.panel1.Controls.Add(this.lNr);
        this.panel1.Controls.Add(this.lJedn);
        this.panel1.Controls.Add(this.label7);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.panel1.Location = new System.Drawing.Point(0, 138);
        this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(670, 146);
        this.panel1.TabIndex = 1;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label4.ForeColor = System.Drawing.Color.DarkRed;
        this.label4.Location = new System.Drawing.Point(145, 125);
        this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(366, 17);
        this.label4.TabIndex = 5;
        this.label4.Text = "Uwaga !!!     Dane z tego zestawienia zostaną skasowane";
        // 
        // lRok
        // 
        this.lRok.AutoSize = true;
        this.lRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lRok.Location = new System.Drawing.Point(18, 71);
        this.lRok.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lRok.Name = "lRok";
        this.lRok.Size = new System.Drawing.Size(98, 17);
        this.lRok.TabIndex = 3;
        this.lRok.Text = "Rok obrotowy:";
        // 
        // lNr
        // 
        this.lNr.AutoSize = true;
        this.lNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lNr.Location = new System.Drawing.Point(18, 43);
        this.lNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lNr.Name = "lNr";
        this.lNr.Size = new System.Drawing.Size(131, 17);
        this.lNr.TabIndex = 2;
        this.lNr.Text = "Numer zestawienia:";
        // 
        // lJedn
        // 
        this.lJedn.AutoSize = true;
        this.lJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lJedn.Location = new System.Drawing.Point(18, 97);
        this.lJedn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lJedn.Name = "lJedn";
        this.lJedn.Size = new System.Drawing.Size(77, 17);
        this.lJedn.TabIndex = 4;
        this.lJedn.Text = "Jednostka:";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label7.Location = new System.Drawing.Point(190, 12);
        this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(161, 17);
        this.label7.TabIndex = 1;
        this.label7.Text = "Zostanie skopiowane do";
        // 
        // BKopiuj
        // 
        this.BKopiuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.BKopiuj.Location = new System.Drawing.Point(110, 355);
        this.BKopiuj.Name = "BKopiuj";
        this.BKopiuj.Size = new System.Drawing.Size(121, 29);
        this.BKopiuj.TabIndex = 3;
        this.BKopiuj.Text = "&Kopiuj";
        this.BKopiuj.UseVisualStyleBackColor = true;
        this.BKopiuj.Click += new System.EventHandler(this.BKopiuj_Click);
        // 
        // BRezygnuje
        // 
        this.BRezygnuje.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.BRezygnuje.Location = new System.Drawing.Point(399, 355);
        this.BRezygnuje.Name = "BRezygnuje";
        this.BRezygnuje.Size = new System.Drawing.Size(121, 29);
        this.BRezygnuje.TabIndex = 4;
        this.BRezygnuje.Text = "&Rezygnuje";
        this.BRezygnuje.UseVisualStyleBackColor = true;
        this.BRezygnuje.Click += new System.EventHandler(this.BRezygnuje_Click);
        // 
        // lCzekaj
        // 
        this.lCzekaj.Location = new System.Drawing.Point(19, 306);
        this.lCzekaj.Name = "lCzekaj";
        this.lCzekaj.Size = new System.Drawing.Size(618, 31);
        this.lCzekaj.TabIndex = 2;
        this.lCzekaj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // F_ContrA_Kopia
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(670, 407);
        this.Controls.Add(this.lCzekaj);
        this.Controls.Add(this.BRezygnuje);
        this.Controls.Add(this.BKopiuj);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.dgSuma);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.Name = "F_ContrA_Kopia";
        this.Text = "Controlling - Konstrukcja i algorytmy - Kopiowanie z innego zestawienia";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ContrA_Kopia_FormClosed);
        this.Shown += new System.EventHandler(this.F_ContrA_Kopia_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ContrA_Kopia_KeyDown);
        this.dgSuma.ResumeLayout(false);
        this.dgSuma.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Container for components such as errorProv, released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel dgSuma;
    private System.Windows.Forms.ErrorProvider errorProv;
    private gnCommonControls.gnComboBoxCtrlEx cbRok;
    private System.Windows.Forms.Label label1;
    private gnCommonControls.gnComboBoxCtrlEx cbJedn;
    private System.Windows.Forms.Label lblMiesiac;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label lNr;
    private System.Windows.Forms.Label lJedn;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Button BKopiuj;
    private System.Windows.Forms.Button BRezygnuje;
    private System.Windows.Forms.Label lCzekaj;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lRok;
    private gnCommonControls.gnTextBoxCtrl tbNumer;
    private System.Windows.Forms.Label label4;
}
