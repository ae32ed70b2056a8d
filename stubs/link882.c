/*
 * Stand-in for LINK882.dll, the reader's native library, and for the reader and card positioner
 * behind it, which this machine can't have. The build compiles it into libLINK882.so beside
 * Super882.exe, where Mono finds it for DllImport("LINK882.dll"). It opens no port and no
 * socket. It holds a reader with one Type A card (a MIFARE Classic 1K that also speaks
 * ISO 14443-4) and one Type B card in its field, the module's configuration memory and a boot
 * loader flash, and answers each command from that state, through the registered callback, from
 * a thread of its own, after the frame's time on the wire.
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef void (*event_function)(int addr, int status, unsigned char *data, int len);
typedef int (*fm_event)(int status, int val);

/* retCode and fmStatCode of GlobalConstants.cs */
enum { OK = 0, NO_TAG = 1, AUTH_ERR = 3, PROTOCOL_ERR = 4, ADR_OVERFLOW = 8, UNKNOWN_CMD = 9, STAT_ERROR = 10 };
enum { FM_OK = 1, FM_ERROR_CONNECT = -7, FM_ERROR_FILE = -9, FM_ERROR_PROGRAM = -10, FM_ERROR_HEX_CHECKSUM = -11, FM_ERROR_VERIFY = -17 };
/* card states: PROTOCOL is ISO 14443-4 after RATS or ATTRIB */
enum { IDLE, READY, ACTIVE, HALTED, PROTOCOL };

#define BUFFER 1040
#define FLASH_SIZE 0x80000

struct answer {
    pthread_t previous;
    int has_previous, addr, status, len, delay_us;
    unsigned char data[BUFFER];
};

static event_function callback;
static fm_event fm_callback;
static int link_open, baud;
static pthread_t last_answer;
static int has_last_answer;

static const unsigned char uid[4] = { 0x5A, 0xC3, 0x1E, 0x07 };
static const unsigned char atqa[2] = { 0x04, 0x00 };
static const unsigned char sak = 0x28;
static const unsigned char ats[5] = { 0x05, 0x78, 0x80, 0x70, 0x02 };
/* 0x50, PUPI, application data, bit rates (212 kbit/s both ways), frame size 256 and ISO 14443-4, FWI */
static const unsigned char atqb[12] = { 0x50, 0x1B, 0x2E, 0x3D, 0x4C, 0x00, 0x00, 0x00, 0x00, 0x11, 0x81, 0x71 };

static unsigned char blocks[64][16];
static unsigned char stored_keys[2][16][6];     /* the reader's keys, [key A or B][sector] */
static int rf_on = 1, field;                    /* field: 0 Type A, 1 Type B, 2 both */
static int a_state, b_state, auth_sector = -1, b_slot = 1;
static int application = -1;                    /* selected entry of applications, -1 none */
static unsigned char nfc[BUFFER];
static int nfc_len = -1;
static unsigned char registers[64];
static unsigned char memory[1024];

/* the last exchange, which MAINTENANCE reports */
static int last_cmd, last_status, last_sent, last_len;
static unsigned char last_data[BUFFER];

static unsigned char flash[FLASH_SIZE], image[FLASH_SIZE], used[FLASH_SIZE];
static int boot_connected;

/* name, FCI, GPO answer, PDOL data length, record 1 of SFI 1 */
static const char *applications[3][5] = {
    { "325041592E5359532E4444463031",
      "6F31840E325041592E5359532E4444463031A51FBF0C1C610C4F07A0000000041010870101610C4F07A0000000031010870102",
      NULL, NULL, NULL },
    { "A0000000041010", "6F178407A0000000041010A50C500A5354414E442D494E2031",
      "770A82021980940408010100", "00", "70155F200C5354414E442D494E2F4F4E455F2403301231" },
    { "A0000000031010", "6F268407A0000000031010A51B500A5354414E442D494E20329F380C9F66049F02069F37045F2A02",
      "770A82021980940408010100", "10", "70155F200C5354414E442D494E2F54574F5F2403301231" },
};

/* the module's configuration as frm900Configuration lays it out */
static const char *default_config =
    "0159020100000000000000010100000000010096000000000200000000017F0000017F000001FF0000007F000001"
    "0000000088137F000001881300000000320A0A0A050505141414000A141E00000000000000001020304001";

