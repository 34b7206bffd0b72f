/*
 * Checks the license form from end to end, both when it opens at program start and when it is
 * reached from the scanner's change-license button. Tests fill the form's text boxes by control
 * name, click its buttons and then assert on the validation errors, the forms that get opened and
 * the stored settings. One test launches the built executable under mono to check a real startup
 * with a stored key that does not match. Dispose closes every open form, so each test starts
 * without leftover windows.
 */
using PdfTextScanner.Data.Common;
using PdfTextScanner.Data.Enums;
using PdfTextScanner.Desktop;
using PdfTextScanner.Desktop.Helper;
using PdfTextScanner.Properties;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static PdfTextScanner.Tests.FormHelper;

namespace PdfTextScanner.Tests
{
    public class LicenseTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        /// <summary>
        /// Splits the key on '-' and writes each part into txtLicense1, txtLicense2 and so on in
        /// order. For example, "123" has no dash, so only txtLicense1 gets a value and the other
        /// boxes keep what the form put there.
        /// </summary>
        private static License StartupLicenseForm(string licenseTo, string licenseNo)
        {
            var license = new License(OpenForm.IsFromApplicationStart);
            license.Show();
            string[] parts = licenseNo.Split('-');
            Get<TextBox>(license, "txtLicenseTo").Text = licenseTo;
            for (int i = 0; i < parts.Length; i++)
                Get<TextBox>(license, "txtLicense" + (i + 1)).Text = parts[i];
            return license;
        }

        [Fact]
        public void StartWithoutSettingsOpensLicenseForm()
        {
            // With no configuration file, startup must ask for a license rather than open the
            // scanner.
            File.Delete(ApplicationDefaultPaths.ConfigurationFilePath);

            Assert.IsType<License>(StartProgram());
        }

        [Fact]
        public void StoredLicenseThatDoesNotMatchWarnsAndExitsWithCode1()
        {
            // An empty temp folder is used as the working directory, so only the settings file
            // written next to the executable can supply the stored license.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PdfTextScanner.txt"), Settings(licenseTo: "Tester", licenseNo: FakeKey));
            // Output is redirected so both streams can be read after exit and searched for
            // exception text.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PdfTextScanner.exe") + "\"") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };

            using (var process = Process.Start(start))
            {
                // The test waits at most 60000 ms (one minute), and a hang fails it.
                Assert.True(process.WaitForExit(60000));
                Assert.DoesNotContain("Exception", process.StandardError.ReadToEnd() + process.StandardOutput.ReadToEnd());
                Assert.Equal(1, process.ExitCode);
            }
        }

        [Fact]
        public void BoxesCheckTheirPartsAndEnableValidation()
        {
            // "1" has no dash, so only the first key box is filled.
            var license = StartupLicenseForm("a", "1");
            var validate = Get<Button>(license, "btnValidateLicense");
            Get<TextBox>(license, "txtLicenseTo").Text = "";
            Get<TextBox>(license, "txtLicense1").Text = "";
            Assert.Equal(Resources.Error_Text_LicenseTo_Required, Error(license, "txtLicenseTo"));
            Assert.Equal(Resources.Error_Text_License1_Required, Error(license, "txtLicense1"));

            // Each of these values is rejected on length (21 characters for the name, "1234" and
            // "PTS12" for the key boxes), and any error keeps the validate button disabled.
            Get<TextBox>(license, "txtLicenseTo").Text = new string('a', 21);
            Get<TextBox>(license, "txtLicense1").Text = "1234";
            Get<TextBox>(license, "txtLicense3").Text = "PTS12";
            Assert.Equal(Resources.Error_Text_LicenseTo_Length, Error(license, "txtLicenseTo"));
            Assert.Equal(Resources.Error_Text_License1_Length, Error(license, "txtLicense1"));
            Assert.Equal(Resources.Error_Text_License3_Length, Error(license, "txtLicense3"));
            Assert.False(validate.Enabled);

            Clipboard.SetText(FakeKey);
            Get<TextBox>(license, "txtLicenseTo").Text = "Tester";
            // OnKeyDown is protected, so reflection raises Ctrl+V on the second box directly. The
            // paste is expected to spread the clipboard key over every box, which the third box
            // showing "PTS333" confirms.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<TextBox>(license, "txtLicense2"), new object[] { new KeyEventArgs(Keys.Control | Keys.V) });

            Assert.Equal("PTS333", Get<TextBox>(license, "txtLicense3").Text);
            Assert.Equal("", Error(license, "txtLicense4"));
            Assert.True(validate.Enabled);
        }

        [Fact]
        public void InvalidKeyAtStartWarnsThenEndsProgram()
        {
            var license = StartupLicenseForm("Tester", FakeKey);

            // The click is expected to open exactly one form, an auto-closing warning, and then
            // dispose the startup form.
            var opened = CloseOpenedForms(() => Get<Button>(license, "btnValidateLicense").PerformClick());

            var warning = Assert.IsType<AutoClosingMessage>(opened.Single());
            Assert.Equal("Warning", warning.Text);
            Assert.True(license.IsDisposed);
        }

        [Fact]
        public void ContinueTrialOpensScannerAndNextStartIsTrial()
        {
            File.Delete(ApplicationDefaultPaths.ConfigurationFilePath);
            // "123" fills only the first box; continuing the trial does not depend on the key.
            var license = StartupLicenseForm("Tester", "123");

            Get<Button>(license, "btnContinueTrial").PerformClick();

            Assert.False(license.Visible);
            Assert.True(Application.OpenForms.OfType<PdfScanner>().Single().Visible);
            // The trial writes default settings with a 300 interval, the default rules file and
            // owner TrialUser.
            Assert.Equal(Settings(interval: "300", ruleFile: ApplicationDefaultPaths.RulesFilePath, owner: "TrialUser"), ReadSettings());
            CloseAll();
            // After the trial settings are saved, a fresh start goes straight to the scanner.
            Assert.IsType<PdfScanner>(StartProgram());
        }

        [Fact]
        public void ChangeLicenseOpensUpdateFormThatRefusesInvalidKey()
        {
            WriteSettings(Settings(licenseTo: "Tester", licenseNo: FakeKey));
            var scanner = new PdfScanner("Tester", FakeKey, UserType.LicenseUser);
            scanner.Show();

            // The callback inspects the opened form before it is closed: it must be in update mode
            // and already hold the stored name and key.
            var opened = CloseOpenedForms(() => Get<Button>(scanner, "btnChangeLicense").PerformClick(), form =>
            {
                Assert.Equal(Resources.Button_UpdateLicense_Text, Get<Button>(form, "btnValidateLicense").Text);
                Assert.Equal("Tester", Get<TextBox>(form, "txtLicenseTo").Text);
                Assert.Equal("PTS333", Get<TextBox>(form, "txtLicense3").Text);
            });
            Assert.IsType<License>(opened.Single());

            var update = new License(OpenForm.IsFromPdfTextScanner);
            update.Show();
            // Changing one part makes the key differ from the stored one, so validation fails, an
            // "Error" form opens, the update form stays visible and the stored key is unchanged.
            Get<TextBox>(update, "txtLicense4").Text = "44445";
            var error = CloseOpenedForms(() => Get<Button>(update, "btnValidateLicense").PerformClick());

            Assert.Equal("Error", error.Single().Text);
            Assert.True(update.Visible);
            Assert.Equal(FakeKey, Common.GetConfiguration().LicenseNo);
        }
    }
}
