using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

using EasyData;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// Helpers shared by the library: text comparison, XML reading, special dates and macros, parsing.
    /// </summary>
    public static class Utils
    {
        private static int _idCounter;

        /// <summary>
        /// A macro reference such as ${{Today}}; group 1 is its name.
        /// </summary>
        public static readonly Regex MacroRegex = new Regex(@"\$\{\{(\w+)\}\}");

        public static bool TextEq(this string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the text inside the current element and leaves the reader on its end tag (or on the
        /// element itself when it is empty), so a caller's Read() goes on with the next node.
        /// </summary>
        public static string GetElementContentAsString(this XmlReader reader)
        {
            reader.MoveToElement();
            if (reader.IsEmptyElement)
                return "";
            var sb = new StringBuilder();
            int depth = reader.Depth;
            while (reader.Read() && !(reader.NodeType == XmlNodeType.EndElement && reader.Depth == depth)) {
                if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA
                    || reader.NodeType == XmlNodeType.Whitespace || reader.NodeType == XmlNodeType.SignificantWhitespace)
                    sb.Append(reader.Value);
            }
            return sb.ToString();
        }

        public static bool MoveToAttribute(XmlReader reader, string name)
        {
            while (reader.MoveToNextAttribute()) {
                if (reader.Name.TextEq(name))
                    return true;
            }
            return false;
        }

        public static DateTime GetSpecialDateValue(SpecialDateTime sdt, bool useUtc)
        {
            var today = (useUtc ? DateTime.UtcNow : DateTime.Now).Date;
            var firstDayOfWeek = today.AddDays(-(((int)today.DayOfWeek - (int)Thread.CurrentThread.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7));
            var firstDayOfMonth = new DateTime(today.Year, today.Month, 1);
            switch (sdt) {
                case SpecialDateTime.FirstDayOfWeek: return firstDayOfWeek;
                case SpecialDateTime.FirstDayOfPrevWeek: return firstDayOfWeek.AddDays(-7);
                case SpecialDateTime.FirstDayOfMonth: return firstDayOfMonth;
                case SpecialDateTime.FirstDayOfPrevMonth: return firstDayOfMonth.AddMonths(-1);
                case SpecialDateTime.FirstDayOfYear: return new DateTime(today.Year, 1, 1);
                case SpecialDateTime.FirstDayOfPrevYear: return new DateTime(today.Year - 1, 1, 1);
                default: return today;
            }
        }

        /// <summary>
        /// The date a special date name stands for; an unknown name gives today.
        /// </summary>
        public static DateTime GetSpecialDateByName(string name, bool useUtc)
        {
            Enum.TryParse(name, true, out SpecialDateTime sdt);
            return GetSpecialDateValue(sdt, useUtc);
        }

        /// <summary>
        /// True when the whole value is one macro reference; name gets the macro's name.
        /// </summary>
        public static bool MatchMacro(string value, out string name)
        {
            var match = MacroRegex.Match(value ?? "");
            name = match.Success && match.Length == value.Length ? match.Groups[1].Value : null;
            return name != null;
        }

        public static DataKind DataKindByName(string name)
        {
            return Enum.TryParse(name, true, out DataKind kind) ? kind : DataKind.Scalar;
        }

        public static Type GetSystemTypeByDataType(DataType dt)
        {
            switch (dt) {
                case DataType.String: return typeof(string);
                case DataType.Byte: return typeof(byte);
                case DataType.Word: return typeof(short);
                case DataType.Int32:
                case DataType.Autoinc: return typeof(int);
                case DataType.Int64: return typeof(long);
                case DataType.Bool: return typeof(bool);
                case DataType.Float: return typeof(double);
                case DataType.Currency:
                case DataType.BCD: return typeof(decimal);
                case DataType.Date:
                case DataType.DateTime: return typeof(DateTime);
                case DataType.Time: return typeof(TimeSpan);
                case DataType.Guid: return typeof(Guid);
                default: return typeof(object);
            }
        }

        /// <summary>
        /// Reads a date in the old stored form (month/day/year, then an optional time).
        /// </summary>
        public static DateTime OldFormatToDateTime(string s)
        {
            return DateTime.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when a value of one type can stand where the other is expected: the same type, an
        /// unknown type, or both strings of digits (numbers) or both dates and times.
        /// </summary>
        public static bool IsConvertedTo(DataType from, DataType to)
        {
            if (from == to || from == DataType.Unknown || to == DataType.Unknown)
                return true;
            bool IsDate(DataType t) => t == DataType.Date || t == DataType.Time || t == DataType.DateTime;
            if (IsDate(from) || IsDate(to))
                return IsDate(from) && IsDate(to);
            return DataTypeList.RangeDataTypes.Contains(from) && DataTypeList.RangeDataTypes.Contains(to);
        }

        public static string GenerateId(string prefix)
        {
            return prefix + Interlocked.Increment(ref _idCounter).ToString(CultureInfo.InvariantCulture);
        }

        public static int SafeParseInt(string s, int def)
        {
            return int.TryParse(s, out var result) ? result : def;
        }

        public static bool SafeParseBool(string s, bool def)
        {
            return bool.TryParse(s, out var result) ? result : def;
        }

        /// <summary>
        /// Keeps letters, digits and underscores and puts an underscore for anything else.
        /// </summary>
        public static string StrToIdentifier(string s)
        {
            var sb = new StringBuilder(s.Length);
            foreach (var ch in s)
                sb.Append(char.IsLetterOrDigit(ch) || ch == '_' ? ch : '_');
            return sb.ToString();
        }

        public static bool IsInheritedFrom(this Type type, Type baseType)
        {
            return baseType.GetTypeInfo().IsAssignableFrom(type.GetTypeInfo());
        }
    }
}
