/*
 * Backs the detector-settings page, which has three pairs of mutually exclusive buttons: PSHD
 * 12/16 bit, PS gain x1/x2 and PS sensitivity normal/high. The constructor restores all six button
 * states from the button-state database in a fixed row order. Each command runs the same four
 * steps: reload the sensor selection from the slave-address database, flip its pair of bound
 * string properties, rewrite that pair's two rows in the button-state database, and send one value
 * through VCNL36828P_PS. That value goes either to the selected sensor or to both 0x60 and 0x51.
 * The slave-address fields are shared state: UpdateVCNL36828P_SlaveAddress_DetectorSettings writes
 * them, and the command that called it reads them straight afterwards.
 */
using VCNL36828P.VCNL36828P_Models;
using System.Windows.Input;
using System.Collections.ObjectModel;

namespace VCNL36828P.ViewModels
{
    public class VCNL36828P_DetectorSettings_ViewModel : ViewModelBase
    {
        //define private properties
        private byte SelectedSlaveAddress_VCNL36828P;
        /// <summary>
        /// Set together with SelectedSlaveAddress_VCNL36828P from the first slave-address row. The
        /// selection changes only while this flag is true.
        /// </summary>
        private bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// The default holds only until the first command runs, because every command overwrites it
        /// with the stored name. That name is then compared against three exact strings.
        /// </summary>
        private string SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// When true, every command writes to 0x60 and then to 0x51 and ignores
        /// SelectedSlaveAddress_VCNL36828P. When false, it writes only to the selected address.
        /// </summary>
        private bool BothSlaveAddressState_VCNL36828P = false;

        /// <summary>
        /// The six backing fields hold the text "true" or "false" rather than a bool, matching the
        /// ButtonValue strings stored in the database. The commands keep the two fields of each
        /// pair opposite.
        /// </summary>
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal;
        private string _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High;



        //define collection property
        private ObservableCollection<VCNL36828P_ButtonState_Database> DetectorSettingsButtonState_VCNL36828P { get; set; }

        /// <summary>
        /// Reloaded on every command so that a selection changed on another page takes effect. Only
        /// element 0 is read, so the collection must hold at least one row or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private ObservableCollection<VCNL36828P_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }

        //define commands
        public ICommand Set_VCNL36828P_PSHD_12Bit { get; }
        /// <summary>
        /// Each command wraps one private Execute method through ViewModelCommand. The command
        /// parameter is passed in but none of the methods use it.
        /// </summary>
        public ICommand Set_VCNL36828P_PSHD_16Bit { get; }
        public ICommand Set_VCNL36828P_PSGAIN_x1Gain { get; }
        public ICommand Set_VCNL36828P_PSGAIN_x2Gain { get; }
        public ICommand Set_VCNL36828P_PSSENS_Normal { get; }
        public ICommand Set_VCNL36828P_PSSENS_High { get; }

        /// <summary>
        /// The commands are built first, then the saved states are read. The reads index rows 0 to
        /// 5 directly, so a button-state table with fewer than six rows throws
        /// ArgumentOutOfRangeException here.
        /// </summary>
        public VCNL36828P_DetectorSettings_ViewModel()
        {
            //define command execution methods
            Set_VCNL36828P_PSHD_12Bit = new ViewModelCommand(Execute_Set_VCNL36828P_PSHD_12Bit);
            Set_VCNL36828P_PSHD_16Bit = new ViewModelCommand(Execute_Set_VCNL36828P_PSHD_16Bit);
            Set_VCNL36828P_PSGAIN_x1Gain = new ViewModelCommand(Execute_Set_VCNL36828P_PSGAIN_x1Gain);
            Set_VCNL36828P_PSGAIN_x2Gain = new ViewModelCommand(Execute_Set_VCNL36828P_PSGAIN_x2Gain);
            Set_VCNL36828P_PSSENS_Normal = new ViewModelCommand(Execute_Set_VCNL36828P_PSSENS_Normal);
            Set_VCNL36828P_PSSENS_High = new ViewModelCommand(Execute_Set_VCNL36828P_PSSENS_High);

            //button states updated from database
            DetectorSettingsButtonState_VCNL36828P = VCNL36828P_ButtonState_DatabaseManager.GetDetectorSettingsButtonState();

            //update 
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit = DetectorSettingsButtonState_VCNL36828P[0].ButtonValue;
            // Fixed row order: 0 and 1 are PSHD 12/16 bit, 2 and 3 are gain x1/x2, and 4 and 5 are
            // sensitivity normal/high. The commands re-insert rows at these same positions so that
            // this mapping still holds on the next load.
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit = DetectorSettingsButtonState_VCNL36828P[1].ButtonValue;

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain = DetectorSettingsButtonState_VCNL36828P[2].ButtonValue;
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain = DetectorSettingsButtonState_VCNL36828P[3].ButtonValue;

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal = DetectorSettingsButtonState_VCNL36828P[4].ButtonValue;
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High = DetectorSettingsButtonState_VCNL36828P[5].ButtonValue;
        }


