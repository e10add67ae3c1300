/// <summary>
/// An entry of a combo box: the value it stands for and the text it shows.
/// </summary>
internal sealed class ListItem
{
    internal ListItem(object value, string text)
    {
        Value = value;
        Text = text;
    }

    internal object Value { get; private set; }

    internal string Text { get; private set; }

    public override string ToString()
    {
        return Text;
    }
}
