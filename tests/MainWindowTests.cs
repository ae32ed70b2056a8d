using System;
using System.IO;
using System.Runtime.InteropServices;
using Super882;
using Xunit;

namespace Super882.Tests
{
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

                Param.ini.IniWriteValue("ANTENNA", "ANT1POWER", "40");
                frmMain next = new frmMain();
                try
                {
                    Assert.Equal(40, Param.Antenna1Power);
                }
                finally
                {
                    next.Dispose();
                    frmMain.CoRMain = Ui.Main;
                    Param.ini.IniWriteValue("ANTENNA", "ANT1POWER", "63");
                    Param.GetParam();
                }
            });
        }

        [Fact]
        public void ConnectSendsOverTheNamedInterfaceAndDisconnects()
        {
            Ui.Run(() =>
            {
                Ui.Disconnect();
                Ui.Config("INTERFACE", "1");
                Ui.Config("IPADDRESS", "127.000.000.001");
                try
                {
                    var lines = Ui.NewMessages(() =>
                    {
                        Ui.Connect();
                        Link882.sendCmd882(cmdCode.SET_LED, new byte[] { 3 }, 1);
                        Assert.True(Link882.waitAnswer(1000));
                        Ui.Disconnect();
                    });
                    Assert.Equal("Connected over TCP/IP", lines[0]);
                    Assert.Equal("sendCmd(0x01,<SET_LED>,0x03,0x01); Status: 0x00: OK", lines[1]);
                    Assert.StartsWith("SET_LED -> Response( 0x01,0x00,0x00,0x00 ); Status: 0x00: OK", lines[2]);
                    Assert.Equal("Disconnected", lines[3]);
                    Assert.True(Ui.Main.miConnect.Enabled);
                }
                finally
                {
                    Ui.Config("INTERFACE", "0");
                    Ui.Config("IPADDRESS", "172.020.002.170");
                }
            });
        }
    }
}
