using PdfTextScanner.Data.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one settings file and one message loop: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PdfTextScanner.Tests
{
    internal static class FormHelper
    {
        public const string FakeKey = "11111-22222-PTS333-44444";

        // A control or component of a form, by its field name.
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static string Error(object form, string textBox)
        {
            return Get<ErrorProvider>(form, "errorProvider").GetError(Get<Control>(form, textBox));
        }

        // Runs the action; each window it opens is handed to inspect, then closed, so that a
        // modal dialog or Application.Run returns. Gives the windows that were opened.
        public static List<Form> CloseOpenedForms(Action action, Action<Form> inspect = null)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var opened = new List<Form>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f) && !opened.Contains(f)).ToList())
                    {
                        opened.Add(form);
                        inspect?.Invoke(form);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return opened;
        }

        // Program.Main as the built program runs it; gives the window it opened.
        public static Form StartProgram()
        {
            return CloseOpenedForms(() => typeof(PdfTextScanner.Desktop.License).Assembly.EntryPoint.Invoke(null, null)).Single();
        }

        public static string[] Settings(string source = "", string target = "", string interval = "300", string ruleFile = "", string debug = "False", string licenseTo = "", string licenseNo = "", string owner = "")
        {
            return new[] { "SourceFolder: " + source, "TargetFolder: " + target, "Interval: " + interval, "RuleFile: " + ruleFile, "Debug: " + debug, "LicenseTo: " + licenseTo, "LicenseNo: " + licenseNo, "OwnerField: " + owner };
        }

        public static void WriteSettings(string[] lines)
        {
            File.WriteAllLines(ApplicationDefaultPaths.ConfigurationFilePath, lines);
        }

        public static string[] ReadSettings()
        {
            return File.ReadAllLines(ApplicationDefaultPaths.ConfigurationFilePath);
        }

        // Also takes the quit message that Application.Exit leaves, so the next test's loops run.
        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Application.DoEvents();
        }
    }
}
