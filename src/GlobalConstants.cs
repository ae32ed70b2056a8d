/*
 * Defines the numbers shared with the reader firmware: command codes, controller sub-commands,
 * several families of result codes, and bit masks for decoding status bytes. Every member has an
 * explicit int value, so callers convert a wire byte to a member, or back, with a plain cast. A
 * byte that matches no member still casts without error and yields an unnamed value. The enums
 * reuse the same numbers for unrelated meanings, so a byte must be cast to the enum that matches
 * where it came from.
 */
namespace Super882
{
    /// <summary>
    /// Command codes. Every value fits in one byte (the highest is 0xD1), although the type is int,
    /// so a cast to byte loses nothing. Members are grouped by function rather than sorted by
    /// value, so a new code must be checked against the whole list to keep values distinct.
    /// </summary>
    public enum cmdCode : int
    {
        //CHIP-SPECIFIC BYTE-PROTOCOLS
        PCD_KILL = 0x1F,
        PCD_TYPEA_INIT = 0x20,
        PCD_TYPEB_INIT = 0x50,
        PCD_WRITEE2 = 0x21,
        PCD_READE2 = 0x22,
        PCD_RESETPHASE = 0x23,
        PCD_RF_RESET = 0x25,
        PCD_RF_OFF = 0x26,
        WRITERC = 0x57,
        READRC = 0x58,
        PCD_SET_ATTRIB = 0x29,
        PICC_EXCHANGE_BLOCK = 0x2A, //command Set ATR (answer to ATR) not supported yet
        PCD_ACTIVATE_ANT = 0x61,
        PICC_REMOVE = 0x62,

        //CRYPTO 1 COMMANDS
        PICC_AUTHENT = 0x13,
        PICC_AUTHENTKEY = 0x14,
        PICC_READ = 0x15,
        PICC_WRITE = 0x16,
        PICC_WRITE4 = 0x17,
        PICC_VALUE = 0x18,
        PICC_TRANSFER = 0x1B,

        PCD_LOADKEY = 0x1D,
        PCD_LOADKEYE2 = 0x1E,

        //TYPEA - MIFARE AND CRYPTO 1 COMMANDS
        PICC_REQUEST = 0x10,
        PICC_ANTICOLL = 0x11,
        PICC_SELECT = 0x12,
        GETCARDID = 0x24,
        PICC_ANTICOLLSEL = 0x19, //16->17->18 combined
        PICC_HALTA = 0x1C,
        PICC_ACTIVATE_IDLE = 0x59,
        PICC_ACTIVATE_WAKEUP = 0x5A,
        PICC_ACTIVATE_AB_WAKEUP = 0x7C,

        //TYPEA - MIFARE PLUS COMMANDS
        PICC_DO_PPS = 0x2B,
        PICC_REQUEST_ATS = 0x3A,

        //TYPEB - ISO14443B COMMANDS

        PICC_REQUESTB = 0x51,
        PICC_SLOTMARKER = 0x5F,
        PICC_ATTRIB = 0x52,
        PICC_ATTRIB_HBR = 0x2C,

        PICC_HALTB = 0x53,
        PICC_DETECT = 0x5B,
        PICC_ACTIVATE = 0x5C,
        PICC_SEND_BLOCK = 0x54,
        PICC_SEND_ACK = 0x55,
        PICC_SEND_REQ = 0x56,
        PICC_DESELECT = 0x86, //deprecated, use PICC_HALTB

        //Host commands
        MAINTENANCE = 0x27,
        READ_STATUS = 0x28,
        READ_SWITCH = 0x2D,
        READ_REGISTER = 0x30,
        WRITE_REGISTER = 0x31,
        MODULE_RESET = 0x33,
        SET_RUNNING_MODE = 0x5D,
        GET_INFO = 0x72,
        WRITE_LCD = 0x32,
        ACT_RELAY = 0x40,
        GET_INPUT = 0x87,
        SET_RELAY = 0x88,
        SET_LED = 0x41,
        SET_BUZZER = 0x42,
        RTC_UPDATE = 0x44,
        SET_SHUTTER = 0x45,