static int digit(char c)
{
    return c >= '0' && c <= '9' ? c - '0' : c >= 'A' && c <= 'F' ? c - 'A' + 10 : c >= 'a' && c <= 'f' ? c - 'a' + 10 : -1;
}

static int unhex(const char *hex, unsigned char *out)
{
    int n = 0;
    for (; digit(hex[0]) >= 0 && digit(hex[1]) >= 0; hex += 2)
        out[n++] = (unsigned char)(digit(hex[0]) * 16 + digit(hex[1]));
    return n;
}

__attribute__((constructor)) static void power_up(void)
{
    int sector, i;
    for (sector = 0; sector < 16; sector++)
        unhex("FFFFFFFFFFFFFF078069FFFFFFFFFFFF", blocks[sector * 4 + 3]);
    memcpy(blocks[0], uid, 4);
    blocks[0][4] = uid[0] ^ uid[1] ^ uid[2] ^ uid[3];
    blocks[0][5] = sak;
    memcpy(blocks[0] + 6, atqa, 2);
    for (i = 0; i < 64; i++)
        registers[i] = (unsigned char)(i * 0x25);
    unhex(default_config, memory);
    memset(flash, 0xFF, sizeof flash);
}

static int a_powered(void) { return rf_on && field != 1; }
static int b_powered(void) { return rf_on && field != 0; }

/* the field comes on, or back: both cards start again */
static void field_on(void)
{
    rf_on = 1;
    a_state = b_state = IDLE;
    auth_sector = -1;
    application = -1;
}

static int put(unsigned char *out, int *out_len, const unsigned char *data, int len)
{
    memcpy(out, data, len);
    *out_len = len;
    return OK;
}

static int authenticate(int key_type, const unsigned char *key, int block)
{
    if (!a_powered() || a_state != ACTIVE)
        return NO_TAG;
    if (block > 63)
        return ADR_OVERFLOW;
    if (memcmp(key, blocks[block | 3] + (key_type == 0x61 ? 10 : 0), 6)) {
        a_state = IDLE;
        auth_sector = -1;
        return AUTH_ERR;
    }
    auth_sector = block / 4;
    return OK;
}

/* a block may be read or written only in the authenticated sector */
static int check_block(int block)
{
    if (!a_powered() || a_state != ACTIVE)
        return NO_TAG;
    if (block > 63)
        return ADR_OVERFLOW;
    return block / 4 == auth_sector ? OK : AUTH_ERR;
}

/* value, inverted value, value, then address, inverted, address, inverted */
static int is_value_block(const unsigned char *b)
{
    int i;
    for (i = 0; i < 4; i++)
        if ((b[i] ^ b[i + 4]) != 0xFF || b[i] != b[i + 8])
            return 0;
    return b[12] == b[14] && b[13] == b[15] && (b[12] ^ b[13]) == 0xFF;
}

static int value_operation(const unsigned char *s)
{
    int status, i;
    unsigned int value = 0, amount = 0;
    unsigned char *source = blocks[s[1]], *target = blocks[s[6]];

    if ((status = check_block(s[1])) != OK || (status = check_block(s[6])) != OK)
        return status;
    if (!is_value_block(source) || s[6] == 0 || (s[6] & 3) == 3)
        return PROTOCOL_ERR;
    for (i = 3; i >= 0; i--) {
        value = value << 8 | source[i];
        amount = amount << 8 | s[2 + i];
    }
    if (s[0] == 0xC0)
        value += amount;
    else if (s[0] == 0xC1)
        value -= amount;
    else if (s[0] != 0xC2)
        return PROTOCOL_ERR;
    for (i = 0; i < 4; i++) {
        target[i] = target[i + 8] = (unsigned char)(value >> (8 * i));
        target[i + 4] = (unsigned char)~target[i];
    }
    memcpy(target + 12, source + 12, 4);
    return OK;
}

static int respond(const char *hex, const char *status_word, unsigned char *r)
{
    int n = hex ? unhex(hex, r) : 0;
    return n + unhex(status_word, r + n);
}

