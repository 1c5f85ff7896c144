/*
 * Checks the outlining ranges that the HTML and JScript semantic parsers report, sorting them by
 * `Min` and comparing them with offsets found in the source text.
 */
using System.Linq;
using CSSEditor;
using Xunit;

namespace CSSVista.Tests
{
    public class SemanticParserTests
    {
        [Fact]
        public void HtmlOutlinesElementsAndCommentsThatSpanLines()
        {
            string html = "<div class=\"a\">\n<p>x</p>\n<br/>\n<!-- a\nb -->\n<ul><li>one\n</ul>\n</div><span>y</span>";
            var ranges = new SemanticHtmlParser().FindOutliningRanges(html).OrderBy(r => r.Min).ToList();
            // Only constructs spanning lines are expected: the div, the comment and the ul, while
            // the one-line p, br and span are not.
            Assert.Equal(new[] { "<div", "<!--", "<ul>" }, ranges.Select(r => html.Substring(r.Min, 4)));
            // The div's `Max` falls right after "</div>", where "<span>" begins.
            Assert.Equal(html.IndexOf("<span>"), ranges[0].Max);
            Assert.Equal(html.IndexOf("</ul>") + 5, ranges[2].Max);
        }

        [Fact]
        public void JScriptOutlinesBraceBlocksButNotBracesInCommentsOrStrings()
        {
            string script = "function f() {\n  // }\n  var s = \"}\";\n  /* { */\n}\n";
            var ranges = new SemanticJScriptParser().FindOutliningRanges(script).OrderBy(r => r.Min).ToList();
            // The braces inside the line comment, the string and the block comment must add no
            // extra brace ranges.
            Assert.Equal(2, ranges.Count);
            Assert.Equal(script.IndexOf('{'), ranges[0].Min);
            // `Max` is one past the closing brace.
            Assert.Equal(script.LastIndexOf('}') + 1, ranges[0].Max);
            Assert.Equal(script.IndexOf("/*"), ranges[1].Min);
        }
    }
}
