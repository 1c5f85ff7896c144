// Stand-in for the first browser engine, the framework's WebBrowser control (stubs/, see README).
// Mono's own WebBrowser has no engine here, so this class is compiled into CSSVista and takes its
// place (warning CS0436): it loads pages through the shared mshtml model (StandIns.BrowserView)
// and shows, as plain text, the page's title, address and the CSS each of its style sheets
// applies now. Only the members that CSSVista calls are here.
using System;

namespace System.Windows.Forms
{
    public class WebBrowser : StandIns.BrowserView
    {
        public event WebBrowserNavigatingEventHandler Navigating;
        public event WebBrowserProgressChangedEventHandler ProgressChanged;
        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

        /// <summary>
        /// No scripts run in this engine, so there are no script errors to suppress.
        /// </summary>
        public bool ScriptErrorsSuppressed { get; set; }

        public HtmlDocument Document
        {
            get { return CurrentDocument == null ? null : new HtmlDocument(CurrentDocument); }
        }

        public string DocumentTitle
        {
            get { return CurrentDocument == null ? "" : CurrentDocument.title; }
        }

        /// <summary>
        /// Loads the page again; it hides Control.Refresh, which only repaints.
        /// </summary>
        public new void Refresh()
        {
            Reload();
        }

        protected override bool OnBeforeNavigate(Uri url)
        {
            WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(url, "");
            if (Navigating != null)
                Navigating(this, e);
            return !e.Cancel;
        }

        protected override void OnProgress(long currentProgress, long maximumProgress)
        {
            if (ProgressChanged != null)
                ProgressChanged(this, new WebBrowserProgressChangedEventArgs(currentProgress, maximumProgress));
        }

        protected override void OnDocumentComplete(Uri url)
        {
            if (DocumentCompleted != null)
                DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs(url));
        }
    }

    /// <summary>
    /// The document that the first engine shows: its address and its mshtml document.
    /// </summary>
    public sealed class HtmlDocument
    {
        private readonly mshtml.HTMLDocument document;

        internal HtmlDocument(mshtml.HTMLDocument document)
        {
            this.document = document;
        }

        public Uri Url
        {
            get { return document.Url; }
        }

        public object DomDocument
        {
            get { return document; }
        }
    }
}
