/*
 * Reads and writes an entity tree as nested XML elements. Each entity carries id, name and the use
 * flags as attributes, then user data, description, its sub-entities (by recursion) and its
 * attributes (handed to the factory-resolved attribute serializer). Loading picks element names
 * from the model's XML format version. This means the model's version must already be set from the
 * DataModel element before any entity is read.
 */
using EasyData;
using System;
using System.Xml;

namespace Korzh.EasyQuery
{
    public class EntityXmlSerializer : XmlSerializer<Entity>
    {

        public EntityXmlSerializer(XmlSerializerFactory factory) : base (factory)
        {

        }

        /// <summary>
        /// Sub-entities reuse this method, so each one becomes a nested "Entity" element.
        /// </summary>
        public override void SaveToWriter(Entity entity, XmlWriter writer)
        {
            writer.WriteStartElement("Entity");
            SaveAttributes(entity, writer);
            SaveNodes(entity, writer);
            writer.WriteEndElement();
        }

        protected virtual void SaveAttributes(Entity entity, XmlWriter writer)
        {
            writer.WriteAttributeString("id", entity.Id);
            writer.WriteAttributeString("name", entity.Name);
            writer.WriteAttributeString("UIC", entity.UseInConditions.ToString());
            writer.WriteAttributeString("UIR", entity.UseInResult.ToString());
            writer.WriteAttributeString("UIS", entity.UseInSorting.ToString());
        }

        /// <summary>
        /// Sub-entities are written before attributes. Loading accepts them in either order,
        /// because each child element is handled as it arrives.
        /// </summary>
        protected virtual void SaveNodes(Entity entity, XmlWriter writer)
        {
            if (entity.UserData != null)
                writer.WriteElementString("UserData", entity.UserData.ToString());
            if (!string.IsNullOrEmpty(entity.Description))
                writer.WriteElementString("Description", entity.Description);
            foreach (Entity domain in entity.SubEntities)
            {
                // Sub-entities are written through this serializer directly, not resolved by type,
                // so every sub-entity gets the "Entity" layout.
                SaveToWriter(domain, writer);
            }
            foreach (EntityAttr attr in entity.Attributes)
            {
                // Each attribute is resolved by its runtime type, so a derived attribute uses its
                // own registered serializer.
                Factory.Resolve(attr.GetType()).SaveToWriter(attr, writer);
            }
        }

        public override void LoadFromReader(Entity entity, XmlReader reader)
        {
            while (reader.MoveToNextAttribute())
            {
                LoadAttribute(entity, reader.Name, reader.Value);
            }

            LoadNodes(entity, reader);
        }

        /// <summary>
        /// Attribute names that match no branch, such as a "maxId" on the root element, are
        /// ignored. UIC/UIR/UIS must parse as booleans or the load throws.
        /// </summary>
        protected virtual void LoadAttribute(Entity entity, string propName, string propValue)
        {
            if (Utils.TextEq(propName, "UIC"))
                entity.UseInConditions = Boolean.Parse(propValue);
            else if (Utils.TextEq(propName, "UIR"))
                entity.UseInResult = Boolean.Parse(propValue);
            else if (Utils.TextEq(propName, "UIS"))
                entity.UseInSorting = Boolean.Parse(propValue);
            else if (Utils.TextEq(propName, "id"))
                entity.Id = propValue;
            else if (Utils.TextEq(propName, "name"))
                entity.Name = propValue;
        }

        protected virtual void LoadNodes(Entity entity, XmlReader reader)
        {
            // In format versions below 2, sub-entities were stored as "GROUP" and attributes as
            // "ENTITY". From version 2 on, they are "Entity" and "Attr".
            string oldSubEntityNodeName = entity.Model.FormatVersionXml < 2 ? "GROUP" : "Entity";
            string oldAttrNodeName = entity.Model.FormatVersionXml < 2 ? "ENTITY" : "Attr";
            // LoadFromReader leaves the reader on the last XML attribute. It has to move back to
            // the element before IsEmptyElement can be checked.
            reader.MoveToElement();
            if (!reader.IsEmptyElement)
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (Utils.TextEq(reader.Name, "UserData"))
                            entity.UserData = Utils.GetElementContentAsString(reader);
                        else if (Utils.TextEq(reader.Name, "Description"))
                            entity.Description = Utils.GetElementContentAsString(reader);
                        else if (Utils.TextEq(reader.Name, oldAttrNodeName))
                        {
                            // The attribute is created with this entity as parent and added before
                            // it is loaded, so it is already in the tree while its content is
                            // read.
                            EntityAttr attr = entity.Model.CreateEntityAttr(new EntityAttrDescriptor() { Parent = entity });
                            entity.Attributes.Add(attr);
                            Factory.Resolve(attr.GetType()).LoadFromReader(attr, reader);
                        }
                        else if (Utils.TextEq(reader.Name, oldSubEntityNodeName))
                        {
                            Entity domainNode = entity.Model.CreateEntity(null);
                            entity.SubEntities.Add(domainNode);
                            // The recursion reads the child's whole subtree. This loop then goes
                            // on with the parent's next sibling element.
                            LoadFromReader(domainNode, reader);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement) break;
                }
            }
        }

    }
}
