using System;
using System.Collections.Generic;

using EasyData;

namespace Korzh.EasyQuery
{
        /// <summary>
        /// Represents a single (also called simple) condition in a form 
        /// <c>{attribute} {operator} {value1} [{value2}]</c> 
        /// Also this class represents a group of such conditions (see <see cref="IsGroup"/>) 
        /// </summary>
    public partial class Condition
    {
        /// <summary>
        /// Every expression in the list must be attached once, so that its content changes reach
        /// this condition.
        /// </summary>
        protected internal virtual void AttachExpr(EqExpression expr)
        {
            expr.ContentChange += DoExprContentChanged;
        }

        protected internal virtual void DetachExpr(EqExpression expr)
        {
            expr.ContentChange -= DoExprContentChanged;
        }

        /// <summary>
        /// A change to the base expression makes the old operands invalid. They are all dropped and
        /// the operator is chosen again, which rebuilds the operands.
        /// </summary>
        protected virtual void DoExprContentChanged(object sender, EventArgs e)
        {
            // Changes raised while this condition is in the middle of its own update are ignored,
            // which keeps the handler from calling itself.
            if (!IsUpdating)
            {
                BeginUpdate();
                try
                {
                    if (sender == BaseExpr)
                    {
                        // The loop counts down and stops above 0, so only the base expression
                        // stays.
                        for (int i = Expressions.Count - 1; i > 0; i--)
                        {
                            Expressions.RemoveAt(i);
                        }
                        AdjustOperator();
                    }
                    else
                    {
                        Changed();
                    }
                }
                finally
                {
                    EndUpdate();
                }
            }
        }

        /// <summary>
        /// Two editors differ when exactly one of them is null or when their runtime types differ;
        /// two null editors count as the same.
        /// </summary>
        private bool AreDifferentEditors(ValueEditor ed1, ValueEditor ed2)
        {
            if (ed1 != null && ed2 != null)
                return ed1.GetType() != ed2.GetType();

            return (ed1 == null && ed2 != null) || (ed1 != null && ed2 == null);

        }


