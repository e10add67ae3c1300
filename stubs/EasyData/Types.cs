// Stands in for the outside EasyData library (not served by any registry): data types, option bits
// and conversions, only the members that 002_KorzhEasyQuery calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace EasyData
{
    public enum DataType
    {
        Unknown, String, Byte, Word, Int32, Int64, Bool, Float, Currency, BCD, Date, Time, DateTime, Autoinc, Guid
    }

    public enum SortDirection
    {
        None, Ascending, Descending
    }

    public enum EntityAttrKind
    {
        Data, Virtual, Lookup
    }

    /// <summary>
    /// A set of option bits that converts to and from ulong.
    /// </summary>
    public class BitOptions
    {
        private readonly ulong _value;

        /// <summary>
        /// Asks a reader for the descriptive parts only (bit 2, the description bit of queries).
        /// </summary>
        public static readonly ulong FetchDetails = 1ul << 2;

        /// <summary>
        /// Asks a writer to include the expressions of attributes.
        /// </summary>
        public static readonly ulong ProcessExpr = 1ul << 32;

        public BitOptions(ulong value)
        {
            _value = value;
        }

        public bool Contains(ulong option) => (_value & option) == option;

        public static implicit operator BitOptions(ulong value) => new BitOptions(value);

        public static implicit operator ulong(BitOptions options) => options._value;
    }

    public class DataTypeList : List<DataType>
    {
        public DataTypeList() { }

        public DataTypeList(IEnumerable<DataType> collection) : base(collection) { }

        /// <summary>
        /// Types whose values can be compared as ranges: numbers, dates and times.
        /// </summary>
        public static DataTypeList RangeDataTypes { get; } = new DataTypeList(new[] {
            DataType.Byte, DataType.Word, DataType.Int32, DataType.Int64, DataType.Float, DataType.Currency,
            DataType.BCD, DataType.Date, DataType.Time, DataType.DateTime, DataType.Autoinc });
    }

    public static class CommonExtensions
    {
        /// <summary>
        /// Parses a data type name, ignoring case; an unknown name gives Unknown.
        /// </summary>
        public static DataType StrToDataType(this string s)
        {
            return Enum.TryParse(s, true, out DataType result) ? result : DataType.Unknown;
        }

        public static DataType IntToDataType(this int value)
        {
            return Enum.IsDefined(typeof(DataType), value) ? (DataType)value : DataType.Unknown;
        }
    }

    public static class DataUtils
    {
        private static string InternalFormat(DataType dataType)
        {
            switch (dataType) {
                case DataType.Date: return "yyyy-MM-dd";
                case DataType.Time: return "HH:mm:ss";
                default: return "yyyy-MM-dd'T'HH:mm:ss";
            }
        }

        public static string DateTimeToInternalFormat(DateTime dt, DataType dataType)
        {
            return dt.ToString(InternalFormat(dataType), CultureInfo.InvariantCulture);
        }

        public static DateTime InternalFormatToDateTime(string value, DataType dataType)
        {
            if (DateTime.TryParseExact(value, InternalFormat(dataType), CultureInfo.InvariantCulture, DateTimeStyles.None, out var result))
                return result;
            return DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        public static DataType GetDataTypeBySystemType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(char)) return DataType.String;
            if (type == typeof(byte) || type == typeof(sbyte)) return DataType.Byte;
            if (type == typeof(short) || type == typeof(ushort)) return DataType.Word;
            if (type == typeof(int) || type == typeof(uint)) return DataType.Int32;
            if (type == typeof(long) || type == typeof(ulong)) return DataType.Int64;
            if (type == typeof(bool)) return DataType.Bool;
            if (type == typeof(float) || type == typeof(double)) return DataType.Float;
            if (type == typeof(decimal)) return DataType.Currency;
            if (type == typeof(DateTime) || type == typeof(DateTimeOffset)) return DataType.DateTime;
            if (type == typeof(TimeSpan)) return DataType.Time;
            if (type == typeof(Guid)) return DataType.Guid;
            return DataType.Unknown;
        }
    }
}

namespace EasyData.Aggregation
{
    public class AggregationSettings
    {
        public List<DataGroup> Groups { get; } = new List<DataGroup>();

        public List<DataAggregate> Aggregates { get; } = new List<DataAggregate>();

        public bool UseGrandTotals { get; set; }
    }

    public class DataGroup
    {
        public List<string> Columns { get; set; } = new List<string>();
    }

    public class DataAggregate
    {
        public string ColId { get; set; }

        public string FuncId { get; set; }
    }
}
