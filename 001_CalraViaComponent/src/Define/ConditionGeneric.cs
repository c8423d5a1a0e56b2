using System;
using System.Collections.Generic;
using System.Data;
using CalraVia.Component;
using CalraVia.Generic;

namespace CalraVia.Define
{
    /// <summary>
    /// Condition helpers of the report screens that are not tied to one part: captions of the
    /// condition labels, the output-item table (OutItem), the other-filter table (OtherFilter) and
    /// the default dates. CalraVia.Generic.Condition and CalraVia.Generic.ConditionGeneric are the
    /// same class under the names some screens use.
    /// </summary>
    public class ConditionGeneric
    {
        /// <summary>
        /// 条件配置类型
        /// </summary>
        [EnumDescription("Rpt_Condition", 1)]
        public enum Module
        {
            [EnumDescription("Condition", 1, "报表条件")]
            Condition = 0,
            [EnumDescription("Supply", 3, "供应商")]
            Supply = 2,
            [EnumDescription("Warehouse", 4, "仓库")]
            Warehouse = 3,
            [EnumDescription("Customer", 5, "店铺")]
            Customer = 4,
            [EnumDescription("Goods", 6, "货品")]
            Goods = 5,
            [EnumDescription("Output", 10, "输出类型")]
            Output = 9
        }

        /// <summary>Caption and ID of the root row of every OutItem table.</summary>
        public const string OutItemRoot = "输出项目";

        private static PropertyCollection pcCondition;

        protected ConditionGeneric()
        {
        }

        /// <summary>
        /// 获取条件项目字符串内容: the "Rpt_Condition" locale string of the key, else str.
        /// </summary>
        public static string GetItemLocaleString(object key, string str)
        {
            if (pcCondition == null) pcCondition = Util.GetLocaleStrings("Rpt_Condition");
            return Util.GetItem(pcCondition, key.ToString(), str);
        }

        /// <summary>获取标签文本</summary>
        public static string GetLabelCaption(Module module, string str)
        {
            return GetItemLocaleString("lbl" + module.ToString(), str);
        }

        /// <summary>获取选择框文本</summary>
        public static string GetPemCaption(Module module, string str)
        {
            return GetItemLocaleString("pem" + module.ToString(), str);
        }

        /// <summary>获取模块文本</summary>
        public static string GetCaption(Module module, string str)
        {
            return GetItemLocaleString(module.ToString(), str);
        }

        /// <summary>
        /// 创建输出项目数据表: the OutItem layout with its root row.
        /// </summary>
        public static DataTable CreateOutItemTable()
        {
            DataTable dtOutItem = new DataTable("OutItem");
            dtOutItem.Columns.Add("ID", typeof(string));
            dtOutItem.Columns.Add("ParentID", typeof(string));
            dtOutItem.Columns.Add("FieldName", typeof(string));
            dtOutItem.Columns.Add("FieldCaption", typeof(string));
            dtOutItem.Columns.Add("IsAllowAs", typeof(bool));
            dtOutItem.Columns.Add("IsGroup", typeof(bool));
            OutItemAdd(dtOutItem, OutItemRoot, "", false, false, "");
            return dtOutItem;
        }

        /// <summary>
        /// 增加输出项目 under the root.
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup)
        {
            OutItemAdd(dtOutItem, fieldCaption, fieldName, isAllowAs, isGroup, OutItemRoot);
        }

        /// <summary>
        /// 增加输出项目 under parentID; the row ID is parentID + caption.
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup, string parentID)
        {
            dtOutItem.Rows.Add(new object[] { parentID + fieldCaption, parentID, fieldName, fieldCaption, isAllowAs, isGroup });
        }

        /// <summary>
        /// 增加货品资料输出项目: a group heading and the goods attributes read through tablePre.
        /// </summary>
        public static void OutItemAddGoodsItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            OutItemAddGoodsItem(dtOutItem, tablePre, groupName, new string[] { });
        }

        /// <summary>
        /// As above, leaving out the attributes named in items (column names, any case). The tag
        /// price needs the BrowseDpPrice right.
        /// </summary>
        public static void OutItemAddGoodsItem(DataTable dtOutItem, string tablePre, string groupName, string[] items)
        {
            HashSet<string> itemSet = new HashSet<string>(items, StringComparer.CurrentCultureIgnoreCase);
            string[,] goodsItems = new string[,]
            {
                { "Year", "年份" }, { "Range", "系列" }, { "Season", "季节" }, { "Unit", "单位" },
                { "Category", "类别" }, { "Brand", "品牌" }, { "Pattern", "款型" }, { "Material", "面料" },
                { "Item", "项目" }, { "Sex", "性别" }, { "Size_class", "尺码类别" }, { "Input_Date", "货品录入日期" },
                { "ProducingArea", "产地" }, { "goodsremark", "货品备注" }
            };

            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            for (int i = 0; i < goodsItems.GetLength(0); i++)
            {
                if (!itemSet.Contains(goodsItems[i, 0]))
                    OutItemAdd(dtOutItem, goodsItems[i, 1], tablePre + goodsItems[i, 0], true, true, groupName);
            }
            if (!itemSet.Contains("UnitPrice") && Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
                OutItemAdd(dtOutItem, "吊牌价", tablePre + "UnitPrice", true, true, groupName);
        }

        /// <summary>
        /// 往条件数据集添加自定义条件: one (ID, Data) row in the OtherFilter table, created on first
        /// use.
        /// </summary>
        public static void AppendOtherFilterTable(DataSet dsConditon, string id, string data)
        {
            DataTable dt;
            if (!dsConditon.Tables.Contains("OtherFilter"))
            {
                dt = new DataTable("OtherFilter");
                dt.Columns.Add("ID", typeof(string));
                dt.Columns.Add("Data", typeof(string));
                dsConditon.Tables.Add(dt);
            }
            else
            {
                dt = dsConditon.Tables["OtherFilter"];
            }
            dt.Rows.Add(new object[] { id, data });
        }

        /// <summary>
        /// 设置日期默认值: on initialisation the begin date becomes one month before the server
        /// date and the end date today; then the options rule may move the begin date, which
        /// checks its box.
        /// </summary>
        public static void SetDateTimeControl(DateEdit dateBegin, DateEdit dateEnd, bool isInitialize = false)
        {
            if (isInitialize)
            {
                Dorvitec.Generic.WebServiceDorvitecGeneric webService = new Dorvitec.Generic.WebServiceDorvitecGeneric();
                dateBegin.DateTime = webService.GetServerDate().AddMonths(-1);
            }
            DateTime dtBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.Checked ? dateBegin.DateTime : DateTime.MinValue);
            if (!dtBegin.Equals(DateTime.MinValue))
            {
                dateBegin.Checked = true;
                dateBegin.DateTime = dtBegin;
            }
            if (isInitialize)
                dateEnd.DateTime = DateTime.Today;
        }
    }
}
