/*
 * Turns byte buffers into uppercase hexadecimal or ASCII text, parses hex text back into bytes,
 * and maps numeric status codes to labelled messages. Every member is static and keeps no state,
 * so the methods can be called in any order and share nothing between calls. The hex formatters
 * all work the same way: each byte goes through Convert.ToString(b, 16), is upper-cased, and gets
 * a leading "0" when it is below 0x10 so every byte takes exactly two digits. The variants that
 * take an index or length first copy that slice into a temporary array, so a slice that runs past
 * the buffer throws IndexOutOfRangeException before any text is built. The three status decoders
 * are separate tables, and each renders codes it does not list in its own way.
 */
using System;
using System.Text;

namespace Super882
{
    /// <summary>
    /// Holds only static helpers; creating an instance gives access to nothing more than the static
    /// members.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// Takes no arguments and sets nothing, because the class has no instance fields.
        /// </summary>
        public Utility()
        {
        }
        /// <summary>
        /// Formats the whole array with no separators, so {0x05, 0xAB} becomes "05AB" and an empty
        /// array gives "". Each byte is appended to a growing string, so the cost rises with the
        /// square of the array length.
        /// </summary>
        public static string DecodeHex(byte[]msg)
        {
            string strTemp = "";
            foreach (byte bTemp in msg)
            {
                // Convert.ToString drops leading zeros, turning 0x05 into "5". The extra "0" keeps
                // each byte at two characters, so the output can be split back into pairs.
                if (bTemp < 0x10)
                { strTemp = strTemp + "0" + Convert.ToString(bTemp, 0x10).ToUpper(); }
                else
                { strTemp = strTemp + "" + Convert.ToString(bTemp, 0x10).ToUpper(); }
            }
            return strTemp;
        }
        /// <summary>
        /// Formats a single byte with a "0x" prefix and at least two digits, e.g. 0x0B gives "0x0B"
        /// and 0xC4 gives "0xC4".
        /// </summary>
        public static string byteToString(byte msg)
        {

            // Zero returns the same "0x00" that the padding branch below would produce.
            if (msg == 0)
            {
                return "0x00";
            }

            if (msg < 0x10)
            {
                return "0x0" + Convert.ToString(msg, 0x10).ToUpper();
            }
            return "0x"+ Convert.ToString(msg, 0x10).ToUpper();
        }
 
         /// <summary>
         /// Same layout as byteToString but for an int. Values of 0x100 and above show all their
         /// digits, so 0x1A2 gives "0x1A2".
         /// </summary>
         public static string intToString(int msg)
        {

            if (msg == 0)
            {
                return "0x00";
            }

            // Negative values also take this branch, and Convert.ToString renders them in two's
            // complement, so -1 gives "0x0FFFFFFFF".
            if (msg < 0x10)
            {
                return "0x0" + Convert.ToString(msg, 0x10).ToUpper();
            }
            return "0x" + Convert.ToString(msg, 0x10).ToUpper();
        }

        /// <summary>
        /// Formats len bytes starting at msg[index] as continuous hex. For msg = {0x11, 0x02, 0xFF}
        /// with index 1 and len 2, the result is "02FF". A len of 0 gives "".
        /// </summary>
        public static string DecodeHexList(byte[]msg,int index,int len)
        {
            string strTemp = "";
            // The temporary array has exactly len elements, so a negative len throws
            // OverflowException here, before the copy starts.
            byte[] datap = new byte[len];

            for (int i = 0; i < len; i++)
            {
                datap[i] = msg[i + index];
            }
          // From here on the method formats the copied slice exactly as DecodeHex formats a whole
          // array.
          foreach (byte bTemp in datap)
            {
                if (bTemp < 0x10)
                { strTemp = strTemp + "0" + Convert.ToString(bTemp, 0x10).ToUpper(); }
                else
                { strTemp = strTemp + "" + Convert.ToString(bTemp, 0x10).ToUpper(); }
            }
            return strTemp;
        }
        /// <summary>
        /// Like DecodeHexList, but each byte is preceded by a space. The text therefore starts with
        /// a space: {0x0A, 0xFF} gives " 0A FF". Callers that need no leading space must trim it
        /// themselves.
        /// </summary>
        public static string DecodeHexLists(byte[] msg, int index, int len)
        {
            string strTemp = "";
            byte[] datap = new byte[len];

            for (int i = 0; i < len; i++)
            {
                datap[i] = msg[i + index];
            }
            foreach (byte bTemp in datap)
            {
                // The space is added before every byte, including the first, so there is no
                // trailing space.
                if (bTemp < 0x10)
                { strTemp = strTemp + " 0" + Convert.ToString(bTemp, 0x10).ToUpper(); }
                else
                { strTemp = strTemp + " " + Convert.ToString(bTemp, 0x10).ToUpper(); }
            }
            return strTemp;
        }

