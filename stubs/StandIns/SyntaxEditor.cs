// Stand-in for the commercial code editor control that CSSVista's style sheet tabs use (stubs/,
// see README). No registry serves it, so this is a small working replacement written from
// CSSVista's calls: a multi-line, monospaced, tab-accepting text box whose members each do their
// plain work on the text. The view, selection and events are here; the document is in
// SyntaxEditorDocument.cs and the member list in IntelliPrompt.cs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ActiproSoftware.Drawing
{
    /// <summary>
    /// A range of offsets in a text.
    /// </summary>
    public class Range
    {
        public Range(int start, int end)
        {
            Min = Math.Min(start, end);
            Max = Math.Max(start, end);
        }

        public int Min { get; private set; }

        public int Max { get; private set; }
    }
}

namespace ActiproSoftware.SyntaxEditor
{
    public class SyntaxEditor : TextBox
    {
        private static ImageList reflectionImageList;

        public SyntaxEditor()
        {
            Multiline = true;
            AcceptsTab = true;
            AcceptsReturn = true;
            WordWrap = false;
            HideSelection = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 10f);
            Document = new Document(this);
            SelectedView = new EditorView(this);
            Caret = new Caret(this);
            IntelliPrompt = new IntelliPrompt(this);
            PrintSettings = new PrintSettings(this);
        }

        public event EventHandler<KeyTypingEventArgs> KeyTyping;
        public event EventHandler<SmartIndentEventArgs> SmartIndent;
        public event EventHandler<TriggerEventArgs> Trigger;
        public event EventHandler<SyntaxLanguageEventArgs> DocumentSyntaxLanguageLoading;

        /// <summary>
        /// The images of the member list's items: blank placeholders.
        /// </summary>
        public static ImageList ReflectionImageList
        {
            get
            {
                if (reflectionImageList == null)
                {
                    reflectionImageList = new ImageList();
                    for (int a = 0; a < 46; a++)
                        reflectionImageList.Images.Add(new Bitmap(16, 16));
                }
                return reflectionImageList;
            }
        }

        public Document Document { get; private set; }

        public EditorView SelectedView { get; private set; }

        public Caret Caret { get; private set; }

        public IntelliPrompt IntelliPrompt { get; private set; }

        public PrintSettings PrintSettings { get; private set; }

        public void Print(bool showDialog)
        {
            if (showDialog)
            {
                PrintDialog dialog = new PrintDialog();
                dialog.Document = PrintSettings.PrintDocument;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            PrintSettings.PrintDocument.Print();
        }

        public void PrintPreview()
        {
            PrintPreviewDialog dialog = new PrintPreviewDialog();
            dialog.Document = PrintSettings.PrintDocument;
            dialog.ShowDialog(this);
        }

        /// <summary>
        /// Finds the outlining nodes again with the language's semantic parser.
        /// </summary>
        public void RefreshOutlining()
        {
            Document.Outlining.Refresh();
        }

        /// <summary>
        /// Outlines the given range again; the parser reads the whole text, so that covers it.
        /// </summary>
        public void RefreshOutlining(int startOffset, int endOffset)
        {
            RefreshOutlining();
        }

        internal void OnDocumentSyntaxLanguageLoading(SyntaxLanguageEventArgs e)
        {
            if (DocumentSyntaxLanguageLoading != null)
                DocumentSyntaxLanguageLoading(this, e);
        }

        /// <summary>
        /// The line that holds an offset of the text.
        /// </summary>
        internal int LineOf(int offset)
        {
            string text = Text;
            int line = 0;
            for (int a = 0; a < offset && a < text.Length; a++)
            {
                if (text[a] == '\n')
                    line++;
            }
            return line;
        }

        /// <summary>
        /// The offset where a line starts; past the last line, the end of the text.
        /// </summary>
        internal int LineStartOffset(int line)
        {
            string text = Text;
            int offset = 0;
            for (int a = 0; a < line; a++)
            {
                int next = text.IndexOf('\n', offset);
                if (next == -1)
                    return text.Length;
                offset = next + 1;
            }
            return offset;
        }

        internal void ReplaceRange(int offset, int length, string replacement)
        {
            Select(offset, length);
            SelectedText = replacement;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IntelliPrompt.MemberList.ProcessKey(e.KeyData))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            KeyTypingEventArgs typing = new KeyTypingEventArgs(e.KeyData);
            if (KeyTyping != null)
                KeyTyping(this, typing);
            if (typing.Cancel)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            IntelliPrompt.MemberList.ProcessChar(e.KeyChar);
            base.OnKeyPress(e);
            if (e.Handled)
                return;

            Trigger trigger;
            if (e.KeyChar == '\r')
            {
                // A new line starts with the indent of the current one, as SmartIndent leaves it.
                string text = Text;
                int lineStart = LineStartOffset(LineOf(SelectionStart));
                int tabs = 0;
                while (lineStart + tabs < text.Length && text[lineStart + tabs] == '\t')
                    tabs++;
                SmartIndentEventArgs indent = new SmartIndentEventArgs(tabs);
                if (SmartIndent != null)
                    SmartIndent(this, indent);
                SelectedText = Environment.NewLine + new string('\t', Math.Max(0, indent.IndentAmount));
                e.Handled = true;
            }
            else if (Document.Language != null && Document.Language.Triggers.TryGetValue(e.KeyChar, out trigger))
            {
                SelectedText = e.KeyChar.ToString();
                e.Handled = true;
                if (Trigger != null)
                    Trigger(this, new TriggerEventArgs(trigger));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Document.UndoRedo.Record(Text);
            Document.Outlining.Refresh();
            IntelliPrompt.MemberList.SelectTypedWord();
            base.OnTextChanged(e);
        }
    }

