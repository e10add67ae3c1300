namespace Korzh.EasyQuery
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    public partial class Condition
    {
        /// <summary>
        /// Shows that this condition is root condition (the one contained in Query.Conditions)
        /// </summary>
        public bool IsRoot => _isRoot;

        /// <summary>
        /// Indicates that there are no child condition, e.g. condition contains no subconditions (empty).
        /// </summary>
        public bool IsEmpty => Conditions.Count == 0;        
        
        /// <summary>
        /// Indicates that this group condition contains at least one enabled condition
        /// </summary>
        public bool HasEnabled
        {
            get
            {
                // For a simple condition this is its own state; for a group it is true if any
                // direct child is enabled.
                if (!IsGroup)
                    return IsEnabled;

                return
                    Conditions.Any(cond => cond.IsEnabled);
            }
        }

        /// <summary>
        /// Removes all subconditions in the group.
        /// </summary> 
        public void Reset()
        {
            Conditions.Clear();
            // The field is set directly, so no notification is raised for the linking change.
            _linking = LinkType.All;
            //Notification will be called by events from  Conditions
        }

        /// <summary>
        /// Removes this condition from its parent group
        /// </summary> 
        public void RemoveThis()
        {
            // Does nothing for a condition with no parent, which includes the root.
            Parent?.Conditions.Remove(this);
        }

        /// <summary>
        /// Looks for a condition/subcondition that has the given attribute as its first operand (e.g. Client.City... )
        /// </summary>
        /// <param name="attr">The attribute to search for.</param> 
        public Condition FindCondByAttr(EntityAttr attr)
        {
            if (attr == null)
                return null;

            // Attributes are matched by Id, not by reference.
            if ((BaseAttr != null) && (BaseAttr.Id == attr.Id))
            {
                return this;
            }

            return Conditions.FindByAttr(attr);

        }

        /// <summary>
        /// Returns string representation of Linking property
        /// </summary>
        public string LinkingStr
        {
            get { return LinkTypeToStr(Linking); }
            set { Linking = StrToLinkType(value); }
        }

        /// <summary>
        /// Checks the state of children (by calling IsEnabled property of all child <see cref="Conditions"/>) and depending on this conditions will be updated.
        /// </summary>
        protected internal virtual void UpdateEnableStateByChildren()
        {
            // The root condition never changes its enabled state.
            if (IsRoot)
                return;

            foreach (var cond in Conditions)
            {
                if (cond.IsEnabled)
                {
                    // Children are not touched here, so the other children that are disabled stay
                    // disabled.
                    SetEnabled(true, false, false);
                    return;
                }
            }
            SetEnabled(false); //If we are here that means that all children are disabled. So we need to disable ourselves too.
        }
        
        /// <summary>
        /// Adds a group of condition (see <see cref="IsGroup"/>)
        /// </summary>
        /// <seealso cref="IsGroup"/>.
        public Condition AddConditionGroup(LinkType lnkType = LinkType.Auto)
        {
            CheckQuery();

            if (!IsGroup)
                throw new Query.Error(Query.Texts.Get("errCondNotGroup"));
          
            Condition newCondition = Query.CreateConditionGroup();
            // With Auto, the new group takes the opposite of this group's linking: All gives Any,
            // and anything else gives All.
            if (lnkType == LinkType.Auto)
            {
                lnkType = (Linking == LinkType.All) ? LinkType.Any : LinkType.All;
            }
            newCondition.Linking = lnkType;
            Conditions.Add(newCondition);

            return newCondition;
        }

        /// <summary>
        /// Adds a simple condition 
        /// </summary>
        /// <param name="attrId">ID of attribute to use in condition.</param>
        /// <param name="operatorId">ID of operator to use in condition</param>
        /// <param name="values">Additional operands of condition in String representation (e.g. the one after operator Age.Between(20, 30)) </param>
        public Condition AddSimpleCondition(string attrId, string operatorId = null, params string[] values)
        {
            CheckQuery();

            Condition newCondition = Query.CreateSimpleCondition(attrId, operatorId, values);
            Conditions.Add(newCondition);

            return newCondition;
        }

        /// <summary>
        /// Adds a simple condition 
        /// </summary>
        /// <param name="attr">Attribute to use in condition.</param>
        /// <param name="op">Operator to use in condition</param>
        /// <param name="exprs">A list of expressions to be used as additional operands (e.g. the one after operator Age.Between(20, 30))</param>
        public Condition AddSimpleCondition(EntityAttr attr, Operator op, params EqExpression[] exprs)
        {
            CheckQuery();

            Condition newCondition = Query.CreateSimpleCondition(attr, op, exprs);
            Conditions.Add(newCondition);

            return newCondition;
        }

        /// <summary>
        /// Inserts a simple condition as an item with the given <paramref name="index"/>
        /// </summary>
        /// <param name="index">Index of attribute tp insert after</param>
        /// <param name="attr">Attribute to use in condition.</param>
        /// <param name="op">Operator to use in condition</param>
        /// <param name="exprs">A list of expressions to be used as additional operands (e.g. the one after operator Age.Between(20, 30))</param>
        public Condition InsertSimpleCondition(int index, EntityAttr attr, Operator op, params EqExpression[] exprs)
        {
            CheckQuery();

            Condition newCondition = Query.CreateSimpleCondition(attr, op, exprs);
            Conditions.Insert(index, newCondition);

            return newCondition;
        }


        /// <summary>
        /// Creates a deep copy of this condition.
        /// </summary>
        public Condition Clone()
        {
            // A cloned group holds clones of its children; clones are made through the query and
            // are not yet attached to any parent.
            if (IsGroup)
            {
                var newCond = Query.CreateConditionGroup();
                newCond.Linking = Linking;
                foreach (var cond in Conditions)
                {
                    newCond.Conditions.Add(cond.Clone());
                }
                return newCond;
            }
            else
            {
                // Expressions after the base one are cloned. The base is rebuilt from BaseAttr, so
                // a clone of a condition whose base is not an attribute loses that base.
                return Query.CreateSimpleCondition(BaseAttr, Operator, 
                    Expressions.Skip(1).Select(expr => expr.Clone()).ToArray());
            }
        }

        /// <summary>
        /// Adds a simple condition 
        /// </summary>
        /// <param name="attrId">ID of the attribute to use in condition.</param>
        /// <param name="operatorId">ID of the operator to use in condition</param>
        /// <param name="values">Additional expressions to be used in as operands (e.g. the one after operator Age.Between(20, 30))</param>
        public Condition AddConditionWithExpr(string attrId, string operatorId, params EqExpression[] values)
        {
            CheckQuery();

            Condition newCondition = Query.CreateSimpleCondition(attrId, operatorId, values);
            Conditions.Add(newCondition);

            return newCondition;
        }

        /// <summary>
        /// Adds a condition that does not have BaseExpr (like condition with operator Exists or User-defined operator, which don't use attributes) 
        /// </summary>
        /// <param name="operatorId">ID of the operator to use in condition</param>
        /// <param name="expressions">Additional expressions to be used as operands (e.g. the one after operator Age.Between(20, 30))</param>
        public Condition AddCustomCondition(string operatorId, params EqExpression[] expressions)
        {

            CheckQuery();

            Condition newCondition = Query.CreateSimpleCondition(operatorId, expressions);
            Conditions.Add(newCondition);

            return newCondition;
        }

        /// <summary>
        /// Returns True if any of the conditions or child-conditions is a ghost, e.g. contains ghost-attributes (which are not found in our current model and thus can't be mapped to a corresponding Ef model) 
        /// </summary>
        public virtual bool ContainsGhosts(out Condition outCond)
        {
            foreach (Condition cond in Conditions)
            {
                if (cond.IsGroup)
                {
                    // Stops at the first ghost found in the subtree; outCond names that condition.
                    if (!cond.ContainsGhosts(out outCond))
                    {
                        continue;
                    }

                    return true;

                }
                else if (cond.IsGhostBaseExpr() || (cond.Operator == null) || (cond.Operator == this.Model.NullOperator))
                {
                    outCond = cond;
                    return true;
                }
            }
            outCond = null;
            return false;
        }

        /// <summary>
        /// Checks if the condition is a ghost, e.g. contains ghost-attributes (which are not found in our current model and thus can't be mapped to a corresponding Ef model) 
        /// </summary>
        /// <returns></returns>
        public bool IsGhostBaseExpr() => BaseExpr is EntityAttrExpr entityAttrExpr ? (BaseAttr == null || BaseAttr.IsGhost) : false;


        /// <summary>
        /// Return the number of descendants in all groups 
        /// </summary>
        /// <returns>Number of descendants</returns>
        public int GetOffspringCount()
        {
            int i = 0;
            foreach (var cond in Conditions)
            {
                if (cond.IsGroup)
                {
                    // A group counts itself plus its descendants: a group of two simple conditions
                    // gives 3.
                    i = i + cond.GetOffspringCount() + 1;
                }
                else
                {
                    i = i + 1;
                }
            }
            return i;
        }


        protected virtual string GetConditionGroupHeader()
        {
            if (!IsRoot)
            {
                return Query.Texts.Get("PredicateHeader"); //"predicat with{lt} of the following conditions";
            }
            return "";
        }

        public string GetText(QueryTextFormats formats) => GetText(formats, "", "");

        public string GetText() => GetText(QueryTextFormats.Default);

        public virtual string GetText(QueryTextFormats formats, string levelSpace, string prefix)
        {
            if (IsGroup)
            {
                return GetConditionGroupText(formats, levelSpace, prefix);
            }

            return GetSimpleConditionText(formats, levelSpace, prefix);
        }

        protected virtual string GetConditionGroupText(QueryTextFormats formats, string levelSpace, string prefix)
        {
            var sb = new StringBuilder(300);

            // The root gets a header line only when formats.ShowRootCondition is set.
            if (!IsRoot || formats.ShowRootCondition)
            {
                string s = Query.Texts.Get("LinkType" + _linking);
                // If no localized text is found for the link type, the enum name is used instead.
                s = s ?? _linking.ToString();

                string headr = GetConditionGroupHeader();
                string v = levelSpace + prefix + headr.Replace("{lt}", s.ToLower()) + ":";
                if (formats.UseHtml && Parent != null)
                {
                    v = formats.HtmlFormatting.BracketOpen.Replace("{0}", v);
                }

                sb.Append(v);
                sb.Append(Environment.NewLine);

                // Once the root header is shown, the children get indented as well.
                if (formats.ShowRootCondition)
                {
                    levelSpace = "  ";
                }
                if (formats.UseHtml)
                {
                    sb.Append("<br />");
                }
            }

            // NotAll is joined with AND like All. The negation is carried only by the header text.
            string strOperator = (_linking == LinkType.All || _linking == LinkType.NotAll) ? Query.Texts.Get("BoolOpAnd") : Query.Texts.Get("BoolOpOr");
            string cBool = string.Empty;

            bool first = true;

            if (Parent != null)
            {
                levelSpace += "  ";
            }

            foreach (var childCond in Conditions)
            {
                // Disabled children leave no text, and only enabled children get an operator
                // placed between them.
                if (childCond.IsEnabled)
                {
                    if (!first)
                    {
                        sb.Append(Environment.NewLine);

                        cBool = strOperator + " ";

                        if (formats.UseHtml)
                        {
                            // Operators between root-level children use their own HTML template,
                            // so they can be styled apart from nested ones.
                            if (Parent == null)
                            {
                                cBool = formats.HtmlFormatting.BoolOperatorRoot.Replace("{0}", cBool);
                            }
                            else
                            {
                                cBool = formats.HtmlFormatting.BoolOperator.Replace("{0}", cBool);
                            }
                        }
                    }
                    else
                    {
                        cBool = string.Empty;
                    }

                    sb.Append(childCond.GetText(formats, levelSpace, cBool));

                    first = false;
                }
            }

            if (formats.UseHtml && Parent != null)
            {
                sb.Append(formats.HtmlFormatting.BracketClose);
            }

            return sb.ToString();
        }
        
        public virtual string GetSimpleConditionText(QueryTextFormats formats, string levelSpace, string prefix)
        {
            // The indent and the AND/OR prefix from the parent start the line.
            StringBuilder sb = new StringBuilder(levelSpace + prefix);

            var parser = new DisplayFormatParser();
            parser.Start(Operator.DisplayFormat);

            while (parser.Next())
            {
                // A single space is put between tokens, except after whitespace that is already
                // there.
                if (sb.Length > 0 && !Char.IsWhiteSpace(sb[sb.Length - 1]))
                {
                    sb.Append(' ');
                }

                if (parser.Token == DisplayFormatParser.TokenType.Operator)
                {
                    string s;
                    if (formats.UseMathSymbolsForOperators)
                    {
                        s = Operator.MathSymbol;
                    }
                    else
                    {
                        s = Operator.MainText;
                    }

                    if (formats.UseHtml)
                    {
                        s = formats.HtmlFormatting.Operator.Replace("{0}", s);
                    }
                    sb.Append(s);
                }
                else if (parser.Token == DisplayFormatParser.TokenType.Expression)
                {

                    // Expression numbers in the display format start at 1, while the list starts
                    // at 0.
                    var expr = Expressions[parser.ExprNum - 1];
                    if (expr == BaseExpr && BaseExpr is EntityAttrExpr attrExpr)
                    {
                        var attr = attrExpr.Attribute;
                        string s = attr.Caption;

                        if (formats.ShowEntityName)
                        {
                            s = attr.Entity.GetFullName(".").Trim() + " " + s;

                        }

                        if (formats.UseHtml)
                        {
                            s = formats.HtmlFormatting.Expression.Replace("{0}", s);
                        }
                        sb.Append(s);
                    }
                    else if (expr.Kind == DataKind.Query)
                    {
                        sb.Append(": (");
                        sb.Append((expr as QueryExpr).Query.GetConditionsText(formats, levelSpace + "  "));
                        sb.AppendLine(")");
                    }
                    else
                    {
                        // The shown text is used when present; otherwise the raw value.
                        string s = string.IsNullOrEmpty(expr.Text) ? expr.Value : expr.Text;
                        if (formats.UseHtml)
                        {
                            s = formats.HtmlFormatting.Text.Replace("{0}", s);
                        }
                        sb.Append(s);
                    }
                }
                else if (parser.Token == DisplayFormatParser.TokenType.Text)
                {
                    string s = parser.TokenText;

                    if (formats.UseHtml)
                    {
                        s = formats.HtmlFormatting.Text.Replace("{0}", s);
                    }
                    sb.Append(s);
                }
            }

            // Macros are replaced after the whole text is built, so they are resolved in every
            // token.
            ReplaceMacrosWithTexts(sb);

            return sb.ToString();
        }

        /// <summary>
        /// Replaces default macros and macro references in the text with their texts
        /// </summary>
        /// <param name="sb">The text to process.</param>
        protected void ReplaceMacrosWithTexts(StringBuilder sb)
        {
            Model.ProcessDefaultMacros(sb, false, "False", "True");

            // Each macro reference is replaced by the text captured in its first group.
            foreach (Match match in Utils.MacroRegex.Matches(sb.ToString()))
            {
                string macroText = match.Groups[1].Value;
                sb.Replace(match.Value, macroText);
            }
        }


        /// <summary>
        /// Executes method passed as a parameter (predicate) starting from this Condition and walking though all child conditions
        /// </summary>
        /// <param name="conditionHandler"></param>
        /// <param name="processGroup">Determines whether to include group conditions.</param>
        public void Scan(Action<Condition> conditionHandler, bool processGroup = true)
        {
            if (conditionHandler == null)
                throw new ArgumentNullException("conditionHandler");

            // With processGroup set to false, groups are skipped but their children are still
            // visited.
            if (!IsGroup || processGroup)
            {
                conditionHandler(this);
            }

            foreach (var childCond in Conditions)
            {
                childCond.Scan(conditionHandler, processGroup);
            }
        }

        /// <summary>
        /// Executes method passed as a parameter (predicate) starting from this Condition and walking though all child conditions until <paramref name="conditionPredicate"/> returns true.
        /// </summary>
        /// <param name="conditionPredicate"></param>
        /// <param name="processGroup">Determines whether to include group conditions.</param>
        public Condition Find(Func<Condition, bool> conditionPredicate, bool processGroup = true)
        {
            if (conditionPredicate == null)
                throw new ArgumentNullException("conditionPredicate");

            if (!IsGroup || processGroup)
            {
                if (conditionPredicate(this))
                    return this;
            }

            // The search is depth-first, and the first match wins.
            foreach (var childCond in Conditions)
            {
                var found = childCond.Find(conditionPredicate, processGroup);
                if (found != null)
                    return found;
            }

            return null;
        }
        
    }
}
