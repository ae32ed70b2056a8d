/*
 * Checks on the program's thread that production starts from default MAC and serial values without
 * an activity file, that a fresh instance reads back what was saved, and that production lines go
 * to one file.
 */
using System.IO;
using System.Linq;
using Super882;
using Xunit;

namespace Super882.Tests
{
    [Collection("Program")]
    public class ProductionTests
    {
        [Fact]
        public void ProductionKeepsTheActivityFileAndWritesTheProductionLine()
        {
            Ui.Run(() =>
            {
                // the station's drive O:, as MONO_IOMAP maps it below the working directory
                // which holds only its activity folder before the first production line
                Directory.CreateDirectory("O:/#FIRMWARE#/ACT");
                // Removing earlier output makes getActivity see a first run, so the defaults
                // asserted below hold.
                if (Directory.Exists("O:/#FIRMWARE#/ACT/FILES"))
                    Directory.Delete("O:/#FIRMWARE#/ACT/FILES", true);
                File.Delete("O:/#FIRMWARE#/ACT/ACTIVITY.act");
                Production production = new Production();
                production.getActivity();
                Assert.Equal("001E9E100000", production.lastMac);
                Assert.Equal("001E9E100001", production.prepareMAC());
                Assert.Equal("10000001", production.prepareCycle());

                // The asserts below expect each value to advance by its length plus one, in hex:
                // 0x100000 + 0x1FF + 1 = 0x100200, and 0x10000000 + 0xFF + 1 = 0x10000100.
                production.macLen = 0x1FF;
                production.actLen = 0xFF;
                production.lastMac = production.prepareMAC();
                production.lastSerial = production.prepareCycle();
                production.path1 = "D:\\FIRMWARE";
                production.saveActivity();
                production.savePaths();
                Production next = new Production();
                next.getActivity();
                Assert.Equal(0x1FF, next.macLen);
                Assert.Equal("001E9E100200", next.lastMac);
                Assert.Equal("10000100", next.lastSerial);
                Assert.Equal("D:\\FIRMWARE", next.path1);

                production.writeProductionLine("board 1 passed");
                production.writeProductionLine("board 2 passed");
                Assert.Equal(new[] { "board 1 passed", "board 2 passed" },
                             File.ReadAllLines(Directory.GetFiles("O:/#FIRMWARE#/ACT/FILES").Single()));
                // No folder name may carry a backslash, which would show a Windows path taken
                // literally rather than mapped.
                Assert.DoesNotContain(Directory.GetDirectories("."), d => d.Contains("\\"));
            });
        }
    }
}
