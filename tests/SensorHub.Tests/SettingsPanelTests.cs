/*
 * Drives each settings panel's view model the way its buttons and text boxes would, then reads
 * back the registers of the sensors at 0x60 and 0x51 to see what was written. Expected register
 * values start from a fixed background word, and only the fields a setting owns are swapped in, so
 * any stray write to another field fails the comparison. The chosen sensor and every panel's
 * button choices live in static stores shared by all view model instances. The constructor
 * therefore rebuilds that shared state before each test, and the tests also use those stores to
 * check that choices carry from one panel instance to the next.
 */
using System;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels;
using Xunit;
using static VCNL36828P.VCNL36828P_SoftwareLibrary.VCNL36828P_PS;

namespace SensorHub.Tests
{
    /// <summary>
    /// Each settings job runs through its panel's view model, created as the main window creates
    /// it, and is checked in the sensors' registers. Every test starts from the default button
    /// states, with sensor 0x60 chosen and both sensors' registers set to a known background.
    /// </summary>
    public class SettingsPanelTests : Board
    {
        /// <summary>
        /// Seeded into every register under test, so any bit a setting leaves alone must still read
        /// back as this word.
        /// </summary>
        private const ushort Background = 0xA5A5;
        /// <summary>
        /// Register addresses from 0x00 to 0x05, used both to address the sensors and to index the
        /// 0x51 register table.
        /// </summary>
        private const byte PS_CONF1 = 0x00, PS_CONF2 = 0x01, PS_CONF3 = 0x02, PS_THDL = 0x03, PS_THDH = 0x04, PS_CANC = 0x05;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. The stores it
        /// resets are static, so without it a choice made in one test would leak into the next.
        /// </summary>
        public SettingsPanelTests()
        {
            // Runs first so every panel opens on its default option before any command runs.
            ResetAllButtonStates();
            Choose("Sensor1 - 0x60");
            // Covers all six registers from PS_CONF1 through PS_CANC on both sensors, so
            // assertions on either address start from the same known word.
            for (byte register = PS_CONF1; register <= PS_CANC; register++)
            {
                Write(0x60, register, Background);
                Write(0x51, register, Background);
            }
        }

        /// <summary>
        /// Replaces the whole address store with a single entry whose name picks the target. The
        /// tests below show that "Sensor2 - 0x51" writes only to 0x51 and "Both Sensors - 0x60 -
        /// 0x51" writes to both.
        /// </summary>
        private static void Choose(string sensor)
        {
            // Clears the store first, so exactly one choice is active after the call.
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL36828PSlaveAddress();
            VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.AddVCNL36828PSlaveAddress(new VCNL36828P_SensorOnly_SlaveAddress_Database { Index = 0, VCNL36828PSlaveAddress_Name = sensor, VCNL36828PSlaveAddress_Value = true });
        }

        // As the main window's Reset_VCNL36828P does.
        private static void ResetAllButtonStates()
        {
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetOffsetCancellationSettingsButtonState();
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.ResetSunlightCancellationSettingsButtonState();
        }

        /// <summary>
        /// The background with each field (its all-ones mask and its value) replaced.
        /// </summary>
        private static ushort Expected(params (int Mask, int Value)[] fields)
        {
            // Example: with mask 0x00F0 and value 0x0020, 0xA5A5 & ~0x00F0 gives 0xA505, and OR
            // 0x0020 gives 0xA525. Fields are applied in the order given, and the value must lie
            // inside its mask, or bits outside the field leak into the result.
            int register = Background;
            foreach ((int mask, int value) in fields)
            {
                register = (register & ~mask) | value;
            }
            return (ushort)register;
        }

