/*
 * Lets a column be created from separate arguments instead of a prepared descriptor.
 */
using EasyData;
using System;

namespace Korzh.EasyQuery.Services
{
    public static class EqResultSetExtensions
    {
        public static EasyDataCol CreateColumn(this IEqResultSet resultSet, string columnId, string label, Type columnType, int index, bool isAggr)
        {
            // The CLR type is mapped to a data type through DataUtils; the column is returned but
            // not added to the result set.
            return resultSet.CreateColumn(new EasyDataColDesc() {
                Id = columnId,
                Label = label,
                Index = index,
                DataType = DataUtils.GetDataTypeBySystemType(columnType),
                IsAggr = isAggr
            });
        }
    }
}
