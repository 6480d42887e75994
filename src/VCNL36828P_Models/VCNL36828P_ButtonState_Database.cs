/*
 * Holds one button's record: an integer index, plus a name and a value that are both strings.
 */
using System;

namespace VCNL36828P.VCNL36828P_Models
{
    public class VCNL36828P_ButtonState_Database
    {

        public VCNL36828P_ButtonState_Database()
        {
        }
        public int Index { get; set; }
        public string ButtonName { get; set; }
        public string ButtonValue { get; set; }
    }
}