        //XRAM COMMANDS
        MEMORY_WRITE = 0x46,
        MEMORY_READ = 0x47,
        //FLASH MEMORY COMMANDS
        FRM_MEM_WRITE = 0x34,
        FRM_MEM_READ = 0x35,
        FRM_MEM_ERASE = 0x36,

        MEMORY_ERASE = 0x4D,
        RTC_READ = 0x48,
        SET_PPLEDS = 0x5E,
        INDICATE_PP = 0x60,

        SET_AC = 0x71,
        GRAPHIC_LCD_INIT = 0x73,
        GRAPHIC_LCD_GOTO = 0x74,
        GRAPHIC_LCD_WRITE = 0x75,
        GRAPHIC_LCD_SETDOT = 0x76,
        GRAPHIC_LCD_CLRDOT = 0x77,
        GRAPHIC_SAVE_IMAGE = 0x78,
        GRAPHIC_LOAD_IMAGE = 0x79,
        GRAPHIC_CALL_IMAGE = 0x7A,
        GRAPHIC_CLEAR_IMAGES = 0x7B,

        //EXTENDED COMMANDS
        EXTENDED = 0x43,
        GET_MEM_INFO = 0x49,
        SAVE_LIST = 0x4A,
        GET_LIST = 0x4B,
        GET_ACTIVITY_FILE = 0x4C,
        ERASE_ACTIVITY_FILE = 0x65,
        ERASE_ID = 0x66,
        ACK = 0x67,
        NACK = 0x68,
        SET_AVAILABLE_FUND = 0x7D,
        SET_VENDING_STATUS = 0x7E,
        GET_VMC_CONFIG = 0x7F,
        KEYPAD_VERSION = 0x80,
        EN_KEYPAD = 0x81,
        DIS_KEYPAD = 0x82,
        GET_KEYSTROKES = 0x83,
        EN_AUTOREPORT = 0x84,
        DIS_AUTOREPORT = 0x85,
        DISPENSER_DO_MOVE = 0x90,
        DISPENSER_SWITCH_STAT = 0x91,
        DISPENSER_MAINT = 0x92,

        //Bootloader commands
        BOOT_ERASE = 0xA0,
        BOOT_BLANK_CHECK = 0xA1,
        BOOT_PROGRAM = 0xA2,
        BOOT_READ = 0xA3,
        BOOT_VERSION = 0xA4,
        BOOT_RESET = 0xA5,
        BOOT_EXE_USER_CODE = 0xA6,
        BOOT_CHECK_USER_CODE = 0xA7,
        BOOT_EXE_BOOT_CODE = 0xA8,

        GET_MODE = 0xA9,

        //MAGNETIC CARD READER COMMANDS
        MAG_READ = 0xB0,
        MAG_READ_DETAILED = 0xB1,
        MAG_GET_ISO_TRK = 0xB2,
        MAG_GET_ISO_FMT = 0xB3,
        MAG_GET_CUSTOM_TRK = 0xB4,
        MAG_ERROR = 0xB5,
        MAG_WRITE = 0xB6,
        DEFINE_MAG_DATA = 0xB7,
        GET_HICO_FLAG = 0xB8,
        SET_HICO_FLAG = 0xB9,


        //CARD POSITIONER COMMANDS
        CHIP_WRITE = 0xBA,
        CHIP_TRANSFER = 0xBB,
        CHIP_SELECTION = 0xBC,
        MEMCARD_CMD = 0xBD,
        MEMCARD_SET = 0xBE,
        CHIP_ACTIVATE = 0xBF,

        CHIP_DEACTIVATE = 0xC0, //Note: this command is now deprecated

