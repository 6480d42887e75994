/*
 * Keeps an in-memory table of seven 16-bit register values labelled "Sensor1 - 0x60", stored in a
 * single static ObservableCollection shared by all callers. The seeded rows go from PS_CONF1 to
 * PS_DATA, each with value 0 and an Index equal to its place in the list. GetRegister returns the
 * live collection itself, so any edit through it, AddRegister or ClearRegister changes the one
 * shared table, and collection observers are told of each add and clear.
 */
namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models
{
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;

    //######## Register ########
    public class VCNL36828P_SensorOnly_RegisterView_0x60_Database
    {
        /// <summary>
        /// Equals the list position only for the seeded rows; AddRegister keeps the caller's Index
        /// unchanged, so rows added after ClearRegister need not match their position.
        /// </summary>
        public int Index { get; set; }
        public string VCNL36828PSlaveAddress_Name { get; set; } = null;
        public string RegisterName { get; set; } = null;
        /// <summary>
        /// Range 0 to 65535; changing this on a row already in the list raises no collection
        /// notification, because the row type has no change events.
        /// </summary>
        public ushort RegisterValue { get; set; }

    }

    //######## Register Data ########
    public class VCNL36828P_SensorOnly_RegisterView_0x60_DatabaseManager
    {
        //######## DatabaseRegister ########
        public static ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x60_Database> _DatabaseRegister = new ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x60_Database>
        {
            new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1",
                RegisterValue = 0,

            },
            new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF2",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x60_Database
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = 0,
            },
        };
        public static ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x60_Database> GetRegister() { return _DatabaseRegister; }
        public static void AddRegister(VCNL36828P_SensorOnly_RegisterView_0x60_Database register) { _DatabaseRegister.Add(register); }
        /// <summary>
        /// Drops the seeded rows as well; they are not put back, so the table stays empty until
        /// AddRegister is called.
        /// </summary>
        public static void ClearRegister() { _DatabaseRegister.Clear(); }



    }
}
