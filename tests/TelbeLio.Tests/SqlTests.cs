/*
 * Checks the SQL text that ParameterQueryInfo builds for lookup queries: the select list, the
 * optional LEFT JOIN to a description table, the cleaned LIKE filter, the hierarchical where
 * clauses and the order by. Each test starts from the same Branch query and changes only the
 * fields it checks. Some tests call SetWhereClause and read SqlText afterwards, so that call also
 * refreshes SqlText. The last tests build single-value and range conditions through
 * ClientParameterIndividualValue.ToWhereSql.
 */
using System;
using System.Collections.Generic;
using TelbeLio.Classes;
using TelbeLio.Constants;
using TelbeLio.Extensions;
using Xunit;

namespace TelbeLio.Tests
{
    public class SqlTests
    {
        /// <summary>
        /// The generated SQL breaks lines with the platform newline, so expected strings are built
        /// with it too.
        /// </summary>
        private static readonly string NL = Environment.NewLine;

        /// <summary>
        /// Builds the baseline query with no join, filter or sort. The padded database name still
        /// comes out as [Db], so names are trimmed.
        /// </summary>
        private static ParameterQueryInfo BranchQuery()
        {
            return new ParameterQueryInfo
            {
                DatabaseName = " Db ",
                SchemaName = "dbo",
                TableName = "Branch",
                ColumnKeyName = "Code",
                ColumnDescriptionName = "Name",
                RecordLimit = 50
            };
        }

        [Fact]
        public void SetSqlText_SelectsKeyAndDescription_JoinsDescriptionTable_FiltersAndOrders()
        {
            var query = BranchQuery();
            query.TableNameDescription = "BranchText";
            query.DescriptionLinkColumnName = "BranchCode";
            query.RecordLimit = 0;
            query.WhereValue = "O'Neil";
            query.DefaultValueSortOrder = DefaultValueSortOrderClient.AlphabeticalDescending;
            query.DefaultValueSortMethod = DefaultValueSortMethodClient.BasedOnDescription;

            // SetWhereClause rebuilds SqlText as well, so the whole statement is asserted below.
            query.SetWhereClause();

            // The filter is lowercased and loses its quote: O'Neil becomes oneil. It searches both
            // the key and the joined description column. Sorting on the description puts the
            // description first and the key second, both descending.
            Assert.Equal("select distinct top 1 [Branch].[Code] , [BranchText].[Name]" + NL +
                         "from [Db].[dbo].[Branch]" + NL +
                         "LEFT JOIN [Db].[dbo].[BranchText] on " + NL +
                         "[Branch].[Code] = [BranchText].[BranchCode] " + NL +
                         "where  LOWER([Branch].[Code]) like '%oneil%'  or LOWER([BranchText].[Name]) like '%oneil%'" +
                         " order by  [BranchText].[Name] desc, [Branch].[Code] desc ", query.SqlText);
        }

        [Theory]
        [InlineData(DefaultValueSortOrderClient.NoSort, DefaultValueSortMethodClient.BasedOnDescription, "Name", "")]
        [InlineData(DefaultValueSortOrderClient.NumericAscending, DefaultValueSortMethodClient.BasedOnValue, "Name", " order by  [Branch].[Code] asc ")]
        [InlineData(DefaultValueSortOrderClient.DateTimeDescending, DefaultValueSortMethodClient.BasedOnDescription, "Name", " order by  [Branch].[Name] desc, [Branch].[Code] desc ")]
        [InlineData(DefaultValueSortOrderClient.AlphabeticalAscending, DefaultValueSortMethodClient.BasedOnDescription, "code", " order by  [Branch].[Code] asc ")]
        public void SetSqlText_OrderByFollowsSortOrderAndMethod(DefaultValueSortOrderClient order, DefaultValueSortMethodClient method, string descriptionColumn, string orderBy)
        {
            var query = BranchQuery();
            query.ColumnDescriptionName = descriptionColumn;
            query.DefaultValueSortOrder = order;
            query.DefaultValueSortMethod = method;

            // NoSort gives no order by. Sorting on the value orders by the key only. A description
            // column equal to the key in any case ("code") also falls back to the key only.
            Assert.EndsWith("[Db].[dbo].[Branch]" + NL + orderBy, query.SetSqlText());
            Assert.Equal(orderBy, query.OrderByClause);
        }

        [Fact]
        public void SetSqlText_DescriptionAndJoinBranches()
        {
            var sameTable = BranchQuery();
            sameTable.TableNameDescription = "Branch";
            // When the description table is the main table, there is no join and both columns come
            // from Branch.
            Assert.Equal("select distinct top 50 [Branch].[Code] , [Branch].[Name]" + NL + "from [Db].[dbo].[Branch]" + NL, sameTable.SetSqlText());

            var keyIsDescription = BranchQuery();
            // "CODE" matches the key "Code" regardless of case, so only the key is selected. The
            // join then links on the key column's name.
            keyIsDescription.ColumnDescriptionName = "CODE";
            keyIsDescription.TableNameDescription = "BranchText";
            Assert.Equal("select distinct top 50 [Branch].[Code] " + NL + "from [Db].[dbo].[Branch]" + NL +
                         "LEFT JOIN [Db].[dbo].[BranchText] on " + NL + "[Branch].[Code] = [BranchText].[Code] " + NL, keyIsDescription.SetSqlText());

            var noSchema = BranchQuery();
            // A blank schema makes both the statement and the where clause empty, even with a
            // filter set.
            noSchema.SchemaName = " ";
            noSchema.WhereValue = "x";
            Assert.Equal(string.Empty, noSchema.SetSqlText());
            Assert.Equal(string.Empty, noSchema.SetWhereClause());
        }