        /// <summary>
        /// Builds a field in the low byte of the 16-bit register. The mask argument is the enum
        /// member whose bits fill the whole field.
        /// </summary>
        private static (int, int) Low(Enum mask, Enum value) => (Convert.ToInt32(mask), Convert.ToInt32(value));
        /// <summary>
        /// Same as Low, but both numbers are shifted up 8 bits for fields that sit in the high
        /// byte.
        /// </summary>
        private static (int, int) High(Enum mask, Enum value) => (Convert.ToInt32(mask) << 8, Convert.ToInt32(value) << 8);

        #region One test a job

        [Fact]
        public void Basic_initialization_stores_the_chosen_mode_for_the_next_panel()
        {
            // The command's choice goes into the stored button states, not into the view model
            // instance, so a different view model type created afterwards can show it.
            new VCNL36828P_SensorOnly_BasicInitialization_ViewModel().Set_VCNL36828P_PSMODE_AFModeSingle.Execute(null);
            VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel single = new VCNL36828P_SensorOnly_BasicInitializationBackup_ViewModel();
            // Button states are strings, not bools, so they are compared as text.
            Assert.Equal(("false", "true", "false"), (single.ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode, single.ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle, single.ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous));

            // This round runs the other way, from the backup panel to the main one, so the shared
            // state is shown to flow in both directions.
            single.Set_VCNL36828P_PSMODE_AFModeContinuous.Execute(null);
            VCNL36828P_SensorOnly_BasicInitialization_ViewModel continuous = new VCNL36828P_SensorOnly_BasicInitialization_ViewModel();
            Assert.Equal(("false", "false", "true"), (continuous.ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode, continuous.ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeSingle, continuous.ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous));
        }

        [Fact]
        public void Emitter_settings_land_in_their_fields_of_PS_CONF2()
        {
            VCNL36828P_SensorOnly_EmitterSettings_ViewModel emitter = new VCNL36828P_SensorOnly_EmitterSettings_ViewModel();
            emitter.Set_VCNL36828P_PSITB_50us.Execute(null);
            emitter.Set_VCNL36828P_PSIT_2T.Execute(null);
            emitter.Set_VCNL36828P_PSMPS_8Pulses.Execute(null);
            emitter.Set_VCNL36828P_PSCURRENT_12mA.Execute(null);

            // ITB and MPS pass the same member as mask and value, so their expected fields are all
            // ones. IT and CURRENT pass the full-field member as mask and the chosen option as
            // value.
            Assert.Equal(Expected(
                Low(VCNL36828P_PS_ITB.VCNL36828P_PS_ITB_50us, VCNL36828P_PS_ITB.VCNL36828P_PS_ITB_50us),
                Low(VCNL36828P_PS_IT.VCNL36828P_PS_IT_8T, VCNL36828P_PS_IT.VCNL36828P_PS_IT_2T),
                Low(VCNL36828P_PS_MPS.VCNL36828P_PS_MPS_8, VCNL36828P_PS_MPS.VCNL36828P_PS_MPS_8),
                High(VCNL36828P_PS_CURRENT.VCNL36828P_PS_CURRENT_20mA, VCNL36828P_PS_CURRENT.VCNL36828P_PS_CURRENT_12mA)), Read(0x60, PS_CONF2));
        }

        [Fact]
        public void Detector_settings_land_in_their_fields_of_PS_CONF1_and_PS_CONF2()
        {
            VCNL36828P_SensorOnly_DetectorSettings_ViewModel detector = new VCNL36828P_SensorOnly_DetectorSettings_ViewModel();
            detector.Set_VCNL36828P_PSHD_16Bit.Execute(null);
            detector.Set_VCNL36828P_PSGAIN_x1Gain.Execute(null);
            detector.Set_VCNL36828P_PSSENS_Normal.Execute(null);

            // Only the HD field changes in PS_CONF1. The rest of the word must still be the
            // background.
            Assert.Equal(Expected(High(VCNL36828P_PS_HD.VCNL36828P_PS_HD_16Bits, VCNL36828P_PS_HD.VCNL36828P_PS_HD_16Bits)), Read(0x60, PS_CONF1));
            // GAIN sits in the low byte and SENS in the high byte of the same register, so one
            // expected word checks both fields together with the untouched bits.
            Assert.Equal(Expected(
                Low(VCNL36828P_PS_GAIN.VCNL36828P_PS_GAIN_x2, VCNL36828P_PS_GAIN.VCNL36828P_PS_GAIN_x1),
                High(VCNL36828P_PS_SENS.VCNL36828P_PS_SENS_HIGH, VCNL36828P_PS_SENS.VCNL36828P_PS_SENS_NORMAL)), Read(0x60, PS_CONF2));
        }

