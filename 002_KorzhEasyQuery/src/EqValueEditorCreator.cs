/*
 * Maps an editor tag to a new value editor: SQLLIST gives a list-box SQL list editor, SUBQUERY a
 * subquery editor, and any other tag gives null.
 */
using EasyData;

namespace Korzh.EasyQuery
{
    public class EqValueEditorCreator : IValueEditorCreator
    {
        public ValueEditor Create(string tag)
        {
            switch (tag)
            {
                case "SQLLIST": return new SqlListValueEditor { ControlType = "LISTBOX" };
                case "SUBQUERY": return new SubQueryValueEditor();
                default: return null;
            }
        }
    }
}