        MOVE = 0xC1,
        POSITION = 0xC2,
        LOCK = 0xC3,
        CAPTURE_CARD = 0xC4,
        CHIP_POS = 0xC5,
        UNLOCK = 0xC6,
        ABORT = 0xC7,
        ARM = 0xC8,
        ARM_DEBUG = 0xC9,

        //DISPENSER COMMANDS
        INTAKE = 0xCA,
        ABORT_INTAKE = 0xCB,


        PRINT = 0xCD,

        //NFC
        NFC_CMD = 0x4F,
        NFC_INIT = 0xD0,
        NFC_TARGET = 0xD1,
    }

    /// <summary>
    /// Results of the device-management operations. Success values are positive and every error is
    /// negative, so the sign alone separates them; for example, -11 is below zero and counts as a
    /// failure. No member is zero.
    /// </summary>
    public enum fmStatCode : int
    {
        /// <summary>
        /// Three success variants let a blank check report whether memory was found empty (2) or
        /// not (3) while still succeeding.
        /// </summary>
        FM_OK = 1,
        FM_OK_BLANK = 2,
        FM_OK_NOTBLANK = 3,

        FM_ERROR = -1,
        FM_ERROR_PORT = -2,
        FM_ERROR_BAUDRATE = -3,
        FM_ERROR_AUTOBAUD = -4,
        FM_ERROR_INVALID_PARAMS = -5,
        FM_ERROR_UNKNOWN_DEVICE = -6,
        FM_ERROR_CONNECT = -7,
        FM_ERROR_READ = -8,
        FM_ERROR_FILE = -9,
        FM_ERROR_PROGRAM = -10,
        FM_ERROR_HEX_CHECKSUM = -11,
        FM_ERROR_CHECKSUMS = -12,
        FM_ERROR_GENERATE_CHECKSUMS = -13,
        FM_ERROR_FILL = -14,
        FM_ERROR_OPEN = -15,
        FM_ERROR_UNSUPPORTED = -16,
        FM_ERROR_VERIFY = -17,
        FM_ERROR_CMD = -18,
        FM_ERROR_ALLOCATION = -19,
        FM_ERROR_CANCELLED = -20,

        FM_ERROR_SECURITY = -21, // Work around for MINES bootrom who can't disable boot_rom
        FM_ERROR_NACK = -22,
        FM_ERROR_JIT = -23,
        FM_ERROR_PASSWORD = -24, // Returned when Password is missing or in wrong format
        FM_ERROR_ALREADYAUTOBAUDED = -25,
    }

    /// <summary>
    /// NFC controller command codes, carried separately from cmdCode. Every value here is even.
    /// Some numbers also appear in cmdCode with other meanings (0x40 is ACT_RELAY there), so the
    /// two enums are not interchangeable.
    /// </summary>
    public enum nfcCmdCode : int
    {

        PN532_CMD_Diagnose = 0x00,
        PN532_CMD_GetFirmwareVersion = 0x02,
        PN532_CMD_GetGeneralStatus = 0x04,

        PN532_CMD_ReadRegister = 0x06,
        PN532_CMD_WriteRegister = 0x08,

        PN532_CMD_ReadGPIO = 0x0C,
        PN532_CMD_WriteGPIO = 0x0E,

        PN532_CMD_SetSerialBaudRate = 0x10,
        PN532_CMD_SetParameters = 0x12,
        PN532_CMD_SAMConfiguration = 0x14,
        PN532_CMD_PowerDown = 0x16,

        PN532_CMD_RFConfiguration = 0x32,
        PN532_CMD_RFRegulationTest = 0x58,

        PN532_CMD_InJumpForDEP = 0x56,
        PN532_CMD_InJumpForPSL = 0x46,
        PN532_CMD_InListPassiveTarget = 0x4A,
        PN532_CMD_InATR = 0x50,
        PN532_CMD_InPSL = 0x4E,
        PN532_CMD_InDataExchange = 0x40,
        PN532_CMD_InCommunicateThru = 0x42,
        PN532_CMD_InDeselect = 0x44,
        PN532_CMD_InRelease = 0x52,
        PN532_CMD_InSelect = 0x54,
        PN532_CMD_InAutoPoll = 0x60,

