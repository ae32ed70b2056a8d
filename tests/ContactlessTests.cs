/*
 * Drives the contactless reader window through its buttons and checks the reader's answers as they
 * reach the message list. Press wraps Ui.NewMessages, so each call returns only the lines its
 * clicks produced. Those include the raw "sendCmd(...)" echoes, the "COMMAND -> Response(...)"
 * lines and the decoded text lines, and Status picks one command's status out of them. Open
 * returns the window ready for Type A, and most tests authenticate a block before working on it.
 * Type sends keystrokes straight to the form, and several tests change ini settings only inside
 * using blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Super882;
using Xunit;

namespace Super882.Tests
{
    [Collection("Program")]
    public class ContactlessTests
    {
        /// <summary>
        /// Status text as it appears in a response line. Tests match it against whole lines, so the
        /// spelling must stay exact.
        /// </summary>
        const string Ok = "Status: 0x00: OK";

        /// <summary>
        /// Connects, opens the contactless form from the menu and starts the field for Type A.
        /// </summary>
        static frmContactless Open()
        {
            Ui.Connect();
            Ui.Menu("miContactless");
            frmContactless form = frmMain.CoRMain.formContactless;
            Ui.Click(form, "button39");
            return form;
        }

        static List<string> Press(frmContactless form, params string[] buttons)
        {
            // Clicks run in the given order, and every line they add is returned together in one
            // list.
            return Ui.NewMessages(() => { foreach (string button in buttons) Ui.Click(form, button); });
        }

        static void Type(Form form, params Keys[] keys)
        {
            // OnKeyDown is protected, so it is called through reflection. This raises the form's
            // KeyDown handling as a real key press would, one key at a time and in order.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Keys key in keys)
                onKeyDown.Invoke(form, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>
        /// Selects the card and authenticates the sector of block with key A of the active set.
        /// </summary>
        static List<string> Authenticate(frmContactless form, int block)
        {
            // The combo index becomes the block number sent; index 4 gives the trailing 04 in the
            // PICC_AUTHENTKEY payloads below.
            Ui.Get<ComboBox>(form, "cboxblock").SelectedIndex = block;
            return Press(form, "button29", "button4", "button185", "button13");
        }

        /// <summary>
        /// The status of the last answer to command among lines.
        /// </summary>
        static string Status(List<string> lines, string command)
        {
            // Last throws if no response to the command was logged, which fails the test. Taking
            // the last line matters when a command ran more than once.
            string line = lines.Last(l => l.StartsWith(command + " -> Response("));
            // Example: "... Status: 0x00: OK ASCII: ..." gives "0x00: OK". The 8 skips the text
            // "Status: ".
            line = line.Substring(line.IndexOf("Status: ") + 8);
            return line.Contains(" ASCII:") ? line.Substring(0, line.IndexOf(" ASCII:")) : line;
        }

        static void Select(frmContactless form, string combo, int index)
        {
            Ui.Get<ComboBox>(form, combo).SelectedIndex = index;
        }

        [Fact]
        public void RfAndReaderCommandsSwitchTheFieldAndAnswer()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                // Nine commands, each expected to answer with status OK. The SET_RUNNING_MODE line
                // shows that an echoed command and its status appear on one line.
                var lines = Press(form, "button94", "button28", "button1", "button116", "button133", "button132", "button71", "button136", "button40");
                Assert.Equal(9, lines.Count(line => line.Contains(" -> Response(") && line.Contains(Ok)));
                Assert.Contains("sendCmd(0x01,<SET_RUNNING_MODE>,0x03,0x01); " + Ok, lines);

                // Clicks alternate the field state. Right after the nine commands, and after
                // button26 or button28, a request gets no ATQA; after button43, button46 or
                // button29 it does.
                Assert.DoesNotContain(Press(form, "button4"), line => line.StartsWith("ATQA"));
                Assert.Contains("ATQA: 0x0400", Press(form, "button43", "button4"));
                Assert.DoesNotContain(Press(form, "button26", "button4"), line => line.StartsWith("ATQA"));
                Assert.Contains("ATQA: 0x0400", Press(form, "button46", "button4"));
                Assert.DoesNotContain(Press(form, "button28", "button4"), line => line.StartsWith("ATQA"));
                Assert.Contains("ATQA: 0x0400", Press(form, "button29", "button5"));
            });
        }

        [Fact]
        public void TypeAActivationDecodesAtqaSakAndAts()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                Select(form, "comboanticol1", 0);
                // The first activation pass ends with the ISO 14443-4 line and the second reaches
                // ATS. The filter keeps only decoded lines, and their order is checked exactly.
                var lines = Press(form, "button4", "button7", "button10", "button6", "button5", "button4", "button185", "button22", "button113");
                Assert.Equal(new[] { "ATQA: 0x0400", "UID size: single (4 bytes)", "Bit frame anticollision supported",
                                     "UID: 0x5AC31E07", "SAK: 0x28", "ISO 14443-4 compliant PICC",
                                     "ATQA: 0x0400", "UID size: single (4 bytes)", "Bit frame anticollision supported",
                                     "UID: 0x5AC31E07", "SAK: 0x28", "ATS: 0x0578807002" },
                             lines.Where(line => !line.Contains("Response") && !line.StartsWith("sendCmd")));
                Assert.Contains(lines, line => line.StartsWith("PICC_REQUEST -> Response( 0x01,0x01,"));
                Assert.Contains(lines, line => line.StartsWith("PICC_DO_PPS -> Response") && line.Contains(Ok));
            });
        }

        [Fact]
        public void AuthenticationUsesTheActiveKeySetOrTheReadersStoredKey()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                Assert.Equal("0x00: OK", Status(Authenticate(form, 4), "PICC_AUTHENTKEY"));
                // The payload is a leading byte, the six key bytes and the block number, as in
                // 0x61FFFFFFFFFFFF04.
                Assert.Contains(Press(form, "button15"), line => line.Contains("<PICC_AUTHENTKEY>,0x61FFFFFFFFFFFF04,"));

                // With KEYA1 of set 1 changed for this block, the command carries A0A1A2A3A4A5 and
                // the card refuses it with status 0x03.
                using (Ui.Setting(Param.Keysini, "KEYSET1", "KEYA1", "A0A1A2A3A4A5"))
                {
                    var lines = Authenticate(form, 4);
                    Assert.Contains(lines, line => line.StartsWith("sendCmd(0x01,<PICC_AUTHENTKEY>,0x60A0A1A2A3A4A504,"));
                    Assert.Equal("0x03: Authentication error", Status(lines, "PICC_AUTHENTKEY"));
                }
                using (Ui.Config("AUTHKEYE2", "1"))
                using (Ui.Config("STARTKEY", "1"))
                using (Ui.Config("ENDKEY", "1"))
                {
                    // Escape, D, D, M shows the service groups before button34 is used.
                    Type(form, Keys.Escape, Keys.D, Keys.D, Keys.M);
                    Press(form, "button34");
                    var lines = Authenticate(form, 5);
                    // With these settings the command becomes PICC_AUTHENT with no key bytes, only
                    // 0x600105 ending in block 05, and it still succeeds.
                    Assert.Contains("sendCmd(0x01,<PICC_AUTHENT>,0x600105,0x03); " + Ok, lines);
                    Assert.Equal("0x00: OK", Status(lines, "PICC_AUTHENT"));
                }
            });
        }

        [Fact]
        public void BlocksAreWrittenAndReadThroughTheHexAndAsciiEditor()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                Authenticate(form, 5);
                // Typing ASCII fills the hex box with its codes: H=48, E=45, L=4C, L=4C, O=4F.
                Ui.Set(form, "txtascii", "HELLO");
                Assert.Equal("48454C4C4F", Ui.Get<TextBox>(form, "txthex").Text);
                Press(form, "button18");
                // The read below shows that the first write padded HELLO with 0x20 to 16 bytes and
                // that this one replaced only the first four.
                Ui.Set(form, "txthex", "31323334");
                Press(form, "button105");
                // Clearing the box first makes the read's own result visible.
                Ui.Set(form, "txthex", "00");

                var lines = Press(form, "button31");
                Assert.Contains("Read data: 0x313233344F2020202020202020202020", lines);
                Assert.Equal("313233344F2020202020202020202020", Ui.Get<TextBox>(form, "txthex").Text);
                Assert.Equal("1234O           ", Ui.Get<TextBox>(form, "txtascii").Text);
                Assert.Equal("16", Ui.Get<TextBox>(form, "txtcount").Text);

                // A character that is not hex is dropped, leaving "4".
                Ui.Set(form, "txthex", "4G");
                Assert.Equal("4", Ui.Get<TextBox>(form, "txthex").Text);

            });
        }

        [Fact]
        public void ValueBlocksAreIncrementedDecrementedAndRestored()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                Authenticate(form, 5);
                Ui.Set(form, "txtval", "100");
                Press(form, "button23");
                // Value block layout traced: 100 = 0x64 as four little-endian bytes 64000000, its
                // bitwise inverse 9BFFFFFF, the value again, then 00FF00FF.
                Assert.Equal("640000009BFFFFFF6400000000FF00FF", Ui.Get<TextBox>(form, "txthex").Text);
                Press(form, "button18");

                // Each operation works on block 5, which holds 100, and its result goes to block
                // 6. Reading block 6 after each gives 100+25, 100-25 and 100.
                Select(form, "cmbtransfer", 6);
                Ui.Set(form, "txtval", "25");
                var values = new List<string>();
                foreach (string operation in new[] { "button20", "button19", "button21" })
                {
                    Press(form, operation);
                    // Block 6 is read and button24 turns the hex back into txtval. The box is then
                    // reset to 25 and block 5 reselected for the next operation.
                    Select(form, "cboxblock", 6);
                    Press(form, "button31", "button24");
                    values.Add(Ui.Get<TextBox>(form, "txtval").Text);
                    Ui.Set(form, "txtval", "25");
                    Select(form, "cboxblock", 5);
                }
                Assert.Equal(new[] { "125", "75", "100" }, values);

                // The third copy is changed to 0x65, so the copies no longer agree and parsing is
                // refused.
                Ui.Set(form, "txthex", "640000009BFFFFFF6500000000FF00FF");
                Assert.Equal(new[] { "Value format not correct!" }, Ui.Boxes(() => Ui.Click(form, "button24")));
            });
        }

        [Fact]
        public void TypeBRequestAttribHaltAndSlotMarker()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                // The ATQB carries 1B2E3D4C after its first byte, and the HALTB command is sent
                // with those same four bytes.
                var lines = Press(form, "button94", "button91", "button92", "button93");
                Assert.Contains("ATQB: 0x501B2E3D4C00000000118171", lines);
                Assert.Contains("PCD->PICC bit rates up to 212 kbit/s supported", lines);
                Assert.Contains("PICC->PCD bit rates up to 212 kbit/s supported", lines);
                Assert.Contains("Maximum frame size: 256", lines);
                Assert.Contains("compliant with ISO14443-4", lines);
                Assert.Contains("Attrib response: 0x10", lines);
                Assert.Contains(lines, line => line.StartsWith("sendCmd(0x01,<PICC_HALTB>,0x1B2E3D4C,"));

                // After the halt a plain request gets no ATQB, while button90 followed by
                // button114 gets the card to answer again.
                Assert.DoesNotContain(Press(form, "button91"), line => line.StartsWith("ATQB"));
                lines = Press(form, "button90", "button114");
                Assert.Contains("ATQB: 0x501B2E3D4C00000000118171", lines);
                Assert.Contains("Attrib response: 0x10", lines);

                // With slot value 3, the request through button91 gets no answer but button115
                // does. The value is put back to 0 so it does not carry into later use of the
                // window.
                Ui.Get<NumericUpDown>(form, "updownslot").Value = 3;
                Assert.DoesNotContain(Press(form, "button29", "button91"), line => line.StartsWith("ATQB"));
                Assert.Contains("ATQB: 0x501B2E3D4C00000000118171", Press(form, "button115"));
                Ui.Get<NumericUpDown>(form, "updownslot").Value = 0;
            });
        }

        [Fact]
        public void PiccDetectDecodesTypeAAndTypeB()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                var lines = Press(form, "button146");
                // Detection prints codes without the 0x prefix used by the step-by-step commands.
                Assert.Equal(new[] { "TYPEA PICC Detected", "Request code: 0400", "Select code: 28", "UID size: single (4 bytes)",
                                     "UID: 5AC31E07", "ISO 14443-4 compliant PICC", "ATS: 0578807002" },
                             lines.Where(line => !line.Contains("Response") && !line.StartsWith("sendCmd")));

                lines = Press(form, "button94", "button146");
                Assert.Contains("TYPEB PICC Detected", lines);
                Assert.Contains("ATQB: 0x501B2E3D4C00000000118171", lines);
                Assert.Contains("ATTRIB Response: 0x10", lines);
                Assert.Contains("Maximum frame size: 256", lines);
            });
        }

        [Fact]
        public void BlockExchangeSendsApdusAndShowsTheAnswer()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                var answers = new List<string>();
                // Detect activates the card so the exchanges below have a target.
                Press(form, "button146");
                // answers[i] is the receive box after the i-th click. button141 appears three
                // times and answers differently depending on what ran before: 6985 first, 770A...
                // at index 3 and 6700 at index 8.
                foreach (string button in new[] { "button141", "button143", "button142", "button141", "button140", "button139", "button138", "button137", "button141", "button80", "button55" })
                {
                    Press(form, button);
                    answers.Add(Ui.Get<TextBox>(form, "txtrcv").Text);
                }
                Assert.Equal("6985", answers[0]);
                Assert.StartsWith("6F31840E325041592E5359532E4444463031", answers[1]);
                Assert.EndsWith("9000", answers[2]);
                Assert.Equal("770A820219809404080101009000", answers[3]);
                Assert.Equal("70155F200C5354414E442D494E2F4F4E455F24033012319000", answers[4]);
                Assert.Equal("6D00", answers[5]);
                Assert.StartsWith("6F26", answers[7]);
                Assert.Equal("6700", answers[8]);
                Assert.StartsWith("770A", answers[9]);
                Assert.Equal("70155F200C5354414E442D494E2F54574F5F24033012319000", answers[10]);
                // 25 is the byte count of the last answer, whose 50 hex digits make 25 bytes.
                Assert.Equal("25", Ui.Get<Label>(form, "lbltclen").Text);

                Ui.Set(form, "txtsnd", "00A4040003A0A0A0");
                Press(form, "button147");
                Assert.Equal("6A82", Ui.Get<TextBox>(form, "txtrcv").Text);

                var lines = Press(form, "button186", "button187", "button54", "button25");
                Assert.Equal(4, lines.Count(line => line.Contains("-> Response") && line.Contains(Ok)));
                Assert.Contains("sendCmd(0x01,<PICC_SEND_ACK>,0x10,0x01); " + Ok, lines);
                // One of these four commands sets the static removePICC flag. It is cleared so
                // later tests start without it.
                Assert.True(Link882.removePICC);
                Link882.removePICC = false;
            });
        }

        [Fact]
        public void PaymentSequencesRunTheirStepsAndLogThem()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                var lines = Press(form, "button2");
                // Step names are the only lines without a parenthesis, which separates them from
                // command and response lines.
                Assert.Equal(new[] { "Activated", "SelectPPSE", "SelectAID", "GetProcOptions", "ReadRecord" },
                             lines.Where(line => !line.Contains("(")));
                Assert.Contains(lines, line => line.StartsWith("PCD_RF_RESET ->"));
                Assert.True(int.Parse(Ui.Get<TextBox>(form, "txttime").Text) >= 0);
                Assert.EndsWith("9000", Ui.Get<TextBox>(form, "txtrcv").Text);

                lines = Press(form, "button3");
                Assert.Contains(lines, line => line.Contains("<PICC_SEND_BLOCK>,0x001780A80000128310360800000000000011000756F8805D0D"));
                Assert.Contains("ReadRecord", lines);
                // The log file name carries today's date as ddMMyyyy, so the test reads the file
                // this run wrote to.
                string log = File.ReadAllText("LOG/super882LOG-" + DateTime.Now.ToString("ddMMyyyy") + ".log");
                Assert.Contains("] Activated", log);
                Assert.Contains("] Get Processing Options", log);
            });
        }

        [Fact]
        public void CardServiceClearsFillsWritesTrailersAndChecksKeys()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                // Service operations act on sectors 1 and 2 here, matching the range set by
                // FSTARTKEY and FENDKEY.
                using (Ui.Config("FSTARTKEY", "1"))
                using (Ui.Config("FENDKEY", "2"))
                {
                    Type(form, Keys.Escape, Keys.D, Keys.D, Keys.M);
                    // After button37 block 9 reads as all 0xFF, and after button36 as all zeros.
                    // The block is authenticated again before each read.
                    Press(form, "button37");
                    Authenticate(form, 9);
                    Press(form, "button31");
                    Assert.Equal(new string('F', 32), Ui.Get<TextBox>(form, "txthex").Text);
                    Press(form, "button36");
                    Authenticate(form, 9);
                    Press(form, "button31");
                    Assert.Equal(new string('0', 32), Ui.Get<TextBox>(form, "txthex").Text);

                    var lines = Press(form, "button33", "button38");
                    Assert.Contains(lines, line => line.StartsWith("sendCmd(0x01,<PICC_WRITE>,0x0BFFFFFFFFFFFFFF078069FFFFFFFFFFFF,"));
                    Assert.Contains("Sector 1 OK", lines);
                    Assert.Contains("Sector 2 OK", lines);

                    // With KEYB2 of set 1 changed, the key check still passes for sector 1 but
                    // fails for sector 2.
                    using (Ui.Setting(Param.Keysini, "KEYSET1", "KEYB2", "B0B1B2B3B4B5"))
                        lines = Press(form, "button38");
                    Assert.Equal(new[] { "Sector 1 OK", "Sector 2 Failed" }, lines.Where(line => line.StartsWith("Sector")));
                }
            });
        }

        [Fact]
        public void RegisterDumpsFillTwoListsKeptAligned()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                ListBox dump = Ui.Get<ListBox>(form, "dumplist"), dump2 = Ui.Get<ListBox>(form, "dumplist2");
                // The two lists hold different register sets, 43 and 45 lines, and selecting a row
                // in the first selects the same row in the second.
                Press(form, "button196", "button199");
                Assert.Equal(43, dump.Items.Count);
                Assert.Equal(45, dump2.Items.Count);
                Assert.StartsWith("0x01\t\tCommand:\t\t0x", (string)dump.Items[0]);
                Assert.StartsWith("0x39\t\tTestDAC1Reg:\t\t0x", (string)dump2.Items[44]);
                dump.SelectedIndex = 10;
                Assert.Equal(10, dump2.SelectedIndex);

                // After the second pair of dumps the first list has 45 rows, and selecting row 44
                // leaves the second list without a selection.
                Press(form, "button197", "button198");
                Assert.Equal(45, dump.Items.Count);
                Assert.StartsWith("0x0a\t\tErrorFlagReg:", (string)dump2.Items[8]);
                dump.SelectedIndex = 44;
                Assert.Equal(-1, dump2.SelectedIndex);
            });
        }

        [Fact]
        public void MaintenanceReadDecodesTheLastExchangeAndItsFlags()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                Authenticate(form, 4);
                // Reading block 8 after authenticating for block 4 fails. button14 then shows that
                // failed exchange: command 15, status 3 and the KeyERR flag.
                Select(form, "cboxblock", 8);
                Press(form, "button31", "button14");
                Assert.Equal("15", Ui.Get<TextBox>(form, "txtcmd").Text);
                Assert.Equal("3", Ui.Get<TextBox>(form, "txtstatus").Text);
                Assert.Equal(" KeyERR", Ui.Get<Label>(form, "lblerr").Text);
                Assert.Equal(" IdlIRQ TxIRQ TimerIRQ", Ui.Get<Label>(form, "lblirq").Text);

                // Authenticate resets the block to 4, so this read succeeds: 16 bytes, 16 × 8 =
                // 128 bits, and the received bytes match the hex box.
                Authenticate(form, 4);
                Press(form, "button31", "button14");
                Assert.Equal("16", Ui.Get<TextBox>(form, "txtnbytesreceived").Text);
                Assert.Equal("128", Ui.Get<TextBox>(form, "txtnbitsreceived").Text);
                Assert.Equal(Ui.Get<TextBox>(form, "txthex").Text, Ui.Get<TextBox>(form, "txtrx").Text);
                Assert.Equal("", Ui.Get<Label>(form, "lblerr").Text);
                Assert.Equal(" IdlIRQ RxIRQ TxIRQ", Ui.Get<Label>(form, "lblirq").Text);
            });
        }

        [Fact]
        public void LedBuzzerAndIndicatePpSendTheirLevels()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                // The outer NewMessages gathers lines from the combo change as well as from the
                // four clicks.
                var lines = Ui.NewMessages(() =>
                {
                    // The LED level comes from the combo index; index 3 is expected to go out as
                    // 0x07.
                    Ui.Get<ComboBox>(form, "comboBox1").SelectedIndex = 3;
                    Press(form, "button9", "button11", "button12", "button8");
                });
                Assert.Contains("sendCmd(0x01,<SET_LED>,0x07,0x01); " + Ok, lines);
                Assert.Contains("sendCmd(0x01,<SET_BUZZER>,0x00,0x01); " + Ok, lines);
                Assert.Contains("sendCmd(0x01,<SET_BUZZER>,0x02,0x01); " + Ok, lines);
                Assert.Equal("0x00: OK", Status(lines, "INDICATE_PP"));
            });
        }

        [Fact]
        public void NfcTargetReceivesTheInitiatorsText()
        {
            Ui.Run(() =>
            {
                frmContactless form = Open();
                Ui.Set(form, "textBox1", "hello peer");
                // The initiator's text reaches the target box, and button17 is enabled again
                // afterwards.
                Press(form, "button16", "button17");
                Assert.Equal("hello peer", Ui.Get<TextBox>(form, "textBox2").Text);
                Assert.True(Ui.Get<Button>(form, "button17").Enabled);
            });
        }

        [Fact]
        public void ServiceGroupsShowOnlyAfterEscapeDdm()
        {
            Ui.Run(() =>
            {
                // Closing and reopening gives a window that starts with the service groups hidden,
                // whatever earlier tests unlocked.
                Open().Close();
                frmContactless form = Open();
                Assert.False(Ui.Get<GroupBox>(form, "groupBox4").Visible);
                // Any other key inside the sequence, even Shift, breaks it, so the groups stay
                // hidden.
                Type(form, Keys.Escape, Keys.ShiftKey, Keys.D, Keys.D, Keys.M);
                Assert.False(Ui.Get<GroupBox>(form, "groupBox4").Visible);
                Type(form, Keys.Escape, Keys.D, Keys.D, Keys.M);
                Assert.True(Ui.Get<GroupBox>(form, "groupBox4").Visible);
                Assert.True(Ui.Get<GroupBox>(form, "groupBox5").Visible);
            });
        }
    }
}
