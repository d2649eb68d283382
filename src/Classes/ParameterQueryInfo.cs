using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;


namespace TelbeLio.Classes
{
    /// <summary>
    /// Nicely packages the data that can be used to construct a query based on query information.
    /// </summary>
    [DataContract]
    public class ParameterQueryInfo
    {
        /// <summary>
        /// Gets or sets the parameter name.
        /// </summary>
        /// <value>The parameter name.</value>
        [DataMember]
        public string ParameterName { get; set; }

        /// <summary>
        /// Gets or sets the name of the database.
        /// </summary>
        /// <value>The name of the database.</value>
        [DataMember]
        public string DatabaseName { get; set; }       

        /// <summary>
        /// Gets or sets the name of the schema.  Eg, 'dbo' in SQL Server.
        /// </summary>
        /// <value>The name of the schema.</value>
        [DataMember]
        public string SchemaName { get; set; }

        /// <summary>
        /// Gets or sets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// Gets or sets the name of the column key representing the value of the parameter.
        /// </summary>
        /// <value>The name of the column key.</value>
        [DataMember]
        public string ColumnKeyName { get; set; }        

        /// <summary>
        /// Gets or sets the table name description. This is the table which may contain the description.
        /// </summary>
        /// <remarks>In some cases the table containing the description will be the same as the table that contains the actual value (key).</remarks>
        [DataMember]
        public string TableNameDescription { get; set; }

        /// <summary>
        /// Gets or sets the name of the column that is used to link to the description data table..
        /// </summary>
        /// <value>The name of the link column description version.</value>
        [DataMember]
        public string DescriptionLinkColumnName { get; set; }

        /// <summary>
        /// Gets or sets the name of the column that contains the description.
        /// </summary>
        /// <value>The name of the column description.</value>
        [DataMember]
        public string ColumnDescriptionName { get; set; }

        /// <summary>
        /// Gets or sets the where clause.
        /// </summary>
        /// <value>The where clause.</value>
        [DataMember]
        public string WhereClause { get; set; }

        /// <summary>
        /// Gets or sets the where value. Eg. This is likely to mirror the actual value (key) field but this will be what may be typed into a combo box by the end user.
        /// </summary>
        /// <value>The where value.</value>
        [DataMember]
        public string WhereValue { get; set; }

        /// <summary>
        /// Gets or sets the order by clause.
        /// </summary>
        /// <value>The order by clause.</value>
        [DataMember]
        public string OrderByClause { get; set; }

        /// <summary>
        /// Gets or sets the SQL text.
        /// </summary>
        /// <value>The SQL text.</value>
        [DataMember]
        public string SqlText { get; set; }

        /// <summary>
        /// Gets or sets the record limit.
        /// </summary>
        /// <value>The record limit.</value>
        [DataMember]
        public int RecordLimit { get; set; }

        /// <summary>
        /// Gets or sets the hierarchical link column name list string.
        /// This is a semi-colon delimited list representing a list of parameter link names orders by the
        /// hierarchical order.  The link is that when one parameter changes value we can use the resulting underlying (actual) value to set a list of available
        /// values for this parameter. This would be semi-colon delimited with the lowest level listed first.
        /// </summary>
        /// <value>The hierarchical link column name list.</value>
        /// <remarks>For example if we have the parameters:
        /// MainWarehouse
        /// Branch
        /// District
        /// and we know that the list of available values in this branch is dependent on the value of MainWarehouse the link column name list would=
        /// 'MainWarehouse'
        /// If the available list of districts are dependent on both branch and main warehouse then the link column name list would be
        /// 'Branch;MainWarehouse'
        /// The orderings can either be hard-coded or inferred based on a query of the database. For example in BELMEVEL TabQuery.MainWarehouse is the Link that links the branch to the warehouse so this
        ///could be discovered without needing to hard code the link column name list for the link column name list.
        /// </remarks>
        [DataMember]
        public string HierarchicalLinkColumnNameListString { get; set; }

        /// <summary>
        /// Gets or sets the hierarchical link column name list.  This is the list representation of the HierarchicalLinkColumnNameListString
        /// </summary>
        /// <value>The hierarchical link column name list.</value>
        [DataMember]
        public List<string> HierarchicalLinkColumnNameList { get; set; }

        /// <summary>
        /// Gets or sets the hierarchical where SQL.  This represents the hierarchical WHERE clauses that link the the item defined by this instance 
        /// of ParameterQueryInfo to the parent parameter that this item links to.
        /// </summary>
        /// <value>The hierarchical SQL.</value>
        [DataMember]
        public string HierarchicalWhereSql { get; set; }


