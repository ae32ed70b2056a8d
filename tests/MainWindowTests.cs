using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Super882;
using Xunit;

namespace Super882.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, and these share the program's static
    /// state: the main window, Param and the link.
    /// </summary>
    [Collection("Program")]
    public class MainWindowTests
    {
        [Fact]
        public void StartWritesTheDefaultsOnTheFirstRunAndReadsChangesOnTheNext()
        {
            Ui.Run(() =>
            {
                Assert.True(Ui.Main.Visible);
                Assert.True(File.Exists(Path.Combine(Param.curPath, "Pcd.ini")));
                Assert.Equal(63, Param.Antenna1Power);
                Assert.Equal("FFFFFFFFFFFF", Param.ActiveAuthKeysB[15]);
                Assert.Equal("FF078069", Param.ActiveACSet[0]);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, Param.Deskey1);

                // The setting is changed only inside this block; the using restores it afterwards,
                // so later tests read the default power again.
                using (Ui.Setting(Param.ini, "ANTENNA", "ANT1POWER", "40"))
                {
                    // Building a second window reads Pcd.ini again, which is how the changed power
                    // reaches Param.
                    frmMain next = new frmMain();
                    next.Dispose();
                    // Point the static back at the running window, because the window just built
                    // is already disposed.
                    frmMain.CoRMain = Ui.Main;
                    Assert.Equal(40, Param.Antenna1Power);
                }
            });
        }

        [Fact]
        public void ConnectSendsOverTheNamedInterfaceAndDisconnects()
        {
            Ui.Run(() =>
            {
                // Start without a link, whatever an earlier test in the collection left open.
                Ui.Disconnect();
                using (Ui.Config("IPADDRESS", "127.000.000.001"))
                    foreach (int link in new[] { 0, 1, 2, 5 })
                        using (Ui.Config("INTERFACE", link.ToString()))
                        {
                            var lines = Ui.NewMessages(() =>
                            {
                                Ui.Connect();
                                Link882.sendCmd882(cmdCode.SET_LED, new byte[] { 3 }, 1);
                                Assert.True(Link882.waitAnswer(1000));
                                Ui.Disconnect();
                            });
                            // The connect line names the interface by its index into
                            // Param.interfaceList.
                            Assert.Equal("Connected over " + Param.interfaceList[link], lines[0]);
                            Assert.Equal("sendCmd(0x01,<SET_LED>,0x03,0x01); Status: 0x00: OK", lines[1]);
                            Assert.StartsWith("SET_LED -> Response( 0x01,0x00,0x00,0x00 ); Status: 0x00: OK", lines[2]);
                            Assert.Equal("Disconnected", lines[3]);
                            Assert.True(Ui.Main.miConnect.Enabled);
                        }
            });
        }

        [Fact]
        public void ARefusedConnectionIsReportedAndConnectStaysEnabled()
        {
            Ui.Run(() =>
            {
                Ui.Disconnect();
                using (Ui.Config("INTERFACE", "1"))
                {
                    // Interface 1 is TCP/IP, and nothing accepts the connection here. The user
                    // gets a message box, and the log gets its own line.
                    var lines = Ui.NewMessages(() => Assert.Equal(new[] { "Connection failed!" }, Ui.Boxes(() => Ui.Menu("miConnect"))));
                    Assert.Equal(new[] { "Connect over TCP/IP failed" }, lines);
                    Assert.True(Ui.Main.miConnect.Enabled);
                    Assert.False(Ui.Main.miDisconnect.Enabled);
                }
            });
        }

        [Fact]
        public void ACommandWithoutALinkFailsToSendAndOverTcpItsWaitTimesOut()
        {
            Ui.Run(() =>
            {
                Ui.Disconnect();
                using (Ui.Config("INTERFACE", "1"))
                {
                    var lines = Ui.NewMessages(() =>
                    {
                        // With no link the send returns a nonzero status, so the wait can only
                        // time out.
                        Assert.NotEqual(0, Link882.sendCmd882(cmdCode.SET_LED, new byte[] { 0 }, 1));
                        Assert.False(Link882.waitAnswer(100));
                    });
                    Assert.Equal(new[] { "sendCmd(0x01,<SET_LED>,0x00,0x01); Status: 0x0A: Uncategorized error", "Timeout error" }, lines);
                }
            });
        }

        [Fact]
        public void TheReceiveCallbackTellsEventsFromAnswers()
        {
            Ui.Run(() =>
            {
                // The array is pinned so the callback gets a fixed address; the finally frees it.
                GCHandle data = GCHandle.Alloc(new byte[] { 0x08 }, GCHandleType.Pinned);
                try
                {
                    var lines = Ui.NewMessages(() =>
                    {
                        // Data byte 0x08 on a tag event sets collision as well as tag in range.
                        Link882.RxEventFunction(1, (int)retCode.event_PICC_ACK, data.AddrOfPinnedObject(), 1);
                        Assert.True(Link882.tagInRange && Link882.tagCollision);
                        Link882.RxEventFunction(1, (int)retCode.event_REMOVED, data.AddrOfPinnedObject(), 1);
                        Assert.False(Link882.tagInRange);
                        // A legacy code goes through as an answer, not an event, so it sets
                        // lastCommandStatus.
                        Link882.RxEventFunction(1, (int)retCodeLegacy.PICC_ACK, data.AddrOfPinnedObject(), 0);
                        Link882.RxEventFunction(1, 0, data.AddrOfPinnedObject(), -1);
                    });
                    Assert.Equal(new[] {
                        "Event( 0x01,0x31,0x08,0x01 ); Status: 0x31: Event: Tag detected",
                        "Event( 0x01,0x30,0x08,0x01 ); Status: 0x30: Event: Tag removed",
                        "Response( 0x01,0x14,0x00,0x00 ); Status: 0x14: Magdata not valid ASCII: ",
                        "Data Len = -1!" }, lines);
                    Assert.Equal(retCode.stat_MAG_DATA_NOT_VALID, Link882.lastCommandStatus);
                    // The collision note goes to the loopback window's list, not to the captured
                    // message lines.
                    Assert.Contains("Collision detected!", Ui.Get<System.Windows.Forms.ListBox>(Ui.Main.formLoopback, "lstMessages").Items.Cast<string>());
                }
                finally
                {
                    data.Free();
                    // Reset so later tests do not see this test's status.
                    Link882.lastCommandStatus = retCode.stat_OK;
                }
            });
        }

        [Fact]
        public void LogLinesLandInTodaysFileWhichOpensAndDeletes()
        {
            Ui.Run(() =>
            {
                // The file name carries today's date, so the test expects to write and read on the
                // same day.
                string name = "super882LOG-" + DateTime.Now.ToString("ddMMyyyy") + ".log";
                new Log().WriteLog("log test line");
                Assert.Matches(@"^\[\d\d:\d\d:\d\d:\d\d\d\] log test line$", File.ReadAllLines("LOG/" + name).Last());
                // Opening an existing log shows no message box.
                Assert.Empty(Ui.Boxes(() => Ui.Menu("miOpenLog")));
                System.Threading.Thread.Sleep(500);
                Assert.Equal(new[] { "File " + name + " deleted." }, Ui.Boxes(() => Ui.Menu("miDeleteLog")));
                Assert.False(File.Exists("LOG/" + name));
                Assert.Equal(new[] { "no File!" }, Ui.Boxes(() => Ui.Menu("miOpenLog")));
            });
        }
    }
}