    public class Caret
    {
        private readonly SyntaxEditor editor;

        internal Caret(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        /// <summary>
        /// The end of the selection stands for the caret, even when the selection was made
        /// backwards. The library's caret offset gives the caret's actual position.
        /// </summary>
        public int Offset
        {
            get { return editor.SelectionStart + editor.SelectionLength; }
        }
    }

    public class Selection
    {
        private readonly SyntaxEditor editor;

        internal Selection(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        /// <summary>
        /// Setting it moves the caret there and leaves nothing selected.
        /// </summary>
        public int StartOffset
        {
            get { return editor.SelectionStart; }
            set { editor.Select(Math.Max(0, Math.Min(value, editor.TextLength)), 0); }
        }

        public int EndOffset
        {
            get { return editor.SelectionStart + editor.SelectionLength; }
        }

        public int FirstOffset
        {
            get { return editor.SelectionStart; }
        }

        public Position FirstPosition
        {
            get { return new Position(editor.LineOf(FirstOffset)); }
        }
    }

    public class Position
    {
        public Position(int line)
        {
            Line = line;
        }

        public int Line { get; private set; }
    }

    public class EditorView
    {
        private readonly SyntaxEditor editor;

        internal EditorView(SyntaxEditor editor)
        {
            this.editor = editor;
            Selection = new Selection(editor);
        }

        public Selection Selection { get; private set; }

        public DocumentLine CurrentDocumentLine
        {
            get { return new DocumentLine(editor.Document, editor.LineOf(editor.Caret.Offset)); }
        }

        public void CopyToClipboard()
        {
            editor.Copy();
        }

        public void CutToClipboard()
        {
            editor.Cut();
        }

        public void PasteFromClipboard()
        {
            editor.Paste();
        }

        /// <summary>
        /// Deletes the selection, or the character after the caret.
        /// </summary>
        public void Delete()
        {
            if (editor.SelectionLength == 0 && editor.SelectionStart < editor.TextLength)
                editor.Select(editor.SelectionStart, editor.Text.Substring(editor.SelectionStart).StartsWith("\r\n") ? 2 : 1);
            editor.SelectedText = "";
        }

        /// <summary>
        /// Deletes the spaces and tabs in the selection, or around the caret.
        /// </summary>
        public void DeleteHorizontalWhitespace()
        {
            string text = editor.Text;
            int start = editor.SelectionStart;
            int end = Selection.EndOffset;
            if (start == end)
            {
                while (start > 0 && (text[start - 1] == ' ' || text[start - 1] == '\t'))
                    start--;
                while (end < text.Length && (text[end] == ' ' || text[end] == '\t'))
                    end++;
            }
            editor.ReplaceRange(start, end - start, Regex.Replace(text.Substring(start, end - start), "[ \t]", ""));
        }

        public void Indent()
        {
            ChangeLines(line => "\t" + line);
        }

        public void Outdent()
        {
            ChangeLines(line => line.StartsWith("\t") ? line.Substring(1) : Regex.Replace(line, "^ {1,4}", ""));
        }

        public void CommentLines(string commentPrefix)
        {
            ChangeLines(line => commentPrefix + line);
        }

        public void UncommentLines(string commentPrefix)
        {
            ChangeLines(line =>
            {
                int indent = line.Length - line.TrimStart().Length;
                return line.Substring(indent).StartsWith(commentPrefix) ? line.Remove(indent, commentPrefix.Length) : line;
            });
        }

        public void ChangeCharacterCasing(CharacterCasing casing)
        {
            int start = editor.SelectionStart;
            string selected = editor.SelectedText;
            if (casing == CharacterCasing.Lower)
                selected = selected.ToLower();
            else if (casing == CharacterCasing.Upper)
                selected = selected.ToUpper();
            editor.SelectedText = selected;
            editor.Select(start, selected.Length);
        }

        public void GotoNextLineIndicator(string indicatorName)
        {
            GotoLineIndicator(indicatorName, 1);
        }

        public void GotoPreviousLineIndicator(string indicatorName)
        {
            GotoLineIndicator(indicatorName, -1);
        }

