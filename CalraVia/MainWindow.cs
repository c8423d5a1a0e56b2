using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVia
{
    /// <summary>
    /// Lists the report screens of 002 and 003 (every form that declares a Module_Name, some spell it _Module_Name) and opens the chosen one.
    /// </summary>
    public class MainWindow : Form
    {
        private readonly ListBox lstScreens = new ListBox();
        private readonly Button btnOpen = new Button();

        public static readonly Dictionary<string, Type> Screens = FindScreens(
            typeof(CalraVia.Warehouse.ConditionGeneric).Assembly, typeof(CalraVia.POS.ConditionGeneric).Assembly);

        public MainWindow()
        {
            Text = "CalraVia";
            Width = 420;
            Height = 600;
            btnOpen.Text = "打开";
            btnOpen.Dock = DockStyle.Bottom;
            btnOpen.Click += (sender, e) => OpenSelected();
            lstScreens.Dock = DockStyle.Fill;
            lstScreens.Items.AddRange(Screens.Keys.OrderBy(name => name, StringComparer.Ordinal).ToArray<object>());
            lstScreens.DoubleClick += (sender, e) => OpenSelected();
            Controls.Add(lstScreens);
            Controls.Add(btnOpen);
        }

        private void OpenSelected()
        {
            if (lstScreens.SelectedItem != null) OpenScreen(lstScreens.SelectedItem.ToString());
        }

        public Form OpenScreen(string name)
        {
            Type type;
            if (!Screens.TryGetValue(name, out type))
            {
                MessageBox.Show("没有报表 " + name, Text);
                return null;
            }
            Form screen = (Form)Create(type);
            screen.Show(this);
            return screen;
        }

        /// <summary>
        /// A screen the host opens with its context (e.g. the shift handover of a shop) gets the signed-in shop for a
        /// customer/shop parameter and empty text for the others, so that its own defaults apply.
        /// </summary>
        private static object Create(Type type)
        {
            if (type.GetConstructor(Type.EmptyTypes) != null) return Activator.CreateInstance(type);
            ConstructorInfo ctor = type.GetConstructors().First(c => c.GetParameters().All(p => p.ParameterType == typeof(string)));
            return ctor.Invoke(ctor.GetParameters().Select(p => (object)(p.Name.IndexOf("Customer", StringComparison.OrdinalIgnoreCase) >= 0
                || p.Name.IndexOf("Shop", StringComparison.OrdinalIgnoreCase) >= 0 && p.Name.IndexOf("Date", StringComparison.OrdinalIgnoreCase) < 0
                ? Torvoza.Common.GlobalObject.ShopID : "")).ToArray());
        }

        private static Dictionary<string, Type> FindScreens(params Assembly[] assemblies)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            return assemblies.SelectMany(a => a.GetTypes())
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.GetFields(all).Any(f => f.Name.TrimStart('_') == "Module_Name")
                    && t.GetConstructors().Any(c => c.GetParameters().All(p => p.ParameterType == typeof(string))))
                .ToDictionary(t => t.Name, t => t);
        }
    }
}
