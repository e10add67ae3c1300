/*
 * Reads and writes an Operator, or a subclass, as an Operator element. Attributes carry the id,
 * caption, formats, flags, group and default editor. Child elements carry the applied data types,
 * the default operand settings with the list of operands, and optionally an inline default editor.
 * Operands and editors go through serializers resolved from the shared factory by runtime type,
 * and an editor created while loading is registered with the operator's model. Each attribute is
 * applied as it is read, so some results depend on the order of attributes in the XML.
 */
using System;
using System.Dynamic;
using System.Xml;
using EasyData;

namespace Korzh.EasyQuery
{
    public class OperatorXmlSerializer<T> : XmlSerializer<T> where T: Operator
    { 
        public OperatorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }
                
        public override void LoadFromReader(T value, XmlReader reader)
        {
            while (reader.MoveToNextAttribute())
            {
                LoadAttribute(value, reader.Name, reader.Value);
            }
            reader.MoveToElement();
            if (!reader.IsEmptyElement)
            {
                LoadNodes(value, reader);    
            }
        }


        protected virtual void LoadAttribute(T op, string propName, string propValue)
        {
            if (Utils.TextEq(propName, "id") && !String.IsNullOrEmpty(propValue))
            {
                op.Id = propValue;
                // The four range-style ids mark the operator as a range. A later isRange attribute
                // in the same element still overrides this, since attributes are applied in
                // document order.
                if (op.Id == "Between" || op.Id == "NotBetween" || op.Id == "DatePeriodPrecise" || op.Id == "TimePeriodPrecise")
                    op.IsRange = true;
            }
            else if (Utils.TextEq(propName, "caption"))
            {
                op.Caption = propValue;
            }
            else if (Utils.TextEq(propName, "expr"))
            {
                op.Expr = propValue;
            }
            else if (Utils.TextEq(propName, "format"))
            {
                op.DisplayFormat = propValue;
            }
            else if (Utils.TextEq(propName, "kind"))
            {
                // The kind attribute sets the kind of the operator's default operand, not a
                // property of the operator itself.
                op.DefaultOperand.Kind = Utils.DataKindByName(propValue);
            }
            else if (Utils.TextEq(propName, "mainText"))
            {
                // Inserts the text into the display format read so far, so the format attribute
                // must come before this one. Example: format "a {op} b" with mainText "is equal
                // to" becomes "a [[is equal to]] b".
                op.DisplayFormat = op.DisplayFormat.Replace("{op}", "[[" + propValue + "]]");
            }
            else if (Utils.TextEq(propName, "constFmt"))
            {
                op.ConstValueFormat = propValue;
            }
            else if (Utils.TextEq(propName, "caseIns"))
            {
                // Boolean.Parse accepts "true" or "false" in any letter case and throws
                // FormatException on anything else. The save side writes bool.ToString(), which
                // reads back here.
                op.CaseInsensitive = Boolean.Parse(propValue);
            }
            else if (Utils.TextEq(propName, "isRange"))
            {
                op.IsRange = Boolean.Parse(propValue);
            }
            else if (Utils.TextEq(propName, "cond"))
            {
                op.IsCondition = Boolean.Parse(propValue);
            }
            else if (Utils.TextEq(propName, "group"))
            {
                // An unknown group name falls back by id: the four starts-with and contains ids go
                // to the string group, and all others go to the common group. The fallback uses
                // the id already read, so an id attribute placed after group is not yet seen here.
                OperatorGroup group = DataModel.OperatorGroups.FindByName(propValue);
                if (group != null)
                {
                    op.Group = group;
                }
                else if (op.Id == "StartsWith" || op.Id == "NotStartsWith" || op.Id == "Contains" || op.Id == "NotContains")
                    op.Group = DataModel.StringOperatorGroup;
                else
                    op.Group = DataModel.CommonOperatorGroup;
            }
            else if (Utils.TextEq(propName, "editor"))
            {
                // Unlike the Operand loader, an unknown editor id leaves the default operand's
                // editor unchanged.
                var editor = op.Model.Editors.FindById(propValue);
                if (editor != null)
                {
                    editor = op.Model.ConvertOldSpecialDateTimeEditor(editor);
                    op.DefaultOperand.SetEditorWithoutChecking(editor);
                }
            }
        }

