using System.Collections.ObjectModel;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// A collection of <see cref="Condition" />.
    /// </summary>
    public class ConditionList : Collection<Condition>
    {
        /// <summary>
        /// Returns a condition that contains the attribute given as a parameter.
        /// </summary>
        /// <param name="attr">Attribute to be found in a collection of conditions</param>
        public Condition FindByAttr(EntityAttr attr)
        {
            // Searches each top-level condition in order, letting FindCondByAttr look inside it;
            // the first non-null match wins, so earlier conditions take precedence.
            foreach(Condition c in this)
            {
                Condition result = c.FindCondByAttr(attr);
                if (result != null)
                    return result;
            }

            // An empty list, or no match anywhere, yields null rather than throwing.
            return null;
        }
    }
}
