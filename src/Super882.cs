/*
 * Keeps production counters and three paths in an INI file, turns the counters into a 12-hex-digit
 * address string and an 8-digit serial string, and appends lines to a log file that is chosen by
 * day and host IP. Link882 wraps a native library through static P/Invoke methods and static
 * state. sendCmd882 records the command it sends. The library's callback RxEventFunction then
 * sorts each packet into an event or a response: events update lastEvent and the tag flags, while
 * responses clear lastCommand and store lastCommandStatus. waitAnswer, waitEventACK and
 * waitEventStart poll those static fields while pumping the message loop. The progress callbacks
 * pass percentages on to the forms held by frmMain.CoRMain.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;

namespace Super882
{
    /// <summary>
    /// Holds the persisted counters and paths as public fields. getActivity loads them, and
    /// saveActivity and savePaths write them back, so the fields hold stored values only after
    /// getActivity has run.
    /// </summary>
    public class Production
    {

        /// <summary>
        /// Count used by prepareMAC to build the next address string. It is stored as decimal text
        /// under MACLEN.
        /// </summary>
        public int macLen;
        /// <summary>
        /// Count used by prepareCycle to build the next serial string. It is stored as decimal text
        /// under ACTLEN.
        /// </summary>
        public int actLen;
        public string lastMac;
        public string lastSerial;
        public string path1;
        public string path2;
        public string path3;

        /// <summary>
        /// Every read and write in this class goes through this one file, in section ACT.
        /// </summary>
        INIFile activityFile = new INIFile(@"O:\#FIRMWARE#\ACT\ACTIVITY.act");

        public Production()
        {
        }

        /// <summary>
        /// Creates the file with default values when it is absent, then loads all seven keys into
        /// the fields.
        /// </summary>
        public void getActivity()
        {
            // The defaults are written only when the file does not exist. A file that exists but
            // lacks a key is not repaired here.
            // Forward slashes, which Mono's File.Exists also takes; it maps no backslash.
            if (!File.Exists(@"O:/#FIRMWARE#/ACT/ACTIVITY.act"))
            {
                activityFile.IniWriteValue("ACT", "MACLEN", "0");
                activityFile.IniWriteValue("ACT", "ACTLEN", "0");
                activityFile.IniWriteValue("ACT", "LASTMAC", "001E9E100000");
                activityFile.IniWriteValue("ACT", "LASTSERIAL", "10000000");
                activityFile.IniWriteValue("ACT", "PATH1", "C:\\");
                activityFile.IniWriteValue("ACT", "PATH2", "C:\\");
                activityFile.IniWriteValue("ACT", "PATH3", "C:\\");
            }
            // Both counters are parsed in base 10, so a stored value that is not a decimal integer
            // makes Convert.ToInt32 throw and stops the load partway.
            macLen = Convert.ToInt32(activityFile.IniReadValue("ACT", "MACLEN"), 10);
            actLen = Convert.ToInt32(activityFile.IniReadValue("ACT", "ACTLEN"), 10);
            lastMac = activityFile.IniReadValue("ACT", "LASTMAC");
            lastSerial = activityFile.IniReadValue("ACT", "LASTSERIAL");
            path1 = activityFile.IniReadValue("ACT", "PATH1");
            path2 = activityFile.IniReadValue("ACT", "PATH2");
            path3 = activityFile.IniReadValue("ACT", "PATH3");
        }

        /// <summary>
        /// Persists the counters and the last issued strings. The three paths are left alone and
        /// are written only by savePaths.
        /// </summary>
        public void saveActivity()
        {
            activityFile.IniWriteValue("ACT", "MACLEN", Convert.ToString(macLen));
            activityFile.IniWriteValue("ACT", "ACTLEN", Convert.ToString(actLen));
            activityFile.IniWriteValue("ACT", "LASTMAC", lastMac);
            activityFile.IniWriteValue("ACT", "LASTSERIAL", lastSerial);
        }

        public void savePaths()
        {
            activityFile.IniWriteValue("ACT", "PATH1", path1);
            activityFile.IniWriteValue("ACT", "PATH2", path2);
            activityFile.IniWriteValue("ACT", "PATH3", path3);
        }

        /// <summary>
        /// Appends str as one line to a log file named by the current day and the host's address.
        /// Repeated calls on the same day from the same host add to the same file.
        /// </summary>
        public void writeProductionLine(string str)
        {
            string ip;
            string sHour;
            string sMin;
            string sSec;
            string sms;
            string sDay;
            string sMonth;
            string sYear;
            string file;

            // The DNS lookups run outside the try below, so a failure in them reaches the caller
            // as an exception.
            string myHost = System.Net.Dns.GetHostName();
            System.Net.IPHostEntry myIP = System.Net.Dns.GetHostEntry(myHost);
            // The first IPv4 address, as an IPv6 one would put colons in the file name; a host
            // with none keeps AddressList[0].
            ip = (Array.Find(myIP.AddressList, a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) ?? myIP.AddressList[0]).ToString();

            StreamWriter fileOnDDM;
            sHour = DateTime.Now.Hour.ToString();
            sMin = DateTime.Now.Minute.ToString();
            sSec = DateTime.Now.Second.ToString();
            sms  = DateTime.Now.Millisecond.ToString();

            if(sHour.Length==1){
                sHour = "0" + sHour;
            }
            if(sMin.Length==1){
                sMin = "0" + sMin;
            }
            if(sSec.Length==1){
                sSec = "0" + sSec;
            }
            if(sms.Length==1){
                sms = "00" + sms;
            }
            if (sms.Length == 2)
            {
                sms = "0" + sms;
            }
            // Day and month are padded to two digits, so day 5 becomes "05" and the name has a
            // fixed width.
            sDay = DateTime.Now.Day.ToString();
            if (sDay.Length == 1)
            {
                sDay = "0" + sDay;
            }

            sMonth = DateTime.Now.Month.ToString();
            if (sMonth.Length == 1)
            {
                sMonth = "0" + sMonth;
            }

            sYear = DateTime.Now.Year.ToString();

            file = "ACT-DDM-"
                             + sDay
                             + sMonth
                             + sYear
                             + " IP-"
                             + ip 

                             + ".act";

            // Any exception from creating the folder or writing the line is caught and discarded,
            // so the caller gets no sign that the line was not written.
            try
            {
                // Forward slashes, which Mono's Directory calls also take; they map no backslash.
                if (!Directory.Exists(@"O:/#FIRMWARE#/ACT/FILES"))
                    Directory.CreateDirectory(@"O:/#FIRMWARE#/ACT/FILES");
                // The true argument opens the file in append mode, so earlier lines are kept. The
                // using block flushes and closes the file after each line.
                using (fileOnDDM = new StreamWriter(@"O:\#FIRMWARE#\ACT\FILES\" + file, true))
                {
                    fileOnDDM.WriteLine(str);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Builds the next address string from macLen: it adds a fixed offset and one, splits the
        /// result into three bytes, and appends them as six uppercase hex digits to a fixed prefix.
        /// macLen is read here but not changed.
        /// </summary>
        public string prepareMAC()
        {
            int msb, mid, lsb;
            int macPrep;
            string strMSB = "", strMID = "", strLSB = "";

            // With macLen 0, macPrep is 0x100001. The split gives 0x10, 0x00 and 0x01, so the
            // method returns "001E9E100001", the value just after the LASTMAC default.
            macPrep = macLen + 0x0100000 + 0x1;

            // Only the low 24 bits are kept: once macPrep passes 0xFFFFFF, the mask on msb drops
            // the higher bits and the digits wrap.
            msb = (macPrep / 65536) & 0xFF;
            mid = (macPrep / 256) & 0xFF;
            lsb = macPrep & 0xFF;

            // Convert.ToString(x, 16) gives a single digit below 0x10, so each byte is padded with
            // a leading zero to keep exactly two digits.
            if (msb < 0x10)
            {
                strMSB = "0" + Convert.ToString(msb, 16).ToUpper();
            }
            else
            {
                strMSB = Convert.ToString(msb, 16).ToUpper();
            }
            if (mid < 0x10)
            {
                strMID = "0" + Convert.ToString(mid, 16).ToUpper();
            }
            else
            {
                strMID = Convert.ToString(mid, 16).ToUpper();
            }
            if (lsb < 0x10)
            {
                strLSB = "0" + Convert.ToString(lsb, 16).ToUpper();
            }
            else
            {
                strLSB = Convert.ToString(lsb, 16).ToUpper();
            }

            return "001E9E" + strMSB + strMID + strLSB;
        }

        /// <summary>
        /// Builds the next serial string from actLen + 1 as six uppercase hex digits after "10".
        /// actLen is read here but not changed.
        /// </summary>
        public string prepareCycle()
        {
            int msb, mid, lsb;
            int cyclePrep;
            string strMSB="", strMID="", strLSB="";

            // With actLen 0 the value is 1 and the result is "10000001", the value just after the
            // LASTSERIAL default. With actLen 255 it is "10000100".
            cyclePrep = actLen + 0x1;

            msb = (cyclePrep / 65536) & 0xFF;
            mid = (cyclePrep / 256) & 0xFF;
            lsb = cyclePrep & 0xFF;

            if (msb < 0x10)
            {
                strMSB = "0" + Convert.ToString(msb, 16).ToUpper();
            }
            else
            {
                strMSB = Convert.ToString(msb, 16).ToUpper();
            }
            if (mid < 0x10)
            {
                strMID = "0" + Convert.ToString(mid, 16).ToUpper();
            }
            else
            {
                strMID = Convert.ToString(mid, 16).ToUpper();
            }
            if (lsb < 0x10)
            {
                strLSB = "0" + Convert.ToString(lsb, 16).ToUpper();
            }
            else
            {
                strLSB = Convert.ToString(lsb, 16).ToUpper();
            }

            return "10" + strMSB + strMID + strLSB;
        }
    }

    /// <summary>
    /// Static P/Invoke entry points into LINK882.dll, plus the shared state that its callbacks and
    /// the wait loops use to talk to each other.
    /// </summary>
    public class Link882
    {

        /// <summary>
        /// Sends a command to device address add. A zero return is treated by sendCmd882 as
        /// success.
        /// </summary>
        [DllImport("LINK882.dll")]
        public static extern byte sendCmd(int add, int cmd, [Out] byte[] snd, int len);

        [DllImport("LINK882.dll")]
        public static extern byte sendCommBytes([Out] byte[] snd, int len);

        [DllImport("LINK882.dll")]
        public static extern bool initComm(int port, int baud, int timeout);

        /// <summary>
        /// Registers the managed callback that the library calls for each received packet;
        /// RxEventFunction has the matching signature.
        /// </summary>
        [DllImport("LINK882.dll")]
        public static extern bool setCallBackPointer(Link882.EventFunction evFunction);

        [DllImport("LINK882.dll")]
        public static extern bool rtsControl(int rts);

        [DllImport("LINK882.dll")]
        public static extern bool dtrControl(int rts);

        [DllImport("LINK882.dll")]
        public static extern bool killComm();

        [DllImport("LINK882.dll")]
        public static extern bool getDLLVersion([Out] byte[] ver);

        [DllImport("LINK882.dll")]
        public static extern byte tcpConnect([Out] byte[] data, int port);

        [DllImport("LINK882.dll")]
        public static extern byte tcpSend([Out] byte[] buffer, int len, [Out] byte[] rbuffer, [Out] byte[] rxlen);

        [DllImport("LINK882.dll")]
        public static extern byte tcpClose();

        [DllImport("LINK882.dll")]
        public static extern byte udpOpen(int port, [Out] byte[] dest_addr, int listen_only);

        [DllImport("LINK882.dll")]
        public static extern byte udpSendTo([Out] byte[] addr, int port, [Out] byte[] buffer, int len);

        [DllImport("LINK882.dll")]
        public static extern byte udpClose();

        [DllImport("LINK882.dll")]
        public static extern byte usbHidConnect([Out] byte[] name);

        [DllImport("LINK882.dll")]
        public static extern byte usbHidKill();

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_ProgFirmware(string file);

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_VerifyFirmware(string file);

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_EraseFlash();

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_BlankCheck();

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_Program(int offset, int length, [Out] byte[] data);

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_UserCodeCheck();

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_ExeUserCode();

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_ExeBootCode();

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_ReadFlash(UInt32 offset, UInt32 length, [Out] byte[] data);

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_SetCallBackPointer(Link882.BootEvent bCall);

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_GetMode();

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_SetAddr(int adr);

        [DllImport("LINK882.dll")]
        public static extern byte Boot882_SignFirmware();

        [DllImport("LINK882.dll")]
        public static extern int chksum_crc32([Out] byte[] block, UInt32 length);

        [DllImport("LINK882.dll")]
        public static extern int bootProg(string hFile);

        [DllImport("LINK882.dll")]
        public static extern int bootVerify(string hFile);

        [DllImport("LINK882.dll")]
        public static extern int bootConnect(int com, int baud, int uc);

        [DllImport("LINK882.dll")]
        public static extern int bootDisconnect();

        [DllImport("LINK882.dll")]
        public static extern int bootErase();

        [DllImport("LINK882.dll")]
        public static extern bool FM_SetCallBackPointer(Link882.FmEvent evFunction);

        /// <summary>
        /// Device address passed to sendCmd by sendCmd882 and shown in its log line.
        /// </summary>
        public static int netAddress = 1;

        public delegate void EventFunction(int addr, int status, IntPtr data, int len);
        /// <summary>
        /// A delegate passed to native code must stay referenced for as long as the library may
        /// call it, or the garbage collector can free it. Static fields like this one can hold such
        /// a reference.
        /// </summary>
        public static Link882.EventFunction evFunction = null;

        public delegate void BootEvent(int percent);
        public static Link882.BootEvent bCall = null;

        public delegate int FmEvent(int status, int val);
        public static Link882.FmEvent fmCall = null;

        /// <summary>
        /// A nonzero value means a command is waiting for its response. RxEventFunction sets it
        /// back to zero, and waitAnswer watches for that.
        /// </summary>
        public static cmdCode lastCommand = 0;
        /// <summary>
        /// Set by RxEventFunction for some events. waitEventACK and waitEventStart treat a value
        /// above zero as an event that has arrived.
        /// </summary>
        public static retCode lastEvent = retCode.stat_OK;
        public static retCode lastCommandStatus = retCode.stat_OK;

        /// <summary>
        /// Receive buffers for responses (cs_) and events (ev_). A packet longer than 1040 bytes
        /// makes Marshal.Copy throw in RxEventFunction.
        /// </summary>
        public static byte[] cs_rcvBuffer = new byte[1040];
        public static int cs_rcvBufferLen = 0;
        public static byte[] ev_rcvBuffer = new byte[1040];
        public static int ev_rcvBufferLen = 0;
        /// <summary>
        /// Tag state refreshed by the PICC_ACK and REMOVED events. Bit 0x08 of the first data byte
        /// sets tagCollision.
        /// </summary>
        public static bool tagInRange = false;
        public static byte tagInfo = 0;
        public static bool tagCollision = false;

        /// <summary>
        /// First address reported in a programming run. It serves as the 100% reference for the
        /// progress that FmEventFunction computes.
        /// </summary>
        public static int progAddress = 0;

        /// <summary>
        /// When true, PutMessage drops every message from this class.
        /// </summary>
        public static bool skipMessage = false;
        /// <summary>
        /// When true, a legacy REMOVED status is handled as an event. It is cleared by the next
        /// packet handled as an event.
        /// </summary>
        public static bool removePICC = false;

        /// <summary>
        /// Progress callback for flash programming. status 2 starts a run, status 3 reports an
        /// address being written, and status 6 reports an address being verified; each is turned
        /// into a percentage for whichever forms exist.
        /// </summary>
        public static int FmEventFunction(int status, int val)
        {
            // Resetting to zero makes the next status 3 value become the new reference.
            if (status == 2)
            {
                progAddress = 0;
            }
            // setting progAddress in the first write 
            if ((status == 3) && (progAddress == 0))
            {
                progAddress = val;
            }

            // A first status 3 value of zero leaves progAddress at zero, so nothing is reported
            // and the divisions below never get a zero divisor.
            if (progAddress != 0)
            {

                if (status == 3)
                {
                    frmMain.CoRMain.formProduction.displayStatus("Programming: 0x" + Convert.ToString(val, 16).ToUpper(), 0);
                    frmMain.CoRMain.formBootROM.displayStatus("Programming: 0x" + Convert.ToString(val, 16).ToUpper(), 0);

                    // Production Test
                    if (frmMain.CoRMain.formProduction.Created)
                    {
                        // Writing counts down from progAddress: with progAddress 0x8000 and val
                        // 0x2000, the result is (0x6000 * 100) / 0x8000 = 75.
                        frmMain.CoRMain.formProduction.setStatus(((progAddress - val) * 100) / progAddress);
                    }

                    // Flash Loader Utility
                    if (frmMain.CoRMain.formFlashLoader.Created)
                    {
                        frmMain.CoRMain.formFlashLoader.setStatus(((progAddress-val) * 100) / progAddress);
                    }

                    // Boot ROM Test
                    if (frmMain.CoRMain.formBootROM.Created)
                    {
                        frmMain.CoRMain.formBootROM.setStatus(((progAddress - val) * 100) / progAddress);
                    }
                }
                else if (status == 6)
                {
                    frmMain.CoRMain.formProduction.displayStatus("Verifying: 0x" + Convert.ToString(val, 16).ToUpper(), 0);
                    frmMain.CoRMain.formBootROM.displayStatus("Verifying: 0x" + Convert.ToString(val, 16).ToUpper(), 0);

                    // Verifying counts up: with progAddress 0x8000 and val 0x4000, the bar shows
                    // 50. Values beyond progAddress update only the text.
                    if (val <= progAddress)
                    {
                        // Production Test
                        if (frmMain.CoRMain.formProduction.Created)
                        {
                            frmMain.CoRMain.formProduction.setStatus((val * 100) / progAddress);
                        }

                        // Boot ROM Test
                        if (frmMain.CoRMain.formBootROM.Created)
                        {
                            frmMain.CoRMain.formBootROM.setStatus((val * 100) / progAddress);
                        }
                    }
                }

            }

            // The same value is returned for every status.
            return 1;
        }

        /// <summary>
        /// Boot progress callback. It passes the library's percentage unchanged to the boot form's
        /// progress bar and to the production form's status.
        /// </summary>
        public static void Boot_RxEvent(int percent)
        {
            if (frmMain.CoRMain.formBoot882.Created)
            {
                frmMain.CoRMain.formBoot882.setProgressBar(percent);
            }

            if (frmMain.CoRMain.formProduction.Created)
            {
                frmMain.CoRMain.formProduction.setStatus(percent);
            }

        }

        /// <summary>
        /// Packet callback from the library. Each packet is handled either as an event, which goes
        /// into ev_rcvBuffer and may set lastEvent, or as the response to a command, which goes
        /// into cs_rcvBuffer, clears lastCommand and sets lastCommandStatus.
        /// </summary>
        public static void RxEventFunction(int addr, int status, IntPtr data, int len)
        {
            string addrStr, statusStr, hexStr, lenStr;

            // A length of -1 is logged and dropped before any copy, because Marshal.Copy would
            // throw on a negative count.
            if (len == -1)
            {
                PutMessage("Data Len = -1!", 0);
                return;
            }
            Trace.WriteLine("Rx Event");

            // Because && binds tighter than ||, there are three ways to be an event: a status of
            // 0x30 or more other than the two TYPE codes, a legacy PICC_ACK that carries data, or
            // a legacy REMOVED while removePICC is set. Everything else counts as a response.
            if ((status >= 0x30 && status != (int)retCodeLegacy.TYPEAPICC && status != (int)retCodeLegacy.TYPEBPICC) ||
                 status == (int)retCodeLegacy.PICC_ACK && len > 0 ||
                 status == (int)retCodeLegacy.REMOVED && Link882.removePICC)
            {
                // removePICC is a one-shot flag: any packet handled as an event clears it.
                removePICC = false;

                Marshal.Copy(data, ev_rcvBuffer, 0, len);
                ev_rcvBufferLen = len;

                addrStr = "Event( " + Utility.intToString(addr);
                statusStr = "," + Utility.intToString(status);
                hexStr = ",0x" + Utility.DecodeHexl(ev_rcvBuffer, len);
                lenStr = "," + Utility.intToString(len);

                PutMessage(addrStr + statusStr + hexStr + lenStr + " ); Status: " + Utility.DecodeStatus(Convert.ToByte(status)), 7);

                switch (status)
                {
                    // The first two data bytes are shown as hex on each of the four forms that
                    // currently exists.
                    case (int)retCode.event_SWITCH_REPORT:
                        if (frmMain.CoRMain.formMaintenance.Created)
                        {
                            frmMain.CoRMain.formMaintenance.setStatusText(Utility.DecodeHexl(ev_rcvBuffer, 2));
                        }

                        if (frmMain.CoRMain.form910Premium.Created)
                        {
                            frmMain.CoRMain.form910Premium.setStatusText(Utility.DecodeHexl(ev_rcvBuffer, 2));
                        }
                        if (frmMain.CoRMain.form910Basic.Created)
                        {
                            frmMain.CoRMain.form910Basic.setStatusText(Utility.DecodeHexl(ev_rcvBuffer, 2));
                        }
                        if (frmMain.CoRMain.form900.Created)
                        {
                            frmMain.CoRMain.form900.setStatusText(Utility.DecodeHexl(ev_rcvBuffer, 2));
                        }
                        break;
                    // Storing the ACK or NACK lets waitEventACK end. Only an ACK makes it return
                    // true.
                    case (int)retCode.event_ARM_ACK:
                    case (int)retCode.event_ARM_NACK:
                        lastEvent = (retCode)status;
                        
                        if (frmMain.CoRMain.formMagstripe.Created)
                        {
                            frmMain.CoRMain.formMagstripe.ClearStat();
                            frmMain.CoRMain.formMagstripe.SetStatus1(ev_rcvBuffer[0]);
                            frmMain.CoRMain.formMagstripe.SetStatus2(ev_rcvBuffer[1]);
                            frmMain.CoRMain.formMagstripe.SetStatus3(ev_rcvBuffer[2]);
                        }

                        if (frmMain.CoRMain.form900.Created)
                        {
                            frmMain.CoRMain.form900.setAck(status);
                        }

                        break;
                    case (int)retCode.event_INTAKE_ACK:
                    case (int)retCode.event_INTAKE_NACK:
                        lastEvent = (retCode)status;

                        if (frmMain.CoRMain.form900.Created)
                        {
                            frmMain.CoRMain.form900.setAck(status);
                        }

                        break;

                    // PICC_ACK and REMOVED do not set lastEvent, so they never end waitEventACK or
                    // waitEventStart.
                    case (int)retCode.event_PICC_ACK:
                    case (int)retCodeLegacy.PICC_ACK:
                        tagInRange = true;
                        tagInfo = ev_rcvBuffer[0];
                        // For example, a first byte of 0x0C has bit 0x08 set and counts as a
                        // collision, while 0x04 does not.
                        if ((ev_rcvBuffer[0] & 0x08) == 0x08)
                        {
                            tagCollision = true;
                            frmMain.CoRMain.formLoopback.PutMessage("Collision detected!");
                        }
                        else
                        {
                            tagCollision = false;
                        }
                        break;

                    case (int)retCode.event_REMOVED:
                    case (int)retCodeLegacy.REMOVED:
                        tagInfo = 0;
                        tagInRange = false;
                        break;

                    case (int)retCode.event_KEY_STROKE:
                        if (frmMain.CoRMain.formMaintenance.Created)
                        {
                            frmMain.CoRMain.formMaintenance.setEnteredKey(ev_rcvBuffer[0]);
                        }
                        break;

                    // Any other event is stored; waitEventStart returns true only when this is a
                    // boot-mode or user-mode start.
                    default:
                        lastEvent = (retCode)status;
                        break;
                }
            }
            else
            {
                // Response path. lastCommand decides only the log text; both branches clear it and
                // record the status, which is what ends waitAnswer.
                Marshal.Copy(data, cs_rcvBuffer, 0, len);
                cs_rcvBufferLen = len;

                addrStr = Utility.intToString(addr);
                statusStr = "," + Utility.intToString(status);
                hexStr = ",0x" + Utility.DecodeHexl(cs_rcvBuffer, len);
                lenStr = "," + Utility.intToString(len);

                // OK and the two TYPE codes are logged with an ASCII rendering of the data at
                // level 1. Other statuses are logged as hex only, at level 0.
                if (lastCommand != 0)
                {
                    switch (status)
                    {
                        case ((int)retCode.stat_OK):
                        case ((int)retCodeLegacy.TYPEAPICC):
                        case ((int)retCodeLegacy.TYPEBPICC):
                            PutMessage(lastCommand + " -> Response( " + addrStr + statusStr + hexStr + lenStr + " ); Status: " + Utility.DecodeStatus(Convert.ToByte(status)) + " ASCII: " + Utility.DecodeAsciil(cs_rcvBuffer, len), 1);
                            break;

                        default:
                            PutMessage(lastCommand + " -> Response( " + addrStr + statusStr + hexStr + lenStr + " ); Status: " + Utility.DecodeStatus(Convert.ToByte(status)), 0);
                            break;
                    }

                    lastCommand = 0;
                    lastCommandStatus = (retCode)status;
                }
                else
                {
                    PutMessage("Response( " + addrStr + statusStr + hexStr + lenStr + " ); Status: " + Utility.DecodeStatus(Convert.ToByte(status)) + " ASCII: " + Utility.DecodeAsciil(cs_rcvBuffer, len), 1);
                    lastCommand = 0;
                    lastCommandStatus = (retCode)status;
                }
            }
        }

        /// <summary>
        /// Sends command to netAddress through the library and logs the call. It returns the
        /// library's code, or stat_ERROR when an exception is thrown.
        /// </summary>
        public static byte sendCmd882(cmdCode command, byte[] sndBuffer, int sndBufferLen)
        {
            byte returnCode = 0;
            string addrStr, cmdStr, hexStr, lenStr;

            try
            {
                // On interface 1, lastCommand is set before the native call. If the response
                // callback runs before sendCmd returns, it can then see the command and clear it;
                // an assignment made afterwards would leave lastCommand set, and waitAnswer would
                // run to its timeout.
                if (Param.Interface == 1)
                {
                    lastCommand = command;
                }

                Trace.WriteLine("Send Cmd");
                // Convert.ToInt16 throws OverflowException for a code outside the Int16 range. The
                // catch below turns that into stat_ERROR.
                returnCode = Link882.sendCmd(netAddress, Convert.ToInt16(command), sndBuffer, sndBufferLen);

                addrStr = Utility.intToString(Link882.netAddress);
                cmdStr = ",<" + command.ToString() + ">";
                hexStr = ",0x" + Utility.DecodeHexl(sndBuffer, sndBufferLen);
                lenStr = "," + Utility.intToString(sndBufferLen);

                // On other interfaces, lastCommand is set only after a successful send, so a
                // failed send leaves nothing to wait for.
                if (returnCode == 0)
                {
                    if (Param.Interface != 1)
                    {
                        lastCommand = command;
                    }

                    lastCommandStatus = retCode.stat_OK;

                    PutMessage("sendCmd(" + addrStr + cmdStr + hexStr + lenStr + "); Status: " + Utility.DecodeStatus(returnCode), 5);
                }
                else
                {
                    PutMessage("sendCmd(" + addrStr + cmdStr + hexStr + lenStr + "); Status: " + Utility.DecodeStatus(returnCode), 6);
                }
            }
            catch
            {
                // Any exception, including one raised because the library cannot be loaded, is
                // logged and reported as stat_ERROR.
                PutMessage("Windows Error", 3);
                returnCode = (byte)retCode.stat_ERROR;
            }
            return returnCode;
        }

        /// <summary>
        /// Single route for this class's log output. tf is passed unchanged to the main form.
        /// </summary>
        public static void PutMessage(string Message, int tf)
        {
            if (skipMessage)
            {
                return;
            }

            frmMain.CoRMain.PutMessage(Message, tf);
        }

        /// <summary>
        /// Polls until RxEventFunction clears lastCommand, then returns true only for stat_OK. A
        /// command that was never recorded makes it return at once with the last stored status.
        /// </summary>
        public static bool waitAnswer(int timeout)
        {
            long timer = Environment.TickCount;

            while ((Environment.TickCount - timer) < timeout)
            {
                // DoEvents keeps the UI responsive during the busy wait and lets callbacks queued
                // on the UI thread run.
                Application.DoEvents();

                if (lastCommand == 0)
                {
                    return lastCommandStatus == retCode.stat_OK;
                }
            }
            
            PutMessage("Timeout error", 3);

            // On timeout the pending command and status are cleared, so a late response is logged
            // without a command name and does not affect the next wait.
            lastCommand = 0;
            lastCommandStatus = retCode.stat_OK;

            return false;
        }

        /// <summary>
        /// Returns true on an ARM or INTAKE ACK and false on any other event above zero. lastEvent
        /// is not cleared on entry, so a value left from earlier ends the wait at once unless it is
        /// reset before the command is sent.
        /// </summary>
        public static bool waitEventACK(int timeout)
        {
            long timer = Environment.TickCount;
            
            while ((Environment.TickCount - timer) < timeout)
            {
                Application.DoEvents();
                if (lastEvent > 0)
                {
                    return lastEvent == retCode.event_ARM_ACK || lastEvent == retCode.event_INTAKE_ACK;
                }
            }

            PutMessage("Timeout error", 3);
            lastEvent = retCode.stat_OK;

            return false;
        }

        /// <summary>
        /// Same polling as waitEventACK, but only a boot-mode or user-mode start counts as success.
        /// The same stale-value rule applies, and a timeout resets lastEvent to stat_OK.
        /// </summary>
        public static bool waitEventStart(int timeout)
        {
            long timer = Environment.TickCount;

            while ((Environment.TickCount - timer) < timeout)
            {
                Application.DoEvents();
                if (lastEvent > 0)
                {
                    return lastEvent == retCode.event_BOOT_MODE_START || lastEvent == retCode.event_USER_MODE_START;
                }
            }

            PutMessage("Timeout error", 3);
            lastEvent = retCode.stat_OK;

            return false;
        }

    }

}
