using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace StardewValleySaveEditor2.Tests
{
    /// <summary>
    /// Copies of the small save under Data, and access to the private members the forms use.
    /// </summary>
    internal static class Fixture
    {
        /// <summary>
        /// A saves folder of its own holding Farm_1/Farm_1; returns the save's path.
        /// </summary>
        public static string CopySave()
        {
            string saves = Path.Combine(Path.GetTempPath(), "sve-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(saves, "Farm_1"));
            string path = Path.Combine(saves, "Farm_1", "Farm_1");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Farm_1"), path);
            return path;
        }

        /// <summary>
        /// Runs the action and closes every message box it opens, counting them, so no test waits
        /// on a dialog. The timer ticks inside the message box's own loop, on this thread.
        /// </summary>
        public static int DismissingMessageBoxes(Action action)
        {
            int closed = 0;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        box.Close();
                        closed++;
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }
    }
}