/* an ISO 7816-4 command to the card in ISO 14443-4; returns the answer's length */
static int apdu(const unsigned char *c, int n, unsigned char *r)
{
    unsigned char name[32];
    int i;
    const char **app = application >= 0 ? applications[application] : NULL;

    if (n < 4)
        return respond(NULL, "6700", r);
    switch (c[1]) {
    case 0xA4: /* SELECT by name */
        for (i = 0; i < 3; i++)
            if (n >= 5 && c[4] == unhex(applications[i][0], name) && n >= 5 + c[4] && !memcmp(c + 5, name, c[4])) {
                application = i;
                return respond(applications[i][1], "9000", r);
            }
        return respond(NULL, "6A82", r);
    case 0xA8: /* GET PROCESSING OPTIONS: 83, the PDOL data's length, the data */
        if (!app || !app[2])
            return respond(NULL, "6985", r);
        unhex(app[3], name);
        if (n < 7 || c[6] != name[0])
            return respond(NULL, "6700", r);
        return respond(app[2], "9000", r);
    case 0xB2: /* READ RECORD: record in P1, SFI in the high bits of P2 */
        if (!app || !app[4])
            return respond(NULL, "6985", r);
        if (c[2] != 1 || c[3] >> 3 != 1)
            return respond(NULL, "6A83", r);
        return respond(app[4], "9000", r);
    }
    return respond(NULL, "6D00", r);
}

