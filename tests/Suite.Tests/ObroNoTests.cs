extern alias ObroNo;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using KSEF20;
using lanroVio;
using TorsaTec;
using Xunit;
using F_SEK_KlasDok = ObroNo::ObroNo.F_SEK_KlasDok;
using F_SEK_KlasDok_Add = ObroNo::ObroNo.F_SEK_KlasDok_Add;
using F_UzytkownicySek = ObroNo::ObroNo.F_UzytkownicySek;
using F_HistoriaObiegu = ObroNo::ObroNo.F_HistoriaObiegu;
using F_JK_BankiWlasne_RejSzcz_Add = ObroNo::TorsaTec.F_JK_BankiWlasne_RejSzcz_Add;
using F_RejestrP_Add = ObroNo::ObroNo.F_RejestrP_Add;
using F_DokFirmy = ObroNo::ObroNo.F_DokFirmy;

namespace Suite.Tests
{
    [CollectionDefinition("ObroNo", DisableParallelization = true)]
    public class ObroNoCollection : ICollectionFixture<ObroNoTests.Baza>
    {
    }

    /// <summary>007 ObroNo (correspondence and registers) behind its licence check, on a database of its own made from db/*.sql.</summary>
    [Collection("ObroNo")]
    public class ObroNoTests
    {
        public sealed class Baza : IDisposable
        {
            public Baza()
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Suite.sln"))) dir = dir.Parent;
                var psi = new ProcessStartInfo("bash", "stubs/db/setup.sh --reset") { WorkingDirectory = dir.FullName, UseShellExecute = false };
                psi.EnvironmentVariables["SUITE_DB"] = "obrono";
                using (var setup = Process.Start(psi)) setup.WaitForExit();
                CommonInfo.ConnectionString = "Data Source=localhost;Initial Catalog=obrono;User ID=suite;Password=suite";
                CommonInfo.OpenConnection(false);
                CommonInfo.LoginType = TypesOfLogin.Admin;
                CommonInfo.LoginName = "admin";
                CommonInfo.ModuleName = "OBRONO";
                CommonInfo.CurrentIDContext = (short)1;
            }

            public void Dispose() => CommonInfo.Conn?.Close();
        }

        static object Scalar(string sql) => CommonInfo.ReturnSingleValueFromSQL(sql);

