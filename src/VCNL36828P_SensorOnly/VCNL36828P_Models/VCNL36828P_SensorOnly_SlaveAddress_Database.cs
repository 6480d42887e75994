/*
 * Holds a static, shared list of named entries, each carrying a bool flag, seeded with one entry
 * "Sensor1 - 0x60" whose flag is true. The getter returns the live ObservableCollection, and the
 * add and clear methods change that same instance in place, notifying any observers.
 */
namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models
{
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;

    public class VCNL36828P_SensorOnly_SlaveAddress_Database
    {
        public int Index { get; set; }
        public string VCNL36828PSlaveAddress_Name { get; set; } = null;
        /// <summary>
        /// Defaults to false for entries created without setting it; only the seeded entry starts
        /// out true.
        /// </summary>
        public bool VCNL36828PSlaveAddress_Value { get; set; } = false;

    }

    public class VCNL36828P_SensorOnly_SlaveAddress_DatabaseManager
    {
        //######## VCNL36828P Slave Address ########
        public static ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> _DatabaseVCNL36828PSlaveAddress = new ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database>
        {
            new VCNL36828P_SensorOnly_SlaveAddress_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                VCNL36828PSlaveAddress_Value = true,

            },
        };
        public static ObservableCollection<VCNL36828P_SensorOnly_SlaveAddress_Database> GetVCNL36828PSlaveAddress() { return _DatabaseVCNL36828PSlaveAddress; }
        public static void AddVCNL36828PSlaveAddress(VCNL36828P_SensorOnly_SlaveAddress_Database ft260handler) { _DatabaseVCNL36828PSlaveAddress.Add(ft260handler); }
        /// <summary>
        /// Removes the seeded entry too, leaving the list empty until an entry is added.
        /// </summary>
        public static void ClearVCNL36828PSlaveAddress() { _DatabaseVCNL36828PSlaveAddress.Clear(); }
    }
}