static int handle(int cmd, const unsigned char *s, int len, unsigned char *out, int *out_len)
{
    unsigned char info[92];
    const unsigned char *pupi;
    int address, i;

    switch (cmd) {
    case 0x20: /* PCD_TYPEA_INIT */
    case 0x50: /* PCD_TYPEB_INIT */
        field = cmd == 0x50;
        field_on();
        return OK;
    case 0x61: /* PCD_ACTIVATE_ANT: 0 Type A, 1 Type B, 2 both */
        if (s[0] > 2)
            return PROTOCOL_ERR;
        field = s[0];
        field_on();
        return OK;
    case 0x25: /* PCD_RF_RESET */
        field_on();
        return OK;
    case 0x1F: /* PCD_KILL */
    case 0x26: /* PCD_RF_OFF */
        rf_on = 0;
        return OK;
    case 0x23: /* PCD_RESETPHASE */
    case 0x29: /* PCD_SET_ATTRIB */
    case 0x5D: /* SET_RUNNING_MODE */
    case 0x41: /* SET_LED */
    case 0x42: /* SET_BUZZER */
    case 0x60: /* INDICATE_PP */
    case 0x55: /* PICC_SEND_ACK */
    case 0x56: /* PICC_SEND_REQ */
    case 0x62: /* PICC_REMOVE */
        return OK;

    case 0x10: /* PICC_REQUEST: 0x26 REQA, 0x52 WUPA, which also wakes a halted card */
        if (!a_powered() || (a_state == HALTED && s[0] != 0x52))
            return NO_TAG;
        a_state = READY;
        auth_sector = -1;
        return put(out, out_len, atqa, 2);
    case 0x11: /* PICC_ANTICOLL: select code; the UID and its BCC */
        if (!a_powered() || a_state != READY || s[0] != 0x93)
            return NO_TAG;
        return put(out, out_len, blocks[0], 5);
    case 0x12: /* PICC_SELECT: select code, UID */
        if (!a_powered() || a_state != READY || s[0] != 0x93 || memcmp(s + 1, uid, 4))
            return NO_TAG;
        a_state = ACTIVE;
        return put(out, out_len, &sak, 1);
    case 0x19: /* PICC_ANTICOLLSEL: the UID's length, the UID, the SAK */
        if (!a_powered() || a_state != READY)
            return NO_TAG;
        a_state = ACTIVE;
        out[0] = 4;
        memcpy(out + 1, uid, 4);
        out[5] = sak;
        *out_len = 6;
        return OK;
    case 0x3A: /* PICC_REQUEST_ATS */
        if (!a_powered() || a_state != ACTIVE)
            return NO_TAG;
        a_state = PROTOCOL;
        return put(out, out_len, ats, sizeof ats);
    case 0x2B: /* PICC_DO_PPS: the PPS answer */
        if (!a_powered() || a_state != PROTOCOL)
            return NO_TAG;
        out[0] = 0xD0;
        *out_len = 1;
        return OK;
    case 0x1C: /* PICC_HALTA */
        if (!a_powered() || a_state != ACTIVE)
            return NO_TAG;
        a_state = HALTED;
        auth_sector = -1;
        return OK;

    case 0x14: /* PICC_AUTHENTKEY: 0x60 key A or 0x61 key B, the key, the block */
        return authenticate(s[0], s + 1, s[7]);
    case 0x13: /* PICC_AUTHENT: key type, sector, block, with the reader's key for the sector */
        if (s[1] > 15)
            return ADR_OVERFLOW;
        return authenticate(s[0], stored_keys[s[0] == 0x61][s[1]], s[2]);
    case 0x1E: /* PCD_LOADKEYE2: key type, sector, key */
        if (s[1] > 15)
            return ADR_OVERFLOW;
        memcpy(stored_keys[s[0] == 0x61][s[1]], s + 2, 6);
        return OK;
    case 0x15: /* PICC_READ: block; key A of a trailer reads as zeros */
        if ((i = check_block(s[0])) != OK)
            return i;
        put(out, out_len, blocks[s[0]], 16);
        if ((s[0] & 3) == 3)
            memset(out, 0, 6);
        return OK;
    case 0x16: /* PICC_WRITE: block, 16 bytes */
    case 0x17: /* PICC_WRITE4: block, 16 bytes of which the first 4 are written */
        if ((i = check_block(s[0])) != OK)
            return i;
        if (s[0] == 0 || len < 17)
            return PROTOCOL_ERR;
        memcpy(blocks[s[0]], s + 1, cmd == 0x16 ? 16 : 4);
        return OK;
    case 0x18: /* PICC_VALUE: 0xC0 increment, 0xC1 decrement, 0xC2 restore, block, value, transfer block */
        return value_operation(s);

    case 0x51: /* PICC_REQUESTB: 1 for WUPB, AFI, slots; with several the card answers in the last */
        if (!b_powered() || (b_state == HALTED && s[0] != 1))
            return NO_TAG;
        b_state = READY;
        b_slot = s[2] > 1 ? s[2] : 1;
        if (b_slot > 1)
            return NO_TAG;
        return put(out, out_len, atqb, sizeof atqb);
    case 0x5F: /* PICC_SLOTMARKER: slot */
        if (!b_powered() || b_state != READY || b_slot < 2 || s[0] != b_slot)
            return NO_TAG;
        return put(out, out_len, atqb, sizeof atqb);
    case 0x52: /* PICC_ATTRIB: PUPI */
    case 0x2C: /* PICC_ATTRIB_HBR: DRI, DSI, PUPI */
        pupi = cmd == 0x52 ? s : s + 2;
        if (!b_powered() || b_state != READY || memcmp(pupi, atqb + 1, 4))
            return NO_TAG;
        b_state = PROTOCOL;
        out[0] = 0x10;      /* MBLI 1, CID 0 */
        *out_len = 1;
        return OK;
    case 0x53: /* PICC_HALTB: PUPI */
        if (!b_powered() || (b_state != READY && b_state != PROTOCOL) || memcmp(s, atqb + 1, 4))
            return NO_TAG;
        b_state = HALTED;
        out[0] = 0x00;
        *out_len = 1;
        return OK;

    case 0x5B: /* PICC_DETECT: activates the card of the field; 0x70 Type A, 0x71 Type B */
        if (a_powered()) {
            a_state = PROTOCOL;
            out[0] = 0x70;
            memcpy(out + 1, atqa, 2);
            out[3] = sak;
            memcpy(out + 4, uid, 4);
            memcpy(out + 8, ats, sizeof ats);
            *out_len = 8 + sizeof ats;
            return OK;
        }
        if (b_powered()) {
            b_state = PROTOCOL;
            out[0] = 0x71;
            memcpy(out + 1, atqb, sizeof atqb);
            out[13] = 0x10;
            *out_len = 14;
            return OK;
        }
        return NO_TAG;
    case 0x54: /* PICC_SEND_BLOCK: length, high byte first, then the command */
        if (!(a_powered() && a_state == PROTOCOL) && !(b_powered() && b_state == PROTOCOL))
            return NO_TAG;
        if (s[0] * 256 + s[1] + 2 > len)
            return PROTOCOL_ERR;
        *out_len = apdu(s + 2, s[0] * 256 + s[1], out);
        return OK;

    case 0x58: /* READRC: register address */
        if (s[0] > 63)
            return ADR_OVERFLOW;
        return put(out, out_len, registers + s[0], 1);
    case 0x27: /* MAINTENANCE: the last exchange */
        memset(out, 0, 19);
        out[0] = (unsigned char)last_cmd;
        out[1] = (unsigned char)last_status;
        out[2] = out[4] = (unsigned char)(last_sent >> 8);
        out[3] = out[5] = (unsigned char)last_sent;
        out[6] = (unsigned char)(last_len >> 8);
        out[7] = (unsigned char)last_len;
        out[10] = (unsigned char)(last_len * 8 >> 8);
        out[11] = (unsigned char)(last_len * 8);
        out[12] = registers[0x07];
        out[15] = out[16] = registers[0x0A];
        i = last_len < BUFFER - 19 ? last_len : BUFFER - 19;
        memcpy(out + 19, last_data, i);
        *out_len = 19 + i;
        return OK;

    case 0x4D: /* MEMORY_ERASE */
        memset(memory, 0xFF, sizeof memory);
        return OK;
    case 0x46: /* MEMORY_WRITE: address in 4 bytes, high first, count, data */
    case 0x47: /* MEMORY_READ: address, count */
        address = s[0] << 24 | s[1] << 16 | s[2] << 8 | s[3];
        if (address < 0 || address + s[4] > (int)sizeof memory || (cmd == 0x46 && len < 5 + s[4]))
            return ADR_OVERFLOW;
        if (cmd == 0x47)
            return put(out, out_len, memory + address, s[4]);
        memcpy(memory + address, s + 5, s[4]);
        return OK;
    case 0x72: /* GET_INFO: serial, firmware, copyright, model, PCB */
        memset(info, 0, sizeof info);
        info[3] = 1;
        memcpy(info + 4, "STUB01", 6);
        snprintf((char *)info + 10, 58, "%-57s", "Reader stand-in (stubs/link882.c), not a real product");
        memcpy(info + 68, "STUB  ", 6);
        memcpy(info + 74, "STAND-IN   ", 11);
        return put(out, out_len, info, sizeof info);

    case 0xD0: /* NFC_INIT: the text for the peer, which is this stand-in */
        nfc_len = len;
        memcpy(nfc, s, len);
        return OK;
    case 0xD1: /* NFC_TARGET: what the last NFC_INIT sent */
        if (nfc_len < 0)
            return NO_TAG;
        return put(out, out_len, nfc, nfc_len);
    }
    return UNKNOWN_CMD;
}

