/*
 * Narrows an entity's sub-entity store to Entity items. InsertItem and SetItem throw
 * ArgumentException for any other MetaEntity, and the indexer, enumerator and query helpers cast
 * each item back to Entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EasyData;

namespace Korzh.EasyQuery
{
    public class EntityStore : MetaEntityStore, IEnumerable<Entity>
    {
        public EntityStore(Entity parentEntity) : base(parentEntity)
        {
        }

        public void Add(Entity item)
        {
            base.Add(item);
        }

        protected override void InsertItem(int index, MetaEntity item)
        {
            // The check uses "is", so an Entity subclass passes while a plain MetaEntity is
            // rejected.
            if (item is Entity)
                base.InsertItem(index, item);
            else
                throw new ArgumentException($"{nameof(item)} must be of type {typeof (Entity)}");
        }

        protected override void SetItem(int index, MetaEntity item)
        {
            if (item is Entity)
                base.SetItem(index, item);
            else
                throw new ArgumentException($"{nameof(item)} must be of type {typeof(Entity)}");
        }

        public new Entity this[int index]
        {
            get => (Entity) base[index];
            set
            {
                base[index] = value;
            }
        }

        public IEnumerable<Entity> AsEnumerable()
        {
            return this.Cast<Entity>();
        }

        public Entity FirstOrDefault(Func<Entity, bool> predicate)
        {
            return AsEnumerable().FirstOrDefault(predicate);
        }

        public IEnumerable<Entity> Where(Func<Entity, bool> predicate)
        {
            return AsEnumerable().Where(predicate);
        }

        /// <summary>
        /// Hides the base enumerator with a typed one that casts each item lazily as it is reached,
        /// so a foreach over EntityStore yields Entity.
        /// </summary>
        public new IEnumerator<Entity> GetEnumerator()
        {
            var iterator = base.GetEnumerator();
            while (iterator.MoveNext()) {
                yield return (Entity)iterator.Current;
            }
        }

        IEnumerator<Entity> IEnumerable<Entity>.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
