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
    /// A list shown at the caret: Enter or a double click inserts the chosen item, Escape closes it.
    /// </summary>
    public class IntelliPromptMemberList
    {
        private readonly SyntaxEditor editor;
        private readonly List<IntelliPromptMemberListItem> items = new List<IntelliPromptMemberListItem>();
        private ListBox list;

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
                list.KeyDown += list_KeyDown;
                list.DoubleClick += list_DoubleClick;
                list.LostFocus += list_LostFocus;
                editor.Controls.Add(list);
            }
            list.Items.Clear();
            list.Items.AddRange(items.ToArray());
            list.SelectedIndex = 0;

            Point caret = editor.GetPositionFromCharIndex(Math.Max(0, editor.SelectionStart - 1));
            list.Location = new Point(Math.Max(0, Math.Min(caret.X, editor.ClientSize.Width - list.Width)), Math.Max(0, Math.Min(caret.Y + editor.Font.Height, editor.ClientSize.Height - list.Height)));
            list.Visible = true;
            list.BringToFront();
            list.Focus();
        }

        private void Close()
        {
            list.Visible = false;
            editor.Focus();
        }

        /// <summary>
        /// Inserts the chosen item at the caret: its pre-text before and its post-text after the
        /// caret when it has them, else its text.
        /// </summary>
        private void Complete()
        {
            IntelliPromptMemberListItem item = list.SelectedItem as IntelliPromptMemberListItem;
            Close();
            if (item == null)
                return;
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

        private void list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Complete();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        private void list_DoubleClick(object sender, EventArgs e)
        {
            Complete();
        }

        private void list_LostFocus(object sender, EventArgs e)
        {
            list.Visible = false;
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