        protected virtual void LoadNodes(T op, XmlReader reader)
        {
            while (reader.Read())
            {    
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (Utils.TextEq(reader.Name, "types"))
                    {
                        // The element text is split on commas and each piece is converted. Types
                        // collected earlier are replaced, not merged. Example: "A,B" yields two
                        // entries, in that order.
                        string[] types = Utils.GetElementContentAsString(reader).Split(',');
                        op.AppliedTypes.Clear();
                        foreach (var type in types)
                        {
                            op.AppliedTypes.Add(CommonExtensions.StrToDataType(type));
                        }
                    }
                    else if (Utils.TextEq(reader.Name, "Operands") || Utils.TextEq(reader.Name, "Exprs"))
                    {
                        // Operands and Exprs are read the same way. defType and defVal (or
                        // defDefValue) on the element configure the default operand, and defVal is
                        // stored as-is, without the Operand loader's macro conversion.
                        while (reader.MoveToNextAttribute())
                        {
                            if (Utils.TextEq(reader.Name, "defType"))
                                op.DefaultOperand.DataType = CommonExtensions.StrToDataType(reader.Value);
                            if (Utils.TextEq(reader.Name, "defVal") || Utils.TextEq(reader.Name, "defDefValue"))
                                op.DefaultOperand.DefaultValue = reader.Value;
                        }
                        reader.MoveToElement();

                        // Each child Operand element is loaded into a new Operand for the same
                        // model and appended. The inner loop stops at this element's end tag,
                        // which a self-closing element lacks, hence the check.
                        if (!reader.IsEmptyElement)
                        {
                            while (reader.Read())  //NOW READ SELF NODES
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    if (Utils.TextEq(reader.Name, "Operand"))
                                    {
                                        var operand = new Operand(op.Model);
                                        Factory.Resolve(operand.GetType()).LoadFromReader(operand, reader);
                                        op.Operands.Add(operand);
                                    }
                                }
                                else if (reader.NodeType == XmlNodeType.EndElement)
                                {
                                    break;
                                }
                            }

                        }
                    } 
                    else if (Utils.TextEq(reader.Name, "Editors") && op.DefaultOperand.Editor == null && !reader.IsEmptyElement)
                    {
                        // This branch runs only while the default operand still has no editor, for
                        // example when no editor attribute matched. A Default child with a type
                        // attribute is built and loaded the same way as an Operand's inline
                        // editor.
                        while (reader.Read())  //NOW READ SELF NODES
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (Utils.TextEq(reader.Name, "Default") && Utils.MoveToAttribute(reader, "type"))
                                {
                                    var editor = ValueEditor.Create(reader.Value);
                                    if (editor != null)
                                    {
                                        Factory.Resolve(editor.GetType()).LoadFromReader(editor, reader);
                                        // If the model already holds an editor with the same id,
                                        // that instance is used and the freshly loaded one is
                                        // dropped, so the default operand shares the model's
                                        // editor object.
                                        var fe = op.Model.Editors.FindById(editor.Id);
                                        if (fe == null)
                                            op.Model.Editors.Add(editor);
                                        else
                                            editor = fe;
                                        op.DefaultOperand.SetEditorWithoutChecking(editor);
                                    }
                                }
                            }
                            else if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                break;
                            }
                        }
                    }
                    else if (Utils.TextEq(reader.Name, "Editors") && !reader.IsEmptyElement)
                    {
                        // Otherwise the whole Editors subtree is skipped. Reading continues until
                        // the end tag at this element's depth, so deeper end tags do not stop it.
                        int depth = reader.Depth;
                        while (reader.Read() && !(reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth)) { }
                    }
                    
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        public override void SaveToWriter(T value, XmlWriter writer)
        {
            // Editors are saved only as an id in the editor attribute, never inline, so the inline
            // Editors reading applies only to XML produced elsewhere.
            writer.WriteStartElement("Operator"); 
            SaveAttributes(value, writer);
            SaveNodes(value, writer);
            writer.WriteEndElement();
        }

        protected virtual void SaveAttributes(T op, XmlWriter writer)
        {
            writer.WriteAttributeString("id", op.Id);
            writer.WriteAttributeString("caption", op.Caption);
            writer.WriteAttributeString("expr", op.Expr);
            writer.WriteAttributeString("format", op.DisplayFormat);
            writer.WriteAttributeString("constFmt", op.ConstValueFormat);
            writer.WriteAttributeString("kind", op.DefaultOperand.Kind.ToString());
            // isRange is written only when true. On load it can also come from one of the range
            // ids.
            if (op.IsRange)
                writer.WriteAttributeString("isRange", op.IsRange.ToString());
            writer.WriteAttributeString("caseIns", op.CaseInsensitive.ToString());
            if (op.DefaultOperand != null && op.DefaultOperand.Editor != null)
                writer.WriteAttributeString("editor", op.DefaultOperand.Editor.Id);
            if (op.Group != null)
                writer.WriteAttributeString("group", op.Group.Name);
            writer.WriteAttributeString("cond", op.IsCondition.ToString());
        }

        protected virtual void SaveNodes(T op, XmlWriter writer)
        {
            // Joins the applied types with commas; for example, types A and B give "A,B".
            string types = "";
            foreach (var dataType in op.AppliedTypes)
            {
                if (types != "")
                    types += ",";
                types += dataType.ToString();
            }
            writer.WriteElementString("Types", types);
            writer.WriteStartElement("Operands");
            writer.WriteAttributeString("defType", op.DefaultOperand.DataType.ToString());
            // defVal is left out when null or empty, so on load the default operand keeps whatever
            // default it already had.
            if (!string.IsNullOrEmpty(op.DefaultOperand.DefaultValue))
                writer.WriteAttributeString("defVal", op.DefaultOperand.DefaultValue);
            foreach (var operand in op.Operands)
            {
                // Each operand's serializer writes its own Operand element inside Operands.
                Factory.Resolve(operand.GetType()).SaveToWriter(operand, writer);
            }
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// Closed, non-generic form the factory can bind and create, since it builds serializers
    /// through a constructor that takes the factory.
    /// </summary>
    public class OperatorXmlSerializer : OperatorXmlSerializer<Operator>
    {
        public OperatorXmlSerializer(XmlSerializerFactory factory) : base(factory) { }

    }
}
