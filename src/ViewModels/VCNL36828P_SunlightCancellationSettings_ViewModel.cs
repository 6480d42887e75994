/*
 * Backs a two-button sunlight-cancellation setting. Each command first re-reads the selected
 * sensor from the slave-address store into the fields shared with
 * UpdateVCNL36828P_SlaveAddress_SunlightCancellationSettings. It then flips the two string-valued
 * checked properties and rewrites both stored button states. Finally it writes PS_SC as 0 for
 * disable or 28 for enable, either to the one selected address or to 0x60 and then 0x51. The
 * constructor reads the stored button states back, so the view opens showing the last saved
 * choice.
 */
using System;
using System.Collections.ObjectModel;

using VCNL36828P.VCNL36828P_FT260;
using VCNL36828P.VCNL36828P_SoftwareLibrary;
using VCNL36828P.VCNL36828P_Models;

namespace VCNL36828P.ViewModels
{
    public class VCNL36828P_SunlightCancellationSettings_ViewModel : ViewModelBase
    {
        #region Private_Variables   
        /// <summary>
        /// Stays 0 until a command's address lookup matches Sensor1 or Sensor2. After that it keeps
        /// its last matched value.
        /// </summary>
        byte SelectedSlaveAddress_VCNL36828P;
        private string _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS;
        private string _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN;
        #endregion

        #region Public_Property
       
        #region Database
        /// <summary>
        /// Read only in the constructor. The commands write the store directly and do not refresh
        /// this copy.
        /// </summary>
        private ObservableCollection<VCNL36828P_ButtonState_Database> SunlightCancellationSettingsButtonState_VCNL36828P { get; set; }
        /// <summary>
        /// Reloaded at the start of every command.
        /// </summary>
        private ObservableCollection<VCNL36828P_SlaveAddress_Database> SlaveAddress_VCNL36828P { get; set; }
        #endregion

        #region Button_Commands
        public System.Windows.Input.ICommand Set_VCNL36828P_PSSC_DIS { get; }
        public System.Windows.Input.ICommand Set_VCNL36828P_PSSC_EN { get; }
        #endregion

        #endregion
        bool SlaveAddressState_VCNL36828P = false;
        /// <summary>
        /// Overwritten by every lookup before it is compared, so this initial text never decides
        /// anything.
        /// </summary>
        String SelectedSensor_VCNL36828P = "Sensor1 - 0x60";
        /// <summary>
        /// If the stored name or flag matches none of the three cases, this keeps its value from
        /// the previous command.
        /// </summary>
        bool BothSlaveAddressState_VCNL36828P = false;

        /// <summary>
        /// The stored collection must hold at least two entries, the disable state at index 0 and
        /// the enable state at index 1. With fewer entries, the indexers throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public VCNL36828P_SunlightCancellationSettings_ViewModel()
        {
            #region Commands
            Set_VCNL36828P_PSSC_DIS = new ViewModelCommand(Execute_Set_VCNL36828P_PSSC_DIS);
            Set_VCNL36828P_PSSC_EN = new ViewModelCommand(Execute_Set_VCNL36828P_PSSC_EN);
            #endregion

            #region Database

            SunlightCancellationSettingsButtonState_VCNL36828P =
                VCNL36828P_ButtonState_DatabaseManager.GetSunlightCancellationSettingsButtonState();

            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS = SunlightCancellationSettingsButtonState_VCNL36828P[0].ButtonValue;
            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN = SunlightCancellationSettingsButtonState_VCNL36828P[1].ButtonValue;
            #endregion
        }


        #region Properties
        /// <summary>
        /// Holds the text "true" or "false" rather than a bool. It raises PropertyChanged on every
        /// set, even when the value is unchanged.
        /// </summary>
        public string ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS
        {
            get { return _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS; }
            set
            {
                _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS");
            }
        }

        public string ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN
        {
            get { return _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN; }
            set
            {
                _buttonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN = value;
                OnPropertyChanged("ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN");
            }
        }

        #endregion

        #region Command Actions

