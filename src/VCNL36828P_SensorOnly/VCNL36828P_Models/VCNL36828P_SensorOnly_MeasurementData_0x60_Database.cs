/*
 * Static, application-wide lists of proximity readings for the 0x60 sensor, built the same way as
 * the 0x51 lists: one ObservableCollection per use, with get, add and clear methods that all
 * callers share. The record also carries a timestamp and the emitter and detector button names, so
 * a PS-settings history row records the settings in force when the reading was taken. The
 * measurement and full-measurement lists start with a "Not Ready" placeholder row, the threshold
 * and cancellation lists start with a "Ready" placeholder row, and the PS-settings history starts
 * empty. Clearing a list removes its placeholder along with every other row.
 */
namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models
{
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;
    
    //######## Measurement Screen Display ########
    public class VCNL36828P_SensorOnly_MeasurementData_0x60_Database
    {
        /// <summary>
        /// Status text of the reading, as set by whoever builds the row.
        /// </summary>
        public string ProxDataReady_0x60_VCNL36828P { get; set; }
        /// <summary>
        /// Raw 16-bit proximity count; the export test finds it under the "Proximity Value - 0x60"
        /// column, for example 100 and 200.
        /// </summary>
        public ushort ProxDataSensor_0x60_VCNL36828P { get; set; }
        /// <summary>
        /// Sequence number of the reading, 0 in the placeholders and in any row built without it.
        /// </summary>
        public int MeasurementNumber_0x60_VCNL36828P { get; set; }

        /// <summary>
        /// PS-settings history only: when the reading was taken, the emitter and detector button
        /// names chosen then, and the three PS_CONF registers as hexadecimal text.
        /// </summary>
        public string DateAndTime { get; set; }
        /// <summary>
        /// Every setting field is a plain string, so a row keeps whatever text the caller put in;
        /// nothing here parses or checks it.
        /// </summary>
        public string EmitterSetting_PSITB_VCNL36828P { get; set; }
        public string EmitterSetting_PSIT_VCNL36828P { get; set; }
        public string EmitterSetting_PSCURRENT_VCNL36828P { get; set; }
        public string EmitterSetting_PSMPS_VCNL36828P { get; set; }
        public string DetectorSetting_PSHD_VCNL36828P { get; set; }
        public string DetectorSetting_PSGAIN_VCNL36828P { get; set; }
        public string DetectorSetting_PSSENS_VCNL36828P { get; set; }
        public string PSCONF1_VCNL36828P { get; set; }
        public string PSCONF2_VCNL36828P { get; set; }
        public string PSCONF3_VCNL36828P { get; set; }
    }

    /// <summary>
    /// As with the 0x51 manager, the Get methods return the live static collections, so changes
    /// made through them reach every caller and bound view.
    /// </summary>
    public class VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager
    {
        //######## Measurement Screen Display ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> _DatabaseMeasurementData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
            {
                //IR Data
                ProxDataReady_0x60_VCNL36828P = "Not Ready",
                ProxDataSensor_0x60_VCNL36828P = 0,
                MeasurementNumber_0x60_VCNL36828P = 0,
            },

        };
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> GetMeasurementData() { return _DatabaseMeasurementData; }
        public static void AddMeasurementData(VCNL36828P_SensorOnly_MeasurementData_0x60_Database data) { _DatabaseMeasurementData.Add(data); }
        /// <summary>
        /// Clear removes the placeholder as well, and nothing re-adds it afterwards.
        /// </summary>
        public static void ClearMeasurementData() { _DatabaseMeasurementData.Clear(); }

        //######## Full Measurement ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> _DatabaseFullMeasurementData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
            {
                //IR Data
                ProxDataReady_0x60_VCNL36828P = "Not Ready",
                ProxDataSensor_0x60_VCNL36828P = 0,
                MeasurementNumber_0x60_VCNL36828P = 0,
            },

        };
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> GetFullMeasurementData() { return _DatabaseFullMeasurementData; }
        public static void AddFullMeasurementData(VCNL36828P_SensorOnly_MeasurementData_0x60_Database data) { _DatabaseFullMeasurementData.Add(data); }
        public static void ClearFullMeasurementData() { _DatabaseFullMeasurementData.Clear(); }
        /// <summary>
        /// The placeholder row is counted: with no Clear, two Adds give 3, and a Clear followed by
        /// two Adds gives 2.
        /// </summary>
        public static int GetRowsFullMeasurementData()
        {
            int rows =_DatabaseFullMeasurementData.Count;
            return rows;
        }

        //######## PS Settings Full Measurement ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> _DatabasePSSettingsFullMeasurementData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database>();
        /// <summary>
        /// Starts empty, so its count is exactly the number of history rows added since the last
        /// Clear.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> GetPSSettingsFullMeasurementData() { return _DatabasePSSettingsFullMeasurementData; }
        public static void AddPSSettingsFullMeasurementData(VCNL36828P_SensorOnly_MeasurementData_0x60_Database data) { _DatabasePSSettingsFullMeasurementData.Add(data); }
        public static void ClearPSSettingsFullMeasurementData() { _DatabasePSSettingsFullMeasurementData.Clear(); }

        //######## PSTHDLData ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> _DatabasePSTHDLData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
            {
                //IR Data
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0,
            },

        };
        /// <summary>
        /// The placeholder here carries "Ready" and no measurement number, which leaves that number
        /// at 0.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> GetPSTHDLData() { return _DatabasePSTHDLData; }
        public static void AddPSTHDLData(VCNL36828P_SensorOnly_MeasurementData_0x60_Database data) { _DatabasePSTHDLData.Add(data); }
        public static void ClearPSTHDLData() { _DatabasePSTHDLData.Clear(); }

        //######## PSTHDHData ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> _DatabasePSTHDHData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
            {
                //IR Data
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0,
            },

        };
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> GetPSTHDHData() { return _DatabasePSTHDHData; }
        public static void AddPSTHDHData(VCNL36828P_SensorOnly_MeasurementData_0x60_Database data) { _DatabasePSTHDHData.Add(data); }
        public static void ClearPSTHDHData() { _DatabasePSTHDHData.Clear(); }

        //######## PSCANCData ########
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> _DatabasePSCANCData = new ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database>
        {
            new VCNL36828P_SensorOnly_MeasurementData_0x60_Database
            {
                //IR Data
                ProxDataReady_0x60_VCNL36828P = "Ready",
                ProxDataSensor_0x60_VCNL36828P = 0,
            },

        };
        /// <summary>
        /// Seeded like the threshold lists, with one "Ready" placeholder row and a proximity value
        /// of 0.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> GetPSCANCData() { return _DatabasePSCANCData; }
        public static void AddPSCANCData(VCNL36828P_SensorOnly_MeasurementData_0x60_Database data) { _DatabasePSCANCData.Add(data); }
        public static void ClearPSCANCData() { _DatabasePSCANCData.Clear(); }
    }
}
