/*
 * Keeps the owning condition informed as expressions enter, leave or are replaced in this list.
 * Inserted non-null items are attached, removed items are detached, and a replacement detaches the
 * old item, attaches the new one and raises an update change.
 */
namespace Korzh.EasyQuery
{
    /// <summary>
    /// List of expressions contained as a part on one single condition
    /// </summary>
    public class ConditionExprList : ExprList
    {
        private Condition _condition;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="condition"><see cref="Condition" /> the list is owned by</param>
        public ConditionExprList(Condition condition)
        {
            _condition = condition;
        }

        protected override void SetItem(int index, EqExpression item)
        {
            EqExpression old = this[index];
            // Assigning the same instance again does nothing, so there is no detach/attach pair
            // and no update notice.
            if (!ReferenceEquals(old, item))
            {
                if (old != null)
                    _condition.DetachExpr(old);

                base.SetItem(index, item);

                if (item != null)
                    _condition.AttachExpr(item);

                // A replacement reports one Update change with no condition and index 0.
                _condition.Changed(null, ChangeType.Update, 0);
            }
        }

        protected override void RemoveItem(int index) {
            _condition.DetachExpr(this[index]);
            base.RemoveItem(index);
        }

        /// <summary>
        /// Insertion only attaches the expression and raises no change notice here, unlike
        /// replacement.
        /// </summary>
        protected override void InsertItem(int index, EqExpression item) {
            base.InsertItem(index, item);
            if (item != null)
                _condition.AttachExpr(item);
        }
    }
}
