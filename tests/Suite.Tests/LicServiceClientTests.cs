/*
 * Starts the licence server in this process on a free port and runs LicServiceClient in a separate
 * AppDomain whose configuration file names that server. The test checks that the client finds the
 * server through LicServiceUri and passes the server's refusal back as text.
 */
using System.Net;
using System.Net.Sockets;
using LicService.Abstractions;
using LicService.Client;
using Xunit;

namespace Suite.Tests;

public class LicServiceClientTests
{
    /// <summary>
    /// Runs the client in an application domain of its own, whose app config sets LicServiceUri, as a
    /// program's config file does.
    /// </summary>
    public sealed class ClientRun : MarshalByRefObject
    {
        /// <summary>
        /// Created in the other domain and reached through a proxy, so the client reads that
        /// domain's configuration file. The call blocks on the task's result.
        /// </summary>
        public string GetActivationNumber() => new LicServiceClient()
            .GetActivationNumber(new GetActivationNumberRequest { LicenceNumber = "L-1", ModuleName = "RENRONEX-FK" })
            .GetAwaiter().GetResult();
    }

    [Fact]
    public void Client_asks_the_server_named_in_the_setting_and_reports_its_refusal()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // Runs on a background thread, so the server that is left running does not keep the test
        // process alive.
        var server = new Thread(() => LicenceServer.Program.Main([$"http://localhost:{port}/"])) { IsBackground = true };
        server.Start();
        WaitForPort(port);

        string config = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
        // The raw string drops the indentation up to the closing quotes, so the XML declaration
        // starts the file, as XML requires.
        File.WriteAllText(config, $"""
            <?xml version="1.0" encoding="utf-8"?>
            <configuration>
              <appSettings>
                <add key="LicServiceUri" value="http://localhost:{port}/Licence/" />
              </appSettings>
            </configuration>
            """);
        // ApplicationBase is the test folder so the new domain can load this assembly; only the
        // configuration file differs.
        AppDomain domain = AppDomain.CreateDomain("LicServiceClient", null, new AppDomainSetup
        {
            ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationFile = config,
        });
        try
        {
            var run = (ClientRun)domain.CreateInstanceAndUnwrap(typeof(ClientRun).Assembly.FullName, typeof(ClientRun).FullName);

            string reply = run.GetActivationNumber();

            Assert.StartsWith("ERR", reply);
            Assert.Contains("GetActivationNumber", reply);
        }
        finally
        {
            AppDomain.Unload(domain);
            File.Delete(config);
        }
    }

    /// <summary>
    /// Tries to connect every 100 ms. The filter catches failures while i is below 50, so after 50
    /// sleeps (about five seconds) the 51st failure's SocketException fails the test.
    /// </summary>
    private static void WaitForPort(int port)
    {
        for (int i = 0; ; i++)
        {
            try
            {
                using var client = new TcpClient("localhost", port);
                return;
            }
            catch (SocketException) when (i < 50)
            {
                Thread.Sleep(100);
            }
        }
    }
}
