/*
 * Collects a licensee name and a four-part dashed license number, checks them against a value
 * computed from the name, and then opens or updates the main scanner form. The constructor chooses
 * between two modes. When opened from the scanner, the form pre-fills the saved configuration and
 * hides the trial button; otherwise trial is enabled and validation starts disabled. Each text
 * box's Leave handler sets or clears an ErrorProvider message, and the TextChanged handlers reuse
 * those Leave handlers, so checks run on every edit. The validate button's click handler tells the
 * two modes apart by the button's current text.
 */
using PdfTextScanner.Data.Common;
using PdfTextScanner.Data.Enums;
using PdfTextScanner.Data.Models;
using PdfTextScanner.Desktop.Helper;
using PdfTextScanner.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PdfTextScanner.Desktop
{
    /// <summary>
    /// Keeps no license state in fields of its own: the values are read back from the text boxes at
    /// click time, and errorProvider holds the per-field check results that
    /// EnableDisableValidationButton reads.
    /// </summary>
    public class License : Form
    {
        /// <summary>
        /// Signature that PdfScanner.funData is converted to in the update path, so the scanner
        /// receives the trimmed name and the rebuilt dashed number through it.
        /// </summary>
        public delegate void delPassData(string LicenseTo, string LicenseNo);
        /// <summary>
        /// Static, so it is shared by every instance of this form; each click that shows a message
        /// replaces it with a new dialog.
        /// </summary>
        private static AutoClosingMessage autoclosingmessage;

        #region Constructor

        //  Constructor for License Class.
        public License(OpenForm openform)
        {
            // Must run first, because the statements below set properties on the controls it
            // creates.
            InitializeComponent();

            // Resource strings replace the texts set by the designer.
            this.lblLicenseNo.Text = PdfTextScanner.Properties.Resources.Lable_LicenseNo;
            this.lblLicenseTo.Text = PdfTextScanner.Properties.Resources.Lable_LicenseTo;
            this.btnValidateLicense.Text = PdfTextScanner.Properties.Resources.Button_ValidateLicense_Text;
            this.btnContinueTrial.Text = PdfTextScanner.Properties.Resources.Button_ContinueTrial_Text;

            // Update mode, reached from the running scanner; any other OpenForm value takes the
            // startup path in the else branch.
            if (openform.Equals(OpenForm.IsFromPdfTextScanner))
            {
                //  Enable validation button, rename button text,relocate validation button.

                this.btnValidateLicense.Visible = true;
                // The click handler compares the button text against this same resource string to
                // select the update branch, so this assignment and that comparison must stay in
                // sync.
                this.btnValidateLicense.Text = PdfTextScanner.Properties.Resources.Button_UpdateLicense_Text;
                // Moves the button to a fixed spot, since the trial button it sits beside is
                // hidden below.
                this.btnValidateLicense.Location = new Point(478, 102);
                this.btnValidateLicense.Focus();

                //  Hide Continue trial button.

                this.btnContinueTrial.Visible = false;

                //  Bind last opened License information to controls.

                ConfigurationModel objConfig = new ConfigurationModel();
                // Supplies the saved name and number that pre-fill the fields; LicenseNo must be
                // non-null because Split is called on it directly.
                objConfig = Common.GetConfiguration();

                // Assigning Text fires txtLicenseTo_TextChanged, so the name is validated and
                // error-marked as soon as it is filled in.
                this.txtLicenseTo.Text = objConfig.LicenseTo;

                // A saved value such as "12345-67890-123456-54321" splits into four parts, one for
                // each number box.
                string[] arrLicenseNo = objConfig.LicenseNo.Split('-');

                // Any count other than four leaves all number boxes empty; each assignment below
                // fires that box's TextChanged check.
                if (arrLicenseNo?.Length == 4)
                {
                    this.txtLicense1.Text = arrLicenseNo[0]?.ToString()?.Trim();
                    this.txtLicense2.Text = arrLicenseNo[1]?.ToString()?.Trim();
                    this.txtLicense3.Text = arrLicenseNo[2]?.ToString()?.Trim();
                    this.txtLicense4.Text = arrLicenseNo[3]?.ToString()?.Trim();
                }

                // The minimize box is removed only in update mode.
                this.MinimizeBox = false;
            }
            else
            {
                //  Disable validation button, Enable Continue trial button.

                this.btnValidateLicense.Enabled = false;
                this.btnContinueTrial.Enabled = true;
            }
        }

        #endregion Constructor

        #region Events

        #region Button Events

        //  Event fires when Validation button clicked.

        private void btnValidateLicense_Click(object sender, EventArgs e)
        {
            //  Check whether cliked from Dashboard (Administrator) form. Show validation form otherwise show license form.

            if (btnValidateLicense.Text.ToString().Trim().Equals(Properties.Resources.Button_UpdateLicense_Text))
            {
                // Update mode: the typed values must match the number generated from the name
                // before the scanner is touched.
                if (validateLicense())
                {
                    //  Set license values in scanner form(Main form) and set scanner form into administrator mode.

                    PdfScanner objPdfScanner = Application.OpenForms
                        .Cast<Form>()
                        .Where(x => x.Name == "PdfScanner")
                            .FirstOrDefault() as PdfScanner;

                    // When no open form is named "PdfScanner", nothing is passed and this form
                    // stays visible.
                    if (objPdfScanner != null)
                    {
                        // Converts the scanner's funData method into the delegate, so calling obj
                        // runs that method with the name and number.
                        delPassData obj = objPdfScanner.funData;
                        string strLicenseTo = txtLicenseTo.Text.Trim();
                        // Rebuilds the number in the same "{0}-{1}-{2}-{3}" format that
                        // validateLicense compared.
                        string strLicenseNo = string.Format("{0}-{1}-{2}-{3}", txtLicense1.Text.Trim(), txtLicense2.Text.Trim(), txtLicense3.Text.Trim(), txtLicense4.Text.Trim());

                        // Calls run in this order: the values are passed in, then the license
                        // field of the configuration is updated, then the scanner's labels are
                        // rebound.
                        obj(strLicenseTo, strLicenseNo);
                        objPdfScanner.UpdateConfigurationDetail(ConfigurationUpdationMode.LicenseField);
                        objPdfScanner.BindConfigurationValueToLabels();

                        // Hide rather than Close leaves this form instance alive but not shown.
                        this.Hide();
                    }
                }
                else
                {
                    // The form stays open so the user can correct the fields and click again.
                    MessageBox.Show(this, "Invalid License.please enter valid license detail.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Startup mode: a valid pair opens a new scanner as a licensed user.
                if (validateLicense())
                {
                    autoclosingmessage = new AutoClosingMessage("Warning", "The PdfTextScanner will start sorting all searchable pdf files in the folder and sort these to subfolders.This program is licensed to.Use by any other is a violation of our copyright.Valid license can be obtained from www.vendor.example", 3, false);
                    // ShowDialog blocks, so the scanner is created only after this message is
                    // closed.
                    autoclosingmessage.ShowDialog();

                    //  Pass license value to scanner form (Main form) and start scanner execution form.

                    string strLicenseTo = txtLicenseTo.Text.Trim();
                    string strLicenseNo = string.Format("{0}-{1}-{2}-{3}", txtLicense1.Text.Trim(), txtLicense2.Text.Trim(), txtLicense3.Text.Trim(), txtLicense4.Text.Trim());

                    // Passes the trimmed name and rebuilt number with UserType.LicenseUser.
                    PdfScanner objPdfScanner = new PdfScanner(strLicenseTo, strLicenseNO: strLicenseNo, userType: UserType.LicenseUser);
                    objPdfScanner.Show();
                    // This form is hidden rather than closed once the scanner is shown.
                    this.Hide();
                }
                else
                {
                    // In startup mode an invalid pair does not fall back to trial: after this
                    // dialog closes, Application.Exit ends the program.
                    autoclosingmessage = new AutoClosingMessage("Warning", "The PdfTextScanner would now start sorting all searchable pdf files in the folder and sort these to subfolders in but your license is illegal.This program is licensed to.A valid license can be obtained from www.vendor.example", 10, true);
                    autoclosingmessage.ShowDialog();
                    Application.Exit();
                }
            }
        }

        //  Event fires when Continue trial button clicked.

        private void btnContinueTrial_Click(object sender, EventArgs e)
        {
            //  Pass license value to scanner form (Main form) and start scanner execution form.

            string strLicenseTo = txtLicenseTo.Text.Trim();
            // No validation here, so empty boxes produce "---" as the number passed to the
            // scanner.
            string strLicenseNo = string.Format("{0}-{1}-{2}-{3}", txtLicense1.Text.Trim(), txtLicense2.Text.Trim(), txtLicense3.Text.Trim(), txtLicense4.Text.Trim());

            // Same constructor as the licensed path, but with UserType.TrialUser.
            PdfScanner objPdfScanner = new PdfScanner(strLicenseTo, strLicenseNO: strLicenseNo, userType: UserType.TrialUser);
            objPdfScanner.Show();
            this.Hide();
        }

        #endregion Button Events

        #region TextBox LeaveEvents

        //  Event fires when LicenseTo control lost focus.

        private void txtLicenseTo_Leave(object sender, EventArgs e)
        {
            // Called before the error is cleared and reset below, so the button state reflects the
            // errors present before this field's check.
            EnableDisableValidationButton();

            //  Clear error in Error Provider Control.

            Common.ClearError(txtLicenseTo, errorProvider);

            // Trimmed text is checked: all spaces counts as empty and gets the required error.
            if (txtLicenseTo.Text.Trim().Equals(string.Empty))
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicenseTo, Resources.Error_Text_LicenseTo_Required, errorProvider);
                // Returns focus to the field so the user stays on it while the error shows.
                txtLicenseTo.Focus();
            }
            else if (txtLicenseTo.Text.Trim().Length > 20)
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicenseTo, Resources.Error_Text_LicenseTo_Length, errorProvider);
                txtLicenseTo.Focus();
            }
        }

        //  Event fires when LicenseNo control1 lost focus.

        private void txtLicense1_Leave(object sender, EventArgs e)
        {
            EnableDisableValidationButton();

            //  Clear error in Error Provider Control.

            Common.ClearError(txtLicense1, errorProvider);

            if (txtLicense1.Text.Trim().Equals(string.Empty))
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicense1, Resources.Error_Text_License1_Required, errorProvider);
                txtLicense1.Focus();
            }
            else if (txtLicense1.Text.Trim().Length != 5)
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicense1, Resources.Error_Text_License1_Length, errorProvider);
                txtLicense1.Focus();
            }
        }

        //  Event fires when LicenseNo control2 lost focus.

        private void txtLicense2_Leave(object sender, EventArgs e)
        {
            EnableDisableValidationButton();

            //  Clear error in Error Provider Control.

            Common.ClearError(txtLicense2, errorProvider);

            if (txtLicense2.Text.Trim().Equals(string.Empty))
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicense2, Resources.Error_Text_License2_Required, errorProvider);
                txtLicense2.Focus();
            }
            else if (txtLicense2.Text.Trim().Length != 5)
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicense2, Resources.Error_Text_License2_Length, errorProvider);
                txtLicense2.Focus();
            }
        }

        //  Event fires when LicenseNo control3 lost focus.

        private void txtLicense3_Leave(object sender, EventArgs e)
        {
            EnableDisableValidationButton();

            //  Clear error in Error Provider Control.

            Common.ClearError(txtLicense3, errorProvider);

            if (txtLicense3.Text.Trim().Equals(string.Empty))
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicense3, Resources.Error_Text_License3_Required, errorProvider);
                txtLicense3.Focus();
            }
            else if (txtLicense3.Text.Trim().Length != 6)
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicense3, Resources.Error_Text_License3_Length, errorProvider);
                txtLicense3.Focus();
            }
        }

        //  Event fires when LicenseNo control4 lost focus.

        private void txtLicense4_Leave(object sender, EventArgs e)
        {
            EnableDisableValidationButton();

            //  Clear error in Error Provider Control.

            Common.ClearError(txtLicense4, errorProvider);

            if (txtLicense4.Text.Trim().Equals(string.Empty))
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicense4, Resources.Error_Text_License4_Required, errorProvider);
                txtLicense4.Focus();
            }
            else if (txtLicense4.Text.Trim().Length != 5)
            {
                //  Set error in Error Provider Control.

                Common.SetError(txtLicense4, Resources.Error_Text_License4_Length, errorProvider);
                txtLicense4.Focus();
            }
        }

        #endregion TextBox LeaveEvents

        #region TextBox TextChanged Events

        //  Event fires when LincenseNo control1 Text changed.

        private void txtLicense1_TextChanged(object sender, EventArgs e)
        {
            // Reusing the Leave check makes errors and the button state follow every change,
            // including text set from code by the constructor or a paste.
            txtLicense1_Leave(sender, e);
        }

        //  Event fires when LincenseNo control2 Text changed.

        private void txtLicense2_TextChanged(object sender, EventArgs e)
        {
            txtLicense2_Leave(sender, e);
        }

        //  Event fires when LincenseNo control3 Text changed.

        private void txtLicense3_TextChanged(object sender, EventArgs e)
        {
            txtLicense3_Leave(sender, e);
        }

        //  Event fires when LincenseNo control4 Text changed.

        private void txtLicense4_TextChanged(object sender, EventArgs e)
        {
            txtLicense4_Leave(sender, e);
        }

        #endregion TextBox TextChanged Events

        #region KeyPress Events

        //  Event fires when LincenseNo control1 key pressed

        private void txtLicense1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8) and the Ctrl+V character (22) get through; any other key
            // is swallowed by setting Handled.
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8 && e.KeyChar != 22))
            {
                e.Handled = true;
            }
        }

        //  Event fires when LincenseNo control2 key pressed

        private void txtLicense2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8 && e.KeyChar != 22))
            {
                e.Handled = true;
            }
        }

        //  Event fires when LincenseNo control4 key pressed

        private void txtLicense4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8 && e.KeyChar != 22))
            {
                e.Handled = true;
            }
        }

        //  Event fires when LincenseTo control key pressed

        private void txtLicenseTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The name accepts letters and digits only, so spaces and punctuation are dropped as
            // they are typed.
            if (!char.IsLetterOrDigit(e.KeyChar) && (e.KeyChar != 8 && e.KeyChar != 22))
            {
                e.Handled = true;
            }
        }

        //  Event fires when LincenseTo control Text changed.
        private void txtLicenseTo_TextChanged(object sender, EventArgs e)
        {
            txtLicenseTo_Leave(sender, e);
        }

        #endregion KeyPress Events

        #region Keydown Events

        //  Event fires when clipboard control text (Ctrl+V) pasted into LicenseNo controls.

        private void LicenseCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by all four number boxes, so pasting into any of them spreads a full number
            // across every box.
            if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
            {
                if (Clipboard.ContainsText())
                {
                    string strClipboard = Clipboard.GetText();
                    // For example, "11111-22222-333333-44444" splits into four parts, one for each
                    // box; a paste without exactly three dashes takes the else path.
                    string[] arrLicenseNo = strClipboard.Split('-');

                    if (arrLicenseNo?.Length == 4)
                    {
                        txtLicense1.Text = arrLicenseNo[0]?.ToString()?.Trim();
                        txtLicense2.Text = arrLicenseNo[1]?.ToString()?.Trim();
                        txtLicense3.Text = arrLicenseNo[2]?.ToString()?.Trim();
                        txtLicense4.Text = arrLicenseNo[3]?.ToString()?.Trim();

                        // Each Leave check may move focus to its box; the explicit focus on the
                        // button afterwards overrides whichever box took it last.
                        txtLicense1_Leave(sender, e);
                        txtLicense2_Leave(sender, e);
                        txtLicense3_Leave(sender, e);
                        txtLicense4_Leave(sender, e);

                        btnValidateLicense.Focus();
                    }
                    else
                    {
                        // A malformed paste empties all four boxes, and the Leave checks then mark
                        // each one as required, leaving focus on the fourth box.
                        txtLicense1.Text = "";
                        txtLicense2.Text = "";
                        txtLicense3.Text = "";
                        txtLicense4.Text = "";

                        txtLicense1_Leave(sender, e);
                        txtLicense2_Leave(sender, e);
                        txtLicense3_Leave(sender, e);
                        txtLicense4_Leave(sender, e);
                    }
                }
            }
        }

        #endregion Keydown Events

        #region ToolStrip Events

        //  Event fires when HomePage Menu item clicked.

        private void homePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the configured link through the shell.
            Process.Start(Constant.HomePageLink);
        }

        //  Event fires when By License Menu item clicked.

        private void buyLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(Constant.BuyLicenseLink);
        }

        //  Event fires when UserManual Menu item clicked.

        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the manual file does not exist, the menu item does nothing.
            if (Common.CheckFileExists(Constant.UserManualPath))
            {
                Process.Start(Constant.UserManualPath);
            }
        }

        #endregion ToolStrip Events

        #endregion Events

        #region Methods

        //  To validate license of user.To determine user is legal or illegal.

        private bool validateLicense()
        {
            // Returns true only when the string built from the boxes equals, character for
            // character, the number Common generates for the trimmed name.
            bool isValidLicense = false;

            string strLicenseTo = txtLicenseTo.Text.Trim();
            // Joins the trimmed parts with dashes, for example "12345-67890-123456-54321", so that
            // it can match the generated string.
            string strLicenseNo = string.Format("{0}-{1}-{2}-{3}", txtLicense1.Text.Trim(), txtLicense2.Text.Trim(), txtLicense3.Text.Trim(), txtLicense4.Text.Trim());
            string LicenseNo = Common.GenerateLicenseNoByLicenseTo(strLicenseTo);

            if (LicenseNo == strLicenseNo)
            {
                isValidLicense = true;
            }
            else
            {
                isValidLicense = false;
            }

            return isValidLicense;
        }

        //  To manage Validation button enable/disable state.

        private void EnableDisableValidationButton()
        {
            // Enables the button only when all five fields have no error text and the name and the
            // parts of length 5, 5, 6 and 5 are present; a third part of "12345" keeps the button
            // disabled.
            if ((errorProvider?.GetError(txtLicenseTo)?.ToString()?.Trim() ?? "").Equals("") &&
                (errorProvider?.GetError(txtLicense1)?.ToString()?.Trim() ?? "").Equals("") &&
                (errorProvider?.GetError(txtLicense2)?.ToString()?.Trim() ?? "").Equals("") &&
                (errorProvider?.GetError(txtLicense3)?.ToString()?.Trim() ?? "").Equals("") &&
                (errorProvider?.GetError(txtLicense4)?.ToString()?.Trim() ?? "").Equals("") &&
                 !txtLicenseTo.Text.Trim().Equals("") && !txtLicense1.Text.Trim().Equals("") && !txtLicense2.Text.Trim().Equals("") &&
                !txtLicense3.Text.Trim().Equals("") && !txtLicense4.Text.Trim().Equals("") && txtLicense1.Text.Trim().Length == 5 &&
                txtLicense2.Text.Trim().Length == 5 && txtLicense3.Text.Trim().Length == 6 && txtLicense4.Text.Trim().Length == 5)
            {
                btnValidateLicense.Enabled = true;
            }
            else
            {
                btnValidateLicense.Enabled = false;
            }
        }
        #endregion Methods

        #region Designer

        /// <summary>
        /// Owns errorProvider, which is disposed together with this container in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblLicenseTo;
        private System.Windows.Forms.Label lblLicenseNo;
        private System.Windows.Forms.TextBox txtLicense4;
        private System.Windows.Forms.TextBox txtLicense3;
        private System.Windows.Forms.TextBox txtLicense2;
        private System.Windows.Forms.TextBox txtLicense1;
        private System.Windows.Forms.TextBox txtLicenseTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnValidateLicense;
        private System.Windows.Forms.Button btnContinueTrial;
        /// <summary>
        /// Besides showing icons, its error strings are the state that
        /// EnableDisableValidationButton checks.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label lblLicenseNoRequired;
        private System.Windows.Forms.Label lblLicenseToRequired;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;

        /// <summary>
        /// Disposes the component container only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every handler. All four number boxes send KeyDown to LicenseCode_KeyDown, and the
        /// MaxLength values (20 for the name; 5, 5, 6 and 5 for the parts) match the length checks
        /// in the Leave handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(License));
            this.lblLicenseTo = new System.Windows.Forms.Label();
            this.lblLicenseNo = new System.Windows.Forms.Label();
            this.txtLicense4 = new System.Windows.Forms.TextBox();
            this.txtLicense3 = new System.Windows.Forms.TextBox();
            this.txtLicense2 = new System.Windows.Forms.TextBox();
            this.txtLicense1 = new System.Windows.Forms.TextBox();
            this.txtLicenseTo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnValidateLicense = new System.Windows.Forms.Button();
            this.btnContinueTrial = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblLicenseToRequired = new System.Windows.Forms.Label();
            this.lblLicenseNoRequired = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLicenseTo
            // 
            this.lblLicenseTo.AutoSize = true;
            this.lblLicenseTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLicenseTo.Location = new System.Drawing.Point(43, 31);
            this.lblLicenseTo.Name = "lblLicenseTo";
            this.lblLicenseTo.Size = new System.Drawing.Size(67, 15);
            this.lblLicenseTo.TabIndex = 0;
            this.lblLicenseTo.Text = "License To";
            // 
            // lblLicenseNo
            // 
            this.lblLicenseNo.AutoSize = true;
            this.lblLicenseNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLicenseNo.Location = new System.Drawing.Point(41, 67);
            this.lblLicenseNo.Name = "lblLicenseNo";
            this.lblLicenseNo.Size = new System.Drawing.Size(69, 15);
            this.lblLicenseNo.TabIndex = 1;
            this.lblLicenseNo.Text = "License No";
            // 
            // txtLicense4
            // 
            this.txtLicense4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicense4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtLicense4.Location = new System.Drawing.Point(500, 67);
            this.txtLicense4.MaxLength = 5;
            this.txtLicense4.Name = "txtLicense4";
            this.txtLicense4.Size = new System.Drawing.Size(100, 21);
            this.txtLicense4.TabIndex = 50;
            this.txtLicense4.TextChanged += new System.EventHandler(this.txtLicense4_TextChanged);
            this.txtLicense4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LicenseCode_KeyDown);
            this.txtLicense4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicense4_KeyPress);
            this.txtLicense4.Leave += new System.EventHandler(this.txtLicense4_Leave);
            // 
            // txtLicense3
            // 
            this.txtLicense3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicense3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtLicense3.Location = new System.Drawing.Point(378, 67);
            this.txtLicense3.MaxLength = 6;
            this.txtLicense3.Name = "txtLicense3";
            this.txtLicense3.Size = new System.Drawing.Size(100, 21);
            this.txtLicense3.TabIndex = 40;
            this.txtLicense3.TextChanged += new System.EventHandler(this.txtLicense3_TextChanged);
            this.txtLicense3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LicenseCode_KeyDown);
            this.txtLicense3.Leave += new System.EventHandler(this.txtLicense3_Leave);
            // 
            // txtLicense2
            // 
            this.txtLicense2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicense2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtLicense2.Location = new System.Drawing.Point(256, 67);
            this.txtLicense2.MaxLength = 5;
            this.txtLicense2.Name = "txtLicense2";
            this.txtLicense2.Size = new System.Drawing.Size(100, 21);
            this.txtLicense2.TabIndex = 30;
            this.txtLicense2.TextChanged += new System.EventHandler(this.txtLicense2_TextChanged);
            this.txtLicense2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LicenseCode_KeyDown);
            this.txtLicense2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicense2_KeyPress);
            this.txtLicense2.Leave += new System.EventHandler(this.txtLicense2_Leave);
            // 
            // txtLicense1
            // 
            this.txtLicense1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicense1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtLicense1.Location = new System.Drawing.Point(134, 67);
            this.txtLicense1.MaxLength = 5;
            this.txtLicense1.Name = "txtLicense1";
            this.txtLicense1.Size = new System.Drawing.Size(100, 21);
            this.txtLicense1.TabIndex = 20;
            this.txtLicense1.TextChanged += new System.EventHandler(this.txtLicense1_TextChanged);
            this.txtLicense1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LicenseCode_KeyDown);
            this.txtLicense1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicense1_KeyPress);
            this.txtLicense1.Leave += new System.EventHandler(this.txtLicense1_Leave);
            // 
            // txtLicenseTo
            // 
            this.txtLicenseTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicenseTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtLicenseTo.Location = new System.Drawing.Point(134, 29);
            this.txtLicenseTo.MaxLength = 20;
            this.txtLicenseTo.Name = "txtLicenseTo";
            this.txtLicenseTo.Size = new System.Drawing.Size(222, 21);
            this.txtLicenseTo.TabIndex = 10;
            this.txtLicenseTo.TextChanged += new System.EventHandler(this.txtLicenseTo_TextChanged);
            this.txtLicenseTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLicenseTo_KeyPress);
            this.txtLicenseTo.Leave += new System.EventHandler(this.txtLicenseTo_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(484, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(362, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(240, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "-";
            // 
            // btnValidateLicense
            // 
            this.btnValidateLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnValidateLicense.Location = new System.Drawing.Point(343, 115);
            this.btnValidateLicense.Name = "btnValidateLicense";
            this.btnValidateLicense.Size = new System.Drawing.Size(129, 30);
            this.btnValidateLicense.TabIndex = 60;
            this.btnValidateLicense.Text = "Validate License";
            this.btnValidateLicense.UseVisualStyleBackColor = true;
            this.btnValidateLicense.Click += new System.EventHandler(this.btnValidateLicense_Click);
            // 
            // btnContinueTrial
            // 
            this.btnContinueTrial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnContinueTrial.Location = new System.Drawing.Point(478, 115);
            this.btnContinueTrial.Name = "btnContinueTrial";
            this.btnContinueTrial.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnContinueTrial.Size = new System.Drawing.Size(122, 30);
            this.btnContinueTrial.TabIndex = 70;
            this.btnContinueTrial.Text = "Continue Trial";
            this.btnContinueTrial.UseVisualStyleBackColor = true;
            this.btnContinueTrial.Click += new System.EventHandler(this.btnContinueTrial_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // lblLicenseToRequired
            // 
            this.lblLicenseToRequired.AutoSize = true;
            this.lblLicenseToRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseToRequired.ForeColor = System.Drawing.Color.Red;
            this.lblLicenseToRequired.Location = new System.Drawing.Point(107, 24);
            this.lblLicenseToRequired.Name = "lblLicenseToRequired";
            this.lblLicenseToRequired.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblLicenseToRequired.Size = new System.Drawing.Size(21, 29);
            this.lblLicenseToRequired.TabIndex = 71;
            this.lblLicenseToRequired.Text = "*";
            // 
            // lblLicenseNoRequired
            // 
            this.lblLicenseNoRequired.AutoSize = true;
            this.lblLicenseNoRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseNoRequired.ForeColor = System.Drawing.Color.Red;
            this.lblLicenseNoRequired.Location = new System.Drawing.Point(107, 60);
            this.lblLicenseNoRequired.Name = "lblLicenseNoRequired";
            this.lblLicenseNoRequired.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblLicenseNoRequired.Size = new System.Drawing.Size(21, 29);
            this.lblLicenseNoRequired.TabIndex = 72;
            this.lblLicenseNoRequired.Text = "*";
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip.Size = new System.Drawing.Size(637, 24);
            this.menuStrip.TabIndex = 73;
            this.menuStrip.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homePageToolStripMenuItem,
            this.buyLicenseToolStripMenuItem,
            this.userManualToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.helpToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.helpToolStripMenuItem.ShowShortcutKeys = false;
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.helpToolStripMenuItem.Text = "About";
            // 
            // homePageToolStripMenuItem
            // 
            this.homePageToolStripMenuItem.Name = "homePageToolStripMenuItem";
            this.homePageToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.homePageToolStripMenuItem.Text = "Home Page";
            this.homePageToolStripMenuItem.Click += new System.EventHandler(this.homePageToolStripMenuItem_Click);
            // 
            // buyLicenseToolStripMenuItem
            // 
            this.buyLicenseToolStripMenuItem.Name = "buyLicenseToolStripMenuItem";
            this.buyLicenseToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.buyLicenseToolStripMenuItem.Text = "Buy License";
            this.buyLicenseToolStripMenuItem.Click += new System.EventHandler(this.buyLicenseToolStripMenuItem_Click);
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // License
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 158);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.lblLicenseNoRequired);
            this.Controls.Add(this.lblLicenseToRequired);
            this.Controls.Add(this.btnContinueTrial);
            this.Controls.Add(this.btnValidateLicense);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLicenseTo);
            this.Controls.Add(this.txtLicense1);
            this.Controls.Add(this.txtLicense2);
            this.Controls.Add(this.txtLicense3);
            this.Controls.Add(this.txtLicense4);
            this.Controls.Add(this.lblLicenseNo);
            this.Controls.Add(this.lblLicenseTo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "License";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PDF Text Scanner License (Version 1.0)";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
