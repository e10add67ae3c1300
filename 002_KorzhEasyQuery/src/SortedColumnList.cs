/*
 * SortOrderChangedEventArgs carries a sort-order change and also exposes its own SortOrderChanged
 * event, raised on the main sync context of the column's parent query. SortedColumnList holds the
 * columns a query sorts by, in sort order. Its InsertItem ignores the requested index and chooses
 * the place itself, while PlainInsert and PlainRemoveAt serve moves. Each change sets a flag and
 * notifies the parent query at once unless an update block is open. In that case, the outermost
 * EndUpdate sends one notice and recomputes AllowSyncColSort.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Korzh.EasyQuery
{
    public class SortOrderChangedEventArgs : EventArgs
    {
        private static SortOrderChangedEventArgs defaultEvent = new SortOrderChangedEventArgs();
        
        public static SortOrderChangedEventArgs Default
        {
            get { return defaultEvent; }
        }

        public event SortOrderChangedEventHandler SortOrderChanged;

        public ChangeType Action { get; set; }

        [System.Obsolete("Use Action instead")]
        public ChangeType What
        {
            get {return Action; }
            set {Action = value;}
        }

        public QueryColumn Column { get; set; }

        public int Info { get; set; }

        public bool SyncColSortOrder { get; set; } = true;

        public SortOrderChangedEventArgs(ChangeType what, QueryColumn column, int info)
        {
            this.Action = what;
            this.Column = column;
            this.Info = info;
        }

        public SortOrderChangedEventArgs(ChangeType what, QueryColumn column) : this(what, column, 0)
        {
        }

        public SortOrderChangedEventArgs() : this(ChangeType.Total, null, 0) {}
        

        internal void InnerSortOrderChanged(SortOrderChangedEventArgs e)
        {
            OnSortOrderChanged(e);
        }

        /// <summary>
        /// Handlers run through Column.ParentQuery.TryRunWithMainSyncContext, so Column must be set
        /// on the instance raising the event.
        /// </summary>
        protected virtual void OnSortOrderChanged(SortOrderChangedEventArgs e)
        {
            Column.ParentQuery.TryRunWithMainSyncContext(() =>
            {
                SortOrderChanged?.Invoke(this, e);

            });
        }
    }


    public class SortedColumnList : QueryColumnList, IComparer<QueryColumn>
    {
        private Query _parentQuery = null;
        private int _updatingLevel = 0;
        /// <summary>
        /// Set by every change, even inside an update block. It is cleared when the outermost block
        /// opens or when its deferred notice is sent.
        /// </summary>
        private bool _wasChange = false;

        public SortedColumnList(Query query) : base()
        {
            this._parentQuery = query;
        }

        protected internal bool IsUpdating
        {
            get { return  _updatingLevel > 0; }
        }

        public void BeginUpdate()
        {
            if (this._updatingLevel == 0)
                this._wasChange = false;
            this._updatingLevel++;
        }

        /// <summary>
        /// One notice goes out and AllowSyncColSort is recomputed only when the last open block
        /// closes after some change. A block with no changes ends silently.
        /// </summary>
        public void EndUpdate()
        {
            if (this._updatingLevel > 0) 
            { 
                this._updatingLevel--; 
            }
            if (this._wasChange && (this._updatingLevel == 0))  
            {
                CoreSortOrderChanged(SortOrderChangedEventArgs.Default);
                this._wasChange = false;
                _parentQuery.AllowSyncColSort = _parentQuery.CalculateAllowSyncColSort();
            }
        }

        protected virtual void CoreSortOrderChanged(SortOrderChangedEventArgs e)
        {
            this._wasChange = true;
            if ((_parentQuery != null) && (!IsUpdating))
            {
                _parentQuery.InnerSortOrderChanged(e);
            }
        }

        /// <summary>
        /// The target is clamped into range. In [A, B, C], Move(A, 5) puts A at 2, giving [B, C,
        /// A], and Move(C, -9) gives [C, A, B]. A column not in the list is ignored.
        /// </summary>
        public void Move(QueryColumn col, int shift)
        {
            int index = this.IndexOf(col);
            int newIndex = index + shift;
            if (index < 0)
            {
                return;
            }
            if (newIndex < 0)
            {
                newIndex = 0;
            }
            if (newIndex >= this.Count)
            {
                newIndex = this.Count - 1;
            }
            BeginUpdate();
            try 
            { 
                PlainRemoveAt(index);
                PlainInsert(newIndex, col);
            }
            finally 
            { 
                EndUpdate();
            }
        }

        public void Move(int index, int newIndex)
        {
            if ((index < 0) || (newIndex < 0) || (index >= this.Count) || (newIndex >= this.Count) || (index == newIndex))
            {
                return;
            }
            QueryColumn col = this[index];
            BeginUpdate();
            try
            {
                PlainRemoveAt(index);
                PlainInsert(newIndex, col);
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Exact, case-sensitive match, unlike FindByBaseAttrId.
        /// </summary>
        private bool ContainsColumnById(string attrID)
        {
            for (int i = 0; i < this.Count; i++)
            {
                QueryColumn col = this[i];
                if (col.BaseAttr != null)
                {
                    if (col.BaseAttr.Id == attrID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The index argument is overwritten, and a column whose base attribute id is already here
        /// is dropped without notice. A column with an inner sort index goes before the first entry
        /// whose inner index is not lower: indexes [0, 2, 5] and 3 give position 2. Otherwise, a
        /// column that is not IsJustSorting goes before the first such entry with a higher Index,
        /// stepping over IsJustSorting ones, and an IsJustSorting column is appended. A column
        /// without an inner index then takes its position as one.
        /// </summary>
        protected override void InsertItem(int index, QueryColumn item)
        {
            if ((item.BaseAttr != null) && ContainsColumnById(item.BaseAttr.Id))
            {
                return;
            }
            if (item._innerSortIndex >= 0)
            {
                index = 0;
                while ((index < this.Count) && (this[index]._innerSortIndex < item._innerSortIndex))
                {
                    index++;
                }
            }
            else if (!item.IsJustSorting)
            {
                index = 0;
                int temp = item.Index;
                while (index < this.Count)
                {
                    if (((!this[index].IsJustSorting) && (this[index].Index > temp)))
                    {
                        break;
                    }
                    index++;
                }
            }
            else
            {
                index = this.Count;
            }
            if (item._innerSortIndex < 0)
            {
                item._innerSortIndex = index;
            }
            base.InsertItem(index, item);
            CoreSortOrderChanged(SortOrderChangedEventArgs.Default);
        }

        internal void PlainInsert(int index, QueryColumn item)
        {
            base.InsertItem(index, item);
            CoreSortOrderChanged(SortOrderChangedEventArgs.Default);
        }

        /// <summary>
        /// base.RemoveAt calls the RemoveItem override, so this removal also recomputes
        /// AllowSyncColSort. PlainInsert, by contrast, skips InsertItem's placement and duplicate
        /// check.
        /// </summary>
        internal void PlainRemoveAt(int index)
        {
            base.RemoveAt(index);
            CoreSortOrderChanged(SortOrderChangedEventArgs.Default);
        }

        /// <summary>
        /// Sets AllowSyncColSort to true directly instead of recomputing it.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            CoreSortOrderChanged(SortOrderChangedEventArgs.Default);
            _parentQuery.AllowSyncColSort = true;
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            CoreSortOrderChanged(SortOrderChangedEventArgs.Default);
            _parentQuery.AllowSyncColSort = _parentQuery.CalculateAllowSyncColSort();
        }

        /// <summary>
        /// Orders by inner sort index only; equal indexes compare as 0.
        /// </summary>
        public int Compare(QueryColumn x, QueryColumn y)
        {
            if (x._innerSortIndex < y._innerSortIndex)
            {
                return -1;
            }
            else  if (x._innerSortIndex > y._innerSortIndex)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Copies the items and sorts them by inner index, then clears with base.ClearItems, which
        /// skips the override and leaves AllowSyncColSort untouched. Each column is re-added
        /// through InsertItem inside one update block, so at most one notice goes out.
        /// </summary>
        public void Sort()
        {
            List<QueryColumn> list = new List<QueryColumn>(this);
            list.Sort(this);
            BeginUpdate();
            try
            {
                base.ClearItems();
                foreach (QueryColumn col in list)
                {
                    this.Add(col);
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
