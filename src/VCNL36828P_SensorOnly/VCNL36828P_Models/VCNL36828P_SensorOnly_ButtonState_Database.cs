/*
 * Holds one named button's state as a string value, with an index giving its position in a list.
 */
using System;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models
{
    public class VCNL36828P_SensorOnly_ButtonState_Database
    {
        public VCNL36828P_SensorOnly_ButtonState_Database()
        {
        }

        public int Index { get; set; }
        public String ButtonName { get; set; }
        public String ButtonValue { get; set; }
    }
}
