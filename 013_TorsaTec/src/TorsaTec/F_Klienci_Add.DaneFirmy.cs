/*
 * Nested inside the client form, DaneFirmy holds a company's name, address parts and its REGON,
 * NIP and Konto values as plain public strings.
 */
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Text.Json;

namespace TorsaTec
{
    public partial class F_Klienci_Add : Form
    {
        public class DaneFirmy
        {
            public string Nazwa, Ulica, KodPocztowy, Miasto, Gmina, Powiat, Wojewodztwo, REGON, NIP, Konto;
        }
    }
}
