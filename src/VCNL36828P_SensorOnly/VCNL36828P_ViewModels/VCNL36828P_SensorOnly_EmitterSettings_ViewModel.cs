/*
 * Backs the proximity emitter settings screen with eighteen commands in four groups (PSITB, PSIT,
 * PSCURRENT, PSMPS); each checks one button in its group, rewrites that group's rows in the shared
 * button-state table, writes the matching value to one or both devices and reloads both register
 * views. Button state is kept as the strings "true" and "false", and every change is announced
 * through OnPropertyChanged. The constructor reads the table by fixed rows 0 to 17, so the
 * commands keep the layout 0–1 PSITB, 2–5 PSIT, 6–13 PSCURRENT, 14–17 PSMPS. Each command first
 * re-reads the slave-address table to choose between one selected address and both 0x60 and 0x51.
 */
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System;
using System.Windows.Controls;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SoftwareLibrary;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    /// <summary>
    /// No device object lives between calls: each command and the register refresh build a fresh
    /// VCNL36828P_PS. The only state carried from one click to the next is the eighteen button
    /// strings and the address fields filled by UpdateVCNL36828P_SlaveAddress_EmitterSettings.
    /// </summary>
    public class VCNL36828P_SensorOnly_EmitterSettings_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {
        //Variables
        private byte SelectedSlaveAddress_VCNL36828P;
        /// <summary>
        /// Each of the eighteen backing strings holds the state of one button. The commands assign
        /// only the literals "true" and "false", while the constructor copies whatever ButtonValue
        /// the stored table row holds.
        /// </summary>
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us;
        /// <summary>
        /// Together with the 25us field this forms the PSITB pair, rows 0 and 1 of the button-state
        /// table. After either PSITB command exactly one of the two is "true".
        /// </summary>
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us;
        /// <summary>
        /// First of the four PSIT fields, rows 2 to 5. Any PSIT command leaves exactly one of the
        /// four at "true" and the other three at "false".
        /// </summary>
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T;
        /// <summary>
        /// First of the eight PSCURRENT fields, rows 6 to 13 in rising current order. Each current
        /// command sets all eight, one to "true".
        /// </summary>
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA;
        /// <summary>
        /// First of the four PSMPS fields, rows 14 to 17. The pulse commands keep exactly one of
        /// them "true".
        /// </summary>
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses;
        private string _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses;

        //Variables System
        private ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Refilled from the slave-address table at the start of every command, and only its first
        /// row is read. If the table comes back empty, the [0] indexer throws
        /// ArgumentOutOfRangeException before any button or device is changed.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }

        //Command Variables
        public ICommand Set_VCNL36828P_PSITB_25us { get; }
        /// <summary>
        /// Both PSITB commands call VCNL36828P_SET_PS_ITB: the 25us command passes 0 and the 50us
        /// command passes 2. The get-only property means the command bound in the constructor
        /// cannot be swapped later.
        /// </summary>
        public ICommand Set_VCNL36828P_PSITB_50us { get; }
        /// <summary>
        /// The four PSIT commands pass 0, 16, 32 and 48 to VCNL36828P_SET_PS_IT for 1T, 2T, 4T and
        /// 8T respectively.
        /// </summary>
        public ICommand Set_VCNL36828P_PSIT_1T { get; }
        public ICommand Set_VCNL36828P_PSIT_2T { get; }
        public ICommand Set_VCNL36828P_PSIT_4T { get; }
        public ICommand Set_VCNL36828P_PSIT_8T { get; }
        /// <summary>
        /// The eight current commands share rows 6 to 13 and the setter VCNL36828P_SET_PS_CURRENT.
        /// They pass 0 through 7 in order from 7mA to 20mA.
        /// </summary>
        public ICommand Set_VCNL36828P_PSCURRENT_7mA { get; }
        public ICommand Set_VCNL36828P_PSCURRENT_9mA { get; }
        public ICommand Set_VCNL36828P_PSCURRENT_11mA { get; }
        public ICommand Set_VCNL36828P_PSCURRENT_12mA { get; }
        public ICommand Set_VCNL36828P_PSCURRENT_15mA { get; }
        public ICommand Set_VCNL36828P_PSCURRENT_17mA { get; }
        public ICommand Set_VCNL36828P_PSCURRENT_19mA { get; }
        public ICommand Set_VCNL36828P_PSCURRENT_20mA { get; }
        /// <summary>
        /// The four pulse commands pass 0, 4, 8 and 12 to VCNL36828P_SET_PS_MPS for 1, 2, 4 and 8
        /// pulses.
        /// </summary>
        public ICommand Set_VCNL36828P_PSMPS_1Pulse { get; }
        public ICommand Set_VCNL36828P_PSMPS_2Pulses { get; }
        public ICommand Set_VCNL36828P_PSMPS_4Pulses { get; }
        public ICommand Set_VCNL36828P_PSMPS_8Pulses { get; }

        //Slave Address State Variables
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Starts as "Sensor1 - 0x60" and is overwritten from the first slave-address row on each
        /// command. It is compared against three exact literals, so any other text leaves the
        /// address fields as they were.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// Becomes true only when the first slave-address row reads "Both Sensors - 0x60 - 0x51"
        /// with its flag set. While it is true, the commands ignore SelectedSlaveAddress_VCNL36828P
        /// and write 0x60 and then 0x51. It is cleared only when a single-sensor row is read with
        /// its flag set.
        /// </summary>
        private bool BothSlaveAddressState_VCNL36828P = false;

        //Constructors
        public VCNL36828P_SensorOnly_EmitterSettings_ViewModel()
        {
            // Commands
            Set_VCNL36828P_PSITB_25us = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSITB_25us);
            // Each command wraps one private Execute method. The parameter the view passes in is
            // accepted by every Execute method but read by none of them.
            Set_VCNL36828P_PSITB_50us = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSITB_50us);
            Set_VCNL36828P_PSIT_1T = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSIT_1T);
            Set_VCNL36828P_PSIT_2T = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSIT_2T);
            Set_VCNL36828P_PSIT_4T = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSIT_4T);
            Set_VCNL36828P_PSIT_8T = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSIT_8T);
            Set_VCNL36828P_PSCURRENT_7mA = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_7mA);
            Set_VCNL36828P_PSCURRENT_9mA = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_9mA);
            Set_VCNL36828P_PSCURRENT_11mA = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_11mA);
            Set_VCNL36828P_PSCURRENT_12mA = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_12mA);
            Set_VCNL36828P_PSCURRENT_15mA = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_15mA);
            Set_VCNL36828P_PSCURRENT_17mA = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_17mA);
            Set_VCNL36828P_PSCURRENT_19mA = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_19mA);
            Set_VCNL36828P_PSCURRENT_20mA = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_20mA);
            Set_VCNL36828P_PSMPS_1Pulse = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMPS_1Pulse);
            Set_VCNL36828P_PSMPS_2Pulses = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMPS_2Pulses);
            Set_VCNL36828P_PSMPS_4Pulses = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMPS_4Pulses);
            Set_VCNL36828P_PSMPS_8Pulses = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_PSMPS_8Pulses);

            //Populating Button Table to reflect current app state
            EmitterSettingsButtonState_VCNL36828P = VCNL36828P_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();

            //Reflecting button state on UI
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us = EmitterSettingsButtonState_VCNL36828P[0].ButtonValue;
            // Rows are read by position, not by ButtonName, so row n must belong to the button
            // assigned here. A table with fewer than 18 rows makes the indexer throw
            // ArgumentOutOfRangeException, and construction fails. Each assignment goes through
            // the property setter, so it also raises PropertyChanged.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us = EmitterSettingsButtonState_VCNL36828P[1].ButtonValue;
            // Rows 2 to 5 are the PSIT group. These are the same positions the PSIT commands
            // remove at index 2 and re-insert at 2 to 5.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = EmitterSettingsButtonState_VCNL36828P[2].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = EmitterSettingsButtonState_VCNL36828P[3].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = EmitterSettingsButtonState_VCNL36828P[4].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = EmitterSettingsButtonState_VCNL36828P[5].ButtonValue;
            // Rows 6 to 13 are the eight PSCURRENT buttons, which the current commands rebuild as
            // a block starting at index 6.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = EmitterSettingsButtonState_VCNL36828P[6].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = EmitterSettingsButtonState_VCNL36828P[7].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = EmitterSettingsButtonState_VCNL36828P[8].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = EmitterSettingsButtonState_VCNL36828P[9].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = EmitterSettingsButtonState_VCNL36828P[10].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = EmitterSettingsButtonState_VCNL36828P[11].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = EmitterSettingsButtonState_VCNL36828P[12].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = EmitterSettingsButtonState_VCNL36828P[13].ButtonValue;
            // Rows 14 to 17 are the PSMPS buttons. Stored values are copied as they are, so a
            // group saved with two "true" rows shows both until a command in that group runs.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = EmitterSettingsButtonState_VCNL36828P[14].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = EmitterSettingsButtonState_VCNL36828P[15].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = EmitterSettingsButtonState_VCNL36828P[16].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = EmitterSettingsButtonState_VCNL36828P[17].ButtonValue;
        }

        //Setting and Getting ButtonState and Notifying the app as to when it has been changed
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us
        {
            // Returns the backing string as last set by the constructor or by a PSITB command. It
            // is not parsed or checked here.
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us;
            // The setter has no equality check, so assigning the value the field already holds
            // still raises PropertyChanged.
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us = value;
                // Raised after the field is written, so a listener that reads the property in
                // response gets the new value. nameof keeps the notified name matching the
                // property.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us));
            }
        }
        /// <summary>
        /// Row 1 of the button-state table. Only the 50us command sets it to "true"; the 25us
        /// command sets it to "false".
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us));
            }
        }
        /// <summary>
        /// Row 2. The 1T command sets it to "true"; the 2T, 4T and 8T commands set it to "false".
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T));
            }
        }
        /// <summary>
        /// Row 3. The 2T command sets it to "true"; the other three PSIT commands clear it.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T));
            }
        }
        /// <summary>
        /// Row 4. The 4T command sets it to "true"; 1T, 2T and 8T set it to "false".
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T));
            }
        }
        /// <summary>
        /// Row 5, the last PSIT row. Only the 8T command sets it to "true".
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T));
            }
        }
        /// <summary>
        /// Row 6, the first PSCURRENT row. The 7mA command sets it to "true"; the other seven
        /// current commands set it to "false".
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA));
            }
        }
        /// <summary>
        /// Row 7. It is "true" only after the 9mA command.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA));
            }
        }
        /// <summary>
        /// Row 8. The 11mA command checks it; every other current command clears it.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA));
            }
        }
        /// <summary>
        /// Row 9. It is set to "true" by the 12mA command.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA));
            }
        }
        /// <summary>
        /// Row 10. It is set to "true" by the 15mA command and cleared by the other seven.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA));
            }
        }

        /// <summary>
        /// Row 11. The 17mA command checks it.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA));
            }
        }
        /// <summary>
        /// Row 12. The 19mA command checks it.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA));
            }
        }
        /// <summary>
        /// Row 13, the last PSCURRENT row. The 20mA command checks it; rows from 14 on belong to
        /// PSMPS.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA));
            }
        }
        /// <summary>
        /// Row 14, the first PSMPS row. The 1-pulse command sets it to "true".
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse));
            }
        }
        /// <summary>
        /// Row 15. The 2-pulse command sets it to "true"; the 1-, 4- and 8-pulse commands clear it.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses));
            }
        }
        /// <summary>
        /// Row 16. The 4-pulse command checks it.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses));
            }
        }
        /// <summary>
        /// Row 17, the last row the constructor reads. The 8-pulse command checks it.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses
        {
            get => _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses;
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses));
            }
        }

        ///////////////////////////////////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////// Command Functions /////////////////////////////////////////////////////
        ///////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //Function to change VCNL36828P PSITB to 25us and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSITB_25us(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us = "false";
            // The chosen button is set last, after its partner is cleared, so the final
            // PropertyChanged of the command is for the button now checked.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            // Both calls pass 0 and are followed by inserts at 0 and 1, so the pair of removals
            // and pair of inserts together rewrite the two PSITB rows. The counts match, so the
            // table keeps the eighteen positions the constructor reads.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            // The constructor reads rows by position. The insert position passed here, not the
            // Index field inside the row, decides which button this row feeds on the next
            // construction.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSITB_25us",
                ButtonValue = "true"
            });
            // Written as "false" whatever it held before, matching the property cleared above.
            // Table and properties therefore agree once the command ends.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSITB_50us",
                ButtonValue = "false"
            });


            //Updating VCNL36828P PSITB to 25us and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The flag was refreshed moments ago by UpdateVCNL36828P_SlaveAddress_EmitterSettings.
            // The two branches cover both of its values, so exactly one of them runs.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                // SelectedSlaveAddress_VCNL36828P is 0x60 or 0x51 once a single-sensor row with
                // its flag set has been read. Until then it keeps an earlier value, or the byte
                // default of 0 if no row has matched yet.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 0, the value this class pairs with the 25us button.
                VCNL36828P_PS.VCNL36828P_SET_PS_ITB(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // The same instance is pointed at 0x60 and written, then re-pointed at 0x51 and
                // written again. Each address call must stay directly before its setter call so
                // the write reaches that device.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_ITB(0);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                // No value is read back here; the register refresh that follows re-reads both
                // devices so the views show what each device now holds.
                VCNL36828P_PS.VCNL36828P_SET_PS_ITB(0);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSITB to 50us and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSITB_50us(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us = "false";
            // This mirrors the 25us command with the roles swapped: 25us is cleared first and 50us
            // is set last.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            // These are the same two removals at index 0 as in the 25us command. Both PSITB
            // commands rewrite rows 0 and 1 in full instead of editing one value.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);

            // Row 0 now stores "false" for 25us, matching the property cleared above.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSITB_25us",
                ButtonValue = "false"
            });
            // Row 1 stores "true", so a later construction reads it back into the 50us property.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSITB_50us",
                ButtonValue = "true"
            });

            //Updating VCNL36828P PSITB to 50us and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // When the both flag is false, the write goes only to the address chosen by the last
            // matching slave-address row.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 2, not 1. The two values this class uses for PSITB are 0 and 2.
                VCNL36828P_PS.VCNL36828P_SET_PS_ITB(2);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // With both sensors selected, 0x60 is always written first and 0x51 second.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_ITB(2);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                // After this call both devices hold the same PSITB value, and the refresh below
                // reloads both views.
                VCNL36828P_PS.VCNL36828P_SET_PS_ITB(2);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSIT to 1T and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSIT_1T(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = "false";
            // The other three PSIT buttons are cleared before 1T is set, so after the command
            // exactly one of the four PSIT properties is "true".
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // Four removals at index 2 match the four inserts at 2 to 5. Rows 0 and 1 are never
            // touched, and the rows from 6 on return to their positions once the four inserts are
            // done.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            // Row 2 gets "true"; the three inserts after it write "false", one for each other PSIT
            // button.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSIT_1T",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"
            });
            // Row 5 is the last PSIT row. Row 6 begins the PSCURRENT group and is left alone.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSIT to 1T and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The PSIT value goes through the same address choice as the other groups, so changing
            // the slave-address table redirects every group alike.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 0 for 1T, the first of the PSIT values 0, 16, 32 and 48.
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // Both devices receive 0, first 0x60 and then 0x51, through one re-pointed
                // instance.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(0);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                // The second write goes to 0x51 because the address call just above replaced 0x60
                // on this instance.
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(0);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSIT to 2T and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSIT_2T(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = "false";
            // 2T is set after 1T, 4T and 8T are cleared. The final notification is therefore for
            // the button that ends up checked.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // The fourth removal at index 2 empties the PSIT block, leaving room for the four rows
            // inserted next.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            // Row 2, 1T, is stored as "false"; rows 2 to 5 are always written together so no stale
            // "true" can remain in the group.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"
            });
            // Row 3 carries "true" for 2T, the row the constructor copies into the 2T property.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSIT_2T",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSIT to 2T and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The branch choice depends only on the both flag, not on the button pressed.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 16 for 2T; from 1T to 8T the PSIT values rise in steps of 16.
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(16);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // In both-sensor mode, 16 goes to 0x60 and then the same value to 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(16);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(16);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSIT to 4T and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSIT_4T(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = "false";
            // Three clears, then one set: 4T ends as the only "true" PSIT property.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // The same four removals at index 2 are used by every PSIT command. Only the
            // ButtonValue strings inserted below differ between them.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"
            });
            // Row 4 gets "true" for 4T; rows 2, 3 and 5 are written "false".
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSIT_4T",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSIT to 4T and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The both flag picks either one write or two writes with the same value.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 32 for 4T.
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(32);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // 0x60 receives 32 first, then 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(32);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(32);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSIT to 8T and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSIT_8T(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = "false";
            // 8T is checked last; 1T, 2T and 4T were cleared just before.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // After four removals at index 2, the following inserts rebuild rows 2 to 5 as false,
            // false, false, true.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"
            });
            // Row 5 gets "true" for 8T. It is the last PSIT row and the last insert of this
            // command.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSIT_8T",
                ButtonValue = "true"
            });

            //Updating VCNL36828P PSIT to 8T and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The address is chosen the same way as in every other command in this class.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 48 for 8T, the largest PSIT value used here.
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(48);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // Writes 48 to 0x60, then re-points the instance and writes 48 to 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(48);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_IT(48);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSCURRENT to 7mA and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSCURRENT_7mA(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            // The seven other current buttons are cleared before 7mA is set. This keeps one
            // checked PSCURRENT property and makes the last notification the checked one.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // Eight removals at index 6, one per current row, match the eight inserts at 6 to 13.
            // Rows 0 to 5 and 14 to 17 keep their positions.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            // Row 6 gets "true" for 7mA; the seven inserts after it write "false" in rising
            // current order.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            // Row 13, 20mA, is the last row of the block. Rows from 14 onward are again where the
            // constructor expects the PSMPS buttons.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSCURRENT to 7mA and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The both flag decides between one write to the selected address and writes to both
            // fixed addresses.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 0 for 7mA, the lowest of the current values 0 to 7.
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // With both sensors selected, each device receives 0, 0x60 before 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(0);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                // The same instance now targets 0x51, so this second call writes that device.
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(0);
            }
            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSCURRENT to 9mA and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSCURRENT_9mA(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            // 9mA is set after the other seven are cleared, leaving exactly one checked current
            // button.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // The eighth removal at index 6 clears the last current row. The inserts below then
            // rebuild rows 6 to 13.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            // Row 7 gets "true" for 9mA; rows 6 and 8 to 13 are written "false".
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSCURRENT to 9mA and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // This is the same both-flag test as every command, refreshed at the start of this
            // one.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 1 for 9mA, the second of the eight current values.
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(1);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // In both-sensor mode, 1 is written to 0x60 and then to 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(1);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(1);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSCURRENT to 11mA and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSCURRENT_11mA(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            // 11mA is checked last, after the seven other current properties are set to "false".
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // Eight removals at 6 and eight inserts keep the table at eighteen rows. A mismatch
            // would shift the PSMPS rows away from 14 to 17.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            // Row 8 carries "true" for 11mA; it is the third row of the current block.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSCURRENT to 11mA and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // One write when a single sensor is selected, two writes otherwise.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 2 for 11mA. Each current command passes its position in the block: row 8
                // minus 6 gives 2.
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(2);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // 0x60 receives 2 first, then 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(2);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(2);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSCURRENT to 12mA and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSCURRENT_12mA(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            // 12mA ends as the only "true" current property, set after the seven clears.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // The current block is emptied by eight removals at index 6 before it is rebuilt.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            // Row 9 gets "true" for 12mA. By the row-minus-six rule its setter value is 3.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSCURRENT to 12mA and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The flag was set or cleared by UpdateVCNL36828P_SlaveAddress_EmitterSettings at the
            // top of this command.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 3 for 12mA, which is row 9 minus 6.
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(3);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // Both devices receive 3, with 0x60 first.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(3);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(3);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSCURRENT to 15mA and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSCURRENT_15mA(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            // 15mA is set last, so the final notification names the checked current button.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // After this eighth removal at index 6, rows 14 to 17 sit at 6 to 9 until the inserts
            // push them back.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            // Row 10 gets "true" for 15mA, while the rows on either side stay "false".
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSCURRENT to 15mA and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The choice of one or two target addresses follows the both flag.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 4 for 15mA, which is row 10 minus 6.
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(4);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // 4 goes to 0x60 and then to 0x51 through the same instance.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(4);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(4);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSCURRENT to 17mA and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSCURRENT_17mA(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            // 17mA is checked after the seven other current properties are cleared.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // The same eight removals at index 6 appear in every current command; only the
            // inserted ButtonValue strings differ.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            // Row 11 gets "true" for 17mA.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSCURRENT to 17mA and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // This both-flag test has the same two branches as in the other commands.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 5 for 17mA, which is row 11 minus 6.
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(5);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // In both-sensor mode, 5 is written to 0x60 and then to 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(5);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(5);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSCURRENT to 19mA and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSCURRENT_19mA(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            // 19mA ends as the only "true" current property.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // The eight removals at index 6 clear the current block before rows 6 to 13 are
            // re-inserted.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            // Row 12 gets "true" for 19mA, the second-to-last current row.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSCURRENT to 19mA and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The target address comes from the slave-address table as read at the top of this
            // command.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 6 for 19mA, which is row 12 minus 6.
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(6);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // 6 is written to 0x60 first, then the instance is re-pointed to 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(6);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(6);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSCURRENT to 20mA and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSCURRENT_20mA(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            // 20mA is set last, after the seven lower current properties are cleared.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // After eight removals at index 6, the eight inserts below restore rows 6 to 13, the
            // last one holding "true".
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            // Row 13 carries "true" for 20mA and is the last insert of the current block.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "true"
            });

            //Updating VCNL36828P PSCURRENT to 20mA and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // This both-flag test has the same two branches as in the other current commands.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 7 for 20mA, which is row 13 minus 6 and the highest current value used
                // here.
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(7);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // Both devices receive 7, with 0x60 before 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(7);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_CURRENT(7);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSMPS to 1 and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSMPS_1Pulse(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = "false";
            // 1 pulse is checked after the 2-, 4- and 8-pulse properties are cleared, so exactly
            // one PSMPS property ends "true".
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            // Four removals at index 14 match the four inserts at 14 to 17. These are the last
            // rows, so no later rows move.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            // Row 14 gets "true" for 1 pulse; rows 15 to 17 follow with "false".
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 14,
                ButtonName = "PSMPS_1Pulse",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 15,
                ButtonName = "PSMPS_2Pulses",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 16,
                ButtonName = "PSMPS_4Pulses",
                ButtonValue = "false"
            });
            // Row 17 is the last position the constructor reads, and the last row this command
            // writes.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 17,
                ButtonName = "PSMPS_8Pulses",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSMPS to 1 pulse and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The pulse setting follows the same address choice as the other groups.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 0 for 1 pulse, the first of the pulse values 0, 4, 8 and 12.
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(0);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // With both sensors selected, 0 is written to 0x60 and then to 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(0);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                // After this call both devices share the pulse setting; the refresh below then
                // reloads both register views.
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(0);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSMPS to 2 and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSMPS_2Pulses(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = "false";
            // 2 pulses is set last, after the three other pulse properties are cleared.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            // The fourth removal at index 14 empties the PSMPS block for the four inserts that
            // follow.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 14,
                ButtonName = "PSMPS_1Pulse",
                ButtonValue = "false"
            });
            // Row 15 gets "true" for 2 pulses, and rows 14, 16 and 17 are written "false".
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 15,
                ButtonName = "PSMPS_2Pulses",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 16,
                ButtonName = "PSMPS_4Pulses",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 17,
                ButtonName = "PSMPS_8Pulses",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSMPS to 2 pulse and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // Whether one write or two are made depends only on the both flag.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 4 for 2 pulses; from 1 to 8 pulses the values rise in steps of 4.
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(4);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // 4 goes to 0x60 first and then to 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(4);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(4);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSMPS to 4 and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSMPS_4Pulses(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = "false";
            // 4 pulses is checked after the 1-, 2- and 8-pulse properties are cleared.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            // The same four removals at index 14 are used by every pulse command.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 14,
                ButtonName = "PSMPS_1Pulse",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 15,
                ButtonName = "PSMPS_2Pulses",
                ButtonValue = "false"
            });
            // Row 16 gets "true" for 4 pulses.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 16,
                ButtonName = "PSMPS_4Pulses",
                ButtonValue = "true"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 17,
                ButtonName = "PSMPS_8Pulses",
                ButtonValue = "false"
            });

            //Updating VCNL36828P PSMPS to 4 pulse and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // The branch follows the both flag refreshed at the top of this command.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 8 for 4 pulses.
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(8);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // Both devices receive 8, in the order 0x60 then 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(8);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(8);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }

        //Function to change VCNL36828P PSMPS to 8 and update UI, State, Database and Register View 0x60 and 0x51
        private void Execute_Set_VCNL36828P_PSMPS_8Pulses(object parameter)
        {
            //Updating PS Slave Address
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            //Resetting Button State to false and App Behaviour
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = "false";
            // 8 pulses ends as the only "true" PSMPS property, set last.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = "true";

            //Updating Table
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            // After four removals at index 14, the inserts rebuild rows 14 to 17 as false, false,
            // false, true.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);

            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 14,
                ButtonName = "PSMPS_1Pulse",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 15,
                ButtonName = "PSMPS_2Pulses",
                ButtonValue = "false"
            });
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 16,
                ButtonName = "PSMPS_4Pulses",
                ButtonValue = "false"
            });
            // Row 17 gets "true" for 8 pulses. It is the last row of the table and the last insert
            // in this class.
            VCNL36828P_SensorOnly_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36828P_SensorOnly_ButtonState_Database
            {
                Index = 17,
                ButtonName = "PSMPS_8Pulses",
                ButtonValue = "true"
            });

            //Updating VCNL36828P PSMPS to 8 pulse and its slave address verification
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // This is the same two-branch address choice as in the other pulse commands.
            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Passes 12 for 8 pulses, the largest pulse value used here.
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(12);
            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                // 12 is written to 0x60, then the instance is re-pointed and 12 is written to
                // 0x51.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(12);

                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_MPS(12);
            }

            //Update Register View for ALL slave addresses
            Update_RegisterDatabase_VCNL36828P();
        }
        ///////////////////////////////////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////// Auton functions Functions /////////////////////////////////////////////////
        ///////////////////////////////////////////////////////////////////////////////////////////////////////////////

        //Function to Update Slave Address on VCNL36828P Proximity emitter Settings
        private void UpdateVCNL36828P_SlaveAddress_EmitterSettings()
        {
            // Re-read on every call, so the slave-address table as it stands at click time decides
            // the target. An empty table makes the [0] reads below throw
            // ArgumentOutOfRangeException.
            SlaveAddress_VCNL36828P = VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            // The name is compared below with ==, an exact, case-sensitive string match, so it
            // must equal one of the three literals character for character.
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            // The flag must be true for any branch to run. When it is false, or the name matches
            // none of the three, every address field keeps its previous value.
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            // Example: the name "Sensor1 - 0x60" with the flag true gives address 0x60 and clears
            // the both flag, so the command writes only to 0x60.
            if ((SelectedSensor_VCNL36828P == "Sensor1 - 0x60") && (SlaveAddressState_VCNL36828P == true))
            {
                SelectedSlaveAddress_VCNL36828P = 0x60;
                // Cleared here so that an earlier "Both Sensors" selection stops applying once a
                // single sensor is chosen.
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if ((SelectedSensor_VCNL36828P == "Sensor2 - 0x51") && (SlaveAddressState_VCNL36828P == true))
            {
                // Example: the name "Sensor2 - 0x51" with the flag true sends the command's write
                // only to 0x51.
                SelectedSlaveAddress_VCNL36828P = 0x51;
                // Cleared for the same reason as in the 0x60 branch: a single-sensor row ends
                // both-sensor mode.
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if ((SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51") && (SlaveAddressState_VCNL36828P == true))
            {
                // SelectedSlaveAddress_VCNL36828P is left unchanged here. While this flag is true,
                // the commands use the literals 0x60 and 0x51 instead.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }

        //Function to Update Register Data by calling software library function to read all Registers and updating the database
        public void Update_RegisterDatabase_VCNL36828P()
        {
            // Public and independent of the address fields: it reads both 0x60 and 0x51 on every
            // call, whichever device a command just wrote, so both views are refreshed after each
            // command.
            VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_PS();
            // One UInt16 is reused for every read. Each value is copied into its row before the
            // next read overwrites it.
            UInt16 Value = 0;

            //Updating Register View 0x60
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.ClearRegister();
            // The 0x60 view is cleared before the address is set and before any read. If a read
            // throws, that view keeps only the rows added so far, and the 0x51 view is not cleared
            // or refilled.
            VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
            // Reads of 0x00 to 0x05 fill rows 0 to 5 in register order. The row Index and
            // RegisterName are fixed literals, not derived from the register read.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x00);
            // AddRegister is called once per register, so a full refresh leaves seven rows in each
            // view, indexes 0 to 6.
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF2",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = Value
            });
            // The seventh read uses 0xF8 rather than 0x06, so row 6 breaks the 0x00–0x05 pattern;
            // its name is PS_DATA.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0XF8);
            VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = Value
            });

            //Updating Register View 0x51
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.ClearRegister();
            // The same instance is re-pointed from 0x60 to 0x51, and every read below goes to that
            // address.
            VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
            // These are the same seven reads in the same order as the 0x60 block, stored in the
            // 0x51 view's own row type.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x00);
            // The 0x51 view was cleared just above, so these rows replace the previous refresh
            // instead of adding to it.
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF1",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x01);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF2",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x02);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CONF3",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x03);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_THDL",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x04);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_THDH",
                RegisterValue = Value
            });
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0x05);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_CANC",
                RegisterValue = Value
            });
            // This is the last read. After it, each view holds seven rows, all read in one pass
            // with 0x60 first.
            Value = VCNL36828P_PS.VCNL36828P_READ_REG(0XF8);
            VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager.AddRegister(new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x51",
                RegisterName = "PS_DATA",
                RegisterValue = Value
            });
        }
    }
}
