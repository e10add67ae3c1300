/*
 * Holds the child conditions of one parent condition, gives each a numeric Id and forwards
 * additions, removals and whole-list changes to the parent's Changed. On insertion a child takes
 * the parent's silent flag and query, and on removal its query is cleared. BeginUpdate and
 * EndUpdate nest by counting. While the count is above zero, changes are only flagged, and they
 * are reported as a single Total change when the outermost EndUpdate runs. The list can also be
 * read from and written to a JSON array of condition objects.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// A memory store for <see cref="Condition" />^s.
    /// </summary>
    public class ConditionsStore : ConditionList
    {
        /// <summary>
        /// Nesting depth of BeginUpdate calls, and each call needs a matching EndUpdate.
        /// </summary>
        private int _updateLevel;
        private Condition group;
        /// <summary>
        /// Records that a notice was held back, and EndUpdate clears it after it is used.
        /// </summary>
        private bool _hasModified;

        /// <summary>
        /// Largest Id seen so far. Generated Ids are one higher, so with conditions 3 and 7 present
        /// the next new Id is 8.
        /// </summary>
        private int maxID;

        /// <summary>
        /// Link to the parent <see cref="Query" />
        /// </summary>
        public Query Query {
            get {
                if (group == null)
                    return null;
                else
                    return group.Query;
            }
        }

        /// <param name="parent">Store parent condition</param>
        public ConditionsStore(Condition parent)
        {
            group = parent;
        }

        private void CheckObject(object value)
        {
            // A null item fails this test too, so inserting null throws.
            if (!(value is Condition))
                throw new Query.Error(TextResources.Get("errOnlyConditionsAreAccepted"));
        }

        protected virtual int GetNewID() {
            maxID++;
            return maxID;
        }

        /// <summary>
        /// Can only raise maxID to the largest Id in the list and never lowers it.
        /// </summary>
        internal void CheckMaxID() {
            foreach (Condition cond in this) { 
                if (cond.Id > maxID)
                    maxID = cond.Id;
            }
        }

        protected override void ClearItems() {
            base.ClearItems();
            // Resetting the counter makes the next generated Id 1.
            maxID = 0;
            OnListChange();
        }


        protected override void InsertItem(int index, Condition item) {
            CheckObject(item);


            item.Parent = group;
            item._isSilent = group._isSilent;
            base.InsertItem(index, item);
            // The child gets the query of the store's parent condition, which is null when there
            // is no parent.
            item.Query = this.Query;

            OnAdded(item, index);
        }

        protected override void RemoveItem(int index) {
            var item = Items[index];
            base.RemoveItem(index);

            item.Query = null;
            OnRemoved(item);
        }

        protected virtual void OnAdded(Condition condition, int index) {
            // An Id of 0 means unassigned. A given Id is kept and moves maxID up, so with maxID 2,
            // adding Id 5 makes the next generated Id 6.
            if (condition.Id == 0)
                condition.Id = GetNewID();
            else
                if (condition.Id > maxID)
                maxID = condition.Id;
                
            if (_updateLevel == 0)
            {
                group.Changed(condition, ChangeType.Addition, index);
            } else
            {
                _hasModified = true;
            }
        }

        protected virtual void OnRemoved(Condition condition) {
            if (_updateLevel == 0)
            {
                // Removal reports index 0, not the position the item held.
                group.Changed(condition, ChangeType.Removal, 0);
            } else
            {
                _hasModified = true;
            }
        }

        protected virtual void OnListChange() {
            // A Total notice needs no batch in progress, an attached query and a non-silent
            // parent. Otherwise the change is only flagged.
            if (_updateLevel == 0 && (Query != null) && !group._isSilent)
            {
                group.Changed(null, ChangeType.Total, 0);
            } else
            {
                _hasModified = true;
            }
        }

        public void BeginUpdate() {
            _updateLevel++;
        }

        public void EndUpdate() {
            _updateLevel--;
            if (_updateLevel == 0)
            {
                if (_hasModified)
                    OnListChange();

                // The flag is cleared even when OnListChange could not notify, because there was
                // no query or the parent was silent.
                _hasModified = false;
            }
        }

        /// <summary>
        /// Reads json-formatted <see cref="Condition" />^s to in-memory store
        /// </summary>
        /// <param name="reader">A json reader</param>
        /// <param name="ct">Cancellation token</param>
        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default)
        {
            if (reader.TokenType != JsonToken.StartArray)
                throw new BadJsonFormatException(reader.Path);

            // Reads until the array ends or the input runs out. Each object becomes a new simple
            // condition and is added through Add, so it gets an Id and raises notices.
            while (await reader.ReadAsync(ct).ConfigureAwait(false) && (reader.TokenType != JsonToken.EndArray))
            {
                if (reader.TokenType != JsonToken.StartObject)
                    throw new BadJsonFormatException(reader.Path);

                var cond = new Condition(Query, ConditionTag.Simple);
                await cond.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);

                Add(cond);

                // The condition's own reader must leave the reader on the closing brace of its
                // object.
                if (reader.TokenType != JsonToken.EndObject)
                    throw new BadJsonFormatException(reader.Path);
            }

        }

        /// <summary>
        /// Writes (serializes) a json-formatted <see cref="Condition" />^s from memory store.
        /// </summary>
        /// <param name="ct">Cancellation token</param>
        public async Task WriteToJsonAsync(JsonWriter writer, CancellationToken ct = default)
        {
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
            foreach (var cond in this)
            {
                await cond.WriteToJsonAsync(writer, ct).ConfigureAwait(false);
            }
            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);
        }

    }
}
