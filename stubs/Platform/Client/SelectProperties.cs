// Stand-in for the ERP platform's picker model (Torvoza.Controls SelectProperties): the master rows a
// picker offers, the rows chosen, and the chosen rows handed back as a DataTable whose first column
// is the key. Written from the report screens' calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Torvoza.Controls
{
    public class SelectProperties
    {
        private readonly SelectButtonEdit owner;
        private DataTable dataSource;
        private readonly List<string> selectedKeys = new List<string>();
        private object selectedValue;

        public SelectProperties(SelectButtonEdit owner)
        {
            this.owner = owner;
        }

        /// <summary>Rows the picker offers; column 0 is the key, column 1 the name.</summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                owner.OnDataSourceChanged();
            }
        }

        /// <summary>Column name -> caption of the columns the dialog shows (all columns when empty).</summary>
        public Dictionary<string, string> DataSourceCaptions { get; set; }

        /// <summary>Master table the picker reads when it has no DataSource yet (Goods, Warehouse ...).</summary>
        public string TableName { get; set; }

        public bool IsSingleSelect { get; set; }

        internal string KeyColumn
        {
            get
            {
                if (dataSource != null && dataSource.Columns.Count > 0) return dataSource.Columns[0].ColumnName;
                return "ID";
            }
        }

        /// <summary>Loads the master table when no rows were given yet.</summary>
        internal DataTable EnsureDataSource()
        {
            if (dataSource == null && !string.IsNullOrEmpty(TableName))
            {
                DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData(TableName, "*", "");
                if (ds != null && ds.Tables.Count > 0) dataSource = ds.Tables[0];
            }
            return dataSource;
        }

        internal IList<string> SelectedKeys
        {
            get { return selectedKeys; }
        }

        /// <summary>The chosen key of a single-select picker (null when nothing is chosen).</summary>
        public object SelectedValue
        {
            get
            {
                owner.ApplyTypedText();
                return selectedValue;
            }
            set
            {
                selectedKeys.Clear();
                selectedValue = value == null || value == DBNull.Value || value.ToString() == "" ? null : value;
                if (selectedValue != null) selectedKeys.Add(selectedValue.ToString());
                owner.ResetDisplayText();
            }
        }

        internal void SetKeys(IEnumerable<string> keys)
        {
            selectedKeys.Clear();
            foreach (string key in keys)
            {
                if (!string.IsNullOrEmpty(key) && !selectedKeys.Contains(key)) selectedKeys.Add(key);
                if (IsSingleSelect && selectedKeys.Count == 1) break;
            }
            selectedValue = selectedKeys.Count > 0 ? selectedKeys[0] : null;
        }

        /// <summary>Chooses the rows of the given table, matched on the given key columns.</summary>
        public void SetSelectData(DataTable data, object[] keyColumns)
        {
            var keys = new List<string>();
            if (data != null)
            {
                string column = keyColumns != null && keyColumns.Length > 0 ? keyColumns[0].ToString() : data.Columns[0].ColumnName;
                foreach (DataRow row in data.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    keys.Add(Torvoza.Core.ConvertService.ConvertToString(row[column]));
                }
            }
            SetKeys(keys);
            owner.ResetDisplayText();
        }

        public void UnSelectAll()
        {
            SetKeys(new string[0]);
            owner.ResetDisplayText();
        }

        /// <summary>
        /// The chosen rows (all columns of the data source, key first). With nullWhenEmpty an empty
        /// choice gives null, otherwise an empty table. Each call gives a new table.
        /// </summary>
        public DataTable GetSelectedDataTable(bool nullWhenEmpty)
        {
            owner.ApplyTypedText();
            DataTable source = EnsureDataSource();
            DataTable result;
            if (source != null)
            {
                result = source.Clone();
            }
            else
            {
                result = new DataTable();
                result.Columns.Add(KeyColumn, typeof(string));
            }
            result.TableName = source != null && !string.IsNullOrEmpty(source.TableName) ? source.TableName : "Table1";
            string key = result.Columns[0].ColumnName;
            foreach (string value in selectedKeys)
            {
                DataRow found = null;
                if (source != null)
                {
                    found = source.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted
                        && string.Equals(Torvoza.Core.ConvertService.ConvertToString(r[key]), value, StringComparison.OrdinalIgnoreCase));
                }
                if (found != null)
                {
                    result.ImportRow(found);
                }
                else
                {
                    // A typed key that the list does not hold is still the user's choice.
                    DataRow row = result.NewRow();
                    try { row[key] = value; }
                    catch (ArgumentException) { continue; }
                    catch (FormatException) { continue; }
                    result.Rows.Add(row);
                }
            }
            result.AcceptChanges();
            if (nullWhenEmpty && result.Rows.Count == 0) return null;
            return result;
        }

        /// <summary>Text showing the choice: the chosen keys separated by commas.</summary>
        internal string DisplayText
        {
            get { return string.Join(",", selectedKeys); }
        }
    }
}
