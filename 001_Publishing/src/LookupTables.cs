/*
 * Holds twelve shared static tables that map string keys to integer codes. None is created here,
 * so each stays null until it is assigned.
 */
using System.Collections.Generic;

/// <summary>
/// Every field is static, so all callers read and write the same table instances.
/// </summary>
internal sealed class LookupTables
{
    internal static Dictionary<string, int> ColumnCodes;
    internal static Dictionary<string, int> TypeCodes;
    internal static Dictionary<string, int> StatusCodes;
    internal static Dictionary<string, int> RegionCodes;
    internal static Dictionary<string, int> LanguageCodes;
    internal static Dictionary<string, int> CurrencyCodes;
    internal static Dictionary<string, int> CountryCodes;
    internal static Dictionary<string, int> UnitCodes;
    internal static Dictionary<string, int> ChannelCodes;
    internal static Dictionary<string, int> CategoryCodes;
    internal static Dictionary<string, int> PriorityCodes;
    internal static Dictionary<string, int> FormatCodes;
}
