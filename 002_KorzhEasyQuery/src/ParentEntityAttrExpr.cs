namespace Korzh.EasyQuery {

    /// <summary>
    /// Expression of this type is used for representing attribute of parent entity (from MasterEntity of the current DataModel).
    /// </summary>
    /// <seealso cref="EntityAttrExpr" />
    public class ParentEntityAttrExpr : EntityAttrExpr {
        /// <summary>
        /// Uses the same attribute lookup and null fallback as the base; only the tag and
        /// IsParentExpr differ.
        /// </summary>
        public ParentEntityAttrExpr(DataModel model, EntityAttr attr) : base(model, attr) {
        }

        /// <summary>
        /// Expressions tag. See <see cref="ExprTag"/>
        /// </summary>
        /// <value>
        /// Expression's tag.
        /// </value>
        public override int Tag => ExprTag.ParentEntityAttribute;

        public override bool IsParentExpr => true;
    }
}
