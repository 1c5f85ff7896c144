// Stand-in for the code editor's IntelliPrompt (stubs/, see README): the member list that pops
// up at the caret and inserts the chosen item, and the code snippets. Written from CSSVista's
// calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    public class IntelliPrompt
    {
        internal IntelliPrompt(SyntaxEditor editor)
        {
            MemberList = new IntelliPromptMemberList(editor);
            CodeSnippets = new IntelliPromptCodeSnippets(editor);
        }

        public IntelliPromptMemberList MemberList { get; private set; }

        public IntelliPromptCodeSnippets CodeSnippets { get; private set; }
    }

    /// <summary>
    /// A list shown at the caret that leaves the typing to the editor: the word typed since it
    /// opened selects the first item that starts with it; Enter, Tab or a double click replaces
    /// that word with the chosen item, Escape or any character that can't be part of a word
    /// closes it.
    /// </summary>
    public class IntelliPromptMemberList
    {
        private readonly SyntaxEditor editor;
        private readonly List<IntelliPromptMemberListItem> items = new List<IntelliPromptMemberListItem>();
        private ListBox list;
        private int wordStart;

        internal IntelliPromptMemberList(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        public ImageList ImageList { get; set; }

        public int Count
        {
            get { return items.Count; }
        }

        public void Clear()
        {
            items.Clear();
        }

        public void Add(IntelliPromptMemberListItem item)
        {
            items.Add(item);
        }

        public void Show()
        {
            if (list == null)
            {
                list = new ListBox();
                list.DrawMode = DrawMode.OwnerDrawFixed;
                list.ItemHeight = Math.Max(18, editor.Font.Height + 2);
                list.Size = new Size(220, list.ItemHeight * 10 + 4);
                list.DrawItem += list_DrawItem;
                list.TabStop = false;
                list.DoubleClick += list_DoubleClick;
                list.GotFocus += list_GotFocus;
                editor.LostFocus += editor_LostFocus;
                editor.Controls.Add(list);
            }
            list.Items.Clear();
            list.Items.AddRange(items.ToArray());
            list.SelectedIndex = 0;
            wordStart = editor.SelectionStart;

            Point caret = editor.GetPositionFromCharIndex(Math.Max(0, editor.SelectionStart - 1));
            list.Location = new Point(Math.Max(0, Math.Min(caret.X, editor.ClientSize.Width - list.Width)), Math.Max(0, Math.Min(caret.Y + editor.Font.Height, editor.ClientSize.Height - list.Height)));
            list.Visible = true;
            list.BringToFront();
        }

        /// <summary>
        /// A key pressed in the editor while the list is shown: Up, Down, PageUp and PageDown move
        /// in the list, Enter and Tab insert the chosen item, Escape closes it. True when the list
        /// took the key.
        /// </summary>
        internal bool ProcessKey(Keys keyData)
        {
            if (list == null || !list.Visible)
                return false;
            int page = Math.Max(1, list.ClientSize.Height / list.ItemHeight - 1);
            switch (keyData)
            {
                case Keys.Up:
                    Move(-1);
                    break;
                case Keys.Down:
                    Move(1);
                    break;
                case Keys.PageUp:
                    Move(-page);
                    break;
                case Keys.PageDown:
                    Move(page);
                    break;
                case Keys.Enter:
                case Keys.Tab:
                    Complete();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A character typed in the editor: one that can't be part of a word closes the list
        /// before it is typed.
        /// </summary>
        internal void ProcessChar(char keyChar)
        {
            if (list != null && list.Visible && !char.IsControl(keyChar) && !char.IsLetterOrDigit(keyChar) && keyChar != '-')
                Close();
        }

        /// <summary>
        /// After the editor's text changed: selects the first item that starts with the word typed
        /// since the list opened, or none; the caret back before that word closes the list.
        /// </summary>
        internal void SelectTypedWord()
        {
            if (list == null || !list.Visible)
                return;
            int caret = editor.SelectionStart;
            if (caret < wordStart)
            {
                Close();
                return;
            }
            string word = editor.Text.Substring(wordStart, caret - wordStart);
            list.SelectedIndex = items.FindIndex(item => item.Text.StartsWith(word, StringComparison.OrdinalIgnoreCase));
        }

        private void Move(int rows)
        {
            list.SelectedIndex = Math.Max(0, Math.Min(list.Items.Count - 1, list.SelectedIndex + rows));
        }

        private void Close()
        {
            list.Visible = false;
            editor.Focus();
        }

        /// <summary>
        /// Replaces the word typed since the list opened with the chosen item: its pre-text before
        /// and its post-text after the caret when it has them, else its text.
        /// </summary>
        private void Complete()
        {
            IntelliPromptMemberListItem item = list.SelectedItem as IntelliPromptMemberListItem;
            Close();
            if (item == null)
                return;
            editor.Select(wordStart, Math.Max(0, editor.SelectionStart - wordStart));
            if (item.PreText != null || item.PostText != null)
            {
                string preText = item.PreText ?? "";
                int caret = editor.SelectionStart;
                editor.SelectedText = preText + item.PostText;
                editor.Select(caret + preText.Length, 0);
            }
            else
            {
                editor.SelectedText = item.Text;
            }
        }

        private void list_DoubleClick(object sender, EventArgs e)
        {
            Complete();
        }

        /// <summary>
        /// A click in the list leaves the focus, and so the typing, with the editor.
        /// </summary>
        private void list_GotFocus(object sender, EventArgs e)
        {
            editor.BeginInvoke(new MethodInvoker(delegate { editor.Focus(); }));
        }

        /// <summary>
        /// The list closes when the focus leaves the editor for anything but the list.
        /// </summary>
        private void editor_LostFocus(object sender, EventArgs e)
        {
            if (list.Visible)
                editor.BeginInvoke(new MethodInvoker(delegate { list.Visible = list.Focused || editor.Focused; }));
        }

        private void list_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
                return;
            IntelliPromptMemberListItem item = (IntelliPromptMemberListItem)list.Items[e.Index];
            if (ImageList != null && item.ImageIndex >= 0 && item.ImageIndex < ImageList.Images.Count)
                e.Graphics.DrawImage(ImageList.Images[item.ImageIndex], e.Bounds.Left + 1, e.Bounds.Top + 1);
            TextRenderer.DrawText(e.Graphics, item.Text, e.Font, new Point(e.Bounds.Left + 20, e.Bounds.Top + 1), e.ForeColor);
        }
    }

    public class IntelliPromptMemberListItem
    {
        public IntelliPromptMemberListItem(string text, int imageIndex)
            : this(text, imageIndex, null, null, null)
        {
        }

        public IntelliPromptMemberListItem(string text, int imageIndex, string description, string preText, string postText)
        {
            Text = text;
            ImageIndex = imageIndex;
            PreText = preText;
            PostText = postText;
        }

        public string Text { get; private set; }

        public int ImageIndex { get; private set; }

        public string PreText { get; private set; }

        public string PostText { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }

    public class CodeSnippet
    {
        public string Text { get; set; }
    }

    public class IntelliPromptCodeSnippets
    {
        private readonly SyntaxEditor editor;

        internal IntelliPromptCodeSnippets(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        /// <summary>
        /// Replaces the text at the offset, of the given length, with the snippet's text.
        /// </summary>
        public void Activate(CodeSnippet snippet, int offset, int length)
        {
            editor.ReplaceRange(offset, length, snippet.Text);
        }
    }
}
