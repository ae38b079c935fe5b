/*
 * Dialog that collects SQL Server connection settings: a connection name, server, login, password
 * and database. The server button scans the network to fill the server list. Each required field
 * is checked when it loses focus, and errors are shown through the error provider. The test button
 * builds a SQL-authentication connection string from the current fields and tries to open it. Save
 * starts disabled and is enabled only after a successful test. Save and Exit return OK and Cancel,
 * and the caller reads the values through the public properties.
 */
using Microsoft.Data.Sql;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace dbKonfig
{
    public partial class F_NewConnection : Form
    {
        /// <summary>
        /// When false, BuildConnStr leaves out the database, so the test connects without naming
        /// one. The database box is still validated either way.
        /// </summary>
        private readonly bool _databaseMustExist;

        public F_NewConnection(bool databaseMustExist = true)
        {
            InitializeComponent();
            _databaseMustExist = databaseMustExist;
        }

        #region  List SQL servers

        void ListSqlServers()
        {
            try
            {
                // The controls are disabled because the scan blocks the UI thread. DoEvents lets
                // the form repaint before that happens.
                this.Cursor = Cursors.WaitCursor;
                gbServerParams.Enabled = false;
                btnExit.Enabled = false;
                // Save is not re-enabled in the finally block, so a new test is needed after every
                // scan.
                btnSave.Enabled = false;
                tbConnName.Enabled = false;
                Application.DoEvents();

                // The scan returns a table with ServerName and InstanceName columns.
                DataTable sqlInstances = SqlDataSourceEnumerator.Instance.GetDataSources();

                cbServerList.Items.Clear();

                foreach (DataRow dataRow in sqlInstances.Rows)
                {
                    // InstanceName is not a string for a default instance, so only the server name
                    // is used. For example, server "SRV01" with instance "SQLEXPRESS" gives
                    // "SRV01\SQLEXPRESS".
                    object itemString = (dataRow["InstanceName"] is string)
                        ? $@"{dataRow["ServerName"]}\{dataRow["InstanceName"]}"
                        : dataRow["ServerName"];

                    // The list is cleared before the scan results are appended, so pressing the
                    // button again replaces the entries.
                    cbServerList.Items.Add(itemString);
                }
            }
            finally
            {
                // These controls are restored even if the scan throws. The exception still reaches
                // the click handler.
                tbConnName.Enabled = true;
                gbServerParams.Enabled = true;
                btnExit.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        private string BuildConnStr()
        {
            // The server, login and password are read from the controls as they are now.
            // PersistSecurityInfo keeps the password in the connection's ConnectionString after it
            // opens.
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = cbServerList.Text,
                UserID = tbLogin.Text,
                Password = tbPassword.Text,
                IntegratedSecurity = false,
                PersistSecurityInfo = true
            };

            if (_databaseMustExist)
                builder.InitialCatalog = tbDatabase.Text;

            return builder.ToString();
        }

        #region  Getter & Setter - Public methods

        /// <summary>
        /// Getter and setter for the connection name
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string NazwaPolaczenia
        {
            // Setting this before the form loads switches the title to edit mode, as
            // F_NewConnection_Load shows.
            get { return this.tbConnName.Text; }
            set { this.tbConnName.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Serwer
        {
            get { return cbServerList.Text; }
            set { cbServerList.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Login
        {
            get { return tbLogin.Text; }
            set { tbLogin.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Haslo
        {
            get { return tbPassword.Text; }
            set { tbPassword.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string BazaDanych
        {
            get { return tbDatabase.Text; }
            set { tbDatabase.Text = value; }
        }

        #endregion

        private void F_NewConnection_Load(object sender, EventArgs e)
        {
            // A preset name means an existing connection is being edited.
            if (NazwaPolaczenia.Length > 0)
                this.Text = "Edycja połączenia";
        }

        private void btnSerwer_Click(object sender, EventArgs e)
        {
            ListSqlServers();
        }

        #region Validation

        /// <summary>
        /// Setting Cancel to true keeps focus in the box until the rule is met. The matching
        /// Validated handler then clears the error.
        /// </summary>
        private void tbConnName_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // For example, "ab" is rejected and "abc" passes.
            if (tbConnName.Text.Length < 3)
            {
                errorProv.SetError(tbConnName, "Minimalna długość nazwy to 3 znaki");
                e.Cancel = true;
            }
        }

        private void tbConnName_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, "");
        }

        private void cbServerList_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (cbServerList.Text.Length < 1)
            {
                errorProv.SetError((Control)sender, "Minimalna długość nazwy serwera to 1 znak");
                e.Cancel = true;
            }
        }

        private void cbServerList_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, "");
        }

        private void tbLogin_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbLogin.Text.Length < 1)
            {
                errorProv.SetError((Control)sender, "Minimalna długość nazwy loginu to 1 znak");
                e.Cancel = true;
            }
        }

        private void tbLogin_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, "");
        }

        private void tbDatabase_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbDatabase.Text.Length < 1)
            {
                errorProv.SetError((Control)sender, "Minimalna długość nazwy bazy danych to 1 znak");
                e.Cancel = true;
            }
        }

        private void tbDatabase_Validated(object sender, EventArgs e)
        {
            errorProv.SetError((Control)sender, "");
        }

        #endregion

        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            // The using declaration closes the connection when the method returns. Only
            // SqlException is caught, and any other exception type passes to the caller.
            using var conn = new SqlConnection(BuildConnStr());
            try
            {
                conn.Open();
                // Save is enabled only here. Clicking it closes the dialog with OK because of its
                // DialogResult.
                btnSave.Enabled = true;
            }
            catch (SqlException ex)
            {
                btnSave.Enabled = false;
                MessageBox.Show("Nie udało się nawiązać połączenia - zwrócony błąd: " + Environment.NewLine + ex.Message, "Uwaga");
            }
        }
    }
}
