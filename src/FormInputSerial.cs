/*
 * Opens a serial link to a GPS receiver and passes each received line to the main form, with port
 * settings kept in the application settings. Load fills the port and baud lists and copies the
 * saved data bits, parity, stop bits and flow control into serialPortMain and the context menu
 * checks. Connecting either uses the selected port or, when the first item is chosen, runs
 * AutoDetect, which scans every baud rate and port for a valid NMEA line and writes the result
 * back into the two combo boxes before the connect code reads them. Disconnecting waits on the
 * canClose flag so the port is not closed while a DataReceived read is still running.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace gpsinfo
{
    public partial class FormInputSerial : Form
    {
        /// <summary>
        /// Must be set before connecting, because each received line is handed to its
        /// InputNMEACommand.
        /// </summary>
        public FormMain formMain;

        /// <summary>
        /// Goes false while serialPortMain_DataReceived is reading and back to true when it ends;
        /// the disconnect branch spins on it before Close.
        /// </summary>
        bool canClose = true;

        // GPSの通信速度一覧
        int[] rates = { 4800, 9600, 14400, 19200, 38400, 115200 };

        public FormInputSerial()
        {
            InitializeComponent();
        }

        private void FormInputSerial_Load(object sender, EventArgs e)
        {
            // Index 0 is the auto-detect entry, so index 0 means "detect" everywhere else in this
            // class and real port names start at index 1.
            comboBoxPort.Items.Add("自動検出");
            foreach (string str in System.IO.Ports.SerialPort.GetPortNames())
                comboBoxPort.Items.Add(str);

            // A saved port that is no longer present gives -1, which falls back to auto-detect.
            int i = comboBoxPort.Items.IndexOf(Properties.Settings.Default.FormInputSerial_Port);
            comboBoxPort.SelectedIndex = (i < 0) ? 0 : i;

            foreach (int num in rates)
                comboBoxBaud.Items.Add(num);

            // Only values 5 to 8 get a check mark; any other saved value leaves every item in this
            // submenu unchecked. The same holds for parity and stop bits below.
            serialPortMain.DataBits = Properties.Settings.Default.FormInputSerial_DataBits;
            switch (serialPortMain.DataBits) {
                case 8: dataBits8ToolStripMenuItem.Checked = true; break;
                case 7: dataBits7ToolStripMenuItem.Checked = true; break;
                case 6: dataBits6ToolStripMenuItem.Checked = true; break;
                case 5: dataBits5ToolStripMenuItem.Checked = true; break;
            }
            // The click handlers cast Tag straight to the value to apply, so these Tags must be
            // set here.
            dataBits8ToolStripMenuItem.Tag = 8;
            dataBits7ToolStripMenuItem.Tag = 7;
            dataBits6ToolStripMenuItem.Tag = 6;
            dataBits5ToolStripMenuItem.Tag = 5;

            serialPortMain.Parity = Properties.Settings.Default.FormInputSerial_Parity;
            switch (serialPortMain.Parity)
            {
                case Parity.None: parityNoneToolStripMenuItem.Checked = true; break;
                case Parity.Odd: parityOddToolStripMenuItem.Checked = true; break;
                case Parity.Even: parityEvenToolStripMenuItem.Checked = true; break;
                case Parity.Mark: parityMarkToolStripMenuItem.Checked = true; break;
                case Parity.Space: paritySpaceToolStripMenuItem.Checked = true; break;
            }
            parityNoneToolStripMenuItem.Tag = Parity.None;
            parityOddToolStripMenuItem.Tag = Parity.Odd;
            parityEvenToolStripMenuItem.Tag = Parity.Even;
            parityMarkToolStripMenuItem.Tag = Parity.Mark;
            paritySpaceToolStripMenuItem.Tag = Parity.Space;

            serialPortMain.StopBits = Properties.Settings.Default.FormInputSerial_StopBits;
            switch (serialPortMain.StopBits)
            {
                case StopBits.One: stopBits1toolStripMenuItem.Checked = true; break;
                case StopBits.OnePointFive: stopBits15ToolStripMenuItem.Checked = true; break;
                case StopBits.Two: stopBits2toolStripMenuItem.Checked = true; break;
            }
            stopBits1toolStripMenuItem.Tag = StopBits.One;
            stopBits15ToolStripMenuItem.Tag = StopBits.OnePointFive;
            stopBits2toolStripMenuItem.Tag = StopBits.Two;

            serialPortMain.RtsEnable = Properties.Settings.Default.FormInputSerial_FlowRts;
            serialPortMain.Handshake = Properties.Settings.Default.FormInputSerial_FlowHandshake;
            // RTS is tested first because the RTS menu item stores RtsEnable true together with
            // Handshake.RequestToSend; any other non-None handshake shows as XON/XOFF.
            if (serialPortMain.RtsEnable) flowRtsToolStripMenuItem.Checked = true;
            else if (serialPortMain.Handshake == Handshake.None) flowNoneToolStripMenuItem.Checked = true;
            else flowXToolStripMenuItem.Checked = true;
        }


        /// <summary>
        /// Tries rates from lowest to highest and, for each, every combo box item as a port,
        /// reading at most three lines per port; a port that fails to open, such as the auto-detect
        /// entry, is skipped by the outer catch. With the 500 ms ReadTimeout, one silent port costs
        /// about 0.5 s per rate, so three silent ports take about 6 × 3 × 0.5 = 9 s on the UI
        /// thread.
        /// </summary>
        bool AutoDetect()
        {
            foreach (int rate in rates)
            {
                serialPortAutodetect.BaudRate = rate;
                foreach (string port in comboBoxPort.Items)
                {
                    serialPortAutodetect.PortName = port;
                    try
                    {
                        serialPortAutodetect.Open();
                        for (int i = 0; i < 3; i++)
                        {
                            try
                            {
                                // ReadLine ends at the port's NewLine, so a line like
                                // "$GPGGA,...*47\r\n" can still carry "\r", which is cut below
                                // before validation.
                                string receive = serialPortAutodetect.ReadLine();
                                if (receive.IndexOf('\r') >= 0)
                                    receive = receive.Remove(receive.IndexOf('\r'));
                                if (receive.IndexOf('\n') >= 0)
                                    receive = receive.Remove(receive.IndexOf('\n'));

                                if (NMEAParser.NMEAValidationCheck(receive)) // 受け取ったのがNMEA0183形式のデータならば元に戻して終り
                                {
                                    serialPortAutodetect.Close();
                                    // The connect code reads these two controls afterwards, so the
                                    // detected port and rate must be written back here.
                                    comboBoxPort.SelectedIndex = comboBoxPort.Items.IndexOf(port);
                                    comboBoxBaud.Text = rate.ToString();
                                    return true;
                                }
                                
                            }
                            catch (TimeoutException) { break; }
                        }
                    }
                    catch (Exception) { }

                    serialPortAutodetect.Close();
                }
            }
            return false;

        }

        private void checkBoxConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxConnect.Checked)
            {
                // Auto-detect must finish first, since the try block below reads the port and baud
                // text it sets.
                if (comboBoxPort.SelectedIndex == 0)
                {
                    if (AutoDetect() == false)
                    {
                        MessageBox.Show("自動検出に失敗しました", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Clearing Checked re-enters this handler in the unchecked branch, which
                        // closes the port and re-enables the controls; the same happens in both
                        // catch blocks.
                        checkBoxConnect.Checked = false;
                        return;
                    }
                }

                try
                {
                    serialPortMain.PortName = comboBoxPort.Text;
                    // NumberStyles.None accepts digits only, so "9,600", " 9600" or an empty box
                    // throw FormatException; a number too large for int throws OverflowException
                    // and reaches the general catch.
                    serialPortMain.BaudRate = int.Parse(comboBoxBaud.Text, NumberStyles.None);
                    serialPortMain.Open();
                    checkBoxConnect.Text = "切断";
                    // Port, baud and the settings button stay locked while connected, so the
                    // settings cannot change on an open port.
                    comboBoxPort.Enabled = comboBoxBaud.Enabled = setting.Enabled = false;
                 }
                catch (FormatException)
                {
                    MessageBox.Show("ボー レートに数値を入力してください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    checkBoxConnect.Checked = false;
                } 
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    checkBoxConnect.Checked = false;
                }
            }
            else
            {
                // 切断時には閉じるのも待つ(DataReceivedのあいだ)
                while(!canClose) Application.DoEvents();
                
                // Runs only after any running DataReceived read has finished, so ReadLine is not
                // cut off by Close.
                serialPortMain.Close();
                checkBoxConnect.Text = "接続";
                comboBoxPort.Enabled = comboBoxBaud.Enabled = setting.Enabled = true;
            }
        }

        /// <summary>
        /// SerialPort raises this on a pool thread, not the UI thread, which is why the UI thread
        /// waits on canClose instead of locking.
        /// </summary>
        private void serialPortMain_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // DataReceivedの実行中はserialPortMainが閉じられない
                canClose = false;

                // Reads one whole line per event; a partial line waits up to the 500 ms
                // ReadTimeout and then is dropped by the TimeoutException catch.
                formMain.InputNMEACommand(serialPortMain.ReadLine());
            }
            catch (InvalidOperationException)
            {
                // なんだか変なのがとれたら無視
            }
            // 無視
            catch (TimeoutException) { }
            catch (System.IO.IOException) { }

            // Placed after the catches so the flag is restored on every handled error.
            canClose = true;
        }

        private void FormInputSerial_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Also covers closing the form while still connected.
            serialPortMain.Close();
        }

        private void setting_Click(object sender, EventArgs e)
        {
            // Opens the settings menu directly below the button.
            contextMenuStrip1.Show(setting, new Point(0, setting.Height));
        }

        private void dataBitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each item of this submenu shares this handler, and its Tag holds the int set in
            // Load.
            var item = sender as ToolStripMenuItem;
            if (item != null) {
                // 古いのは消す
                dataBits8ToolStripMenuItem.Checked = false;
                dataBits7ToolStripMenuItem.Checked = false;
                dataBits6ToolStripMenuItem.Checked = false;
                dataBits5ToolStripMenuItem.Checked = false;

                serialPortMain.DataBits = (int)item.Tag;
                item.Checked = true;
                // Saved at once, so the choice applies on the next connect and is restored on the
                // next Load.
                Properties.Settings.Default.FormInputSerial_DataBits = serialPortMain.DataBits;
            }
        }

        private void parityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            if (item != null) {
                // 古いのは消す
                parityNoneToolStripMenuItem.Checked = false;
                parityOddToolStripMenuItem.Checked = false;
                parityEvenToolStripMenuItem.Checked = false;
                parityMarkToolStripMenuItem.Checked = false;
                paritySpaceToolStripMenuItem.Checked = false;

                // Tag holds the Parity value set in Load; a change made while connected goes to
                // the open port.
                serialPortMain.Parity = (Parity)item.Tag;
                item.Checked = true;
                Properties.Settings.Default.FormInputSerial_Parity = serialPortMain.Parity; 
            }
        }

        private void stopBitstoolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            if (item != null) {
                // 古いのは消す
                stopBits1toolStripMenuItem.Checked = false;
                stopBits15ToolStripMenuItem.Checked = false;
                stopBits2toolStripMenuItem.Checked = false;

                // Tag holds the StopBits value set in Load.
                serialPortMain.StopBits = (StopBits)item.Tag;
                item.Checked = true;
                Properties.Settings.Default.FormInputSerial_StopBits = serialPortMain.StopBits; 
            }
        }

        private void flowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            if (item != null) {
                // 古いのは消す
                flowNoneToolStripMenuItem.Checked = false;
                flowXToolStripMenuItem.Checked = false;
                flowRtsToolStripMenuItem.Checked = false;

                // Flow items carry no Tag, so the sender is matched by reference to pick RtsEnable
                // and Handshake.
                if (item == flowNoneToolStripMenuItem)
                {
                    serialPortMain.RtsEnable = false;
                    serialPortMain.Handshake = Handshake.None;
                }
                else if (item == flowXToolStripMenuItem)
                {
                    serialPortMain.RtsEnable = false;
                    serialPortMain.Handshake = Handshake.XOnXOff;
                }
                else if (item == flowRtsToolStripMenuItem)
                {
                    serialPortMain.RtsEnable = true;
                    serialPortMain.Handshake = Handshake.RequestToSend;
                }

                item.Checked = true;
                // Both values are saved because Load rebuilds the check mark from the pair, with
                // RtsEnable tested first.
                Properties.Settings.Default.FormInputSerial_FlowRts = serialPortMain.RtsEnable;
                Properties.Settings.Default.FormInputSerial_FlowHandshake = serialPortMain.Handshake; 
            }
        }
    }
}
