/*
 * A pivot grid whose constructor sets the static PivotGridLocalizer.Active to
 * ChinesePivotGridLocalizerEx, affecting every pivot grid in the process.
 */
using System.ComponentModel;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.Drawing;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPivotGrid.ViewInfo;
namespace CalraVia.Component
{
    public partial class PivotGridEx : DevExpress.XtraPivotGrid.PivotGridControl
    {
        public PivotGridEx()
        {
            InitializeComponent();
            PivotGridLocalizer.Active = new ChinesePivotGridLocalizerEx();
        }
    }
}
