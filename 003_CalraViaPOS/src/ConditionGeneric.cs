/*
 * Builds the tree of output columns that POS report condition screens let the user pick from, and
 * looks up localized captions for condition labels. CreateOutItemTable makes a DataTable whose
 * rows are linked by ID and ParentID. The OutItemAdd overloads append rows whose ID is the parent
 * ID followed by the caption. The themed helpers (shop, goods, supplier, warehouse, salesman, VIP,
 * company) each add a top-level group row and then column expressions built from the caller's
 * table prefix. Columns are dropped by a case-insensitive filter list, by user rights queried at
 * call time, or by XML files under ConfigFiles beside the executable. Locale captions are cached
 * after first use, while the XML files are read again on every call that needs them.
 */
namespace CalraVia.POS
{
    using Dorvitec.Generic;
    using Torvoza.Eip;
    using CalraVia.Define;
    using System;
    using System.Data;
    using System.IO;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// A static-only helper: nothing here depends on an instance, and the only shared state is the
    /// two static fields pcCondition and dsOutItemSetting.
    /// </summary>
    public class ConditionGeneric
    {
        /// <summary>
        /// Holds the "Rpt_Condition" locale strings once GetItemLocaleString has loaded them. It is
        /// filled on first use and never reloaded afterwards, so a language change made later in
        /// the session is not picked up.
        /// </summary>
        private static PropertyCollection pcCondition;

        /// <summary>
        /// The caption helpers turn these names into lookup keys with ToString. Renaming a member
        /// changes its key and drops its translation, while renumbering has no effect on the
        /// lookups. For example, BeginDate gives the keys "BeginDate", "lblBeginDate" and
        /// "pemBeginDate".
        /// </summary>
        public enum Module
        {
            Condition = 0,
            OtherCondition = 1,
            Supply = 2,
            Warehouse = 3,
            Customer = 4,
            Goods = 5,
            BillId = 6,
            BeginDate = 7,
            EndDate = 8,
            Output = 9,
            InputBeginDate = 10,
            InputEndDate = 11,
            PostedBeginDate = 12,
            PostedEndDate = 13,
            Maker = 14,
            Posted = 15,
            Unposted = 16,
            All = 17,
            Supply1 = 18,
            Warehouse1 = 19,
            Customer1 = 20,
            Supply2 = 21,
            Warehouse2 = 22,
            Customer2 = 23,
            Vip = 24,
            SalesMan = 25
        }

        /// <summary>
        /// A three-way choice for a yes/no filter: All means no filtering, and the other two select
        /// rows where the flag is true or false.
        /// </summary>
        public enum BoolState
        {
            All = 0,
            TrueValue = 1,
            FalseValue = 2
        }

        /// <summary>
        /// Returns the localized text stored under key, or the caller's str when the key is
        /// missing. All six caption helpers below reach the locale table through this method.
        /// </summary>
        public static string GetItemLocaleString(object key, string str)
        {
            // The collection is loaded lazily, so the first caption request pays the load cost and
            // later calls read the cached copy.
            if (pcCondition == null)
            {
                pcCondition = CalraVia.Generic.Util.GetLocaleStrings("Rpt_Condition");
            }
            // A missing key is not an error, so a caption with no translation still shows the
            // literal text the caller passed in.
            if (pcCondition.Contains(key))
            {
                return pcCondition[key].ToString();
            }
            return str;
        }

        /// <summary>
        /// Label captions use the "lbl" prefix. For example, Module.Maker looks up "lblMaker" and
        /// falls back to str.
        /// </summary>
        public static string GetLabelCaption(Module module, string str)
        {
            return GetItemLocaleString("lbl" + module.ToString(), str);
        }

        /// <summary>
        /// Same lookup as GetLabelCaption but with the "pem" prefix, so Module.Output looks up
        /// "pemOutput".
        /// </summary>
        public static string GetPemCaption(Module module, string str)
        {
            return GetItemLocaleString("pem" + module.ToString(), str);
        }

        /// <summary>
        /// Looks up the bare enum name without any prefix, for example "Customer" for
        /// Module.Customer.
        /// </summary>
        public static string GetCaption(Module module, string str)
        {
            return GetItemLocaleString(module.ToString(), str);
        }

        /// <summary>
        /// The string overloads below accept keys that have no Module member. They build keys the
        /// same way, so "Vip" gives "lblVip" here.
        /// </summary>
        public static string GetLabelCaption(string module, string str)
        {
            return GetItemLocaleString("lbl" + module, str);
        }

        public static string GetPemCaption(string module, string str)
        {
            return GetItemLocaleString("pem" + module, str);
        }

        public static string GetCaption(string module, string str)
        {
            return GetItemLocaleString(module, str);
        }

        /// <summary>
        /// Creates an empty output-item tree and seeds it with the root row. Every column added
        /// through the five-argument OutItemAdd hangs under that root, while each themed helper
        /// adds its own group row at the top level beside it.
        /// </summary>
        public static DataTable CreateOutItemTable()
        {
            DataTable t = new DataTable("OutItem");
            t.Columns.Add("ID", typeof(string));
            t.Columns.Add("ParentID", typeof(string));
            t.Columns.Add("FieldName", typeof(string));
            t.Columns.Add("FieldCaption", typeof(string));
            t.Columns.Add("IsAllowAs", typeof(bool));
            t.Columns.Add("IsGroup", typeof(bool));
            // The root row has an empty parent, so its ID is just its caption. The five-argument
            // overload below passes this same literal as parentID, so the two strings must stay
            // identical for those rows to find their parent.
            OutItemAdd(t, "输出项目", "", false, false, "");
            return t;
        }

        /// <summary>
        /// Adds a column directly under the root row by passing the root caption as the parent. For
        /// example, caption "A" with field "t.A" gets ID "输出项目A" and ParentID "输出项目".
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup)
        {
            OutItemAdd(dtOutItem, fieldCaption, fieldName, isAllowAs, isGroup, "输出项目");
        }

