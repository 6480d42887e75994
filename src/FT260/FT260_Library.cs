using System;
using System.Runtime.InteropServices;
using FT260.FT260_Models;

namespace FT260
{
    /// <summary>
    /// I2C and GPIO access to the sensor board through FTDI's FT260 USB-to-I2C bridge and its
    /// LibFT260 library. Init_SensorXplorer opens the bridge; every other call uses the handle that
    /// the main window stored in FT260_DatabaseManager, so a new object can be made for each call.
    /// </summary>
    public class FT260_Library
    {
        #region LibFT260

        private const ushort FT260_Vid = 0x0403;
        private const ushort FT260_Pid = 0x6030;
        private const uint FT260_I2C_Kbps = 100;

        private const int FT260_OK = 0;

        // FT260_I2C_FLAG
        private const int FT260_I2C_START = 0x02;
        private const int FT260_I2C_REPEATED_START = 0x03;
        private const int FT260_I2C_STOP = 0x04;
        private const int FT260_I2C_START_AND_STOP = 0x06;

        // FT260_GPIO_DIR and the pins that carry the sensors' interrupt lines
        private const byte FT260_GPIO_IN = 0;
        private const ushort FT260_GPIO_B = 1 << 7;
        private const ushort FT260_GPIO_E = 1 << 10;

        [DllImport("LibFT260", CallingConvention = CallingConvention.StdCall)]
        private static extern int FT260_OpenByVidPid(ushort vid, ushort pid, uint deviceIndex, out IntPtr handle);

        [DllImport("LibFT260", CallingConvention = CallingConvention.StdCall)]
        private static extern int FT260_I2CMaster_Init(IntPtr handle, uint kbps);

        [DllImport("LibFT260", CallingConvention = CallingConvention.StdCall)]
        private static extern int FT260_I2CMaster_Write(IntPtr handle, byte deviceAddress, int flag, byte[] buffer, uint bytesToWrite, out uint bytesWritten);

        [DllImport("LibFT260", CallingConvention = CallingConvention.StdCall)]
        private static extern int FT260_I2CMaster_Read(IntPtr handle, byte deviceAddress, int flag, byte[] buffer, uint bytesToRead, out uint bytesReturned);

        [DllImport("LibFT260", CallingConvention = CallingConvention.StdCall)]
        private static extern int FT260_GPIO_SetDir(IntPtr handle, ushort pinNum, byte dir);

        [DllImport("LibFT260", CallingConvention = CallingConvention.StdCall)]
        private static extern int FT260_GPIO_Read(IntPtr handle, ushort pinNum, out byte value);

        #endregion

        /// <summary>
        /// Opens the first FT260 bridge, starts its I2C master and makes GPIO B and GPIO E inputs.
        /// Returns the handle, or IntPtr.Zero when no bridge is found.
        /// </summary>
        public IntPtr Init_SensorXplorer()
        {
            if (FT260_OpenByVidPid(FT260_Vid, FT260_Pid, 0, out IntPtr handle) != FT260_OK)
            {
                return IntPtr.Zero;
            }

            FT260_I2CMaster_Init(handle, FT260_I2C_Kbps);
            FT260_GPIO_SetDir(handle, FT260_GPIO_B, FT260_GPIO_IN);
            FT260_GPIO_SetDir(handle, FT260_GPIO_E, FT260_GPIO_IN);
            return handle;
        }

        /// <summary>
        /// Reads a 16-bit register: the command byte is written, then two bytes are read back, low
        /// byte first. A failed transfer reads as 0.
        /// </summary>
        public ushort ReadI2C_Bus(byte slaveAddress, byte command)
        {
            IntPtr handle = GetHandle();
            byte[] data = new byte[2];

            if (FT260_I2CMaster_Write(handle, slaveAddress, FT260_I2C_START, new byte[] { command }, 1, out uint _) != FT260_OK)
            {
                return 0;
            }
            FT260_I2CMaster_Read(handle, slaveAddress, FT260_I2C_REPEATED_START | FT260_I2C_STOP, data, 2, out uint _);

            return (ushort)(data[0] | (data[1] << 8));
        }

        /// <summary>
        /// Writes the command byte followed by the data in one transfer. Returns the LibFT260
        /// status, 0 when the write succeeded.
        /// </summary>
        public int WriteI2C_Bus(byte slaveAddress, byte command, byte[] data)
        {
            byte[] buffer = new byte[data.Length + 1];
            buffer[0] = command;
            data.CopyTo(buffer, 1);

            return FT260_I2CMaster_Write(GetHandle(), slaveAddress, FT260_I2C_START_AND_STOP, buffer, (uint)buffer.Length, out uint _);
        }

        /// <summary>
        /// Level of the 0x60 sensor's interrupt line, 0 or 1.
        /// </summary>
        public ushort ReadGPIOB()
        {
            FT260_GPIO_Read(GetHandle(), FT260_GPIO_B, out byte value);
            return value;
        }

        /// <summary>
        /// Level of the 0x51 sensor's interrupt line, 0 or 1.
        /// </summary>
        public ushort ReadGPIOE()
        {
            FT260_GPIO_Read(GetHandle(), FT260_GPIO_E, out byte value);
            return value;
        }

        private static IntPtr GetHandle()
        {
            var handlers = FT260_DatabaseManager.GetFT260Handler();
            return handlers.Count == 0 ? IntPtr.Zero : handlers[handlers.Count - 1].FT260EventHandler_Backup;
        }
    }
}
