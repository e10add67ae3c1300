/*
 * Saves a condition tree as XML and loads it back. The root becomes a Conditions element; every
 * other condition becomes a Condition element with the old-format class tag and enabled and
 * readOnly attributes. Groups then nest their children, while simple conditions write an empty
 * Operator element holding the id and an Expressions element holding each expression. Loading
 * reads the attributes first, then walks child elements until this element's own end tag. It
 * recurses into sub-conditions, resolves the operator and loads expressions through
 * Query.PostProcessExpr, all inside BeginUpdate/EndUpdate.
 */
using System.Xml;


namespace Korzh.EasyQuery
{
    public partial class Condition
    {
        public void SaveToXmlWriter(XmlWriter writer)
        {
            if (IsRoot)
            {
                writer.WriteStartElement("Conditions");
            }
            else
            {
                writer.WriteStartElement(Condition.XmlTagName);
            }

            WriteContentToXml(writer);

            writer.WriteEndElement();
        }

        protected virtual void WriteContentToXml(XmlWriter writer)
        {
            if (!IsRoot)
            {
                // GetOldClassName gives GroupTag or SimpleConditionTag; LoadXmlAttributes maps
                // GroupTag back to a group and any other value to a simple condition.
                writer.WriteAttributeString("class", GetOldClassName());
                // bool.ToString yields True or False, which bool.Parse accepts when loading.
                writer.WriteAttributeString("enabled", this.IsEnabled.ToString());
                writer.WriteAttributeString("readOnly", this.IsReadOnly.ToString());
            }

            if (IsParameterized)
            {
                writer.WriteAttributeString("parameterized", IsParameterized.ToString());
            }

            if (IsInJoin)
            {
                writer.WriteAttributeString("inJoin", IsInJoin.ToString());
            }

            if (IsGroup)
            {
                writer.WriteAttributeString("linking", Condition.LinkTypeToStr(this.Linking));

                foreach (var childCond in Conditions)
                {
                    childCond.SaveToXmlWriter(writer);
                }
            }
            else
            {
                writer.WriteStartElement("Operator");
                writer.WriteAttributeString("id", Operator.Id);
                writer.WriteEndElement();

                writer.WriteStartElement("Expressions");
                foreach (var expr in Expressions)
                {
                    expr.SaveToXmlWriter(writer);
                }
                writer.WriteEndElement();
            }
        }

        public virtual void LoadFromXmlReader(XmlReader reader)
        {
            // Throws Query.Error before any reading when the query has no data model, because
            // operators and expressions are resolved against it.
            CheckDataModel();

            BeginUpdate();
            try
            {
                LoadXmlAttributes(reader);

                // Walking the attributes leaves the reader on the last one; moving back to the
                // element makes IsEmptyElement refer to the element itself.
                reader.MoveToElement();

                if (reader.IsEmptyElement)
                {
                    // A self-closing element has no children and no end tag to consume; the
                    // finally block still ends the update.
                    return; // no sence of doing all below
                }

                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {

                        if (Utils.TextEq(reader.Name, XmlTagName))
                        {
                            // Child conditions are read recursively, and each call consumes its
                            // own end tag, so this loop goes on with the next sibling.
                            Condition subCond = new Condition(Query);
                            if (subCond != null)
                            {
                                subCond.LoadFromXmlReader(reader);
                                Conditions.Add(subCond);
                            }
                        }
                        else
                        if (Utils.TextEq(reader.Name, "Operator"))
                        {
                            // The Operator element is written empty, so no end tag follows it; any
                            // end tag met at this level is taken as the end of this condition.
                            if (reader.MoveToAttribute("id"))
                            {
                                Operator = Model.Operators.FindById(reader.Value);
                            }
                            // A missing id attribute or an id the model does not know leaves the
                            // operator on NullOperator.
                            if (Operator == null)
                            {
                                Operator = Model.NullOperator;
                            }
                        }
                        else
                        if (Utils.TextEq(reader.Name, "Expressions"))
                        {
                            LoadExpressionsFromXmlReader(reader);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement) // read till </Condition> is finished
                    {
                        // Reached for this condition's closing tag, because nested elements
                        // consume their own closing tags.
                        break;
                    }
                }
            }
            finally
            {
                EndUpdate();
            }

        }

        protected virtual void LoadXmlAttributes(XmlReader reader)
        {
            while (reader.MoveToNextAttribute())
            {
                if (Utils.TextEq(reader.Name, "class"))
                {
                    // Any class value other than GroupTag, SimpleConditionTag included, gives a
                    // simple condition.
                    _tag = (reader.Value == GroupTag) ? ConditionTag.Group : ConditionTag.Simple;
                }
                else if (Utils.TextEq(reader.Name, "enabled"))
                {
                    // bool.Parse accepts only True or False, ignoring case, and throws
                    // FormatException on anything else.
                    this.IsEnabled = bool.Parse(reader.Value);
                }
                else if (Utils.TextEq(reader.Name, "readonly"))
                {
                    this.IsReadOnly = bool.Parse(reader.Value);
                }
                else if (Utils.TextEq(reader.Name, "parameterized"))
                {
                    IsParameterized = bool.Parse(reader.Value);
                }
                else if (Utils.TextEq(reader.Name, "inJoin"))
                {
                    IsInJoin = bool.Parse(reader.Value);
                }
                else if (Utils.TextEq(reader.Name, "linking"))
                {
                    // StrToLinkType also accepts the spaced form "not all"; other names are parsed
                    // case-insensitively.
                    Linking = StrToLinkType(reader.Value);
                }
            }
        }

        private void LoadExpressionsFromXmlReader(XmlReader reader)
        {
            // An empty Expressions element has neither content nor an end tag, so reading is
            // skipped to avoid consuming the parent's tags.
            if (!reader.IsEmptyElement)
            {
                while (reader.Read())
                {

                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (Utils.TextEq(reader.Name, "Expr"))
                        {
                            // Read while the reader is still on the Expr start tag; the value
                            // selects which EqExpression subtype CreateByClassName builds.
                            string exprClass = reader.GetAttribute("class");
                            var expr = EqExpression.CreateByClassName(Model, exprClass);
                            expr.LoadFromXmlReader(reader);

                            // The expression stored is the one PostProcessExpr returns, not
                            // necessarily the one just loaded.
                            expr = Query.PostProcessExpr(expr);

                            Expressions.Add(expr);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        // Stops at the Expressions end tag, so the caller's loop continues with
                        // the condition's next child.
                        break;
                    }
                }

            }
        }
    }
}
