namespace Publishing {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsSOLVOLIA")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        private AccountsDataTable tableAccounts;
        
        private ONIXCodeListTable tableONIXCodeList;
        
        private AttachmentsDataTable tableAttachments;
        
        private CommunicationHistoryDataTable tableCommunicationHistory;
        
        private CommunicationTypesDataTable tableCommunicationTypes;
        
        private ContactAddressesDataTable tableContactAddresses;
        
        private ContactNamesDataTable tableContactNames;
        
        private ContactPhonesEmailsDataTable tableContactPhonesEmails;
        
        private ContactTypeDescriptionsColumns tableContactTypeDescriptions;
        
        private ContactTypesColumns tableContactTypes;
        
        private ContactUserFieldDescriptionsColumns tableContactUserFieldDescriptions;
        
        private ContactUserFieldsColumns tableContactUserFields;
        
        private ImagesColumns tableImages;
        
        private InventoryChangesColumns tableInventoryChanges;
        
        private InventoryCostDetailColumns tableInventoryCostDetail;
        
        private InventoryCostsColumns tableInventoryCosts;
        
        private InventoryValuesTable tableInventoryValues;
        
        private InvoiceTable tableInvoice;
        
        private InvoiceItemsTable tableInvoiceItems;
        
        private IsbnTable tableIsbn;
        
        private LinkParametersTable tableLinkParameters;
        
        private LinkReportsDataTable tableLinkReports;
        
        private LocksDataTable tableLocks;
        
        private OrderItemsDataTable tableOrderItems;
        
        private OrderTypeDataTable tableOrderType;
        
        private PayableDetailDataTable tablePayableDetail;
        
        private PayablePaymentsDataTable tablePayablePayments;
        
        private PayablesDataTable tablePayables;
        
        private PaymentDataTable tablePayment;
        
        private PaymentTermsDataTable tablePaymentTerms;
        
        private PaymentTypesDataTable tablePaymentTypes;
        
        private PayPalDataTable tablePayPal;
        
        private ProductCodesDataTable tableProductCodes;
        
        private ProductCodeValuesDataTable tableProductCodeValues;
        
        private ProductComponentsDataTable tableProductComponents;
        
        private ProductContactDataTable tableProductContact;
        
        private ProductTypesDataTable tableProductTypes;
        
        private ReportQueryColumns tableReportQuery;
        
        private ReturnItemsColumns tableReturnItems;
        
        private ReturnItemsToInvoiceItemsColumns tableReturnItemsToInvoiceItems;
        
        private ReturnsColumns tableReturns;
        
        private RoyaltyBreakPointsTable tableRoyaltyBreakPoints;
        
        private SalesChannelRoyaltyTable tableSalesChannelRoyalty;
        
        private SalesChannelsDataTable tableSalesChannels;
        
        private ShippingDataTable tableShipping;
        
        private ShippingItemsDataTable tableShippingItems;
        
        private ShippingMethodDataTable tableShippingMethod;
        
        private SysVerDataTable tableSysVer;
        
        private TaxAreaDataTable tableTaxArea;
        
        private WarehouseInventoryDataTable tableWarehouseInventory;
        
        private WarehouseListTable tableWarehouseList;
        
        private MechanicalRoyaltiesTable tableMechanicalRoyalties;
        
        private ONIXCodeTable tableONIXCode;
        
        private ContactsTable tableContacts;
        
        private ProductInfoDataTable tableProductInfo;
        
        private OrderCommissionDataTable tableOrderCommission;
        
        private AuthorProductBalanceDataTable tableAuthorProductBalance;
        
        private PaymentsTable tablePayments;
        
        private RoyaltyAccruedTable tableRoyaltyAccrued;
        
        private ProductsTable tableProducts;
        
        private PublisherInfoColumns tablePublisherInfo;
        
        private RoyaltyTable tableRoyalty;
        
        private ProductSubjectsDataTable tableProductSubjects;
        
        private SubjectsDataTable tableSubjects;
        
        private OrderDataTable tableOrder;
        
        private global::System.Data.DataRelation relationContactNamesContactAddresses;
        
        private global::System.Data.DataRelation relationContactNamesContactPhonesEmails;
        
        private global::System.Data.DataRelation relationContactTypeDescriptionsContactTypes;
        
        private global::System.Data.DataRelation relationContactUserFieldDescriptionsContactUserFields;
        
