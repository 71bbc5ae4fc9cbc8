using System;
using System.Windows.Forms;

namespace CorrugatedBoxMIS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new frmCheckPrerequisites(string.Join(" ", args)));
        }
    }
}
