// Shared part of the two browser engine stand-ins (stubs/, see README): the first engine's
// System.Windows.Forms.WebBrowser and the second engine's AxMozillaBrowser both derive from it.
// It loads pages through the mshtml model after Navigate has returned, keeps back/forward
// history and renders nothing: it shows the page's title, address and applied CSS as plain text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using mshtml;

namespace StandIns
{
    public class BrowserView : Control
    {
        private readonly TextBox view = new TextBox();
        private readonly Timer loadTimer = new Timer();
        private readonly List<Uri> history = new List<Uri>();
        private int historyIndex = -1;
        private HTMLDocument document;
        private Uri pendingUrl;
        private int pendingHistoryIndex;
        private bool pendingIsNew;
        private bool pendingStarted;
        private Task<HTMLDocument> loading;

        public BrowserView()
        {
            AllowNavigation = true;
            view.Multiline = true;
            view.ReadOnly = true;
            view.WordWrap = false;
            view.ScrollBars = ScrollBars.Both;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
            loadTimer.Interval = 10;
            loadTimer.Tick += loadTimer_Tick;
        }

        public bool AllowNavigation { get; set; }

        public bool IsBusy
        {
            get { return pendingUrl != null; }
        }

        public Uri Url
        {
            get { return document == null ? null : document.Url; }
        }

        protected HTMLDocument CurrentDocument
        {
            get { return document; }
        }

        /// <summary>
        /// Goes to an address: http, https, a file address or a plain path.
        /// </summary>
        public void Navigate(string urlString)
        {
            Uri url;
            if (!Uri.TryCreate(urlString, UriKind.Absolute, out url))
                url = new Uri(Path.GetFullPath(urlString));
            Navigate(url);
        }

        public void Navigate(Uri url)
        {
            if (Start(url, -1))
                pendingIsNew = true;
        }

        public bool GoBack()
        {
            return historyIndex > 0 && Start(history[historyIndex - 1], historyIndex - 1);
        }

        public bool GoForward()
        {
            return historyIndex < history.Count - 1 && Start(history[historyIndex + 1], historyIndex + 1);
        }

        /// <summary>
        /// Loads the page shown again. Not Control.Refresh, which Mono calls to repaint controls.
        /// </summary>
        protected void Reload()
        {
            if (document != null)
                Start(document.Url, historyIndex);
        }

        public void Stop()
        {
            pendingUrl = null;
            loading = null;
            loadTimer.Stop();
        }

        private bool Start(Uri url, int newHistoryIndex)
        {
            // Here false refuses every navigation, the first one included. WebBrowser only blocks
            // navigating away after its initial page has loaded.
            if (!AllowNavigation)
                return false;
            pendingUrl = url;
            pendingHistoryIndex = newHistoryIndex;
            pendingIsNew = false;
            pendingStarted = false;
            loading = null;
            loadTimer.Start();
            return true;
        }

        private void loadTimer_Tick(object sender, EventArgs e)
        {
            if (!pendingStarted)
            {
                pendingStarted = true;
                Uri url = pendingUrl;
                if (!OnBeforeNavigate(url))
                {
                    Stop();
                    return;
                }
                OnProgress(0, 100);
                loading = Task.Run(() => HTMLDocument.Load(url));
            }
            else if (loading != null && loading.IsCompleted)
            {
                HTMLDocument loaded = loading.Result;
                int newHistoryIndex = pendingHistoryIndex;
                if (pendingIsNew)
                {
                    history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
                    history.Add(loaded.Url);
                    newHistoryIndex = history.Count - 1;
                }
                Stop();
                if (document != null)
                    document.Changed -= document_Changed;
                document = loaded;
                document.Changed += document_Changed;
                historyIndex = newHistoryIndex;
                view.Text = document.ToText();
                OnNavigated(loaded.Url);
                OnProgress(100, 100);
                OnDocumentComplete(loaded.Url);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                loadTimer.Dispose();
            base.Dispose(disposing);
        }

        private void document_Changed(object sender, EventArgs e)
        {
            view.Text = document.ToText();
        }

        /// <summary>
        /// Called before a page is loaded; returning false cancels the navigation.
        /// </summary>
        protected virtual bool OnBeforeNavigate(Uri url)
        {
            return true;
        }

        protected virtual void OnNavigated(Uri url)
        {
        }

        protected virtual void OnProgress(long currentProgress, long maximumProgress)
        {
        }

        protected virtual void OnDocumentComplete(Uri url)
        {
        }
    }
}
