using Newtonsoft.Json.Linq;
using PassWay.Controls;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PassWay.Tests
{
    /// <summary>
    /// Starts the real main window, as Program does, and drives its controls by Name.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GeneratorSettings.json");
        protected readonly string LibraryFile = Path.Combine(Path.GetTempPath(), "passway-test-" + Guid.NewGuid() + ".pwl");
        protected Main form;

        protected FormTest()
        {
            File.Delete(SettingsFile);
        }

        public void Dispose()
        {
            Start(false);
            File.Delete(LibraryFile);
        }

        protected Main Start(bool show = true)
        {
            foreach (ToastForm toast in ToastForm.Stack.ToList())
                toast.Close();
            form?.Close();
            if (!show)
                return null;
            form = new Main();
            form.Show();
            Pump(50);
            return form;
        }

        protected T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        protected static void Raise(Control control, string method, EventArgs args) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });

        protected void Click(string name) => Raise(Get<Control>(name), "OnClick", EventArgs.Empty);

        protected void Menu(string name) => Raise(Get<Control>(name), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

        protected void Type(string name, string text) => Get<Control>(name).Text = text;

        protected void PressEnter(string name) => Raise(Get<Control>(name), "OnKeyDown", new KeyEventArgs(Keys.Enter));

        protected static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        protected static JObject SavedSettings() => JObject.Parse(File.ReadAllText(SettingsFile));

        protected static string[] ToastMessages() => ToastForm.Stack.Select(toast => toast.Controls[0].Text).ToArray();

        protected void Open(string password)
        {
            Menu("button4");
            Type("textBox2", LibraryFile);
            Type("textBox3", password);
            Click("button8");
        }

        protected void Add(params string[] names)
        {
            foreach (string name in names)
            {
                Type("textBox5", name);
                Type("textBox6", "pw-" + name);
                Click("button13");
            }
        }

        protected ListItem[] Shown() => Get<FlowLayoutPanel>("libraryPanel").Controls.OfType<ListItem>().ToArray();

        protected string[] Names() => form.libraryElements.Select(element => element.Name).ToArray();
    }
}
