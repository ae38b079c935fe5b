/*
 * Creates or edits one correction note row in tblNoty. On Load, OpenData fills the controls from
 * the row with ID CurrID when it is not negative. Otherwise the date, customer and linked voucher
 * or sales invoice can be preset by a caller through SetDefValuesFK or SetDefValues. Zapisz checks
 * that the customer is numeric, that a voucher or invoice link is set and that the corrected text
 * is not empty. It then runs an INSERT or UPDATE, stores the returned ID in CurrID and closes with
 * OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// A correction note (tblNoty): its date, customer, the voucher (or sales invoice) it corrects and the text before and
    /// after the correction; a new note (ID -1) takes the next number of the fiscal year. The saved
    /// note's ID is in CurrID.
    /// </summary>
    public partial class F_Noty_Add : Form
    {
        /// <summary>
        /// _JK and _RokObr scope the numbering: a new note takes the highest NrKolejny among rows
        /// with the same JK and RokObr, plus one.
        /// </summary>
        private readonly string _RokObr;
        private readonly short _JK;
        /// <summary>
        /// Guid.Empty stands for no voucher and is written as NULL.
        /// </summary>
        private Guid _UIDDowodu = Guid.Empty;
        private DateTimePicker dtpData;
        private TextBox tbOdbiorca, tbTrescPrzed, tbTrescPo;
        private Button btnOK, btnAnuluj;

        /// <summary>
        /// Holds the ID passed in until a save, then the ID returned by the database; a negative
        /// value means a new note.
        /// </summary>
        public int CurrID { get; private set; }

        public F_Noty_Add(int ID, string RokObr, short JK)
        {
            CurrID = ID; _RokObr = RokObr; _JK = JK;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Add(new Label { Text = "Data wystawienia:", AutoSize = true, Location = new System.Drawing.Point(12, 16) });
            dtpData = new DateTimePicker { Location = new System.Drawing.Point(130, 12), Width = 150, Format = DateTimePickerFormat.Short, Name = "dtpData" };
            Controls.Add(new Label { Text = "Odbiorca (ID):", AutoSize = true, Location = new System.Drawing.Point(12, 46) });
            tbOdbiorca = new TextBox { Location = new System.Drawing.Point(130, 42), Width = 150, Name = "tbOdbiorca" };
            Controls.Add(new Label { Text = "Treść korygowana:", AutoSize = true, Location = new System.Drawing.Point(12, 76) });
            tbTrescPrzed = new TextBox { Location = new System.Drawing.Point(12, 94), Width = 400, Height = 60, Multiline = true, Name = "tbTrescPrzed" };
            Controls.Add(new Label { Text = "Treść prawidłowa:", AutoSize = true, Location = new System.Drawing.Point(12, 162) });
            tbTrescPo = new TextBox { Location = new System.Drawing.Point(12, 180), Width = 400, Height = 60, Multiline = true, Name = "tbTrescPo" };
            btnOK = new Button { Text = "Zapisz", Location = new System.Drawing.Point(12, 252), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(302, 252), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Zapisz();
            Controls.AddRange(new Control[] { dtpData, tbOdbiorca, tbTrescPrzed, tbTrescPo, btnOK, btnAnuluj });
            Name = "F_Noty_Add";
            Text = "Nota korygująca";
            ClientSize = new System.Drawing.Size(425, 290);
            CancelButton = btnAnuluj;
            Load += (s, e) => OpenData();
        }

        /// <summary>Defaults of a note written from a voucher: its date, customer and the voucher.</summary>
        public void SetDefValuesFK(DateTime Data, int IDOdbiorcy, Guid UIDDowodu)
        {
            dtpData.Value = Data;
            tbOdbiorca.Text = IDOdbiorcy.ToString();
            _UIDDowodu = UIDDowodu;
        }

        private void OpenData()
        {
            // A new note has no row to load, so any preset values stay.
            if (CurrID < 0) return;
            var dt = CommonInfo.OpenSQLDataTable("SELECT * FROM tblNoty WHERE ID=" + CurrID, false);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            if (r["DataWystawienia"] != DBNull.Value) dtpData.Value = (DateTime)r["DataWystawienia"];
            tbOdbiorca.Text = Convert.ToString(r["IDODbiorcy"]);
            // Only non-null links overwrite the fields, so a preset link stays when the column is
            // NULL.
            if (r["UID_fktDowodyKs"] != DBNull.Value) _UIDDowodu = (Guid)r["UID_fktDowodyKs"];
            if (r["ID_DokSprz"] != DBNull.Value) _IDDokSprz = Convert.ToInt32(r["ID_DokSprz"]);
            tbTrescPrzed.Text = Convert.ToString(r["TrescPrzed"]);
            tbTrescPo.Text = Convert.ToString(r["TrescPo"]);
        }

        private void Zapisz()
        {
            // Either link is enough: a voucher GUID or a sales invoice ID of 0 or more.
            if (!int.TryParse(tbOdbiorca.Text, out int idOdb) || (_UIDDowodu == Guid.Empty && _IDDokSprz < 0))
            {
                sellaVex.MsgBox.Show("Nota wymaga odbiorcy i dowodu księgowego", "Uwaga");
                return;
            }
            if (tbTrescPo.Text.Trim().Length == 0)
            {
                sellaVex.MsgBox.Show("Podaj treść prawidłową", "Uwaga");
                return;
            }
            // With notes 1 to 4 for this JK and year, the INSERT numbers the new one 5; with none,
            // ISNULL gives 0 and it becomes 1. Both branches end with a SELECT, so ExecuteScalar
            // returns the row's ID.
            string sql = CurrID < 0
                ? @"INSERT INTO tblNoty (JK, RokObr, NrKolejny, DataWystawienia, IDODbiorcy, UID_fktDowodyKs, ID_DokSprz, TrescPrzed, TrescPo, Aktualizacja, Uzytkownik)
                    SELECT @JK, @Rok, ISNULL(MAX(NrKolejny),0)+1, @Data, @Odb, @Dow, @DokSprz, @Przed, @Po, @Akt, @Uz FROM tblNoty WHERE JK=@JK AND RokObr=@Rok; SELECT SCOPE_IDENTITY()"
                : "UPDATE tblNoty SET DataWystawienia=@Data, IDODbiorcy=@Odb, UID_fktDowodyKs=@Dow, TrescPrzed=@Przed, TrescPo=@Po, Aktualizacja=@Akt, Uzytkownik=@Uz WHERE ID=@ID; SELECT @ID";
            using var c = new SqlCommand(sql, CommonInfo.Conn);
            c.Parameters.AddWithValue("@ID", CurrID);
            c.Parameters.AddWithValue("@JK", _JK);
            c.Parameters.AddWithValue("@Rok", _RokObr ?? string.Empty);
            c.Parameters.AddWithValue("@Data", dtpData.Value.Date);
            c.Parameters.AddWithValue("@Odb", idOdb);
            c.Parameters.AddWithValue("@Dow", _UIDDowodu == Guid.Empty ? DBNull.Value : _UIDDowodu);
            c.Parameters.AddWithValue("@DokSprz", _IDDokSprz < 0 ? DBNull.Value : _IDDokSprz);
            c.Parameters.AddWithValue("@Przed", tbTrescPrzed.Text.Trim());
            c.Parameters.AddWithValue("@Po", tbTrescPo.Text.Trim());
            c.Parameters.AddWithValue("@Akt", DateTime.Now);
            c.Parameters.AddWithValue("@Uz", CommonInfo.LoginName ?? string.Empty);
            CurrID = Convert.ToInt32(c.ExecuteScalar());
            // Reached only after a successful save, so a caller that gets OK can read CurrID;
            // failed checks leave the dialog open.
            DialogResult = DialogResult.OK;
        }
    }
}