        PN532_CMD_TgInitAsTarget = 0x8C,
        PN532_CMD_TgSetGeneralBytes = 0x92,
        PN532_CMD_TgGetData = 0x86,
        PN532_CMD_TgSetData = 0x8E,
        PN532_CMD_TgSetMetaData = 0x94,
        PN532_CMD_TgGetInitiatorCommand = 0x88,
        PN532_CMD_TgResponseToInitiator = 0x90,
        PN532_CMD_TgGetTargetStatus = 0x8A,
    }

    /// <summary>
    /// Error codes from the NFC controller, with 0x00 meaning no error. The values have gaps (0x04,
    /// 0x08, 0x0C, 0x0F and others have no name), so a received value may cast to an unnamed
    /// member.
    /// </summary>
    public enum nfcStatCode : int
    {
        PN532_APPERROR_NONE = 0x00,
        PN532_APPERROR_TIMEOUT = 0x01,
        PN532_APPERROR_CRCERROR = 0x02,
        PN532_APPERROR_PARITYERROR = 0x03,
        PN532_APPERROR_FRAMINGERROR = 0x05,
        PN532_APPERROR_BITCOLLISION = 0x06,
        PN532_APPERROR_INSUFFICIENTBUFFER = 0x07,
        PN532_APPERROR_RFBUFFEROVERFLOW = 0x09,
        PN532_APPERROR_RFFIELDTIMEOUT = 0x0A,
        PN532_APPERROR_RFPROTOCOLERROR = 0x0B,
        PN532_APPERROR_TEMPERROR = 0x0D,
        PN532_APPERROR_INTERNBUFFEROVERFLOW = 0x0E,
        PN532_APPERROR_INVALIDPARAMETER = 0x10,
        PN532_APPERROR_DEP_UNSUPPORTEDCMD = 0x12,
        PN532_APPERROR_DEP_INVALIDOFORMAT = 0x13,
        PN532_APPERROR_AUTHENTERR = 0x14,
        PN532_APPERROR_UIDCCHECKERROR = 0x23,
        PN532_APPERROR_DEP_INVALIDDEVSTATE = 0x25,
        PN532_APPERROR_OPERATIONNOTALLOWED = 0x26,
        PN532_APPERROR_CMDNOTACCEPTABLE = 0x27,
        PN532_APPERROR_TARGETRELEASED = 0x29,
        PN532_APPERROR_IDMISMATCH = 0x2A,
        PN532_APPERROR_CARDDISAPPEARED = 0x2B,
        PN532_APPERROR_NFCID3MISMATCH = 0x2C,
        PN532_APPERROR_OVERCURRENTEVENT = 0x2D,
        PN532_APPERROR_NADMISSINGINDEP = 0x2E
    }

    /// <summary>
    /// Result codes used by the current protocol. Values 0 to 21 are statuses, and values from 0x30
    /// upward are unsolicited events, so a handler must check the range before treating a value as
    /// an error.
    /// </summary>
    public enum retCode : int
    {
        // Return status
        stat_OK = 0,
        stat_NO_TAG_ERR = 1,
        stat_COLL_ERR = 2,
        stat_AUTH_ERR = 3,

        stat_PROTOCOL_ERR = 4,
        stat_TRANSMISSION_ERR = 5,
        stat_TIMEOUT_ERR = 6,
        stat_BUFFER_OVERFLOW_ERR = 7,
        stat_ADR_OVERFLOW_ERR = 8,
        stat_UNKNOWN_CMD = 9,

        // Application errors
        stat_ERROR = 10,
        stat_COMM_TIMEOUT = 11,
        stat_USB_DEVICE_ERROR = 12,
        stat_BOOT_ERROR = 13,

