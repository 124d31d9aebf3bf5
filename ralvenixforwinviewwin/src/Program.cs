/*
 * Turns on visual styles and GDI text rendering before any window exists, then runs the message
 * loop with frmmain as the main form until it closes.
 */
namespace ralvenix.forwin.view.win
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ralvenix.forwin.view.win.form.frmmain());
        }
    }
}
