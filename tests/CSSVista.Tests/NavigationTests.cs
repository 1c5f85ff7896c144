/*
 * Tests navigation in the main window: the start page, the address box, opening a local file, the
 * back, forward, refresh and stop buttons, the applying of a downloaded update, and exit. Each
 * scenario runs through Host.Run in its own working folder. Relative file names therefore land in
 * that folder, while the program folder is shared between runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CSSVista.Tests
{
    public class NavigationTests
    {
        [Fact]
        public void StartGoesHomeAndShowsTheErrorDocument()
        {
            Host.Run(() =>
            {
                using (App app = new App())
                {
                    app.WaitForPage(app.Form.homeURL);
                    // The home address is not served, so the first engine shows its error
                    // document.
                    Assert.StartsWith("Cannot display the webpage", app.IEView);
                    Assert.Equal(app.Form.homeURL, app.Get<ToolStripTextBox>("url").Text);
                    Assert.NotEqual("", app.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
                    Assert.True(app.Get<ToolStripButton>("toolStripButton10").Enabled);
                }
            });
        }

        [Fact]
        public void AddressBoxLoadsAServedPageOrSaysTheAddressIsNotValid()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = new App())
                {
                    app.WaitForPage(app.Form.homeURL);
                    ToolStripTextBox url = app.Get<ToolStripTextBox>("url");
                    url.Text = server.Address.Replace("http://", "") + "page.html";
                    app.Click("goBtn");
                    app.WaitForPage(server.Address + "page.html");
                    Assert.Equal(server.Address + "page.html", url.Text);
                    Assert.StartsWith("Three sheets", app.IEView);
                    Assert.True(app.Get<ToolStripMenuItem>("editCSSToolStripMenuItem").Enabled);

                    // An address with a space is rejected with a message instead of being
                    // navigated to.
                    url.Text = "exa mple";
                    app.Click("goBtn");
                    Assert.Equal("\"exa mple\" is not a valid location.", app.Messages[0]);
                }
            });
        }

        [Fact]
        public void FileOpenLoadsALocalPage()
        {
            Host.Run(() =>
            {
                // The space in the file name checks that the file's address is escaped.
                File.WriteAllText("local page.html", "<html><head><title>Local</title><style>p { color: green; }</style></head></html>");
                using (App app = new App())
                {
                    app.WaitForPage(app.Form.homeURL);
                    OpenFileDialog openDialog = app.Get<OpenFileDialog>("openDialog");
                    openDialog.FileName = Path.GetFullPath("local page.html");
                    // OnFileOk is invoked directly, as pressing OK in the dialog would, so no
                    // dialog window is shown.
                    typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(openDialog, new object[] { new System.ComponentModel.CancelEventArgs() });
                    // AbsoluteUri escapes the space as %20, which is the form the engine reports.
                    app.WaitForPage(new Uri(Path.GetFullPath("local page.html")).AbsoluteUri);
                    Assert.StartsWith("Local", app.IEView);
                    Assert.Contains("p { color: green; }", app.IEView);
                }
            });
        }

        [Fact]
        public void BackForwardRefreshAndStopMoveThroughTwoPages()
        {
            Host.Run(() =>
            {
                using (PageServer server = new PageServer())
                using (App app = new App())
                {
                    server.Files["one.html"] = "<title>One</title>";
                    server.Files["two.html"] = "<title>Two</title>";
                    app.WaitForPage(app.Form.homeURL);
                    app.IE.Navigate(server.Address + "one.html");
                    app.WaitForPage(server.Address + "one.html");
                    app.IE.Navigate(server.Address + "two.html");
                    app.WaitForPage(server.Address + "two.html");

                    app.Click("toolStripButton1");
                    app.WaitForPage(server.Address + "one.html");
                    Assert.StartsWith("One", app.IEView);
                    app.Click("toolStripButton2");
                    app.WaitForPage(server.Address + "two.html");

                    // The served page is changed, so only a real reload can show the new title.
                    server.Files["two.html"] = "<title>Two again</title>";
                    app.Click("toolStripButton3");
                    app.WaitUntil(() => app.IEView.StartsWith("Two again"), "the refreshed page");

                    // Back is followed at once by Stop, which halts that navigation, so after 500
                    // milliseconds the engine is idle and still on "Two again".
                    app.Click("toolStripButton1");
                    app.Click("toolStripButton4");
                    app.Pump(500);
                    Assert.False(app.IE.IsBusy);
                    Assert.StartsWith("Two again", app.IEView);
                }
            });
        }

        [Fact]
        public void AnUpdateDownloadedBeforehandIsAppliedAtStart()
        {
            Host.Run(() =>
            {
                // In the child process the program folder is the test assembly's folder, so these
                // files are shared between runs and are deleted at the end.
                string programFolder = Path.GetDirectoryName(Application.ExecutablePath);
                Directory.CreateDirectory(Path.Combine(programFolder, "Update"));
                File.WriteAllText(Path.Combine(programFolder, "update-test.txt"), "old");
                File.WriteAllText(Path.Combine(programFolder, "Update", "update-test.txt"), "new");
                using (App app = new App())
                {
                    // By the time the constructor returns, the update file has been copied over
                    // the old one and removed from the Update folder.
                    Assert.Equal("new", File.ReadAllText(Path.Combine(programFolder, "update-test.txt")));
                    Assert.False(File.Exists(Path.Combine(programFolder, "Update", "update-test.txt")));
                }
                File.Delete(Path.Combine(programFolder, "update-test.txt"));
            });
        }

        [Fact]
        public void ExitRemovesTheTemporaryStyleSheets()
        {
            Host.Run(() =>
            {
                // Only files named with the ".cssvista-css" ending are removed on exit. kept.css
                // shows that other sheets stay.
                File.WriteAllText("0_main.css.cssvista-css", "body {}");
                File.WriteAllText("kept.css", "body {}");
                // The app is not disposed in a using block here, since Exit itself closes the
                // form.
                App app = new App();
                app.WaitForPage(app.Form.homeURL);
                app.Click("exitToolStripMenuItem");
                // Exit may dispose the form or only hide it, so either outcome passes.
                Assert.True(app.Form.IsDisposed || !app.Form.Visible);
                Assert.False(File.Exists("0_main.css.cssvista-css"));
                Assert.True(File.Exists("kept.css"));
            });
        }
    }
}
