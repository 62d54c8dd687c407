/*
 * Runs the single main MDI window in a Windows Forms message loop until it closes; the tests and
 * the test host call Main on their own STA thread.
 */
using System;
using System.Windows.Forms;

namespace Antidote_APIOle_VCSharp_dotNet
{
    public static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(frmMDIMain.Instance());
        }
    }
}
