/*
 * Reads and writes an Operand as an XML element. Attributes set the data type, kind, default value
 * and editor, and a child element may define an inline editor. Loading walks the attributes first,
 * then the child nodes, then lets the operand fix its default value. Editors come from the
 * operand's model, or, for inline ones, are built from their tag and loaded through the serializer
 * the factory resolves for their runtime type. Saving writes the attributes in a single Operand
 * element.
 */
using System.Dynamic;
using System.Xml;
using EasyData;

namespace Korzh.EasyQuery
{
    public class OperandXmlSerializer : XmlSerializer<Operand>
    {
        public OperandXmlSerializer(XmlSerializerFactory factory) : base(factory) { }

        public override void LoadFromReader(Operand op, XmlReader reader)
        { 
            while (reader.MoveToNextAttribute())
            {
                LoadOneAttribute(op, reader.Name, reader.Value);
            }
            reader.MoveToElement();
            // LoadNodes reads until the next end tag. A self-closing element has no end tag of its
            // own, so running LoadNodes there would consume siblings up to the parent's end tag.
            if (!reader.IsEmptyElement)
            {
                LoadNodes(op, reader);    
            }
            op.FixDefaultValue();
        }

        protected virtual void LoadOneAttribute(Operand op, string propName, string propValue)
        {
            if (Utils.TextEq(propName, "type"))
            {
                op.DataType = CommonExtensions.StrToDataType(propValue);
            }
            else if (Utils.TextEq(propName, "kind"))
            { 
                op.Kind = Utils.DataKindByName(propValue);
            }
            else if (Utils.TextEq(propName, "val") || Utils.TextEq(propName, "defVal") || Utils.TextEq(propName, "defDefValue"))
            {
                // Three attribute spellings all land in DefaultValue after the model's
                // macro-format conversion; saving writes only "val".
                op.DefaultValue = op.Model.ToNewMacrosFormat(propValue);
            }
            else if (Utils.TextEq(propName, "editor"))
            {
                // The id is looked up among the model's editors and passed through the model's old
                // date/time editor conversion before it is set without the usual checks.
                var editor = op.Model.Editors.FindById(propValue);
                editor = op.Model.ConvertOldSpecialDateTimeEditor(editor);
                op.SetEditorWithoutChecking(editor);
            }
        }

        protected virtual void LoadNodes(Operand op, XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // An inline Editor is used only when no editor attribute has already set one.
                    // Its type attribute gives the tag for ValueEditor.Create, and the new editor
                    // is added to the model's editors after it is loaded.
                    if (Utils.TextEq(reader.Name, "Editor") && op.Editor == null && Utils.MoveToAttribute(reader, "type"))
                    {
                        op.SetEditorWithoutChecking(ValueEditor.Create(reader.Value));

                        if (op.Editor != null)
                        {
                            Factory.Resolve(op.Editor.GetType()).LoadFromReader(op.Editor, reader);
                            op.Model.Editors.Add(op.Editor);
                        }
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        public override void SaveToWriter(Operand op, XmlWriter writer)
        {
            writer.WriteStartElement("Operand"); 
            SaveAttributes(op, writer);
            SaveNodes(op, writer);
            writer.WriteEndElement();
        }

        protected virtual void SaveAttributes(Operand op, XmlWriter writer)
        {
            writer.WriteAttributeString("type", op.DataType.ToString());
            writer.WriteAttributeString("kind", op.Kind.ToString());
            // Writes the raw backing field, not the DefaultValue property, and only when it is
            // non-null.
            if (op._defaultValue != null)
                writer.WriteAttributeString("val", op._defaultValue);
            if (op.Editor != null)
                writer.WriteAttributeString("editor", op.Editor.Id);
        }

        protected virtual void SaveNodes(Operand op, XmlWriter writer)
        {
        }

    }
}
