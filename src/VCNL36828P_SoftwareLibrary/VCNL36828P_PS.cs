/*
 * Drives the registers of a VCNL36828P proximity sensor over I2C through the FT260 library; the
 * enums name the register command codes and the bit patterns of each configuration field. Each
 * configuration setter reads the 16-bit register that holds its field, clears that field using the
 * field's largest enum value as the mask, ORs in the caller's bits and writes both bytes back, so
 * the other fields in that register are kept. The threshold and cancellation setters write a whole
 * 16-bit value without reading first, and the getters return raw 16-bit register contents. Every
 * bus call goes to the address held in Select_Slave_Address, so VCNL36828P_SET_Slave_Address must
 * run before the other calls when the second address is wanted.
 */
using System;
using System.Linq;

//see VCNL36828P.pdf ?? Page 11...
namespace VCNL36828P.VCNL36828P_SoftwareLibrary
{
    /// <summary>
    /// The only state kept between calls is Select_Slave_Address; every method builds its own
    /// buffers and its own FT260_Library instance.
    /// </summary>
    class VCNL36828P_PS
    {
        // '----- VCNL36828P Commands -----
        public enum VCNL36828P_Command_Code         // See VCNL36828P Data Sheet Page 11
        {
            /// <summary>
            /// Register command codes, sent as the register byte of each bus call. The setters
            /// write the codes 0x00 to 0x05; PS_DATA and INT_FLAG are only read. ID has no
            /// dedicated getter, but VCNL36828P_READ_REG can read it when given its code.
            /// </summary>
            PS_CONF1 = 0x00,
            PS_CONF2 = 0x01,
            PS_CONF3 = 0x02,
            PS_THDL = 0x03,
            PS_THDH = 0x04,
            PS_CANC = 0x05,
            PS_DATA = 0xF8,
            INT_FLAG = 0xF9,
            ID = 0xFA,
        }

        // '----- PS Configuration -----
        public enum VCNL36828P_PS_CAL
        {

            /// <summary>
            /// Bit 0x80 of the PS_CONF1 low byte; VCNL36828P_SET_PS_CAL uses the EN value as its
            /// clear mask.
            /// </summary>
            VCNL36828P_PS_CAL_EN = 0x80,    //Enable/Disable
            VCNL36828P_PS_CAL_DIS = 0x00,
        }
        /// <summary>
        /// Three-bit field, mask 0x07, in the PS_CONF2 high byte; the values run from 0x00 to 0x07
        /// in rising current order, and the 20mA value doubles as the clear mask in
        /// VCNL36828P_SET_PS_CURRENT.
        /// </summary>
        public enum VCNL36828P_PS_CURRENT       // PS Duty Setting
        {
            VCNL36828P_PS_CURRENT_20mA = 0x07,
            VCNL36828P_PS_CURRENT_19mA = 0x06,
            VCNL36828P_PS_CURRENT_17mA = 0x05,
            VCNL36828P_PS_CURRENT_15mA = 0x04,
            VCNL36828P_PS_CURRENT_12mA = 0x03,
            VCNL36828P_PS_CURRENT_11mA = 0x02,
            VCNL36828P_PS_CURRENT_9mA = 0x01,
            VCNL36828P_PS_CURRENT_7mA = 0x00,
        }
        /// <summary>
        /// Bit 0x01 of the PS_CONF2 low byte.
        /// </summary>
        public enum VCNL36828P_PS_GAIN  // PS Detection Gain Setting
        {
            VCNL36828P_PS_GAIN_x2 = 0x01,
            VCNL36828P_PS_GAIN_x1 = 0x00,
        }
        /// <summary>
        /// Bit 0x40 of the PS_CONF1 high byte.
        /// </summary>
        public enum VCNL36828P_PS_HD  // PS Output 12 bits/ 16 bits
        {
            VCNL36828P_PS_HD_16Bits = 0x40,
            VCNL36828P_PS_HD_12Bits = 0x00,
        }
        /// <summary>
        /// Two-bit field in the PS_CONF1 high byte; INT_EN (0x03) is FIRST_HIGH and LOGIC_MODE
        /// combined and serves as the clear mask, so any of the four values replaces the whole
        /// field.
        /// </summary>
        public enum VCNL36828P_PS_INT   // PS Interrupt Enable/Disable
        {
            VCNL36828P_PS_INT_EN = 0x03,    //Interrupt Enable PS_IF_AWAY and PS_IF_CLOSE Event
            VCNL36828P_PS_INT_FIRST_HIGH = 0x02,
            VCNL36828P_PS_INT_LOGIC_MODE = 0x01,
            VCNL36828P_PS_INT_DIS = 0x00, //Interrupt Disable
        }
        /// <summary>
        /// Two-bit field, mask 0x30, in the PS_CONF2 low byte; the values are 0 to 3 shifted left
        /// by four.
        /// </summary>
        public enum VCNL36828P_PS_IT
        {

