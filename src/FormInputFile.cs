/*
 * Replays a text file of NMEA lines into the main window, one line per timer tick. The play toggle
 * drives it all: checking opens the file, locks the path controls and starts the timer;
 * unchecking, by the user, at end of file or on closing, stops the timer and closes the file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace gpsinfo
{
    public partial class FormInputFile : Form
    {
        /// <summary>
        /// Must be assigned before play is pressed, since each tick calls InputNMEACommand on it.
        /// </summary>
        public FormMain formMain;

        /// <summary>
        /// Open only while replaying; null otherwise.
        /// </summary>
        StreamReader reader;

        public FormInputFile()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                textBoxPath.Text = openFileDialog1.FileName;
        }

        private void checkBoxPlay_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPlay.Checked)
            {
                try
                {
                    reader = new StreamReader(textBoxPath.Text);
                    checkBoxPlay.Text = "停止";
                    textBoxPath.Enabled = buttonBrowse.Enabled = false;
                    timerReplay.Start();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Unchecking reruns this handler through the else branch, which restores the
                    // button and path controls; reader is still null there.
                    checkBoxPlay.Checked = false;
                }
            }
            else
            {
                timerReplay.Stop();
                // Null after a failed open, so the close is skipped.
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                checkBoxPlay.Text = "再生";
                textBoxPath.Enabled = buttonBrowse.Enabled = true;
            }
        }

        /// <summary>
        /// Sends one line a tick to the main window. At the end of the file the button goes back to
        /// 再生, which closes the file.
        /// </summary>
        private void timerReplay_Tick(object sender, EventArgs e)
        {
            string line = reader.ReadLine();
            if (line == null)
            {
                checkBoxPlay.Checked = false;
                return;
            }
            formMain.InputNMEACommand(line);
        }

        private void FormInputFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends a replay still running when the window closes; if already stopped, nothing
            // fires, as CheckedChanged is raised only on a change.
            checkBoxPlay.Checked = false;
        }
    }
}
