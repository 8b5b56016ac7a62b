/*
 * Stand-in for the USB host board's native API (CFP2API.dll) and the CFP2 module on it.
 *
 * Used on machines without the board, where .NET loads it as CFP2API.dll.so. It is not the board's
 * library: it keeps the board's state in memory so that Wrapper and the program can run. One board,
 * instance 0 of type ML_CFP2. Per board: a connected flag (every call but enumerate, create,
 * connect and disconnect fails while not connected), ports 0..9, an MDIO word space per device
 * address, the board EEPROM and a serial number; reads give back what was written. Power-on state
 * of the module: present (port 1 bit 0 clear), no global alarm (port 1 bit 5 set), module state
 * A016 and B016 = 0x0020 (Ready) at every device address.
 */
#include <stdint.h>
#include <string.h>

#define PORTS          10
#define DEVICE_ADDRS   32
#define EEPROM_SIZE    0x10000
#define FW_DEVICE_ID   0x01
#define FW_REVISION    12          /* above 10: the program reads the serial number */
#define FW_DATE        "stub fw 2026-12-18"   /* 18 characters, as ping returns them */

typedef unsigned char bool8;       /* the exports marshalled as one byte */

struct board
{
    int      present;
    int      connected;
    uint8_t  ports[PORTS];
    uint16_t mdio[DEVICE_ADDRS][0x10000];
    uint8_t  eeprom[EEPROM_SIZE];
    uint8_t  serial[8];
    uint8_t  vendorIO;
    uint8_t  power;
    int      ftdiEnabled;
};

static struct board board0;        /* the one board */
static struct board absent;        /* what any other instance opens: connect fails */

static void power_on(struct board *b)
{
    int da;
    b->present = 1;
    b->ports[1] = 0x20;
    for (da = 0; da < DEVICE_ADDRS; da++)
    {
        b->mdio[da][0xA016] = 0x0020;
        b->mdio[da][0xB016] = 0x0020;
    }
    memcpy(b->serial, "00000001", 8);
}

static int ready(const struct board *b)
{
    return b != NULL && b->present && b->connected;
}

int mlcfp2_enumerateDevices(int type, uint16_t *instances, uint8_t *serialNum)
{
    if (type != 0)
        return 0;
    instances[0] = 0;
    serialNum[0] = 1;
    return 1;
}

struct board *mlcfp2_createInstance(int type, uint16_t instNum)
{
    if (type != 0 || instNum != 0)
        return &absent;
    if (!board0.present)
        power_on(&board0);
    return &board0;
}

int mlcfp2_connect(struct board *b)
{
    if (b == NULL || !b->present)
        return 0;
    b->connected = 1;
    return 1;
}

int mlcfp2_disconnect(struct board *b)
{
    if (b == NULL)
        return 0;
    b->connected = 0;
    return 1;
}

bool8 mlcfp2_ping(struct board *b, uint8_t *inBuff)
{
    if (!ready(b))
        return 0;
    inBuff[0] = FW_DEVICE_ID;
    inBuff[1] = FW_REVISION;
    memcpy(inBuff + 2, FW_DATE, 18);
    return 1;
}

bool8 mlcfp2_eepromRead(struct board *b, uint32_t address, uint8_t *value)
{
    if (!ready(b) || address >= EEPROM_SIZE)
        return 0;
    *value = b->eeprom[address];
    return 1;
}

bool8 mlcfp2_eepromWrite(struct board *b, uint32_t address, uint8_t value)
{
    if (!ready(b) || address >= EEPROM_SIZE)
        return 0;
    b->eeprom[address] = value;
    return 1;
}

bool8 mlcfp2_resetMCU(struct board *b)
{
    return ready(b);
}

bool8 mlcfp2_resetMCUBoot(struct board *b)
{
    return ready(b);
}

bool8 mlcfp2_setPort(struct board *b, uint8_t port, uint8_t value)
{
    if (!ready(b) || port >= PORTS)
        return 0;
    b->ports[port] = value;
    return 1;
}

bool8 mlcfp2_getPort(struct board *b, uint8_t port, uint8_t *value)
{
    if (!ready(b) || port >= PORTS)
        return 0;
    *value = b->ports[port];
    return 1;
}

bool8 mlcfp2_setVendorIO(struct board *b, uint8_t value)
{
    if (!ready(b))
        return 0;
    b->vendorIO = value;
    return 1;
}

bool8 mlcfp2_currentMonitor(struct board *b, uint16_t *data)
{
    if (!ready(b))
        return 0;
    *data = 69;                     /* raw supply current reading, about 1 A */
    return 1;
}

bool8 mlcfp2_setMDIO(struct board *b, uint8_t deviceAddress, uint16_t reg, uint16_t data)
{
    if (!ready(b) || deviceAddress >= DEVICE_ADDRS)
        return 0;
    b->mdio[deviceAddress][reg] = data;
    return 1;
}

bool8 mlcfp2_getMDIO(struct board *b, uint8_t deviceAddress, uint16_t reg, uint16_t *data)
{
    if (!ready(b) || deviceAddress >= DEVICE_ADDRS)
        return 0;
    *data = b->mdio[deviceAddress][reg];
    return 1;
}

bool8 mlcfp2_getVCC(struct board *b, double *data)
{
    if (!ready(b))
        return 0;
    *data = 3.3;
    return 1;
}

bool8 mlcfp2_getTemperature(struct board *b, int select, double *data)
{
    if (!ready(b))
        return 0;
    *data = 25.0 + select;
    return 1;
}

bool8 mlcfp2_p3v3_FTDIEnable(struct board *b, int isEnabled)
{
    if (!ready(b))
        return 0;
    b->ftdiEnabled = isEnabled;
    return 1;
}

bool8 mlcfp2_setPower(struct board *b, uint8_t rate)
{
    if (!ready(b))
        return 0;
    b->power = rate;
    return 1;
}

int mlcfp2_getSN(struct board *b, uint8_t *sn)
{
    if (!ready(b))
        return 0;
    memcpy(sn, b->serial, 8);
    return 1;
}

int mlcfp2_setSN(struct board *b, const uint8_t *sn, int size)
{
    if (!ready(b) || size < 0 || size > 8)
        return 0;
    memset(b->serial, 0, 8);
    memcpy(b->serial, sn, size);
    return 1;
}