            VCNL36828P_PS_IT_8T = 0x30,     // (1111b: IT = 8T)
            VCNL36828P_PS_IT_4T = 0x20,     // (01xxb: IT = 4T)
            VCNL36828P_PS_IT_2T = 0x10,     // (001xb: IT = 2T)
            VCNL36828P_PS_IT_1T = 0x00,     // (0000b: IT = 1T)
        }
        /// <summary>
        /// Bit 0x02 of the PS_CONF2 low byte.
        /// </summary>
        public enum VCNL36828P_PS_ITB  // Binning Acquisition Detect Time
        {
            VCNL36828P_PS_ITB_50us = 0x02,
            VCNL36828P_PS_ITB_25us = 0x00,
        }
        /// <summary>
        /// Bit 0x10 of the PS_CONF3 low byte.
        /// </summary>
        public enum VCNL36828P_PS_MODE // Normal/ Active Force Detection Mode
        {
            VCNL36828P_PS_MODE_AF_MODE = 0x10,
            VCNL36828P_PS_MODE_AUTO_MODE = 0X00,    // Auto (Normal) Mode
        }
        /// <summary>
        /// Two-bit field, mask 0x0C, in the PS_CONF2 low byte; the values are 0 to 3 shifted left
        /// by two.
        /// </summary>
        public enum VCNL36828P_PS_MPS // Proximity Detection Pulse Number
        {
            VCNL36828P_PS_MPS_8 = 0x0C,     // (0000b: 1; xx1xb: 8)
            VCNL36828P_PS_MPS_4 = 0x08,     // (0000b: 1; x1xxb: 4)
            VCNL36828P_PS_MPS_2 = 0x04,     // (0000b: 1; 1xxxb: 2)
            VCNL36828P_PS_MPS_1 = 0x00,     // (0000b: 1)
        }
        /// <summary>
        /// Bit 0x10 of the PS_CONF2 high byte; the 16-bit amount itself is written by
        /// VCNL36828P_SET_PS_CANC.
        /// </summary>
        public enum VCNL36828P_PS_OFFSET    // Offset Cancellation Enable/Disable
        {
            VCNL36828P_PS_OFFSET_EN = 0x10, // 1-Enable -> Write in PS_CANC[15:0]
            VCNL36828P_PS_OFFSET_DIS = 0x00
        }
        /// <summary>
        /// Bit 0x01 of the PS_CONF1 low byte, which shares that byte only with PS_CAL's 0x80.
        /// </summary>
        public enum VCNL36828P_PS_ON
        {

            VCNL36828P_PS_ON_EN = 0x01,
            VCNL36828P_PS_ON_DIS = 0x00,
        }
        /// <summary>
        /// Two-bit field, mask 0xC0, in the PS_CONF2 low byte. The low-byte masks of PERIOD 0xC0,
        /// IT 0x30, MPS 0x0C, ITB 0x02 and GAIN 0x01 do not overlap, so each setter leaves the
        /// others untouched.
        /// </summary>
        public enum VCNL36828P_PS_PERIOD    // The Detection Cycle Period
        {