        /// <summary>
        /// Gets or sets the parent hierarchical where SQL.  This represents the hierarchical WHERE clause information that links the the parameter item defined by this instance
        /// of ParameterQueryInfo (in a vertical manner) to the value(s) of the 'leaf' parameter item that this branch ultimately links to.
        /// This information is used when trying to determine the RecordSet that this item represents so that the correct column name is used when
        /// populating columns in the gui.
        /// </summary>
        /// <value>The hierarchical SQL.</value>
        [DataMember]
        public string ParentHierarchicalWhereSql { get; set; }

        /// <summary>
        /// Gets or sets the default value sort method for the Gui.
        /// This group of settings determines how the default value for a query-typed parameter is sorted in <see cref="SortColumnDialog">SortColumnDialog</see> .
        /// Default value relates to the distinct value list returned to the BELMEVEL Crystal plugin.
        /// </summary>
        /// <value>The default value sort method.</value>
        [DataMember]
        public DefaultValueSortMethodClient DefaultValueSortMethod { get; set; }

        /// <summary>
        /// Gets or sets the default value sort order.
        /// </summary>
        /// <value>The default value sort order.</value>
        [DataMember]
        public DefaultValueSortOrderClient DefaultValueSortOrder { get; set; }
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterQueryInfo"/> class.
        /// </summary>
        public ParameterQueryInfo()
        {
            // WhereClause starts null rather than empty. CombineWhereClauses treats null and empty
            // alike, and string.Format writes a null argument as nothing.
            WhereClause = null;
        }

        #endregion

        /// <summary>
        /// Sets the SQL text property based on the current settings of other attributes such as Database Name, Schema Name, etc.
        /// </summary>
        /// <returns></returns>
        public string SetSqlText()
        {
            // Make sure we are dealing with trimmed values so SQL won't be interrupted with unseen blanks
            TrimSqlProperties();

            // Start with blank
            SqlText = string.Empty;

            // Get out, no point continuing if we don't have minimum properties set
            if (string.IsNullOrEmpty(DatabaseName) 
                || string.IsNullOrEmpty(SchemaName) 
                || string.IsNullOrEmpty(TableName) 
                || string.IsNullOrEmpty(ColumnKeyName))
            {
                return SqlText;
            }

            // Building select
            StringBuilder builder = new StringBuilder();

            // This clamps the property itself, not just the SQL. An unset limit (int default 0) is
            // saved back as 1 and gives "top 1".
            if (RecordLimit < 1)
                RecordLimit = 1;
            // Columns are qualified by table name only. That works because the from clause names
            // the same table, and any join names the description table.
            builder.AppendFormat("select distinct top {2} [{0}].[{1}] ",
                TableName,
                ColumnKeyName,
                RecordLimit);
            
            // The description column must come straight after the key column and before the
            // newline that starts the from clause.
            AppendDescriptionSql(builder);
            
        
            builder.Append(Environment.NewLine);
            builder.AppendFormat("from [{0}].[{1}].[{2}]",
                DatabaseName,
                SchemaName,
                TableName);
            // The join, where and order by text is appended without a leading line break, so the
            // from line must end with one.
            builder.Append(Environment.NewLine);

            // Add left joins for description seperate to the key value
            AppendJoinSql(builder);        

            // Combine where clauses 
            string combinedWhereSql = CombineWhereClauses();
            if (!string.IsNullOrEmpty(combinedWhereSql))
            {
                builder.Append(combinedWhereSql);
            }

            // Add ordering on select statement
            builder.Append(SetOrderByClause());

            // Assign text to property
            SqlText = builder.ToString();
            return SqlText;
        }