        // Operation on Bootloader
        stat_BOOT_OVERFLOW = 14,
        stat_BOOT_TIMEOUT = 15,
        stat_NO_USER_CODE = 16,

        // Card Positioner
        stat_INVALID = 17,

        // NEW stttuus added to support latest firmware
        stat_NO_DATA = 18,
        stat_UNAVAILABLE = 19, //session had been check into the module

        // Exclusive for magnetic card reader
        stat_MAG_DATA_NOT_VALID = 20,

        //Exclusiive for card positioner
        stat_CARD_JAM = 21,

        /// <summary>
        /// Events start at 0x30, which leaves room for statuses up to 0x2F without overlap.
        /// </summary>
        event_REMOVED = 0x30,
        event_PICC_ACK = 0x31,
        event_USER_MODE_START = 0x32,
        event_BOOT_MODE_START = 0x33,
        event_SWITCH_REPORT = 0x34,
        event_MEM_CARD_ACTIVATED = 0x35,
        event_CHIP_CARD_ACTIVATED = 0x36,
        event_MDB_DATA = 0x37,
        event_MDB_STATE = 0x38,
        event_KEY_STROKE = 0x39,

        //Exclusive for card positioner
        event_ARM_ACK = 0x3A,
        event_ARM_NACK = 0x3B,
        event_NO_MAG_CARD = 0x3C,
        event_INTAKE_ACK = 0x3D,
        event_INTAKE_NACK = 0x3E,
    }

    /// <summary>
    /// An older numbering kept apart from retCode. The same meaning often has a different value;
    /// for example, TIMEOUT_ERR is 9 here but stat_TIMEOUT_ERR is 6. Casting between the two enums
    /// by number therefore changes the meaning. OK is 0 in both.
    /// </summary>
    public enum retCodeLegacy : int
    {
        // Return status
        OK = 0,
        NO_TAG_ERR = 1,
        COLL_ERR = 2,
        AUTH_ERR = 3,
        FRAMING_ERR = 4,
        CRC_ERR = 5,
        PROTOCOL_ERR = 6,
        TRANSMISSION_ERR = 7,
        FLASH_ERR = 8,
        TIMEOUT_ERR = 9,
        BUFFER_OVERFLOW_ERR = 10,
        BCC_ERR = 11,
        KEY_ERR = 12,

        // Time related error
        DATE_ELAPSED = 15,

        UNKNOWN_CMD = 16,
        LOGIN_REQUIRED = 17,
        //Application errors
        GEN_ERROR = 18,
        REMOVED = 19,
        PICC_ACK = 20,
        COMM_TIMEOUT = 21,
        BLOCK_ERR = 22,
        /// <summary>
        /// Values 23 to 32 have no name, so ADR_OVERFLOW_ERR resumes the numbering at 33.
        /// </summary>
        ADR_OVERFLOW_ERR = 33,
        //Application errors
        USB_DEVICE_NOTFOUND = 34,

        // Operation on Bootloader
        BOOT_ERROR = 35,
        BOOT_OVERFLOW = 36,
        BOOT_UNKNOWN_CMD = 37,
        BOOT_TIMEOUT = 38,
        //app
        COMM_ERROR = 39,
        USER_MODE_START = 40,
        BOOT_MODE_START = 41,
        NO_USER_CODE = 42,

        // Debugging error code
        TYPEAPICC = 112,
        TYPEBPICC = 113,
        ACTAPICC = 114,
        ACTBPICC = 115
    }

    /// <summary>
    /// Bit masks for the status bytes, grouped by prefix so that each group reads one byte. Groups
    /// reuse the same bits; for example, 0x01 is both STAT1_CARD_DETECTED and STAT2_LED_GREEN_ON.
    /// Test a member with value &amp; mask against the right byte. Calling ToString on a shared
    /// value may return any of the names that carry it.
    /// </summary>
    public enum statCode : int
    {
        /// <summary>
        /// Each STAT1 flag is a single bit, so the eight flags together cover the whole byte.
        /// </summary>
        STAT1_CARD_DETECTED = 0x01,
        STAT1_CARD_INSIDE = 0x02,
        STAT1_LOCKED = 0x04,
        STAT1_ICC_ON = 0x08,
        STAT1_SWITCH_MODE = 0x10,
        STAT1_MAG_DATA = 0x20,
        STAT1_ARMED = 0x40,
        STAT1_ATR_MODE = 0x80,