        [Fact]
        public void Measurement_rate_lands_in_PS_PERIOD_and_PS_SPERIOD()
        {
            VCNL36828P_SensorOnly_MeasurementRateSettings_ViewModel rate = new VCNL36828P_SensorOnly_MeasurementRateSettings_ViewModel();
            rate.Set_VCNL36828P_PSPERIOD_100ms.Execute(null);
            rate.Set_VCNL36828P_PSSPERIOD_6_25ms.Execute(null);

            // PS_PERIOD is a low-byte field of PS_CONF2, and PS_SPERIOD is a high-byte field of
            // PS_CONF3. The two commands each touch only their own register.
            Assert.Equal(Expected(Low(VCNL36828P_PS_PERIOD.VCNL36828P_PS_PERIOD_400ms, VCNL36828P_PS_PERIOD.VCNL36828P_PS_PERIOD_100ms)), Read(0x60, PS_CONF2));
            Assert.Equal(Expected(High(VCNL36828P_PS_SPERIOD.VCNL36828P_PS_SPERIOD_25ms, VCNL36828P_PS_SPERIOD.VCNL36828P_PS_SPERIOD_6_25ms)), Read(0x60, PS_CONF3));
        }

        [Fact]
        public void Interrupt_settings_land_in_their_fields_of_PS_CONF1()
        {
            VCNL36828P_SensorOnly_InterruptSettings_ViewModel interrupt = new VCNL36828P_SensorOnly_InterruptSettings_ViewModel();
            interrupt.Set_VCNL36828P_PSINT_HighLow.Execute(null);
            interrupt.Set_VCNL36828P_PSPERS_4.Execute(null);
            interrupt.Set_VCNL36828P_PSSMARTPERS_En.Execute(null);
            interrupt.Set_VCNL36828P_PSSPINT_Dis.Execute(null);

            // The last entry uses SP_INT_EN as the mask and DIS as the value, so the field is
            // cleared, not set, inside the high byte.
            Assert.Equal(Expected(
                High(VCNL36828P_PS_INT.VCNL36828P_PS_INT_EN, VCNL36828P_PS_INT.VCNL36828P_PS_INT_EN),
                High(VCNL36828P_PS_PERS.VCNL36828P_PS_PERS_4, VCNL36828P_PS_PERS.VCNL36828P_PS_PERS_4),
                High(VCNL36828P_PS_SMART_PERS.VCNL36828P_PS_SMART_PERS_EN, VCNL36828P_PS_SMART_PERS.VCNL36828P_PS_SMART_PERS_EN),
                High(VCNL36828P_PS_SP_INT.VCNL36828P_PS_SP_INT_EN, VCNL36828P_PS_SP_INT.VCNL36828P_PS_SP_INT_DIS)), Read(0x60, PS_CONF1));
        }

        [Fact]
        public void Offset_cancellation_enable_lands_in_PS_OFFSET()
        {
            new VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel().Set_VCNL36828P_PSOFFSET_EN.Execute(null);

            // The offset enable is checked as a high-byte field of PS_CONF2.
            Assert.Equal(Expected(High(VCNL36828P_PS_OFFSET.VCNL36828P_PS_OFFSET_EN, VCNL36828P_PS_OFFSET.VCNL36828P_PS_OFFSET_EN)), Read(0x60, PS_CONF2));
        }

