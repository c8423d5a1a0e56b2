using System;
using System.Collections.Generic;
using System.Data;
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
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (dialog == null) return;
                timer.Stop();
                seen = true;
                result = read(dialog);
                if (dialog.Visible && dialog.DialogResult == DialogResult.None) dialog.Close();
            };
            timer.Start();
            action();
            timer.Stop();
            Assert.True(seen, typeof(T).Name + " was not shown");
            return result;
        }
    
        /// <summary>The column's values, row by row.</summary>
        public static string[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        /// <summary>The column's distinct values, in order, joined with commas.</summary>
        public static string Distinct(DataTable table, string column)
        {
            return string.Join(",", Column(table, column).Distinct().OrderBy(s => s, StringComparer.Ordinal));
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        /// <summary>
        /// Chooses output items in an output-item picker's dialog as a user does: all back, then the items whose
        /// caption is given across (all items for null), then OK.
        /// </summary>
        public static void ChooseOutput(Control picker, params string[] captions)
        {
            DevExpress.XtraEditors.ButtonEdit edit = All(picker).OfType<DevExpress.XtraEditors.ButtonEdit>().First();
            WhileModal<Form, bool>(() => edit.PerformClick(edit.Properties.Buttons[0]), dialog =>
            {
                ListBox available = All(dialog).OfType<ListBox>().First();
                Button move = All(dialog).OfType<Button>().First(b => b.Text == ">");
                All(dialog).OfType<Button>().First(b => b.Text == "<<").PerformClick();
                if (captions == null) All(dialog).OfType<Button>().First(b => b.Text == ">>").PerformClick();
                foreach (string caption in captions ?? new string[0])
                {
                    available.ClearSelected();
                    int index = available.Items.Cast<object>().ToList().FindIndex(item => item.ToString() == caption || item.ToString().EndsWith("." + caption));
                    Assert.True(index >= 0, "no output item " + caption);
                    available.SetSelected(index, true);
                    move.PerformClick();
                }
                All(dialog).OfType<Button>().First(b => b.Text == "确定").PerformClick();
                return true;
            });
        }

        private static object Source(Control grid)
        {
            if (grid is DevExpress.XtraGrid.GridControl) return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
            return ((DevExpress.XtraPivotGrid.PivotGridControl)grid).DataSource;
        }

        /// <summary>
        /// Clicks the screen's Query button and waits until one of its grids gets new data or a message is shown;
        /// returns that grid's rows (null when only a message came).
        /// </summary>
        public static DataTable Query(Form form)
        {
            List<Control> grids = All(form).Where(c => c is DevExpress.XtraGrid.GridControl || c is DevExpress.XtraPivotGrid.PivotGridControl).ToList();
            Dictionary<Control, object> before = grids.ToDictionary(g => g, Source);
            int messages = Messages.Count;
            Button query = All(form).OfType<Button>().First(b => b.Name == "Query" || b.Name == "btnQuery");
            // A screen that queries on a worker thread disables its panel until the last query is through.
            Func<bool> idle = () => { for (Control c = query; c != null; c = c.Parent) if (!c.Enabled) return false; return true; };
            Pump(idle);
            query.PerformClick();
            Control changed = null;
            Pump(() =>
            {
                changed = grids.FirstOrDefault(g => Source(g) != null && !ReferenceEquals(Source(g), before[g]));
                return changed != null || Messages.Count > messages;
            }, 20000);
            Pump(idle);
            if (changed == null) return null;
            object source = Source(changed);
            return source is DataView ? ((DataView)source).ToTable() : source as DataTable;
        }
    
        /// <summary>
        /// Sets a screen's conditions as a user would, from "name=value" pairs separated by ';': check boxes take 1/0,
        /// date editors yyyy-MM-dd (an empty value clears a CalraVia date editor's check box), radio groups and
        /// combo boxes an index (#n) or a text, pickers the keys typed into them (comma-separated; one key for a PopupEditM2, the chosen key for a PopupEditS),
        /// output-item pickers
        /// the captions to choose ("*" for all, empty for none).
        /// </summary>
        public static void SetConditions(Form form, string conditions)
        {
            foreach (string pair in (conditions ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string name = pair.Substring(0, eq).Trim();
                string value = pair.Substring(eq + 1).Trim();
                Control control = Find<Control>(form, name);
                if (control is CalraVia.Component.PopupEditE)
                    ChooseOutput(control, value == "*" ? null : value.Length == 0 ? new string[0] : value.Split(','));
                else if (control is CalraVia.Component.PopupEditM2)
                    ((CalraVia.Component.PopupEditM2)control).EditText = value;
                else if (control is CalraVia.Component.PopupEditS)
                    ((CalraVia.Component.PopupEditS)control).ResultValue = value;
                else if (control is CalraVia.Component.DateEdit)
                {
                    CalraVia.Component.DateEdit date = (CalraVia.Component.DateEdit)control;
                    date.Checked = value.Length > 0;
                    if (value.Length > 0) date.DateTime = DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (control is DevExpress.XtraEditors.DateEdit)
                {
                    if (value.Length == 0) ((DevExpress.XtraEditors.DateEdit)control).EditValue = null;
                    else ((DevExpress.XtraEditors.DateEdit)control).DateTime = DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (control is DevExpress.XtraEditors.CheckEdit)
                    ((DevExpress.XtraEditors.CheckEdit)control).Checked = value == "1";
                else if (control is DevExpress.XtraEditors.RadioGroup)
                    ((DevExpress.XtraEditors.RadioGroup)control).SelectedIndex = int.Parse(value.TrimStart('#'));
                else if (control is DevExpress.XtraEditors.SpinEdit)
                    ((DevExpress.XtraEditors.SpinEdit)control).Value = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                else if (control is DevExpress.XtraEditors.ComboBoxEdit && value.StartsWith("#"))
                    ((DevExpress.XtraEditors.ComboBoxEdit)control).SelectedIndex = int.Parse(value.Substring(1));
                else
                    control.Text = value;
            }
        }

        /// <summary>Opens a screen from the main window, sets its conditions, queries and returns the grid's rows.</summary>
        public static DataTable QueryScreen(string screen, string conditions)
        {
            Form form = Open(screen);
            try
            {
                SetConditions(form, conditions);
                return Query(form);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