        private global::System.Data.DataRelation relationInventoryCostsInventoryCostDetail;
        
        private global::System.Data.DataRelation relationPaymentTermsInvoice;
        
        private global::System.Data.DataRelation relationInvoiceInvoiceItems;
        
        private global::System.Data.DataRelation relationOrderItemsInvoiceItems;
        
        private global::System.Data.DataRelation relationOrderTypeOrderItems;
        
        private global::System.Data.DataRelation relationPaymentTypesPayment;
        
        private global::System.Data.DataRelation relationWarehouseListWarehouseInventory;
        
        private global::System.Data.DataRelation relationContactsContactAddresses;
        
        private global::System.Data.DataRelation relationContactsContactNames;
        
        private global::System.Data.DataRelation relationContactsContactTypes;
        
        private global::System.Data.DataRelation relationContactsContactUserFields;
        
        private global::System.Data.DataRelation relationContactsProductContact;
        
        private global::System.Data.DataRelation relationImagesContacts;
        
        private global::System.Data.DataRelation relationTaxAreaContacts;
        
        private global::System.Data.DataRelation relationProductInfoOrderItems;
        
        private global::System.Data.DataRelation relationProductInfoProductContact;
        
        private global::System.Data.DataRelation relationProductInfoWarehouseInventory;
        
        private global::System.Data.DataRelation relationContactsPublisherInfo;
        
        private global::System.Data.DataRelation relationPaymentTermsPublisherInfo;
        
        private global::System.Data.DataRelation relationRoyaltyRoyaltyBreakPoints;
        
        private global::System.Data.DataRelation relationContactsRoyalty;
        
        private global::System.Data.DataRelation relationProductInfoRoyalty;
        
        private global::System.Data.DataRelation relationOrderInvoice;
        
        private global::System.Data.DataRelation relationOrderOrderItems;
        
        private global::System.Data.DataRelation relationOrderPayment;
        
        private global::System.Data.DataRelation relationOrderShipping;
        
