namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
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
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitClass();
            }
            else {
                this.ReadXml(reader);
                this.InitClass();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitClass() {
            InitTables(true);
        }
        
        /// <summary>
        ///Initializes member variables.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitTables(bool initTable) {
            this.tableAccounts = ((AccountsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326655)]));
            if ((initTable != false)) {
                if ((this.tableAccounts != null)) {
                    this.tableAccounts.BindColumns();
                }
            }
            this.tableONIXCodeList = ((ONIXCodeListTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326734)]));
            if ((initTable != false)) {
                if ((this.tableONIXCodeList != null)) {
                    this.tableONIXCodeList.InitVars();
                }
            }
            this.tableAttachments = ((AttachmentsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326848)]));
            if ((initTable != false)) {
                if ((this.tableAttachments != null)) {
                    this.tableAttachments.InitAttachmentColumns();
                }
            }
            this.tableCommunicationHistory = ((CommunicationHistoryDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285325951)]));
            if ((initTable != false)) {
                if ((this.tableCommunicationHistory != null)) {
                    this.tableCommunicationHistory.InitVars();
                }
            }
            this.tableCommunicationTypes = ((CommunicationTypesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326078)]));
            if ((initTable != false)) {
                if ((this.tableCommunicationTypes != null)) {
                    this.tableCommunicationTypes.InitVars();
                }
            }
            this.tableContactAddresses = ((ContactAddressesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326132)]));
            if ((initTable != false)) {
                if ((this.tableContactAddresses != null)) {
                    this.tableContactAddresses.InitVars();
                }
            }
            this.tableContactNames = ((ContactNamesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326253)]));
            if ((initTable != false)) {
                if ((this.tableContactNames != null)) {
                    this.tableContactNames.InitVars();
                }
            }
            this.tableContactPhonesEmails = ((ContactPhonesEmailsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326298)]));
            if ((initTable != false)) {
                if ((this.tableContactPhonesEmails != null)) {
                    this.tableContactPhonesEmails.InitVars();
                }
            }
            this.tableContactTypeDescriptions = ((ContactTypeDescriptionsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388849)]));
            if ((initTable != false)) {
                if ((this.tableContactTypeDescriptions != null)) {
                    this.tableContactTypeDescriptions.InitVars();
                }
            }
            this.tableContactTypes = ((ContactTypesColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285389008)]));
            if ((initTable != false)) {
                if ((this.tableContactTypes != null)) {
                    this.tableContactTypes.InitVars();
                }
            }
            this.tableContactUserFieldDescriptions = ((ContactUserFieldDescriptionsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285389058)]));
            if ((initTable != false)) {
                if ((this.tableContactUserFieldDescriptions != null)) {
                    this.tableContactUserFieldDescriptions.InitVars();
                }
            }
            this.tableContactUserFields = ((ContactUserFieldsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285389181)]));
            if ((initTable != false)) {
                if ((this.tableContactUserFields != null)) {
                    this.tableContactUserFields.InitVars();
                }
            }
            this.tableImages = ((ImagesColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285389262)]));
            if ((initTable != false)) {
                if ((this.tableImages != null)) {
                    this.tableImages.InitVars();
                }
            }
            this.tableInventoryChanges = ((InventoryChangesColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388333)]));
            if ((initTable != false)) {
                if ((this.tableInventoryChanges != null)) {
                    this.tableInventoryChanges.InitVars();
                }
            }
            this.tableInventoryCostDetail = ((InventoryCostDetailColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388591)]));
            if ((initTable != false)) {
                if ((this.tableInventoryCostDetail != null)) {
                    this.tableInventoryCostDetail.InitVars();
                }
            }
            this.tableInventoryCosts = ((InventoryCostsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388698)]));
            if ((initTable != false)) {
                if ((this.tableInventoryCosts != null)) {
                    this.tableInventoryCosts.InitVars();
                }
            }
            this.tableInventoryValues = ((InventoryValuesTable)(base.Tables[global::ResourceStrings.ResolveString(-1285388739)]));
            if ((initTable != false)) {
                if ((this.tableInventoryValues != null)) {
                    this.tableInventoryValues.InitializeColumnRefs();
                }
            }
            this.tableInvoice = ((InvoiceTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389990)]));
            if ((initTable != false)) {
                if ((this.tableInvoice != null)) {
                    this.tableInvoice.InitializeColumnRefs();
                }
            }
            this.tableInvoiceItems = ((InvoiceItemsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285390269)]));
            if ((initTable != false)) {
                if ((this.tableInvoiceItems != null)) {
                    this.tableInvoiceItems.InitVars();
                }
            }
            this.tableIsbn = ((IsbnTable)(base.Tables[global::ResourceStrings.ResolveString(-1285390327)]));
            if ((initTable != false)) {
                if ((this.tableIsbn != null)) {
                    this.tableIsbn.InitVars();
                }
            }
            this.tableLinkParameters = ((LinkParametersTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389332)]));
            if ((initTable != false)) {
                if ((this.tableLinkParameters != null)) {
                    this.tableLinkParameters.InitVars();
                }
            }
            this.tableLinkReports = ((LinkReportsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389485)]));
            if ((initTable != false)) {
                if ((this.tableLinkReports != null)) {
                    this.tableLinkReports.InitVars();
                }
            }
            this.tableLocks = ((LocksDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389545)]));
            if ((initTable != false)) {
                if ((this.tableLocks != null)) {
                    this.tableLocks.InitVars();
                }
            }
            this.tableOrderItems = ((OrderItemsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389617)]));
            if ((initTable != false)) {
                if ((this.tableOrderItems != null)) {
                    this.tableOrderItems.InitVars();
                }
            }
            this.tableOrderType = ((OrderTypeDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386792)]));
            if ((initTable != false)) {
                if ((this.tableOrderType != null)) {
                    this.tableOrderType.InitVars();
                }
            }
            this.tablePayableDetail = ((PayableDetailDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386855)]));
            if ((initTable != false)) {
                if ((this.tablePayableDetail != null)) {
                    this.tablePayableDetail.InitVars();
                }
            }
            this.tablePayablePayments = ((PayablePaymentsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386966)]));
            if ((initTable != false)) {
                if ((this.tablePayablePayments != null)) {
                    this.tablePayablePayments.InitVars();
                }
            }
            this.tablePayables = ((PayablesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387119)]));
            if ((initTable != false)) {
                if ((this.tablePayables != null)) {
                    this.tablePayables.InitVars();
                }
            }
            this.tablePayment = ((PaymentDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387176)]));
            if ((initTable != false)) {
                if ((this.tablePayment != null)) {
                    this.tablePayment.InitColumnReferences();
                }
            }
            this.tablePaymentTerms = ((PaymentTermsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386353)]));
            if ((initTable != false)) {
                if ((this.tablePaymentTerms != null)) {
                    this.tablePaymentTerms.InitVars();
                }
            }
            this.tablePaymentTypes = ((PaymentTypesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386447)]));
            if ((initTable != false)) {
                if ((this.tablePaymentTypes != null)) {
                    this.tablePaymentTypes.InitVars();
                }
            }
            this.tablePayPal = ((PayPalDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386520)]));
            if ((initTable != false)) {
                if ((this.tablePayPal != null)) {
                    this.tablePayPal.InitVars();
                }
            }
            this.tableProductCodes = ((ProductCodesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386654)]));
            if ((initTable != false)) {
                if ((this.tableProductCodes != null)) {
                    this.tableProductCodes.InitVars();
                }
            }
            this.tableProductCodeValues = ((ProductCodeValuesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386711)]));
            if ((initTable != false)) {
                if ((this.tableProductCodeValues != null)) {
                    this.tableProductCodeValues.InitVars();
                }
            }
            this.tableProductComponents = ((ProductComponentsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387798)]));
            if ((initTable != false)) {
                if ((this.tableProductComponents != null)) {
                    this.tableProductComponents.InitVars();
                }
            }
            this.tableProductContact = ((ProductContactDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387879)]));
            if ((initTable != false)) {
                if ((this.tableProductContact != null)) {
                    this.tableProductContact.InitVars();
                }
            }
            this.tableProductTypes = ((ProductTypesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387970)]));
            if ((initTable != false)) {
                if ((this.tableProductTypes != null)) {
                    this.tableProductTypes.InitVars();
                }
            }
            this.tableReportQuery = ((ReportQueryColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388059)]));
            if ((initTable != false)) {
                if ((this.tableReportQuery != null)) {
                    this.tableReportQuery.InitVars();
                }
            }
            this.tableReturnItems = ((ReturnItemsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388205)]));
            if ((initTable != false)) {
                if ((this.tableReturnItems != null)) {
                    this.tableReturnItems.InitVars();
                }
            }
            this.tableReturnItemsToInvoiceItems = ((ReturnItemsToInvoiceItemsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285387373)]));
            if ((initTable != false)) {
                if ((this.tableReturnItemsToInvoiceItems != null)) {
                    this.tableReturnItemsToInvoiceItems.InitReturnItemColumns();
                }
            }
            this.tableReturns = ((ReturnsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285387466)]));
            if ((initTable != false)) {
                if ((this.tableReturns != null)) {
                    this.tableReturns.InitVars();
                }
            }
            this.tableRoyaltyBreakPoints = ((RoyaltyBreakPointsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387688)]));
            if ((initTable != false)) {
                if ((this.tableRoyaltyBreakPoints != null)) {
                    this.tableRoyaltyBreakPoints.InitVars();
                }
            }
            this.tableSalesChannelRoyalty = ((SalesChannelRoyaltyTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384845)]));
            if ((initTable != false)) {
                if ((this.tableSalesChannelRoyalty != null)) {
                    this.tableSalesChannelRoyalty.InitVars();
                }
            }
            this.tableSalesChannels = ((SalesChannelsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384936)]));
            if ((initTable != false)) {
                if ((this.tableSalesChannels != null)) {
                    this.tableSalesChannels.InitVars();
                }
            }
            this.tableShipping = ((ShippingDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385007)]));
            if ((initTable != false)) {
                if ((this.tableShipping != null)) {
                    this.tableShipping.InitVars();
                }
            }
            this.tableShippingItems = ((ShippingItemsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385129)]));
            if ((initTable != false)) {
                if ((this.tableShippingItems != null)) {
                    this.tableShippingItems.InitVars();
                }
            }
            this.tableShippingMethod = ((ShippingMethodDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385210)]));
            if ((initTable != false)) {
                if ((this.tableShippingMethod != null)) {
                    this.tableShippingMethod.InitVars();
                }
            }
            this.tableSysVer = ((SysVerDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384245)]));
            if ((initTable != false)) {
                if ((this.tableSysVer != null)) {
                    this.tableSysVer.InitVars();
                }
            }
            this.tableTaxArea = ((TaxAreaDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384477)]));
            if ((initTable != false)) {
                if ((this.tableTaxArea != null)) {
                    this.tableTaxArea.InitializeColumns();
                }
            }
            this.tableWarehouseInventory = ((WarehouseInventoryDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384534)]));
            if ((initTable != false)) {
                if ((this.tableWarehouseInventory != null)) {
                    this.tableWarehouseInventory.InitVars();
                }
            }
            this.tableWarehouseList = ((WarehouseListTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384634)]));
            if ((initTable != false)) {
                if ((this.tableWarehouseList != null)) {
                    this.tableWarehouseList.InitVars();
                }
            }
            this.tableMechanicalRoyalties = ((MechanicalRoyaltiesTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385753)]));
            if ((initTable != false)) {
                if ((this.tableMechanicalRoyalties != null)) {
                    this.tableMechanicalRoyalties.InitVars();
                }
            }
            this.tableONIXCode = ((ONIXCodeTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385872)]));
            if ((initTable != false)) {
                if ((this.tableONIXCode != null)) {
                    this.tableONIXCode.InitVars();
                }
            }
            this.tableContacts = ((ContactsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385967)]));
            if ((initTable != false)) {
                if ((this.tableContacts != null)) {
                    this.tableContacts.InitVars();
                }
            }
            this.tableProductInfo = ((ProductInfoDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385496)]));
            if ((initTable != false)) {
                if ((this.tableProductInfo != null)) {
                    this.tableProductInfo.InitVars();
                }
            }
            this.tableOrderCommission = ((OrderCommissionDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285382966)]));
            if ((initTable != false)) {
                if ((this.tableOrderCommission != null)) {
                    this.tableOrderCommission.InitVars();
                }
            }
            this.tableAuthorProductBalance = ((AuthorProductBalanceDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285383118)]));
            if ((initTable != false)) {
                if ((this.tableAuthorProductBalance != null)) {
                    this.tableAuthorProductBalance.InitVars();
                }
            }
            this.tablePayments = ((PaymentsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285382155)]));
            if ((initTable != false)) {
                if ((this.tablePayments != null)) {
                    this.tablePayments.BindColumns();
                }
            }
            this.tableRoyaltyAccrued = ((RoyaltyAccruedTable)(base.Tables[global::ResourceStrings.ResolveString(-1285382212)]));
            if ((initTable != false)) {
                if ((this.tableRoyaltyAccrued != null)) {
                    this.tableRoyaltyAccrued.InitVars();
                }
            }
            this.tableProducts = ((ProductsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285382515)]));
            if ((initTable != false)) {
                if ((this.tableProducts != null)) {
                    this.tableProducts.InitVars();
                }
            }
            this.tablePublisherInfo = ((PublisherInfoColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285382596)]));
            if ((initTable != false)) {
                if ((this.tablePublisherInfo != null)) {
                    this.tablePublisherInfo.InitializeColumns();
                }
            }
            this.tableRoyalty = ((RoyaltyTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384114)]));
            if ((initTable != false)) {
                if ((this.tableRoyalty != null)) {
                    this.tableRoyalty.InitVars();
                }
            }
            this.tableProductSubjects = ((ProductSubjectsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285383504)]));
            if ((initTable != false)) {
                if ((this.tableProductSubjects != null)) {
                    this.tableProductSubjects.InitColumnReferences();
                }
            }
            this.tableSubjects = ((SubjectsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285383555)]));
            if ((initTable != false)) {
                if ((this.tableSubjects != null)) {
                    this.tableSubjects.InitVars();
                }
            }
            this.tableOrder = ((OrderDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285383608)]));
            if ((initTable != false)) {
                if ((this.tableOrder != null)) {
                    this.tableOrder.InitVars();
                }
            }
            this.relationContactNamesContactAddresses = this.GetRelations()[global::ResourceStrings.ResolveString(-1285378910)];
            this.relationContactNamesContactPhonesEmails = this.GetRelations()[global::ResourceStrings.ResolveString(-1285378223)];
            this.relationContactTypeDescriptionsContactTypes = this.GetRelations()[global::ResourceStrings.ResolveString(-1285379119)];
            this.relationContactUserFieldDescriptionsContactUserFields = this.GetRelations()[global::ResourceStrings.ResolveString(-1285379531)];
            this.relationInventoryCostsInventoryCostDetail = this.GetRelations()[global::ResourceStrings.ResolveString(-1285377423)];
            this.relationPaymentTermsInvoice = this.GetRelations()[global::ResourceStrings.ResolveString(-1285375480)];
            this.relationInvoiceInvoiceItems = this.GetRelations()[global::ResourceStrings.ResolveString(-1285372473)];
            this.relationOrderItemsInvoiceItems = this.GetRelations()[global::ResourceStrings.ResolveString(-1285372021)];
            this.relationOrderTypeOrderItems = this.GetRelations()[global::ResourceStrings.ResolveString(-1285371395)];
            this.relationPaymentTypesPayment = this.GetRelations()[global::ResourceStrings.ResolveString(-1285369574)];
            this.relationWarehouseListWarehouseInventory = this.GetRelations()[global::ResourceStrings.ResolveString(-1285360986)];
            this.relationContactsContactAddresses = this.GetRelations()[global::ResourceStrings.ResolveString(-1285378935)];
            this.relationContactsContactNames = this.GetRelations()[global::ResourceStrings.ResolveString(-1285378190)];
            this.relationContactsContactTypes = this.GetRelations()[global::ResourceStrings.ResolveString(-1285379302)];
            this.relationContactsContactUserFields = this.GetRelations()[global::ResourceStrings.ResolveString(-1285376763)];
            this.relationContactsProductContact = this.GetRelations()[global::ResourceStrings.ResolveString(-1285367309)];
            this.relationImagesContacts = this.GetRelations()[global::ResourceStrings.ResolveString(-1285376036)];
            this.relationTaxAreaContacts = this.GetRelations()[global::ResourceStrings.ResolveString(-1285360695)];
            this.relationProductInfoOrderItems = this.GetRelations()[global::ResourceStrings.ResolveString(-1285371427)];
            this.relationProductInfoProductContact = this.GetRelations()[global::ResourceStrings.ResolveString(-1285367344)];
            this.relationProductInfoWarehouseInventory = this.GetRelations()[global::ResourceStrings.ResolveString(-1285361038)];
            this.relationContactsPublisherInfo = this.GetRelations()[global::ResourceStrings.ResolveString(-1285422869)];
            this.relationPaymentTermsPublisherInfo = this.GetRelations()[global::ResourceStrings.ResolveString(-1285368833)];
            this.relationRoyaltyRoyaltyBreakPoints = this.GetRelations()[global::ResourceStrings.ResolveString(-1285361829)];
            this.relationContactsRoyalty = this.GetRelations()[global::ResourceStrings.ResolveString(-1285422903)];
            this.relationProductInfoRoyalty = this.GetRelations()[global::ResourceStrings.ResolveString(-1285420416)];
            this.relationOrderInvoice = this.GetRelations()[global::ResourceStrings.ResolveString(-1285372440)];
            this.relationOrderOrderItems = this.GetRelations()[global::ResourceStrings.ResolveString(-1285371485)];
            this.relationOrderPayment = this.GetRelations()[global::ResourceStrings.ResolveString(-1285369606)];
            this.relationOrderShipping = this.GetRelations()[global::ResourceStrings.ResolveString(-1285363074)];
        }
    }
}

#pragma warning restore 1591
