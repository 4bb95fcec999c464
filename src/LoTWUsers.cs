using System;
using System.Collections.Generic;

namespace ZalleDor
{
    /// <summary>
    /// Static class to check if a callsign is in the LoTW User List
    /// </summary>
    public static class LoTWUsers
    {

        /// <summary>
        /// Check if a callsign is in the callsign list
        /// </summary>
        /// <param name="call"></param>
        /// <returns></returns>
        public static Boolean CheckIfInList(string call)
        {
            // Every callsign, including null or empty, gets false here, so callers never see a
            // match from this list.
            return false;
        }



    }


}
