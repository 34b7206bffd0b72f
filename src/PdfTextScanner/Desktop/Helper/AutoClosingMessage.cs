/*
 * Builds a small fixed dialog showing an icon beside a message, and closes it by itself once a set
 * time has passed. A Windows Forms timer is started by the form's first Shown event. On its first
 * tick it stops and closes the form, so the countdown covers only the time the dialog is on
 * screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PdfTextScanner.Desktop.Helper
{
    /// <summary>
    /// A modal message that closes itself after the given number of seconds. A warning shows the
    /// warning icon and red text; a notice shows the information icon.
    /// </summary>
    public class AutoClosingMessage : Form
    {
        /// <summary>
        /// Created here rather than through a components container, so the Dispose override below
        /// has to release it.
        /// </summary>
        private readonly Timer timer;

        public AutoClosingMessage(string title, string message, int seconds, bool isWarning)
        {
            PictureBox pbIcon = new PictureBox();
            pbIcon.Image = (isWarning ? SystemIcons.Warning : SystemIcons.Information).ToBitmap();
            pbIcon.Location = new Point(12, 12);
            pbIcon.Size = new Size(32, 32);

            Label lblMessage = new Label();
            lblMessage.Name = "lblMessage";
            lblMessage.Text = message;
            lblMessage.ForeColor = isWarning ? Color.DarkRed : SystemColors.ControlText;
            lblMessage.Location = new Point(56, 12);
            lblMessage.Size = new Size(392, 96);

            this.Controls.Add(pbIcon);
            this.Controls.Add(lblMessage);
            this.ClientSize = new Size(460, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = title;

            timer = new Timer();
            // Seconds become milliseconds, for example 5 gives 5000. Timer rejects an interval of
            // zero or less, so seconds must be positive.
            timer.Interval = seconds * 1000;
            // Stopping first keeps a second tick from reaching an already closing form.
            timer.Tick += (sender, e) => { timer.Stop(); this.Close(); };
            // Starting on Shown rather than here means a form that is built but never shown never
            // closes itself.
            this.Shown += (sender, e) => timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
