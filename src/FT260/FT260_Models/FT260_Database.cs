using System;
using System.Collections.ObjectModel;

namespace FT260.FT260_Models
{
    /// <summary>
    /// One stored FT260 bridge handle, as Init_SensorXplorer returned it.
    /// </summary>
    public class FT260_Database
    {
        public IntPtr FT260EventHandler_Backup { get; set; }
    }

    /// <summary>
    /// A static store shared by the whole application. The main window adds the handle of the
    /// bridge it opened; FT260_Library reads the newest one for every bus access.
    /// </summary>
    public class FT260_DatabaseManager
    {
        public static ObservableCollection<FT260_Database> _DatabaseFT260Handler = new ObservableCollection<FT260_Database>();

        public static ObservableCollection<FT260_Database> GetFT260Handler() { return _DatabaseFT260Handler; }
        public static void AddFT260Handler(FT260_Database ft260handler) { _DatabaseFT260Handler.Add(ft260handler); }
    }
}
