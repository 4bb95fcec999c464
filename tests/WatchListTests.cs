/*
 * Tests the watch-list and LoTW-user lookups against a temporary folder tree. The constructor
 * writes a watch-list file under a fresh root, points the static settings path at a sibling folder
 * of that root, and loads the list, so each test starts from that data. WatchList, LoTWUsers and
 * MainWorker hold static state, so each test changes it in place.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string watchListFile;

        public WatchListTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            MainWorker.userPathSettings = Path.Combine(root, "ARRL-Int-DX");
            watchListFile = Path.Combine(root, "ACLog", "WatchList.txt");
            // The data has a quoted note containing a comma, a blank line and a call with no note,
            // which the first test checks.
            File.WriteAllText(watchListFile, "K1ABC, \"Met at Dayton, 2019\"\n\nK2XYZ\nW1AW,ARRL HQ\n");
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LoadedCallsAreFoundWithTheirNotes()
        {
            Assert.Equal("Met at Dayton, 2019", WatchList.SearchWatchList("K1ABC"));
            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            Assert.True(WatchList.SearchWatchListBool("K2XYZ"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void MissingFileEmptiesTheListAndMissingFolderKeepsIt()
        {
            // This settings path sits under a folder that does not exist, and the test expects the
            // list loaded before to stay in place.
            MainWorker.userPathSettings = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "ARRL-Int-DX");
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));

            // The folder still exists but the file is deleted, and the test expects the list to
            // come back empty.
            File.Delete(watchListFile);
            MainWorker.userPathSettings = Path.Combine(root, "ARRL-Int-DX");
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));
        }

        [Fact]
        public void CheckIfInListAnswersForTheLoadedUsers()
        {
            // CallsignList is static and never cleared here, so this added call stays present for
            // later tests.
            LoTWUsers.CallsignList.Add("K1ABC");
            Assert.True(LoTWUsers.CheckIfInList("K1ABC"));
            Assert.False(LoTWUsers.CheckIfInList("N0CALL"));
        }
    }
}