        /// <summary>
        /// Builds the same slice-then-format result as DecodeHexList for the same arguments:
        /// continuous uppercase hex with no separators.
        /// </summary>
        public static string DecodeHexil(byte[] msg, int index, int len)
        {
            string strTemp = "";
            byte[] datap = new byte[len];

            for (int i = 0; i < len; i++)
            {
                datap[i] = msg[i + index];
            }
            foreach (byte bTemp in datap)
            {
                if (bTemp < 0x10)
                { strTemp = strTemp + "0" + Convert.ToString(bTemp, 0x10).ToUpper(); }
                else
                { strTemp = strTemp + "" + Convert.ToString(bTemp, 0x10).ToUpper(); }
            }
            return strTemp;
        }
        /// <summary>
        /// Turns each character of a string into two hex digits, so "AB" gives "4142". An empty
        /// string gives "".
        /// </summary>
        public static string DecodeStringToHex(string msg)
        {
            string sTemp = "";
            byte bTemp;
            foreach (char c in msg)
            {
                // In the default unchecked context the cast keeps only the low 8 bits of each
                // UTF-16 code unit. A character above U+00FF therefore shows up as a single byte
                // value.
                bTemp = (byte)c;
                if (bTemp < 0x10)
                { sTemp = sTemp + "0" + Convert.ToString(bTemp, 0x10).ToUpper(); }
                else
                { sTemp = sTemp + "" + Convert.ToString(bTemp, 0x10).ToUpper(); }
            }
            return sTemp;
        }

        /// <summary>
        /// Parses len hex characters from the start of msg into bytes, two characters per byte. For
        /// example, "0A1B" with len 4 gives 0x0A, 0x1B followed by zeros.
        /// </summary>
        public static byte[] DecodeStringToByte(string msg, int len)
        {
             // The result is always 100 bytes long, whatever len is. Bytes past len/2 stay zero,
             // and the caller must know how many are meaningful.
             byte[] sTemp = new byte[100];
            int i;
            int j;
            j = 0;
            // Integer division drops an odd last character: "ABC" with len 3 yields only 0xAB.
            // Each pass reads the two characters at offset j = 2*i.
            for (i = 0; i < (len/2); i++)
             {
                 // Convert.ToByte throws FormatException on non-hex characters. Substring throws
                 // ArgumentOutOfRangeException if msg holds fewer than len characters.
                 sTemp[i] = Convert.ToByte(msg.Substring(j, 2), 16);
                 j = j + 2;
            }
            return sTemp;
        }

        /// <summary>
        /// Formats the first len bytes of msg as continuous hex, e.g. {0x7F, 0x00, 0x33} with len 2
        /// gives "7F00".
        /// </summary>
        public static string DecodeHexl(byte[] msg, int len)
        {
            string strTemp = "";
            byte[] data = new byte[len];
            // An empty slice gives "00" rather than "", so the result is never empty. This means a
            // zero-length input cannot be told apart from a single 0x00 byte.
            if (len == 0)
            {
                return "00";
            }
 
            for (int i = 0; i < len; i++)
            {
                data[i] = msg[i];
            }
            foreach (byte bTemp in data)
            {
                if (bTemp < 0x10)
                { strTemp = strTemp + "0" + Convert.ToString(bTemp, 0x10).ToUpper(); }
                else
                { strTemp = strTemp + "" + Convert.ToString(bTemp, 0x10).ToUpper(); }
            }
            return strTemp;
        }
        /// <summary>
        /// Decodes exactly the first 16 bytes of msg as ASCII and returns a 16-character string.
        /// Zero bytes become '\0' characters rather than ending the text.
        /// </summary>
        public static string DecodeAscii(byte[]msg)
        {
            string strTemp = "";

            // The buffer size and the count of 16 passed to GetChars are tied together. GetChars
            // throws ArgumentException if msg holds fewer than 16 bytes.
            char[] charArray = new char[16];

            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            // With ASCIIEncoding's default replacement fallback, bytes above 0x7F decode as '?'.
            asciiEncoding.GetChars(msg, 0, 16, charArray, 0);

         foreach (char bTemp in charArray)
            {
                strTemp = strTemp + Convert.ToString(bTemp);
            }
            return strTemp;
        }
        /// <summary>
        /// Same ASCII decoding as DecodeAscii, but for the first len bytes instead of a fixed 16.
        /// The string always has len characters.
        /// </summary>
        public static string DecodeAsciil(byte[] msg, int len)
        {
            string strTemp = "";

            char[] charArray = new char[len];

            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            // Throws if len is larger than msg.Length. Bytes above 0x7F become '?'.
            asciiEncoding.GetChars(msg, 0, len, charArray, 0);

            foreach (char bTemp in charArray)
            {
                strTemp = strTemp + Convert.ToString(bTemp);
            }
            return strTemp;
        }

