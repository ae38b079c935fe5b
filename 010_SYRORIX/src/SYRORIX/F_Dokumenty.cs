/*
 * Backs a Windows Forms window with a main grid and a detail grid, holding a data table, binding
 * source and SQL adapter for each of them and one more trio for Wn/Ma data. The constructor styles
 * both grids, and Ustaw later takes the context values, reloads the data and puts the detail
 * cursor back on a remembered row. Each of the three Add entry points goes to the five-argument
 * AddStandard. They pass an empty string or -1 for every source value they lack, so that overload
 * gets a file path, ID, number and hash from the KSeF dialog, a record ID from the Sekretariat
 * dialog, or nothing.
 */
extern alias ObroNoExe;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;
using lanroVio;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Windows.Forms.Layout;
using System.Drawing;
using ProgInfo;
using System.Text.Json;
using PdfiumViewer;
using static lanroVio.CommonInfo;
using TorsaTec;

namespace SYRORIX
{
    public partial class F_Dokumenty : Form
    {
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Ustaw searches this source with Find("UID", ...), so the list it is bound to must expose
        /// a UID member for the reselection step to work.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private Microsoft.Data.SqlClient.SqlDataAdapter daDetail;
        private Microsoft.Data.SqlClient.SqlDataAdapter daWnMa;
        /// <summary>
        /// Set by both the constructor and Ustaw; while true, AddFromKSeF and AddFromSekretariat
        /// return before opening any dialog.
        /// </summary>
        private bool _Blokada;
        private FormSettingStore frmSettings;
        private bool _Odsw;
        private bool _Ustaw2;
        private bool _KP;
        private bool TakBud;
        private byte _NumDow;

        private bool _Start = true;
        private Guid _UID = Guid.Empty;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string OE { get; set; } = string.Empty;
        /// <summary>
        /// These start as an empty string and -1, and AddFromKSeF passes them as they are to the
        /// list dialog's constructor together with an empty third argument.
        /// </summary>
        private string _RokObr = "";
        private string _OkrSpr = "";
        private short _JK = -1;
        private int _NrPaczki = -1;
        private string _SK = string.Empty;

        private bool fokusdgMain = true;

        /// <summary>
        /// Write-only; callers can only push a value into _Odsw and cannot read it back through
        /// this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Odsw
        {
            set
            {
                _Odsw = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because every dgc column field and this.Name are
        /// assigned there; the settings store is keyed by the form's Name, so renaming the form in
        /// the designer changes which stored settings it uses.
        /// </summary>
        public F_Dokumenty(bool Blokada, Guid UID)
        {
            InitializeComponent();

            _UID = UID;
            _Blokada = Blokada;

            frmSettings = new lanroVio.FormSettingStore(this.Name);

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // With auto-generation off, only the columns created in the designer appear, however
            // many columns the bound data carries.
            dgMain.AutoGenerateColumns = false;
            dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcniezgOE.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; 
            
            // Amount columns (the Wn, Ma and Saldo variants) get right-aligned headers so they
            // line up with numeric cells, while date and flag columns are centred.
            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            dgcWnP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataWystDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // One 10-point regular Font object is built from the grid's font family and assigned
            // by reference to every main-grid header listed below, so they all share a single
            // instance.
            dgcTyp.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10F, FontStyle.Regular);
            dgcNrDow.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDataDow.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDataO.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcniezgOE.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcRej.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcPow.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcWW.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcWn.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcMa.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcWnW.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcMaW.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcWnP.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcMaP.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcSaldo.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcSaldoP.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcSaldoW.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcLp.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcMag.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcSymbol.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDokMag.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcDataWystDok.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcTresc1.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;
            dgcdetK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetOE.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetLpD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The detail grid builds its own Font the same way, also from dgMain's font name, so
            // its headers match the main grid's family and size.
            dgcdetK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10F, FontStyle.Regular);
            dgcdetB.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetLpD.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetKonto.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetNazwaKonta.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetWn.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetMa.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetVatSP.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetWnW.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetMaW.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetOE.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetTresc.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetKontrahent.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetAdresKontrahenta.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetNrEto.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetIDKontrahenta.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetIDUrzedu.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetIDWaluty.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetDzien.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetKurs.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetNrTabeli.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetOE1.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetIlosc.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetJm.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetSymbol.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetCecha.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetRozrachunkiN.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            dgcdetROR.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
            // These six detail headers take dgcTyp's font rather than dgcdetK's; both were created
            // from the same name, size and style, so they render the same.
            dgcdetUzytkownik.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetFaktura.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetSposobZaplaty.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetDataWystawienia.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetTerminZaplaty.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
            dgcdetDataZaplaty.HeaderCell.Style.Font = dgcTyp.HeaderCell.Style.Font;
        }

        /// <summary>
        /// Write-only; this sets _UIDd directly, whereas Ustaw changes _UIDd only when it is given
        /// a non-empty value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UIDd
        {
            set
            {
                _UIDd = value;
            }
        }

