using System;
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
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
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

        /// <summary>Clicks an item of a drop-down the way the menu does.</summary>
        public static void Click(object form, string handler, ToolStripItem item)
        {
            Call(form, handler, item.Owner, new ToolStripItemClickedEventArgs(item));
        }
    }
}
