/*
 * A grid localizer that reports its language as Chinese but inherits every string unchanged.
 */
using DevExpress.XtraGrid.Localization;

namespace CalraVia.Component
{
    public class ChineseGridLocalizerEx:GridLocalizer
    {
        public override string Language
        {
            get { return "Chinese"; }
        }
    }
}
