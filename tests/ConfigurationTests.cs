/*
 * Exercises the module configuration window against the connected reader. It covers reading fields
 * from the module, saving and reading back, exporting to and importing from a file, reading device
 * information, and rejecting bad input. Each test opens a window through the menu and closes it in
 * finally, so a failed assertion does not leave it open for the next test. The third test changes
 * one byte of module memory directly through Link882 and restores it afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Super882;
using Xunit;

namespace Super882.Tests
{
    [Collection("Program")]
    public class ConfigurationTests
    {
        static frm900Configuration Open()
        {
            Ui.Connect();
            Ui.Menu("miConfiguration");
            // Last() takes the newest instance, since the menu opens a new window each time and
            // earlier ones may still be listed in OpenForms.
            return Application.OpenForms.OfType<frm900Configuration>().Last();
        }

        static string Text(Form form, string box)
        {
            return Ui.Get<Control>(form, box).Text;
        }

        [Fact]
        public void ConfigurationReadsSavesExportsImportsAndShowsInfo()
        {
            Ui.Run(() =>
            {
                frm900Configuration form = Open();
                try
                {
                    Ui.Click(form, "button3");
                    Assert.Equal("127.000.000.001", Text(form, "txtipaddress"));
                    Assert.Equal("38400", Text(form, "cmbbaud"));
                    Ui.Set(form, "txtipaddress", "10.1.2.3");
                    Ui.Set(form, "txtt75th", "77");
                    Ui.Click(form, "button2");
                    // Overwriting the fields before reading again shows the values come back from
                    // the module, not from what the boxes still held.
                    Ui.Set(form, "txtipaddress", "0.0.0.0");
                    Ui.Set(form, "txtt75th", "1");
                    Ui.Click(form, "button3");
                    Assert.Equal("010.001.002.003", Text(form, "txtipaddress"));
                    Assert.Equal("77", Text(form, "txtt75th"));

                    // Deleting first means the later check reads a file this export wrote, not one
                    // left over from an earlier run.
                    File.Delete("module.cfg");
                    Ui.ChooseFile("module.cfg");
                    Ui.Click(form, "button5");
                    Assert.StartsWith("CONFIG:0159", File.ReadAllLines("module.cfg")[0]);
                    // Changing a field and then importing proves the import replaced it with the
                    // exported 77.
                    Ui.Set(form, "txtt75th", "1");
                    Ui.Click(form, "button4");
                    Assert.Equal("77", Text(form, "txtt75th"));

                    Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                    Ui.Click(form, "button41");
                    Assert.Equal("00000001", Text(form, "txtserial"));
                    Assert.Equal("STUB01", Text(form, "txtfirmware"));
                    Assert.StartsWith("Reader stand-in", Text(form, "txtcopyright"));
                }
                finally
                {
                    form.Close();
                }
            });
        }

        [Fact]
        public void AFieldThatDoesNotParseIsReportedAndNeitherErasesTheModuleNorExportsAnEmptyImage()
        {
            Ui.Run(() =>
            {
                frm900Configuration form = Open();
                try
                {
                    Ui.Click(form, "button3");
                    // Remembers the module's value so the read after the refused save can show
                    // that nothing was written.
                    string stored = Text(form, "txtt75th");
                    Ui.Set(form, "txtt75th", "x");
                    Assert.Equal(new[] { "Invalid parameter!" }, Ui.Boxes(() => Ui.Click(form, "button2")));
                    Ui.Click(form, "button3");
                    Assert.Equal(stored, Text(form, "txtt75th"));

                    Ui.Set(form, "txtt75th", "x");
                    File.Delete("bad.cfg");
                    Ui.ChooseFile("bad.cfg");
                    // An export failure is reported as a message line rather than a box, and no
                    // file is created.
                    Assert.Equal(new[] { "Error!" }, Ui.NewMessages(() => Ui.Click(form, "button5")));
                    Assert.False(File.Exists("bad.cfg"));
                }
                finally
                {
                    form.Close();
                }
            });
        }

        [Fact]
        public void AnImageWithAnIndexOutsideItsListIsRefused()
        {
            Ui.Run(() =>
            {
                frm900Configuration form = Open();
                try
                {
                    // Writes a single byte of module memory so the next read finds a configuration
                    // the window refuses. waitAnswer lets the write finish before the click.
                    Link882.sendCmd882(cmdCode.MEMORY_WRITE, new byte[] { 0, 0, 0, 22, 1, 5 }, 6);
                    Link882.waitAnswer(1000);
                    Assert.Equal(new[] { "Invalid parameter!" }, Ui.Boxes(() => Ui.Click(form, "button3")));
                }
                finally
                {
                    // Writes the byte back to 0 in finally, so later tests read a valid image even
                    // when the assertion failed.
                    Link882.sendCmd882(cmdCode.MEMORY_WRITE, new byte[] { 0, 0, 0, 22, 1, 0 }, 6);
                    Link882.waitAnswer(1000);
                    form.Close();
                }
            });
        }
    }
}
