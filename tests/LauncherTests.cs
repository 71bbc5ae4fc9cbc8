/*
 * Drives the prerequisite launcher end to end on a file-backed registry that each test fills in,
 * then reads the outcome off the form's controls. SetUp wipes HKLM\SOFTWARE, the htmlfile class
 * key and both logs, so every test starts from nothing and writes only the keys it needs. Start
 * builds a fresh launcher, sets its Windows 7 flag by reflection and shows it, while CloseModals
 * records and closes every modal window that the checks or a button open. AssertRow judges a row
 * by its icon's corner pixel and by whether its note and download button show. Installs under the
 * native key are expected to read as 64 bit, so the tests assume 64-bit Windows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace CorrugatedBoxMIS.Tests
{
    /// <summary>
    /// Starts the launcher as Program does, on a registry that each test writes, and reads its rows.
    /// </summary>
    [TestFixture]
    public class LauncherTests
    {
        const string OfficeKey = @"SOFTWARE\Microsoft\Office\";
        const string Wow6432OfficeKey = @"SOFTWARE\Wow6432Node\Microsoft\Office\";
        const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
        const string Wow6432UninstallKey = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\";
        /// <summary>
        /// Expected target of the Access download button on an empty registry, as the download test
        /// clicks it.
        /// </summary>
        const string ClickToRunLink = "https://support.microsoft.com/en-us/office/download-and-install-office-365-access-runtime-185c5a32-8ba9-491e-ac76-91cbe3ea09c9?ui=en-us&rs=en-us&ad=us";
        static readonly string TestDir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string BrowserLog = Path.Combine(TestDir, "browser.log");

        frmCheckPrerequisites form;

        [TestFixtureSetUp]
        public void UseTestRegistry()
        {
            // Set once, before any test touches Registry, so the runtime's registry reads and
            // writes go to the "registry" folder beside the tests.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(TestDir, "registry"));
        }

        [SetUp]
        public void ClearRegistryAndLogs()
        {
            // The false argument makes a missing key a no-op, so the first test and tests that
            // already deleted it don't fail here.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            Registry.ClassesRoot.DeleteSubKeyTree("htmlfile", false);
            // File.Delete doesn't throw on a missing file, so earlier logs are cleared whether or
            // not one was written.
            File.Delete(ErrorInfo.ErrorLogFilePath);
            File.Delete(BrowserLog);
        }

        [TearDown]
        public void CloseLauncher()
        {
            if (form != null)
            {
                form.Dispose();
                form = null;
            }
        }

        #region Helpers

        static void SetKey(string path, string name = null, string value = null)
        {
            // CreateSubKey makes every missing key along the path; with no name only the key
            // itself exists, which is all a presence check such as ClickToRun reads.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
            {
                if (name != null)
                {
                    key.SetValue(name, value);
                }
            }
        }

        /// <summary>Access of that version, its install path the folder of a built stand-in.</summary>
        static void InstallAccess(string version, string officeKey = OfficeKey, string folder = "Access")
        {
            // VersionFinder appends MSACCESS.EXE to this Path, so the folder decides which
            // executable the update check reads.
            SetKey(officeKey + version + @"\Access\InstallRoot", "Path", Path.Combine(TestDir, folder));
        }

        /// <summary>
        /// Shows the launcher (its Load runs the checks) and returns the windows that it opened
        /// modally, each as its kind and its text, closing them as they appear.
        /// </summary>
        List<string> Start(string args = "", bool isWindows7 = false)
        {
            // Disposes the previous launcher, so a test may call Start several times, each run
            // reading the registry as it then stands.
            CloseLauncher();
            form = new frmCheckPrerequisites(args);
            // The private flag must be set between construction and Show, because the checks run
            // when Show raises Load; true makes the launcher act as on Windows 7.
            typeof(frmCheckPrerequisites).GetField("IsOSWindow7", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, isWindows7);
            return CloseModals(() => form.Show());
        }

        List<string> Click(string button)
        {
            return CloseModals(() => ((Button)Find(button)).PerformClick());
        }

        static List<string> CloseModals(Action action)
        {
            // Each entry is the modal's type name, a colon and its controls' texts joined by
            // spaces; a dashboard whose label holds "/user admin" gives "frmDashBoard: /user
            // admin".
            List<string> opened = new List<string>();
            // A Windows Forms timer ticks on the UI thread; ShowDialog runs its own message loop,
            // so the tick fires while the modal blocks action, and closing it lets action return.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the modal forms first, because closing one removes it from
                    // OpenForms during the loop.
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        opened.Add(modal.GetType().Name + ": " + string.Join(" ", modal.Controls.Cast<Control>().Select(c => c.Text)));
                        modal.Close();
                    }
                };
                timer.Start();
                action();
            }
            return opened;
        }

        Control Find(string name)
        {
            // Searches child controls at every depth; Single throws on no match or several, so a
            // misspelt name fails the test.
            return form.Controls.Find(name, true).Single();
        }

        bool Shown(string name)
        {
            // Visible is false when any parent is hidden, so a row inside a hidden panel counts as
            // not shown.
            return Find(name).Visible;
        }

        static Color PlaceholderColor(Image image)
        {
            // The ToArgb round trip leaves a plain ARGB color, since Color equality also compares
            // named-color state.
            return Color.FromArgb(((Bitmap)image).GetPixel(0, 0).ToArgb());
        }

        /// <summary>A row's outcome: its icon, and the note and download button of a failure.</summary>
        void AssertRow(string row, string note, bool passed)
        {
            // Green 0,160,0 is a tick and red 200,0,0 a cross; note and download button must show
            // exactly when the row failed.
            Assert.IsTrue(Shown("pic" + row), row + " icon");
            Assert.AreEqual(passed ? Color.FromArgb(0, 160, 0) : Color.FromArgb(200, 0, 0), PlaceholderColor(((PictureBox)Find("pic" + row)).Image), row + (passed ? " tick" : " cross"));
            Assert.AreEqual(!passed, Shown(note), row + " note");
            Assert.AreEqual(!passed, Shown("btnDownload" + row), row + " download");
        }

        string Note(string name)
        {
            return Find(name).Text;
        }

        static void InGermanCulture(Action action)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                action();
            }
            finally
            {
                // Restored in finally so a failing assert doesn't leave later tests on the German
                // culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        #endregion

        #region Start and Close

        [Test]
        public void Start_OnEmptyRegistry_ShowsAccessAndWinRarFailures_AndCloseEndsIt()
        {
            // This test runs its own message loop with Application.Run, so Close can be seen to
            // end it.
            Exception failure = null;
            form = new frmCheckPrerequisites("");
            form.Shown += (sender, e) =>
            {
                // Asserts run inside Shown; the exception is kept and rethrown after Run returns,
                // so it reaches NUnit rather than being raised inside the message loop.
                try
                {
                    AssertRow("MSAccess", "lblNoteMSAccess", false);
                    AssertRow("WinRAR", "lblNoteWinRar", false);
                    Assert.IsFalse(Shown("btnSkipAndContinue"));
                    Assert.IsTrue(Find("btnRefresh").Enabled);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                Click("btnClose");
            };
            Application.Run(form);

            if (failure != null)
            {
                throw failure;
            }
            // Closing the main form ends Run and disposes the form.
            Assert.IsTrue(form.IsDisposed);
        }

        #endregion

        #region Access check

        [Test]
        public void AccessCheck_NewestAccessIs16_GivesTick()
        {
            InstallAccess("15.0");
            // The lookup takes the newest version, 16.0 over 15.0.
            InstallAccess("16.0");
            // With a ClickToRun key, Access 16 needs no update check and the row passes.
            SetKey(OfficeKey + "ClickToRun");
            Start();

            AssertRow("MSAccess", "lblNoteMSAccess", true);
        }

        [Test]
        public void AccessCheck_AccessBelow16_NoteAndLinkFollowClickToRunAndBitness()
        {
            InstallAccess("15.0");
            Start();
            AssertRow("MSAccess", "lblNoteMSAccess", false);
            // Without a ClickToRun key, Access 15 under the native key points to the 64-bit
            // ClickToRun runtime; adding the key below switches the note to the MSI runtime.
            StringAssert.Contains("2019 Runtime (64 bit 'Click-To-Run')", Note("lblNoteMSAccess"));

            SetKey(OfficeKey + "ClickToRun");
            Start();
            AssertRow("MSAccess", "lblNoteMSAccess", false);
            StringAssert.Contains("2016 Runtime (64 bit 'Windows Installer (MSI)')", Note("lblNoteMSAccess"));

            Registry.LocalMachine.DeleteSubKeyTree(OfficeKey);
            InstallAccess("15.0", Wow6432OfficeKey);
            Start();
            // Found under Wow6432Node, the same case reads as 32 bit.
            StringAssert.Contains("2019 Runtime (32 bit 'Click-To-Run')", Note("lblNoteMSAccess"));

            // A culture whose decimal separator is a comma reads "15.0" as 150 unless told otherwise.
            InGermanCulture(() => Start());
            // VersionFinder parses names with the invariant culture, so 15.0 stays below 16 and
            // the row still fails.
            AssertRow("MSAccess", "lblNoteMSAccess", false);
        }

        [Test]
        public void AccessCheck_OnlyOfficeFound_GivesCross_NoteByOfficeVersion()
        {
            // Only the Common install path exists, so the Access lookup finds nothing and the note
            // follows the Office version instead: 16.0 gives the MSI runtime, 15.0 the ClickToRun
            // one.
            SetKey(OfficeKey + @"16.0\Common\InstallRoot", "Path", TestDir);
            Start();

            AssertRow("MSAccess", "lblNoteMSAccess", false);
            StringAssert.Contains("2016 Runtime (64 bit 'Windows Installer (MSI)')", Note("lblNoteMSAccess"));

            Registry.LocalMachine.DeleteSubKeyTree(OfficeKey);
            SetKey(OfficeKey + @"15.0\Common\InstallRoot", "Path", TestDir);
            InGermanCulture(() => Start());
            StringAssert.Contains("2019 Runtime (64 bit 'Click-To-Run')", Note("lblNoteMSAccess"));
        }

        #endregion

        #region Office 2016 update check

        [Test]
        public void UpdateCheck_OldAccessWithoutUpdate_ShowsUpdateRowByBitnessAndSkip()
        {
            SetKey(@"SOFTWARE\WinRAR");
            InstallAccess("16.0");
            // No modal opens: a failed row keeps the dashboard closed.
            Assert.IsEmpty(Start());

            // Access 16 hides the Access row and shows the update row in its place.
            Assert.IsFalse(Shown("pnlPreRequisiteMSAccess"));
            Assert.IsTrue(Shown("pnlPreRequisiteOffice16U"));
            AssertRow("Office16U", "lblNoteOffice16U", false);
            StringAssert.Contains("64Bit Security Update", Note("lblNoteOffice16U"));
            Assert.IsTrue(Shown("btnSkipAndContinue"));

            Registry.LocalMachine.DeleteSubKeyTree(OfficeKey);
            InstallAccess("16.0", Wow6432OfficeKey);
            Start();
            StringAssert.Contains("32Bit Security Update", Note("lblNoteOffice16U"));
        }

        [Test]
        public void UpdateCheck_UpdateEntryCountsOnlyUnderTheUninstallKeyOfAccessBitness()
        {
            SetKey(@"SOFTWARE\WinRAR");
            InstallAccess("16.0");
            // An entry only under Wow6432Node doesn't count for Access found under the native key,
            // so the update row stays.
            SetKey(Wow6432UninstallKey + "{90160000-0011-0000-0000-0000000FF1CE}_KB3191944", "DisplayName", "Security Update for Microsoft Office 2016 (KB3191944) 64-Bit Edition");
            Assert.IsEmpty(Start());
            Assert.IsTrue(Shown("pnlPreRequisiteOffice16U"));

            // An entry under the native uninstall key lets the check pass, and the dashboard opens
            // at once.
            SetKey(UninstallKey + "{90160000-0011-0000-0000-0000000FF1CE}_KB4011632", "DisplayName", "Security Update for Microsoft Office 2016 (KB4011632) 64-Bit Edition");
            Assert.AreEqual(1, Start().Count(w => w.StartsWith("frmDashBoard")));
        }

        [Test]
        public void UpdateCheck_AccessAtTheUpdatedVersion_Passes()
        {
            SetKey(@"SOFTWARE\WinRAR");
            // Named after the updated version, this folder's executable passes the check with no
            // uninstall entry.
            InstallAccess("16.0", OfficeKey, "AccessUpdated");
            Assert.AreEqual(1, Start().Count(w => w.StartsWith("frmDashBoard")));
        }

        #endregion

        #region WinRAR check

        [Test]
        public void WinRarCheck_Missing_GivesCrossAndHidesSkipOfferedByTheUpdate()
        {
            // Access 16 without a ClickToRun key brings up the update row, which alone would offer
            // Skip and Continue.
            InstallAccess("16.0");
            Start();

            Assert.IsTrue(Shown("pnlPreRequisiteOffice16U"));
            AssertRow("WinRAR", "lblNoteWinRar", false);
            StringAssert.Contains("WinRAR (64 bit)", Note("lblNoteWinRar"));
            // A second failed row withdraws that offer.
            Assert.IsFalse(Shown("btnSkipAndContinue"));
        }

        #endregion

        #region Re-Check Prerequisites

        [Test]
        public void ReCheck_ShowsRegistryChangesBetweenRuns_ClickToRunIncluded()
        {
            SetKey(@"SOFTWARE\WinRAR");
            Start();
            AssertRow("MSAccess", "lblNoteMSAccess", false);

            InstallAccess("16.0");
            SetKey(OfficeKey + "ClickToRun");
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\WinRAR");
            // Refresh re-runs every check on the same form against the changed registry.
            Click("btnRefresh");
            AssertRow("MSAccess", "lblNoteMSAccess", true);
            // The ClickToRun key keeps the update row hidden though no update entry exists.
            Assert.IsFalse(Shown("pnlPreRequisiteOffice16U"));

            Registry.LocalMachine.DeleteSubKeyTree(OfficeKey + "ClickToRun");
            Click("btnRefresh");
            // Only the ClickToRun key changed, and the update row returns.
            Assert.IsTrue(Shown("pnlPreRequisiteOffice16U"));
            AssertRow("Office16U", "lblNoteOffice16U", false);
        }

        #endregion

        #region Download buttons

        [Test]
        public void DownloadButtons_OpenTheirLinksInTheRegisteredBrowser()
        {
            string browser = Path.Combine(TestDir, "browser.sh");
            // The script appends its arguments to the browser log and acts as the browser.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" >> \"" + BrowserLog + "\"\n");
            Process.Start("chmod", "+x \"" + browser + "\"").WaitForExit();
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"htmlfile\shell\open\command"))
            {
                // Registered as the htmlfile open command, with %1 standing for the link.
                key.SetValue(null, "\"" + browser + "\" -- \"%1\"");
            }

            // A download button shows only on its failing row, so each Start sets up that failure:
            // Windows 7 for the service pack, an empty registry for two rows, Access 16 without
            // ClickToRun for the update.
            Start(isWindows7: true);
            Click("btnDownloadWin7SP");
            Start();
            Click("btnDownloadMSAccess");
            Click("btnDownloadWinRAR");
            InstallAccess("16.0");
            Start();
            Click("btnDownloadOffice16U");

            string[] expected = { "https://www.microsoft.com/en-us/download/details.aspx?id=5842", ClickToRunLink, "https://www.rarlab.com/download.htm", "https://www.microsoft.com/en-us/download/confirmation.aspx?id=55394" };
            // The script runs in separate processes, so the log is polled up to 100 times at 50
            // ms, about five seconds, until it holds four lines.
            for (int i = 0; i < 100 && (!File.Exists(BrowserLog) || File.ReadAllLines(BrowserLog).Length < expected.Length); i++)
            {
                Thread.Sleep(50);
            }
            // AreEquivalent ignores order, since those processes may finish in any order.
            CollectionAssert.AreEquivalent(expected, File.ReadAllLines(BrowserLog));
        }

        #endregion

        #region Windows 7 service pack

        [Test]
        public void Windows7WithoutServicePack_ShowsServicePackRow_AndOffersNeitherLaunchNorSkip()
        {
            SetKey(@"SOFTWARE\WinRAR");
            InstallAccess("16.0");
            SetKey(OfficeKey + "ClickToRun");
            // Every other prerequisite is met, yet no modal and no dashboard opens.
            Assert.IsEmpty(Start(isWindows7: true));

            Assert.IsFalse(Shown("pnlPreRequisiteMSAccess"));
            AssertRow("Win7SP", "lblNoteWin7SP", false);
            StringAssert.Contains("KB976932-X64", Note("lblNoteWin7SP"));
            // Neither launch nor skip is offered while the service pack is missing.
            Assert.IsFalse(Shown("btnSkipAndContinue"));
        }

        #endregion

        #region Error window and log

        [Test]
        public void DownloadWithNoBrowserRegistered_ShowsTheErrorWindowAndLogsIt()
        {
            // SetUp cleared the htmlfile key, so opening a link fails.
            Start();
            List<string> opened = Click("btnDownloadWinRAR");

            // The failure opens one ErrorInfo window, whose text names the method, and writes the
            // same text to the log.
            Assert.AreEqual(1, opened.Count);
            StringAssert.StartsWith("ErrorInfo: ", opened[0]);
            StringAssert.Contains("Method: OpenURL.", opened[0]);
            StringAssert.Contains("Method: OpenURL.", File.ReadAllText(ErrorInfo.ErrorLogFilePath));
        }

        [Test]
        public void LookupErrorWithAccessExecutableMissing_IsLoggedWithoutAWindow()
        {
            // The install path names a folder without the executable, so reading its version
            // fails.
            InstallAccess("16.0", OfficeKey, "NoAccessHere");
            // That failure is only logged: no window opens, and the update row shows.
            Assert.IsEmpty(Start());

            Assert.IsTrue(Shown("pnlPreRequisiteOffice16U"));
            StringAssert.Contains("Method: ChkOfficeUpdateInstalled.", File.ReadAllText(ErrorInfo.ErrorLogFilePath));
        }

        #endregion

        #region Dashboard

        [Test]
        public void AllChecksPass_OpensTheDashboardAtOnceWithTheArguments()
        {
            SetKey(@"SOFTWARE\WinRAR");
            InstallAccess("16.0");
            SetKey(OfficeKey + "ClickToRun");

            // The arguments reach the dashboard label unchanged; Program joins the real ones with
            // spaces into one such string.
            CollectionAssert.AreEqual(new[] { "frmDashBoard: /company \"Box Co\" 42" }, Start("/company \"Box Co\" 42"));
        }

        [Test]
        public void SkipAndContinue_OpensTheDashboardWithTheArguments()
        {
            SetKey(@"SOFTWARE\WinRAR");
            InstallAccess("16.0");
            Assert.IsEmpty(Start("/user admin"));

            CollectionAssert.AreEqual(new[] { "frmDashBoard: /user admin" }, Click("btnSkipAndContinue"));
        }

        #endregion
    }
}
