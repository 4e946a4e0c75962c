/*
 * Turns on visual styles and TextRenderer-based text drawing, both of which must be set before the
 * first window exists. It then runs MainForm's message loop until that window closes.
 */
using System;
using System.Windows.Forms;

namespace SchoolIdolFestivalSimulator.Main
{
    /// <summary>
    /// アプリケーションのエントリポイントを含みます。
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
