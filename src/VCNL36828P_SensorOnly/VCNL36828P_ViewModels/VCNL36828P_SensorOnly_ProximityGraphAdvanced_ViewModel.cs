/*
 * Drives an advanced proximity-graph screen for one or two sensors at I2C addresses 0x60 and 0x51,
 * reached through an FT260 bridge library. The UI choices arrive through shared database managers:
 * the selected sensor, proximity mode, measurement rate and emitter/detector buttons. These are
 * read again on every command and every timer tick, so another screen can change them while this
 * one runs. The measure command configures the sensors and starts a DispatcherTimer. Each tick
 * reads the data, writes latest-value and history records, updates the bound PSDATA text and
 * indicator colours, and ages the interrupt indicators. Separate commands clear the records, read
 * interrupt flags, open an export window, and do raw two-byte I2C writes and reads from hex text
 * fields.
 */
using System;
using System.IO;
using System.Windows.Threading;
using System.Runtime.CompilerServices;
using VCNL36828P.VCNL36828P_SoftwareLibrary;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views;
using System.Collections.ObjectModel;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using System.Threading;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    public class VCNL36828P_SensorOnly_ProximityGraphAdvanced_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {
        //CURRENT MODE
        private string CurrentProximityMode_VCNL36828P = "Auto Mode";
        /// <summary>
        /// Current* holds the mode the present records were taken with, and Selected* holds the
        /// mode last read from the database. When the two differ, the measure command and the timer
        /// tick wipe the records and adopt the new mode. Both start as "Auto Mode", so an unchanged
        /// first start keeps the existing records.
        /// </summary>
        private string SelectedProximityMode_VCNL36828P = "Auto Mode";

        //COLLECTIONS
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>
            ProximityModeButtonState_VCNL36828P { get; set; }

        /// <summary>
        /// Each collection is a snapshot returned by a database manager and is replaced, not
        /// updated, on every read. The code indexes these lists by position, so the stored lists
        /// must keep the order and length that the index reads below assume.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database>
            SlaveAddress_VCNL36828P { get; set; }

        /// <summary>
        /// Measurement-rate buttons. Positions 0–3 feed the 50/100/200/400 ms fields, position 4 is
        /// the SPERIOD disable switch, and positions 5–7 feed the 6.25/12.5/25 ms fields, as read
        /// in GetCurrentMeasurementPeriod.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>
            MeasurementRateButtonState_VCNL36828P { get; set; }

        /// <summary>
        /// Emitter buttons: eighteen positions in four groups (0–1, 2–5, 6–13, 14–17), which
        /// GetRegisterSettings scans for the selected entry of each setting.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>
            EmitterSettingsButtonState_VCNL36828P { get; set; }

        /// <summary>
        /// Detector buttons: six positions in pairs (0–1, 2–3, 4–5) for the PSHD, PSGAIN and PSSENS
        /// settings.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>
            DetectorSettingsButtonState_VCNL36828P { get; set; }

        /// <summary>
        /// The reset and proximity-graph flags sit at position 0 of these lists as the strings
        /// "true" or "false". A "true" is a request from elsewhere, which this view model handles
        /// by stopping and wiping its records.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>
            ResetButtonState_VCNL36828P { get; set; }

        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>
            ProximityGraphButtonState_VCNL36828P { get; set; }

        /// <summary>
        /// Stored register values for each sensor. ResetSensor uses them to rewrite command codes
        /// 0x00 to 0x05 after a reconnection, so positions 0–5 must exist in both lists.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x60_Database>
            RegisterValue_0x60_VCNL36828P { get; set; }

        private ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x51_Database>
            RegisterValue_0x51_VCNL36828P { get; set; }

        //COLLECTION BOOL
        private string ProximityMode_AutoMode_VCNL36828P;
        /// <summary>
        /// Button states are kept as the "true"/"false" strings copied from the database, and every
        /// test compares against the literal "true". Any other value, including null, counts as not
        /// selected.
        /// </summary>
        private string ProximityMode_AFModeSingle_VCNL36828P;
        private string ProximityMode_AFModeContinuous_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_DIS_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P;
        private string MeasurementRate_PS_SPERIOD_25ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_50ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_100ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_200ms_VCNL36828P;
        private string MeasurementRate_PS_PERIOD_400ms_VCNL36828P;
        /// <summary>
        /// Emitter and detector settings hold the ButtonName of the selected button, not a register
        /// value. They are copied into each PS settings history row.
        /// </summary>
        private string EmitterSetting_PSITB_VCNL36828P;
        private string EmitterSetting_PSIT_VCNL36828P;
        private string EmitterSetting_PSCURRENT_VCNL36828P;
        private string EmitterSetting_PSMPS_VCNL36828P;
        private string DetectorSetting_PSHD_VCNL36828P;
        private string DetectorSetting_PSGAIN_VCNL36828P;
        private string DetectorSetting_PSSENS_VCNL36828P;
        /// <summary>
        /// PSCONF strings hold registers 0x00–0x02 of each sensor as unpadded upper-case hex text.
        /// GetRegisterValueFromSensor_VCNL36828P refreshes them on every tick.
        /// </summary>
        private string PSCONF1_0x60_VCNL36828P;
        private string PSCONF2_0x60_VCNL36828P;
        private string PSCONF3_0x60_VCNL36828P;
        private string PSCONF1_0x51_VCNL36828P;
        private string PSCONF2_0x51_VCNL36828P;
        private string PSCONF3_0x51_VCNL36828P;
        /// <summary>
        /// Copies of the position-0 ButtonValue of the reset and proximity-graph flag lists, taken
        /// each time those lists are read.
        /// </summary>
        private string ResetToDeafult_VCNL36828P;
        private string ProximityGraphButton_VCNL36828P;

        //BUTTON STATE
        private bool BoardConnected_VCNL36828P = false;
        /// <summary>
        /// BoardConnected remembers whether the last ID-register read matched an accepted value; a
        /// false-to-true change on a tick triggers ResetSensor and switches the sensors on again.
        /// MeasureButtonState is true while a continuous run (Auto or AF Continuous) is active and
        /// decides whether the measure command starts or stops.
        /// </summary>
        private bool MeasureButtonState_VCNL36828P = false;

        //MEASUREMENT TIMER
        private DispatcherTimer MeasurementTimer_VCNL36828P;
        /// <summary>
        /// MeasurementNumber is the sample index written into every record. It goes up by one per
        /// tick and goes back to 0 whenever the records are wiped. Delay_AFMeasurement is the wait
        /// in milliseconds between triggering an AF measurement and reading its data. The timer
        /// itself is created once, in the constructor.
        /// </summary>
        private int MeasurementNumber_VCNL36828P = 0;
        private int Delay_AFMeasurement = 15;

        //ID REGISTER
        private ushort IDRegister_VCNL36828P = 0;
        /// <summary>
        /// Per-address ID readings, used only in the both-sensors path. The single-sensor path and
        /// the constructor share IDRegister_VCNL36828P.
        /// </summary>
        private ushort IDRegister_0x60_VCNL36828P = 0;
        private ushort IDRegister_0x51_VCNL36828P = 0;

        //SLAVE ADDRESSS
        private byte SelectedSlaveAddress_VCNL36828P;
        /// <summary>
        /// SelectedSlaveAddress changes only when the database names exactly one sensor and its
        /// state is true. In the both-sensors case it keeps whatever it held before, and the code
        /// addresses 0x60 and 0x51 directly instead.
        /// </summary>
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// SelectedSensor must match one of the three literal names tested in
        /// GetCurrentSlaveAddress. CurrentSlaveAddress holds the name the present records were
        /// taken with.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        private bool BothSlaveAddressState_VCNL36828P = false;
        private string CurrentSlaveAddress_VCNL36828P = "Sensor1 - 0x60";

        //WRITE AND READ I2C BUFFER
        private string _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content;
        /// <summary>
        /// Backing fields for the bound properties below. Colours are passed as colour-name strings
        /// such as "Green", "Red" and "Transparent", and the button text as "MEASURE" or "STOP".
        /// </summary>
        private string _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Write_TextBox;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Read_TextBox;
        /// <summary>
        /// The read-result label starts as "0x0000", but ReadI2C writes the value with no padding.
        /// </summary>
        private string _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label;
        /// <summary>
        /// Error labels are shown or hidden by width: 120 shows the message and 0 hides it. The
        /// text is left as it was when the label is hidden.
        /// </summary>
        private int _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth;
        private string _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label;
        private int _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth;
        /// <summary>
        /// Shared error state for the I2C commands. StringToByteArrayFastest sets both strings on
        /// bad input, and each command checks its own string before touching the bus.
        /// </summary>
        private string ErrorMessageWriteI2C = "";
        private string ErrorMessageReadI2C = "";

        //INTERRUPT FLAG
        private bool IntFlag_Away_0x60_VCNL36828P = false;
        /// <summary>
        /// Each interrupt indicator has a flag, set by a read-interrupt command, and a countdown
        /// starting at 30 that the timer tick lowers. The indicator is cleared on the tick after
        /// the count reaches 0, so it stays red for about 31 ticks. That is about 1.55 s at the
        /// default 50 ms period, and the countdown only moves while the timer runs.
        /// </summary>
        private int CountIntFlag_Away_0x60_VCNL36828P = 30;
        private bool IntFlag_Close_0x60_VCNL36828P = false;
        private int CountIntFlag_Close_0x60_VCNL36828P = 30;
        private bool IntFlag_Sunlight_0x60_VCNL36828P = false;
        private int CountIntFlag_Sunlight_0x60_VCNL36828P = 30;
        private bool IntFlag_Away_0x51_VCNL36828P = false;
        private int CountIntFlag_Away_0x51_VCNL36828P = 30;
        private bool IntFlag_Close_0x51_VCNL36828P = false;
        private int CountIntFlag_Close_0x51_VCNL36828P = 30;
        private bool IntFlag_Sunlight_0x51_VCNL36828P = false;
        private int CountIntFlag_Sunlight_0x51_VCNL36828P = 30;

        //MEASUREMENT TIMER
        private double SelectedPS_PERIOD_VCNL36828P = 50;
        /// <summary>
        /// Measurement period in milliseconds. Selected follows the database on each read, and
        /// Current is copied from it when a run adopts new settings. The default of 50 matches the
        /// timer's first interval.
        /// </summary>
        private double CurrentPS_PERIOD_VCNL36828P = 50;

        /// <summary>
        /// Every bound property follows the same pattern: the setter stores the value and raises
        /// OnPropertyChanged with the property's own name so the view refreshes. The string passed
        /// must match the property name exactly, or the binding never sees the change.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content; }
        }

        /// <summary>
        /// Measure button colour: "Green" with the text "MEASURE" while idle, "Red" with "STOP"
        /// while a continuous run is active. AF Single keeps the idle look even while its one-tick
        /// run is pending.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background; }
        }

        /// <summary>
        /// Close, away and sunlight indicators turn "Red" when a read-interrupt command sees the
        /// matching bit. They go back to "Transparent" through the tick countdown, or at once when
        /// the sensor or mode changes.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background; }
        }

        /// <summary>
        /// The 0x51 indicators behave like the 0x60 ones but are driven by the 0x51 read-interrupt
        /// command and the 0x51 countdowns.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background; }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background; }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background; }
        }

        /// <summary>
        /// PSDATA text is set on every tick: "PSDATA : n Count" in the single-sensor path and
        /// "PSDATA : n Count/s" in the both-sensors path. In single-sensor mode the other sensor's
        /// text is forced to "PSDATA : 0 Count".
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA; }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA; }
        }

        /// <summary>
        /// Per-sensor background follows the GPIO line read on each tick: 0 gives "Red" and 1 gives
        /// "Transparent". A read-interrupt hit or a settings change also sets it to "Transparent".
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background; }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background; }
        }

        /// <summary>
        /// Sunlight indicators are set only when a read-interrupt value has the 0x1000 bit and
        /// neither of the 0x100 and 0x200 bits.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background; }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background; }
        }

        /// <summary>
        /// The raw-I2C text fields each hold two hex digits. An empty field is replaced with its
        /// default, and written back, when a command runs.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox; }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Write_TextBox
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Write_TextBox");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Write_TextBox; }
        }

        /// <summary>
        /// The low and high byte fields become DataWrite[0] and DataWrite[1], sent in that order
        /// after the command code.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox");
            }
            get
            {
                return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;
            }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = value;
                OnPropertyChanged(
                    "Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox");
            }
            get
            {
                return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;
            }
        }

        /// <summary>
        /// The read fields supply the address and command code for ReadI2C, under the same
        /// two-hex-digit rule as the write fields.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox; }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Read_TextBox
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Read_TextBox = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Read_TextBox");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Read_TextBox; }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label; }
        }

        /// <summary>
        /// The error text is set only when an error is found. Hiding is done through width 0, so
        /// the last message stays in this property.
        /// </summary>
        public string Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label; }
        }

        public int Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth; }
        }

        public string Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label; }
        }

        public int Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth
        {
            set
            {
                _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = value;
                OnPropertyChanged("Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth");
            }
            get { return _set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth; }
        }

        /// <summary>
        /// Commands bound by the view. Each wraps one Execute_ method in the constructor, and none
        /// of the handlers reads the command parameter.
        /// </summary>
        public ICommand Set_VCNL36828P_StartProximityMeasurement { get; }
        public ICommand Set_VCNL36828P_ClearProximityMeasurement { get; }
        public ICommand Set_VCNL36828P_ReadInterruptButton_0x60 { get; }
        public ICommand Set_VCNL36828P_ReadInterruptButton_0x51 { get; }
        public ICommand Set_VCNL36828P_ExportProximityMeasurement { get; }
        public ICommand Set_VCNL36828P_WriteI2C { get; }
        public ICommand Set_VCNL36828P_ReadI2C { get; }

        //Property
        private VCNL36828P_SensorOnly_ViewModelBase CurrentExportView_VCNL36828P
        {
            // Holds the export view model created by the export command and raises a change
            // notification when it is replaced.
            get { return _currentExportView_VCNL36828P; }
            set
            {
                _currentExportView_VCNL36828P = value;
                OnPropertyChanged("CurrentExportView_VCNL36828P");
            }
        }

        private VCNL36828P_SensorOnly_ViewModelBase _currentExportView_VCNL36828P;

        //Execute Method
        private void Execute_Set_VCNL36828P_StartProximityMeasurement(object parameter)
        {
            // Refreshes the sensor, mode and period from the database first, so the change test
            // below compares against the current UI choices. The period read also rewrites the
            // timer interval.
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P();

            // A pending reset request is handled here. The records are wiped, the sample index
            // restarts at 0, and position 0 is replaced with a "false" record so the request is
            // handled once. Position 0 must exist, or the index read throws.
            ResetButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager
                .GetResetSettingsButtonState();
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[0].ButtonValue;
            if (ResetToDeafult_VCNL36828P == "true")
            {
                MeasurementNumber_VCNL36828P = 0;
                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(
                    0, new VCNL36828P_SensorOnly_ButtonState_Database()
                    {
                        Index = 0,
                        ButtonName = "Reset_ViewModel",
                        ButtonValue = "false",
                    });
            }

            // A pending proximity-graph request stops any running timer and returns the button to
            // idle before wiping. MeasureButtonState is then false, so execution falls into the
            // start branch below: this press starts a fresh run rather than stopping one.
            ProximityGraphButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager
                .GetProximityGraphButtonState();
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;
            if (ProximityGraphButton_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(
                    0, new VCNL36828P_SensorOnly_ButtonState_Database()
                    {
                        Index = 0,
                        ButtonName = "ProximityGraph",
                        ButtonValue = "false",
                    });
            }


            // Idle state: this press starts measuring in whichever mode is selected. If no mode
            // string is "true", nothing is configured and the timer is not started.
            if (!MeasureButtonState_VCNL36828P)
            {
                // A change of sensor or mode since the last run makes the old records belong to
                // other settings. Both latest-value records go back to "Not Ready", the full and
                // PS-settings histories are emptied, and all indicators are cleared before the new
                // selection becomes current.
                if ((CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P)
                    || (CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P))
                {
                    MeasurementNumber_VCNL36828P = 0;
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                        .ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                        .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                        {
                            ProxDataReady_0x60_VCNL36828P = "Not Ready",
                            ProxDataSensor_0x60_VCNL36828P = 0,
                            MeasurementNumber_0x60_VCNL36828P = 0,
                        });

                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                        .ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                        .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                        {
                            ProxDataReady_0x51_VCNL36828P = "Not Ready",
                            ProxDataSensor_0x51_VCNL36828P = 0,
                            MeasurementNumber_0x51_VCNL36828P = 0,
                        });

                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager

                        .ClearFullMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                        .ClearFullMeasurementData();

                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager

                        .ClearPSSettingsFullMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                        .ClearPSSettingsFullMeasurementData();

                    // Adopting the selection here keeps the next tick's change check from treating
                    // this run as stale and stopping it at once.
                    CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                    CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                    CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;

                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background =
                        "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Transparent";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background =
                        "Transparent";
                }

                // Every mode switches the sensor on with SET_PS_ON(1) and SET_PS_CAL(0x80), then
                // calls GET_INT_FLAG and discards the result, all before the timer starts. The
                // modes differ in the value passed to SET_PS_MODE and in the button state.
                VCNL36828P_PS MyPS = new VCNL36828P_PS();

                // Auto mode writes PS_MODE 0x00 and runs continuously, so the button switches to
                // "STOP" and the next press takes the stop branch.
                if (ProximityMode_AutoMode_VCNL36828P == "true")
                {
                    MeasureButtonState_VCNL36828P = true;
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Red";
                    // With one sensor, only the selected address is configured. With both sensors,
                    // 0x60 and then 0x51 each get the same sequence, each starting with its own
                    // SET_Slave_Address call.
                    if (!BothSlaveAddressState_VCNL36828P)
                    {
                        MyPS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                        MyPS.VCNL36828P_SET_PS_MODE(0x00);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P)
                    {
                        MyPS.VCNL36828P_SET_Slave_Address(0x60);
                        MyPS.VCNL36828P_SET_PS_MODE(0x00);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_GET_INT_FLAG();
                        MyPS.VCNL36828P_SET_Slave_Address(0x51);
                        MyPS.VCNL36828P_SET_PS_MODE(0x00);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_GET_INT_FLAG();
                    }

                    // The timer starts after configuration, so the first sample is taken one
                    // period after the press.
                    MeasurementTimer_VCNL36828P.Start();
                }
                else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                {
                    // AF Single writes PS_MODE 0x10 but leaves the button at "MEASURE" with
                    // MeasureButtonState false. The timer runs for one tick, which takes the
                    // sample and stops the timer, so the next press starts another single
                    // measurement instead of stopping.
                    MeasureButtonState_VCNL36828P = false;
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                    if (!BothSlaveAddressState_VCNL36828P)
                    {
                        MyPS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                        MyPS.VCNL36828P_SET_PS_MODE(0x10);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P)
                    {
                        MyPS.VCNL36828P_SET_Slave_Address(0x60);
                        MyPS.VCNL36828P_SET_PS_MODE(0x10);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_GET_INT_FLAG();
                        MyPS.VCNL36828P_SET_Slave_Address(0x51);
                        MyPS.VCNL36828P_SET_PS_MODE(0x10);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_GET_INT_FLAG();
                    }

                    MeasurementTimer_VCNL36828P.Start();
                }
                else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                {
                    // AF Continuous uses the same PS_MODE 0x10 as AF Single. The difference is
                    // that the button enters the running state and every tick triggers a new
                    // measurement.
                    MeasureButtonState_VCNL36828P = true;
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "STOP";
                    Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Red";
                    if (!BothSlaveAddressState_VCNL36828P)
                    {
                        MyPS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                        MyPS.VCNL36828P_SET_PS_MODE(0x10);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_GET_INT_FLAG();
                    }
                    else if (BothSlaveAddressState_VCNL36828P)
                    {
                        MyPS.VCNL36828P_SET_Slave_Address(0x60);
                        MyPS.VCNL36828P_SET_PS_MODE(0x10);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_GET_INT_FLAG();
                        MyPS.VCNL36828P_SET_Slave_Address(0x51);
                        MyPS.VCNL36828P_SET_PS_MODE(0x10);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_GET_INT_FLAG();
                    }

                    MeasurementTimer_VCNL36828P.Start();
                }
            }
            else if (MeasureButtonState_VCNL36828P)
            {
                // Running state: this press stops. Both sensor addresses are switched off with
                // PS_CAL 0x00 and PS_ON 0, whichever one was selected. Then the timer stops and
                // the latest-value records return to "Not Ready"; the full and PS-settings
                // histories are left untouched.
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                // A new VCNL36828P_PS instance is created per call, here and in the other
                // handlers, and the target address is set on it before each group of calls.
                VCNL36828P_PS MyPS = new VCNL36828P_PS();
                MyPS.VCNL36828P_SET_Slave_Address(0x60);
                MyPS.VCNL36828P_SET_PS_CAL(0x00);
                MyPS.VCNL36828P_SET_PS_ON(0);
                MyPS.VCNL36828P_SET_Slave_Address(0x51);
                MyPS.VCNL36828P_SET_PS_CAL(0x00);
                MyPS.VCNL36828P_SET_PS_ON(0);
                MeasurementTimer_VCNL36828P.Stop();

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x60_VCNL36828P = 0,
                        MeasurementNumber_0x60_VCNL36828P = 0,
                    });

                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x51_VCNL36828P = 0,
                        MeasurementNumber_0x51_VCNL36828P = 0,
                    });
            }
        }

        /// <summary>
        /// Clears the measurement records. The latest-value records are reseeded with a single "Not
        /// Ready" entry at sample 0 rather than left empty, and the sample index restarts at 0.
        /// </summary>
        private void Execute_Set_VCNL36828P_ClearProximityMeasurement(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P();

            // While a continuous run is active, the timer is paused around the wipe and started
            // again, so the next tick writes sample 0 into empty histories. When idle, only the
            // wipe happens. If MeasureButtonState is true while AF Single is selected, neither
            // branch runs and nothing is cleared.
            if (MeasureButtonState_VCNL36828P && (ProximityMode_AFModeSingle_VCNL36828P != "true"))
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasurementNumber_VCNL36828P = 0;
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x60_VCNL36828P = 0,
                        MeasurementNumber_0x60_VCNL36828P = 0,
                    });

                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x51_VCNL36828P = 0,
                        MeasurementNumber_0x51_VCNL36828P = 0,
                    });
                // Unlike ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P, the clear
                // command leaves the PSTHDL, PSTHDH and PSCANC lists as they are.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager

                    .ClearPSSettingsFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                    .ClearPSSettingsFullMeasurementData();

                MeasurementTimer_VCNL36828P.Start();
            }
            else if (!MeasureButtonState_VCNL36828P)
            {
                MeasurementNumber_VCNL36828P = 0;
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x60_VCNL36828P = 0,
                        MeasurementNumber_0x60_VCNL36828P = 0,
                    });

                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Not Ready",
                        ProxDataSensor_0x51_VCNL36828P = 0,
                        MeasurementNumber_0x51_VCNL36828P = 0,
                    });
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();

                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager

                    .ClearPSSettingsFullMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                    .ClearPSSettingsFullMeasurementData();
            }
        }

        /// <summary>
        /// Reads the interrupt flag register once and lights the 0x60 indicators from its bits. The
        /// tick countdown later turns them back off.
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadInterruptButton_0x60(object parameter)
        {
            // Only the sensor and mode are refreshed here; the period is not, so the timer
            // interval is untouched.
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();
            VCNL36828P_PS MyPS = new VCNL36828P_PS();
            ushort ReadInterruptValue = 0;

            // In single-sensor mode the flag is read from the selected address, whichever it is,
            // and still shown on the 0x60 indicators. In both-sensors mode 0x60 is addressed
            // directly.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                MyPS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                MyPS.VCNL36828P_SET_Slave_Address(0x60);
            }

            ReadInterruptValue = MyPS.VCNL36828P_GET_INT_FLAG();

            // The tests run from the combined mask down, so only one branch fires. 0x300 lights
            // both away and close, 0x100 alone lights away, 0x200 alone lights close, and 0x1000
            // lights sunlight only when neither of the other two bits is set. Example: 0x1100 &
            // 0x300 is 0x100, not 0x300, so the next test matches and only away turns red.
            if ((ReadInterruptValue & 0x300) == 0x300)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Red";
                // Each hit also clears the sensor background and sets the flag whose countdown
                // later turns the indicator off. The count is not restarted, so a second hit while
                // the indicator is lit keeps the remaining count.
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = true;
                IntFlag_Close_0x60_VCNL36828P = true;
            }
            else if ((ReadInterruptValue & 0x100) == 0x100)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = true;
            }
            else if ((ReadInterruptValue & 0x200) == 0x200)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36828P = true;
            }
            else if ((ReadInterruptValue & 0x1000) == 0x1000)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36828P = true;
            }
        }

        /// <summary>
        /// Mirror of the 0x60 handler, writing to the 0x51 indicators and flags. In both-sensors
        /// mode it addresses 0x51, and in single-sensor mode the selected address.
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadInterruptButton_0x51(object parameter)
        {
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();
            VCNL36828P_PS MyPS = new VCNL36828P_PS();
            ushort ReadInterruptValue = 0;

            if (!BothSlaveAddressState_VCNL36828P)
            {
                MyPS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                MyPS.VCNL36828P_SET_Slave_Address(0x51);
            }

            ReadInterruptValue = MyPS.VCNL36828P_GET_INT_FLAG();

            // Same bit priority as the 0x60 handler: 0x300, then 0x100, then 0x200, then 0x1000.
            if ((ReadInterruptValue & 0x300) == 0x300)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = true;
                IntFlag_Close_0x51_VCNL36828P = true;
            }
            else if ((ReadInterruptValue & 0x100) == 0x100)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = true;
            }
            else if ((ReadInterruptValue & 0x200) == 0x200)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                IntFlag_Close_0x51_VCNL36828P = true;
            }
            else if ((ReadInterruptValue & 0x1000) == 0x1000)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background = "Red";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                IntFlag_Sunlight_0x51_VCNL36828P = true;
            }
        }

        /// <summary>
        /// Sends one raw register write. The slave address, command code and two data bytes each
        /// come from a two-character hex text field, and the bus write happens only if no field was
        /// rejected. Example: fields 60, 03, 34 and 12 send command code 0x03 with DataWrite {0x34,
        /// 0x12} to address 0x60.
        /// </summary>
        private void Execute_Set_VCNL36828P_WriteI2C(object parameter)
        {
            byte[] SlaveAddress_Write = new byte[1];
            byte[] DataWrite = new byte[2];
            byte[] CMD_Write = new byte[1];
            byte[] SlaveAddressTranslate;
            string SlaveAddressData;

            FT260.FT260_Library FT260_Library = new FT260.FT260_Library();

            SlaveAddressData = Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox;

            // An empty field falls back to its default, and the default is written back so the
            // view shows what was sent.
            if (SlaveAddressData == "")
            {
                SlaveAddressData = "60";
                Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            }

            // The length test comes first, so a wrong-length entry is rejected without parsing and
            // leaves that byte at 0. The error string is cleared only in the two-character branch
            // of this first field, which starts a fresh attempt; the later fields can only set it.
            if (SlaveAddressData.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                ErrorMessageWriteI2C = "";
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 0;
                // StringToByteArrayFastest reports bad hex digits through ErrorMessageWriteI2C, so
                // the flag is tested after the call, not before. The byte is computed and stored
                // even for bad digits; the final check keeps it off the bus.
                SlaveAddressTranslate = StringToByteArrayFastest(SlaveAddressData);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                SlaveAddress_Write[0] = SlaveAddressTranslate[0];
            }

            // The same SlaveAddressData variable is reused for each of the four fields in turn.
            SlaveAddressData = Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Write_TextBox;

            if (SlaveAddressData == "")
            {
                SlaveAddressData = "00";
                Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "00";
            }

            if (SlaveAddressData.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                // A bad command code, for example "0G", is flagged here and shown in the label,
                // even when the address field was accepted.
                SlaveAddressTranslate = StringToByteArrayFastest(SlaveAddressData);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                CMD_Write[0] = SlaveAddressTranslate[0];
            }

            SlaveAddressData = Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox;

            if (SlaveAddressData == "")
            {
                SlaveAddressData = "00";
                Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "00";
            }

            if (SlaveAddressData.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                SlaveAddressTranslate = StringToByteArrayFastest(SlaveAddressData);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                // The low-byte field fills DataWrite[0], sent first after the command code.
                DataWrite[0] = SlaveAddressTranslate[0];
            }

            SlaveAddressData = Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox;

            if (SlaveAddressData == "")
            {
                SlaveAddressData = "00";
                Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";
            }

            if (SlaveAddressData.Length != 2)
            {
                ErrorMessageWriteI2C = "Invalid characters";
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
            }
            else
            {
                SlaveAddressTranslate = StringToByteArrayFastest(SlaveAddressData);
                if (ErrorMessageWriteI2C == "Invalid characters")
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_LabelWidth = 120;
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_WriteI2C_Label = ErrorMessageWriteI2C;
                }

                // The high-byte field fills DataWrite[1].
                DataWrite[1] = SlaveAddressTranslate[0];
            }

            // Any rejected field skips the write, but every field after it was still checked and
            // defaulted.
            if (ErrorMessageWriteI2C == "Invalid characters")
            {
                return;
            }

            // WriteI2C_Bus is given the address, the command code and the two data bytes, low byte
            // first.
            int Ack_Write = FT260_Library.WriteI2C_Bus(SlaveAddress_Write[0], CMD_Write[0], DataWrite);
        }

        /// <summary>
        /// Reads one 16-bit register. The address and command code come from hex text fields
        /// checked the same way as in the write command. The result is shown as "0x" plus unpadded
        /// upper-case hex, so 0x00AB appears as "0xAB".
        /// </summary>
        private void Execute_Set_VCNL36828P_ReadI2C(object parameter)
        {
            byte[] CMD_Read = new byte[1];
            byte[] SlaveAddress_Read = new byte[1];

            byte[] SlaveAddressTranslate;
            string SlaveAddressData;

            ushort Data_ReadI2C = 0;
            FT260.FT260_Library FT260_Library = new FT260.FT260_Library();

            VCNL36828P_PS MyPS = new VCNL36828P_PS();

            SlaveAddressData = Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox;

            if (SlaveAddressData == "")
            {
                SlaveAddressData = "60";
                Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            }

            if (SlaveAddressData.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                // Clearing happens only here, so a bad command code is still caught by the flag
                // set later in this call. A bad address keeps the flag set for the final check.
                ErrorMessageReadI2C = "";
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;
                SlaveAddressTranslate = StringToByteArrayFastest(SlaveAddressData);
                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }

                SlaveAddress_Read[0] = SlaveAddressTranslate[0];
            }

            SlaveAddressData = Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Read_TextBox;

            if (SlaveAddressData == "")
            {
                SlaveAddressData = "00";
                Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "00";
            }

            if (SlaveAddressData.Length != 2)
            {
                ErrorMessageReadI2C = "Invalid characters";
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
            }
            else
            {
                SlaveAddressTranslate = StringToByteArrayFastest(SlaveAddressData);
                if (ErrorMessageReadI2C == "Invalid characters")
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 120;
                    Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_Label = ErrorMessageReadI2C;
                }

                CMD_Read[0] = SlaveAddressTranslate[0];
            }

            // A rejected field skips the bus read and leaves the previous result in the label.
            if (ErrorMessageReadI2C == "Invalid characters")
            {
                return;
            }

            // ReadI2C_Bus returns the register as a ushort; ToString("X") formats it as upper-case
            // hex.
            Data_ReadI2C = FT260_Library.ReadI2C_Bus(SlaveAddress_Read[0], CMD_Read[0]);
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label =
                "0x" + Data_ReadI2C.ToString("X");
        }

        /// <summary>
        /// Opens the export window with Show, which is non-modal, so this screen and its timer keep
        /// running. It then stores a fresh export view model in CurrentExportView_VCNL36828P.
        /// </summary>
        private void Execute_Set_VCNL36828P_ExportProximityMeasurement(object parameter)
        {
            VCNL36828P_SensorOnly_Export_View MyWindow = new VCNL36828P_SensorOnly_Export_View();

            MyWindow.Show();
            CurrentExportView_VCNL36828P = new VCNL36828P_SensorOnly_Export_ViewModel();
        }

        /// <summary>
        /// Creates the commands, checks whether a sensor answers with an accepted ID, resets both
        /// sensors through the application library, sets the default view text and finally creates
        /// the timer. The timer must exist before any command or Get method runs, because
        /// GetCurrentMeasurementPeriod writes its Interval and the commands start and stop it.
        /// </summary>
        public VCNL36828P_SensorOnly_ProximityGraphAdvanced_ViewModel()
        {
            Set_VCNL36828P_StartProximityMeasurement =
                new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_StartProximityMeasurement);
            Set_VCNL36828P_ReadInterruptButton_0x60 =
                new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ReadInterruptButton_0x60);
            Set_VCNL36828P_ReadInterruptButton_0x51 =
                new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ReadInterruptButton_0x51);
            Set_VCNL36828P_ClearProximityMeasurement =
                new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ClearProximityMeasurement);
            Set_VCNL36828P_ExportProximityMeasurement =
                new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ExportProximityMeasurement);
            Set_VCNL36828P_WriteI2C = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_WriteI2C);
            Set_VCNL36828P_ReadI2C = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ReadI2C);


            VCNL36828P_Application_Library VCNL36828P_Application_Library1 =
                new VCNL36828P_Application_Library();
            VCNL36828P_PS VCNL36828P_PS1 = new VCNL36828P_PS();
            // BoardConnected starts true only when register 0xFA reads 0x128 or 0x129. If it
            // starts false, the first tick with a good ID treats the sensor as newly connected and
            // calls ResetSensor.
            IDRegister_VCNL36828P = VCNL36828P_PS1.VCNL36828P_READ_REG(0xFA);
            if (IDRegister_VCNL36828P == 0x128 || IDRegister_VCNL36828P == 0x129)
            {
                BoardConnected_VCNL36828P = true;
            }
            else
            {
                BoardConnected_VCNL36828P = false;
            }

            // Both addresses are reset through the application library before any measurement,
            // whatever the ID check found.
            VCNL36828P_Application_Library1.ResetBoth_VCNL36828P_0x60_0x51();

            //ProxmiltyGraph
            Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
            Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
            Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA = "PSDATA : 0 Count";
            Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA = "PSDATA : 0 Count"; //WRITE AND READ I2C BUFFER
            // Defaults for the raw I2C fields: address 60, command code 00, data 00 00, read
            // address 60 and read command 00.
            Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Write_TextBox = "60";
            Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Write_TextBox = "00";

            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_LowByte_Write_TextBox = "00";
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_HighByte_Write_TextBox = "00";
            Set_VCNL36828P_ProximityGraphAdvancedView_SlaveAddress_Read_TextBox = "60";
            Set_VCNL36828P_ProximityGraphAdvancedView_CommandCode_Read_TextBox = "00";
            Set_VCNL36828P_ProximityGraphAdvancedView_RegisterValue_ReadValue_Label = "0x0000";
            // Only the read error width is set here; the write error width keeps its int default
            // of 0, so both error labels start hidden.
            Set_VCNL36828P_ProximityGraphAdvancedView_ErrorMessage_ReadI2C_LabelWidth = 0;

            InitializeMeasurementTimer_VCNL36828P();
        }

        //Measurement Methods
        private void InitializeMeasurementTimer_VCNL36828P()
        {
            // The interval starts from SelectedPS_PERIOD_VCNL36828P, which is 50 ms at
            // construction, and GetCurrentMeasurementPeriod rewrites it later. DispatcherTimer
            // raises Tick on the dispatcher thread, so the handler can set bound properties
            // directly.
            MeasurementTimer_VCNL36828P = new DispatcherTimer();
            MeasurementTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
            MeasurementTimer_VCNL36828P.Tick += MeasurementTimerTick_VCNL36828P;
        }

        /// <summary>
        /// Takes one sample per period. It refreshes all UI selections and register snapshots, then
        /// reads one or both sensors according to the mode. It publishes the result to the
        /// latest-value records, the history records and the view. Finally it ages the interrupt
        /// indicators and checks whether the settings changed or a reset or graph request arrived;
        /// any of these stops the run.
        /// </summary>
        private void MeasurementTimerTick_VCNL36828P(object sender, EventArgs e)
        {
            VCNL36828P_PS MyPS = new VCNL36828P_PS();
            FT260.FT260_Library FT260_Library = new FT260.FT260_Library();

            ushort PS_Data_0x60 = 0;
            ushort PS_Data_0x51 = 0;
            ushort PS_Data_Sensor1 = 0;
            // The GPIO readings default to 1, the "Transparent" value, in case they are not read.
            ushort SensorGPIOB_Read = 1;
            ushort SensorGPIOE_Read = 1;

            // Reading the selections on every tick lets a change made on another screen take
            // effect within one period.
            GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P();
            GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P();
            GetRegisterSettings();
            // Registers 0x00–0x02 of both addresses are read on every tick, even in single-sensor
            // mode.
            GetRegisterValueFromSensor_VCNL36828P();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                MyPS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // The ID register is read first. An accepted value (0x128 or 0x129) lets sampling
                // go ahead; anything else zeroes the sample and marks the board disconnected.
                IDRegister_VCNL36828P = MyPS.VCNL36828P_READ_REG(0xFA);

                if (IDRegister_VCNL36828P == 0x128 || IDRegister_VCNL36828P == 0x129)
                {
                    // Reconnection: on the first good ID after a failure, the stored registers are
                    // rewritten to both addresses and the sensor is switched on again before
                    // sampling.
                    if (!BoardConnected_VCNL36828P)
                    {
                        BoardConnected_VCNL36828P = true;
                        ResetSensor();
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                    }

                    if (ProximityMode_AutoMode_VCNL36828P == "true")
                    {
                        // In Auto mode the data register is read directly. The ID is then read
                        // again, and a mismatch discards the sample as 0.
                        PS_Data_Sensor1 = MyPS.VCNL36828P_GET_PS_DATA();
                        IDRegister_VCNL36828P = MyPS.VCNL36828P_READ_REG(0xFA);

                        if (IDRegister_VCNL36828P != 0x128 && IDRegister_VCNL36828P != 0x129)
                        {
                            PS_Data_Sensor1 = 0;
                        }
                    }
                    else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                    {
                        // The AF modes trigger one measurement with SET_PS_TRIG(0x20), wait
                        // Delay_AFMeasurement (15 ms) and then read. The Thread.Sleep runs on the
                        // dispatcher thread, so the UI is held for that time.
                        MyPS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PS_Data_Sensor1 = MyPS.VCNL36828P_GET_PS_DATA();

                        // AF Single then switches the sensor off with the same calls as the
                        // measure command's stop branch, because its run ends after this tick.
                        MyPS.VCNL36828P_SET_PS_ON(0);
                        MyPS.VCNL36828P_SET_PS_CAL(0x00);
                    }
                    else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                    {
                        MyPS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PS_Data_Sensor1 = MyPS.VCNL36828P_GET_PS_DATA();
                    }
                }
                else
                {
                    // A failed ID read leaves the sample at 0 and sets BoardConnected false, so
                    // the next good read runs the reconnection steps.
                    PS_Data_Sensor1 = 0;
                    BoardConnected_VCNL36828P = false;
                }

                // In single-sensor mode both latest-value records get the same sample and the
                // status "Ready", whichever sensor was read.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Ready",
                        ProxDataSensor_0x60_VCNL36828P = PS_Data_Sensor1,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });

                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Ready",
                        ProxDataSensor_0x51_VCNL36828P = PS_Data_Sensor1,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });

                // AF Single overwrites those records with the status "End AF Single Measurement",
                // keeping the same sample and index.
                if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                {
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                        .ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                        .AddMeasurementData(
                            new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                            {
                                ProxDataReady_0x60_VCNL36828P = "End AF Single Measurement",
                                ProxDataSensor_0x60_VCNL36828P = PS_Data_Sensor1,
                                MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                            });

                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                        .AddMeasurementData(
                            new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                            {
                                ProxDataReady_0x51_VCNL36828P = "End AF Single Measurement",
                                ProxDataSensor_0x51_VCNL36828P = PS_Data_Sensor1,
                                MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                            });
                }

                // The full history gets one row per tick for both addresses: the measured sensor
                // gets its sample and the other gets 0, so both histories grow together. If
                // SelectedSensor matches neither name, no row is added. No PS settings row is
                // added in this path.
                if ((SelectedSensor_VCNL36828P == "Sensor1 - 0x60") && SlaveAddressState_VCNL36828P)
                {
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                        .AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                        {
                            ProxDataReady_0x60_VCNL36828P = "Ready",
                            ProxDataSensor_0x60_VCNL36828P = PS_Data_Sensor1,
                            MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                        });
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                        .AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                        {
                            ProxDataReady_0x51_VCNL36828P = "Ready",
                            ProxDataSensor_0x51_VCNL36828P = 0,
                            MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                        });
                }
                else if ((SelectedSensor_VCNL36828P == "Sensor2 - 0x51") && SlaveAddressState_VCNL36828P)
                {
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                        .AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                        {
                            ProxDataReady_0x51_VCNL36828P = "Ready",
                            ProxDataSensor_0x51_VCNL36828P = PS_Data_Sensor1,
                            MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                        });
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                        .AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                        {
                            ProxDataReady_0x60_VCNL36828P = "Ready",
                            ProxDataSensor_0x60_VCNL36828P = 0,
                            MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                        });
                }
                //PSDATA
                if ((SelectedSensor_VCNL36828P == "Sensor1 - 0x60") && SlaveAddressState_VCNL36828P)
                {
                    // Only the selected sensor's PSDATA text carries the sample; the other is
                    // reset to zero.
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA =
                        "PSDATA : " + PS_Data_Sensor1.ToString("D") + " Count";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA = "PSDATA : 0 Count";
                }
                else if ((SelectedSensor_VCNL36828P == "Sensor2 - 0x51") && SlaveAddressState_VCNL36828P)
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA =
                        "PSDATA : " + PS_Data_Sensor1.ToString("D") + " Count";
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA = "PSDATA : 0 Count";
                }

                if ((SelectedSensor_VCNL36828P == "Sensor1 - 0x60") && SlaveAddressState_VCNL36828P)
                {
                    // GPIOB belongs to the 0x60 sensor and GPIOE to the 0x51 sensor. A read of 0
                    // turns the background red, 1 makes it transparent, and any other value leaves
                    // it unchanged. Only the selected sensor's line is read in this path.
                    SensorGPIOB_Read = FT260_Library.ReadGPIOB();
                    if (SensorGPIOB_Read == 0)
                    {
                        Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Red";
                    }
                    else if (SensorGPIOB_Read == 1)
                    {
                        Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                    }
                }
                else if ((SelectedSensor_VCNL36828P == "Sensor2 - 0x51") && SlaveAddressState_VCNL36828P)
                {
                    SensorGPIOE_Read = FT260_Library.ReadGPIOE();
                    if (SensorGPIOE_Read == 0)
                    {
                        Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Red";
                    }
                    else if (SensorGPIOE_Read == 1)
                    {
                        Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                    }
                }
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // Both IDs are read before deciding. The run goes ahead when the 0x60 sensor reads
                // 0x128 or the 0x51 sensor reads 0x129.
                MyPS.VCNL36828P_SET_Slave_Address(0x60);
                IDRegister_0x60_VCNL36828P = MyPS.VCNL36828P_READ_REG(0xFA);
                MyPS.VCNL36828P_SET_Slave_Address(0x51);
                IDRegister_0x51_VCNL36828P = MyPS.VCNL36828P_READ_REG(0xFA);

                if (IDRegister_0x60_VCNL36828P == 0x128 || IDRegister_0x51_VCNL36828P == 0x129)
                {
                    if (!BoardConnected_VCNL36828P)
                    {
                        BoardConnected_VCNL36828P = true;
                        // Reconnection in both-sensors mode rewrites the stored registers, then
                        // switches each address on in turn.
                        ResetSensor();
                        MyPS.VCNL36828P_SET_Slave_Address(0x60);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                        MyPS.VCNL36828P_SET_Slave_Address(0x51);
                        MyPS.VCNL36828P_SET_PS_ON(1);
                        MyPS.VCNL36828P_SET_PS_CAL(0x80);
                    }

                    if (ProximityMode_AutoMode_VCNL36828P == "true")
                    {
                        // Auto mode reads both data registers, then both IDs again. Both samples
                        // are zeroed only when the 0x60 ID is not 0x128 and the 0x51 ID is not
                        // 0x129.
                        MyPS.VCNL36828P_SET_Slave_Address(0x60);
                        PS_Data_0x60 = MyPS.VCNL36828P_GET_PS_DATA();
                        MyPS.VCNL36828P_SET_Slave_Address(0x51);
                        PS_Data_0x51 = MyPS.VCNL36828P_GET_PS_DATA();
                        MyPS.VCNL36828P_SET_Slave_Address(0x60);
                        IDRegister_0x60_VCNL36828P = MyPS.VCNL36828P_READ_REG(0xFA);
                        MyPS.VCNL36828P_SET_Slave_Address(0x51);
                        IDRegister_0x51_VCNL36828P = MyPS.VCNL36828P_READ_REG(0xFA);

                        if (IDRegister_0x60_VCNL36828P != 0x128 && IDRegister_0x51_VCNL36828P != 0x129)
                        {
                            PS_Data_0x60 = 0;
                            PS_Data_0x51 = 0;
                        }
                    }
                    else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                    {
                        // AF Single triggers, waits, reads and switches off 0x60 before doing the
                        // same with 0x51, so one tick waits 2 × 15 ms.
                        MyPS.VCNL36828P_SET_Slave_Address(0x60);
                        MyPS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PS_Data_0x60 = MyPS.VCNL36828P_GET_PS_DATA();

                        MyPS.VCNL36828P_SET_PS_ON(0);
                        MyPS.VCNL36828P_SET_PS_CAL(0x00);
                        MyPS.VCNL36828P_SET_Slave_Address(0x51);
                        MyPS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PS_Data_0x51 = MyPS.VCNL36828P_GET_PS_DATA();

                        MyPS.VCNL36828P_SET_PS_ON(0);
                        MyPS.VCNL36828P_SET_PS_CAL(0x00);
                    }
                    else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                    {
                        // AF Continuous repeats trigger, wait and read for each address but leaves
                        // both sensors on for the next tick.
                        MyPS.VCNL36828P_SET_Slave_Address(0x60);
                        MyPS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PS_Data_0x60 = MyPS.VCNL36828P_GET_PS_DATA();

                        MyPS.VCNL36828P_SET_Slave_Address(0x51);
                        MyPS.VCNL36828P_SET_PS_TRIG(0x20);
                        Thread.Sleep(Delay_AFMeasurement);
                        PS_Data_0x51 = MyPS.VCNL36828P_GET_PS_DATA();
                    }
                }
                else
                {
                    // When neither ID check passes, both samples stay 0 and the board is marked
                    // disconnected, so the next good read runs the reconnection steps.
                    PS_Data_0x60 = 0;
                    PS_Data_0x51 = 0;
                    BoardConnected_VCNL36828P = false;
                }

                //DATABASE - MEASUREMENT DATA
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Ready",
                        ProxDataSensor_0x60_VCNL36828P = PS_Data_0x60,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });

                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                    .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Ready",
                        ProxDataSensor_0x51_VCNL36828P = PS_Data_0x51,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });

                // Unlike the single-sensor path, each address records its own sample in the full
                // history.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                    .AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        ProxDataReady_0x60_VCNL36828P = "Ready",
                        ProxDataSensor_0x60_VCNL36828P = PS_Data_0x60,
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });

                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                    .AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        ProxDataReady_0x51_VCNL36828P = "Ready",
                        ProxDataSensor_0x51_VCNL36828P = PS_Data_0x51,
                        MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                    });

                // As in the single-sensor path, AF Single replaces the latest-value status with
                // "End AF Single Measurement"; the history rows above keep "Ready".
                if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                {
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                        .ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                        .AddMeasurementData(
                            new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                            {
                                ProxDataReady_0x60_VCNL36828P = "End AF Single Measurement",
                                ProxDataSensor_0x60_VCNL36828P = PS_Data_0x60,
                                MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                            });

                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
                    VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                        .AddMeasurementData(
                            new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                            {
                                ProxDataReady_0x51_VCNL36828P = "End AF Single Measurement",
                                ProxDataSensor_0x51_VCNL36828P = PS_Data_0x51,
                                MeasurementNumber_0x51_VCNL36828P = MeasurementNumber_VCNL36828P,
                            });
                }

                // Only the both-sensors path appends a PS settings row per tick. The 0x60 row
                // carries a timestamp (slashes turned to dashes, colons to dots), the sample
                // index, the selected emitter/detector button names and the 0x60 PSCONF registers.
                // The 0x51 row carries only the 0x51 PSCONF registers.
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                    .AddPSSettingsFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                    {
                        DateAndTime = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.'),
                        MeasurementNumber_0x60_VCNL36828P = MeasurementNumber_VCNL36828P,
                        EmitterSetting_PSITB_VCNL36828P = EmitterSetting_PSITB_VCNL36828P,
                        EmitterSetting_PSIT_VCNL36828P = EmitterSetting_PSIT_VCNL36828P,
                        EmitterSetting_PSCURRENT_VCNL36828P = EmitterSetting_PSCURRENT_VCNL36828P,
                        EmitterSetting_PSMPS_VCNL36828P = EmitterSetting_PSMPS_VCNL36828P,
                        DetectorSetting_PSHD_VCNL36828P = DetectorSetting_PSHD_VCNL36828P,
                        DetectorSetting_PSGAIN_VCNL36828P = DetectorSetting_PSGAIN_VCNL36828P,
                        DetectorSetting_PSSENS_VCNL36828P = DetectorSetting_PSSENS_VCNL36828P,
                        PSCONF1_VCNL36828P = PSCONF1_0x60_VCNL36828P,
                        PSCONF2_VCNL36828P = PSCONF2_0x60_VCNL36828P,
                        PSCONF3_VCNL36828P = PSCONF3_0x60_VCNL36828P,
                    });

                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                    .AddPSSettingsFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                    {
                        PSCONF1_VCNL36828P = PSCONF1_0x51_VCNL36828P,
                        PSCONF2_VCNL36828P = PSCONF2_0x51_VCNL36828P,
                        PSCONF3_VCNL36828P = PSCONF3_0x51_VCNL36828P,
                    });

                // In this path both texts carry their own sample, with the unit "Count/s".
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_PSDATA =
                    "PSDATA : " + PS_Data_0x60.ToString("D") + " Count/s";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_PSDATA =
                    "PSDATA : " + PS_Data_0x51.ToString("D") + " Count/s";

                // Both GPIO lines are read in this path, under the same 0/1 rule as in the
                // single-sensor path.
                SensorGPIOB_Read = FT260_Library.ReadGPIOB();
                if (SensorGPIOB_Read == 0)
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Red";
                }
                else if (SensorGPIOB_Read == 1)
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                }

                SensorGPIOE_Read = FT260_Library.ReadGPIOE();
                if (SensorGPIOE_Read == 0)
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Red";
                }
                else if (SensorGPIOE_Read == 1)
                {
                    Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                }
            }

            // The index advances after the records are written, so the first tick of a run is
            // sample 0.
            MeasurementNumber_VCNL36828P = MeasurementNumber_VCNL36828P + 1;
            // Example: with the flag set and the count at 30, thirty ticks bring the count to 0.
            // The next tick turns the indicator transparent, clears the flag and restores 30. The
            // else branch runs only once the count is 0, which happens only after a flag was set.
            if (IntFlag_Away_0x60_VCNL36828P && CountIntFlag_Away_0x60_VCNL36828P > 0)
            {
                CountIntFlag_Away_0x60_VCNL36828P = CountIntFlag_Away_0x60_VCNL36828P - 1;
            }
            else if (CountIntFlag_Away_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x60_VCNL36828P = false;
                CountIntFlag_Away_0x60_VCNL36828P = 30;
            }

            if (IntFlag_Close_0x60_VCNL36828P && CountIntFlag_Close_0x60_VCNL36828P > 0)
            {
                CountIntFlag_Close_0x60_VCNL36828P = CountIntFlag_Close_0x60_VCNL36828P - 1;
            }
            else if (CountIntFlag_Close_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x60_VCNL36828P = false;
                CountIntFlag_Close_0x60_VCNL36828P = 30;
            }

            if (IntFlag_Sunlight_0x60_VCNL36828P && CountIntFlag_Sunlight_0x60_VCNL36828P > 0)
            {
                CountIntFlag_Sunlight_0x60_VCNL36828P = CountIntFlag_Sunlight_0x60_VCNL36828P - 1;
            }
            else if (CountIntFlag_Sunlight_0x60_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x60_VCNL36828P = false;
                CountIntFlag_Sunlight_0x60_VCNL36828P = 30;
            }

            if (IntFlag_Away_0x51_VCNL36828P && CountIntFlag_Away_0x51_VCNL36828P > 0)
            {
                CountIntFlag_Away_0x51_VCNL36828P = CountIntFlag_Away_0x51_VCNL36828P - 1;
            }
            else if (CountIntFlag_Away_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Transparent";
                IntFlag_Away_0x51_VCNL36828P = false;
                CountIntFlag_Away_0x51_VCNL36828P = 30;
            }

            if (IntFlag_Close_0x51_VCNL36828P && CountIntFlag_Close_0x51_VCNL36828P > 0)
            {
                CountIntFlag_Close_0x51_VCNL36828P = CountIntFlag_Close_0x51_VCNL36828P - 1;
            }
            else if (CountIntFlag_Close_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Transparent";
                IntFlag_Close_0x51_VCNL36828P = false;
                CountIntFlag_Close_0x51_VCNL36828P = 30;
            }

            if (IntFlag_Sunlight_0x51_VCNL36828P && CountIntFlag_Sunlight_0x51_VCNL36828P > 0)
            {
                CountIntFlag_Sunlight_0x51_VCNL36828P = CountIntFlag_Sunlight_0x51_VCNL36828P - 1;
            }
            else if (CountIntFlag_Sunlight_0x51_VCNL36828P == 0)
            {
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background = "Transparent";
                IntFlag_Sunlight_0x51_VCNL36828P = false;
                CountIntFlag_Sunlight_0x51_VCNL36828P = 30;
            }


            // AF Single takes exactly one sample per start, because the timer stops after its
            // first tick.
            if (ProximityMode_AFModeSingle_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
            }

            // Measure Button Condition
            if ((CurrentSlaveAddress_VCNL36828P != SelectedSensor_VCNL36828P)
                || (CurrentProximityMode_VCNL36828P != SelectedProximityMode_VCNL36828P))
            {
                // If the sensor or mode changed on another screen during a run, the run stops, the
                // records are reset and the new selection is adopted, so the next press starts
                // with it.
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();

                CurrentSlaveAddress_VCNL36828P = SelectedSensor_VCNL36828P;
                CurrentProximityMode_VCNL36828P = SelectedProximityMode_VCNL36828P;
                // A change of period alone does not stop the run. The new interval was already
                // applied by GetCurrentMeasurementPeriod at the start of this tick.
                CurrentPS_PERIOD_VCNL36828P = SelectedPS_PERIOD_VCNL36828P;
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_CloseEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_AwayEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x60_SunlightEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_CloseEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_AwayEvent_Background = "Transparent";
                Set_VCNL36828P_ProximityGraphAdvancedView_0x51_SunlightEvent_Background = "Transparent";
            }

            //Reset Button
            ResetButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager
                .GetResetSettingsButtonState();
            // A reset request is handled here the same way as in the measure command, and it ends
            // the run.
            ResetToDeafult_VCNL36828P = ResetButtonState_VCNL36828P[0].ButtonValue;
            if (ResetToDeafult_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;
                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
                VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(
                    0, new VCNL36828P_SensorOnly_ButtonState_Database()
                    {
                        Index = 0,
                        ButtonName = "Reset_ViewModel",
                        ButtonValue = "false",
                    });
            }

            //ProximityGraph Button
            ProximityGraphButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager
                .GetProximityGraphButtonState();
            // A graph request stops the run, but the flag is not written back to "false" here. It
            // stays pending until the next measure press handles it, and that press resets again
            // before starting.
            ProximityGraphButton_VCNL36828P = ProximityGraphButtonState_VCNL36828P[0].ButtonValue;
            if (ProximityGraphButton_VCNL36828P == "true")
            {
                MeasurementTimer_VCNL36828P.Stop();
                MeasureButtonState_VCNL36828P = false;
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Content = "MEASURE";
                Set_VCNL36828P_ProximityGraphAdvancedView_MeasureButton_Background = "Green";
                MeasurementNumber_VCNL36828P = 0;

                ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P();
            }
        }

        /// <summary>
        /// Reads the sensor choice from the first slave-address record. Only the three exact names
        /// with a true state change the address fields. Otherwise SelectedSlaveAddress and
        /// BothSlaveAddressState keep their earlier values, while SelectedSensor and
        /// SlaveAddressState still take the new ones.
        /// </summary>
        private void GetCurrentSlaveAddress_ProximityGraphAdvanced_VCNL36828P()
        {
            SlaveAddress_VCNL36828P = VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager
                .GetVCNL36828PSlaveAddress();
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;
            if ((SelectedSensor_VCNL36828P == "Sensor1 - 0x60") && SlaveAddressState_VCNL36828P)
            {
                SelectedSlaveAddress_VCNL36828P = (byte)0x60;
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if ((SelectedSensor_VCNL36828P == "Sensor2 - 0x51") && SlaveAddressState_VCNL36828P)
            {
                SelectedSlaveAddress_VCNL36828P = (byte)0x51;
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if ((SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51") && SlaveAddressState_VCNL36828P)
            {
                BothSlaveAddressState_VCNL36828P = true;
            }
        }

        /// <summary>
        /// Positions 0–2 of the basic initialization list are the Auto, AF Single and AF Continuous
        /// buttons. The first "true" in that order names the selected mode. If none is "true",
        /// SelectedProximityMode keeps its previous name, while the three flag strings are still
        /// updated.
        /// </summary>
        private void GetCurrentProximity_ProximityGraphAdvanced_VCNL36828P()
        {
            ProximityModeButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager
                .GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL36828P = ProximityModeButtonState_VCNL36828P[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL36828P = ProximityModeButtonState_VCNL36828P[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL36828P = ProximityModeButtonState_VCNL36828P[2].ButtonValue;
            if (ProximityMode_AutoMode_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL36828P == "true")
                SelectedProximityMode_VCNL36828P = "AF Mode Continuous";
        }

        /// <summary>
        /// Maps the measurement-rate buttons to a timer period in milliseconds. The long periods
        /// apply only when the SPERIOD disable button (position 4) is "true", and the short ones
        /// only when it is "false". The first matching pair wins, and with no match the previous
        /// period stays. Example: position 1 "true" with position 4 "true" gives 100 ms; position 6
        /// "true" with position 4 "false" gives 12.5 ms.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ProximityGraphAdvanced_VCNL36828P()
        {
            MeasurementRateButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager
                .GetMeasurementRateSettingsButtonState();
            MeasurementRate_PS_PERIOD_50ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[0].ButtonValue;
            MeasurementRate_PS_PERIOD_100ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[1].ButtonValue;
            MeasurementRate_PS_PERIOD_200ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[2].ButtonValue;
            MeasurementRate_PS_PERIOD_400ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[3].ButtonValue;
            MeasurementRate_PS_SPERIOD_DIS_VCNL36828P = MeasurementRateButtonState_VCNL36828P[4].ButtonValue;
            MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[5].ButtonValue;
            MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[6].ButtonValue;
            MeasurementRate_PS_SPERIOD_25ms_VCNL36828P = MeasurementRateButtonState_VCNL36828P[7].ButtonValue;
            if (MeasurementRate_PS_PERIOD_50ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 50;
            else if (MeasurementRate_PS_PERIOD_100ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 100;
            else if (MeasurementRate_PS_PERIOD_200ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 200;
            else if (MeasurementRate_PS_PERIOD_400ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "true")
                SelectedPS_PERIOD_VCNL36828P = 400;
            else if (MeasurementRate_PS_SPERIOD_6_25ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false")
                SelectedPS_PERIOD_VCNL36828P = 6.25;
            else if (MeasurementRate_PS_SPERIOD_12_5ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false")
                SelectedPS_PERIOD_VCNL36828P = 12.5;
            else if (MeasurementRate_PS_SPERIOD_25ms_VCNL36828P == "true" && MeasurementRate_PS_SPERIOD_DIS_VCNL36828P == "false")
                SelectedPS_PERIOD_VCNL36828P = 25;

            // The interval is rewritten on every call, so this method needs the timer created in
            // the constructor. Calls from the tick handler change the period of a running
            // measurement without stopping it.
            MeasurementTimer_VCNL36828P.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL36828P);
        }

        /// <summary>
        /// Puts every record list this screen uses back to its starting state. The latest-value
        /// records of both addresses get one "Not Ready" entry at sample 0, and the full and
        /// PS-settings histories are emptied. The PSTHDL, PSTHDH and PSCANC lists of both addresses
        /// are each reseeded with one "Ready" entry of 0.
        /// </summary>
        private void ResetMeasurementDatabase_ProximityAdvancedGraph_VCNL36828P()
        {
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                    MeasurementNumber_0x60_VCNL36828P = 0,
                });

            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
                .AddMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Not Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                    MeasurementNumber_0x51_VCNL36828P = 0,
                });

            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                .ClearFullMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.
                ClearFullMeasurementData();

            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
                .ClearPSSettingsFullMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.
                ClearPSSettingsFullMeasurementData();

            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDLData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDLData(
                new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                });
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSTHDHData(
                new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                });
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearPSCANCData();
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddPSCANCData(
                new VCNL36828P_SensorOnly_MeasurementData_0x60_Database()
                {
                    ProxDataReady_0x60_VCNL36828P = "Ready",
                    ProxDataSensor_0x60_VCNL36828P = 0,
                });
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSTHDLData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddPSTHDLData(
                new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                });
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSTHDHData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddPSTHDHData(
                new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                });
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearPSCANCData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddPSCANCData(
                new VCNL36828P_SensorOnly_MeasurementData_0x51_Database()
                {
                    ProxDataReady_0x51_VCNL36828P = "Ready",
                    ProxDataSensor_0x51_VCNL36828P = 0,
                });
        }

        /// <summary>
        /// Turns the emitter and detector button lists into the setting names stored with each PS
        /// settings row. Each setting scans a fixed index range and takes the ButtonName of a
        /// "true" entry. If several are "true" the last one wins, and if none is, the field keeps
        /// its previous value (null before any match). The ranges must match the list layout.
        /// </summary>
        private void GetRegisterSettings()
        {
            //PS_ITB
            EmitterSettingsButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager
                .GetEmitterSettingsButtonState();
            // Emitter ranges: 0–1 PSITB, 2–5 PSIT, 6–13 PSCURRENT and 14–17 PSMPS. The list must
            // hold at least eighteen entries, or the index reads throw.
            for (int i = 0; i <= 1; i++)
            {
                if (EmitterSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    EmitterSetting_PSITB_VCNL36828P = EmitterSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }

            //PS_IT
            for (int i = 2; i <= 5; i++)
            {
                if (EmitterSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    EmitterSetting_PSIT_VCNL36828P = EmitterSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }

            //PS_CURRENT
            for (int i = 6; i <= 13; i++)
            {
                if (EmitterSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    EmitterSetting_PSCURRENT_VCNL36828P = EmitterSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }

            //PS_MPS
            for (int i = 14; i <= 17; i++)
            {
                if (EmitterSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    EmitterSetting_PSMPS_VCNL36828P = EmitterSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }

            //PS_HD
            DetectorSettingsButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager
                .GetDetectorSettingsButtonState();
            // The detector list is fetched once and shared by the three detector loops (0–1 PSHD,
            // 2–3 PSGAIN, 4–5 PSSENS), just as the emitter list is shared by its four.
            for (int i = 0; i <= 1; i++)
            {
                if (DetectorSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    DetectorSetting_PSHD_VCNL36828P = DetectorSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }

            //PS_GAIN
            for (int i = 2; i <= 3; i++)
            {
                if (DetectorSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    DetectorSetting_PSGAIN_VCNL36828P = DetectorSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }

            //PS_SENS
            for (int i = 4; i <= 5; i++)
            {
                if (DetectorSettingsButtonState_VCNL36828P[i].ButtonValue == "true")
                {
                    DetectorSetting_PSSENS_VCNL36828P = DetectorSettingsButtonState_VCNL36828P[i].ButtonName;
                }
            }
        }

        /// <summary>
        /// Snapshots registers 0x00, 0x01 and 0x02 of both sensors as upper-case hex with no
        /// padding. Addresses 96 and 81 are the decimal forms of 0x60 and 0x51. Example: a register
        /// value of 0x0401 becomes the text "401".
        /// </summary>
        public void GetRegisterValueFromSensor_VCNL36828P()
        {
            VCNL36828P_PS MyPS = new VCNL36828P_PS();
            MyPS.VCNL36828P_SET_Slave_Address(96);
            PSCONF1_0x60_VCNL36828P = MyPS.VCNL36828P_READ_REG(0x00).ToString("X");
            PSCONF2_0x60_VCNL36828P = MyPS.VCNL36828P_READ_REG(0x01).ToString("X");
            PSCONF3_0x60_VCNL36828P = MyPS.VCNL36828P_READ_REG(0x02).ToString("X");
            MyPS.VCNL36828P_SET_Slave_Address(81);
            PSCONF1_0x51_VCNL36828P = MyPS.VCNL36828P_READ_REG(0x00).ToString("X");
            PSCONF2_0x51_VCNL36828P = MyPS.VCNL36828P_READ_REG(0x01).ToString("X");
            PSCONF3_0x51_VCNL36828P = MyPS.VCNL36828P_READ_REG(0x02).ToString("X");
        }

        /// <summary>
        /// Rewrites command codes 0x00 to 0x05 of both sensors from the stored register view lists,
        /// 0x60 first and then 0x51. Each 16-bit value is split low byte first, so 0x1234 is sent
        /// as {0x34, 0x12}, the same order the raw write command uses. Both lists must hold at
        /// least six entries, in command-code order.
        /// </summary>
        public void ResetSensor()
        {
            // One two-byte buffer is reused for every write, and both of its bytes are overwritten
            // before each send.
            byte[] regValue = new byte[2];
            ushort tempData;
            FT260.FT260_Library FT260_Library = new FT260.FT260_Library();

            RegisterValue_0x60_VCNL36828P = VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager
                .GetRegister();
            tempData = RegisterValue_0x60_VCNL36828P[0].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x60, 0x00, regValue);
            tempData = RegisterValue_0x60_VCNL36828P[1].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x60, 0x01, regValue);
            tempData = RegisterValue_0x60_VCNL36828P[2].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x60, 0x02, regValue);
            tempData = RegisterValue_0x60_VCNL36828P[3].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x60, 0x03, regValue);
            tempData = RegisterValue_0x60_VCNL36828P[4].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x60, 0x04, regValue);
            tempData = RegisterValue_0x60_VCNL36828P[5].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x60, 0x05, regValue);

            RegisterValue_0x51_VCNL36828P = VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager
                .GetRegister();
            tempData = RegisterValue_0x51_VCNL36828P[0].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x51, 0x00, regValue);
            tempData = RegisterValue_0x51_VCNL36828P[1].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x51, 0x01, regValue);
            tempData = RegisterValue_0x51_VCNL36828P[2].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x51, 0x02, regValue);
            tempData = RegisterValue_0x51_VCNL36828P[3].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x51, 0x03, regValue);
            tempData = RegisterValue_0x51_VCNL36828P[4].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x51, 0x04, regValue);
            tempData = RegisterValue_0x51_VCNL36828P[5].RegisterValue;
            regValue[0] = (byte)(tempData & 0xFF);
            regValue[1] = (byte)(tempData >> 8);
            FT260_Library.WriteI2C_Bus(0x51, 0x05, regValue);
        }

        /// <summary>
        /// Parses hex text into bytes, two characters per byte. Bad input is reported only through
        /// the two error strings, never by an exception or the return value. An odd length sets the
        /// error; otherwise only the first two characters are checked against 0–9, a–f and A–F.
        /// Conversion runs in every case. Example: "3F" gives one byte 0x3F, because 3 × 16 + 15 =
        /// 63.
        /// </summary>
        public byte[] StringToByteArrayFastest(string hex)
        {
            char[] temp = hex.ToCharArray();

            // The callers pass exactly two characters, so the index reads below stay in range. An
            // empty string would reach temp[0] and throw IndexOutOfRangeException; the callers
            // substitute a default for empty fields first.
            if ((hex.Length % 2) == 1)
            {
                // Both strings are set because the same helper serves the write and the read
                // command. Each command clears its own string before its first call.
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }
            else if ((temp[0] != '0') & (temp[0] != '1') & (temp[0] != '2') & (temp[0] != '3') & (temp[0] != '4') &
                    (temp[0] != '5') & (temp[0] != '6') & (temp[0] != '7') & (temp[0] != '8') & (temp[0] != '9') &
                    (temp[0] != 'a') & (temp[0] != 'b') & (temp[0] != 'c') & (temp[0] != 'd') & (temp[0] != 'e') &
                    (temp[0] != 'f') & (temp[0] != 'A') & (temp[0] != 'B') & (temp[0] != 'C') & (temp[0] != 'D') &
                    (temp[0] != 'E') & (temp[0] != 'F'))
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }
            else if ((temp[1] != '0') & (temp[1] != '1') & (temp[1] != '2') & (temp[1] != '3') & (temp[1] != '4') &
                    (temp[1] != '5') & (temp[1] != '6') & (temp[1] != '7') & (temp[1] != '8') & (temp[1] != '9') &
                    (temp[1] != 'a') & (temp[1] != 'b') & (temp[1] != 'c') & (temp[1] != 'd') & (temp[1] != 'e') &
                    (temp[1] != 'f') & (temp[1] != 'A') & (temp[1] != 'B') & (temp[1] != 'C') & (temp[1] != 'D') &
                    (temp[1] != 'E') & (temp[1] != 'F'))
            {
                ErrorMessageWriteI2C = "Invalid characters";
                ErrorMessageReadI2C = "Invalid characters";
            }

            // The result holds length/2 bytes. Each byte is the value of an even-index character
            // shifted left by 4, plus the value of the character after it.
            byte[] bytes = new byte[hex.Length >> 1];

            for (int i = 0; i < (hex.Length >> 1); ++i)
            {
                bytes[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }

            return bytes;
        }

        /// <summary>
        /// Converts one hex character by its character code, with no validation. Codes below 58
        /// ('0'–'9') subtract 48, codes below 97 ('A'–'F') subtract 55, and others ('a'–'f')
        /// subtract 87. Examples: '7' gives 7, 'C' gives 67 − 55 = 12 and 'c' gives 99 − 87 = 12.
        /// Other characters give values outside 0–15; 'G', for example, gives 71 − 55 = 16.
        /// </summary>
        public static int GetHexVal(char hex)
        {
            int val = (int)hex;
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }

        /// <summary>
        /// Appends one line to the CSV file at FixedDataLogPath: the sample index, the first sensor
        /// value and the second sensor value, each followed by the delimiter, then a newline.
        /// Example: (5, 120, 0) writes "5; 120; 0; ". File.AppendAllText creates the file when it
        /// does not exist, but it does not create the Datalog folder.
        /// </summary>
        private void Log(int measurementNum, ushort PS_Data_Sensor1, ushort PS_Data_Sensor2)
        {
            string contents = "";
            contents += measurementNum + DataLogDelimiter +
                PS_Data_Sensor1 + DataLogDelimiter +
                PS_Data_Sensor2 + DataLogDelimiter +
                Environment.NewLine;
         
            File.AppendAllText(FixedDataLogPath, contents);
        }

        /// <summary>
        /// The path is fixed once, when the view model is created. It is the folder of the
        /// executing assembly, a Datalog subfolder, and a file name made from the creation time
        /// with slashes changed to dashes and colons to dots so it is a valid file name, followed
        /// by " - Test Result.csv".
        /// </summary>
        private readonly string FixedDataLogPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)
            + @"\Datalog\"
            + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        /// <summary>
        /// The delimiter is a semicolon followed by a space, so fields in the log read "a; b; c; ".
        /// </summary>
        private string DataLogDelimiter = "" + "; ";
    }
}
