/*
 * Drives the boot ROM window end to end through the shared main form. It connects, opens the
 * window from the menu and writes an Intel HEX image to the working directory. It then enters boot
 * mode, verifies and leaves boot mode, checking status labels, message boxes and menu states along
 * the way. A second case checks that boot mode is refused when the configured interface is not
 * RS232.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Super882;
using Xunit;

namespace Super882.Tests
{
    /// <summary>
    /// xUnit runs classes of one collection one after another, so tests sharing frmMain.CoRMain and
    /// the reader link never run in parallel.
    /// </summary>
    [Collection("Program")]
    public class BootROMTests
    {
        /// <summary>
        /// Writes 1 KiB of firmware as Intel HEX, each byte its address plus fill.
        /// </summary>
        static string Hex(byte fill)
        {
            var lines = new List<string>();
            for (int address = 0; address < 0x400; address += 16)
            {
                // Each record starts with byte count 16, the address high and low bytes, and
                // record type 0. The loop makes 64 such records, covering 0x000 to 0x3FF.
                var record = new List<byte> { 16, (byte)(address >> 8), (byte)address, 0 };
                for (int i = 0; i < 16; i++)
                    record.Add((byte)(address + i + fill));
                // The checksum is the two's complement of the record's byte sum. For the first
                // record with fill 0 the sum is 16 + (0+1+...+15) = 136, so the checksum byte is
                // 256 - 136 = 0x78.
                record.Add((byte)-record.Sum(b => b));
                lines.Add(":" + string.Concat(record.Select(b => b.ToString("X2"))));
            }
            // Intel HEX end-of-file record, closing the image after the 64 data records.
            lines.Add(":00000001FF");
            File.WriteAllLines("firmware.hex", lines);
            return Path.GetFullPath("firmware.hex");
        }

        static frmBootROM Open()
        {
            Ui.Connect();
            Ui.Menu("miBootROM");
            return frmMain.CoRMain.formBootROM;
        }

        static string Status(frmBootROM form)
        {
            return Ui.Get<Label>(form, "lblStatus").Text;
        }

        [Fact]
        public void BootLoaderErasesProgramsAndVerifiesAHexFile()
        {
            Ui.Run(() =>
            {
                frmBootROM form = Open();
                string file = Hex(0);
                Ui.ChooseFile(file);
                Ui.Click(form, "button4");
                Assert.Equal(file, Ui.Get<TextBox>(form, "txtboot").Text);
                // Choosing the file also stores its folder under CONFIG PATH2 in the ini file.
                Assert.Equal(Path.GetDirectoryName(file), Param.init.IniReadValue("CONFIG", "PATH2"));

                Assert.Equal(new[] { "Please activate the boot switch and reset the power supply!" },
                             Ui.Boxes(() => Ui.Get<RadioButton>(form, "radioButton1").PerformClick()));
                Assert.Equal("Connected", Status(form));
                Assert.True(Ui.Main.miConnect.Enabled);

                Ui.Click(form, "button3");
                Assert.Equal("Verifying OK", Status(form));
                Assert.Equal(100, Ui.Get<ProgressBar>(form, "pbprog").Value);
                Assert.Equal("Verifying: 0x400", Ui.Get<Label>(Ui.Main.formProduction, "lblStatus").Text);

                // Rewrites the same file with every data byte one higher, so the image no longer
                // matches what was just verified and the next check reports a verify error.
                Hex(1);
                Ui.Click(form, "button12");
                Assert.Equal("-17: FM_ERROR_VERIFY", Status(form));

                Assert.Equal(new[] { "Please deactivate the boot switch and reset the power supply again to run the firmware" },
                             Ui.Boxes(() => Ui.Get<RadioButton>(form, "radioButton2").PerformClick()));
                Assert.Equal("Disconnected", Status(form));
                Assert.False(Ui.Get<Button>(form, "button3").Enabled);
                Assert.True(Ui.Main.miDisconnect.Enabled);
            });
        }

        [Fact]
        public void BootModeIsRefusedOverAnotherInterfaceThanRs232()
        {
            Ui.Run(() =>
            {
                frmBootROM form = Open();
                // The interface setting is changed for the using block only. With it not RS232,
                // the click shows an error box, radioButton2 stays checked and button3 stays
                // disabled.
                using (Ui.Config("INTERFACE", "1"))
                {
                    var boxes = Ui.Boxes(() => Ui.Get<RadioButton>(form, "radioButton1").PerformClick());
                    Assert.Equal("Interface must be RS232!", boxes[0]);
                    Assert.True(Ui.Get<RadioButton>(form, "radioButton2").Checked);
                    Assert.False(Ui.Get<Button>(form, "button3").Enabled);
                }
            });
        }
    }
}
