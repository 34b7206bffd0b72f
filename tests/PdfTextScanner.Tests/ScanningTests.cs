/*
 * Runs the scanner end to end on real PDFs built with PdfPig. Each test instance gets new temp
 * source and target folders, writes settings that point at them, clicks Run and checks where the
 * files land, what was logged and whether the timer stopped. One test checks that Run with a
 * missing source folder shows the folder error and leaves the timer off.
 */
using PdfTextScanner.Data.Common;
using PdfTextScanner.Data.Enums;
using PdfTextScanner.Desktop;
using PdfTextScanner.Properties;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;
using static PdfTextScanner.Tests.FormHelper;

namespace PdfTextScanner.Tests
{
    public class ScanningTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so these initializers give every test
        /// its own empty folders.
        /// </summary>
        private readonly string source = NewFolder();
        private readonly string target = NewFolder();

        public void Dispose()
        {
            CloseAll();
        }

        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        private void WritePdf(string name, string text)
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            var page = builder.AddPage(PageSize.A4);
            // With null text the page has no content at all, which produces a PDF with no
            // searchable text.
            if (text != null)
                page.AddText(text, 12, new PdfPoint(25, 700), font);
            File.WriteAllBytes(Path.Combine(source, name), builder.Build());
        }

        private PdfScanner ScannerWithSettings(string sourceFolder, string ruleFile)
        {
            // A one-unit interval with debug on, so the run starts quickly and logs.
            WriteSettings(Settings(sourceFolder, target, "1", ruleFile, "True", owner: "TrialUser"));
            var scanner = new PdfScanner("", "", UserType.TrialUser);
            scanner.Show();
            return scanner;
        }

        [Fact]
        public void RunSortsPdfsByFirstMatchingRuleAndLogsEach()
        {
            string ruleFile = Path.Combine(target, "rules.txt");
            // Lines pair a search text with a target subfolder through "####"; a blank line and a
            // line without the separator sit among them. "Inv" would also match the invoice, so
            // its landing in Invoices shows that the earlier rule wins.
            File.WriteAllLines(ruleFile, new[] { "Receipt####Receipts", "", "Invoice without separator", "Invoice####Invoices", "Inv####Other" });
            WritePdf("invoice.pdf", "Invoice 42 for March");
            WritePdf("letter.pdf", "Dear customer");
            WritePdf("scan.pdf", null);
            string log = ApplicationDefaultPaths.LogDirectory + ApplicationDefaultPaths.LogFile;
            // The old log is removed so the three-line count covers only this run.
            if (File.Exists(log))
                File.Delete(log);
            var scanner = ScannerWithSettings(source, ruleFile);

            Get<Button>(scanner, "btnRun").PerformClick();
            var watch = Stopwatch.StartNew();
            // DoEvents pumps messages so the form's timer can tick. The loop ends once the source
            // folder is empty, or after 20 seconds.
            while (Directory.GetFiles(source).Length > 0 && watch.Elapsed.TotalSeconds < 20)
                Application.DoEvents();
            Get<Button>(scanner, "btnStop").PerformClick();

            Assert.True(File.Exists(Path.Combine(target, "Invoices", "invoice.pdf")));
            // No rule matched the letter, so it goes to _nohit; the page without text goes to
            // _non-searchable.
            Assert.True(File.Exists(Path.Combine(target, "_nohit", "letter.pdf")));
            Assert.True(File.Exists(Path.Combine(target, "_non-searchable", "scan.pdf")));
            string[] logLines = File.ReadAllLines(log);
            // One log line per processed file, and it includes the extracted text.
            Assert.Equal(3, logLines.Length);
            Assert.Contains(logLines, line => line.Contains("invoice.pdf") && line.Contains("Invoice 42 for March"));
            Assert.False(Get<Timer>(scanner, "timer").Enabled);
        }

        [Fact]
        public void RunWithMissingSourceFolderStartsNothing()
        {
            string ruleFile = Path.Combine(target, "rules.txt");
            File.WriteAllText(ruleFile, "");
            var scanner = ScannerWithSettings(Path.Combine(source, "missing"), ruleFile);

            // Run checks the source folder first: it shows the error, keeps the edit box visible
            // and never starts the timer.
            Get<Button>(scanner, "btnRun").PerformClick();

            Assert.Equal(Resources.Error_Text_SourceFolder_Valid, Error(scanner, "txtSourceFolder"));
            Assert.True(Get<TextBox>(scanner, "txtSourceFolder").Visible);
            Assert.False(Get<Timer>(scanner, "timer").Enabled);
        }
    }
}
