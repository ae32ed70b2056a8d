/*
 * Drives a contactless card reader through Link882 for type A and type B cards: each button
 * handler writes command parameters into the shared static sndBuffer, sets sndBufferLen to the
 * number of bytes to send, calls Link882.sendCmd882 and then Link882.waitAnswer(1000). Handlers
 * that expect a reply read it from Link882.cs_rcvBuffer only when waitAnswer returns true, and
 * report through frmMain.CoRMain.PutMessage. The UID that anticollision stores in uidArray is what
 * select later sends, so anticollision has to succeed before select means anything. The hex box
 * txthex and the text box txtascii are kept in step by two TextChanged handlers, guarded by a pair
 * of flags against endless mutual updates, and two buttons convert between a decimal value in
 * txtval and a 16-byte value block in txthex.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Super882;


namespace Super882
{
    public partial class frmContactless : System.Windows.Forms.Form
    {
        /// <summary>
        /// Count of the leading bytes of the static sndBuffer that the next command sends.
        /// </summary>
        public static int sndBufferLen;
        /// <summary>
        /// UID bytes kept from the last successful CL1 anticollision; the select handler copies
        /// them into its frame.
        /// </summary>
        private byte[] uidArray = new byte[4];
        /// <summary>
        /// Four bytes copied from positions 1 to 4 of the last ATQB reply, from either the slot
        /// marker or the REQB handler.
        /// </summary>
        private byte[] pupiArray = new byte[4];
        /// <summary>
        /// Maximum frame size in bytes for each FSCI code 0 to 15; the codes above 12 are read as
        /// 12.
        /// </summary>
        public int[] fscArray = { 16, 24, 32, 40, 48, 64, 96, 128, 256, 512, 1024, 2048, 4096, 4096, 4096, 4096 };
        /// <summary>
        /// Set to 1 just before code assigns txthex.Text, so that txthex_TextChanged skips
        /// conversion once and clears the flag, instead of rewriting txtascii.
        /// </summary>
        private int DontExecuteTextChange = 0;
        /// <summary>
        /// Set to 1 just before code assigns txtascii.Text, so that txtascii_TextChanged skips
        /// conversion once and clears the flag, instead of rewriting txthex.
        /// </summary>
        private int DontExecuteTextChange2 = 0;
        private string keyString = "";
        private Log AddLOG = new Log();

        public frmContactless()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills both block combo boxes with 256 entries each and selects defaults, so that every
        /// handler parsing their Text finds a number from the first click.
        /// </summary>
        private void frmContactless_Load(object sender, EventArgs e)
        {
            //build combo box for block number
            for (int i = 0; i < 128; i++)
            {
                // Each pass adds three plain numbers and then the fourth block as a string
                // prefixed with "00", and the loop's own i++ moves on to the next group: 0, 1, 2,
                // "003", 4, 5, 6, "007", up to "00127". Parsed in base 10 the prefix vanishes, so
                // "007" reads as 7.
                cboxblock.Items.Add(i++);
                cboxblock.Items.Add(i++);
                cboxblock.Items.Add(i++);
                cboxblock.Items.Add("00" + i);
            }

            // From 128 on, the groups are 16 long: fifteen plain numbers and then the "00" string,
            // for example 128 to 142 and then "00143". The last pass ends with "00255", which
            // gives 256 items in all.
            for (int i = 128; i < 255; i++)
            {
                for (int j = 0; j < 15; j++)
                {
                    cboxblock.Items.Add(i++);
                }
                cboxblock.Items.Add("00" + i);
            }

            //build combo box for transfer block number
            for (int i = 0; i < 128; i++)
            {
                // Built the same way as cboxblock, so cmbtransfer.Text also parses in base 10 to a
                // block number from 0 to 255.
                cmbtransfer.Items.Add( i++ );
                cmbtransfer.Items.Add( i++ );
                cmbtransfer.Items.Add( i++ );
                cmbtransfer.Items.Add( "00" + i );
            }

            for (int i = 128; i < 255; i++)
            {
                for (int j = 0; j < 15; j++)
                {
                    cmbtransfer.Items.Add( i++ );
                }
                cmbtransfer.Items.Add( "00" + i );
            }


            // Items for cmbdridsi and comboanticol1 are filled outside this method; choosing
            // indexes here keeps SelectedIndex and Text from being empty when the first command
            // reads them.
            cmbdridsi.SelectedIndex = 0;
            cboxblock.SelectedIndex = 0;
            cmbtransfer.SelectedIndex = 0;
            comboanticol1.SelectedIndex = 1;

            //show text
            txtascii.Text = "ABCDEFGHIJKLMNOP";



        }

        /// <summary>
        /// Commands without parameters set sndBufferLen to 0, so none of the bytes left in
        /// sndBuffer by an earlier command are sent.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            //TypeA antenna initialisation
            sndBufferLen = 0;
            Link882.sendCmd882(cmdCode.PCD_TYPEA_INIT, sndBuffer, sndBufferLen);
            // The bool from waitAnswer is discarded; only the handlers that decode a reply test
            // it.
            Link882.waitAnswer(1000);

        }

        

        private void button94_Click(object sender, EventArgs e)
        {
            //TypeB antenna initialisation
            sndBufferLen = 0;
            Link882.sendCmd882( cmdCode.PCD_TYPEB_INIT, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button26_Click(object sender, EventArgs e)
        {
            //Kill antenna field
            sndBufferLen = 0;
            Link882.sendCmd882( cmdCode.PCD_KILL, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button28_Click(object sender, EventArgs e)
        {
            //RF off
            sndBufferLen = 0;
            Link882.sendCmd882( cmdCode.PCD_RF_OFF, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //reset phase
            sndBufferLen = 0;
            Link882.sendCmd882( cmdCode.PCD_RESETPHASE, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );

         }

        private void button29_Click(object sender, EventArgs e)
        {
            //rf reset
            sndBuffer[0] = Convert.ToByte( Param.RFReset );
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.PCD_RF_RESET, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button46_Click(object sender, EventArgs e)
        {
            //type A, RF on
            sndBuffer[0] = 0;
            // One parameter byte selects the antenna: 0 for type A, 1 for type B and 2 for both,
            // matching the three handlers' comments.
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.PCD_ACTIVATE_ANT, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );

        }

        private void button40_Click(object sender, EventArgs e)
        {
            //type B, RF on
            sndBuffer[0] = 1;
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.PCD_ACTIVATE_ANT, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button43_Click(object sender, EventArgs e)
        {
            //type A and type B, RF on
            sndBuffer[0] = 2;
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.PCD_ACTIVATE_ANT, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button116_Click(object sender, EventArgs e)
        {
            //select DRI and DSI speed
            sndBuffer[0] = Convert.ToByte( cmbdridsi.SelectedIndex );
            // The same combo index goes into both bytes, so one choice sets both speed parameters;
            // index 2 sends 2, 2.
            sndBuffer[1] = Convert.ToByte( cmbdridsi.SelectedIndex );
            sndBufferLen = 2;
            Link882.sendCmd882( cmdCode.PCD_SET_ATTRIB, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        

        private void button133_Click(object sender, EventArgs e)
        {
            //running mode 1
            sndBuffer[0] = 0;
            // The running-mode byte is the mode number minus one, so modes 1 to 4 send 0 to 3.
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.SET_RUNNING_MODE, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button132_Click(object sender, EventArgs e)
        {
            //running mode 2
            sndBuffer[0] = 1;
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.SET_RUNNING_MODE, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button71_Click(object sender, EventArgs e)
        {
            //running mode 3
            sndBuffer[0] = 2;
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.SET_RUNNING_MODE, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button136_Click(object sender, EventArgs e)
        {
            //running mode 4
            sndBuffer[0] = 3;
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.SET_RUNNING_MODE, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button4_Click(object sender, EventArgs e)
        {
            //CL1: WUPA
            
            sndBuffer[0] = 0x52;
            // 0x52 is the ISO 14443-3 WUPA code and 0x26 in the next handler is REQA; both get the
            // same ATQA decoding.
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.PICC_REQUEST, sndBuffer, sndBufferLen );
            // On success, the first two bytes of cs_rcvBuffer are the ATQA as the reader returns
            // it.
            if (Link882.waitAnswer( 1000 ))
            {
                frmMain.CoRMain.PutMessage( "ATQA: 0x" + Utility.DecodeHexl( Link882.cs_rcvBuffer, 2 ), 2 );
                // Bits 7 and 6 of the first ATQA byte give the UID size. A value of 0xC0 matches
                // none of the three tests and prints no size; for example 0x44 masks to 0x40 and
                // reports double size.
                if ((Link882.cs_rcvBuffer[0] & 0xC0) == 0)
                    frmMain.CoRMain.PutMessage("UID size: single (4 bytes)", 2);
                if ((Link882.cs_rcvBuffer[0] & 0xC0) == 0x40)
                    frmMain.CoRMain.PutMessage("UID size: double (7 bytes)", 2);
                if ((Link882.cs_rcvBuffer[0] & 0xC0) == 0x80)
                    frmMain.CoRMain.PutMessage("UID size: triple (10 bytes)", 2);
                // The low five bits are tested as one group: 0x04 gives "supported", and any value
                // with all five bits clear gives "not supported".
                if ((Link882.cs_rcvBuffer[0] & 0x1F) != 0)
                    frmMain.CoRMain.PutMessage("Bit frame anticollision supported", 2);
                if ((Link882.cs_rcvBuffer[0] & 0x1F) == 0)
                    frmMain.CoRMain.PutMessage("Bit frame anticollision not supported", 2);
            }

        }

        private void button5_Click(object sender, EventArgs e)
        {
            //CL1: REQA
            sndBuffer[0] = 0x26;
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.PICC_REQUEST, sndBuffer, sndBufferLen );
            if (Link882.waitAnswer( 1000 ))
            {
                // Decoded exactly as in the WUPA handler.
                frmMain.CoRMain.PutMessage( "ATQA: 0x" + Utility.DecodeHexl( Link882.cs_rcvBuffer, 2 ), 2 );
                if ((Link882.cs_rcvBuffer[0] & 0xC0) == 0)
                    frmMain.CoRMain.PutMessage("UID size: single (4 bytes)", 2);
                if ((Link882.cs_rcvBuffer[0] & 0xC0) == 0x40)
                    frmMain.CoRMain.PutMessage("UID size: double (7 bytes)", 2);
                if ((Link882.cs_rcvBuffer[0] & 0xC0) == 0x80)
                    frmMain.CoRMain.PutMessage("UID size: triple (10 bytes)", 2);
                if ((Link882.cs_rcvBuffer[0] & 0x1F) != 0)
                    frmMain.CoRMain.PutMessage("Bit frame anticollision supported", 2);
                if ((Link882.cs_rcvBuffer[0] & 0x1F) == 0)
                    frmMain.CoRMain.PutMessage("Bit frame anticollision not supported", 2);
            }
            
        }

        private void button6_Click(object sender, EventArgs e)
        {
            //HALT
            sndBufferLen = 0;
            Link882.sendCmd882( cmdCode.PICC_HALTA, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );

        }

        


        private void button7_Click(object sender, EventArgs e)
        {
            //CL1: ANTICOLLISION 1
           sndBuffer[0] = Convert.ToByte(comboanticol1.Text, 16);
            // Byte 0 is comboanticol1.Text read in base 16, so the combo text has to be a hex byte
            // or Convert.ToByte throws. The zero in byte 1 completes the two-byte request.
            sndBuffer[1] = 0;
            sndBufferLen = 2;
            Link882.sendCmd882( cmdCode.PICC_ANTICOLL, sndBuffer, sndBufferLen );
            if (Link882.waitAnswer(1000))
            {
                // The first four reply bytes become the stored UID only on success; after a failed
                // attempt, select still uses the UID from the last successful one.
                Array.Copy( Link882.cs_rcvBuffer, 0, uidArray, 0, 4 );
                frmMain.CoRMain.PutMessage( "UID: 0x" + Utility.DecodeHexl( Link882.cs_rcvBuffer, 4 ), 2 );
            }

        }

        private void button10_Click(object sender, EventArgs e)
        {
            //select
            sndBuffer[0] = Convert.ToByte(comboanticol1.Text, 16);
            // The frame is the same combo byte as anticollision, followed by the four stored UID
            // bytes: five bytes in all.
            Array.Copy(uidArray, 0, sndBuffer, 1, 4);
            sndBufferLen = 5;
            Link882.sendCmd882( cmdCode.PICC_SELECT, sndBuffer, sndBufferLen );
            if (Link882.waitAnswer(1000))
            {
                frmMain.CoRMain.PutMessage( "SAK: 0x" + Utility.DecodeHexl( Link882.cs_rcvBuffer, 1 ), 2 );
                // The SAK is one byte: bit 0x20 set reports ISO 14443-4 support, and bit 0x04 set
                // means the UID is not complete. A SAK of 0x24 prints both the compliant and the
                // not-completed messages.
                if ((Link882.cs_rcvBuffer[0] & 0x20) == 0x20)
                    frmMain.CoRMain.PutMessage("ISO 14443-4 compliant PICC", 2);
                if ((Link882.cs_rcvBuffer[0] & 0x20) == 0)
                    frmMain.CoRMain.PutMessage("no ISO 14443-4 compliant PICC", 2);
                if ((Link882.cs_rcvBuffer[0] & 0x04) == 0x04)
                    frmMain.CoRMain.PutMessage("UID not completed", 2);
            }

        }

        private void button185_Click(object sender, EventArgs e)
        {
            //CL2: ANTICOLLISION 2
            sndBuffer[0] = 0;
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.PICC_ANTICOLLSEL, sndBuffer, sndBufferLen );
            if (Link882.waitAnswer(1000))
            {
                // Reply layout: byte 0 holds the UID length n, bytes 1 to n the UID, and byte n +
                // 1 the SAK; DecodeHexList gets the start 1 and the count n.
                frmMain.CoRMain.PutMessage( "UID: 0x" + Utility.DecodeHexList( Link882.cs_rcvBuffer, 1, Convert.ToInt16( Link882.cs_rcvBuffer[0] ) ), 2 );
                // With a 7-byte UID, the SAK is read from index 8. Convert.ToString in base 16
                // adds no leading zero, so 0x08 prints as "8".
                frmMain.CoRMain.PutMessage( "SAK: 0x" + Convert.ToString( Link882.cs_rcvBuffer[Convert.ToInt16( Link882.cs_rcvBuffer[0] ) + 1], 16 ), 2 );
            }

        }

        private void button22_Click(object sender, EventArgs e)
        {
            //CL3: RATS
            sndBufferLen = 0;
            Link882.sendCmd882( cmdCode.PICC_REQUEST_ATS, sndBuffer, sndBufferLen );
            if (Link882.waitAnswer( 1000 ))
            {
                // The first ATS byte is read as the length that is displayed, and it counts
                // itself; TL 5 shows five bytes, byte 0 included.
                frmMain.CoRMain.PutMessage( "ATS: 0x" + Utility.DecodeHexl( Link882.cs_rcvBuffer, Convert.ToInt16( Link882.cs_rcvBuffer[0] ) ), 2 );
            }
        }

        private void button113_Click(object sender, EventArgs e)
        {
            //PPS
            sndBuffer[0] = Convert.ToByte( cmbdridsi.SelectedIndex );
            sndBuffer[1] = Convert.ToByte( cmbdridsi.SelectedIndex );
            sndBufferLen = 2;
            // As for the speed attribute command, both PPS parameter bytes carry the one combo
            // index.
            Link882.sendCmd882( cmdCode.PICC_DO_PPS, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );

        }

        // Blocks below 128 make sectors of 4 blocks and later blocks sectors of 16, so block 7 is
        // in sector 1 and block 143 in sector 32.
        static int Sector(int block)
        {
            return block < 128 ? block / 4 : 32 + (block - 128) / 16;
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // The block number comes from cboxblock.Text in base 10, so an item such as "007"
            // gives block 7, which is sector 1.
            int sector;

            //Authent KEY A
            sector = Sector(Convert.ToInt16(cboxblock.Text, 10));
            // SetAuthKeyA runs with the block number before Param.AuthKeyE2 and Param.AuthKey are
            // read below.
            Param.SetAuthKeyA(Convert.ToInt16(cboxblock.Text, 10));
            
            // When AuthKeyE2 is 1, a three-byte PICC_AUTHENT frame is sent: 0x60 for key A, the
            // sector and the block, with no key bytes. Block 7 sends 60 01 07.
            if ( Param.AuthKeyE2 == 1)
            {
                sndBuffer[0] = 0x60;
                sndBuffer[1] = Convert.ToByte(sector); 
                sndBuffer[2] = Convert.ToByte(cboxblock.Text);
                sndBufferLen = 3;
                Link882.sendCmd882( cmdCode.PICC_AUTHENT, sndBuffer, sndBufferLen );
                Link882.waitAnswer( 1000 );

            }
            else
            {
            // Otherwise an eight-byte PICC_AUTHENTKEY frame carries 0x60, the six bytes of
            // Param.AuthKey and the block number.
            sndBuffer[0] = 0x60;
            Array.Copy(Param.AuthKey, 0, sndBuffer, 1, 6);
            sndBuffer[7] = Convert.ToByte(cboxblock.Text, 10);
            sndBufferLen = 8;
            Link882.sendCmd882( cmdCode.PICC_AUTHENTKEY, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
            }
           

        }

        /// <summary>
        /// Same flow as the key A handler but with 0x61. SetAuthKeyB also runs before
        /// Param.AuthKeyE2 and Param.AuthKey are read.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            int sector;

            //Authent KEY B
            sector = Sector(Convert.ToInt16(cboxblock.Text, 10));
            Param.SetAuthKeyB(Convert.ToInt16(cboxblock.Text, 10));
            
            if ( Param.AuthKeyE2 == 1)
            {
                sndBuffer[0] = 0x61;
                sndBuffer[1] = Convert.ToByte(sector); 
                sndBuffer[2] = Convert.ToByte(cboxblock.Text);
                sndBufferLen = 3;
                Link882.sendCmd882( cmdCode.PICC_AUTHENT, sndBuffer, sndBufferLen );
                Link882.waitAnswer( 1000 );

            }
            else
            {
            sndBuffer[0] = 0x61;
            Array.Copy(Param.AuthKey, 0, sndBuffer, 1, 6);
            sndBuffer[7] = Convert.ToByte(cboxblock.Text, 10);
            sndBufferLen = 8;
            Link882.sendCmd882( cmdCode.PICC_AUTHENTKEY, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
            }

        }

        //display the read Mifare characters into HEX textbox
        public void setMifReadData( byte [] rcvBuffer)
        {
            // Assigning txthex.Text fires txthex_TextChanged, which refreshes txtascii from the
            // new hex unless DontExecuteTextChange is 1.
            txthex.Text = Utility.DecodeHexl( rcvBuffer, 16 );
            frmMain.CoRMain.PutMessage( "Read data: 0x" + Utility.DecodeHexl( rcvBuffer, 16 ), 2 );
        }

        private void button31_Click(object sender, EventArgs e)
        {
            //mifare read
            sndBuffer[0] = Convert.ToByte(cboxblock.Text, 10);
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.PICC_READ, sndBuffer, sndBufferLen );  
            if (Link882.waitAnswer( 1000 ))
            {
                // The reply is shown through the form instance held by
                // frmMain.CoRMain.formContactless, not through this.
                frmMain.CoRMain.formContactless.setMifReadData( Link882.cs_rcvBuffer );
            }

        }

        private void button18_Click(object sender, EventArgs e)
        {
            //mifare write
            int j = 0;
            Byte[] tmp = new Byte[16];
            // Hex digits are taken in pairs. An odd final digit is left out because Length / 2
            // rounds down, so "41424" yields 41 42.
            for(int i = 0; i < (txthex.Text.Length / 2); i++)
            {
                tmp[i] = Convert.ToByte( txthex.Text.Substring(j, 2), 16);
                j += 2;
            }

            j = 0;
            for (j = 0; j < txthex.Text.Length / 2; j++ )
                {
                    sndBuffer[j + 1] = tmp[j];
                }

            // Positions after the typed bytes are filled with 0x20 up to 16 data bytes. "4142" is
            // sent as 41 42 followed by fourteen 20 bytes.
            for (j = txthex.Text.Length / 2; j < 16; j++)
                {
                    sndBuffer[j + 1] = 0x20;  //blank character
                }

            // The block number goes into byte 0, which the loops never touch because they start
            // writing at index 1; with the 16 data bytes, the frame is 17 bytes.
            sndBuffer[0] = Convert.ToByte(cboxblock.Text, 10);
            sndBufferLen = 17;
            Link882.sendCmd882( cmdCode.PICC_WRITE, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        private void button105_Click(object sender, EventArgs e)
        {
            //mifare write 4 bytes only
            int j = 0;
            // Builds the same 17-byte frame as the full write handler; only the command code
            // PICC_WRITE4 differs.
            Byte[] tmp = new Byte[16];
            for(int i = 0; i < (txthex.Text.Length / 2); i++)
            {
                tmp[i] = Convert.ToByte( txthex.Text.Substring(j, 2), 16);
                j += 2;
            }

            j = 0;
            for (j = 0; j < txthex.Text.Length / 2; j++ )
                {
                    sndBuffer[j + 1] = tmp[j];
                }

            for (j = txthex.Text.Length / 2; j < 16; j++)
                {
                    sndBuffer[j + 1] = 0x20;  //blank character
                }

            sndBuffer[0] = Convert.ToByte(cboxblock.Text, 10);
            sndBufferLen = 17;
            Link882.sendCmd882( cmdCode.PICC_WRITE4, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );
        }

        //increment
        private void button20_Click(object sender, EventArgs e)
        {
            Int32 value;
            value = Convert.ToInt32(txtval.Text, 10);
            // Frame layout: the operation byte (0xC0 here, 0xC1 and 0xC2 in the next two
            // handlers), the block, four value bytes with the lowest first, then the transfer
            // block. 1000 gives E8 03 00 00.
            sndBuffer[0] = 0xC0;
            sndBuffer[1] = Convert.ToByte(cboxblock.Text, 10);
            sndBuffer[2] = Convert.ToByte( value & 0xFF);
            sndBuffer[3] = Convert.ToByte((value / 0x100) & 0xFF);
            sndBuffer[4] = Convert.ToByte((value / 0x10000) & 0xFF);
            sndBuffer[5] = Convert.ToByte((value / 0x1000000)& 0xFF);
            sndBuffer[6] = Convert.ToByte(cmbtransfer.Text, 10);
            sndBufferLen = 7;
            Link882.sendCmd882( cmdCode.PICC_VALUE, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );

        }

        //decrement
        private void button19_Click(object sender, EventArgs e)
        {
            Int32 value;
            value = Convert.ToInt32(txtval.Text, 10);
            // Same seven-byte layout as increment, with operation byte 0xC1.
            sndBuffer[0] = 0xC1;
            sndBuffer[1] = Convert.ToByte(cboxblock.Text, 10);
            sndBuffer[2] = Convert.ToByte( value & 0xFF);
            sndBuffer[3] = Convert.ToByte((value / 0x100) & 0xFF);
            sndBuffer[4] = Convert.ToByte((value / 0x10000) & 0xFF);
            sndBuffer[5] = Convert.ToByte((value / 0x1000000)& 0xFF);
            sndBuffer[6] = Convert.ToByte(cmbtransfer.Text, 10);
            sndBufferLen = 7;
            Link882.sendCmd882( cmdCode.PICC_VALUE, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );

        }

        //restore
        private void button21_Click(object sender, EventArgs e)
        {
            Int32 value;
            value = Convert.ToInt32(txtval.Text, 10);
            // Same seven-byte layout as increment, with operation byte 0xC2.
            sndBuffer[0] = 0xC2;
            sndBuffer[1] = Convert.ToByte(cboxblock.Text, 10);
            sndBuffer[2] = Convert.ToByte( value & 0xFF);
            sndBuffer[3] = Convert.ToByte((value / 0x100) & 0xFF);
            sndBuffer[4] = Convert.ToByte((value / 0x10000) & 0xFF);
            sndBuffer[5] = Convert.ToByte((value / 0x1000000)& 0xFF);
            sndBuffer[6] = Convert.ToByte(cmbtransfer.Text, 10);
            sndBufferLen = 7;
            Link882.sendCmd882( cmdCode.PICC_VALUE, sndBuffer, sndBufferLen );
            Link882.waitAnswer( 1000 );

        }

        //change symbol to hex
        private void txthex_TextChanged(object sender, EventArgs e)
        {
            System.Text.ASCIIEncoding AE = new System.Text.ASCIIEncoding();
            // A 1 here means the change came from code that already set both boxes; the else
            // branch just clears the flag.
            if (DontExecuteTextChange == 0)
            {
                int position = 0;
                char[] chars;
                
                int bytecount;
                int arraylen;
                // ASCIIEncoding counts one byte per character, so arraylen is the number of
                // complete hex pairs; "414" gives 1 and decodes only "A".
                bytecount = AE.GetByteCount(txthex.Text);
                arraylen = bytecount / 2;
                try
                {
                    // Only the last character is tested up front, to reject a non-hex key at once.
                    // An empty box also throws here, since Substring starts at -1.
                    Convert.ToInt32(txthex.Text.Substring(txthex.TextLength - 1, 1), 16);
                    byte[] bytemsg = new Byte[arraylen];

                    txtcount.Text = Convert.ToString(arraylen);
                
                    for(int i = 0; i < arraylen; i++)
                    {
                        // A bad pair further into the text, for instance from a paste, throws here
                        // and reaches the same catch.
                        bytemsg[i] = Convert.ToByte(txthex.Text.Substring(position, 2), 16);
                        position += 2;
                    }

                    chars = new char[arraylen];

                    // ASCII decoding turns any byte above 0x7F into "?", so 41 C1 shows as "A?".
                    AE.GetChars( bytemsg, 0, arraylen, chars, 0);

                    txtascii2.Text = "";
                    foreach (char c in chars)
                    {
                        txtascii2.Text = txtascii2.Text + Convert.ToString(c);
                    }

                    // The flag must be 1 when txtascii.Text is assigned, even when no character
                    // was decoded. txtascii_TextChanged then clears it instead of converting the
                    // text back into txthex.
                    DontExecuteTextChange2 = 1;
                    txtascii.Text = txtascii2.Text;
                }
                catch
                {
                    // Both flags are set before the text is shortened, so the re-entrant
                    // txthex_TextChanged only clears DontExecuteTextChange and txtascii stays as
                    // it was. Typing "41G" leaves "41".
                    DontExecuteTextChange2     = 1;
                    DontExecuteTextChange = 1;
                    if (txthex.TextLength > 0)
                        txthex.Text = txthex.Text.Substring(0, txthex.TextLength - 1);
                    // Assigning Text moves the caret to the start, so it is put back at the end
                    // for further typing.
                    txthex.SelectionStart = txthex.TextLength;
                }
            }
            else
            {
                DontExecuteTextChange = 0;
            }
            // Cleared whatever happened above, because txtascii_TextChanged does not fire, and so
            // does not clear it, when the assigned text equals the current text.
            DontExecuteTextChange2 = 0;
        }

        //change symbol to ASCII
        private void txtascii_TextChanged(object sender, EventArgs e)
        {

            // A 1 means txthex_TextChanged is writing this box; converting back would rewrite
            // txthex while the user is typing in it.
            if (DontExecuteTextChange2 == 0)
            {
                System.Text.ASCIIEncoding AE = new System.Text.ASCIIEncoding();
                byte[] bytes;
                int bytecount;
                bytecount = AE.GetByteCount(txtascii.Text);

                bytes = new byte[bytecount];

                // Characters outside ASCII are encoded as 0x3F, so they reach txthex as "3F".
                AE.GetBytes(txtascii.Text, 0, bytecount, bytes, 0);
                txtcount.Text = Convert.ToString(AE.GetByteCount(txtascii.Text));

                txtascii2.Text = "";
                foreach (byte b in bytes)
                {
                    // Each byte becomes two uppercase digits: 10 gives "0A" and 65 gives "41".
                    if (b < 16)
                        txtascii2.Text = txtascii2.Text + "0" + Convert.ToString(b, 16).ToUpper();
                    else
                        txtascii2.Text = txtascii2.Text + Convert.ToString(b, 16).ToUpper();
                }

                DontExecuteTextChange = 1;
                txthex.Text = txtascii2.Text;

            }
            else
                DontExecuteTextChange2 = 0;
            DontExecuteTextChange = 0;

        }

        //get value from hex to int
         private void button24_Click(object sender, EventArgs e)
        {
            // Reads txthex as a 16-byte value block and, only if every redundant copy agrees, puts
            // the value into txtval.
            System.Text.ASCIIEncoding AE = new System.Text.ASCIIEncoding();
            int position = 0;

            int bytecount;
            int arraylen;

            bytecount = AE.GetByteCount(txthex.Text);
            arraylen = bytecount / 2;

            try
            {
                // Same last-digit check as txthex_TextChanged; an empty box or a bad digit ends in
                // the catch message.
                Convert.ToInt32(txthex.Text.Substring(txthex.TextLength - 1, 1), 16);
                byte[] bytemsg = new Byte[arraylen];

                for(int i = 0; i < arraylen; i++)
                {
                    bytemsg[i] = Convert.ToByte(txthex.Text.Substring(position, 2), 16);
                    position += 2;
                }

                int value, invertedValue, valueCopy, address, invertedAddress, addressCopy, invertedAddressCopy;

                // Layout: value with the lowest byte first, its bitwise inverse, a second copy,
                // then address, inverted address, address, inverted address. 1000 at address 0
                // reads E8 03 00 00 17 FC FF FF E8 03 00 00 00 FF 00 FF.
                value = bytemsg[0] + bytemsg[1] * 0x100 + bytemsg[2] * 0x10000 + bytemsg[3] *0x1000000;
                invertedValue = (bytemsg[4] ^ 0xFF) + ((bytemsg[5] ^ 0xFF) * 0x100) + ((bytemsg[6] ^ 0xFF) * 0x10000) + ((bytemsg[7] ^ 0xFF) * 0x1000000) ;
                valueCopy = bytemsg[8] + bytemsg[9] * 0x100 + bytemsg[10] * 0x10000 + bytemsg[11] *0x1000000;
                address = bytemsg[12] ;
                invertedAddress = bytemsg[13] ^ 0xFF;
                addressCopy = bytemsg[14];
                invertedAddressCopy = bytemsg[15] ^ 0xFF;

                // Fewer than 16 bytes makes an index past the end of bytemsg throw, so short input
                // gets the same message through the catch.
                if ((value == invertedValue) && (value == valueCopy) && (address == invertedAddress) && (address == addressCopy) && (address == invertedAddressCopy))
                {
                    txtval.Text = Convert.ToString(value);
                }
                else
                {
                    MessageBox.Show("Value format not correct!");
                }
            }
            catch
            {
               MessageBox.Show("Value format not correct!");
            }
        }

 
        //get hex value from int
         private void button23_Click(object sender, EventArgs e)
        {
            try
            {
                int value;
                System.Text.ASCIIEncoding AE = new System.Text.ASCIIEncoding();
                byte[] bytemsg = new Byte[16];
                value = Convert.ToInt32(txtval.Text);

                // Builds the 16-byte value block in the layout button24_Click checks, with the
                // address always 0x00.
                bytemsg[0] = Convert.ToByte(value & 0xFF);
                bytemsg[1] = Convert.ToByte((value >> 8) & 0xFF);
                bytemsg[2] = Convert.ToByte((value >> 16) & 0xFF);
                bytemsg[3] = Convert.ToByte((value >> 24) & 0xFF);
                bytemsg[4] = Convert.ToByte((value & 0xFF) ^ 0xFF);
                bytemsg[5] = Convert.ToByte(((value >> 8) & 0xFF) ^ 0xFF);
                bytemsg[6] = Convert.ToByte(((value >> 16) & 0xFF) ^ 0xFF);
                bytemsg[7] = Convert.ToByte(((value >> 24) & 0xFF) ^ 0xFF);
                bytemsg[8] = bytemsg[0];
                bytemsg[9] = bytemsg[1];
                bytemsg[10] = bytemsg[2];
                bytemsg[11] = bytemsg[3];
                // Address 0x00, then its inverse 0xFF, repeated once.
                bytemsg[12] = 0x00;
                bytemsg[13] = 0xFF;
                bytemsg[14] = 0x00;
                bytemsg[15] = 0xFF;

                txtascii2.Text = "";
                foreach (byte b in bytemsg)
                {
                    if (b < 16)
                        txtascii2.Text = txtascii2.Text + "0" + Convert.ToString(b, 16).ToUpper();
                    else
                        txtascii2.Text = txtascii2.Text + Convert.ToString(b, 16).ToUpper();
                }

                // With the flag set, txthex_TextChanged only clears it, so txtascii is not rebuilt
                // from these binary bytes.
                DontExecuteTextChange = 1;
                txthex.Text = txtascii2.Text;
            }
            catch
            {
                // A bad or overflowing number drops the last character of txtval. The
                // SelectionStart line sits outside the if and runs in every case.
                if (txtval.TextLength > 0)
                    txtval.Text = txtval.Text.Substring(0, txtval.TextLength - 1);
                    txtval.SelectionStart = txtval.TextLength;
            }
        }

        private void button115_Click(object sender, EventArgs e)
        {
            //CL1: SLOT MARKER
            sndBuffer[0] = Convert.ToByte( updownslot.Value );
            // One parameter byte: the slot number from updownslot.
            sndBufferLen = 1;
            Link882.sendCmd882( cmdCode.PICC_SLOTMARKER, sndBuffer, sndBufferLen );
            if (Link882.waitAnswer( 1000 ))
            {
                // All cs_rcvBufferLen bytes of the ATQB are printed; the detailed decoding below
                // needs more than 11 of them.
                frmMain.CoRMain.PutMessage( "ATQB: 0x" + Utility.DecodeHexl( Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen ), 2 );
                // Bytes 1 to 4 of the reply are stored in pupiArray.
                Array.Copy(Link882.cs_rcvBuffer, 1, pupiArray, 0, 4);

                // At least 12 bytes ensures that indices 9 and 10 exist.
                if (Link882.cs_rcvBufferLen > 11)
                {
                    // The low nibble of byte 9 is matched as a whole value; only 0, 1, 2 and 4
                    // print a message.
                    if ((Link882.cs_rcvBuffer[9] & 0x0f) == 0)
                        frmMain.CoRMain.PutMessage("PCD->PICC only bit rate 106 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x0f) == 1)
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 212 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x0f) == 2)
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 424 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x0f) == 4)
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 848 kbit/s supported", 2);

                    // Bits 6 to 4 are matched the same way, against 0, 0x10, 0x20 and 0x40.
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0)
                        frmMain.CoRMain.PutMessage("PICC->PCD only bit rate 106 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x10)
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 212 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x20)
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 424 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x40)
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 848 kbit/s supported", 2);

                    if ((Link882.cs_rcvBuffer[9] & 0x80) == 0x80)
                       frmMain.CoRMain.PutMessage("only the same bit rate divisor for both directions is supported", 2);
                    
                    // The high nibble of byte 10 indexes fscArray, and bit 0 reports ISO 14443-4.
                    // 0x81 gives 256 and "compliant".
                    frmMain.CoRMain.PutMessage("Maximum frame size: " + frmMain.CoRMain.formContactless.fscArray[Link882.cs_rcvBuffer[10] >> 4], 2);
                    if( (Link882.cs_rcvBuffer[10] & 0x01) == 0x01)
                        frmMain.CoRMain.PutMessage("compliant with ISO14443-4", 2);


                }
            }

        }

        private void button91_Click(object sender, EventArgs e)
        {
            //CL1: REQB
            sndBuffer[0] = 0;
            sndBuffer[1] = 0;
            // Frame: two zero bytes, then the updownslot value. The reply is decoded exactly as in
            // the slot marker handler.
            sndBuffer[2] = Convert.ToByte( updownslot.Value );
            sndBufferLen = 3;
  
            Link882.sendCmd882( cmdCode.PICC_REQUESTB, sndBuffer, sndBufferLen );
            
            if ( Link882.waitAnswer( 1000 ))
            {
                frmMain.CoRMain.PutMessage( "ATQB: 0x" + Utility.DecodeHexl( Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen ), 2 );
                Array.Copy(Link882.cs_rcvBuffer, 1, pupiArray, 0, 4);

                if (Link882.cs_rcvBufferLen > 11)
                {
                      if ((Link882.cs_rcvBuffer[9] & 0x0f) == 0)
                        frmMain.CoRMain.PutMessage("PCD->PICC only bit rate 106 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x0f) == 1)
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 212 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x0f) == 2)
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 424 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x0f) == 4)
                        frmMain.CoRMain.PutMessage("PCD->PICC bit rates up to 848 kbit/s supported", 2);

                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0)
                        frmMain.CoRMain.PutMessage("PICC->PCD only bit rate 106 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x10)
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 212 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x20)
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 424 kbit/s supported", 2);
                    if ((Link882.cs_rcvBuffer[9] & 0x70) == 0x40)
                        frmMain.CoRMain.PutMessage("PICC->PCD bit rates up to 848 kbit/s supported", 2);

                    if ((Link882.cs_rcvBuffer[9] & 0x80) == 0x80)
                       frmMain.CoRMain.PutMessage("only the same bit rate divisor for both directions is supported", 2);
                    
                    frmMain.CoRMain.PutMessage("Maximum frame size: " + frmMain.CoRMain.formContactless.fscArray[Link882.cs_rcvBuffer[10] >> 4], 2);
                    if( (Link882.cs_rcvBuffer[10] & 0x01) == 0x01)
                        frmMain.CoRMain.PutMessage("compliant with ISO14443-4", 2);


                }
            }

        }
    }
}
