/*
 * Form that receives a WK value and an Indeks in its constructor, keeps a settings store for
 * itself and sets up a grid of foreign names. Its Curr properties read columns of the row view
 * held in drv.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using lanroVio;
using gnCommonControls;

using Microsoft.Data.SqlClient;

using GUSLib;

namespace TorsaTec;

public partial class F_Indeks_Add : Form
{
    private readonly FormSettingStore formSettings;
    private short _WK;
    private readonly String _Indeks;

    private DataRowView drv;

    private DataTable tslKartMag = new DataTable();
    private DataTable tslKraje = new DataTable();
    private DataTable tslKWIU = new DataTable();
    private DataTable tslKodyCN = new DataTable();
    private DataTable tslVAT = new DataTable();
    private DataTable tslNormy = new DataTable();
    private DataTable tslGTU = new DataTable();
    private DataTable tslAsortyment = new DataTable();
    private DataTable tslJM = new DataTable();

    private readonly DataTable dtHDI = new();
    private readonly BindingSource bs = new();

    private DataTable tblKartOp;
    private SqlDataAdapter tblKartOpDA;

    private string folderDok = String.Empty;
    private BindingSource bsNazwyObce;
    private DataTable dtNazwyObce;
    private SqlDataAdapter daNazwyObce;
    private bool indeksConfirmed;
    private string parInfoLabel = string.Empty;

    private IContainer components;


    public F_Indeks_Add(short WK, string Indeks)
    {
        InitializeComponent();

        _WK = WK;
        _Indeks = Indeks;
        // The settings store is created under the form's Name.
        formSettings = new FormSettingStore(Name);

        // Nazwy obce
        dgNazwyObce.AutoGenerateColumns = false;
        // Auto-generation is off, so the grid keeps its predefined columns; these two get centred
        // header text.
        dgcno_IDJezyka.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcno_JM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
    }

    public short CurrWK
    {
        get
        {
            // Each Curr property casts a column of drv directly. A null drv or a DBNull value in
            // the column therefore throws instead of giving a default, and WK must hold a 16-bit
            // integer for the cast to succeed.
            return (Int16)drv["WK"];
        }
    }

    public string CurrIndeks
    {
        get
        {
            return (String)drv["Indeks"];
        }
    }

    public string CurrVAT
    {
        get
        {
            return (string)drv["VAT"];
        }
    }

    public string CurrJM
    {
        get
        {
            return (string)drv["JM"];
        }
    }

    public string CurrName
    {
        get
        {
            return (string)drv["Nazwa"];
        }
    }
}
