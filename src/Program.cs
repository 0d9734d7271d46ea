/*
 * Enables visual styles, runs FormMain until its window closes, and only then saves the user
 * settings, so changes made while running are kept.
 */
using System;
using System.Windows.Forms;

namespace gpsinfo {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            var applicationPath = Application.LocalUserAppDataPath;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
            Properties.Settings.Default.Save();
        }
    }
}
