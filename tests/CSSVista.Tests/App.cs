using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CSSEditor;

namespace CSSVista.Tests
{
    /// <summary>
    /// Drives CSSVista's main window as Main starts it: its controls and handlers by name, and the
    /// message pump until what a test waits for has happened.
    /// </summary>
    public sealed class App : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public readonly Form1 Form = new Form1();

        /// <summary>
        /// The text of each message box shown, answered by the button chosen with Answer.
        /// </summary>
        public readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        private string answer = "OK";
        private Type dialogType;
        private Action<Form> dialogAction;

        public App()
        {
            System.Windows.Forms.Timer messageBoxCloser = new System.Windows.Forms.Timer();
            messageBoxCloser.Interval = 50;
            messageBoxCloser.Tick += (sender, e) => AnswerDialogs();
            messageBoxCloser.Start();
            Form.Show();
        }

        /// <summary>
        /// The first engine, CSSVista's own WebBrowser stand-in.
        /// </summary>
        public StandIns.BrowserView IE
        {
            get { return Get<StandIns.BrowserView>("IE"); }
        }

        public AxMOZILLACONTROLLib.AxMozillaBrowser Moz
        {
            get { return Get<AxMOZILLACONTROLLib.AxMozillaBrowser>("moz"); }
        }

        /// <summary>
        /// What the first engine shows now.
        /// </summary>
        public string IEView
        {
            get { return ViewOf(IE); }
        }

        public string MozView
        {
            get { return ViewOf(Moz); }
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(Form);
        }

        public object Call(string method, params object[] arguments)
        {
            return typeof(Form1).GetMethod(method, Private).Invoke(Form, arguments);
        }

        public void Click(string item)
        {
            Get<ToolStripItem>(item).PerformClick();
        }

        /// <summary>
        /// The button that the following message boxes are answered with.
        /// </summary>
        public void Answer(string button)
        {
            answer = button;
        }

        /// <summary>
        /// Runs the action on the next dialog of the type that opens, as the user fills it in.
        /// </summary>
        public void WhenShown<T>(Action<T> action) where T : Form
        {
            dialogType = typeof(T);
            dialogAction = dialog => action((T)dialog);
        }

        /// <summary>
        /// Presses a shortcut key in the main window.
        /// </summary>
        public void Shortcut(Keys keys)
        {
            Message message = Message.Create(Form.Handle, 0x100, (IntPtr)(keys & Keys.KeyCode), IntPtr.Zero);
            typeof(Form).GetMethod("ProcessCmdKey", Private).Invoke(Form, new object[] { message, keys });
        }

        public static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        public void WaitUntil(Func<bool> condition, string what)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!condition())
            {
                if (waited.Elapsed.TotalSeconds > 30)
                    throw new TimeoutException("Waited in vain for " + what + ".\nFirst engine:\n" + IEView + "\nSecond engine:\n" + MozView);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Pump(int milliseconds)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (waited.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits until the first engine shows the address.
        /// </summary>
        public void WaitForPage(string address)
        {
            WaitUntil(() => !IE.IsBusy && IE.Url != null && IE.Url.AbsoluteUri == new Uri(address).AbsoluteUri, address + " in the first engine");
        }

        /// <summary>
        /// Starts CSSVista, lets it reach its start page, then goes to the address.
        /// </summary>
        public static App StartOn(string address)
        {
            App app = new App();
            app.WaitForPage(app.Form.homeURL);
            app.IE.Navigate(address);
            app.WaitForPage(address);
            return app;
        }

        /// <summary>
        /// Opens the CSS editor on the page shown, as the Edit CSS button does, and waits for it.
        /// </summary>
        public void EditCSS()
        {
            Click("toolStripButton10");
            WaitUntil(() => Get<ToolStripButton>("toolStripButton10").Checked, "the CSS editor");
        }

        public ActiproSoftware.SyntaxEditor.SyntaxEditor Editor(int sheet)
        {
            return (ActiproSoftware.SyntaxEditor.SyntaxEditor)Get<TabControl>("cssTabs").TabPages[sheet].Controls[0];
        }

        /// <summary>
        /// Types a character into a control as the keyboard does.
        /// </summary>
        public static void TypeKey(Control control, char key)
        {
            Message message = Message.Create(control.Handle, 0x102, (IntPtr)key, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", Private).Invoke(control, new object[] { message });
        }

        public static void PressKey(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", Private).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        private static string ViewOf(Control engine)
        {
            return engine.Controls.OfType<TextBox>().Single().Text;
        }

        private void AnswerDialogs()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (open.GetType() == dialogType && open.Visible)
                {
                    dialogType = null;
                    dialogAction(open);
                }
                if (open.GetType().Name != "MessageBoxForm")
                    continue;
                Messages.Add((string)open.GetType().GetField("msgbox_text", Private).GetValue(open));
                Button[] buttons = (Button[])open.GetType().GetField("buttons", Private).GetValue(open);
                buttons.First(b => b != null && b.Text.Replace("&", "") == answer).PerformClick();
            }
        }
    }
}
