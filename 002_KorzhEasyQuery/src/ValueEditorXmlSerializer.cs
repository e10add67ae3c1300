/*
 * Serializers for value editors, with one class per editor kind, built on a generic base that
 * writes an Editor element with id, type tag, result type, default value and dependency
 * attributes. Loading applies each attribute through the overridable LoadAttribute, then, for
 * non-empty elements, passes the reader to LoadContent. The list, text, custom and SQL variants
 * override LoadContent to read child elements, and saving mirrors this with SaveAttributes and
 * SaveContent. The list variants share the ExtraParams reading and writing, and the closed
 * non-generic classes exist so the factory can bind and create them.
 */
using System.Dynamic;
using System.Xml;
using EasyData;

namespace Korzh.EasyQuery
{
    public class ValueEditorXmlSerializer<T> : XmlSerializer<T> where T: ValueEditor
    {
        /// <summary>
        /// Records whether a non-empty id attribute was read for the current editor. The factory
        /// pools one serializer instance per type and calls Reset before each reuse, which clears
        /// this flag.
        /// </summary>
        protected bool IdIsSet = false;

        public ValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }
        
        public override void LoadFromReader(T editor, XmlReader reader)
        {
            while (reader.MoveToNextAttribute())
            {
                LoadAttribute(editor, reader.Name, reader.Value);
            }
            reader.MoveToElement();
            // A self-closing Editor has no end tag of its own. LoadContent overrides read up to
            // the next end tag, so they must not run here.
            if (reader.IsEmptyElement) return;
            LoadContent(editor, reader);
        }

        public override void Reset()
        {
            IdIsSet = false;
        }

        protected virtual void LoadAttribute(T editor, string propName, string propValue)
        {
            // Only a non-empty id replaces the editor's id and sets IdIsSet. An empty id attribute
            // leaves the existing id, so a list name can supply one.
            if (Utils.TextEq(propName, "id") && !string.IsNullOrEmpty(propValue))
            {
                editor.Id = propValue;
                IdIsSet = true;
            }
            else if (Utils.TextEq(propName, "resType"))
            {
                editor.ResultType = CommonExtensions.StrToDataType(propValue);
            }
            else if (Utils.TextEq(propName, "defValue")) 
            {
                editor.DefaultValue = propValue;
            }
            else if (Utils.TextEq(propName, "dependsOnAttr") || Utils.TextEq(propName, "dependsOnAttrId"))
            {
                // Both attribute spellings are accepted on load; saving writes only
                // dependsOnAttrId.
                editor.DependsOnAttrId = propValue;
            }

            // Runs after the chain above for every attribute. A date/time editor loaded through a
            // serializer that reaches this base method therefore still gets its subtype.
            if (editor is DateTimeValueEditor dtEditor)
            {
                if (Utils.TextEq(propName, "subType"))
                {
                    dtEditor.SubType = CommonExtensions.StrToDataType(propValue);
                }
            }
        }

        /// <summary>
        /// No child content by default. An override has to read up to the Editor's end tag so the
        /// caller resumes after this element.
        /// </summary>
        protected virtual void LoadContent(T editor, XmlReader reader)
        { 
        }

        public override void SaveToWriter(T editor, XmlWriter writer)
        {
            writer.WriteStartElement("Editor");
            SaveAttributes(editor, writer);
            SaveContent(editor, writer);
            writer.WriteEndElement();
        }

        protected virtual void SaveAttributes(T editor, XmlWriter writer)
        {
            writer.WriteAttributeString("id", editor.Id);
            // The type attribute carries the editor's tag, which the Operand and Operator loaders
            // pass to ValueEditor.Create to rebuild the right editor kind.
            writer.WriteAttributeString("type", editor.Tag);
            writer.WriteAttributeString("resType", editor.ResultType.ToString());
            // The default value and the dependency are omitted when null or empty.
            if (!string.IsNullOrEmpty(editor.DefaultValue))
                writer.WriteAttributeString("defValue", editor.DefaultValue); 
            if (!string.IsNullOrEmpty(editor.DependsOnAttrId))
                writer.WriteAttributeString("dependsOnAttrId", editor.DependsOnAttrId);
        }

