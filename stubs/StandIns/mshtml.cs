// Stand-in for the mshtml document model that both browser engines expose (stubs/, see README).
// One working model behind both engine stand-ins: a page is fetched (http, https, file), its title
// and its <link rel="stylesheet"> and <style> elements are read in order, and every style sheet
// knows its href, its text, its owning element and its @import sheets. Nothing is rendered: the
// engines show ToText(), the CSS that each sheet applies now. Written from the calls in CSSVista.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace mshtml
{
    public interface IHTMLDocument2
    {
        string title { get; }
        IHTMLStyleSheetsCollection styleSheets { get; }
        void close();
    }

    public interface IHTMLStyleSheetsCollection
    {
        int length { get; }
        IHTMLStyleSheet item(int index);
    }

    public interface IHTMLStyleSheet
    {
        string href { get; }
        string cssText { get; set; }
        IHTMLStyleSheetsCollection imports { get; }
        IHTMLElement owningElement { get; }
        int addImport(string bstrURL, int lIndex);
        void removeImport(int lIndex);
    }

    public interface IHTMLElement
    {
        string tagName { get; }
        string innerHTML { get; set; }
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags);
    }

    public class HTMLDocument : IHTMLDocument2
    {
        private static readonly Regex titlePattern = new Regex(@"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex sheetElementPattern = new Regex(@"<!--.*?-->|<link\b[^>]*>|<style\b[^>]*>(.*?)</style\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private readonly List<HTMLElement> sheetElements = new List<HTMLElement>();
        private string errorMessage;

        /// <summary>
        /// Raised whenever a style sheet of the document changes what it applies.
        /// </summary>
        public event EventHandler Changed;

        public Uri Url { get; private set; }

        public string title { get; private set; }

        public IHTMLStyleSheetsCollection styleSheets
        {
            get { return new HTMLStyleSheetsCollection(sheetElements.Select(e => e.sheet)); }
        }

        /// <summary>
        /// No write stream is ever opened on this model, so closing one leaves the page as it is.
        /// </summary>
        public void close()
        {
        }

        /// <summary>
        /// Fetches and reads the page at the address; a page that can't be fetched gives a small
        /// error document, as a browser shows an error page.
        /// </summary>
        public static HTMLDocument Load(Uri url)
        {
            HTMLDocument document = new HTMLDocument();
            document.Url = url;
            string html;
            try
            {
                html = Fetch(url);
            }
            catch (Exception ex)
            {
                document.title = "Cannot display the webpage";
                document.errorMessage = ex.Message;
                return document;
            }

            Match titleMatch = titlePattern.Match(html);
            document.title = titleMatch.Success ? WebUtility.HtmlDecode(titleMatch.Groups[1].Value).Trim() : url.AbsoluteUri;
            foreach (Match m in sheetElementPattern.Matches(html))
            {
                if (m.Value.StartsWith("<!--"))
                    continue;
                HTMLElement element = new HTMLElement(document, m.Value, m.Groups[1].Value);
                if (element.tagName == "STYLE" || element.IsStyleSheetLink)
                    document.sheetElements.Add(element);
            }
            return document;
        }

        /// <summary>
        /// Reads an address as a browser does: http and https from the network, file addresses as
        /// the local file without their query (file:////tmp/a.css?NOCACHE12 reads /tmp/a.css).
        /// </summary>
        public static string Fetch(Uri url)
        {
            if (url.IsFile)
                return File.ReadAllText(url.LocalPath);
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// Resolves an address written in the page against the address it was found at.
        /// </summary>
        public static Uri Resolve(string address, Uri baseUrl)
        {
            if (address.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
            {
                string path = address.Substring(5);
                int query = path.IndexOf('?');
                if (query != -1)
                    path = path.Substring(0, query);
                return new Uri("file:///" + Uri.UnescapeDataString(path).TrimStart('/'));
            }
            return new Uri(baseUrl, address);
        }

        internal void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// The plain-text view of the page: title, address, and each style sheet with the CSS it
        /// applies now.
        /// </summary>
        public string ToText()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(title);
            text.AppendLine(Url.AbsoluteUri);
            if (errorMessage != null)
                text.AppendLine().AppendLine(errorMessage);
            foreach (HTMLElement element in sheetElements)
            {
                text.AppendLine();
                text.AppendLine(element.tagName == "STYLE" ? "/* <style> */" : "/* <link href=\"" + element.sheet.href + "\"> */");
                text.AppendLine(element.sheet.AppliedCss());
            }
            return text.ToString();
        }
    }

    public class HTMLElement : IHTMLElement
    {
        private static readonly Regex attributePattern = new Regex(@"([\w-]+)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>""']+))");
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly HTMLDocument document;
        private string text;
        internal readonly HTMLStyleSheet sheet;

        internal HTMLElement(HTMLDocument document, string tag, string content)
        {
            this.document = document;
            tagName = tag.StartsWith("<style", StringComparison.OrdinalIgnoreCase) ? "STYLE" : "LINK";
            foreach (Match m in attributePattern.Matches(tag))
                attributes[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value + m.Groups[3].Value + m.Groups[4].Value);
            sheet = new HTMLStyleSheet(document, this, 0);
            if (tagName == "STYLE")
            {
                text = content;
                sheet.Load(null, document.Url, content);
            }
            else if (IsStyleSheetLink)
            {
                sheet.Load(attributes["href"], document.Url, null);
            }
        }

        internal bool IsStyleSheetLink
        {
            get
            {
                string rel;
                return tagName == "LINK" && attributes.ContainsKey("href") && attributes.TryGetValue("rel", out rel) && rel.ToLower().Contains("stylesheet");
            }
        }

        public string tagName { get; private set; }

        public string innerHTML
        {
            get { return text ?? ""; }
            set
            {
                text = value;
                if (tagName == "STYLE")
                    sheet.cssText = value;
            }
        }

        public void setAttribute(string strAttributeName, object AttributeValue, int lFlags)
        {
            attributes[strAttributeName] = Convert.ToString(AttributeValue);
            if (IsStyleSheetLink && strAttributeName.ToLower() == "href")
            {
                sheet.Load(attributes["href"], document.Url, null);
                document.OnChanged();
            }
        }
    }

    public class HTMLStyleSheet : IHTMLStyleSheet
    {
        private static readonly Regex importPattern = new Regex(@"@import\s+(?:url\(\s*)?[""']?([^""')\s;]+)[""']?\s*\)?[^;]*;", RegexOptions.IgnoreCase);
        // Deeper @import chains than this are not followed, so a sheet that imports itself ends.
        private const int maximumImportDepth = 8;
        private readonly HTMLDocument document;
        private readonly int depth;
        private List<HTMLStyleSheet> importSheets = new List<HTMLStyleSheet>();
        private string text = "";
        private Uri location;

        internal HTMLStyleSheet(HTMLDocument document, IHTMLElement owningElement, int depth)
        {
            this.document = document;
            this.owningElement = owningElement;
            this.depth = depth;
        }

        public string href { get; private set; }

        public IHTMLElement owningElement { get; private set; }

        public string cssText
        {
            get { return text; }
            set
            {
                text = value ?? "";
                importSheets = ReadImports();
                document.OnChanged();
            }
        }

        public IHTMLStyleSheetsCollection imports
        {
            get { return new HTMLStyleSheetsCollection(importSheets); }
        }

        public int addImport(string bstrURL, int lIndex)
        {
            HTMLStyleSheet imported = new HTMLStyleSheet(document, owningElement, depth + 1);
            imported.Load(bstrURL, location, null);
            lIndex = Math.Max(0, Math.Min(lIndex, importSheets.Count));
            importSheets.Insert(lIndex, imported);
            document.OnChanged();
            return lIndex;
        }

        public void removeImport(int lIndex)
        {
            importSheets.RemoveAt(lIndex);
            document.OnChanged();
        }

        /// <summary>
        /// Reads the sheet from the address (a sheet that can't be fetched applies nothing), or
        /// takes the given text for an inline sheet.
        /// </summary>
        internal void Load(string address, Uri baseUrl, string inlineText)
        {
            href = address ?? "";
            location = baseUrl;
            text = inlineText ?? "";
            if (address != null)
            {
                try
                {
                    location = HTMLDocument.Resolve(address, baseUrl);
                    text = HTMLDocument.Fetch(location);
                }
                catch (Exception)
                {
                    text = "";
                }
            }
            importSheets = ReadImports();
        }

        private List<HTMLStyleSheet> ReadImports()
        {
            List<HTMLStyleSheet> sheets = new List<HTMLStyleSheet>();
            if (depth < maximumImportDepth)
            {
                foreach (Match m in importPattern.Matches(text))
                {
                    HTMLStyleSheet imported = new HTMLStyleSheet(document, owningElement, depth + 1);
                    imported.Load(m.Groups[1].Value, location, null);
                    sheets.Add(imported);
                }
            }
            return sheets;
        }

        /// <summary>
        /// The CSS the sheet applies now: its imported sheets first, then its own rules.
        /// </summary>
        internal string AppliedCss()
        {
            StringBuilder css = new StringBuilder();
            foreach (HTMLStyleSheet imported in importSheets)
                css.AppendLine(imported.AppliedCss());
            css.Append(importPattern.Replace(text, "").Trim());
            return css.ToString().Trim();
        }
    }

    public class HTMLStyleSheetsCollection : IHTMLStyleSheetsCollection
    {
        private readonly List<HTMLStyleSheet> sheets;

        internal HTMLStyleSheetsCollection(IEnumerable<HTMLStyleSheet> sheets)
        {
            this.sheets = sheets.ToList();
        }

        public int length
        {
            get { return sheets.Count; }
        }

        public IHTMLStyleSheet item(int index)
        {
            return sheets[index];
        }
    }
}
