using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EwidencjaZamowienPublicznych.Tests
{
    /// <summary>
    /// Writes the values the host product writes into the tests' registry (test.runsettings gives
    /// the tests a HOME of their own) and gives each test a fresh working folder.
    /// </summary>
    public static class TestEnvironment
    {
        public const string Key = @"Software\Forum\Przetargi4";

        public static string AppDirectory
        {
            get { return Path.GetDirectoryName(typeof(MainForm).Assembly.Location); }
        }

        /// <summary>
        /// Only the Przetargi4 values (the key is written anew) and a new empty working folder;
        /// returns that folder.
        /// </summary>
        public static string Prepare()
        {
            var root = Path.Combine(Path.GetTempPath(), "ezp-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            var working = Path.Combine(root, "dane");
            Directory.CreateDirectory(working);
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            using (var key = Registry.CurrentUser.CreateSubKey(Key))
            {
                key.SetValue("MainPath", AppDirectory);
                key.SetValue("WorkingPath", root);
                key.SetValue("EwidencjaWorkingPath", working);
                key.SetValue("zamawiajacy1", "Gmina Testowa");
                key.SetValue("zamawiajacy2", "ul. Testowa 1");
                key.SetValue("zamawiajacy3", "00-950");
                key.SetValue("zamawiajacy4", "Warszawa");
                key.SetValue("zamawiajacy5", "22 111 22 33");
                key.SetValue("zamawiajacy6", "test@example.pl");
            }
            return working;
        }

        /// <summary>
        /// MainForm shown (so OnLoad reads the settings and loads the data) over a fresh
        /// environment.
        /// </summary>
        public static MainForm ShowMainForm()
        {
            Prepare();
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs <paramref name="act"/> on the next shown form of type T, from inside its modal
        /// loop; the action closes it (sets DialogResult or clicks a button).
        /// </summary>
        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Closes the next message box (Mono shows it as a form of its own) from inside its loop.
        /// </summary>
        public static void CloseNextMessageBox()
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Stop();
                timer.Dispose();
                box.Close();
            };
            timer.Start();
        }

        /// <summary>
        /// A private field of <paramref name="owner"/>, such as one of a window's controls.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Calls a private method; an event handler called without arguments gets (null,
        /// EventArgs.Empty).
        /// </summary>
        public static void Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }
    }
}
