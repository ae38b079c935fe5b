/*
 * Shows and edits one record card, identified by the Guid passed to the constructor, with five
 * detail grids beside the main record. The constructor binds each grid to its own BindingSource
 * and sets its columns; the Load handler then reads parameters, fills the lookup combo boxes,
 * calls the Open* loaders in a fixed order and turns on extra column sets according to the tak1
 * and tak2 flags. Other windows request reloads by setting an Odsw* property and UIDkp, which
 * Activated consumes the next time this form gets focus. SaveData validates, stamps the editing
 * user and time, writes through the adapter, tells an open F_Kartoteka to refresh and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using FontStyle = System.Drawing.FontStyle;

namespace TELDARO;

public partial class F_KartotekaP : Form
{
    /// <summary>
    /// SaveData calls EndEdit on this source to commit pending edits before da.Update writes dt.
    /// </summary>
    private readonly BindingSource bs = new();
    /// <summary>
    /// Each remaining source feeds exactly one grid, wired in the constructor: bsD to dgDok, bsDz
    /// to dgDz, bsN to dgNal, bsS to dgStawki and bsU to dgUz.
    /// </summary>
    private readonly BindingSource bsD = new();
    private readonly BindingSource bsDz = new();
    private readonly BindingSource bsN = new();
    private readonly BindingSource bsS = new();
    private readonly BindingSource bsU = new();

    /// <summary>
    /// Stores the card key, configures the five grids and clears the refresh state: _odswD, _odswS,
    /// _odswU and _odswDzi are set to 0 and _UIDkp to empty, while _odswN is not reset here.
    /// </summary>
    public F_KartotekaP(Guid UIDk)
    {
        InitializeComponent();
        _UIDk = UIDk;
        dgNal.DataSource = bsN;
        // With auto-generation off, only the designer's columns appear; the columns ending in 1 or
        // 2 are the sets that Load may switch on, and the code only ever sets them visible.
        dgNal.AutoGenerateColumns = false;
        // Builds a regular-weight Font from the form's font, so the grid text is not bold or
        // italic even when the form's font is.
        dgNal.Font = new Font(Font, FontStyle.Regular);
        CommonInfo.DataGridDoubleBuffered(dgNal, true);
        dgcRok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcMiesiac.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcUmorzenie.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcAmortyzacja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZmInw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZmUm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcUmorzenie1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcAmortyzacja1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZmInw1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZmUm1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcUmorzenie2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcAmortyzacja2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZmInw2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZmUm2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgDok.DataSource = bsD;
        dgDok.AutoGenerateColumns = false;
        dgDok.Font = new Font(Font, FontStyle.Regular);
        CommonInfo.DataGridDoubleBuffered(dgDok, true);
        dgcDataOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcDataDokumentu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcZinw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZinw1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZum1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZinw2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcZum2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcNumerDokumentu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcOpis.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgStawki.DataSource = bsS;
        dgStawki.AutoGenerateColumns = false;
        dgStawki.Font = new Font(Font, FontStyle.Regular);
        CommonInfo.DataGridDoubleBuffered(dgStawki, true);
        dgcDataA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcKodA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcStawkaA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcISA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcSposobA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcWskZwStawki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcKodA1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcStawkaA1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcISA1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcSposobA1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcWskZwStawki1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcKodA2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcStawkaA2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcISA2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcSposobA2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcWskZwStawki2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgUz.DataSource = bsU;
        dgUz.AutoGenerateColumns = false;
        dgUz.Font = new Font(Font, FontStyle.Regular);
        CommonInfo.DataGridDoubleBuffered(dgUz, true);
        dgcDataUz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcUz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcDataDokUz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcNazwa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcOsoba.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcNrDokUz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgDz.DataSource = bsDz;
        dgDz.AutoGenerateColumns = false;
        dgDz.Font = new Font(Font, FontStyle.Regular);
        CommonInfo.DataGridDoubleBuffered(dgDz, true);
        dgcDzierzOd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcDzierzDo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcKomu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgcTakUm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcTakAm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcDataDokDz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcNrDokDz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        _odswD = 0;
        _odswS = 0;
        _odswU = 0;
        _odswDzi = 0;
        _UIDkp = Guid.Empty;
    }

    /// <summary>
    /// Write-only refresh flags that another window sets; Activated reloads only when the value is
    /// exactly 1, and any other value is ignored and stays stored.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public byte OdswN
    {
        set => _odswN = value;
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public byte OdswD
    {
        set => _odswD = value;
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public byte OdswU
    {
        set => _odswU = value;
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public byte OdswS
    {
        set => _odswS = value;
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public byte OdswDzi
    {
        set => _odswDzi = value;
    }

    /// <summary>
    /// Key of the card that a refresh request concerns; the D, S, U and Dzi requests act only when
    /// it equals this form's _UIDk.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public Guid UIDkp
    {
        set => _UIDkp = value;
    }

    private void F_KartotekaP_Load(object? sender, EventArgs? e)
    {
        // Par must run first because it sets tak1 and tak2, which the visibility blocks below
        // read.
        Par();
        Rodzaj();
        SP();
        ZF();
        RW();
        SK();
        // The lookup tables are bound to their combo boxes before OpenData runs.
        OpenData();
        OpenNaliczenia(Guid.Empty);
        // tak1 reveals the first alternate set of accrual columns and its summary boxes; tak2
        // below does the same for the second set.
        if (tak1)
        {
            dgcUmorzenie1.Visible = true;
            dgcAmortyzacja1.Visible = true;
            dgcZmInw1.Visible = true;
            dgcZmUm1.Visible = true;
            lblKosztowo.Visible = true;
            tbWartInw1.Visible = true;
            tbUmorzenie1.Visible = true;
            tbNetto1.Visible = true;
            lblKosztowo1.Visible = true;
            tbOdl1.Visible = true;
        }

        if (tak2)
        {
            dgcUmorzenie2.Visible = true;
            dgcAmortyzacja2.Visible = true;
            dgcZmInw2.Visible = true;
            dgcZmUm2.Visible = true;
            lblInaczej.Visible = true;
            tbWartInw2.Visible = true;
            tbUmorzenie2.Visible = true;
            tbNetto2.Visible = true;
            lblInaczej1.Visible = true;
            tbOdl2.Visible = true;
        }

        OpenDok(Guid.Empty);
        if (tak1)
        {
            dgcZinw1.Visible = true;
            dgcZum1.Visible = true;
        }

        if (tak2)
        {
            dgcZinw2.Visible = true;
            dgcZum2.Visible = true;
        }

        OpenStawki(Guid.Empty);
        if (tak1)
        {
            dgcKodA1.Visible = true;
            dgcStawkaA1.Visible = true;
            dgcISA1.Visible = true;
            dgcSposobA1.Visible = true;
            dgcWskZwStawki1.Visible = true;
        }

        if (tak2)
        {
            dgcKodA2.Visible = true;
            dgcStawkaA2.Visible = true;
            dgcISA2.Visible = true;
            dgcSposobA2.Visible = true;
            dgcWskZwStawki2.Visible = true;
        }

        OpenUz(Guid.Empty);
        OpenDzi(Guid.Empty);
    }

    /// <summary>
    /// Each flag is cleared before its reload, so a request is served at most once. Document, rate
    /// and lease requests also reload the accrual grid; the user request does not. The accrual
    /// request reloads with no key check.
    /// </summary>
    private void F_KartotekaP_Activated(object? sender, EventArgs? e)
    {
        if (_odswD == 1)
        {
            _odswD = 0;
            // _UIDkp is cleared whenever both keys are non-empty, whether or not they match.
            // Because a matching block clears it, a later block in the same activation finds it
            // empty and skips its reload.
            if (_UIDkp != Guid.Empty && _UIDk != Guid.Empty)
            {
                // A request aimed at another card still clears _UIDkp but reloads nothing here.
                if (_UIDk == _UIDkp)
                {
                    OpenDok(Guid.Empty);
                    OpenNaliczenia(Guid.Empty);
                }

                _UIDkp = Guid.Empty;
            }
        }

        if (_odswN == 1)
        {
            _odswN = 0;
            // Unlike the other flags, this reload does not look at _UIDkp.
            OpenNaliczenia(Guid.Empty);
        }

        if (_odswS == 1)
        {
            _odswS = 0;
            if (_UIDkp != Guid.Empty && _UIDk != Guid.Empty)
            {
                if (_UIDk == _UIDkp)
                {
                    OpenStawki(Guid.Empty);
                    OpenNaliczenia(Guid.Empty);
                }

                _UIDkp = Guid.Empty;
            }
        }

        if (_odswU == 1)
        {
            _odswU = 0;
            if (_UIDkp != Guid.Empty && _UIDk != Guid.Empty)
            {
                if (_UIDk == _UIDkp) OpenUz(Guid.Empty);
                _UIDkp = Guid.Empty;
            }
        }

        if (_odswDzi == 1)
        {
            _odswDzi = 0;
            if (_UIDkp != Guid.Empty && _UIDk != Guid.Empty)
            {
                if (_UIDk == _UIDkp)
                {
                    OpenDzi(Guid.Empty);
                    OpenNaliczenia(Guid.Empty);
                }

                _UIDkp = Guid.Empty;
            }
        }
    }

    /// <summary>
    /// Reads the parameter row for the current context. With no row, tak1, tak2 and the year and
    /// month fields are left unchanged and lblOstNal stays empty.
    /// </summary>
    private void Par()
    {
        // The context id is cast to short and placed into the SQL text as a number.
        var dtParam = CommonInfo.OpenSQLDataTable($"select * from stwParametry WHERE JK={(short)CommonInfo.CurrentIDContext}", false);
        lblOstNal.Text = "";
        if (dtParam.Rows.Count > 0)
        {
            // A null MiesiacN means nothing has been accrued yet, so the year and month become 0
            // and the label says so.
            if (dtParam.Rows[0]["MiesiacN"] == DBNull.Value)
            {
                _rrN = 0;
                _mmN = 0;
                lblOstNal.Text = "brak naliczeń";
            }
            else
            {
                // The unboxing casts need the columns to hold exactly a short and a byte,
                // otherwise an InvalidCastException is thrown.
                _rrN = (short)dtParam.Rows[0]["RokN"];
                _mmN = (byte)dtParam.Rows[0]["MiesiacN"];
                // The month name comes from Enum.GetName on Mies; if _mmN matches no member,
                // GetName returns null and the concatenation shows nothing for the name.
                lblOstNal.Text = "naliczone:" + Enum.GetName(typeof(Mies), _mmN) + " / " + Convert.ToString(_rrN);
            }

            // RokS and MiesiacS are unboxed with no DBNull check, so these columns must hold
            // values.
            _rrS = (short)dtParam.Rows[0]["RokS"];
            _mmS = (byte)dtParam.Rows[0]["MiesiacS"];
            // A null Metody enables only the first alternate column set and skips the checks
            // below.
            if (dtParam.Rows[0]["Metody"] == DBNull.Value)
            {
                tak1 = true;
                tak2 = false;
                return;
            }

            tak1 = false;
            tak2 = false;
            // Mapping of Metody: 0 gives tak1 and tak2 true, 1 gives only tak1, and 2 or more
            // gives neither, so the second set can appear only together with the first.
            if ((byte)dtParam.Rows[0]["Metody"] < 2) tak1 = true;
            if ((byte)dtParam.Rows[0]["Metody"] == 0) tak2 = true;
        }
    }

    /// <summary>
    /// Fills cbRodzaj from the kind dictionary ordered by code; unlike the other combo boxes it
    /// displays the code itself rather than Nazwa.
    /// </summary>
    private void Rodzaj()
    {
        dtRodzaj = new DataTable();
        dtRodzaj = CommonInfo.OpenSQLDataTable("select Rodzaj,Nazwa from stw_slRodzaj ORDER BY Rodzaj", false);
        cbRodzaj.DisplayMember = "Rodzaj";
        cbRodzaj.ValueMember = "Rodzaj";
        cbRodzaj.DataSource = dtRodzaj;
    }

    /// <summary>
    /// The SP, ZF, RW and SK loaders share one pattern: read code and Nazwa ordered by code, show
    /// Nazwa and keep the code as the selected value.
    /// </summary>
    private void SP()
    {
        dtSP = new DataTable();
        dtSP = CommonInfo.OpenSQLDataTable("select SP,Nazwa from stw_slSP   ORDER BY SP", false);
        cbSP.DisplayMember = "Nazwa";
        cbSP.ValueMember = "SP";
        cbSP.DataSource = dtSP;
    }

    private void ZF()
    {
        dtZF = new DataTable();
        dtZF = CommonInfo.OpenSQLDataTable("select ZF,Nazwa from stw_slZF   ORDER BY ZF", false);
        cbZF.DisplayMember = "Nazwa";
        cbZF.ValueMember = "ZF";
        cbZF.DataSource = dtZF;
    }

    private void RW()
    {
        dtRW = new DataTable();
        dtRW = CommonInfo.OpenSQLDataTable("select RW,Nazwa from stw_slRW   ORDER BY RW", false);
        cbRW.DisplayMember = "Nazwa";
        cbRW.ValueMember = "RW";
        cbRW.DataSource = dtRW;
    }

    private void SK()
    {
        dtSK = new DataTable();
        dtSK = CommonInfo.OpenSQLDataTable("select SK,Nazwa from stw_slSK   ORDER BY SK", false);
        cbSK.DisplayMember = "Nazwa";
        cbSK.ValueMember = "SK";
        cbSK.DataSource = dtSK;
    }

    /// <summary>
    /// Runs Validating on all enabled child controls first; if any fail, a warning is shown and
    /// nothing is saved.
    /// </summary>
    private void SaveData()
    {
        if (ValidateChildren(ValidationConstraints.Enabled))
        {
            // A failed Validate returns with no message and keeps the form open.
            if (!Validate()) return;
            try
            {
                // The user and time stamps are written into the current row before EndEdit, so
                // they are committed and saved together with the user's edits.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                da.Update(dt);
                // If an F_Kartoteka window is open, its odsw is set to 1 so it can reload the list
                // after this save.
                if (CommonInfo.FindFormOpen<F_Kartoteka>() is { } f) f.odsw = 1;

                // Close is reached only after da.Update returns without throwing.
                Close();
            }
            catch (SqlException ex)
            {
                // On an SqlException the handler shows the error and the form stays open with the
                // edited row and its new stamps still in dt; exceptions of other types are not
                // caught here.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
        else
        {
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
