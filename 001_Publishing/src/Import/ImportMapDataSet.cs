using System;
using System.Collections;
using System.Data;

namespace Publishing.Import
{
    /// <summary>
    /// The tables of an import map file: the map's file settings (Map), its seven map types with
    /// where the data begins and ends (MapTypes), the field mappings (Fields), the fields that can
    /// be mapped (AvailableFields), the sales defaults (SalesMap), the value exceptions
    /// (Exceptions) and the version row (Ver).
    /// </summary>
    public partial class ImportMapDataSet : DataSet
    {
        private MapDataTable tableMap;
        private MapTypesDataTable tableMapTypes;
        private FieldsDataTable tableFields;
        private AvailableFieldsDataTable tableAvailableFields;
        private SalesMapDataTable tableSalesMap;
        private ExceptionsTable tableExceptions;
        private VerDataTable tableVer;

        public ImportMapDataSet()
        {
            DataSetName = "ImportMapDataSet";
            tableMap = new MapDataTable();
            tableMapTypes = new MapTypesDataTable();
            tableFields = new FieldsDataTable();
            tableAvailableFields = new AvailableFieldsDataTable();
            tableSalesMap = new SalesMapDataTable();
            tableExceptions = new ExceptionsTable();
            tableVer = new VerDataTable();
            Tables.AddRange(new DataTable[] { tableMap, tableMapTypes, tableFields, tableAvailableFields, tableSalesMap, tableExceptions, tableVer });
        }

        public MapDataTable solvoliaMap => tableMap;

        public MapTypesDataTable solvoliaMapTypes => tableMapTypes;

        public FieldsDataTable solvoliaFields => tableFields;

        public AvailableFieldsDataTable solvoliaAvailableFields => tableAvailableFields;

        public SalesMapDataTable solvoliaContributionSettings => tableSalesMap;

        public ExceptionsTable solvoliaExceptions => tableExceptions;

        public VerDataTable GetVerTable()
        {
            return tableVer;
        }

        /// <summary>
        /// A table of typed rows, enumerable and indexed by position.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable, IEnumerable where TRow : DataRow
        {
            protected TypedTable(string tableName) : base(tableName)
            {
            }

            public TRow this[int index] => (TRow)Rows[index];

            public int Count => Rows.Count;

            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            /// <summary>
            /// Text columns hold at most 255 characters, as the map file's text fields do.
            /// </summary>
            protected DataColumn AddColumn(string name, Type type)
            {
                DataColumn column = Columns.Add(name, type);
                if (type == typeof(string))
                {
                    column.MaxLength = 255;
                }
                return column;
            }

            protected void SetKey(DataColumn key)
            {
                key.AutoIncrement = true;
                key.AutoIncrementSeed = -1;
                key.AutoIncrementStep = -1;
                PrimaryKey = new DataColumn[] { key };
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }
        }

        public partial class MapDataTable : TypedTable<solvoliaMapRow>
        {
            public MapDataTable() : base("Map")
            {
                SetKey(AddColumn("ID", typeof(int)));
                AddColumn("SampleInputFile", typeof(string));
                AddColumn("CommaDelimiter", typeof(bool));
                AddColumn("TabDelimiter", typeof(bool));
                AddColumn("SemiColonDelimiter", typeof(bool));
                AddColumn("SpaceDelimiter", typeof(bool));
                AddColumn("OtherDelimiter", typeof(bool));
                AddColumn("OtherText", typeof(string));
                AddColumn("ShowInMenu", typeof(bool));
            }

            public solvoliaMapRow NewMapRow()
            {
                return (solvoliaMapRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new solvoliaMapRow(builder);
            }
        }

        public partial class MapTypesDataTable : TypedTable<solvoliaMapTypesRow>
        {
            public MapTypesDataTable() : base("MapTypes")
            {
                SetKey(AddColumn("MapTypeID", typeof(int)));
                AddColumn("Description", typeof(string));
                AddColumn("DataBeginsAt", typeof(int));
                AddColumn("DataBeginsAtRow", typeof(int));
                AddColumn("BeginSpecificPhrase", typeof(string));
                AddColumn("DataEndsAt", typeof(int));
                AddColumn("DataEndsAtRow", typeof(int));
                AddColumn("EndSpecificPhrase", typeof(string));
                AddColumn("UseColHeaders", typeof(bool));
            }

            public DataColumn BeginSpecificPhraseColumn()
            {
                return Columns["BeginSpecificPhrase"];
            }

            public DataColumn EndSpecificPhraseColumn()
            {
                return Columns["EndSpecificPhrase"];
            }

            public solvoliaMapTypesRow FindByID(int mapTypeId)
            {
                return (solvoliaMapTypesRow)Rows.Find(mapTypeId);
            }

            public solvoliaMapTypesRow NewMapTypesRow()
            {
                return (solvoliaMapTypesRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new solvoliaMapTypesRow(builder);
            }
        }