        /// <summary>
        /// Decodes len ASCII bytes starting at msg[index], so {0x00, 0x48, 0x69} with index 1 and
        /// len 2 gives "Hi".
        /// </summary>
        public static string DecodeAsciiIndex(byte[] msg,int index, int len)
        {
            string strTemp = "";

            char[] charArray = new char[len];

            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            // GetChars checks index and len against the array and throws
            // ArgumentOutOfRangeException if the range runs past its end.
            asciiEncoding.GetChars(msg, index, len, charArray, 0);

            foreach (char bTemp in charArray)
            {
                strTemp = strTemp + Convert.ToString(bTemp);
            }
            return strTemp;
        }

        /// <summary>
        /// Maps each of the first len bytes straight to the character with that code. Unlike the
        /// ASCIIEncoding methods, bytes 0x80 to 0xFF keep their value instead of turning into '?'.
        /// </summary>
        public static string PutAscii(byte[] msg, int len)
        {
            string s = "";

            for (int i = 0; i < len; i++)
            {
                // Convert.ToChar(byte) cannot fail for any byte value. An index at or past
                // msg.Length throws IndexOutOfRangeException.
                s = s + Convert.ToChar(msg[i]);

            }
            return s;
        }

        /// <summary>
        /// Writes each byte as one hex digit, taking the byte as a single value from 0 to 15: {3,
        /// 12} gives "3C". There is no leading zero or prefix.
        /// </summary>
        public static string PutAsciiX(byte[] msg, int len)
        {
            string s = "";

            for (int i = 0; i < len; i++)
            {
                // Values 0 to 9 are shifted onto the characters '0' to '9' (0x30 to 0x39).
                if (msg[i] < 10)
                {
                    s = s + Convert.ToChar(msg[i] + 0x30);
                }
                else
                {
                    // Values from 10 upward are shifted onto 'A' (0x41) and beyond. So 15 gives
                    // 'F', but 16 gives 'G' because nothing limits the range.
                    s = s + Convert.ToChar(msg[i] - 10 + 0x41); 
                }
            }
 
            return s;
        }

        /// <summary>
        /// Looks up a signed status code and returns "code: name". Positive codes 1 to 3 are the
        /// FM_OK family and -1 to -25 are FM_ERROR names. Any other value returns only its decimal
        /// text, e.g. 7 gives "7".
        /// </summary>
        public static string DecodeFMStatus(Int32 xstat)
        {
            switch (xstat)
            {
                case 0x01:
                    {
                        return "1: FM_OK";
                    }
                case 0x02:
                    {
                        return "2: FM_OK_BLANK";
                    }
                case 0x03:
                    {
                        return "3: FM_OK_NOTBLANK";
                    }
                // The case labels are written in hex but the returned text shows decimal, so -0xA
                // matches -10 and is labelled "-10".
                case -0x1:
                    {
                        return "-1: FM_ERROR";
                    }
                case -0x2:
                    {
                        return "-2: FM_ERROR_PORT";
                    }
                case -0x3:
                    {
                        return "-3: FM_ERROR_BAUDRATE";
                    }
                case -0x4:
                    {
                        return "-4: FM_ERROR_AUTOBAUD";
                    }
                case -0x5:
                    {
                        return "-5: FM_ERROR_INVALID_PARAMS";
                    }
                case -0x6:
                    {
                        return "-6: FM_ERROR_UNKNOWN_DEVICE";
                    }
                case -0x7:
                    {
                        return "-7: FM_ERROR_CONNECT";
                    }
                case -0x8:
                    {
                        return "-8: FM_ERROR_READ";
                    }
                case -0x9:
                    {
                        return "-9: FM_ERROR_FILE";
                    }
                case -0xA:
                    {
                        return "-10: FM_ERROR_PROGRAM";
                    }
                case -0xB:
                    {
                        return "-11: FM_ERROR_HEX_CHECKSUM";
                    }
                case -0xC:
                    {
                        return "-12: FM_ERROR_CHECKSUMS";
                    }
                case -0xD:
                    {
                        return "-13: FM_ERROR_GENERATE_CHECKSUMS";
                    }
                case -0xE:
                    {
                        return "-14: FM_ERROR_FILL";
                    }
                case -0xF:
                    {
                        return "-15: FM_ERROR_OPEN";
                    }
                case -0x10:
                    {
                        return "-16: FM_ERROR_UNSUPPORTED";
                    }
                case -0x11:
                    {
                        return "-17: FM_ERROR_VERIFY";
                    }
                case -0x12:
                    {
                        return "-18: FM_ERROR_CMD";
                    }
                case -0x13:
                    {
                        return "-19: FM_ERROR_ALLOCATION";
                    }
                case -0x14:
                    {
                        return "-20: FM_ERROR_CANCELLED";
                    }
                case -0x15:
                    {
                        return "-21: FM_ERROR_SECURITY";
                    }
                case -0x16:
                    {
                        return "-22: FM_ERROR_NACK";
                    }
                case -0x17:
                    {
                        return "-23: FM_ERROR_JIT";
                    }
                case -0x18:
                    {
                        return "-24: FM_ERROR_PASSWORD";
                    }
                case -0x19:
                    {
                        return "-25: FM_ERROR_ALREADYAUTOBAUDED";
                    }
                default:
                    {
                        // An unlisted code comes back as its bare decimal number, with no name and
                        // no colon.
                        return xstat.ToString();
                    }

            }
        }

