// Stand-in for the second browser engine, the Mozilla ActiveX control and its interop wrapper
// (stubs/, see README). There is no COM or ActiveX here: the control loads pages through the shared
// mshtml model (StandIns.BrowserView) and shows, as plain text, each <link>/<style> element of the
// page and the CSS it applies now. Only the members that CSSVista calls are here.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxMOZILLACONTROLLib
{
    public class AxMozillaBrowser : StandIns.BrowserView, ISupportInitialize
    {
        public event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
        public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
        public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;

        /// <summary>
        /// The persisted state of the control, as the designer stores it.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// The document shown now, an mshtml.IHTMLDocument2.
        /// </summary>
        public object Document
        {
            get { return CurrentDocument; }
        }

        /// <summary>
        /// Nothing of this control waits for initialisation to end.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override bool OnBeforeNavigate(Uri url)
        {
            DWebBrowserEvents2_BeforeNavigate2Event e = new DWebBrowserEvents2_BeforeNavigate2Event(url.AbsoluteUri);
            if (BeforeNavigate2 != null)
                BeforeNavigate2(this, e);
            return !e.cancel;
        }

        protected override void OnNavigated(Uri url)
        {
            if (NavigateComplete2 != null)
                NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(url.AbsoluteUri));
        }

        protected override void OnDocumentComplete(Uri url)
        {
            if (DocumentComplete != null)
                DocumentComplete(this, new DWebBrowserEvents2_DocumentCompleteEvent(url.AbsoluteUri));
        }
    }

    public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object sender, DWebBrowserEvents2_BeforeNavigate2Event e);

    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);

    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);

    public class DWebBrowserEvents2_BeforeNavigate2Event
    {
        public object url;
        public bool cancel;

        public DWebBrowserEvents2_BeforeNavigate2Event(object url)
        {
            this.url = url;
        }
    }

    public class DWebBrowserEvents2_NavigateComplete2Event
    {
        public object url;

        public DWebBrowserEvents2_NavigateComplete2Event(object url)
        {
            this.url = url;
        }
    }

    public class DWebBrowserEvents2_DocumentCompleteEvent
    {
        public object url;

        public DWebBrowserEvents2_DocumentCompleteEvent(object url)
        {
            this.url = url;
        }
    }
}
