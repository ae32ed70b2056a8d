/*
 * Runs the frmMain form in the message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Super882
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
