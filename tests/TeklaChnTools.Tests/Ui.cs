using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeklaChnTools.Tests
{
    /// <summary>Drives the tools' windows as a user would, on a model.xml of the test's own.</summary>
    static class Ui
    {
        /// <summary>A new model folder holding the given model.xml body, set as TS_MODEL_PATH.</summary>
        public static string UseModel(string body)
        {
            string folder = Path.Combine(Path.GetTempPath(), "tct-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            if (body != null)
                File.WriteAllText(Path.Combine(folder, "model.xml"), "<model>" + body + "</model>");
            Environment.SetEnvironmentVariable("TS_MODEL_PATH", folder);
            return folder;
        }

        public static XElement Committed(string folder, int id)
        {
            return XDocument.Load(Path.Combine(folder, "model.xml")).Root.Elements().Single(e => (int)e.Attribute("id") == id);
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Clicks the named button; every window that opens meanwhile is closed and reported:
        /// a message box by its text, any other window by its type name.
        /// </summary>
        public static List<string> Click(Form form, string button)
        {
            List<string> seen = new List<string>();
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form opened in Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Visible).ToList())
                {
                    seen.Add(opened.GetType().Name == "MessageBoxForm" ? Get<string>(opened, "msgbox_text") : opened.GetType().Name);
                    opened.Close();
                }
            };
            timer.Start();
            try
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Button>(form, button), new object[] { EventArgs.Empty });
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }
}
