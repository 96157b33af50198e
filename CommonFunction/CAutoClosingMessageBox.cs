/*
 * Shows a modal message box that closes itself 3 seconds after it appears. Show builds the form
 * and runs it with ShowDialog, then disposes it when the call returns. The constructor lays out
 * the label, the buttons and the title-bar icon. A timer is started on Shown, and its first tick
 * closes the form. The timer is disposed when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonFunction
{
    /// <summary>
    /// A message box that closes itself after a few seconds, so that an unattended screen does
    /// not stop on it.
    /// </summary>
    public class CAutoClosingMessageBox : Form
    {
        /// <summary>
        /// Measured from the Shown event, not from when the box is constructed.
        /// </summary>
        private const int CLOSE_AFTER_MS = 3000;

        private CAutoClosingMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            // The panel flows right to left, so the first result listed is the rightmost button:
            // OKCancel puts Cancel at the right and OK to its left. Every value other than
            // OKCancel and YesNo, YesNoCancel for example, gets a single OK button.
            DialogResult[] results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.Cancel, DialogResult.OK }
                                   : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.No, DialogResult.Yes }
                                   : new[] { DialogResult.OK };
            foreach (DialogResult result in results)
            {
                Button button = new Button { Text = result.ToString(), DialogResult = result };
                buttonPanel.Controls.Add(button);
                // Each pass overwrites AcceptButton, so it ends on the last button added (OK or
                // Yes), and Enter picks that button.
                AcceptButton = button;
            }
            // A width of 600 with a height of 0 wraps long text at 600 pixels and sets no height
            // limit.
            Label label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(600, 0), Padding = new Padding(12), Dock = DockStyle.Fill };
            Controls.Add(label);
            // The Fill label is added before the Bottom panel, so the panel takes its strip first
            // and the label fills the rest.
            Controls.Add(buttonPanel);
            if (icon != MessageBoxIcon.None)
                Icon = icon == MessageBoxIcon.Error ? SystemIcons.Error : icon == MessageBoxIcon.Warning ? SystemIcons.Warning : SystemIcons.Information;

            Timer closeTimer = new Timer { Interval = CLOSE_AFTER_MS };
            // Stopping first keeps a second tick from calling Close again.
            closeTimer.Tick += (s, e) => { closeTimer.Stop(); Close(); };
            Shown += (s, e) => closeTimer.Start();
            FormClosed += (s, e) => closeTimer.Dispose();
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (CAutoClosingMessageBox box = new CAutoClosingMessageBox(text, caption, buttons, icon))
            {
                // Blocks until a button is pressed or the timer closes the form.
                return box.ShowDialog();
            }
        }
    }
}
