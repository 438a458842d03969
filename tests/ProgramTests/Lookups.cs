using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace ProgramTests
{
    /// <summary>The IP lookup stand-in of stubs/, started once on a free loopback port for the whole run.</summary>
    public static class LookupServer
    {
        static readonly Lazy<string> address = new Lazy<string>(Start);

        public static Dictionary<string, string> Env => new Dictionary<string, string> { ["IP_LOOKUP_API"] = address.Value };

        static string Start()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "stubs", "package.json")))
            {
                root = root.Parent;
            }
            string data = Path.Combine(root.FullName, "stubs", "node_modules", "@ip-location-db");
            string server = Path.Combine(AppContext.BaseDirectory, "IpLookupApi.dll");
            var process = Process.Start("dotnet", new[] { server, "--urls", url, "--data", data });
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => process.Kill();
            using var client = new HttpClient();
            for (int tries = 0; !process.HasExited && tries < 120; tries++)
            {
                try
                {
                    client.GetStringAsync(url + "/subnetcalc/?q=").Wait();
                    return url;
                }
                catch (AggregateException)
                {
                    Thread.Sleep(500);
                }
            }
            throw new InvalidOperationException("The lookup stand-in did not answer at " + url + "; is its data installed (npm ci --prefix stubs)?");
        }
    }

    public class GeoIpLookup
    {
        [Fact]
        public void ShowsWhereAnAddressIs()
        {
            using var session = Session.Registered(LookupServer.Env);
            session.Type("run IP-LOOKUP.EXE");
            session.Answer("'4' AS lookup", "1");
            session.Answer("Enter IP address here:", "8.8.8.8");
            session.Expect("IP Address: 8.8.8.8\nCountry: US\n");
            session.Expect("Run 'c' to close");
            session.Key("x");
            session.Type("c");
            session.Hub(true);
        }
    }

    public class ReverseDnsLookup
    {
        [Fact]
        public void NamesTheLoopbackAddress()
        {
            using var session = Session.Registered(LookupServer.Env);
            session.Type("run IP-LOOKUP.EXE");
            session.Answer("'4' AS lookup", "2");
            session.Answer("Enter IP/hoastname here:", "127.0.0.1");
            session.Expect("127.0.0.1 localhost\n");
            session.Expect("Run 'c' to close");
            session.Key("x");
            session.Type("c");
            session.Hub(true);
        }
    }

    public class SubnetLookup
    {
        [Fact]
        public void WorksOutTheSubnet()
        {
            using var session = Session.Registered(LookupServer.Env);
            session.Type("run IP-LOOKUP.EXE");
            session.Answer("'4' AS lookup", "3");
            session.Answer("Enter CIDR or IP with netmask here:", "192.168.1.10 255.255.255.0");
            session.Expect("Network: 192.168.1.0/24\nBroadcast: 192.168.1.255\nFirst host: 192.168.1.1\nLast host: 192.168.1.254\nHosts: 254");
            session.Answer("Run 'c' to close", "c");
            session.Hub(true);
        }
    }

    public class AsLookup
    {
        static void Look(Session session, string query, string answer)
        {
            session.Type("run IP-LOOKUP.EXE");
            session.Answer("'4' AS lookup", "4");
            session.Answer("Enter IP or ASN here:", query);
            session.Expect(answer);
            session.Answer("Run 'c' to close", "c");
            session.Hub(true);
        }

        [Fact]
        public void FindsTheAsOfAnAddressAndTheRangesOfANumber()
        {
            using var session = Session.Registered(LookupServer.Env);
            Look(session, "1.1.1.1", "AS: AS13335\nOrganisation: Cloudflare, Inc.\nRange: 1.1.1.0 - 1.1.1.255");
            Look(session, "AS13335", "AS13335 Cloudflare, Inc.\n1.0.0.0 - 1.0.0.255\n1.1.1.0 - 1.1.1.255\n");
        }
    }

    public class LookupMenu
    {
        [Fact]
        public void IsRegisteredOnlyAndAsksAgainAfterAnotherChoice()
        {
            using var session = Session.Unregistered();
            session.Type("run IP-LOOKUP.EXE");
            session.Expect("IP Lookup can only be used in the registered version.");
            session.Hub(false);
            session.Activate();
            session.Type("run IP-LOOKUP.EXE");
            session.Answer("'4' AS lookup", "5");
            session.Expect("Invalid response.\nWhat method do you want to do?");
            session.Answer("'4' AS lookup", "3");
            session.Expect("Enter CIDR or IP with netmask here:");
        }
    }
}
