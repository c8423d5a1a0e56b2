/*
 * Holds the agent flag, which is read only when query conditions are built.
 */
namespace CalraVia.Warehouse
{
    /// <summary>
    /// 代理采购退货申请
    /// </summary>
    public partial class RptAgentPurenotice1 : DevExpress.XtraEditors.XtraForm
    {
        private BoolState _IsAgent;
        public BoolState IsAgent
        {
            set { _IsAgent = value; }
        } 
    }
}
