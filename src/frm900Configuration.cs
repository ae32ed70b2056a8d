/*
 * Reads a configuration block from the device through Link882, shows each byte in a control, and
 * turns the edited controls back into bytes so they can be written to the device or kept in a text
 * file. loadConfig and prepareConfig walk the same byte layout in the same order, so a field added
 * to one must be added to the other at the same offset. The layout is a version byte, a length
 * byte, a checksum byte, then the fields from offset 3 to 88. The checksum at byte 2 is the XOR of
 * bytes 3 onward. The Save button is disabled in the designer and is enabled only after a device
 * read or a file import.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using ZedGraph;

namespace Super882 {
public partial class frm900Configuration : Form 
{
	/// <summary>
	/// Static, so every instance of this form shares it. Each command handler sets the leading
	/// bytes and sndBufferLen just before calling Link882.sendCmd882.
	/// </summary>
	public static byte [] sndBuffer = new byte [2048];
	public static byte [] rcvBuffer = new byte [2048];
	static public int sndBufferLen;

	private System.ComponentModel.IContainer components;

	override protected void Dispose( bool disposing )
	{
 		if( disposing )
  		{
   			if(components != null)
   			{
    			 components.Dispose();
   			}
  		}
  		base.Dispose( disposing );
  	}


	public frm900Configuration()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Asks the device for the stored configuration and loads the answer into the controls.
	/// </summary>
	private void button3_Click(object sender, System.EventArgs e)
	{
		try
			{
				button3.Enabled = false;

				// The first four bytes are zeroed and the fifth is the byte count, the same slot
				// saveConfig fills with the written length. A count of 90 covers the 89 bytes that
				// prepareConfig produces.
				sndBuffer[0] = 0;
				sndBuffer[1] = 0;
				sndBuffer[2] = 0;
				sndBuffer[3] = 0;
				sndBuffer[4] = 90;
				sndBufferLen = 5;
				Link882.sendCmd882(cmdCode.MEMORY_READ, sndBuffer, sndBufferLen);
				// Waits up to 3000 ms. On a timeout nothing is loaded, but the finally block still
				// re-enables Read and Save.
				if (Link882.waitAnswer(3000) == true)
				{
					loadConfig(Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen);
				}
		}
		catch
		{
			MessageBox.Show("Error!", "Super882 Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		finally
		{
			button3.Enabled = true;
			button2.Enabled = true;
		}
	}
	/// <summary>
	/// Fills the controls from a configuration image, reading fields in layout order through one
	/// running index. The len argument is not read. If a value fails, the catch shows one message,
	/// and every control set before that point keeps its new value.
	/// </summary>
	void loadConfig(byte [] buffer, int len)
	{
		try
		{
			int index = 0;
			cfgver.Text = Utility.DecodeHexl(buffer, 1);
			cfglen.Text = Utility.DecodeHexil(buffer, 1, 1);
			cfgcs.Text = Utility.DecodeHexil(buffer, 2, 1);
			txtsysaddress.Text = Utility.DecodeHexil(buffer, 3, 1);
			txtserialnumber.Text = Utility.DecodeHexil(buffer, 4, 8);
			// The serial number fills offsets 4 to 11, so the interface flags start at 12. Any
			// nonzero byte counts as checked.
			index = 12;
			if (buffer[index++] != 0) chkrs232.Checked = true;
			else chkrs232.Checked = false;
			if (buffer[index++] != 0) chkrs485.Checked = true;
			else chkrs485.Checked = false;
			if (buffer[index++] != 0) chkrs422.Checked = true;
			else chkrs422.Checked = false;
			if (buffer[index++] != 0) chkusb.Checked = true;
			else chkusb.Checked = false;
			if (buffer[index++] != 0) chkhost.Checked = true;
			else chkhost.Checked = false;
			if (buffer[index++] != 0) chkethernet.Checked = true;
			else chkethernet.Checked = false;
			// Operands evaluate left to right, so this reads a little-endian 32-bit baud rate.
			// Bytes 00 C2 01 00 give 194*256 + 1*65536 = 115200.
			cmbbaud.Text = (buffer[index++] + buffer[index++]*256 + buffer[index++]*65536 + buffer[index++]*16777216).ToString();
			cmbparameter.SelectedIndex = buffer[index++];
			cmbflow.SelectedIndex = buffer[index++];
			txtmacaddress.Text = Utility.DecodeHexil(buffer, index, 6); index+=6;
			txtipaddress.Text = buffer[index++].ToString("000") 
				+ "." + buffer[index++].ToString("000") + "." + buffer[index++].ToString("000") + "." 
				+ buffer[index++].ToString("000");
			txtgateway.Text = buffer[index++].ToString("000") 
				+ "." + buffer[index++].ToString("000") + "." + buffer[index++].ToString("000") + "." 
				+ buffer[index++].ToString("000");
			txtsubnetmask.Text = buffer[index++].ToString("000") 
				+ "." + buffer[index++].ToString("000") + "." + buffer[index++].ToString("000") + "." 
				+ buffer[index++].ToString("000");
			txtdns1.Text = buffer[index++].ToString("000") 
				+ "." + buffer[index++].ToString("000") + "." + buffer[index++].ToString("000") + "." 
				+ buffer[index++].ToString("000");
			txtdns2.Text = buffer[index++].ToString("000") 
				+ "." + buffer[index++].ToString("000") + "." + buffer[index++].ToString("000") + "." 
				+ buffer[index++].ToString("000");
			// Little-endian 16-bit port: bytes 0x88, 0x13 give 136 + 19*256 = 5000.
			txtclientport.Text = (buffer[index++] + buffer[index++]*256).ToString();
			txtserverip.Text = buffer[index++].ToString("000") 
				+ "." + buffer[index++].ToString("000") + "." + buffer[index++].ToString("000") + "." 
				+ buffer[index++].ToString("000");
			txtport.Text = (buffer[index++] + buffer[index++]*256).ToString();
			if (buffer[index++] != 0) chkspi0.Checked = true;
			else chkspi0.Checked = false;
			if (buffer[index++] != 0) chkspi1.Checked = true;
			else chkspi1.Checked = false;
			if (buffer[index++] != 0) chkrs485s.Checked = true;
			else chkrs485s.Checked = false;
			if (buffer[index++] != 0) chkautomaticswitchreport.Checked = true;
			else chkautomaticswitchreport.Checked = false;
			numledcur.Value = (decimal)buffer[index++];
			txtt75th.Text = System.Convert.ToString(buffer[index++]);
			txtt210th.Text = System.Convert.ToString(buffer[index++]);
			txtt40th.Text = System.Convert.ToString(buffer[index++]);
			txtt75noise.Text = System.Convert.ToString(buffer[index++]);
			txtt210noise.Text = System.Convert.ToString(buffer[index++]);
			txtt40noise.Text = System.Convert.ToString(buffer[index++]);
			txtt75igmar.Text = System.Convert.ToString(buffer[index++]);
			txtt210igmar.Text = System.Convert.ToString(buffer[index++]);
			txtt40igmar.Text = System.Convert.ToString(buffer[index++]);
			// A byte beyond the item count makes SelectedIndex throw, which ends the load in the
			// catch. A NumericUpDown value outside its range also throws.
			cmbwritecurrent.SelectedIndex = buffer[index++];
			valloco.Value = (decimal)buffer[index++];
			valhico.Value = (decimal)buffer[index++];
			valdefined.Value = (decimal)buffer[index++];
			cmbt1coding.SelectedIndex = buffer[index++];
			cmbt2coding.SelectedIndex = buffer[index++];
			cmbt3coding.SelectedIndex = buffer[index++];
			cmbt4coding.SelectedIndex = buffer[index++];
			cmbt1density.SelectedIndex = buffer[index++];
			cmbt2density.SelectedIndex = buffer[index++];
			cmbt3density.SelectedIndex = buffer[index++];
			cmbt4density.SelectedIndex = buffer[index++];
			numt1pos.Value = (decimal)buffer[index++];
			numt2pos.Value = (decimal)buffer[index++];
			numt3pos.Value = (decimal)buffer[index++];
			numt4pos.Value = (decimal)buffer[index++];
			if (buffer[index++] != 0) chkautoverify.Checked = true;
			else chkautoverify.Checked = false;
		}
		catch
		{
			MessageBox.Show("Invalid parameter!", "Super882 Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// XOR of DataLength bytes starting at offset. For bytes 01 02 04 the result is 07. A length of
	/// zero returns 0.
	/// </summary>
	byte calculateCheckSum(byte [] ptrSource, int offset, int DataLength)
	{
		int x;
		byte DataCRC = 0;
		for(x=0;x<DataLength;x++)
			DataCRC ^= ptrSource[x+offset];
		return DataCRC;
	}
	/// <summary>
	/// Writes the controls into buffer in the layout loadConfig reads. It returns the byte count,
	/// which is 89, or 0 if any field fails to convert.
	/// </summary>
	int prepareConfig(byte [] buffer)
	{
		try
		{
			int index = 0;

			buffer[index++] = System.Convert.ToByte(cfgver.Text, 16);
			buffer[index++] = System.Convert.ToByte(cfglen.Text, 16);
			// Byte 2 is skipped here and gets the checksum once every other byte is in place.
			index++;
			buffer[index++] = System.Convert.ToByte(txtsysaddress.Text, 16);
			// The serial number must be at least 16 hex digits, taken two per byte. A shorter text
			// makes Substring throw, so the method returns 0.
			buffer[index++] = System.Convert.ToByte(txtserialnumber.Text.Substring(0,2), 16);
			buffer[index++] = System.Convert.ToByte(txtserialnumber.Text.Substring(2,2), 16);
			buffer[index++] = System.Convert.ToByte(txtserialnumber.Text.Substring(4,2), 16);
			buffer[index++] = System.Convert.ToByte(txtserialnumber.Text.Substring(6,2), 16);
			buffer[index++] = System.Convert.ToByte(txtserialnumber.Text.Substring(8,2), 16);
			buffer[index++] = System.Convert.ToByte(txtserialnumber.Text.Substring(10,2), 16);
			buffer[index++] = System.Convert.ToByte(txtserialnumber.Text.Substring(12,2), 16);
			buffer[index++] = System.Convert.ToByte(txtserialnumber.Text.Substring(14,2), 16);
			if (chkrs232.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			if (chkrs485.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			if (chkrs422.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			if (chkusb.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			if (chkhost.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			if (chkethernet.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			// Splits the baud rate little-endian by dividing and masking. 115200 gives 0x00, 0xC2,
			// 0x01, 0x00.
			buffer[index++] = System.Convert.ToByte(System.Convert.ToInt32(cmbbaud.Text)&0xff);
			buffer[index++] = System.Convert.ToByte((System.Convert.ToInt32(cmbbaud.Text)/256)&0xff);
			buffer[index++] = System.Convert.ToByte((System.Convert.ToInt32(cmbbaud.Text)/65536)&0xff);
			buffer[index++] = System.Convert.ToByte((System.Convert.ToInt32(cmbbaud.Text)/16777216)&0xff);
			buffer[index++] = System.Convert.ToByte(cmbparameter.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(cmbflow.SelectedIndex);
			// The MAC text must hold 12 hex digits, matching MaxLength 12 on the box.
			buffer[index++] = System.Convert.ToByte(txtmacaddress.Text.Substring(0, 2), 16);
			buffer[index++] = System.Convert.ToByte(txtmacaddress.Text.Substring(2, 2), 16);
			buffer[index++] = System.Convert.ToByte(txtmacaddress.Text.Substring(4, 2), 16);
			buffer[index++] = System.Convert.ToByte(txtmacaddress.Text.Substring(6, 2), 16);
			buffer[index++] = System.Convert.ToByte(txtmacaddress.Text.Substring(8, 2), 16);
			buffer[index++] = System.Convert.ToByte(txtmacaddress.Text.Substring(10, 2), 16);
			buffer[index++] = System.Convert.ToByte(txtipaddress.Text.Substring(0, 3));
			buffer[index++] = System.Convert.ToByte(txtipaddress.Text.Substring(4, 3));
			buffer[index++] = System.Convert.ToByte(txtipaddress.Text.Substring(8, 3));
			buffer[index++] = System.Convert.ToByte(txtipaddress.Text.Substring(12, 3));
			buffer[index++] = System.Convert.ToByte(txtgateway.Text.Substring(0, 3));
			buffer[index++] = System.Convert.ToByte(txtgateway.Text.Substring(4, 3));
			buffer[index++] = System.Convert.ToByte(txtgateway.Text.Substring(8, 3));
			buffer[index++] = System.Convert.ToByte(txtgateway.Text.Substring(12, 3));
			buffer[index++] = System.Convert.ToByte(txtsubnetmask.Text.Substring(0, 3));
			buffer[index++] = System.Convert.ToByte(txtsubnetmask.Text.Substring(4, 3));
			buffer[index++] = System.Convert.ToByte(txtsubnetmask.Text.Substring(8, 3));
			buffer[index++] = System.Convert.ToByte(txtsubnetmask.Text.Substring(12, 3));
			buffer[index++] = System.Convert.ToByte(txtdns1.Text.Substring(0, 3));
			buffer[index++] = System.Convert.ToByte(txtdns1.Text.Substring(4, 3));
			buffer[index++] = System.Convert.ToByte(txtdns1.Text.Substring(8, 3));
			buffer[index++] = System.Convert.ToByte(txtdns1.Text.Substring(12, 3));
			buffer[index++] = System.Convert.ToByte(txtdns2.Text.Substring(0, 3));
			buffer[index++] = System.Convert.ToByte(txtdns2.Text.Substring(4, 3));
			buffer[index++] = System.Convert.ToByte(txtdns2.Text.Substring(8, 3));
			buffer[index++] = System.Convert.ToByte(txtdns2.Text.Substring(12, 3));
			buffer[index++] = System.Convert.ToByte(System.Convert.ToInt32(txtclientport.Text)&0xff);
			buffer[index++] = System.Convert.ToByte((System.Convert.ToInt32(txtclientport.Text)/256)&0xff);
			buffer[index++] = System.Convert.ToByte(txtserverip.Text.Substring(0, 3));
			buffer[index++] = System.Convert.ToByte(txtserverip.Text.Substring(4, 3));
			buffer[index++] = System.Convert.ToByte(txtserverip.Text.Substring(8, 3));
			buffer[index++] = System.Convert.ToByte(txtserverip.Text.Substring(12, 3));
			buffer[index++] = System.Convert.ToByte(System.Convert.ToInt32(txtport.Text)&0xff);
			buffer[index++] = System.Convert.ToByte((System.Convert.ToInt32(txtport.Text)/256)&0xff);
			if (chkspi0.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			if (chkspi1.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			if (chkrs485s.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			if (chkautomaticswitchreport.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;
			// Convert.ToByte throws for values above 255, and the catch then returns 0.
			buffer[index++] = System.Convert.ToByte(numledcur.Value);
			buffer[index++] = System.Convert.ToByte(txtt75th.Text);
			buffer[index++] = System.Convert.ToByte(txtt210th.Text);
			buffer[index++] = System.Convert.ToByte(txtt40th.Text);
			buffer[index++] = System.Convert.ToByte(txtt75noise.Text);
			buffer[index++] = System.Convert.ToByte(txtt210noise.Text);
			buffer[index++] = System.Convert.ToByte(txtt40noise.Text);
			buffer[index++] = System.Convert.ToByte(txtt75igmar.Text);
			buffer[index++] = System.Convert.ToByte(txtt210igmar.Text);
			buffer[index++] = System.Convert.ToByte(txtt40igmar.Text);
			buffer[index++] = System.Convert.ToByte(cmbwritecurrent.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(valloco.Value);
			buffer[index++] = System.Convert.ToByte(valhico.Value);
			buffer[index++] = System.Convert.ToByte(valdefined.Value);
			buffer[index++] = System.Convert.ToByte(cmbt1coding.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(cmbt2coding.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(cmbt3coding.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(cmbt4coding.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(cmbt1density.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(cmbt2density.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(cmbt3density.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(cmbt4density.SelectedIndex);
			buffer[index++] = System.Convert.ToByte(numt1pos.Value);
			buffer[index++] = System.Convert.ToByte(numt2pos.Value);
			buffer[index++] = System.Convert.ToByte(numt3pos.Value);
			buffer[index++] = System.Convert.ToByte(numt4pos.Value);
			if (chkautoverify.Checked == true) buffer[index++] = 1;
			else buffer[index++] = 0;

			// Runs after every field is written, so it covers offsets 3 to 88. With index 89 that
			// is 86 bytes.
			buffer[2] = calculateCheckSum(buffer, 3, index-3);
			return index;
		}
		catch
		{
			return 0;
		}
	}

	/// <summary>
	/// Erases the device memory, then writes a header and offset bytes of buffer. offset is the
	/// length returned by prepareConfig. Neither waitAnswer result is checked.
	/// </summary>
	void saveConfig(byte [] buffer, int offset)
	{
		try
		{
			sndBuffer[0] = 0;
			sndBufferLen = 1;
			Link882.sendCmd882(cmdCode.MEMORY_ERASE, sndBuffer, sndBufferLen);
			Link882.waitAnswer(6000);

			sndBuffer[0] = 0;
			sndBuffer[1] = 0;
			sndBuffer[2] = 0;
			sndBuffer[3] = 0;
			// The byte count goes in the same slot that button3_Click uses for the read size. 89
			// fits in a byte.
			sndBuffer[4] = System.Convert.ToByte(offset);

			for (int i=0; i<offset; i++)
					sndBuffer[i+5] = buffer[i];

			// Five header bytes plus the image, so 94 for an 89-byte configuration.
			sndBufferLen = 5+offset;
			Link882.sendCmd882(cmdCode.MEMORY_WRITE, sndBuffer, sndBufferLen);
			Link882.waitAnswer(2000);
		}
		catch
		{
			MessageBox.Show("Invalid parameter!", "Super882 Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// When prepareConfig returns 0 nothing is erased or written, and the field error is shown.
	/// </summary>
	void button2_Click(object sender, System.EventArgs e)
	{
		int len = 0; // loading configuration struc
		// Sized to CONFIG_LEN (100), above the 89 bytes prepareConfig writes.
		byte [] localcfg = new byte [frm900Configuration.CONFIG_LEN];

		button2.Enabled = false;
		len = prepareConfig(localcfg);
		if (len > 0) saveConfig(localcfg, len);
		else MessageBox.Show("Invalid parameter!", "Super882 Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
		button2.Enabled = true;
	}
	/// <summary>
	/// Exports the current controls to a text file. Nothing is written when the fields fail to
	/// convert.
	/// </summary>
	private void button5_Click(object sender, System.EventArgs e)
	{
		try
		{
			int len = 0; // loading configuration struc
			byte [] localcfg = new byte [CONFIG_LEN];

			len = prepareConfig(localcfg);
			if (len == 0)
			{
				frmMain.CoRMain.PutMessage("Error!", 2);
				return;
			}

			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.InitialDirectory = "C:\\" ;
			saveFileDialog1.Title = "Save a File";
			saveFileDialog1.DefaultExt = "cfg";
			saveFileDialog1.Filter = "Config file (*.cfg)|*.cfg|All files (*.*)|*.*" ;
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.RestoreDirectory = true ;
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				using (StreamWriter SW=new StreamWriter(saveFileDialog1.FileName))
				{
					// The first line is "CONFIG:" followed by the image as produced by
					// Utility.DecodeHexl, and a fixed "ETHERNET:0" line follows it. button4_Click
					// reads only the first line.
					SW.WriteLine("CONFIG:" + Utility.DecodeHexl(localcfg, len));
					SW.WriteLine("ETHERNET:0");
				}
			}
			saveFileDialog1.Dispose();
			saveFileDialog1 = null;
		}
		catch
		{
			frmMain.CoRMain.PutMessage("Error!", 2);
		}
	}

	/// <summary>
	/// Imports a file written by button5_Click and loads its first line into the controls.
	/// </summary>
	private void button4_Click(object sender, System.EventArgs e)
	{
		string tmpLine;
		try
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = "C:\\" ;
			openFileDialog1.Title = "Save a File";
			openFileDialog1.DefaultExt = "cfg";
			openFileDialog1.Filter = "Config file (*.cfg)|*.cfg|All files (*.*)|*.*" ;
			openFileDialog1.AddExtension = true;
			openFileDialog1.RestoreDirectory = true ;
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				using (StreamReader SW = new StreamReader(openFileDialog1.FileName))
				{
					tmpLine = SW.ReadLine();
					// Skips the seven characters of "CONFIG:". The byte count is half the
					// remaining characters, so 178 hex characters give 89 bytes. A first line
					// shorter than seven characters throws into the catch.
					if (tmpLine != null)
						loadConfig(Utility.DecodeStringToByte(tmpLine.Substring(7,tmpLine.Length-7), tmpLine.Length-7), (tmpLine.Length-7)/2);
				}
				// Save is enabled after any confirmed dialog, even when the file was empty.
				button2.Enabled = true;
			}
			openFileDialog1.Dispose();
			openFileDialog1 = null;
		}
		catch
		{
			frmMain.CoRMain.PutMessage("Error!", 2);
		}
	}
	private void frm900Configuration_Load(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Sends GET_INFO with a single zero byte and waits up to 1000 ms. On a timeout the info fields
	/// stay as they were.
	/// </summary>
	private void button41_Click(object sender, System.EventArgs e)
	{
		sndBuffer[0] = 0;
		sndBufferLen = 1;
		Link882.sendCmd882(cmdCode.GET_INFO, sndBuffer, sndBufferLen);
		if (Link882.waitAnswer(1000) == true)
		{
			setInfoFields(Link882.cs_rcvBuffer, Link882.cs_rcvBufferLen);
		}
	}
	/// <summary>
	/// Decodes the fixed 92-byte info answer into the INFO tab. Answers of any other length leave
	/// every field unchanged.
	/// </summary>
	public void setInfoFields(byte [] rcvBuffer, int rcvlen)
	{
		ASCIIEncoding asciiEncoding = new ASCIIEncoding();
		char [] tmpchar = new char [92];

		if (rcvlen == 92)
		{
			txtserial.Text = System.Convert.ToString(Utility.DecodeHexList(rcvBuffer, 0, 4));

			txtfirmware.Text = "";
			asciiEncoding.GetChars(rcvBuffer, 4, 6, tmpchar, 0);
			for(int i=0; i<6; i++)
				txtfirmware.Text = txtfirmware.Text + System.Convert.ToString(tmpchar[i]);

			txtcopyright.Text = "";
			asciiEncoding.GetChars(rcvBuffer, 10, 58, tmpchar, 0);
			for(int i=0; i<58; i++)
				txtcopyright.Text = txtcopyright.Text + System.Convert.ToString(tmpchar[i]);

			txtmodel.Text = "";
			asciiEncoding.GetChars(rcvBuffer, 68, 6, tmpchar, 0);
			for(int i=0; i<6; i++)
				txtmodel.Text = txtmodel.Text + System.Convert.ToString(tmpchar[i]);

			txtpcb.Text = "";
			asciiEncoding.GetChars(rcvBuffer, 74, 11, tmpchar, 0);
			for(int i=0; i<11; i++)
				txtpcb.Text = txtpcb.Text + System.Convert.ToString(tmpchar[i]);
		}
	}
}
}