        private global::System.Data.SchemaSerializationMode schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public PublishingDataSet() {
            this.BeginInit();
            this.InitClassElements();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.OnTablesCollectionChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private PublishingDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitTables(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.OnTablesCollectionChanged);
                this.GetTables().CollectionChanged += schemaChangedHandler1;
                this.GetRelations().CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue(global::ResourceStrings.ResolveString(-1285303347), typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285326655)] != null)) {
                    this.Tables.Add(new AccountsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285326655)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285326734)] != null)) {
                    this.Tables.Add(new ONIXCodeListTable(ds.Tables[global::ResourceStrings.ResolveString(-1285326734)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285326848)] != null)) {
                    this.Tables.Add(new AttachmentsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285326848)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285325951)] != null)) {
                    this.Tables.Add(new CommunicationHistoryDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285325951)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285326078)] != null)) {
                    this.Tables.Add(new CommunicationTypesDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285326078)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285326132)] != null)) {
                    this.Tables.Add(new ContactAddressesDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285326132)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285326253)] != null)) {
                    this.Tables.Add(new ContactNamesDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285326253)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285326298)] != null)) {
                    this.Tables.Add(new ContactPhonesEmailsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285326298)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285388849)] != null)) {
                    this.Tables.Add(new ContactTypeDescriptionsColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285388849)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285389008)] != null)) {
                    this.Tables.Add(new ContactTypesColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285389008)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285389058)] != null)) {
                    this.Tables.Add(new ContactUserFieldDescriptionsColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285389058)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285389181)] != null)) {
                    this.Tables.Add(new ContactUserFieldsColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285389181)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285389262)] != null)) {
                    this.Tables.Add(new ImagesColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285389262)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285388333)] != null)) {
                    this.Tables.Add(new InventoryChangesColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285388333)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285388591)] != null)) {
                    this.Tables.Add(new InventoryCostDetailColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285388591)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285388698)] != null)) {
                    this.Tables.Add(new InventoryCostsColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285388698)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285388739)] != null)) {
                    this.Tables.Add(new InventoryValuesTable(ds.Tables[global::ResourceStrings.ResolveString(-1285388739)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285389990)] != null)) {
                    this.Tables.Add(new InvoiceTable(ds.Tables[global::ResourceStrings.ResolveString(-1285389990)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285390269)] != null)) {
                    this.Tables.Add(new InvoiceItemsTable(ds.Tables[global::ResourceStrings.ResolveString(-1285390269)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285390327)] != null)) {
                    this.Tables.Add(new IsbnTable(ds.Tables[global::ResourceStrings.ResolveString(-1285390327)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285389332)] != null)) {
                    this.Tables.Add(new LinkParametersTable(ds.Tables[global::ResourceStrings.ResolveString(-1285389332)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285389485)] != null)) {
                    this.Tables.Add(new LinkReportsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285389485)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285389545)] != null)) {
                    this.Tables.Add(new LocksDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285389545)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285389617)] != null)) {
                    this.Tables.Add(new OrderItemsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285389617)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285386792)] != null)) {
                    this.Tables.Add(new OrderTypeDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285386792)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285386855)] != null)) {
                    this.Tables.Add(new PayableDetailDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285386855)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285386966)] != null)) {
                    this.Tables.Add(new PayablePaymentsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285386966)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285387119)] != null)) {
                    this.Tables.Add(new PayablesDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285387119)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285387176)] != null)) {
                    this.Tables.Add(new PaymentDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285387176)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285386353)] != null)) {
                    this.Tables.Add(new PaymentTermsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285386353)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285386447)] != null)) {
                    this.Tables.Add(new PaymentTypesDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285386447)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285386520)] != null)) {
                    this.Tables.Add(new PayPalDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285386520)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285386654)] != null)) {
                    this.Tables.Add(new ProductCodesDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285386654)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285386711)] != null)) {
                    this.Tables.Add(new ProductCodeValuesDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285386711)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285387798)] != null)) {
                    this.Tables.Add(new ProductComponentsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285387798)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285387879)] != null)) {
                    this.Tables.Add(new ProductContactDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285387879)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285387970)] != null)) {
                    this.Tables.Add(new ProductTypesDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285387970)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285388059)] != null)) {
                    this.Tables.Add(new ReportQueryColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285388059)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285388205)] != null)) {
                    this.Tables.Add(new ReturnItemsColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285388205)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285387373)] != null)) {
                    this.Tables.Add(new ReturnItemsToInvoiceItemsColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285387373)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285387466)] != null)) {
                    this.Tables.Add(new ReturnsColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285387466)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285387688)] != null)) {
                    this.Tables.Add(new RoyaltyBreakPointsTable(ds.Tables[global::ResourceStrings.ResolveString(-1285387688)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285384845)] != null)) {
                    this.Tables.Add(new SalesChannelRoyaltyTable(ds.Tables[global::ResourceStrings.ResolveString(-1285384845)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285384936)] != null)) {
                    this.Tables.Add(new SalesChannelsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285384936)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285385007)] != null)) {
                    this.Tables.Add(new ShippingDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285385007)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285385129)] != null)) {
                    this.Tables.Add(new ShippingItemsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285385129)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285385210)] != null)) {
                    this.Tables.Add(new ShippingMethodDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285385210)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285384245)] != null)) {
                    this.Tables.Add(new SysVerDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285384245)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285384477)] != null)) {
                    this.Tables.Add(new TaxAreaDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285384477)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285384534)] != null)) {
                    this.Tables.Add(new WarehouseInventoryDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285384534)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285384634)] != null)) {
                    this.Tables.Add(new WarehouseListTable(ds.Tables[global::ResourceStrings.ResolveString(-1285384634)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285385753)] != null)) {
                    this.Tables.Add(new MechanicalRoyaltiesTable(ds.Tables[global::ResourceStrings.ResolveString(-1285385753)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285385872)] != null)) {
                    this.Tables.Add(new ONIXCodeTable(ds.Tables[global::ResourceStrings.ResolveString(-1285385872)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285385967)] != null)) {
                    this.Tables.Add(new ContactsTable(ds.Tables[global::ResourceStrings.ResolveString(-1285385967)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285385496)] != null)) {
                    this.Tables.Add(new ProductInfoDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285385496)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285382966)] != null)) {
                    this.Tables.Add(new OrderCommissionDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285382966)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285383118)] != null)) {
                    this.Tables.Add(new AuthorProductBalanceDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285383118)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285382155)] != null)) {
                    this.Tables.Add(new PaymentsTable(ds.Tables[global::ResourceStrings.ResolveString(-1285382155)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285382212)] != null)) {
                    this.Tables.Add(new RoyaltyAccruedTable(ds.Tables[global::ResourceStrings.ResolveString(-1285382212)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285382515)] != null)) {
                    this.Tables.Add(new ProductsTable(ds.Tables[global::ResourceStrings.ResolveString(-1285382515)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285382596)] != null)) {
                    this.Tables.Add(new PublisherInfoColumns(ds.Tables[global::ResourceStrings.ResolveString(-1285382596)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285384114)] != null)) {
                    this.Tables.Add(new RoyaltyTable(ds.Tables[global::ResourceStrings.ResolveString(-1285384114)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285383504)] != null)) {
                    this.Tables.Add(new ProductSubjectsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285383504)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285383555)] != null)) {
                    this.Tables.Add(new SubjectsDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285383555)]));
                }
                if ((ds.Tables[global::ResourceStrings.ResolveString(-1285383608)] != null)) {
                    this.Tables.Add(new OrderDataTable(ds.Tables[global::ResourceStrings.ResolveString(-1285383608)]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitClass();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler2 = new System.ComponentModel.CollectionChangeEventHandler(this.OnTablesCollectionChanged);
            this.Tables.CollectionChanged += schemaChangedHandler2;
            this.GetRelations().CollectionChanged += schemaChangedHandler2;
        }
        
        public AccountsDataTable GetAccounts() {
            return this.tableAccounts;
        }
        
        public ONIXCodeListTable GetONIXCodeList() {
            return this.tableONIXCodeList;
        }
        
        public AttachmentsDataTable GetAttachments() {
            return this.tableAttachments;
        }
        
        public CommunicationHistoryDataTable GetCommunicationHistory() {
            return this.tableCommunicationHistory;
        }
        
        public CommunicationTypesDataTable GetCommunicationTypes() {
            return this.tableCommunicationTypes;
        }
        
        public ContactAddressesDataTable GetContactAddresses() {
            return this.tableContactAddresses;
        }
        
        public ContactNamesDataTable GetContactNames() {
            return this.tableContactNames;
        }
        
        public ContactPhonesEmailsDataTable GetContactPhonesEmails() {
            return this.tableContactPhonesEmails;
        }
        
        public ContactTypeDescriptionsColumns GetContactTypeDescriptions() {
            return this.tableContactTypeDescriptions;
        }
        
        public ContactTypesColumns GetContactTypes() {
            return this.tableContactTypes;
        }
        
        public ContactUserFieldDescriptionsColumns GetContactUserFieldDescriptions() {
            return this.tableContactUserFieldDescriptions;
        }
        
        public ContactUserFieldsColumns GetContactUserFields() {
            return this.tableContactUserFields;
        }
        
        public ImagesColumns GetImages() {
            return this.tableImages;
        }
        
        public InventoryChangesColumns GetInventoryChanges() {
            return this.tableInventoryChanges;
        }
        
        public InventoryCostDetailColumns GetInventoryCostDetail() {
            return this.tableInventoryCostDetail;
        }
        
        public InventoryCostsColumns GetInventoryCosts() {
            return this.tableInventoryCosts;
        }
        
        public InventoryValuesTable GetInventoryValues() {
            return this.tableInventoryValues;
        }
        
        public InvoiceTable GetInvoice() {
            return this.tableInvoice;
        }
        
        public InvoiceItemsTable GetInvoiceItems() {
            return this.tableInvoiceItems;
        }
        
        public IsbnTable GetIsbn() {
            return this.tableIsbn;
        }
        
        public LinkParametersTable GetLinkParameters() {
            return this.tableLinkParameters;
        }
        
        public LinkReportsDataTable GetLinkReports() {
            return this.tableLinkReports;
        }
        
        public LocksDataTable GetLocks() {
            return this.tableLocks;
        }
        
        public OrderItemsDataTable GetOrderItems() {
            return this.tableOrderItems;
        }
        
        public OrderTypeDataTable GetOrderType() {
            return this.tableOrderType;
        }
        
        public PayableDetailDataTable GetPayableDetail() {
            return this.tablePayableDetail;
        }
        
        public PayablePaymentsDataTable GetPayablePayments() {
            return this.tablePayablePayments;
        }
        
        public PayablesDataTable GetPayables() {
            return this.tablePayables;
        }
        
        public PaymentDataTable GetPayment() {
            return this.tablePayment;
        }
        
        public PaymentTermsDataTable GetPaymentTerms() {
            return this.tablePaymentTerms;
        }
        
        public PaymentTypesDataTable GetPaymentTypes() {
            return this.tablePaymentTypes;
        }
        
        public PayPalDataTable GetPayPal() {
            return this.tablePayPal;
        }
        
        public ProductCodesDataTable GetProductCodes() {
            return this.tableProductCodes;
        }
        
        public ProductCodeValuesDataTable GetProductCodeValues() {
            return this.tableProductCodeValues;
        }
        
        public ProductComponentsDataTable GetProductComponents() {
            return this.tableProductComponents;
        }
        
        public ProductContactDataTable GetProductContact() {
            return this.tableProductContact;
        }
        
        public ProductTypesDataTable GetProductTypes() {
            return this.tableProductTypes;
        }
        
        public ReportQueryColumns GetReportQuery() {
            return this.tableReportQuery;
        }
        
        public ReturnItemsColumns GetReturnItems() {
            return this.tableReturnItems;
        }
        
        public ReturnItemsToInvoiceItemsColumns GetReturnItemsToInvoiceItems() {
            return this.tableReturnItemsToInvoiceItems;
        }
        
        public ReturnsColumns GetReturns() {
            return this.tableReturns;
        }
        
        public RoyaltyBreakPointsTable GetRoyaltyBreakPoints() {
            return this.tableRoyaltyBreakPoints;
        }
        
        public SalesChannelRoyaltyTable GetSalesChannelRoyalty() {
            return this.tableSalesChannelRoyalty;
        }
        
        public SalesChannelsDataTable GetSalesChannels() {
            return this.tableSalesChannels;
        }
        
        public ShippingDataTable GetShipping() {
            return this.tableShipping;
        }
        
        public ShippingItemsDataTable GetShippingItems() {
            return this.tableShippingItems;
        }
        
        public ShippingMethodDataTable GetShippingMethod() {
            return this.tableShippingMethod;
        }
        
        public SysVerDataTable GetSysVer() {
            return this.tableSysVer;
        }
        
        public TaxAreaDataTable GetTaxArea() {
            return this.tableTaxArea;
        }
        
        public WarehouseInventoryDataTable GetWarehouseInventory() {
            return this.tableWarehouseInventory;
        }
        
        public WarehouseListTable GetWarehouseList() {
            return this.tableWarehouseList;
        }
        
        public MechanicalRoyaltiesTable GetMechanicalRoyalties() {
            return this.tableMechanicalRoyalties;
        }
        
        public ONIXCodeTable GetONIXCode() {
            return this.tableONIXCode;
        }
        
        public ContactsTable GetContacts() {
            return this.tableContacts;
        }
        
        public ProductInfoDataTable GetProductInfo() {
            return this.tableProductInfo;
        }
        
        public OrderCommissionDataTable GetOrderCommission() {
            return this.tableOrderCommission;
        }
        
        public AuthorProductBalanceDataTable GetAuthorProductBalance() {
            return this.tableAuthorProductBalance;
        }
        
        public PaymentsTable GetPayments() {
            return this.tablePayments;
        }
        
        public RoyaltyAccruedTable GetRoyaltyAccrued() {
            return this.tableRoyaltyAccrued;
        }
        
        public ProductsTable GetProducts() {
            return this.tableProducts;
        }
        
        public PublisherInfoColumns GetPublisherInfo() {
            return this.tablePublisherInfo;
        }
        
        public RoyaltyTable GetRoyalty() {
            return this.tableRoyalty;
        }
        
        public ProductSubjectsDataTable GetProductSubjects() {
            return this.tableProductSubjects;
        }
        
        public SubjectsDataTable GetSubjects() {
            return this.tableSubjects;
        }
        
        public OrderDataTable GetOrder() {
            return this.tableOrder;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this.schemaSerializationMode;
            }
            set {
                this.schemaSerializationMode = value;
            }
        }
        
        public global::System.Data.DataTableCollection GetTables() {
            return this.Tables;
        }
        
        public global::System.Data.DataRelationCollection GetRelations() {
            return this.Relations;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClassElements();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            PublishingDataSet cln = ((PublishingDataSet)(base.Clone()));
            cln.InitClass();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
    }
}
