/*
 * Holds fixed values: a rule detail separator, the user manual location and two web links.
 */
using System;
using System.Reflection;

namespace PdfTextScanner.Data.Common
{
    public class Constant
    {
        public const string RuleDetailSeperator = "####";
        /// <summary>
        /// Always strips "\bin" and "\Debug" from the assembly folder before appending the manual's
        /// relative path.
        /// </summary>
        public static readonly string UserManualPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).Replace("\\bin", "").Replace("\\Debug", "") + "\\User Manual\\PDF Text scanner guide.pdf";
        public const string HomePageLink = "http://vendor.example/pdf-text-scanner-en/";
        public const string BuyLicenseLink = "http://vendor.example/pdf-text-scanner-license/";

    }
}
