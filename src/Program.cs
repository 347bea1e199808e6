/*
 * Starts the application with Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace AS6X_V2._0
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