        /// <summary>
        /// The slave-address lookup must run first, because the branch below reads the fields it
        /// sets.
        /// </summary>
        void Execute_Set_VCNL36828P_PSSC_DIS(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_SunlightCancellationSettings();

            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN = "false";
            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS = "true";

            // Remove button state at database if there is a button state at database and insert new button state at database
            VCNL36828P_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            // The inserts put the disable state at index 0 and the enable state at index 1, the
            // order in which the constructor reads them back.
            VCNL36828P_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(0, new VCNL36828P_ButtonState_Database() { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true" });
            VCNL36828P_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(1, new VCNL36828P_ButtonState_Database() { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false" });

            VCNL36828P_PS VCNL36828P_PS__SunlightCancellationStatus = new VCNL36828P_PS();

            // With both sensors selected, the helper's slave address is switched before each
            // write, so 0x60 and then 0x51 each get PS_SC 0.
            if(!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_PS_SC(0);

            } else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_PS_SC(0);
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_PS_SC(0);

            }

            
        }
        /// <summary>
        /// Mirrors the disable command but writes PS_SC 28, the same value Init uses. The stored
        /// "true" moves to the enable entry.
        /// </summary>
        void Execute_Set_VCNL36828P_PSSC_EN(object parameter)
        {
            UpdateVCNL36828P_SlaveAddress_SunlightCancellationSettings();

            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_DIS = "false";
            ButtonChecked_VCNL36828P_SunlightCancellationSettingsView_PSSC_EN = "true";

            // Remove button state at database if there is a button state at database and insert new button state at database
            VCNL36828P_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.RemoveSunlightCancellationSettingsButtonState(0);
            VCNL36828P_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(0, new VCNL36828P_ButtonState_Database() { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "false" });
            VCNL36828P_ButtonState_DatabaseManager.InsertSunlightCancellationSettingsButtonState(1, new VCNL36828P_ButtonState_Database() { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "true" });

            VCNL36828P_PS VCNL36828P_PS__SunlightCancellationStatus = new VCNL36828P_PS();

            if (!BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_Slave_Address(SelectedSlaveAddress_VCNL36828P);
                // Only the address chosen by the latest lookup is written. If that lookup matched
                // nothing, the previous address is used.
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_PS_SC(28);

            }
            else if (BothSlaveAddressState_VCNL36828P)
            {
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_Slave_Address(0x60);
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_PS_SC(28);
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_Slave_Address(0x51);
                VCNL36828P_PS__SunlightCancellationStatus.VCNL36828P_SET_PS_SC(28);

            }
        }

        #endregion

        #region VCNL36828P_API_Function_Area

        /// <summary>
        /// Only the first stored record is used, and its flag must be true. For example, "Sensor2 -
        /// 0x51" with true gives address 0x51 and single-sensor mode, while a false flag leaves
        /// both fields unchanged. The name must equal one of the three strings exactly.
        /// </summary>
        void UpdateVCNL36828P_SlaveAddress_SunlightCancellationSettings()
        {
            #region Database
            SlaveAddress_VCNL36828P = VCNL36828P_SlaveAddress_DatabaseManager.GetVCNL36828PSlaveAddress();
            // An empty store makes this indexer throw, and the command stops before any state or
            // register changes.
            SelectedSensor_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Name;
            SlaveAddressState_VCNL36828P = SlaveAddress_VCNL36828P[0].VCNL36828PSlaveAddress_Value;

            if (SelectedSensor_VCNL36828P == "Sensor1 - 0x60" && SlaveAddressState_VCNL36828P)
            {
                SelectedSlaveAddress_VCNL36828P = 0x60;
                BothSlaveAddressState_VCNL36828P = false;

            }
            else if (SelectedSensor_VCNL36828P == "Sensor2 - 0x51" && SlaveAddressState_VCNL36828P)
            {
                SelectedSlaveAddress_VCNL36828P = 0x51;
                BothSlaveAddressState_VCNL36828P = false;

            }
            else if (SelectedSensor_VCNL36828P == "Both Sensors - 0x60 - 0x51" && SlaveAddressState_VCNL36828P)
            {
                // The single-sensor address is left as it was. It is not read while this flag is
                // true.
                BothSlaveAddressState_VCNL36828P = true;
            }
            #endregion
        }

        #endregion


    }
}