        /// <summary>
        /// Maps an NFC status byte to "0xNN: description". A few listed codes (0x03, 0x08, 0x0C,
        /// 0x0F, 0x11) have no description and return only "0xNN: ". The same byte can mean
        /// something else in DecodeStatus, so the caller must choose the right table.
        /// </summary>
        public static string decodeNFCStatus(byte xstat)
        {
            switch (xstat)
            {
                case 0x00:
                    {
                        return "0x00: OK";
                    }
                case 0x01:
                    {
                        return "0x01: No tag error";
                    }
                case 0x02:
                    {
                        return "0x02: CRC error";
                    }
                case 0x03:
                    {
                        // A listed code with an empty description still returns its prefix, so the
                        // result is never empty.
                        return "0x03: ";
                    }
                case 0x04:
                    {
                        return "0x04: Parity error";
                    }
                case 0x05:
                    {
                        return "0x05: Framing error";
                    }
                case 0x06:
                    {
                        return "0x06: Bit collision error";
                    }
                case 0x07:
                    {
                        return "0x07: Insufficient buffer error";
                    }
                case 0x08:
                    {
                        return "0x08: ";
                    }
                case 0x09:
                    {
                        return "0x09: RF buffer overflow";
                    }
                case 0x0A:
                    {
                        return "0x0A: RF field timeout";
                    }
                case 0x0B:
                    {
                        return "0x0B: RF protocol error";
                    }
                case 0x0C:
                    {
                        return "0x0C: ";
                    }
                case 0x0D:
                    {
                        return "0x0D: Temperature error";
                    }
                case 0x0E:
                    {
                        return "0x0E: Internal buffer overflow";
                    }
                case 0x0F:
                    {
                        return "0x0F: ";
                    }
                case 0x10:
                    {
                        return "0x10: Invalid parameter";
                    }
                case 0x11:
                    {
                        return "0x11: ";
                    }
                case 0x12:
                    {
                        return "0x12: DEP unsupported";
                    }
                case 0x13:
                    {
                        return "0x13: DEP invalid format";
                    }
                case 0x14:
                    {
                        return "0x14: Authentication error";
                    }
                case 0x23:
                    {
                        return "0x23: UID check error";
                    }
                case 0x25:
                    {
                        return "0x25: DEP invalid state";
                    }
                case 0x26:
                    {
                        return "0x26: Operation not allowed";
                    }
                case 0x27:
                    {
                        return "0x27: CMD not acceptable";
                    }
                case 0x29:
                    {
                        return "0x29: Target released";
                    }
                case 0x2A:
                    {
                        return "0x2A: ID mismatch";
                    }
                case 0x2B:
                    {
                        return "0x2B: Card disappeared";
                    }
                case 0x2C:
                    {
                        return "0x2C: NFC ID3 mismatch";
                    }
                case 0x2D:
                    {
                        return "0x2D: Over current event";
                    }
                case 0x2E:
                    {
                        return "0x2E: NAD missing in DEP";
                    }
                default:
                    {
                        // An unlisted code is shown in lowercase hex with no padding, so 0xAB
                        // gives "0xab" and 0x1F gives "0x1f". This differs from the uppercase
                        // two-digit form used in the listed cases.
                        return ("0x" + Convert.ToString(xstat, 16));
                    }

            }
        }



