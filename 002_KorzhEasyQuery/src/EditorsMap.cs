/*
 * Maps operators to value editors. FindEditor scans the entries in insertion order and returns the
 * first editor whose operator list contains the requested operator, or null when none does.
 */
namespace Korzh.EasyQuery
{
    public class EditorsMap : System.Collections.ObjectModel.Collection<ValueEditorEntry>
    {
        public void AddEditor(EasyData.ValueEditor editor)
        {
            // The new entry's operator list starts empty, so FindEditor skips this entry until
            // operators are added to entry.Operators.
            ValueEditorEntry entry = new ValueEditorEntry();
            entry.Editor = editor;
            base.Add(entry);
        }

        public EasyData.ValueEditor FindEditor(Operator op, EasyData.DataType type)
        {
            foreach (var entry in this)
            {
                if (entry.Operators.IndexOf(op) >= 0)
                {
                    // Type is readonly and the constructor sets it to Unknown, so this check
                    // passes for every entry and only the operator decides.
                    if (type == entry.Type || entry.Type == EasyData.DataType.Unknown)
                        return entry.Editor;
                }
            }

            return null;
        }
    }

    public class ValueEditorEntry
    {
        public readonly OperatorList Operators;
        public readonly EasyData.DataType Type;
        public EasyData.ValueEditor Editor { get; set; }

        public ValueEditorEntry()
        {
            Operators = new OperatorList();
            Type = EasyData.DataType.Unknown;
            Editor = null;
        }
    }
}
