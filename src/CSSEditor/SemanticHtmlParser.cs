using System.Collections.Generic;
using System.Text.RegularExpressions;
using ActiproSoftware.Drawing;
using ActiproSoftware.SyntaxEditor;

namespace CSSEditor
{
    /// <summary>
    /// Finds the blocks of a page that the editor outlines: each element, from its start tag to its
    /// end tag, that spans more than one line, and each comment that does.
    /// </summary>
    public class SemanticHtmlParser : ISemanticParser
    {
        private static readonly Regex tagPattern = new Regex(@"<!--.*?-->|<(/?)([A-Za-z][\w:-]*)[^>]*?(/?)>", RegexOptions.Singleline);

        public List<Range> FindOutliningRanges(string text)
        {
            List<Range> ranges = new List<Range>();
            // The open elements, innermost last: each one's name and where its start tag begins.
            List<KeyValuePair<string, int>> openElements = new List<KeyValuePair<string, int>>();
            foreach (Match tag in tagPattern.Matches(text))
            {
                if (tag.Value.StartsWith("<!--"))
                {
                    addIfMultiline(ranges, text, tag.Index, tag.Index + tag.Length);
                }
                else if (tag.Groups[1].Value == "/")
                {
                    // An end tag closes its element and any left open inside it.
                    string name = tag.Groups[2].Value.ToLower();
                    int open = openElements.FindLastIndex(element => element.Key == name);
                    if (open != -1)
                    {
                        addIfMultiline(ranges, text, openElements[open].Value, tag.Index + tag.Length);
                        openElements.RemoveRange(open, openElements.Count - open);
                    }
                }
                else if (tag.Groups[3].Value != "/")
                {
                    openElements.Add(new KeyValuePair<string, int>(tag.Groups[2].Value.ToLower(), tag.Index));
                }
            }//For each tag
            return ranges;
        }//FindOutliningRanges

        private static void addIfMultiline(List<Range> ranges, string text, int start, int end)
        {
            if (text.IndexOf('\n', start, end - start) != -1)
            {
                ranges.Add(new Range(start, end));
            }
        }//addIfMultiline
    }//Class
}