        protected virtual void SaveContent(T editor, XmlWriter writer)
        { 
        }
    }

    public class ValueEditorXmlSerializer : ValueEditorXmlSerializer<ValueEditor>
    {
        public ValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }
    }

    public class CustomValueEditorXmlSerializer : ValueEditorXmlSerializer<CustomValueEditor>
    {
        public CustomValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }



        protected override void LoadAttribute(CustomValueEditor editor, string propName, string propValue)
        {
            // For custom editors the type attribute is stored as the tag itself, so the saved tag
            // round-trips. All other attributes go to the base.
            if (Utils.TextEq(propName, "type"))
            {
                editor._tag = propValue;
            }
            else base.LoadAttribute(editor, propName, propValue);
        }

        protected override void LoadContent(CustomValueEditor editor, XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (Utils.TextEq(reader.Name, "Data"))
                    {
                        // The element's text content becomes Data; a later Data element replaces
                        // an earlier one.
                        editor.Data = Utils.GetElementContentAsString(reader);
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
            
        }

        protected override void SaveContent(CustomValueEditor editor, XmlWriter writer)
        {
            base.SaveContent(editor, writer);
            // Data is always written; a null value gives an empty element.
            writer.WriteElementString("Data", editor.Data);
        }

        /// <summary>
        /// Writes the base attributes, where "type" holds the custom tag, so id, resType and the
        /// others are saved for custom editors too.
        /// </summary>
        protected override void SaveAttributes(CustomValueEditor editor, XmlWriter writer)
        {
            base.SaveAttributes(editor, writer);
        }
    }

    public class TextValueEditorXmlSerializer : ValueEditorXmlSerializer<TextValueEditor>
    {
        public TextValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }
        /// <summary>
        /// Reads a form where the default text sits in a text attribute of a Value child. Saving
        /// never writes that child, because the default goes out through the base defValue
        /// attribute, which loading also accepts.
        /// </summary>
        protected override void LoadContent(TextValueEditor editor, XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (Utils.TextEq(reader.Name, "Value"))
                    {
                        while (reader.MoveToNextAttribute())
                        {
                            if (Utils.TextEq(reader.Name, "text"))
                            {
                                editor.DefaultValue = reader.Value;
                            }
                        }
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        protected override void SaveAttributes(TextValueEditor editor, XmlWriter writer)
        {
            base.SaveAttributes(editor, writer);
        }

    }

    public class DateTimeValueEditorXmlSerializer : ValueEditorXmlSerializer<DateTimeValueEditor>
    {
        public DateTimeValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }

        protected override void LoadAttribute(DateTimeValueEditor editor, string propName, string propValue)
        {
            // subType is handled here and the method returns, so the base method's own date/time
            // branch does not run a second time for it.
            if (Utils.TextEq(propName, "subType"))
            {
                editor.SubType = CommonExtensions.StrToDataType(propValue);
                return;
            }
            base.LoadAttribute(editor, propName, propValue);
        }

        protected override void SaveAttributes(DateTimeValueEditor editor, XmlWriter writer)
        {
            base.SaveAttributes(editor, writer);
            
            // subType is always written, after the base attributes.
            writer.WriteAttributeString("subType", editor.SubType.ToString());
        }


    }

    public class ListValueEditorXmlSerializer<T> : ValueEditorXmlSerializer<T> where T : ListValueEditor
    {
        public ListValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }
         
        /// <summary>
        /// Plain list editors read only ExtraParams. The loop ends at the first end tag it meets.
        /// </summary>
        protected override void LoadContent(T editor, XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (Utils.TextEq(reader.Name, "ExtraParams"))
                    {
                        // Skipped when self-closing, because LoadExtraParams reads until an end
                        // tag and would otherwise consume the enclosing element's end tag.
                        if (!reader.IsEmptyElement)
                            LoadExtraParams(editor, reader);
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }


        protected override void SaveContent(T editor, XmlWriter writer)
        {
            base.SaveContent(editor, writer);
            // ExtraParams is written only when it has at least one entry, each as a Param element
            // with name and value attributes.
            if (editor.ExtraParams.Count > 0)
            {
                writer.WriteStartElement("ExtraParams");
                foreach (var param in editor.ExtraParams)
                {
                    writer.WriteStartElement("Param");
                    writer.WriteAttributeString("name", param.Key);
                    writer.WriteAttributeString("value", param.Value);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }


        /// <summary>
        /// Reads Param children up to the ExtraParams end tag. A Param without a name is dropped,
        /// and one without a value is stored with a null value. Example: a Param with name "a" and
        /// value "1" stores "1" under "a".
        /// </summary>
        protected void LoadExtraParams(T editor, XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (Utils.TextEq(reader.Name, "Param"))
                    {
                        string pName = null;
                        string pValue = null;
                        while (reader.MoveToNextAttribute())
                        {
                            if (Utils.TextEq(reader.Name, "name"))
                            {
                                pName = reader.Value;
                            }
                            if (Utils.TextEq(reader.Name, "value"))
                            {
                                pValue = reader.Value;
                            }
                        }
                        if (pName != null)
                        {
                            editor.ExtraParams[pName] = pValue;
                        }
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

    }

    public class ListValueEditorXmlSerializer : ListValueEditorXmlSerializer<ListValueEditor>
    {

        public ListValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }
    }

    public class CustomListValueEditorXmlSerializer : ListValueEditorXmlSerializer<CustomListValueEditor>
    {
        public CustomListValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }

        protected override void LoadAttribute(CustomListValueEditor editor, string propName, string propValue)
        {
            // Two specific names are rewritten to other list names before use. The list name
            // doubles as the id when no non-empty id attribute came before it. An id attribute
            // read later still replaces it, because the base always applies a non-empty id.
            if (Utils.TextEq(propName, "name"))
            {
                if (propValue == "SpecDateValues")
                {
                    propValue = "_DSDE";
                }
                else if (propValue == "SpecTimeValues")
                {
                    propValue = "_DSTE";
                }
                editor.ListName = propValue;
                if (!IdIsSet)
                {
                    editor.Id = editor.ListName;
                }
            }
            else base.LoadAttribute(editor, propName, propValue);
            
        }

        protected override void SaveAttributes(CustomListValueEditor editor, XmlWriter writer)
        {
            base.SaveAttributes(editor, writer);
            // name is written after the base attributes, so on reload a non-empty id is already
            // set and the name does not override it.
            writer.WriteAttributeString("name", editor.ListName);

        }
    }

    public class ConstListValueEditorXmlSerializer : ListValueEditorXmlSerializer<ConstListValueEditor>
    {
        public ConstListValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }
  
        /// <summary>
        /// Reads a Values element, whose Value children each add an item with id and text, plus
        /// ExtraParams. Existing Values are not cleared first, so loaded items are appended.
        /// </summary>
        protected override void LoadContent(ConstListValueEditor editor, XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (Utils.TextEq(reader.Name, "Values")) //NOW IT'S FOR CONST LIST
                    {
                        if (!reader.IsEmptyElement)
                        {
                            while (reader.Read())
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    if (Utils.TextEq(reader.Name, "Value"))
                                    {
                                        var item = new ConstValueItem();
                                        // A missing id or text attribute leaves that item field at
                                        // its initial value.
                                        while (reader.MoveToNextAttribute())
                                        {
                                            if (Utils.TextEq(reader.Name, "id"))
                                                item.Id = reader.Value;
                                            if (Utils.TextEq(reader.Name, "text"))
                                                item.Text = reader.Value;
                                        }
                                        editor.Values.Add(item);
                                    }
                                }
                                else if (reader.NodeType == XmlNodeType.EndElement)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else if (Utils.TextEq(reader.Name, "ExtraParams"))
                    {
                        if (!reader.IsEmptyElement)
                            LoadExtraParams(editor, reader);
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Base content, meaning ExtraParams if there are any, comes first. Values follows and is
        /// always written, even with no items.
        /// </summary>
        protected override void SaveContent(ConstListValueEditor editor, XmlWriter writer)
        {
            base.SaveContent(editor, writer);
        
            writer.WriteStartElement("Values");
            foreach (var item in editor.Values)
            {
                writer.WriteStartElement("Value");
                writer.WriteAttributeString("id", item.Id);
                writer.WriteAttributeString("text", item.Text);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }

    public class SqlListValueEditorXmlSerializer : ListValueEditorXmlSerializer<SqlListValueEditor>
    {
        public SqlListValueEditorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }

        protected override void LoadContent(SqlListValueEditor editor, XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (Utils.TextEq(reader.Name, "sql") && !reader.IsEmptyElement)
                    {
                        // The SQL is the element's text content; a self-closing sql element leaves
                        // the editor's SQL unchanged.
                        editor.SQL = Utils.GetElementContentAsString(reader);
                    }
                    else if (Utils.TextEq(reader.Name, "ExtraParams"))
                    {
                        if (!reader.IsEmptyElement)
                            LoadExtraParams(editor, reader);
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        protected override void SaveContent(SqlListValueEditor editor, XmlWriter writer)
        {
            base.SaveContent(editor, writer);
            writer.WriteStartElement("SQL");
            // CDATA keeps characters such as < and & in the SQL unescaped. The writer rejects text
            // that contains "]]>".
            writer.WriteCData(editor.SQL);
            writer.WriteEndElement();
        }
    }
}
