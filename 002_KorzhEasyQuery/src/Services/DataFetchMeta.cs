namespace Korzh.EasyQuery.Services
{
    /// <summary>
    /// Metadata returned alongside fetched data.
    /// </summary>
    public class DataFetchMeta
    {

        public DataFetchMeta(EasyQueryManager manager)
        {
            _manager = manager;
        }

        private readonly EasyQueryManager _manager;

        /// <summary>
        /// Defines total record count without any paging limitations (e.g. the LIMIT ** operator in SQL).
        /// If query.QueryRecordCount is false then TotalRecords is always set to 0.
        /// </summary>
        public long TotalRecords { get; set; }

        /// <summary>
        /// Offset of the first returned row within the full result.
        /// </summary>
        public long Offset { get; set; }
    }
}
