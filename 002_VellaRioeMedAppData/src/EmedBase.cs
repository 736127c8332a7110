/*
 * Serves as the base for entity classes that map onto database tables by reflection: each public
 * property is a column, and the class name is the table name unless GetTableName is overridden. It
 * builds select, insert and update statements by writing property values into SQL literals, and it
 * fills properties back from a DataRow. Every method shares one property list, cached in
 * _properties on first use. Derived classes supply GetNewInstance so LoadAll can create objects of
 * their own type. The class only returns SQL text and never executes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace VellaRio.eMedAppData
{
    [Serializable]
    public abstract class EMedBase
    {
        /// <summary>
        /// Every DateTime literal uses this 24-hour pattern, so any sub-second part of a value is
        /// dropped.
        /// </summary>
        public const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// This prefix is removed from column names during Load, so rows selected through
        /// GetSelectString(alias) map back to plain property names.
        /// </summary>
        private string _alias = null;
        /// <summary>
        /// The cache holds the order returned by GetProperties, which fixes the column order in
        /// generated insert and update statements.
        /// </summary>
        PropertyInfo[] _properties = null;

        /// <summary>
        /// The id is quote-escaped and written as a string literal, so the Id column is always
        /// compared against text.
        /// </summary>
        public string GetSelectStringById(string id)
        {
            string sql = GetSelectAllString() + " where Id='" + ReplaceSingleQuote(id) + "'";
            return sql;
        }

        /// <summary>
        /// For alias "p" and properties Id and Name, the result is "p.Id as p_Id,p.Name as p_Name",
        /// with the trailing comma trimmed.
        /// </summary>
        public string GetSelectString(string alias)
        {
            if (_properties == null)
            {
                _properties = this.GetType().GetProperties();
            }

            string sqlselect = "";

            foreach (var prop in _properties)
            {
                sqlselect += alias + "." + prop.Name + " as " + alias + "_" + prop.Name + ",";
            }

            return sqlselect.TrimEnd(new char[] { ',' });
        }
        public string GetSelectAllString()
        {
            string tableName = GetTableName();
            string sql = "select * from " + tableName;
            return sql;
        }

        /// <summary>
        /// The first property, in property order, named displayorder or sequence (in any case)
        /// chooses the sort; if neither exists, the rows are returned unsorted.
        /// </summary>
        public string GetSelectAllStringSorted()
        {
            string tableName = GetTableName();
            string sql = "select * from " + tableName;
            if (_properties == null)
            {
                _properties = this.GetType().GetProperties();
            }

            foreach (var prop in _properties)
            {
                if (prop.Name.ToLower() == "displayorder")
                {
                    sql += " order by displayorder";
                    return sql;
                }

                if (prop.Name.ToLower() == "sequence")
                {
                    sql += " order by sequence";
                    return sql;
                }
            }
            return sql;
        }

        /// <summary>
        /// The "1=1" lets every condition start with " and ". Each column name must exactly match a
        /// public property, whose current value is written through GetPropertyValue. A rowCount of
        /// 10, order ("Id", "desc") and column Status yields "select top(10)* from T where 1=1  and
        /// Status = 'x' order by Id desc". A rowCount of 0 or less drops the top limit.
        /// </summary>
        public string GetSelectString(int rowCount, string orderByColoumn, string orderByDirection, params string[] columnNames)
        {
            string whereClause = " where 1=1 ";
            string orderByClause = " order by " + orderByColoumn + " " + orderByDirection;
            if (columnNames != null)
            {
                foreach (string columnName in columnNames)
                {
                    whereClause += " and ";
                    whereClause += columnName + " = " + this.GetPropertyValue(this.GetType().GetProperty(columnName)).ToString();
                }
            }
            if (rowCount <= 0)
                return this.GetSelectAllString() + whereClause + orderByClause;
            return "select top(" + rowCount.ToString() + ")* from " + this.GetTableName() + whereClause + orderByClause;
        }

        public string CreateMaxString(string columnName) 
        {
            return "select max("+columnName+") from " + this.GetTableName();
        }

        /// <summary>
        /// Unlike the overload above, each entry here is a complete condition appended verbatim,
        /// for example "Id in (1,2)".
        /// </summary>
        public string GetSelectStringWithInParameters(int rowCount, string orderByColoumn, string orderByDirection, params string[] columnNames)
        {
            string whereClause = " where 1=1 ";
            string orderByClause = " order by " + orderByColoumn + " " + orderByDirection;
            if (columnNames != null)
            {
                foreach (string columnName in columnNames)
                {
                    whereClause += " and ";
                    whereClause += columnName;
                }
            }
            if (rowCount <= 0)
                return this.GetSelectAllString() + whereClause + orderByClause;
            return "select top(" + rowCount.ToString() + ") * from " + this.GetTableName() + whereClause + orderByClause;
        }

        /// <summary>
        /// GetNewInstance makes each row a derived-type object. The new objects carry no alias, so
        /// their columns must match property names without a prefix.
        /// </summary>
        public List<EMedBase> LoadAll (DataTable table)
        {
            List<EMedBase> records = new List<EMedBase>();

            EMedBase record;
            foreach (DataRow row in table.Rows)
            {
                record = GetNewInstance();
                record.Load(row);
                records.Add(record);
            }

            return records;
        }

        public virtual string GetTableName ()
        {
            string TableName = this.GetType().Name;
            return TableName;
        }

        public void SetAlias (string alias)
        {
            _alias = alias;
        }

        /// <summary>
        /// The alias set earlier through SetAlias controls how column names are matched.
        /// </summary>
        public void Load(DataRow row)
        {
            DataTable table = row.Table;
            Load(table, row, _alias);
        }

        public string GetInsertString()
        {
            return GetInsertString("id");
        }

        /// <summary>
        /// Names and values come from two passes over the same properties with the same skip rules:
        /// null value, unset date, and the identity column. idx is reset between the passes so
        /// commas fall only between emitted items. With Id, Name "O'Neil" and Age 0, the result is
        /// INSERT INTO T (Name,Age) VALUES ('O''Neil',0); a zero number is still written.
        /// </summary>
        public virtual string GetInsertString (string identityColumn)
        {
            StringBuilder strBldr = new StringBuilder("INSERT INTO ");
            if (_properties == null)
            {
                _properties = this.GetType().GetProperties();
            }

            string tableName = GetTableName();
            int idx = 0;
            strBldr.Append(tableName + " (");

            foreach (var prop in _properties)
            {
                string insertNameSql = GetInsertNameSql(prop, identityColumn, ref idx);
                if (insertNameSql != null)
                {
                    strBldr.Append(insertNameSql);
                }
            }
            strBldr.Append(") ");
            strBldr.Append("VALUES (");
            idx = 0;
            foreach (var prop in _properties)
            {
                strBldr.Append(GetInsertValueSql(prop, identityColumn, ref idx));
            }
            strBldr.Append(")");

            return strBldr.ToString();
        }

        public string GetUpdateString()
        {
            return GetUpdateString("id");
        }

        /// <summary>
        /// The identity property is left out of SET and becomes the where value instead. Every
        /// other property is assigned, and null values are written as null, whereas insert omits
        /// them. When identityColumn is null, no where clause is added.
        /// </summary>
        public string GetUpdateString(string identityColumn)
        {
            StringBuilder strBldr = new StringBuilder("UPDATE ");
            if (_properties == null)
            {
                _properties = this.GetType().GetProperties();
            }

            string tableName = GetTableName();
            int idx = 0;

            string whereClause = " where "+identityColumn+"=";

            strBldr.Append(tableName);
            strBldr.Append(" SET ");
            idx = 0;
            foreach (var property in _properties)
            {
                if (identityColumn != null)
                {
                    if (property.Name.ToLower() == identityColumn.ToLower())
                    {
                        if (property.PropertyType == typeof(string))
                        {
                            whereClause += "'" + ReplaceSingleQuote(property.GetValue(this, null).ToString()) + "'";
                        }
                        else
                        {
                            whereClause += property.GetValue(this, null).ToString();
                        }

                        continue;
                    }
                }

                // idx counts emitted assignments, so a comma precedes every one except the first.
                if (idx != 0)
                {
                    strBldr.Append(",");
                }
                strBldr.Append(property.Name + " = ");

                if (property.PropertyType == typeof(System.DateTime))
                {
                    DateTime dateTime = (DateTime)property.GetValue(this, null);
                    if (dateTime != DateTime.MinValue)
                    {
                        strBldr.Append("'" + dateTime.ToString(DATE_FORMAT) + "'");
                    }
                    else
                    {
                        strBldr.Append("null");
                    }
                    idx += 1;
                }
                else
                {
                    if (property.GetValue(this, null) == null)
                        strBldr.Append("null");
                    else
                    {
                        // A bool is written from its ToString form, giving 'True' or 'False' in
                        // quotes.
                        if (property.PropertyType == typeof(bool))
                        {
                            var val = property.GetValue(this, null).ToString();
                            strBldr.Append("'" + val + "'");
                            idx += 1;
                            continue;
                        }

                        strBldr.Append ("'");

                        if (property.PropertyType == typeof(string))
                        {
                            strBldr.Append(ReplaceSingleQuote( property.GetValue(this, null) as string));
                        }
                        else
                        {
                            // Invariant culture keeps '.' as the decimal separator whatever the
                            // server locale is.
                            strBldr.Append (Convert.ToString(property.GetValue (this, null), CultureInfo.InvariantCulture));
                        }

                        strBldr.Append ("'");
                     }

                    idx += 1;

                }
            }

            if (identityColumn != null)
            {
                strBldr.Append (whereClause);
            }


            return strBldr.ToString();
        }

        public abstract EMedBase GetNewInstance();

        /// <summary>
        /// A string property is returned raw, without escaping, and may be null. Any other type is
        /// formatted by GetPropertyValue, and surrounding quotes are removed, so a bool gives
        /// "True". An empty result, from a null value or an unset date, falls through, and the
        /// method returns null when nothing matches.
        /// </summary>
        public string GetFieldValue(string fieldName)
        {
            if (_properties == null)
            {
                _properties = this.GetType().GetProperties();
            }

            foreach (var property in _properties)
            {
                if (property.Name.ToLower() != fieldName.ToLower())
                    continue;

                var v = GetPropertyValue(property).ToString();
                if (property.PropertyType == typeof(string))
                    return property.GetValue(this, null) as string;
                if (v.StartsWith("'") && v.EndsWith("'"))
                    return v.Substring(1, v.Length - 2);
                if (v.Length > 0)
                    return v;
            }
            return null;
        }

        /// <summary>
        /// Each column name is upper-cased and has the alias prefix removed, so with alias "p",
        /// "P_NAME" becomes "NAME"; it is then matched to a property case-insensitively. DBNull
        /// leaves a property unchanged, and unmatched columns are ignored. Property types not
        /// listed below receive the value's ToString(), so they must be string properties.
        /// </summary>
        private void Load(DataTable table, DataRow row, string alias)
        {
            if (_properties == null)
            {
                _properties = this.GetType().GetProperties();
            }

            foreach (DataColumn col in table.Columns)
            {
                string col_name = col.ColumnName;
                string prop_name = col_name.ToUpper();
                if (alias != null)
                {
                    prop_name = prop_name.Replace(alias.ToUpper() + "_", "");
                }

                foreach (var property in _properties)
                {
                    if (property.Name.ToLower() == prop_name.ToLower())
                    {
                        if (row[col_name] == DBNull.Value)
                            continue;

                        if (property.PropertyType == typeof(int))
                        {
                            property.SetValue(this, Convert.ToInt32(row[col_name]), null);
                        }
                        else if ((property.PropertyType == typeof(double)) || (property.PropertyType == typeof(float)) || property.PropertyType == typeof(decimal))
                        {
                            property.SetValue(this, Convert.ChangeType(row[col_name], property.PropertyType), null);
                        }
                        else if (property.PropertyType == typeof(long))
                        {
                            property.SetValue(this, Convert.ToInt64(row[col_name]), null);
                        }
                        else if (property.PropertyType == typeof(DateTime))
                        {
                            property.SetValue(this, Convert.ToDateTime(row[col_name]), null);
                        }
                        else if (property.PropertyType == typeof(bool))
                        {
                            property.SetValue(this, Convert.ToBoolean(row[col_name]), null);
                        }
                        else
                        {
                            property.SetValue(this, row[col_name].ToString(), null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A date counts as unset when it equals default(DateTime); insert and GetPropertyValue
        /// then omit it.
        /// </summary>
        private bool IsNullDate(PropertyInfo property)
        {
            if (property.PropertyType != typeof(DateTime))
                return false;
            if (default(DateTime) == (DateTime)property.GetValue(this, null))
                return true;
            return false;
        }

        /// <summary>
        /// Doubling each quote keeps the value inside a T-SQL string literal; a null input throws
        /// NullReferenceException.
        /// </summary>
        private string ReplaceSingleQuote(string inputStr)
        {
            return inputStr.Replace("'", "''"); 
        }

        /// <summary>
        /// Returns null to skip a column and advances index only when a name is emitted, so the
        /// first emitted name gets no comma.
        /// </summary>
        private string GetInsertNameSql(PropertyInfo property, string identityColumn, ref int index)
        {
            if (property.GetValue(this, null) == null)
                return null;

            if (IsNullDate(property))
                return null;

            if (identityColumn != null)
            {
                if (identityColumn.ToLower() == property.Name.ToLower())
                {
                    return null;
                }
            }

            string insertSql = "";
            if (index != 0)
            {
                insertSql +=  ",";
            }
            insertSql += property.Name;
            index += 1;

            return insertSql;
        }

        /// <summary>
        /// These skip rules must mirror GetInsertNameSql exactly, or the values shift against the
        /// column list. Non-string, non-date, non-bool values are written unquoted.
        /// </summary>
        private string GetInsertValueSql(PropertyInfo property, string identityColumn, ref int index)
        {
            StringBuilder strBldr = new StringBuilder();

            if (property.GetValue(this, null) == null)
                return strBldr.ToString();
            
            if (IsNullDate(property))
                return strBldr.ToString();

            if (identityColumn != null)
            {
                if (identityColumn.ToLower() == property.Name.ToLower())
                {
                    return strBldr.ToString();
                }
            }

            if (index != 0)
            {
                strBldr.Append(",");
            }
            if (property.PropertyType == typeof(System.DateTime))
            {
                DateTime dateTime = (DateTime)property.GetValue(this, null);
                if (dateTime != DateTime.MinValue)
                {
                    strBldr.Append("'" + dateTime.ToString(DATE_FORMAT) + "'");
                }
                else
                {
                    strBldr.Append("null");
                }
                index += 1;
                return strBldr.ToString();
            }

            if (property.PropertyType == typeof(bool))
            {
                if (property.GetValue(this, null) == null)
                    strBldr.Append("null");
                else
                {
                    var val = property.GetValue(this, null).ToString();
                    strBldr.Append("'" + val + "'");
                }
                index += 1;
                return strBldr.ToString();
            }

            if (property.PropertyType == typeof(string))
            {
                string propertyvalue = property.GetValue(this, null) as string;
                if (propertyvalue == null)
                {
                    strBldr.Append("null");
                }
                else
                {
                    strBldr.Append("'" + ReplaceSingleQuote(property.GetValue(this, null) as string) + "'");
                }
            }
            else
            {
                strBldr.Append(Convert.ToString(property.GetValue(this, null), CultureInfo.InvariantCulture));
            }

            index += 1;
            return strBldr.ToString();
        }

        /// <summary>
        /// Uses the same formatting as insert values but adds no comma, and it returns an empty
        /// string for a null value or an unset date.
        /// </summary>
        private object GetPropertyValue(PropertyInfo property)
        {
            StringBuilder strBldr = new StringBuilder();

            if (property.GetValue(this, null) == null)
                return strBldr.ToString();

            if (IsNullDate(property))
                return strBldr.ToString();

            if (property.PropertyType == typeof(System.DateTime))
            {
                DateTime dateTime = (DateTime)property.GetValue(this, null);
                if (dateTime != DateTime.MinValue)
                {
                    strBldr.Append("'" + dateTime.ToString(DATE_FORMAT) + "'");
                }
                else
                {
                    strBldr.Append("null");
                }
                return strBldr.ToString();
            }

            if (property.PropertyType == typeof(bool))
            {
                if (property.GetValue(this, null) == null)
                    strBldr.Append("null");
                else
                {
                    var val = property.GetValue(this, null).ToString();
                    strBldr.Append("'" + val + "'");
                }
                return strBldr.ToString();
            }

            if (property.PropertyType == typeof(string))
            {
                string propertyvalue = property.GetValue(this, null) as string;
                if (propertyvalue == null)
                {
                    strBldr.Append("null");
                }
                else
                {
                    strBldr.Append("'" + ReplaceSingleQuote(property.GetValue(this, null) as string) + "'");
                }
            }
            else
            {
                strBldr.Append(Convert.ToString(property.GetValue(this, null), CultureInfo.InvariantCulture));
            }

            return strBldr.ToString();
        }
    }
}