        //Bindible properties
        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit
        {
            get
            {
                return _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit;
            }
            // Every assignment raises PropertyChanged, even when the value is unchanged. This is
            // how the commands' "true"/"false" assignments reach the bound view.
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit));
            }
        }

        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit
        {
            get
            {
                return _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit;
            }
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit));
            }
        }

        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain
        {
            get
            {
                return _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain;
            }
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain));
            }
        }
        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain
        {
            get
            {
                return _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain;
            }
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain));
            }
        }

        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal
        {
            get
            {
                return _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal;
            }
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal));
            }
        }
        public string ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High
        {
            get
            {
                return _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High;
            }
            set
            {
                _buttonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High));
            }
        }

        //private metods
        private void Execute_Set_VCNL36828P_PSHD_12Bit(object parameter)
        {
            // Runs before any write so that the address branch below sees the sensor selection
            // currently stored in the database, not the one from the previous command.
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();
            //change the state of the button

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit = "false";
            // The partner button is cleared before this one is set, so after both lines the pair
            // reads 16-bit "false" and 12-bit "true".
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit = "true";

            //upload button states in the database 
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            // Both removals pass 0 because this pair occupies the first two positions.
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);//remove two rows because are 2 buttons for this property

            // Position and Index are both 0, and the insert at 1 below keeps the 16-bit row in
            // second place. A wrong position would make the constructor load another button's
            // value into these properties.
            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL36828P_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSHD_12Bit",
                ButtonValue = "true"
            });

            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL36828P_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSHD_16Bit",
                ButtonValue = "false"
            });

            //update the register 
            VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_SoftwareLibrary.VCNL36828P_PS();


            // A new VCNL36828P_PS object is created for each command, so nothing carries over
            // between clicks. Each write is preceded by its own address call, and 12-bit sends the
            // value 0.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_HD(0);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                // Both-sensors mode sends the same value twice, first to 0x60 and then to 0x51,
                // each after its own address call.
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_HD(0);


                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_HD(0);
            }
        }

        private void Execute_Set_VCNL36828P_PSHD_16Bit(object parameter)
        {
            // Follows the same steps as the 12-bit command, with the values inverted.
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();
            //change the state of the button

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_12Bit = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSHD_16Bit = "true";


            //upload button states in the database 
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);
            // Clears the same first two positions as the 12-bit command before writing the
            // opposite pair of values.
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(0);//remove two rows because are 2 buttons for this property

            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(0, new VCNL36828P_ButtonState_Database
            {
                Index = 0,
                ButtonName = "PSHD_12Bit",
                ButtonValue = "false"
            });

            // After this insert, row 0 holds "false" and row 1 holds "true", which is what the
            // constructor restores as 16-bit selected.
            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(1, new VCNL36828P_ButtonState_Database
            {
                Index = 1,
                ButtonName = "PSHD_16Bit",
                ButtonValue = "true"
            });




            //update the register 
            VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            // 16-bit sends 0x40 where 12-bit sends 0, either to the selected address or to both
            // 0x60 and 0x51.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_HD(0x40);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_HD(0x40);


                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_HD(0x40);

            }
        }

        private void Execute_Set_VCNL36828P_PSGAIN_x1Gain(object parameter)
        {
            // Same sequence as the PSHD commands, applied to the gain pair in rows 2 and 3.
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();
            //change the state of the button

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain = "true";



            //upload button states in the database 
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            // Both removals pass 2, the first position of the gain pair. Rows 0, 1, 4 and 5 are
            // left alone.
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);//remove two rows because are 2 buttons for this property

            // Re-inserting at 2 and then 3 keeps x1 before x2, matching constructor indices 2 and
            // 3.
            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL36828P_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSGAIN_x1Gain",
                ButtonValue = "true"
            });

            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL36828P_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSHD_x2Gain",
                ButtonValue = "false"
            });

            //update the register 
            VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            // x1 gain sends 0 through VCNL36828P_SET_PS_GAIN, to the selected address or to both
            // sensors in turn.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_GAIN(0);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_GAIN(0);


                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_GAIN(0);

            }
        }

        private void Execute_Set_VCNL36828P_PSGAIN_x2Gain(object parameter)
        {
            // Mirror of the x1 command: the same rows are rewritten with the values swapped.
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();
            //change the state of the button
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x1Gain = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSGAIN_x2Gain = "true";

            //upload button states in the database 
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);
            // Clears positions 2 and 3 exactly as the x1 command does, so the two gain commands
            // stay interchangeable in their effect on the table.
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(2);//remove two rows because are 2 buttons for this property

            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(2, new VCNL36828P_ButtonState_Database
            {
                Index = 2,
                ButtonName = "PSGAIN_x1Gain",
                ButtonValue = "false"
            });

            // Row 3 now carries "true", so the next construction marks x2 as checked.
            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(3, new VCNL36828P_ButtonState_Database
            {
                Index = 3,
                ButtonName = "PSHD_x2Gain",
                ButtonValue = "true"
            });

            //update the register 
            VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            // x2 gain sends 1 where x1 sends 0. Only the argument differs between the two gain
            // commands.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_GAIN(1);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_GAIN(1);


                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_GAIN(1);

            }
        }

        private void Execute_Set_VCNL36828P_PSSENS_Normal(object parameter)
        {
            // Same sequence again, for the sensitivity pair stored in rows 4 and 5.
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();
            //change the state of the button
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal = "true";

            //upload button states in the database 
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(4);
            // Both removals pass 4, the first position of the sensitivity pair, which is the last
            // pair in the table.
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(4);//remove two rows because are 2 buttons for this property

            // The insert at 4 and then 5 restores Normal before High, matching constructor indices
            // 4 and 5.
            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(4, new VCNL36828P_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSSENS_Normal",
                ButtonValue = "true"
            });

            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(5, new VCNL36828P_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSSENS_High",
                ButtonValue = "false"
            });

            //update the register 
            VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_SoftwareLibrary.VCNL36828P_PS();

            // Normal sensitivity sends 0 through VCNL36828P_SET_PS_SENS, to the selected address
            // or to both sensors.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_SENS(0);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_SENS(0);


                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_SENS(0);

            }
        }

        private void Execute_Set_VCNL36828P_PSSENS_High(object parameter)
        {
            // Mirror of the Normal command: the same rows are rewritten with High marked "true".
            UpdateVCNL36828P_SlaveAddress_DetectorSettings();
            //change the state of the button

            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_Normal = "false";
            ButtonChecked_VCNL36828P_DetectorSettingsView_PSSENS_High = "true";

            //upload button states in the database 
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(4);
            // Clears positions 4 and 5, just as the Normal command does.
            VCNL36828P_ButtonState_DatabaseManager.RemoveDetectorSettingsButtonState(4);//remove two rows because are 2 buttons for this property

            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(4, new VCNL36828P_ButtonState_Database
            {
                Index = 4,
                ButtonName = "PSSENS_Normal",
                ButtonValue = "false"
            });

            // Row 5 now holds "true", so High is shown as checked the next time the view model is
            // built.
            VCNL36828P_ButtonState_DatabaseManager.InsertDetectorSettingsButtonState(5, new VCNL36828P_ButtonState_Database
            {
                Index = 5,
                ButtonName = "PSSENS_High",
                ButtonValue = "true"
            });

            //update the register 
            VCNL36828P_SoftwareLibrary.VCNL36828P_PS VCNL36828P_PS = new VCNL36828P_SoftwareLibrary.VCNL36828P_PS();



            // High sensitivity sends 0x20 where Normal sends 0. In both-sensors mode it goes to
            // 0x60 first and then to 0x51.
            if (BothSlaveAddressState_VCNL36828P == false)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS.VCNL36828P_SET_PS_SENS(0x20);
            }
            else if (BothSlaveAddressState_VCNL36828P == true)
            {
                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS.VCNL36828P_SET_PS_SENS(0x20);


                VCNL36828P_PS.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS.VCNL36828P_SET_PS_SENS(0x20);

            }
        }

        /// <summary>
        /// Reads the first stored slave-address row and turns its name and flag into the two fields
        /// the commands branch on. It must run before every write, and every command calls it as
        /// its first step.
        /// </summary>
        private void UpdateVCNL36828P_SlaveAddress_DetectorSettings()
        {
            //update the slave data
            SlaveAddress_VCNL36828P = VCNL36828P_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();

            // The name is matched with ordinary case-sensitive string equality, so only the three
            // exact texts below change anything.
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            // Example: a stored row ("Sensor2 - 0x51", true) takes the second branch, setting the
            // address to 0x51 and both-mode to false, so the command writes only to 0x51. If the
            // flag is false or the name matches none of the three, all fields keep their earlier
            // values. On the first command those are address 0 and both-mode false.
            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P == true)
            {
                SelectedSlaveAddress_VCNL36828P = 0x60;
                BothSlaveAddressState_VCNL36828P = false;
            }

            else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                SelectedSlaveAddress_VCNL36828P = 0x51;
                BothSlaveAddressState_VCNL36828P = false;
            }

            else if (SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51" && SlaveAddressState_VCNL36828P == true)
            {
                // The selected address is left as it was, because in both-sensors mode the
                // commands use the fixed addresses 0x60 and 0x51 instead.
                BothSlaveAddressState_VCNL36828P = true;
            }
        }
    }
}
