/*
 * Turns on visual styles for the Windows Forms controls, then runs MainForm's message loop until
 * that window closes.
 */
using System;
using System.Windows.Forms;

namespace CS_iSMS_Receive_Multiple_API_Polling_Mode
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
