using System.Data;

namespace CalraVia.Generic
{
    /// <summary>
    /// User definitions of the master data.
    /// </summary>
    public static class DefinitionManager
    {
        /// <summary>
        /// The renamed goods fields: one row per field with its default caption (OldCaption, e.g.
        /// "自定义3") and the caption the user gave it (Caption). Null when the server keeps no
        /// goods definitions.
        /// </summary>
        public static DataTable GetGoodsDefinitionTable()
        {
            if (!Torvoza.Fgs.Agent.Generic.IsExistColumn("GoodsDefinition", "OldCaption")) return null;
            DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData("GoodsDefinition", "OldCaption, Caption", "");
            if (ds == null || ds.Tables.Count == 0) return null;
            return ds.Tables[0];
        }
    }
}