        /// <summary>
        /// Outlines the selected text as a node of its own; nothing selected gives no node.
        /// </summary>
        public OutliningNode CreateOutliningNodeFromSelection(string collapsedText)
        {
            if (editor.SelectionLength == 0)
                return null;
            OutliningNode node = new OutliningNode(Selection.FirstOffset, Selection.EndOffset);
            editor.Document.Outlining.RootNode.Insert(node);
            return node;
        }

        /// <summary>
        /// Selects the next match after the caret; false when there is none.
        /// </summary>
        public bool FindNext(FindReplaceOptions options)
        {
            Match match = options.ToRegex().Match(editor.Text, Selection.EndOffset);
            if (!match.Success)
                return false;
            editor.Select(match.Index, match.Length);
            editor.ScrollToCaret();
            return true;
        }

        /// <summary>
        /// Replaces the selection when it is a match; false when it isn't.
        /// </summary>
        public bool Replace(FindReplaceOptions options)
        {
            string selected = editor.SelectedText;
            Match match = options.ToRegex().Match(selected);
            if (selected.Length == 0 || !match.Success || match.Length != selected.Length)
                return false;
            editor.SelectedText = options.ReplaceText;
            return true;
        }

        private void GotoLineIndicator(string indicatorName, int direction)
        {
            int current = editor.LineOf(editor.Caret.Offset);
            int lineCount = editor.LineOf(editor.TextLength) + 1;
            for (int step = 1; step <= lineCount; step++)
            {
                int line = ((current + direction * step) % lineCount + lineCount) % lineCount;
                if (new DocumentLine(editor.Document, line).Indicators.CanNavigateTo(indicatorName))
                {
                    Selection.StartOffset = editor.LineStartOffset(line);
                    editor.ScrollToCaret();
                    return;
                }
            }
        }

        /// <summary>
        /// Changes each line that the selection touches, and selects the changed lines.
        /// </summary>
        private void ChangeLines(Func<string, string> change)
        {
            string text = editor.Text;
            int first = editor.LineStartOffset(editor.LineOf(Selection.FirstOffset));
            int last = Selection.EndOffset > Selection.FirstOffset ? Selection.EndOffset - 1 : Selection.EndOffset;
            int end = text.IndexOf('\n', Math.Max(first, last));
            if (end == -1)
                end = text.Length;
            string[] lines = text.Substring(first, end - first).Split('\n');
            for (int a = 0; a < lines.Length; a++)
                lines[a] = change(lines[a]);
            string block = string.Join("\n", lines);
            editor.ReplaceRange(first, end - first, block);
            editor.Select(first, block.Length);
        }
    }

    public class PrintSettings
    {
        private readonly SyntaxEditor editor;
        private string[] lines;
        private int nextLine;

        internal PrintSettings(SyntaxEditor editor)
        {
            this.editor = editor;
            PrintDocument = new PrintDocument();
            PrintDocument.BeginPrint += PrintDocument_BeginPrint;
            PrintDocument.PrintPage += PrintDocument_PrintPage;
        }

        public PrintDocument PrintDocument { get; private set; }

        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            lines = editor.Text.Replace("\r", "").Replace("\t", "    ").Split('\n');
            nextLine = 0;
        }

        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            float lineHeight = editor.Font.GetHeight(e.Graphics);
            float y = e.MarginBounds.Top;
            while (nextLine < lines.Length && y + lineHeight <= e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString(lines[nextLine], editor.Font, Brushes.Black, e.MarginBounds.Left, y);
                y += lineHeight;
                nextLine++;
            }
            e.HasMorePages = nextLine < lines.Length;
        }
    }

    public class FindReplaceOptions
    {
        public FindReplaceOptions()
        {
            FindText = "";
            ReplaceText = "";
        }

        public string FindText { get; set; }

        public string ReplaceText { get; set; }

        public bool MatchCase { get; set; }

        public bool MatchWholeWord { get; set; }

        internal Regex ToRegex()
        {
            string boundary = MatchWholeWord ? @"\b" : "";
            return new Regex(boundary + Regex.Escape(FindText) + boundary, MatchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
        }
    }

    public class KeyTypingEventArgs : CancelEventArgs
    {
        public KeyTypingEventArgs(Keys keyData)
        {
            KeyData = keyData;
        }

        public Keys KeyData { get; private set; }
    }

    public class SmartIndentEventArgs : EventArgs
    {
        public SmartIndentEventArgs(int indentAmount)
        {
            IndentAmount = indentAmount;
        }

        /// <summary>
        /// The number of tabs the new line starts with.
        /// </summary>
        public int IndentAmount { get; set; }
    }

    public class TriggerEventArgs : EventArgs
    {
        public TriggerEventArgs(Trigger trigger)
        {
            Trigger = trigger;
        }

        public Trigger Trigger { get; private set; }
    }

    public class SyntaxLanguageEventArgs : EventArgs
    {
        public SyntaxLanguageEventArgs(SyntaxLanguage language)
        {
            Language = language;
        }

        public SyntaxLanguage Language { get; private set; }
    }
}
