/*
 * Declares LinkType, the ways a group condition combines its children.
 */
namespace Korzh.EasyQuery
{
    public partial class Condition
    {
        public enum LinkType
        {
            None  = 0,
            Any = 1,
            NotAll = 2,
            All = 3,
            Auto = 99,
        }
	}
}
