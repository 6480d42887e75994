/*
 * Backs an emitter-settings screen with eighteen "true"/"false" string flags split into four
 * exclusive groups (two PSITB, four PSIT, eight PSCURRENT, four PSMPS) and one command per flag.
 * The constructor loads the stored button-state list and copies its entries at positions 0 to 17,
 * by position alone, into the flags. Each command handler first re-reads the stored slave-address
 * choice, then sets its own flag to "true" and the rest of its group to "false". It next rebuilds
 * that group's block of the stored list at the same positions, and finally writes a fixed value
 * through a new VCNL36828P_PS to one address or to both 96 and 81. The stored list's order
 * therefore has to match the flag layout, because the next constructor reads it back by position.
 */
using System;
using System.Windows.Input;
using System.Collections.ObjectModel;
using VCNL36828P.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SoftwareLibrary;

namespace VCNL36828P.ViewModels
{
    /// <summary>
    /// Every public flag property raises OnPropertyChanged from ViewModelBase on each set, even
    /// when the new value equals the old one, so bound controls are told of every assignment a
    /// handler makes.
    /// </summary>
    public class VCNL36828P_EmitterSettings_ViewModel : ViewModelBase
    {
        //Selected Slave Address
        private byte SelectedSlaveAddress_VCNL36828P;

        //Emitter Setting Collection
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us;
        /// <summary>
        /// Backing fields hold strings rather than bools; the handlers only assign the literals
        /// "true" and "false", while the constructor copies whatever ButtonValue text the store
        /// holds, so other text can reach them from there.
        /// </summary>
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us;

        /// <summary>
        /// The four PSIT flags are filled from stored positions 2 to 5, and any PSIT handler writes
        /// all four of them.
        /// </summary>
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T;
        /// <summary>
        /// The 2T flag is cleared by the 1T, 4T and 8T handlers and set by its own.
        /// </summary>
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T;
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T;
        /// <summary>
        /// The 8T flag lines up with stored position 5, the last slot of the PSIT block.
        /// </summary>
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T;

        /// <summary>
        /// The eight PSCURRENT flags are filled from stored positions 6 to 13, and the handler for
        /// any one of them rewrites all eight.
        /// </summary>
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA;
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA;
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA;
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA;
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA;
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA;
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA;
        /// <summary>
        /// The 20mA flag lines up with stored position 13, the last slot of the PSCURRENT block.
        /// </summary>
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA;

        /// <summary>
        /// The four PSMPS flags are filled from stored positions 14 to 17, the last block of the
        /// eighteen the constructor reads.
        /// </summary>
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse;
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses;
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses;
        /// <summary>
        /// The 8 Pulses flag lines up with stored position 17, the final entry the constructor
        /// indexes.
        /// </summary>
        string _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses;


        //Button State Collection
        ObservableCollection<VCNL36828P_ButtonState_Database> EmitterSettingsButtonState_VCNL36828P { get; set; }

        //Slave Address Collection
        bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Every handler overwrites this from the stored entry 0 before comparing it, so the
        /// starting text is never tested on its own.
        /// </summary>
        string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// This is true after the stored choice was the both-sensors name with a true value;
        /// handlers then write to 96 and then 81 instead of to SelectedSlaveAddress_VCNL36828P. A
        /// later single-sensor match sets it back to false, while an entry that matches none of the
        /// three names, or has a false value, leaves it as it was.
        /// </summary>
        bool BothSlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// This private auto-property is refreshed from the slave-address store on each handler
        /// call, and only its entry at position 0 is read.
        /// </summary>
        ObservableCollection<VCNL36828P_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }


