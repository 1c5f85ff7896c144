/*
 * Tests CSS editing from end to end: each test runs its scenario in a child process through
 * Host.Run, serves pages from a PageServer, opens the editor through App, and then checks the
 * sheet tabs, the editor texts and the text each engine shows. EditThreeSheets is the shared
 * starting point, and the dialog and editor tests use it too. Message boxes raised during a click
 * are answered by App's timer, so their texts can be read from Messages once the click returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CSSVista.Tests
{
    public class CssEditingTests
    {
        /// <summary>
        /// Starts CSSVista on the three-sheet page and opens the CSS editor on it.
        /// </summary>
        internal static App EditThreeSheets(PageServer server)
        {
            // StartOn first waits for the home page and only then navigates, so the page is fully
            // loaded here.
            App app = App.StartOn(server.Address + "page.html");
            // EditCSS returns only once the Edit CSS button is Checked, so every sheet tab and
            // editor exists by the time the app is returned.
            app.EditCSS();
            return app;
        }

        [Fact]
        public void EditCSSGivesEachSheetATabAndShowsBothEngines()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = App.StartOn(server.Address + "page.html"))
                {
                    // The button is clicked directly instead of through EditCSS, so the wait form
                    // "wf" can be seen while the sheets are still being fetched.
                    app.Click("toolStripButton10");
                    Assert.True(app.Get<Form>("wf").Visible);
                    // The button turns Checked only once the editor is up, and by then the wait
                    // form has to be hidden again.
                    app.WaitUntil(() => app.Get<ToolStripButton>("toolStripButton10").Checked, "the CSS editor");
                    Assert.False(app.Get<Form>("wf").Visible);
                    TabControl cssTabs = app.Get<TabControl>("cssTabs");
                    // The linked sheets get tabs in the order the page links them, and the inline
                    // style element comes after them.
                    Assert.Equal(new[] { "main.css", "extra.css", "inline style" }, new[] { cssTabs.TabPages[0].Text, cssTabs.TabPages[1].Text, cssTabs.TabPages[2].Text });
                    Assert.Equal(server.Files["main.css"], app.Editor(0).Text);
                    Assert.Equal(server.Files["extra.css"], app.Editor(1).Text);
                    // The inline tab is compared exactly, so the newlines around the rule have to
                    // be kept as they are.
                    Assert.Equal("\nh1 { color:red; }\n", app.Editor(2).Text);
                    // Editing adds the second engine's tab and uncollapses the split view, with
                    // the second engine placed in its split panel.
                    Assert.True(app.Get<TabControl>("tabs").TabPages.Contains(app.Get<TabPage>("MOZtab")));
                    Assert.False(app.Get<SplitContainer>("splitPanels").Panel2Collapsed);
                    Assert.Same(app.Get<Panel>("MOZSplitPanel"), app.Moz.Parent);
                    // Both engines render the sheets, so each view has to contain their rules.
                    Assert.Contains("p { font-weight: bold; }", app.MozView);
                    Assert.Contains("body { margin: 0; }", app.IEView);
                    Assert.Contains("h1 { color:red; }", app.IEView);
                }
            });
        }

        [Fact]
        public void ASheetThatCannotBeFetchedKeepsAnEmptyTabAndIsCounted()
        {
            Host.Run(() =>
            {
                using (PageServer server = new PageServer())
                {
                    // missing.css is linked before b.css and the server has no file for it, so the
                    // failed fetch should take tab 0 and b.css tab 1.
                    server.Files["page.html"] = "<title>Missing</title><link rel=\"stylesheet\" href=\"missing.css\"><link rel=\"stylesheet\" href=\"b.css\">";
                    server.Files["b.css"] = "b { x: y; }";
                    using (App app = App.StartOn(server.Address + "page.html"))
                    {
                        app.EditCSS();
                        // The failure is counted in the status bar instead of stopping the editor
                        // from opening.
                        Assert.Equal("1 style sheet(s) could not be loaded.", app.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
                        // The unfetchable sheet keeps its tab, with empty text, so the tab indexes
                        // still follow the link order.
                        Assert.Equal("", app.Editor(0).Text);
                        Assert.Equal("b { x: y; }", app.Editor(1).Text);
                        Assert.Contains("b { x: y; }", app.MozView);
                    }
                }
            });
        }

        [Fact]
        public void EditCSSWhileThePageLoadsSaysSo()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = new App())
                {
                    app.WaitForPage(app.Form.homeURL);
                    // Navigate is not waited on here, so the page is still loading when Edit CSS
                    // is clicked.
                    app.IE.Navigate(server.Address + "page.html");
                    app.Click("toolStripButton10");
                    // App's timer answers the message box from inside its modal loop, so
                    // Messages[0] is already filled when Click returns.
                    Assert.StartsWith("Sorry, your page hasn't finished loading just yet.", app.Messages[0]);
                    // The editor must not open while the page is loading.
                    Assert.False(app.Get<ToolStripButton>("toolStripButton10").Checked);
                }
            });
        }

        [Fact]
        public void SplitViewAndTabViewMoveBothEngines()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = EditThreeSheets(server))
                {
                    // The tab view shows the tab control, hides the split container and moves each
                    // engine into its own tab panel.
                    app.Click("toolStripButton6");
                    Assert.True(app.Get<TabControl>("tabs").Visible);
                    Assert.False(app.Get<SplitContainer>("splitPanels").Visible);
                    Assert.Same(app.Get<Panel>("IEPanel"), app.IE.Parent);
                    Assert.Same(app.Get<Panel>("mozPanel"), app.Moz.Parent);

                    // Switching back to split view moves both engines into the split panels and
                    // checks the menu item.
                    app.Click("splitViewMenuBtn");
                    Assert.True(app.Get<SplitContainer>("splitPanels").Visible);
                    Assert.Same(app.Get<Panel>("IESplitPanel"), app.IE.Parent);
                    Assert.Same(app.Get<Panel>("MOZSplitPanel"), app.Moz.Parent);
                    Assert.True(app.Get<ToolStripMenuItem>("splitViewMenuBtn").Checked);
                }
            });
        }

        [Fact]
        public void EditsReachBothEnginesByTimerOrByCtrlS()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = EditThreeSheets(server))
                {
                    // Only the text is changed here, with no key pressed, so the change has to
                    // reach the engines through automatic refreshing.
                    app.Editor(2).Text = app.Editor(2).Text.Replace("color:red", "color:blue");
                    // Both engines are polled, since the refresh reaches them asynchronously.
                    app.WaitUntil(() => app.IEView.Contains("h1 { color:blue; }") && app.MozView.Contains("h1 { color:blue; }"), "the edit in both engines");
                    Assert.DoesNotContain("color:red", app.IEView + app.MozView);

                    // This click turns automatic refreshing off.
                    app.Click("automaticCSSRefreshingToolStripMenuItem");
                    app.Editor(1).Text = "p { font-weight: normal; }";
                    // With refreshing off, 1.5 seconds of pumping must not carry the edit to
                    // either engine.
                    app.Pump(1500);
                    Assert.DoesNotContain("font-weight: normal", app.IEView + app.MozView);
                    // Character 19 is the one Ctrl+S produces. The assertions right after it do
                    // not wait, so the refresh it triggers must finish before TypeKey returns.
                    App.TypeKey(app.Editor(1), (char)19);
                    Assert.Contains("p { font-weight: normal; }", app.IEView);
                    Assert.Contains("p { font-weight: normal; }", app.MozView);
                }
            });
        }

        [Fact]
        public void DisableCSSAndImagesThenEnableAgain()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = EditThreeSheets(server))
                {
                    // The edit is made before CSS is disabled, to show that re-enabling brings
                    // back the edited text and not the fetched one.
                    app.Editor(0).Text = app.Editor(0).Text.Replace("margin: 0", "margin: 5px");
                    app.Click("disableCSScssbar");
                    // With CSS disabled, each engine gets only the base html rule and none of the
                    // three sheets' rules.
                    foreach (string view in new[] { app.IEView, app.MozView })
                    {
                        Assert.Contains("html {font-size: 16px; font-family: Times New Roman;}", view);
                        Assert.DoesNotContain("margin", view);
                        Assert.DoesNotContain("font-weight", view);
                        Assert.DoesNotContain("h1", view);
                    }

                    app.Click("disableCSScssbar");
                    foreach (string view in new[] { app.IEView, app.MozView })
                    {
                        // Re-enabling removes the base rule and restores all three sheets,
                        // including the margin of 5px from the earlier edit.
                        Assert.DoesNotContain("Times New Roman", view);
                        Assert.Contains("body { margin: 5px; }", view);
                        Assert.Contains("p { font-weight: bold; }", view);
                        Assert.Contains("h1 { color:red; }", view);
                    }

                    // The image rule is added to both engines but kept out of the editor text, and
                    // a second click removes it again.
                    app.Click("disableImagescssbar");
                    Assert.Contains("img {visibility: hidden;}", app.IEView);
                    Assert.Contains("img {visibility: hidden;}", app.MozView);
                    Assert.DoesNotContain("img", app.Editor(2).Text);
                    app.Click("disableImagescssbar");
                    Assert.DoesNotContain("img", app.IEView + app.MozView);
                }
            });
        }

        [Fact]
        public void OutliningPutsOnAndTakesOffOutlineRules()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = EditThreeSheets(server))
                {
                    // The outline rule goes only to the engines and never into the sheet being
                    // edited, and a second click toggles it off.
                    app.Click("outlineDivElementscssbar");
                    Assert.Contains("div, span {outline: 1px solid red;}", app.IEView);
                    Assert.Contains("div, span {outline: 1px solid red;}", app.MozView);
                    Assert.DoesNotContain("outline", app.Editor(2).Text);
                    app.Click("outlineDivElementscssbar");
                    Assert.DoesNotContain("outline", app.IEView + app.MozView);

                    app.Click("outlineBlockLevelElementscssbar");
                    // The block-level outlining writes one rule for each of these tag groups and
                    // no universal rule.
                    foreach (string tags in new[] { "div, span", "p, blockquote", "h1, h2, h3, h4, h5, h6", "ol, ul, li", "table, th, td, tr", "iframe, frame, frameset", "img", "a" })
                    {
                        Assert.Contains(tags + " {outline: 1px solid red;}", app.MozView);
                    }
                    Assert.DoesNotContain("* {outline", app.MozView);
                }
            });
        }

        [Fact]
        public void CloseGoesBackToNavigationAndRefreshReopensTheEditor()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = EditThreeSheets(server))
                {
                    // Yes answers the prompt that refreshing raises over the unsaved edit.
                    app.Answer("Yes");
                    app.Editor(2).Text = "h1 { color:blue; }";
                    app.Click("toolStripButton3");
                    // After the single prompt, the reload brings back the served red rule and
                    // discards the blue edit, and the editor reopens on it.
                    app.WaitUntil(() => app.Messages.Count == 1 && app.Get<ToolStripButton>("toolStripButton10").Checked && app.Editor(2).Text.Contains("red"), "the editor reopened on the reloaded page");
                    // Reopening must rebuild the three tabs and not add to them.
                    Assert.Equal(3, app.Get<TabControl>("cssTabs").TabPages.Count);

                    // Closing the editor collapses its panel, unchecks Edit CSS and re-enables the
                    // Go button.
                    app.Click("CSSCloseBtn");
                    app.WaitForPage(server.Address + "page.html");
                    Assert.False(app.Get<ToolStripButton>("toolStripButton10").Checked);
                    Assert.True(app.Get<SplitContainer>("splitContainer1").Panel1Collapsed);
                    // After closing, the first engine's view shows the link element inside comment
                    // marks, next to the inline rule.
                    Assert.Contains("/* <link href=\"main.css\"> */", app.IEView);
                    Assert.Contains("h1 { color:red; }", app.IEView);
                    Assert.True(app.Get<ToolStripButton>("goBtn").Enabled);
                }
            });
        }
    }
}
