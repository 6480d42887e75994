using System;
using FT260;
using FT260.FT260_Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SensorHub.Tests
{
    /// <summary>
    /// Opens the bridge and stores its handle as the main window does, once for all tests, and
    /// reads and writes the sensors' registers through the program's FT260_Library.
    /// </summary>
    public abstract class Board
    {
        protected static readonly IntPtr Handle;

        // A static constructor, so that it runs before the first test of any derived class.
        static Board()
        {
            Handle = new FT260_Library().Init_SensorXplorer();
            FT260_DatabaseManager.AddFT260Handler(new FT260_Database() { FT260EventHandler_Backup = Handle });
        }

        protected static ushort Read(byte address, byte register) => new FT260_Library().ReadI2C_Bus(address, register);

        protected static void Write(byte address, byte register, ushort value) =>
            new FT260_Library().WriteI2C_Bus(address, register, new byte[] { (byte)value, (byte)(value >> 8) });
    }
}