        STAT2_LED_GREEN_ON = 0x01,
        STAT2_LED_GREEN_FLASH = 0x02,
        STAT2_LED_RED_ON = 0x04,
        STAT2_LED_RED_FLASH = 0x08,
        STAT2_TEST_ARM = 0x10,
        STAT2_HEAD_ARM = 0x20,
        STAT2_INTAKE = 0x40,
        STAT2_INTAKE_TO = 0x80,

        /// <summary>
        /// A 3-bit field rather than a single flag. For example, a byte of 0x2A masked with 0x07
        /// gives selection 2, and the same byte also has 0x08 (SIM1) and 0x20 (SIM3) set.
        /// </summary>
        STAT3_SIM_SELECT = 0x07,
        STAT3_SIM1_INSIDE = 0x08,
        STAT3_SIM2_INSIDE = 0x10,
        STAT3_SIM3_INSIDE = 0x20,
        STAT3_SIM4_INSIDE = 0x40,
        STAT3_SIM5_INSIDE = 0x80
    }

    /// <summary>
    /// Status bit masks for another device layout, read the same way as statCode. Every group
    /// reuses bits 0x01 to 0x80, and the RFU members name bits that are otherwise unassigned.
    /// </summary>
    public enum statCode900 : int
    {
        STAT1_ELEC_FAULT = 0x01,  //Hardware Fault: low level
        STAT1_MECH_FAULT = 0x02,  //Mechanical fault: retract failure
        STAT1_LOCKED = 0x04,
        STAT1_ICC_ON = 0x08,  //Chip Contact 
        STAT1_MAG_READ = 0x10,
        STAT1_MAG_WRITE = 0x20,
        STAT1_MOTOR_RUNNING = 0x40,
        STAT1_RFU8 = 0x80,

        /// <summary>
        /// In this group bits 0x20 and 0x40 have no member.
        /// </summary>
        STAT2_INTAKE = 0x01,
        STAT2_INTAKE_AFTER_HEAD = 0x02,
        STAT2_INTAKE_TO_CHIP = 0x04,
        STAT2_INTAKE_TO_HEAD2 = 0x08,
        STAT2_INTAKE_AFTER_HEAD2 = 0x10,
        STAT2_AUTOMATIC_SWITCH = 0x80,

        STAT3_MAGT1 = 0x01,
        STAT3_MAGT2 = 0x02,
        STAT3_MAGT3 = 0x04,
        STAT3_MAGT4 = 0x08,
        STAT3_MAGT5 = 0x10,
        STAT3_RFU6 = 0x20,
        STAT3_RFU7 = 0x40,
        STAT3_RFU8 = 0x80,

        /// <summary>
        /// Position flags share bit values with the STAT2 intake flags above, so the byte being
        /// tested decides which meaning applies.
        /// </summary>
        STAT2_AT_FRONT = 0x01,
        STAT2_AT_MIDDLE = 0x02,
        STAT2_AT_CHIP = 0x04,
        STAT2_AT_REAR = 0x08,
        STAT4_RFU5 = 0x10,
        STAT4_RFU6 = 0x20,
        STAT4_RFU7 = 0x40,
        STAT4_RFU8 = 0x80
    }

    /// <summary>
    /// Hardware identifiers with two named values. Any other identifier casts to an unnamed member.
    /// </summary>
    public enum uController : int
    {
        FM_LPC2364 = 0x404,
        FM_LPC1754 = 0x7D2
    }
}
