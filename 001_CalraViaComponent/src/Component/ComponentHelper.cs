using System;
using System.Collections;
using System.Data;
using CalraVia.Define;
using CalraVia.Generic;

namespace CalraVia.Component
{
    /// <summary>
    /// Query of the screens whose conditions are built with ReportHelper.AppendFilterTable /
    /// AppendFilterText / AppendExport: runs the report through ReportBusiness and shows the
    /// result in the screen's query panel.
    /// </summary>
    public static class ComponentHelper
    {
        /// <summary>
        /// Runs the query of module into the grid of a QueryPanel. needExport requires the
        /// chosen output items (ExportSelect_Table) in the conditions; needSize also hands the
        /// grid the sizes of each size class for the size columns.
        /// </summary>
        public static void Query(string module, QueryPanel queryPanel, DataSet conditions, bool needExport, bool needSize)
        {
            DataSet ds = Run(module, conditions, needExport);
            GridControlEx dg = queryPanel.GridControlEx;
            if (ds.Tables.Count == 0) return;
            if (needSize)
            {
                dg.SizeTable = ds.Tables.Contains("SizeClass") ? ds.Tables["SizeClass"] : null;
                ArrayList sizes = new ArrayList();
                if (ds.Tables.Count >= 2 && ds.Tables[1].TableName == "SizeCaption")
                {
                    foreach (DataRow dr in ds.Tables[1].Rows) sizes.Add(dr[0].ToString());
                }
                dg.SizeList = sizes.Count > 0 ? sizes : null;
                dg.SizeCount = ds.Tables.Contains("SizeCount") ? (int)ds.Tables["SizeCount"].Rows[0][0] : 0;
            }
            dg.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Runs the query of module into the grid of a report query panel.
        /// </summary>
        public static void Query(string module, DorvitecControls.ReportQueryPanel queryPanel, DataSet conditions, bool needExport, bool needSize)
        {
            DataSet ds = Run(module, conditions, needExport);
            if (ds.Tables.Count == 0) return;
            DorvitecControls.BaseGridControl grid = queryPanel.GridControl;
            if (needSize && ds.Tables.Contains("SizeClass")) grid.SizeTable = ds.Tables["SizeClass"];
            grid.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Runs method on the thread of a screen from its query thread. A screen closed while
        /// the query ran takes no call, instead of an exception that would end the program.
        /// </summary>
        public static void InvokeIfAlive(System.Windows.Forms.Control screen, Delegate method, params object[] args)
        {
            try
            {
                screen.Invoke(method, args);
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        private static DataSet Run(string module, DataSet conditions, bool needExport)
        {
            if (needExport)
            {
                if (conditions == null || !conditions.Tables.Contains(ReportHelper.ExportTableName)
                    || conditions.Tables[ReportHelper.ExportTableName].Rows.Count == 0)
                    throw new Exception(ReportHelper.Generic_NeedExportItem);
            }
            return ReportBusiness.GetReportDataSet(module, false, conditions);
        }
    }
}
