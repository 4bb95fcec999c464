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
        /// LoTW user callsigns
        /// </summary>
        public static List<string> CallsignList = new List<string>();

        /// <summary>
        /// Check if a callsign is in the callsign list
        /// </summary>
        /// <param name="call"></param>
        /// <returns></returns>
        public static Boolean CheckIfInList(string call)
        {
            return CallsignList.Contains(call);
        }



    }


}
