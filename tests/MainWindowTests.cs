/*
 * Drives the test center's main window by calling its event handlers directly and checks what
 * follows. Hovering a menu label sets and then clears the status picture, and clicking it shows
 * exactly one pane. Exit closes the window only when the question is answered with OK, and About,
 * F1 help, mail and homepage lead to the expected dialog, message or help page. xUnit builds a new
 * instance for each test, so each test gets its own freshly shown window, which Dispose releases
 * afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Testapplication;
using Xunit;

namespace Tests
{
    /// <summary>The test-center main window: menu, status pictures, Exit, About, help, mail and homepage.</summary>
    public class MainWindowTests : IDisposable
    {
        private readonly MainWindow _window = new MainWindow();

        public MainWindowTests()
        {
            _window.Show();
        }

        public void Dispose()
        {
            _window.Dispose();
        }

        [Fact]
        public void MenuLabelsSwitchPanesAndShowStatusPictures()
        {
            // These are parallel arrays: label i must activate pane i. The start label comes last,
            // so the loop leaves the other panes and ends back on the start pane that is visible
            // before the loop.
            Panel[] panes = { _window.pane2_transform, _window.pane3_calculate, _window.pane4_navigate, _window.pane5_area, _window.pane6_normalize, _window.pane7_provider, _window.pane1_start };
            string[] labels = { "click2_transform", "click3_calculate", "click4_navigate", "click5_area", "click6_normalize", "click7_provider", "click1_start" };
            PictureBox status = Ui.Get<PictureBox>(_window, "status");
            Assert.True(_window.pane1_start.Visible);
            for (int i = 0; i < labels.Length; i++)
            {
                Label label = Ui.Get<Label>(_window, labels[i]);
                Ui.Call(_window, "menu_MouseEnter", label, EventArgs.Empty);
                Assert.NotNull(status.Image);
                Ui.Call(_window, "menu_MouseLeave", label, EventArgs.Empty);
                Assert.Null(status.Image);

                // Clicking must make the label's pane the active one and hide every other pane in
                // the list, whichever pane was shown before.
                Ui.Call(_window, "menu_Click", label, EventArgs.Empty);
                Assert.Same(panes[i], _window.Pane.ActivePane.Pane);
                foreach (Panel pane in panes)
                {
                    Assert.Equal(pane == panes[i], pane.Visible);
                }
                Assert.True(_window.Pane.ActivePane.Menu.Visible);
            }
        }

        [Fact]
        public void ExitAsksBeforeItCloses()
        {
            Label exit = Ui.Get<Label>(_window, "click8_exit");
            // Cancel must leave the window open; only the later OK answer to the same click may
            // dispose it, so closing depends on the reply, not on the click alone.
            var asked = Ui.Answering(DialogResult.Cancel, () => Ui.Call(_window, "menu_Click", exit, EventArgs.Empty));
            Assert.Equal(new[] { "Exit: Do you want to close the test center?" }, asked);
            Assert.False(_window.IsDisposed);

            Ui.Answering(DialogResult.OK, () => Ui.Call(_window, "menu_Click", exit, EventArgs.Empty));
            Assert.True(_window.IsDisposed);
        }

        [Fact]
        public void AboutOpensTheAboutDialog()
        {
            var shown = Ui.Answering(DialogResult.OK, () => Ui.Click(_window, "btnAbout", "btnAbout_Click"));
            Assert.Equal(new[] { "About: AboutWindow" }, shown);
        }

        /// <summary>F1 hands the active pane's page to the viewer named by MONO_HELP_VIEWER.</summary>
        [Fact]
        public void HelpOpensTheActivePanesPage()
        {
            // The viewer is a shell script that writes its first argument into the record file, so
            // the test can read which page F1 handed over; it needs a POSIX shell and chmod.
            string record = Path.GetTempFileName(), viewer = record + ".sh";
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + record + "\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            string[] labels = { "click1_start", "click2_transform", "click3_calculate", "click4_navigate", "click5_area", "click6_normalize", "click7_provider" };
            string[] pages = { "index", "testcenter2", "testcenter3", "testcenter4", "testcenter5", "testcenter6", "testcenter7" };
            for (int i = 0; i < labels.Length; i++)
            {
                Ui.Call(_window, "menu_Click", Ui.Get<Label>(_window, labels[i]), EventArgs.Empty);
                // Deleting the record before each F1 stops the previous round's page from passing.
                // The loop below then polls at most 100 times at 50 ms, about 5 s, until the
                // script has written something.
                File.Delete(record);
                Ui.Call(_window, "MainWindow_HelpRequested", _window, new HelpEventArgs(default(System.Drawing.Point)));
                for (int wait = 0; wait < 100 && (!File.Exists(record) || new FileInfo(record).Length == 0); wait++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                // For example, the third label, click3_calculate, must give
                // ./Help/testcenter3.html, and that file must also exist next to the test
                // binaries.
                string page = "./Help/" + pages[i] + ".html";
                Assert.Equal(page, File.ReadAllText(record).Trim());
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, page)), page);
            }
        }

        /// <summary>No mail or web handler starts here, so both show the browser message.</summary>
        [Fact]
        public void MailAndHomepageShowTheBrowserMessageWithoutAHandler()
        {
            var shown = Ui.Answering(DialogResult.OK, () =>
            {
                Ui.Click(_window, "btnMail", "btnMail_Click");
                Ui.Click(_window, "linkHomepage", "linkHomepage_Click");
            });
            string message = "Browser: The mail program or web browser could not be started.";
            Assert.Equal(new[] { message, message }, shown);
        }
    }
}
