// Part of the KSeF client library stand-in: the check of a KSeF invoice number as the format is published: 35
// characters, "NIP-YYYYMMDD-XXXXXXXXXXXX-CC" (10-digit seller NIP, date, 12 upper-case hex characters), where CC is the
// CRC-8 (polynomial 0x07, initial value 0) of the first 32 characters, as two upper-case hex digits.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace KSeF.Client.Core
{
    public static class KsefNumberValidator
    {
        private static readonly Regex Format = new(@"^\d{10}-\d{8}-[0-9A-F]{12}-[0-9A-F]{2}$");

        public static bool IsValid(string ksefNumber, out string message)
        {
            if (string.IsNullOrWhiteSpace(ksefNumber))
            {
                message = "Numer KSeF jest pusty.";
                return false;
            }
            if (ksefNumber.Length != 35)
            {
                message = "Numer KSeF musi mieć 35 znaków.";
                return false;
            }
            if (!Format.IsMatch(ksefNumber)
                || !DateTime.TryParseExact(ksefNumber.Substring(11, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
            {
                message = "Numer KSeF nie ma postaci NIP-RRRRMMDD-XXXXXXXXXXXX-KK.";
                return false;
            }
            if (Checksum(ksefNumber.Substring(0, 32)) != ksefNumber.Substring(33, 2))
            {
                message = "Niepoprawna suma kontrolna numeru KSeF.";
                return false;
            }
            message = string.Empty;
            return true;
        }

        /// <summary>CRC-8 (polynomial 0x07, initial value 0) of the text, as two upper-case hex digits.</summary>
        public static string Checksum(string data)
        {
            byte crc = 0;
            foreach (byte b in Encoding.ASCII.GetBytes(data))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
                }
            }
            return crc.ToString("X2");
        }
    }
}
