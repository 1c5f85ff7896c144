using System;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;

namespace CSSEditor
{
    /// <summary>
    /// Finds and replaces text in the style sheets' editors; its settings live in the options that
    /// Form1 keeps, so they are there the next time.
    /// </summary>
    public partial class FindReplaceForm : Form
    {
        private readonly SyntaxEditor[] editors;
        private readonly FindReplaceOptions options;
        private SyntaxEditor currentEditor;

        /// <summary>
        /// The editors array holds one editor per style sheet, then empty slots.
        /// </summary>
        public FindReplaceForm(Form owner, SyntaxEditor[] editors, SyntaxEditor currentEditor, FindReplaceOptions options)
        {
            InitializeComponent();
            Owner = owner;
            this.editors = editors;
            this.currentEditor = currentEditor;
            this.options = options;
            findBox.Text = options.FindText;
            replaceBox.Text = options.ReplaceText;
            matchCaseCheck.Checked = options.MatchCase;
            matchWholeWordCheck.Checked = options.MatchWholeWord;
        }//Constructor

        /// <summary>
        /// Stores the form's settings in the options; false, after asking for it, when there is no
        /// text to find.
        /// </summary>
        private bool readOptions()
        {
            options.FindText = findBox.Text;
            options.ReplaceText = replaceBox.Text;
            options.MatchCase = matchCaseCheck.Checked;
            options.MatchWholeWord = matchWholeWordCheck.Checked;
            if (options.FindText.Length == 0)
            {
                MessageBox.Show("Please enter the text to find.", "Find and Replace");
                return false;
            }
            return true;
        }//readOptions

        /// <summary>
        /// Selects the next match after the caret in the current editor, then in the following
        /// sheets' editors, coming round to the current one again; says so when there is none.
        /// </summary>
        private void findNext()
        {
            int editorCount = Array.IndexOf(editors, null);
            if (editorCount == -1)
            {
                editorCount = editors.Length;
            }
            int currentIndex = Math.Max(0, Array.IndexOf(editors, currentEditor));
            for (int a = 0; a <= editorCount; a++)
            {
                SyntaxEditor editor = editors[(currentIndex + a) % editorCount];
                if (a > 0)
                {
                    editor.SelectedView.Selection.StartOffset = 0;
                }
                if (editor.SelectedView.FindNext(options))
                {
                    currentEditor = editor;
                    TabPage sheetTab = (TabPage)editor.Parent;
                    ((TabControl)sheetTab.Parent).SelectedTab = sheetTab;
                    return;
                }
            }//For each editor
            MessageBox.Show("\"" + options.FindText + "\" was not found.", "Find and Replace");
        }//findNext

        private void findNextBtn_Click(object sender, EventArgs e)
        {
            if (readOptions())
            {
                findNext();
            }
        }//findNextBtn_Click

        private void replaceBtn_Click(object sender, EventArgs e)
        {
            if (readOptions())
            {
                currentEditor.SelectedView.Replace(options);
                findNext();
            }
        }//replaceBtn_Click

        private void replaceAllBtn_Click(object sender, EventArgs e)
        {
            if (readOptions())
            {
                int replaced = 0;
                foreach (SyntaxEditor editor in editors)
                {
                    if (editor != null)
                    {
                        replaced += editor.Document.ReplaceAll(options);
                    }
                }//For each editor
                MessageBox.Show(replaced + " occurrence(s) replaced.", "Find and Replace");
            }
        }//replaceAllBtn_Click

        private void closeBtn_Click(object sender, EventArgs e)
        {
            Close();
        }//closeBtn_Click
    }//Class
}
