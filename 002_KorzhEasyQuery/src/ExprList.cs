using System.Collections.ObjectModel;

namespace Korzh.EasyQuery {
    /// <summary>
    /// A collection of <c>EqExpression</c> objects.
    /// Inherited from <c>Collection&lt;EqExpression&gt;</c>
    /// </summary>
    public class ExprList : Collection<EqExpression> {
    }
}
