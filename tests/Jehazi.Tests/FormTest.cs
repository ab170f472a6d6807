using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jehazi.Tests
{
    /// <summary>
    /// Runs each test in a folder of its own with fresh copies of the data files, which the forms
    /// read and write by relative path. Message boxes are closed as they open and their texts kept.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly List<string> Messages = new List<string>();
        private readonly string previous = Environment.CurrentDirectory;
        private readonly Timer closer = new Timer { Interval = 20 };

        protected FormTest()
        {
            string folder = Path.Combine(Path.GetTempPath(), "jehazi-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            foreach (string file in new[] { "links.xml", "notes.xml", "favorate_webPages.xml" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(folder, file));
            Environment.CurrentDirectory = folder;
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
        }

        protected static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static DataTable Saved(string file)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(file);
            return ds.Tables[0];
        }

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Raises the control's Click (or another On... event) as a user's click would.</summary>
        protected static void Raise(Control control, string onEvent = "OnClick", EventArgs args = null)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { (args ?? EventArgs.Empty).GetType() }, null)
                .Invoke(control, new object[] { args ?? EventArgs.Empty });
        }

        protected static void Click(Control form, string name)
        {
            Raise(Find<Control>(form, name));
        }

        /// <summary>
        /// Runs open, which shows a new modal dialog of type T, and acts on that dialog while it
        /// is open. The dialog is closed afterwards if act left it open.
        /// </summary>
        protected static void WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            Exception failure = null;
            bool seen = false;
            var before = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (dialog == null)
                    return;
                timer.Stop();
                seen = true;
                try { act(dialog); }
                catch (Exception k) { failure = k; }
                if (!dialog.IsDisposed && dialog.Visible)
                    dialog.Close();
            };
            timer.Start();
            open();
            timer.Stop();
            if (!seen)
                throw new Exception(typeof(T).Name + " did not open");
            if (failure != null)
                throw new Exception("In the dialog: " + failure.Message, failure);
        }

        public void Dispose()
        {
            closer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Environment.CurrentDirectory = previous;
        }
    }
}