        [Fact]
        public void Sunlight_cancellation_enable_lands_in_PS_SC()
        {
            new VCNL36828P_SensorOnly_SunlightCancellationSettings_ViewModel().Set_VCNL36828P_PSSC_EN.Execute(null);

            // The sunlight enable is checked as a high-byte field of PS_CONF3.
            Assert.Equal(Expected(High(VCNL36828P_PS_SC.VCNL36828P_PS_SC_EN, VCNL36828P_PS_SC.VCNL36828P_PS_SC_EN)), Read(0x60, PS_CONF3));
        }

        [Fact]
        public void Thresholds_and_PS_CANC_from_their_text_boxes_are_written()
        {
            VCNL36828P_SensorOnly_InterruptSettings_ViewModel interrupt = new VCNL36828P_SensorOnly_InterruptSettings_ViewModel();
            interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDL = "1000";
            // 65535 is the largest value a 16-bit register holds. The next test shows that 65536
            // is rejected.
            interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDH = "65535";
            // A single command takes both threshold boxes and writes PS_THDL and PS_THDH.
            interrupt.Set_VCNL36828P_PSTHDL_PSTHDH.Execute(null);
            VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel offset = new VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel();
            offset.Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC = "300";
            offset.Set_VCNL36828P_PSCANC.Execute(null);

            // Whole registers are compared, with no masking, because each of these values fills
            // all 16 bits.
            Assert.Equal((1000, 65535, 300), (Read(0x60, PS_THDL), Read(0x60, PS_THDH), Read(0x60, PS_CANC)));
        }

        #endregion

        #region Text box rules

        [Fact]
        public void A_mistake_in_a_text_box_shows_its_error_and_writes_nothing()
        {
            VCNL36828P_SensorOnly_InterruptSettings_ViewModel interrupt = new VCNL36828P_SensorOnly_InterruptSettings_ViewModel();
            // Letters in the box make the command show an error label instead of writing.
            interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDL = "12a";
            interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDH = "2000";
            interrupt.Set_VCNL36828P_PSTHDL_PSTHDH.Execute(null);
            Assert.Equal("Invalid characters", interrupt.Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label);

            interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDL = "1000";
            // One above the 16-bit limit is reported with the same "Invalid characters" text as
            // letters are.
            interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDH = "65536";
            interrupt.Set_VCNL36828P_PSTHDL_PSTHDH.Execute(null);
            // Running the command again clears the PSTHDL label once that box is valid, so labels
            // reflect only the latest attempt.
            Assert.Equal(("", "Invalid characters"), (interrupt.Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDL_Label, interrupt.Set_VCNL36828P_InterruptSettingsView_ErrorMessage_PSTHDH_Label));

            VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel offset = new VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel();
            // A minus sign is refused as well, so only non-negative digits are accepted.
            offset.Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC = "-1";
            offset.Set_VCNL36828P_PSCANC.Execute(null);
            Assert.Equal("Invalid characters", offset.Set_VCNL36828P_OffsetCancellationSettingsView_ErrorMessage_PSCANC_Label);

            // PS_THDL still holds the background even though "1000" was valid on the second try.
            // When either threshold box fails, neither threshold is written.
            Assert.Equal((Background, Background, Background), (Read(0x60, PS_THDL), Read(0x60, PS_THDH), Read(0x60, PS_CANC)));
        }

        [Fact]
        public void An_empty_text_box_is_sent_as_zero()
        {
            VCNL36828P_SensorOnly_InterruptSettings_ViewModel interrupt = new VCNL36828P_SensorOnly_InterruptSettings_ViewModel();
            // An empty box is not an error. It is treated as zero.
            interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDL = "";
            interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDH = "";
            interrupt.Set_VCNL36828P_PSTHDL_PSTHDH.Execute(null);
            VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel offset = new VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel();
            offset.Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC = "";
            offset.Set_VCNL36828P_PSCANC.Execute(null);

            Assert.Equal((0, 0, 0), (Read(0x60, PS_THDL), Read(0x60, PS_THDH), Read(0x60, PS_CANC)));
            // Besides writing zero, the command rewrites each empty box to "0", so the view shows
            // the value that was sent.
            Assert.Equal(("0", "0", "0"), (interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDL, interrupt.Set_VCNL36828P_InterruptSettingsView_PSTHDH, offset.Set_VCNL36828P_OffsetCancellationSettingsView_PSCANC));
        }

