using System;
using System.Windows.Forms;
using System.Threading;

namespace GarriNor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool result;
            // A named mutex on the product name is requested as initially owned. A false result
            // means another running copy already holds it.
            Mutex mutex = new Mutex(true, Application.ProductName, out result);
            if (!result)
            {
                MessageBox.Show("Only one instance of GarriNor is allowed at a time.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The activation and licence servers' certificates are accepted only as MyPolicy says.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new MyPolicy().RemoteCertificateValidationCallback;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
            // Keeps the mutex reachable until Run returns, so it is not collected and released
            // early, which would let a second copy start.
            GC.KeepAlive(mutex);
        }
    }
}
