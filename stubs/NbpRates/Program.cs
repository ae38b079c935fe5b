// Stand-in for the national bank's exchange-rate service (GET <base>/api/exchangerates/tables/A/<yyyy-MM-dd>/?format=xml)
// that TorsaTec.KursyWalut calls. It is not the real service: it answers from the rows of a CSV file
// (date;table number;code;currency;mid rate), building the table of the asked day, or 404 when the file holds none.
//
// Usage: mono NbpRates.exe http://localhost:8086/ [rates.csv]
// then point the programs at it with the appSettings key NbpRatesUri = http://localhost:8086
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace NbpRates;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("Usage: NbpRates.exe <prefix, e.g. http://localhost:8086/> [rates.csv]");
            Environment.Exit(2);
        }
        var file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.csv");
        using var listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Console.WriteLine("Exchange-rate service stand-in listening on " + args[0] + ", rates from " + file);
        while (listener.IsListening)
            Answer(listener.GetContext(), file);
    }

    /// <summary>The table of one day as the service gives it in XML, or null when the file holds no rates of that day.</summary>
    public static string Table(string file, DateTime day)
    {
        var rows = File.ReadAllLines(file).Select(l => l.Split(';')).Where(p => p.Length == 5 && p[0] == day.ToString("yyyy-MM-dd")).ToList();
        if (rows.Count == 0)
            return null;
        var doc = new XElement("ArrayOfExchangeRatesTable",
            new XElement("ExchangeRatesTable",
                new XElement("Table", "A"),
                new XElement("No", rows[0][1]),
                new XElement("EffectiveDate", rows[0][0]),
                new XElement("Rates", rows.Select(p => new XElement("Rate",
                    new XElement("Currency", p[3]), new XElement("Code", p[2]), new XElement("Mid", p[4]))))));
        return doc.ToString();
    }

    private static void Answer(HttpListenerContext context, string file)
    {
        var parts = context.Request.Url.AbsolutePath.Trim('/').Split('/');
        string body = null;
        if (parts.Length == 5 && parts[0] == "api" && parts[1] == "exchangerates" && parts[2] == "tables" && parts[3].ToUpperInvariant() == "A"
            && DateTime.TryParseExact(parts[4], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day))
            body = Table(file, day);
        var bytes = Encoding.UTF8.GetBytes(body ?? "404 NotFound - Not Found - Brak danych");
        context.Response.StatusCode = body == null ? 404 : 200;
        context.Response.ContentType = body == null ? "text/plain" : "application/xml; charset=utf-8";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }
}
