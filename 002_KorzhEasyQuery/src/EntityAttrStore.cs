/*
 * Narrows an entity's attribute store to EntityAttr items. InsertItem and SetItem reject any other
 * attribute type with ArgumentException, and the indexer, enumerator and query helpers cast items
 * back to EntityAttr. The helpers run through AsEnumerable, so Where returns a lazy sequence that
 * is evaluated only when enumerated.
 */
using EasyData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Korzh.EasyQuery
{
    public class EntityAttrStore : MetaEntityAttrStore, IEnumerable<EntityAttr>
    {
        public EntityAttrStore(Entity parentEntity) : base(parentEntity)
        {
        }
        
        /// <summary>
        /// Adds the specified entity attribute to the store.
        /// </summary>
        /// <param name="item">The attribute to add.</param>
		public void Add(EntityAttr item)
        {
            base.Add(item);
        }

        protected override void InsertItem(int index, MetaEntityAttr item)
        {
            if (item is EntityAttr)
                base.InsertItem(index, item);
            else
                throw new ArgumentException($"{nameof(item)} must be of type {typeof(EntityAttr)}");
        }


        protected override void SetItem(int index, MetaEntityAttr item)
        {
            if (item is EntityAttr)
                base.SetItem(index, item);
            else
                throw new ArgumentException($"{nameof(item)} must be of type {typeof(EntityAttr)}");
        }

        new public EntityAttr this[int index]
        {
            get => (EntityAttr)base[index];
            set => base[index] = value;
        }

        public IEnumerator<EntityAttr> GetEnumerator()
        {
            // Wraps the base enumerator and casts each item, so a foreach over the store yields
            // EntityAttr without casts by the caller.
            var iterator = base.GetEnumerator();
            while (iterator.MoveNext()) {
                yield return (EntityAttr)iterator.Current;
            }
        }

        public EntityAttr FirstOrDefault(Func<EntityAttr, bool> predicate)
        {
            // Returns null when no attribute matches or the store is empty.
            return AsEnumerable().FirstOrDefault(predicate);
        }

        public IEnumerable<EntityAttr> Where(Func<EntityAttr, bool> predicate)
        {
            return AsEnumerable().Where(predicate);
        }

        public bool Any(Func<EntityAttr, bool> predicate)
        {
            return AsEnumerable().Any(predicate);
        }

        public IEnumerable<EntityAttr> AsEnumerable()
        {
            // Enumeration throws InvalidCastException if the store holds an item that is not an
            // EntityAttr.
            return this.Cast<EntityAttr>();
        }

        IEnumerator<EntityAttr> IEnumerable<EntityAttr>.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
