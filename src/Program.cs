using System;
using System.Windows.Forms;

namespace PharMS
{
    static class Program
    {
        /// <summary>
        /// Shows the login; only a good login goes on to the main menu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new f_login().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new f_main());
            }
        }
    }
}
