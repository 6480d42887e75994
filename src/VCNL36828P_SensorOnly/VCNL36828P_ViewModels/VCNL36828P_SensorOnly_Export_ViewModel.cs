/*
 * Exports the stored proximity measurements to a semicolon-separated CSV file. The constructor
 * fills the bound directory and file-name properties with a DatalogUserInput folder beside the
 * running assembly and a timestamped name. When the export command runs, it rebuilds the target
 * path from those properties and writes a header if the file is new. It then reads both
 * measurement stores row by row and appends one line per row through Log. Log reads the target
 * path from a shared field, so the export step must set that path before any row is logged.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    public class VCNL36828P_SensorOnly_Export_ViewModel : VCNL36828P_SensorOnly_ViewModelBase
    {
        private string _set_VCNL36828P_ExportView_LogDirectoryPath;
        private string _set_VCNL36828P_ExportView_LogFileName;

        /// <summary>
        /// This starting value is replaced on every export before Log runs. In the timestamp,
        /// slashes become dashes and colons become dots, because Windows file names cannot contain
        /// those characters.
        /// </summary>
        private string UserInputDataLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DatalogUserInput\\" +
            DateTime.Now
            .ToString()
            .Replace('/', '-')
            .Replace(':', '.') +
            " - Test Result.csv";

        /// <summary>
        /// Every field, including the last, is followed by this delimiter, so each line ends with a
        /// trailing "; ".
        /// </summary>
        private string DataLogDelimiter = "; ";

        // Measurement data for Prox 0x60 
        private UInt16 ProxData_0x60_VCNL36828P;
        private int MeasurementNumber_0x60_VCNL36828P;
        /// <summary>
        /// Fetched again from the database manager on each pass of the export loop.
        /// </summary>
        private ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x60_Database> ProxDatabase_0x60_VCNL36828P { get; set; }

        // Measurement data for Prox 0x51 
        private UInt16 ProxData_0x51_VCNL36828P;
        private int MeasurementNumber_0x51_VCNL36828P;
        private ObservableCollection<VCNL36828P_SensorOnly_MeasurementData_0x51_Database> ProxDatabase_0x51_VCNL36828P { get; set; }

        public ICommand Set_VCNL36828P_ExportData { get; }


        public VCNL36828P_SensorOnly_Export_ViewModel()
        {
            Set_VCNL36828P_ExportData = new VCNL36828P_SensorOnly_ViewModelCommand(Execute_Set_VCNL36828P_ExportData);

            // The default folder sits next to the executing assembly, and the view can overwrite
            // it through binding.
            Set_VCNL36828P_ExportView_LogDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DatalogUserInput\\";

            Set_VCNL36828P_ExportView_LogFileName = DateTime.Now
            .ToString()
            .Replace('/', '-')
            .Replace(':', '.') + " - Test Result.csv";

        }

        public string Set_VCNL36828P_ExportView_LogDirectoryPath
        {
            get { return _set_VCNL36828P_ExportView_LogDirectoryPath; }
            set
            {
                _set_VCNL36828P_ExportView_LogDirectoryPath = value;
                OnPropertyChanged("Set_VCNL36828P_ExportView_LogDirectoryPath");
            }
        }

        public string Set_VCNL36828P_ExportView_LogFileName
        {
            get { return _set_VCNL36828P_ExportView_LogFileName; }
            set
            {
                _set_VCNL36828P_ExportView_LogFileName = value;
                OnPropertyChanged("Set_VCNL36828P_ExportView_LogFileName");
            }
        }

        private void Execute_Set_VCNL36828P_ExportData(object parameter)
        {
            string path_temp;

            int rows = 0;

            {

                // An empty directory or file name falls back to the same defaults the constructor
                // uses, with a fresh timestamp. Path.Combine then joins the two parts, so the
                // directory's trailing backslash is optional.
                path_temp = Set_VCNL36828P_ExportView_LogDirectoryPath;
                if (path_temp == "")
                    path_temp = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DatalogUserInput\\";
                string file_temp = Set_VCNL36828P_ExportView_LogFileName;
                if (file_temp == "")
                    file_temp = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
                path_temp = Path.Combine(path_temp, file_temp);
                UserInputDataLogPath = path_temp;
            }

            // The header is written only when the file does not yet exist, so a second export to
            // the same file appends its rows under the existing header.
            if (File.Exists(UserInputDataLogPath) == false)
            {
                string column_line = "Measurement" + DataLogDelimiter +
                        "Proximity Value - 0x60" + DataLogDelimiter +
                        "Proximity Value - 0x51" + DataLogDelimiter + Environment.NewLine;
                File.WriteAllText(UserInputDataLogPath, column_line);
            }

            // The row count comes from the 0x60 store alone, and the same index i is used for both
            // stores. Row i of each store is therefore paired on one line, and the measurement
            // number is taken from the 0x60 row.
            rows = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetRowsFullMeasurementData();

            for (int i = 0; i < rows; i++)
            {
                ProxDatabase_0x60_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.GetFullMeasurementData();
                ProxData_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[i].ProxDataSensor_0x60_VCNL36828P;
                MeasurementNumber_0x60_VCNL36828P = ProxDatabase_0x60_VCNL36828P[i].MeasurementNumber_0x60_VCNL36828P;

                ProxDatabase_0x51_VCNL36828P = VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.GetFullMeasurementData();
                ProxData_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[i].ProxDataSensor_0x51_VCNL36828P;
                MeasurementNumber_0x51_VCNL36828P = ProxDatabase_0x51_VCNL36828P[i].MeasurementNumber_0x51_VCNL36828P;

                Log(MeasurementNumber_0x60_VCNL36828P, ProxData_0x60_VCNL36828P, ProxData_0x51_VCNL36828P);
            }


        }
        /// <summary>
        /// For measurement 3 with values 120 and 87, this appends "3; 120; 87; " plus a newline to
        /// the path set by the last export.
        /// </summary>
        private void Log(int measurementNum, UInt16 PS_Data_Sensor1, UInt16 PS_Data_Sensor2)
        {
            string dataline = measurementNum.ToString() + DataLogDelimiter +
                    PS_Data_Sensor1.ToString() + DataLogDelimiter +
                    PS_Data_Sensor2.ToString() + DataLogDelimiter + Environment.NewLine;

            File.AppendAllText(UserInputDataLogPath, dataline);
        }




    }
}
