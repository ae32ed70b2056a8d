/*
 * Drives a contactless reader over the shared Link882 channel from form buttons. Every handler
 * fills the form-level sndBuffer and sndBufferLen, calls Link882.sendCmd882 with a cmdCode, then
 * blocks on Link882.waitAnswer and reads any reply from Link882.cs_rcvBuffer and cs_rcvBufferLen.
 * The Type B buttons share pupiArray: REQUESTB fills it, and the ATTRIB, high-bit-rate ATTRIB and
 * HALTB buttons send it, so REQUESTB has to run first. APDU buttons put hex text into txtsnd and
 * call button147_Click, which frames and sends it and shows the reply in txtrcv. The sector
 * buttons loop over Param key ranges with four blocks per sector index and stop at the first
 * failure.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Super882
{
    public partial class frmContactless : Form
    {
        /// <summary>
        /// Sends REQUESTB with the slot from updownslot as the third byte, logs the raw ATQB, and
        /// stores reply bytes 1 to 4 in pupiArray for the later ATTRIB and HALTB buttons. Byte 9 is
        /// decoded three ways: the low nibble gives the PCD to PICC rate, bits 0x70 give the PICC
        /// to PCD rate, and bit 0x80 flags a shared divisor. The high nibble of byte 10 indexes
        /// fscArray, and its low bit marks ISO14443-4 support.
        /// </summary>
        private void button90_Click(object sender, EventArgs e)
        {
            sndBuffer[0] = 0x01;
            sndBuffer[1] = 0x00;
            // Convert.ToByte throws OverflowException when the control's value is above 255.
            sndBuffer[2] = Convert.ToByte(updownslot.Value);
            sndBufferLen = 3;
            Link882.sendCmd882(cmdCode.PICC_REQUESTB, sndBuffer, sndBufferLen);
            if (Link882.waitAnswer(1000) == true)
            {
                frmMain.CoRMain.PutMessage("ATQB: 0x" + Utility.DecodeHexl(Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen), 2);
                // Copied on every answered request, even a short one, so pupiArray always holds
                // the most recent reply.
                System.Array.Copy(Link882.cs_rcvBuffer,1, pupiArray, 0, 4);
                // The decoding reads bytes 9 and 10, and this length check keeps a short reply
                // from being decoded.
                if (Link882.cs_rcvBufferLen > 11)
                {
                    // Each value is tested separately and only exact matches print. For example, a
                    // low nibble of 0x03 matches none of the four checks and prints nothing.
                    if ((Link882.cs_rcvBuffer[9] & 0x0F) == 0x00)
                    {
                        frmMain.CoRMain.PutMessage("PCD->PICC only bit rate 106 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[9] & 0x0F) == 0x01)
                    {
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 212 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[9] & 0x0F) == 0x02)
                    {
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 424 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[9] & 0x0F) == 0x04)
                    {
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 848 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x00)
                    {
                        frmMain.CoRMain.PutMessage("PICC->PCD only bit rate 106 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x10)
                    {
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 212 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x20)
                    {
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 424 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x40)
                    {
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 848 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[9] & 0x80) == 0x80)
                    {
                        frmMain.CoRMain.PutMessage("only the same bit rate divisor for both directions is supported", 2);

                    }
                    // The high nibble is 0 to 15, so fscArray needs 16 entries. This reads it
                    // through frmMain.CoRMain.formContactless rather than this instance.
                    frmMain.CoRMain.PutMessage("Maximum frame size: " + frmMain.CoRMain.formContactless.fscArray[Link882.cs_rcvBuffer[10]>>4], 2);
                    if ((Link882.cs_rcvBuffer[10] & 0x01) == 0x01)
                    {
                        frmMain.CoRMain.PutMessage("compliant with ISO14443-4", 2);
                    }
                }
            }
        }

        /// <summary>
        /// Sends ATTRIB with the four bytes saved in pupiArray by the REQUESTB button. Until that
        /// button has run, whatever pupiArray already holds is sent.
        /// </summary>
        private void button92_Click(object sender, EventArgs e)
        {
            System.Array.Copy(pupiArray, 0, sndBuffer, 0, 4);
            sndBufferLen = 4;
            Link882.sendCmd882(cmdCode.PICC_ATTRIB, sndBuffer, sndBufferLen);
            if (Link882.waitAnswer(1000) == true)
            {
                frmMain.CoRMain.PutMessage("Attrib response: 0x" + Utility.DecodeHexl(Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen), 2);
            }
        }

        private void button114_Click(object sender, EventArgs e)
        {
            // Both rate bytes use the same combo index, so the requested divisor is the same in
            // both directions. A SelectedIndex of -1, meaning nothing is selected, makes
            // Convert.ToByte throw.
            sndBuffer[0] = Convert.ToByte(cmbdridsi.SelectedIndex);
            sndBuffer[1] = Convert.ToByte(cmbdridsi.SelectedIndex);
            // The PUPI follows the two rate bytes, which makes a six-byte payload.
            System.Array.Copy(pupiArray, 0, sndBuffer, 2, 4);
            sndBufferLen = 6;
            Link882.sendCmd882(cmdCode.PICC_ATTRIB_HBR, sndBuffer, sndBufferLen);
            if (Link882.waitAnswer(1000) == true)
            {
                frmMain.CoRMain.PutMessage("Attrib response: 0x" + Utility.DecodeHexl(Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen), 2);
            }
        }

        /// <summary>
        /// Sends HALTB with the saved PUPI. The reply is awaited but not checked or logged.
        /// </summary>
        private void button93_Click(object sender, EventArgs e)
        {
            System.Array.Copy(pupiArray, 0, sndBuffer, 0, 4);
            sndBufferLen = 4;
            Link882.sendCmd882(cmdCode.PICC_HALTB, sndBuffer, sndBufferLen);
            Link882.waitAnswer(1000);
        }

        /// <summary>
        /// Sends a payload-free detect command, then branches on reply byte 0. 0x70 is decoded as a
        /// Type A card and 0x71 as a Type B card; any other value prints nothing.
        /// </summary>
        private void button146_Click(object sender, EventArgs e)
        {
            // Length of the UID in bytes. It stays 0 if the top two bits of byte 1 are 0xC0, which
            // none of the three checks match.
            int j = 0;
            sndBufferLen = 0;

            Link882.sendCmd882(cmdCode.PICC_DETECT, sndBuffer, sndBufferLen);
            if (Link882.waitAnswer(1000) == true)
            {
                if (Link882.cs_rcvBuffer[0] == 0x70)
                {
                    frmMain.CoRMain.PutMessage("TYPEA PICC Detected", 2);
                    frmMain.CoRMain.PutMessage("Request code: " + Utility.DecodeHexList(Link882.cs_rcvBuffer,1,2), 2);
                    frmMain.CoRMain.PutMessage("Select code: " + Utility.DecodeHexList(Link882.cs_rcvBuffer,3,1), 2);
                    // Bits 0xC0 of the first request-code byte select the UID length. For example,
                    // 0x44 masks to 0x40 and sets j to 7, so the UID is read from bytes 4 to 10.
                    if ((Link882.cs_rcvBuffer[1] & 0xC0) == 0x00)
                    {
                        j = 4;
                        frmMain.CoRMain.PutMessage("UID size: single (4 bytes)", 2);
                    }
                    if ((Link882.cs_rcvBuffer[1] & 0xC0) == 0x40)
                    {
                        j = 7;
                        frmMain.CoRMain.PutMessage("UID size: double (7 bytes)", 2);
                    }
                    if ((Link882.cs_rcvBuffer[1] & 0xC0) == 0x80)
                    {
                        j = 10;
                        frmMain.CoRMain.PutMessage("UID size: triple (10 bytes)", 2);
                    }
                    // The UID begins after the tag byte, two request bytes and one select byte,
                    // which puts it at offset 4.
                    frmMain.CoRMain.PutMessage("UID: " + Utility.DecodeHexList(Link882.cs_rcvBuffer,4,j), 2);
                    if ((Link882.cs_rcvBuffer[3] & 0x20) == 0x20)
                    {
                        frmMain.CoRMain.PutMessage("ISO 14443-4 compliant PICC", 2);
                        // The ATS is whatever follows the UID. With a 4-byte UID and
                        // cs_rcvBufferLen of 20, it starts at byte 8 and is 12 bytes long.
                        frmMain.CoRMain.PutMessage("ATS: " + Utility.DecodeHexList(Link882.cs_rcvBuffer,j+4,(Link882.cs_rcvBufferLen-4-j)), 2);
                    }
                    if ((Link882.cs_rcvBuffer[3] & 0x20) == 0x00)
                    {
                        frmMain.CoRMain.PutMessage("no ISO 14443-4 compliant PICC", 2);
                    }
                    // This check is independent of the two compliance checks above, so it can
                    // print together with either of them.
                    if ((Link882.cs_rcvBuffer[3] & 0x04) == 0x04)
                    {
                        frmMain.CoRMain.PutMessage("UID not completed", 2);
                    }
                }
                if (Link882.cs_rcvBuffer[0] == 0x71)
                {
                    frmMain.CoRMain.PutMessage("TYPEB PICC Detected", 2);
                    // The ATQB sits one byte later than in button90 because byte 0 carries the
                    // type tag. That is why the rate and frame-size decoding below uses bytes 10
                    // and 11 instead of 9 and 10.
                    frmMain.CoRMain.PutMessage("ATQB: 0x" + Utility.DecodeHexList(Link882.cs_rcvBuffer, 1, 12), 2);
                    // The ATTRIB response is taken as the last byte of the reply. There is no
                    // length check here, unlike the guard in button90.
                    frmMain.CoRMain.PutMessage("ATTRIB Response: 0x" + Utility.DecodeHexList(Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen - 1, 1), 2);
                    if ((Link882.cs_rcvBuffer[10] & 0x0F) == 0x00)
                    {
                        frmMain.CoRMain.PutMessage("PCD->PICC only bit rate 106 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[10] & 0x0F) == 0x01)
                    {
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 212 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[10] & 0x0F) == 0x02)
                    {
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 424 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[10] & 0x0F) == 0x04)
                    {
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 848 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[10] & 0x70) == 0x00)
                    {
                        frmMain.CoRMain.PutMessage("PICC->PCD only bit rate 106 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[10] & 0x70) == 0x10)
                    {
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 212 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[10] & 0x70) == 0x20)
                    {
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 424 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[10] & 0x70) == 0x40)
                    {
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 848 kbit/s supported", 2);
                    }
                    if ((Link882.cs_rcvBuffer[10] & 0x80) == 0x80)
                    {
                        frmMain.CoRMain.PutMessage("only the same bit rate divisor for both directions is supported", 2);

                    }
                    // The high nibble of byte 11 indexes the 16-entry fscArray, as in button90.
                    frmMain.CoRMain.PutMessage("Maximum frame size: " + frmMain.CoRMain.formContactless.fscArray[Link882.cs_rcvBuffer[11]>>4], 2);
                    if ((Link882.cs_rcvBuffer[11] & 0x01) == 0x01)
                    {
                        frmMain.CoRMain.PutMessage("compliant with ISO14443-4", 2);
                    }
                }
            }
        }

        private void button144_Click(object sender, EventArgs e)
        {
        }

        private void button145_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends a two-byte zero payload with the PICC_SEND_REQ command. After the wait, it sets
        /// Link882.removePICC whether or not an answer arrived.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            sndBuffer[0] = 0x00;
            sndBuffer[1] = 0x00;

            sndBufferLen = 2;
            Link882.sendCmd882(cmdCode.PICC_SEND_REQ, sndBuffer, sndBufferLen);
            Link882.waitAnswer(1000);
            Link882.removePICC = true;
        }

        /// <summary>
        /// Sends PICC_SEND_ACK with a 0x00 payload byte. The matching button below differs only in
        /// sending 0x10.
        /// </summary>
        private void button186_Click(object sender, EventArgs e)
        {
            sndBuffer[0] = 0x00;
            sndBufferLen = 1;
            Link882.sendCmd882(cmdCode.PICC_SEND_ACK, sndBuffer, sndBufferLen);
            Link882.waitAnswer(1000);
        }

        private void button187_Click(object sender, EventArgs e)
        {
            sndBuffer[0] = 0x10;
            sndBufferLen = 1;
            Link882.sendCmd882(cmdCode.PICC_SEND_ACK, sndBuffer, sndBufferLen);
            Link882.waitAnswer(1000);
        }
        /// <summary>
        /// Public, so button147_Click can reach it through frmMain.CoRMain.formContactless. Writing
        /// txtrcv also fires txtrcv_TextChanged, which updates the byte count.
        /// </summary>
        public void setRApdu(byte[] rcvBuffer, int rcvlen)
        {
            txtrcv.Text = Utility.DecodeHexl(rcvBuffer, rcvlen);
        }

        /// <summary>
        /// Frames the hex text in txtsnd as a block. Bytes 0 and 1 hold the byte count, high byte
        /// first, and the parsed bytes follow from index 2. Then it waits up to 8 seconds and
        /// passes any reply to setRApdu.
        /// </summary>
        private void button147_Click(object sender, EventArgs e)
        {
            int j = 0;

            // Reads two hex characters per byte. An odd-length string drops its last character,
            // and a non-hex pair makes Convert.ToByte throw FormatException.
            for (int i = 0; i < (txtsnd.Text.Length / 2); i++)
            {
                sndBuffer[i + 2] = Convert.ToByte(txtsnd.Text.Substring(j, 2), 16);
                j += 2;
            }
            // Example: "00B2010C00" is 10 characters, which gives 5 bytes, so sndBuffer[0]=0,
            // sndBuffer[1]=5 and sndBufferLen=7.
            sndBuffer[0] = Convert.ToByte(((txtsnd.Text.Length / 2)) / 256);
            sndBuffer[1] = Convert.ToByte(((txtsnd.Text.Length / 2)) % 256);
            // Convert.ToByte throws OverflowException above 255 bytes, even though the two header
            // bytes could encode more.
            sndBufferLen = Convert.ToByte((txtsnd.Text.Length / 2)) + 2;
            Link882.sendCmd882(cmdCode.PICC_SEND_BLOCK, sndBuffer, sndBufferLen);
            if (Link882.waitAnswer(8000) == true)
            {
                frmMain.CoRMain.formContactless.setRApdu(Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen);
            }
        }

        private void txtrcv_TextChanged(object sender, EventArgs e)
        {
            // Counts two text characters per byte, so the label is correct only if the received
            // text is plain hex pairs.
            lbltclen.Text = Convert.ToString(txtrcv.TextLength / 2);
        }

        /// <summary>
        /// Each of the following buttons loads a fixed APDU into txtsnd and sends it through
        /// button147_Click. The sent text stays in txtsnd afterwards.
        /// </summary>
        private void button143_Click(object sender, EventArgs e)
        {
            txtsnd.Text = "00A404000E325041592E5359532E444446303100";
            button147_Click(null, null);
        }

        private void button142_Click(object sender, EventArgs e)
        {
            txtsnd.Text = "00A4040007A000000004101000";
            button147_Click(null, null);
        }

        private void button141_Click(object sender, EventArgs e)
        {
            txtsnd.Text = "80A8000002830000";
            button147_Click(null, null);
        }

        private void button140_Click(object sender, EventArgs e)
        {
            txtsnd.Text = "00B2010C00";
            button147_Click(null, null);
        }

        private void button139_Click(object sender, EventArgs e)
        {
            txtsnd.Text = "802A8E80040000089900";
            button147_Click(null, null);
        }

        /// <summary>
        /// Loads the same APDU text as button143 and sends it the same way.
        /// </summary>
        private void button138_Click(object sender, EventArgs e)
        {
            txtsnd.Text = "00A404000E325041592E5359532E444446303100";
            button147_Click(null, null);
        }

        private void button137_Click(object sender, EventArgs e)
        {
            txtsnd.Text = "00A4040007A000000003101000";
            button147_Click(null, null);
        }

        private void button80_Click(object sender, EventArgs e)
        {
            txtsnd.Text = "80A80000128310360800000000000011000756F8805D0D";
            button147_Click(null, null);
        }

        /// <summary>
        /// Loads the same APDU text as button140 and sends it the same way.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            txtsnd.Text = "00B2010C00";
            button147_Click(null, null);
        }

        /// <summary>
        /// Runs a detect command and then the four fixed APDUs, logging a label after each send. It
        /// ends with an RF reset and shows the elapsed milliseconds in txttime. Each APDU is sent
        /// whatever the previous reply was.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            sndBufferLen = 0;
            // Environment.TickCount is an int millisecond counter, so the measured time covers
            // detection, all four exchanges and the final RF reset.
            long start = System.Environment.TickCount;
            Link882.sendCmd882(cmdCode.PICC_DETECT, sndBuffer, sndBufferLen);
            if (Link882.waitAnswer(1000) == true)
            {
                frmMain.CoRMain.PutMessage("Activated", 1);
                AddLOG.WriteLog("Activated");

                // The label for each step is logged after its APDU has been sent and answered.
                txtsnd.Text = "00A404000E325041592E5359532E444446303100";
                button147_Click(null, null);

                frmMain.CoRMain.PutMessage("SelectPPSE", 1);
                AddLOG.WriteLog("SelectPPSE");

                txtsnd.Text = "00A4040007A000000004101000";
                button147_Click(null, null);

                frmMain.CoRMain.PutMessage("SelectAID", 1);
                AddLOG.WriteLog("SelectAID");

                txtsnd.Text = "80A8000002830000";
                button147_Click(null, null);

                frmMain.CoRMain.PutMessage("GetProcOptions", 1);
                AddLOG.WriteLog("Get Processing Options");

                txtsnd.Text = "00B2010C00";
                button147_Click(null, null);
                AddLOG.WriteLog("Read Record");

                frmMain.CoRMain.PutMessage("ReadRecord", 1);
            }
            // Runs whether or not the detect answered, so the field is always reset before the
            // time is taken.
            sndBuffer[0] = Convert.ToByte(Param.RFReset);
            sndBufferLen = 1;
            Link882.sendCmd882(cmdCode.PCD_RF_RESET, sndBuffer, sndBufferLen);
            Link882.waitAnswer(1000);

            txttime.Text = Convert.ToString(System.Environment.TickCount - start);
         }

        /// <summary>
        /// Same sequence as button2, but with the APDUs from button138, button137, button80 and
        /// button55, and with no timing.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            sndBufferLen = 0;
            Link882.sendCmd882(cmdCode.PICC_DETECT, sndBuffer, sndBufferLen);
            if (Link882.waitAnswer(1000) == true)
            {
                frmMain.CoRMain.PutMessage("Activated", 1);
                AddLOG.WriteLog("Activated");
                txtsnd.Text = "00A404000E325041592E5359532E444446303100";
                button147_Click(null, null);
                frmMain.CoRMain.PutMessage("SelectPPSE", 1);
                AddLOG.WriteLog("SelectPPSE");
                txtsnd.Text = "00A4040007A000000003101000";
                button147_Click(null, null);

                frmMain.CoRMain.PutMessage("SelectAID", 1);
                AddLOG.WriteLog("SelectAID");
                txtsnd.Text = "80A80000128310360800000000000011000756F8805D0D";
                button147_Click(null, null);

                frmMain.CoRMain.PutMessage("GetProcOptions", 1);
                AddLOG.WriteLog("Get Processing Options");
                txtsnd.Text = "00B2010C00";
                button147_Click(null, null);
                AddLOG.WriteLog("Read Record");
                frmMain.CoRMain.PutMessage("ReadRecord", 1);
            }
            sndBuffer[0] = Convert.ToByte(Param.RFReset);
            sndBufferLen = 1;
            Link882.sendCmd882(cmdCode.PCD_RF_RESET, sndBuffer, sndBufferLen);
            Link882.waitAnswer(1000);
        }

        /// <summary>
        /// Zeroes the data blocks for each sector index from Param.FStartKey to Param.FEndKey.
        /// After an RF reset, a request and anticollision/select, each index i is authenticated
        /// with key A, its fourth block (i*4+3) is read, and then blocks i*4, i*4+1 and i*4+2 get
        /// sixteen zero bytes. For example, i=2 writes blocks 8, 9 and 10.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            byte commRslt = 0;
            sndBuffer[0] = Convert.ToByte(Param.RFReset);
            sndBufferLen = 1;
            commRslt = Link882.sendCmd882(cmdCode.PCD_RF_RESET, sndBuffer, sndBufferLen);

            if (Link882.waitAnswer(1000) == true)
            {
                sndBuffer[0] = 0x52;
                sndBufferLen = 1;
                // This request is sent only after the reset is answered, but the following wait
                // runs either way.
                commRslt = Link882.sendCmd882(cmdCode.PICC_REQUEST, sndBuffer, sndBufferLen);
            }

            if (Link882.waitAnswer(1000) == true)
            {
                sndBuffer[0] = 0x00;
                sndBufferLen = 1;
                commRslt = Link882.sendCmd882(cmdCode.PICC_ANTICOLLSEL, sndBuffer, sndBufferLen);
                if (Link882.waitAnswer(1000) == true)
                {
                    for (int i = (Param.FStartKey); i <= (Param.FEndKey); i++)
                    {
                        // Param.SetAuthKeyA prepares the key for this block. With AuthKeyE2 equal
                        // to 1, only the sector number is sent with PICC_AUTHENT; otherwise the
                        // six bytes of Param.AuthKey are sent inline with PICC_AUTHENTKEY.
                        Param.SetAuthKeyA(i * 4 + 3);

                        if (Param.AuthKeyE2 == 1)
                        {
                            sndBuffer[0] = 0x60;
                            sndBuffer[1] = Convert.ToByte(i);
                            sndBuffer[2] = Convert.ToByte(i * 4 + 3);
                            sndBufferLen = 3;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_AUTHENT, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == false)
                            {
                                return;
                            }
                        }
                        else
                        {
                            sndBuffer[0] = 0x60;
                            System.Array.Copy(Param.AuthKey, 0, sndBuffer, 1, 6);
                            sndBuffer[7] = Convert.ToByte(i * 4 + 3);
                            sndBufferLen = 8;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_AUTHENTKEY, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == false)
                            {
                                return;
                            }
                        }
                        // commRslt is the byte returned by sendCmd882, and 0 lets each further
                        // step run. A nonzero value skips the remaining steps and ends the loop at
                        // the check below.
                        if (commRslt == 0)
                        {
                            sndBuffer[0] = Convert.ToByte(i * 4 + 3);
                            sndBufferLen = 1;

                            commRslt = Link882.sendCmd882(cmdCode.PICC_READ, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == true)
                            {
                                // Bytes 6 to 9 of the read reply are compared with a fixed
                                // pattern. Only when they differ is key B prepared and
                                // authenticated with 0x61, replacing the key A session before the
                                // writes.
                                if (!((Link882.cs_rcvBuffer[6] == 0xFF) && (Link882.cs_rcvBuffer[7] == 0x7) && (Link882.cs_rcvBuffer[8] == 0x80) && ((Link882.cs_rcvBuffer[9] == 0x69) || (Link882.cs_rcvBuffer[9] == 0xBC))))
                                {
                                    Param.SetAuthKeyB(i * 4 + 3);
                                    if (Param.AuthKeyE2 == 1)
                                    {
                                        sndBuffer[0] = 0x61;
                                        sndBuffer[1] = Convert.ToByte(i);
                                        sndBuffer[2] = Convert.ToByte(i * 4 + 3);
                                        sndBufferLen = 3;
                                        commRslt = Link882.sendCmd882(cmdCode.PICC_AUTHENT, sndBuffer, sndBufferLen);
                                        if (Link882.waitAnswer(1000) == false)
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        sndBuffer[0] = 0x61;
                                        System.Array.Copy(Param.AuthKey, 0, sndBuffer, 1, 6);
                                        sndBuffer[7] = Convert.ToByte(i * 4 + 3);
                                        sndBufferLen = 8;
                                        commRslt = Link882.sendCmd882(cmdCode.PICC_AUTHENTKEY, sndBuffer, sndBufferLen);
                                        if (Link882.waitAnswer(1000) == false)
                                        {
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        // Clears the sixteen data bytes after the block-number byte. The same
                        // payload is then reused for all three writes.
                        for (int t = 0; t < 16; t++)
                        {
                            sndBuffer[t + 1] = 0x0;
                        }

                        // Index 0 skips its first block, block 0, but still writes blocks 1 and 2.
                        if (commRslt == 0 && i != 0)
                        {
                            sndBuffer[0] = Convert.ToByte(i * 4);
                            sndBufferLen = 17;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_WRITE, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == false)
                            {
                                return;
                            }
                        }
                        if (commRslt == 0)
                        {
                            sndBuffer[0] = Convert.ToByte(i * 4 + 1);
                            sndBufferLen = 17;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_WRITE, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == false)
                            {
                                return;
                            }
                        }
                        if (commRslt == 0)
                        {
                            sndBuffer[0] = Convert.ToByte(i * 4 + 2);
                            sndBufferLen = 17;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_WRITE, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == false)
                            {
                                return;
                            }
                        }
                        // Ends the whole operation at the first sector where a send returned
                        // nonzero.
                        if (commRslt != 0)
                        {
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as button36, but it fills the data blocks with 0xFF and skips every data write
        /// for index 0. Unlike button36, a missing key A answer does not end the loop; it only
        /// skips the read and key B steps for that sector.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            byte commRslt = 0;
            sndBuffer[0] = Convert.ToByte(Param.RFReset);
            sndBufferLen = 1;
            commRslt = Link882.sendCmd882(cmdCode.PCD_RF_RESET, sndBuffer, sndBufferLen);

            if (Link882.waitAnswer(1000) == true)
            {
                sndBuffer[0] = 0x52;
                sndBufferLen = 1;
                commRslt = Link882.sendCmd882(cmdCode.PICC_REQUEST, sndBuffer, sndBufferLen);
            }

            if (Link882.waitAnswer(1000) == true)
            {
                sndBuffer[0] = 0x00;
                sndBufferLen = 1;
                commRslt = Link882.sendCmd882(cmdCode.PICC_ANTICOLLSEL, sndBuffer, sndBufferLen);
                if (Link882.waitAnswer(1000) == true)
                {
                    for (int i = (Param.FStartKey); i <= (Param.FEndKey); i++)
                    {
                        Param.SetAuthKeyA(i * 4 + 3);
                        if (Param.AuthKeyE2 == 1)
                        {
                            sndBuffer[0] = 0x60;
                            sndBuffer[1] = Convert.ToByte(i);
                            sndBuffer[2] = Convert.ToByte(i * 4 + 3);
                            sndBufferLen = 3;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_AUTHENT, sndBuffer, sndBufferLen);
                        }
                        else
                        {
                            sndBuffer[0] = 0x60;
                            System.Array.Copy(Param.AuthKey, 0, sndBuffer, 1, 6);
                            sndBuffer[7] = Convert.ToByte(i * 4 + 3);
                            sndBufferLen = 8;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_AUTHENTKEY, sndBuffer, sndBufferLen);
                        }

                        // This one wait covers whichever key A authentication command was sent
                        // just above.
                        if (Link882.waitAnswer(1000) == true)
                        {
                            sndBuffer[0] = Convert.ToByte(i * 4 + 3);
                            sndBufferLen = 1;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_READ, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == true)
                            {
                                if (!((Link882.cs_rcvBuffer[6] == 0xFF) && (Link882.cs_rcvBuffer[7] == 0x7) && (Link882.cs_rcvBuffer[8] == 0x80) && ((Link882.cs_rcvBuffer[9] == 0x69) || (Link882.cs_rcvBuffer[9] == 0xBC))))
                                {
                                    Param.SetAuthKeyB(i * 4 + 3);
                                    if (Param.AuthKeyE2 == 1)
                                    {
                                        sndBuffer[0] = 0x61;
                                        sndBuffer[1] = Convert.ToByte(i);
                                        sndBuffer[2] = Convert.ToByte(i * 4 + 3);
                                        sndBufferLen = 3;
                                        commRslt = Link882.sendCmd882(cmdCode.PICC_AUTHENT, sndBuffer, sndBufferLen);
                                        if (Link882.waitAnswer(1000) == false)
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        sndBuffer[0] = 0x61;
                                        System.Array.Copy(Param.AuthKey, 0, sndBuffer, 1, 6);
                                        sndBuffer[7] = Convert.ToByte(i * 4 + 3);
                                        sndBufferLen = 8;
                                        commRslt = Link882.sendCmd882(cmdCode.PICC_AUTHENTKEY, sndBuffer, sndBufferLen);
                                        if (Link882.waitAnswer(1000) == false)
                                        {
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        for (int t = 0; t < 16; t++)
                        {
                            sndBuffer[t + 1] = 0xFF;
                        }
                        // Each write here is guarded by i != 0, so for index 0 only authentication
                        // and the trailer read happen.
                        if ((commRslt == 0) && (i != 0))
                        {
                            sndBuffer[0] = Convert.ToByte(i * 4);
                            sndBufferLen = 17;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_WRITE, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == false)
                            {
                                return;
                            }
                        }
                        if (commRslt == 0 && i != 0)
                        {
                            sndBuffer[0] = Convert.ToByte(i * 4 + 1);
                            sndBufferLen = 17;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_WRITE, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == false)
                            {
                                return;
                            }
                        }
                        if (commRslt == 0 && i != 0)
                        {
                            sndBuffer[0] = Convert.ToByte(i * 4 + 2);
                            sndBufferLen = 17;
                            commRslt = Link882.sendCmd882(cmdCode.PICC_WRITE, sndBuffer, sndBufferLen);
                            if (Link882.waitAnswer(1000) == false)
                            {
                                return;
                            }
                        }
                        if (commRslt != 0)
                        {
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes a sector trailer for each index from FStartKey to FEndKey. After key A
        /// authentication with the inline key, it writes block i*4+3 with the sixteen bytes that
        /// Param.SetSectorTrailerData leaves in Param.TrailerData.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            byte commRslt = 0;
            sndBuffer[0] = Convert.ToByte(Param.RFReset);
            sndBufferLen = 1;
            commRslt = Link882.sendCmd882(cmdCode.PCD_RF_RESET, sndBuffer, sndBufferLen);

            if (Link882.waitAnswer(1000) == true)
            {
                sndBuffer[0] = 0x52;
                sndBufferLen = 1;
                commRslt = Link882.sendCmd882(cmdCode.PICC_REQUEST, sndBuffer, sndBufferLen);
            }

            if (Link882.waitAnswer(1000) == true)
            {
                sndBuffer[0] = 0x00;
                sndBufferLen = 1;
                commRslt = Link882.sendCmd882(cmdCode.PICC_ANTICOLLSEL, sndBuffer, sndBufferLen);
                if (Link882.waitAnswer(1000) == true)
                {
                    for (int i = Param.FStartKey; i <= (Param.FEndKey); i++)
                    {
                        Param.SetAuthKeyA(i * 4 + 3);
                        sndBuffer[0] = 0x60;
                        System.Array.Copy(Param.AuthKey, 0, sndBuffer, 1, 6);
                        sndBuffer[7] = Convert.ToByte(i * 4 + 3);
                        sndBufferLen = 8;
                        commRslt = Link882.sendCmd882(cmdCode.PICC_AUTHENTKEY, sndBuffer, sndBufferLen);
                        // The authentication answer is awaited but not checked. Only a nonzero
                        // commRslt from a send stops the loop.
                        Link882.waitAnswer(1000);

                        // Called with both the block number and the sector index before
                        // TrailerData is copied, so the copy picks up this sector's data.
                        Param.SetSectorTrailerData(i * 4 + 3, i);
                        sndBuffer[0] = Convert.ToByte(i * 4 + 3);
                        System.Array.Copy(Param.TrailerData, 0, sndBuffer, 1, 16);
                        sndBufferLen = 17;
                        commRslt = Link882.sendCmd882(cmdCode.PICC_WRITE, sndBuffer, sndBufferLen);
                        Link882.waitAnswer(1000);
                        if (commRslt != 0)
                        {
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the keys for each index by authenticating with key A and, if that is answered,
        /// with key B. Each sector is logged as OK or Failed, and the first failure stops the loop.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            sndBuffer[0] = Convert.ToByte(Param.RFReset);
            sndBufferLen = 1;
            Link882.sendCmd882(cmdCode.PCD_RF_RESET, sndBuffer, sndBufferLen);

            if (Link882.waitAnswer(1000) == true)
            {
                sndBuffer[0] = 0x52;
                sndBufferLen = 1;
                Link882.sendCmd882(cmdCode.PICC_REQUEST, sndBuffer, sndBufferLen);
            }

            if (Link882.waitAnswer(1000) == true)
            {
                sndBuffer[0] = 0x00;
                sndBufferLen = 1;
                Link882.sendCmd882(cmdCode.PICC_ANTICOLLSEL, sndBuffer, sndBufferLen);
                if (Link882.waitAnswer(1000) == true)
                {
                    for (int i = Param.FStartKey; i <= Param.FEndKey; i++)
                    {
                        Param.SetAuthKeyA(i * 4 + 3);
                        sndBuffer[0] = 0x60;
                        System.Array.Copy(Param.AuthKey, 0, sndBuffer, 1, 6);
                        sndBuffer[7] = Convert.ToByte(i * 4 + 3);
                        sndBufferLen = 8;
                        Link882.sendCmd882(cmdCode.PICC_AUTHENTKEY, sndBuffer, sndBufferLen);
                        if (Link882.waitAnswer(1000) == true)
                        {
                            Param.SetAuthKeyB(i * 4 + 3);
                            sndBuffer[0] = 0x61;
                            System.Array.Copy(Param.AuthKey, 0, sndBuffer, 1, 6);
                            sndBuffer[7] = Convert.ToByte(i * 4 + 3);
                            sndBufferLen = 8;
                            Link882.sendCmd882(cmdCode.PICC_AUTHENTKEY, sndBuffer, sndBufferLen);
                        }
                        // Decides OK or Failed for the sector from this second wait. When key A
                        // was not answered, no key B command has been sent before this wait.
                        if (Link882.waitAnswer(1000) == true)
                        {
                            frmMain.CoRMain.PutMessage("Sector " + Convert.ToString(i) + " OK", 1);
                        }
                        else
                        {
                            frmMain.CoRMain.PutMessage("Sector " + Convert.ToString(i) + " Failed", 0);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads key A (0x60) and then key B (0x61) for each index from Param.StartKey to
        /// Param.EndKey with PCD_LOADKEYE2, sending the sector number and six key bytes. This
        /// differs from the FStartKey/FEndKey range used by the card loops.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            for (int i = Param.StartKey; i <= Param.EndKey; i++)
            {
                Param.SetAuthKeyA(i * 4 + 3);
                sndBuffer[0] = 0x60;
                sndBuffer[1] = Convert.ToByte(i);
                System.Array.Copy(Param.AuthKey, 0, sndBuffer, 2, 6);
                sndBufferLen = 8;
                // Pauses 100 ms before each load command, so a range of n sectors takes at least
                // 200·n ms.
                Thread.Sleep(100);
                Link882.sendCmd882(cmdCode.PCD_LOADKEYE2, sndBuffer, sndBufferLen);
                // The key A answer is ignored. Only a missing key B answer ends the loop.
                Link882.waitAnswer(1000);

                Param.SetAuthKeyB(i * 4 + 3);
                sndBuffer[0] = 0x61;
                sndBuffer[1] = Convert.ToByte(i);
                System.Array.Copy(Param.AuthKey, 0, sndBuffer, 2, 6);
                sndBufferLen = 8;
                Thread.Sleep(100);
                Link882.sendCmd882(cmdCode.PCD_LOADKEYE2, sndBuffer, sndBufferLen);
                if (Link882.waitAnswer(1000) == false)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Sends INDICATE_PP with no payload and allows up to 4 seconds for the answer.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            sndBufferLen = 0;
            Link882.sendCmd882(cmdCode.INDICATE_PP, sndBuffer, sndBufferLen);
            Link882.waitAnswer(4000);
        }

        /// <summary>
        /// Sends SET_BUZZER with payload 0 and waits 1 second. The next two buttons send 1 and 2
        /// and allow 4 seconds.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            sndBufferLen = 1;
            sndBuffer[0] = 0;
            Link882.sendCmd882(cmdCode.SET_BUZZER, sndBuffer, sndBufferLen);
            Link882.waitAnswer(1000);
        }
        private void button11_Click(object sender, EventArgs e)
        {
            sndBufferLen = 1;
            sndBuffer[0] = 1;
            Link882.sendCmd882(cmdCode.SET_BUZZER, sndBuffer, sndBufferLen);
            Link882.waitAnswer(4000);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            sndBufferLen = 1;
            sndBuffer[0] = 2;
            Link882.sendCmd882(cmdCode.SET_BUZZER, sndBuffer, sndBufferLen);
            Link882.waitAnswer(4000);
        }        
    }
}
