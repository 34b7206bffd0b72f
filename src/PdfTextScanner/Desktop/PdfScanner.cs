/*
 * Main window that keeps an eight-line settings file and, while running, sorts PDFs from a source
 * folder into folders under a target folder. The constructor makes sure the file exists, records
 * the licence or trial marker, and shows the settings read-only. Edit swaps the value labels for
 * edit boxes. Save validates the boxes, rewrites the file and reads it back. Run validates, points
 * the shared ApplicationDefaultPaths folders at the target, and starts the timer. Each tick then
 * scans using the current edit-box values and a freshly read rule file, not the saved file.
 */
using PdfTextScanner.Data.Common;
using PdfTextScanner.Data.Enums;
using PdfTextScanner.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UglyToad.PdfPig;

namespace PdfTextScanner.Desktop
{
    /// <summary>
    /// The main form: shows and edits the settings in PdfTextScanner.txt, and while running sorts
    /// every searchable PDF of the source folder into subfolders of the target folder by the rule
    /// file.
    /// </summary>
    public class PdfScanner : Form
    {
        /// <summary>
        /// Licence name and number, from the constructor or funData. Only the LicenseField mode of
        /// UpdateConfigurationDetail writes them to the file.
        /// </summary>
        private string strLicenseTo;
        private string strLicenseNO;

        #region Constructor

        public PdfScanner(string strLicenseTo, string strLicenseNO, UserType userType)
        {
            InitializeComponent();

            this.strLicenseTo = strLicenseTo;
            this.strLicenseNO = strLicenseNO;

            this.lblSourceFolder.Text = Resources.Label_SourceFolder_Text;
            this.lblTargetFolder.Text = Resources.Label_TargetFolder_Text;
            this.lblInterval.Text = Resources.Label_Interval_Text;
            this.lblRuleFilePath.Text = Resources.Label_RuleFilePath_Text;
            this.lblDebug.Text = Resources.Label_Debug_Text;
            this.lblLicenseTo.Text = Resources.Label_LicenseTo_Text;
            this.lblLicenseNo.Text = Resources.Label_LicenseNo_Text;
            this.btnEdit.Text = Resources.Button_Edit_Text;
            this.btnSave.Text = Resources.Button_Save_Text;
            this.btnRun.Text = Resources.Button_Run_Text;
            this.btnStop.Text = Resources.Button_Stop_Text;
            this.btnChangeLicense.Text = Resources.Button_ChangeLicense_Text;
            this.toolTip.SetToolTip(this.pbSelectSourceFolder, Resources.PictureBox_SelectSourceFolder_Text);
            this.toolTip.SetToolTip(this.pbSelectTargetFolder, Resources.PictureBox_SelectTargetFolder_Text);
            this.toolTip.SetToolTip(this.pbSelectRuleFile, Resources.PictureBox_SelectRuleFile_Text);
            this.toolTip.SetToolTip(this.pbOpenRuleFile, Resources.PictureBox_OpenRuleFile_Text);
            this.notifyIcon.Icon = this.Icon;
            this.notifyIcon.Text = Resources.IconNotification_Text;
            this.notifyIcon.BalloonTipTitle = Resources.IconNotification_BalloonTipTitle;
            this.notifyIcon.BalloonTipText = Resources.IconNotification_BalloonTipText;
            if (userType == UserType.TrialUser)
                this.Text += " - Trial";

            //  A new settings file gets the defaults first; then a licensed user's name and key
            //  are stored, while a trial is remembered through OwnerField alone.

            if (!File.Exists(ApplicationDefaultPaths.ConfigurationFilePath) || File.ReadAllLines(ApplicationDefaultPaths.ConfigurationFilePath).Length < 8)
                UpdateConfigurationDetail(ConfigurationUpdationMode.BindDefaultData);
            // UpdateConfigurationDetail rereads the file on every call, so this second call keeps
            // any defaults just written and changes only its own fields.
            UpdateConfigurationDetail(userType == UserType.LicenseUser ? ConfigurationUpdationMode.LicenseField : ConfigurationUpdationMode.OwnerField);

            BindConfigurationValueToLabels();
            // Starts in read mode: value labels and Edit visible, edit boxes hidden.
            SetEditMode(false);
        }

        #endregion Constructor

        #region Methods

