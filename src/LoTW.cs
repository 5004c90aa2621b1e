/*
 * Loads a call-sign watch list from a comma-delimited text file into a shared static list and
 * answers lookups against it. OpenWatchListFile must run first: it empties
 * WatchListRecords.WatchlistRecords and refills it with one Call/Description record per line. Both
 * search methods then read that same list by exact call match. LoTWUsers.CheckIfInList answers
 * false for any call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }



    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            //PRIMARY FILE
            string WatchListFolder = MainWorker.userPathSettings;
            // The folder comes from the user settings path with "VA-QSO-Party" replaced by
            // "ACLog", so ...\VA-QSO-Party\ becomes ...\ACLog\; if that folder is absent, the
            // current list is left untouched.
            WatchListFolder = WatchListFolder.Replace("VA-QSO-Party", "ACLog");
            if (!ApplicationPath.DirectoryExists(WatchListFolder))
            {
                return;
            }
            string FileName = WatchListFolder + "\\" + "WatchList.txt";
            try
            {

                // Clearing happens before the file-existence check, so a missing WatchList.txt
                // leaves an empty list rather than stale entries.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(FileName))
                {


                    string[] list = FileFunctions.ReadAsciiFile(FileName, true);
                    foreach (string text in list)
                    {
                        VariablesWatchListRecords NewRecord = new VariablesWatchListRecords();

                        List<string> Fields = StringFunctions.ParseCommaDelimitedData(text);

                        // Only the first two fields are kept. A line yielding fewer than two
                        // fields throws here, the catch shows the message, and records added
                        // before that line stay in the list.
                        NewRecord.Call = Fields[0];
                        NewRecord.Description = Fields[1];

                        WatchListRecords.WatchlistRecords.Add(NewRecord);


                    }

                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Finds the first record whose Call equals Callsign by case-sensitive ordinal
            // comparison; with no match the method returns an empty string.
            VariablesWatchListRecords CountryRecord = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords c) { return c.Call == Callsign; });

            if (CountryRecord != null)
            {
                return CountryRecord.Description;
            }

           

            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                // Same lookup as SearchWatchList, reduced to found or not found; any exception is
                // reported as not found.
                VariablesWatchListRecords CountryRecord = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords c) { return c.Call == Callsign; });

                if (CountryRecord != null)
                {
                    return true;
                }


                return false;
            }
            catch
            {
                return false;
            }
        }

    }

    public class WatchListRecords
    {
        /// <summary>
        /// Shared by the loader and both searches; the loader clears and refills it in place rather
        /// than replacing it.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
   
    }

    public class VariablesWatchListRecords
    {
       
        public String Call;
        public String Description;
      
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();

    }
}
