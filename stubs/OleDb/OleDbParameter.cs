// Stands in for System.Data.OleDb.OleDbParameter and OleDbType: a positional ('?') parameter handed on
// to SQLite by the OleDbCommand stand-in.
using System.Data.Common;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        SmallInt = 2,
        Integer = 3,
        Single = 4,
        Double = 5,
        Currency = 6,
        Date = 7,
        Boolean = 11,
        Variant = 12,
        Decimal = 14,
        TinyInt = 16,
        UnsignedTinyInt = 17,
        UnsignedSmallInt = 18,
        UnsignedInt = 19,
        BigInt = 20,
        UnsignedBigInt = 21,
        Filetime = 64,
        Guid = 72,
        Binary = 128,
        Char = 129,
        Numeric = 131,
        DBDate = 133,
        DBTime = 134,
        DBTimeStamp = 135,
        PropVariant = 138,
        VarNumeric = 139,
        VarChar = 200,
        LongVarChar = 201,
        VarWChar = 202,
        LongVarWChar = 203,
        VarBinary = 204,
        LongVarBinary = 205,
    }

    public sealed class OleDbParameter : DbParameter, ICloneable
    {
        OleDbType oleDbType = OleDbType.VarWChar;
        DbType dbType = DbType.String;
        string parameterName = string.Empty;
        string sourceColumn = string.Empty;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
        {
            ParameterName = parameterName;
            OleDbType = dbType;
            Size = size;
            Direction = direction;
            Precision = precision;
            Scale = scale;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
            SourceColumnNullMapping = sourceColumnNullMapping;
            Value = value;
        }

        public OleDbType OleDbType
        {
            get { return oleDbType; }
            set
            {
                oleDbType = value;
                dbType = ToDbType(value);
            }
        }

        public override DbType DbType
        {
            get { return dbType; }
            set
            {
                dbType = value;
                oleDbType = ToOleDbType(value);
            }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value ?? string.Empty; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return sourceColumn; }
            set { sourceColumn = value ?? string.Empty; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        public new byte Precision { get; set; }

        public new byte Scale { get; set; }

        public override void ResetDbType()
        {
            OleDbType = OleDbType.VarWChar;
        }

        public OleDbParameter Clone()
        {
            return (OleDbParameter)MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        public override string ToString()
        {
            return ParameterName;
        }

        static DbType ToDbType(OleDbType type)
        {
            switch (type)
            {
                case OleDbType.SmallInt: return DbType.Int16;
                case OleDbType.Integer: return DbType.Int32;
                case OleDbType.BigInt: return DbType.Int64;
                case OleDbType.TinyInt: return DbType.SByte;
                case OleDbType.UnsignedTinyInt: return DbType.Byte;
                case OleDbType.UnsignedSmallInt: return DbType.UInt16;
                case OleDbType.UnsignedInt: return DbType.UInt32;
                case OleDbType.UnsignedBigInt: return DbType.UInt64;
                case OleDbType.Single: return DbType.Single;
                case OleDbType.Double: return DbType.Double;
                case OleDbType.Currency: return DbType.Currency;
                case OleDbType.Decimal:
                case OleDbType.Numeric:
                case OleDbType.VarNumeric: return DbType.Decimal;
                case OleDbType.Boolean: return DbType.Boolean;
                case OleDbType.Guid: return DbType.Guid;
                case OleDbType.Date:
                case OleDbType.DBDate:
                case OleDbType.DBTimeStamp:
                case OleDbType.Filetime: return DbType.DateTime;
                case OleDbType.DBTime: return DbType.Time;
                case OleDbType.Binary:
                case OleDbType.VarBinary:
                case OleDbType.LongVarBinary: return DbType.Binary;
                case OleDbType.Char:
                case OleDbType.VarChar:
                case OleDbType.LongVarChar: return DbType.AnsiString;
                case OleDbType.Variant:
                case OleDbType.PropVariant: return DbType.Object;
                default: return DbType.String;
            }
        }

        static OleDbType ToOleDbType(DbType type)
        {
            switch (type)
            {
                case DbType.Int16: return OleDbType.SmallInt;
                case DbType.Int32: return OleDbType.Integer;
                case DbType.Int64: return OleDbType.BigInt;
                case DbType.SByte: return OleDbType.TinyInt;
                case DbType.Byte: return OleDbType.UnsignedTinyInt;
                case DbType.UInt16: return OleDbType.UnsignedSmallInt;
                case DbType.UInt32: return OleDbType.UnsignedInt;
                case DbType.UInt64: return OleDbType.UnsignedBigInt;
                case DbType.Single: return OleDbType.Single;
                case DbType.Double: return OleDbType.Double;
                case DbType.Currency: return OleDbType.Currency;
                case DbType.Decimal:
                case DbType.VarNumeric: return OleDbType.Decimal;
                case DbType.Boolean: return OleDbType.Boolean;
                case DbType.Guid: return OleDbType.Guid;
                case DbType.Date:
                case DbType.DateTime:
                case DbType.DateTime2:
                case DbType.DateTimeOffset: return OleDbType.Date;
                case DbType.Time: return OleDbType.DBTime;
                case DbType.Binary: return OleDbType.LongVarBinary;
                case DbType.AnsiString:
                case DbType.AnsiStringFixedLength: return OleDbType.VarChar;
                case DbType.Object: return OleDbType.Variant;
                default: return OleDbType.VarWChar;
            }
        }
    }
}
