// Stand-in for the vendor's dictionary download server that TorsaTec.P88XMLSlowniki calls. It is not the vendor's
// server: it serves the files of one folder. GET <base>/<folder path>/ lists the files of that folder as
// <ListaPlikow><Plik><NazwaPliku/><Opis/><Data/></Plik>...</ListaPlikow> (Opis is the file's first XML comment, if any);
// GET <base>/<file path> returns the file; anything missing is 404.
//
// Usage: mono SlownikiServer.exe http://localhost:8087/ <folder>
// then point the programs at it with the appSettings key P88XMLSlownikiUri = http://localhost:8087/
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SlownikiServer;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("Usage: SlownikiServer.exe <prefix, e.g. http://localhost:8087/> <folder>");
            Environment.Exit(2);
        }
        var root = Path.GetFullPath(args[1]);
        using var listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Console.WriteLine("Dictionary server stand-in listening on " + args[0] + ", files from " + root);
        while (listener.IsListening)
            Answer(listener.GetContext(), root);
    }

    private static void Answer(HttpListenerContext context, string root)
    {
        var rel = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/');
        var path = Path.GetFullPath(Path.Combine(root, rel));
        byte[] body = null;
        if (path.StartsWith(root, StringComparison.Ordinal))
        {
            if (rel.EndsWith("/") || rel.Length == 0)
            {
                if (Directory.Exists(path))
                    body = Encoding.UTF8.GetBytes(new XElement("ListaPlikow", Directory.GetFiles(path).OrderBy(f => f).Select(f => new XElement("Plik",
                        new XElement("NazwaPliku", rel + Path.GetFileName(f)),
                        new XElement("Opis", Opis(f)),
                        new XElement("Data", File.GetLastWriteTime(f).ToString("yyyy-MM-ddTHH:mm:ss"))))).ToString());
            }
            else if (File.Exists(path))
                body = File.ReadAllBytes(path);
        }
        context.Response.StatusCode = body == null ? 404 : 200;
        body ??= Encoding.UTF8.GetBytes("Not Found");
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }

    private static string Opis(string file)
    {
        try { return XDocument.Load(file).Nodes().OfType<XComment>().FirstOrDefault()?.Value.Trim() ?? string.Empty; }
        catch (System.Xml.XmlException) { return string.Empty; }
    }
}