        protected virtual void SetOperator(Operator newOperator)
        {
            BeginUpdate();
            try
            {
                // Operand values are kept only when both the old and new operators use the same
                // kind of editor, e.g. a switch between two text-edited operators.
                bool resetValues = true;
                if (_operator != null && newOperator != null)
                {
                    resetValues = AreDifferentEditors(_operator.DefaultOperand.Editor, newOperator.DefaultOperand.Editor);
                }

                _operator = newOperator;

                Changed();

                if (_operator != null)
                {
                    // With no operator set, the current expressions are left as they are.
                    AdjustExpressions(resetValues);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// It's assumed that this method is called only before all EqExpressions in query will be attached to the condition (DataType, Kind and Value of this EqExpression could be accordingly changed)
        /// </summary>
        ///<param name="newOperator"> New operator to be set</param>
        public void SetOperatorSilent(Operator newOperator)
        {
            // No notification is raised and the expressions are not adjusted, so the caller must
            // make sure they match this operator.
            _operator = newOperator;
        }

        /// <summary>
        /// Represents base expression (the one that goes after name of the field, e.g. Person.Name=..., Person.Name.StartsWith(...)) 
        /// </summary>
        public EqExpression BaseExpr
        {

            get
            {
                if (Expressions.Count > 0)
                {
                    return Expressions[0];
                }

                return null;
            }
            set
            {
                if (value != BaseExpr)
                {
                    // The old base expression is unhooked before it is replaced, so its later
                    // changes no longer reach this condition.
                    if (BaseExpr != null)
                    {
                        BaseExpr.ContentChange -= DoExprContentChanged;
                    }

                    if (Expressions.Count > 0)
                    {
                        Expressions[0] = value;
                    }
                    else
                    {
                        Expressions.Add(value);
                    }

                    // A new non-null base means the old value operands no longer apply; setting
                    // null leaves them in place.
                    if (value != null)
                    {
                        for (int i = Expressions.Count - 1; i > 0; i--)
                        {
                            Expressions.RemoveAt(i);
                        }
                    }

                    AdjustOperator();
                }
            }
        }

        /// <summary>
        /// Internal method for setting operator according to the type of BaseExpr (expression that goes after attribute, e.g. Project.Name) 
        /// </summary>
        public void AdjustOperator()
        {
            // Only attribute-based base expressions pick a default operator; other kinds keep the
            // current one.
            if (BaseExpr != null && BaseExpr is EntityAttrExpr entityExpr)
            {
                var attr = entityExpr.Attribute;
                if (attr != null)
                {
                    SetOperator(attr.GetDefaultOperator());
                }
            }
        }

        /// <summary>
        /// Updates properties of all EqExpressions according to properties of Operator
        /// </summary>
        private void AdjustExpressions(bool resetValues)
        {
            BeginUpdate();
            try
            {
                //Deleting expressions, which are not needed any more 
                for (int i = Expressions.Count - 1; i >= Operator.OperandNumber; i--)
                {
                    if (i > 0)
                    {
                        Expressions.RemoveAt(i);
                    }
                }

                //If our base expression == null we can do nothing more 
                if (BaseExpr == null)
                {
                    return;
                }

                int exprCount = Expressions.Count;
                // Index 0 is the base expression and is never rebuilt here.
                for (int i = 1; i < exprCount; i++)
                {
                    Operand opnd = GetOperand(i);
                    var expr = Expressions[i];

                    //If expressions of old type (e.g. ConstExpr, EntityAttrExpr) can not be converted to a new type, then expression is recreated.
                    if (expr.Kind != Operator.DefaultOperand.Kind)
                    {
                        Expressions[i] = CreateValueExprByOperand(opnd);
                    }
                    else
                        if ((!(expr is EntityAttrExpr) && !Utils.IsConvertedTo(expr.DataType, opnd.DataType)) || resetValues)
                    {
                        //In other cases parameters of expression are changing to new ones.
                        expr.DataType = opnd.DataType;
                        expr.Kind = opnd.Kind;
                        if (UseDefaultValues)
                        {
                            expr.Value = opnd.DefaultValue;
                            expr.Text = opnd.DefaultText;
                        }
                        else
                        {
                            // With default values turned off, the value is cleared to an empty
                            // string and the old Text stays.
                            expr.Value = "";
                        }
                    }
                }

                //If number of expressions is not enough then new ones are added 
                for (int i = Expressions.Count; i < Operator.OperandNumber; i++)
                {
                    var expr = CreateValueExpr(i);
                    Expressions.Add(expr);
                }

            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Represents default operand of current operator.
        /// </summary>
        /// <seealso cref="Operator.DefaultOperand"/>
        public Operand DefaultOperand => GetOperand(0);

        /// <summary>
        /// Internal method for accessing the operand by index.
        /// </summary>
        ///<seealso cref="Operator.GetOperand"/>.
        protected Operand GetOperand(int index)
        {
            // A group has no operator, so it has no operands.
            if (IsGroup)
                return null;

            Operand opnd = Operator.GetOperand(index);
            // An operand of Unknown type takes the base expression's type, and this is done on a
            // copy so the operator's shared operand is left unchanged. Here BaseExpr must not be
            // null.
            if (opnd.DataType == DataType.Unknown)
            {
                opnd = new Operand(opnd);
                opnd.DataType = BaseExpr.DataType;
            }

            if (opnd.Editor == null && BaseAttr != null)
            {
                // The value editor comes from the attribute, so different attributes can edit the
                // same operator in their own way.
                opnd = new Operand(opnd);
                opnd.SetEditorWithoutChecking(BaseAttr.GetValueEditor(Operator, index));
            }

            return opnd;
        }


        /// <summary>
        /// Internal method for re-creating EqExpression with the given number according to corresponding operand
        /// </summary>
        public EqExpression RecreateValueExpr(int index)
        {
            EqExpression expr = CreateValueExpr(index);
            SetValueExpr(index, expr);

            return expr;
        }

        /// <summary>
        /// Internal method for creating EqExpression with the given number according to corresponding operand
        /// </summary>
        protected EqExpression CreateValueExpr(int index)
        {
            Operand opnd = GetOperand(index);
            return CreateValueExprByOperand(opnd);
        }

        /// <summary>
        /// Internal method for creating EqExpression according to Operand
        /// </summary>
        protected virtual EqExpression CreateValueExprByOperand(Operand opnd)
        {
            EqExpression expr = null;

            switch (opnd.Kind)
            {
                case DataKind.Attribute:

                    EntityAttr attr;
                    // The attribute operand starts out as the base attribute. Without one, it
                    // takes the first attribute in the model that is marked UseInResult.
                    if (BaseExpr is EntityAttrExpr baseAttrExpr)
                    {
                        attr = baseAttrExpr.Attribute;
                    }
                    else
                    {
                        attr = Model.EntityRoot.FindAttribute(entAttr => entAttr.UseInResult);
                    }
                    expr = Query.CreateEntityAttrExpr(attr);
                    expr.Text = opnd.DefaultText;
                    break;
                case DataKind.Query:
                    expr = Query.CreateQueryExpr();
                    // CreateQueryExpr can return null, and then this method returns null.
                    if (expr != null)
                        expr.Text = opnd.DefaultText;
                    break;
                default:
                    expr = new ConstExpr(Model, opnd.DataType, opnd.Kind);
                    if (UseDefaultValues)
                    {
                        expr.Value = opnd.DefaultValue;
                        expr.Text = opnd.DefaultText;

                        // An empty range-type operand gets "0" when the query asks for numeric
                        // defaults. For list editors the shown text is left alone, since "0" may
                        // not be one of the list's captions.
                        if (Query.UseDefaultNumericValues 
                            && DataTypeList.RangeDataTypes.Contains(expr.DataType) 
                            && string.IsNullOrEmpty(expr.Value))
                        { 
                            expr.Value = "0";

                            if (!(opnd.Editor is ListValueEditor))
                            {
                                expr.Text = "0";
                            }

                        }

                    }
                    break;
            }

            return expr;
        }

        /// <summary>
        /// Internal method for setting expression by index.
        /// </summary>
        /// <param name="index"> Index of expression in the list.</param>
        /// <param name="expr">Expression to be set.</param>
        public void SetValueExpr(int index, EqExpression expr)
        {
            if (index < Expressions.Count)
            {
                Expressions[index] = expr;
            }
            else
            {
                // Any gap before index is filled with default expressions for the operands in
                // between, e.g. index 3 on a list of 1 adds entries 1 and 2 before the given
                // expression.
                for (int i = Expressions.Count; i < index; i++)
                {
                    Expressions.Add(CreateValueExpr(i));
                }
                Expressions.Add(expr);
            }
        }

        /// <summary>
        /// Disabled conditions and their subtrees add no entities. The same entity can be returned
        /// more than once.
        /// </summary>
        public virtual IEnumerable<Entity> GetUsedEntities()
        {
            if (!IsEnabled)
                yield break;

            if (IsGroup)
            {
                foreach (var cond in Conditions)
                {
                    foreach (var entity in cond.GetUsedEntities())
                    {
                        yield return entity;
                    }
                }
            }
            else
            {
                if (BaseAttr != null)
                {
                    yield return BaseAttr.Entity;
                }
            }

        }
    }
}
