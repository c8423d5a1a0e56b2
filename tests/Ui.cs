using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CalraVia.Tests
{
    /// <summary>
    /// Drives the program as a user would: a fresh server database per test run, the stand-in sign-in, screens opened
    /// from the main window, buttons clicked, messages and modal dialogs caught.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        private static MainWindow mainWindow;

        static Ui()
        {
            string folder = Path.Combine(Path.GetTempPath(), "calravia-tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(folder);
            Torvoza.Fgs.Agent.ServerDatabase.Path = Path.Combine(folder, "server.db");
            Program.SignIn("admin");
            DevExpress.XtraEditors.XtraMessageBox.Handler = (text, caption, buttons, icon) =>
            {
                Messages.Add(text);
                return buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
            };
        }

        /// <summary>Opens a screen the way the main window does, and lets it load.</summary>
        public static Form Open(string screen)
        {
            Messages.Clear();
            if (mainWindow == null) mainWindow = new MainWindow();
            Form form = mainWindow.OpenScreen(screen);
            Assert.NotNull(form);
            Pump(() => false, 200);
            return form;
        }

        /// <summary>Pumps the message loop until the condition holds or the time runs out.</summary>
        public static bool Pump(Func<bool> done, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (done()) return true;
                Thread.Sleep(10);
            }
            return done();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            Control found = parent.Controls.Find(name, true).FirstOrDefault();
            Assert.True(found is T, name + " not found");
            return (T)found;
        }

        /// <summary>Clicks a button of a report query panel (Query, Export, Print, Close).</summary>
        public static void Click(Control panel, string button)
        {
            Find<Button>(panel, button).PerformClick();
        }

        /// <summary>Runs an action that opens a modal form of type T, reads it while open, then closes it.</summary>
        public static TResult WhileModal<T, TResult>(Action action, Func<T, TResult> read) where T : Form
        {
            TResult result = default(TResult);
            bool seen = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                seen = true;
                result = read(dialog);
                dialog.Close();
            };
            timer.Start();
            action();
            timer.Stop();
            Assert.True(seen, typeof(T).Name + " was not shown");
            return result;
        }
    }
}