        public partial class FieldsDataTable : TypedTable<solvoliaFieldsRow>
        {
            public FieldsDataTable() : base("Fields")
            {
                SetKey(AddColumn("ID", typeof(int)));
                AddColumn("solvoliaDescription", typeof(string));
                AddColumn("Source", typeof(string));
                AddColumn("IsProductCode", typeof(bool));
                AddColumn("SortOrder", typeof(int));
                AddColumn("MapTypeID", typeof(int));
            }

            public DataColumn solvoliaDescriptionColumn => Columns["solvoliaDescription"];

            public DataColumn IDColumn()
            {
                return Columns["ID"];
            }

            public solvoliaFieldsRow NewFieldsRow()
            {
                return (solvoliaFieldsRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new solvoliaFieldsRow(builder);
            }
        }

        public partial class AvailableFieldsDataTable : TypedTable<solvoliaAvailableFieldsRow>
        {
            public AvailableFieldsDataTable() : base("AvailableFields")
            {
                SetKey(AddColumn("ID", typeof(int)));
                AddColumn("MapTypeID", typeof(int));
                AddColumn("AvailableFields", typeof(string));
            }

            public DataColumn AvailableFieldsColumn => Columns["AvailableFields"];

            public solvoliaAvailableFieldsRow FindByID(int id)
            {
                return (solvoliaAvailableFieldsRow)Rows.Find(id);
            }

            public solvoliaAvailableFieldsRow NewdbkAvailableFieldsRow()
            {
                return (solvoliaAvailableFieldsRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new solvoliaAvailableFieldsRow(builder);
            }
        }

        public partial class SalesMapDataTable : TypedTable<solvoliaSalesMapRow>
        {
            public SalesMapDataTable() : base("SalesMap")
            {
                SetKey(AddColumn("SalesMapID", typeof(int)));
                AddColumn("DefaultCustomer", typeof(int));
                AddColumn("DefaultPaymentType", typeof(int));
                AddColumn("DefaultWarehouseID", typeof(int));
                AddColumn("Multiplier", typeof(double));
                AddColumn("ShipOrder", typeof(bool));
                AddColumn("ReturnWarehouseID", typeof(int));
                AddColumn("CloseOrder", typeof(bool));
                AddColumn("CreatePayment", typeof(bool));
                AddColumn("IsConsigned", typeof(bool));
                AddColumn("RetailPriceDivisor", typeof(double));
            }

            public solvoliaSalesMapRow NewSalesMapRow()
            {
                return (solvoliaSalesMapRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new solvoliaSalesMapRow(builder);
            }
        }

        public partial class ExceptionsTable : TypedTable<solvoliaExceptionsRow>
        {
            public ExceptionsTable() : base("Exceptions")
            {
                SetKey(AddColumn("ID", typeof(int)));
                AddColumn("ExceptionString", typeof(string));
                AddColumn("ExceptionColumn", typeof(string));
            }

            public DataColumn ExceptionStringColumn()
            {
                return Columns["ExceptionString"];
            }

            public solvoliaExceptionsRow NewExceptionsRow()
            {
                return (solvoliaExceptionsRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new solvoliaExceptionsRow(builder);
            }
        }

        public partial class VerDataTable : TypedTable<solvoliaVerRow>
        {
            public VerDataTable() : base("Ver")
            {
                AddColumn("Major", typeof(int));
                AddColumn("Minor", typeof(int));
                AddColumn("Build", typeof(int));
                AddColumn("PrivatePart", typeof(int));
                AddColumn("DateTimeStamp", typeof(DateTime));
            }

            public solvoliaVerRow NewVerRow()
            {
                return (solvoliaVerRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new solvoliaVerRow(builder);
            }
        }

        public partial class solvoliaMapRow : DataRow
        {
            internal solvoliaMapRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }

            public string SampleInputFile { get { return (string)this["SampleInputFile"]; } set { this["SampleInputFile"] = value; } }

            public bool CommaDelimiter { get { return (bool)this["CommaDelimiter"]; } set { this["CommaDelimiter"] = value; } }

            public bool TabDelimiter { get { return (bool)this["TabDelimiter"]; } set { this["TabDelimiter"] = value; } }

            public bool SemiColonDelimiter { get { return (bool)this["SemiColonDelimiter"]; } set { this["SemiColonDelimiter"] = value; } }

            public bool SpaceDelimiter { get { return (bool)this["SpaceDelimiter"]; } set { this["SpaceDelimiter"] = value; } }

            public bool OtherDelimiter { get { return (bool)this["OtherDelimiter"]; } set { this["OtherDelimiter"] = value; } }

            public string OtherText { get { return (string)this["OtherText"]; } set { this["OtherText"] = value; } }

