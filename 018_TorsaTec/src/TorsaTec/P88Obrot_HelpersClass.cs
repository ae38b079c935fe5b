/*
 * Works out whether an order-status email should go to the customer, fills an HTML template and
 * sends it over SMTP, and separately reads a payer's credit limit and receivables balance from the
 * database. SendOrderConf loads one order row joined with the payer's NIP, the status name and
 * flags, and two mailing settings. It then checks the send conditions, picks a template file and
 * builds the placeholder values. LimitKredytowy and SaldoNaleznosciKlienta are independent lookups
 * that return zero when nothing is found. All settings and database access go through CommonInfo.
 */
using lanroVio;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec
{
    internal static partial class P88Obrot_HelpersClass
    {

        public static void SendOrderConf(Guid UIDzam, bool statusChanged, bool dataPotwRealChanged)
        {
            // NIP is taken from the customer's IDPLatnika record, or from the customer itself when
            // that is null. WarWys and CopyToSender are scalar subqueries, so they arrive on the
            // same single row.
            DataTable DT = CommonInfo.OpenSQLDataTable($@"SELECT ZA.*, KLP.NIP_BEZ AS NIP, SV.Property, SV.Var_ValueT AS Status_Nazwa, (select VAR_ValueT from toolSysVars WHERE VAR_Group='ZamEMAIL' AND VAR_Name='WarWys') AS WarWys,
(select VAR_ValueT from toolSysVars WHERE VAR_Group='Mailing' AND VAR_Name='CopyToSender' AND NazwaMod='{ CommonInfo.ModuleName}') AS CopyToSender FROM tblZamowienia ZA
LEFT JOIN tblKlienci  KL ON KL.IDOdbiorcy = ZA.IDOdbiorcy
LEFT JOIN tblKlienci KLP ON KLP.IDOdbiorcy = ISNULL(KL.IDPLatnika,KL.IDODbiorcy)
LEFT JOIN toolSysVars SV ON SV.VAR_ValueI = ZA.Status AND SV.VAR_Group = 'ZamState' WHERE ZA.UID='{UIDzam.ToString()}'", false);
            if (DT.Rows.Count > 0)
            {
                DataRow Row = DT.Rows[0];
                // Nothing is sent unless the order has a contact email and a sender mailbox is
                // configured.
                if (((Row["KontaktowyEmail"] as string ?? string.Empty) != string.Empty) && (CommonInfo.SMTPEmail != string.Empty))
                {
                    bool send = false;
                    if (statusChanged)
                    {
                        // A status change triggers mail only when the status Property text
                        // contains 'M', e.g. "AM" qualifies and "A" does not.
                        send = (Row["Property"] as string ?? string.Empty).Contains('M');
                    }
                    if (!send)
                    {
                        // WarWys holds name;value pairs separated by '|', e.g. "DPR;1|ABC;0" sets
                        // send to true. Only the first DPR pair is used, and its value must be
                        // exactly "1".
                        string[] warunki = (Row["WarWys"] as string ?? string.Empty).Split('|');
                        if (warunki.Length > 0)
                        {
                            for (int i = 0; i < warunki.Length; i++)
                            {
                                string[] warunek = warunki[i].Split(';');
                                if (warunek.Length == 2 && warunek[0].Equals("DPR", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    send = warunek[1] == "1";
                                    break;
                                }
                            }
                        }
                    }
                    if (send)
                    {

                        string HTML = @"<html><body></body></html>";
                        // A customer with no language gives an empty segment, so the lookup falls
                        // back to the module-level folders below.
                        string IDJezyka = CommonInfo.ReturnSingleValueFromSQL(string.Format("select ISNULL(IDJezyka, '') from tblKlienci WHERE IDOdbiorcy = {0}", Convert.ToInt32(Row["IDOdbiorcy"]))) as string ?? string.Empty;
                        try
                        {
                            // Templates are tried in this order: the language folder with a
                            // status-specific file, the language folder's generic file, the module
                            // folder with a status-specific file, then the module folder's generic
                            // file. For status 3 the first name tried is MailingZamowienia_3.html.
                            string HTMLPlik = CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, IDJezyka, $"MailingZamowienia_{Convert.ToInt16(Row["Status"])}.html" });
                            if (!File.Exists(HTMLPlik))
                            {
                                HTMLPlik = CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, IDJezyka, $"MailingZamowienia.html" });
                            }
                            if (!File.Exists(HTMLPlik))
                            {
                                HTMLPlik = CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, $"MailingZamowienia_{Convert.ToInt16(Row["Status"])}.html" });
                                if (!File.Exists(HTMLPlik))
                                {
                                    HTMLPlik = CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, "MailingZamowienia.html" });
                                }
                            }
                            // If even the last candidate is missing, ReadAllText throws, the empty
                            // catch swallows the exception, and the bare html/body shell is sent.
                            HTML = File.ReadAllText(HTMLPlik);
                        }
                        catch { }

                    SendSMTPMail SendMail = new SendSMTPMail();
                    SendMail.SMTPLogin = CommonInfo.SMTPAccount;
                    SendMail.EMail = CommonInfo.SMTPEmail;
                    SendMail.EMailBcc = CommonInfo.SMTPEmailBcc;
                    SendMail.SMTPPwd = CommonInfo.SMTPPwd;
                    SendMail.SMTPServer = CommonInfo.SMTPSerwer;
                    SendMail.SMTPPort = CommonInfo.SMTPPort;
                    SendMail.SMTPEncryption = CommonInfo.SMTPEncAsInt();
                    SendMail.RequireAuth = CommonInfo.SMTPAuth;
                    Dictionary<string, string> zmienne = new Dictionary<string, string>();

                    // The confirmed completion date wins when present. Otherwise the order date
                    // plus TerminRealizacji days is used, e.g. 14 gives two weeks after Data.
                    DateTime dataDost = Row["DataPotwReal"] == DBNull.Value ? ((DateTime)Row["Data"]).AddDays(Convert.ToInt32(Row["TerminRealizacji"])) : ((DateTime)Row["DataPotwReal"]);
                    // wymienosci: Status, DataZamowienia(data wystawienia); dataDostawy(data potwierdzona realizacji); NrZamowienia(numer nasz), NrZamKlienta; NIP 
                    zmienne.Add("Status", Row["Status_Nazwa"] as string ?? string.Empty);
                    zmienne.Add("DataZamowienia", ((DateTime)Row["Data"]).ToString("dd-MM-yyyy"));
                    zmienne.Add("DataDostawy", dataDost.ToString("dd-MM-yyyy"));
                    // The format is week number, an apostrophe, then the year, e.g. week 7 becomes
                    // "7'" followed by the four-digit year.
                    zmienne.Add("TydzieńDostawy", $"{CommonInfo.GetWeekOfYear(dataDost)}'{dataDost.Year}");
                    zmienne.Add("NrZamowienia", Convert.ToString(Row["Nr"]));
                    // A missing client order number or NIP is shown as "- ?? -" rather than left
                    // blank.
                    zmienne.Add("NrZamKlienta", Row["NrZamKlienta"] as string ?? "- ?? -");
                    zmienne.Add("NIP", Row["NIP"] as string ?? "- ?? -");
                    // do nadawcy wysyłamy kopię
                    string kopia = ((Row["CopyToSender"] as string ?? string.Empty) == "1") ? CommonInfo.SMTPEmail : string.Empty;
                    // The subject carries our order number and the client's order number. The copy
                    // address is empty unless CopyToSender is "1".
                    SendMail.SendMail($"Zmiana stanu zamówienia nr {Convert.ToInt32(Row["Nr"])} {Row["NrZamKlienta"] as string ?? String.Empty}", HTML, (string)Row["KontaktowyEmail"], string.Empty, kopia, null, zmienne);
                    }
                }
            }
        }

        public static decimal LimitKredytowy(int IDPlatnika, DateTime NaDzien, string Waluta)
        {
            // The limit row must have a date range covering NaDzien, compared as yyyyMMdd text. An
            // open DataDo is treated as NaDzien, so it always matches. Quotes in Waluta are
            // doubled.
            object limit = CommonInfo.ReturnSingleValueFromSQL($"select ISNULL(LimitKredytowy, 0)  from tblKlienciLimityKredytowe WHERE '{NaDzien.ToString("yyyyMMdd")}' >= DataOd AND '{NaDzien.ToString("yyyyMMdd")}' <= ISNULL(DataDo, '{NaDzien.ToString("yyyyMMdd")}') AND IDOdbiorcy = {IDPlatnika} AND Waluta = '{Waluta?.Replace("'", "''")}'");
            // No matching row gives zero.
            return limit==null? Decimal.Zero : (decimal)limit;
        }

        public static decimal SaldoNaleznosciKlienta(short JK, int IDPlatnika, string RokObr, string Waluta, byte zrodlo)
        {
            const string SQL = "[dbo].[sp_SaldoNalezPlat] {0}, {1}, '{2}', '{3}', {4}";
            // The procedure takes IDPlatnika before JK, which is the reverse of this method's
            // parameter order. Quotes in the text arguments are doubled.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(SQL, IDPlatnika, JK, RokObr?.Replace("'", "''"), Waluta?.Replace("'", "''"), zrodlo),false);
            // Both an empty result and a null Saldo are reported as a zero balance.
            if (dt.Rows.Count == 0) return Decimal.Zero;
            if (dt.Rows[0]["Saldo"] == DBNull.Value) return Decimal.Zero;
            return (decimal)dt.Rows[0]["Saldo"];
        }
    }
}