        /// <summary>
        /// Each command runs the Execute_ handler of the same suffix; the two PSITB handlers write
        /// 0 and 2.
        /// </summary>
        public ICommand Set_VCNL36828P_PSITB_25us { get; }
        public ICommand Set_VCNL36828P_PSITB_50us { get; }
        /// <summary>
        /// The four PSIT handlers write 0, 16, 32 and 48 in button order, one step of 16 per
        /// button.
        /// </summary>
        public ICommand Set_VCNL36828P_PSIT_1T { get; }
        public ICommand Set_VCNL36828P_PSIT_2T { get; }
        public ICommand Set_VCNL36828P_PSIT_4T { get; }
        public ICommand Set_VCNL36828P_PSIT_8T { get; }
        /// <summary>
        /// The eight PSCURRENT handlers write 0 through 7 in button order, so 7mA sends 0 and 20mA
        /// sends 7.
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
        /// The four PSMPS handlers write 0, 4, 8 and 12 in button order, one step of 4 per button.
        /// </summary>
        public ICommand Set_VCNL36828P_PSMPS_1Pulse { get; }
        public ICommand Set_VCNL36828P_PSMPS_2Pulses { get; }
        public ICommand Set_VCNL36828P_PSMPS_4Pulses { get; }
        public ICommand Set_VCNL36828P_PSMPS_8Pulses { get; }
        /// <summary>
        /// Commands are created before the flags are loaded, and the flags are loaded through their
        /// property setters, so each load also raises a change notification. Nothing here reads the
        /// slave-address store or talks to the sensor; that first happens when a command runs.
        /// </summary>
        public VCNL36828P_EmitterSettings_ViewModel()
        {
            // Each ViewModelCommand is built with just the execute delegate, and every handler
            // ignores the object parameter it receives.
            Set_VCNL36828P_PSITB_25us = new ViewModelCommand(Execute_Set_VCNL36828P_PSITB_25us);
            Set_VCNL36828P_PSITB_50us = new ViewModelCommand(Execute_Set_VCNL36828P_PSITB_50us);
            Set_VCNL36828P_PSIT_1T = new ViewModelCommand(Execute_Set_VCNL36828P_PSIT_1T);
            Set_VCNL36828P_PSIT_2T = new ViewModelCommand(Execute_Set_VCNL36828P_PSIT_2T);
            Set_VCNL36828P_PSIT_4T = new ViewModelCommand(Execute_Set_VCNL36828P_PSIT_4T);
            Set_VCNL36828P_PSIT_8T = new ViewModelCommand(Execute_Set_VCNL36828P_PSIT_8T);
            // The current commands are wired in the same order as their stored positions 6 to 13.
            Set_VCNL36828P_PSCURRENT_7mA = new ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_7mA);
            Set_VCNL36828P_PSCURRENT_9mA = new ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_9mA);
            Set_VCNL36828P_PSCURRENT_11mA = new ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_11mA);
            Set_VCNL36828P_PSCURRENT_12mA = new ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_12mA);
            Set_VCNL36828P_PSCURRENT_15mA = new ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_15mA);
            Set_VCNL36828P_PSCURRENT_17mA = new ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_17mA);
            Set_VCNL36828P_PSCURRENT_19mA = new ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_19mA);
            Set_VCNL36828P_PSCURRENT_20mA = new ViewModelCommand(Execute_Set_VCNL36828P_PSCURRENT_20mA);
            // The PSMPS commands follow, matching stored positions 14 to 17.
            Set_VCNL36828P_PSMPS_1Pulse = new ViewModelCommand(Execute_Set_VCNL36828P_PSMPS_1Pulse);
            Set_VCNL36828P_PSMPS_2Pulses = new ViewModelCommand(Execute_Set_VCNL36828P_PSMPS_2Pulses);
            Set_VCNL36828P_PSMPS_4Pulses = new ViewModelCommand(Execute_Set_VCNL36828P_PSMPS_4Pulses);
            Set_VCNL36828P_PSMPS_8Pulses = new ViewModelCommand(Execute_Set_VCNL36828P_PSMPS_8Pulses);

            //Emitter Setting Collection
            EmitterSettingsButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();

            // Entries are read by position, not by ButtonName or Index, so the stored list must
            // hold at least eighteen entries in this exact order. With fewer, the
            // ObservableCollection indexer throws ArgumentOutOfRangeException and construction
            // stops partway.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us = EmitterSettingsButtonState_VCNL36828P[0].ButtonValue;
            // Position 1 feeds the 50us flag; the PSITB handlers rebuild positions 0 and 1
            // together.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us = EmitterSettingsButtonState_VCNL36828P[1].ButtonValue;

            // Positions 2 to 5 feed the PSIT flags, the same positions the PSIT handlers remove
            // and reinsert.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = EmitterSettingsButtonState_VCNL36828P[2].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = EmitterSettingsButtonState_VCNL36828P[3].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = EmitterSettingsButtonState_VCNL36828P[4].ButtonValue;
            // Position 5 is the last PSIT slot; the current block starts right after it.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = EmitterSettingsButtonState_VCNL36828P[5].ButtonValue;

            // Positions 6 to 13 feed the eight PSCURRENT flags; for example, if position 9 holds
            // "true", the 12mA button starts checked.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = EmitterSettingsButtonState_VCNL36828P[6].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = EmitterSettingsButtonState_VCNL36828P[7].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = EmitterSettingsButtonState_VCNL36828P[8].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = EmitterSettingsButtonState_VCNL36828P[9].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = EmitterSettingsButtonState_VCNL36828P[10].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = EmitterSettingsButtonState_VCNL36828P[11].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = EmitterSettingsButtonState_VCNL36828P[12].ButtonValue;
            // Position 13 closes the current block; a current handler that left out one insert
            // would shift every later position by one.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = EmitterSettingsButtonState_VCNL36828P[13].ButtonValue;

            // Positions 14 to 17 feed the PSMPS flags, and the ButtonValue text is copied
            // unchanged into each one.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = EmitterSettingsButtonState_VCNL36828P[14].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = EmitterSettingsButtonState_VCNL36828P[15].ButtonValue;
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = EmitterSettingsButtonState_VCNL36828P[16].ButtonValue;
            // This is the highest position read, so the list needs at least eighteen entries.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = EmitterSettingsButtonState_VCNL36828P[17].ButtonValue;
        }

        //VCNL36828P_PS_Conf1 Settings
        #region VCNL36828P_EmitterSettingsView_PSITB

        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us
        {
            // Each getter returns its backing field unchanged; the matching setter stores the
            // value and then notifies, with no equality check.
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us = value;
                // Notifying with nameof keeps the event text tied to the property name if the
                // property is renamed.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us));
            }
        }
        /// <summary>
        /// The 50us flag is set to "true" by its own handler and to "false" by the 25us handler;
        /// the constructor fills it from stored position 1.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us = value;
                // This raises the notification for the 50us flag whenever either PSITB handler
                // runs.
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us));
            }
        }
        #endregion

        #region VCNL36828P_EmitterSettingsView_PSIT

        /// <summary>
        /// The PSIT 1T flag is set to "true" by the 1T handler and to "false" by the other three
        /// PSIT handlers; the constructor fills it from stored position 2.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T));
            }
        }
        /// <summary>
        /// The 2T flag is filled from stored position 3 and is "true" after the 2T handler runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T));
            }
        }
        /// <summary>
        /// The 4T flag is filled from stored position 4 and is "true" after the 4T handler runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T));
            }
        }
        /// <summary>
        /// The 8T flag is filled from stored position 5 and is "true" after the 8T handler runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T));
            }
        }
        #endregion
        #region VCNL36828P_EmitterSettingsView_PSCURRENT

        /// <summary>
        /// The 7mA flag is filled from stored position 6; the 7mA handler sets it to "true" and
        /// each other current handler sets it to "false".
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA));
            }
        }
        /// <summary>
        /// The 9mA flag is filled from stored position 7 and is "true" after the 9mA handler runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA));
            }
        }
        /// <summary>
        /// The 11mA flag is filled from stored position 8 and is "true" after the 11mA handler
        /// runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA));
            }
        }
        /// <summary>
        /// The 12mA flag is filled from stored position 9 and is "true" after the 12mA handler
        /// runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA));
            }
        }
        /// <summary>
        /// The 15mA flag is filled from stored position 10 and is "true" after the 15mA handler
        /// runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA));
            }
        }
        /// <summary>
        /// The 17mA flag is filled from stored position 11 and is "true" after the 17mA handler
        /// runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA));
            }
        }
        /// <summary>
        /// The 19mA flag is filled from stored position 12 and is "true" after the 19mA handler
        /// runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA));
            }
        }
        /// <summary>
        /// The 20mA flag is filled from stored position 13 and is "true" after the 20mA handler
        /// runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA));
            }
        }
        #endregion

        #region VCNL36828P_EmitterSettingsView_PSMPS

        /// <summary>
        /// The 1 Pulse flag is filled from stored position 14; the other three PSMPS handlers set
        /// it to "false".
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse));
            }
        }
        /// <summary>
        /// The 2 Pulses flag is filled from stored position 15 and is "true" after its handler
        /// runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses));
            }
        }
        /// <summary>
        /// The 4 Pulses flag is filled from stored position 16 and is "true" after its handler
        /// runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses));
            }
        }
        /// <summary>
        /// The 8 Pulses flag is filled from stored position 17 and is "true" after its handler
        /// runs.
        /// </summary>
        public string ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses
        {
            get
            {
                return _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses;
            }
            set
            {
                _buttonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses));
            }
        }

        #endregion


        //Buttons to Set VCNL36828P PS_Conf1
        private void Execute_Set_VCNL36828P_PSITB_25us(object parameter)
        {
            // The slave-address choice is re-read on every click, so a change to the stored
            // address entry takes effect on the next button press without rebuilding this view
            // model. If that store is empty, the read throws here, before any flag or stored state
            // changes.
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();

            // The other flag is cleared before this one is set, so after the two notifications
            // exactly one PSITB flag is "true".
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us = "true";

            // Two removals at position 0 clear the PSITB block: the first takes the 25us entry,
            // the 50us entry then moves into position 0, and the second takes it. This relies on
            // each removal shifting the later entries down by one.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            // Inserting at 0 and then at 1 puts the block back at its old positions with Index
            // equal to position. Inserting at 1 first would place 50us after the first PSIT entry,
            // and the later insert at 0 would push it to position 2, misaligning what the
            // constructor reads.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL36828P_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSITB_25us",
                ButtonValue = "true"
            });
            // The 50us entry is stored as "false" to mirror the flag cleared above, so the next
            // constructor shows it unchecked.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL36828P_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSITB_50us",
                ButtonValue = "false"
            });

            // A new VCNL36828P_PS is made on each click and dropped when the handler ends; no
            // instance is kept in a field.
            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            // Since the flag is a bool, the if on false and the else-if on true between them cover
            // every case, so exactly one branch runs.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                // The address is set on the instance before the write, so the write that follows
                // is made for that address.
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // The 25us handler writes 0 to VCNL36828P_SET_PS_ITB; the 50us handler makes the
                // same call with 2.
                vcnl36828p_ps.VCNL36828P_SET_PS_ITB(0);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                // Both-sensor mode makes the same write twice on one instance: first after
                // pointing it at 96, which is 0x60, then at 81, which is 0x51.
                vcnl36828p_ps.VCNL36828P_SET_PS_ITB(0);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // If the write to 96 throws, this second write is never reached, while the flags
                // and stored states above already show 25us as selected.
                vcnl36828p_ps.VCNL36828P_SET_PS_ITB(0);
            }
        }
        /// <summary>
        /// Mirrors the 25us handler: the same two-entry rebuild at positions 0 and 1, with the
        /// values swapped and 2 written instead of 0.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSITB_50us(object parameter)
        {
            // This runs first, so the branch test below uses the current stored address choice
            // rather than the one from the last click.
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // 25us is cleared before 50us is set, leaving one "true" in the group.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_25us = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSITB_50us = "true";

            // This is the same double removal at position 0, so both PSITB entries are gone before
            // the two inserts.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(0, new VCNL36828P_ButtonState_Database()
            {
                Index = 0,
                ButtonName = "PSITB_25us",
                ButtonValue = "false"
            });
            // Position 1 now holds "true", which the next constructor copies into the 50us flag.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(1, new VCNL36828P_ButtonState_Database()
            {
                Index = 1,
                ButtonName = "PSITB_50us",
                ButtonValue = "true"
            });


            // Routing matches the 25us handler; only the value differs.
            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // The 50us handler sends 2, while the 25us handler sends 0.
                vcnl36828p_ps.VCNL36828P_SET_PS_ITB(2);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_ITB(2);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // The second sensor, at 81, receives the same value 2 after the first.
                vcnl36828p_ps.VCNL36828P_SET_PS_ITB(2);
            }
        }

        /// <summary>
        /// Selects 1T: marks its flag, rebuilds stored positions 2 to 5, and writes 0 through
        /// VCNL36828P_SET_PS_IT.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSIT_1T(object parameter)
        {
            // The address choice is refreshed before any state changes, as in every handler.
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // The three other PSIT flags are cleared before 1T is set, so the group ends with one
            // "true".
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = "true";

            // Four removals at position 2 take out positions 2, 3, 4 and 5 in turn, because each
            // removal pulls the next entry down into position 2; the PSITB entries at 0 and 1 stay
            // put.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            // After the removals, the first PSCURRENT entry sits at position 2. The four inserts
            // at 2, 3, 4 and 5, in rising order, place the PSIT block ahead of it and push it back
            // to position 6.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36828P_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_1T",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36828P_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"
            });
            // The 4T entry is rebuilt with "false", mirroring the flag set above.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36828P_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            // Position 5 completes the block; every entry after it is back at its original
            // position.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36828P_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });

            // Routing follows BothSlaveAddressState_VCNL36828P exactly as in the PSITB handlers.
            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 1T sends 0; the other PSIT handlers send 16, 32 and 48.
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(0);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(0);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // In both-sensor mode, 81 gets the value only after 96 has.
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(0);
            }
        }
        /// <summary>
        /// Same as the 1T handler, but it marks 2T, stores "true" at position 3, and writes 16.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSIT_2T(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // Clearing 1T, 4T and 8T before setting 2T leaves one checked PSIT flag.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = "true";

            // Positions 2 to 5 are cleared with four removals at position 2, as in the 1T handler.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36828P_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"
            });
            // Position 3 gets "true", matching the flag set above, so the next load checks 2T.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36828P_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2T",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36828P_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36828P_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 2T sends 16, one step of 16 above the 0 sent for 1T.
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(16);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(16);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // In both-sensor mode, the second sensor gets the same 16.
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(16);
            }
        }
        /// <summary>
        /// Marks 4T, stores "true" at position 4, and writes 32 to one or both addresses.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSIT_4T(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // The three sibling flags are cleared first, then 4T is set last.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = "true";

            // The PSIT block is cleared by four removals at position 2, the same as in its
            // siblings.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36828P_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36828P_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"
            });
            // Position 4 holds the selected entry in this handler.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36828P_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_4T",
                ButtonValue = "true"

            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36828P_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_8T",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 4T sends 32, twice the 16 sent for 2T.
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(32);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(32);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // In both-sensor mode, 81 is written after 96.
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(32);
            }
        }
        /// <summary>
        /// Marks 8T, stores "true" at position 5, and writes 48.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSIT_8T(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // 1T, 2T and 4T are cleared before 8T is set.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_1T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_2T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_4T = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSIT_8T = "true";

            // Four removals at position 2 take the whole PSIT block, as in the other PSIT
            // handlers.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(2);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(2, new VCNL36828P_ButtonState_Database()
            {
                Index = 2,
                ButtonName = "PSIT_1T",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(3, new VCNL36828P_ButtonState_Database()
            {
                Index = 3,
                ButtonName = "PSIT_2T",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(4, new VCNL36828P_ButtonState_Database()
            {
                Index = 4,
                ButtonName = "PSIT_4T",
                ButtonValue = "false"

            });
            // Position 5 is the last PSIT slot; this insert pushes the first PSCURRENT entry back
            // to position 6.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(5, new VCNL36828P_ButtonState_Database()
            {
                Index = 5,
                ButtonName = "PSIT_8T",
                ButtonValue = "true"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 8T sends 48, the highest of the four PSIT values: 0, 16, 32 and 48.
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(48);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(48);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // The second sensor receives the same 48.
                vcnl36828p_ps.VCNL36828P_SET_PS_IT(48);
            }
        }
        /// <summary>
        /// Selects 7mA: clears the seven other current flags, rebuilds positions 6 to 13, and
        /// writes 0 through VCNL36828P_SET_PS_CURRENT.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSCURRENT_7mA(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // Seven flags are cleared and 7mA is set last, so the group ends with one "true" out
            // of eight.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "true";

            // Eight removals at position 6 empty positions 6 to 13: after each one, the next
            // current entry slides into position 6, and after the eighth, the first PSMPS entry
            // sits there.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            // Eight inserts at positions 6 to 13, in rising order, put the current block back and
            // push the PSMPS entries back to positions 14 to 17.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "true"
            });
            // The other entries are rebuilt with "false". If any insert were left out, every later
            // position would shift and the next constructor would load the wrong flags.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            // Position 13 is the last current slot; after this insert, the list is back to its
            // eighteen positions.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            // A fresh VCNL36828P_PS instance is made for this click only.
            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 7mA sends 0; the values rise by one per button up to 7 for 20mA, so button order
                // and value order agree.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(0);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(0);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // In both-sensor mode, the second sensor at 81 also gets 0.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(0);
            }
        }
        /// <summary>
        /// Marks 9mA, stores "true" at position 7, and writes 1.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSCURRENT_9mA(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // All current flags except 9mA are cleared before 9mA is set.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "true";

            // These are the same eight removals at position 6 used by every current handler.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            // Position 7 carries the selected 9mA entry.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 9mA sends 1, the value for the second current button.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(1);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(1);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // The second sensor gets the same value 1.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(1);
            }
        }
        /// <summary>
        /// Marks 11mA, stores "true" at position 8, and writes 2.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSCURRENT_11mA(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // The seven other current flags are cleared, then 11mA is set.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "true";

            // The block at positions 6 to 13 is emptied before the eight inserts.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            // Position 8 carries the selected 11mA entry.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 11mA sends 2, the value for the third current button.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(2);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(2);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // In both-sensor mode, 81 gets 2 after 96 does.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(2);
            }
        }
        /// <summary>
        /// Marks 12mA, stores "true" at position 9, and writes 3.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSCURRENT_12mA(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // Every current flag except 12mA is cleared first.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "true";

            // The current block is removed from position 6 eight times, then rebuilt.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            // Position 9 carries the selected 12mA entry.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 12mA sends 3, the value for the fourth current button.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(3);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(3);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // The second sensor gets the same 3.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(3);
            }
        }
        /// <summary>
        /// Marks 15mA, stores "true" at position 10, and writes 4.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSCURRENT_15mA(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // The other seven current flags are cleared before 15mA is set.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "true";

            // Eight removals at position 6 clear positions 6 to 13.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            // Position 10 carries the selected 15mA entry.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 15mA sends 4, the value for the fifth current button.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(4);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(4);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // In both-sensor mode, 81 also gets 4.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(4);
            }
        }
        /// <summary>
        /// Marks 17mA, stores "true" at position 11, and writes 5.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSCURRENT_17mA(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // The seven sibling flags are cleared, then 17mA is set.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "true";

            // The same eight-step removal at position 6 empties the current block.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            // Position 11 carries the selected 17mA entry.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 17mA sends 5, the value for the sixth current button.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(5);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(5);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // The second sensor gets the same 5.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(5);
            }
        }
        /// <summary>
        /// Marks 19mA, stores "true" at position 12, and writes 6.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSCURRENT_19mA(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // All current flags except 19mA are cleared first.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "true";

            // The current block is cleared by removing at position 6 eight times.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            // Position 12 carries the selected 19mA entry.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 19mA sends 6, the value for the seventh current button.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(6);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(6);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // In both-sensor mode, 81 gets 6 after 96 does.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(6);
            }
        }
        /// <summary>
        /// Marks 20mA, stores "true" at position 13, and writes 7.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSCURRENT_20mA(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // The seven lower current flags are cleared before 20mA is set.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_7mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_9mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_11mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_12mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_15mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_17mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_19mA = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSCURRENT_20mA = "true";

            // The eight removals at position 6 clear the current block, as in the other current
            // handlers.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(6);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(6, new VCNL36828P_ButtonState_Database()
            {
                Index = 6,
                ButtonName = "PSCURRENT_7mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(7, new VCNL36828P_ButtonState_Database()
            {
                Index = 7,
                ButtonName = "PSCURRENT_9mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(8, new VCNL36828P_ButtonState_Database()
            {
                Index = 8,
                ButtonName = "PSCURRENT_11mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(9, new VCNL36828P_ButtonState_Database()
            {
                Index = 9,
                ButtonName = "PSCURRENT_12mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(10, new VCNL36828P_ButtonState_Database()
            {
                Index = 10,
                ButtonName = "PSCURRENT_15mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(11, new VCNL36828P_ButtonState_Database()
            {
                Index = 11,
                ButtonName = "PSCURRENT_17mA",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(12, new VCNL36828P_ButtonState_Database()
            {
                Index = 12,
                ButtonName = "PSCURRENT_19mA",
                ButtonValue = "false"
            });
            // Position 13 carries the selected 20mA entry and ends the current block.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(13, new VCNL36828P_ButtonState_Database()
            {
                Index = 13,
                ButtonName = "PSCURRENT_20mA",
                ButtonValue = "true"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 20mA sends 7, the highest current value these handlers send.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(7);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(7);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // The second sensor gets the same 7.
                vcnl36828p_ps.VCNL36828P_SET_PS_CURRENT(7);
            }
        }
        /// <summary>
        /// Selects 1 Pulse: rebuilds positions 14 to 17 and writes 0 through VCNL36828P_SET_PS_MPS.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMPS_1Pulse(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // The other three PSMPS flags are cleared before 1 Pulse is set.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = "true";

            // Four removals at position 14 take the whole PSMPS block, which ends the list, so no
            // later entries move.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            // The inserts at positions 14 to 17, in rising order, rebuild the block at the end of
            // the list.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36828P_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "PSMPS_1Pulse",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36828P_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "PSMPS_2Pulses",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36828P_ButtonState_Database()
            {
                Index = 16,
                ButtonName = "PSMPS_4Pulses",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36828P_ButtonState_Database()
            {
                Index = 17,
                ButtonName = "PSMPS_8Pulses",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 1 Pulse sends 0; the values step by 4 per button: 0, 4, 8 and 12.
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(0);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(0);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // In both-sensor mode, 81 gets 0 after 96 does.
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(0);
            }
        }
        /// <summary>
        /// Marks 2 Pulses, stores "true" at position 15, and writes 4.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMPS_2Pulses(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // 1, 4 and 8 Pulses are cleared before 2 Pulses is set.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = "true";

            // Positions 14 to 17 are removed by four removals at position 14.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36828P_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "PSMPS_1Pulse",
                ButtonValue = "false"
            });
            // Position 15 carries the selected 2 Pulses entry.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36828P_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "PSMPS_2Pulses",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36828P_ButtonState_Database()
            {
                Index = 16,
                ButtonName = "PSMPS_4Pulses",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36828P_ButtonState_Database()
            {
                Index = 17,
                ButtonName = "PSMPS_8Pulses",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 2 Pulses sends 4, one step of 4 above 1 Pulse.
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(4);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(4);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // The second sensor gets the same 4.
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(4);
            }
        }
        /// <summary>
        /// Marks 4 Pulses, stores "true" at position 16, and writes 8.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMPS_4Pulses(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // The three sibling PSMPS flags are cleared first.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = "true";

            // The PSMPS block is cleared with four removals at position 14.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36828P_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "PSMPS_1Pulse",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36828P_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "PSMPS_2Pulses",
                ButtonValue = "false"
            });
            // Position 16 carries the selected 4 Pulses entry.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36828P_ButtonState_Database()
            {
                Index = 16,
                ButtonName = "PSMPS_4Pulses",
                ButtonValue = "true"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36828P_ButtonState_Database()
            {
                Index = 17,
                ButtonName = "PSMPS_8Pulses",
                ButtonValue = "false"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 4 Pulses sends 8, twice the 2 Pulses value.
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(8);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(8);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // In both-sensor mode, 81 also gets 8.
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(8);
            }
        }
        /// <summary>
        /// Marks 8 Pulses, stores "true" at position 17, and writes 12.
        /// </summary>
        private void Execute_Set_VCNL36828P_PSMPS_8Pulses(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_EmitterSettings();
            // 1, 2 and 4 Pulses are cleared before 8 Pulses is set.
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_1Pulse = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_2Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_4Pulses = "false";
            ButtonChecked_VCNL36828P_EmitterSettingsView_PSMPS_8Pulses = "true";

            // Four removals at position 14 clear the last block of the list.
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.RemoveEmitterSettingsButtonState(14);
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(14, new VCNL36828P_ButtonState_Database()
            {
                Index = 14,
                ButtonName = "PSMPS_1Pulse",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(15, new VCNL36828P_ButtonState_Database()
            {
                Index = 15,
                ButtonName = "PSMPS_2Pulses",
                ButtonValue = "false"
            });
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(16, new VCNL36828P_ButtonState_Database()
            {
                Index = 16,
                ButtonName = "PSMPS_4Pulses",
                ButtonValue = "false"
            });
            // Position 17 carries the selected 8 Pulses entry and is the last of the eighteen.
            VCNL36828P_ButtonState_DatabaseManager.InsertEmitterSettingsButtonState(17, new VCNL36828P_ButtonState_Database()
            {
                Index = 17,
                ButtonName = "PSMPS_8Pulses",
                ButtonValue = "true"
            });

            VCNL36828P_PS vcnl36828p_ps = new VCNL36828P_PS();
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // 8 Pulses sends 12, the highest of the four PSMPS values.
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(12);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                //SensorAddress[0] = 0x60
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(96));
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(12);

                //SensorAddress[1] = 0x51
                vcnl36828p_ps.VCNL36828P_SET_Slave_Address(Convert.ToByte(81));
                // The second sensor gets the same 12.
                vcnl36828p_ps.VCNL36828P_SET_PS_MPS(12);
            }
        }

        #region SlaveAddressSettings
        //Function to get Slave Address from database
        private void UpdateVCNL36828P_SlaveAddress_EmitterSettings()
        {
            // The stored slave-address list is read fresh on each call, and only its entry at
            // position 0 is used; an empty list makes the indexer throw before the calling handler
            // changes anything.
            SlaveAddress_VCNL36828P = VCNL36828P_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            // The name text and the bool both come from entry 0 and are tested together below.
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            // The string comparisons are exact and case-sensitive. When no branch matches, for
            // example because the value is false or the name differs, both fields keep what an
            // earlier call left; before any match, SelectedSlaveAddress_VCNL36828P holds the byte
            // default 0 and both-sensor mode is off.
            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
            {
                // "Sensor1 - 0x60" with a true value picks 96, which is 0x60, and turns
                // both-sensor mode off.
                SelectedSlaveAddress_VCNL36828P = (Convert.ToByte(96));
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // "Sensor2 - 0x51" with a true value picks 81, which is 0x51, and turns
                // both-sensor mode off.
                SelectedSlaveAddress_VCNL36828P = (Convert.ToByte(81));
                BothSlaveAddressState_VCNL36828P = false;
            }
            else if (SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // Both-sensor mode leaves SelectedSlaveAddress_VCNL36828P unchanged, because the
                // handlers then write to 96 and 81 directly.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }
        #endregion
    }
}
