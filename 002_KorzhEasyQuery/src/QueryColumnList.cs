/*
 * Keeps query columns in order and finds them by walking the list from the start, so each lookup
 * returns the first match or null. Alias, caption and base-attribute id are compared ignoring
 * case, while column id is compared exactly.
 */
using System;

namespace Korzh.EasyQuery
{
    public class QueryColumnList : System.Collections.ObjectModel.Collection<QueryColumn>
    {
        public QueryColumnList()
        {
        }

        public bool HasAggregate
        {
            get 
            {
                foreach (QueryColumn column in this)
                {
                    if (column.IsAggregate) return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Hands back the first column whose base attribute is marked ghost through column. Columns
        /// without a base attribute are skipped, and column is null whenever false comes back.
        /// </summary>
        public bool ContainsGhosts(out QueryColumn column)
        {
            foreach (QueryColumn c in this)
            {
                if (!(c.BaseAttr == null))
                {
                    if (c.BaseAttr.IsGhost)
                    {
                        column = c;
                        return true;
                    }
                }
            }
            column = null;
            return false;
        }

        public QueryColumn FindByAlias(string alias)
        {
            foreach (QueryColumn c in this)
            {
                if (string.Compare(c.Alias, alias, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return c;
                }
            }
            return null;
        }

        public QueryColumn FindById(string id)
        {
            foreach (QueryColumn c in this)
            {
                if (c.Id.Equals(id))
                {
                    return c;
                }
            }
            return null;
        }

        public QueryColumn FindByCaption(string caption)
        {
            foreach (QueryColumn c in this)
            {
                if (string.Compare(c.Caption, caption, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>
        /// index counts enabled columns only, and i counts the enabled ones seen so far. For [A
        /// enabled, B disabled, C enabled] and index 1, A makes i 0, B leaves it at 0, and C makes
        /// it 1 and is returned. A negative index, or one past the last enabled column, gives null.
        /// </summary>
        public QueryColumn GetEnabledByIndex(int index)
        {
            for (int i = -1, j = 0; (j < this.Count) && (i < index); j++)
            {
                if (this[j].IsEnabled)
                {
                    i++;
                }
                if (i == index)
                {
                    return this[j];
                }
            }
            return null;
        }

        public QueryColumn FindByBaseAttrId(string attrId)
        {
            foreach (var col in this)
            {
                if (col.BaseAttr != null && string.Compare(col.BaseAttr.Id, attrId, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return col;
                }
            }
            return null;
        }
    }
}
