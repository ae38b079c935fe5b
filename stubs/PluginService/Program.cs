// Stand-in for the plug-in web service that TalnoNor.F_RemoteFileList calls. It is not the real service: it serves
// the plug-ins held in a folder, one subfolder a module:
//   <folder>/<module>/<Name>.dll         a plug-in
//   <folder>/<module>/<Name>/<file>      its dependencies
// GET Plugins/GetPluginList/<module>            -> JSON array of PluginService.Abstractions.PluginInfo (Name, the file's
//                                                 FileVersion, its Comments or FileDescription, the dependency file names)
// GET Plugins/GetFile/<module>/<Name>.dll       -> the plug-in's bytes
// GET Plugins/GetFile/<module>/<Name>/<file>    -> a dependency's bytes
// Anything else, or a path that leaves the module's folder, is answered 404.
//
// Usage: mono PluginService.exe http://localhost:8091/ <folder>
// then point the programs at it with the appSettings key PluginServiceUri = http://localhost:8091/
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Text.Json;
using PluginService.Abstractions;

namespace PluginService;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("Usage: PluginService.exe <prefix, e.g. http://localhost:8091/> <folder>");
            Environment.Exit(2);
        }

        string root = Path.GetFullPath(args[1]);
        using var listener = new HttpListener();
        listener.Prefixes.Add(args[0]);
        listener.Start();
        Console.WriteLine("Plug-in service stand-in listening on " + args[0] + ", serving " + root);
        while (listener.IsListening)
        {
            var context = listener.GetContext();
            try
            {
                Answer(context, root);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
            }
            finally
            {
                context.Response.Close();
            }
        }
    }

    private static void Answer(HttpListenerContext context, string root)
    {
        // Segments after "Plugins/<method>/": the module, then the file's relative path.
        string[] parts = context.Request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
        if (parts.Length < 3 || !parts[0].Equals("Plugins", StringComparison.OrdinalIgnoreCase))
        {
            context.Response.StatusCode = 404;
            return;
        }

        string moduleDir = Path.GetFullPath(Path.Combine(root, parts[2]));
        if (parts[1].Equals("GetPluginList", StringComparison.OrdinalIgnoreCase) && parts.Length == 3 && Inside(root, moduleDir))
        {
            var list = Directory.Exists(moduleDir) ? Directory.GetFiles(moduleDir, "*.dll").OrderBy(f => f).Select(Describe).ToArray() : new PluginInfo[0];
            Send(context, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(JsonSerializer.Serialize(list)));
            return;
        }

        string file = Path.GetFullPath(Path.Combine(new[] { moduleDir }.Concat(parts.Skip(3)).ToArray()));
        if (parts[1].Equals("GetFile", StringComparison.OrdinalIgnoreCase) && parts.Length is 4 or 5 && Inside(moduleDir, file) && File.Exists(file))
        {
            Send(context, "application/octet-stream", File.ReadAllBytes(file));
            return;
        }

        context.Response.StatusCode = 404;
    }

    private static PluginInfo Describe(string dll)
    {
        var info = FileVersionInfo.GetVersionInfo(dll);
        string name = Path.GetFileNameWithoutExtension(dll);
        string depDir = Path.Combine(Path.GetDirectoryName(dll), name);
        return new PluginInfo
        {
            Name = name,
            Version = info.FileVersion,
            Description = string.IsNullOrEmpty(info.Comments) ? info.FileDescription : info.Comments,
            Dependencies = Directory.Exists(depDir) ? Directory.GetFiles(depDir).Select(Path.GetFileName).OrderBy(f => f).ToArray() : new string[0]
        };
    }

    private static bool Inside(string dir, string path)
        => path.StartsWith(dir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal);

    private static void Send(HttpListenerContext context, string contentType, byte[] body)
    {
        context.Response.ContentType = contentType;
        context.Response.ContentLength64 = body.Length;
        context.Response.OutputStream.Write(body, 0, body.Length);
    }
}
