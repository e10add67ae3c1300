/*
 * Splits a string into its leading text and the run of numeric characters at its end, scanning
 * backwards: "Item12" gives {"Item", "12"}, and an all-digit or empty input leaves the first part
 * empty.
 */
using System.Windows.Forms;

internal sealed partial class DatabaseUpgrader {
    public static string[] SplitTrailingNumber( string toSplit)
    {
        string[] returnValue = new string[2] { string.Empty, string.Empty };
        for (int index = toSplit.Length; index > 0; --index)
        {
            if (char.IsNumber(toSplit[index - 1]))
                returnValue[1] = toSplit[index - 1] + returnValue[1];
            else
            {
                returnValue[0] = toSplit.Substring(0, index);
                index = -1;
            }
        }
        return returnValue;
    }
}