static void *deliver(void *arg)
{
    struct answer *a = arg;
    if (a->has_previous)
        pthread_join(a->previous, NULL);
    usleep(a->delay_us);
    if (callback)
        callback(a->addr, a->status, a->data, a->len);
    free(a);
    return NULL;
}

unsigned char sendCmd(int add, int cmd, unsigned char *snd, int len)
{
    unsigned char s[BUFFER] = { 0 };
    struct answer *a;

    if (!link_open || len < 0 || len > BUFFER)
        return STAT_ERROR;
    memcpy(s, snd, len);
    a = calloc(1, sizeof *a);
    a->addr = add;
    a->status = handle(cmd, s, len, a->data, &a->len);
    if (cmd != 0x27) {
        last_cmd = cmd;
        last_status = a->status;
        last_sent = len;
        last_len = a->len;
        memcpy(last_data, a->data, a->len);
        registers[0x01] = (unsigned char)cmd;
        registers[0x04] = (unsigned char)a->len;
        registers[0x07] = a->status == OK ? 0x1C : 0x34;      /* Idle, Rx, Tx, or Idle, Tx, Timer */
        registers[0x0A] = a->status == AUTH_ERR ? 0x40 : a->status == PROTOCOL_ERR ? 0x20 : 0;
    }
    /* start bit, 8 data bits, stop bit, for the command, the answer and their framing */
    a->delay_us = 3000 + (int)((len + a->len + 8) * 10000000LL / baud);
    a->previous = last_answer;
    a->has_previous = has_last_answer;
    pthread_create(&last_answer, NULL, deliver, a);
    has_last_answer = 1;
    return OK;
}

