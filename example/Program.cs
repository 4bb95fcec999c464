using System;
using ZalleDor;

/// <summary>
/// Loads a LoTW user list and the watch list, then looks up each callsign given
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        foreach (string Rec in FileFunctions.ReadAsciiFile(args[0], true))
            LoTWUsers.CallsignList.Add(StringFunctions.ParseCommaDelimitedData(Rec)[0]);
        WatchList.OpenWatchListFile();

        for (int i = 1; i < args.Length; i++)
        {
            string note = WatchList.SearchWatchListBool(args[i]) ? WatchList.SearchWatchList(args[i]) : "not on the watch list";
            Console.WriteLine(args[i] + ": " + note + "; LoTW user: " + LoTWUsers.CheckIfInList(args[i]));
        }
    }
}
