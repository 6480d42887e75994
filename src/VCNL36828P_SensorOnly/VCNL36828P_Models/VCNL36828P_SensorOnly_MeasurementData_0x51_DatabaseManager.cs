/*
 * Static, application-wide lists of proximity readings for the 0x51 sensor, one
 * ObservableCollection per use, each with its own get, add and clear methods. Because every field
 * is static, all view models and tests that call these methods share the same lists, and bound
 * controls are notified on each Add and Clear. Most lists start with one placeholder row, so they
 * hold a row before any reading is stored, while the PS-settings history starts empty. Callers
 * that want only their own rows clear a list first, as the export test does.
 */
namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models
{
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    
    //######## Measurement Screen Display ########
    public class VCNL36828P_SensorOnly_MeasurementData_0x51_Database
    {
        /// <summary>
        /// Status text of the reading; the seeded placeholder rows carry "Not Ready".
        /// </summary>
        public string ProxDataReady_0x51_VCNL36828P { get; set; }
        /// <summary>
        /// Raw 16-bit proximity count; the export test finds it under the "Proximity Value - 0x51"
        /// column, for example 200 and 400 for its two rows.
        /// </summary>
        public ushort ProxDataSensor_0x51_VCNL36828P { get; set; }
        /// <summary>
        /// Sequence number of the reading; the placeholder rows use 0, and rows built without it
        /// keep the int default of 0.
        /// </summary>
        public int MeasurementNumber_0x51_VCNL36828P { get; set; }

        /// <summary>
        /// PS-settings history only: the three PS_CONF registers as hexadecimal text.
        /// </summary>
        public string PSCONF1_VCNL36828P { get; set; }
        public string PSCONF2_VCNL36828P { get; set; }
        public string PSCONF3_VCNL36828P { get; set; }
    }

    /// <summary>
    /// Each section pairs one static list with its accessors; the Get methods return the live
    /// collection itself, not a copy, so any change made through it is seen by every other caller
    /// and bound view.
    /// </summary>
    public class VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager
    {
        //######## Measurement Screen Display ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> _DatabaseMeasurementData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x51_Database
            {
                //IR Data
                ProxDataReady_0x51_VCNL36828P = "Not Ready",
                ProxDataSensor_0x51_VCNL36828P = 0,
                MeasurementNumber_0x51_VCNL36828P = 0,
            },

        };
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> GetMeasurementData() { return _DatabaseMeasurementData; }
        public static void AddMeasurementData(VCNL36828P_SensorOnly_MeasurementData_0x51_Database data) { _DatabaseMeasurementData.Add(data); }
        /// <summary>
        /// Clear also removes the placeholder row, and nothing here restores it, so a cleared list
        /// stays empty until the next Add.
        /// </summary>
        public static void ClearMeasurementData() { _DatabaseMeasurementData.Clear(); }

        //######## Full Measurement ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> _DatabaseFullMeasurementData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x51_Database
            {
                //IR Data
                ProxDataReady_0x51_VCNL36828P = "Not Ready",
                ProxDataSensor_0x51_VCNL36828P = 0,
                MeasurementNumber_0x51_VCNL36828P = 0,
            },

        };
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> GetFullMeasurementData() { return _DatabaseFullMeasurementData; }
        public static void AddFullMeasurementData(VCNL36828P_SensorOnly_MeasurementData_0x51_Database data) { _DatabaseFullMeasurementData.Add(data); }
        public static void ClearFullMeasurementData() { _DatabaseFullMeasurementData.Clear(); }
        /// <summary>
        /// The count includes the placeholder row: two Adds without a Clear give 3, and a Clear
        /// followed by two Adds gives 2.
        /// </summary>
        public static int GetRowsFullMeasurementData()
        {
            int rows = _DatabaseFullMeasurementData.Count;
            return rows;
        }

        //######## PS Settings Full Measurement ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> _DatabasePSSettingsFullMeasurementData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database>();
        /// <summary>
        /// The PS-settings history has no placeholder, so its count is exactly the number of rows
        /// added since the last Clear.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> GetPSSettingsFullMeasurementData() { return _DatabasePSSettingsFullMeasurementData; }
        public static void AddPSSettingsFullMeasurementData(VCNL36828P_SensorOnly_MeasurementData_0x51_Database data) { _DatabasePSSettingsFullMeasurementData.Add(data); }
        public static void ClearPSSettingsFullMeasurementData() { _DatabasePSSettingsFullMeasurementData.Clear(); }

        //######## PSTHDLData ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> _DatabasePSTHDLData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x51_Database
            {
                //IR Data
                ProxDataReady_0x51_VCNL36828P = "Not Ready",
                ProxDataSensor_0x51_VCNL36828P = 0,
            },

        };
        /// <summary>
        /// The threshold and cancellation lists are seeded without a measurement number, so their
        /// placeholder rows carry 0.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> GetPSTHDLData() { return _DatabasePSTHDLData; }
        public static void AddPSTHDLData(VCNL36828P_SensorOnly_MeasurementData_0x51_Database data) { _DatabasePSTHDLData.Add(data); }
        public static void ClearPSTHDLData() { _DatabasePSTHDLData.Clear(); }

        //######## PSTHDHData ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> _DatabasePSTHDHData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x51_Database
            {
                //IR Data
                ProxDataReady_0x51_VCNL36828P = "Not Ready",
                ProxDataSensor_0x51_VCNL36828P = 0,
            },

        };
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> GetPSTHDHData() { return _DatabasePSTHDHData; }
        public static void AddPSTHDHData(VCNL36828P_SensorOnly_MeasurementData_0x51_Database data) { _DatabasePSTHDHData.Add(data); }
        public static void ClearPSTHDHData() { _DatabasePSTHDHData.Clear(); }

        //######## PSCANCData ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> _DatabasePSCANCData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x51_Database
            {
                //IR Data
                ProxDataReady_0x51_VCNL36828P = "Not Ready",
                ProxDataSensor_0x51_VCNL36828P = 0,
            },

        };
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> GetPSCANCData() { return _DatabasePSCANCData; }
        public static void AddPSCANCData(VCNL36828P_SensorOnly_MeasurementData_0x51_Database data) { _DatabasePSCANCData.Add(data); }
        public static void ClearPSCANCData() { _DatabasePSCANCData.Clear(); }
    }
}
