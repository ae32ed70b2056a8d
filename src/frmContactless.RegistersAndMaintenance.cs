/*
 * Drives a contactless reader through Link882 for register dumps, LED settings, a maintenance
 * status readout, NFC init/target exchanges and card removal. Each action writes its parameters
 * into the shared static sndBuffer, sets sndBufferLen, calls Link882.sendCmd882 with a cmdCode,
 * and then blocks in Link882.waitAnswer with a timeout in milliseconds. Replies are read from
 * Link882.cs_rcvBuffer only when waitAnswer returns true. Register dumps fill one of two list
 * boxes, and the maintenance readout fills text boxes whose TextChanged handlers turn the error
 * and IRQ bytes into flag names.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
 
namespace Super882
{
    public partial class frmContactless : Form
    {

        /// <summary>
        /// Static, so every instance of the form shares it, and each command overwrites its leading
        /// bytes; a payload must fit in these 1040 bytes.
        /// </summary>
        public static byte[] sndBuffer = new byte[1040];
        public static byte[] rcvBuffer = new byte[1040];
        public static int[] rcvBufferLen = new int[2];

        /// <summary>
        /// Sends SET_LED with one byte whose low bits are set cumulatively by the selection: index
        /// 0 gives 0x00, index 2 gives 0x03 (two bits) and index 4 gives 0x0F (four bits). For any
        /// other index, such as -1, no branch runs, and sndBuffer[0] still holds whatever the
        /// previous command wrote, which is then sent.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            sndBufferLen = 1;

            //P1GREEN
            if (comboBox1.SelectedIndex == 0)
            {
                sndBuffer[0] = 0x00;
            }
            //P2GREEN
            if (comboBox1.SelectedIndex == 1)
            {
                sndBuffer[0] = 0x01;
            }
            //P3GREEN
            if (comboBox1.SelectedIndex == 2)
            {
                sndBuffer[0] = 0x03;
            }
            //P4GREEN
            if (comboBox1.SelectedIndex == 3)
            {
                sndBuffer[0] = 0x07;
            }
            //P5GREEN
            if (comboBox1.SelectedIndex == 4)
            {
                sndBuffer[0] = 0x0F;
            }

            // The reply is awaited for up to 1000 ms but not inspected, so a missing answer goes
            // unreported.
            Link882.sendCmd882(cmdCode.SET_LED, sndBuffer, sndBufferLen);

            Link882.waitAnswer(1000);
        }

        private void txtsnd_TextChanged(object sender, EventArgs e)
        {

        }


        //READ REGISTER FOR REFERENCE
        public void GetRegister(int offset, string def)
        {
            // Convert.ToByte throws for offsets above 255; every offset used in this file is at
            // most 0x3D.
            sndBuffer[0] = Convert.ToByte(offset);
            sndBufferLen = 1;
            Link882.sendCmd882(cmdCode.READRC, sndBuffer, sndBufferLen);

            // When no answer arrives within 1000 ms, no row is added, so the list then holds fewer
            // rows than registers requested.
            if (Link882.waitAnswer(1000) == true)
            {
                // Offsets below 16 give a single hex digit, so "0x0" pads them to two: 0x0A gives
                // Convert.ToString(10, 16) = "a" and the row starts "0x0a", while 0x2A gives
                // "0x2a" directly.
                if (offset < 16)
                    dumplist.Items.Add("0x0" + Convert.ToString(offset, 16) + "\t\t" + def + ":\t\t0x" + Utility.DecodeHexl(Link882.cs_rcvBuffer, 1));
                else
                    dumplist.Items.Add("0x" + Convert.ToString(offset, 16) + "\t\t" + def + ":\t\t0x" + Utility.DecodeHexl(Link882.cs_rcvBuffer, 1));
            }

            // Lets the form process pending messages, so each row shows up as it is read instead
            // of all at the end of the dump.
            Application.DoEvents();
        }

        /// <summary>
        /// Same as GetRegister, but writes its rows to dumplist2 so that a second dump can sit
        /// beside the first.
        /// </summary>
        public void GetRegister2(int offset, string def)
        {
            sndBuffer[0] = Convert.ToByte(offset);
            sndBufferLen = 1;
            Link882.sendCmd882(cmdCode.READRC, sndBuffer, sndBufferLen);

            if (Link882.waitAnswer(1000) == true)
            {
                if (offset < 16)
                    dumplist2.Items.Add("0x0" + Convert.ToString(offset, 16) + "\t\t" + def + ":\t\t0x" + Utility.DecodeHexl(Link882.cs_rcvBuffer, 1));
                else
                    dumplist2.Items.Add("0x" + Convert.ToString(offset, 16) + "\t\t" + def + ":\t\t0x" + Utility.DecodeHexl(Link882.cs_rcvBuffer, 1));
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Dumps one register map into dumplist, one READRC round trip per register in ascending
        /// offset order, each waiting up to 1000 ms.
        /// </summary>
        private void button196_Click(object sender, EventArgs e)
        {
            try
            {                

                // Cleared first so that the new dump's rows start at index 0, which
                // dumplist_SelectedIndexChanged relies on when it pairs rows by index.
                dumplist.Items.Clear();

                GetRegister(0x01, "Command");
                GetRegister(0x02, "FIFOData");
                GetRegister(0x03, "PrimaryStatus");
                GetRegister(0x04, "FIFOLength");
                GetRegister(0x05, "SecondaryStatus");
                GetRegister(0x06, "InterruptEn");
                GetRegister(0x07, "InterruptRq");
                GetRegister(0x09, "ControlReg");
                GetRegister(0x0A, "ErrorFlagReg");
                GetRegister(0x0B, "CollPosition");
                GetRegister(0x0C, "TimerValue");
                GetRegister(0x0D, "CRCResultLSB");
                GetRegister(0x0E, "CRCResultMSB");
                GetRegister(0x11, "TxControl");
                GetRegister(0x12, "CWConductance");
                GetRegister(0x13, "ModConductance");
                GetRegister(0x14, "CoderControl");
                GetRegister(0x15, "ModWidth");
                GetRegister(0x16, "PreSetReg16");
                GetRegister(0x17, "TypeBFraming");
                GetRegister(0x19, "RxControl1");
                GetRegister(0x1A, "DecoderControl");
                GetRegister(0x1B, "BitPhaseReg");
                GetRegister(0x1C, "RxThreshold");
                GetRegister(0x1D, "BPSKDemControl");
                GetRegister(0x1E, "RxControl2");
                GetRegister(0x1F, "ClockQControl");
                GetRegister(0x21, "RxWaitReg");
                GetRegister(0x22, "ChanRedundancy");
                GetRegister(0x23, "CRCPresetLSB");
                GetRegister(0x24, "CRCPresetMSB");
                GetRegister(0x25, "PreSetReg25");
                GetRegister(0x26, "MFOUTSel");
                GetRegister(0x27, "PreSetReg27");
                GetRegister(0x29, "FIFOLevel");
                GetRegister(0x2A, "TimerClock");
                GetRegister(0x2B, "TimerControl");
                GetRegister(0x2C, "TimerReload");
                GetRegister(0x2D, "IRQPinConfig");
                GetRegister(0x2E, "PreSetReg2E");
                GetRegister(0x2F, "PreSetReg2F");
                GetRegister(0x3A, "TestAnaSelect");
                GetRegister(0x3D, "TestDigiSelect");

            }
            catch
            {
                // Any exception during the dump, such as a failure inside Link882, stops the
                // remaining reads and only posts this message; rows already added stay in the
                // list.
                frmMain.CoRMain.PutMessage("General Error", MessageType.Danger);
            }
        }

        /// <summary>
        /// Dumps a second register map into dumplist: the offsets overlap those of button196_Click,
        /// but the names and the set of offsets differ, so row N need not be the same offset in
        /// both maps.
        /// </summary>
        private void button197_Click(object sender, EventArgs e)
        {
            try
            {

                dumplist.Items.Clear();

                GetRegister(0x01, "CommandReg");
                GetRegister(0x02, "CommIEnReg");
                GetRegister(0x03, "DivInEnReg");
                GetRegister(0x04, "CommIrqReg");
                GetRegister(0x05, "DivIrqReg");
                GetRegister(0x06, "ErrorBitsReg");
                GetRegister(0x07, "Status1Reg");
                GetRegister(0x08, "Status2Reg");
                GetRegister(0x0A, "FIFOLevelReg");
                GetRegister(0x0B, "WaterLevelReg");
                GetRegister(0x0C, "ControlReg");
                GetRegister(0x0D, "BitFramingReg");
                GetRegister(0x0E, "CollPosReg");
                GetRegister(0x11, "ModeReg");
                GetRegister(0x12, "TxModeReg");
                GetRegister(0x13, "RxModeReg");
                GetRegister(0x14, "TxControlReg");
                GetRegister(0x15, "TxASKReg");
                GetRegister(0x16, "TxSelReg");
                GetRegister(0x17, "RxSelReg");
                GetRegister(0x18, "RxThresReg");
                GetRegister(0x19, "DemodReg");
                GetRegister(0x1C, "MifTxReg");
                GetRegister(0x1D, "MifRxReg");
                GetRegister(0x1E, "TypeBReg");
                GetRegister(0x1F, "SerialSpReg");
                GetRegister(0x21, "CRCResultReg");
                GetRegister(0x24, "ModWidthReg");
                GetRegister(0x26, "RFCfgReg");
                GetRegister(0x27, "GsNConReg");
                GetRegister(0x28, "CWGsPReg");
                GetRegister(0x29, "ModGsPReg");
                GetRegister(0x2A, "TModeReg");
                GetRegister(0x2B, "TPrescReg");
                GetRegister(0x2C, "TReloadReg");
                GetRegister(0x2E, "TCounterReg");
                GetRegister(0x31, "TestSel1Reg");
                GetRegister(0x32, "TestSel2Reg");
                GetRegister(0x33, "TestPinEnReg");
                GetRegister(0x34, "TestPinValReg");
                GetRegister(0x35, "TestBusReg");
                GetRegister(0x36, "AutoTestReg");
                GetRegister(0x37, "VersionReg");
                GetRegister(0x38, "AnalogTestReg");
                GetRegister(0x39, "TestDAC1Reg");
            }
            catch
            {
                frmMain.CoRMain.PutMessage("General Error", MessageType.Danger);
            }
 
        }

        /// <summary>
        /// Same register map as button196_Click, written to dumplist2 for side-by-side comparison.
        /// </summary>
        private void button198_Click(object sender, EventArgs e)
        {
            try
            {

                dumplist2.Items.Clear();

                GetRegister2(0x01, "Command");
                GetRegister2(0x02, "FIFOData");
                GetRegister2(0x03, "PrimaryStatus");
                GetRegister2(0x04, "FIFOLength");
                GetRegister2(0x05, "SecondaryStatus");
                GetRegister2(0x06, "InterruptEn");
                GetRegister2(0x07, "InterruptRq");
                GetRegister2(0x09, "ControlReg");
                GetRegister2(0x0A, "ErrorFlagReg");
                GetRegister2(0x0B, "CollPosition");
                GetRegister2(0x0C, "TimerValue");
                GetRegister2(0x0D, "CRCResultLSB");
                GetRegister2(0x0E, "CRCResultMSB");
                GetRegister2(0x11, "TxControl");
                GetRegister2(0x12, "CWConductance");
                GetRegister2(0x13, "ModConductance");
                GetRegister2(0x14, "CoderControl");
                GetRegister2(0x15, "ModWidth");
                GetRegister2(0x16, "PreSetReg16");
                GetRegister2(0x17, "TypeBFraming");
                GetRegister2(0x19, "RxControl1");
                GetRegister2(0x1A, "DecoderControl");
                GetRegister2(0x1B, "BitPhaseReg");
                GetRegister2(0x1C, "RxThreshold");
                GetRegister2(0x1D, "BPSKDemControl");
                GetRegister2(0x1E, "RxControl2");
                GetRegister2(0x1F, "ClockQControl");
                GetRegister2(0x21, "RxWaitReg");
                GetRegister2(0x22, "ChanRedundancy");
                GetRegister2(0x23, "CRCPresetLSB");
                GetRegister2(0x24, "CRCPresetMSB");
                GetRegister2(0x25, "PreSetReg25");
                GetRegister2(0x26, "MFOUTSel");
                GetRegister2(0x27, "PreSetReg27");
                GetRegister2(0x29, "FIFOLevel");
                GetRegister2(0x2A, "TimerClock");
                GetRegister2(0x2B, "TimerControl");
                GetRegister2(0x2C, "TimerReload");
                GetRegister2(0x2D, "IRQPinConfig");
                GetRegister2(0x2E, "PreSetReg2E");
                GetRegister2(0x2F, "PreSetReg2F");
                GetRegister2(0x3A, "TestAnaSelect");
                GetRegister2(0x3D, "TestDigiSelect");

            }
            catch
            {
                frmMain.CoRMain.PutMessage("General Error", MessageType.Danger);
            }
        }

        /// <summary>
        /// Same register map as button197_Click, written to dumplist2.
        /// </summary>
        private void button199_Click(object sender, EventArgs e)
        {
            try
            {

                dumplist2.Items.Clear();

                GetRegister2(0x01, "CommandReg");
                GetRegister2(0x02, "CommIEnReg");
                GetRegister2(0x03, "DivInEnReg");
                GetRegister2(0x04, "CommIrqReg");
                GetRegister2(0x05, "DivIrqReg");
                GetRegister2(0x06, "ErrorBitsReg");
                GetRegister2(0x07, "Status1Reg");
                GetRegister2(0x08, "Status2Reg");
                GetRegister2(0x0A, "FIFOLevelReg");
                GetRegister2(0x0B, "WaterLevelReg");
                GetRegister2(0x0C, "ControlReg");
                GetRegister2(0x0D, "BitFramingReg");
                GetRegister2(0x0E, "CollPosReg");
                GetRegister2(0x11, "ModeReg");
                GetRegister2(0x12, "TxModeReg");
                GetRegister2(0x13, "RxModeReg");
                GetRegister2(0x14, "TxControlReg");
                GetRegister2(0x15, "TxASKReg");
                GetRegister2(0x16, "TxSelReg");
                GetRegister2(0x17, "RxSelReg");
                GetRegister2(0x18, "RxThresReg");
                GetRegister2(0x19, "DemodReg");
                GetRegister2(0x1C, "MifTxReg");
                GetRegister2(0x1D, "MifRxReg");
                GetRegister2(0x1E, "TypeBReg");
                GetRegister2(0x1F, "SerialSpReg");
                GetRegister2(0x21, "CRCResultReg");
                GetRegister2(0x24, "ModWidthReg");
                GetRegister2(0x26, "RFCfgReg");
                GetRegister2(0x27, "GsNConReg");
                GetRegister2(0x28, "CWGsPReg");
                GetRegister2(0x29, "ModGsPReg");
                GetRegister2(0x2A, "TModeReg");
                GetRegister2(0x2B, "TPrescReg");
                GetRegister2(0x2C, "TReloadReg");
                GetRegister2(0x2E, "TCounterReg");
                GetRegister2(0x31, "TestSel1Reg");
                GetRegister2(0x32, "TestSel2Reg");
                GetRegister2(0x33, "TestPinEnReg");
                GetRegister2(0x34, "TestPinValReg");
                GetRegister2(0x35, "TestBusReg");
                GetRegister2(0x36, "AutoTestReg");
                GetRegister2(0x37, "VersionReg");
                GetRegister2(0x38, "AnalogTestReg");
                GetRegister2(0x39, "TestDAC1Reg");
            }
            catch
            {
                frmMain.CoRMain.PutMessage("General Error", MessageType.Danger);
            }

        }


        /// <summary>
        /// Rows in the two lists match up only by position, so a paired row shows the same register
        /// only when both dumps used the same map and every read was answered.
        /// </summary>
        private void dumplist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // to view conjointly the list item for dump MIF        
            if (dumplist2.Items.Count > 0 && dumplist.SelectedIndex < dumplist2.Items.Count)
            {
                // The bounds check keeps this assignment within dumplist2; when dumplist has no
                // selection, SelectedIndex is -1, which also clears the selection in dumplist2.
                dumplist2.SelectedIndex = dumplist.SelectedIndex;
            }            

        }


        /// <summary>
        /// Requests a MAINTENANCE status block with a single zero parameter byte and spreads the
        /// fixed-layout reply over the text boxes.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                sndBuffer[0] = 0;
                sndBufferLen = 1;

                Link882.sendCmd882(cmdCode.MAINTENANCE, sndBuffer, sndBufferLen);

                if (Link882.waitAnswer(1000) == true)
                {
                    // Single bytes are shown in hex without padding, so 0x0A appears as "a".
                    txtcmd.Text = Convert.ToString(Link882.cs_rcvBuffer[0], 16);
                    txtstatus.Text = Convert.ToString(Link882.cs_rcvBuffer[1], 16);
                    // Two-byte counters are big-endian: bytes 0x01, 0x2C at offsets 2 and 3 give 1
                    // * 256 + 44 = 300, shown in decimal.
                    txtnbytessent.Text = Convert.ToString(Link882.cs_rcvBuffer[2] * 256 + Link882.cs_rcvBuffer[3]);
                    txtnbytestosend.Text = Convert.ToString(Link882.cs_rcvBuffer[4] * 256 + Link882.cs_rcvBuffer[5]);
                    txtnbytesreceived.Text = Convert.ToString(Link882.cs_rcvBuffer[6] * 256 + Link882.cs_rcvBuffer[7]);
                    // Four-byte big-endian bit count: bytes 00 00 01 00 give 256. Each byte is an
                    // int after promotion, so a top byte of 0x80 or more pushes the sum past
                    // int.MaxValue, and in unchecked context it wraps negative.
                    txtnbitsreceived.Text = Convert.ToString(Link882.cs_rcvBuffer[8] * 0x1000000 + Link882.cs_rcvBuffer[9] * 0x10000 + Link882.cs_rcvBuffer[10] * 0x100 + Link882.cs_rcvBuffer[11]);
                    // Setting this text raises txtirqsource_TextChanged, which refreshes lblirq
                    // from the value written here.
                    txtirqsource.Text = Convert.ToString(Link882.cs_rcvBuffer[12], 16);
                    txtcollposition.Text = Convert.ToString(Link882.cs_rcvBuffer[13], 16);
                    txtcollision.Text = Convert.ToString(Link882.cs_rcvBuffer[14], 16);
                    // Setting this text raises txterrflags_TextChanged, which refreshes lblerr.
                    txterrflags.Text = Convert.ToString(Link882.cs_rcvBuffer[15], 16);
                    txtsaveerrstate.Text = Convert.ToString(Link882.cs_rcvBuffer[16], 16);
                    txtrxalignwa.Text = Convert.ToString(Link882.cs_rcvBuffer[17], 16);
                    txtdisturbacefilter.Text = Convert.ToString(Link882.cs_rcvBuffer[18], 16);
                    // The received bytes start at offset 19, and their count is parsed back from
                    // txtnbytesreceived; a count above 32767 makes Convert.ToInt16 throw, and the
                    // catch then reports the error and leaves txtrx as it was.
                    txtrx.Text = Utility.DecodeHexList(Link882.cs_rcvBuffer, 19, Convert.ToInt16(txtnbytesreceived.Text));
                    
                }
            }
            catch
            {
                frmMain.CoRMain.PutMessage("General Error", MessageType.Danger);
            }
        }


        //ERR FLAGS
        private void txterrflags_TextChanged(object sender, EventArgs e)
        {
            // Returns early on empty text so that clearing the box does not make the hex parse
            // below throw.
            if (txterrflags.TextLength == 0)
            {
                return;
            }

            // Parses the text as hex, so "1a" gives 26; values are expected to be the single reply
            // byte written by button14_Click.
            int lvalue = Convert.ToInt16(txterrflags.Text, 16);

            lblerr.Text = "";

            if (lvalue == 0)
            {
                lblerr.Text = "";
            }
            // Bit 0 assigns instead of appending, so its name is the only one with no leading
            // space. 0x09 gives "CollERR CRCERR", but 0x0A gives " ParityERR CRCERR" with a
            // leading space, because bit 0 is clear.
            if ((lvalue & 0x01) != 0)
            {
                lblerr.Text = "CollERR";
            }
            if ((lvalue & 0x02) != 0)
            {
                lblerr.Text += " ParityERR";
            }
            if ((lvalue & 0x04) != 0)
            {
                lblerr.Text += " FramingERR";
            }
            if ((lvalue & 0x08) != 0)
            {
                lblerr.Text += " CRCERR";
            }
            if ((lvalue & 0x10) != 0)
            {
                lblerr.Text += " FifoOverFlowERR";
            }
            if ((lvalue & 0x20) != 0)
            {
                lblerr.Text += " AccessERR";
            }
            // Bit 0x80 has no name here, so a value of 0x80 alone leaves the label empty.
            if ((lvalue & 0x40) != 0)
            {
                lblerr.Text += " KeyERR";
            }

        }



        //IRQ FLAGS
        private void txtirqsource_TextChanged(object sender, EventArgs e)
        {
            // Same scheme as txterrflags_TextChanged, for the IRQ source byte.
            if (txtirqsource.TextLength == 0)
            {
                return;
            }

            int lvalue = Convert.ToInt16(txtirqsource.Text, 16);

            lblirq.Text = "";

            if (lvalue == 0)
            {
                lblirq.Text = "";
            }
            // As with the error flags, only bit 0 replaces the text: 0x0C gives " IdlIRQ RxIRQ"
            // and 0x21 gives "LoIRQ TimerIRQ".
            if ((lvalue & 0x01) != 0)
            {
                lblirq.Text = "LoIRQ";
            }
            if ((lvalue & 0x02) != 0)
            {
                lblirq.Text += " HiIRQ";
            }
            if ((lvalue & 0x04) != 0)
            {
                lblirq.Text += " IdlIRQ";
            }
            if ((lvalue & 0x08) != 0)
            {
                lblirq.Text += " RxIRQ";
            }
            if ((lvalue & 0x10) != 0)
            {
                lblirq.Text += " TxIRQ";
            }
            // Bits 0x40 and 0x80 are not decoded.
            if ((lvalue & 0x20) != 0)
            {
                lblirq.Text += " TimerIRQ";
            }
        }


        /// <summary>
        /// Builds keyString from the Keys enum names of each key pressed, and Escape resets it.
        /// </summary>
        private void frmContactless_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                keyString = "";
            }
            else
            {
               // Every key adds its full enum name, so pressing Shift adds "ShiftKey" and D adds
               // "D".
               keyString = keyString + e.KeyCode.ToString();
            }

            // Only the exact sequence D, D, M since the start or since the last Escape matches,
            // because any other key in between changes the accumulated string. Once shown, the two
            // group boxes stay visible, and further keys keep extending keyString until Escape is
            // pressed.
            if (keyString == "DDM" || keyString == "ddm")
            {
                groupBox4.Visible = true;
                groupBox5.Visible = true;
            }

        }


        /// <summary>
        /// Sends the text of textBox1 as the NFC_INIT payload and waits up to 3000 ms, ignoring the
        /// result.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            ASCIIEncoding encod = new ASCIIEncoding();
            // ASCIIEncoding gives one byte per character and replaces non-ASCII characters with
            // '?', so the payload length equals the text length and must not exceed 1040, the size
            // of sndBuffer.
            byte[] data = encod.GetBytes(textBox1.Text);

            int i = 0;
            for(i=0;i<data.Length;i++)
            {
                sndBuffer[i] = data[i];
            }
            
            sndBufferLen = data.Length;

            //Transmit
            Link882.sendCmd882(cmdCode.NFC_INIT, sndBuffer, sndBufferLen);

            Link882.waitAnswer(3000);
        }

        /// <summary>
        /// Starts an NFC_TARGET exchange with two zero parameter bytes and waits up to 15 s for
        /// data from the peer.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            Button lSender = (Button)sender;

            sndBuffer[0] = 0x00;
            sndBuffer[1] = 0x00;

            sndBufferLen = 2;

            //Transmit
            Link882.sendCmd882(cmdCode.NFC_TARGET, sndBuffer, sndBufferLen);

            // Disabled for the duration of the blocking wait and re-enabled afterwards, whether or
            // not an answer arrived.
            lSender.Enabled = false;

            // Cleared before waiting, so after a timeout the box stays empty instead of showing
            // the previous exchange.
            textBox2.Text = "";

            if (Link882.waitAnswer(15000) == true)
            {
                // Hands the raw reply buffer to the contactless form held by frmMain.CoRMain, and
                // then shows cs_rcvBufferLen bytes of it as ASCII.
                frmMain.CoRMain.formContactless.setMifReadData(Link882.cs_rcvBuffer);
                textBox2.Text = Utility.DecodeAsciil(Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen);
            }

            lSender.Enabled = true;
        }

        private void button25_Click(object sender, EventArgs e)
        {
           
            // Length 0 sends PICC_REMOVE without parameter bytes, so the stale contents of
            // sndBuffer are not meant to be part of the command.
            sndBufferLen = 0;           
            Link882.sendCmd882(cmdCode.PICC_REMOVE, sndBuffer, sndBufferLen);
           
            Link882.waitAnswer(1000);
            // Set after the wait whatever waitAnswer returned, so the flag is raised even when the
            // reader did not answer.
            Link882.removePICC = true;
        }
    }           
}
