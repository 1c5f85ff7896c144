using System.Collections.Generic;
using ActiproSoftware.Drawing;
using ActiproSoftware.SyntaxEditor;

namespace CSSEditor
{
    /// <summary>
    /// Finds the blocks of a script that the editor outlines: { } blocks and /* */ comments, with
    /// // comments and strings skipped.
    /// </summary>
    public class SemanticJScriptParser : ISemanticParser
    {
        public List<Range> FindOutliningRanges(string text)
        {
            return SemanticCssParser.FindBraceBlocks(text, true);
        }//FindOutliningRanges
    }//Class
}
