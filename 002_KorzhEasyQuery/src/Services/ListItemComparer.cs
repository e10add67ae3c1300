/*
 * Orders list items by text using culture-sensitive string comparison.
 */
using System.Collections.Generic;

namespace Korzh.EasyQuery.Services
{
    public class ListItemComparer : IComparer<ListItem>
    {
        public int Compare(ListItem x, ListItem y)
        {
            return x.text.CompareTo(y.text);
        }
    }
}
