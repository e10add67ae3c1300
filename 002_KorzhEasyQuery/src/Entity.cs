using Newtonsoft.Json;
using System;
using EasyData;
using System.Threading.Tasks;
using System.Threading;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// Model entity with flags that control whether it may appear in conditions, results and
    /// sorting; all three start as true.
    /// </summary>
    public class Entity : MetaEntity, System.IComparable<Entity>
    {
        /// <summary>
        /// Indicates if this entity can be used in filtering conditions.
        /// </summary>
		public bool UseInConditions { get; set; } = true;

        /// <summary>
        /// Indicates if this entity can be present in the query result.
        /// </summary>
		public bool UseInResult { get; set; } = true;

        /// <summary>
        /// Indicates if the query can be sorted on this entity. 
        /// </summary>
		public bool UseInSorting { get; set; } = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="Entity"/> class.
        /// </summary>
        /// <param name="parent">The parent entity.</param>
		protected internal Entity(Entity parent) : base(parent)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Entity"/> class.
        /// </summary>
        /// <param name="model">The model to which the entity belongs to.</param>
        protected internal Entity(DataModel model) : base(model)
        {

        }

        /// <summary>
        /// Creates the entity store for subentities if needed. By default the EntityStore is created.
        /// Override this method to create the store of the needed type or return null if the entity can't have subentities.
        /// </summary>
        /// <returns>New instance of EntityStore for this entity</returns>
        protected override MetaEntityStore CreateEntityStore()
        {
            // Sub-entities and attributes are held in typed stores so the casts in the properties
            // below always succeed.
            return new EntityStore(this);
        }

        /// <summary>
        /// Creates the entity attribute store if needed. By default the EntityAttrStore is created.
        /// Override this method to create the store of the needed type or return null if the entity can't have attributes.
        /// </summary>
        /// <returns>New instance of EntityAttrStore</returns>
        protected override MetaEntityAttrStore CreateEntityAttrStore()
        {
            return new EntityAttrStore(this);
        }

        /// <summary>
        /// These hide the base members with typed versions; code holding a MetaEntity reference
        /// still gets the untyped base member.
        /// </summary>
        new public EntityAttrStore Attributes
        {
            get => (EntityAttrStore)base.Attributes;
        }

        new public EntityStore SubEntities
        {
            get => (EntityStore) base.SubEntities;
        }

        new public Entity Parent => (Entity)base.Parent;

        /// <summary>
        /// Gets or sets the entity object type (underneath class of this entity in .NET)
        /// </summary>
        /// <value>The type of the underneath object.</value>
        public Type ObjType { get; set; }

        /// <summary>
        /// Only the three usage flags change; attributes and sub-entities keep their own flags.
        /// </summary>
        public void Hide()
        {
            UseInConditions = false;
            UseInResult = false;
            UseInSorting = false;
        }

        public void Show()
        {
            UseInConditions = true;
            UseInResult = true;
            UseInSorting = true;
        }

        new public virtual DataModel Model => (DataModel) base.Model;

        new public EntityAttr GetFirstLeaf() => (EntityAttr)base.GetFirstLeaf();

        new public virtual EntityAttr FindAttributeById(string id) => (EntityAttr)base.FindAttributeById(id);

        new public virtual EntityAttr FindAttributeByExpression(string expr) => (EntityAttr)base.FindAttributeByExpression(expr);

        new public virtual EntityAttr FindAttributeByCaption(string caption) => (EntityAttr) base.FindAttributeByCaption(caption);

        /// <summary>
        /// The predicate sees each attribute cast to EntityAttr, which holds because the store
        /// accepts only EntityAttr.
        /// </summary>
        new public virtual EntityAttr FindAttribute(Func<EntityAttr, bool> predicate)
        {
            return (EntityAttr)base.FindAttribute(attr => predicate((EntityAttr)attr));
        }

        new public Entity FindSubEntity(string entityName) => (Entity)base.FindSubEntity(entityName);

        new public virtual int DeleteSubEntities(Func<Entity, bool> entityToDeleteFilter)
        {
            return base.DeleteSubEntities(ent => entityToDeleteFilter((Entity)ent));
        }

        /// <summary>
        /// processRoot is not passed down, so sub-entities always run both handlers; with false,
        /// only this entity's own handler and attributes are skipped.
        /// </summary>
        new public void Scan(Action<Entity> entityHandler, Action<EntityAttr> attrHandler, bool processRoot = true)
        {
            // The entity handler runs before any sub-entity, while attributes are handled after
            // all sub-entities are visited.
            if (processRoot && entityHandler != null) 
               entityHandler(this);
            foreach (var ent in SubEntities)
                ent.Scan(entityHandler, attrHandler);

            if(processRoot && attrHandler != null) 
                foreach (var attr in Attributes)
                    attrHandler(attr);
        }

        #region IComparable interface

        /// <summary>
        /// Orders entities by name, ignoring case.
        /// </summary>
        int IComparable<Entity>.CompareTo(Entity ent)
        {
            return Name.CompareToCI(ent.Name);
        }

        #endregion

        /// <summary>
        /// The three flags are written as "uir", "uic" and "uis" after the base properties;
        /// ReadOnePropertyFromJsonAsync reads them back under the same keys.
        /// </summary>
        protected override async Task WritePropertiesToJsonAsync(JsonWriter writer, CancellationToken ct)
        {
            await base.WritePropertiesToJsonAsync(writer, ct).ConfigureAwait(false);

            await writer.WritePropertyNameAsync("uir", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(UseInResult, ct).ConfigureAwait(false);

            await writer.WritePropertyNameAsync("uic", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(UseInConditions).ConfigureAwait(false);

            await writer.WritePropertyNameAsync("uis", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(UseInSorting).ConfigureAwait(false);
        }

        protected override async Task ReadOnePropertyFromJsonAsync(JsonReader reader, string propName, CancellationToken ct)
        {
            switch (propName) {
                case "uir":
                    // Value assumes the token is a boolean; a null token throws here.
                    UseInResult = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;
                case "uic":
                    UseInConditions = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;
                case "uis":
                    UseInSorting = (await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false)).Value;
                    break;
                default:
                    await base.ReadOnePropertyFromJsonAsync(reader, propName, ct).ConfigureAwait(false);
                    break;
            }
        }
    }
}
