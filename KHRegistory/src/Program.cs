/*
 * Shows RegTest1 as a modeless window, then runs RegForm1 as the main form; the message loop ends
 * when RegForm1 closes.
 */
using System;
using System.Windows.Forms;

namespace KHRegistory
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new RegTest1().Show();
            Application.Run(new RegForm1());
        }
    }
}