        //  Receives the licence that the License form has just validated.

        public void funData(string LicenseTo, string LicenseNo)
        {
            // Only the fields change here. The file and the licence labels keep the old values
            // until UpdateConfigurationDetail(LicenseField) and BindConfigurationValueToLabels
            // run.
            this.strLicenseTo = LicenseTo;
            this.strLicenseNO = LicenseNo;
        }

        //  Writes PdfTextScanner.txt in the order Common.GetConfiguration reads it.

        public void UpdateConfigurationDetail(ConfigurationUpdationMode mode)
        {
            // Starting from the stored values means each mode rewrites only its own fields and
            // keeps the rest.
            var config = Common.GetConfiguration();

            switch (mode)
            {
                case ConfigurationUpdationMode.BindDefaultData:
                    config.RuleFile = ApplicationDefaultPaths.RulesFilePath;
                    // Debug is kept as text, so the default is stored as "False".
                    config.Debug = false.ToString();
                    break;
                case ConfigurationUpdationMode.FromSaveButton:
                    config.SourceFolder = txtSourceFolder.Text.Trim();
                    config.TargetFolder = txtTargetFolder.Text.Trim();
                    // ValidateSettings runs before Save reaches this mode, so the box already
                    // holds a positive whole number.
                    config.Interval = Common.ConvertToInt(txtInterval.Text.Trim());
                    config.RuleFile = txtRuleFilePath.Text.Trim();
                    config.Debug = chkDebug.Checked.ToString();
                    break;
                case ConfigurationUpdationMode.LicenseField:
                    config.LicenseTo = strLicenseTo;
                    config.LicenseNo = strLicenseNO;
                    break;
                case ConfigurationUpdationMode.OwnerField:
                    config.OwnerField = UserType.TrialUser.ToString();
                    break;
            }

            // All eight lines are written every time, overwriting the file. The constructor treats
            // fewer than eight lines as a file needing defaults.
            File.WriteAllLines(ApplicationDefaultPaths.ConfigurationFilePath, new[]
            {
                $"SourceFolder: {config.SourceFolder}",
                $"TargetFolder: {config.TargetFolder}",
                $"Interval: {config.Interval}",
                $"RuleFile: {config.RuleFile}",
                $"Debug: {config.Debug}",
                $"LicenseTo: {config.LicenseTo}",
                $"LicenseNo: {config.LicenseNo}",
                $"OwnerField: {config.OwnerField}"
            }, System.Text.Encoding.UTF8);
        }

        //  Shows the stored settings and licence, and fills the edit boxes with them.

        public void BindConfigurationValueToLabels()
        {
            var config = Common.GetConfiguration();

            // Each chained assignment fills the read-only label and its edit box with the same
            // value.
            this.lblSourceFolderValue.Text = this.txtSourceFolder.Text = config.SourceFolder;
            this.lblTargetFolderValue.Text = this.txtTargetFolder.Text = config.TargetFolder;
            this.lblIntervalValue.Text = this.txtInterval.Text = config.Interval.ToString();
            this.lblRuleFilePathValue.Text = this.txtRuleFilePath.Text = config.RuleFile;
            this.lblDebugValue.Text = config.Debug;
            // bool.TryParse ignores case, so "true" checks the box; anything unparsable, such as
            // "yes", leaves it unchecked.
            this.chkDebug.Checked = bool.TryParse(config.Debug, out bool debug) && debug;
            this.lblLicenseToValue.Text = config.LicenseTo;
            this.lblLicenseNoValue.Text = config.LicenseNo;
        }

        private void SetEditMode(bool edit)
        {
            // Edit and Save share one location, so exactly one of them is visible. The licence
            // labels and pbOpenRuleFile are in neither list and stay visible in both modes.
            Common.SetVisibility(new List<Control> { txtSourceFolder, txtTargetFolder, txtInterval, txtRuleFilePath, chkDebug, pbSelectSourceFolder, pbSelectTargetFolder, pbSelectRuleFile, btnSave }, edit);
            Common.SetVisibility(new List<Control> { lblSourceFolderValue, lblTargetFolderValue, lblIntervalValue, lblRuleFilePathValue, lblDebugValue, btnEdit }, !edit);
        }

