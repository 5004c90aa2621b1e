/*
 * Supplies the shared settings path and thin helpers over the file system, ASCII line reading and
 * comma splitting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// The program's settings folder.
        /// </summary>
        public static string userPathSettings;
    }

    public static class ApplicationPath
    {
        public static bool DirectoryExists(string Path)
        {
            return Directory.Exists(Path);
        }

        public static bool FileExists(string FileName)
        {
            return File.Exists(FileName);
        }
    }

    public static class FileFunctions
    {
        public static string[] ReadAsciiFile(string FileName, bool SkipBlankLines)
        {
            // Any byte outside ASCII decodes as '?'.
            string[] lines = File.ReadAllLines(FileName, Encoding.ASCII);
            // Trimming first means lines holding only spaces or tabs are dropped as blank too.
            return SkipBlankLines ? Array.FindAll(lines, line => line.Trim() != "") : lines;
        }
    }

    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string Data)
        {
            // Fields are not trimmed, so "K1ABC, Friend" yields " Friend", and an empty string
            // yields one empty field.
            return new List<string>(Data.Split(','));
        }
    }
}
