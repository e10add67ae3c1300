using System;
using System.Collections.Generic;

/// <summary>
/// Orders titles made by ProductEditor.DecorateTitle, "[media] title", by the title first and the
/// bracketed prefix second, so all media of one title stand together.
/// </summary>
internal sealed class BracketPrefixComparer : IComparer<string>
{
    public int Compare(string x, string y)
    {
        int result = string.Compare(StripPrefix(x), StripPrefix(y), StringComparison.CurrentCultureIgnoreCase);
        if (result == 0)
        {
            result = string.Compare(x, y, StringComparison.CurrentCulture);
        }
        return result;
    }

    private static string StripPrefix(string text)
    {
        if (text.StartsWith("["))
        {
            int end = text.IndexOf(']');
            if (end > 0)
            {
                return text.Substring(end + 1).TrimStart();
            }
        }
        return text;
    }
}
