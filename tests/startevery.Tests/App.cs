using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using startevery;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace startevery.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, from a fresh profile under the test's HOME, and
    /// reaches its handlers the way a click does.
    /// </summary>
    static class App
    {
        public static Properties.Settings Settings => Properties.Settings.Default;

        /// <summary>Resets the settings to their defaults; accepted says whether the terms are.</summary>
        public static void Fresh(bool accepted = true)
        {
            foreach (Timer t in answers) t.Dispose();
            answers.Clear();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            // As in a fresh process: each Form1_Load appends its nine colour profiles, and the
            // menu renderer reads them.
            Form1.MenuColorList.Clear();
            Form1.menuColorIndex = 0;
            ToolStripManager.Renderer = new ToolStripProfessionalRenderer();
            Settings.Reset();
            Settings.accept = accepted;
            Settings.Save();
        }

        public static Form1 Start(bool accepted = true)
        {
            Fresh(accepted);
            Form1 form = new Form1();
            form.Show();
            Pump();
            return form;
        }

        /// <summary>Lets the message loop run the events that are waiting.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo m = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try { return m.Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target as Type ?? target.GetType();
            FieldInfo f = type.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)f.GetValue(target is Type ? null : target);
        }

        static readonly List<Timer> answers = new List<Timer>();

        /// <summary>
        /// Runs act on the first open form that match accepts, from a Timer on the message loop,
        /// so it also reaches a modal dialog; returns the forms answered.
        /// </summary>
        public static List<Form> When(Func<Form, bool> match, Action<Form> act)
        {
            List<Form> answered = new List<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form == null) return;
                timer.Stop();
                answered.Add(form);
                act(form);
            };
            answers.Add(timer);
            timer.Start();
            return answered;
        }

        /// <summary>Answers the next dialog of type T with result (Yes confirms a FormMessage).</summary>
        public static List<Form> Answer<T>(DialogResult result) where T : Form
        {
            return When(f => f is T, f =>
            {
                f.DialogResult = result;
                if (!f.Modal) f.Close();
            });
        }

        /// <summary>Types path into the next file dialog (Mono's is a form) and presses Save or Open.</summary>
        public static List<Form> AnswerFile(string path)
        {
            return When(f => f.GetType().Name == "DialogForm", f =>
            {
                FileDialog dialog = Get<FileDialog>(f, "owner");
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = path;
                ((IButtonControl)f.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// The stand-ins' log (STUBS_LOG), emptied; fails unless PATH reaches the stand-in
        /// shutdown before the machine's own.
        /// </summary>
        public static string StubsLog()
        {
            string log = Environment.GetEnvironmentVariable("STUBS_LOG");
            string shutdown = Environment.GetEnvironmentVariable("PATH").Split(':').Select(d => Path.Combine(d, "shutdown")).First(File.Exists);
            Xunit.Assert.True(log != null && shutdown.Contains("stubs"), "stand-ins first on PATH");
            File.Delete(log);
            return log;
        }

        /// <summary>
        /// Lets the program start each address as a program: Mono's Process.Start looks for a
        /// name in the current folder first, so a new current folder gets, at each address, a
        /// script that records the address in the stand-ins' log. Returns that log, emptied.
        /// </summary>
        public static string Startable(params string[] addresses)
        {
            string log = StubsLog();
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            foreach (string address in addresses)
            {
                string file = dir + "/" + address;
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, "#!/bin/sh\necho '" + address + "' >> \"$STUBS_LOG\"\n");
                System.Diagnostics.Process.Start("chmod", "+x '" + file + "'").WaitForExit();
            }
            Environment.CurrentDirectory = dir;
            return log;
        }

        /// <summary>The lines of the stubs log, once it holds count lines (or after two seconds).</summary>
        public static string[] Lines(string log, int count)
        {
            for (int i = 0; i < 20 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); i++) Pump();
            return File.Exists(log) ? File.ReadAllLines(log).Select(l => l.Trim()).ToArray() : new string[0];
        }

        public static ToolStripMenuItem Item(Form1 form, string name) => Get<ToolStripMenuItem>(form, name);

        public static ContextMenuStrip Menu(Form1 form) => Get<ContextMenuStrip>(form, "contextMenuStrip1");

        /// <summary>Opens the menu at the cursor as a click on the panel does.</summary>
        public static ContextMenuStrip Open(Form1 form)
        {
            Call(form, "ctxMenuOut", Cursor.Position);
            Pump();
            return Menu(form);
        }

        /// <summary>Clicks an item of a drop-down the way the menu does: the sender is the item that owns the drop-down.</summary>
        public static void Click(object form, string handler, ToolStripItem item)
        {
            Call(form, handler, (object)item.OwnerItem ?? item.Owner, new ToolStripItemClickedEventArgs(item));
        }
    }
}
