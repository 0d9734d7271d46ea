using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace gpsinfo.Tests
{
    /// <summary>Sentences for the tests and the few steps that drive FormMain as a user would.</summary>
    static class Nmea
    {
        /// <summary>"$" + body + "*" + the XOR of the body's characters in hex.</summary>
        public static string Sentence(string body)
        {
            return "$" + body + "*" + body.Aggregate(0, (sum, c) => sum ^ c).ToString("X2");
        }

        public static readonly string Gga = Sentence("GPGGA,123519,4807.038,N,01131.000,E,2,08,0.9,545.4,M,46.9,M,,");
        public static readonly string Rmc = Sentence("GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W,D");
        public static readonly string Gsa = Sentence("GPGSA,A,3,04,05,,09,12,,,24,,,,,2.5,1.3,2.1");
        public static readonly string[] Gsv = {
            Sentence("GPGSV,2,1,08,04,40,083,46,05,17,308,41,09,07,344,39,12,22,228,45"),
            Sentence("GPGSV,2,2,08,15,60,120,30,18,10,200,20,24,75,045,38,29,05,160,12"),
        };
        public static readonly string Vtg = Sentence("GPVTG,054.7,T,034.4,M,005.5,N,010.2,K,D");
        public static readonly string[] All = new[] { Gga, Rmc, Gsa }.Concat(Gsv).Concat(new[] { Vtg }).ToArray();

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Checks one of FormMain's buttons and returns the window it opened.</summary>
        public static T Open<T>(FormMain main, string button) where T : Form
        {
            Control control = Find<Control>(main, button);
            if (control is RadioButton)
                ((RadioButton)control).Checked = true;
            else
                ((CheckBox)control).Checked = true;
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>Runs the message loop until done() holds, or fails after the timeout.</summary>
        public static void PumpUntil(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("condition not reached in " + seconds + " s");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Closes every window FormMain opened and FormMain itself.</summary>
        public static void CloseAll(FormMain main)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            main.Dispose();
        }
    }
}