        #endregion

        #region Sensor choice and stored button states

        [Fact]
        public void A_setting_goes_to_0x51_alone_when_that_sensor_is_chosen()
        {
            // Replaces the 0x60 choice set up in the constructor.
            Choose("Sensor2 - 0x51");

            new VCNL36828P_SensorOnly_MeasurementRateSettings_ViewModel().Set_VCNL36828P_PSPERIOD_100ms.Execute(null);

            Assert.Equal(Expected(Low(VCNL36828P_PS_PERIOD.VCNL36828P_PS_PERIOD_400ms, VCNL36828P_PS_PERIOD.VCNL36828P_PS_PERIOD_100ms)), Read(0x51, PS_CONF2));
            // 0x60 keeps its background, so the choice routes the write rather than copying it to
            // both sensors.
            Assert.Equal(Background, Read(0x60, PS_CONF2));
        }

        [Fact]
        public void A_setting_goes_to_both_sensors_when_both_are_chosen()
        {
            Choose("Both Sensors - 0x60 - 0x51");

            new VCNL36828P_SensorOnly_SunlightCancellationSettings_ViewModel().Set_VCNL36828P_PSSC_EN.Execute(null);

            // Both sensors start from the same background, so one expected word covers both.
            ushort enabled = Expected(High(VCNL36828P_PS_SC.VCNL36828P_PS_SC_EN, VCNL36828P_PS_SC.VCNL36828P_PS_SC_EN));
            Assert.Equal((enabled, enabled), (Read(0x60, PS_CONF3), Read(0x51, PS_CONF3)));
        }

        [Fact]
        public void Every_panel_fills_the_0x51_register_table_from_the_0x51_sensor()
        {
            // This is written only to 0x51 while 0x60 stays the chosen sensor. The value can reach
            // the 0x51 table only by being read back from that sensor.
            Write(0x51, PS_CANC, 0x1234);
            Action[] settings =
            {
                () => new VCNL36828P_SensorOnly_BasicInitialization_ViewModel().Set_VCNL36828P_PSMODE_AFModeContinuous.Execute(null),
                () => new VCNL36828P_SensorOnly_EmitterSettings_ViewModel().Set_VCNL36828P_PSIT_8T.Execute(null),
                () => new VCNL36828P_SensorOnly_DetectorSettings_ViewModel().Set_VCNL36828P_PSGAIN_x2Gain.Execute(null),
                () => new VCNL36828P_SensorOnly_InterruptSettings_ViewModel().Set_VCNL36828P_PSSPINT_En.Execute(null),
                () => new VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel().Set_VCNL36828P_PSOFFSET_EN.Execute(null),
                () => new VCNL36828P_SensorOnly_SunlightCancellationSettings_ViewModel().Set_VCNL36828P_PSSC_EN.Execute(null),
            };

            foreach (Action setting in settings)
            {
                // Emptied before each command, so a match proves that this panel's command filled
                // the table itself.
                VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.ClearRegister();
                setting();
                // The table is indexed by register address, so entry PS_CANC holds the register at
                // 0x05.
                Assert.Equal(0x1234, VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.GetRegister()[PS_CANC].RegisterValue);
            }
        }

