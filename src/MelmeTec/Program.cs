/*
 * Shows the user/password dialog modally before anything else. Only when it returns OK does the
 * code store the entered user code in the application settings, save them, and start the main
 * form's message loop.
 */
using System;
using System.Windows.Forms;

namespace MelmeTec
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var frmUserPass = new frmUserPass();

            if (frmUserPass.ShowDialog() != DialogResult.OK)
            {
                Application.Exit();
                return;
            }

            frmUserPass.Dispose();
            MelmeTec.Properties.Settings.Default["UserCode"] = frmUserPass.edtUserCode.Text;
            MelmeTec.Properties.Settings.Default.Save();
            Application.Run(new frmMain());
        }
    }
}
