/*
 * Tests the dialogs and small features reached from the editor: find and replace across every
 * sheet tab, the fixed and custom window sizes, and the status bar message that opens a default
 * browser. Modal dialogs are filled in through App.WhenShown, and message boxes are answered by
 * App's timer, so each click returns only after its dialog has been handled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSSEditor;
using Xunit;

namespace CSSVista.Tests
{
    public class DialogTests
    {
        [Fact]
        public void FindAndReplaceWorkThroughEverySheet()
        {
            Host.Run(() =>
            {
                using (PageServer server = new PageServer())
                {
                    // "red" occurs three times across the two sheets: "red" and "Red" in a.css,
                    // and "color:red" inline. The replacement ignores case, so all three are
                    // replaced.
                    server.Files["page.html"] = "<title>Two sheets</title><link rel=\"stylesheet\" href=\"a.css\"><style>h1 { color:red; } em { color: green; }</style>";
                    server.Files["a.css"] = "p { color: red; } /* Red */";
                    using (App app = App.StartOn(server.Address + "page.html"))
                    {
                        // Before Edit CSS there are no sheets to search: Ctrl+F does nothing.
                        app.Shortcut(Keys.Control | Keys.F);
                        Assert.Empty(Application.OpenForms.OfType<FindReplaceForm>());

                        app.EditCSS();
                        app.Shortcut(Keys.Control | Keys.F);
                        // Single also checks that Ctrl+F opened just one find form.
                        FindReplaceForm find = Application.OpenForms.OfType<FindReplaceForm>().Single();

                        App.Control<TextBox>(find, "findBox").Text = "red";
                        App.Control<TextBox>(find, "replaceBox").Text = "blue";
                        App.Control<Button>(find, "replaceAllBtn").PerformClick();
                        // The count message is answered by App's timer and recorded last in
                        // Messages.
                        Assert.Equal("3 occurrence(s) replaced.", app.Messages.Last());
                        Assert.Equal("p { color: blue; } /* blue */", app.Editor(0).Text);
                        Assert.Equal("h1 { color:blue; } em { color: green; }", app.Editor(1).Text);
                        // Replace All marks the preview as stale, which the private field read
                        // here shows.
                        Assert.True(app.Get<bool>("previewIsStale"));

                        App.Control<TextBox>(find, "findBox").Text = "green";
                        // "green" is not in the first sheet, so Find Next moves on to the second
                        // tab and selects the match there.
                        App.Control<Button>(find, "findNextBtn").PerformClick();
                        Assert.Equal(1, app.Get<TabControl>("cssTabs").SelectedIndex);
                        Assert.Equal("green", app.Editor(1).SelectedText);

                        App.Control<TextBox>(find, "findBox").Text = "purple";
                        App.Control<Button>(find, "findNextBtn").PerformClick();
                        // A search with no match anywhere reports so in a message box.
                        Assert.Equal("\"purple\" was not found.", app.Messages.Last());
                        find.Close();

                        app.Shortcut(Keys.Control | Keys.F);
                        // Reopening the find form keeps the last search text.
                        Assert.Equal("purple", App.Control<TextBox>(Application.OpenForms.OfType<FindReplaceForm>().Single(), "findBox").Text);
                    }
                }
            });
        }

        [Fact]
        public void ResizeMenuItemsAndTheCustomSizeDialogResizeTheWindow()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = CssEditingTests.EditThreeSheets(server))
                {
                    app.Click("resize800x600cssbar");
                    Assert.Equal(new System.Drawing.Size(800, 600), app.Form.Size);
                    app.Click("resize1024x768cssbar");
                    Assert.Equal(new System.Drawing.Size(1024, 768), app.Form.Size);

                    // The custom size dialog is modal, so the action has to be registered before
                    // the click. App's timer then runs it from inside the dialog's modal loop.
                    app.WhenShown<CSSVista.customresize>(dialog =>
                    {
                        App.Control<TextBox>(dialog, "widthBox").Text = "900";
                        App.Control<TextBox>(dialog, "heightBox").Text = "700";
                        App.Control<Button>(dialog, "okBtn").PerformClick();
                    });
                    app.Click("customResizecssbar");
                    Assert.Equal(new System.Drawing.Size(900, 700), app.Form.Size);
                    // Applying a custom size leaves the window in Normal state.
                    Assert.Equal(FormWindowState.Normal, app.Form.WindowState);

                    app.WhenShown<CSSVista.customresize>(dialog =>
                    {
                        // A width that is not a number leaves the window at its previous 900 by
                        // 700.
                        App.Control<TextBox>(dialog, "widthBox").Text = "wide";
                        App.Control<TextBox>(dialog, "heightBox").Text = "500";
                        App.Control<Button>(dialog, "okBtn").PerformClick();
                    });
                    app.Click("customResizecssbar");
                    Assert.Equal(new System.Drawing.Size(900, 700), app.Form.Size);
                }
            });
        }

        [Fact]
        public void TheStatusBarMessageOpensTheVendorsAddressInTheDefaultBrowser()
        {
            Host.Run(() =>
            {
                // Registers the stand-in browser as a browser registers itself, from an
                // all-lower-case path as the program's reading of the command needs.
                string browserFolder = Path.Combine(Path.GetTempPath(), "cssvista-browser");
                Directory.CreateDirectory(browserFolder);
                string programFolder = Path.GetDirectoryName(Application.ExecutablePath);
                // The copy overwrites any earlier one, so a leftover copy from an earlier run does
                // not matter.
                File.Copy(Path.Combine(programFolder, "browser.exe"), Path.Combine(browserFolder, "browser.exe"), true);
                // The app is started only after registration has finished, so it reads the new
                // default browser.
                Process.Start("mono", "\"" + Path.Combine(browserFolder, "browser.exe") + "\" --register").WaitForExit();

                using (App app = new App())
                {
                    app.WaitForPage(app.Form.homeURL);
                    // The status label is clicked in code, and the browser it starts writes the
                    // address it received to browser.log.
                    app.Get<ToolStripStatusLabel>("toolStripStatusLabel1").PerformClick();
                    // browser.log is a relative path, so it is read from the working folder
                    // Host.Run made, and the whole file must equal one address line.
                    app.WaitUntil(() => File.Exists("browser.log") && File.ReadAllText("browser.log") == "http://www.selnoren.example/" + Environment.NewLine, "the address in the stand-in browser's log");
                }
            });
        }
    }
}
