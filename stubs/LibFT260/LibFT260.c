/*
 * Stand-in for FTDI's LibFT260 on Linux, built with gcc into LibFT260.so beside the tests. It
 * plays the FT260 bridge and the board behind it: two VCNL36828P sensors on the I2C bus, at 0x60
 * and 0x51, each with 256 16-bit registers that keep what is written to them (the ID register
 * 0xFA starts as 0x0128 and 0x0129), and the sensors' interrupt lines on GPIO B and GPIO E,
 * which read 1 (no interrupt). Only the functions that FT260_Library calls are here.
 */
#include <stdint.h>
#include <stddef.h>

enum {
    FT260_OK = 0,
    FT260_INVALID_HANDLE = 1,
    FT260_DEVICE_NOT_FOUND = 2,
    FT260_IO_ERROR = 9,
    FT260_INVALID_PARAMETER = 10,
};

#define FT260_VID 0x0403
#define FT260_PID 0x6030
#define FT260_GPIO_B (1 << 7)
#define FT260_GPIO_E (1 << 10)

struct sensor {
    uint8_t address;
    uint16_t registers[256];
    uint8_t pointer; /* register that the last write addressed */
};

static struct sensor sensors[2] = {
    { .address = 0x60, .registers = { [0xFA] = 0x0128 } },
    { .address = 0x51, .registers = { [0xFA] = 0x0129 } },
};
static int bridge; /* its address is the handle */

static struct sensor *find_sensor(uint8_t address)
{
    for (size_t i = 0; i < 2; i++)
        if (sensors[i].address == address)
            return &sensors[i];
    return NULL;
}

int FT260_OpenByVidPid(uint16_t vid, uint16_t pid, uint32_t deviceIndex, void **handle)
{
    if (vid != FT260_VID || pid != FT260_PID || deviceIndex != 0)
        return FT260_DEVICE_NOT_FOUND;
    *handle = &bridge;
    return FT260_OK;
}

int FT260_I2CMaster_Init(void *handle, uint32_t kbps)
{
    (void)kbps;
    return handle == &bridge ? FT260_OK : FT260_INVALID_HANDLE;
}

/* The first byte is the register; any further bytes are its value, low byte then high byte. */
int FT260_I2CMaster_Write(void *handle, uint8_t deviceAddress, int flag, const uint8_t *buffer,
                          uint32_t bytesToWrite, uint32_t *bytesWritten)
{
    (void)flag;
    *bytesWritten = 0;
    if (handle != &bridge)
        return FT260_INVALID_HANDLE;
    struct sensor *sensor = find_sensor(deviceAddress);
    if (sensor == NULL)
        return FT260_IO_ERROR;
    if (bytesToWrite == 0)
        return FT260_INVALID_PARAMETER;
    sensor->pointer = buffer[0];
    if (bytesToWrite >= 2) {
        uint16_t value = (uint16_t)((sensor->registers[sensor->pointer] & 0xFF00) | buffer[1]);
        if (bytesToWrite >= 3)
            value = (uint16_t)((value & 0x00FF) | (buffer[2] << 8));
        sensor->registers[sensor->pointer] = value;
    }
    *bytesWritten = bytesToWrite;
    return FT260_OK;
}

/* Returns the register that the last write addressed, low byte first. */
int FT260_I2CMaster_Read(void *handle, uint8_t deviceAddress, int flag, uint8_t *buffer,
                         uint32_t bytesToRead, uint32_t *bytesReturned)
{
    (void)flag;
    *bytesReturned = 0;
    if (handle != &bridge)
        return FT260_INVALID_HANDLE;
    struct sensor *sensor = find_sensor(deviceAddress);
    if (sensor == NULL)
        return FT260_IO_ERROR;
    uint16_t value = sensor->registers[sensor->pointer];
    for (uint32_t i = 0; i < bytesToRead; i++)
        buffer[i] = i == 0 ? (uint8_t)value : i == 1 ? (uint8_t)(value >> 8) : 0;
    *bytesReturned = bytesToRead;
    return FT260_OK;
}

int FT260_GPIO_SetDir(void *handle, uint16_t pinNum, uint8_t dir)
{
    (void)pinNum;
    (void)dir;
    return handle == &bridge ? FT260_OK : FT260_INVALID_HANDLE;
}

int FT260_GPIO_Read(void *handle, uint16_t pinNum, uint8_t *value)
{
    if (handle != &bridge)
        return FT260_INVALID_HANDLE;
    if (pinNum != FT260_GPIO_B && pinNum != FT260_GPIO_E)
        return FT260_INVALID_PARAMETER;
    *value = 1;
    return FT260_OK;
}