        /// <summary>
        /// Sets the where clause in SQL format based on the current settings of other attributes such as Database Name, Schema Name, WhereVlaue, etc.
        /// Also sets SQL text which uses WhereClause text.
        /// </summary>
        /// <returns></returns>
        public string SetWhereClause()
        {
            // Start with blank
            WhereClause = string.Empty;

            // Get out, no point continuing if we don't have wherevalue
            if (string.IsNullOrEmpty(WhereValue) || WhereValue == "*")
            {
                // we replace with '' with *
                WhereValue = string.Empty;
                // We generate the SQl text each time we generate the Where clause.                    
                SetSqlText();

                // An empty value or "*" means no filter. SqlText is rebuilt so a filter applied
                // earlier is dropped from it.
                return WhereClause;
            }

            // Get out, no point continuing if we don't have minimum properties set
            if (string.IsNullOrEmpty(DatabaseName)
                || string.IsNullOrEmpty(SchemaName)
                || string.IsNullOrEmpty(TableName)
                || string.IsNullOrEmpty(ColumnKeyName))
            {
                // On this path SqlText is not rebuilt and keeps whatever text it held before.
                return WhereClause;
            }

            // WhereValue is replaced by its cleaned form, so the property afterwards holds the
            // wildcard-padded text.
            WhereValue = CleanWhereValue(WhereValue);           

            // Building where
            StringBuilder builder = new StringBuilder();


            // Both sides are lowered so the match ignores case whatever the column collation is.
            // The %...% wrapping makes it a substring match. Example: typing "North" gives
            // "nor%th" after cleaning and emits like '%nor%th%'.
            builder.AppendFormat(" LOWER([{2}].[{0}]) like '%{1}%' ",
                    ColumnKeyName,
                    WhereValue.ToLower(),
                    TableName);          

            if (!string.IsNullOrEmpty(ColumnDescriptionName))
            {
                // The description table falls back to TableName, the same rule used in
                // AppendDescriptionSql and GetOrderByColumnName.
                builder.AppendFormat(" or LOWER([{2}].[{0}]) like '%{1}%'",
                    ColumnDescriptionName, 
                    WhereValue.ToLower(),
                    string.IsNullOrEmpty(TableNameDescription) ? TableName : TableNameDescription);
            }               

            // Assign text to property
            WhereClause = builder.ToString();

            // We generate the SQl text each time we generate the Where clause.                    
            SetSqlText();
            return WhereClause;
        }


        /// <summary>
        /// Cleans non-allowable SQL characters out of the incoming whereFilterText.
        /// </summary>
        /// <param name="whereFilterText">The where filter text.</param>
        /// <returns></returns>
        public string CleanWhereValue(string whereFilterText)
        {
            // Null and empty input are returned unchanged.
            if (string.IsNullOrEmpty(whereFilterText))
                return whereFilterText;

            // First turn everything to lower
            whereFilterText = whereFilterText.ToLower();

            // Get rid of all '
            whereFilterText = whereFilterText.Replace("'", string.Empty);

            #region Filter Disallowed words

            // As per MSDN
            // http://technet.microsoft.com/en-us/library/aa176977(v=sql.80).aspx

            // Prevent DROP TABLE table_name
            whereFilterText = whereFilterText.Replace("drop", "drop%");

            //  Prevent UPDATE myTable SET Username = 'OK'--' , Password = 'OK'
            whereFilterText = whereFilterText.Replace("alter", "alter%");

            // Prevent: OR 1=1, OR 'a'='a'
            whereFilterText = whereFilterText.Replace("or", "or%");

            // Prevent: ' or 'a'='a , foo#' or 'a'='a' AND Password = 'foo'
            whereFilterText = whereFilterText.Replace("and", "and%");

            // Prevent INSERT INTO table_name VALUES('newVal')
            whereFilterText = whereFilterText.Replace("insert", "insert%");

            // insert one value for each table field   
            whereFilterText = whereFilterText.Replace("into", "into%");

            // Prevent INSERT INTO table_name VALUES('newVal')
            whereFilterText = whereFilterText.Replace("with", "with%");

            whereFilterText = whereFilterText.Replace("constraint", "constraint%");

            // Prevent John' or '1 '= 1
            whereFilterText = whereFilterText.Replace("=", "=%");
            #endregion

            return whereFilterText;
        }

        #region privates

        /// <summary>
        /// This stores the clause in OrderByClause as well as returning it. NoSort and any unlisted
        /// enum value give an empty string, so no ordering is emitted.
        /// </summary>
        private string SetOrderByClause()
        {
            OrderByClause = string.Empty;

            switch (DefaultValueSortOrder)
            {

                case DefaultValueSortOrderClient.NoSort:
                    return OrderByClause;
                   
                case DefaultValueSortOrderClient.AlphabeticalAscending:
                case DefaultValueSortOrderClient.NumericAscending:
                case DefaultValueSortOrderClient.DateTimeAscending:
                    OrderByClause = " order by " + GetOrderByColumnName("asc");
                    return OrderByClause;
                  
                case DefaultValueSortOrderClient.AlphabeticalDescending:
                case DefaultValueSortOrderClient.NumericDescending:
                case DefaultValueSortOrderClient.DateTimeDescending:
                    OrderByClause = " order by " + GetOrderByColumnName("desc");
                    return OrderByClause;
                   
                default:
                    return OrderByClause;
            }
        }

