/*
 * Checks watch list loading and lookup by pointing the shared settings path at a fresh temporary
 * tree and reloading, then querying through the static lookups.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        // A settings path naming the folder that OpenWatchListFile swaps for its companion folder.
        static string Settings(bool companionFolder, string watchList)
        {
            // A random folder per call keeps each load's files apart.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            if (companionFolder)
            {
                Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            }
            if (watchList != null)
            {
                // Needs companionFolder to be true, or the ACLog folder does not exist and the
                // write throws.
                File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), watchList);
            }
            // This sibling folder is never created; only its ACLog neighbour holds files.
            return Path.Combine(root, "VA-QSO-Party");
        }

        static void Load(string settings)
        {
            MainWorker.userPathSettings = settings;
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LoadsTheListAndLooksUpCallsExactly()
        {
            // The blank middle line must not become an entry.
            Load(Settings(true, "K1ABC,Friend\n\nW2XYZ,Club\n"));
            Assert.Equal("Friend", WatchList.SearchWatchList("K1ABC"));
            Assert.True(WatchList.SearchWatchListBool("W2XYZ"));
            Assert.Equal("", WatchList.SearchWatchList("N0NE"));
            Assert.False(WatchList.SearchWatchListBool("N0NE"));
            // Lowercase finds nothing, so lookups are case-sensitive.
            Assert.Equal("", WatchList.SearchWatchList("k1abc"));
            Assert.False(WatchList.SearchWatchListBool("k1abc"));
            Assert.False(LoTWUsers.CheckIfInList("K1ABC"));
        }

        [Fact]
        public void MissingFolderKeepsTheListAndMissingFileEmptiesIt()
        {
            Load(Settings(true, "K1ABC,Friend\n"));
            // With no ACLog folder, the list loaded just before stays in force.
            Load(Settings(false, null));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            // A folder without WatchList.txt clears the list.
            Load(Settings(true, null));
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));
        }
    }
}
