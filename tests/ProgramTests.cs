using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace GoodMorning.Tests
{
    public class ProgramTests
    {
        [Fact]
        public async Task GreetsOnN5OnAndReadsTheFirstTenHeadlines()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            // Twelve headlines are written, so the expected output, which holds only the first
            // ten, checks that the program stops at ten.
            string[] titles = Enumerable.Range(1, 12).Select(n => "Headline " + n).ToArray();
            File.WriteAllText(Path.Combine(folder, "feed.xml"), "<rss version=\"2.0\"><channel><title>News</title>"
                + string.Concat(titles.Select(t => "<item><title>" + t + "</title></item>")) + "</channel></rss>");
            // Port 0 lets the system pick a free port, and stopping the listener leaves that port
            // for rss-server.py.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string output;
            int exitCode;
            // Read through CM11a's tables, 0x8A is house N unit 4 and 0x82 is N On, giving "N4:
            // On"; 0x81 is N5 and 0x83 is Off.
            using (new StandIn(folder, "cm11a.py", "COM1", "02 8A 82", "02 81 83", "02 81 82"))
            using (new StandIn(folder, "rss-server.py", port.ToString(), "feed.xml"))
            {
                StandIn.WaitFor(() => File.Exists(Path.Combine(folder, "COM1")));
                StandIn.WaitFor(() =>
                {
                    try { new TcpClient("127.0.0.1", port).Dispose(); return true; }
                    catch (SocketException) { return false; }
                });
                var start = new ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardOutput = true };
                start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "GoodMorning.dll"));
                start.Environment["http_proxy"] = "http://127.0.0.1:" + port;
                using var program = Process.Start(start);
                // Reading starts before the wait so a full output pipe cannot stall the program.
                var reading = program.StandardOutput.ReadToEndAsync();
                if (!program.WaitForExit(60000))
                    program.Kill(true);
                output = await reading;
                exitCode = program.ExitCode;
            }
            Directory.Delete(folder, true);

            string[] expected = new[] { "Got command: N4: On", "Got command: N5: Off", "Got command: N5: On" }
                .Concat(titles.Take(10)).ToArray();
            // RemoveEmptyEntries drops the empty piece after the final newline.
            Assert.Equal(expected, output.Split('\n', StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal(0, exitCode);
        }
    }
}