            VCNL36828P_PS_PERIOD_400ms = 0xC0,
            VCNL36828P_PS_PERIOD_200ms = 0x80,
            VCNL36828P_PS_PERIOD_100ms = 0x40,
            VCNL36828P_PS_PERIOD_50ms = 0x00
        }
        /// <summary>
        /// Two-bit field, mask 0x0C, in the PS_CONF1 high byte; the values are 0 to 3 shifted left
        /// by two.
        /// </summary>
        public enum VCNL36828P_PS_PERS // Proximity Detection, Protect Setting
        {
            VCNL36828P_PS_PERS_4 = 0x0C,    // (0000b: 1; xx1xb: 4)
            VCNL36828P_PS_PERS_3 = 0x08,    // (0000b: 1; x1xxb: 3)
            VCNL36828P_PS_PERS_2 = 0x04,    // (0000b: 1; 1xxxb: 2)
            VCNL36828P_PS_PERS_1 = 0x00,    // (0000b: 1)
        }
        /// <summary>
        /// Covers mask 0x1C, three bits, of the PS_CONF3 high byte, so SC_EN sets all three bits at
        /// once and SC_DIS clears them all.
        /// </summary>
        public enum VCNL36828P_PS_SC    // Sunlight Cancellation Enable/Disable
        {

            VCNL36828P_PS_SC_EN = 0x1C,
            VCNL36828P_PS_SC_DIS = 0x00
        }
        /// <summary>
        /// Bit 0x20 of the PS_CONF2 high byte; its masks SENS 0x20, OFFSET 0x10 and CURRENT 0x07 do
        /// not overlap.
        /// </summary>
        public enum VCNL36828P_PS_SENS  // Proximity Detection Logic Output Mode Select
        {
            VCNL36828P_PS_SENS_HIGH = 0x20, // 1:If PS_Data Exceed the HD setting
            VCNL36828P_PS_SENS_NORMAL = 0x00
        }
        /// <summary>
        /// Bit 0x10 of the PS_CONF1 high byte.
        /// </summary>
        public enum VCNL36828P_PS_SMART_PERS    // Enable Smart Persistent Function
        {
            VCNL36828P_PS_SMART_PERS_EN = 0x10, // 1: switched to Output mode from detection mode at 5 off condition in Lowest Power Detection mode
            VCNL36828P_PS_SMART_PERS_DIS = 0x00, // Disables Smart Persistence
        }
        /// <summary>
        /// Two-bit field, mask 0xC0, in the PS_CONF3 high byte; this mask does not overlap PS_SC's
        /// 0x1C.
        /// </summary>
        public enum VCNL36828P_PS_SPERIOD   // Setting the Detection SLEEP Period in Sleep Mode
        {
            VCNL36828P_PS_SPERIOD_25ms = 0xC0,  // (11xxxb: Tsleep = 25ms)
            VCNL36828P_PS_SPERIOD_12_5ms = 0x80, // (10xxxb: Tsleep = 12.5ms)
            VCNL36828P_PS_SPERIOD_6_25ms = 0x40, // (01xxxb: Tsleep = 6.25ms)
            VCNL36828P_PS_SPERIOD_DIS = 0x00    // (0xxxxb: Sleep = No Sleep Period)
        }
        /// <summary>
        /// Bit 0x20 of the PS_CONF1 high byte; the masks in that byte (HD 0x40, SP_INT 0x20,
        /// SMART_PERS 0x10, PERS 0x0C, INT 0x03) do not overlap.
        /// </summary>
        public enum VCNL36828P_PS_SP_INT    // Special Interrupt Mode Enable/ Disable
        {

            VCNL36828P_PS_SP_INT_EN = 0x20,
            VCNL36828P_PS_SP_INT_DIS = 0x00,
        }
        /// <summary>
        /// Bit 0x20 of the PS_CONF3 low byte, beside PS_MODE's 0x10.
        /// </summary>
        public enum VCNL36828P_PS_TRIG  // Trigger Enable/ Disable
        {

            VCNL36828P_PS_TRIG_EN = 0x20,
            VCNL36828P_PS_TRIG_DIS = 0x00
        }



        //'--------------------------
        //'----- Slave Address -----
        //'--------------------------
        public enum VCNL36828P_Slave_Address
        {

            /// <summary>
            /// VCNL36828P_SET_Slave_Address accepts only these two values. Select_Slave_Address
            /// starts at Address_1 and is passed to every ReadI2C_Bus and WriteI2C_Bus call.
            /// </summary>
            VCNL36828P_Slave_Address_1 = 0x60, // Address 0x60
            VCNL36828P_Slave_Address_2 = 0x51, // Address 0x51
        }
        //'--------------------------
        //'----- Slave Address -----
        //'--------------------------
        public byte Select_Slave_Address = (byte)VCNL36828P_Slave_Address.VCNL36828P_Slave_Address_1;   // Set Default Slave Address to 0x60

