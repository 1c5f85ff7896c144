using System.Collections.Generic;
using ActiproSoftware.Drawing;
using ActiproSoftware.SyntaxEditor;

namespace CSSEditor
{
    /// <summary>
    /// Finds the blocks of a style sheet that the editor outlines: rule blocks and comments.
    /// </summary>
    public class SemanticCssParser : ISemanticParser
    {
        public List<Range> FindOutliningRanges(string text)
        {
            return FindBraceBlocks(text, false);
        }//FindOutliningRanges

        /// <summary>
        /// Finds each { } block, from its opening to its closing brace, and each /* */ comment;
        /// braces inside comments and strings don't count. With lineComments, // starts a comment
        /// that runs to the end of the line.
        /// </summary>
        internal static List<Range> FindBraceBlocks(string text, bool lineComments)
        {
            List<Range> ranges = new List<Range>();
            Stack<int> openBraces = new Stack<int>();
            for (int a = 0; a < text.Length; a++)
            {
                char c = text[a];
                if (c == '/' && a + 1 < text.Length && text[a + 1] == '*')
                {
                    int end = text.IndexOf("*/", a + 2);
                    end = (end == -1) ? text.Length : end + 2;
                    ranges.Add(new Range(a, end));
                    a = end - 1;
                }
                else if (lineComments && c == '/' && a + 1 < text.Length && text[a + 1] == '/')
                {
                    int end = text.IndexOf('\n', a);
                    a = (end == -1) ? text.Length : end;
                }
                else if (c == '"' || c == '\'')
                {
                    // Skips the string, and the characters its backslashes escape.
                    a++;
                    while (a < text.Length && text[a] != c && text[a] != '\n')
                    {
                        if (text[a] == '\\')
                        {
                            a++;
                        }
                        a++;
                    }
                }
                else if (c == '{')
                {
                    openBraces.Push(a);
                }
                else if (c == '}' && openBraces.Count > 0)
                {
                    ranges.Add(new Range(openBraces.Pop(), a + 1));
                }
            }//For each character
            return ranges;
        }//FindBraceBlocks
    }//Class
}
