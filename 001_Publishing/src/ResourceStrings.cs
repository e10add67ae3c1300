using System.Globalization;

// The program's own texts are not part of the source: each call site keeps only the id of its text.
// ResolveString returns the id's own decimal text in place of the hidden one.
public static class ResourceStrings
{
    public static string ResolveString(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
