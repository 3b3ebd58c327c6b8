/*
 * Entry point: turns on visual styles and GDI text rendering for controls, then runs MainForm as
 * the message loop until that form closes.
 */
using System;
using System.Windows.Forms;
using altatia.form;

namespace altatia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
