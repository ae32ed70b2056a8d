/*
 * Loads reader settings, display texts and sector key tables from three INI objects into static
 * fields, and turns the stored hex strings into the byte arrays the rest of the program reads.
 * GetParam runs first: it writes default values for any missing file, reads every value back, then
 * copies one of four keysets into the active auth and load arrays and builds the active
 * access-condition strings. SetAuthKeyA, SetAuthKeyB and SetSectorTrailerData read those active
 * arrays and FormatKeySet, so their results depend on GetParam having run. Each of them overwrites
 * a shared static buffer (AuthKey or TrailerData) on every call.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Super882
{
	public class Param
	{
		public Param()
		{
		}
        /// <summary>
        /// In this file it is used only to set the working directory and test whether the
        /// configuration files exist.
        /// </summary>
        private static FileIO BINFile = new FileIO();


        /// <summary>
        /// All active sector keys
        /// </summary>
        public static string[] ActiveAuthKeysA = new string[64];
        /// <summary>
        /// Sized 64, but GetParam fills only indices 0 to 15, one hex key string per sector; the
        /// remaining slots stay null.
        /// </summary>
        public static string[] ActiveLoadKeysA = new string[64];
        public static string[] ActiveAuthKeysB = new string[64];
        public static string[] ActiveLoadKeysB = new string[64];
        /// <summary>
        /// Each filled entry is the ACCode string chosen through ACKeySet for the FormatKeySet row;
        /// SetSectorTrailerData places it between key A and key B.
        /// </summary>
        public static string[] ActiveACSet = new string[64];

 		/// <summary>
 		/// GetParam fills Deskey1 from the hex digits of Key1 and Deskey2 from Key2, two digits per
 		/// byte.
 		/// </summary>
 		public static byte[] Deskey1 = new byte[8];
		public static byte[] Deskey2 = new byte[8];

		/// <summary>
		/// These three and curPath are never assigned here; they must be set before GetParam, which
		/// calls methods on all three INI objects.
		/// </summary>
		public static INIFile ini;
		public static INIFile init;
		public static INIFile Keysini;
		public static string curPath;

		public static int Antenna1Power;
		public static int Antenna2Power;
		public static int Mode;
		public static bool Ant1;
		public static bool Ant2;
		public static bool PPAnt;

		public static string DefScreen1;
		public static string DefScreen2;
		public static string DefScreen3;
		public static string WelScreen1;
		public static string WelScreen2;
		public static string ErrScreen1;
		public static string ErrScreen2;
		public static string GenugScreen;
		public static string WaitScreen;

		public static int StartKey;
		public static int EndKey;
		public static int LoadKeySet;
		public static int AuthKeySet;
        public static int AuthKeyE2;
		public static int RFReset;
		public static int Value;
		public static int FStartKey;
		public static int FEndKey;
		public static int FormatKeySet;

		public static int KeySet;
		/// <summary>
		/// Indexed as [keyset 0..3, sector 0..15]; row n is read from INI section KEYSET(n+1), each
		/// entry a hex key string.
		/// </summary>
		public static string[,] KeySetA = new string[4,16];
		public static string[,] KeySetB = new string[4,16];
		public static string[] KeyName = new string[4];
		/// <summary>
		/// Holds indices into ACCode and ACTxt (valid 0..4) for each keyset and sector, read from
		/// section ACKEYSET(n+1).
		/// </summary>
		public static int[,] ACKeySet = new int[4,16];

		public static string Ipaddress;
		public static string Port;
		
		public static string Path;
		public static string Path2;

		public static string Key1;
		public static string Key2;

		public static int Encryption;
		public static int Encrypted;

		public static int Interface;
        public static string[] interfaceList = {"RS232", "TCP/IP", "UDP", "TCP/IP", "TCP/IP", "USB"};

        public static string usbPid;
        
        public static int ComPort;
        public static int BaudRate;

        /// <summary>
        /// Parallel tables: ACTxt[n] is the label for ACCode[n], and both are refilled on every
        /// GetParam call.
        /// </summary>
        public static string[] ACTxt = new string[5];
        public static string[] ACCode = new string[5];

        public static byte[] atr = new byte[2];

        public static byte[] srl = new byte[4];
        public static byte[] srl2 = new byte[4];
        public static byte[] sak = new byte[1];

        public static byte[] valuedata = new byte[4];

        public static byte[] FFKeys = new byte[6];

        public static byte[] ReadData = new byte[16];
        public static byte[] WriteData = new byte[16];

		/// <summary>
		/// Shared output of SetAuthKeyA and SetAuthKeyB; each successful call replaces all six
		/// bytes.
		/// </summary>
		public static byte[] AuthKey = new byte[6];

        public static string sr;
		public static uint xser;
		public static uint iser;
        public static byte[] ReadArray = new byte[1040];

        /// <summary>
        /// Shared 16-byte output of SetSectorTrailerData.
        /// </summary>
        public static byte[] TrailerData = new byte[16];
        public static byte[] BlockData = new byte[16];

        /// <summary>
        /// Order matters: default values are written before any read, so a first run reads back
        /// what it just wrote. The key tables are loaded before the active arrays are built, and
        /// Key1 and Key2 are read before they are converted to DES key bytes.
        /// </summary>
        public static void GetParam()
        {
            int i;
            byte x;
            int j;
            byte[] Code = new byte[8];

            // The existence checks use bare file names, so the directory is set to curPath first.
            BINFile.ChangeDirectory(Param.curPath);

            // Defaults are written only when the file is absent; an existing file keeps its
            // values, even if some keys are missing from it.
            if (BINFile.FileExists("Pcd.ini") == false)
            {				
                ini.IniWriteValue("ANTENNA","ANT1","false");
                ini.IniWriteValue("ANTENNA","ANT2","false");
                ini.IniWriteValue("ANTENNA","PPANT","true");
                ini.IniWriteValue("ANTENNA","ANT1POWER","63");
                ini.IniWriteValue("ANTENNA","ANT2POWER","63");
                ini.IniWriteValue("RUNNINGMODE","MODE","0");
                ini.IniWriteValue("SCREEN","DEF1",".       nova         ");
                ini.IniWriteValue("SCREEN","DEF2",".  Nova Gate Systems ");
                ini.IniWriteValue("SCREEN","DEF3",".                    ");
                ini.IniWriteValue("SCREEN","WEL1",".       DANKE!       ");
                ini.IniWriteValue("SCREEN","WEL2",".                    ");
                ini.IniWriteValue("SCREEN","ERR1",".   Sie sind nicht   ");
                ini.IniWriteValue("SCREEN","ERR2",".    in der liste    ");
                ini.IniWriteValue("SCREEN","GENUG",".  Einmal genug!!!   ");
                ini.IniWriteValue("SCREEN","WAIT",".  Bitte warten...   ");

            }
					
			DefScreen1 = ini.IniReadValue("SCREEN","DEF1");
			DefScreen2 = ini.IniReadValue("SCREEN","DEF2");
			DefScreen3 = ini.IniReadValue("SCREEN","DEF3");
			WelScreen1 = ini.IniReadValue("SCREEN","WEL1");
			WelScreen2 = ini.IniReadValue("SCREEN","WEL2");
			ErrScreen1 = ini.IniReadValue("SCREEN","ERR1");
			ErrScreen2 = ini.IniReadValue("SCREEN","ERR2");
			GenugScreen = ini.IniReadValue("SCREEN","GENUG");
			WaitScreen = ini.IniReadValue("SCREEN","WAIT");
						
			// Convert.ToBoolean accepts only "true" or "false" (any case); any other text throws
			// FormatException and stops the rest of the load.
			Ant1 = Convert.ToBoolean(ini.IniReadValue("ANTENNA","ANT1"));
			Ant2 = Convert.ToBoolean(ini.IniReadValue("ANTENNA","ANT2"));
			PPAnt = Convert.ToBoolean(ini.IniReadValue("ANTENNA","PPANT"));
			Antenna1Power = Convert.ToInt32(ini.IniReadValue("ANTENNA","ANT1POWER"),10);
			Antenna2Power = Convert.ToInt32(ini.IniReadValue("ANTENNA","ANT2POWER"),10);

			Mode = Convert.ToInt32(ini.IniReadValue("RUNNINGMODE","MODE"),10);

			// Rebuilt on every call. ACKeySet entries index into ACCode, so a stored AC value
			// above 4 throws when ActiveACSet is built.
			ACTxt[0] = "Transport config";
			ACTxt[1] = "0-2 RW Blocks";
			ACTxt[2] = "0-2 Inc-Dec Blocks";
			ACTxt[3] = "0-2 Dec-Only Blocks no rc";
			ACTxt[4] = "0 Inc-Dec, 1-2 RW Blocks";

			ACCode[0] = "FF078069";
			ACCode[1] = "78778800";
			ACCode[2] = "08778F00";
			ACCode[3] = "7F00F800";
			ACCode[4] = "68778900";		


			BINFile.ChangeDirectory(Param.curPath);

			if (BINFile.FileExists("Config.ini") == false)
			{
				// no configuration file. save default settings
				init.IniWriteValue("CONFIG","COM","1");
                init.IniWriteValue("CONFIG", "BAUD", "38400");
                init.IniWriteValue("CONFIG", "USBPID", "DDM-882");
                
                init.IniWriteValue("CONFIG","STARTKEY","0");
				init.IniWriteValue("CONFIG","ENDKEY","15");
				init.IniWriteValue("CONFIG","LOADKEYSET","0");
				init.IniWriteValue("CONFIG","AUTHKEYSET","0");
                init.IniWriteValue("CONFIG", "AUTHKEYE2", "0");
				init.IniWriteValue("CONFIG","RFRESET","5");
				init.IniWriteValue("CONFIG","VALUE","0");
				init.IniWriteValue("CONFIG","FSTARTKEY","0");
				init.IniWriteValue("CONFIG","FENDKEY","15");
				init.IniWriteValue("CONFIG","FORMATKEYSET","0");
				init.IniWriteValue("CONFIG","IPADDRESS","172.020.002.170");
				init.IniWriteValue("CONFIG","PORT","5000");
				init.IniWriteValue("CONFIG","KEY1","0102030405060708");
				init.IniWriteValue("CONFIG","KEY2","1122334455667788");
				init.IniWriteValue("CONFIG","ENCRYPTION","0");
				init.IniWriteValue("CONFIG","ENCRYPTED","0");
				init.IniWriteValue("CONFIG","INTERFACE","0");
				init.IniWriteValue("CONFIG","PATH","C:\\");
				init.IniWriteValue("CONFIG","PATH2","C:\\");
            }

			// Default Keys.ini: four keysets of 16 sectors each, with every key A and key B set to
			// twelve F digits and every access index set to 0.
			if (BINFile.FileExists("Keys.ini") == false)
			{
				Keysini.IniWriteValue("CONFIG","KEYSET","0");
				Keysini.IniWriteValue("CONFIG","KEYNAME0","Test 1 keyset");
				Keysini.IniWriteValue("CONFIG","KEYNAME1","Test 2 keyset");
				Keysini.IniWriteValue("CONFIG","KEYNAME2","Test 3 keyset");
				Keysini.IniWriteValue("CONFIG","KEYNAME3","Test 4 keyset");
                  
				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("KEYSET1","KEYA" + Convert.ToString(i),"FFFFFFFFFFFF");
				}
			
				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("KEYSET1","KEYB" + Convert.ToString(i),"FFFFFFFFFFFF");
				}

				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("KEYSET2","KEYA" + Convert.ToString(i),"FFFFFFFFFFFF");
				}
			
				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("KEYSET2","KEYB" + Convert.ToString(i),"FFFFFFFFFFFF");
				}

				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("KEYSET3","KEYA" + Convert.ToString(i),"FFFFFFFFFFFF");
				}
			
				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("KEYSET3","KEYB" + Convert.ToString(i),"FFFFFFFFFFFF");
				}

				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("KEYSET4","KEYA" + Convert.ToString(i),"FFFFFFFFFFFF");
				}
			
				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("KEYSET4","KEYB" + Convert.ToString(i),"FFFFFFFFFFFF");
				}

				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("ACKEYSET1","AC" + Convert.ToString(i),"0");
				}

				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("ACKEYSET2","AC" + Convert.ToString(i),"0");
				}

				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("ACKEYSET3","AC" + Convert.ToString(i),"0");
				}

				for (i = 0; i < 16; i++)
				{
					Keysini.IniWriteValue("ACKEYSET4","AC" + Convert.ToString(i),"0");
				}
			}

            ComPort = Convert.ToInt32(init.IniReadValue("CONFIG", "COM"), 10);
            BaudRate = Convert.ToInt32(init.IniReadValue("CONFIG", "BAUD"), 10);
            usbPid = init.IniReadValue("CONFIG", "USBPID"); 

			StartKey = Convert.ToInt32(init.IniReadValue("CONFIG","STARTKEY"),10);
			EndKey = Convert.ToInt32(init.IniReadValue("CONFIG","ENDKEY"),10);
			LoadKeySet = Convert.ToInt32(init.IniReadValue("CONFIG","LOADKEYSET"),10);
			AuthKeySet = Convert.ToInt32(init.IniReadValue("CONFIG","AUTHKEYSET"),10);
            AuthKeyE2 = Convert.ToInt32(init.IniReadValue("CONFIG", "AUTHKEYE2"), 10);
            RFReset = Convert.ToInt32(init.IniReadValue("CONFIG","RFRESET"),10);
			Value = Convert.ToInt32(init.IniReadValue("CONFIG","VALUE"),10);
			FStartKey = Convert.ToInt32(init.IniReadValue("CONFIG","FSTARTKEY"),10);
			FEndKey = Convert.ToInt32(init.IniReadValue("CONFIG","FENDKEY"),10);
			FormatKeySet = Convert.ToInt32(init.IniReadValue("CONFIG","FORMATKEYSET"),10);

			KeySet = Convert.ToInt32(Keysini.IniReadValue("CONFIG","KEYSET"),10);
			KeyName[0] = Keysini.IniReadValue("CONFIG","KEYNAME0");
			KeyName[1] = Keysini.IniReadValue("CONFIG","KEYNAME1");
			KeyName[2] = Keysini.IniReadValue("CONFIG","KEYNAME2");
			KeyName[3] = Keysini.IniReadValue("CONFIG","KEYNAME3");

			Key1 = init.IniReadValue("CONFIG","KEY1");
			Key2 = init.IniReadValue("CONFIG","KEY2");

			// Convert.ToInt16 parses the text and the result is widened to int; text outside the
			// Int16 range throws OverflowException.
			Encryption = Convert.ToInt16(init.IniReadValue("CONFIG","ENCRYPTION"),10);
			Encrypted = Convert.ToInt16(init.IniReadValue("CONFIG","ENCRYPTED"),10);

			Interface = Convert.ToInt16(init.IniReadValue("CONFIG","INTERFACE"),10);

			Path = init.IniReadValue("CONFIG","PATH");
			Path2 = init.IniReadValue("CONFIG","PATH2");

			Ipaddress = init.IniReadValue("CONFIG","IPADDRESS");
			Port = init.IniReadValue("CONFIG","PORT");

			// INI section KEYSET1 maps to row 0, KEYSET2 to row 1, and so on up to row 3.
			for (i = 0; i < 16; i++)
			{
				KeySetA[0,i] = Keysini.IniReadValue("KEYSET1","KEYA" + Convert.ToString(i));
			}
			for (i = 0; i < 16; i++)
			{
				KeySetB[0,i] = Keysini.IniReadValue("KEYSET1","KEYB" + Convert.ToString(i));
			}

			for (i = 0; i < 16; i++)
			{
				KeySetA[1,i] = Keysini.IniReadValue("KEYSET2","KEYA" + Convert.ToString(i));
			}
			for (i = 0; i < 16; i++)
			{
				KeySetB[1,i] = Keysini.IniReadValue("KEYSET2","KEYB" + Convert.ToString(i));
			}

			for (i = 0; i < 16; i++)
			{
				KeySetA[2,i] = Keysini.IniReadValue("KEYSET3","KEYA" + Convert.ToString(i));
			}
			for (i = 0; i < 16; i++)
			{
				KeySetB[2,i] = Keysini.IniReadValue("KEYSET3","KEYB" + Convert.ToString(i));
			}

			for (i = 0; i < 16; i++)
			{
				KeySetA[3,i] = Keysini.IniReadValue("KEYSET4","KEYA" + Convert.ToString(i));
			}
			for (i = 0; i < 16; i++)
			{
				KeySetB[3,i] = Keysini.IniReadValue("KEYSET4","KEYB" + Convert.ToString(i));
			}

			for (i = 0; i < 16; i++)
			{
				// Parsed as decimal; an AC value of 3 here later selects ACCode[3] for sector i of
				// this keyset.
				ACKeySet[0,i] = Convert.ToInt16(Keysini.IniReadValue("ACKEYSET1","AC" + Convert.ToString(i)));
			}			

			for (i = 0; i < 16; i++)
			{
				ACKeySet[1,i] = Convert.ToInt16(Keysini.IniReadValue("ACKEYSET2","AC" + Convert.ToString(i)));
			}

			for (i = 0; i < 16; i++)
			{
				ACKeySet[2,i] = Convert.ToInt16(Keysini.IniReadValue("ACKEYSET3","AC" + Convert.ToString(i)));
			}

			for (i = 0; i < 16; i++)
			{
				ACKeySet[3,i] = Convert.ToInt16(Keysini.IniReadValue("ACKEYSET4","AC" + Convert.ToString(i)));
			}
		
			// AuthKeySet picks which row is copied. A value outside 0..3 matches no case and
			// leaves ActiveAuthKeysA/B as they were, which is null on the first call.
			switch (AuthKeySet)
			{
				case 0:
                    for (i = 0; i < 16; i++)
                    {
                        ActiveAuthKeysA[i] = KeySetA[0, i];
                        ActiveAuthKeysB[i] = KeySetB[0, i];
                    }     
					break;
				case 1:
					for (i = 0; i < 16; i++)
					{
						ActiveAuthKeysA[i] = KeySetA[1,i];
						ActiveAuthKeysB[i] = KeySetB[1,i];
					}
					break;
				case 2:
					for (i = 0; i < 16; i++)
					{
						ActiveAuthKeysA[i] = KeySetA[2,i];
						ActiveAuthKeysB[i] = KeySetB[2,i];
					}
					break;
				case 3:
					for (i = 0; i < 16; i++)
					{
						ActiveAuthKeysA[i] = KeySetA[3,i];
						ActiveAuthKeysB[i] = KeySetB[3,i];
					}
					break;
			}

			// Same selection for the load keys: a value outside 0..3 leaves the previous contents
			// in place.
			switch (LoadKeySet)
			{
				case 0:
					for (i = 0; i < 16; i++)
					{
						ActiveLoadKeysA[i] = KeySetA[0,i];
						ActiveLoadKeysB[i] = KeySetB[0,i];
					}
					break;
				case 1:
					for (i = 0; i < 16; i++)
					{
						ActiveLoadKeysA[i] = KeySetA[1,i];
						ActiveLoadKeysB[i] = KeySetB[1,i];
					}
					break;
				case 2:
					for (i = 0; i < 16; i++)
					{
						ActiveLoadKeysA[i] = KeySetA[2,i];
						ActiveLoadKeysB[i] = KeySetB[2,i];
					}
					break;
				case 3:
					for (i = 0; i < 16; i++)
					{
						ActiveLoadKeysA[i] = KeySetA[3,i];
						ActiveLoadKeysB[i] = KeySetB[3,i];
					}
					break;
			}

			// Example: if FormatKeySet is 2 and ACKeySet[2,5] is 1, then ActiveACSet[5] becomes
			// ACCode[1].
			switch (FormatKeySet)
			{
				case 0:
					for (i = 0; i < 16; i++)
					{
						ActiveACSet[i] = ACCode[ACKeySet[0,i]];
					}
					break;
				case 1:
					for (i = 0; i < 16; i++)
					{
						ActiveACSet[i] = ACCode[ACKeySet[1,i]];
					}
					break;
				case 2:
					for (i = 0; i < 16; i++)
					{
						ActiveACSet[i] = ACCode[ACKeySet[2,i]];
					}
					break;
				case 3:
					for (i = 0; i < 16; i++)
					{
						ActiveACSet[i] = ACCode[ACKeySet[3,i]];
					}
					break;
			}
			
			// Key1 needs at least 16 hex characters: characters k and k+1 form byte x, so text
			// starting "A1" gives Code[0] = 0xA1. Shorter text makes Substring throw
			// ArgumentOutOfRangeException.
			int k;
			k = 0;
			for (x = 0; x < 8; x++)
			{
				Code[x] = Convert.ToByte((Key1.Substring(k,2)),16);
				k = k + 2;
			}

			// Code is reused for Key2, so its bytes must be copied into Deskey1 before the second
			// parse overwrites them.
			k = 0;
			for (j = 0; j < 8; j++)
			{
				Deskey1[j] = Code[j];
			}

			k = 0;
			for (x = 0; x < 8; x++)
			{
				Code[x] = Convert.ToByte((Key2.Substring(k,2)),16);
				k = k + 2;
			}

			k = 0;
			for (j = 0; j < 8; j++)
			{
				Deskey2[j] = Code[j];
			}
		}

		public static void saveConfig()
		{
		}

        /// <summary>
        /// Converts the active key A of the sector that contains xblock into AuthKey. The sector is
        /// xblock / 4 with integer division, so block 13 gives sector 3. Block 70 gives 17, which
        /// is above 15 and falls back to sector 0. Block -5 gives -1, which wraps to a large uint
        /// and also falls back to 0, while blocks -1 to -3 give 0 directly.
        /// </summary>
        public static void SetAuthKeyA(int xblock)
		{
			uint xsector;	
			xsector = (uint)(xblock / 4);
			if (xsector > 15)
            {
				xsector = 0;
            }

			System.Text.ASCIIEncoding asciiEncoding1 = new System.Text.ASCIIEncoding();

			int j;
			j = 0;		
			
			int byteCount1;
            // The ASCII byte count equals the string's character count, so arrayAmount1 is half
            // the length: twelve F digits give 6 bytes. With an odd length, the last digit is
            // dropped from the conversion.
            byteCount1 = asciiEncoding1.GetByteCount(ActiveAuthKeysA[xsector]);

            int arrayAmount1;
			arrayAmount1 = byteCount1 / 2;

			// Parses the last hex digit only, so a trailing non-hex character throws here; the
			// value itself is not kept.
			Convert.ToInt32((ActiveAuthKeysA[xsector].Substring(ActiveAuthKeysA[xsector].Length-1,1)),16); 

			byte[] Codes1;
			Codes1 = new byte[arrayAmount1];

			for (int i1=0;i1 < arrayAmount1;i1++)
			{
				Codes1[i1] = Convert.ToByte((ActiveAuthKeysA[xsector].Substring(j,2)),16);
				j = j + 2;
			}

			// Only the first six bytes are copied. A key shorter than 12 hex digits leaves Codes1
			// too small, so the copy throws IndexOutOfRangeException after AuthKey has been partly
			// overwritten.
			for (int x1=0;x1 < 6;x1++)
			{
				AuthKey[x1] = Codes1[x1];
			}
		}

        /// <summary>
        /// Works the same way as SetAuthKeyA but reads ActiveAuthKeysB. Both write the same AuthKey
        /// buffer, so the caller must use the result before the next call.
        /// </summary>
        public static void SetAuthKeyB(int xblock)
		{
			uint xsector;	
			xsector = (uint)(xblock / 4);
			if (xsector > 15)
            {
				xsector = 0;
            }

			System.Text.ASCIIEncoding asciiEncoding1 = new System.Text.ASCIIEncoding();

			int j;
			j = 0;		
			
			int byteCount1;
			byteCount1 = asciiEncoding1.GetByteCount(ActiveAuthKeysB[xsector]);

			int arrayAmount1;
			arrayAmount1 = byteCount1 / 2;

			Convert.ToInt32((ActiveAuthKeysB[xsector].Substring(ActiveAuthKeysB[xsector].Length-1,1)),16); 

			byte[] Codes1;
			Codes1 = new byte[arrayAmount1];

			for (int i1=0;i1 < arrayAmount1;i1++)
			{
				Codes1[i1] = Convert.ToByte((ActiveAuthKeysB[xsector].Substring(j,2)),16);
				j = j + 2;
			}

			for (int x1=0;x1 < 6;x1++)
			{
				AuthKey[x1] = Codes1[x1];
			}

		}

        /// <summary>
        /// Builds the 16-byte trailer for sector xsector from keyset FormatKeySet: key A hex, then
        /// ActiveACSet[xsector], then key B hex. With 12-digit keys and an 8-digit access code, 12
        /// + 8 + 12 = 32 hex digits give 16 bytes. FormatKeySet must be 0..3 and xsector 0..15, or
        /// the array access throws.
        /// </summary>
        public static void SetSectorTrailerData(int xblock, int xsector)
		{	
			string SectorTrailerData = "";

			// The keys come straight from KeySetA and KeySetB, not from the active auth or load
			// arrays, so the trailer follows FormatKeySet even when AuthKeySet or LoadKeySet
			// differ from it.
			SectorTrailerData = KeySetA[FormatKeySet,xsector] + ActiveACSet[xsector] + KeySetB[FormatKeySet,xsector];

			System.Text.ASCIIEncoding asciiEncoding1 = new System.Text.ASCIIEncoding();

			int j;
			j = 0;		
			
			int byteCount1;
            byteCount1 = asciiEncoding1.GetByteCount(SectorTrailerData);

            int arrayAmount1;
			arrayAmount1 = byteCount1 / 2;

            // Parses the last hex digit only, so a trailing non-hex character throws here before
            // any byte is converted; the value itself is not kept.
			Convert.ToInt32((SectorTrailerData.Substring(SectorTrailerData.Length-1,1)),16); 

			byte[] Codes1;
			Codes1 = new byte[arrayAmount1];

			for (int i1=0;i1 < arrayAmount1;i1++)
			{
				Codes1[i1] = Convert.ToByte((SectorTrailerData.Substring(j,2)),16);
				j = j + 2;
			}

			// Exactly 16 bytes are copied. A shorter concatenation throws
			// IndexOutOfRangeException, and any bytes past 16 in a longer one are dropped.
			for (int x1=0;x1 < 16;x1++)
			{
				TrailerData[x1] = Codes1[x1];
			}
		}
	}
}
