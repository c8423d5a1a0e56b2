/*
 * Collects report filters (a customer selection, a start/end date pair and a check ID), packs them
 * into a DataSet and sends it to Torvoza.Fgs.Agent.Report.GetRptData under the module name. The
 * returned "ReportData" table is bound to the query panel's grid. Both constructors run
 * InitializeComponent before initialize, so the controls exist when captions, defaults and event
 * handlers are applied. Grid rows whose "手工确认" value converts to true are drawn in red.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Define;

namespace CalraVia.POS
{
    public partial class RptCheckWeiXin : DevExpress.XtraEditors.XtraForm
    {
        private Dorvitec.Generic.GlobalDorvitec globalDorvitec = null;
        private const string Module_Name = "RptCheckWeiXin";
        public RptCheckWeiXin()
        {
            InitializeComponent();
            initialize();
        }

        public RptCheckWeiXin( Dorvitec.Generic.GlobalDorvitec gr )
        {
            // The global object is stored before initialize runs, because initialize reads its
            // ShopID to preset the customer filter.
            globalDorvitec = gr;
            InitializeComponent();
            initialize();
        }

        private void locale()
        {
            System.Data.PropertyCollection ht = CalraVia.Generic.Util.GetLocaleStrings( Module_Name );
            Text = CalraVia.Generic.Util.GetItem( ht, "Title", Text );

            dockPanel1.Text = ConditionGeneric.GetCaption( ConditionGeneric.Module.Condition, dockPanel1.Text );
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption( ConditionGeneric.Module.BeginDate, lblBeginDate.Text );
            lblEndDate.Text = ConditionGeneric.GetLabelCaption( ConditionGeneric.Module.EndDate, lblEndDate.Text );
            lblCustomer.Text = ConditionGeneric.GetLabelCaption( ConditionGeneric.Module.Customer, lblCustomer.Text );
        }

        private void initialize()
        {
            locale();
            // With a global object the customer editor shows its ShopID; without one the editor is
            // told to fall back to the current shop.
            if(globalDorvitec!=null)
            cTreCustomer.Text = globalDorvitec.ShopID;
            else
                cTreCustomer.UseCurrentShopWhenPos = true;
            // The start date defaults to one month before today, and GetFromDateByOptions may then
            // move it; the end date defaults to today.
            dateBegin.DateTime = System.DateTime.Today.AddMonths( -1 );
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions( dateBegin.DateTime ); 
            dateEnd.DateTime = System.DateTime.Today;

            queryPanel1.QueryClick += new System.EventHandler( queryPanel1_QueryClick );
            queryPanel1.GridControl.GridView.RowStyle += new RowStyleEventHandler( GridView_RowStyle );
            initializeExportItem();
            // The export button is shown only when the current user holds the "AllowToExcel"
            // right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic( "AllowToExcel" );
        }

        private void initializeExportItem()
        {
        }

        // by condition get dataset
        private System.Data.DataSet getConditonDataSet()
        {
            System.Data.DataSet dsCondition = new System.Data.DataSet( Module_Name );

            if ( cTreCustomer.SelectData != null )
            {
                // A copy is added, not the editor's own table, because a DataTable can belong to
                // only one DataSet; renaming the copy also leaves the editor's table name
                // unchanged.
                System.Data.DataTable dtCustomer = cTreCustomer.SelectData.Copy();
                dtCustomer.TableName = "CustomerFilter";
                dsCondition.Tables.Add( dtCustomer );
            }
            
            // An unchecked date adds no filter row, but CheckID is always appended, even when the
            // text box is empty.
            if ( dateBegin.Checked )
                ConditionGeneric.AppendOtherFilterTable( dsCondition, "DateBegin", dateBegin.Text );
            if ( dateEnd.Checked )
                ConditionGeneric.AppendOtherFilterTable( dsCondition, "DateEnd", dateEnd.Text );
            ConditionGeneric.AppendOtherFilterTable( dsCondition, "CheckID", txtCheckID.Text );
            
            dsCondition.AcceptChanges();
            return dsCondition;
        }

        private void queryPanel1_QueryClick( object sender, System.EventArgs e )
        {
            DevExpress.Utils.WaitDialogForm waitForm = new DevExpress.Utils.WaitDialogForm( "", "正在操作数据，请等待" );
            try
            {
                waitForm.Caption = "正在统计数据";
                DateTime dateBeginTemp;
                // With the start date unchecked, MinValue is passed in; a non-MinValue result
                // re-checks the start date and overwrites it, so the configured lower bound
                // applies before the conditions are built.
                if ( dateBegin.Checked )
                    dateBeginTemp = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions( dateBegin.DateTime );
                else
                    dateBeginTemp = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions( System.DateTime.MinValue );
                if ( !dateBeginTemp.Equals( System.DateTime.MinValue ) )
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dateBeginTemp;
                }

                System.Data.DataSet ds = getConditonDataSet(); 
                System.Data.DataSet dsReport = Torvoza.Fgs.Agent.Report.GetRptData( Module_Name, ds, ReportHelper.Operator );

                this.queryPanel1.GridControl.XlsHeader.Clear();
                // The export header repeats the date range, leaving an unchecked date blank.
                this.queryPanel1.GridControl.XlsHeader.Add( string.Format( "开始日期:{0} 截止日期:{1}", dateBegin.Checked ? dateBegin.Text : "", dateEnd.Checked ? dateEnd.Text : "" ) );

            
                // When no tables come back, the grid keeps whatever it showed before.
                if ( dsReport.Tables.Count > 0 )
                {
                    this.queryPanel1.GridControl.DataSource = dsReport.Tables[ "ReportData" ];
                    this.queryPanel1.GridControl.GridView.BestFitColumns();
                }
            }
            catch ( Exception ex )
            {
                // Any failure in the query or in binding is shown to the user as a message box
                // instead of being rethrown.
                DevExpress.XtraEditors.XtraMessageBox.Show( ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
            finally
            {
                // Closing in finally removes the wait dialog on both success and error.
                waitForm.Close();
            }
        }

        private void GridView_RowStyle( object sender, RowStyleEventArgs e )
        {
            if ( queryPanel1.GridControl.GridView.Columns.Count < 0 )
                return;
            int rowHandle = e.RowHandle;
            if ( queryPanel1.GridControl.GridView.GetDataRow( rowHandle ) != null )
            {
                bool b = Convert.ToBoolean( queryPanel1.GridControl.GridView.GetDataRow( rowHandle )[ "手工确认" ] );

                if ( b )
                    e.Appearance.ForeColor = Color.Red;
            }

        }
    }
}
