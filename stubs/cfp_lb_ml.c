/*
 * cfp_lb_ml.c - stand-in for the loop-back board's native API.
 *
 * Used on machines without the board, where the program loads this in place
 * of "lib/CFP_LB_ML.dll" (built as lib/CFP_LB_ML.dll.so beside the assembly).
 * It is not the vendor's library. It models one board (instance 0) held in
 * memory: ports 0..9, a 64K-word EEPROM, a temperature reading and PWM
 * settings. Reads give back what was written; the power-on state is all zero
 * except the temperature, which reads 25 degrees C.
 *
 * Only the calls the program's LB_ConnectionManager makes are exported.
 * Return values follow the C# declarations in LBWrapper.cs:
 *   MPResult (int enum): MPUSB_FAIL = 0, MPUSB_SUCCESS = 1
 *   CloseUSBPort: 4-byte BOOL, nonzero on success
 */

#include <stddef.h>
#include <stdint.h>

#define MPUSB_FAIL    0
#define MPUSB_SUCCESS 1

#define PORT_COUNT  10
#define TEMP_RAW    (25 * 256)  /* the program shows raw / 256 as degrees C */

static int connected;
static uint8_t ports[PORT_COUNT];
static uint16_t eeprom[0x10000];
static uint8_t pwm[256];

static int ready(uint16_t instance)
{
    return instance == 0 && connected;
}

int OpenUSBPort(uint16_t instance)
{
    if (instance != 0)
        return MPUSB_FAIL;
    connected = 1;
    return MPUSB_SUCCESS;
}

int CloseUSBPort(uint16_t instance)
{
    if (instance != 0)
        return 0;
    connected = 0;
    return 1;
}

int SetPort(uint16_t instance, uint8_t port, uint8_t value)
{
    if (!ready(instance) || port >= PORT_COUNT)
        return MPUSB_FAIL;
    ports[port] = value;
    return MPUSB_SUCCESS;
}

int GetPort(uint16_t instance, uint8_t port, uint8_t *value)
{
    if (!ready(instance) || port >= PORT_COUNT || value == NULL)
        return MPUSB_FAIL;
    *value = ports[port];
    return MPUSB_SUCCESS;
}

int EEPROM_Write(uint16_t instance, uint16_t address, uint16_t data)
{
    if (!ready(instance))
        return MPUSB_FAIL;
    eeprom[address] = data;
    return MPUSB_SUCCESS;
}

int EEPROM_Read(uint16_t instance, uint16_t address, uint16_t *data)
{
    if (!ready(instance) || data == NULL)
        return MPUSB_FAIL;
    *data = eeprom[address];
    return MPUSB_SUCCESS;
}

int Get_Temp(uint16_t instance, uint16_t *data)
{
    if (!ready(instance) || data == NULL)
        return MPUSB_FAIL;
    *data = TEMP_RAW;
    return MPUSB_SUCCESS;
}

int Set_PWM_x(uint16_t instance, uint8_t select, uint8_t data)
{
    if (!ready(instance))
        return MPUSB_FAIL;
    pwm[select] = data;
    return MPUSB_SUCCESS;
}
