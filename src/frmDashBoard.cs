using System.Windows.Forms;

namespace CorrugatedBoxMIS
{
    /// <summary>
    /// The dashboard that the launcher opens. It keeps the launcher's arguments and shows them.
    /// </summary>
    public partial class frmDashBoard : Form
    {
        string cmdargs = string.Empty;

        public frmDashBoard(string args)
        {
            InitializeComponent();
            cmdargs = args;
            lblArguments.Text = cmdargs;
        }
    }
}
