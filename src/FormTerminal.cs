using System;
using System.Windows.Forms;

namespace gpsinfo
{
    public partial class FormTerminal : Form
    {
        public FormTerminal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends the sentence just parsed as one line. LastNMEACommand is null for an invalid
        /// sentence, so only valid sentences are shown.
        /// </summary>
        public void Notify(DataStore ds)
        {
            if (ds.LastNMEACommand != null)
                textBoxTerminal.AppendText(ds.LastNMEACommand + Environment.NewLine);
        }
    }
}
