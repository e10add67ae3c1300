/*
 * Tree node for value lists: an id, the display text and optional child items.
 */
using System.Collections.Generic;

namespace Korzh.EasyQuery.Services
{
    public class ListItem
    {
        public string id { get; set; }
        public string text { get; set; }
        public IEnumerable<ListItem> items { get; set; }
        
        public ListItem(string id, string text, IEnumerable<ListItem> items)
        {
            this.id = id;
            this.text = text;
            this.items = items;
        }
        
        /// <summary>
        /// Leaves items null, meaning a leaf with no children.
        /// </summary>
        public ListItem(string id, string text)
            : this(id, text, null)
        {
        }
        
        /// <summary>
        /// Uses the one string as both id and text, e.g. "Red" gives id Red and text Red.
        /// </summary>
        public ListItem(string idAndText)
            : this(idAndText, idAndText)
        {
        }
    }
}
