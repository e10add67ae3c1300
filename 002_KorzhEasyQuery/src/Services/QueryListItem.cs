/*
 * Describes one stored query in listings, using the lowercase property names that FileQueryStore
 * fills.
 */
using System;

namespace Korzh.EasyQuery.Services
{
    public class QueryListItem
    {
        public string id { get; set; }
        public string modelId { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Read-only alias that returns name.
        /// </summary>
        [Obsolete("Use 'name' property instead")]
        public string text { get { return name; } }

        public string description { get; set; }

        /// <summary>
        /// None of the constructors sets extra; callers assign it themselves.
        /// </summary>
        public object extra { get; set; }

        public QueryListItem(string id, string modelId, string name, string desc)
        {
            this.id = id;
            this.modelId = modelId;
            this.name = name;
            this.description = desc;
        }

        /// <summary>
        /// Leaves modelId null.
        /// </summary>
        [Obsolete("Use the constructor with 4 parameters instead")]
        public QueryListItem(string id, string name, string desc)
        {
            this.id = id;
            this.name = name;
            this.description = desc;
        }

        /// <summary>
        /// Leaves every property null.
        /// </summary>
        public QueryListItem()
        {
        }
    }
}
