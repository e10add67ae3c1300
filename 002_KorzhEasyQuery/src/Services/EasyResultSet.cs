/*
 * Collects result columns and rows for a query. Columns can be added only until IsDataFillStarted
 * is set; Rows starts empty and is replaced internally. Query and Options are kept for subclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EasyData;

namespace Korzh.EasyQuery.Services
{
    /// <summary>
    /// A result set class, that has one-to-one mapping with query columns
    /// </summary>
    public class EasyResultSet : IEqResultSet
    {
        protected Query Query;
        protected ResultSetOptions Options;

        internal bool IsDataFillStarted;

        public IReadOnlyList<EasyDataCol> Cols => Columns;
        protected List<EasyDataCol> Columns = new List<EasyDataCol>();

        public IEnumerable<EasyDataRow> Rows { get; internal set; } = Enumerable.Empty<EasyDataRow>();

        public EasyResultSet(Query query, ResultSetOptions options)
        {
            Query = query;
            Options = options;
        }

        /// <summary>
        /// Only builds the column; the caller must still pass it to AddColumn.
        /// </summary>
        public EasyDataCol CreateColumn(EasyDataColDesc desc)
        {
            return new EasyDataCol(desc);
        }
        
        public void AddColumn(EasyDataCol column) {
            // Once data filling has begun, adding a column would misalign rows with Cols, so it
            // throws EqResultSetError.
            if(IsDataFillStarted) {
                throw new EqResultSetError("Can't add more columns since data filling has already started.");
            }
            Columns.Add(column);
        }
        
        /// <summary>
        /// Empty hook that lets subclasses release resources through the standard dispose pattern.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose() 
        {
          Dispose(true);
          GC.SuppressFinalize(this);
        }
    }
}
