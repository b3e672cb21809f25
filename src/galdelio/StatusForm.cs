using System;
using System.Drawing;
using System.Windows.Forms;

namespace galdelio
{
    /// <summary>
    /// Fortschrittsdialog für die Worker-Threads. Die statischen Delegates wirken auf den zuletzt
    /// erzeugten Dialog; die Worker rufen sie über Invoke der Hauptform auf.
    /// </summary>
    public class StatusForm : Form
    {
        public delegate void DelegateRefreshPercentage(int percent);
        public delegate void DelegateStatusFormText(String text);

        public static DelegateRefreshPercentage m_refreshPercentage = new DelegateRefreshPercentage(refreshPercentage);
        public static DelegateStatusFormText m_StatusFormUpdate = new DelegateStatusFormText(statusFormUpdate);
        public static DelegateStatusFormText m_StatusFormClose = new DelegateStatusFormText(statusFormClose);

        private static StatusForm current;
        private readonly ProgressBar progressBar;
        private bool closeWhenShown;

        public StatusForm()
        {
            progressBar = new ProgressBar { Location = new Point(12, 16), Size = new Size(360, 23), Minimum = 0, Maximum = 100 };
            Controls.Add(progressBar);
            ClientSize = new Size(384, 56);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            current = this;
        }

        public int percentageComplete
        {
            get { return progressBar.Value; }
            set { progressBar.Value = Math.Max(0, Math.Min(100, value)); }
        }

        private static void refreshPercentage(int percent)
        {
            if (current != null) current.percentageComplete = percent;
        }

        private static void statusFormUpdate(String text)
        {
            if (current != null) current.Text = text;
        }

        /// <summary>
        /// Schließt den Dialog. Eine Meldung nur aus Neunen heißt fertig, jeder andere Text wird
        /// als Fehler angezeigt.
        /// </summary>
        private static void statusFormClose(String message)
        {
            StatusForm form = current;
            if (form == null) return;
            if (message != null && message.Trim('9').Length > 0)
            {
                MessageBox.Show(form, message, strresources.error);
            }
            if (form.Visible)
                form.Close();
            else
                form.closeWhenShown = true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (closeWhenShown) Close();
        }
    }
}
