/*
 * Exercises the export view model against the static full-measurement lists of both sensors,
 * writing into a fresh temporary folder that each test deletes at the end. The assembly-wide
 * setting that turns off test parallelization keeps these shared lists from being changed by two
 * tests at once. The first test fixes the exact CSV layout: a header row, then one row per
 * measurement, with fields separated by "; " and a trailing separator. The second checks the case
 * of a folder path without a closing separator and an empty file name.
 */
using System;
using System.IO;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models;
using VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels;
using Xunit;

namespace SensorHub.Tests
{
    public class ExportTests
    {
        [Fact]
        public void Export_writes_the_stored_measurements_as_csv_into_the_chosen_folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            // Clearing first removes the placeholder rows, so the file holds only the two rows
            // added below.
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();
            VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.ClearFullMeasurementData();
            for (int i = 1; i <= 2; i++)
            {
                VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x60_Database { ProxDataSensor_0x60_VCNL36828P = (ushort)(100 * i), MeasurementNumber_0x60_VCNL36828P = i });
                VCNL36828P_SensorOnly_MeasurementData_0x51_DatabaseManager.AddFullMeasurementData(new VCNL36828P_SensorOnly_MeasurementData_0x51_Database { ProxDataSensor_0x51_VCNL36828P = (ushort)(200 * i), MeasurementNumber_0x51_VCNL36828P = i });
            }

            VCNL36828P_SensorOnly_Export_ViewModel export = new VCNL36828P_SensorOnly_Export_ViewModel();
            export.Set_VCNL36828P_ExportView_LogDirectoryPath = folder;
            export.Set_VCNL36828P_ExportView_LogFileName = "run.csv";
            // Execute runs the export synchronously, so the file can be read right after this
            // call.
            export.Set_VCNL36828P_ExportData.Execute(null);

            // Row i pairs 100·i from the 0x60 list with 200·i from the 0x51 list; for i = 2 this
            // gives "2; 200; 400; ".
            Assert.Equal(new[]
            {
                "Measurement; Proximity Value - 0x60; Proximity Value - 0x51; ",
                "1; 100; 200; ",
                "2; 200; 400; ",
            }, File.ReadAllLines(folder + "run.csv"));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void A_folder_without_a_closing_separator_and_an_empty_file_name_still_export_into_that_folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // Only the 0x60 list is cleared here, and the content of the file is not checked.
            VCNL36828P_SensorOnly_MeasurementData_0x60_DatabaseManager.ClearFullMeasurementData();

            VCNL36828P_SensorOnly_Export_ViewModel export = new VCNL36828P_SensorOnly_Export_ViewModel();
            export.Set_VCNL36828P_ExportView_LogDirectoryPath = folder;
            export.Set_VCNL36828P_ExportView_LogFileName = "";
            export.Set_VCNL36828P_ExportData.Execute(null);

            // Assert.Single proves that exactly one file was written inside the folder itself, and
            // its name ends with the default suffix used when no file name is given.
            Assert.EndsWith(" - Test Result.csv", Assert.Single(Directory.GetFiles(folder)));
            Directory.Delete(folder, true);
        }
    }
}
