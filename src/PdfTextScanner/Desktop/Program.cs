/*
 * Starts the desktop app by reading the configuration and choosing which window to run. It runs
 * the scanner as a licensed user when the stored license number matches one generated from the
 * license holder name, or as a trial user when only the owner field is set. Otherwise it opens the
 * license form, and any exception ends in a message box.
 */
using PdfTextScanner.Data.Common;
using PdfTextScanner.Data.Enums;
using PdfTextScanner.Desktop.Helper;
using System;
using System.Windows.Forms;

namespace PdfTextScanner.Desktop
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // Visual style settings must be applied before the first form is created.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                var configuration = Common.GetConfiguration();

                // Both license fields must be non-empty, and calling Equals on a null field would
                // throw into the catch below.
                if (!configuration.LicenseNo.Equals("") &&
                    !configuration.LicenseTo.Equals(""))
                {
                    var generatedLicenseNo =
                        Common.GenerateLicenseNoByLicenseTo(configuration.LicenseTo);
                    if (generatedLicenseNo.Equals(configuration.LicenseNo))
                        Application.Run(new PdfScanner(configuration.LicenseTo, configuration.LicenseNo, UserType.LicenseUser));
                    else
                    {
                       // A mismatch shows a warning dialog and then exits with code 1 without
                       // opening the scanner.
                       var close= new AutoClosingMessage("Warning", $"The PdfTextScanner would now start sorting all searchable pdf files in the folder and sort these to subfolders in but your license is illegal." +
                            $"This program is licensed to.A valid license can be obtained from www.vendor.example", 10, true).ShowDialog();
                        Environment.Exit(1);

                    }
                }
                else if (!configuration.OwnerField.Equals(""))
                {
                    // Trial users get empty license name and number strings.
                    Application.Run(new PdfScanner("", "", UserType.TrialUser));
                }
                else
                {
                    Application.Run(new License(OpenForm.IsFromApplicationStart));
                }
            }

            catch (Exception ex)
            {
                // Only the exception message is shown, and Main then returns, ending the
                // application.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
