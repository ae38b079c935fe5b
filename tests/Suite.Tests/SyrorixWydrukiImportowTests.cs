using lanroVio;
using SYRORIX;
using Xunit;
using static Suite.Tests.SyrorixTests;

namespace Suite.Tests
{
    [CollectionDefinition("SyrorixWydrukiImportow", DisableParallelization = true)]
    public class SyrorixWydrukiImportowCollection : ICollectionFixture<SyrorixWydrukiImportowTests.Baza>
    {
    }

    /// <summary>010 SYRORIX's prints that follow an import or transfer run, saved as PDF, on a database of its own.</summary>
    [Collection("SyrorixWydrukiImportow")]
    public class SyrorixWydrukiImportowTests
    {
        /// <summary>SyrorixWydrukiTests' database and data (a PK voucher type, the chart of accounts of 2026), as im_wydruki.</summary>
        public class Baza : SyrorixWydrukiTests.Baza
        {
            public Baza() : base("im_wydruki")
            {
            }
        }

        /// <summary>The invoices' vouchers file (F_TransDekrety, P88XML_DEK): an invoice of a register not kept is booked and listed,
        /// with its reason, on the run's error print (fk_TranDekr), which opens after the run and is saved as PDF.</summary>
        [Fact]
        public void InvoiceVouchersFile_AnInvoiceOfARegisterNotKeptIsListedOnTheErrorPrint()
        {
            var plik = Path.Combine(Path.GetTempPath(), "im_fakdekrety.xml");
            var xml = new TorsaTec.P88XMLFakDekrety { OkresOd = new DateTime(2026, 1, 1), OkresDo = new DateTime(2026, 1, 31) };
            xml.Faktury.Add(new TorsaTec.P88XMLFakDekrety.Faktura { Typ = "FaVat", NrDokumentu = "FV 9/2026", DataWystawienia = new DateTime(2026, 1, 10), DataDostawy = new DateTime(2026, 1, 10), NrRej = 99 });
            using (var w = File.Create(plik)) new XmlSerializer<TorsaTec.P88XMLFakDekrety>().Serialize(w, xml);
            var boxes = new List<string>();
            using var f = new F_TransDekrety(Guid.Empty, -1, string.Empty, string.Empty);
            try
            {
                f.Show();
                Application.DoEvents();
                Field<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                Field<ComboBox>(f, "cbTypD").SelectedValue = "PK";
                Field<TextBox>(f, "tbPlik").Text = plik;
                var row = Assert.Single(SyrorixWydrukiTests.Wiersze(SharedFormsTests.PdfFromMenu(typeof(F_Main).Assembly, () => Invoke(f, "btnSave_Click"),
                    Path.Combine(Path.GetTempPath(), "im_trandekr.pdf"), boxes), boxes));
                Assert.Equal(("FV 9/2026", "2026-01-10", "brak rejestru nr 99"), (row["NrFakt"], row["DataWy"], row["Uwagi"]));
                Assert.StartsWith("MessageBoxForm: Dow.ksiegowy: PK-", Assert.Single(boxes));
            }
            finally
            {
                f.Close();
                File.Delete(plik);
            }
        }
    }
}
