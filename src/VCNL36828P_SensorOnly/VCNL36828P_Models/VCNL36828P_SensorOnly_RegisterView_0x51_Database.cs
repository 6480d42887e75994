/*
 * Keeps an in-memory table of seven 16-bit register values labelled "Sensor2 - 0x51", held in one
 * static ObservableCollection that every caller shares. Rows run from PS_CONF1 through PS_DATA,
 * each starting at value 0 with Index equal to its position. GetRegister hands out the collection
 * itself rather than a copy, so changes made through it, AddRegister or ClearRegister are seen by
 * every holder, and observers of the collection are notified of each add and clear.
 */
namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models
{
    using System.Collections.ObjectModel;
    using System.Runtime.CompilerServices;

    //######## Register ########
    public class VCNL36828P_SensorOnly_RegisterView_0x51_Database
    {
        /// <summary>
        /// Matches the row's position only for the seeded rows; AddRegister stores whatever Index
        /// the caller set, so after ClearRegister and re-adding, position and Index can differ.
        /// </summary>
        public int Index { get; set; }
        public string VCNL36828PSlaveAddress_Name { get; set; } = null;
        public string RegisterName { get; set; } = null;
        /// <summary>
        /// Unsigned 16-bit, so 0 to 65535; assigning it on an existing row raises no collection
        /// notification, because this row type has no change events of its own.
        /// </summary>
        public ushort RegisterValue { get; set; }

    }

    //######## Register Data ########
    public class VCNL36828P_SensorOnly_RegisterView_0x51_DatabaseManager
    {
        //######## DatabaseRegister ########
        public static ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x51_Database> _DatabaseRegister = new ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x51_Database>
        {
            new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 0,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CONF1",
                RegisterValue = 0,

            },
            new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 1,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CONF2",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 2,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CONF3",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 3,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_THDL",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 4,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_THDH",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 5,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_CANC",
                RegisterValue = 0,
            },
            new VCNL36828P_SensorOnly_RegisterView_0x51_Database
            {
                Index = 6,
                VCNL36828PSlaveAddress_Name = "Sensor2 - 0x51",
                RegisterName = "PS_DATA",
                RegisterValue = 0,
            },
        };
        public static ObservableCollection<VCNL36828P_SensorOnly_RegisterView_0x51_Database> GetRegister() { return _DatabaseRegister; }
        public static void AddRegister(VCNL36828P_SensorOnly_RegisterView_0x51_Database register) { _DatabaseRegister.Add(register); }
        /// <summary>
        /// Also removes the seven seeded rows, and nothing here restores them, so GetRegister
        /// returns an empty collection until rows are added again.
        /// </summary>
        public static void ClearRegister() { _DatabaseRegister.Clear(); }



    }
}