static unsigned char open_link(int speed)
{
    link_open = 1;
    baud = speed;
    return OK;
}

int initComm(int port, int speed, int timeout)
{
    return port > 0 && speed > 0 && open_link(speed) == OK;
}

/* the stand-in reader answers on this machine only */
unsigned char tcpConnect(char *address, int port)
{
    return strncmp(address, "127.", 4) ? 1 : open_link(1000000);
}

unsigned char udpOpen(int port, char *address, int listen_only)
{
    return tcpConnect(address, port);
}

unsigned char usbHidConnect(char *name)
{
    return name[0] ? open_link(1000000) : 1;
}

static int close_link(void)
{
    link_open = 0;
    return 1;
}

int killComm(void) { return close_link(); }
unsigned char tcpClose(void) { return !close_link(); }
unsigned char udpClose(void) { return !close_link(); }
unsigned char usbHidKill(void) { return !close_link(); }
int setCallBackPointer(event_function function) { callback = function; return 1; }
int rtsControl(int rts) { return link_open; }
int dtrControl(int dtr) { return link_open; }

int FM_SetCallBackPointer(fm_event function)
{
    fm_callback = function;
    return 1;
}

static void progress(int status, int val)
{
    if (fm_callback)
        fm_callback(status, val);
}

int bootConnect(int com, int speed, int device)
{
    boot_connected = 1;
    return FM_OK;
}

int bootDisconnect(void)
{
    if (!boot_connected)
        return FM_ERROR_CONNECT;
    boot_connected = 0;
    return FM_OK;
}

int bootErase(void)
{
    if (!boot_connected)
        return FM_ERROR_CONNECT;
    memset(flash, 0xFF, sizeof flash);
    return FM_OK;
}

/* Reads an Intel HEX file into image, marking in used the bytes it gives; count is their number. */
static int read_hex(const char *file, int *count)
{
    char path[1024], line[1024];
    unsigned char record[512];
    unsigned long base = 0, address;
    int n, i, sum, status = FM_OK;
    FILE *f;

    if (!boot_connected)
        return FM_ERROR_CONNECT;
    for (i = 0; file[i] && i < (int)sizeof path - 1; i++)
        path[i] = file[i] == '\\' ? '/' : file[i];
    path[i] = 0;
    if (!(f = fopen(path, "r")))
        return FM_ERROR_FILE;
    memset(used, 0, sizeof used);
    *count = 0;
    while (status == FM_OK && fgets(line, sizeof line, f) && line[0] == ':') {
        n = unhex(line + 1, record);
        for (i = sum = 0; i < n; i++)
            sum += record[i];
        if (n < 5 || n != record[0] + 5 || (sum & 0xFF)) {
            status = FM_ERROR_HEX_CHECKSUM;
        } else if (record[3] == 0) {
            for (i = 0; i < record[0] && status == FM_OK; i++) {
                address = base + (record[1] << 8 | record[2]) + i;
                if (address >= FLASH_SIZE) {
                    status = FM_ERROR_PROGRAM;
                } else {
                    *count += !used[address];
                    used[address] = 1;
                    image[address] = record[4 + i];
                }
            }
        } else if (record[3] == 1) {
            break;
        } else if (record[3] == 2 || record[3] == 4) {
            base = (unsigned long)(record[4] << 8 | record[5]) << (record[3] == 2 ? 4 : 16);
        }
    }
    fclose(f);
    return status;
}

/* Programs the file into the flash, or verifies the flash against it, reporting progress through
   the FM callback. Programming can only clear bits, so a flash that was not erased takes the file
   wrongly. */
static int flash_file(const char *file, int verify)
{
    int count, done = 0, status;
    unsigned long address;

    if ((status = read_hex(file, &count)) != FM_OK)
        return status;
    if (!verify) {
        progress(2, 0);
        progress(3, count);
    }
    for (address = 0; address < FLASH_SIZE; address++)
        if (used[address]) {
            if (verify && flash[address] != image[address])
                return FM_ERROR_VERIFY;
            flash[address] &= image[address];
            if (++done % 256 == 0 || done == count)
                progress(verify ? 6 : 3, verify ? done : count - done);
        }
    return FM_OK;
}

int bootProg(const char *file) { return flash_file(file, 0); }
int bootVerify(const char *file) { return flash_file(file, 1); }
