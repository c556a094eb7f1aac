/*
 * Starts the Windows Forms application with frm_model_tools as its main window.
 */
using System;
using System.Windows.Forms;

namespace TeklaChnTools
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frm_model_tools());
        }
    }
}
