/*
 * Builds the application's file locations once, when the type is first used: a base directory, and
 * from it the configuration file, rules file, log folder and a date-based log file name. Each
 * derived path is formed by plain string concatenation, so it depends on the base directory ending
 * with a backslash. The two folder paths start empty and can be reassigned at run time.
 */
using System;
using System.Reflection;

namespace PdfTextScanner.Data.Common
{
    public class ApplicationDefaultPaths
    {
        public ApplicationDefaultPaths()
        {
        }

        /// <summary>
        /// An empty current directory selects the assembly folder with "\bin" and "\Debug" removed;
        /// otherwise the assembly folder is used unchanged. Both branches append a trailing
        /// backslash.
        /// </summary>
        public static readonly string ApplicationExecutionDirectoryPath = System.IO.Directory.GetCurrentDirectory() == "" ? System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace("\\bin", "").Replace("\\Debug", "") + "\\" : System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
        public static readonly string ConfigurationFilePath = $@"{ApplicationExecutionDirectoryPath}PdfTextScanner.txt";
        public static readonly string RulesFilePath = $@"{ApplicationExecutionDirectoryPath}rules.txt";
        public static string NonSearchableDirectoryPath = "";
        public static readonly string NonSearchableFolderName = @"_non-searchable\";
        public static string NoHitDirectoryPath = "";
        public static readonly string NoHitFolderName = @"_nohit\";
        public static readonly string LogDirectory = $@"{ApplicationExecutionDirectoryPath}Log\";
        private static readonly string sysFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        /// <summary>
        /// The current culture's short date pattern is formatted with invariant culture, and
        /// slashes become dashes so the value can serve as a file name. It is computed once, so
        /// LogFile keeps the start-up date for the whole process.
        /// </summary>
        public static string date = System.DateTime.Now.ToString(sysFormat, System.Globalization.CultureInfo.InvariantCulture).Replace('/', '-');
        public static readonly string LogFile = $@"{date}.txt";


    }
}
