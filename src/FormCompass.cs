/*
 * Shows the heading from each DataStore passed to Notify on a window-filling compass control, then
 * redraws it.
 */
using System;
using System.Windows.Forms;

namespace gpsinfo
{
    public partial class FormCompass : Form
    {
        public FormCompass()
        {
            InitializeComponent();
        }

        public void Notify(DataStore ds)
        {
            // Degree does not repaint by itself.
            compass1.Degree = ds.gr.Direction;
            compass1.Refresh();
        }
    }
}
