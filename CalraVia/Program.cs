using System;
using System.Configuration;
using System.Windows.Forms;

namespace CalraVia
{
    public static class Program
    {
        /// <summary>
        /// `CalraVia.exe` lists the report screens; `CalraVia.exe RptStock` opens that screen at once.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            SignIn(ConfigurationManager.AppSettings["Operator"] ?? "admin");
            MainWindow window = new MainWindow();
            if (args.Length > 0)
                window.Shown += (sender, e) => window.OpenScreen(args[0]);
            Application.Run(window);
        }

        /// <summary>
        /// Stand-in sign-in: sets the operator for the report modules and the platform, and the grid localizers.
        /// </summary>
        public static void SignIn(string userId)
        {
            CalraVia.Define.ReportHelper.Operator = userId;
            Torvoza.Common.GlobalObject.UserID = userId;
            DevExpress.XtraGrid.Localization.GridLocalizer.Active = new CalraVia.Component.ChineseGridLocalizerEx();
            DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Active = new CalraVia.Component.ChinesePivotGridLocalizerEx();
        }
    }
}
