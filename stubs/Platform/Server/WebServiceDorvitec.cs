// Stand-in for the platform's web-service proxies Dorvitec.Generic.WebServiceDorvitecGeneric and
// WebServiceDorvitecModule (with their generated types WsDorvitecGeneric / WsDorvitecModule),
// answered in-process from the stand-in's database. ReturnID > 0 means success, < 0 failure.
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using Torvoza.Fgs.Agent;

namespace Dorvitec.Generic
{
    public static class WsDorvitecGeneric
    {
        public enum DictType
        {
            Common
        }

        public class Customer
        {
            public string CustomerId { get; set; }

            public string CustomerAbbrev { get; set; }

            public decimal Credit { get; set; }
        }
    }

    public static class WsDorvitecModule
    {
        public enum OrderType
        {
            All = 0
        }
    }

    public class WebServiceDorvitecGeneric
    {
        public int ReturnID { get; set; }

        public string ReturnMessage { get; set; } = "";

        /// <summary>The largest number of sizes in one size class.</summary>
        public int GetMaxSizeCount()
        {
            DataTable table = ServerDatabase.Query("SELECT MAX(Position) FROM SizeClass");
            ReturnID = 1;
            return table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(table.Rows[0][0]);
        }

        /// <summary>The server's clock (the stand-in's server is this machine).</summary>
        public DateTime GetServerDate()
        {
            ReturnID = 1;
            return DateTime.Now;
        }

        public string GetOptions(string key)
        {
            ReturnID = 1;
            return Report.GetOptions(key);
        }

        /// <summary>The customer (shop) by ID; an empty Customer with ReturnID -1 when unknown.</summary>
        public WsDorvitecGeneric.Customer GetCustomer(object customerId)
        {
            string id = customerId == null ? "" : customerId.ToString().Trim();
            DataTable table = ServerDatabase.Query("SELECT Customer_ID, Abbrev, Credit FROM Customer WHERE Customer_ID = @p0", id);
            WsDorvitecGeneric.Customer customer = new WsDorvitecGeneric.Customer { CustomerId = id, CustomerAbbrev = "", Credit = 0m };
            if (table.Rows.Count == 0)
            {
                ReturnID = -1;
                ReturnMessage = "店铺不存在: " + id;
                return customer;
            }
            DataRow row = table.Rows[0];
            customer.CustomerAbbrev = Convert.ToString(row["Abbrev"]);
            customer.Credit = row["Credit"] == DBNull.Value ? 0m : Convert.ToDecimal(row["Credit"]);
            ReturnID = 1;
            ReturnMessage = "";
            return customer;
        }

        /// <summary>The customer's stock-closing dates ('yyyy-MM-dd'), newest first.</summary>
        public string[] GetCustomerHStockDateList(string customerId)
        {
            DataTable table = ServerDatabase.Query(
                "SELECT HStockDate FROM CustomerHStock WHERE Customer_ID = @p0 ORDER BY HStockDate DESC", (customerId ?? "").Trim());
            List<string> dates = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                object v = row[0];
                dates.Add(v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v));
            }
            ReturnID = 1;
            ReturnMessage = "";
            return dates.ToArray();
        }
    }

    public class WebServiceDorvitecModule
    {
        public int ReturnID { get; set; }

        public string ReturnMessage { get; set; } = "";

        /// <summary>A shop's shift takings on a day (Tables[0] from ShopClass); the shift narrows it when given.</summary>
        public DataSet GetShopClassData(string customerId, string shopDate, string userShift, WsDorvitecModule.OrderType orderType)
        {
            DataSet result = new DataSet("ShopClass");
            string date = ServerDatabase.NormalizeDate(shopDate);
            if (date == null)
            {
                ReturnID = -1;
                ReturnMessage = "日期无效: " + shopDate;
                result.Tables.Add(new DataTable("ShopClass"));
                return result;
            }
            DataTable table = ServerDatabase.Query(
                "SELECT UserShift, Employee_ID, Name, Quantity, Amount FROM ShopClass " +
                "WHERE Customer_ID = @p0 AND substr(ShopDate, 1, 10) = @p1 AND (@p2 = '' OR UserShift = @p2) ORDER BY UserShift, Employee_ID",
                (customerId ?? "").Trim(), date, (userShift ?? "").Trim());
            table.TableName = "ShopClass";
            result.Tables.Add(table);
            ReturnID = 1;
            ReturnMessage = "";
            return result;
        }

        /// <summary>
        /// Saves VIP call-back records: each row of the DataSet's tables goes into VipReCall (columns
        /// matched by name; an empty CallID gets a new one). ReturnID = rows saved, -1 on failure.
        /// </summary>
        public void ReCallBarSave(DataSet data)
        {
            try
            {
                int saved = 0;
                using (SqliteConnection connection = ServerDatabase.Open())
                using (SqliteTransaction transaction = connection.BeginTransaction())
                {
                    List<KeyValuePair<string, string>> columns = ServerDatabase.Columns(connection, "VipReCall");
                    foreach (DataTable table in data.Tables)
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            if (row.RowState == DataRowState.Deleted) continue;
                            List<string> names = new List<string>();
                            List<string> marks = new List<string>();
                            Dictionary<string, object> p = new Dictionary<string, object>();
                            foreach (DataColumn column in table.Columns)
                            {
                                string name = ServerDatabase.FindColumn(columns, column.ColumnName);
                                if (name == null) continue;
                                object value = row[column];
                                if (name == "CallID" && (value == DBNull.Value || Convert.ToString(value).Trim().Length == 0))
                                    value = Guid.NewGuid().ToString("N");
                                DateTime callDate;
                                // The client keeps the call time as culture-formatted text.
                                if (value is string && name == "Call_Date" && ServerDatabase.TryParseDate((string)value, out callDate))
                                    value = callDate;
                                names.Add(ServerDatabase.Quote(name));
                                marks.Add("@v" + marks.Count);
                                p[marks[marks.Count - 1]] = value == DBNull.Value ? null : value;
                            }
                            if (!names.Contains("\"CallID\""))
                            {
                                names.Add("\"CallID\"");
                                marks.Add("@v" + marks.Count);
                                p[marks[marks.Count - 1]] = Guid.NewGuid().ToString("N");
                            }
                            ServerDatabase.Execute(connection,
                                "INSERT INTO VipReCall (" + string.Join(", ", names.ToArray()) + ") VALUES (" + string.Join(", ", marks.ToArray()) + ")", p);
                            saved++;
                        }
                    }
                    transaction.Commit();
                }
                ReturnID = saved > 0 ? saved : -1;
                ReturnMessage = saved > 0 ? "" : "没有要保存的回访记录";
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
            }
        }
    }
}