        /// <summary>
        /// While running, Stop is the only one of these four buttons that is enabled.
        /// </summary>
        private void SetRunning(bool running)
        {
            btnRun.Enabled = !running;
            btnEdit.Enabled = !running;
            btnSave.Enabled = !running;
            btnStop.Enabled = running;
        }

        //  Checks the settings in the edit boxes and shows an error beside each wrong one.

        private bool ValidateSettings()
        {
            // Using &= instead of && runs every check, so each wrong box gets its own error rather
            // than only the first.
            bool isValid = CheckSetting(txtSourceFolder, Common.CheckDirectoryExists(txtSourceFolder.Text.Trim()), Resources.Error_Text_SourceFolder_Valid);
            isValid &= CheckSetting(txtTargetFolder, Common.CheckDirectoryExists(txtTargetFolder.Text.Trim()), Resources.Error_Text_TargetFolder_Valid);
            // "0", "-5" and "abc" all fail; "300" passes.
            isValid &= CheckSetting(txtInterval, int.TryParse(txtInterval.Text.Trim(), out int interval) && interval > 0, Resources.Error_Text_Interval_Valid);
            isValid &= CheckSetting(txtRuleFilePath, Common.CheckFileExists(txtRuleFilePath.Text.Trim()), Resources.Error_Text_RuleFilePath_Valid);
            return isValid;
        }

        /// <summary>
        /// Sets or clears the box's error and returns the same verdict, so the checks above can be
        /// combined.
        /// </summary>
        private bool CheckSetting(TextBox textBox, bool isValid, string errorText)
        {
            if (isValid)
                Common.ClearError(textBox, errorProvider);
            else
                Common.SetError(textBox, errorText, errorProvider);
            return isValid;
        }