        /// <summary>Runs action; every message box that comes up meanwhile is answered (a question with No) and its text kept.</summary>
        static List<string> ZKomunikatami(Action action)
        {
            var boxes = new List<string>();
            var answered = new HashSet<Form>();
            var open = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(b => !open.Contains(b) && answered.Add(b)).ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string;
                    boxes.Add(text ?? box.Text);
                    box.DialogResult = text != null && text.Contains("?") ? DialogResult.No : DialogResult.OK;
                }
            };
            timer.Start();
            action();
            Application.DoEvents();
            return boxes;
        }

        [Fact]
        public void DocumentClassification_AddedListedAndDeleted()
        {
            using var add = new F_SEK_KlasDok_Add(-1);
            add["Symbol"].Text = "UMW";
            add["Nazwa"].Text = "Umowy";
            Assert.True(add.Zapisz());
            Assert.True(add.CurrID > 0);
            Assert.Equal(1, Convert.ToInt32(Scalar($"SELECT JK FROM tslRejestrKlas WHERE ID={add.CurrID}")));

            using var lista = new F_SEK_KlasDok();
            lista.LoadData(add.CurrID);
            Assert.Equal(add.CurrID, Convert.ToInt32(lista.CurKlucz));
            Assert.Equal("Umowy", lista.CurWartosc("Nazwa"));

            lista.DeleteIt(false);
            Assert.Equal(0, Convert.ToInt32(Scalar($"SELECT COUNT(*) FROM tslRejestrKlas WHERE ID={add.CurrID}")));
        }

        [Fact]
        public void DocumentHandedOverToASecretariatUser_ShowsInItsHistory()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, SymDok, Del) VALUES (1, 'Jan Kowalski', 'JK', 0)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, SymDok, Del) VALUES (1, 'Usunięty', 'XX', 1)");
            int idDok = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, DataPrz, Dokument) VALUES (1, '202601', 1, '20260105', 'Pismo 1'); SELECT SCOPE_IDENTITY()"));

            using var wybor = new F_UzytkownicySek();
            wybor.LoadData(string.Empty);
            Assert.Equal("Jan Kowalski", wybor.CurWartosc("Nazwa"));
            Assert.Equal(1, wybor.bs.Count);
            int idUzyt = wybor.CurID;

            var przekaz = typeof(F_UzytkownicySek).Assembly.GetType("ObroNo.P88SekretariatHelperClass").GetMethod("Przekaz_Dokument");
            bool przekazano = false;
            var boxes = ZKomunikatami(() => przekazano = (bool)przekaz.Invoke(null, new object[] { idDok, idUzyt, -1 }));
            Assert.Empty(boxes);
            Assert.True(przekazano);

            using var historia = new F_HistoriaObiegu(idDok, "Pismo 1");
            Assert.Equal(1, historia.Count);
        }

        static string ZapiszFakture(string nip, string numer, decimal brutto)
        {
            var fa = new Faktura_v3
            {
                Naglowek = new TNaglowek { DataWytworzeniaFa = new DateTime(2026, 1, 10, 12, 0, 0) },
                Podmiot1 = new TFakturaPodmiot1 { DaneIdentyfikacyjne = new TPodmiot1 { NIP = nip, Nazwa = "Dostawca Sp. z o.o." }, Adres = new TAdres { KodKraju = "PL", AdresL1 = "ul. Polna 1", AdresL2 = "00-950 Warszawa" } },
                Podmiot2 = new TFakturaPodmiot2 { DaneIdentyfikacyjne = new TPodmiot2 { NIP = "1234563218", Nazwa = "Firma" } },
                Fa = new TFa { KodWaluty = "PLN", P_1 = new DateTime(2026, 1, 10), P_2 = numer, P_15 = brutto, Platnosc = new TFaPlatnosc { FormaPlatnosci = 6 } },
            };
            string plik = Path.Combine(Path.GetTempPath(), "obrono_" + numer.Replace('/', '_') + ".xml");
            using (var w = File.Create(plik))
                new XmlSerializer<Faktura_v3>().Serialize(w, fa);
            return plik;
        }

        [Fact]
        public void KSeFInvoiceFile_IsReadStoredAndShown()
        {
            string plik = ZapiszFakture("5260250274", "FV/1/2026", 1230.00M);
            var fa = TorsaTecCommonHelperClass.OpenKSEFXML(plik);
            Assert.NotNull(fa);
            Assert.Equal("FV/1/2026", fa.Fa.P_2);
            Assert.Equal("5260250274", fa.Podmiot1.DaneIdentyfikacyjne.NIP);

            int id = TorsaTecCommonHelperClass.SaveXMLToDatabase(plik, 1, "K", "FA", 3, 1, fa.Fa.P_1, fa.Fa.P_1, false, true);
            Assert.True(id > 0);
            string xml = (string)Scalar($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={id}");
            Assert.Contains("FV/1/2026", xml);

            using var podglad = new UC_FakturaKSeFSzczegoly();
            podglad.LoadInvoice(xml);
            Assert.Contains(("Sprzedawca", "Dostawca Sp. z o.o."), podglad.Pozycje);
            Assert.Contains(("Kwota należności", 1230.00M.ToString("N2")), podglad.Pozycje);

            Assert.Equal("https://qr.ksef.mf.gov.pl/invoice/5260250274/10-01-2026/ab-c_d", TorsaTecCommonHelperClass.BuildInvoiceVerificationUrl("https://qr.ksef.mf.gov.pl", "5260250274", fa.Fa.P_1, "ab+c/d=="));
        }

        [Fact]
        public void FileThatIsNoKSeFInvoice_IsRefusedWithAMessage()
        {
            string plik = Path.Combine(Path.GetTempPath(), "obrono_nie_faktura.xml");
            File.WriteAllText(plik, "<JPK><KodFormularza kodSystemowy=\"JPK_V7M (2)\">JPK_VAT</KodFormularza></JPK>");
            Faktura_v3 fa = null;
            var boxes = ZKomunikatami(() => fa = TorsaTecCommonHelperClass.OpenKSEFXML(plik));
            Assert.Null(fa);
            Assert.Contains(boxes, b => b.Contains("Plik nie zawiera faktury KSEF w wersji 3"));
        }

        [Fact]
        public void PaymentOfAPurchaseDocumentInTheBankReport_IsBookedOnTheDocument()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto) VALUES (7, 1, 'Bank Testowy', '11 1020 0000 0000 0000 0000 0000')");
            int idRap = Convert.ToInt32(Scalar("INSERT INTO fktBankiWlasne_Rej (ID_fksBankiWlasne, RokObr, NrRej, DataOd, DataDo) VALUES (7, '202601', 'WB/1', '20260101', '20260131'); SELECT SCOPE_IDENTITY()"));
            int idDok = Convert.ToInt32(Scalar("INSERT INTO tblRejestrP (JK, RokObr, PozDz, Dokument) VALUES (1, '202601', 2, 'FV/7/2026'); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tblRejestrVat (ID_RejestrP, Kwota) VALUES ({idDok}, 500)");

            using var f = new F_JK_BankiWlasne_RejSzcz_Add(-1, -1, "202601")
            {
                WymusKierunek = KierunekDok.Rozchod,
                TypRejestruDok = TypRejestru.Przychodowy,
                SetIDRejestr = idDok,
                SetNrDokum = "FV/7/2026",
                SetKwota = 200M,
            };
            Assert.True(f.SaveData());

            var poz = CommonInfo.OpenSQLDataTable($"SELECT ID_fktBankiWlasne_Rej, Strona, Kwota, ID_RejestrP, Lp FROM fktBankiWlasne_RejSzcz WHERE ID={f.CurrID}").Rows[0];
            Assert.Equal(idRap, Convert.ToInt32(poz["ID_fktBankiWlasne_Rej"]));
            Assert.True(Convert.ToBoolean(poz["Strona"]));
            Assert.Equal(200M, Convert.ToDecimal(poz["Kwota"]));
            Assert.Equal(idDok, Convert.ToInt32(poz["ID_RejestrP"]));
            Assert.Equal(1, Convert.ToInt32(poz["Lp"]));
            Assert.Equal(200M, Convert.ToDecimal(Scalar($"SELECT SUM(Kwota) FROM tblRejestrVatWplaty WHERE ID_RejestrVAT={idDok} AND ID_fktBankiWlasne_RejSzcz={f.CurrID}")));
        }

        [Fact]
        public void BankReportLineWithoutAnAmount_IsNotSaved()
        {
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fksBankiWlasne (ID, JK, Nazwa, Konto) VALUES (8, 1, 'Kasa', '-')");
            int idRap = Convert.ToInt32(Scalar("INSERT INTO fktBankiWlasne_Rej (ID_fksBankiWlasne, RokObr, NrRej, DataOd, DataDo) VALUES (8, '202601', 'RK/1', '20260101', '20260131'); SELECT SCOPE_IDENTITY()"));
            int przed = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM fktBankiWlasne_RejSzcz"));
            using var f = new F_JK_BankiWlasne_RejSzcz_Add(-1, idRap, "202601") { SetNrDokum = "KP/1" };
            Assert.False(f.SaveData());
            Assert.Equal(przed, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM fktBankiWlasne_RejSzcz")));
            var blad = (ErrorProvider)typeof(F_JK_BankiWlasne_RejSzcz_Add).GetField("errorProv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            var kwota = f.Controls["tbKwota"];
            Assert.Equal("Kwota musi być większa od zera", blad.GetError(kwota));
        }

        [Fact]
        public void IncomingLetterWithAScannedPage_IsSavedForTheChosenSecretariatUser()
        {
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM [obrono_DocImg].dbo.tblRejestrP_Images"); // the pages' database outlives the test database
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tslRejestrTD (JK, Symbol, Nazwa, Kierunek) VALUES (1, 'PIS', 'Pismo', 1)");
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO tblRejestrUzytk (JK, Nazwa, ID_Dzialu, Del) VALUES (1, 'Sekretariat', 1, 0), (1, 'Były dział', 1, 1)");
            try
            {
                using var f = new F_RejestrP_Add(-1, "202601", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), -1);
                var boxes = ZKomunikatami(f.Show);
                Assert.Equal(new[] { f.Text }, boxes); // the form itself, no message
                var doKogo = (ComboBox)f.Controls.Find("cbDoKogo", true).Single();
                var nazwy = ((DataTable)doKogo.DataSource).AsEnumerable().Select(r => (string)r["Nazwa"]).ToList();
                Assert.Contains("Sekretariat", nazwy);
                Assert.DoesNotContain("Były dział", nazwy);
                doKogo.SelectedIndex = nazwy.IndexOf("Sekretariat");
                var typDok = (ComboBox)f.Controls.Find("cbTypDok", true).Single();
                typDok.SelectedIndex = 0;
                f.Controls.Find("tbDokument", true).Single().Text = "Pismo 77";
                f.Controls.Find("tbNazwa", true).Single().Text = "Jan Nowak";
                f.Controls.Find("tbPozDz", true).Single().Text = "1";

                var strony = new DataTable();
                strony.Columns.Add("Page", typeof(int));
                strony.Columns.Add("Image", typeof(byte[]));
                strony.Columns.Add("Type", typeof(string));
                strony.Rows.Add(1, new byte[] { 0x25, 0x50, 0x44, 0x46 }, "pdf");
                typeof(F_RejestrP_Add).GetField("imgList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, strony);
                boxes = ZKomunikatami(() => typeof(F_RejestrP_Add).GetMethod("SaveData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null));
                Assert.All(boxes, b => Assert.Equal("Proszę czekać...", b)); // the pages' progress, no message

                var pismo = CommonInfo.OpenSQLDataTable($"SELECT Dokument, ID_Uzytkownika FROM tblRejestrP WHERE ID={f.CurrID}").Rows[0];
                Assert.Equal("Pismo 77", pismo["Dokument"]);
                Assert.Equal(Scalar("SELECT ID FROM tblRejestrUzytk WHERE Nazwa='Sekretariat'"), pismo["ID_Uzytkownika"]);
                Assert.Equal(new byte[] { 0x25, 0x50, 0x44, 0x46 }, Scalar($"SELECT Image FROM [obrono_DocImg].dbo.tblRejestrP_Images WHERE ID_RejestrP={f.CurrID} AND Page=1"));
            }
            finally
            {
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblRejestrUzytk WHERE Nazwa IN ('Sekretariat', 'Były dział')"); // the other tests count the users
            }
        }

        [Fact]
        public void CompanyDocumentsAreListedFromThePagesDatabaseWithTheirPageCount()
        {
            int id = Convert.ToInt32(Scalar("INSERT INTO [obrono_DocImg].dbo.tblDokWykaz (JK, Grupa, Nazwa, Lokalizacja) VALUES (1, 'Umowy', 'Umowa najmu', 'Szafa 1'); SELECT SCOPE_IDENTITY()"));
            CommonInfo.ExecuteNonQuerySQL($"INSERT INTO [obrono_DocImg].dbo.tblDokWykaz_Images (ID_DokWykaz, Page, Image, Type) VALUES ({id}, 1, NULL, 'pdf'), ({id}, 2, NULL, 'pdf')");
            using var f = new F_DokFirmy();
            var boxes = ZKomunikatami(f.Show);
            Assert.DoesNotContain(boxes, b => b.StartsWith("Błąd"));
            var dt = (DataTable)typeof(F_DokFirmy).GetField("dt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            var wiersz = dt.Select($"ID={id}").Single();
            Assert.Equal("Umowa najmu", wiersz["Nazwa"]);
            Assert.Equal(2, Convert.ToInt32(wiersz["IleObrazow"]));
        }
    }
}
