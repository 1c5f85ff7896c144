// Stand-in for the code editor's document (stubs/, see README): the text of one editor with its
// language, undo history, line indicators, outlining nodes, token stream and exports. Written
// from CSSVista's calls; each member does its plain work on the editor's text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace ActiproSoftware.SyntaxEditor
{
    public enum HtmlExportType
    {
        /// <summary>
        /// The text in a page styled with the editor's monospaced font.
        /// </summary>
        TextAndStyle
    }

    public enum LineEndStyle
    {
        /// <summary>
        /// The document's own line ends are kept.
        /// </summary>
        Auto
    }

    public enum OutliningMode
    {
        Manual,
        Automatic
    }

    public class Document
    {
        private readonly SyntaxEditor editor;

        internal Document(SyntaxEditor editor)
        {
            this.editor = editor;
            Indicators = new IndicatorCollection(new List<Indicator>(), -1);
            UndoRedo = new UndoRedo(editor);
            Outlining = new DocumentOutlining(this);
        }

        public SyntaxLanguage Language { get; private set; }

        public IndicatorCollection Indicators { get; private set; }

        public UndoRedo UndoRedo { get; private set; }

        public DocumentOutlining Outlining { get; private set; }

        internal string Text
        {
            get { return editor.Text; }
        }

        /// <summary>
        /// Loads a language definition: an XML file with the language's key and, for each trigger,
        /// the typed characters that raise it. DocumentSyntaxLanguageLoading is raised first.
        /// </summary>
        public void LoadLanguage(string fileName)
        {
            XmlDocument definition = new XmlDocument();
            definition.Load(fileName);
            // Only the language key and the trigger characters are read from the definition,
            // whereas the library builds the language's full lexical states and patterns from such
            // a file.
            SyntaxLanguage language = new SyntaxLanguage(definition.DocumentElement.GetAttribute("Key"));
            foreach (XmlElement trigger in definition.DocumentElement.GetElementsByTagName("Trigger"))
            {
                foreach (char c in trigger.GetAttribute("Characters"))
                    language.Triggers[c] = new Trigger(trigger.GetAttribute("Key"));
            }
            editor.OnDocumentSyntaxLanguageLoading(new SyntaxLanguageEventArgs(language));
            Language = language;
            Outlining.Refresh();
        }

        /// <summary>
        /// The range of the word (a run of letters, digits, '-' or '_') at an offset; between
        /// words, the offset alone.
        /// </summary>
        public ActiproSoftware.Drawing.Range GetWordRange(int offset)
        {
            string text = Text;
            int start = offset;
            int end = offset;
            while (start > 0 && IsWordChar(text[start - 1]))
                start--;
            while (end < text.Length && IsWordChar(text[end]))
                end++;
            return new ActiproSoftware.Drawing.Range(start, end);
        }

        public string GetSubstring(int offset, int length)
        {
            return Text.Substring(offset, length);
        }

        public TextStream GetTextStream(int offset)
        {
            return new TextStream(Text, offset);
        }

        /// <summary>
        /// Both exportType and lineEndStyle are ignored, and the page holds the plain text in the
        /// editor's font only, whereas the library's HTML export carries the syntax highlighting
        /// styles of the loaded language.
        /// </summary>
        public void SaveFileAsHtml(string fileName, HtmlExportType exportType, LineEndStyle lineEndStyle)
        {
            File.WriteAllText(fileName, "<html>\r\n<body>\r\n<pre style=\"font-family: " + editor.Font.FontFamily.Name + ", monospace;\">" + WebUtility.HtmlEncode(Text) + "</pre>\r\n</body>\r\n</html>\r\n");
        }

        /// <summary>
        /// lineEndStyle is ignored, and the RTF holds the plain text in the one given font with no
        /// colors, whereas the library's RTF export carries the syntax highlighting of the loaded
        /// language.
        /// </summary>
        public void SaveFileAsRtf(string fileName, Font font, LineEndStyle lineEndStyle)
        {
            StringBuilder rtf = new StringBuilder();
            rtf.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0 " + font.FontFamily.Name + @";}}\f0\fs" + (int)(font.SizeInPoints * 2) + " ");
            foreach (char c in Text.Replace("\r", ""))
            {
                if (c == '\\' || c == '{' || c == '}')
                    rtf.Append('\\').Append(c);
                else if (c == '\n')
                    rtf.Append("\\par\r\n");
                else if (c == '\t')
                    rtf.Append("\\tab ");
                else if (c > 127)
                    rtf.Append("\\u" + (int)c + "?");
                else
                    rtf.Append(c);
            }
            rtf.Append("}");
            File.WriteAllText(fileName, rtf.ToString());
        }

        /// <summary>
        /// Replaces every match in the text; returns how many were replaced.
        /// </summary>
        public int ReplaceAll(FindReplaceOptions options)
        {
            int count = 0;
            string replaced = options.ToRegex().Replace(Text, m => { count++; return options.ReplaceText; });
            if (count > 0)
                editor.Text = replaced;
            return count;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '-' || c == '_';
        }
    }

    public class SyntaxLanguage
    {
        internal SyntaxLanguage(string key)
        {
            Key = key;
            Triggers = new Dictionary<char, Trigger>();
        }

        public string Key { get; private set; }

        /// <summary>
        /// Finds the blocks that the editor outlines.
        /// </summary>
        public ISemanticParser SemanticParser { get; set; }

        internal Dictionary<char, Trigger> Triggers { get; private set; }
    }

    /// <summary>
    /// A language's semantic parser: gives the ranges of the blocks of a text that the editor
    /// outlines; a range inside another becomes a child node of it.
    /// </summary>
    public interface ISemanticParser
    {
        List<ActiproSoftware.Drawing.Range> FindOutliningRanges(string text);
    }

    public class Trigger
    {
        internal Trigger(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
    }

    public class UndoRedo
    {
        private readonly SyntaxEditor editor;
        private readonly List<string> states = new List<string> { "" };
        private int index;
        private bool restoring;

        internal UndoRedo(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        public void Undo()
        {
            if (index > 0)
                Restore(index - 1);
        }

        public void Redo()
        {
            if (index < states.Count - 1)
                Restore(index + 1);
        }

        internal void Record(string text)
        {
            if (restoring || text == states[index])
                return;
            states.RemoveRange(index + 1, states.Count - index - 1);
            states.Add(text);
            index++;
        }

        private void Restore(int stateIndex)
        {
            index = stateIndex;
            restoring = true;
            editor.Text = states[stateIndex];
            restoring = false;
        }
    }

    public class Indicator
    {
        protected Indicator(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        internal int Line { get; set; }
    }

    public class BookmarkIndicator : Indicator
    {
        public const string DefaultName = "Bookmark";

        public BookmarkIndicator()
            : base(DefaultName)
        {
            CanNavigateTo = true;
        }

        /// <summary>
        /// Whether moving between bookmarks stops at this one.
        /// </summary>
        public bool CanNavigateTo { get; set; }
    }

    /// <summary>
    /// The indicators of a document, or of one of its lines.
    /// </summary>
    public class IndicatorCollection
    {
        private readonly List<Indicator> all;
        private readonly int line;

        internal IndicatorCollection(List<Indicator> all, int line)
        {
            this.all = all;
            this.line = line;
        }

        private List<Indicator> Items
        {
            get { return all.Where(i => line == -1 || i.Line == line).ToList(); }
        }

        public Indicator this[int index]
        {
            get { return Items[index]; }
        }

        public int IndexOf(string name)
        {
            return Items.FindIndex(i => i.Name == name);
        }

        public bool Contains(string name)
        {
            return IndexOf(name) != -1;
        }

        public void Add(Indicator indicator, int lineIndex)
        {
            indicator.Line = lineIndex;
            all.Add(indicator);
        }

        public void Clear(string name)
        {
            all.RemoveAll(i => i.Name == name && (line == -1 || i.Line == line));
        }

        internal List<Indicator> All
        {
            get { return all; }
        }

        internal bool CanNavigateTo(string name)
        {
            return Items.Any(i => i.Name == name && !(i is BookmarkIndicator && !((BookmarkIndicator)i).CanNavigateTo));
        }
    }

    public class DocumentLine
    {
        internal DocumentLine(Document document, int line)
        {
            Indicators = new IndicatorCollection(document.Indicators.All, line);
        }

        public IndicatorCollection Indicators { get; private set; }
    }

    public class DocumentOutlining
    {
        private readonly Document document;
        private OutliningMode mode = OutliningMode.Automatic;

        internal DocumentOutlining(Document document)
        {
            this.document = document;
            RootNode = new OutliningNode(0, int.MaxValue);
        }

        public OutliningNode RootNode { get; private set; }

        /// <summary>
        /// Automatic: the language's semantic parser finds the nodes whenever the text changes.
        /// </summary>
        public OutliningMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                Refresh();
            }
        }

        public void Clear()
        {
            RootNode = new OutliningNode(0, int.MaxValue);
        }

        /// <summary>
        /// Removes a node; its child nodes stay, in its place, when keepChildren is true.
        /// </summary>
        public void Remove(OutliningNode node, bool keepChildren)
        {
            OutliningNode parent = node.Parent;
            int index = parent.Children.IndexOf(node);
            parent.Children.RemoveAt(index);
            if (keepChildren)
            {
                foreach (OutliningNode child in node.Children)
                    child.Parent = parent;
                parent.Children.InsertRange(index, node.Children);
            }
        }

        internal void Refresh()
        {
            if (mode != OutliningMode.Automatic || document.Language == null || document.Language.SemanticParser == null)
                return;
            Clear();
            foreach (ActiproSoftware.Drawing.Range range in document.Language.SemanticParser.FindOutliningRanges(document.Text))
                RootNode.Insert(new OutliningNode(range.Min, range.Max));
        }
    }

    public class OutliningNode
    {
        internal OutliningNode(int startOffset, int endOffset)
        {
            StartOffset = startOffset;
            EndOffset = endOffset;
            Expanded = true;
            Children = new List<OutliningNode>();
        }

        public int StartOffset { get; private set; }

        public int EndOffset { get; private set; }

        public bool Expanded { get; set; }

        public int Count
        {
            get { return Children.Count; }
        }

        public OutliningNode this[int index]
        {
            get { return Children[index]; }
        }

        internal OutliningNode Parent { get; set; }

        internal List<OutliningNode> Children { get; private set; }

        public void ToggleExpansion()
        {
            Expanded = !Expanded;
        }

        public void CollapseDescendants()
        {
            SetDescendantsExpanded(false);
        }

        public void ExpandDescendants()
        {
            SetDescendantsExpanded(true);
        }

        /// <summary>
        /// The innermost node below this one that holds the offset, or null.
        /// </summary>
        public OutliningNode FindNodeRecursive(int offset)
        {
            foreach (OutliningNode child in Children)
            {
                if (child.StartOffset <= offset && offset < child.EndOffset)
                    return child.FindNodeRecursive(offset) ?? child;
            }
            return null;
        }

        /// <summary>
        /// Adds a node below the innermost node that holds all of it, in order of offset.
        /// </summary>
        internal void Insert(OutliningNode node)
        {
            foreach (OutliningNode child in Children)
            {
                if (child.StartOffset <= node.StartOffset && node.EndOffset <= child.EndOffset)
                {
                    child.Insert(node);
                    return;
                }
            }
            node.Parent = this;
            int index = Children.FindIndex(c => c.StartOffset > node.StartOffset);
            Children.Insert(index == -1 ? Children.Count : index, node);
        }

        private void SetDescendantsExpanded(bool expanded)
        {
            foreach (OutliningNode child in Children)
            {
                child.Expanded = expanded;
                child.SetDescendantsExpanded(expanded);
            }
        }
    }

    /// <summary>
    /// The text read as simple tokens: whitespace, curly braces, words and single other characters.
    /// </summary>
    public class TextStream
    {
        /// <summary>
        /// Tokens come from this one fixed pattern whatever language is loaded, whereas the
        /// library's text stream walks the tokens that the loaded language's lexer produced.
        /// </summary>
        private static readonly Regex tokenPattern = new Regex(@"\s+|\{|\}|[\w-]+|.", RegexOptions.Singleline);
        private readonly List<Token> tokens = new List<Token>();
        private int index;

        internal TextStream(string text, int offset)
        {
            foreach (Match m in tokenPattern.Matches(text))
            {
                string key = char.IsWhiteSpace(m.Value[0]) ? "WhitespaceToken" : m.Value == "{" ? "OpenCurlyBraceToken" : m.Value == "}" ? "CloseCurlyBraceToken" : Regex.IsMatch(m.Value, @"^[\w-]+$") ? "WordToken" : "PunctuationToken";
                tokens.Add(new Token(key, m.Index));
            }
            Position = offset;
            index = tokens.FindLastIndex(t => t.StartOffset <= offset);
            if (index == -1 || offset >= text.Length)
                index = tokens.Count;
        }

        public int Position { get; private set; }

        public Token CurrentToken
        {
            get { return index < tokens.Count ? tokens[index] : null; }
        }

        public void GoToPreviousToken()
        {
            if (index > 0)
            {
                index--;
                Position = tokens[index].StartOffset;
            }
            else
            {
                Position = 0;
            }
        }
    }

    public class Token
    {
        internal Token(string key, int startOffset)
        {
            Key = key;
            StartOffset = startOffset;
        }

        public string Key { get; private set; }

        public int StartOffset { get; private set; }
    }
}
