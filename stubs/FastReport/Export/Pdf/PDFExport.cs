// Stand-in for the report engine's PDF export (FastReport.Export.Pdf): writes a plain PDF of the prepared report's
// lines (Courier, A4), with the standard password protection (RC4, 40-bit) when UserPassword is set.
using System.Security.Cryptography;
using System.Text;

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        /// <summary>
        /// Every page holds 66 lines of up to 95 characters, whatever the report's page settings;
        /// FastReport's PDF export lays out each prepared page at its own size.
        /// </summary>
        private const int LinesPerPage = 66;
        private const int CharsPerLine = 95;

        // Polish letters sit at their Windows-1250 codes, named through the font's encoding differences.
        private static readonly Dictionary<char, (byte Code, string Glyph)> Polish = new()
        {
            ['Ą'] = (0xA5, "Aogonek"), ['ą'] = (0xB9, "aogonek"), ['Ć'] = (0xC6, "Cacute"), ['ć'] = (0xE6, "cacute"),
            ['Ę'] = (0xCA, "Eogonek"), ['ę'] = (0xEA, "eogonek"), ['Ł'] = (0xA3, "Lslash"), ['ł'] = (0xB3, "lslash"),
            ['Ń'] = (0xD1, "Nacute"), ['ń'] = (0xF1, "nacute"), ['Ś'] = (0x8C, "Sacute"), ['ś'] = (0x9C, "sacute"),
            ['Ź'] = (0x8F, "Zacute"), ['ź'] = (0x9F, "zacute"), ['Ż'] = (0xAF, "Zdotaccent"), ['ż'] = (0xBF, "zdotaccent"),
        };

        private static readonly byte[] Padding =
        {
            0x28, 0xBF, 0x4E, 0x5E, 0x4E, 0x75, 0x8A, 0x41, 0x64, 0x00, 0x4E, 0x56, 0xFF, 0xFA, 0x01, 0x08,
            0x2E, 0x2E, 0x00, 0xB6, 0xD0, 0x68, 0x3E, 0x80, 0x2F, 0x0C, 0xA9, 0xFE, 0x64, 0x53, 0x69, 0x7A,
        };

        public string UserPassword { get; set; } = string.Empty;

        public override void Export(Report report, string fileName)
        {
            List<string> lines = report.PreparedLines.SelectMany(Wrap).ToList();
            List<List<string>> pages = new();
            for (int i = 0; i == 0 || i < lines.Count; i += LinesPerPage)
            {
                pages.Add(lines.Skip(i).Take(LinesPerPage).ToList());
            }

            var objects = new List<byte[]>();
            byte[] fileId = Guid.NewGuid().ToByteArray();
            byte[] owner = null, user = null;
            byte[] key = UserPassword == string.Empty ? null : EncryptionKey(out owner, out user, fileId);
            string differences = string.Join(" ", Polish.Values.OrderBy(v => v.Code).Select(v => v.Code + " /" + v.Glyph));
            string kids = string.Join(" ", pages.Select((p, i) => (5 + 2 * i) + " 0 R"));

            objects.Add(Latin("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(Latin($"<< /Type /Pages /Kids [{kids}] /Count {pages.Count} >>"));
            objects.Add(Latin($"<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences [{differences}] >> >>"));
            objects.Add(Concat(Latin("<< /Title <"), Hex(Crypt(key, 4, Concat(new byte[] { 0xFE, 0xFF }, Encoding.BigEndianUnicode.GetBytes(report.Title)))), Latin("> /Producer (FastReport stand-in) >>")));
            for (int i = 0; i < pages.Count; i++)
            {
                var content = new StringBuilder("BT /F1 9 Tf 11 TL 40 800 Td\n");
                foreach (string line in pages[i])
                {
                    content.Append('(').Append(Escape(line)).Append(") '\n");
                }
                content.Append("ET");
                byte[] stream = Crypt(key, 6 + 2 * i, Encode(content.ToString()));
                objects.Add(Latin($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {6 + 2 * i} 0 R >>"));
                objects.Add(Concat(Latin($"<< /Length {stream.Length} >>\nstream\n"), stream, Latin("\nendstream")));
            }
            if (key != null)
            {
                objects.Add(Concat(Latin("<< /Filter /Standard /V 1 /R 2 /P -4 /O <"), Hex(owner), Latin("> /U <"), Hex(user), Latin("> >>")));
            }

            using var file = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            var offsets = new List<long>();
            Write(file, Latin("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n"));
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(file.Position);
                Write(file, Concat(Latin($"{i + 1} 0 obj\n"), objects[i], Latin("\nendobj\n")));
            }
            long xref = file.Position;
            var table = new StringBuilder($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (long offset in offsets)
            {
                table.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            string id = BitConverter.ToString(fileId).Replace("-", "");
            table.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R /Info 4 0 R /ID [<{id}> <{id}>]");
            table.Append(key != null ? $" /Encrypt {objects.Count} 0 R" : string.Empty);
            table.Append($" >>\nstartxref\n{xref}\n%%EOF\n");
            Write(file, Latin(table.ToString()));
        }

        private static IEnumerable<string> Wrap(string line)
        {
            do
            {
                yield return line.Length > CharsPerLine ? line.Substring(0, CharsPerLine) : line;
                line = line.Length > CharsPerLine ? line.Substring(CharsPerLine) : string.Empty;
            }
            while (line.Length > 0);
        }

        private static string Escape(string text) => text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");

        /// <summary>Latin-1 text as is, the Polish letters at their codes, anything else as '?'.</summary>
        private static byte[] Encode(string text) => text.Select(c =>
            Polish.TryGetValue(c, out var polish) ? polish.Code
            : (c >= 0x20 && c < 0x7F) || (c >= 0xA0 && c <= 0xFF && !Polish.Values.Any(v => v.Code == c)) || c == '\n' ? (byte)c
            : (byte)'?').ToArray();

        private static byte[] Latin(string text) => text.Select(c => (byte)c).ToArray();

        private static byte[] Hex(byte[] data) => Latin(BitConverter.ToString(data).Replace("-", ""));

        private static byte[] Concat(params byte[][] parts) => parts.SelectMany(p => p).ToArray();

        private static void Write(Stream stream, byte[] data) => stream.Write(data, 0, data.Length);

        /// <summary>The standard security handler, revision 2: the file key and the O and U entries.</summary>
        private byte[] EncryptionKey(out byte[] owner, out byte[] user, byte[] fileId)
        {
            byte[] password = Pad(Encoding.UTF8.GetBytes(UserPassword));
            using MD5 md5 = MD5.Create();
            // The owner entry is built from the user password alone, and the permissions are fixed
            // at -4, as this stub has no owner password or permission settings; FastReport's
            // PDFExport has an OwnerPassword and permission properties of its own.
            owner = Rc4(md5.ComputeHash(password).Take(5).ToArray(), password);
            byte[] key = md5.ComputeHash(Concat(password, owner, BitConverter.GetBytes(-4), fileId)).Take(5).ToArray();
            user = Rc4(key, Padding);
            return key;
        }

        private static byte[] Pad(byte[] password) => password.Concat(Padding).Take(32).ToArray();

        private static byte[] Crypt(byte[] key, int objectNumber, byte[] data)
        {
            if (key == null)
            {
                return data;
            }
            using MD5 md5 = MD5.Create();
            byte[] objectKey = md5.ComputeHash(Concat(key, BitConverter.GetBytes(objectNumber).Take(3).ToArray(), new byte[2])).Take(10).ToArray();
            return Rc4(objectKey, data);
        }

        private static byte[] Rc4(byte[] key, byte[] data)
        {
            byte[] s = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            for (int i = 0, j = 0; i < 256; i++)
            {
                j = (j + s[i] + key[i % key.Length]) & 255;
                (s[i], s[j]) = (s[j], s[i]);
            }
            byte[] result = new byte[data.Length];
            for (int n = 0, i = 0, j = 0; n < data.Length; n++)
            {
                i = (i + 1) & 255;
                j = (j + s[i]) & 255;
                (s[i], s[j]) = (s[j], s[i]);
                result[n] = (byte)(data[n] ^ s[(s[i] + s[j]) & 255]);
            }
            return result;
        }
    }
}
