/*
 * Tests the syntax editor used for each sheet: the property list that typing raises and how it
 * completes a name, and the outlining nodes built from the text. Both tests start from the
 * three-sheet page with the editor open, and they feed keys through App.TypeKey and App.PressKey.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Xunit;

namespace CSSVista.Tests
{
    public class EditorTests
    {
        [Fact]
        public void TypingABraceShowsThePropertyListAndChoosingInsertsIt()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = CssEditingTests.EditThreeSheets(server))
                {
                    // The inline tab is made the selected one before its editor is used.
                    app.Get<TabControl>("cssTabs").SelectedIndex = 2;
                    SyntaxEditor editor = app.Editor(2);
                    editor.Text = "h2 ";
                    // This puts the caret at offset 3, the end of "h2 ".
                    editor.Select(3, 0);
                    // Typing an opening brace shows the property list, starting at its first
                    // entry.
                    App.TypeKey(editor, '{');
                    ListBox list = editor.Controls.OfType<ListBox>().Single();
                    Assert.True(list.Visible);
                    Assert.Equal("azimuth", list.Items[0].ToString());

                    // Each typed character is kept in the text and moves the list's selection to
                    // the first matching name, "color" for "col".
                    foreach (char key in "col")
                        App.TypeKey(editor, key);
                    Assert.Equal("h2 {col", editor.Text);
                    Assert.Equal("color", list.SelectedItem.ToString());
                    // Enter replaces the typed "col" with "color", and the caret ends after it at
                    // offset 9, the length of "h2 {color".
                    App.PressKey(editor, Keys.Enter);
                    Assert.False(list.Visible);
                    Assert.Equal("h2 {color", editor.Text);
                    Assert.Equal(9, editor.SelectionStart);

                    // A semicolon opens the list again and a colon closes it, and both characters
                    // stay in the text.
                    App.TypeKey(editor, ';');
                    Assert.True(list.Visible);
                    App.TypeKey(editor, ':');
                    Assert.False(list.Visible);
                    Assert.Equal("h2 {color;:", editor.Text);
                }
            });
        }

        [Fact]
        public void OutliningHoldsOneNodePerRuleBlock()
        {
            Host.Run(() =>
            {
                using (PageServer server = PageServer.WithThreeSheets())
                using (App app = CssEditingTests.EditThreeSheets(server))
                {
                    SyntaxEditor editor = app.Editor(0);
                    // Offsets traced: the first rule's brace is at 2, the comment starts at 18
                    // after the 18-character first line, and the brace of "c {" is at 32. The
                    // comment forms its own node, and the braces inside it and inside the string
                    // make none.
                    editor.Text = "a { color: red; }\n/* b { } */\nc {\n  d: \"}\";\n}\n";
                    OutliningNode root = editor.Document.Outlining.RootNode;
                    Assert.Equal(3, root.Count);
                    Assert.Equal(new[] { 2, 18, 32 }, new[] { root[0].StartOffset, root[1].StartOffset, root[2].StartOffset });
                    // The text is 46 characters long with the final brace at 44, so the end offset
                    // of 45 lies just past that brace.
                    Assert.Equal(editor.Text.Length - 1, root[2].EndOffset);
                }
            });
        }
    }
}