        //'--------------------------
        //'----- Select Address -----
        //'--------------------------
        public void VCNL36828P_SET_Slave_Address(byte SlaveAddress)
        {
            // A byte that matches neither enum value falls through both branches, so the
            // previously selected address stays in place and no error is reported.
            if (SlaveAddress == (byte)VCNL36828P_Slave_Address.VCNL36828P_Slave_Address_1)
            {
                Select_Slave_Address = (byte)VCNL36828P_Slave_Address.VCNL36828P_Slave_Address_1;    // Select Slave Address 0x60
            }
            else if (SlaveAddress == (byte)VCNL36828P_Slave_Address.VCNL36828P_Slave_Address_2)
            {
                Select_Slave_Address = (byte)VCNL36828P_Slave_Address.VCNL36828P_Slave_Address_2;    // Select Slave Address 0x51
            }
        }
        //'-----------------------
        //'----- Set PS_CAL -----
        //'-----------------------
        public void VCNL36828P_SET_PS_CAL(byte ps_cal)
        {
            // Read-modify-write of PS_CONF1: the current register is read first so that only bit
            // 0x80 of the low byte changes, and every other field is written back as read.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF1;
            ushort Data;

            // A new FT260_Library instance is created on each call; this class keeps no device
            // handle of its own.
            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            // The 16-bit read value is split so that Buffer_IN[0] holds bits 0-7 and Buffer_IN[1]
            // holds bits 8-15; for example, 0x1234 gives 0x34 and 0x12.
            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            // Applying ~ to a byte gives an int (~0x80 = 0xFFFFFF7F); ANDing it with the byte
            // keeps the result within 0-255 before the OR and the cast. ps_cal is ORed in
            // unmasked, so any bit it carries outside 0x80 is set in the low byte too.
            Buffer_OUT[0] = (byte)((Buffer_IN[0] & (~((byte)VCNL36828P_PS_CAL.VCNL36828P_PS_CAL_EN))) | ps_cal);     // LB
            Buffer_OUT[1] = Buffer_IN[1];  // MB

            // The low byte goes first in Buffer_OUT, in the same order the read value was split.
            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'----------------------
        //'----- Set PS_ON -----
        //'----------------------
        public void VCNL36828P_SET_PS_ON(byte ps_on)
        {
            // The same read-modify-write of PS_CONF1 as VCNL36828P_SET_PS_CAL, but on bit 0x01 of
            // the low byte.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF1;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            // Worked example: with a read of 0x1234 and ps_on = 0x01, 0x34 & 0xFE = 0x34, then OR
            // 0x01 = 0x35, so {0x35, 0x12} is written; ps_on = 0x00 writes {0x34, 0x12}.
            Buffer_OUT[0] = (byte)((Buffer_IN[0] & (~((byte)VCNL36828P_PS_ON.VCNL36828P_PS_ON_EN))) | ps_on);     // LB
            Buffer_OUT[1] = Buffer_IN[1];  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'----------------------
        //'----- Set PS_HD -----
        //'----------------------
        public void VCNL36828P_SET_PS_HD(byte HDBit)
        {
            // Changes bit 0x40 of the PS_CONF1 high byte, using the same read, clear, OR and write
            // steps.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF1;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            // The low byte is copied as read, so PS_CAL and PS_ON are not disturbed.
            Buffer_OUT[0] = Buffer_IN[0];     // LB
            // Example: high byte 0x12 with HDBit 0x40 gives 0x12 & 0xBF = 0x12, then OR 0x40 =
            // 0x52.
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~((byte)VCNL36828P_PS_HD.VCNL36828P_PS_HD_16Bits))) | HDBit);  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'--------------------------
        //'----- Set PS_SP_INT -----
        //'--------------------------
        public void VCNL36828P_SET_PS_SP_INT(byte SP_Bit)
        {

            // Changes bit 0x20 of the PS_CONF1 high byte, keeping the low byte and the other
            // high-byte fields as read.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF1;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = Buffer_IN[0];     // LB
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~((byte)VCNL36828P_PS_SP_INT.VCNL36828P_PS_SP_INT_EN))) | SP_Bit);  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'---------------------------
        //'----- Set PS_SMART_PERS -----
        //'--------------------------
        public void VCNL36828P_SET_PS_SMART_PERS(byte Pers)
        {

            // Changes bit 0x10 of the PS_CONF1 high byte by the same read-modify-write.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF1;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = Buffer_IN[0];     // LB
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~((byte)VCNL36828P_PS_SMART_PERS.VCNL36828P_PS_SMART_PERS_EN))) | Pers); // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'----------------------
        //'----- Set PS_PERS -----
        //'----------------------
        public void VCNL36828P_SET_PS_PERS(byte Pers)
        {

            // Replaces the two-bit field 0x0C of the PS_CONF1 high byte; the 4-count value is the
            // clear mask, so each persistence value replaces the field completely.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF1;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = Buffer_IN[0];     // LB
            // Example: high byte 0x0F with Pers = PS_PERS_2 (0x04) gives 0x0F & 0xF3 = 0x03, then
            // OR 0x04 = 0x07.
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~((byte)VCNL36828P_PS_PERS.VCNL36828P_PS_PERS_4))) | Pers);  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'----------------------
        //'----- Set PS_INT -----
        //'----------------------
        public void VCNL36828P_SET_PS_INT(byte InterruptMode)
        {
            // Replaces the two-bit field 0x03 of the PS_CONF1 high byte.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF1;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = Buffer_IN[0];     // LB
            // Because the mask is INT_EN (0x03), INT_DIS clears both bits, while FIRST_HIGH or
            // LOGIC_MODE leaves exactly one set.
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~((byte)VCNL36828P_PS_INT.VCNL36828P_PS_INT_EN))) | InterruptMode); // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'------------------------
        //'----- Set PS_PERIOD -----
        //'------------------------
        public void VCNL36828P_SET_PS_PERIOD(byte Period)
        {

            // First of the PS_CONF2 setters: it replaces field 0xC0 of the low byte and writes the
            // high byte back as read.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF2;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            // Example: low byte 0xF5 with Period = 100ms (0x40) gives 0xF5 & 0x3F = 0x35, then OR
            // 0x40 = 0x75.
            Buffer_OUT[0] = (byte)((Buffer_IN[0] & (~((byte)VCNL36828P_PS_PERIOD.VCNL36828P_PS_PERIOD_400ms))) | Period);     // LB
            Buffer_OUT[1] = Buffer_IN[1];  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'--------------------
        //'----- Set PS_IT -----
        //'--------------------
        public void VCNL36828P_SET_PS_IT(byte IntegrationTime)
        {

            // Replaces field 0x30 of the PS_CONF2 low byte.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF2;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            // Example: low byte 0x41 with IntegrationTime = 4T (0x20) gives 0x41 & 0xCF = 0x41,
            // then OR 0x20 = 0x61.
            Buffer_OUT[0] = (byte)((Buffer_IN[0] & (~((byte)VCNL36828P_PS_IT.VCNL36828P_PS_IT_8T))) | IntegrationTime);     // LB
            Buffer_OUT[1] = Buffer_IN[1];  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'---------------------
        //'----- Set PS_MPS -----
        //'----------------------
        public void VCNL36828P_SET_PS_MPS(byte MultiPulse)
        {

            // Replaces field 0x0C of the PS_CONF2 low byte.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF2;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            // Example: low byte 0x7F with MultiPulse = MPS_2 (0x04) gives 0x7F & 0xF3 = 0x73, then
            // OR 0x04 = 0x77.
            Buffer_OUT[0] = (byte)((Buffer_IN[0] & (~((byte)VCNL36828P_PS_MPS.VCNL36828P_PS_MPS_8))) | MultiPulse);     // LB
            Buffer_OUT[1] = Buffer_IN[1];  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'-----------------------
        //'----- Set PS_ITB -----
        //'----------------------
        public int VCNL36828P_SET_PS_ITB(byte Itb)
        {
            // Changes bit 0x02 of the PS_CONF2 low byte; it is the only setter here that passes
            // back the value WriteI2C_Bus returns.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF2;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = (byte)((Buffer_IN[0] & (~((byte)VCNL36828P_PS_ITB.VCNL36828P_PS_ITB_50us))) | Itb);     // LB
            Buffer_OUT[1] = Buffer_IN[1];  // MB


            // The status is returned as received; this class does not interpret it.
            int Status = FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
            return Status;
        }

        //'----------------------
        //'----- Set PS_GAIN -----
        //'-----------------------
        public void VCNL36828P_SET_PS_GAIN(byte Gain)
        {

            // Changes bit 0x01 of the PS_CONF2 low byte.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF2;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = (byte)((Buffer_IN[0] & (~((byte)VCNL36828P_PS_GAIN.VCNL36828P_PS_GAIN_x2))) | Gain);     // LB
            Buffer_OUT[1] = Buffer_IN[1];  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'----------------------
        //'----- Set PS_SENS -----
        //'----------------------
        public void VCNL36828P_SET_PS_SENS(byte Sens)
        {

            // Changes bit 0x20 of the PS_CONF2 high byte and writes the low byte back as read.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF2;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = Buffer_IN[0];     // LB
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~ ((byte)VCNL36828P_PS_SENS.VCNL36828P_PS_SENS_HIGH)))| Sens); // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'------------------------
        //'----- Set PS_OFFSET -----
        //'------------------------
        public void VCNL36828P_SET_PS_OFFSET(byte Offset)
        {

            // Changes bit 0x10 of the PS_CONF2 high byte; the cancellation amount is set
            // separately through VCNL36828P_SET_PS_CANC.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF2;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            // The low byte keeps PERIOD, IT, MPS, ITB and GAIN as they were read.
            Buffer_OUT[0] = Buffer_IN[0];     // LB
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~((byte)VCNL36828P_PS_OFFSET.VCNL36828P_PS_OFFSET_EN))) | Offset);  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'------------------------
        //'----- Set PS_CURRENT -----
        //'------------------------
        public void VCNL36828P_SET_PS_CURRENT(byte I_Vcsel)
        {

            // Replaces the three-bit field 0x07 of the PS_CONF2 high byte.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF2;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = Buffer_IN[0];     // LB
            // Example: high byte 0x35 with I_Vcsel = 12mA (0x03) gives 0x35 & 0xF8 = 0x30, then OR
            // 0x03 = 0x33.
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~((byte)VCNL36828P_PS_CURRENT.VCNL36828P_PS_CURRENT_20mA))) | I_Vcsel);  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'-------------------------
        //'----- Set PS_TRIG -----
        //'-------------------------
        public void VCNL36828P_SET_PS_TRIG(byte TriggerBit)
        {

            // Changes bit 0x20 of the PS_CONF3 low byte.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF3;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            // Example: low byte 0x10 (AF mode) with TriggerBit = TRIG_EN gives 0x10 & 0xDF = 0x10,
            // then OR 0x20 = 0x30, so the mode bit survives.
            Buffer_OUT[0] = (byte)((Buffer_IN[0] & (~((byte)VCNL36828P_PS_TRIG.VCNL36828P_PS_TRIG_EN))) | TriggerBit);     // LB
            Buffer_OUT[1] = Buffer_IN[1];  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'----------------------
        //'----- Set PS_MODE -----
        //'----------------------
        public void VCNL36828P_SET_PS_MODE(byte Mode)
        {

            // Changes bit 0x10 of the PS_CONF3 low byte, next to the trigger bit.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF3;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = (byte)((Buffer_IN[0] & (~((byte)VCNL36828P_PS_MODE.VCNL36828P_PS_MODE_AF_MODE))) | Mode);     // LB
            Buffer_OUT[1] = Buffer_IN[1];  // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'------------------------
        //'----- Set PS_SPERIOD -----
        //'------------------------
        public void VCNL36828P_SET_PS_SPERIOD(byte Short_Period)
        {

            // Replaces field 0xC0 of the PS_CONF3 high byte.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF3;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            // The low byte keeps PS_TRIG and PS_MODE as they were read.
            Buffer_OUT[0] = Buffer_IN[0];     // LB
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~((byte)VCNL36828P_PS_SPERIOD.VCNL36828P_PS_SPERIOD_25ms))) | Short_Period); // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'------------------------
        //'----- Set PS_SC -----
        //'------------------------
        public void VCNL36828P_SET_PS_SC(byte SunlightBit)
        {

            // Sets or clears bits 0x1C of the PS_CONF3 high byte together.
            byte[] Buffer_OUT = new byte[2];
            byte[] Buffer_IN = new byte[2];
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CONF3;
            ushort Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            Buffer_IN[0] = (byte)(Data & 0xFF);
            Buffer_IN[1] = (byte)(Data >> 8);

            Buffer_OUT[0] = Buffer_IN[0];     // LB
            // Example: high byte 0xC3 with SunlightBit = SC_EN gives 0xC3 & 0xE3 = 0xC3, then OR
            // 0x1C = 0xDF.
            Buffer_OUT[1] = (byte)((Buffer_IN[1] & (~((byte)VCNL36828P_PS_SC.VCNL36828P_PS_SC_EN))) | SunlightBit); // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'----------------------
        //'----- Set PS_THDL -----
        //'----------------------
        public void VCNL36828P_SET_PS_THDL(UInt16 LowThreshold)
        {

            // Writes the whole PS_THDL register without reading it first, because no other field
            // shares it; the value is split low byte first, so 0x0123 gives LB 0x23 and MB 0x01.
            byte LB = (byte)LowThreshold;
            byte MB = (byte)(LowThreshold >> 8);
            byte[] Buffer_OUT = new byte[2];

            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_THDL;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Buffer_OUT[0] = LB;
            Buffer_OUT[1] = MB;

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'-----------------------
        //'----- Set PS_THDH -----
        //'-----------------------
        public void VCNL36828P_SET_PS_THDH(UInt16 HighThreshold)
        {

            // The same whole-register write as VCNL36828P_SET_PS_THDL, aimed at PS_THDH.
            byte LB = (byte)HighThreshold;
            byte MB = (byte)(HighThreshold >> 8);
            byte[] Buffer_OUT = new byte[2];

            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_THDH;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Buffer_OUT[0] = LB;
            Buffer_OUT[1] = MB;

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'------------------------
        //'----- Set PS_CANC -----
        //'------------------------
        public void VCNL36828P_SET_PS_CANC(UInt16 CancelValue)
        {
            // Writes the full 16-bit cancellation value to PS_CANC without reading it first;
            // 0x0200, for example, is sent as {0x00, 0x02}.
            byte LB = (byte)CancelValue;
            byte MB = (byte)(CancelValue >> 8);
            byte[] Buffer_OUT = new byte[2];

            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_CANC;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Buffer_OUT[0] = LB;     // LB
            Buffer_OUT[1] = MB;     // MB

            FT260_Device.WriteI2C_Bus(Select_Slave_Address, P_Reg, Buffer_OUT); // Write I2C
        }

        //'-------------------------
        //'----- Get PS_DATA -----
        //'-------------------------
        public UInt16 VCNL36828P_GET_PS_DATA()
        {
            // Returns the raw 16-bit PS_DATA word as ReadI2C_Bus delivers it, with no masking or
            // scaling, whichever output width PS_HD selects.
            byte P_Reg = (byte)VCNL36828P_Command_Code.PS_DATA;

            UInt16 Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            return Data;
        }

        //'----------------------------
        //'----- Get PS_INT_FLAG -----
        //'----------------------------
        public UInt16 VCNL36828P_GET_INT_FLAG()
        {
            // Returns the whole INT_FLAG word; the caller must test the individual flag bits.
            byte P_Reg = (byte)VCNL36828P_Command_Code.INT_FLAG;

            UInt16 Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            return Data;
        }

        //'---------------------------
        //'----- Get PS_READ_REG -----
        //'---------------------------
        public UInt16 VCNL36828P_READ_REG(byte Reg)
        {
            // Reads any register by its command code, for example
            // (byte)VCNL36828P_Command_Code.ID, which has no dedicated getter.
            byte P_Reg = Reg;

            UInt16 Data;

            FT260.FT260_Library FT260_Device = (new FT260.FT260_Library());

            Data = FT260_Device.ReadI2C_Bus(Select_Slave_Address, P_Reg);    // Read I2C

            return Data;
        }
    }
}
