// Stand-in for the ministry's VAT white-list service (GET <base>/api/search/nip/<nip>?date=yyyy-MM-dd and
// GET <base>/api/check/nip/<nip>/bank-account/<account>?date=yyyy-MM-dd, JSON answers) that the white-list checks
// call. It is not the real service: it answers from the rows of a CSV file (nip;name;VAT status;accounts separated
// by spaces); a NIP the file doesn't hold is answered with no subject, a malformed NIP or date with an error.
//
// Usage: mono WhiteList.exe http://localhost:8088/ [podatnicy.csv]
// then point the programs at it with the appSettings key WhiteListUri = http://localhost:8088
using System.Globalization;
using System.Net;
using System.Text;

namespace WhiteList;

public static class Program
{
    static int requests;

    public static void Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("Usage: WhiteList.exe <prefix, e.g. http://localhost:8088/> [podatnicy.csv]");
            Environment.Exit(2);
        }
        var file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "podatnicy.csv");
        using var listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Console.WriteLine("VAT white-list stand-in listening on " + args[0] + ", taxpayers from " + file);
        while (listener.IsListening)
            Answer(listener.GetContext(), file);
    }

    static string Json(string s) => s == null ? "null" : "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

    static void Answer(HttpListenerContext context, string file)
    {
        var parts = context.Request.Url.AbsolutePath.Trim('/').Split('/');
        var date = context.Request.QueryString["date"];
        int status = 200;
        string body;
        var requestId = $"{Interlocked.Increment(ref requests):x4}-{Guid.NewGuid().ToString("N").Substring(0, 8)}";
        var stamp = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
        bool search = parts.Length == 4 && parts[0] == "api" && parts[1] == "search" && parts[2] == "nip";
        bool check = parts.Length == 6 && parts[0] == "api" && parts[1] == "check" && parts[2] == "nip" && parts[4] == "bank-account";
        if (!search && !check)
        {
            status = 404;
            body = "{\"code\":\"WL-404\",\"message\":\"Nieznany adres.\"}";
        }
        else if (parts[3].Length != 10 || !parts[3].All(char.IsDigit))
        {
            status = 400;
            body = "{\"code\":\"WL-113\",\"message\":\"Pole 'NIP' ma nieprawidłową długość lub znaki. Wymagane 10 cyfr.\"}";
        }
        else if (!DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
        {
            status = 400;
            body = "{\"code\":\"WL-103\",\"message\":\"Pole 'date' ma nieprawidłowy format.\"}";
        }
        else
        {
            var row = File.ReadAllLines(file).Select(l => l.Split(';')).FirstOrDefault(p => p.Length == 4 && p[0] == parts[3]);
            var accounts = row?[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) ?? new string[0];
            if (search)
                body = "{\"result\":{\"subject\":" + (row == null ? "null" : "{\"name\":" + Json(row[1]) + ",\"nip\":" + Json(row[0]) + ",\"statusVat\":" + Json(row[2])
                    + ",\"accountNumbers\":[" + string.Join(",", accounts.Select(Json)) + "]}") + ",\"requestDateTime\":" + Json(stamp) + ",\"requestId\":" + Json(requestId) + "}}";
            else
                body = "{\"result\":{\"accountAssigned\":" + Json(accounts.Contains(parts[5]) ? "TAK" : "NIE") + ",\"requestDateTime\":" + Json(stamp) + ",\"requestId\":" + Json(requestId) + "}}";
        }
        var bytes = Encoding.UTF8.GetBytes(body);
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json; charset=utf-8";
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }
}
