/*
 * Drives the proximity sensor through VCNL36828P_PS setters and raw FT260 I2C writes. Init powers
 * the sensor down, writes a fixed configuration, powers it back on, averages ten PS readings into
 * a cancellation value and sets the thresholds. Reset powers down and writes zero through each
 * setter it calls. ResetBoth skips the setters and writes zero words to registers 0x00 to 0x05 at
 * bus addresses 0x60 and 0x51. The class has no fields: each method builds its own helper object,
 * and each sequence starts by powering down before writing anything else.
 */
#region Library_Settings

using System;

using System.Threading;

using FT260;
using VCNL36828P.VCNL36828P_SoftwareLibrary;
using static FT260.FT260_Library;

#endregion

namespace VCNL36828P.VCNL36828P_SoftwareLibrary
{
    class VCNL36828P_Application_Library
    {
        #region VCNL36828P_FT260_Application_Functions

        #region Init_VCNL36828P

        /// <summary>
        /// The configuration is written while PS_ON is 0. Calibration and sampling happen only
        /// after PS_ON is set to 1. The cancellation value then depends on readings taken with that
        /// configuration.
        /// </summary>
        public void Init_VCNL36828P()
        {
            VCNL36828P_PS VCNL36828P_PS__VCNL36828P_PS = new VCNL36828P_PS(); // Create Class From VCNL36828P_PS Class

            // Holds the running sum of the readings, then their average. It is a ushort, so in an
            // unchecked context the sum is exact only while the ten readings total at most 65535.
            ushort x = 0;
            // Both the loop count and the divisor, so changing it keeps the average consistent.
            ushort Sample_Count = 10;

            // Power Down register first
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_ON(0);

            // Work with default values (datasheet)
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_HD(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SP_INT(0x20);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SMART_PERS(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_INT(1);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_IT(32);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_MPS(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_ITB(2);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_GAIN(1);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SENS(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_OFFSET(16);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SC(28);

            // PS_SD,active mode
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_ON(1);

            // PS_CAL is written after power-on and before the first reading is taken.
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_CAL(128);

            // The interrupt flag is read and its value discarded before sampling begins.
            Thread.Sleep(10);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_GET_INT_FLAG();
            for (int i = 0; i < Sample_Count; i++)
            {
                // Each pass waits 10 ms before and 10 ms after its read, so the ten samples take
                // about 200 ms.
                Thread.Sleep(10);
                x += VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_GET_PS_DATA();
                Thread.Sleep(10);
            }

            // Integer division truncates. For example, readings summing to 1237 give 123, which is
            // then written to PS_CANC.
            x = (ushort)(x / Sample_Count);

            // After calibration, set PS_CANCEL register
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_CANC(x);



            // Set threshold
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_THDL(3000);  // Low Threshold
            // The low threshold of 3000 stays below the high threshold of 4000.
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_THDH(4000);  // High Threshold

            Thread.Sleep(10);

        }
        #endregion

        #region Reset_VCNL36828P
        /// <summary>
        /// PS_ON is written first and is not set back to 1, so the sensor stays powered down
        /// afterwards. Unlike Init, this also clears PS_TRIG and PS_CAL.
        /// </summary>
        public void Reset_VCNL36828P()
        {
            VCNL36828P_PS VCNL36828P_PS__VCNL36828P_PS = new VCNL36828P_PS(); // Create Class From VCNL36828P_PS Class

            // Power Down register first
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_ON(0);

            // Set 0 Registers
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_CAL(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_HD(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SP_INT(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SMART_PERS(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_PERS(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_INT(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_PERIOD(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_IT(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_MPS(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_ITB(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_GAIN(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SENS(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_OFFSET(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_MODE(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_TRIG(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SPERIOD(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_SC(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_THDL(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_THDH(0);
            VCNL36828P_PS__VCNL36828P_PS.VCNL36828P_SET_PS_CANC(0);
            Thread.Sleep(10);

        }
        #endregion

        #region ResetBoth_VCNL36828P_0x60_0x51
        /// <summary>
        /// Writes through FT260_Library directly instead of VCNL36828P_PS, reaching both addresses
        /// without changing a selected slave address. Each register from 0x00 to 0x05 is written at
        /// 0x60 and then at 0x51, with register 0x00 first.
        /// </summary>
        public void ResetBoth_VCNL36828P_0x60_0x51()
        {
            // Both bytes are zero, and the same buffer is passed to all twelve writes.
            byte[] Buffer = new byte[2];

            FT260_Library FT260_Library__FT260_Library = new FT260_Library();// Create Class From FT260_Library

            Buffer[0] = (byte)(0x00);
            Buffer[1] = (byte)(0x00);

            // Power Down register first
            FT260_Library__FT260_Library.WriteI2C_Bus(0x60, 0x00, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x51, 0x00, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x60, 0x01, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x51, 0x01, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x60, 0x02, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x51, 0x02, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x60, 0x03, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x51, 0x03, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x60, 0x04, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x51, 0x04, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x60, 0x05, Buffer);
            FT260_Library__FT260_Library.WriteI2C_Bus(0x51, 0x05, Buffer);

        }
        #endregion

        #endregion
    }
}
