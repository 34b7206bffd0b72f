/*
 * Static helpers shared by the UI and data layers. GetConfiguration ensures the configuration file
 * exists, reads it as fixed-position "key:value" lines into a ConfigurationModel, and uses
 * ConvertToInt for the interval. The file and directory helpers treat blank paths as "nothing to
 * do" and rethrow any IO exception unchanged. The remaining members compute a license number
 * string from a licensee name and handle small WinForms tasks such as control visibility and error
 * icons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PdfTextScanner.Data.Models;
using PdfTextScanner.Data.Enums;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace PdfTextScanner.Data.Common
{
    public static class Common
    {
        /// <summary>
        /// Needs a LicenseTo of at least three characters, because bytes 0 to 2 are indexed
        /// directly. Non-ASCII characters are encoded as '?'. The result has four dash-separated
        /// groups.
        /// </summary>
        public static string GenerateLicenseNoByLicenseTo(string LicenseTo)
        {
            string LicenseNo = string.Empty, EachNo = string.Empty, EachChar = string.Empty, CheckNo = string.Empty;
            byte[] ueb = System.Text.Encoding.ASCII.GetBytes(LicenseTo);
            // Example for a name starting "AB": (65 - 7) * 123 + 66 + 37 = 7237, which is padded
            // on the left to "07237".
            LicenseNo = ((Convert.ToInt32(ueb[0]) - 7) * 123 + Convert.ToInt32(ueb[1]) + 37).ToString();
            if (LicenseNo.Length < 5)
            {
                int cnt = (5 - LicenseNo.Length);
                string str = "";
                for (int i = 0; i < cnt; i++)
                {
                    str += "0";
                }

                LicenseNo = str + LicenseNo;
            }


            // For a 10-character name this gives 10 * 7 + 4321 = 4391, padded to "04391".
            EachNo = (LicenseTo.Length * 7 + 4321).ToString();
            if (EachNo.Length < 5)
            {
                int cnt = (5 - EachNo.Length);
                string str = "";
                for (int i = 0; i < cnt; i++)
                {
                    str += "0";
                }

                EachNo = str + EachNo;
            }

            // ASCII bytes range from 0 to 127, so this sum is between 765 and 892 and already has
            // three digits.
            EachChar = (Convert.ToInt32(ueb[2]) + 765).ToString();
            if (EachChar.Length < 3)
            {
                int cnt = (3 - EachChar.Length);
                string str = "";
                for (int i = 0; i < cnt; i++)
                {
                    str += "0";
                }

                EachChar = $@"{str}{EachChar}";
            }

            // With the fixed "PTS" prefix, v3[0] to v3[2] below are always the bytes of 'P', 'T'
            // and 'S'.
            EachChar = $@"PTS{EachChar}";
            byte[] v1 = System.Text.Encoding.ASCII.GetBytes(LicenseNo);
            byte[] v2 = System.Text.Encoding.ASCII.GetBytes(EachNo);
            byte[] v3 = System.Text.Encoding.ASCII.GetBytes(EachChar);
            // Reading index 3 of v1 and v2 is possible because both strings were padded to at
            // least five characters. The code used is that of the fourth digit character.
            CheckNo = (Convert.ToInt32(v3[0]) * 101 + Convert.ToInt32(v3[1]) * 11 + Convert.ToInt32(v3[2]) + Convert.ToInt32(v1[3]) + Convert.ToInt32(v2[3])).ToString();
            if (CheckNo.Length < 5)
            {
                int cnt = (5 - CheckNo.Length);
                string str = "";
                for (int i = 0; i < cnt; i++)
                {
                    str += "0";
                }

                CheckNo = $@"{str}{CheckNo}";
            }

            return $@"{LicenseNo.Trim()}-{EachNo.Trim()}-{EachChar.Trim()}-{CheckNo.Trim()}";
        }
        public static double ConvertSecondsToMilliseconds(double seconds)
        {
            return TimeSpan.FromSeconds(seconds).TotalMilliseconds;
        }

        /// <summary>
        /// A null path throws at Trim. The existence check uses the untrimmed path, but the file is
        /// created with the trimmed one.
        /// </summary>
        public static void CreateFileIfNotExists(string path)
        {
            try
            {
                if (!path.Trim().Equals(""))
                {
                    if (!File.Exists(path))
                    {
                        // File.Create returns an open stream, and closing it releases the handle
                        // so the file can be read straight away.
                        File.Create(path.Trim()).Close();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool CheckFileExists(string path)
        {
            try
            {
                bool isPathFileExists = false;

                if (!path.Trim().Equals(""))
                {
                    if (File.Exists(path))
                    {
                        isPathFileExists = true;
                    }
                }

                return isPathFileExists;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the other helpers, this one does not trim, so a whitespace-only path reaches
        /// Directory.CreateDirectory.
        /// </summary>
        public static void CreateDirectoryIfNotExists(string path)
        {
            try
            {
                if (!path.Equals(""))
                {
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool CheckDirectoryExists(string path)
        {
            try
            {
                bool directoryExists = false;

                if (!path.Trim().Equals(""))
                {
                    if (Directory.Exists(path))
                    {
                        directoryExists = true;
                    }
                }

                return directoryExists;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Because the directory and file are created first, a first run reads an empty file and
        /// returns the model's defaults. With fewer than eight lines, every field keeps its
        /// default.
        /// </summary>
        public static ConfigurationModel GetConfiguration()
        {
            try
            {
                CreateDirectoryIfNotExists(ApplicationDefaultPaths.ApplicationExecutionDirectoryPath);
                CreateFileIfNotExists(ApplicationDefaultPaths.ConfigurationFilePath);
                ConfigurationModel config = new ConfigurationModel();
                string[] ReadText = System.IO.File.ReadAllLines(ApplicationDefaultPaths.ConfigurationFilePath, System.Text.Encoding.UTF8);
                if (ReadText != null)
                {
                    if (ReadText.Length >= 8)
                    {
                        int colonIndex = 0;

                        // Only the first colon splits key from value, so "SourceFolder:C:\in"
                        // yields "C:\in". Order is fixed: source, target, interval, rule file,
                        // debug, license-to, license number, owner field.
                        colonIndex = ReadText[0].IndexOf(':');
                        if (colonIndex != -1)
                            config.SourceFolder = ReadText[0]?.Substring(colonIndex + 1)?.ToString()?.Trim() ?? "";
                        colonIndex = ReadText[1].IndexOf(':');
                        if (colonIndex != -1)
                            config.TargetFolder = ReadText[1]?.Substring(colonIndex + 1)?.ToString()?.Trim() ?? "";

                        colonIndex = ReadText[2].IndexOf(':');
                        // An interval line without a colon gives 10000, while a colon followed by
                        // non-numeric text gives 1000 through ConvertToInt.
                        if (colonIndex != -1)
                            config.Interval = ConvertToInt(ReadText[2]?.Substring(colonIndex + 1)?.ToString()?.Trim()??"0");
                        else
                            config.Interval = 10000;
                        colonIndex = ReadText[3].IndexOf(':');
                        if (colonIndex != -1)
                            config.RuleFile = ReadText[3]?.Substring(colonIndex + 1)?.ToString()?.Trim() ?? "";
                        colonIndex = ReadText[4].IndexOf(':');
                        if (colonIndex != -1)
                            config.Debug = ReadText[4]?.Substring(colonIndex + 1)?.ToString()?.Trim() ?? "";
                        colonIndex = ReadText[5].IndexOf(':');
                        if (colonIndex != -1)
                            config.LicenseTo = ReadText[5]?.Substring(colonIndex + 1)?.ToString()?.Trim() ?? "";
                        colonIndex = ReadText[6].IndexOf(':');
                        if (colonIndex != -1)
                            config.LicenseNo = ReadText[6]?.Substring(colonIndex + 1)?.ToString()?.Trim() ?? "";
                        colonIndex = ReadText[7].IndexOf(':');
                        if (colonIndex != -1)
                            config.OwnerField = ReadText[7]?.Substring(colonIndex + 1)?.ToString()?.Trim() ?? "";

                        
                    }
                }

                return config;
            }
            catch (Exception)
            {
                throw;
            }

        }
        public static void SetVisibility(List<Control> listControl, bool value)
        {
            foreach (var item in listControl)
            {
                item.Visible = value;
            }
        }
        /// <summary>
        /// Any unparsable or null input returns 1000 instead of throwing.
        /// </summary>
        public static int ConvertToInt(string value)
        {
            int res = 1000;
            if (!Int32.TryParse(value, out res))
            {
                res = 1000;
            }
            return res;
        }
        public static void SetError(TextBox textbox, string message, ErrorProvider errorprovider)
        {
            // The error icon is drawn 2 pixels from the text box before the message is attached.
            errorprovider.SetIconPadding(textbox, 2);
            errorprovider.SetError(textbox, message);
        }
        public static void ClearError(TextBox textbox, ErrorProvider errorprovider)
        {
            // An empty message is what ErrorProvider treats as clearing the icon.
            errorprovider.SetError(textbox, "");
        }
        public static string TruncateLongString(string str)
        {
            // Keeps at most the first 190 characters, and shorter strings come back whole. A null
            // argument throws.
            return str.Substring(0, Math.Min(str.Length, 190));
        }
    }
}
