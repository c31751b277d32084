/*
 * Starts the application's main form only when fewer than two running processes have a name
 * containing "dalbelio"; otherwise it shows an information message box and exits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace QuaveDor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            Mutex ProgramMutex;
            Process[] processes = Process.GetProcesses();
            int count = 0;
            // Lowercasing each name makes the match case-insensitive, and this process is counted
            // too if its own name matches.
            foreach (Process p in processes)
            {
                if (p.ProcessName.ToLower().Contains("dalbelio"))
                    count++;
            }
            if (count < 2)
            {
                ProgramMutex = new Mutex(true, "irmutex");
                DalbeLio f1 = new DalbeLio();
                // Blocks in the message loop until the form closes.
                Application.Run(f1);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Az DalbeLio alkalmazás már fut! Nem futtatható több példányban!", "Információ", MessageBoxButtons.OK,MessageBoxIcon.Information);
                Application.Exit();
            }

        }
    }
}