        /// <summary>
        /// This builds the column list for order by. An empty direction falls back to "asc".
        /// </summary>
        private string GetOrderByColumnName(string orderByDirection)
        {
            if (string.IsNullOrEmpty(orderByDirection))
                orderByDirection = "asc";

            StringBuilder builder = new StringBuilder();
            // Set default table name for key
            string tableNameForDescription = TableNameDescription;
            if (string.IsNullOrEmpty(tableNameForDescription))
                tableNameForDescription = TableName;

            switch (DefaultValueSortMethod)
            {
                case DefaultValueSortMethodClient.BasedOnDescription:
                    // Sorting by description applies only when a description column exists and
                    // differs from the key, ignoring case. Otherwise the key alone is used.
                    if (!string.IsNullOrEmpty(ColumnDescriptionName) && !string.Equals(ColumnDescriptionName, ColumnKeyName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // With select distinct, SQL Server requires ordered columns to appear in
                        // the select list. The description is selected under the same condition in
                        // AppendDescriptionSql. The key is added second as a tiebreak for equal
                        // descriptions.
                        builder.AppendFormat(" [{3}].[{0}] {1}, [{4}].[{2}] {1} ",
                            ColumnDescriptionName,
                            orderByDirection,
                            ColumnKeyName,
                            tableNameForDescription,
                            TableName);
                        return builder.ToString();
                    }
                    else
                    {
                        // Match on value rather than description
                        builder.AppendFormat(" [{2}].[{0}] {1} ",
                            ColumnKeyName,
                            orderByDirection,
                            TableName);
                        return builder.ToString();
                    }

                case DefaultValueSortMethodClient.BasedOnValue:
                    builder.AppendFormat(" [{2}].[{0}] {1} ",
                        ColumnKeyName,
                        orderByDirection,
                        TableName);
                    return builder.ToString();

                default:
                    builder.AppendFormat(" [{2}].[{0}] {1} ",
                        ColumnKeyName,
                        orderByDirection,
                        TableName);
                    return builder.ToString();
            }


        }

        /// <summary>
        /// This returns a substituted copy and leaves the placeholders in HierarchicalWhereSql, so
        /// the SQL can be rebuilt after the link list changes. Null is normalised to empty.
        /// </summary>
        private string SetHierarchicalWhereSql()
        {
            // Nothing to do if no where information
            if (string.IsNullOrEmpty(HierarchicalWhereSql))
            {
                HierarchicalWhereSql = string.Empty;
                return HierarchicalWhereSql;
            }


            StringBuilder builder = new StringBuilder(HierarchicalWhereSql);
            ReplaceColumnPlaceHolders(builder);

            return builder.ToString();

        }

        /// <summary>
        /// Placeholder number i is replaced by list item i, in list order. Placeholders with no
        /// matching list item stay in the text unchanged. A null list leaves the text as it is.
        /// </summary>
        private void ReplaceColumnPlaceHolders(StringBuilder whereSql)
        {
            if (whereSql == null)
                return;

            // Replace the place holders of the form ##hiarcs{AAB888D2-1CE6-4840-990A-4EFB8DA75029}##nn with the respective hierarchical link column names
            // Do this for every place holder in the list
            if (HierarchicalLinkColumnNameList == null)
                return;
            for (int i = 0; i < HierarchicalLinkColumnNameList.Count; i++)
            {
                string columnPlaceHolder = Constants.GuiClientConstants.GetConstantHierarchicalColumnPlaceHolder(i);
                whereSql.Replace(columnPlaceHolder, HierarchicalLinkColumnNameList[i]);
            }
        }

        /// <summary>
        /// Worked example: with WhereClause "A or B", hierarchical "H" and parent "P", the result
        /// is "where (A or B) and H and P". With only "A or B", the result is "where A or B".
        /// </summary>
        private string CombineWhereClauses()
        {
            string hierarchicalWhereSql = SetHierarchicalWhereSql();

            // The filter's 'or' must stay inside brackets when it is joined to another clause with 'and'
            bool isJoined = hierarchicalWhereSql.Length > 0 || !string.IsNullOrEmpty(ParentHierarchicalWhereSql);
            // The filter is bracketed only when another clause follows. Without the brackets, its
            // "or" would bind looser than the "and" that joins it.
            string whereClause = (!string.IsNullOrEmpty(WhereClause) && isJoined) ? string.Format("({0})", WhereClause) : WhereClause;
            string andClause = (!string.IsNullOrEmpty(WhereClause) && hierarchicalWhereSql.Length > 0) ? " and " : string.Empty;
            string combinedWhereSql = string.Format("{0}{1}{2}", whereClause, andClause, hierarchicalWhereSql);

            // A StringBuilder built from a null string starts empty, so a missing parent clause
            // gives "".
            StringBuilder builder = new StringBuilder(ParentHierarchicalWhereSql);
            ReplaceColumnPlaceHolders(builder);
            string parentHierarchicalWhereSql = builder.ToString();

            if (!string.IsNullOrEmpty(parentHierarchicalWhereSql))
            {
                
                andClause = (combinedWhereSql.Length > 0 && parentHierarchicalWhereSql.Length >0) ? " and " : string.Empty;
                combinedWhereSql = string.Format("{0}{1}{2}", combinedWhereSql, andClause, parentHierarchicalWhereSql);
            }
            
           
            
            // There is no leading space or newline. The preceding from or join text already ends
            // with a newline.
            combinedWhereSql = string.IsNullOrEmpty(combinedWhereSql) ? combinedWhereSql : string.Format("{0}{1}", "where ", combinedWhereSql);

            return combinedWhereSql;
        }

        /// <summary>
        /// This adds the description column to the select list, taken from the description table
        /// when one is set and from the main table otherwise.
        /// </summary>
        private void AppendDescriptionSql(StringBuilder builder)
        {
            if (builder == null || string.IsNullOrEmpty(ColumnDescriptionName))
                return;

            string descriptionTableName = string.IsNullOrEmpty(TableNameDescription) ? TableName : TableNameDescription;
            // Only need to provide description of description is different from key
            if (!string.Equals(ColumnDescriptionName, ColumnKeyName, StringComparison.CurrentCultureIgnoreCase))
            {
                builder.AppendFormat(", [{0}].[{1}]",
                    descriptionTableName,
                    ColumnDescriptionName);
            }
        }

        /// <summary>
        /// A join is added only when a description column is set and the description table is set
        /// and differs from the main table. The table comparison here is case-sensitive.
        /// </summary>
        private void AppendJoinSql(StringBuilder builder)
        {
            if (builder == null || string.IsNullOrEmpty(ColumnDescriptionName))
                    return;

            if (string.IsNullOrEmpty(TableNameDescription))
                return;

            // No point more info needed since we select from that table
            if (string.Equals(TableName, TableNameDescription, StringComparison.InvariantCulture))
                return;

            // When no link column is given, the description table is assumed to share the key
            // column's name.
            string linkColumnName = string.IsNullOrEmpty(DescriptionLinkColumnName) ? ColumnKeyName : DescriptionLinkColumnName;
            builder.AppendFormat("LEFT JOIN [{0}].[{1}].[{2}] on {3}",
                DatabaseName,
                SchemaName,
                TableNameDescription,
                Environment.NewLine);

            // This line ends with a newline so that the where clause starts on its own line.
            builder.AppendFormat("[{0}].[{1}] = [{2}].[{3}] {4}",
                TableName,
                ColumnKeyName,
                TableNameDescription,
                linkColumnName,
                Environment.NewLine);
        }

        /// <summary>
        /// Trimming runs before the emptiness checks in SetSqlText, so a name made only of blanks
        /// becomes "" and counts as missing. WhereValue and the clause texts are not trimmed here.
        /// </summary>
        private void TrimSqlProperties()
        {
            DatabaseName = TrimString(DatabaseName);
            SchemaName = TrimString(SchemaName);
            TableName = TrimString(TableName);
            ColumnKeyName = TrimString(ColumnKeyName);
            TableNameDescription = TrimString(TableNameDescription);
            DescriptionLinkColumnName = TrimString(DescriptionLinkColumnName);
            ColumnDescriptionName = TrimString(ColumnDescriptionName);
        }

        /// <summary>
        /// Null passes through as null, so a null property stays null after TrimSqlProperties.
        /// </summary>
        private string TrimString(string aString)
        {
            if (aString == null)
                return null;

            return aString.Trim();
        }
        #endregion

    }
}
