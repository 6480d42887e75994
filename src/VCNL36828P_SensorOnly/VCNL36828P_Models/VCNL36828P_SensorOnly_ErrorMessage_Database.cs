/*
 * Keeps an application-wide list of error messages in one static observable collection that starts
 * with a single "No error" entry at index 0. The static methods add, clear, remove, insert or
 * reset entries in place, so a view bound to the collection from GetErrorMessage sees each change.
 */
using System;
using System.Collections.ObjectModel;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models
{
    public class VCNL36828P_SensorOnly_ErrorMessage_Database
    {
        public VCNL36828P_SensorOnly_ErrorMessage_Database()
        {
        }

        public int Index { get; set; }
        public String ErrorMessage { get; set; }
    }

    public class VCNL36828P_SensorOnly_ErrorMessage_DatabaseManager
    {
        public static ObservableCollection<VCNL36828P_SensorOnly_ErrorMessage_Database> _DatabaseErrorMessage = new ObservableCollection<VCNL36828P_SensorOnly_ErrorMessage_Database>()
        {
            new VCNL36828P_SensorOnly_ErrorMessage_Database() {Index = 0, ErrorMessage = "No error" }
        };
        public static ObservableCollection<VCNL36828P_SensorOnly_ErrorMessage_Database> GetErrorMessage()
        {
            return _DatabaseErrorMessage;
        }
        public static void AddErrorMessage(VCNL36828P_SensorOnly_ErrorMessage_Database errormessage)
        {
            _DatabaseErrorMessage.Add(errormessage);
        }
        /// <summary>
        /// Leaves the list fully empty, without the "No error" entry; ResetErrorMessage puts that
        /// entry back.
        /// </summary>
        public static void ClearErrorMessage()
        {
            _DatabaseErrorMessage.Clear();
        }
        /// <summary>
        /// Reuses the cleared collection instead of assigning a new one.
        /// </summary>
        public static void ResetErrorMessage()
        {
            // Clearing in place keeps the same instance, so observers already holding it get the
            // Reset and Add notifications.
            _DatabaseErrorMessage.Clear();
            _DatabaseErrorMessage.Add(new VCNL36828P_SensorOnly_ErrorMessage_Database() {Index = 0, ErrorMessage = "No error" });
        }
        /// <summary>
        /// The argument is a list position, not an entry's Index property; RemoveAt throws when it
        /// is out of range.
        /// </summary>
        public static void RemoveErrorMessage(int index)
        {
            _DatabaseErrorMessage.RemoveAt(index);
        }
        public static void InsertErrorMessage(int index, VCNL36828P_SensorOnly_ErrorMessage_Database errormessage)
        {
            _DatabaseErrorMessage.Insert(index, errormessage);
        }
    }
}
