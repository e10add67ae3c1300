namespace Publishing {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {

        public sealed partial class ONIXCodeListTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ONIX_CodeListRowDeleting != null)) {
                    this.ONIX_CodeListRowDeleting(this, new ONIX_CodeListRowChangeEvent(((ONIX_CodeListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOnixCodeListRow(ONIX_CodeListRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet schemaSet) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PublishingDataSet ds = new PublishingDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ONIX_CodeListDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (schemaSet.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = schemaSet.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                schemaSet.Add(dsSchema);
                global::System.Xml.Schema.XmlSchemaComplexType xmlSchemaComplexType = type;
                return xmlSchemaComplexType;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class PaymentTermsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaPaymentTermsRow paymentTermsRow;

            private global::System.Data.DataRowAction action;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentTermsRowChangeEvent(solvoliaPaymentTermsRow row, global::System.Data.DataRowAction rowAction) {
                this.paymentTermsRow = row;
                this.action = rowAction;
            }

            public solvoliaPaymentTermsRow GetPaymentTermsRow() {
                return this.paymentTermsRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.action;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ProductInfoRowChangeEvent : global::System.EventArgs {
            
            private solvoliaProductInfoRow productInfoRow;

            private global::System.Data.DataRowAction action;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductInfoRowChangeEvent(solvoliaProductInfoRow row, global::System.Data.DataRowAction rowAction) {
                this.productInfoRow = row;
                this.action = rowAction;
            }

            public solvoliaProductInfoRow GetProductInfoRow() {
                return this.productInfoRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.action;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ProductInfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn idColumn;
            
            private global::System.Data.DataColumn textColumn2;
            
            private global::System.Data.DataColumn textColumn3;
            
            private global::System.Data.DataColumn textColumn4;
            
            private global::System.Data.DataColumn numberColumn5;
            
            private global::System.Data.DataColumn numberColumn6;
            
            private global::System.Data.DataColumn textColumn7;
            
            private global::System.Data.DataColumn intColumn8;
            
            private global::System.Data.DataColumn intColumn9;
            
            private global::System.Data.DataColumn intColumn10;
            
            private global::System.Data.DataColumn flagColumn11;
            
            private global::System.Data.DataColumn textColumn12;
            
            private global::System.Data.DataColumn textColumn13;
            
            private global::System.Data.DataColumn dateColumn14;
            
            private global::System.Data.DataColumn textColumn15;
            
            private global::System.Data.DataColumn textColumn16;
            
            private global::System.Data.DataColumn textColumn17;
            
            private global::System.Data.DataColumn numberColumn18;
            
            private global::System.Data.DataColumn numberColumn19;
            
            private global::System.Data.DataColumn numberColumn20;
            
            private global::System.Data.DataColumn numberColumn21;
            
            private global::System.Data.DataColumn numberColumn22;
            
            private global::System.Data.DataColumn numberColumn23;
            
            private global::System.Data.DataColumn numberColumn24;
            
            private global::System.Data.DataColumn flagColumn25;

            private global::System.Data.DataColumn intColumn26;
            
            private global::System.Data.DataColumn flagColumn27;
            
            private global::System.Data.DataColumn intColumn28;
            
            private global::System.Data.DataColumn textColumn29;
            
            private global::System.Data.DataColumn flagColumn30;
            
            private global::System.Data.DataColumn flagColumn31;
            
            private global::System.Data.DataColumn textColumn32;
            
            private global::System.Data.DataColumn intColumn33;

            private global::System.Data.DataColumn intColumn34;

            private ProductInfoRowChangeEventHandler productInfoRowChangingHandler;
            
            private ProductInfoRowChangeEventHandler productInfoRowChangedHandler;
            
            private ProductInfoRowChangeEventHandler productInfoRowDeletingHandler;
            
            private ProductInfoRowChangeEventHandler productInfoRowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductInfoDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285385496);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ProductInfoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn GetIdColumn() {
                return this.idColumn;
            }
            
            public global::System.Data.DataColumn GetISBNColumn() {
                return this.textColumn2;
            }
            
            public global::System.Data.DataColumn GetTitleColumn() {
                return this.textColumn3;
            }

            public global::System.Data.DataColumn GetSubTitleColumn() {
                return this.textColumn4;
            }
            
            public global::System.Data.DataColumn GetRetailPriceColumn() {
                return this.numberColumn5;
            }
            
            public global::System.Data.DataColumn GetWeightColumn() {
                return this.numberColumn6;
            }
            
            public global::System.Data.DataColumn GetNotesColumn() {
                return this.textColumn7;
            }

            public global::System.Data.DataColumn GetDefaultWarehouseNameIDColumn() {
                return this.intColumn8;
            }
            
            public global::System.Data.DataColumn GetWeightTypeColumn() {
                return this.intColumn9;
            }
            
            public global::System.Data.DataColumn GetProductTypeIDColumn() {
                return this.intColumn10;
            }
            
            public global::System.Data.DataColumn GetInActiveColumn() {
                return this.flagColumn11;
            }
            
            public global::System.Data.DataColumn GetOnixMediaTypeColumn() {
                return this.textColumn12;
            }

            public global::System.Data.DataColumn GetOnixEBookTypeColumn() {
                return this.textColumn13;
            }
            
            public global::System.Data.DataColumn GetPublicationDateColumn() {
                return this.dateColumn14;
            }
            
            public global::System.Data.DataColumn GetOnixEditionColumn() {
                return this.textColumn15;
            }
            
            public global::System.Data.DataColumn GetEditionNumberColumn() {
                return this.textColumn16;
            }
            
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.textColumn17;
            }

            public global::System.Data.DataColumn GetProductHeightColumn() {
                return this.numberColumn18;
            }
            
            public global::System.Data.DataColumn GetProductLengthColumn() {
                return this.numberColumn19;
            }
            
            public global::System.Data.DataColumn GetProductWidthColumn() {
                return this.numberColumn20;
            }
            
            public global::System.Data.DataColumn GetProductsPerCartonColumn() {
                return this.numberColumn21;
            }
            
            public global::System.Data.DataColumn GetCartonHeightColumn() {
                return this.numberColumn22;
            }

            public global::System.Data.DataColumn GetCartonLengthColumn() {
                return this.numberColumn23;
            }
            
            public global::System.Data.DataColumn GetCartonWidthColumn() {
                return this.numberColumn24;
            }
            
            public global::System.Data.DataColumn GetCanOverrideColumn() {
                return this.flagColumn25;
            }
            
            public global::System.Data.DataColumn GetImageIDColumn() {
                return this.intColumn26;
            }
            
            public global::System.Data.DataColumn GetSubscriptionColumn() {
                return this.flagColumn27;
            }
            
            public global::System.Data.DataColumn GetPageLengthColumn() {
                return this.intColumn28;
            }
            
            public global::System.Data.DataColumn GetPlayLengthColumn() {
                return this.textColumn29;
            }
            
            public global::System.Data.DataColumn GetHasComponentsColumn() {
                return this.flagColumn30;
            }
            
            public global::System.Data.DataColumn GetNotIndividuallyForSaleColumn() {
                return this.flagColumn31;
            }
            
            public global::System.Data.DataColumn GetProductCodeNameColumn() {
                return this.textColumn32;
            }
            
            public global::System.Data.DataColumn GetImprintIDColumn() {
                return this.intColumn33;
            }

            public global::System.Data.DataColumn GetPublisherIDColumn() {
                return this.intColumn34;
            }
            
            public int CountRows() {
                return this.Rows.Count;
            }
            
            public solvoliaProductInfoRow GetRow(int index) {
                return ((solvoliaProductInfoRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddProductInfoRowChangingHandler(ProductInfoRowChangeEventHandler handler) {
                this.productInfoRowChangingHandler = ((ProductInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.productInfoRowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveProductInfoRowChangingHandler(ProductInfoRowChangeEventHandler handler) {
                this.productInfoRowChangingHandler = ((ProductInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.productInfoRowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddProductInfoRowChangedHandler(ProductInfoRowChangeEventHandler handler) {
                this.productInfoRowChangedHandler = ((ProductInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.productInfoRowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveProductInfoRowChangedHandler(ProductInfoRowChangeEventHandler handler) {
                this.productInfoRowChangedHandler = ((ProductInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.productInfoRowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddProductInfoRowDeletingHandler(ProductInfoRowChangeEventHandler handler) {
                this.productInfoRowDeletingHandler = ((ProductInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.productInfoRowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveProductInfoRowDeletingHandler(ProductInfoRowChangeEventHandler handler) {
                this.productInfoRowDeletingHandler = ((ProductInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.productInfoRowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddProductInfoRowDeletedHandler(ProductInfoRowChangeEventHandler handler) {
                this.productInfoRowDeletedHandler = ((ProductInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.productInfoRowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveProductInfoRowDeletedHandler(ProductInfoRowChangeEventHandler handler) {
                this.productInfoRowDeletedHandler = ((ProductInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.productInfoRowDeletedHandler, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProductInfoRow(solvoliaProductInfoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductInfoRow AddProductInfoRow(string text2, string text3, string text4, double number5, double number6, string text7, int int8, int int9, int int10, bool flag11, string text12, string text13, global::System.DateTime date14, string text15, string text16, string text17, double number18, double number19, double number20, double number21, double number22, double number23, double number24, bool flag25, int int26, bool flag27, int int28, string text29, bool flag30, bool flag31, string text32, int int33, int int34) {
                solvoliaProductInfoRow row = ((solvoliaProductInfoRow)(this.NewRow()));
                object[] columnValues = new object[] {
                        null,
                        text2,
                        text3,
                        text4,
                        number5,
                        number6,
                        text7,
                        int8,
                        int9,
                        int10,
                        flag11,
                        text12,
                        text13,
                        date14,
                        text15,
                        text16,
                        text17,
                        number18,
                        number19,
                        number20,
                        number21,
                        number22,
                        number23,
                        number24,
                        flag25,
                        int26,
                        flag27,
                        int28,
                        text29,
                        flag30,
                        flag31,
                        text32,
                        int33,
                        int34};
                row.ItemArray = columnValues;
                this.Rows.Add(row);
                return row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductInfoRow FindById(int id) {
                return ((solvoliaProductInfoRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductInfoDataTable clone = ((ProductInfoDataTable)(base.Clone()));
                clone.InitVars();
                return clone;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductInfoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.idColumn = base.Columns["ProductInfoId"];
                this.textColumn2 = base.Columns["ISBN"];
                this.textColumn3 = base.Columns["BookTitle"];
                this.textColumn4 = base.Columns["ShortTitle"];
                this.numberColumn5 = base.Columns["BookWidthInCentimetres"];
                this.numberColumn6 = base.Columns["BookHeightInCentimetres"];
                this.textColumn7 = base.Columns["BookDescription"];
                this.intColumn8 = base.Columns["Pages"];
                this.intColumn9 = base.Columns["OuterBoxHeightInCentimetres"];
                this.intColumn10 = base.Columns["OuterBoxWidthInCentimetres"];
                this.flagColumn11 = base.Columns["OuterBoxDepthInCentimetres"];
                this.textColumn12 = base.Columns["InnerBoxHeightInCentimetres"];
                this.textColumn13 = base.Columns["InnerBoxWidthInCentimetres"];
                this.dateColumn14 = base.Columns["InnerBoxDepthInCentimetres"];
                this.textColumn15 = base.Columns["TrackWidthInCentimetres"];
                this.textColumn16 = base.Columns["TrackHeightInCentimetres"];
                this.textColumn17 = base.Columns["TrackDepthInCentimetres"];
                this.numberColumn18 = base.Columns["BookThicknessInCentimetres"];
                this.numberColumn19 = base.Columns["InnerBoxThicknessInCentimetres"];
                this.numberColumn20 = base.Columns["BookWeightInGrammes"];
                this.numberColumn21 = base.Columns["InnerBoxWeightInGrammes"];
                this.numberColumn22 = base.Columns["OuterBoxWeightInGrammes"];
                this.numberColumn23 = base.Columns["TrackWeightInGrammes"];
                this.numberColumn24 = base.Columns["PackWeightInGrammes"];
                this.flagColumn25 = base.Columns["BookOutOfPrint"];
                this.intColumn26 = base.Columns["ISBNTypeId"];
                this.flagColumn27 = base.Columns["BookIsGBPTaxExempt"];
                this.intColumn28 = base.Columns["BookBorderStyleId"];
                this.textColumn29 = base.Columns["BookIsSignedByAuthor"];
                this.flagColumn30 = base.Columns["BookIsInScholasticCatalogue"];
                this.flagColumn31 = base.Columns["BookInScholasticCatalogueConfirmed"];
                this.textColumn32 = base.Columns["BookImageName"];
                this.intColumn33 = base.Columns["SchoolCircleInformationLevelId"];
                this.intColumn34 = base.Columns["PackControlTypeId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.idColumn = new global::System.Data.DataColumn("ProductInfoId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.textColumn2 = new global::System.Data.DataColumn("ISBN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn2);
                this.textColumn3 = new global::System.Data.DataColumn("BookTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn3);
                this.textColumn4 = new global::System.Data.DataColumn("ShortTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn4);
                this.numberColumn5 = new global::System.Data.DataColumn("BookWidthInCentimetres", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberColumn5);
                this.numberColumn6 = new global::System.Data.DataColumn("BookHeightInCentimetres", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberColumn6);
                this.textColumn7 = new global::System.Data.DataColumn("BookDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn7);
                this.intColumn8 = new global::System.Data.DataColumn("Pages", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.intColumn8);
                this.intColumn9 = new global::System.Data.DataColumn("OuterBoxHeightInCentimetres", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.intColumn9);
                this.intColumn10 = new global::System.Data.DataColumn("OuterBoxWidthInCentimetres", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.intColumn10);
                this.flagColumn11 = new global::System.Data.DataColumn("OuterBoxDepthInCentimetres", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.flagColumn11);
                this.textColumn12 = new global::System.Data.DataColumn("InnerBoxHeightInCentimetres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn12);
                this.textColumn13 = new global::System.Data.DataColumn("InnerBoxWidthInCentimetres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn13);
                this.dateColumn14 = new global::System.Data.DataColumn("InnerBoxDepthInCentimetres", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dateColumn14);
                this.textColumn15 = new global::System.Data.DataColumn("TrackWidthInCentimetres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn15);
                this.textColumn16 = new global::System.Data.DataColumn("TrackHeightInCentimetres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn16);
                this.textColumn17 = new global::System.Data.DataColumn("TrackDepthInCentimetres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn17);
                this.numberColumn18 = new global::System.Data.DataColumn("BookThicknessInCentimetres", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberColumn18);
                this.numberColumn19 = new global::System.Data.DataColumn("InnerBoxThicknessInCentimetres", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberColumn19);
                this.numberColumn20 = new global::System.Data.DataColumn("BookWeightInGrammes", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberColumn20);
                this.numberColumn21 = new global::System.Data.DataColumn("InnerBoxWeightInGrammes", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberColumn21);
                this.numberColumn22 = new global::System.Data.DataColumn("OuterBoxWeightInGrammes", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberColumn22);
                this.numberColumn23 = new global::System.Data.DataColumn("TrackWeightInGrammes", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberColumn23);
                this.numberColumn24 = new global::System.Data.DataColumn("PackWeightInGrammes", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.numberColumn24);
                this.flagColumn25 = new global::System.Data.DataColumn("BookOutOfPrint", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.flagColumn25);
                this.intColumn26 = new global::System.Data.DataColumn("ISBNTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.intColumn26);
                this.flagColumn27 = new global::System.Data.DataColumn("BookIsGBPTaxExempt", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.flagColumn27);
                this.intColumn28 = new global::System.Data.DataColumn("BookBorderStyleId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.intColumn28);
                this.textColumn29 = new global::System.Data.DataColumn("BookIsSignedByAuthor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn29);
                this.flagColumn30 = new global::System.Data.DataColumn("BookIsInScholasticCatalogue", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.flagColumn30);
                this.flagColumn31 = new global::System.Data.DataColumn("BookInScholasticCatalogueConfirmed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.flagColumn31);
                this.textColumn32 = new global::System.Data.DataColumn("BookImageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn32);
                this.intColumn33 = new global::System.Data.DataColumn("SchoolCircleInformationLevelId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.intColumn33);
                this.intColumn34 = new global::System.Data.DataColumn("PackControlTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.intColumn34);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
                this.textColumn2.MaxLength = 20;
                this.textColumn3.MaxLength = 255;
                this.textColumn4.MaxLength = 255;
                this.textColumn7.MaxLength = 536870910;
                this.textColumn12.MaxLength = 50;
                this.textColumn13.MaxLength = 50;
                this.textColumn15.MaxLength = 50;
                this.textColumn16.MaxLength = 50;
                this.textColumn17.MaxLength = 536870910;
                this.textColumn29.MaxLength = 6;
                this.textColumn32.MaxLength = 255;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductInfoRow NewProductInfoRow() {
                return ((solvoliaProductInfoRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaProductInfoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaProductInfoRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.productInfoRowChangedHandler != null)) {
                    this.productInfoRowChangedHandler(this, new ProductInfoRowChangeEvent(((solvoliaProductInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.productInfoRowChangingHandler != null)) {
                    this.productInfoRowChangingHandler(this, new ProductInfoRowChangeEvent(((solvoliaProductInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.productInfoRowDeletedHandler != null)) {
                    this.productInfoRowDeletedHandler(this, new ProductInfoRowChangeEvent(((solvoliaProductInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.productInfoRowDeletingHandler != null)) {
                    this.productInfoRowDeletingHandler(this, new ProductInfoRowChangeEvent(((solvoliaProductInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProductInfoRow(solvoliaProductInfoRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet schemaSet) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PublishingDataSet ds = new PublishingDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "solvoliaProductInfoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (schemaSet.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = schemaSet.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                schemaSet.Add(dsSchema);
                return type;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductInfoRow this[int index] {
                get {
                    return ((solvoliaProductInfoRow)(this.Rows[index]));
                }
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public sealed partial class LinkParametersTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn parameterColumn1;
            
            private global::System.Data.DataColumn parameterColumn2;
            
            private global::System.Data.DataColumn parameterColumn3;
            
            private global::System.Data.DataColumn parameterColumn4;
            
            private LinkParametersRowChangeEventHandler linkRowChangingHandler;
            
            private LinkParametersRowChangeEventHandler linkRowChangedHandler1;
            
            private LinkParametersRowChangeEventHandler linkRowDeletingHandler;

            private LinkParametersRowChangeEventHandler linkRowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinkParametersTable() {
                this.TableName = "solvoliaLinkParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LinkParametersTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LinkParametersTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetParameterColumn1() {
                return this.parameterColumn1;
            }

            public global::System.Data.DataColumn GetParameterColumn2() {
                return this.parameterColumn2;
            }

            public global::System.Data.DataColumn GetParameterColumn3() {
                return this.parameterColumn3;
            }

            public global::System.Data.DataColumn GetParameterColumn4() {
                return this.parameterColumn4;
            }

            public int CountRows() {
                return this.Rows.Count;
            }
            
            public solvoliaLinkParametersRow GetRow(int index) {
                return ((solvoliaLinkParametersRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddLinkParametersRowChangeHandler(LinkParametersRowChangeEventHandler handler) {
                this.linkRowChangingHandler = ((LinkParametersRowChangeEventHandler)(global::System.Delegate.Combine(this.linkRowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveLinkParametersRowChangeHandler(LinkParametersRowChangeEventHandler handler) {
                this.linkRowChangingHandler = ((LinkParametersRowChangeEventHandler)(global::System.Delegate.Remove(this.linkRowChangingHandler, handler)));
            }
        }
    }
}
