// Stand-in for DevExpress namespaces that the project imports but takes no type from. Each holds one public
// placeholder type only so that the namespace exists; nothing uses these types.
namespace DevExpress.Data.Filtering { public enum FilteringPlaceholder { None } }
namespace DevExpress.Data.Selection { public enum SelectionPlaceholder { None } }
namespace DevExpress.LookAndFeel { public enum LookAndFeelPlaceholder { None } }
namespace DevExpress.Skins { public enum SkinsPlaceholder { None } }
namespace DevExpress.XtraEditors.DXErrorProvider { public enum DXErrorProviderPlaceholder { None } }
namespace DevExpress.XtraEditors.Filtering { public enum EditorsFilteringPlaceholder { None } }
namespace DevExpress.XtraGrid.Blending { public enum BlendingPlaceholder { None } }
namespace DevExpress.XtraGrid.Helpers { public enum GridHelpersPlaceholder { None } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { public enum CardViewInfoPlaceholder { None } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { public enum GridViewInfoPlaceholder { None } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { public enum LayoutViewInfoPlaceholder { None } }
namespace DevExpress.XtraLayout.Utils { public enum LayoutUtilsPlaceholder { None } }
namespace DevExpress.XtraSplashScreen { public enum SplashScreenPlaceholder { None } }
namespace DevExpress.XtraTreeList.Columns { public enum TreeListColumnsPlaceholder { None } }