        [Fact]
        public void Stored_button_states_survive_the_panel_being_recreated_and_reset_brings_back_the_defaults()
        {
            // Each line picks an option other than its panel's default on a throwaway instance.
            // Only the stored states can carry the choice to the instances made in
            // AssertPanelsShow.
            new VCNL36828P_SensorOnly_EmitterSettings_ViewModel().Set_VCNL36828P_PSIT_8T.Execute(null);
            new VCNL36828P_SensorOnly_DetectorSettings_ViewModel().Set_VCNL36828P_PSGAIN_x2Gain.Execute(null);
            new VCNL36828P_SensorOnly_MeasurementRateSettings_ViewModel().Set_VCNL36828P_PSSPERIOD_25ms.Execute(null);
            new VCNL36828P_SensorOnly_InterruptSettings_ViewModel().Set_VCNL36828P_PSSPINT_En.Execute(null);
            new VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel().Set_VCNL36828P_PSOFFSET_EN.Execute(null);
            new VCNL36828P_SensorOnly_SunlightCancellationSettings_ViewModel().Set_VCNL36828P_PSSC_EN.Execute(null);
            new VCNL36828P_SensorOnly_BasicInitialization_ViewModel().Set_VCNL36828P_PSMODE_AFModeContinuous.Execute(null);

            // Fresh instances must show every choice made above as checked and each default as
            // unchecked.
            AssertPanelsShow("true");
            // After the reset, the same check with "false" expects each default to be checked
            // again.
            ResetAllButtonStates();
            AssertPanelsShow("false");
        }

        /// <summary>
        /// Each panel, created afresh, shows the option chosen above as `chosen` and its default
        /// option as the opposite.
        /// </summary>
        private static void AssertPanelsShow(string chosen)
        {
            // Only "true" and "false" are passed in, so other is always the opposite string.
            string other = chosen == "true" ? "false" : "true";
            VCNL36828P_SensorOnly_EmitterSettings_ViewModel emitter = new VCNL36828P_SensorOnly_EmitterSettings_ViewModel();
            // Each pair compares the option chosen in the test with that panel's default option.
            Assert.Equal((chosen, other), (emitter.ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T, emitter.ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T));
            VCNL36828P_SensorOnly_DetectorSettings_ViewModel detector = new VCNL36828P_SensorOnly_DetectorSettings_ViewModel();
            Assert.Equal((chosen, other), (detector.ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain, detector.ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain));
            VCNL36828P_SensorOnly_MeasurementRateSettings_ViewModel rate = new VCNL36828P_SensorOnly_MeasurementRateSettings_ViewModel();
            Assert.Equal((chosen, other), (rate.ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_25ms, rate.ButtonChecked_VCNL36828P_MeasurementRateSettingsView_PSSPERIOD_DIS));
            VCNL36828P_SensorOnly_InterruptSettings_ViewModel interrupt = new VCNL36828P_SensorOnly_InterruptSettings_ViewModel();
            Assert.Equal((chosen, other), (interrupt.ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_En, interrupt.ButtonChecked_VCNL36828P_InterruptSettingsView_PSSPINT_Dis));
            VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel offset = new VCNL36828P_SensorOnly_OffsetCancellationSettings_ViewModel();
            Assert.Equal((chosen, other), (offset.ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_EN, offset.ButtonChecked_VCNL36828P_OffsetCancellationSettingsView_PSOFFSET_DIS));
            VCNL36828P_SensorOnly_SunlightCancellationSettings_ViewModel sunlight = new VCNL36828P_SensorOnly_SunlightCancellationSettings_ViewModel();
            Assert.Equal((chosen, other), (sunlight.ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN, sunlight.ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS));
            VCNL36828P_SensorOnly_BasicInitialization_ViewModel basic = new VCNL36828P_SensorOnly_BasicInitialization_ViewModel();
            // Basic initialization compares AF continuous mode with auto mode, its default.
            Assert.Equal((chosen, other), (basic.ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AFModeContinuous, basic.ButtonChecked_VCNL36828P_BasicInitializationView_PSMODE_AutoMode));
        }

        #endregion
    }
}
