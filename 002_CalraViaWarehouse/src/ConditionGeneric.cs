/*
 * Builds the option lists for report condition screens and helps set up their controls. Caption
 * lookups read the "Rpt_Condition" locale strings once and cache them. The OutItem methods fill a
 * flat DataTable, made by CreateOutItemTable, as a two-level tree. Each group row has an empty
 * ParentID. Each column row takes the group caption as ParentID, parentID + caption as ID, and its
 * SQL expression as FieldName. Per-item captions and extra items come from XML files under
 * ConfigFiles, and many items depend on access rights. The other helpers set up date editors,
 * pivot fields, the current shop and a background picture loader for grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using CalraVia.Component;
using CalraVia.Generic;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.IO;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Dorvitec.Generic;
using DevExpress.XtraEditors.Repository;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// All members are static, so the class works as a helper library. The caches pcCondition and
    /// _DsOutItemSetting are shared by every caller in the process.
    /// </summary>
    public class ConditionGeneric
    {

        /// <summary>
        /// 条件配置类型
        /// </summary>
        [Flags]
        [EnumDescription("Rpt_Condition", 1)]
        public enum Module
        {
            /// <summary>
            /// 报表条件
            /// </summary>
            [EnumDescription("Condition", 1, "报表条件")]
            Condition = 0,
            /// <summary>
            /// 报表其他条件
            /// </summary>
            [EnumDescription("OtherCondition", 2, "其他条件")]
            OtherCondition = 1,
            /// <summary>
            /// 供应商
            /// </summary>
            [EnumDescription("Supply", 3, "供应商")]
            Supply = 2,
            /// <summary>
            /// 仓库
            /// </summary>
            [EnumDescription("Warehouse", 4, "仓库")]
            Warehouse = 3,
            /// <summary>
            /// 店铺
            /// </summary>
            [EnumDescription("Customer", 5, "店铺")]
            Customer = 4,
            /// <summary>
            /// 货品
            /// </summary>
            [EnumDescription("Goods",6,"货品")]
            Goods = 5,
            /// <summary>
            /// 单据号
            /// </summary>
            [EnumDescription("BillId", 7,"单据号")]
            BillId = 6,
            /// <summary>
            /// 开始日期
            /// </summary>
            [EnumDescription("BeginDate", 8, "开始日期")]
            BeginDate = 7,
            /// <summary>
            /// 结束日期
            /// </summary>
            [EnumDescription("EndDate", 9, "结束日期")]
            EndDate = 8,
            /// <summary>
            /// 输出类型
            /// </summary>
            [EnumDescription("Output", 10, "输出类型")]
            Output = 9,
            /// <summary>
            /// 录入开始日期
            /// </summary>
            [EnumDescription("InputBeginDate", 11, "录入开始日期")]
            InputBeginDate = 10,
            /// <summary>
            /// 录入结束日期
            /// </summary>
            [EnumDescription("InputEndDate", 12, "录入结束日期")]
            InputEndDate = 11,
            /// <summary>
            /// 过账开始日期
            /// </summary>
            [EnumDescription("PostedBeginDate", 13, "过账开始日期")]
            PostedBeginDate = 12,
            /// <summary>
            /// 过账结束日期
            /// </summary>
            [EnumDescription("PostedEndDate", 14, "过账结束日期")]
            PostedEndDate = 13,
            /// <summary>
            /// 录入人
            /// </summary>
            [EnumDescription("MakerLog", 15, "录入人")]
            Maker = 14,
            /// <summary>
            /// 只看已过账
            /// </summary>
            [EnumDescription("OnlyPosted", 16, "只看已过账")]
            Posted = 15,
            /// <summary>
            /// 只看未过账
            /// </summary>
            [EnumDescription("OnlyUnposted", 17, "只看未过账")]
            Unposted = 16,
            /// <summary>
            /// 全部显示
            /// </summary>
            [EnumDescription("ShowAll", 18, "全部显示")]
            All = 17,
            /// <summary>
            /// 供应商1
            /// </summary>
            [EnumDescription("Supply1", 19, "供应商1")]
            Supply1 = 18,
            /// <summary>
            /// 仓库1
            /// </summary>
            [EnumDescription("Warehouse1", 20, "仓库1")]
            Warehouse1 = 19,
            /// <summary>
            /// 店铺1
            /// </summary>
            [EnumDescription("Customer1", 21, "店铺1")]
            Customer1 = 20,
            /// <summary>
            /// 供应商2
            /// </summary>
            [EnumDescription("Supply2", 22, "供应商2")]
            Supply2 = 21,
            /// <summary>
            /// 仓库2
            /// </summary>
            [EnumDescription("Warehouse2", 23, "仓库2")]
            Warehouse2 = 22,
            /// <summary>
            /// 店铺2
            /// </summary>
            [EnumDescription("Customer2", 24, "店铺2")]
            Customer2 = 23,
            /// <summary>
            /// 会员
            /// </summary>
            [EnumDescription("Vip", 25, "会员")]
            Vip = 24,
            /// <summary>
            /// 营业员
            /// </summary>
            [EnumDescription("SalesMan", 26, "营业员")]
            SalesMan = 25,
            /// <summary>
            /// 公司
            /// </summary>
            [EnumDescription("Company", 27, "公司")]
            Company = 26
        }
        
        /// <summary>
        /// Locale strings for "Rpt_Condition". They are loaded on the first GetItemLocaleString
        /// call and kept for the life of the process, so later changes to those strings are not
        /// picked up.
        /// </summary>
        private static PropertyCollection pcCondition;
        private static bool isAdd;
        /// <summary>
        /// Holds the last XML settings file read by GetItemCaption or AddToFieldName. Each of those
        /// calls replaces it with a new DataSet, so no method depends on what it held before the
        /// call.
        /// </summary>
        private static DataSet _DsOutItemSetting; 
        /// <summary>
        /// 获取条件项目字符串内容
        /// </summary>
        public static string GetItemLocaleString(object key,string str)
        {
            // Lazy load: the first call fills the cache and every later call reuses it.
            if (ConditionGeneric.pcCondition == null)
                ConditionGeneric.pcCondition = CalraVia.Generic.Util.GetLocaleStrings("Rpt_Condition");
            // A key that is missing from the locale strings falls back to the caller's default
            // text. Passing the built-in Chinese caption as str therefore keeps the screen
            // readable when no translation exists.
            if (ConditionGeneric.pcCondition.Contains(key))
                return pcCondition[key].ToString();
            else
                return str;
        }
        /// <summary>
        /// 获取TextEdit标签文本字符串
        /// </summary>
        public static string GetLabelCaption(Module module,string str)
        {
            // The key is "lbl" plus the enum member name, so Module.Supply looks up "lblSupply".
            // The member name is used, not its EnumDescription text, so Module.Maker looks up
            // "lblMaker", not "lblMakerLog".
            return ConditionGeneric.GetItemLocaleString("lbl" + module.ToString(),str);
        }
        /// <summary>
        /// 获取PopupEdit文本字符串
        /// </summary>
        public static string GetPemCaption(Module module, string str)
        {
            // Same lookup with the "pem" prefix; Module.Warehouse looks up "pemWarehouse".
            return ConditionGeneric.GetItemLocaleString("pem" + module.ToString(),str);
        }
        /// <summary>
        /// 获取模块文本字符串
        /// </summary>
        public static string GetCaption(Module module,string str)
        {
            // The key has no prefix: Module.BeginDate looks up "BeginDate".
            return ConditionGeneric.GetItemLocaleString(module.ToString(),str);
        }
        /// <summary>
        /// 创建输出项目数据表
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateOutItemTable()
        {
            // Every OutItemAdd overload writes into the table name "OutItem" and the six columns
            // below. The object[] rows those overloads add must keep this column order.
            DataTable dtOutItem = new DataTable("OutItem");
            // ID is the tree key, built as parentID + FieldCaption.
            dtOutItem.Columns.Add("ID", typeof(string));
            // ParentID holds the ID of the group row, or is empty for top-level rows.
            dtOutItem.Columns.Add("ParentID", typeof(string));
            // FieldName holds the SQL expression for the column, such as a prefixed column name or
            // a dbo function call. Group rows leave it empty.
            dtOutItem.Columns.Add("FieldName", typeof(string));
            dtOutItem.Columns.Add("FieldCaption", typeof(string));
            // IsAllowAs and IsGroup are stored as given. Group rows and the root pass false for
            // both.
            dtOutItem.Columns.Add("IsAllowAs", typeof(bool));
            // Within this class, ordinary items pass IsGroup true. Besides group rows, only the
            // four-argument overload and the online order number item pass false.
            dtOutItem.Columns.Add("IsGroup", typeof(bool));

            //加上输出项目根节点
            ConditionGeneric.OutItemAdd(dtOutItem, "输出项目", "", false, false,"");

            // The returned table holds one row: ID "输出项目", ParentID "", FieldName "". The
            // five-argument OutItemAdd uses "输出项目" as its parent, so items added through it hang
            // under this root.
            return dtOutItem;
        }
        /// <summary>
        /// 删除输出项目
        /// </summary>
        public static int OutItemDelete(DataTable dtOutItem, string fieldCaption)
        {
            // The caption is placed inside single quotes in a DataTable filter expression, so it
            // must match FieldCaption exactly. Every row with that caption is selected, whatever
            // its parent.
            DataRow[] drA = dtOutItem.Select(string.Format("FieldCaption = '{0}'", fieldCaption));
            if (drA == null)
                return 0;
            foreach (DataRow dr in drA)
            {
                // Rows are removed through the array returned by Select, not while enumerating
                // Rows, so the collection is not changed under a running enumeration. Removing a
                // group row leaves its children in the table with their ParentID intact.
                dtOutItem.Rows.Remove(dr);
            }
            // Returns the number of rows removed; 0 when no caption matched, because the loop then
            // does nothing.
            return drA.Length;
        }
        /// <summary>
        /// 增加输出项目
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup)
        {
            // The parent is the root row "输出项目" from CreateOutItemTable. For example, caption "数量"
            // gets ID "输出项目数量".
            ConditionGeneric.OutItemAdd(dtOutItem, fieldCaption, fieldName, isAllowAs, isGroup, "输出项目");
        }
        /// <summary>
        /// 增加输出项目: a plain column under the root row, flagged like the grouping columns
        /// (isAllowAs and isGroup true).
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName)
        {
            // Sets both flags to true, as the plain group items do.
            ConditionGeneric.OutItemAdd(dtOutItem, fieldCaption, fieldName, true, true);
        }
        /// <summary>
        /// 增加输出项目: an aggregate column (MAX, SUM ...) under the root row, so it is not grouped
        /// on (isGroup false).
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs)
        {
            // Forces isGroup to false and passes isAllowAs through.
            ConditionGeneric.OutItemAdd(dtOutItem, fieldCaption, fieldName, isAllowAs, false);
        }
        /// <summary>
        /// 增加输出项目，需指明父节点
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup,string parentID)
        {
            // Inserts the row without checking for duplicates, so adding the same caption twice
            // under one parent gives two rows with the same ID. For example, caption "店铺区域" under
            // group "店铺" gets ID "店铺店铺区域" and ParentID "店铺". Group rows are added with fieldName
            // "" and parentID "", so their ID is just the group caption.
            dtOutItem.Rows.Add(new object[]{parentID + fieldCaption,
                                parentID,
                                fieldName,
                                fieldCaption,
                                isAllowAs,
                                isGroup});
        }
        /// <summary>
        /// 增加输出项目，需指明父节点，并根据配置文件确定该项目是否输出
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup, string parentID,string module)
        {
            // The item is output by default; only an explicit setting row can turn it off.
            bool isOut = true;
            DataSet dsOutItemSetting = new DataSet();
            // The settings file is read from Application.StartupPath\ConfigFiles on every call, so
            // edits to it take effect the next time a list is built, without a restart.
            StringBuilder xmlReportIsOutItemFiles = new StringBuilder(Application.StartupPath + "\\ConfigFiles\\ReportIsOutItem.xml");
            // When the file is missing, the DataSet has no tables and the item is added.
            if (System.IO.File.Exists(xmlReportIsOutItemFiles.ToString()))
            {
                dsOutItemSetting.ReadXml(xmlReportIsOutItemFiles.ToString());
            }
            // Only the first table of the settings file is searched.
            if (dsOutItemSetting != null && dsOutItemSetting.Tables.Count > 0)
            {
                // The setting ID is the text after the first dot of fieldName. With tablePre "g."
                // and column "Year", fieldName "g.Year" gives "Year". fieldName therefore must
                // contain a dot, and any text after a second dot is dropped.
                string id = fieldName.Split('.')[1];
                // A match needs both Module and ID. The caller supplies the module; the goods list
                // passes "Goods".
                DataRow dr = dsOutItemSetting.Tables[0].GetDataRowByDataTableSelect(string.Format("Module = '{0}' AND ID = '{1}'", module, id));
                if (dr != null)
                {
                    // Only when a matching row exists is its IsOutPut value converted to bool and
                    // used. A false value drops the item.
                    if (dr["IsOutPut"] != null)
                        isOut =  dr["IsOutPut"].ConvertToBool();
                }
            }
            // When isOut is false, nothing about the item reaches the table.
            if(isOut)
            dtOutItem.Rows.Add(new object[]{parentID + fieldCaption,
                                    parentID,
                                    fieldName,
                                    fieldCaption,
                                    isAllowAs,
                                    isGroup});
        }
        /// <summary>
        /// 增加店铺条件输出项目
        /// </summary>
        public static void OutItemAddCustItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // With an empty exclusion list, every customer item the user's rights allow is added.
            ConditionGeneric.OutItemAddCustItem(dtOutItem, tablePre, groupName, new string[] { });
        }
        /// <summary>
        /// 增加店铺条件输出项目
        /// </summary>
        public static void OutItemAddCustItem(DataTable dtOutItem, string tablePre, string groupName,string[] items)
        {
            // Exclusion keys are compared ignoring case under the current culture, so "region" and
            // "Region" both drop 店铺区域. Most keys are the bare column name, without tablePre or
            // brackets.
            HashSet<string> itemSet = new HashSet<string>(items, StringComparer.CurrentCultureIgnoreCase);
            // Group row: its ID and caption are groupName and its ParentID is empty. All items
            // below use groupName as their parent.
            ConditionGeneric.OutItemAdd(dtOutItem, groupName, "", false, false,"");
            if (!itemSet.Contains("Mathod"))
            ConditionGeneric.OutItemAdd(dtOutItem, "店铺经营方式", tablePre + "Mathod", true, true, groupName);
            if (!itemSet.Contains("Region"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺区域", tablePre + "[Region]", true, true, groupName);
            if (!itemSet.Contains("Group"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺组别", tablePre + "[Group]", true, true, groupName);
            if (!itemSet.Contains("City"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺城市", tablePre + "City", true, true, groupName);
            if (!itemSet.Contains("Province"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺省", tablePre + "Province", true, true, groupName);
            if (!itemSet.Contains("Country"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺国家", tablePre + "Country", true, true, groupName);
            if (!itemSet.Contains("level"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺级别", tablePre + "[level]", true, true, groupName);
            if (!itemSet.Contains("Sort"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺类别", tablePre + "Sort", true, true, groupName);
            if (!itemSet.Contains("FictitiousPerson"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺法人", tablePre + "FictitiousPerson", true, true, groupName);
            if (!itemSet.Contains("Address"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺地址", tablePre + "Address", true, true, groupName);
            if (!itemSet.Contains("Mobile"))
                ConditionGeneric.OutItemAdd(dtOutItem, "手机", tablePre + "Mobile", true, true, groupName);
            if (!itemSet.Contains("Tel1"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺电话一", tablePre + "Tel1", true, true, groupName);
            if (!itemSet.Contains("Tel2"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺电话二", tablePre + "Tel2", true, true, groupName);
            if (!itemSet.Contains("Zipcode"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺邮政编码", tablePre + "Zipcode", true, true, groupName);
            if (!itemSet.Contains("Fax"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺传真", tablePre + "Fax", true, true, groupName);
            if (!itemSet.Contains("KeyMan"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺联系人", tablePre + "KeyMan", true, true, groupName);
            if (!itemSet.Contains("Customer_na"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺名称", tablePre + "Customer_na", true, true, groupName);
            if (!itemSet.Contains("email"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺电子邮件", tablePre + "email", true, true, groupName);
            if (!itemSet.Contains("saletarget"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺销售目标", tablePre + "saletarget", true, true, groupName);
            if (!itemSet.Contains("fee"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺经营费用", tablePre + "fee", true, true, groupName);
            if (!itemSet.Contains("area"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺经营面积", tablePre + "area", true, true, groupName);
            if (!itemSet.Contains("dealinpattern"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺经营模式", tablePre + "dealinpattern", true, true, groupName);
            if (!itemSet.Contains("Shops_ID"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺商场编号", tablePre + "Shops_ID", true, true, groupName);
            if (!itemSet.Contains("Company_Id"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺公司编号", tablePre + "Company_Id", true, true, groupName);
            if (!itemSet.Contains("Company_abv"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺公司简称", string.Format("dbo.GetCompanyAbvByID({0})", tablePre + "Company_Id"), true, true, groupName);
            if (!itemSet.Contains("Company_Na"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺公司名称", string.Format("dbo.GetCompanyNameByID({0})", tablePre + "Company_Id"), true, true, groupName);
            if (!itemSet.Contains("Item"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺项目", tablePre + "Item", true, true, groupName);
            if (!itemSet.Contains("SaleMan"))
                ConditionGeneric.OutItemAdd(dtOutItem, "业务员", tablePre + "SaleMan", true, true, groupName);
            if (!itemSet.Contains("PropertyLevel"))
                ConditionGeneric.OutItemAdd(dtOutItem, "道具级别", tablePre + "PropertyLevel", true, true, groupName);
            if (!itemSet.Contains("Credit"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺信用额度", tablePre + "Credit", true, true, groupName);
            if (!itemSet.Contains("Warehouse_No"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺仓库编号", tablePre + "Warehouse_No", true, true, groupName);
            if (!itemSet.Contains("FormulaId"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺结算公式", tablePre + "FormulaId", true, true, groupName);
            if (!itemSet.Contains("ExchangeRate"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺交换率", tablePre + "ExchangeRate", true, true, groupName);
            if (!itemSet.Contains("Remark"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺备注", tablePre + "Remark", true, true, groupName);
            if (!itemSet.Contains("PractiseDate"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺开业时间", tablePre + "PractiseDate", true, true, groupName);
            if (!itemSet.Contains("ShutOutDate"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺停业时间", tablePre + "ShutOutDate", true, true, groupName);
            if (!itemSet.Contains("Deposit"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺保证金", tablePre + "Deposit", true, true, groupName);
            // The discount and exchange-rate items appear only to users holding the
            // BrowseCostPrice right. For other users they are left out whatever the exclusion list
            // says.
            if (AccessRightManager.IsHaveRight("BrowseCostPrice"))
            {
                if (!itemSet.Contains("Fdiscount"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺期货折扣", tablePre + "Fdiscount", true, true, groupName);
                if (!itemSet.Contains("Discount"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺补货折扣", tablePre + "Discount", true, true, groupName);
                if (!itemSet.Contains("PuDiscount"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺铺货折扣", tablePre + "PuDiscount", true, true, groupName);
                if (!itemSet.Contains("MaiDiscount"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺买断折扣", tablePre + "MaiDiscount", true, true, groupName);
                if (!itemSet.Contains("QiExchangeRate"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺期货交换率", tablePre + "QiExchangeRate", true, true, groupName);
                if (!itemSet.Contains("QiExchangeCyc"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺期货交换周期", tablePre + "QiExchangeCyc", true, true, groupName);
                if (!itemSet.Contains("BuExchangeRate"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺补货交换率", tablePre + "BuExchangeRate", true, true, groupName);
                if (!itemSet.Contains("BuExchangeCyc"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺补货交换周期", tablePre + "BuExchangeCyc", true, true, groupName);
                if (!itemSet.Contains("PuExchangeRate"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺铺货交换率", tablePre + "PuExchangeRate", true, true, groupName);
                if (!itemSet.Contains("PuExchangeCyc"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "店铺铺货交换周期", tablePre + "PuExchangeCyc", true, true, groupName);
            }
            // Items from here on are added whether or not the user has the cost-price right.
            if (!itemSet.Contains("DpPriceType"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺吊牌价类型", tablePre + "DpPriceType", true, true, groupName);
            if (!itemSet.Contains("BalancePriceType"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺结算标准价", tablePre + "BalancePriceType", true, true, groupName);
            if (!itemSet.Contains("ParentChannelID"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺上级渠道", tablePre + "ParentChannelID", true, true, groupName);
            if (!itemSet.Contains("AccountCustomer_ID"))
                ConditionGeneric.OutItemAdd(dtOutItem, "店铺应收归集户口", tablePre + "AccountCustomer_ID", true, true, groupName);
            if (!itemSet.Contains("MarketPlaceDiscount"))
                ConditionGeneric.OutItemAdd(dtOutItem, "商场扣点", tablePre + "MarketPlaceDiscount", true, true, groupName);
            // Appends the extra items configured with AddToField in ReportOutItemGoods.xml (the
            // "Goods" case) to this customer group, after the fixed items.
            AddToFieldName("Goods", dtOutItem, tablePre, groupName);

        }
        /// <summary>
        /// 增加货品条件输出项目
        /// </summary>
        public static void OutItemAddGoodsItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Empty exclusion list, as in the customer overload.
            ConditionGeneric.OutItemAddGoodsItem(dtOutItem, tablePre, groupName, new string []{});
        }

        /// <summary>
        /// Adds warehouse items with every caption prefixed by Pre, so two warehouse groups in one
        /// list get different captions and IDs. With Pre "调出", the address item is captioned
        /// "调出仓库地址". Unlike the customer list, it has no exclusion list and no rights checks.
        /// </summary>
        public static void OutItemAddWarehouseItem(DataTable dtOutItem, string tablePre, string Pre, string groupName)
        {
            // Group row with an empty ParentID.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, Pre + "仓库地址", tablePre + "Address", true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库电话", tablePre + "Tele", true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库邮编", tablePre + "Zipcode", true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库联系人", tablePre + "KeyMan", true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库电子邮件", tablePre + "E_mail", true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库传真", tablePre + "Fax", true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库区域", tablePre + "Region", true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库是否允许负库存", tablePre + "AllowMinusStock", true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库是否为虚拟仓", tablePre + "Tag", true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库公司编号", tablePre + "Company_ID", true, true, groupName);
            // The company short name and full name are computed from Company_ID by SQL functions.
            OutItemAdd(dtOutItem, Pre + "仓库公司简称", string.Format("dbo.GetCompanyAbvByID({0})", tablePre + "Company_ID"), true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库公司名称", string.Format("dbo.GetCompanyNameByID({0})", tablePre + "Company_ID"), true, true, groupName);
            OutItemAdd(dtOutItem, Pre + "仓库上级渠道", tablePre + "ChannelID", true, true, groupName);
            // Items are listed in the order of these calls, so this one comes last in the group.
            OutItemAdd(dtOutItem, Pre + "仓库应收归集户口", tablePre + "AccountCustomer_ID", true, true, groupName);
        }
        /// <summary>
        /// 增加货品条件输出项目
        /// </summary>
        public static void OutItemAddGoodsItem(DataTable dtOutItem, string tablePre, string groupName, params string[] items)
        {
            // The params array may be empty; it can only remove items.
            HashSet<string> itemSet = new HashSet<string>(items, StringComparer.CurrentCultureIgnoreCase);

            #region 年份无权限

            //是否不配置权限,不配置权限则没有年份条件的权限
            if (!itemSet.Contains("Year"))
            {
                // Queries UIModuleNet for a module with ID Agoods_Year. If that module is not
                // registered, the Year item stays available to everyone; the right is checked only
                // when the module exists.
                if (Torvoza.Fgs.Agent.Generic.GetTableData("UIModuleNet", "ModuleID", " and  ModuleID='Agoods_Year' ").Tables[0].Rows.Count > 0)
                {
                    //没有权限
                    if (!RightAddList.IsHaveModuleRightStatic("Agoods_Year"))
                    {
                        // Adding "Year" to the exclusion set has the same effect as a caller
                        // excluding it, so the Year check below skips the item.
                        itemSet.Add("Year");
                    }
                }
            }

            #endregion


            // Group row for the goods items and parent of every item below.
            ConditionGeneric.OutItemAdd(dtOutItem, groupName, "", false, false, "");
            if (!itemSet.Contains("Year"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Year", "年份"), tablePre + "Year", true, true, groupName, "Goods");
            if (!itemSet.Contains("Range"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Range", "系列"), tablePre + "Range", true, true, groupName);
            if (!itemSet.Contains("Season"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Season", "季节"), tablePre + "Season", true, true, groupName);
            if (!itemSet.Contains("Unit"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Unit", "单位"), tablePre + "Unit", true, true, groupName);
            if (!itemSet.Contains("Category"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Category", "类别"), tablePre + "Category", true, true, groupName);
            if (!itemSet.Contains("Brand"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Brand", "品牌"), tablePre + "Brand", true, true, groupName);
            if (!itemSet.Contains("Pattern"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Pattern", "款型"), tablePre + "Pattern", true, true, groupName);
            if (!itemSet.Contains("Material"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Material", "面料"), tablePre + "Material", true, true, groupName);
            if (!itemSet.Contains("Item"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Item", "项目"), tablePre + "Item", true, true, groupName);
            if (!itemSet.Contains("Authorisation"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Authorisation", "授权"), tablePre + "Authorisation", true, true, groupName);
            if (!itemSet.Contains("NewOld"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "NewOld", "上货日期"), tablePre + "NewOld", true, true, groupName,"Goods");
            if (!itemSet.Contains("Sex"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Sex", "性别"), tablePre + "Sex", true, true, groupName);
            if (!itemSet.Contains("Size_class"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Size_class", "尺码类别"), tablePre + "Size_class", true, true, groupName);
            if (!itemSet.Contains("SizeTypeID"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "SizeTypeID", "号型编号"), tablePre + "SizeTypeID", true, true, groupName);
            if (!itemSet.Contains("SizeTypeID2"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "SizeTypeID2", "号型编号2"), tablePre + "SizeTypeID2", true, true, groupName);
            if (!itemSet.Contains("Input_Date"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Input_Date", "货品录入日期"), tablePre + "Input_Date", true, true, groupName);
            if (!itemSet.Contains("Material1"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Material1", "面料1"), tablePre + "Material1", true, true, groupName);
            if (!itemSet.Contains("Material2"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Material2", "面料2"), tablePre + "Material2", true, true, groupName);
            if (!itemSet.Contains("Material3"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Material3", "面料3"), tablePre + "Material3", true, true, groupName);
            if (!itemSet.Contains("ProducingArea"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "ProducingArea", "产地"), tablePre + "ProducingArea", true, true, groupName);
            if (!itemSet.Contains("Executestandard"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Executestandard", "执行标准"), tablePre + "Executestandard", true, true, groupName);
            if (!itemSet.Contains("InsideMaterial"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "InsideMaterial", "里料成份"), tablePre + "InsideMaterial", true, true, groupName);
            if (!itemSet.Contains("FillMaterial"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "FillMaterial", "填充成份"), tablePre + "FillMaterial", true, true, groupName);
            if (!itemSet.Contains("Reserve1"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Reserve1", "折扣类别"), tablePre + "Reserve1", true, true, groupName);
            if (!itemSet.Contains("Reserve2"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Reserve2", "换货类别"), tablePre + "Reserve2", true, true, groupName);
            if (!itemSet.Contains("Reserve3"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Reserve3", "保留字段3"), tablePre + "Reserve3", true, true, groupName);
            if (!itemSet.Contains("Reserve4"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Reserve4", "保留字段4"), tablePre + "Reserve4", true, true, groupName);
            if (!itemSet.Contains("HelpRemember"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "HelpRemember", "助记码"), tablePre + "HelpRemember", true, true, groupName);
            if (!itemSet.Contains("Manufacturer"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Manufacturer", "厂家编号"), tablePre + "Manufacturer", true, true, groupName);
            if (!itemSet.Contains("SafeCategory"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "SafeCategory", "安全类别"), tablePre + "SafeCategory", true, true, groupName);
            if (!itemSet.Contains("DpPart"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "DpPart", "吊牌成份"), tablePre + "DpPart", true, true, groupName);
            // The supplier number item needs HasSupplyRight, which is false only when the user has
            // no RightSupply rows.
            if (ConditionGeneric.HasSupplyRight())
            {
            if (!itemSet.Contains("Supply_no"))
                ConditionGeneric.OutItemAdd(dtOutItem, "货品供应商编号", tablePre + "Supply_no", true, true, groupName);
            }
            // The supplier name sits outside that check. It is added unless excluded and is
            // computed from Supply_no by dbo.GetSupplyNameByID.
            if (!itemSet.Contains("Supply_Na"))
            ConditionGeneric.OutItemAdd(dtOutItem, "货品供应商名称", string.Format("dbo.GetSupplyNameByID({0})", tablePre + "Supply_no"), true, true, groupName);
            if (!itemSet.Contains("goodsremark"))
                ConditionGeneric.OutItemAdd(dtOutItem, "货品备注", tablePre + "goodsremark", true, true, groupName);
          
                // Needs the BrowseWholeSalePrice right with the ReadRec operation.
                if (AccessRightManager.IsHaveRight("BrowseWholeSalePrice", "ReadRec"))
                {
                    if (!itemSet.Contains("wholesaleprice"))
                        ConditionGeneric.OutItemAdd(dtOutItem, "进货价", tablePre + "wholesaleprice", true, true, groupName);

                }

            //吊牌价只控制吊牌价1的权限
            if (AccessRightManager.IsHaveRight("BrowseDpPrice","ReadRec"))
            {
                // The column for tag price 1 is UnitPrice, captioned 吊牌价.
                if (!itemSet.Contains("UnitPrice"))
                    ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价", tablePre + "UnitPrice", true, true, groupName);
                
            }

            // Prices 2 to 12 each need their own right of the same name with ReadRec. Adding the
            // int to the string gives captions such as "吊牌价2".
            if (!itemSet.Contains("DpPrice2") && AccessRightManager.IsHaveRight("DpPrice2", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 2, tablePre + "DpPrice2", true, true, groupName);
            if (!itemSet.Contains("DpPrice3") && AccessRightManager.IsHaveRight("DpPrice3", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 3, tablePre + "DpPrice3", true, true, groupName);
            if (!itemSet.Contains("DpPrice4") && AccessRightManager.IsHaveRight("DpPrice4", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 4, tablePre + "DpPrice4", true, true, groupName);
            if (!itemSet.Contains("DpPrice5") && AccessRightManager.IsHaveRight("DpPrice5", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 5, tablePre + "DpPrice5", true, true, groupName);
            if (!itemSet.Contains("DpPrice6") && AccessRightManager.IsHaveRight("DpPrice6", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 6, tablePre + "DpPrice6", true, true, groupName);
            if (!itemSet.Contains("DpPrice7") && AccessRightManager.IsHaveRight("DpPrice7", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 7, tablePre + "DpPrice7", true, true, groupName);
            if (!itemSet.Contains("DpPrice8") && AccessRightManager.IsHaveRight("DpPrice8", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 8, tablePre + "DpPrice8", true, true, groupName);
            if (!itemSet.Contains("DpPrice9") && AccessRightManager.IsHaveRight("DpPrice9", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 9, tablePre + "DpPrice9", true, true, groupName);
            if (!itemSet.Contains("DpPrice10") && AccessRightManager.IsHaveRight("DpPrice10", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 10, tablePre + "DpPrice10", true, true, groupName);
            if (!itemSet.Contains("DpPrice11") && AccessRightManager.IsHaveRight("DpPrice11", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 11, tablePre + "DpPrice11", true, true, groupName);
            if (!itemSet.Contains("DpPrice12") && AccessRightManager.IsHaveRight("DpPrice12", "ReadRec"))
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价" + 12, tablePre + "DpPrice12", true, true, groupName);
            // The tax rate is shown only with BrowseCostPrice.
            if (AccessRightManager.IsHaveRight("BrowseCostPrice"))
            {
                if (!itemSet.Contains("TaxRate"))
                    ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "TaxRate", "货品税率"), tablePre + "TaxRate", true, true, groupName);
            }

            

            if (!itemSet.Contains("Property"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Property", "货品属性"), tablePre + "Property", true, true, groupName);
            if (!itemSet.Contains("XingZhi"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "XingZhi", "货品性质"), tablePre + "XingZhi", true, true, groupName);
            // The caption lookup ID is "isnull(Category2,'')", so the XML entry must use that
            // exact text as its ID. The SQL wraps the column in ISNULL, so rows without a
            // second-level category output an empty string.
            if (!itemSet.Contains("Category2"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "isnull(Category2,'')", "二级类别"), "ISNULL(" + tablePre + "Category2,'')", true, true, groupName);
            if (!itemSet.Contains("GoodsDate"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "GoodsDate", "货期"), tablePre + "GoodsDate", true, true, groupName);
            if (!itemSet.Contains("Designer"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "Designer", "设计师"), tablePre + "Designer", true, true, groupName);
            // ReturnCycle is added without a rights check, like the other plain goods attributes.
            if (!itemSet.Contains("ReturnCycle"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "ReturnCycle", "回货周期"), tablePre+"ReturnCycle",true,true,groupName);
            //添加自定义字段
            #region 添加自定义字段

            string newCaption = string.Empty;
            // Goods custom-field definitions. A null table skips all twenty custom fields.
            DataTable dt = DefinitionManager.GetGoodsDefinitionTable();
            if (dt != null)
            {
                List<string> hasAddDef = new List<string>();
                // Custom fields Definition1 to Definition20. These ignore the exclusion list.
                for (int i = 1; i <= 20; i++)
                {
                    // A definition row whose OldCaption is "自定义i" supplies the renamed caption. If
                    // OldCaption "自定义3" has Caption "颜色", Definition3 is captioned "颜色"; otherwise
                    // it stays "自定义3".
                    DataRow[] drs = dt.Select(string.Format("OldCaption = '自定义{0}'", i.ToString()));
                    newCaption = string.Empty;
                    if (drs.Length != 0)
                        newCaption = drs[0]["Caption"].ToString().Trim();
                    else
                        newCaption = string.Format("自定义{0}", i.ToString());
                    // Any existing row with the same caption, in any group, blocks the custom
                    // field, so a custom field renamed to an existing caption such as "品牌" is not
                    // added. The caption can still be replaced by a ReportOutItemGoods.xml entry
                    // with ID "DefinitionN".
                    if (dtOutItem.Select(string.Format("FieldCaption = '{0}'",newCaption)).Length.Equals(0))
                        ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", string.Format("Definition{0}", i.ToString()), newCaption), tablePre + string.Format("Definition{0}", i.ToString()), true, true, groupName);
                }
            }
            #endregion end
            // Added after the custom fields, so it follows them in the list.
            if (!itemSet.Contains("EstimatedDeliveryDate"))
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Goods", "EstimatedDeliveryDate", "过季时间"), tablePre + "EstimatedDeliveryDate", true, true, groupName);
            // Extra items from ReportOutItemGoods.xml marked with AddToField come last in the
            // goods group.
            AddToFieldName("Goods", dtOutItem, tablePre, groupName);
        }

        /// <summary>
        /// 是否有供应商权限
        /// </summary>
        /// <returns></returns>
        public static bool HasSupplyRight()
        {
            // Starts true, so if the query returns no DataSet the user keeps supplier rights.
            bool isHasRight = true;
            // The user ID is turned into a string (null becomes "") and its single quotes are
            // doubled so it fits in a SQL string literal; "a'b" becomes "a''b".
            DataSet dsSupplys = Torvoza.Fgs.Agent.Generic.GetTableData("RightSupply", "Supply_No", string.Format(" AND userNo = '{0}'", (GlobalObject.UserID + "").Replace("'", "''")));
            if (dsSupplys != null)
            {
                // Only an empty RightSupply result for this user gives false.
                if (dsSupplys.Tables[0].Rows.Count == 0)
                {
                    isHasRight = false;
                }
            }
            return isHasRight;
        }
        /// <summary>
        /// The module picks the file: "Vip" and "Goods" have their own, and any other name maps to
        /// notModule.xml. A missing file or a missing entry returns defaultValue unchanged.
        /// </summary>
        private static string GetItemCaption(string module, string id, string defaultValue)
        {
            string result = defaultValue;
            // Replaced on each call, so the file is read again for every caption.
            _DsOutItemSetting = new DataSet();
            StringBuilder xmlStr1 = new StringBuilder(Application.StartupPath + "\\ConfigFiles\\");
            // 区分各个模块的xml文件
            switch (module)
            {
                case "Vip":
                    xmlStr1.Append("ReportOutItemVip.xml");
                    break;
                case "Goods":
                    xmlStr1.Append("ReportOutItemGoods.xml");
                    break;
                default:
                    xmlStr1.Append("notModule.xml");
                    break;
            }

            // 读取报表自定义列名xml
            if (System.IO.File.Exists(xmlStr1.ToString()))
            {
                _DsOutItemSetting.ReadXml(xmlStr1.ToString());
            }
            if (_DsOutItemSetting != null && _DsOutItemSetting.Tables.Count > 0)
            {
                // The entry is matched on Module and ID. The first table of the file is used,
                // whatever its name.
                DataRow dr = _DsOutItemSetting.Tables[0].GetDataRowByDataTableSelect(string.Format("Module = '{0}' AND ID = '{1}'", module, id));
                if (dr != null)
                {
                    // Whenever a matching row exists, its Caption value replaces the default.
                    result = dr["Caption"].ConvertToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Adds config-driven items. Each OutItemSetting row with a non-empty AddToField becomes an
        /// item whose caption is AddToField and whose field is tablePre + ID, optionally gated by
        /// RightID.
        /// </summary>
        private static void AddToFieldName(string module,DataTable dtOutItem, string tablePre, string groupName)
        {
            // Uses the same file selection as GetItemCaption and reassigns the shared field here
            // too.
            _DsOutItemSetting = new DataSet();
            StringBuilder xmlStr1 = new StringBuilder(Application.StartupPath + "\\ConfigFiles\\");
            // 区分各个模块的xml文件
            switch (module)
            {
                case "Vip":
                    xmlStr1.Append("ReportOutItemVip.xml");
                    break;
                case "Goods":
                    xmlStr1.Append("ReportOutItemGoods.xml");
                    break;
                default:
                    xmlStr1.Append("notModule.xml");
                    break;
            }

            // 读取报表自定义列名xml
            if (System.IO.File.Exists(xmlStr1.ToString()))
            {
                _DsOutItemSetting.ReadXml(xmlStr1.ToString());
            }
            if (_DsOutItemSetting != null && _DsOutItemSetting.Tables.Count > 0)
            {
                // Once any table has been read, the file needs a table named "OutItemSetting". If
                // that table has no AddToField column, nothing is added.
                if (_DsOutItemSetting.Tables["OutItemSetting"].Columns.Contains("AddToField"))
                {
                    // Rows are still tested one by one below, so only rows with a non-empty
                    // AddToField add an item.
                    DataRow[] drs = _DsOutItemSetting.Tables["OutItemSetting"].Select("AddToField <> '' OR AddToField <> null ");
                    if (drs.Length != 0)
                    {
                        foreach (DataRow dr in drs)
                        {
                            if (dr["AddToField"].ConvertToString() != "")
                            {
                                //带权限
                                string rightid = dr["RightID"].ConvertToString();
                                // An empty or blank RightID adds the item unconditionally. A set
                                // RightID requires that right.
                                if (!string.IsNullOrWhiteSpace(rightid))
                                {
                                    if (!AccessRightManager.IsHaveRight(rightid))
                                    {
                                        continue;
                                    }
                                }
                                // Example: a row with ID "Colour" and AddToField "颜色", with
                                // tablePre "g.", adds caption "颜色" and field "g.Colour" under
                                // groupName, with both flags true. Rows are added in file order.
                                ConditionGeneric.OutItemAdd(dtOutItem, dr["AddToField"].ConvertToString(), tablePre + dr["ID"].ConvertToString(), true, true, groupName);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 增加供应商输出项目
        /// </summary>
        public static void OutItemAddSypplyItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Supplier group. It has no exclusion list, and every item is added except the tax
            // rate, which needs BrowseCostPrice.
            ConditionGeneric.OutItemAdd(dtOutItem, groupName, "", false, false, "");
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商地址", tablePre + "Address", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商电话一", tablePre + "Tele1", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商电话二", tablePre + "Tele2", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商邮编", tablePre + "Zipcode", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商传真", tablePre + "Fax", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商联系人", tablePre + "KeyMan", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商电子邮件", tablePre + "E_mail", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商开户行", tablePre + "Bank", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商银行帐号", tablePre + "Accounts", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商开户姓名", tablePre + "AccountsName", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商网址", tablePre + "WebAddress", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商状态", tablePre + "Status", true, true, groupName);
            // Remark is cast to VARCHAR(4000) in SQL, so the output holds at most 4000 characters.
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商备注", "CAST(" + tablePre + "Remark AS VARCHAR(4000))", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商收件人", tablePre + "Recipients", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商区域", tablePre + "Region", true, true, groupName);
            // Group is bracketed as a SQL identifier.
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商组", tablePre + "[Group]", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商省", tablePre + "Province", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商城市", tablePre + "City", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商类别", tablePre + "Sort", true, true, groupName);
            // The tax rate is added only with BrowseCostPrice.
            if (AccessRightManager.IsHaveRight("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtOutItem, "供应商税率", tablePre + "TaxRate", true, true, groupName);
            }
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商公司编号", tablePre + "Company_ID", true, true, groupName);
            // The short and full names come from GetSupplyAbvByID and GetSupplyNameByID applied to
            // Company_ID.
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商公司简称", string.Format("dbo.GetSupplyAbvByID({0})", tablePre + "Company_ID"), true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商公司名称", string.Format("dbo.GetSupplyNameByID({0})", tablePre + "Company_ID"), true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "供应商性质", tablePre + "Xingzhi", true, true, groupName);
        }
        /// <summary>
        /// 增加仓库输出项目
        /// </summary>
        public static void OutItemAddWarehouseItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Same items and field names as the overload that takes Pre, but the captions have no
            // prefix.
            ConditionGeneric.OutItemAdd(dtOutItem, groupName, "", false, false, "");
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库地址", tablePre + "Address", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库电话", tablePre + "Tele", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库邮编", tablePre + "Zipcode", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库联系人", tablePre + "KeyMan", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库电子邮件", tablePre + "E_mail", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库传真", tablePre + "Fax", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库区域", tablePre + "Region", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库是否允许负库存", tablePre + "AllowMinusStock", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库是否为虚拟仓", tablePre + "Tag", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库公司编号", tablePre + "Company_ID", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库公司简称", string.Format("dbo.GetCompanyAbvByID({0})", tablePre + "Company_ID"), true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库公司名称", string.Format("dbo.GetCompanyNameByID({0})", tablePre + "Company_ID"), true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库上级渠道", tablePre + "ChannelID", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库应收归集户口", tablePre + "AccountCustomer_ID", true, true, groupName);
        }
        /// <summary>
        /// 增加营业员输出项目
        /// </summary>
        public static void OutItemAddBusinessManItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Salesperson group. Every item is added, with no rights checks.
            ConditionGeneric.OutItemAdd(dtOutItem, groupName, "", false, false, "");
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员英文名", tablePre + "EnglishName", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员性别", tablePre + "Sex", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员入职日期", tablePre + "WorkDate", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员生日", tablePre + "BirthDate", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员所属店铺", tablePre + "CustomerID", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员籍贯", tablePre + "NativePlace", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员民族", tablePre + "People", true, true, groupName);
            // A Marriage value of null or 0 outputs 未婚 and any other value outputs 已婚, so the
            // column is text rather than the stored number.
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员婚姻状况", "CASE WHEN ISNULL(" + tablePre + "Marriage, 0) = 0 THEN '未婚' ELSE '已婚' END", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员身份证号", tablePre + "IDCard", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员学历", tablePre + "Learning", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员专业", tablePre + "Speciality", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员专长", tablePre + "Accomplished", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员电话一", tablePre + "Tel1", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员电话二", tablePre + "Tel2", true, true, groupName);
            // Address, Type and Status are bracketed as SQL identifiers.
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员地址", tablePre + "[Address]", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员部门", tablePre + "Department", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员类型", tablePre + "[Type]", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员状态", tablePre + "[Status]", true, true, groupName);
            // Remark is cast to VARCHAR(255), so longer remarks are cut to 255 characters.
            ConditionGeneric.OutItemAdd(dtOutItem, "营业员备注", "CAST(" + tablePre + "Remark AS VARCHAR(255))", true, true, groupName);
        }
        /// <summary>
        /// 增加电商输出项目
        /// </summary>
        public static void OutItemAddEcommerceItem(DataTable dtOutItem, string tablePre1,string tablePre2,string tablePre3, string groupName)
        {
            // Empty exclusion list.
            ConditionGeneric.OutItemAddEcommerceItem(dtOutItem, tablePre1, tablePre2, tablePre3, groupName, new string[] { });
        }
        /// <summary>
        /// 增加电商条件输出项目
        /// </summary>
        public static void OutItemAddEcommerceItem(DataTable dtOutItem, string tablePre1, string tablePre2, string tablePre3, string groupName,string[] items)
        {
            // tablePre1 prefixes the retail order columns, tablePre2 the logistics columns and
            // tablePre3 the seller column, so the report query must alias three tables.
            HashSet<string> itemSet = new HashSet<string>(items, StringComparer.CurrentCultureIgnoreCase);
            ConditionGeneric.OutItemAdd(dtOutItem, groupName, "", false, false, "");
            if (!itemSet.Contains("RetailOrderID"))
                ConditionGeneric.OutItemAdd(dtOutItem, "零售订单号", tablePre1 + "RetailOrderID", true, true, groupName);
            // The exclusion key here is the caption "线上订单号", not a column name. A SQL function
            // looks up the online order number from RetailOrderID, and isGroup is false, unlike
            // the other items in this group.
            if (!itemSet.Contains("线上订单号"))
                ConditionGeneric.OutItemAdd(dtOutItem, "线上订单号", "[dbo].[GetEOrderIDByRetailOrderID](" + tablePre1 + "RetailOrderID )", true, false, groupName);
            if (!itemSet.Contains("SellerNo"))
                ConditionGeneric.OutItemAdd(dtOutItem, "卖家昵称", tablePre3 + "SellerNo", true, true, groupName);
            if (!itemSet.Contains("ExpressNo"))
                ConditionGeneric.OutItemAdd(dtOutItem, "快递单号", tablePre1 + "ExpressNo", true, true, groupName);
            if (!itemSet.Contains("LogisticsID"))
                ConditionGeneric.OutItemAdd(dtOutItem, "快递公司编号", tablePre2 + "LogisticsID", true, true, groupName);
            if (!itemSet.Contains("LogisticsName"))
                ConditionGeneric.OutItemAdd(dtOutItem, "快递公司简称", tablePre2 + "LogisticsName", true, true, groupName);
            if (!itemSet.Contains("ReceiverName"))
                ConditionGeneric.OutItemAdd(dtOutItem, "收货人", tablePre1 + "ReceiverName", true, true, groupName);
            if (!itemSet.Contains("ReceiverPhone"))
                ConditionGeneric.OutItemAdd(dtOutItem, "收货人手机", tablePre1 + "ReceiverPhone", true, true, groupName);
            if (!itemSet.Contains("ReceiverState"))
                ConditionGeneric.OutItemAdd(dtOutItem, "收货人省份", tablePre1 + "ReceiverState", true, true, groupName);
            if (!itemSet.Contains("ReceiverCity"))
                ConditionGeneric.OutItemAdd(dtOutItem, "收货人城市", tablePre1 + "ReceiverCity", true, true, groupName);
            if (!itemSet.Contains("ReceiverDistrict"))
                ConditionGeneric.OutItemAdd(dtOutItem, "收货人区镇", tablePre1 + "ReceiverDistrict", true, true, groupName);
            if (!itemSet.Contains("ReceiverAddress"))
                ConditionGeneric.OutItemAdd(dtOutItem, "收货人地址", tablePre1 + "ReceiverAddress", true, true, groupName);
            // CONVERT style 120 renders PayTime as yyyy-mm-dd hh:mi:ss, 19 characters padded to
            // CHAR(20).
            if (!itemSet.Contains("PayTime"))
                ConditionGeneric.OutItemAdd(dtOutItem, "零售订单付款时间", "CONVERT(CHAR(20)," + tablePre1 + "PayTime,120)", true, true, groupName);
        }
        /// <summary>
        /// 增加VIP输出项目
        /// </summary>
        public static void OutItemAddVIPItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // VIP group with no exclusion list. Items built with GetItemCaption take their
            // captions from ReportOutItemVip.xml.
            ConditionGeneric.OutItemAdd(dtOutItem, groupName, "", false, false, "");
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP发卡店铺", tablePre + "Customer_ID", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP注册店铺", tablePre + "OriginalCustomer", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP地址", tablePre + "Address", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP发卡日期", tablePre + "BegainDate", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP出生日期", tablePre + "BirthDate", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP折扣", tablePre + "Discount", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP_Email", tablePre + "Email", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP失效日期", tablePre + "ExpireDate", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP等级", tablePre + "vipGrade", true, true, groupName);
            // The XML entry IDs include brackets wherever the SQL uses them, such as
            // "[MobileTel]".
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "Height", "VIP身高"), tablePre + "Height", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "Weight", "VIP体重"), tablePre + "Weight", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP性别", tablePre + "sex", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "Tel", "VIP电话"), tablePre + "Tel", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "MobileTel2", "VIP电话2"), tablePre + "MobileTel2", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "[MobileTel]", "VIP手机"), tablePre + "[MobileTel]", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "[MobileTel3]", "VIP手机2"), tablePre + "[MobileTel3]", true, true, groupName);
            // Config-driven VIP items from ReportOutItemVip.xml are inserted here, between the
            // phone items and 发卡人, so they keep that place in the list.
            AddToFieldName("Vip", dtOutItem, tablePre, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP发卡人", tablePre + "PayCardUser", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP经办人", tablePre + "JBUser", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP认跟人", tablePre + "RGUser", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP年龄", tablePre + "Age", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP身份证", tablePre + "IDCard", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP职业", tablePre + "Work", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "Earning", "VIP收入水平"), tablePre + "Earning", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "FrockSize", "VIP上衣尺寸"), tablePre + "FrockSize", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "DownSize", "VIP下衣尺寸"), tablePre + "DownSize", true, true, groupName);
            // The type item is offered only when table CustomerVip has a column named type. This
            // is checked against the database each time the list is built.
            if (Torvoza.Fgs.Agent.Report.IsExistsTableColumn("CustomerVip", "type"))
            {
                ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "[type]", "VIP类别"), tablePre + "[type]", true, true, groupName);
            }
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "WaistLine", "VIP腰围"), tablePre + "WaistLine", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "[Status]", "VIP使用状态"), tablePre + "[Status]", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP输入日期", tablePre + "Input_Date", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, ConditionGeneric.GetItemCaption("Vip", "[Remark]", "VIP备注"), tablePre + "[Remark]", true, true, groupName);
        }
       /// <summary>
       /// 增加公司输出项目
       /// </summary>
       /// <param name="dtOutItem"></param>
       /// <param name="tablePre"></param>
       /// <param name="groupName"></param>
        public static void OutItemAddCompany(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Company group. Every item is added with a fixed caption.
            ConditionGeneric.OutItemAdd(dtOutItem, groupName, "", false, false, "");
            ConditionGeneric.OutItemAdd(dtOutItem, "公司名称", tablePre + "Company_Na", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "公司地址", tablePre + "[Address]", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "公司电话", tablePre + "[Tel]", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "公司传真", tablePre + "Fax", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "公司联系人", tablePre + "Keyman", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "默认仓库", tablePre + "DefaultWarehouse", true, true, groupName);
            ConditionGeneric.OutItemAdd(dtOutItem, "银行", tablePre + "BankID", true, true, groupName);
        }

        /// <summary>
        /// 往条件数据集添加自定义条件表TABLE
        /// </summary>
        public static void AppendOtherFilterTable(DataSet dsConditon, string id, string data)
        {
            // Filters are collected as rows of one OtherFilter table inside the condition DataSet.
            DataTable dt;
            // The table is created on the first call only, and later calls append to it. Passing
            // the same id twice gives two rows.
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
            // Rows keep the order of the calls.
            dt.Rows.Add(new object[] { id, data });
        }

        /// <summary>
        /// 根据查询结果集动态设置透视表配置
        /// </summary>
        public static void SetGridHandStyle(DataTable dt, PivotGridEx pivotGridControl1)
        {
            // Removes all existing fields first, so calling again after a new query rebuilds the
            // layout from the new columns.
            pivotGridControl1.Fields.Clear();
            foreach (DataColumn dc in dt.Columns)
            {
                // The column Caption names the field and, at the end, sets its FieldName. Binding
                // therefore works when Caption equals ColumnName, which is the DataColumn default.
                string ct = dc.Caption;
                DevExpress.XtraPivotGrid.PivotGridField pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField(ct, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {pivotGridField1});
                // Captions containing 数 or 额 are treated as measures. "销售数量" or "金额" go to the
                // data area as numbers, while "店铺名称" stays in the filter area.
                if (ct.Trim().IndexOf("数") != -1 ||
                    ct.Trim().IndexOf("额") != -1)
                {
                    pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
                    // Numeric format type with no format string applied.
                    pivotGridField1.CellFormat.FormatString = "";
                    pivotGridField1.CellFormat.FormatType = FormatType.Numeric;
                }
                else
                {
                    pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                } 
                pivotGridField1.FieldName = ct.ToString();
            }
        }


        /// <summary>
        /// 如果本为终端版，并且终端版用户有报表权限 则默认为当前店铺
        /// </summary>
        /// <param name="pemCustomer"></param>
        public static void SetCurrentCustomer(PopupEditM2 pemCustomer)
        {
            // Applies only in terminal mode and only for users with the
            // PosReportShowCurrentCustomer right. Otherwise the editor is left as it is.
            if ((Dorvitec.Generic.GlobalDorvitec.VersionMode == Dorvitec.Generic.VersionMode.Terminal)
                 && AccessRightManager.IsHaveRight("PosReportShowCurrentCustomer"))
            {
                // One-row selection table holding the shop number and short name.
                DataTable dt = new DataTable();
                dt.Columns.Add("店铺编号", typeof(string));
                dt.Columns.Add("店铺简称", typeof(string));
                DataRow dr = dt.NewRow();
                // ShopID and ShopName are read from the global session object of the running
                // terminal.
                dr["店铺编号"] = Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID;
                dr["店铺简称"] = Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopName;
                dt.Rows.Add(dr);
                // Marks the row unchanged, so it reads as loaded data rather than a pending
                // insert.
                dt.AcceptChanges();
                pemCustomer.PopupForm.MultiSelect2.RetainData2 = true;
                // Primary key on 店铺编号, so the selected shop can be found by its number.
                dt.PrimaryKey = new DataColumn[] { dt.Columns[0] };
                pemCustomer.DataTable2 = dt;
                // Disabled so the user cannot pick another shop; the current shop stays as the
                // filter.
                pemCustomer.Enabled = false;
            }
        }
        /// <summary>
        /// 图片列显示图片
        /// </summary>
        /// <param name="gridView"></param>
        public static void GridViewShowPicture(GridView gridView)
        {
            // 获取当前绑定的数据集
            DataTable dt = (DataTable)gridView.GridControl.DataSource;
            // The grid's DataSource must be a DataTable for the cast above to succeed. Pictures
            // load only when the result has both 图片 and 货号; 货号 supplies the goods number used to
            // look up each row's picture URL.
            string strColName = "图片";
            if (dt.Columns.Contains(strColName) && dt.Columns.Contains("货号"))
            {
                // 由于对应的图片索引跟原始绑定不一致,现在要修改对应这个索引为对象类型
                int colIndex = dt.Columns[strColName].Ordinal;
                // Changing DataType works only while the column holds no data. Otherwise DataTable
                // throws; the screens select 图片 as CAST(NULL AS IMAGE), so it is byte[] already.
                dt.Columns[strColName].DataType = typeof(byte[]);


                // 当前图片列中的已改编器值为空时,表示第一次绑定
                if (gridView.Columns[strColName].ColumnEdit == null)
                {
                    // 设置对应的行高和列宽
                    gridView.RowHeight = 64;
                    // Makes the picture cells 64 by 64.
                    gridView.Columns[strColName].Width = 64;
                    // 使用RepositoryItemPictureEdit改编器 
                    RepositoryItemPictureEdit riPictureEdit = new RepositoryItemPictureEdit();
                    // A single-space NullText makes rows without a picture show blank.
                    riPictureEdit.NullText = " ";
                    // Zoom keeps the image's aspect ratio inside the cell.
                    riPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    // Assigning the editor marks the view as set up. Later calls skip this block
                    // but still reload the pictures.
                    gridView.Columns[strColName].ColumnEdit = riPictureEdit;
                }
                // Creates a new worker on each call. The table is handed over as its argument and
                // filled row by row through progress reports.
                BackgroundWorker bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                bw.WorkerReportsProgress = true;
                // DoWork runs on a pool thread. ProgressChanged is raised on the thread that
                // called RunWorkerAsync, the UI thread here, so the cell writes reach the grid
                // from that thread.
                bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
                if (!bw.IsBusy)
                {
                    // Returns without waiting, so the grid shows first and pictures appear as they
                    // arrive.
                    bw.RunWorkerAsync(dt);
                }
            }
            else
            {
                // Without the needed columns, the row height goes back to -1, the grid's automatic
                // height, which undoes the 64 set for an earlier result.
                gridView.RowHeight = -1;
            }
        }

        /// <summary>
        /// UI-thread side: unpacks the [row, bytes] pair built in GetGoodsPicture and stores the
        /// bytes in 图片, where the picture editor displays them.
        /// </summary>
        private static void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            object[] obj = (object[])e.UserState;
            DataRow dr = (DataRow)obj[0];
            byte[] buffer = (byte[])obj[1];
            dr["图片"] = buffer;
        }
        /// <summary>
        /// Worker side: the DataTable passed to RunWorkerAsync arrives as e.Argument. The worker
        /// itself is passed on so the loop can check for cancellation and report progress.
        /// </summary>
        private static void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dt = (DataTable)e.Argument;
            GetGoodsPicture((BackgroundWorker)sender, dt);
        }

        /// <summary>
        /// Loads each row's picture in row order. A slow or broken URL delays the later rows but
        /// does not stop them.
        /// </summary>
        private static void GetGoodsPicture(BackgroundWorker bw, DataTable dt)
        {
            if (dt == null)
                return;
            int i = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Stops between rows if cancellation was requested; rows already loaded keep their
                // pictures.
                if (bw.CancellationPending)
                {
                    return;
                }
                // The trimmed goods number from 货号 is the key for the picture URL lookup.
                string GoodsNo = dr["货号"].ConvertToString().Trim();
                try
                {
                    byte[] bys = null;
                    string imgPath = Torvoza.Fgs.Agent.Goods.GetGoodsPictureUrl(GoodsNo);
                    // No URL means no picture. continue skips both the download and the i++ below,
                    // so i counts only rows that reached the end of the try or its catch.
                    if (string.IsNullOrEmpty(imgPath.Trim()))
                    {
                        continue;
                    }
                    //从url得到图片流    
                    System.Net.WebRequest req = System.Net.WebRequest.Create(imgPath);
                    // The response and stream are disposed after use. Any download or decode failure
                    // skips only that row.
                    using (System.Net.WebResponse resp = req.GetResponse())
                    using (System.IO.Stream s = resp.GetResponseStream())
                    using (Image _image = Image.FromStream(s))
                    {
                        // The image is decoded from the HTTP stream and converted to bytes while
                        // the stream is still open. The bytes outlive the disposed image.
                        bys = GenericCommon.ImageToBytes(_image);
                    }

                    // The row index i is passed as the progress value, and the row and bytes
                    // travel as UserState to bw_ProgressChanged.
                    bw.ReportProgress(i, new object[] { dr, bys });
                }
                catch
                {

                }
                // Reached after a successful download or a swallowed exception.
                i++;
            }
        }

        /// <summary>
        /// 设置日期默认值
        /// </summary>
        public static void SetDateTimeControl(DateEdit dateBegin,DateEdit dateEnd,bool isInitialize = false)
        {
            // The web service instance is used only to get the server date during initialization.
            WebServiceDorvitecGeneric webService = new WebServiceDorvitecGeneric();
            // 初始化寻找
            if (isInitialize)
            {
                // The start date defaults to one month before the server's date. AddMonths moves
                // to the last valid day when that day does not exist in the earlier month.
                dateBegin.DateTime = webService.GetServerDate().AddMonths(-1);
            }
            // 查询认条件表
            DateTime dtBegin;
            // When the start editor is unchecked, the option-based date is requested from
            // DateTime.MinValue instead of the editor's current value.
            if (dateBegin.Checked)
            dtBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            else
             dtBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
            // A MinValue result means no configured default, so the editor keeps its value and
            // checked state. Any other result checks the editor and sets its date.
            if (!dtBegin.Equals(DateTime.MinValue))
            {
                dateBegin.Checked = true;
                dateBegin.DateTime = dtBegin;
            }

            // The end date defaults to today by the local clock, not the server date used for the
            // start.
            if (isInitialize)
                dateEnd.DateTime = DateTime.Today;
        }
        /// <summary>
        /// 设置日期默认值
        /// </summary>
        public static void SetDateTimeControl(DevExpress.XtraEditors.DateEdit dateBegin, DevExpress.XtraEditors.DateEdit dateEnd, bool isInitialize = false)
        {
            // Overload for the DevExpress DateEdit, which has no check box, so the option lookup
            // always starts from the editor's current date.
            WebServiceDorvitecGeneric webService = new WebServiceDorvitecGeneric();
            // 初始化寻找
            if (isInitialize)
            {
                dateBegin.DateTime = webService.GetServerDate().AddMonths(-1);
            }
            // 查询认条件表
            DateTime dtBegin;
            dtBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            // A MinValue result leaves the editor unchanged.
            if (!dtBegin.Equals(DateTime.MinValue))
                dateBegin.DateTime = dtBegin;

            // Same local-clock default for the end date.
            if (isInitialize)
                dateEnd.DateTime = DateTime.Today;
        }

    }
}
