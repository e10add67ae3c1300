/*
 * Reads and writes one entity attribute as an XML "Attr" element, so a data model's attributes can
 * be saved and loaded again. Loading goes in two passes. First, each XML attribute is passed to
 * LoadAttribute, which maps the short names onto properties. Then LoadNodes reads the child
 * elements: operator lists, description, user data, a default editor and parameters. Saving
 * mirrors this with SaveAttributes and SaveNodes inside one start/end element pair. Operators,
 * editors and params are looked up in the owning model or handed to serializers that the shared
 * factory resolves by runtime type.
 */
using EasyData;
using System;
using System.Text;
using System.Xml;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// Generic over the attribute type, so derived serializers can extend loading or saving by
    /// overriding the virtual steps. T itself keeps the EntityAttr properties used here.
    /// </summary>
    public class EntityAttrXmlSerializer<T> : XmlSerializer<T> where T : EntityAttr
    {

        public EntityAttrXmlSerializer(XmlSerializerFactory factory) : base(factory)
        {

        }

        /// <summary>
        /// The attribute pass runs first, so values it sets decide later steps. For example, an
        /// "editor" attribute that sets DefaultEditor makes LoadNodes skip the "Editors" child.
        /// </summary>
        public override void LoadFromReader(T attr, XmlReader reader)
        {
            while (reader.MoveToNextAttribute())
            {
                LoadAttribute(attr, reader.Name, reader.Value);
            }

            LoadNodes(attr, reader);
        }

        /// <summary>
        /// Reads child elements until the first end element at this level and then stops. An empty
        /// element has no children to read. Child element names that are not recognised are passed
        /// over.
        /// </summary>
        protected virtual void LoadNodes(T attr, XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (Utils.TextEq(reader.Name, "Operators"))
                        {
                            // The saved form is a comma-joined id list. For example,
                            // "Equal,NotEqual" splits into two ids, and each one is looked up in
                            // turn.
                            var opIds = Utils.GetElementContentAsString(reader).Split(new char[] { ',' });
                            Operator op = null;
                            foreach (var opId in opIds)
                            {
                                // Ids with no matching model operator come back null and are
                                // dropped. The lookup needs the model's operators to be loaded
                                // before the entities.
                                op = attr.Model.Operators.FindById(opId);
                                if (op != null)
                                {
                                    attr.Operations.Add(op);
                                }
                            }
                        }
                        else if (Utils.TextEq(reader.Name, "Description"))
                        {
                            attr.Description = Utils.GetElementContentAsString(reader);
                        }
                        else if (Utils.TextEq(reader.Name, "UserData"))
                        {
                            attr.UserData = Utils.GetElementContentAsString(reader);
                        }
                        else if (Utils.TextEq(reader.Name, "Editors") && !reader.IsEmptyElement && attr.DefaultEditor == null)
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    if (Utils.TextEq(reader.Name, "Default"))
                                    {
                                        // When the "Default" element has no "type" attribute, an
                                        // "EDIT" editor is created.
                                        string stype = "EDIT";
                                        string id = "";
                                        while (reader.MoveToNextAttribute())
                                        {
                                            if (Utils.TextEq(reader.Name, "type"))
                                                stype = reader.Value;
                                            else if (Utils.TextEq(reader.Name, "id"))
                                            {
                                                id = reader.Value;
                                                // The id is normalised against the model's editor
                                                // collection before it is stored on the new editor.
                                                id = attr.Model.Editors.NormalizeId(id);
                                            }
                                        }
                                        // This returns from the last attribute to the element, so
                                        // the nested serializer can read the editor's own
                                        // attributes and content.
                                        reader.MoveToElement();

                                        var editor = ValueEditor.Create(stype);
                                        if (editor != null)
                                        {
                                            // The nested serializer reads the editor's own
                                            // content. An explicit id then replaces whatever id
                                            // that serializer set.
                                            Factory.Resolve(editor.GetType()).LoadFromReader(editor, reader);
                                            if (!string.IsNullOrEmpty(id))
                                            {
                                                editor.Id = id;
                                            }
                                        }
                                        else //this is for compatibility - old version threats editor as this node text content
                                        {
                                            // When the type gives no editor, the element's text is
                                            // read and thrown away so the reader moves past it.
                                            // DefaultEditor is then set to null.
                                            Utils.GetElementContentAsString(reader);
                                        }

                                        attr.DefaultEditor = editor;
                                    }
                                }
                                else if (reader.NodeType == XmlNodeType.EndElement) break;
                            }

                        }
                        else if (Utils.TextEq(reader.Name, "Params"))
                        {
                            // Parameters are read in place into the attribute's existing Params
                            // list, by the serializer registered for that list's type.
                            Factory.Resolve(attr.Params.GetType()).LoadFromReader(attr.Params, reader);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement) break;
                }
            }
        }

        /// <summary>
        /// Names with no branch here are ignored. The boolean, integer and enum parses throw on
        /// text they cannot convert. Values written by SaveAttributes use ToString ("True",
        /// "False", enum names), which these parses accept.
        /// </summary>
        protected virtual void LoadAttribute(T attr, string propname, string propvalue)
        {
            if (Utils.TextEq(propname, "id"))
                attr.Id = propvalue;
            else if (Utils.TextEq(propname, "UIC"))
                attr.UseInConditions = Boolean.Parse(propvalue);
            else if (Utils.TextEq(propname, "UIR"))
                attr.UseInResult = Boolean.Parse(propvalue);
            else if (Utils.TextEq(propname, "UIS"))
                attr.UseInSorting = Boolean.Parse(propvalue);
            else if (Utils.TextEq(propname, "kind"))
                attr.Kind = (EntityAttrKind)Enum.Parse(typeof(EntityAttrKind), propvalue);
            else if (Utils.TextEq(propname, "virtual")) //old version
            {
                // For the legacy flag, "True" marks the attribute as virtual. "False" leaves Kind
                // as it was.
                if (Boolean.Parse(propvalue))
                {
                    attr.Kind = EntityAttrKind.Virtual;
                }
            }
            else if (Utils.TextEq(propname, "subq"))
                attr.HasSubQuery = Boolean.Parse(propvalue);
            else if (Utils.TextEq(propname, "type"))
                attr.DataType = propvalue.StrToDataType();
            else if (Utils.TextEq(propname, "expr"))
                attr.Expr = propvalue;
            else if (Utils.TextEq(propname, "caption"))
                attr.Caption = propvalue;
            else if (Utils.TextEq(propname, "size"))
                attr.Size = Int32.Parse(propvalue);
            else if (Utils.TextEq(propname, "customFunc"))
                attr.CustomFunc = propvalue;
            else if (Utils.TextEq(propname, "lookupAttr"))
            {
                // Only the id text is stored. The attribute object itself is not resolved here.
                attr._lookupAttrId = propvalue;
            }
            else if (Utils.TextEq(propname, "defaultOperator"))
            {
                // This is resolved against operators already in the model. An id that is not found
                // yields null, and nothing is then written for it on save.
                attr._defaultOperator = attr.Model.Operators.FindById(propvalue);
            }
            else if (Utils.TextEq(propname, "dfmt"))       //format of the data in client dataset
                attr.DisplayFormat = propvalue;
            else if (Utils.TextEq(propname, "editor"))
            {
                // The id is looked up in the model's editor list, which must already hold the
                // editor. A found editor is then passed through the model's date/time editor
                // conversion before it is assigned.
                var editor = attr.Model.Editors.FindById(propvalue);
                editor = attr.Model.ConvertOldSpecialDateTimeEditor(editor);
                attr.SetDefaultEditorWithoutChecking(editor);
            }
            else if (Utils.TextEq(propname, "nul"))
                attr.IsNullable = Boolean.Parse(propvalue);

        }

        /// <summary>
        /// Writes one "Attr" element. LoadFromReader reads the same layout.
        /// </summary>
        public override void SaveToWriter(T attr, XmlWriter writer)
        {
            writer.WriteStartElement("Attr");
            SaveAttributes(attr, writer);
            SaveNodes(attr, writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// id, kind, expr, caption, type, size, UIC/UIR/UIS and nul are always written. subq is
        /// written only when true. The optional strings, the lookup id, the default operator and
        /// the editor are written only when set. On load, a missing optional attribute leaves that
        /// property at its default.
        /// </summary>
        protected virtual void SaveAttributes(T attr, XmlWriter writer)
        {
            writer.WriteAttributeString("id", attr.Id);
            writer.WriteAttributeString("kind", attr.Kind.ToString());
            if (attr.HasSubQuery)
                writer.WriteAttributeString("subq", attr.HasSubQuery.ToString());
            writer.WriteAttributeString("expr", attr.Expr);
            writer.WriteAttributeString("caption", attr.Caption);
            writer.WriteAttributeString("type", attr.DataType.ToString());
            writer.WriteAttributeString("size", attr.Size.ToString());
            writer.WriteAttributeString("UIC", attr.UseInConditions.ToString());
            writer.WriteAttributeString("UIR", attr.UseInResult.ToString());
            writer.WriteAttributeString("UIS", attr.UseInSorting.ToString());
            writer.WriteAttributeString("nul", attr.IsNullable.ToString());
            if (!string.IsNullOrEmpty(attr.CustomFunc))
                writer.WriteAttributeString("customFunc", attr.CustomFunc);

            if (!string.IsNullOrEmpty(attr.DisplayFormat))
                writer.WriteAttributeString("dfmt", attr.DisplayFormat);

            if (!string.IsNullOrEmpty(attr._lookupAttrId))
            {
                writer.WriteAttributeString("lookupAttr", attr._lookupAttrId);
            }

            if (attr._defaultOperator != null)
            {
                writer.WriteAttributeString("defaultOperator", attr._defaultOperator.Id);
            }

            // Only the editor id is saved. The editor's definition travels in the model-level
            // Editors section.
            if (attr.DefaultEditor != null)
                writer.WriteAttributeString("editor", attr.DefaultEditor.Id);
        }

        /// <summary>
        /// "Operators" is always written, even when the list is empty. Description and UserData are
        /// written only when not null. Params are written only when the list has entries.
        /// </summary>
        protected virtual void SaveNodes(T attr, XmlWriter writer)
        {
            System.Text.StringBuilder sb = new StringBuilder(200);
            sb.Length = 0;
            foreach (var op in attr.Operations)
            {
                // A comma goes before every id except the first. For example, ids A and B give
                // "A,B", which LoadNodes splits back apart.
                if (sb.Length > 0) sb.Append(',');
                sb.Append(op.Id);
            }
            writer.WriteElementString("Operators", sb.ToString());

            if (attr.Description != null)
                writer.WriteElementString("Description", attr.Description);

            if (attr.UserData != null)
                writer.WriteElementString("UserData", attr.UserData.ToString());

            if (attr.Params.Count > 0)
            {
                // The params list's own serializer writes its element nested inside "Attr".
                Factory.Resolve(attr.Params.GetType()).SaveToWriter(attr.Params, writer);
            }
        }

    }

    /// <summary>
    /// A closed form for plain EntityAttr, so it can be registered with the factory as a concrete
    /// serializer type.
    /// </summary>
    public class EntityAttrXmlSerializer : EntityAttrXmlSerializer<EntityAttr>
    {
        public EntityAttrXmlSerializer(XmlSerializerFactory factory) : base (factory)
        {
            
        }
    }
}
