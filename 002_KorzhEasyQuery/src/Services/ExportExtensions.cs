using EasyData.Aggregation;
using EasyData.Export;
using System;
using System.Linq;

namespace Korzh.EasyQuery.Services
{
    /// <summary>
    /// Export helpers that combine a query with EasyData aggregation settings.
    /// </summary>
    public static class ExportExtensions
    {
        /// <summary>
        /// Adds aggregation to export settings. It adds GROUP BY "query column" for each first query column if groupColCount > 0
        /// and "grouping"
        /// </summary>
        /// <param name="settings">export settings object for </param>
        /// <param name="query">query from EQ manager</param>
        /// <param name="groupColCount">number of columns to group by</param>
        /// <param name="aggrFunc">aggregation function name (SUM, AVG, etc.)</param>
        /// <param name="aggrColIndex">query column index to apply aggregation function (-1 is default and means the first of the column with range data type)</param>
        public static void AddAggregation(this IDataExportSettings settings, Query query, int groupColCount, string aggrFunc = "SUM", int aggrColIndex = -1)
        {
            // Groups and aggregates are appended, so repeated calls add to the existing settings.
            if(settings.Aggregation == null) {
                settings.Aggregation = new AggregationSettings();
            }
            var aggr = settings.Aggregation;
            // groupColCount equal to the column count is allowed: every column becomes a group.
            if(groupColCount > query.Columns.Count) {
                throw new IndexOutOfRangeException($"The number of group columns ({groupColCount}) can't exceed the total number of columns ({query.Columns.Count})");
            }
            // Each of the first N columns forms its own single-column group, nested in order.
            for(var i = 0; i < groupColCount; i++) {
                aggr.Groups.Add(new DataGroup()
                {
                    Columns = new System.Collections.Generic.List<string>() { query.Columns[i].Id }
                });
            }
            // An out-of-range index falls back to the first range-typed column, for example the
            // first numeric column.
            var aggrColumn = aggrColIndex >= 0 && aggrColIndex < query.Columns.Count
                ? query.Columns[aggrColIndex]
                : query.Columns.FirstOrDefault(col => EasyData.DataTypeList.RangeDataTypes.Contains(col.DataType));
            // With no range-typed column, no aggregate is added, but groups and grand totals still
            // apply.
            if(aggrColumn != null) {
                aggr.Aggregates.Add(new DataAggregate()
                {
                    ColId = aggrColumn.Id,
                    FuncId = aggrFunc
                });
            }
            aggr.UseGrandTotals = true;
        }
    }
}
