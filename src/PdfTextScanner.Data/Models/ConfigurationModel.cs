/*
 * Holds the settings GetConfiguration reads from the configuration file, with defaults for any
 * values it leaves unset.
 */
using PdfTextScanner.Data.Enums;

namespace PdfTextScanner.Data.Models
{
    public class ConfigurationModel
    {
        public string SourceFolder { get; set; } = "";
        public string TargetFolder { get; set; } = "";
        /// <summary>
        /// This is the only string property without an initializer, so it stays null unless it is
        /// assigned.
        /// </summary>
        public string Debug { get; set; }
        /// <summary>
        /// The default of 300 survives only when the file has fewer than eight lines. Otherwise
        /// GetConfiguration assigns either a parsed value or 10000.
        /// </summary>
        public int Interval { get; set; } = 300;
        public string RuleFile { get; set; } = "";
        public string LicenseTo { get; set; } = "";
        public string LicenseNo { get; set; } = "";
        public string OwnerField { get; set; } = "";
        /// <summary>
        /// This defaults to TrialUser, the enum's first member, with value 0.
        /// </summary>
        public UserType UserType { get; set; }
    }
}
