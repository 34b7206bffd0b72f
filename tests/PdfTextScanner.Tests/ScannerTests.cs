/*
 * Exercises the scanner form's handling of configuration. The tests check that building the form
 * with a license stores it, that Save refuses bad folders, intervals and rule files while keeping
 * earlier values, that a license handed back through the license form's delegate reaches the
 * labels and the file, and that closing the scanner disposes a hidden license form. Each test
 * seeds or deletes the settings file first, because the form reads it when constructed.
 */
using PdfTextScanner.Data.Common;
using PdfTextScanner.Data.Enums;
using PdfTextScanner.Desktop;
using PdfTextScanner.Properties;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static PdfTextScanner.Tests.FormHelper;

namespace PdfTextScanner.Tests
{
    public class ScannerTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        [Fact]
        public void LicensedScannerStoresAndShowsLicense()
        {
            File.Delete(ApplicationDefaultPaths.ConfigurationFilePath);

            // Construction alone, without Show, is enough to write the license into the newly
            // created settings.
            var scanner = new PdfScanner("Tester", FakeKey, UserType.LicenseUser);

            Assert.Equal(Settings(ruleFile: ApplicationDefaultPaths.RulesFilePath, licenseTo: "Tester", licenseNo: FakeKey), ReadSettings());
            Assert.Equal(FakeKey, Get<Label>(scanner, "lblLicenseNoValue").Text);
        }

        [Fact]
        public void SaveRefusesWrongSettingsAndWritesRightOnes()
        {
            // The trailing slash is trimmed so the saved folder string matches the expected one
            // exactly; "/missing" builds a path that does not exist.
            string folder = Path.GetTempPath().TrimEnd('/');
            string ruleFile = Path.GetTempFileName();
            // A non-numeric interval is stored to check the fallback: the label shows "1000".
            WriteSettings(Settings(interval: "abc", owner: "TrialUser"));
            var scanner = new PdfScanner("", "", UserType.TrialUser);
            scanner.Show();
            Assert.Equal("1000", Get<Label>(scanner, "lblIntervalValue").Text);
            Get<Button>(scanner, "btnEdit").PerformClick();
            Get<TextBox>(scanner, "txtSourceFolder").Text = folder + "/missing";
            Get<TextBox>(scanner, "txtTargetFolder").Text = folder;
            Get<TextBox>(scanner, "txtInterval").Text = "0";
            Get<TextBox>(scanner, "txtRuleFilePath").Text = ruleFile + ".missing";

            Get<Button>(scanner, "btnSave").PerformClick();

            Assert.Equal(Resources.Error_Text_SourceFolder_Valid, Error(scanner, "txtSourceFolder"));
            Assert.Equal("", Error(scanner, "txtTargetFolder"));
            Assert.Equal(Resources.Error_Text_Interval_Valid, Error(scanner, "txtInterval"));
            Assert.Equal(Resources.Error_Text_RuleFilePath_Valid, Error(scanner, "txtRuleFilePath"));
            // None of the refused values reach the file; it holds only the 1000 fallback interval,
            // while the valid target folder raised no error.
            Assert.Equal(Settings(interval: "1000", owner: "TrialUser"), ReadSettings());
            // A non-numeric interval is refused the same way as zero.
            Get<TextBox>(scanner, "txtInterval").Text = "abc";
            Get<Button>(scanner, "btnSave").PerformClick();
            Assert.Equal(Resources.Error_Text_Interval_Valid, Error(scanner, "txtInterval"));

            Get<TextBox>(scanner, "txtSourceFolder").Text = folder;
            Get<TextBox>(scanner, "txtInterval").Text = "5";
            Get<TextBox>(scanner, "txtRuleFilePath").Text = ruleFile;
            Get<CheckBox>(scanner, "chkDebug").Checked = true;
            Get<Button>(scanner, "btnSave").PerformClick();

            // Once every field is valid, all of them are saved together, with the debug flag as
            // "True". The rule-path box is then hidden and the label shows the new path.
            Assert.Equal(Settings(folder, folder, "5", ruleFile, "True", owner: "TrialUser"), ReadSettings());
            Assert.Equal(ruleFile, Get<Label>(scanner, "lblRuleFilePathValue").Text);
            Assert.False(Get<TextBox>(scanner, "txtRuleFilePath").Visible);
        }

        [Fact]
        public void ValidatedLicenseIsHandedToScannerAndStored()
        {
            WriteSettings(Settings(owner: "TrialUser"));
            var scanner = new PdfScanner("", "", UserType.TrialUser);
            // funData matches the license form's delegate, so calling it stands in for the form
            // passing back a validated name and key.
            License.delPassData passData = scanner.funData;

            passData("Tester", FakeKey);
            // The handed-over values reach the file only through this update, and reach the labels
            // only through the rebind that follows.
            scanner.UpdateConfigurationDetail(ConfigurationUpdationMode.LicenseField);
            scanner.BindConfigurationValueToLabels();

            Assert.Equal("Tester", Get<Label>(scanner, "lblLicenseToValue").Text);
            Assert.Equal(Settings(licenseTo: "Tester", licenseNo: FakeKey, owner: "TrialUser"), ReadSettings());
        }

        [Fact]
        public void ClosingScannerClosesHiddenLicenseForm()
        {
            WriteSettings(Settings(owner: "TrialUser"));
            var license = new License(OpenForm.IsFromApplicationStart);
            license.Show();
            // A shown-then-hidden license form stands in for the one left behind after a start
            // from the license screen.
            license.Hide();
            var scanner = new PdfScanner("", "", UserType.TrialUser);
            scanner.Show();

            scanner.Close();

            Assert.True(license.IsDisposed);
        }
    }
}
