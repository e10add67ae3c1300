/// <summary>
/// One bracketed name of a report query. A prompted parameter is written as
/// [Schema;Category;Value;Argument,Argument...]: the label shown, the value type, the default
/// value and the choices offered. A name without ';' (a column name of the query) is not shown
/// and its Value is the bracketed name itself, so the query text keeps it unchanged.
/// Extra holds the value the user entered; empty means the default Value applies.
/// </summary>
public sealed class ColumnDescriptor
{
    private const char Separator = ';';

    internal readonly string SourceName;
    internal readonly string Schema;
    internal readonly string Category;
    internal readonly string Value;
    internal readonly string[] Arguments;
    internal readonly bool IsVisible;
    internal string Extra = string.Empty;

    internal ColumnDescriptor(string sourceName)
    {
        SourceName = sourceName;
        string[] parts = sourceName.Split(Separator);
        IsVisible = parts.Length > 1;
        Schema = parts[0];
        Category = IsVisible ? parts[1] : string.Empty;
        if (!IsVisible)
        {
            Value = "[" + sourceName + "]";
        }
        else if (parts.Length > 2)
        {
            Value = parts[2];
        }
        else
        {
            Value = string.Empty;
        }
        Arguments = parts.Length > 3 ? parts[3].Split(',') : new string[0];
    }
}
