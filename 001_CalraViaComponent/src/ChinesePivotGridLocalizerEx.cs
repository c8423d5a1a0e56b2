/*
 * Gives Chinese captions for the pivot grid's four customization header areas, the grand total and
 * the show-all filter item, and reports the language as Chinese. Any other string id falls through
 * to the base localizer.
 */
using DevExpress.XtraPivotGrid.Localization;

namespace CalraVia.Component
{
    public class ChinesePivotGridLocalizerEx : PivotGridLocalizer
    {
        public override string Language
        {
            get { return "Chinese"; }
        }

        public override string GetLocalizedString(PivotGridStringId id)
        {
            string des = "";
            switch (id)
            {
                case PivotGridStringId.FilterHeadersCustomization://报表字段区：Report Filter
                    return "报表字段区";
                case PivotGridStringId.DataHeadersCustomization://数据区：Data
                    return "数据区";
                case PivotGridStringId.RowHeadersCustomization://行字段区：Row Fields
                    return "行字段区";
                case PivotGridStringId.ColumnHeadersCustomization:
                    return "列字段区";
                case PivotGridStringId.GrandTotal:
                    return "总计";
                // The four area ids break rather than return, so they get the same base text as
                // the default case.
                case PivotGridStringId.RowArea:
                    break;
                case PivotGridStringId.ColumnArea:
                    break;
                case PivotGridStringId.FilterArea:
                    break;
                case PivotGridStringId.DataArea:
                    break;
                case PivotGridStringId.FilterShowAll:
                    return "(全部)";
                default:
                    break;
            }
            // Reached only by ids with no Chinese caption above; the base localizer's text is
            // returned as is.
            des=base.GetLocalizedString(id);
            return des;
        }
    }
}
