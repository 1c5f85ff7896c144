/*
 * Runs a page viewer with two browser engines and a live CSS editor over them. The first engine
 * navigates; Edit CSS shows a waiting window and loads the same address into the second engine.
 * When that load completes, finishNav gives each style sheet, imported ones included, a number, a
 * tab with a syntax editor and a temporary .cssvista-css copy in the working directory. updateCSS
 * writes each editor's text to its copy, points @import lines at the imported sheets' copies,
 * appends the outline and hide-images rules, and has applyCSSFile point both engines at the
 * copies; it runs on the one-second preview timer after edits, on Ctrl+S and on each option
 * toggle. A sheet's number indexes a set of parallel arrays shared by these methods and equals its
 * tab index; leaving editing reloads the page, and closing deletes the copies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CSSEditor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The process's current directory when the form loaded, which can differ from the
        /// executable's folder; every sheet's temporary copy is written here, and Form1_FormClosing
        /// deletes the copies from here.
        /// </summary>
        public String workingDIR;
        public String newCSSLoc;
        /// <summary>
        /// True only while updateCSS runs; css_TextChanged marks the preview stale only when this
        /// is false.
        /// </summary>
        public bool updatingCSS;

        public string homeURL = "http://www.selnoren.example/cssvista/launch/0.2/";
        public string navStart = "STOP";
        /// <summary>
        /// Number of style sheets numbered for the current page, which is also the number the next
        /// sheet will get. finishNav resets it to zero, and updateCSS walks sheets 0 to
        /// cssGlobalCounter - 1.
        /// </summary>
        private int cssGlobalCounter;
        /// <summary>
        /// Sheets whose download failed during the last finishNav; a nonzero count is reported in
        /// the status bar.
        /// </summary>
        private int failedCSSCount;
        /// <summary>
        /// While true, each page the first engine completes starts CSS editing again through
        /// loadCSSEditor; loadCSSEditor_Part2 sets it and unloadCSSEditor clears it.
        /// </summary>
        private bool isInCSSEditingMode;
        /// <summary>
        /// Set by loadCSSEditor and cleared by finishNav, so only the second engine's first page
        /// completion after loadCSSEditor builds the CSS pane.
        /// </summary>
        private bool browserChangesAllowed;
        /// <summary>
        /// This array and the per-sheet arrays below it are parallel and indexed by sheet number;
        /// with 100 entries each, a page can number at most 100 sheets, imported ones included.
        /// </summary>
        private TabPage[] cssTabPages = new TabPage[100];
        private ActiproSoftware.SyntaxEditor.Document[] cssTextBoxesDoc = new ActiproSoftware.SyntaxEditor.Document[100];
        private ActiproSoftware.SyntaxEditor.SyntaxEditor[] cssTextBoxes = new ActiproSoftware.SyntaxEditor.SyntaxEditor[100];
        /// <summary>
        /// For each top-level sheet, the element in the second engine's document that owns the
        /// matching sheet; imported sheets have none.
        /// </summary>
        mshtml.IHTMLElement[] mozElements = new mshtml.IHTMLElement[100];
        /// <summary>
        /// Full path of each sheet's temporary copy; the two arrays after it hold the sheet's href
        /// as written and as resolved to an absolute address.
        /// </summary>
        string[] cssURLs = new string[100];
        string[] cssURLsOrig = new string[100];
        string[] cssURLsOrigAbsolute = new string[100];
        /// <summary>
        /// Chooses status bar messages and the random query number that gives each reload of a copy
        /// a different address.
        /// </summary>
        System.Random rnd = new System.Random();
        /// <summary>
        /// When on, edits reach the preview through the timer and every key release in css_KeyUp;
        /// when off, only Ctrl+S applies them.
        /// </summary>
        private bool autoRefresh = true;
        private DateTime stopDoubleLoading = DateTime.Now.Subtract(new TimeSpan(9, 9, 9));
        /// <summary>
        /// Text last written to each copy: the editor's text with its imports pointed at copies
        /// and, on one sheet, the added rules.
        /// </summary>
        private string[] cssBuffers = new string[100];
        private bool navEnabled = true;
        private bool[] isFromStyleSheet = new bool[100];
        /// <summary>
        /// Number of the sheet that imports each sheet, or -1 for a top-level sheet; updateCSS
        /// finds a sheet's imports by matching this.
        /// </summary>
        private int[] fromStyleTagCSSCount = new int[100];
        /// <summary>
        /// Owning element's text when the sheet was loaded, later replaced by what applyCSSFile
        /// wrote, so a style element is recognised as unchanged.
        /// </summary>
        private string[] cssOrigInnerHTML = new string[100];
        /// <summary>
        /// Waiting window shown from the Edit CSS click until loadCSSEditor_Part2 hides it.
        /// </summary>
        private waitingForm wf = new waitingForm();
        private string[] origImportLine = new string[100];
        private int outlinedElementsCount;
        private int timesUpdatedSinceLastSave;
        private Uri[] ftpCSSServerFilePaths = new Uri[100];
        /// <summary>
        /// Set when an editor's text changes with auto refresh on; updatePreviewTimer_Tick applies
        /// the edits and updateCSS clears it.
        /// </summary>
        private bool previewIsStale;
        /// <summary>
        /// One options object handed to every find form, so find settings carry from one search to
        /// the next.
        /// </summary>
        private ActiproSoftware.SyntaxEditor.FindReplaceOptions findReplaceOptions = new ActiproSoftware.SyntaxEditor.FindReplaceOptions();
        /// <summary>
        /// Folder beside the executable holding the language definitions; loadStyleSheetTab loads
        /// CSS.xml from it.
        /// </summary>
        private string languagePath = "";
        private string projectPath = "";
        /// <summary>
        /// False while images are hidden; updateCSS then adds a rule that hides img elements.
        /// </summary>
        private bool showImages = true;
        /// <summary>
        /// False while Disable CSS is on; updateCSS then rewrites the disabled copies instead of
        /// the editors' text.
        /// </summary>
        private bool applyCSS = true;

        /// <summary>
        /// One entry per kind of element outlining, built in Form1_Load from the outline menu
        /// items; updateCSS turns each active entry into an outline rule.
        /// </summary>
        private outlineType[] outlineTypes = new outlineType[9];


        /// <summary>
        /// Outline rule of each kind that is on, keyed by its comma-joined tag list;
        /// toggleElementOutlining adds and removes entries.
        /// </summary>
        private Hashtable tagsHash = new Hashtable();

        public Form1()
        {
            InitializeComponent();
        }

        

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing with CloseReason.ApplicationExitCall, so
            // Form1_FormClosing still deletes the copies but does not exit a second time.
            Application.Exit();
        }




        /// <summary>
        /// Both tab captions take the first engine's title; the second engine's own title is not
        /// read.
        /// </summary>
        private void finishNav2()
        {
            IEtab.Text = IE.DocumentTitle;
            MOZtab.Text = IE.DocumentTitle;
        }

        private void sync(string linkFrom, string fullURL)
        {
        }


        /// <summary>
        /// Navigates the first engine to the address bar's text and writes the text back as
        /// Uri.AbsoluteUri, so the bar shows the normalized form, with a space in the path shown as
        /// %20.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Uri url2;

            try
            {
                url2 = new Uri(url.Text);
                url.Text = url2.AbsoluteUri;
                IE.Navigate(url2);
            }
            catch
            {
                //first try adding the "http://" bit to the URL in an attempt to rectify the problem:
                try
                {
                    url2 = new Uri("http://" + url.Text);
                    url.Text = url2.AbsoluteUri;
                    IE.Navigate(url2);
                }
                catch
                {
                    //the final error message insisting that they enter something sensible:
                    MessageBox.Show("\"" + url.Text + "\" is not a valid location.");
                }
            }
        }

        private void IE_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
        }

        /// <summary>
        /// Shows one of a fixed set of sixteen messages in the status label, chosen at random each
        /// time a page completes or a version is saved.
        /// </summary>
        private void setStatusBarMessage()
        {
            string[] statusBarMessages = new string[16];
            statusBarMessages[0] = "Want to see how this page looks on a Mac?";
            statusBarMessages[1] = "Want to see how this page looks in other versions of Internet Explorer?";
            statusBarMessages[2] = "If you like CSSVista we think you'll also like SelnoRen";
            statusBarMessages[3] = "Our main product is SelnoRen, a compatibility testing service";
            statusBarMessages[4] = "If you like this, just wait til you see SelnoRen";
            statusBarMessages[5] = "Hey, your page looks good! But will it work in IE 5?";
            statusBarMessages[6] = "With SelnoRen we've tried to make testing as painless as possible";
            statusBarMessages[7] = "Check out our SelnoRen demo video featuring Sam's seductive voice";
            statusBarMessages[8] = "Your page looks great! But will it work on a Mac?";
            statusBarMessages[9] = "Shameless promotion of our paid-for product (SelnoRen) goes here";
            statusBarMessages[10] = "SelnoRen gives you screenshots of your page on almost any browser";
            statusBarMessages[11] = "Wonder how this page will look in 256 color mode?";
            statusBarMessages[12] = "SelnoRen lets you test your page in all versions of Internet Explorer";
            statusBarMessages[13] = "You can get a day's SelnoRen access for just $9";
            statusBarMessages[14] = "A week's SelnoRen access costs just $19";
            statusBarMessages[15] = "As a web designer, you're our type of person. We think you'll like SelnoRen";

            // Random.Next excludes its upper bound, so the index runs from 0 to 15 and every entry
            // can be picked.
            int i = rnd.Next(0, statusBarMessages.Length);
            toolStripStatusLabel1.Text = statusBarMessages[i];
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            
            // Copies go to the current directory rather than the executable's folder; projectPath
            // below is the executable's folder and ends in a backslash so folder names can be
            // appended.
            workingDIR = Directory.GetCurrentDirectory();
            projectPath = Path.GetFullPath(Path.GetDirectoryName(Application.ExecutablePath) + "\\");
            languagePath = projectPath + "Languages\\";


            if(CSSVista.AutoUpdate.IsUpdatable())
            {
                CSSVista.AutoUpdate.UpdateFiles();
            }

            setStatusBarMessage();

            // The nine kinds of element outlining take their tags from the outline menu's items,
            // in order; the last, all elements, has no item that turns it on.
            ToolStripMenuItem[] outlineMenuItems = { outlineDivElementscssbar, outlineImagescssbar, outlineFramescssbar, outlineToolStripMenuItem1, outlineTableThTdTrToolStripMenuItem, outlineIframeFrameFramesetToolStripMenuItem, outlineImgToolStripMenuItem, outlineAToolStripMenuItem, outlineAllElementscssbar };
            for (int a = 0; a < outlineTypes.Length; a++)
            {
                outlineTypes[a] = new outlineType(outlineMenuItems[a].Text);
            }

            // Marks every sheet number as imported by nothing; finishNav does this again for each
            // page before numbering its sheets.
            for (int a = 0; a < fromStyleTagCSSCount.Length; a++)
            {
                fromStyleTagCSSCount[a] = -1;
            }

            navStart = "STOP";
            isInCSSEditingMode = false;
            // The second engine's tab is kept out of the tab view until editing starts;
            // loadCSSEditor_Part2 adds it back and unloadCSSEditor takes it out again.
            tabs.TabPages.Remove(MOZtab);
            tabs.Visible = false;
            // A control has one parent, so adding the browsers to the split panels moves them out
            // of their tab pages; the lower panel starts collapsed, so only the first engine is
            // seen while navigating.
            splitPanels.Visible = true;
            IESplitPanel.Controls.Add(IE);
            MOZSplitPanel.Controls.Add(moz);

            // Only the first engine loads the home page; the second engine loads a page only when
            // editing starts.
            IE.Navigate(homeURL);




        }

        /// <summary>
        /// Return arrives here as '\r'; marking it handled keeps the box from taking the character
        /// as text.
        /// </summary>
        private void url_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                button1_Click(goBtn, e);
                e.Handled = true;
            }
        }

        private void moz_BeforeNavigate2(object sender, AxMOZILLACONTROLLib.DWebBrowserEvents2_BeforeNavigate2Event e)
        {

        }

        private void moz_NavigateComplete2(object sender, AxMOZILLACONTROLLib.DWebBrowserEvents2_NavigateComplete2Event e)
        {

        }



        private void amendAndSaveCSS(int cssCount)
        {
        }

        /// <summary>
        /// Wired to every editor's KeyPress in loadStyleSheetTab, so Ctrl+S applies all sheets
        /// whatever the auto refresh setting.
        /// </summary>
        private void css_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Ctrl+S updates the preview manually
            if (e.KeyChar == 19)
            {
                updateCSS();
            }
        }

        /// <summary>
        /// With auto refresh on, each key release rewrites and applies every sheet at once rather
        /// than waiting for the preview timer.
        /// </summary>
        private void css_KeyUp(object sender, KeyEventArgs e)
        {

            if (autoRefresh == true)
            {
                updateCSS();
            }

        }

        /// <summary>
        /// Deletes every *.cssvista-css file in workingDIR, the names loadStyleSheetTab gives the
        /// copies; any failure is swallowed and e.Cancel is never set, so closing goes ahead.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(workingDIR);
                FileInfo[] fi = di.GetFiles("*.cssvista-css");
                foreach (FileInfo f in fi)
                {
                    f.Delete();
                }
                // Application.Exit is called from inside the closing handler and is skipped if a
                // delete throws, or if Application.Exit is what closes the window, which would
                // call this handler again without end.
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                {
                    Application.Exit();
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Sends both engines to the home page.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            IE.Navigate(homeURL);
            moz.Navigate(homeURL);
        }

        private void css_Leave(object sender, EventArgs e)
        {

        }

        private void moz_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs when the first engine finishes a page: the address bar takes the document's final
        /// address, which can differ from the typed one, and Edit CSS, turned off by
        /// IE_Navigating_1, is turned back on.
        /// </summary>
        private void IE_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            url.Text = IE.Document.Url.AbsoluteUri;
            progressBar.Visible = false;

            setStatusBarMessage();
            toolStripButton10.Enabled = true;
            editCSSToolStripMenuItem.Enabled = true;
            // isInCSSEditingMode is true here after toolStripButton3_Click set it before
            // reloading; loadCSSEditor then reopens the editors for the reloaded page.
            if (isInCSSEditingMode)
            {
                loadCSSEditor();
            }
        }

        private void url_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refresh: outside editing it just reloads the first engine; while editing it asks first,
        /// because reloading drops every edit.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (isInCSSEditingMode)
            {
                DialogResult dr = MessageBox.Show("Are you sure you wish to refresh while editing CSS?\nAll changes will be discarded.", "Are you sure?", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // unloadCSSEditor turns the first engine's navigation back on and clears the
                    // editing flag; setting the flag again afterwards makes IE_DocumentCompleted
                    // restart editing for the reloaded page.
                    unloadCSSEditor();
                    isInCSSEditingMode = true;
                    string myUrl = IE.Url.ToString();
                    // Navigating both engines to the current address reloads the page's own
                    // sheets, replacing the copies the engines were pointed at.
                    IE.Navigate(myUrl);
                    moz.Navigate(myUrl);
                }
            }
            else
            {
                IE.Refresh();
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            IE.Stop();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            IE.GoForward();
        }



        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            IE.GoBack();
        }

        /// <summary>
        /// Toggles between tab view and split view, using the button's check mark as the current
        /// state and keeping splitViewMenuBtn's check in step; each branch moves both browsers into
        /// the panels of the view it shows.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (toolStripButton6.Checked == true)
            {
                toolStripButton6.Checked = false;
                splitViewMenuBtn.Checked = false;
                tabs.Visible = true;
                splitPanels.Visible = false;
                IEPanel.Controls.Add(IE);
                mozPanel.Controls.Add(moz);
            }
            else
            {
                toolStripButton6.Checked = true;
                tabs.Visible = false;
                splitViewMenuBtn.Checked = true;

                splitPanels.Visible = true;
                IESplitPanel.Controls.Add(IE);
                MOZSplitPanel.Controls.Add(moz);

                // Titles are copied only when split view is entered; both show the first engine's
                // title.
                IETitle.Text = IE.DocumentTitle;
                MOZTitle.Text = IE.DocumentTitle;
            }
        }

        /// <summary>
        /// Flips auto refresh without touching the menu check mark that
        /// automaticCSSRefreshingToolStripMenuItem_Click keeps.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (autoRefresh == false)
            {
                autoRefresh = true;
            }
            else
            {
                autoRefresh = false;
            }
        }

        /// <summary>
        /// Only marks the preview stale; updatePreviewTimer_Tick then applies it, so a burst of
        /// typing costs at most one rewrite per timer tick, which the designer sets to 1000 ms.
        /// </summary>
        private void css_TextChanged(object sender, EventArgs e)
        {
            if ((updatingCSS == false) && (autoRefresh == true))
            {
                previewIsStale = true;
            }
        }

        /// <summary>
        /// Closes the second engine's current document before each navigation. Before any document
        /// exists the cast gives null and the call throws; the catch ignores that and any other
        /// failure.
        /// </summary>
        private void moz_BeforeNavigate2_1(object sender, AxMOZILLACONTROLLib.DWebBrowserEvents2_BeforeNavigate2Event e)
        {
            mshtml.IHTMLDocument2 doc = moz.Document as mshtml.IHTMLDocument2;
            
            try
            {
                doc.close();
            }
            catch
            {

            }
                
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the editor only while browserChangesAllowed is set. finishNav clears it during
        /// this same call, so every later completion is ignored until loadCSSEditor sets it again.
        /// </summary>
        private void moz_DocumentComplete(object sender, AxMOZILLACONTROLLib.DWebBrowserEvents2_DocumentCompleteEvent e)
        {
            if (browserChangesAllowed == true)
            {
                loadCSSEditor_Part2();
            }
        }

        /// <summary>
        /// The Edit CSS button works as a switch: loadCSSEditor_Part2 checks it and unloadCSSEditor
        /// unchecks it. Checked, it asks, leaves editing and reloads the page; unchecked, it starts
        /// the waiting sequence.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (toolStripButton10.Checked == true)
            {
                DialogResult dr = MessageBox.Show("Are you sure you wish to revert to navigation mode?\nAll changes will be discarded.", "Are you sure?", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    editCSSToolStripMenuItem.Checked = false;
                    unloadCSSEditor();
                    // Reloading puts back the page's own sheets, whose rules finishNav emptied in
                    // the first engine.
                    IE.Navigate(IE.Document.Url);
                }
            }
            else
            {
                // Editing starts only once the first engine is idle; a busy engine gets a message
                // and nothing else changes.
                if (IE.IsBusy == true)
                {
                    MessageBox.Show("Sorry, your page hasn't finished loading just yet.\n\nGive it a moment and try again.", "CSS Unavailable: The document has not finished loading.");
                }
                else
                {
                    editCSSToolStripMenuItem.Checked = true;
                    // Centres the waiting window on the form: with the form 880 wide at Left 100
                    // and the window 300 wide, Left = 440 - 150 + 100 = 390.
                    wf.Left = (this.Width / 2) - (wf.Width / 2) + this.Left;
                    wf.Top = (this.Height / 2) - (wf.Height / 2) + this.Top;
                    wf.Show();
                    // The timer's tick calls loadCSSEditor once the waiting window has been shown;
                    // the designer sets no interval, so the WinForms default of 100 ms applies.
                    waitingTimer.Enabled = true;
                }
            }
        }

        private void url_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Return also navigates on key release; urlTextBox.IsInputKey lets Return reach the box's
        /// key events instead of being taken by the toolbar.
        /// </summary>
        private void url_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button1_Click(goBtn, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Switches the window into editing mode once the second engine holds the page. Navigation
        /// in the first engine is turned off so it stays on the page the sheet numbers refer to.
        /// </summary>
        public void loadCSSEditor_Part2()
        {
            IE.AllowNavigation = false;
            isInCSSEditingMode = true;
            // finishNav reads both engines' documents, which is why this runs from the second
            // engine's DocumentComplete and not earlier.
            finishNav();
            toolStripButton10.Checked = true;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            toolStripButton4.Enabled = false;
            goBtn.Enabled = false;
            url.Enabled = false;
            openURLToolStripMenuItem.Enabled = false;
            toolStripButton6.Enabled = true;
            splitViewMenuBtn.Enabled = true;
            // Opens the lower split panel so both engines show at once.
            splitPanels.Panel2Collapsed = false;
            toolStrip4.Visible = true;
            automaticCSSRefreshingToolStripMenuItem.Enabled = true;
            advancedOptionsToolStripMenuItem.Enabled = true;
            // Uncollapsing Panel1 shows the CSS tabs and their toolbar beside the browsers.
            splitContainer1.Panel1Collapsed = false;

            // The second engine's tab returns to the tab view; split view is forced next, so the
            // browser itself sits in MOZSplitPanel until the view is toggled.
            tabs.TabPages.Add(MOZtab);

            toolStripButton6.Checked = true;
            splitViewMenuBtn.Checked = true;
            tabs.Visible = false;
            splitPanels.Visible = true;
            IESplitPanel.Controls.Add(IE);
            MOZSplitPanel.Controls.Add(moz);

            IETitle.Text = IE.DocumentTitle;
            MOZTitle.Text = IE.DocumentTitle;


            // The waiting window shown by toolStripButton10_Click is hidden only after the pane is
            // built and the first update applied.
            wf.Hide();
        }

        /// <summary>
        /// Builds the CSS pane for the page that both engines now show: a tab with an editor for
        /// each style sheet of the first engine's document, and for each sheet that one imports,
        /// then switches both engines to the temporary copies that the editors write.
        /// </summary>
        private void finishNav()
        {
            // Starts from a clean pane, so that no tab of an earlier page is left.
            cssTabs.TabPages.Clear();
            // Clears the per-sheet references of the earlier page so no editor, element or import
            // mark survives into the new numbering; the string arrays are overwritten sheet by
            // sheet instead.
            Array.Clear(cssTextBoxes, 0, cssTextBoxes.Length);
            Array.Clear(cssTextBoxesDoc, 0, cssTextBoxesDoc.Length);
            Array.Clear(mozElements, 0, mozElements.Length);
            Array.Clear(isFromStyleSheet, 0, isFromStyleSheet.Length);
            for (int a = 0; a < fromStyleTagCSSCount.Length; a++)
            {
                fromStyleTagCSSCount[a] = -1;
            }
            // Numbering restarts at 0, the number disableCSScssbar_Click gives the base rule.
            cssGlobalCounter = 0;
            failedCSSCount = 0;

            // The first engine's sheets come from its DOM document, while the second engine's
            // Document is the document itself; both are read through the same mshtml interface.
            mshtml.IHTMLStyleSheetsCollection ieSheets = ((mshtml.IHTMLDocument2)IE.Document.DomDocument).styleSheets;
            mshtml.IHTMLStyleSheetsCollection mozSheets = ((mshtml.IHTMLDocument2)moz.Document).styleSheets;
            // Walks only top-level sheets; loadStyleSheetTab reaches imported sheets through
            // recursion.
            for (int a = 0; a < ieSheets.length; a++)
            {
                // The number is taken before loadStyleSheetTab advances the counter past this
                // sheet and every sheet it imports: if the first sheet imports two sheets they get
                // 0, 1 and 2, and the next top-level sheet gets 3, so mozElements[3] holds its
                // element.
                int cssCount = cssGlobalCounter;
                loadStyleSheetTab(ieSheets.item(a), IE.Document.Url, -1);
                // Both engines show the same page, so their sheets match one to one.
                if (a < mozSheets.length)
                {
                    // Only top-level sheets get an element; if the second engine has fewer sheets,
                    // the rest stay null and applyCSSFile changes only the first engine for them.
                    mozElements[cssCount] = mozSheets.item(a).owningElement;
                }
                // The first engine's sheet keeps none of its own rules: updateCSS imports the
                // temporary copy in their place.
                ieSheets.item(a).cssText = "";
            }//For each style sheet

            // Failed sheets still have tabs, empty ones, so the message is the only sign of the
            // failure.
            if (failedCSSCount > 0)
            {
                toolStripStatusLabel1.Text = failedCSSCount + " style sheet(s) could not be loaded.";
            }
            // From now on the preview timer applies edits that css_TextChanged marks as stale.
            updatePreviewTimer.Enabled = true;
            // Cleared before the first update so no further completion of the second engine
            // rebuilds the pane.
            browserChangesAllowed = false;
            // The first update writes every copy and points both engines at them, so the preview
            // comes from the copies from the start.
            updateCSS();
        }

        /// <summary>
        /// Gives a style sheet the next sheet number, its text, its temporary copy and a tab with
        /// its editor, then does the same for each sheet it imports. importedBy is the number of
        /// the sheet that imports it, or -1.
        /// </summary>
        private void loadStyleSheetTab(mshtml.IHTMLStyleSheet sheet, Uri baseUrl, int importedBy)
        {
            // The number is taken and the counter advanced before any recursion, so numbering is
            // depth-first: a sheet comes before its imports, and its imports come before the next
            // top-level sheet.
            int cssCount = cssGlobalCounter;
            cssGlobalCounter++;
            // A sheet with an importing sheet is marked as imported and records that sheet's
            // number; a top-level sheet records -1.
            isFromStyleSheet[cssCount] = (importedBy != -1);
            fromStyleTagCSSCount[cssCount] = importedBy;
            // The owning element's text is kept for inline sheets, whose text it is, and for
            // applyCSSFile's later comparison.
            cssOrigInnerHTML[cssCount] = sheet.owningElement.innerHTML;

            string cssText = "";
            string tabName = "inline style";
            // Sheets from a link element or an @import are downloaded from their address; a style
            // element's sheet takes the element's own text instead.
            if ((importedBy != -1) || (sheet.owningElement.tagName.ToLower() == "link"))
            {
                cssURLsOrig[cssCount] = sheet.href;
                // A relative href resolves against the base: a page at /a/index.html linking
                // "css/site.css" gives /a/css/site.css, and an import "parts/x.css" inside that
                // sheet then gives /a/css/parts/x.css.
                Uri cssUrl = new Uri(baseUrl, sheet.href);
                // The base becomes this sheet's own address, so the sheets it imports resolve
                // relative to it, as the example above shows.
                baseUrl = cssUrl;
                cssURLsOrigAbsolute[cssCount] = cssUrl.AbsoluteUri;
                // The tab is named after the last path segment, such as "site.css"; an address
                // whose path ends in "/" gives an empty name.
                tabName = Path.GetFileName(cssUrl.LocalPath);
                try
                {
                    using (WebClient cssClient = new WebClient())
                    {
                        cssClient.Encoding = Encoding.UTF8;
                        cssText = cssClient.DownloadString(cssUrl);
                    }
                }
                catch
                {
                    // The tab stays, empty, so that every sheet keeps its number.
                    failedCSSCount++;
                }
            }
            else
            {
                // An inline sheet's text is its element's content as it stands in the first
                // engine.
                cssText = cssOrigInnerHTML[cssCount];
            }//If linked or imported
            // Every character that is not a word character, dot or hyphen becomes "_", and the
            // number prefix keeps copies apart when two sheets share a name: sheet 3 named "main
            // style.css" gets "3_main_style.css.cssvista-css".
            cssURLs[cssCount] = workingDIR + "\\" + cssCount + "_" + Regex.Replace(tabName, @"[^\w.-]", "_") + ".cssvista-css";

            ActiproSoftware.SyntaxEditor.SyntaxEditor editor = new ActiproSoftware.SyntaxEditor.SyntaxEditor();
            cssTextBoxes[cssCount] = editor;
            cssTextBoxesDoc[cssCount] = editor.Document;
            editor.Dock = DockStyle.Fill;
            // The language-loading handler is attached before LoadLanguage, so the semantic parser
            // is set while CSS.xml loads.
            editor.DocumentSyntaxLanguageLoading += new EventHandler<ActiproSoftware.SyntaxEditor.SyntaxLanguageEventArgs>(editor_DocumentSyntaxLanguageLoading);
            editor.Document.LoadLanguage(languagePath + "CSS.xml");
            // The text is set before TextChanged is attached, so loading a sheet does not mark the
            // preview stale.
            editor.Text = cssText;
            // Tag holds the first engine's sheet object; applyCSSFile adds the import of the copy
            // to it.
            editor.Tag = sheet;
            editor.TextChanged += new EventHandler(css_TextChanged);
            editor.KeyPress += new KeyPressEventHandler(css_KeyPress);
            editor.Trigger += new EventHandler<ActiproSoftware.SyntaxEditor.TriggerEventArgs>(editor_Trigger);
            editor.KeyTyping += new EventHandler<ActiproSoftware.SyntaxEditor.KeyTypingEventArgs>(editor_KeyTyping);
            editor.SmartIndent += new EventHandler<ActiproSoftware.SyntaxEditor.SmartIndentEventArgs>(editor_SmartIndent);
            cssTabPages[cssCount] = new TabPage(tabName);
            cssTabPages[cssCount].Controls.Add(editor);
            // Tabs are added in number order, so tab index a is sheet a; disableCSScssbar_Click
            // takes the tab count as the sheet count.
            cssTabs.TabPages.Add(cssTabPages[cssCount]);

            // Each imported sheet gets a tab of its own; its @import line is kept so that the
            // importing sheet's copy can import the imported sheet's copy instead.
            for (int a = 0; a < sheet.imports.length; a++)
            {
                mshtml.IHTMLStyleSheet importedSheet = sheet.imports.item(a);
                // Finds the statement that imports this sheet in the text just read, from
                // "@import" to the next semicolon, such as @import url("parts/x.css") screen; for
                // href parts/x.css. An import whose href is not found in that text gets no tab,
                // which includes every import of a sheet whose download failed.
                Match importLine = Regex.Match(cssText, @"@import[^;]*" + Regex.Escape(importedSheet.href) + @"[^;]*;");
                if (importLine.Success)
                {
                    // Stored under cssGlobalCounter, the number the recursive call is about to
                    // give the imported sheet; updateCSS replaces this exact text in the importing
                    // sheet's copy.
                    origImportLine[cssGlobalCounter] = importLine.Value;
                    loadStyleSheetTab(importedSheet, baseUrl, cssCount);
                }
            }//For each import
        }

        /// <summary>
        /// Sets the flag moz_DocumentComplete checks and loads the first engine's address into the
        /// second engine; editing continues in loadCSSEditor_Part2 when that load completes.
        /// </summary>
        public void loadCSSEditor()
        {
            browserChangesAllowed = true;
            moz.Navigate(IE.Document.Url.ToString());
        }

        /// <summary>
        /// Returns the window to navigation mode; the preview timer is stopped first so no tick
        /// applies copies while the pane is taken down. The tabs and the engines' current CSS are
        /// left as they are, and callers reload the page.
        /// </summary>
        public void unloadCSSEditor()
        {
            updatePreviewTimer.Enabled = false;
            isInCSSEditingMode = false;
            // Navigation has to be allowed again before the callers' reload can run.
            IE.AllowNavigation = true;
            toolStripButton10.Checked = false;
            tabs.Visible = false;
            splitPanels.Visible = true;
            IESplitPanel.Controls.Add(IE);
            MOZSplitPanel.Controls.Add(moz);
            toolStripButton1.Enabled = true;
            toolStripButton2.Enabled = true;
            openURLToolStripMenuItem.Enabled = true;
            toolStripButton4.Enabled = true;
            toolStripButton10.Enabled = true;
            editCSSToolStripMenuItem.Enabled = true;
            goBtn.Enabled = true;
            url.Enabled = true;
            toolStripButton6.Checked = false;
            toolStripButton6.Enabled = false;
            splitViewMenuBtn.Checked = false;
            splitViewMenuBtn.Enabled = false;
            advancedOptionsToolStripMenuItem.Enabled = false;
            automaticCSSRefreshingToolStripMenuItem.Enabled = false;
            // Collapsing the lower split panel and CSS pane leaves only the first engine in view.
            splitPanels.Panel2Collapsed = true;
            toolStrip4.Visible = false;
            isInCSSEditingMode = false;
            splitContainer1.Panel1Collapsed = true;
            tabs.TabPages.Remove(MOZtab);
            // The version list drops its entries and gets back its placeholder item.
            versionRecoveryBtn.DropDownItems.Clear();
            versionRecoveryBtn.DropDownItems.Add(versionRecoveryDefaultMenuItem);

        }
        private void waitingTimer_Tick(object sender, EventArgs e)
        {
            // Runs once: the timer turns itself off before starting the load.
            waitingTimer.Enabled = false;
            loadCSSEditor();
        }

        private void navModeBtn_Click(object sender, EventArgs e)
        {
        }

        private void url_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaves editing like the checked Edit CSS button, after the same question, and reloads
        /// the page to drop the edits; editCSSToolStripMenuItem's check mark is not changed here.
        /// </summary>
        private void CSSCloseBtn_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you wish to revert to navigation mode?\nAll changes will be discarded.", "Are you sure?", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                unloadCSSEditor();
                IE.Navigate(IE.Document.Url);
            }
        }

        /// <summary>
        /// Starts the program from getDefaultBrowser with a fixed address as its argument.
        /// </summary>
        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = getDefaultBrowser();
            p.StartInfo.Arguments = "http://www.selnoren.example/";
            p.Start();
        }

        /// <summary>
        /// Reads the default value of HTTP\shell\open\command under HKEY_CLASSES_ROOT, lowercases
        /// it and removes its quotes. A missing key leaves key null, and the NullReferenceException
        /// reaches the caller after the finally block runs.
        /// </summary>
        private String getDefaultBrowser()
        {

            string browser = string.Empty;
            Microsoft.Win32.RegistryKey key = null;

            try
            {
                key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("HTTP\\shell\\open\\command", false);

                //trim off quotes
                browser = key.GetValue(null).ToString().ToLower().Replace("\"", "");
                // Only a command that does not end in "exe" is cut back to the end of its last
                // ".exe": "c:\x\x.exe -url %1" becomes "c:\x\x.exe". If no ".exe" appears,
                // LastIndexOf gives -1 and the cut keeps the first three characters.
                if (!browser.EndsWith("exe"))
                {
                    //get rid of everything after the ".exe"
                    browser = browser.Substring(0, browser.LastIndexOf(".exe") + 4);
                }
            }
            finally
            {
                // The key is closed even when reading its value throws.
                if (key != null)
                {
                    key.Close();
                }
            }

            return browser;
        }

        /// <summary>
        /// Each navigation shows the progress bar and turns off Edit CSS until IE_DocumentCompleted
        /// turns it back on, so editing cannot start on a half-loaded page.
        /// </summary>
        private void IE_Navigating_1(object sender, WebBrowserNavigatingEventArgs e)
        {
            progressBar.Visible = true;
            toolStripButton10.Enabled = false;
            editCSSToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// The long progress values pass through text into int, which throws beyond the int range.
        /// The maximum is set first so the check uses it, and Value is set only between Minimum and
        /// the new Maximum, since the bar rejects any other value; for example 2500 of 10000 shows
        /// a quarter.
        /// </summary>
        private void IE_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            progressBar.Maximum = int.Parse(e.MaximumProgress.ToString());
            if (int.Parse(e.CurrentProgress.ToString()) <= progressBar.Maximum)
                if (int.Parse(e.CurrentProgress.ToString()) >= progressBar.Minimum)
                    progressBar.Value = int.Parse(e.CurrentProgress.ToString());
        }

        /// <summary>
        /// Only shows the dialog; the navigation happens in openDialog_FileOk.
        /// </summary>
        private void openURLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openDialog.ShowDialog();
        }

        /// <summary>
        /// Runs when a file is accepted; a failed Navigate stops the first engine instead of
        /// throwing out of the handler.
        /// </summary>
        private void openDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                IE.Navigate(openDialog.FileName);
            }
            catch
            {
                IE.Stop();
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped this item's check; toolStripButton6_Click then sets
        /// both check marks from the button's state, so they stay in step.
        /// </summary>
        private void splitViewMenuBtn_Click(object sender, EventArgs e)
        {
            toolStripButton6_Click(toolStripButton6, e);
        }

        /// <summary>
        /// Flips auto refresh and keeps the menu check mark in step with it.
        /// </summary>
        private void automaticCSSRefreshingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (autoRefresh == false)
            {
                automaticCSSRefreshingToolStripMenuItem.Checked = true;
                autoRefresh = true;
            }
            else
            {
                automaticCSSRefreshingToolStripMenuItem.Checked = false;
                autoRefresh = false;
            }
        }

        public void shortcuts(KeyEventArgs e)
        {
        }


        private void editor_KeyTyping(object sender, ActiproSoftware.SyntaxEditor.KeyTypingEventArgs e)
        {
            ActiproSoftware.SyntaxEditor.SyntaxEditor editor = (ActiproSoftware.SyntaxEditor.SyntaxEditor)sender;

            // If the user is about to type a tab...
            if ((e.KeyData == Keys.Tab) && (editor.SelectedView.Selection.EndOffset > 0))
            {
                // Get the span of the last word
                int fromIdx = editor.Document.GetWordRange(editor.SelectedView.Selection.EndOffset - 1).Min;
                // toIdx is a length, not an offset: with the caret at 10 and the word before it
                // starting at 5, it is 5, and GetSubstring returns those five characters.
                int toIdx = editor.SelectedView.Selection.EndOffset - fromIdx;
                string lastWord = editor.Document.GetSubstring(fromIdx, toIdx);
                ActiproSoftware.SyntaxEditor.CodeSnippet snippet = null;
                if (snippet != null)
                {
                    // Cancel the tab from being added to the document since we are
                    //   replacing the text with a template
                    e.Cancel = true;
                    // Activate the snippet, replacing the specified text range
                    editor.IntelliPrompt.CodeSnippets.Activate(snippet, fromIdx, toIdx);
                }
            }
        }

        /// <summary>
        /// For the C#, Java, JScript and PHP keys, walks back from the selection start over
        /// whitespace tokens and adds one indent level when the first other token is an opening
        /// brace. Any other key, CSS included, keeps the indent the editor computed.
        /// </summary>
        private void editor_SmartIndent(object sender, ActiproSoftware.SyntaxEditor.SmartIndentEventArgs e)
        {
            ActiproSoftware.SyntaxEditor.SyntaxEditor editor = (ActiproSoftware.SyntaxEditor.SyntaxEditor)sender;

            // Check if the language is CSharp, Java, JScript or PHP
            switch (editor.Document.Language.Key)
            {
                case "C#":
                case "Java":
                case "JScript":
                case "PHP":
                    // Retrieve a reference to the text stream object which
                    //   allows for rapid traversal of the document
                    ActiproSoftware.SyntaxEditor.TextStream textStream =
                        editor.Document.GetTextStream(editor.SelectedView.Selection.FirstOffset);
                    // Loop through the stream until a non-whitespace token found
                    bool isMatch = false;
                    // The walk also ends at the start of the document.
                    while (textStream.Position > 0)
                    {
                        textStream.GoToPreviousToken();

                        // Whitespace tokens are passed over; any other token stops the walk, and
                        // only an opening brace changes the indent.
                        switch (textStream.CurrentToken.Key)
                        {
                            case "WhitespaceToken":
                                // Do nothing, loop again
                                break;
                            case "OpenCurlyBraceToken":
                                // Found one!
                                e.IndentAmount += 1;
                                isMatch = true;
                                break;
                            default:
                                // Found one!
                                isMatch = true;
                                break;
                        }

                        if (isMatch == true)
                            break;
                    }
                    break;
            }
        }



        /// <summary>
        /// Handles the Trigger event of an Editor.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">An <see cref="ActiproSoftware.SyntaxEditor.TriggerEventArgs"/> that contains the event data.</param>
        private void editor_Trigger(object sender, ActiproSoftware.SyntaxEditor.TriggerEventArgs e)
        {
            // Fills and shows the completion list for the editor's language and trigger name;
            // names that match no case show nothing.
            ActiproSoftware.SyntaxEditor.SyntaxEditor editor = (ActiproSoftware.SyntaxEditor.SyntaxEditor)sender;
            switch (editor.Document.Language.Key)
            {
                case "CSS":
                    switch (e.Trigger.Key)
                    {
                        case "PropertyListTrigger":
                        case "PropertyListTriggerTab":
                            // Get a reference to the member list
                            ActiproSoftware.SyntaxEditor.IntelliPromptMemberList editorMemberList = editor.IntelliPrompt.MemberList;

                            // The list uses the editor's built-in image list, every property entry
                            // sharing one image index.
                            editorMemberList.ImageList = ActiproSoftware.SyntaxEditor.SyntaxEditor.ReflectionImageList;
                            int memberListPropertyImageIndex = 44;

                            // The list is cleared first, so repeated triggers do not stack
                            // duplicate entries.
                            editorMemberList.Clear();

                            // A fixed list of property names in near-alphabetical order; nothing
                            // is read from the document being edited.
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("azimuth", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("background", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("background-color", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("background-attachment", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("background-image", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("background-position", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("background-repeat", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-collapse", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-color", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-spacing", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-style", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-top", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-right", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-bottom", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-left", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-top-color", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-right-color", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-bottom-color", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-left-color", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-top-style", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-right-style", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-bottom-style", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-left-style", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-top-width", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-right-width", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-bottom-width", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-left-width", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("border-width", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("bottom", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("caption-side", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("clear", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("clip", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("color", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("content", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("counter-increment", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("counter-reset", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("cue", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("cue-after", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("cue-before", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("cursor", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("direction", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("display", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("elevation", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("empty-cells", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("float", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("font", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("font-family", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("font-size", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("font-size-adjust", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("font-stretch", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("font-style", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("font-variant", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("font-weight", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("height", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("left", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("letter-spacing", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("line-height", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("list-style", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("list-style-image", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("list-style-position", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("list-style-type", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("margin", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("margin-top", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("margin-right", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("margin-bottom", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("margin-left", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("marker-offset", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("marks", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("max-height", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("max-width", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("min-height", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("min-width", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("orphans", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("outline", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("outline-color", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("outline-style", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("outline-width", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("overflow", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("padding", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("padding-top", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("padding-right", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("padding-bottom", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("padding-left", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("page", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("page-break-after", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("page-break-before", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("page-break-inside", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("pause", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("pause-after", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("pause-before", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("pitch", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("pitch-range", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("play-during", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("position", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("quotes", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("richness", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("right", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("size", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("speak", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("speak-header", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("speak-numeral", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("speak-punctuation", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("speech-rate", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("stress", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("table-layout", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("text-align", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("text-decoration", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("text-indent", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("text-shadow", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("text-transform", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("top", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("unicode-bidi", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("vertical-align", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("visibility", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("voice-family", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("volume", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("white-space", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("windows", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("width", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("word-spacing", memberListPropertyImageIndex));
                            editorMemberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("z-index", memberListPropertyImageIndex));

                            if (editorMemberList.Count > 0)
                                editorMemberList.Show();
                            break;
                    }
                    break;

                // Each tag item carries an opening part, such as "div>", and a closing part, such
                // as "</div>", for inserting the tag and its close; empty elements end in "/>" or
                // have no closing part.
                case "HTML":
                    switch (e.Trigger.Key)
                    {
                        case "TagListTrigger":
                            ActiproSoftware.SyntaxEditor.IntelliPromptMemberList memberList = editor.IntelliPrompt.MemberList;

                            memberList.ImageList = ActiproSoftware.SyntaxEditor.SyntaxEditor.ReflectionImageList;
                            int memberListClassImageIndex = 43;

                            memberList.Clear();
                            // The comment item has its own image index and wraps text in comment
                            // markers.
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("<!-- -->", 45, null, "!-- ", " -->"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("a", memberListClassImageIndex, null, "a>", "</a>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("acronym", memberListClassImageIndex, null, "acronym>", "</acronym>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("address", memberListClassImageIndex, null, "address>", "</address>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("applet", memberListClassImageIndex, null, "applet>", "</applet>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("area", memberListClassImageIndex, null, "area>", "</area>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("b", memberListClassImageIndex, null, "b>", "</b>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("base", memberListClassImageIndex, null, "base", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("basefont", memberListClassImageIndex, null, "basefont", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("bdo", memberListClassImageIndex, null, "bdo>", "</bdo>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("bgsound", memberListClassImageIndex, null, "bgsound", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("big", memberListClassImageIndex, null, "big>", "</big>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("blockquote", memberListClassImageIndex, null, "blockquote>", "</blockquote>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("body", memberListClassImageIndex, null, "body>", "</body>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("br", memberListClassImageIndex, null, "br />", null));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("button", memberListClassImageIndex, null, "button>", "</button>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("caption", memberListClassImageIndex, null, "caption>", "</caption>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("center", memberListClassImageIndex, null, "center>", "</center>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("cite", memberListClassImageIndex, null, "cite>", "</cite>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("code", memberListClassImageIndex, null, "code>", "</code>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("col", memberListClassImageIndex, null, "col", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("colgroup", memberListClassImageIndex, null, "colgroup>", "</colgroup>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("dd", memberListClassImageIndex, null, "dd>", "</dd>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("del", memberListClassImageIndex, null, "del>", "</del>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("dfn", memberListClassImageIndex, null, "dfn>", "</dfn>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("dir", memberListClassImageIndex, null, "dir>", "</dir>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("div", memberListClassImageIndex, null, "div>", "</div>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("dl", memberListClassImageIndex, null, "dl>", "</dl>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("dt", memberListClassImageIndex, null, "dt>", "</dt>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("em", memberListClassImageIndex, null, "em>", "</em>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("embed", memberListClassImageIndex, null, "embed", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("fieldset", memberListClassImageIndex, null, "fieldset>", "</fieldset>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("form", memberListClassImageIndex, null, "form>", "</form>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("frame", memberListClassImageIndex, null, "frame", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("frameset", memberListClassImageIndex, null, "frameset>", "</frameset>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("h1", memberListClassImageIndex, null, "h1>", "</h1>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("h2", memberListClassImageIndex, null, "h2>", "</h2>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("h3", memberListClassImageIndex, null, "h3>", "</h3>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("h4", memberListClassImageIndex, null, "h4>", "</h4>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("h5", memberListClassImageIndex, null, "h5>", "</h5>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("h6", memberListClassImageIndex, null, "h6>", "</h6>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("head", memberListClassImageIndex, null, "head>", "</head>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("hr", memberListClassImageIndex, null, "hr />", null));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("html", memberListClassImageIndex, null, "html>", "</html>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("i", memberListClassImageIndex, null, "i>", "</i>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("iframe", memberListClassImageIndex, null, "iframe", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("img", memberListClassImageIndex, null, "img", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("input", memberListClassImageIndex, null, "input", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("ins", memberListClassImageIndex, null, "ins>", "</ins>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("isindex", memberListClassImageIndex, null, "isindex>", "</isindex>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("kbd", memberListClassImageIndex, null, "kbd>", "</kbd>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("label", memberListClassImageIndex, null, "label>", "</label>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("legend", memberListClassImageIndex, null, "legend>", "</legend>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("li", memberListClassImageIndex, null, "li>", "</li>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("link", memberListClassImageIndex, null, "link", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("listing", memberListClassImageIndex, null, "listing>", "</listing>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("map", memberListClassImageIndex, null, "map>", "</map>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("marquee", memberListClassImageIndex, null, "marquee>", "</marquee>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("menu", memberListClassImageIndex, null, "menu>", "</menu>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("meta", memberListClassImageIndex, null, "meta", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("nobr", memberListClassImageIndex, null, "nobr>", "</nobr>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("noframes", memberListClassImageIndex, null, "noframes>", "</noframes>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("noscript", memberListClassImageIndex, null, "noscript>", "</noscript>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("object", memberListClassImageIndex, null, "object>", "</object>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("ol", memberListClassImageIndex, null, "ol>", "</ol>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("option", memberListClassImageIndex, null, "option>", "</option>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("p", memberListClassImageIndex, null, "p>", "</p>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("param", memberListClassImageIndex, null, "param", "/>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("plaintext", memberListClassImageIndex, null, "plaintext>", "</plaintext>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("pre", memberListClassImageIndex, null, "pre>", "</pre>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("q", memberListClassImageIndex, null, "q>", "</q>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("s", memberListClassImageIndex, null, "s>", "</s>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("samp", memberListClassImageIndex, null, "samp>", "</samp>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("script", memberListClassImageIndex, null, "script>", "</script>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("select", memberListClassImageIndex, null, "select>", "</select>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("small", memberListClassImageIndex, null, "small>", "</small>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("span", memberListClassImageIndex, null, "span>", "</span>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("strike", memberListClassImageIndex, null, "strike>", "</strike>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("strong", memberListClassImageIndex, null, "strong>", "</strong>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("style", memberListClassImageIndex, null, "style>", "</style>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("sub", memberListClassImageIndex, null, "sub>", "</sub>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("sup", memberListClassImageIndex, null, "sup>", "</sup>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("table", memberListClassImageIndex, null, "table>", "</table>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("tbody", memberListClassImageIndex, null, "tbody>", "</tbody>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("td", memberListClassImageIndex, null, "td>", "</td>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("textarea", memberListClassImageIndex, null, "textarea>", "</textarea>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("tfoot", memberListClassImageIndex, null, "tfoot>", "</tfoot>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("th", memberListClassImageIndex, null, "th>", "</th>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("thead", memberListClassImageIndex, null, "thead>", "</thead>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("title", memberListClassImageIndex, null, "title>", "</title>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("tr", memberListClassImageIndex, null, "tr>", "</tr>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("tt", memberListClassImageIndex, null, "tt>", "</tt>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("u", memberListClassImageIndex, null, "u>", "</u>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("ul", memberListClassImageIndex, null, "ul>", "</ul>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("var", memberListClassImageIndex, null, "var>", "</var>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("xml", memberListClassImageIndex, null, "xml>", "</xml>"));
                            memberList.Add(new ActiproSoftware.SyntaxEditor.IntelliPromptMemberListItem("xmp", memberListClassImageIndex, null, "xmp>", "</xmp>"));

                            if (memberList.Count > 0)
                                memberList.Show();
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Executes the action indicated by the specified AppAction enumeration.
        /// </summary>
        /// <param name="action">An AppAction that indicates which command operation to execute.</param>
        private void ExecuteAppAction(AppAction action)
        {
            // Works on the selected stylesheet tab's editor; before CSS editing has given the page's
            // sheets their tabs there is none, and nothing is done.
            if (cssTabs.TabPages.Count == 0)
            {
                return;
            }
            // The editor is the only control loadStyleSheetTab puts on a tab, hence Controls[0] of
            // the selected tab.
            ActiproSoftware.SyntaxEditor.SyntaxEditor currentEditor = (ActiproSoftware.SyntaxEditor.SyntaxEditor)cssTabs.SelectedTab.Controls[0];

            switch (action)
            {
                #region File Actions

                // Empties only the editor; the page follows once the change is applied as any
                // other edit.
                case AppAction.FileNew:
                    // Clear the text from the current document
                    currentEditor.Text = "";
                    break;

                case AppAction.FilePageSetup:
                    // Feed the page properties to the dialog
                    PageSetupDialog pageSetupDialog = new PageSetupDialog();
                    // The dialog edits the editor's own print document, so later Print and
                    // PrintPreview calls use the chosen settings.
                    pageSetupDialog.Document = currentEditor.PrintSettings.PrintDocument;

                    // Show the dialog
                    pageSetupDialog.ShowDialog(this);
                    break;

                case AppAction.FilePrint:
                    // Print the current document
                    currentEditor.Print(true);
                    break;

                case AppAction.FilePrintPreview:
                    // Show a preview of how the document will look when printed
                    currentEditor.PrintPreview();
                    break;

                case AppAction.FileSaveAsHtml:
                    // Build an absolute path to the export file
                    string exportFileName1 = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\export.html";
                    currentEditor.Document.SaveFileAsHtml(exportFileName1, ActiproSoftware.SyntaxEditor.HtmlExportType.TextAndStyle, ActiproSoftware.SyntaxEditor.LineEndStyle.Auto);
                    // Launch the file to display it in the default HTML viewer
                    System.Diagnostics.Process.Start(exportFileName1);
                    break;

                case AppAction.FileSaveAsRtf:
                    // Build an absolute path to the export file
                    string exportFileName2 = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\export.rtf";
                    currentEditor.Document.SaveFileAsRtf(exportFileName2, currentEditor.Font, ActiproSoftware.SyntaxEditor.LineEndStyle.Auto);
                    // Launch the file to display it in the default RTF viewer
                    System.Diagnostics.Process.Start(exportFileName2);
                    break;

                #endregion File Actions

                #region Edit Actions

                case AppAction.EditClearBookmarks:
                    // Find and clear all lines with the specified indicator
                    currentEditor.Document.Indicators.Clear(ActiproSoftware.SyntaxEditor.BookmarkIndicator.DefaultName);
                    break;

                case AppAction.EditCommentSelection:
                    // Comment the lines within the selection (or current line if no selection)
                    currentEditor.SelectedView.CommentLines("//");
                    break;

                case AppAction.EditCopy:
                    // Copy the current selection to the clipboard
                    currentEditor.SelectedView.CopyToClipboard();
                    break;

                case AppAction.EditCut:
                    // Cut the current selection to the clipboard
                    currentEditor.SelectedView.CutToClipboard();
                    break;

                case AppAction.EditDelete:
                    // Delete the current selection
                    currentEditor.SelectedView.Delete();
                    break;

                case AppAction.EditDeleteHorizontalWhitespace:
                    // Delete any whitespace within the current selection
                    currentEditor.SelectedView.DeleteHorizontalWhitespace();
                    break;

                case AppAction.EditEnableBookmark:
                    // Retrieve the index of the bookmark on the current document line
                    int bookmarkIndex = currentEditor.SelectedView.CurrentDocumentLine.Indicators.IndexOf(ActiproSoftware.SyntaxEditor.BookmarkIndicator.DefaultName);
                    if (bookmarkIndex != -1)
                    {
                        // Toggle whether it can be navigated by the user
                        ((ActiproSoftware.SyntaxEditor.BookmarkIndicator)currentEditor.SelectedView.CurrentDocumentLine.Indicators[bookmarkIndex]).CanNavigateTo = !((ActiproSoftware.SyntaxEditor.BookmarkIndicator)currentEditor.SelectedView.CurrentDocumentLine.Indicators[bookmarkIndex]).CanNavigateTo;
                        // Redraws the editor so the bookmark's changed state shows.
                        currentEditor.Invalidate();
                    }
                    break;

                case AppAction.EditIndent:
                    // Indent the current selection
                    currentEditor.SelectedView.Indent();
                    break;

                case AppAction.EditMakeLowercase:
                    // Change the character casing of the current selection to lower case
                    currentEditor.SelectedView.ChangeCharacterCasing(CharacterCasing.Lower);
                    break;

                case AppAction.EditMakeUppercase:
                    // Change the character casing of the current selection to upper case
                    currentEditor.SelectedView.ChangeCharacterCasing(CharacterCasing.Upper);
                    break;

                case AppAction.EditNextBookmark:
                    // Navigate the caret to the next line with the specified indicator
                    currentEditor.SelectedView.GotoNextLineIndicator(ActiproSoftware.SyntaxEditor.BookmarkIndicator.DefaultName);
                    break;

                case AppAction.EditOutdent:
                    // Outdent the current selection
                    currentEditor.SelectedView.Outdent();
                    break;

                case AppAction.EditPaste:
                    // Paste the clipboard contents into the current selection
                    currentEditor.SelectedView.PasteFromClipboard();
                    break;

                case AppAction.EditPreviousBookmark:
                    // Navigate the caret to the previous line with the specified indicator
                    currentEditor.SelectedView.GotoPreviousLineIndicator(ActiproSoftware.SyntaxEditor.BookmarkIndicator.DefaultName);
                    break;

                case AppAction.EditRedo:
                    // Redo the last change
                    currentEditor.Document.UndoRedo.Redo();
                    break;

                // Toggle clears every bookmark on the current line if it has one, otherwise adds
                // one on the line of the selection's first position.
                case AppAction.EditToggleBookmark:
                    // Check if the bookmark already exist on the current document line
                    if (currentEditor.SelectedView.CurrentDocumentLine.Indicators.Contains(ActiproSoftware.SyntaxEditor.BookmarkIndicator.DefaultName))
                    {
                        // Clear any bookmark indicators on the current document line
                        currentEditor.SelectedView.CurrentDocumentLine.Indicators.Clear(ActiproSoftware.SyntaxEditor.BookmarkIndicator.DefaultName);
                    }
                    else
                    {
                        // Add a bookmark indicator on the current document line
                        currentEditor.Document.Indicators.Add(new ActiproSoftware.SyntaxEditor.BookmarkIndicator(), currentEditor.SelectedView.Selection.FirstPosition.Line);
                    }
                    break;

                case AppAction.EditUncommentSelection:
                    // Uncomment the lines within the selection (or current line if no selection)
                    currentEditor.SelectedView.UncommentLines("//");
                    break;

                case AppAction.EditUndo:
                    // Undo the last change
                    currentEditor.Document.UndoRedo.Undo();
                    break;

                #endregion Edit Actions

                case AppAction.OutliningHideSelection:
                    {// Hide the current selection
                        // Makes a node from the selection, moves the selection start to just past
                        // the node's end and collapses the node; no node means no change.
                        ActiproSoftware.SyntaxEditor.OutliningNode outliningNode = currentEditor.SelectedView.CreateOutliningNodeFromSelection(null);
                        if (outliningNode != null)
                        {
                            currentEditor.SelectedView.Selection.StartOffset = outliningNode.EndOffset + 1;
                            outliningNode.Expanded = false;
                        }
                        break;
                    }

                case AppAction.OutliningStartAutomaticOutlining:
                    // Start automatically outlining the current language's source markup
                    currentEditor.Document.Outlining.Mode = ActiproSoftware.SyntaxEditor.OutliningMode.Automatic;
                    break;

                case AppAction.OutliningStopOutlining:
                    // Clear any existing outlining nodes and switch to manual mode
                    currentEditor.Document.Outlining.Clear();
                    // After clearing the nodes the mode is set to manual and the whole outlining
                    // is redrawn, so no automatic node comes back.
                    currentEditor.Document.Outlining.Mode = ActiproSoftware.SyntaxEditor.OutliningMode.Manual;
                    currentEditor.RefreshOutlining();
                    break;

                case AppAction.OutliningStopHidingCurrent:
                    {// Locate the node at the caret
                        // Takes the node at the caret; its range is copied before Remove so the
                        // refresh below covers the text the node spanned.
                        ActiproSoftware.SyntaxEditor.OutliningNode outliningNode = currentEditor.Document.Outlining.RootNode.FindNodeRecursive(currentEditor.Caret.Offset);
                        if (outliningNode != null)
                        {
                            ActiproSoftware.Drawing.Range range = new ActiproSoftware.Drawing.Range(outliningNode.StartOffset, outliningNode.EndOffset);
                            currentEditor.Document.Outlining.Remove(outliningNode, false);
                            currentEditor.RefreshOutlining(range.Min, range.Max);
                        }
                        break;
                    }

                case AppAction.OutliningToggleAllOutlining:
                    {
                        // Determine desired state by checking if first top-level node is expanded
                        bool expanded = true;
                        // The state to toggle from comes from the first top-level node, replaced
                        // by the node at the caret, or just before it, when there is one; if that
                        // node is expanded everything collapses, otherwise everything expands.
                        if (currentEditor.Document.Outlining.RootNode.Count > 0)
                            expanded = currentEditor.Document.Outlining.RootNode[0].Expanded;

                        ActiproSoftware.SyntaxEditor.OutliningNode outliningNode2 = currentEditor.Document.Outlining.RootNode.FindNodeRecursive(currentEditor.Caret.Offset);
                        if (outliningNode2 != null)
                            expanded = outliningNode2.Expanded;
                        else if (currentEditor.Caret.Offset > 0)
                        {
                            // A caret just past a node's end is inside no node, so the character
                            // before it is tried.
                            outliningNode2 = currentEditor.Document.Outlining.RootNode.FindNodeRecursive(currentEditor.Caret.Offset - 1);
                            if (outliningNode2 != null)
                                expanded = outliningNode2.Expanded;
                        }

                        // Toggle all nodes
                        if (expanded == true)
                            currentEditor.Document.Outlining.RootNode.CollapseDescendants();
                        else
                            currentEditor.Document.Outlining.RootNode.ExpandDescendants();
                        break;
                    }

                case AppAction.OutliningToggleOutliningExpansion:
                    {
                        // Check if the end of the previous word is what we are looking for
                        ActiproSoftware.SyntaxEditor.OutliningNode outliningNode = currentEditor.Document.Outlining.RootNode.FindNodeRecursive(currentEditor.Caret.Offset);
                        // Toggles the node at the caret, or, failing that, the node at the
                        // character before it.
                        if (outliningNode != null)
                            outliningNode.ToggleExpansion();
                        else if (currentEditor.Caret.Offset > 0)
                        {
                            // Find a node within the previous word boundary
                            outliningNode = currentEditor.Document.Outlining.RootNode.FindNodeRecursive(currentEditor.Caret.Offset - 1);
                            if (outliningNode != null)
                                outliningNode.ToggleExpansion();
                        }
                        break;
                    }

                #region Search Actions

                case AppAction.SearchFindReplace:
                    // Show the find and replace form
                    FindReplaceForm findReplaceForm = new FindReplaceForm(this, cssTextBoxes, currentEditor, findReplaceOptions);
                    findReplaceForm.Show();
                    break;

                #endregion Search Actions
            }
        }

        /// <summary>
        /// Handles the DocumentSyntaxLanguageLoading event of an editor instance.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">A SyntaxLanguageEventArgs that contains the event data.</param>
        private void editor_DocumentSyntaxLanguageLoading(object sender, ActiproSoftware.SyntaxEditor.SyntaxLanguageEventArgs e)
        {
            // Gives each language its semantic parser as it loads; this form loads only CSS.xml,
            // so the CSS case is the one reached here.
            switch (e.Language.Key)
            {
                case "CSS":
                    // Set the semantic parser
                    e.Language.SemanticParser = new SemanticCssParser();
                    break;

                case "HTML":
                    // Set the semantic parser
                    e.Language.SemanticParser = new SemanticHtmlParser();
                    break;

                case "JScript":
                    // Set the semantic parser
                    e.Language.SemanticParser = new SemanticJScriptParser();
                    break;
            }
        }

        /// <summary>
        /// The designer turns on KeyPreview, so keys released in any child control come through
        /// this handler too.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            shortcuts(e);
        }

        /// <summary>
        /// The menu item runs the Edit CSS button's handler, which reads the button's check mark as
        /// the current state.
        /// </summary>
        private void editCSSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton10_Click(toolStripButton10, e);
        }

        /// <summary>
        /// Adds or removes one kind's rule: tags {"div", "span"} give the key "div, span" and the
        /// rule "div, span {outline: 1px solid red;}". Turning a kind on twice replaces its entry,
        /// and turning it off when absent changes nothing.
        /// </summary>
        private void toggleElementOutlining(bool turnOn, string[] tagNames)
        {
            // Each kind of outlining keeps one visible outline rule for its tags, under the tag
            // list, while it is on.
            string tagList = string.Join(", ", tagNames);
            if (turnOn == true)
            {
                tagsHash[tagList] = tagList + " {outline: 1px solid red;}\r\n";
            }
            else
            {
                tagsHash.Remove(tagList);
            }
        }

        private void SaveFTPBtn_Click(object sender, EventArgs e)
        {
            // DropDownButtonPressed is true when the arrow half of the split button was pressed,
            // so only the main half falls into this branch.
            if (!SaveFTPBtn.DropDownButtonPressed)
            {
                
            }
        }

        private void ftpWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            
        }

        private void ftpWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }

        private void uploadSettingsMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("FTP functionality disabled in this version of CSSVista", "Function not supported");
        }


        /// <summary>
        /// Runs a query and returns its tables through dataOut; false means the connection could
        /// not be opened, and dataOut is then an empty DataSet.
        /// </summary>
        private bool getData(string command, out DataSet dataOut, params SqlParameter[] parameters)
        {
            //Create a connection to the database
            SqlConnection myConn = new SqlConnection();
            // Takes the connection string from the setting's DefaultValue, the value built into
            // the settings, not a value changed at run time.
            myConn.ConnectionString = CSSVista.Properties.Settings.Default.Properties["CSSVistaConnectionString"].DefaultValue.ToString();

            //Try to open the connection.
            try
            {
                myConn.Open();
            }
            catch
            {
                MessageBox.Show("CSSVista's data file has become corrupt or is missing. Please run the installer again to repair the installation.");
                // An out parameter must be assigned on every return, so the failure path hands
                // back an empty DataSet.
                dataOut = new DataSet();
                return false;
            }


            //Build the command
            SqlCommand myComm = new SqlCommand(command);
            myComm.Connection = myConn;
            // A caller may pass null explicitly for the params array; the command then has no
            // parameters.
            if (parameters != null)
            {
                myComm.Parameters.AddRange(parameters);
            }


            //Build a dataset
            DataSet myDS = new DataSet();

            //Build a dataadapter
            SqlDataAdapter myDA = new SqlDataAdapter(myComm);

            //Fill the dataset
            try
            {
                // The connection is closed in finally even when Fill throws; the exception then
                // reaches the caller, after which dataOut is not used.
                myDA.Fill(myDS);
            }
            finally
            {
                myConn.Close();
            }

            //PassBack
            dataOut = myDS;
            return true;
        }

        private void tp_Click(object sender, EventArgs e)
        {
            // Each version menu item carries its version id in Tag.
            int versionId = int.Parse(((ToolStripMenuItem)sender).Tag.ToString());
            DataSet myDS;
            if (getData("select * from CSSTextBoxContents where versionID = @versionID order by csscount", out myDS, new SqlParameter("@versionID", versionId)) == false)
            {
                return;
            }
            foreach (DataRow myDR in myDS.Tables[0].Rows)
            {
                // Each row's csscount picks the editor whose text it restores. Setting Text fires
                // css_TextChanged, so with auto refresh on the restored text reaches the preview
                // at the next timer tick.
                cssTextBoxes[int.Parse(myDR["csscount"].ToString())].Text = myDR["csstext"].ToString();
            }

            //Version History - Make this one have the checkmark next to it.
            for (int a = 0; a < versionRecoveryBtn.DropDownItems.Count; a++)
            {
                ((ToolStripMenuItem)versionRecoveryBtn.DropDownItems[a]).Checked = false;
            }
            ((ToolStripMenuItem)sender).Checked = true;
        }

        /// <summary>
        /// Opens the find form through ExecuteAppAction, which does nothing while no sheet tabs
        /// exist.
        /// </summary>
        private void findReplaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteAppAction(AppAction.SearchFindReplace);
        }

        /// <summary>
        /// CheckOnClick has flipped Checked before Click runs, so Checked is the new state;
        /// updateCSS also calls this with Checked unchanged so the disabled copies stay disabled.
        /// </summary>
        private void disableCSScssbar_Click(object sender, EventArgs e)
        {
            if (disableCSScssbar.Checked == true)
            {
                applyCSS = false;
            }
            else
            {
                applyCSS = true;
            }

            if (applyCSS == true)
            {
                updateCSS();
            }
            else
            {
                // Walks sheets from last to first, taking the tab count as the sheet count; sheet
                // 0's copy gets a fixed base rule and every other copy is emptied.
                for (int a = cssTabs.TabPages.Count - 1; a > -1; a--)
                {
                    // StreamWriter with a path overwrites the copy.
                    StreamWriter mySW = new StreamWriter(cssURLs[a]);  
                    if (a == 0)
                    {
                        cssBuffers[a] = "html {font-size: 16px; font-family: Times New Roman;}";
                    }
                    else
                    {
                        cssBuffers[a] = "";
                    }
                    mySW.Write(cssBuffers[a]);
                    mySW.Close();

                    // For imported sheets applyCSSFile does nothing; the emptied top-level copies
                    // no longer import them anyway.
                    applyCSSFile(a);
                }
            }
        }

        /// <summary>
        /// Makes both engines apply sheet a's temporary copy as it is written now; an imported
        /// sheet is applied through the sheet that imports it.
        /// </summary>
        private void applyCSSFile(int a)
        {
            // Imported sheets reach the engines through the @import in their importing sheet's
            // copy, so only top-level sheets are applied here.
            if (isFromStyleSheet[a] == false)
            {
                // A style element in the second engine whose text still matches the last-known
                // text, ignoring line breaks and tabs, gets its text replaced directly; a link
                // element, a changed style element or a missing element takes the href route
                // below.
                if ((mozElements[a] != null) && (mozElements[a].tagName.ToLower() == "style") && (mozElements[a].innerHTML.Replace("\n", "").Replace("\r", "").Replace("\t", "") == cssOrigInnerHTML[a].Replace("\n", "").Replace("\r", "").Replace("\t", "")))
                {
                    try
                    {
                        // The first engine's sheet keeps one import, at index 0: after the first
                        // call that is the previous copy, removed before the new one is added with
                        // a new random query number.
                        if (((mshtml.IHTMLStyleSheet)cssTextBoxes[a].Tag).imports.length > 0)
                            ((mshtml.IHTMLStyleSheet)cssTextBoxes[a].Tag).removeImport(0);
                        ((mshtml.IHTMLStyleSheet)cssTextBoxes[a].Tag).addImport(@"file:///" + cssURLs[a].Replace(@"\", @"/") + @"?NOCACHE" + rnd.Next(100, 99999), 0);
                        // The second engine's style element gets the copy's text itself rather
                        // than an import.
                        mozElements[a].innerHTML = cssBuffers[a];
                        // The text is read back from the element, so the next comparison is
                        // against what the element now holds.
                        cssOrigInnerHTML[a] = mozElements[a].innerHTML;
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    try
                    {
                        if (((mshtml.IHTMLStyleSheet)cssTextBoxes[a].Tag).imports.length > 0)
                            ((mshtml.IHTMLStyleSheet)cssTextBoxes[a].Tag).removeImport(0);
                        ((mshtml.IHTMLStyleSheet)cssTextBoxes[a].Tag).addImport(@"file:///" + cssURLs[a].Replace(@"\", @"/") + @"?NOCACHE" + rnd.Next(100, 99999), 0);
                        try
                        {
                            // The second engine's element is pointed at the copy with its own
                            // random query number, so each call gives a different address.
                            // Failures in either engine are swallowed and that sheet keeps its
                            // earlier look.
                            mozElements[a].setAttribute("href", @"file:///" + cssURLs[a].Replace(@"\", @"/") + @"?NOCACHE" + rnd.Next(100, 99999), 5);
                        }
                        catch { }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Flips showImages and reapplies; the rule updateCSS then adds hides images with
        /// visibility: hidden, so they keep their space in the layout.
        /// </summary>
        private void disableImagescssbar_Click(object sender, EventArgs e)
        {
            if (showImages == true)
            {
                showImages = false;   
            }
            else
            {
                showImages = true;
            }

            updateCSS();
        }

        private void resize800x600cssbar_Click(object sender, EventArgs e)
        {
            FormResizer(800, 600);
        }

        /// <summary>
        /// The size is the window's outer size, not the browser area; the window is set to normal
        /// first because the designer starts it maximized.
        /// </summary>
        private void FormResizer(int width, int height)
        {
            this.WindowState = FormWindowState.Normal;
            this.Width = width;
            this.Height = height;
        }

        private void resize1024x768cssbar_Click(object sender, EventArgs e)
        {
            FormResizer(1024, 768);
        }

        private void customResizecssbar_Click(object sender, EventArgs e)
        {
            CSSVista.customresize frmCustomResize = new CSSVista.customresize();
            frmCustomResize.ShowDialog();
            // Only positive sizes from the dialog are used; otherwise the window keeps its size.
            if ((frmCustomResize.customWidth > 0) && (frmCustomResize.customHeight > 0))
            {
                FormResizer(frmCustomResize.customWidth, frmCustomResize.customHeight);
            }
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Unable to validate CSS - feature temporarily suspended.");
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            // The validator gets the first engine's address and HTML mode, set once per sheet tab;
            // with no tabs these stay unset when the form is shown.
            CSSVista.ValidatorForm VF = new CSSVista.ValidatorForm();
            foreach (TabPage myTabPage in cssTabs.TabPages)
            {
                VF.HTMLPageURI = IE.Url.AbsoluteUri;
                VF.mode = CSSVista.ValidatorForm.Mode.HTML;
            }
            VF.Show();
        }

        private void validateLinksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As for HTML validation, with the links mode instead.
            CSSVista.ValidatorForm VF = new CSSVista.ValidatorForm();
            foreach (TabPage myTabPage in cssTabs.TabPages)
            {
                VF.HTMLPageURI = IE.Url.AbsoluteUri;
                VF.mode = CSSVista.ValidatorForm.Mode.LINKS;
            }
            VF.Show();
        }

        /// <summary>
        /// Turns the first eight outlining kinds on or off together; the ninth, all elements, is
        /// left alone, and the individual items' check marks are not changed.
        /// </summary>
        private void outlineBlockLevelElementscssbar_Click(object sender, EventArgs e)
        {
            if (outlineBlockLevelElementscssbar.Checked == true)
            {
                outlineBlockLevelElementscssbar.Checked = false;
                outlineTypes[0].active = false;
                outlineTypes[1].active = false;
                outlineTypes[2].active = false;
                outlineTypes[3].active = false;
                outlineTypes[4].active = false;
                outlineTypes[5].active = false;
                outlineTypes[6].active = false;
                outlineTypes[7].active = false;
            }
            else
            {
                outlineBlockLevelElementscssbar.Checked = true;
                outlineTypes[0].active = true;
                outlineTypes[1].active = true;
                outlineTypes[2].active = true;
                outlineTypes[3].active = true;
                outlineTypes[4].active = true;
                outlineTypes[5].active = true;
                outlineTypes[6].active = true;
                outlineTypes[7].active = true;
            }

            updateCSS();
        }

        /// <summary>
        /// While Edit CSS is checked, every resize of the first engine rewrites and applies every
        /// copy.
        /// </summary>
        private void IE_Resize(object sender, EventArgs e)
        {
            if (toolStripButton10.Checked == true)
            {
                updateCSS();   
            }
        }

        /// <summary>
        /// Sets the status strip's text and then a new message in the status label; no version is
        /// written here.
        /// </summary>
        private void autoSave()
        {
            statusBar.Text = "Auto-saving a version...";


            setStatusBarMessage();
        }

        /// <summary>
        /// Applies every editor's current text to both engines: each sheet's temporary copy is
        /// written, with its imports pointed at the imported sheets' copies, and applied. The
        /// rules of the outlining kinds that are on, and the rule that hides images, go after the
        /// page's own CSS, at the end of the last sheet's copy and never in an editor.
        /// </summary>
        private void updateCSS()
        {
            if (applyCSS == false)
            {
                // While Disable CSS is on, the sheets stay disabled.
                disableCSScssbar_Click(disableCSScssbar, EventArgs.Empty);
                return;
            }

            // updatingCSS is set for the whole run, which css_TextChanged checks before marking
            // the preview stale.
            updatingCSS = true;
            string addedRules = "";
            // Rebuilds tagsHash from each kind's active flag before the rules are collected.
            for (int a = 0; a < outlineTypes.Length; a++)
            {
                toggleElementOutlining(outlineTypes[a].active, outlineTypes[a].tags);
            }
            // Hashtable values come out in no defined order, so the outline rules may be appended
            // in any order.
            foreach (string outlineRule in tagsHash.Values)
            {
                addedRules += outlineRule;
            }
            if (showImages == false)
            {
                addedRules += "img {visibility: hidden;}\r\n";
            }

            // Walks the sheets from last to first, as disableCSScssbar_Click does, so that an
            // imported sheet's copy is written before the sheet that imports it is reloaded.
            bool addedRulesWritten = false;
            // Walks sheets from last to first. With sheet 0 linked, sheet 1 imported by 0 and
            // sheet 2 a style element: sheet 2 gets the added rules, sheet 1 is written as edited,
            // and sheet 0's import line for sheet 1 is pointed at sheet 1's copy.
            for (int a = cssGlobalCounter - 1; a > -1; a--)
            {
                // Each copy is rebuilt from the editor's text every time; copies are never read
                // back.
                cssBuffers[a] = cssTextBoxes[a].Text;
                // Only higher numbers can be sheets imported by sheet a, since numbering is
                // depth-first.
                for (int b = a + 1; b < cssGlobalCounter; b++)
                {
                    if (fromStyleTagCSSCount[b] == a)
                    {
                        cssBuffers[a] = cssBuffers[a].Replace(origImportLine[b], "@import url(\"file:///" + cssURLs[b].Replace(@"\", @"/") + "\");");
                    }
                }
                // The first top-level sheet met on the way down, the highest-numbered one, gets
                // the added rules, so they come after the page's own rules and win over them at
                // equal specificity.
                if ((isFromStyleSheet[a] == false) && (addedRulesWritten == false))
                {
                    cssBuffers[a] += "\r\n" + addedRules;
                    addedRulesWritten = true;
                }
                // WriteAllText creates or overwrites the copy.
                File.WriteAllText(cssURLs[a], cssBuffers[a]);
                // Each copy is applied right after it is written; imported sheets are skipped
                // inside applyCSSFile.
                applyCSSFile(a);
            }//For each sheet

            // Cleared after every sheet is applied, so the timer does not apply the same text
            // again.
            previewIsStale = false;
            updatingCSS = false;
        }

        /// <summary>
        /// Enabled from finishNav until unloadCSSEditor, at the designer's 1000 ms interval; it
        /// applies edits only when css_TextChanged marked them.
        /// </summary>
        private void updatePreviewTimer_Tick(object sender, EventArgs e)
        {
            if (previewIsStale == true)
            {
                updateCSS();
            }
        }

       


        /// <summary>
        /// Each single outline item flips its own check mark and the outlineTypes entry at its
        /// position in Form1_Load's item array; this item is entry 0.
        /// </summary>
        private void outlineDivElementscssbar_Click(object sender, EventArgs e)
        {
            if (outlineDivElementscssbar.Checked == true)
            {
                outlineDivElementscssbar.Checked = false;
                outlineTypes[0].active = false;
            }
            else
            {
                outlineDivElementscssbar.Checked = true;
                outlineTypes[0].active = true;
            }

            updateCSS();
        }

        /// <summary>
        /// Entry 1 in Form1_Load's item array, whatever the item's field name suggests; its text
        /// names the tags.
        /// </summary>
        private void outlineImagescssbar_Click(object sender, EventArgs e)
        {
            if (outlineImagescssbar.Checked == true)
            {
                outlineImagescssbar.Checked = false;
                outlineTypes[1].active = false;
            }
            else
            {
                outlineImagescssbar.Checked = true;
                outlineTypes[1].active = true;
            }

            updateCSS();       

        }

        /// <summary>
        /// Entry 2 in Form1_Load's item array.
        /// </summary>
        private void outlineFramescssbar_Click(object sender, EventArgs e)
        {
            if (outlineFramescssbar.Checked == true)
            {
                outlineFramescssbar.Checked = false;
                outlineTypes[2].active = false;
            }
            else
            {
                outlineFramescssbar.Checked = true;
                outlineTypes[2].active = true;
            }

            updateCSS();       
        }

        /// <summary>
        /// Entry 3 in Form1_Load's item array.
        /// </summary>
        private void outlineToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (outlineToolStripMenuItem1.Checked == true)
            {
                outlineToolStripMenuItem1.Checked = false;
                outlineTypes[3].active = false;
            }
            else
            {
                outlineToolStripMenuItem1.Checked = true;
                outlineTypes[3].active = true;
            }

            updateCSS();       
        }

        /// <summary>
        /// Entry 4 in Form1_Load's item array.
        /// </summary>
        private void outlineTableThTdTrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (outlineTableThTdTrToolStripMenuItem.Checked == true)
            {
                outlineTableThTdTrToolStripMenuItem.Checked = false;
                outlineTypes[4].active = false;
            }
            else
            {
                outlineTableThTdTrToolStripMenuItem.Checked = true;
                outlineTypes[4].active = true;
            }
            updateCSS();       
        }

        private void outlineCustomElementscssbar_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Feature not implemented yet.");
        }

        /// <summary>
        /// Entry 5 in Form1_Load's item array.
        /// </summary>
        private void outlineIframeFrameFramesetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (outlineIframeFrameFramesetToolStripMenuItem.Checked == true)
            {
                outlineIframeFrameFramesetToolStripMenuItem.Checked = false;
                outlineTypes[5].active = false;
            }
            else
            {
                outlineIframeFrameFramesetToolStripMenuItem.Checked = true;
                outlineTypes[5].active = true;
            }
            updateCSS();       

        }

        /// <summary>
        /// Entry 6 in Form1_Load's item array.
        /// </summary>
        private void outlineImgToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (outlineImgToolStripMenuItem.Checked == true)
            {
                outlineImgToolStripMenuItem.Checked = false;
                outlineTypes[6].active = false;
            }
            else
            {
                outlineImgToolStripMenuItem.Checked = true;
                outlineTypes[6].active = true;
            }

            updateCSS();       

        }

        /// <summary>
        /// Entry 7 in Form1_Load's item array; entry 8 has no item of its own that turns it on.
        /// </summary>
        private void outlineAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (outlineAToolStripMenuItem.Checked == true)
            {
                outlineAToolStripMenuItem.Checked = false;
                outlineTypes[7].active = false;
            }
            else
            {
                outlineAToolStripMenuItem.Checked = true;
                outlineTypes[7].active = true;
            }
            updateCSS();       

        }

        void autoUpdater_OnAutoUpdateComplete()
        {
            MessageBox.Show("CSSVista has been updated.\n\nWhen you're ready, restart CSSVista to automatically apply the update.");
        }

        /// <summary>
        /// Address box hosted in the navigation toolbar.
        /// </summary>
        public class urlTextBox : ToolStripTextBox
        {
            /// <summary>
            /// Treats every key as input for the box, so Return, Tab and the arrow keys reach its
            /// key events instead of being handled as command keys.
            /// </summary>
            protected override bool IsInputKey(Keys key)
            {
                return true;
            }

            public override Size GetPreferredSize(Size constrainedSize)
            {
                // The box keeps the width it is given: Mono's hosted text box reports no
                // preferred width, and the toolbar would lay the box out with none.
                return new Size(Control.Width, base.GetPreferredSize(constrainedSize).Height);
            }
        }

        /// <summary>
        /// ExecuteAppAction's switch has no default case, so members without a case of their own do
        /// nothing there.
        /// </summary>
        private enum AppAction
        {
            FileNew,
            FileOpen,
            FileSave,
            FileSaveAsHtml,
            FileSaveAsRtf,
            FilePrint,
            FilePageSetup,
            FilePrintPreview,
            EditCut,
            EditCopy,
            EditPaste,
            EditDelete,
            EditUndo,
            EditRedo,
            EditIndent,
            EditOutdent,
            EditCommentSelection,
            EditUncommentSelection,
            EditMakeLowercase,
            EditMakeUppercase,
            EditDeleteHorizontalWhitespace,
            EditToggleBookmark,
            EditEnableBookmark,
            EditNextBookmark,
            EditPreviousBookmark,
            EditClearBookmarks,
            OutliningHideSelection,
            OutliningToggleOutliningExpansion,
            OutliningToggleAllOutlining,
            OutliningStopOutlining,
            OutliningStopHidingCurrent,
            OutliningStartAutomaticOutlining,
            SearchFindReplace,
            ToolsHighlightingStyleEditor,
            ToolsMacrosCancel,
            ToolsMacrosPause,
            ToolsMacrosRecord,
            ToolsMacrosRun,
            ToolsSingleLineModeDemo,
            ToolsSpellCheck,
            WindowNoSplits,
            WindowSplitFourWay,
            WindowSplitHorizontally,
            WindowSplitVertically
        }
    }
}
