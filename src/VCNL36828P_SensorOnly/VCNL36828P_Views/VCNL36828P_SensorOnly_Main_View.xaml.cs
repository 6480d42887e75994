/*
 * Builds the sensor window by initializing the FT260 library, storing the handle it returns, and
 * passing that handle to FT260_DatabaseManager in a new FT260_Database entry before loading the
 * XAML controls.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using FT260;
using FT260.FT260_Models;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Views
{
    /// <summary>
    /// Interaction logic for VCNL36828P_SensorOnly_Main_View.xaml
    /// </summary>
    public partial class VCNL36828P_SensorOnly_Main_View : Window
    {
        /// <summary>
        /// Holds the library's initialization result, cast to IntPtr, for this window.
        /// </summary>
        IntPtr FT260Handler;

        public VCNL36828P_SensorOnly_Main_View()
        {
            FT260Handler = IntPtr.Zero;
            FT260_Library lib = new FT260_Library();
            FT260Handler = (IntPtr)lib.Init_SensorXplorer();

            //Update FT260 database with FT260Handler
            FT260_Database db = new FT260_Database() { FT260EventHandler_Backup = FT260Handler };
            FT260_DatabaseManager.AddFT260Handler(db);

            // Runs only after the handle is registered, so the window's controls are built once
            // the database entry exists.
            InitializeComponent();
        }
    }
}
