/*
 * Holds a query's columns and keeps the query's parameters and sorted-column list in step with
 * them. Each insertion or removal is first offered as a changing event to this store's handlers
 * and then to the parent query, and either can veto it by clearing Accepted. An accepted change is
 * applied, the parameter list is rebuilt, and ColumnsChanged goes out to handlers and the parent
 * query. BeginUpdate and EndUpdate nest through a counter: while it is above zero, change notices
 * and parameter rebuilds are held back, and the outermost EndUpdate sends one total change and
 * closes the sorted list's own update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json;
using EasyData;

namespace Korzh.EasyQuery
{
    public class QueryColumnStore : QueryColumnList
    {
        private int _updatingLevel = 0;
        protected Query parentQuery;
        /// <summary>
        /// Fixed at construction. When set, an added column with a sort direction is put on the
        /// sorted list directly instead of triggering a resync.
        /// </summary>
        private bool justSorting;
        /// <summary>
        /// True only while Move runs, so the removal and re-insertion it makes leave the sorted
        /// list alone.
        /// </summary>
        private bool moving = false;

        public Query ParentQuery
        {
            get { return parentQuery; }
        }

        public SortedColumnList SortedColumns
        {
            get { return ParentQuery.SortedColumns; }
        }

        private QueryParamList _params = new QueryParamList();

        public QueryColumnStore(Query query, bool justSorting) : base()
        {
            this.parentQuery = query;
            this.justSorting = justSorting;
        }

        public bool IsUpdating
        {
            get { return _updatingLevel > 0; }
        }

        public bool IsJustSorting
        {
            get { return justSorting; }
        }

        /// <summary>
        /// Rebuilds the parameter list from scratch unless an update is open or there is no parent
        /// query. Only a change in count tells the parent query, as a total conditions change:
        /// going from 2 to 3 parameters raises it, but swapping one parameter for another keeps the
        /// count and raises nothing.
        /// </summary>
        internal void RefreshParams()
        {
            if (ParentQuery != null && (!this.IsUpdating))
            {
                var oldParamsCount = _params.Count;
                _params.Clear();

                CoreRefreshParams();
                
                if (_params.Count != oldParamsCount)
                {
                    ParentQuery.OnConditionsChanged(new ConditionsChangeEventArgs(ChangeType.Total, null));
                }
            }
        }

        protected virtual void CoreRefreshParams()
        {
            foreach (QueryColumn col in this)
            {
                var attr = col.GetAttribute();
                if (attr != null)
                {
                    attr.AddParamsTo(_params);
                }
                // Without clearing first, a parameter id already gathered from an attribute keeps
                // its entry and only takes this column's value.
                _params.CopyFrom(col.Params, false);
            }
        }

        public void BeginUpdate()
        {
            if (this._updatingLevel == 0)
            {
                SortedColumns.BeginUpdate();
            }
            this._updatingLevel++;
        }

        /// <summary>
        /// Extra calls at level zero keep the counter at zero, yet still send a total change and
        /// close a sorted-list update.
        /// </summary>
        public void EndUpdate()
        {
            if (this._updatingLevel > 0)
            {
                this._updatingLevel--;
            }
            if (this._updatingLevel == 0)
            {
                // ColumnsChanged goes first, now that IsUpdating is false, so the parameters are
                // rebuilt. The sorted list then sends its single deferred notice only if it
                // actually changed.
                OnColumnsChanged(QueryColumnsChangeEventArgs.Default);
                SortedColumns.EndUpdate();
            }
        }

        protected bool IsColumnsChangeAccepted(ChangeType what, QueryColumn column, int info)
        {
            var e = new QueryColumnChangingEventArgs(what, column, info);
            OnColumnsChanging(e);
            return e.Accepted;
        }
        protected internal virtual void OnColumnsChanging(QueryColumnChangingEventArgs e)
        {
            if (ColumnsChanging != null)
            {
                this.ColumnsChanging.Invoke(this, e);
            }
            if (parentQuery != null)
            {
                parentQuery.OnColumnsChanging(e);
            }
        }

        protected internal virtual void OnColumnsChanged(QueryColumnsChangeEventArgs e)
        {
            // While updating, nothing is refreshed or raised here; EndUpdate sends one total
            // change instead.
            if (IsUpdating) 
                return;

            RefreshParams();

            if (ColumnsChanged != null)
            {
                this.ColumnsChanged.Invoke(this, e);
            }
            parentQuery.OnColumnsChanged(e);
        }
        
        public event ColumnsChangedEventHandler ColumnsChanged;

        public event ColumnsChangingEventHandler ColumnsChanging;

        public DataModel Model
        {
            get { return parentQuery.Model; }
        }

        internal void UpdateModel()
        {
            foreach (QueryColumn col in this)
            {
                col.Model = this.Model;
            }
        }

        /// <summary>
        /// Relocates a column inside one update block, so listeners get one total change at the end
        /// rather than separate removal and addition notices. newIndex applies to the shortened
        /// list: Move(0, 2) on [A, B, C] removes A, giving [B, C], then inserts it at 2, giving [B,
        /// C, A]. Out-of-range or equal indices do nothing.
        /// </summary>
        public void Move(int index, int newIndex)
        {
            if ((index < 0) || (newIndex < 0) || (index >= this.Count) || (newIndex >= this.Count) || (index == newIndex))
            {
                return;
            }

            QueryColumn col = this[index];
            BeginUpdate();
            moving = true;
            try
            {
                int count = this.Count;
                RemoveAt(index);
                // A refused removal leaves the list as it was; a refused insertion puts the
                // column back at its old place.
                if (this.Count == count)
                {
                    return;
                }
                Insert(newIndex, col);
                if (this.Count < count)
                {
                    // base.InsertItem skips the veto and the notices, so the restore cannot be
                    // refused. The finally block still clears moving and ends the update.
                    base.InsertItem(index, col);
                    return;
                }
                if (ParentQuery.SyncColSortOrder)
                {
                    ResyncSortingList(true);
                }
            }
            finally
            {
                moving = false;
                EndUpdate();
            }
        }

        /// <summary>
        /// Clearing bypasses the veto. Each column is taken off the sorted list, all are dropped at
        /// once and one total change is sent, with the sorted-list notices held to one. When
        /// SortedColumns is null, nothing is cleared.
        /// </summary>
        protected override void ClearItems()
        {
            if (SortedColumns == null)
                return;

            SortedColumns.BeginUpdate();
            try
            {
                foreach (QueryColumn col in this)
                {
                    RemoveColumnFromSorting(col);
                }
                base.ClearItems();
                OnColumnsChanged(QueryColumnsChangeEventArgs.Default);
            }
            finally
            {
                SortedColumns.EndUpdate();
            }
        }

        protected override void InsertItem(int index, QueryColumn item)
        {
            if (IsColumnsChangeAccepted(ChangeType.Addition, item, index))
            {
                base.InsertItem(index, item);
                // The column is attached to this store and its model before CheckForParams and the
                // change notice, so both run with it attached.
                item.Parent = this;
                item.Model = this.Model;
                item.CheckForParams();
                OnColumnsChanged(new QueryColumnsChangeEventArgs(ChangeType.Addition, item, index, 0));
                // Sort bookkeeping applies only to columns with a sort direction and never during
                // Move. A resync is used when ParentQuery.SyncColSortOrder is set and the store is
                // not IsJustSorting; otherwise the column is simply added.
                if ((item.Sorting != SortDirection.None) && (!moving))
                {
                    if (!IsJustSorting && ParentQuery.SyncColSortOrder)
                    {
                        ResyncSortingList(false);
                    }
                    else
                    {
                        AddColumnToSorting(item);
                    }
                }
            }
        }

        protected override void RemoveItem(int index)
        {
            // The column is read before the veto so the changing and changed events can carry it.
            QueryColumn col = this[index];
            
            if (IsColumnsChangeAccepted(ChangeType.Removal, col, index))
            {
                base.RemoveItem(index);
                OnColumnsChanged(new QueryColumnsChangeEventArgs(ChangeType.Removal, col, index, 0));
                if (!moving)
                {
                    RemoveColumnFromSorting(col);
                }
                col.CheckForParams();
            }
        }

        private void AddColumnToSorting(QueryColumn col)
        {
            if (col.Sorting != SortDirection.None)
            {
                SortedColumns.Add(col);
            }
        }

        private void RemoveColumnFromSorting(QueryColumn col)
        {
            SortedColumns.Remove(col);
        }

        protected void ResyncSortingList(bool changeInnerIndex)
        {
            if (ParentQuery != null)
            {
                parentQuery.ResyncSortingList(changeInnerIndex);
            }
        }

        /// <summary>
        /// Expects the reader on the container element. An empty element just clears the list.
        /// Otherwise each Column element met is built from an empty descriptor, loaded and added,
        /// and reading stops at the first end element the loop sees. The whole reload yields one
        /// total change.
        /// </summary>
        public virtual void LoadFromXmlReader(XmlReader reader)
        {
            this.BeginUpdate();
            this.parentQuery.AllowSyncColSort = true;

            try
            {
                this.Clear();
                if (!reader.IsEmptyElement)
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            if (Utils.TextEq(reader.Name, "Column"))
                            {
                                IColumnDescriptor descriptor = ColumnDescriptor.Empty;
                                QueryColumn col = parentQuery.CreateColumn(in descriptor);
                                col.LoadFromXmlReader(reader);
                                this.Add(col);
                            }
                        }
                        else if (reader.NodeType == XmlNodeType.EndElement)
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public virtual void SaveToXmlWriter(XmlWriter writer, string tagName)
        {
            writer.WriteStartElement(tagName);
            foreach (QueryColumn col in this)
            {
                col.SaveToXmlWriter(writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on StartArray; anything else throws BadJsonFormatException with the
        /// reader path after the list has already been cleared. Each step advances to the next
        /// element and hands it to a fresh column, until EndArray or the end of input. The return
        /// still runs EndUpdate, so one total change follows.
        /// </summary>
        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default)
        {
            BeginUpdate();
            parentQuery.AllowSyncColSort = true;
            try
            {
                Clear();
                if (reader.TokenType == JsonToken.StartArray)
                {
                    while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndArray)
                    {
                        IColumnDescriptor descriptor = ColumnDescriptor.Empty;
                        QueryColumn col = parentQuery.CreateColumn(in descriptor);
                        await col.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                        Add(col);
                    }
                    return;
                }
                else throw new BadJsonFormatException(reader.Path);
            }
            finally
            {
                EndUpdate();
            }
        }

        public async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct = default)
        {
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
            foreach (QueryColumn col in this)
            {
                await col.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            }
            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);
        }
    }
}
