// Stand-in for the licence web service (POST <base>/Licence/<Method>, JSON request, plain-text reply) that
// LicService.Client calls. It is not the real service: it answers every request with a refusal that starts
// with "ERR", which the programs treat as "not activated". It never grants, activates or issues anything.
//
// Usage: mono LicenceServer.exe http://localhost:8085/
// then point the programs at it with the appSettings key LicServiceUri = http://localhost:8085/Licence/
using System.Net;
using System.Text;

namespace LicenceServer;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("Usage: LicenceServer.exe <prefix, e.g. http://localhost:8085/>");
            Environment.Exit(2);
        }

        using var listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Console.WriteLine("Licence server stand-in (refuses every request) listening on " + args[0]);
        while (listener.IsListening)
        {
            Refuse(listener.GetContext());
        }
    }

    /// <summary>
    /// Answers one request: 200 with "ERR ..." naming the method that was asked for.
    /// </summary>
    private static void Refuse(HttpListenerContext context)
    {
        using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
        {
            reader.ReadToEnd();
        }

        string method = context.Request.Url.Segments.Last().Trim('/');
        byte[] body = Encoding.UTF8.GetBytes("ERR " + method + ": no licence is granted by this stand-in");
        context.Response.ContentType = "text/plain; charset=utf-8";
        context.Response.ContentLength64 = body.Length;
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }
}
