/*
 * Hardware tests that run against the live bridge; deriving from Board means its static
 * constructor opens the bridge and stores the handle before the first test runs.
 */
using System;
using FT260;
using VCNL36828P.VCNL36828P_SoftwareLibrary;
using Xunit;

namespace SensorHub.Tests
{
    public class BridgeAndRegisterTests : Board
    {
        [Fact]
        public void Bridge_opens_and_a_register_reads_back_what_was_written()
        {
            FT260_Library library = new FT260_Library();

            Assert.NotEqual(IntPtr.Zero, Handle);
            // The expected 0x0128 is a fixed value that this register of the 0x60 sensor must read
            // back.
            Assert.Equal(0x0128, library.ReadI2C_Bus(0x60, 0xFA));
            Assert.Equal(0, library.WriteI2C_Bus(0x51, 0x03, new byte[] { 0x34, 0x12 }));
            // The bytes 0x34, 0x12 go out low byte first, and ReadI2C_Bus puts data[1] in the high
            // byte, so the value reads back as 0x1234.
            Assert.Equal(0x1234, library.ReadI2C_Bus(0x51, 0x03));
        }

        [Fact]
        public void An_address_not_on_the_bus_fails_the_write_and_reads_as_zero()
        {
            FT260_Library library = new FT260_Library();

            Assert.NotEqual(0, library.WriteI2C_Bus(0x20, 0x03, new byte[] { 0x34, 0x12 }));
            // The command write already fails, so ReadI2C_Bus returns 0 without reading.
            Assert.Equal(0, library.ReadI2C_Bus(0x20, 0xFA));
        }

        [Fact]
        public void A_setter_changes_only_its_own_field_of_the_register()
        {
            Write(0x60, 0x01, 0xA5C3);

            new VCNL36828P_PS().VCNL36828P_SET_PS_IT((byte)VCNL36828P_PS.VCNL36828P_PS_IT.VCNL36828P_PS_IT_2T);

            // PS_IT is bits 5..4 of the low byte: 0xC3 becomes 0xD3, the high byte stays.
            Assert.Equal(0xA5D3, Read(0x60, 0x01));
        }

        [Fact]
        public void ResetBoth_zeroes_the_settings_registers_of_both_sensors()
        {
            // Each register gets 0xFFFF on both sensors, so a zero read afterwards can only come
            // from the reset.
            for (byte register = 0; register <= 5; register++)
            {
                Write(0x60, register, 0xFFFF);
                Write(0x51, register, 0xFFFF);
            }

            new VCNL36828P_Application_Library().ResetBoth_VCNL36828P_0x60_0x51();

            for (byte register = 0; register <= 5; register++)
            {
                Assert.Equal(0, Read(0x60, register));
                Assert.Equal(0, Read(0x51, register));
            }
        }
    }
}