        /// <summary>
        /// Maps a general status byte to "0xNN: description". 0x00 to 0x19 are result codes, 0x30
        /// to 0x3E are events prefixed "Event:", and 0x70 and 0x71 report the detected PICC type.
        /// </summary>
        public static string DecodeStatus(byte xstat)
        {
            switch (xstat)
            {
                case 0x00:
                    {
                        return "0x00: OK";
                    }
                case 0x01:
                    {
                        return "0x01: No tag error";
                    }
                case 0x02:
                    {
                        return "0x02: Collision error";
                    }
                case 0x03:
                    {
                        return "0x03: Authentication error";
                    }
                case 0x04:
                    {
                        return "0x04: Protocol error";
                    }
                case 0x05:
                    {
                        return "0x05: Transmission error";
                    }
                case 0x06:
                    {
                        return "0x06: Timeout error";
                    }
                case 0x07:
                    {
                        return "0x07: Buffer overflow error";
                    }
                case 0x08:
                    {
                        return "0x08: Address overflow error";
                    }
                case 0x09:
                    {
                        return "0x09: Unknown command";
                    }
                // The lowercase hex in this label is only how the constant is written; the
                // returned text still shows "0x0A".
                case 0x0a:
                    {
                        return "0x0A: Uncategorized error";
                    }
                case 0x0B:
                    {
                        return "0x0B: Communication timeout";
                    }
                case 0x0C:
                    {
                        return "0x0C: USB device not found";
                    }
                case 0x0D:
                    {
                        return "0x0D: Boot error";
                    }
                case 0x0e:
                    {
                        return "0x0E: Boot overflow";
                    }
                case 0x0F:
                    {
                        return "0x0F: Boot timeout";
                    }
                case 0x10:
                    {
                        return "0x10: no user code";
                    }
                case 0x11:
                    {
                        return "0x11: Invalid";
                    }
                case 0x12:
                    {
                        return "0x12: No data";
                    }
                case 0x13:
                    {
                        return "0x13: Unavailable";
                    }
                case 0x14:
                    {
                        return "0x14: Magdata not valid";
                    }
                case 0x15:
                    {
                        return "0x15: Card jam";
                    }
                case 0x16:
                    {
                        return "0x16: BCC Error";
                    }
                case 0x17:
                    {
                        return "0x17: XC timeout";
                    }
                case 0x18:
                    {
                        return "0x18: NFC error";
                    }
                case 0x19:
                    {
                        return "0x19: Mag decoding error";
                    }
                // The event codes begin at 0x30. Values 0x1A to 0x2F fall through to the default
                // branch.
                case 0x30:
                    {
                        return "0x30: Event: Tag removed";
                    }
                case 0x31:
                    {
                        return "0x31: Event: Tag detected";
                    }
                case 0x32:
                    {
                        return "0x32: Event: User mode start";
                    }
                case 0x33:
                    {
                        return "0x33: Event: Boot mode start";
                    }
                case 0x34:
                    {
                        return "0x34: Event: Switch report";
                    }
                case 0x35:
                    {
                        return "0x35: Event: Memory card activated";
                    }
                case 0x36:
                    {
                        return "0x36: Event: Chip card activated";
                    }
                case 0x37:
                    {
                        return "0x37: Event: MDB data";
                    }
                case 0x38:
                    {
                        return "0x38: Event: MDB state change";
                    }
                case 0x39:
                    {
                        return "0x39: Event: Key stroke";
                    }
                case 0x3A:
                    {
                        return "0x3A: Event: ARM to read ACK";
                    }
                case 0x3B:
                    {
                        return "0x3B: Event: ARM to read NACK";
                    }
                case 0x3C:
                    {
                        return "0x3C: Event: No magnetic card";
                    }
                case 0x3D:
                    {
                        return "0x3D: Event: Intake ACK";
                    }
                case 0x3E:
                    {
                        return "0x3E: Event: Intake NACK";
                    }
                case 0x70:
                    {
                        return "0x70: Type A PICC detected";
                    }
                case 0x71:
                    {
                        return "0x71: Type B PICC detected";
                    }
                default:
                    {
                        // Unlike decodeNFCStatus, an unlisted code is returned as plain decimal,
                        // so 0x20 gives "32" with no prefix.
                        return xstat.ToString();
                    }

            }
        }




        }





    }
