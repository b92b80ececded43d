/*
 * Converts an object to int, treating null as 0.
 */
using System;

namespace DORDEBEX_Core.Helper
{
    public static class UtilConvert
    {
        public static int ObjToInt(object thisValue)
        {
            // Non-null values go to Convert.ToInt32, so "12" gives 12, 2.5 rounds to 2 and 3.5 to
            // 4, and a non-numeric string throws FormatException.
            return thisValue == null ? 0 : Convert.ToInt32(thisValue);
        }
    }
}
