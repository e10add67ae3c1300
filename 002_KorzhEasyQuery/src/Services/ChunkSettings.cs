/*
 * Holds paging parameters for a data request; Page defaults to 1, and every other property
 * defaults to zero or false.
 */
namespace Korzh.EasyQuery.Services
{
    public class ChunkSettings
    {
        public bool IsActive { get; set; }
        public long Page { get; set; } = 1;
        public long Offset { get; set; }
        public long Limit { get; set; }
        public bool NeedTotal { get; set; }
    }
}
