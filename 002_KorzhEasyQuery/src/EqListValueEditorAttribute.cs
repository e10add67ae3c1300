using System;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// Use this attribute if you want to attach ListValueEditor to eq-entity attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EqListValueEditorAttribute : Attribute
    {
        /// <summary>
        /// Editor Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Name of list (sql or script)
        /// </summary>
        public string ListName { get; set; }
        /// <summary>
        /// Sql. If set editor will be SqlListValueEditor
        /// </summary>
        public string SQL { get; set; }
        /// <summary>
        /// Lookup Display Property
        /// </summary>
        public EasyData.SortDirection LookupDisplayOrder { get; set; } = EasyData.SortDirection.Ascending;

        /// <summary>
        /// Initializes a new instance of the <see cref="EqListValueEditorAttribute"/> class.
        /// </summary>
        /// <param name="listName">Name of list (sql or script)</param>
        public EqListValueEditorAttribute(string listName = null)
        {
            ListName = listName;
        }
        /// <summary>
        /// Specifies a lookup display column
        /// </summary>
        public string LookupDisplayProperty { get; set; }

        /// <summary>
        /// Creates and attaches new editor to an entity attribute
        /// </summary>
        /// <param name="attr">Entity attribute</param>
        public void ProcessEntityAttr(EntityAttr attr)
        {
            // The model is needed to resolve operator ids below.
            if (attr.Model == null) throw new ArgumentNullException("attr.Model");

            // A non-empty SQL takes priority; Id, ListName and the lookup settings are then
            // ignored.
            if (!string.IsNullOrEmpty(SQL))
            {
                attr.DefaultEditor = new SqlListValueEditor() { SQL = SQL };
            }
            else {
                // Dots become underscores in the id. For example, attribute "Orders.Status" with
                // no Id gives "LVE_Orders_Status".
                var id = string.IsNullOrEmpty(Id) ? "LVE_" + attr.Id : Id;
                id = id.Replace('.', '_');
                // With no list name, the name falls back to "LOOKUP:" plus the attribute id,
                // without the dot replacement.
                var name = ListName ?? $"LOOKUP:{attr.Id}";

                attr.DefaultEditor = new EasyData.CustomListValueEditor(id, name, "MENU" );
            }

            // The operator list is replaced in both branches, so any earlier operators on the
            // attribute are lost.
            attr.Operations.Clear();
            attr.Operations.AddByIDs(attr.Model, "Equal,InList,NotEqual,NotInList,IsNull,NotNull");
        }

    }
}
