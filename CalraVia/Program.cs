using System;
using System.Configuration;
using System.Data;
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
        /// Stand-in sign-in: sets the operator for the report modules and the platform, the operator's shop from the
        /// server data (a shop's operator runs the client as that shop's POS terminal, the others at head office), and
        /// the grid localizers.
        /// </summary>
        public static void SignIn(string userId)
        {
            CalraVia.Define.ReportHelper.Operator = userId;
            Torvoza.Common.GlobalObject.UserID = userId;
            DataTable user = Torvoza.Fgs.Agent.Generic.GetDataTable("Operators", "UserNo", userId);
            string shop = user.Rows.Count == 1 ? Convert.ToString(user.Rows[0]["Customer_ID"]) : "";
            Torvoza.Common.GlobalObject.ShopID = shop;
            Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopName = shop == "" ? ""
                : Convert.ToString(Torvoza.Fgs.Agent.Generic.GetDataTable("Customer", "Customer_ID", shop).Rows[0]["Abbrev"]);
            Torvoza.Common.GlobalObject.VersionMode = shop == "" ? Dorvitec.Generic.VersionMode.Headquarters : Dorvitec.Generic.VersionMode.Terminal;
            DevExpress.XtraGrid.Localization.GridLocalizer.Active = new CalraVia.Component.ChineseGridLocalizerEx();
            DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Active = new CalraVia.Component.ChinesePivotGridLocalizerEx();
        }
    }
}
