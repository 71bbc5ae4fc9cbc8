using System;
using System.IO;
using System.Windows.Forms;

namespace CorrugatedBoxMIS
{
    public partial class ErrorInfo : Form
    {
        /// <summary>
        /// The launcher's error log, a text file beside the executable.
        /// </summary>
        public static readonly string ErrorLogFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

        /// <summary>
        /// Holds the error text for the window, and appends it to the error log when isWriteLog is
        /// true. Callers that only log construct the form and close it without showing it.
        /// </summary>
        public ErrorInfo(string errInfo, bool isWriteLog)
        {
            InitializeComponent();
            // The text's lines end in \n alone, which a Windows text box doesn't break on.
            txtErrInfo.Lines = errInfo.Replace("\r\n", "\n").Split('\n');
            if (isWriteLog)
            {
                File.AppendAllText(ErrorLogFilePath, errInfo + Environment.NewLine);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
