/*
 * Turns a numeric expression tag, or a legacy class name converted by ExprTag, into a new
 * expression bound to the given data model.
 */
using System;
using EasyData;

namespace Korzh.EasyQuery {
    internal class BasicExpressionsCreator : IExpressionCreator {

        public EqExpression Create(DataModel model, int tag) {
            switch (tag) {
                case ExprTag.Constant:
                    // A new constant is a String scalar with an empty value.
                    return new ConstExpr(model, EasyData.DataType.String);
                case ExprTag.EntityAttribute:
                    // With a null attribute and a non-null model, the constructor looks up a root
                    // attribute usable in conditions.
                    return new EntityAttrExpr(model, null);
                case ExprTag.ParentEntityAttribute:
                    return new ParentEntityAttrExpr(model, null);
                case ExprTag.AggregateFunction:
                    return new AggrFuncExpr(model);
                case ExprTag.ParentColumn:
                    return new ParentColumnExpr(model);
                case ExprTag.Query:
                    return new QueryExpr(model);
            }
            // Unrecognized tags, including Unknown from unmatched class names, return null, so
            // callers must check the result.
            return null;
        }

        public EqExpression CreateByClassName(DataModel model, string className) {
            // For example, both "ENTITY" and "ENTATTR" map to EntityAttribute.
            var tag = ExprTag.OldClassNameToTag(className);
            return Create(model,tag);
        }

    }
}
