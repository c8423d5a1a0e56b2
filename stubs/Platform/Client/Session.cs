// Stand-in for the ERP platform's session, rights and options objects: Torvoza.Common.GlobalObject,
// Dorvitec.Generic.GlobalDorvitec / RightAddList / GenericObject / VersionMode,
// Torvoza.Eip.AccessRightManager / CacheManager / LanguageManager and Dorvitec.GenericBusiness.Utility.
// Rights and options come from the server data through the Torvoza.Fgs.Agent stand-in; the sign-in
// sets the user.
using System;
using System.Data;
using System.Globalization;

namespace Dorvitec.Generic
{
    /// <summary>How the client runs (headquarters, shop, POS terminal ...).</summary>
    public enum VersionMode
    {
        Headquarters,
        FGS,
        Shop,
        Terminal,
        SelfRuned,
        B_Version
    }

    /// <summary>The signed-in user's module rights.</summary>
    public class RightList
    {
        public bool IsHaveModuleRight(string rightKey)
        {
            return RightAddList.IsHaveModuleRightStatic(rightKey);
        }
    }

    /// <summary>Session of the Dorvitec side of the platform: the current shop and the version mode.</summary>
    public class GlobalDorvitec
    {
        private static GlobalDorvitec globalDorvitecObject = new GlobalDorvitec();
        private readonly RightList rightListObject = new RightList();

        public static GlobalDorvitec GlobalDorvitecObject
        {
            get { return globalDorvitecObject; }
            set { globalDorvitecObject = value ?? new GlobalDorvitec(); }
        }

        public static VersionMode VersionMode { get; set; } = VersionMode.Headquarters;

        public string ShopID { get; set; } = "";

        public string ShopName { get; set; } = "";

        public RightList RightListObject
        {
            get { return rightListObject; }
        }
    }

    public static class RightAddList
    {
        /// <summary>Whether the signed-in user holds the right, as the server data says.</summary>
        public static bool IsHaveModuleRightStatic(string rightKey)
        {
            string user = Torvoza.Common.GlobalObject.UserID;
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(rightKey)) return false;
            return Torvoza.Fgs.Agent.Right.HasModuleRight(user, rightKey);
        }
    }

    public static class GenericObject
    {
        public static string ConvertToString(object value)
        {
            return Torvoza.Core.ConvertService.ConvertToString(value);
        }

        public static bool IsHasRow(DataTable table)
        {
            return table != null && table.Rows.Count > 0;
        }
    }
}

namespace Torvoza.Common
{
    /// <summary>Session of the Torvoza side of the platform; the sign-in sets UserID and ShopID.</summary>
    public static class GlobalObject
    {
        public static string UserID { get; set; } = "";

        public static string ShopID
        {
            get { return Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID; }
            set { Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID = value ?? ""; }
        }

        public static Dorvitec.Generic.VersionMode VersionMode
        {
            get { return Dorvitec.Generic.GlobalDorvitec.VersionMode; }
            set { Dorvitec.Generic.GlobalDorvitec.VersionMode = value; }
        }
    }
}

namespace Torvoza.Eip
{
    public static class AccessRightManager
    {
        public static bool IsHaveRight(string rightKey)
        {
            return Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic(rightKey);
        }

        /// <summary>The operation ("ReadRec" ...) is part of the same right row in the data.</summary>
        public static bool IsHaveRight(string rightKey, string operation)
        {
            return Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic(rightKey);
        }
    }

    public static class CacheManager
    {
        /// <summary>The option's value from the server data, or the default when it is not set.</summary>
        public static string GetOption(string key, string defaultValue)
        {
            string value = Torvoza.Fgs.Agent.Report.GetOptions(key);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }

    public static class LanguageManager
    {
        /// <summary>Only the built-in (Chinese) texts exist, so the given default text is the text.</summary>
        public static string GetLanguage(string module, string key, string defaultText)
        {
            return defaultText;
        }
    }
}

namespace Dorvitec.GenericBusiness
{
    public static class Utility
    {
        /// <summary>
        /// The earliest start date the options allow for a query starting at the given date.
        /// Options (from the server data): "ReportBeginDateRule" = "Month" (start of that month),
        /// "Year" (start of that year), or empty for no rule; "ReportMinDate" = a fixed floor date.
        /// Returns DateTime.MinValue when no rule applies and the given date was MinValue, else the
        /// later of the given date and the floor.
        /// </summary>
        public static DateTime GetFromDateByOptions(DateTime date)
        {
            DateTime floor = DateTime.MinValue;
            string rule = Torvoza.Fgs.Agent.Report.GetOptions("ReportBeginDateRule");
            DateTime basis = date == DateTime.MinValue ? DateTime.Today : date;
            if (string.Equals(rule, "Month", StringComparison.OrdinalIgnoreCase))
                floor = new DateTime(basis.Year, basis.Month, 1);
            else if (string.Equals(rule, "Year", StringComparison.OrdinalIgnoreCase))
                floor = new DateTime(basis.Year, 1, 1);
            DateTime minDate;
            string min = Torvoza.Fgs.Agent.Report.GetOptions("ReportMinDate");
            if (!string.IsNullOrEmpty(min) && DateTime.TryParse(min, CultureInfo.InvariantCulture, DateTimeStyles.None, out minDate)
                && minDate > floor)
                floor = minDate.Date;
            if (date == DateTime.MinValue) return floor;
            return date < floor ? floor : date;
        }

        /// <summary>Days back that bill lookups list (option "FindBillFilterDays", 0 = no limit).</summary>
        public static int GetFindBillFilterDays()
        {
            return Torvoza.Core.ConvertService.ConvertToInt(Torvoza.Fgs.Agent.Report.GetOptions("FindBillFilterDays"));
        }
    }
}