        /// <summary>
        /// _UIDd is the key passed to LoadData, and _UIDdsS is the detail row that Ustaw tries to
        /// reselect after loading.
        /// </summary>
        private Guid _UIDd = Guid.Empty;
        private Guid _UIDds = Guid.Empty;
        private Guid _UIDdsS = Guid.Empty;

        /// <summary>
        /// Empty GUIDs mean "keep what is stored." For example, Ustaw(false, u, Guid.Empty, g)
        /// keeps the earlier _UIDd, stores g, reloads and moves to g. A later call with Guid.Empty
        /// for UIDds still tries to reselect g, because _UIDdsS is never cleared here.
        /// </summary>
        public void Ustaw(bool Blokada, Guid UID, Guid UIDd, Guid UIDds)
        {
            _UID = UID;
            _Blokada = Blokada;
            if (UIDd != Guid.Empty)
            {
                _UIDd = UIDd;
            }
            if (UIDds != Guid.Empty)
            {
                _UIDdsS = UIDds;
            }
            // Ustawienia runs before LoadData, and the detail reselection waits until after the
            // load, so Find searches the freshly loaded rows.
            Ustawienia();
            LoadData(_UIDd, false);
            // When the detail list is empty, the search is skipped.
            if (_UIDdsS != Guid.Empty && bsDetail.Count > 0)
            {
                // Find returns -1 when no row has that UID, and in that case Position is left
                // wherever the load put it.
                int lr = bsDetail.Find("UID", _UIDdsS);
                if (lr >= 0)
                {
                    bsDetail.Position = lr;
                }
            }
        }

        /// <summary>
        /// Plain stored value with no validation, and it defaults to an empty string.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Konto
        {
            get
            {
                return _Konto;
            }
            set
            {
                _Konto = value;
            }
        }

        private string _Konto = string.Empty;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SK
        {
            set
            {
                _SK = value;
            }
        }

        /// <summary>
        /// Starts at -1 and is read and written without any checks here.
        /// </summary>
        private int _WskW = -1;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int WskW
        {
            get
            {
                return _WskW;
            }
            set
            {
                _WskW = value;
            }
        }

        private string _Tresc = string.Empty;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Tresc
        {
            get
            {
                return _Tresc;
            }
            set
            {
                _Tresc = value;
            }
        }

        private Guid _UID_fktDowodyKs = Guid.Empty;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UID_fktDowodyKs
        {
            get
            {
                return _UID_fktDowodyKs;
            }
            set
            {
                _UID_fktDowodyKs = value;
            }
        }

        /// <summary>
        /// Readonly, so this BindingSource instance is never replaced, although what it is bound to
        /// can still change.
        /// </summary>
        private DataTable dtWnMa = new DataTable();
        private readonly BindingSource bsWnMa = new BindingSource();

        /// <summary>
        /// Picks a file through the KSeF list dialog and passes its path, ID, number and hash to
        /// AddStandard. The trailing -1 marks that no Sekretariat record is involved.
        /// </summary>
        private void AddFromKSeF()
        {
            // The method returns without doing anything when the rights check returns true or when
            // _Blokada is set.
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false) || _Blokada)
            {
                return;
            }
            // The using block disposes the dialog when it ends, so all of its result properties
            // are read inside the block before that happens.
            using (TorsaTec.F_ListaFakturKSeFDekl frm = new TorsaTec.F_ListaFakturKSeFDekl(_JK, _RokObr, string.Empty))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Confirming with OK is not enough on its own: an empty or null CurFileName also
                // ends the method without adding anything.
                string fullName = frm.CurFileName;
                if (String.IsNullOrEmpty(fullName))
                {
                    return;
                }
                AddStandard(fullName, frm.CurID, frm.NrKSEF, frm.XMLHash, -1);
            }
        }

        /// <summary>
        /// Picks a record through the F_RejestrVATkp dialog and passes only its CurID to
        /// AddStandard, with empty strings and -1 in the KSeF positions.
        /// </summary>
        private void AddFromSekretariat()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("D", true, false) || _Blokada)
            {
                return;
            }
            // The ObroNoExe:: prefix resolves this TorsaTec type through the extern alias declared
            // at the top of the file, which keeps it apart from the TorsaTec namespace brought in
            // by the plain using directive.
            using (ObroNoExe::TorsaTec.F_RejestrVATkp frm = new ObroNoExe::TorsaTec.F_RejestrVATkp(-1))
            {
                // A negative CurID counts as no selection even when the dialog returns OK, which
                // matches the -1 that this code uses elsewhere for "no ID".
                if (frm.ShowDialog() != DialogResult.OK || frm.CurID < 0)
                {
                    return;
                }
                AddStandard(string.Empty, -1, string.Empty, string.Empty, frm.CurID);
            }
        }

        /// <summary>
        /// Adds without any outside source by passing every sentinel at once: empty strings for the
        /// path, number and hash, and -1 for both IDs.
        /// </summary>
        private void AddStandard()
        {
            AddStandard(string.Empty, -1, string.Empty, string.Empty, -1);
        }
    }
}
