/*
 * Optional callbacks and flags handed to a result set when it is created, so whoever fills it can
 * filter columns and rows or react once the columns are in place.
 */
using EasyData;
using System;
using System.Collections.Generic;

namespace Korzh.EasyQuery.Services
{
    public class ResultSetOptions
    {
        public Func<EasyDataCol, bool> BeforeAddColumn { get; set; }

        public Func<EasyDataRow, IReadOnlyList<EasyDataCol>, bool> BeforeAddRow { get; set; }

        public Action<IEqResultSet> AfterColumnsAdded { get; set; }

        public string RowNumberColumnName { get; set; }
        
        public bool UseTimezoneOffset { get; set; }
    }
}
