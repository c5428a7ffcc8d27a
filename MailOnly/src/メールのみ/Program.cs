/*
 * Starts the application with visual styles enabled and frmMailOnly as its main form.
 */
using System;
using System.Windows.Forms;

namespace メールのみ
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMailOnly());
        }
    }
}
