using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Static class to open, process, and search watchlist records for a callsign
    /// </summary>
    public static class WatchList
    {

        /// <summary>
        /// Open the watch list record file
        /// </summary>
        public static void OpenWatchListFile()
        {
            string UFolder = MainWorker.userPathSettings;
            // Only the first "ARRL-Int-DX" in the settings path matters in practice; any
            // occurrence is swapped so the file is read from the ACLog folder.
            UFolder = UFolder.Replace("ARRL-Int-DX", "ACLog");
            // A missing folder returns before the clear below, so records from an earlier load
            // stay in place.
            if (!ApplicationPath.DirectoryExists(UFolder)) return;

            UFolder = UFolder + "\\WatchList.txt";

            try
            {
                // The list is emptied before the file check, so a missing file leaves an empty
                // watch list rather than old entries.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(UFolder))
                {
                    List<string> oFileRecs = FileFunctions.ReadAsciiFile(UFolder, true);
                    foreach (string Rec in oFileRecs)
                    {
                        VariablesWatchListRecords Vars = new VariablesWatchListRecords();
                        // A line with no comma is a callsign with an empty note.
                        List<string> oRecFields = StringFunctions.ParseCommaDelimitedData(Rec);
                        // Watchlist is comma delimited call, note
                        Vars.Call = oRecFields[0];
                        Vars.Description = oRecFields.Count > 1 ? oRecFields[1] : "";
                        WatchListRecords.WatchlistRecords.Add(Vars);
                    }
                }

            }
            catch (Exception ex)
            {
                // The message is informational; a file that cannot be read leaves an empty list and carries
                // on.
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
                
            

        }
        /// <summary>
        /// Search the watch list for a callsign and return the description/note
        /// </summary>
        /// <param name="Callsign"></param>
        /// <returns></returns>
        public static string SearchWatchList(string Callsign)
        {
            // The match is exact and case-sensitive, and only the first record for a duplicated
            // callsign is used.
            VariablesWatchListRecords vWrecord = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

            if (vWrecord != null) {
                return vWrecord.Description;
            }  
            else
            {
                // An empty string means not found, so a listed call with an empty note looks the
                // same as an absent one.
                return "";
            }
                



        }
        /// <summary>
        /// Check if  callsign is in the watch list
        /// </summary>
        /// <param name="Callsign"></param>
        /// <returns></returns>
        public static bool SearchWatchListBool(string Callsign)
        {
            try {
                // This uses the same exact, first-match comparison as SearchWatchList, so both
                // methods agree on membership.
                VariablesWatchListRecords vWrecord = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (vWrecord != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }



    }

    /// <summary>
    /// Watchlist record list class
    /// </summary>
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    /// <summary>
    /// Watchlist variables class
    /// </summary>
    public class VariablesWatchListRecords
    {
        /// <summary>
        /// Callsign
        /// </summary>
        public string Call;

        /// <summary>
        /// Note or Description
        /// </summary>
        public string Description;


    }


    /// <summary>
    /// Records to be loaded from the DX Spot List for Auto DX List Selection
    /// </summary>
    public class DXSpotsListACLog
    {
        /// <summary>
        /// List holder
        /// </summary>
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