        /// <summary>
        /// Adds a plain column under the root row, flagged like the grouping columns (isAllowAs and
        /// isGroup true), as the Warehouse copy does.
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName)
        {
            OutItemAdd(dtOutItem, fieldCaption, fieldName, true, true);
        }

        /// <summary>
        /// Appends one row in column order ID, ParentID, FieldName, FieldCaption, IsAllowAs,
        /// IsGroup. The table has no key, so the same caption added twice under the same parent
        /// produces two rows with the same ID.
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup, string parentID)
        {
            // The ID is a plain concatenation with no separator. For group "G" and caption "City"
            // the ID is "GCity", and a group row (parentID "") gets the group name itself as its
            // ID.
            dtOutItem.Rows.Add(new object[] { parentID + fieldCaption, parentID, fieldName, fieldCaption, isAllowAs, isGroup });
        }

        /// <summary>
        /// Works like the six-argument overload, but first consults ReportIsOutItem.xml so that the
        /// row can be suppressed per report module. The file is read again on every call, and when
        /// it is absent the row is always added.
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup, string parentID, string module)
        {
            bool b = true;
            DataSet ds = new DataSet();
            // The path is built from the executable's folder, so the lookup depends on where the
            // application was started from and not on the current working directory.
            System.Text.StringBuilder fileName = new System.Text.StringBuilder(System.Windows.Forms.Application.StartupPath + @"\ConfigFiles\ReportIsOutItem.xml");
            // A missing file leaves the DataSet with no tables. The check below then skips the
            // lookup, and b stays true.
            if (File.Exists(fileName.ToString()))
            {
                ds.ReadXml(fileName.ToString());
            }
            // Only the first table of the file is searched. The part of fieldName after the first
            // dot is the ID, so fieldName needs a dot whenever the file has a table. For example,
            // "g.Year" gives ID "Year", and the filter becomes Module = 'Goods' AND ID = 'Year'.
            if (ds != null && ds.Tables.Count > 0)
            {
                //点号后面的ID值 
                string id = fieldName.Split('.')[1];
                //找出该报表中要禁止输出的字段
                DataRow[] dr = ds.Tables[0].Select(string.Format("Module = '{0}' AND ID = '{1}'", module, id));
                // With several matching rows only the first one counts, and with no match the row
                // is added.
                if (dr.Length != 0)
                {
                    // A false IsOutPut value in the matching row is the only way b becomes false.
                    if (dr[0]["IsOutPut"] != null)
                        b = Torvoza.Core.ConvertService.ConvertToBool(dr[0]["IsOutPut"]);
                }
            }
            // When b is false the row is simply not added. Callers get no signal, and children
            // that name this caption as their parent would have no parent row.
            if (b == true)
                dtOutItem.Rows.Add(new object[] { parentID + fieldCaption, parentID, fieldName, fieldCaption, isAllowAs, isGroup });
        }

        /// <summary>
        /// Adds every shop column, because the empty filter excludes nothing.
        /// </summary>
        public static void OutItemAddCustItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            OutItemAddCustItem(dtOutItem, tablePre, groupName, new string[0]);
        }

        /// <summary>
        /// 添加调入店铺经营项目(一般在调拨报表中使用改方法)
        /// </summary>
        /// <param name="dtOutItem"></param>
        /// <param name="tablePre"></param>
        /// <param name="groupName"></param>
        public static void OutItemAddCustItem_TinShop(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Adds every incoming-shop column with an empty filter, using the same layout as
            // OutItemAddCustItem but with different captions.
            OutItemAddCustItem_TinShop(dtOutItem, tablePre, groupName, new string[0]);
        }

        /// <summary>
        /// 添加输出经营项目
        /// </summary>
        /// <param name="dtOutItem">输出项目值</param>
        /// <param name="tablePre">报表名前缀</param>
        /// <param name="groupName">组名</param>
        /// <param name="items">过滤字段名称</param>
        public static void OutItemAddCustItem(DataTable dtOutItem, string tablePre, string groupName, params string[] items)
        {
            //使用HashSet结构来做大小写忽略的set操作
            HashSet<string> hashFilter = new HashSet<string>(items, StringComparer.CurrentCultureIgnoreCase);

            // Adds the group row first. Its ID equals groupName, and every shop column below uses
            // groupName as its parent.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            // Filter keys are bare column names without tablePre, compared case-insensitively. For
            // example, items {"mathod"} leaves out tablePre + "Mathod", and "Region" leaves out
            // the bracketed "[Region]" entry.
            if (!hashFilter.Contains("Mathod")) OutItemAdd(dtOutItem, "店铺经营方式", tablePre + "Mathod", true, true, groupName);
            if (!hashFilter.Contains("Region")) OutItemAdd(dtOutItem, "店铺区域", tablePre + "[Region]", true, true, groupName);
            if (!hashFilter.Contains("Group")) OutItemAdd(dtOutItem, "店铺组别", tablePre + "[Group]", true, true, groupName);
            if (!hashFilter.Contains("City")) OutItemAdd(dtOutItem, "店铺城市", tablePre + "City", true, true, groupName);
            if (!hashFilter.Contains("Province")) OutItemAdd(dtOutItem, "店铺省", tablePre + "Province", true, true, groupName);
            if (!hashFilter.Contains("Country")) OutItemAdd(dtOutItem, "店铺国家", tablePre + "Country", true, true, groupName);
            // The key is "level" while the field expression is "[level]". The brackets are only in
            // the SQL, so callers pass the key without them.
            if (!hashFilter.Contains("level")) OutItemAdd(dtOutItem, "店铺级别", tablePre + "[level]", true, true, groupName);
            if (!hashFilter.Contains("Sort")) OutItemAdd(dtOutItem, "店铺类别", tablePre + "Sort", true, true, groupName);
            if (!hashFilter.Contains("FictitiousPerson")) OutItemAdd(dtOutItem, "店铺法人", tablePre + "FictitiousPerson", true, true, groupName);
            if (!hashFilter.Contains("Address")) OutItemAdd(dtOutItem, "店铺地址", tablePre + "Address", true, true, groupName);
            if (!hashFilter.Contains("Mobile")) OutItemAdd(dtOutItem, "手机", tablePre + "Mobile", true, true, groupName);
            if (!hashFilter.Contains("Tel1")) OutItemAdd(dtOutItem, "店铺电话一", tablePre + "Tel1", true, true, groupName);
            if (!hashFilter.Contains("Tel2")) OutItemAdd(dtOutItem, "店铺电话二", tablePre + "Tel2", true, true, groupName);
            if (!hashFilter.Contains("Zipcode")) OutItemAdd(dtOutItem, "店铺邮政编码", tablePre + "Zipcode", true, true, groupName);
            if (!hashFilter.Contains("Fax")) OutItemAdd(dtOutItem, "店铺传真", tablePre + "Fax", true, true, groupName);
            if (!hashFilter.Contains("KeyMan")) OutItemAdd(dtOutItem, "店铺联系人", tablePre + "KeyMan", true, true, groupName);
            if (!hashFilter.Contains("Customer_na")) OutItemAdd(dtOutItem, "店铺名称", tablePre + "Customer_na", true, true, groupName);
            if (!hashFilter.Contains("email")) OutItemAdd(dtOutItem, "店铺电子邮件", tablePre + "email", true, true, groupName);
            if (!hashFilter.Contains("saletarget")) OutItemAdd(dtOutItem, "店铺销售目标", tablePre + "saletarget", true, true, groupName);
            if (!hashFilter.Contains("fee")) OutItemAdd(dtOutItem, "店铺经营费用", tablePre + "fee", true, true, groupName);
            if (!hashFilter.Contains("area")) OutItemAdd(dtOutItem, "店铺经营面积", tablePre + "area", true, true, groupName);
            if (!hashFilter.Contains("dealinpattern")) OutItemAdd(dtOutItem, "店铺经营模式", tablePre + "dealinpattern", true, true, groupName);
            if (!hashFilter.Contains("Shops_ID")) OutItemAdd(dtOutItem, "店铺商场编号", tablePre + "Shops_ID", true, true, groupName);
            if (!hashFilter.Contains("Company_Id")) OutItemAdd(dtOutItem, "店铺公司编号", tablePre + "Company_Id", true, true, groupName);
            // This column is an SQL function call on the company ID column. It has its own filter
            // key, so filtering out "Company_Id" still leaves the abbreviation and name columns in
            // place.
            if (!hashFilter.Contains("Company_Abv")) OutItemAdd(dtOutItem, "店铺公司简称", string.Format("dbo.GetCompanyAbvByID({0})", tablePre + "Company_Id"), true, true, groupName);
            if (!hashFilter.Contains("Company_Na")) OutItemAdd(dtOutItem, "店铺公司名称", string.Format("dbo.GetCompanyNameByID({0})", tablePre + "Company_Id"), true, true, groupName);
            if (!hashFilter.Contains("Item")) OutItemAdd(dtOutItem, "店铺项目", tablePre + "Item", true, true, groupName);
            if (!hashFilter.Contains("MarketPlaceDiscount")) OutItemAdd(dtOutItem, "商场扣点", tablePre + "MarketPlaceDiscount", true, true, groupName);

        }

        /// <summary>
        /// 添加输出经营项目(一般在调拨报表中使用改方法)
        /// </summary>
        /// <param name="dtOutItem">输出项目值</param>
        /// <param name="tablePre">报表名前缀</param>
        /// <param name="groupName">组名</param>
        /// <param name="items">过滤字段名称</param>
        public static void OutItemAddCustItem_TinShop(DataTable dtOutItem, string tablePre, string groupName, string[] items)
        {
            //使用HashSet结构来做大小写忽略的set操作
            HashSet<string> hashFilter = new HashSet<string>(items, StringComparer.CurrentCultureIgnoreCase);

            // Uses the same filter keys and field expressions as OutItemAddCustItem, but every
            // caption is prefixed with "调入". The shop and incoming-shop groups can therefore sit
            // side by side in one table under different group names.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            // This overload takes a plain array rather than params. A null array makes the HashSet
            // constructor throw ArgumentNullException.
            if (!hashFilter.Contains("Mathod")) OutItemAdd(dtOutItem, "调入店铺经营方式", tablePre + "Mathod", true, true, groupName);
            if (!hashFilter.Contains("Region")) OutItemAdd(dtOutItem, "调入店铺区域", tablePre + "[Region]", true, true, groupName);
            if (!hashFilter.Contains("Group")) OutItemAdd(dtOutItem, "调入店铺组别", tablePre + "[Group]", true, true, groupName);
            if (!hashFilter.Contains("City")) OutItemAdd(dtOutItem, "调入店铺城市", tablePre + "City", true, true, groupName);
            if (!hashFilter.Contains("Province")) OutItemAdd(dtOutItem, "调入店铺省", tablePre + "Province", true, true, groupName);
            if (!hashFilter.Contains("Country")) OutItemAdd(dtOutItem, "调入店铺国家", tablePre + "Country", true, true, groupName);
            if (!hashFilter.Contains("level")) OutItemAdd(dtOutItem, "调入店铺级别", tablePre + "[level]", true, true, groupName);
            if (!hashFilter.Contains("Sort")) OutItemAdd(dtOutItem, "调入店铺类别", tablePre + "Sort", true, true, groupName);
            if (!hashFilter.Contains("FictitiousPerson")) OutItemAdd(dtOutItem, "调入店铺法人", tablePre + "FictitiousPerson", true, true, groupName);
            if (!hashFilter.Contains("Address")) OutItemAdd(dtOutItem, "调入店铺地址", tablePre + "Address", true, true, groupName);
            if (!hashFilter.Contains("Mobile")) OutItemAdd(dtOutItem, "调入手机", tablePre + "Mobile", true, true, groupName);
            if (!hashFilter.Contains("Tel1")) OutItemAdd(dtOutItem, "调入店铺电话一", tablePre + "Tel1", true, true, groupName);
            if (!hashFilter.Contains("Tel2")) OutItemAdd(dtOutItem, "调入店铺电话二", tablePre + "Tel2", true, true, groupName);
            if (!hashFilter.Contains("Zipcode")) OutItemAdd(dtOutItem, "调入店铺邮政编码", tablePre + "Zipcode", true, true, groupName);
            if (!hashFilter.Contains("Fax")) OutItemAdd(dtOutItem, "调入店铺传真", tablePre + "Fax", true, true, groupName);
            if (!hashFilter.Contains("KeyMan")) OutItemAdd(dtOutItem, "调入店铺联系人", tablePre + "KeyMan", true, true, groupName);
            if (!hashFilter.Contains("Customer_na")) OutItemAdd(dtOutItem, "调入店铺名称", tablePre + "Customer_na", true, true, groupName);
            if (!hashFilter.Contains("email")) OutItemAdd(dtOutItem, "调入店铺电子邮件", tablePre + "email", true, true, groupName);
            if (!hashFilter.Contains("saletarget")) OutItemAdd(dtOutItem, "调入店铺销售目标", tablePre + "saletarget", true, true, groupName);
            if (!hashFilter.Contains("fee")) OutItemAdd(dtOutItem, "调入店铺经营费用", tablePre + "fee", true, true, groupName);
            if (!hashFilter.Contains("area")) OutItemAdd(dtOutItem, "调入店铺经营面积", tablePre + "area", true, true, groupName);
            if (!hashFilter.Contains("dealinpattern")) OutItemAdd(dtOutItem, "调入店铺经营模式", tablePre + "dealinpattern", true, true, groupName);
            if (!hashFilter.Contains("Shops_ID")) OutItemAdd(dtOutItem, "调入店铺商场编号", tablePre + "Shops_ID", true, true, groupName);
            if (!hashFilter.Contains("Company_Id")) OutItemAdd(dtOutItem, "调入店铺公司编号", tablePre + "Company_Id", true, true, groupName);
            if (!hashFilter.Contains("Company_Abv")) OutItemAdd(dtOutItem, "调入店铺公司简称", string.Format("dbo.GetCompanyAbvByID({0})", tablePre + "Company_Id"), true, true, groupName);
            if (!hashFilter.Contains("Company_Na")) OutItemAdd(dtOutItem, "调入店铺公司名称", string.Format("dbo.GetCompanyNameByID({0})", tablePre + "Company_Id"), true, true, groupName);
            if (!hashFilter.Contains("Item")) OutItemAdd(dtOutItem, "调入店铺项目", tablePre + "Item", true, true, groupName);
            if (!hashFilter.Contains("MarketPlaceDiscount")) OutItemAdd(dtOutItem, "调入商场扣点", tablePre + "MarketPlaceDiscount", true, true, groupName);

        }

        /// <summary>
        /// 添加货品资料
        /// </summary>
        /// <param name="dtOutItem"></param>
        /// <param name="tablePre"></param>
        /// <param name="groupName"></param>
        public static void OutItemAddGoodsItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Adds the goods columns with an empty filter. The rights-based and XML-based removals
            // below still apply.
            OutItemAddGoodsItem(dtOutItem, tablePre, groupName, new string[0]);
        }

        /// <summary>
        /// Returns false only when the RightSupply query returns a dataset whose first table is
        /// empty, that is, when the current user has no supplier rows. A null dataset counts as
        /// having the right.
        /// </summary>
        public static bool HasSupplyRight()
        {
            // The user ID is concatenated with "" so that a null ID becomes an empty string, and
            // any single quotes are doubled before being placed in the SQL condition.
            DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData("RightSupply", "Supply_No", string.Format(" AND userNo = '{0}'", ("" + Torvoza.Common.GlobalObject.UserID).Replace("'", "''")));
            bool result = true;
            if (ds != null)
            {
                if (ds.Tables[0].Rows.Count == 0)
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the goods group. Columns drop out for three reasons: the caller's
        /// case-insensitive filter, missing user rights checked here, and the ReportIsOutItem.xml
        /// setting for the two columns added with module "Goods".
        /// </summary>
        public static void OutItemAddGoodsItem(DataTable dtOutItem, string tablePre, string groupName, params string[] items)
        {
            //使用HashSet结构来做大小写忽略的set操作
            HashSet<string> hashFilter = new HashSet<string>(items, StringComparer.CurrentCultureIgnoreCase);

            // The year right is enforced only when the "Agoods_Year" module is registered in
            // UIModuleNet. If it is not registered, the year column stays regardless of rights.
            if (!hashFilter.Contains("Year"))
            {
                DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData("UIModuleNet", "ModuleID", " and  ModuleID='Agoods_Year' ");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    //如果需要查看AGOODS_YEAR的权限，但是没有，则不输出年份
                    if (!RightAddList.IsHaveModuleRightStatic("Agoods_Year"))
                    {
                        // Adding to the filter set reuses the same check as a caller-supplied
                        // exclusion, so the Year line below needs no separate rights test.
                        hashFilter.Add("Year");
                    }
                }
            }
            // The group row comes first, as in the other helpers.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            // Year and NewOld go through the module-aware overload, so ReportIsOutItem.xml can
            // hide them. This needs tablePre to contain a dot when that file has a table, for
            // example "g." giving ID "Year".
            if (!hashFilter.Contains("Year")) OutItemAdd(dtOutItem, "年份", tablePre + "Year", true, true, groupName, "Goods");
            // Range and Season are SQL-bracketed in the field expression, but their filter keys
            // are the bare words.
            if (!hashFilter.Contains("Range")) OutItemAdd(dtOutItem, "系列", tablePre + "[Range]", true, true, groupName);
            if (!hashFilter.Contains("Season")) OutItemAdd(dtOutItem, "季节", tablePre + "[Season]", true, true, groupName);
            if (!hashFilter.Contains("Unit")) OutItemAdd(dtOutItem, "单位", tablePre + "Unit", true, true, groupName);
            if (!hashFilter.Contains("Category")) OutItemAdd(dtOutItem, "类别", tablePre + "Category", true, true, groupName);
            if (!hashFilter.Contains("Brand")) OutItemAdd(dtOutItem, "品牌", tablePre + "Brand", true, true, groupName);
            if (!hashFilter.Contains("Pattern")) OutItemAdd(dtOutItem, "款型", tablePre + "Pattern", true, true, groupName);
            if (!hashFilter.Contains("Material")) OutItemAdd(dtOutItem, "面料", tablePre + "Material", true, true, groupName);
            if (!hashFilter.Contains("Item")) OutItemAdd(dtOutItem, "项目", tablePre + "Item", true, true, groupName);
            if (!hashFilter.Contains("Authorisation")) OutItemAdd(dtOutItem, "授权", tablePre + "Authorisation", true, true, groupName);
            if (!hashFilter.Contains("NewOld")) OutItemAdd(dtOutItem, "上货日期", tablePre + "NewOld", true, true, groupName, "Goods");
            if (!hashFilter.Contains("Sex")) OutItemAdd(dtOutItem, "性别", tablePre + "Sex", true, true, groupName);
            if (!hashFilter.Contains("Size_class")) OutItemAdd(dtOutItem, "尺码类别", tablePre + "Size_class", true, true, groupName);
            if (!hashFilter.Contains("SizeTypeID")) OutItemAdd(dtOutItem, "号型编号", tablePre + "SizeTypeID", true, true, groupName);
            if (!hashFilter.Contains("Input_Date")) OutItemAdd(dtOutItem, "货品录入日期", tablePre + "Input_Date", true, true, groupName);
            if (!hashFilter.Contains("Material1")) OutItemAdd(dtOutItem, "面料1", tablePre + "Material1", true, true, groupName);
            if (!hashFilter.Contains("Material2")) OutItemAdd(dtOutItem, "面料2", tablePre + "Material2", true, true, groupName);
            if (!hashFilter.Contains("Material3")) OutItemAdd(dtOutItem, "面料3", tablePre + "Material3", true, true, groupName);
            if (!hashFilter.Contains("ProducingArea")) OutItemAdd(dtOutItem, "产地", tablePre + "ProducingArea", true, true, groupName);
            if (!hashFilter.Contains("ExecuteStandard")) OutItemAdd(dtOutItem, "执行标准", tablePre + "ExecuteStandard", true, true, groupName);
            if (!hashFilter.Contains("InsideMaterial")) OutItemAdd(dtOutItem, "里料成分", tablePre + "InsideMaterial", true, true, groupName);
            if (!hashFilter.Contains("FillMaterial")) OutItemAdd(dtOutItem, "填充成分", tablePre + "FillMaterial", true, true, groupName);
            if (!hashFilter.Contains("Reserve1")) OutItemAdd(dtOutItem, "折扣类别", tablePre + "Reserve1", true, true, groupName);
            if (!hashFilter.Contains("Reserve2")) OutItemAdd(dtOutItem, "换货类别", tablePre + "Reserve2", true, true, groupName);
            if (!hashFilter.Contains("Reserve3")) OutItemAdd(dtOutItem, "保留字段3", tablePre + "Reserve3", true, true, groupName);
            if (!hashFilter.Contains("Reserve4")) OutItemAdd(dtOutItem, "保留字段4", tablePre + "Reserve4", true, true, groupName);
            if (!hashFilter.Contains("helpremember")) OutItemAdd(dtOutItem, "助记码", tablePre + "helpremember", true, true, groupName);
            if (!hashFilter.Contains("manufacturer")) OutItemAdd(dtOutItem, "厂家编号", tablePre + "manufacturer", true, true, groupName);

            // The supplier number and name columns both depend on one RightSupply query. That
            // query runs on every call, whatever the filter holds.
            if (HasSupplyRight())
            {
                if (!hashFilter.Contains("Supply_no")) OutItemAdd(dtOutItem, "货品供应商编号", tablePre + "Supply_no", true, true, groupName);
                if (!hashFilter.Contains("Supply_Na")) OutItemAdd(dtOutItem, "货品供应商名称", string.Format("dbo.GetSupplyNameByID({0})", tablePre + "Supply_no"), true, true, groupName);
            }

            if (!hashFilter.Contains("goodsremark")) OutItemAdd(dtOutItem, "货品备注", tablePre + "goodsremark", true, true, groupName);

            // For the purchase price and tag price, the right is checked before the filter, so the
            // rights query runs even when the caller has excluded the column.
            if (Torvoza.Eip.AccessRightManager.IsHaveRight("BrowseWholeSalePrice", "ReadRec"))
            {
                if (!hashFilter.Contains("wholesaleprice")) OutItemAdd(dtOutItem, "进货价", tablePre + "wholesaleprice", true, true, groupName);
            }
            if (Torvoza.Eip.AccessRightManager.IsHaveRight("UnitPrice", "ReadRec"))
            {
                if (!hashFilter.Contains("UnitPrice")) OutItemAdd(dtOutItem, "吊牌价", tablePre + "UnitPrice", true, true, groupName);
            }
            // For DpPrice2 to DpPrice12 the filter is tested first, and && skips the rights query
            // when the column is already excluded.
            if (!hashFilter.Contains("DpPrice2") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice2", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价2", tablePre + "DpPrice2", true, true, groupName);
            if (!hashFilter.Contains("DpPrice3") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice3", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价3", tablePre + "DpPrice3", true, true, groupName);
            if (!hashFilter.Contains("DpPrice4") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice4", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价4", tablePre + "DpPrice4", true, true, groupName);
            if (!hashFilter.Contains("DpPrice5") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice5", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价5", tablePre + "DpPrice5", true, true, groupName);
            if (!hashFilter.Contains("DpPrice6") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice6", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价6", tablePre + "DpPrice6", true, true, groupName);
            if (!hashFilter.Contains("DpPrice7") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice7", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价7", tablePre + "DpPrice7", true, true, groupName);
            if (!hashFilter.Contains("DpPrice8") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice8", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价8", tablePre + "DpPrice8", true, true, groupName);
            if (!hashFilter.Contains("DpPrice9") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice9", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价9", tablePre + "DpPrice9", true, true, groupName);
            if (!hashFilter.Contains("DpPrice10") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice10", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价10", tablePre + "DpPrice10", true, true, groupName);
            if (!hashFilter.Contains("DpPrice11") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice11", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价11", tablePre + "DpPrice11", true, true, groupName);
            if (!hashFilter.Contains("DpPrice12") && Torvoza.Eip.AccessRightManager.IsHaveRight("DpPrice12", "ReadRec"))
                OutItemAdd(dtOutItem, "吊牌价12", tablePre + "DpPrice12", true, true, groupName);
            // The tax rate is tied to the cost-price module right rather than its own right. The
            // supplier helper below uses the same rule.
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                if (!hashFilter.Contains("TaxRate")) OutItemAdd(dtOutItem, "货品税率", tablePre + "TaxRate", true, true, groupName);
            }
            // Property and XingZhi carry no rights check and are controlled only by the filter.
            if (!hashFilter.Contains("Property")) OutItemAdd(dtOutItem, "货品属性", tablePre + "Property", true, true, groupName);

            if (!hashFilter.Contains("XingZhi")) OutItemAdd(dtOutItem, "货品性质", tablePre + "XingZhi", true, true, groupName);

        }

        /// <summary>
        /// 添加供应商资料
        /// </summary>
        /// <param name="dtOutItem"></param>
        /// <param name="tablePre"></param>
        /// <param name="groupName"></param>
        public static void OutItemAddSypplyItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // The supplier group has no filter and no XML lookup, so every column is added, and
            // only the tax rate depends on a right.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "供应商地址", tablePre + "Address", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商电话一", tablePre + "Tele1", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商电话二", tablePre + "Tele2", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商邮编", tablePre + "Zipcode", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商传真", tablePre + "Fax", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商联系人", tablePre + "KeyMan", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商开户行", tablePre + "Accounts", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商银行帐号", tablePre + "Bank", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商开户姓名", tablePre + "AccountsName", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商网址", tablePre + "WebAddress", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商状态", tablePre + "Status", true, true, groupName);
            // Remark is wrapped in CAST ... AS VARCHAR(4000), so the output expression for this
            // column is a varchar of at most 4000 characters rather than the raw column.
            OutItemAdd(dtOutItem, "供应商备注", "CAST(" + tablePre + "Remark AS VARCHAR(4000))", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商收件人", tablePre + "Recipients", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商区域", tablePre + "Region", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商组", tablePre + "[Group]", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商省", tablePre + "Province", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商城市", tablePre + "City", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商类别", tablePre + "Sort", true, true, groupName);
            // Uses the same cost-price right check as the goods tax rate.
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                OutItemAdd(dtOutItem, "供应商税率", tablePre + "TaxRate", true, true, groupName);
            }
            // The supplier tables use "Company_ID", while the shop helpers use "Company_Id". Both
            // spellings are passed through as written.
            OutItemAdd(dtOutItem, "供应商公司编号", tablePre + "Company_ID", true, true, groupName);
            // The abbreviation and name here come from the supplier functions, unlike the
            // warehouse and shop groups, which call the company functions on the same kind of ID
            // column.
            OutItemAdd(dtOutItem, "供应商公司简称", string.Format("dbo.GetSupplyAbvByID({0})", tablePre + "Company_ID"), true, true, groupName);
            OutItemAdd(dtOutItem, "供应商公司名称", string.Format("dbo.GetSupplyNameByID({0})", tablePre + "Company_ID"), true, true, groupName);
            OutItemAdd(dtOutItem, "供应商性质", tablePre + "Xingzhi", true, true, groupName);
        }
        /// <summary>
        /// 添加仓库资料
        /// </summary>
        /// <param name="dtOutItem"></param>
        /// <param name="tablePre"></param>
        /// <param name="groupName"></param>
        public static void OutItemAddWarehouseItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Adds the warehouse group with a fixed list of columns. There is no filter and no
            // rights check.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "仓库地址", tablePre + "Address", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库电话", tablePre + "Tele", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库邮编", tablePre + "Zipcode", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库联系人", tablePre + "KeyMan", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库电子邮件", tablePre + "E_mail", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库传真", tablePre + "Fax", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库区域", tablePre + "Region", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库是否允许负库存", tablePre + "AllowMinusStock", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库是否为虚拟仓", tablePre + "Tag", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库公司编号", tablePre + "Company_ID", true, true, groupName);
            // The company abbreviation and name are SQL function calls on the warehouse's
            // Company_ID column rather than stored columns.
            OutItemAdd(dtOutItem, "仓库公司简称", string.Format("dbo.GetCompanyAbvByID({0})", tablePre + "Company_ID"), true, true, groupName);
            OutItemAdd(dtOutItem, "仓库公司名称", string.Format("dbo.GetCompanyNameByID({0})", tablePre + "Company_ID"), true, true, groupName);
            OutItemAdd(dtOutItem, "仓库上级渠道", tablePre + "ChannelID", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库应收归集户口", tablePre + "AccountCustomer_ID", true, true, groupName);
        }


        /// <summary>
        /// 添加营业员资料
        /// </summary>
        /// <param name="dtOutItem"></param>
        /// <param name="tablePre"></param>
        /// <param name="groupName"></param>
        public static void OutItemAddBusinessManItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Adds the salesman group with a fixed list of columns. Two of them are SQL
            // expressions rather than plain columns.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "营业员英文名", tablePre + "EnglishName", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员性别", tablePre + "Sex", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员入职日期", tablePre + "WorkDate", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员生日", tablePre + "BirthDate", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员所属店铺", tablePre + "CustomerID", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员籍贯", tablePre + "NativePlace", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员民族", tablePre + "People", true, true, groupName);
            // NULL is treated as 0, so NULL or 0 shows '未婚' and any other value shows '已婚'. For
            // example, Marriage = 2 gives '已婚'.
            OutItemAdd(dtOutItem, "营业员婚姻状况", "CASE WHEN ISNULL(" + tablePre + "Marriage, 0) = 0 THEN '未婚' ELSE '已婚' END", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员身份证号", tablePre + "IDCard", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员学历", tablePre + "Learning", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员专业", tablePre + "Speciality", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员专长", tablePre + "Accomplished", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员电话一", tablePre + "Tel1", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员电话二", tablePre + "Tel2", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员地址", tablePre + "[Address]", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员部门", tablePre + "Department", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员类型", tablePre + "[Type]", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员状态", tablePre + "[Status]", true, true, groupName);
            // Remark is cast to VARCHAR(255), a narrower limit than the 4000 used for supplier
            // remarks.
            OutItemAdd(dtOutItem, "营业员备注", "CAST(" + tablePre + "Remark AS VARCHAR(255))", true, true, groupName);


        }
        /// <summary>
        /// 添加vip资料
        /// </summary>
        /// <param name="dtOutItem"></param>
        /// <param name="tablePre"></param>
        /// <param name="groupName"></param>
        public static void OutItemAddVIPItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Adds the VIP group. The captions mix fixed text with GetItemCaption lookups in
            // ReportOutItemVip.xml, and custom fields from that file are placed partway through
            // the list.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "VIP发卡店铺", tablePre + "Customer_ID", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP注册店铺", tablePre + "OriginalCustomer", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP地址", tablePre + "Address", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP发卡日期", tablePre + "BegainDate", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP出生日期", tablePre + "BirthDate", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP折扣", tablePre + "Discount", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP_Email", tablePre + "Email", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP失效日期", tablePre + "ExpireDate", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP等级", tablePre + "vipGrade", true, true, groupName);
            // GetItemCaption reads the XML file again on each call, so this method reads the VIP
            // file once per looked-up caption and once more in AddToFieldName.
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "Height", "VIP身高"), tablePre + "Height", true, true, groupName);
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "Weight", "VIP体重"), tablePre + "Weight", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP性别", tablePre + "sex", true, true, groupName);
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "Tel", "VIP电话"), tablePre + "Tel", true, true, groupName);
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "MobileTel2", "VIP电话2"), tablePre + "MobileTel2", true, true, groupName);
            // The ID passed for the lookup keeps its SQL brackets, so a caption entry in the XML
            // file must use "[MobileTel]" to match.
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "[MobileTel]", "VIP手机"), tablePre + "[MobileTel]", true, true, groupName);
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "[MobileTel3]", "VIP手机2"), tablePre + "[MobileTel3]", true, true, groupName);
            // 增加客户自定义字段
            AddToFieldName("Vip", dtOutItem, tablePre, groupName);

            // These columns come after the custom fields, so the custom fields appear between the
            // phone columns and the card-issuer column.
            OutItemAdd(dtOutItem, "VIP发卡人", tablePre + "PayCardUser", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP经办人", tablePre + "JBUser", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP认跟人", tablePre + "RGUser", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP年龄", tablePre + "Age", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP身份证", tablePre + "IDCard", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP职业", tablePre + "Work", true, true, groupName);
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "Earning", "VIP收入水平"), tablePre + "Earning", true, true, groupName);
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "FrockSize", "VIP上衣尺寸"), tablePre + "FrockSize", true, true, groupName);
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "DownSize", "VIP下衣尺寸"), tablePre + "DownSize", true, true, groupName);
            // The type column is added only when IsExistsTableColumn reports that CustomerVip has
            // a "type" column. The check runs on every call.
            if (Torvoza.Fgs.Agent.Report.IsExistsTableColumn("CustomerVip", "type"))
            {
                OutItemAdd(dtOutItem, GetItemCaption("Vip", "[type]", "VIP类别"), tablePre + "[type]", true, true, groupName);
            }
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "WaistLine", "VIP腰围"), tablePre + "WaistLine", true, true, groupName);
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "[Status]", "VIP使用状态"), tablePre + "[Status]", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP输入日期", tablePre + "Input_Date", true, true, groupName);
            OutItemAdd(dtOutItem, GetItemCaption("Vip", "[Remark]", "VIP备注"), tablePre + "[Remark]", true, true, groupName);

        }

        /// <summary>
        /// 添加vip资料
        /// </summary>
        /// <param name="dtOutItem"></param>
        /// <param name="tablePre"></param>
        /// <param name="groupName"></param>
        public static void OutItemAddVIPItem(DataTable dtOutItem, string tablePre, string groupName, string[] items)
        {
            //使用HashSet结构来做大小写忽略的set操作
            HashSet<string> hashFilter = new HashSet<string>(items, StringComparer.CurrentCultureIgnoreCase);

            // Adds a smaller VIP group filtered by the case-insensitive items array. A null array
            // makes the HashSet constructor throw ArgumentNullException.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            // "RptVipAmountDetail" is not one of GetItemCaption's cases, so the lookups go to
            // notModule.xml and return the Chinese defaults whenever that file is absent.
            if (!hashFilter.Contains("Address")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "Address", "VIP地址"), tablePre + "Address", true, true, groupName);
            // The filter key is "BeginDate", while the field and caption ID use "BegainDate", so
            // callers must exclude this column as "BeginDate".
            if (!hashFilter.Contains("BeginDate")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "BegainDate", "VIP发卡日期"), tablePre + "BegainDate", true, true, groupName);
            if (!hashFilter.Contains("BirthDate")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "BirthDate", "VIP出生日期"), tablePre + "BirthDate", true, true, groupName);
            if (!hashFilter.Contains("Customer_ID")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "Customer_ID", "VIP发卡店铺"), tablePre + "Customer_ID", true, true, groupName);
            if (!hashFilter.Contains("Discount")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "Discount", "VIP折扣"), tablePre + "Discount", true, true, groupName);
            if (!hashFilter.Contains("Email")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "Email", "VIP_Email"), tablePre + "Email", true, true, groupName);
            if (!hashFilter.Contains("ExpireDate")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "ExpireDate", "VIP失效日期"), tablePre + "ExpireDate", true, true, groupName);
            if (!hashFilter.Contains("vipGrade")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "vipGrade", "VIP等级"), tablePre + "vipGrade", true, true, groupName);
            if (!hashFilter.Contains("Height")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "Height", "VIP身高"), tablePre + "Height", true, true, groupName);
            if (!hashFilter.Contains("Weight")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "Weight", "VIP体重"), tablePre + "Weight", true, true, groupName);
            if (!hashFilter.Contains("sex")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "sex", "VIP性别"), tablePre + "sex", true, true, groupName);
            if (!hashFilter.Contains("Tel")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "Tel", "VIP电话"), tablePre + "Tel", true, true, groupName);
            // The filter key is "Remark", while the field expression is bracketed as "[Remark]".
            if (!hashFilter.Contains("Remark")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "Remark", "VIP备注"), tablePre + "[Remark]", true, true, groupName);
            if (!hashFilter.Contains("PayCardUser")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "PayCardUser", "VIP发卡人"), tablePre + "PayCardUser", true, true, groupName);
            if (!hashFilter.Contains("JBUser")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "JBUser", "VIP经办人"), tablePre + "JBUser", true, true, groupName);
            if (!hashFilter.Contains("RGUser")) OutItemAdd(dtOutItem, GetItemCaption("RptVipAmountDetail", "RGUser", "VIP认跟人"), tablePre + "RGUser", true, true, groupName);

        }

        /// <summary>
        /// Shared scratch DataSet. GetItemCaption and AddToFieldName each replace it with a new
        /// DataSet on every call, so it only ever holds the file read most recently.
        /// </summary>
        private static DataSet dsOutItemSetting;
        /// <summary>
        /// Returns the Caption of the first row in the module's XML file whose Module and ID match,
        /// or defaultValue when the file, the table or the row is missing. For example, ("Vip",
        /// "Height", "VIP身高") searches ReportOutItemVip.xml for Module = 'Vip' AND ID = 'Height'.
        /// </summary>
        private static string GetItemCaption(string module, string id, string defaultValue)
        {
            string v_GetString = defaultValue;
            //绑定自定义字段对应列表
            dsOutItemSetting = new DataSet();
            // The file name is picked by module: "Vip" and "Goods" have their own files, and every
            // other module shares the fallback name.
            System.Text.StringBuilder fileName = new System.Text.StringBuilder(System.Windows.Forms.Application.StartupPath + @"\ConfigFiles\");
            switch (module)
            {
                case "Vip":
                    fileName.Append("ReportOutItemVip.xml");
                    break;
                case "Goods":
                    fileName.Append("ReportOutItemGoods.xml");
                    break;
                default:
                    fileName.Append("notModule.xml");
                    break;
            }
            // Without the file, the DataSet keeps no tables and defaultValue is returned.
            if (File.Exists(fileName.ToString()))
            {
                dsOutItemSetting.ReadXml(fileName.ToString());
            }
            // Only the first table is searched, and the module name is matched against the Module
            // column inside the file as well as being used to pick the file.
            if (dsOutItemSetting != null && dsOutItemSetting.Tables.Count > 0)
            {
                DataRow[] dr = dsOutItemSetting.Tables[0].Select(string.Format("Module = '{0}' AND ID = '{1}'", module, id));
                if (dr.Length != 0)
                {
                    // A matching row with an empty Caption yields whatever ConvertToString returns
                    // for it, not defaultValue.
                    v_GetString = Torvoza.Core.ConvertService.ConvertToString(dr[0]["Caption"]);
                }
            }
            return v_GetString;
        }

        /// <summary>
        /// 增加自定义字段
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="dtOutItem">模块DataTable</param>
        /// <param name="tablePre">表名</param>
        /// <param name="groupName">组名</param>
        private static void AddToFieldName(string module, DataTable dtOutItem, string tablePre, string groupName)
        {
            //绑定自定义字段对应列表
            dsOutItemSetting = new DataSet();
            // Uses the same module-to-file mapping as GetItemCaption. It adds one column for each
            // row in the OutItemSetting table whose AddToField value is non-empty.
            System.Text.StringBuilder fileName = new System.Text.StringBuilder(System.Windows.Forms.Application.StartupPath + @"\ConfigFiles\");
            switch (module)
            {
                case "Vip":
                    fileName.Append("ReportOutItemVip.xml");
                    break;
                case "Goods":
                    fileName.Append("ReportOutItemGoods.xml");
                    break;
                default:
                    fileName.Append("notModule.xml");
                    break;
            }
            // A missing file adds no custom columns.
            if (File.Exists(fileName.ToString()))
            {
                dsOutItemSetting.ReadXml(fileName.ToString());
            }
            if (dsOutItemSetting != null && dsOutItemSetting.Tables.Count > 0)
            {
                // Whenever the file has any table, the code expects one named "OutItemSetting" and
                // reads its columns directly.
                if (dsOutItemSetting.Tables["OutItemSetting"].Columns.Contains("AddToField"))
                {
                    // The row filter is only a first pass. The ConvertToString check inside the
                    // loop is what keeps rows with empty values out.
                    DataRow[] dr = dsOutItemSetting.Tables["OutItemSetting"].Select("AddToField <> '' OR AddToField <> null ");
                    if (dr.Length != 0)
                    {
                        foreach (DataRow dw in dr)
                        {
                            // An empty AddToField value is skipped, so a row can stay in the file
                            // without appearing as a column.
                            if (Torvoza.Core.ConvertService.ConvertToString(dw["AddToField"]) != "")
                            {
                                // AddToField becomes the caption and ID becomes the column name.
                                // For example, ID "Custom1" with AddToField "Hobby" and tablePre
                                // "v." adds caption "Hobby" for field "v.Custom1" under groupName.
                                OutItemAdd(dtOutItem, Torvoza.Core.ConvertService.ConvertToString(dw["AddToField"]), tablePre + Torvoza.Core.ConvertService.ConvertToString(dw["ID"]), true, true, groupName);
                            }
                        }
                    }
                }

            }
        }

        public static void OutItemAddCompany(DataTable dtOutItem, string tablePre, string groupName)
        {
            // Adds the company group with five fixed columns. There is no filter and no rights
            // check.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "公司名称", tablePre + "Company_Na", true, true, groupName);
            OutItemAdd(dtOutItem, "公司地址", tablePre + "[Address]", true, true, groupName);
            OutItemAdd(dtOutItem, "公司电话", tablePre + "[Tel]", true, true, groupName);
            OutItemAdd(dtOutItem, "公司传真", tablePre + "Fax", true, true, groupName);
            OutItemAdd(dtOutItem, "公司联系人", tablePre + "Keyman", true, true, groupName);
        }

        /// <summary>
        /// 添加条件过滤临时表，用于部分报表复杂处理
        /// </summary>
        /// <param name="dsConditon">条件Dataset</param>
        /// <param name="id">IDName</param>
        /// <param name="data">传入值</param>
        public static void AppendOtherFilterTable(DataSet dsConditon, string id, string data)
        {
            // Appends one ID/Data pair to the OtherFilter table, creating that table on first use.
            // Repeated calls add more rows, and duplicate IDs are kept.
            DataTable dtFilter;
            // The table is looked up by name, so every caller that shares a condition DataSet
            // writes into the same OtherFilter table.
            if (!dsConditon.Tables.Contains("OtherFilter"))
            {
                dtFilter = new DataTable("OtherFilter");
                dtFilter.Columns.Add("ID", typeof(string));
                dtFilter.Columns.Add("Data", typeof(string));
                dsConditon.Tables.Add(dtFilter);
            }
            else
            {
                dtFilter = dsConditon.Tables["OtherFilter"];
            }

            // Both values are stored as strings exactly as passed.
            dtFilter.Rows.Add(new object[] { id, data });


        }

        /// <summary>
        /// 设置日期默认值: the same defaults as CalraVia.Warehouse.ConditionGeneric, which does the work.
        /// </summary>
        public static void SetDateTimeControl(CalraVia.Component.DateEdit dateBegin, CalraVia.Component.DateEdit dateEnd, bool isInitialize = false)
        {
            // Passes isInitialize through unchanged, so both overloads behave however the
            // Warehouse class does for its matching control type.
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, isInitialize);
        }

        /// <summary>
        /// 设置日期默认值 (DevExpress date editors, which have no check box).
        /// </summary>
        public static void SetDateTimeControl(DevExpress.XtraEditors.DateEdit dateBegin, DevExpress.XtraEditors.DateEdit dateEnd, bool isInitialize = false)
        {
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, isInitialize);
        }
        /// <summary>
        /// 小数处理
        /// </summary>
        public class DecimalPalces
        {
            /// <summary>
            /// 界面折扣小数位数
            /// </summary>
            private static int _Discount_DecimalPlaces;
            /// <summary>
            /// 界面百分比小数位数
            /// </summary>
            private static int _Percentage_DecimalPlaces;
            /// <summary>
            /// 界面折扣小数位数
            /// </summary>
            public static int Discount_DecimalPlaces
            {
                // Plain static storage with no validation. The value is 0 until something assigns
                // it, and it is shared by all code in the process.
                get
                {
                    return _Discount_DecimalPlaces;
                }
                // Any integer is accepted, including negative values. Consumers must limit the
                // range themselves.
                set
                { _Discount_DecimalPlaces = value; }
            }
            /// <summary>
            /// 界面百分比小数位数
            /// </summary>
            public static int Percentage_DecimalPlaces
            {
                // Like Discount_DecimalPlaces, this is process-wide with a default of 0 and no
                // range check.
                get
                {
                    return _Percentage_DecimalPlaces;
                }
                set
                { _Percentage_DecimalPlaces = value; }
            }
        }
    }


}
