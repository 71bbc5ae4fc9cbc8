/*
 * Checks at startup whether the machine meets the launcher's prerequisites and, when every check
 * passes, hides itself and opens frmDashBoard with the arguments it was constructed with.
 * frmCheckPrerequisites_Load detects whether the OS is Windows 7 and calls chkPrerequisites.
 * chkPrerequisites resets every indicator and then runs either the service pack check or
 * chkMSAccessInstallation, followed where needed by ChkOfficeUpdateInstalled, and finally the
 * chkWinRarRegKeyExists registry check. The checks pass results to each other through fields, so
 * their order matters: Is64BitWindows must be set before chkMSAccessInstallation runs, and that
 * method fills accBitVersion, accExecutableFilePath and IsInstalledOfficeIsClickToRun for the
 * update check. Each failing check shows a cross, a note and a download button, and stores the
 * button's link in a field that OpenURL later reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CorrugatedBoxMIS
{
    public partial class frmCheckPrerequisites : Form
    {
        /// <summary>
        /// Executable path filled by reference inside chkMSAccessInstallation.
        /// ChkOfficeUpdateInstalled reads its file version, so it must be set before that method
        /// runs.
        /// </summary>
        string accExecutableFilePath = string.Empty;

        /// <summary>
        /// Arguments received by the constructor and passed unchanged to frmDashBoard when the form
        /// continues to the dashboard.
        /// </summary>
        string cmdargs = string.Empty;
        /// <summary>
        /// Download links for the four download buttons. Each link stays empty until its check
        /// fails and assigns it; the matching button's Click handler passes it to OpenURL.
        /// </summary>
        string strWin7SP1DwnldLnk = string.Empty;
        string strMSAccessDwnldLnk = string.Empty;
        string strOffice16UDwnldLnk = string.Empty;
        string strWinRARDwnldLnk = string.Empty;

        /// <summary>
        /// Bitness reported by VersionFinder for the found installation. The code compares it only
        /// against "64BIT", so any other value, including empty, selects the 32 bit wording and
        /// link.
        /// </summary>
        string accBitVersion = string.Empty;

        /// <summary>
        /// Set once in frmCheckPrerequisites_Load. chkPrerequisites reads it to choose between the
        /// service pack panel and the access panel.
        /// </summary>
        bool IsOSWindow7 = false;
        /// <summary>
        /// Recomputed on every chkPrerequisites run before any check that takes it as an argument.
        /// </summary>
        bool Is64BitWindows = false;

        /// <summary>
        /// Set only when a version of 16 or above is found directly and the click-to-run key
        /// exists. When true, chkPrerequisites skips the update check.
        /// </summary>
        bool IsInstalledOfficeIsClickToRun = false;

        private string fileIdentifier = string.Empty;
        string versionfolder = string.Empty;
        /// <summary>
        /// Shared buffer that each catch block overwrites with a timestamped message naming the
        /// failing method before building an ErrorInfo form from it.
        /// </summary>
        private string errInfo = string.Empty;

        public frmCheckPrerequisites(string args)
        {
            // Controls must exist before Load fires, because chkPrerequisites toggles them.
            InitializeComponent();
            cmdargs = args;
        }

        private void frmCheckPrerequisites_Load(object sender, EventArgs e)
        {
            try {
                // This flag must be set before chkPrerequisites runs, because that method reads it
                // to decide which panel to show.
                if (IsOperatingSystemWindow7())
                {
                    IsOSWindow7 = true;
                }

                chkPrerequisites();
            }
            catch (Exception ex)
            {
                // Reports any failure that escapes the checks in a modal ErrorInfo dialog, and the
                // form stays open.
                errInfo = "\n" + System.DateTime.Now.ToString() + "      Application: Corrugated Box MIS Launcher, Class: frmCheckPrerequisites, Method: frmCheckPrerequisites_Load.\n                             " + ex.Message + ", " + ex.ToString();
                ErrorInfo frmErrLog = new ErrorInfo(errInfo, true);
                frmErrLog.ShowDialog();
            }
        }

        #region Check Prerequisites and Download Option

        /// <summary>
        /// Runs every check and decides the outcome. It launches the dashboard only when nothing
        /// failed. It offers Skip And Continue only when the update check is the sole failure. It
        /// is called from Load and again from the re-check button, so it first puts every indicator
        /// back to its "Checking..." state.
        /// </summary>
        private void chkPrerequisites()
        {
            try
            {
                // The wait cursor and the disabled re-check button stay in place until all checks
                // have finished further down.
                this.Cursor = Cursors.WaitCursor;
                btnRefresh.Enabled = false;

                // The update panel sits at the same location as the access panel (6, 76). It
                // starts hidden and only replaces the access panel when the update is found
                // missing.
                pnlPreRequisiteOffice16U.Visible = false;
                lblMSAccessChecking.Visible = true;
                lblMSAccessMsg.Visible = false;
                picMSAccess.Visible = false;
                lblNoteMSAccess.Visible = false;
                btnDownloadMSAccess.Visible = false;

                lblWin7SPChecking.Visible = true;
                lblWin7SPMsg.Visible = false;
                picWin7SP.Visible = false;
                lblNoteWin7SP.Visible = false;
                btnDownloadWin7SP.Visible = false;

                // The service pack panel also shares that location, so exactly one of the two is
                // shown here as a placeholder before the checks run.
                if (IsOSWindow7)
                {
                    pnlPreRequisiteMSAccess.Visible = false;
                    pnlPreRequisiteWin7SP.Visible = true;
                }
                else
                {
                    pnlPreRequisiteMSAccess.Visible = true;
                    pnlPreRequisiteWin7SP.Visible = false;
                }

                pnlPreRequisiteWinRAR.Visible = true;
                lblWinRARChecking.Visible = true;
                lblWinRARMsg.Visible = false;
                picWinRAR.Visible = false;
                lblNoteWinRar.Visible = false;
                btnDownloadWinRAR.Visible = false;

                // Both flags begin optimistic. Each failing check lowers IsContinueLaunchApp, and
                // every failure except the update check also clears the skip flag.
                bool IsContinueLaunchApp = true;
                bool IsShowSkipAndContinueBtn = false;

                // Computed before the checks below because both chkMSAccessInstallation and
                // chkWinRarRegKeyExists take it as an argument.
                Is64BitWindows = new VersionFinder().Is64BitOperatingSystem();
                // The && short-circuit means the service pack is examined only on Windows 7. A
                // missing service pack blocks with no skip, and the access check is then not run
                // at all.
                if (IsOSWindow7 && ChkServicePackForWin7Installed() == false)
                {
                    lblWin7SPChecking.Visible = false;
                    lblWin7SPMsg.Visible = true;
                    picWin7SP.Image = Properties.Resources.Cross;
                    picWin7SP.Visible = true;
                    // The note wording follows the OS bitness, because the service pack package
                    // differs between 64 bit and 32 bit systems.
                    if (Is64BitWindows == true) { lblNoteWin7SP.Text = "* Required Version:- Window 7 Service Pack 1 (64 bit i.e file 'windows6.1-KB976932-X64.exe') is required."; } else { lblNoteWin7SP.Text = "* Required Version:- Window 7 Service Pack 1 (32 bit i.e file 'windows6.1-KB976932-X86.exe') is required."; }
                    lblNoteWin7SP.Visible = true;
                    strWin7SP1DwnldLnk = "https://www.microsoft.com/en-us/download/details.aspx?id=5842";
                    btnDownloadWin7SP.Visible = true;

                    IsContinueLaunchApp = false;
                    IsShowSkipAndContinueBtn = false;
                }
                else
                {
                    // Reached on systems other than Windows 7, or when the service pack is
                    // present, so the panels are swapped back to show the access result.
                    pnlPreRequisiteMSAccess.Visible = true;
                    pnlPreRequisiteWin7SP.Visible = false;

                    if (chkMSAccessInstallation() == true)
                    {
                        // The update check runs only when chkMSAccessInstallation succeeded and
                        // did not flag a click-to-run install. The && short-circuit skips
                        // ChkOfficeUpdateInstalled in that case.
                        if (IsInstalledOfficeIsClickToRun == false && ChkOfficeUpdateInstalled() == false)
                        {
                            // The update result takes over the shared panel location, so the
                            // access panel, which holds a tick at this point, is hidden.
                            pnlPreRequisiteMSAccess.Visible = false;
                            pnlPreRequisiteOffice16U.Visible = true;
                            lblOffice16UChecking.Visible = false;
                            lblOffice16UMsg.Visible = true;
                            picOffice16U.Image = Properties.Resources.Cross;
                            picOffice16U.Visible = true;
                            // accBitVersion was filled by chkMSAccessInstallation during this same
                            // run, so the note and link match the installed bitness rather than
                            // the OS bitness.
                            if (accBitVersion == "64BIT")
                            {
                                lblNoteOffice16U.Text = "* Required Version:- MS Office 2016 64Bit Security Update to fix crashing on creating PDF";
                                strOffice16UDwnldLnk = "https://www.microsoft.com/en-us/download/confirmation.aspx?id=55394";
                            }
                            else
                            {
                                lblNoteOffice16U.Text = "* Required Version:- MS Office 2016 32Bit Security Update to fix crashing on creating PDF";
                                strOffice16UDwnldLnk = "https://www.microsoft.com/en-us/download/confirmation.aspx?id=55390";
                            }
                            lblNoteOffice16U.Visible = true;
                            btnDownloadOffice16U.Visible = true;

                            // A missing update is the only failure that still lets the user
                            // continue, via btnSkipAndContinue.
                            IsContinueLaunchApp = false;
                            IsShowSkipAndContinueBtn = true;
                        }
                    }
                    else
                    {
                        // chkMSAccessInstallation has already drawn its own cross, note and link.
                        // This branch only records that the app must not launch.
                        IsContinueLaunchApp = false;
                        IsShowSkipAndContinueBtn = false;
                    }
                }

                // This check runs whatever the earlier results were. A failure here clears the
                // skip flag, so a missing update together with a failure here offers no skip.
                if (VersionFinder.chkWinRarRegKeyExists(Is64BitWindows) == true)
                {
                    lblWinRARChecking.Visible = false;
                    lblWinRARMsg.Visible = true;
                    picWinRAR.Image = Properties.Resources.Tick;
                    picWinRAR.Visible = true;
                }
                else
                {
                    lblWinRARChecking.Visible = false;
                    lblWinRARMsg.Visible = true;
                    picWinRAR.Image = Properties.Resources.Cross;
                    picWinRAR.Visible = true;
                    if (Is64BitWindows == true) { lblNoteWinRar.Text = "* Required Version:- WinRAR (64 bit) is required."; } else { lblNoteWinRar.Text = "* Required Version:- WinRAR (32 bit) is required."; }
                    lblNoteWinRar.Visible = true;
                    strWinRARDwnldLnk = "https://www.rarlab.com/download.htm";
                    btnDownloadWinRAR.Visible = true;

                    IsContinueLaunchApp = false;
                    IsShowSkipAndContinueBtn = false;
                }

                // Restored only on the normal path. If an exception occurs, control jumps to the
                // catch and these two lines are not reached.
                this.Cursor = Cursors.Default;
                btnRefresh.Enabled = true;

                if (IsShowSkipAndContinueBtn == true) { btnSkipAndContinue.Visible = true; } else { btnSkipAndContinue.Visible = false; }

                // True only if every check above passed. For example, a non-Windows 7 system with
                // a found version of 16 or above, the update present or click-to-run, and the
                // registry key found.
                if (IsContinueLaunchApp == true)
                {
                    // The form hides before ShowDialog, which blocks here until the dashboard
                    // closes.
                    this.Hide();
                    frmDashBoard frmdashboard = new frmDashBoard(cmdargs);
                    frmdashboard.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                errInfo = "\n" + System.DateTime.Now.ToString() + "      Application: Corrugated Box MIS Launcher, Class: frmCheckPrerequisites, Method: chkPrerequisites.\n                             " + ex.Message + ", " + ex.ToString();
                ErrorInfo frmErrLog = new ErrorInfo(errInfo, true);
                // The form may already be hidden if the dashboard failed, so it is shown again
                // before the error dialog.
                this.Show();
                frmErrLog.ShowDialog();
            }
        }

        /// <summary>
        /// Each download handler opens the link stored by its check. If the check did not fail on
        /// the latest run, the link is whatever was last assigned, or empty.
        /// </summary>
        private void btnDownloadWin7SP_Click(object sender, EventArgs e)
        {
            OpenURL(strWin7SP1DwnldLnk);
        }

        private void btnDownloadMSAccess_Click(object sender, EventArgs e)
        {
            OpenURL(strMSAccessDwnldLnk);
        }

        private void btnDownloadOffice16U_Click(object sender, EventArgs e)
        {
            OpenURL(strOffice16UDwnldLnk);
        }

        private void btnDownloadWinRAR_Click(object sender, EventArgs e)
        {
            OpenURL(strWinRARDwnldLnk);
        }

        /// <summary>
        /// Re-runs the whole sequence. chkPrerequisites resets the indicators itself, so nothing
        /// needs clearing here.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            chkPrerequisites();
        }

        /// <summary>
        /// The designer turns off the control box, so this button and the skip or continue paths
        /// are the ways to leave the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion

        #region Check MS Access

        /// <summary>
        /// Finds the installed runtime version and returns true only when the version was found
        /// directly, without the fallback, and is 16 or above. Every other outcome draws a cross,
        /// sets the note and download link, and returns false. It also fills accBitVersion,
        /// accExecutableFilePath and IsInstalledOfficeIsClickToRun for later use by
        /// chkPrerequisites and ChkOfficeUpdateInstalled.
        /// </summary>
        private bool chkMSAccessInstallation()
        {
            try
            {
                // Cleared on every run so values from a previous re-check cannot leak into this
                // one.
                accBitVersion = string.Empty;
                IsInstalledOfficeIsClickToRun = false;
                // A null result means not found, and triggers the broader GetOfficeVersionNumber
                // lookup as a fallback.
                string accVerNo = new VersionFinder().GetAccessVersionNumber(Is64BitWindows, ref accBitVersion, ref accExecutableFilePath);
                if (accVerNo == null)
                {
                    accVerNo = new VersionFinder().GetOfficeVersionNumber(Is64BitWindows, ref accBitVersion, ref accExecutableFilePath);
                    if (accVerNo == null)
                    {
                        {
                            strMSAccessDwnldLnk = "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";

                            lblMSAccessChecking.Visible = false;
                            lblMSAccessMsg.Visible = true;
                            picMSAccess.Image = Properties.Resources.Cross;
                            picMSAccess.Visible = true;
                            if (Is64BitWindows == true) { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required."; } else { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required."; }
                            lblNoteMSAccess.Visible = true;
                            btnDownloadMSAccess.Visible = true;

                            return false;
                        }
                    }
                    else
                    {
                        // The version string is parsed with the invariant culture, so "15.0"
                        // becomes 15 and fails, while "16.0" becomes 16 and passes this test.
                        if (Convert.ToDouble(accVerNo, System.Globalization.CultureInfo.InvariantCulture) < 16)
                        {
                            // For an old version, an existing click-to-run key leads to the MSI
                            // runtime link and note. Without that key, the click-to-run runtime is
                            // suggested instead.
                            if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows) == true)
                            {
                                strMSAccessDwnldLnk = "https://www.microsoft.com/en-us/download/details.aspx?id=50040";

                                lblMSAccessChecking.Visible = false;
                                lblMSAccessMsg.Visible = true;
                                picMSAccess.Image = Properties.Resources.Cross;
                                picMSAccess.Visible = true;
                                if (accBitVersion == "64BIT") { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)') is required."; } else { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)') is required."; }
                                lblNoteMSAccess.Visible = true;
                                btnDownloadMSAccess.Visible = true;
                            }
                            else
                            {
                                strMSAccessDwnldLnk = "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";

                                lblMSAccessChecking.Visible = false;
                                lblMSAccessMsg.Visible = true;
                                picMSAccess.Image = Properties.Resources.Cross;
                                picMSAccess.Visible = true;
                                if (accBitVersion == "64BIT") { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required."; } else { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required."; }
                                lblNoteMSAccess.Visible = true;
                                btnDownloadMSAccess.Visible = true;
                            }

                            return false;
                        }
                        else
                        {
                            // A version found only through the fallback still fails even at 16 or
                            // above. Here the mapping is reversed: a click-to-run key leads to the
                            // click-to-run runtime link, and its absence leads to the MSI one.
                            if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows) == true)
                            {
                                strMSAccessDwnldLnk = "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";

                                lblMSAccessChecking.Visible = false;
                                lblMSAccessMsg.Visible = true;
                                picMSAccess.Image = Properties.Resources.Cross;
                                picMSAccess.Visible = true;
                                if (accBitVersion == "64BIT") { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required."; } else { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required."; }
                                lblNoteMSAccess.Visible = true;
                                btnDownloadMSAccess.Visible = true;
                            }
                            else
                            {
                                strMSAccessDwnldLnk = "https://www.microsoft.com/en-us/download/details.aspx?id=50040";

                                lblMSAccessChecking.Visible = false;
                                lblMSAccessMsg.Visible = true;
                                picMSAccess.Image = Properties.Resources.Cross;
                                picMSAccess.Visible = true;
                                if (accBitVersion == "64BIT") { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)') is required."; } else { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)') is required."; }
                                lblNoteMSAccess.Visible = true;
                                btnDownloadMSAccess.Visible = true;
                            }

                            return false;
                        }
                    }
                }
                else
                {
                    // The same threshold and key-to-link mapping as in the fallback branch for old
                    // versions.
                    if (Convert.ToDouble(accVerNo, System.Globalization.CultureInfo.InvariantCulture) < 16)
                    {
                        if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows) == true)
                        {
                            strMSAccessDwnldLnk = "https://www.microsoft.com/en-us/download/details.aspx?id=50040";

                            lblMSAccessChecking.Visible = false;
                            lblMSAccessMsg.Visible = true;
                            picMSAccess.Image = Properties.Resources.Cross;
                            picMSAccess.Visible = true;
                            if (accBitVersion == "64BIT") { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (64 bit 'Windows Installer (MSI)') is required."; } else { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2016 Runtime (32 bit 'Windows Installer (MSI)') is required."; }
                            lblNoteMSAccess.Visible = true;
                            btnDownloadMSAccess.Visible = true;
                        }
                        else
                        {
                            strMSAccessDwnldLnk = "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";

                            lblMSAccessChecking.Visible = false;
                            lblMSAccessMsg.Visible = true;
                            picMSAccess.Image = Properties.Resources.Cross;
                            picMSAccess.Visible = true;
                            if (accBitVersion == "64BIT") { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (64 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (64 bit 'Click-To-Run') is required."; } else { lblNoteMSAccess.Text = "* Required Version:- Microsoft Access 2019 Runtime (32 bit 'Click-To-Run')/Microsoft Office 365 Access Runtime (32 bit 'Click-To-Run') is required."; }
                            lblNoteMSAccess.Visible = true;
                            btnDownloadMSAccess.Visible = true;
                        }

                        return false;
                    }
                    else
                    {
                        // This is the only success path. The click-to-run flag is recorded so that
                        // chkPrerequisites can skip the update check.
                        if (VersionFinder.chkOfficeClickToRunRegKeyExists(Is64BitWindows) == true)
                        {
                            IsInstalledOfficeIsClickToRun = true;
                        }

                        lblMSAccessChecking.Visible = false;
                        lblMSAccessMsg.Visible = true;
                        picMSAccess.Image = Properties.Resources.Tick;
                        picMSAccess.Visible = true;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception counts as not found. The ErrorInfo form is built and closed here
                // without being shown, and false is returned.
                errInfo = "\n" + System.DateTime.Now.ToString() + "      Application: Corrugated Box MIS Launcher, Class: frmCheckPrerequisites, Method: chkMSAccessInstallation.\n                             " + ex.Message + ", " + ex.ToString();
                ErrorInfo frmErrLog = new ErrorInfo(errInfo, true);
                frmErrLog.Close();
                return false;
            }
        }

        #endregion

        #region Weblink URL

        /// <summary>
        /// Opens the link in the program registered for HTML files rather than through shell
        /// association. The registered command is read from HKEY_CLASSES_ROOT.
        /// </summary>
        private void OpenURL(string url)
        {
            try {
                string key = @"htmlfile\shell\open\command";
                Microsoft.Win32.RegistryKey registrykey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key, false);
                // Splitting on double quotes and taking element 1 keeps the text inside the first
                // pair of quotes. For example, "C:\b\x.exe" -- "%1" splits into "", C:\b\x.exe, "
                // -- ", %1 and "", so element 1 is the executable path. A missing key or an
                // unquoted command throws, and the catch below reports it.
                string browserPath = ((string)registrykey.GetValue(null, null)).Split('"')[1];

                Process process = new Process();
                process.StartInfo.FileName = browserPath;
                // The URL is passed as the whole argument string, replacing the registered
                // command's own argument pattern.
                process.StartInfo.Arguments = url;
                process.Start();
            }
            catch (Exception ex)
            {
                // A failure to open the browser is shown in a modal ErrorInfo dialog, and the form
                // stays usable.
                errInfo = "\n" + System.DateTime.Now.ToString() + "      Application: Corrugated Box MIS Launcher, Class: frmCheckPrerequisites, Method: OpenURL.\n                             " + ex.Message + ", " + ex.ToString();
                ErrorInfo frmErrLog = new ErrorInfo(errInfo, true);
                frmErrLog.ShowDialog();
            }
        }
        #endregion

        #region Get Os Version

        private bool IsOperatingSystemWindow7()
        {
            try
            {
                OperatingSystem OSInfo = System.Environment.OSVersion;
                Version OSVersion = OSInfo.Version;

                // The check matches NT platform version 6.1. The non-short-circuit & evaluates all
                // three tests, which gives the same result here because none of them has side
                // effects.
                if (OSInfo.Platform == PlatformID.Win32NT & OSVersion.Major == 6 & OSVersion.Minor == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errInfo = "\n" + System.DateTime.Now.ToString() + "      Application: Corrugated Box MIS Launcher, Class: frmCheckPrerequisites, Method: IsOperatingSystemWindow7.\n                             " + ex.Message + ", " + ex.ToString();
                ErrorInfo frmErrLog = new ErrorInfo(errInfo, true);
                frmErrLog.Close();
                return false;
            }
        }

        /// <summary>
        /// Treats any non-empty service pack text reported by Environment.OSVersion as installed.
        /// It is called only when IsOSWindow7 is true.
        /// </summary>
        private bool ChkServicePackForWin7Installed()
        {
            try
            {
                OperatingSystem OSInfo = System.Environment.OSVersion;

                if (OSInfo.ServicePack != "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errInfo = "\n" + System.DateTime.Now.ToString() + "      Application: Corrugated Box MIS Launcher, Class: frmCheckPrerequisites, Method: ChkServicePackForWin7Installed.\n                             " + ex.Message + ", " + ex.ToString();
                ErrorInfo frmErrLog = new ErrorInfo(errInfo, true);
                frmErrLog.Close();
                return false;
            }
        }

        /// <summary>
        /// Returns true when the executable's file version is at or above the reference version.
        /// Otherwise it returns true only if an entry under the uninstall registry key has a
        /// DisplayName containing either of two update identifiers. Any exception, such as a
        /// missing file, an unparsable part or a missing key, returns false. It depends on
        /// accExecutableFilePath having been set by chkMSAccessInstallation.
        /// </summary>
        private bool ChkOfficeUpdateInstalled()
        {
            try
            {
                bool isKb3191944Installed = false;
                string fileVersionMSAccess = System.Diagnostics.FileVersionInfo.GetVersionInfo(accExecutableFilePath).FileVersion;

                bool isNewer = false;
                bool isVersionCheckRequired = false;
                string strActualVer = "16.0.4288.1000";

                string[] strActualVerParts = strActualVer.Split('.');
                string[] fileVersionMSAccessParts = fileVersionMSAccess.Split('.');
                // Compares numerically part by part, and the first differing part decides. For
                // example, 16.0.4266.1001 against 16.0.4288.1000 is equal at parts 0 and 1, then
                // 4266 < 4288, so it is older and the registry is searched. 16.0.4300.1000 is
                // newer at part 2. The loop is driven by the number of file version parts.
                for (int j = 0; j < fileVersionMSAccessParts.Length; j++)
                {
                    if (long.Parse(fileVersionMSAccessParts[j].Trim()) < long.Parse(strActualVerParts[j].Trim()))
                    {
                        isVersionCheckRequired = true;
                        isNewer = false;
                        break;
                    }
                    else if (long.Parse(fileVersionMSAccessParts[j].Trim()) > long.Parse(strActualVerParts[j].Trim()))
                    {
                        isVersionCheckRequired = true;
                        isNewer = true;
                        break;
                    }
                }
                // No part differed, so the version equals the reference, and that counts as
                // satisfying the check.
                if (isVersionCheckRequired == false)
                {
                    isNewer = true;
                }

                if (isNewer == false)
                {
                    string strRegistryPath = string.Empty;

                    // Chooses which uninstall key to search. 32 bit Windows uses the native key.
                    // On 64 bit Windows, the native key is used when a lookup under the 64 bit
                    // SOFTWARE\Microsoft\Office key finds a version, and the Wow6432Node key is
                    // used otherwise.
                    if (Is64BitWindows == false)
                    {
                        strRegistryPath = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
                    }
                    else
                    {
                        string bitVersion = string.Empty;
                        string accVerNo = new VersionFinder().GetAccessVersionNumber(@"SOFTWARE\Microsoft\Office\", ref bitVersion);
                        if (accVerNo == null)
                        {
                            strRegistryPath = @"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                        }
                        else
                        {
                            strRegistryPath = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
                        }
                    }
                    Microsoft.Win32.RegistryKey instKBVerKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(strRegistryPath);
                    string[] instKBVer_subkey_names = instKBVerKey.GetSubKeyNames();
                    foreach (string subKeyName in instKBVer_subkey_names)
                    {
                        Microsoft.Win32.RegistryKey productInstKey = instKBVerKey.OpenSubKey(subKeyName);
                        // DisplayName is lowercased before matching, so the identifiers are
                        // compared case-insensitively. Entries without a DisplayName are skipped.
                        // The loop does not stop at a match, so every subkey is opened and closed.
                        if (productInstKey != null && productInstKey.GetValue("DisplayName") != null && (productInstKey.GetValue("DisplayName").ToString().ToLower().Contains("kb3191944") || productInstKey.GetValue("DisplayName").ToString().ToLower().Contains("kb4011632")))
                        {
                            isKb3191944Installed = true;
                        }
                        if (productInstKey != null) { productInstKey.Close(); }
                    }
                    instKBVerKey.Close();
                }
                else
                {
                    // A file version at or above the reference is taken as already including the
                    // update, so the registry is not searched.
                    isKb3191944Installed = true;
                }
                return isKb3191944Installed;
            }
            catch (Exception ex)
            {
                errInfo = "\n" + System.DateTime.Now.ToString() + "      Application: Corrugated Box MIS Launcher, Class: frmCheckPrerequisites, Method: ChkOfficeUpdateInstalled.\n                             " + ex.Message + ", " + ex.ToString();
                ErrorInfo frmErrLog = new ErrorInfo(errInfo, true);
                frmErrLog.Close();
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Offered only when the update check is the sole failure. It takes the same path as an
        /// automatic launch: hide, then show the dashboard modally with the original arguments.
        /// </summary>
        private void btnSkipAndContinue_Click(object sender, EventArgs e)
        {
            try
            {
                this.Hide();
                frmDashBoard frmdashboard = new frmDashBoard(cmdargs);
                frmdashboard.ShowDialog();
            }
            catch (Exception ex)
            {
                errInfo = "\n" + System.DateTime.Now.ToString() + "      Application: Corrugated Box MIS Launcher, Class: frmCheckPrerequisites, Method: btnSkipAndContinue_Click.\n                             " + ex.Message + ", " + ex.ToString();
                ErrorInfo frmErrLog = new ErrorInfo(errInfo, true);
                this.Show();
                frmErrLog.ShowDialog();
            }
        }

        private class VersionData
        {
            public string Text { get; set; }
            public string Value { get; set; }
        }
    }

}