        private void SelectFolder(TextBox textBox)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the folder already typed, if any.
                dialog.SelectedPath = textBox.Text.Trim();
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textBox.Text = dialog.SelectedPath;
            }
        }

        #endregion Methods

        #region Scanning

        //  Moves each PDF of the source folder: no text to _non-searchable, else to the subfolder
        //  of the first rule whose search text it holds, else to _nohit.

        private void ScanSourceFolder()
        {
            // Read on every tick: edits to the rule file apply from the next scan.
            string targetFolder = txtTargetFolder.Text.Trim();
            string[] rules = File.ReadAllLines(txtRuleFilePath.Text.Trim());

            // Only .pdf files directly in the source folder are taken; subfolders are not
            // searched.
            foreach (string file in Directory.GetFiles(txtSourceFolder.Text.Trim(), "*.pdf"))
            {
                string text = ReadPdfText(file);
                string folder = ApplicationDefaultPaths.NonSearchableDirectoryPath;
                // Whitespace-only text counts as no text, like an unreadable file.
                if (!text.Trim().Equals(""))
                {
                    string subfolder = FindRuleSubfolder(rules, text);
                    // The subfolder is relative to the target: with target C:\Out, the rule
                    // subfolder Bills gives C:\Out\Bills.
                    folder = subfolder == null ? ApplicationDefaultPaths.NoHitDirectoryPath : Path.Combine(targetFolder, subfolder);
                }

                Common.CreateDirectoryIfNotExists(folder);
                // The file is moved, not copied, so later ticks do not see it again. A file of the
                // same name already in the destination makes File.Move throw.
                File.Move(file, Path.Combine(folder, Path.GetFileName(file)));

                // Reads the checkbox live, so logging can be switched without saving.
                if (chkDebug.Checked)
                {
                    Common.CreateDirectoryIfNotExists(ApplicationDefaultPaths.LogDirectory);
                    // Line breaks in the text become spaces, so each moved file takes exactly one
                    // log line.
                    File.AppendAllText(ApplicationDefaultPaths.LogDirectory + ApplicationDefaultPaths.LogFile,
                        $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {Path.GetFileName(file)} -> {folder}: {Common.TruncateLongString(text.Replace('\r', ' ').Replace('\n', ' '))}{Environment.NewLine}");
                }
            }
        }

        //  The text of all pages; empty for a scanned image or a file the reader cannot parse.

        private static string ReadPdfText(string file)
        {
            // Any failure to open or read a file returns empty text, which sends it to the
            // non-searchable folder.
            try
            {
                using (var document = PdfDocument.Open(file))
                {
                    // Page texts are joined with one space: pages "A" and "B" give "A B".
                    return string.Join(" ", document.GetPages().Select(page => page.Text));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        //  Rule lines read "search text####subfolder"; lines without the separator are skipped.

        private static string FindRuleSubfolder(string[] rules, string text)
        {
            // Lines are tried in file order and the first match wins, so a broader search text
            // placed earlier overrides later rules.
            foreach (string line in rules)
            {
                int index = line.IndexOf(Constant.RuleDetailSeperator, StringComparison.Ordinal);
                // The match is case-sensitive. For "Invoice" followed by the separator and
                // "Bills", the search text is "Invoice" and the subfolder is "Bills". A line with
                // nothing before the separator matches every text.
                if (index != -1 && text.Contains(line.Substring(0, index).Trim()))
                    return line.Substring(index + Constant.RuleDetailSeperator.Length).Trim();
            }
            // Null means no rule matched, and the caller chooses the no-hit folder.
            return null;
        }

        #endregion Scanning

        #region Events

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetEditMode(true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An invalid setting leaves edit mode open, with errors shown beside the wrong boxes.
            if (!ValidateSettings())
                return;

            UpdateConfigurationDetail(ConfigurationUpdationMode.FromSaveButton);
            // Rereading the file keeps the labels showing what was actually stored.
            BindConfigurationValueToLabels();
            SetEditMode(false);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            //  A wrong setting opens the edit boxes so that its error shows.

            if (!ValidateSettings())
            {
                SetEditMode(true);
                return;
            }

            // ScanSourceFolder reads these shared paths, so they are set here from the target
            // folder just validated.
            ApplicationDefaultPaths.NonSearchableDirectoryPath = Path.Combine(txtTargetFolder.Text.Trim(), ApplicationDefaultPaths.NonSearchableFolderName);
            ApplicationDefaultPaths.NoHitDirectoryPath = Path.Combine(txtTargetFolder.Text.Trim(), ApplicationDefaultPaths.NoHitFolderName);
            timer.Interval = (int)Common.ConvertSecondsToMilliseconds(Common.ConvertToInt(txtInterval.Text.Trim()));
            // The first scan happens one interval after Run, not at once.
            timer.Start();
            SetRunning(true);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Ticks run on the UI thread, so this click is handled between scans and never
            // interrupts one.
            timer.Stop();
            SetRunning(false);
        }

        private void btnChangeLicense_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed when closed. Any licence it accepts reaches this form
            // only through funData.
            using (var license = new License(OpenForm.IsFromPdfTextScanner))
            {
                license.ShowDialog(this);
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            ScanSourceFolder();
        }

        private void pbSelectSourceFolder_Click(object sender, EventArgs e)
        {
            SelectFolder(txtSourceFolder);
        }

        private void pbSelectTargetFolder_Click(object sender, EventArgs e)
        {
            SelectFolder(txtTargetFolder);
        }

        private void pbSelectRuleFile_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtRuleFilePath.Text = dialog.FileName;
            }
        }

        private void pbOpenRuleFile_Click(object sender, EventArgs e)
        {
            // The rule file opens only if it exists. Otherwise the click does nothing.
            if (Common.CheckFileExists(txtRuleFilePath.Text.Trim()))
            {
                Process.Start(txtRuleFilePath.Text.Trim());
            }
        }

        //  Minimising hides the form to the notification area; a double click brings it back.

        private void PdfScanner_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // Hiding removes the window from the taskbar; the notification icon becomes the
                // way back. The balloon timeout is 3000 ms.
                this.Hide();
                notifyIcon.Visible = true;
                notifyIcon.ShowBalloonTip(3000);
            }
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Shown before restoring, because a hidden window cannot be brought back from the
            // minimised state.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
        }

        //  The License form that Application.Run started may still be hidden, so closing the
        //  scanner ends the whole program.

        private void PdfScanner_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        #endregion Events

        #region Designer

        /// <summary>
        /// Holds the error provider, notification icon, tooltip and timer created with it, and
        /// disposes them together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblSourceFolder;
        private System.Windows.Forms.Label lblTargetFolder;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.Label lblRuleFilePath;
        private System.Windows.Forms.Label lblDebug;
        private System.Windows.Forms.Label lblLicenseTo;
        private System.Windows.Forms.Label lblLicenseNo;
        private System.Windows.Forms.Label lblSourceFolderValue;
        private System.Windows.Forms.Label lblTargetFolderValue;
        private System.Windows.Forms.Label lblIntervalValue;
        private System.Windows.Forms.Label lblRuleFilePathValue;
        private System.Windows.Forms.Label lblDebugValue;
        private System.Windows.Forms.Label lblLicenseToValue;
        private System.Windows.Forms.Label lblLicenseNoValue;
        private System.Windows.Forms.TextBox txtSourceFolder;
        private System.Windows.Forms.TextBox txtTargetFolder;
        private System.Windows.Forms.TextBox txtInterval;
        private System.Windows.Forms.TextBox txtRuleFilePath;
        private System.Windows.Forms.CheckBox chkDebug;
        private System.Windows.Forms.PictureBox pbSelectSourceFolder;
        private System.Windows.Forms.PictureBox pbSelectTargetFolder;
        private System.Windows.Forms.PictureBox pbSelectRuleFile;
        private System.Windows.Forms.PictureBox pbOpenRuleFile;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnChangeLicense;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// A Windows Forms timer: each tick's scan runs on the UI thread and blocks the window
        /// until it finishes.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are 35 px apart: labels at y = 23 + row × 35 and edit boxes 3 px higher, so row 3
        /// (rule file) sits at 128 and its picture boxes at 125. Buttons are 115 px apart at y =
        /// 270, and Save takes Edit's place.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSourceFolder = new System.Windows.Forms.Label();
            this.lblTargetFolder = new System.Windows.Forms.Label();
            this.lblInterval = new System.Windows.Forms.Label();
            this.lblRuleFilePath = new System.Windows.Forms.Label();
            this.lblDebug = new System.Windows.Forms.Label();
            this.lblLicenseTo = new System.Windows.Forms.Label();
            this.lblLicenseNo = new System.Windows.Forms.Label();
            this.lblSourceFolderValue = new System.Windows.Forms.Label();
            this.lblTargetFolderValue = new System.Windows.Forms.Label();
            this.lblIntervalValue = new System.Windows.Forms.Label();
            this.lblRuleFilePathValue = new System.Windows.Forms.Label();
            this.lblDebugValue = new System.Windows.Forms.Label();
            this.lblLicenseToValue = new System.Windows.Forms.Label();
            this.lblLicenseNoValue = new System.Windows.Forms.Label();
            this.txtSourceFolder = new System.Windows.Forms.TextBox();
            this.txtTargetFolder = new System.Windows.Forms.TextBox();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.txtRuleFilePath = new System.Windows.Forms.TextBox();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.pbSelectSourceFolder = new System.Windows.Forms.PictureBox();
            this.pbSelectTargetFolder = new System.Windows.Forms.PictureBox();
            this.pbSelectRuleFile = new System.Windows.Forms.PictureBox();
            this.pbOpenRuleFile = new System.Windows.Forms.PictureBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnChangeLicense = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // setting labels, one row each
            // 
            Label[] captions = { lblSourceFolder, lblTargetFolder, lblInterval, lblRuleFilePath, lblDebug, lblLicenseTo, lblLicenseNo };
            Label[] values = { lblSourceFolderValue, lblTargetFolderValue, lblIntervalValue, lblRuleFilePathValue, lblDebugValue, lblLicenseToValue, lblLicenseNoValue };
            for (int row = 0; row < captions.Length; row++)
            {
                captions[row].AutoSize = true;
                captions[row].Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
                captions[row].Location = new System.Drawing.Point(20, 23 + row * 35);
                captions[row].TabIndex = row;
                values[row].AutoEllipsis = true;
                values[row].Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
                values[row].Location = new System.Drawing.Point(150, 23 + row * 35);
                values[row].Size = new System.Drawing.Size(400, 18);
                values[row].TabIndex = 10 + row;
            }
            this.lblSourceFolder.Name = "lblSourceFolder";
            this.lblTargetFolder.Name = "lblTargetFolder";
            this.lblInterval.Name = "lblInterval";
            this.lblRuleFilePath.Name = "lblRuleFilePath";
            this.lblDebug.Name = "lblDebug";
            this.lblLicenseTo.Name = "lblLicenseTo";
            this.lblLicenseNo.Name = "lblLicenseNo";
            this.lblSourceFolderValue.Name = "lblSourceFolderValue";
            this.lblTargetFolderValue.Name = "lblTargetFolderValue";
            this.lblIntervalValue.Name = "lblIntervalValue";
            this.lblRuleFilePathValue.Name = "lblRuleFilePathValue";
            this.lblDebugValue.Name = "lblDebugValue";
            this.lblLicenseToValue.Name = "lblLicenseToValue";
            this.lblLicenseNoValue.Name = "lblLicenseNoValue";
            // 
            // edit boxes
            // 
            TextBox[] boxes = { txtSourceFolder, txtTargetFolder, txtInterval, txtRuleFilePath };
            for (int row = 0; row < boxes.Length; row++)
            {
                boxes[row].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                boxes[row].Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
                boxes[row].Location = new System.Drawing.Point(150, 20 + row * 35);
                boxes[row].Size = new System.Drawing.Size(400, 21);
                boxes[row].TabIndex = 20 + row;
            }
            this.txtSourceFolder.Name = "txtSourceFolder";
            this.txtTargetFolder.Name = "txtTargetFolder";
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(80, 21);
            this.txtRuleFilePath.Name = "txtRuleFilePath";
            this.chkDebug.Location = new System.Drawing.Point(150, 160);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.Size = new System.Drawing.Size(20, 20);
            this.chkDebug.TabIndex = 24;
            // 
            // picture boxes: blank placeholders that pick a folder or the rule file
            // 
            PictureBox[] pictures = { pbSelectSourceFolder, pbSelectTargetFolder, pbSelectRuleFile, pbOpenRuleFile };
            foreach (PictureBox picture in pictures)
            {
                picture.BackColor = System.Drawing.SystemColors.ControlDark;
                picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                picture.Cursor = System.Windows.Forms.Cursors.Hand;
                picture.Size = new System.Drawing.Size(21, 21);
            }
            this.pbSelectSourceFolder.Location = new System.Drawing.Point(575, 20);
            this.pbSelectSourceFolder.Name = "pbSelectSourceFolder";
            this.pbSelectSourceFolder.Click += new System.EventHandler(this.pbSelectSourceFolder_Click);
            this.pbSelectTargetFolder.Location = new System.Drawing.Point(575, 55);
            this.pbSelectTargetFolder.Name = "pbSelectTargetFolder";
            this.pbSelectTargetFolder.Click += new System.EventHandler(this.pbSelectTargetFolder_Click);
            this.pbSelectRuleFile.Location = new System.Drawing.Point(575, 125);
            this.pbSelectRuleFile.Name = "pbSelectRuleFile";
            this.pbSelectRuleFile.Click += new System.EventHandler(this.pbSelectRuleFile_Click);
            this.pbOpenRuleFile.Location = new System.Drawing.Point(603, 125);
            this.pbOpenRuleFile.Name = "pbOpenRuleFile";
            this.pbOpenRuleFile.Click += new System.EventHandler(this.pbOpenRuleFile_Click);
            // 
            // buttons
            // 
            Button[] buttons = { btnEdit, btnRun, btnStop, btnChangeLicense };
            for (int column = 0; column < buttons.Length; column++)
            {
                buttons[column].Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
                buttons[column].Location = new System.Drawing.Point(150 + column * 115, 270);
                buttons[column].Size = new System.Drawing.Size(105, 30);
                buttons[column].TabIndex = 30 + column;
                buttons[column].UseVisualStyleBackColor = true;
            }
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(150, 270);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 30);
            this.btnSave.TabIndex = 34;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnRun.Name = "btnRun";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            this.btnStop.Enabled = false;
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.btnChangeLicense.Name = "btnChangeLicense";
            this.btnChangeLicense.Size = new System.Drawing.Size(130, 30);
            this.btnChangeLicense.Click += new System.EventHandler(this.btnChangeLicense_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // notifyIcon
            // 
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // PdfScanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Controls.AddRange(captions);
            this.Controls.AddRange(values);
            this.Controls.AddRange(boxes);
            this.Controls.Add(this.chkDebug);
            this.Controls.AddRange(pictures);
            this.Controls.AddRange(buttons);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "PdfScanner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PDF Text Scanner (Version 1.0)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PdfScanner_FormClosed);
            this.Resize += new System.EventHandler(this.PdfScanner_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