        [Fact]
        public void SetWhereClause_StarOrEmptyMeansNoFilter_WordsAndQuotesAreCleaned()
        {
            var query = BranchQuery();
            // "*" means no filter. It also clears WhereValue to empty.
            query.WhereValue = "*";
            Assert.Equal(string.Empty, query.SetWhereClause());
            Assert.Equal(string.Empty, query.WhereValue);
            Assert.DoesNotContain("where", query.SqlText);

            // With no description column, the filter searches only the key. The quote is removed,
            // the text is lowercased and a % follows or, =, drop and table.
            query.ColumnDescriptionName = null;
            query.WhereValue = "x' OR 1=1; DROP table";
            Assert.Equal(" LOWER([Branch].[Code]) like '%x or% 1=%1; drop% table%' ", query.SetWhereClause());
            // Each of these words gets a % inserted after it, which breaks them up inside the LIKE
            // pattern.
            Assert.Equal("into%with%alter%constraint%and%insert%", query.CleanWhereValue("IntoWithAlterConstraintAndInsert"));
        }

        [Fact]
        public void SetSqlText_ReplacesHierarchicalPlaceHoldersAndJoinsClauses()
        {
            var query = BranchQuery();
            query.HierarchicalLinkColumnNameList = new List<string> { "Warehouse", "Region" };
            // A placeholder's index picks the entry in HierarchicalLinkColumnNameList: 1 gives
            // Region and 0 gives Warehouse.
            query.HierarchicalWhereSql = "(( " + GuiClientConstants.GetConstantHierarchicalColumnPlaceHolder(1) + " = 'R1' ))";
            query.ParentHierarchicalWhereSql = "(( " + GuiClientConstants.GetConstantHierarchicalColumnPlaceHolder(0) + " = 'W1' ))";

            // The query's own hierarchical clause comes first, then the parent's, joined by "and".
            Assert.EndsWith(NL + "where (( Region = 'R1' )) and (( Warehouse = 'W1' ))", query.SetSqlText());
        }

        // Issue 4: the filter's 'or' must not escape the 'and' of the hierarchical clause
        [Fact]
        public void SetWhereClause_FilterStandsInBracketsWhenJoinedToHierarchicalClause()
        {
            var query = BranchQuery();
            query.HierarchicalLinkColumnNameListString = "Warehouse";
            // The helper turns the string form into the column list that placeholder 0 resolves
            // against.
            SetParameterHelper.SetHierarchicalLinkColumnNames(query);
            query.HierarchicalWhereSql = "((( " + GuiClientConstants.GetConstantHierarchicalColumnPlaceHolder(0) + " = 'W1' ) ))";
            query.WhereValue = "North";

            query.SetWhereClause();

            // "north" becomes nor%th because of the or inside it. The key/description pair is
            // bracketed ahead of "and".
            Assert.EndsWith(NL + "where ( LOWER([Branch].[Code]) like '%nor%th%'  or LOWER([Branch].[Name]) like '%nor%th%') and ((( Warehouse = 'W1' ) ))", query.SqlText);
        }

        [Fact]
        public void ToWhereSql_DiscreteValue()
        {
            string column = GuiClientConstants.GetConstantHierarchicalColumnPlaceHolder(2);

            // The index passed to ToWhereSql selects the placeholder. A value with no ActualValue
            // yields no condition.
            Assert.Equal("( " + column + " = 'W1' )", new ClientParameterIndividualValue { ActualValue = "W1" }.ToWhereSql(2));
            Assert.Equal(string.Empty, new ClientParameterIndividualValue().ToWhereSql(2));
        }

        // Issue 4: each bound's operator works on that bound's own value
        [Theory]
        [InlineData(RangeBoundTypeClient.BoundInclusive, RangeBoundTypeClient.BoundInclusive, "( {0}  >=  'A' and {0}  <=  'M' )")]
        [InlineData(RangeBoundTypeClient.BoundExclusive, RangeBoundTypeClient.NoBound, "( {0}  >  'A' )")]
        [InlineData(RangeBoundTypeClient.NoBound, RangeBoundTypeClient.BoundExclusive, "( {0}  <  'M' )")]
        public void ToWhereSql_RangeComparesEachBoundWithItsOwnValue(RangeBoundTypeClient lower, RangeBoundTypeClient upper, string expected)
        {
            // "#:#" separates the lower value A from the upper value M. A NoBound side adds no
            // comparison.
            var range = new ClientParameterIndividualValue { ActualValue = "A#:#M", LowerBoundType = lower, UpperBoundType = upper };

            Assert.Equal(string.Format(expected, GuiClientConstants.GetConstantHierarchicalColumnPlaceHolder(0)), range.ToWhereSql(0));
        }
    }
}
