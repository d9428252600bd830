using System.IO;
using System.Linq;
using Northrup.org;
using Xunit;

namespace GoodMorning.Tests
{
    public class CM11aTests
    {
        [Fact]
        public void WaitForCommandDecodesUploads()
        {
            string[] got;
            File.Delete("COM2");  // a link left by an earlier run would pass for the new one
            using (new StandIn(Directory.GetCurrentDirectory(), "cm11a.py", "COM2",
                "02 CC C2",     // P16 On: both ends of the code table
                "02 00 03",     // M13 Off
                "02 81 84 5A",  // N5 Dim, level 0x5A: a poll byte if it were left unread
                "00 66",        // A1, an address alone...
                "01 62"))       // ...then its function, A On
            {
                StandIn.WaitFor(() => File.Exists("COM2"));
                using var port = CM11a.GetSerialPort(2);
                port.ReadTimeout = 10000;
                got = Enumerable.Range(0, 4)
                    .Select(_ => CM11a.WaitForCommand(port))
                    .Select(x10 => x10.HouseCode + x10.UnitCode + ": " + x10.Command)
                    .ToArray();
            }
            Assert.Equal(new[] { "P16: On", "M13: Off", "N5: Dim", "A1: On" }, got);
        }
    }
}