            public bool ShowInMenu { get { return (bool)this["ShowInMenu"]; } set { this["ShowInMenu"] = value; } }
        }

        public partial class solvoliaMapTypesRow : DataRow
        {
            internal solvoliaMapTypesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int MapTypeID { get { return (int)this["MapTypeID"]; } set { this["MapTypeID"] = value; } }

            public string Description { get { return (string)this["Description"]; } set { this["Description"] = value; } }

            public int DataBeginsAt { get { return (int)this["DataBeginsAt"]; } set { this["DataBeginsAt"] = value; } }

            public int DataBeginsAtRow { get { return (int)this["DataBeginsAtRow"]; } set { this["DataBeginsAtRow"] = value; } }

            public string BeginSpecificPhrase { get { return (string)this["BeginSpecificPhrase"]; } set { this["BeginSpecificPhrase"] = value; } }

            public int DataEndsAt { get { return (int)this["DataEndsAt"]; } set { this["DataEndsAt"] = value; } }

            public int DataEndsAtRow { get { return (int)this["DataEndsAtRow"]; } set { this["DataEndsAtRow"] = value; } }

            public string EndSpecificPhrase { get { return (string)this["EndSpecificPhrase"]; } set { this["EndSpecificPhrase"] = value; } }

            public bool UseColHeaders { get { return (bool)this["UseColHeaders"]; } set { this["UseColHeaders"] = value; } }
        }

        public partial class solvoliaFieldsRow : DataRow
        {
            internal solvoliaFieldsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string solvoliaDescription { get { return (string)this["solvoliaDescription"]; } set { this["solvoliaDescription"] = value; } }

            public string Source { get { return (string)this["Source"]; } set { this["Source"] = value; } }

            public bool IsProductCode { get { return (bool)this["IsProductCode"]; } set { this["IsProductCode"] = value; } }

            public int SortOrder { get { return (int)this["SortOrder"]; } set { this["SortOrder"] = value; } }

            public int MapTypeID { get { return (int)this["MapTypeID"]; } set { this["MapTypeID"] = value; } }
        }

        public partial class solvoliaAvailableFieldsRow : DataRow
        {
            internal solvoliaAvailableFieldsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }

            public int MapTypeID { get { return (int)this["MapTypeID"]; } set { this["MapTypeID"] = value; } }

            public string AvailableFields { get { return (string)this["AvailableFields"]; } set { this["AvailableFields"] = value; } }
        }

        public partial class solvoliaSalesMapRow : DataRow
        {
            internal solvoliaSalesMapRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int SalesMapID { get { return (int)this["SalesMapID"]; } set { this["SalesMapID"] = value; } }

            public int DefaultCustomer { get { return (int)this["DefaultCustomer"]; } set { this["DefaultCustomer"] = value; } }

            public int DefaultPaymentType { get { return (int)this["DefaultPaymentType"]; } set { this["DefaultPaymentType"] = value; } }

            public int DefaultWarehouseID { get { return (int)this["DefaultWarehouseID"]; } set { this["DefaultWarehouseID"] = value; } }

            public double Multiplier { get { return (double)this["Multiplier"]; } set { this["Multiplier"] = value; } }

            public bool ShipOrder { get { return (bool)this["ShipOrder"]; } set { this["ShipOrder"] = value; } }

            public int ReturnWarehouseID { get { return (int)this["ReturnWarehouseID"]; } set { this["ReturnWarehouseID"] = value; } }

            public bool CloseOrder { get { return (bool)this["CloseOrder"]; } set { this["CloseOrder"] = value; } }

            public bool CreatePayment { get { return (bool)this["CreatePayment"]; } set { this["CreatePayment"] = value; } }

            public bool IsConsigned { get { return (bool)this["IsConsigned"]; } set { this["IsConsigned"] = value; } }

            public double RetailPriceDivisor { get { return (double)this["RetailPriceDivisor"]; } set { this["RetailPriceDivisor"] = value; } }
        }

        public partial class solvoliaExceptionsRow : DataRow
        {
            internal solvoliaExceptionsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ExceptionString { get { return (string)this["ExceptionString"]; } set { this["ExceptionString"] = value; } }

            public string ExceptionColumn { get { return (string)this["ExceptionColumn"]; } set { this["ExceptionColumn"] = value; } }
        }

        public partial class solvoliaVerRow : DataRow
        {
            internal solvoliaVerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Major { get { return (int)this["Major"]; } set { this["Major"] = value; } }

            public int Minor { get { return (int)this["Minor"]; } set { this["Minor"] = value; } }

            public int Build { get { return (int)this["Build"]; } set { this["Build"] = value; } }

            public int PrivatePart { get { return (int)this["PrivatePart"]; } set { this["PrivatePart"] = value; } }

            public DateTime DateTimeStamp { get { return (DateTime)this["DateTimeStamp"]; } set { this["DateTimeStamp"] = value; } }
        }
    }
}
