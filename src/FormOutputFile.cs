using System;
using System.IO;
using System.Windows.Forms;

namespace gpsinfo
{
    public partial class FormOutputFile : Form
    {
        /// <summary>
        /// Open only while recording; null otherwise.
        /// </summary>
        StreamWriter writer;

        public FormOutputFile()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                textBoxPath.Text = saveFileDialog1.FileName;
        }

        private void checkBoxRecord_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRecord.Checked)
            {
                try
                {
                    // 追記で開く
                    writer = new StreamWriter(textBoxPath.Text, true) { AutoFlush = true };
                    checkBoxRecord.Text = "停止";
                    textBoxPath.Enabled = buttonBrowse.Enabled = false;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    checkBoxRecord.Checked = false;
                }
            }
            else
            {
                if (writer != null)
                {
                    writer.Close();
                    writer = null;
                }
                checkBoxRecord.Text = "記録";
                textBoxPath.Enabled = buttonBrowse.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the sentence just parsed as one line while recording. LastNMEACommand is null for
        /// an invalid sentence, so only valid sentences are written.
        /// </summary>
        public void Notify(DataStore ds)
        {
            if (writer != null && ds.LastNMEACommand != null)
                writer.WriteLine(ds.LastNMEACommand);
        }

        private void FormOutputFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unchecking closes the file through the handler above.
            checkBoxRecord.Checked = false;
        }
    }
}
