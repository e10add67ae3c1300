namespace Publishing {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClassElements() {
            this.DataSetName = global::ResourceStrings.ResolveString(-1285408157);
            this.Prefix = "";
            this.Namespace = global::ResourceStrings.ResolveString(-1285408145);
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAccounts = new AccountsDataTable();
            base.Tables.Add(tableAccounts);
            this.tableONIXCodeList = new ONIXCodeListTable();
            base.Tables.Add(tableONIXCodeList);
            this.tableAttachments = new AttachmentsDataTable();
            base.Tables.Add(tableAttachments);
            this.tableCommunicationHistory = new CommunicationHistoryDataTable();
            base.Tables.Add(tableCommunicationHistory);
            this.tableCommunicationTypes = new CommunicationTypesDataTable();
            base.Tables.Add(tableCommunicationTypes);
            this.tableContactAddresses = new ContactAddressesDataTable();
            base.Tables.Add(tableContactAddresses);
            this.tableContactNames = new ContactNamesDataTable();
            base.Tables.Add(tableContactNames);
            this.tableContactPhonesEmails = new ContactPhonesEmailsDataTable();
            base.Tables.Add(tableContactPhonesEmails);
            this.tableContactTypeDescriptions = new ContactTypeDescriptionsColumns();
            base.Tables.Add(tableContactTypeDescriptions);
            this.tableContactTypes = new ContactTypesColumns();
            base.Tables.Add(tableContactTypes);
            this.tableContactUserFieldDescriptions = new ContactUserFieldDescriptionsColumns();
            base.Tables.Add(tableContactUserFieldDescriptions);
            this.tableContactUserFields = new ContactUserFieldsColumns();
            base.Tables.Add(tableContactUserFields);
            this.tableImages = new ImagesColumns();
            base.Tables.Add(tableImages);
            this.tableInventoryChanges = new InventoryChangesColumns();
            base.Tables.Add(tableInventoryChanges);
            this.tableInventoryCostDetail = new InventoryCostDetailColumns();
            base.Tables.Add(tableInventoryCostDetail);
            this.tableInventoryCosts = new InventoryCostsColumns();
            base.Tables.Add(tableInventoryCosts);
            this.tableInventoryValues = new InventoryValuesTable();
            base.Tables.Add(tableInventoryValues);
            this.tableInvoice = new InvoiceTable();
            base.Tables.Add(tableInvoice);
            this.tableInvoiceItems = new InvoiceItemsTable();
            base.Tables.Add(tableInvoiceItems);
            this.tableIsbn = new IsbnTable();
            base.Tables.Add(tableIsbn);
            this.tableLinkParameters = new LinkParametersTable();
            base.Tables.Add(tableLinkParameters);
            this.tableLinkReports = new LinkReportsDataTable();
            base.Tables.Add(tableLinkReports);
            this.tableLocks = new LocksDataTable();
            base.Tables.Add(tableLocks);
            this.tableOrderItems = new OrderItemsDataTable();
            base.Tables.Add(tableOrderItems);
            this.tableOrderType = new OrderTypeDataTable();
            base.Tables.Add(tableOrderType);
            this.tablePayableDetail = new PayableDetailDataTable();
            base.Tables.Add(tablePayableDetail);
            this.tablePayablePayments = new PayablePaymentsDataTable();
            base.Tables.Add(tablePayablePayments);
            this.tablePayables = new PayablesDataTable();
            base.Tables.Add(tablePayables);
            this.tablePayment = new PaymentDataTable();
            base.Tables.Add(tablePayment);
            this.tablePaymentTerms = new PaymentTermsDataTable();
            base.Tables.Add(tablePaymentTerms);
            this.tablePaymentTypes = new PaymentTypesDataTable();
            base.Tables.Add(tablePaymentTypes);
            this.tablePayPal = new PayPalDataTable();
            base.Tables.Add(tablePayPal);
            this.tableProductCodes = new ProductCodesDataTable();
            base.Tables.Add(tableProductCodes);
            this.tableProductCodeValues = new ProductCodeValuesDataTable();
            base.Tables.Add(tableProductCodeValues);
            this.tableProductComponents = new ProductComponentsDataTable();
            base.Tables.Add(tableProductComponents);
            this.tableProductContact = new ProductContactDataTable();
            base.Tables.Add(tableProductContact);
            this.tableProductTypes = new ProductTypesDataTable();
            base.Tables.Add(tableProductTypes);
            this.tableReportQuery = new ReportQueryColumns();
            base.Tables.Add(tableReportQuery);
            this.tableReturnItems = new ReturnItemsColumns();
            base.Tables.Add(tableReturnItems);
            this.tableReturnItemsToInvoiceItems = new ReturnItemsToInvoiceItemsColumns();
            base.Tables.Add(tableReturnItemsToInvoiceItems);
            this.tableReturns = new ReturnsColumns();
            base.Tables.Add(tableReturns);
            this.tableRoyaltyBreakPoints = new RoyaltyBreakPointsTable();
            base.Tables.Add(tableRoyaltyBreakPoints);
            this.tableSalesChannelRoyalty = new SalesChannelRoyaltyTable();
            base.Tables.Add(tableSalesChannelRoyalty);
            this.tableSalesChannels = new SalesChannelsDataTable();
            base.Tables.Add(tableSalesChannels);
            this.tableShipping = new ShippingDataTable();
            base.Tables.Add(tableShipping);
            this.tableShippingItems = new ShippingItemsDataTable();
            base.Tables.Add(tableShippingItems);
            this.tableShippingMethod = new ShippingMethodDataTable();
            base.Tables.Add(tableShippingMethod);
            this.tableSysVer = new SysVerDataTable();
            base.Tables.Add(tableSysVer);
            this.tableTaxArea = new TaxAreaDataTable();
            base.Tables.Add(tableTaxArea);
            this.tableWarehouseInventory = new WarehouseInventoryDataTable();
            base.Tables.Add(tableWarehouseInventory);
            this.tableWarehouseList = new WarehouseListTable();
            base.Tables.Add(tableWarehouseList);
            this.tableMechanicalRoyalties = new MechanicalRoyaltiesTable();
            base.Tables.Add(tableMechanicalRoyalties);
            this.tableONIXCode = new ONIXCodeTable();
            base.Tables.Add(tableONIXCode);
            this.tableContacts = new ContactsTable();
            base.Tables.Add(tableContacts);
            this.tableProductInfo = new ProductInfoDataTable();
            base.Tables.Add(tableProductInfo);
            this.tableOrderCommission = new OrderCommissionDataTable();
            base.Tables.Add(tableOrderCommission);
            this.tableAuthorProductBalance = new AuthorProductBalanceDataTable();
            base.Tables.Add(tableAuthorProductBalance);
            this.tablePayments = new PaymentsTable();
            base.Tables.Add(tablePayments);
            this.tableRoyaltyAccrued = new RoyaltyAccruedTable();
            base.Tables.Add(tableRoyaltyAccrued);
            this.tableProducts = new ProductsTable();
            base.Tables.Add(tableProducts);
            this.tablePublisherInfo = new PublisherInfoColumns();
            base.Tables.Add(tablePublisherInfo);
            this.tableRoyalty = new RoyaltyTable();
            base.Tables.Add(tableRoyalty);
            this.tableProductSubjects = new ProductSubjectsDataTable();
            base.Tables.Add(tableProductSubjects);
            this.tableSubjects = new SubjectsDataTable();
            base.Tables.Add(tableSubjects);
            this.tableOrder = new OrderDataTable();
            base.Tables.Add(tableOrder);
            this.relationContactNamesContactAddresses = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285378910), new System.Data.DataColumn[] {
                        this.tableContactNames.GetContactNameIDColumn()}, new System.Data.DataColumn[] {
                        this.tableContactAddresses.GetContactIdColumn()}, false);
            this.GetRelations().Add(this.relationContactNamesContactAddresses);
            this.relationContactNamesContactPhonesEmails = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285378223), new System.Data.DataColumn[] {
                        this.tableContactNames.GetContactNameIDColumn()}, new System.Data.DataColumn[] {
                        this.tableContactPhonesEmails.GetContactNameIDColumn()}, false);
            this.GetRelations().Add(this.relationContactNamesContactPhonesEmails);
            this.relationContactTypeDescriptionsContactTypes = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285379119), new System.Data.DataColumn[] {
                        this.tableContactTypeDescriptions.GetContactTypeIdColumn()}, new System.Data.DataColumn[] {
                        this.tableContactTypes.GetTypeCodeColumn()}, false);
            this.GetRelations().Add(this.relationContactTypeDescriptionsContactTypes);
            this.relationContactUserFieldDescriptionsContactUserFields = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285379531), new System.Data.DataColumn[] {
                        this.tableContactUserFieldDescriptions.GetFieldIdColumn()}, new System.Data.DataColumn[] {
                        this.tableContactUserFields.GetDescriptionIdColumn()}, false);
            this.GetRelations().Add(this.relationContactUserFieldDescriptionsContactUserFields);
            this.relationInventoryCostsInventoryCostDetail = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285377423), new System.Data.DataColumn[] {
                        this.tableInventoryCosts.GetInventoryCostIdColumn()}, new System.Data.DataColumn[] {
                        this.tableInventoryCostDetail.InventoryCostIdColumn()}, false);
            this.GetRelations().Add(this.relationInventoryCostsInventoryCostDetail);
            this.relationPaymentTermsInvoice = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285375480), new System.Data.DataColumn[] {
                        this.tablePaymentTerms.GetTermsIdColumn()}, new System.Data.DataColumn[] {
                        this.tableInvoice.TermsIDColumn()}, false);
            this.GetRelations().Add(this.relationPaymentTermsInvoice);
            this.relationInvoiceInvoiceItems = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285372473), new System.Data.DataColumn[] {
                        this.tableInvoice.InvoiceIDColumn()}, new System.Data.DataColumn[] {
                        this.tableInvoiceItems.IntColumn2()}, false);
            this.GetRelations().Add(this.relationInvoiceInvoiceItems);
            this.relationOrderItemsInvoiceItems = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285372021), new System.Data.DataColumn[] {
                        this.tableOrderItems.OrderItemsIDColumn}, new System.Data.DataColumn[] {
                        this.tableInvoiceItems.IntColumn3()}, false);
            this.GetRelations().Add(this.relationOrderItemsInvoiceItems);
            this.relationOrderTypeOrderItems = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285371395), new System.Data.DataColumn[] {
                        this.tableOrderType.GetOrderTypeIdColumn()}, new System.Data.DataColumn[] {
                        this.tableOrderItems.OrderTypeIDColumn}, false);
            this.GetRelations().Add(this.relationOrderTypeOrderItems);
            this.relationPaymentTypesPayment = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285369574), new System.Data.DataColumn[] {
                        this.tablePaymentTypes.PaymentTypeIDColumn}, new System.Data.DataColumn[] {
                        this.tablePayment.PaymentTypeIdColumn()}, false);
            this.GetRelations().Add(this.relationPaymentTypesPayment);
            this.relationWarehouseListWarehouseInventory = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285360986), new System.Data.DataColumn[] {
                        this.tableWarehouseList.WarehouseNameIDColumn()}, new System.Data.DataColumn[] {
                        this.tableWarehouseInventory.WarehouseNameIDColumn()}, false);
            this.GetRelations().Add(this.relationWarehouseListWarehouseInventory);
            this.relationContactsContactAddresses = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285378935), new System.Data.DataColumn[] {
                        this.tableContacts.IdColumn()}, new System.Data.DataColumn[] {
                        this.tableContactAddresses.GetContactIdColumn()}, false);
            this.GetRelations().Add(this.relationContactsContactAddresses);
            this.relationContactsContactNames = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285378190), new System.Data.DataColumn[] {
                        this.tableContacts.IdColumn()}, new System.Data.DataColumn[] {
                        this.tableContactNames.GetContactIDColumn()}, false);
            this.GetRelations().Add(this.relationContactsContactNames);
            this.relationContactsContactTypes = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285379302), new System.Data.DataColumn[] {
                        this.tableContacts.IdColumn()}, new System.Data.DataColumn[] {
                        this.tableContactTypes.GetTypeNameColumn()}, false);
            this.GetRelations().Add(this.relationContactsContactTypes);
            this.relationContactsContactUserFields = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285376763), new System.Data.DataColumn[] {
                        this.tableContacts.IdColumn()}, new System.Data.DataColumn[] {
                        this.tableContactUserFields.GetContactIdColumn()}, false);
            this.GetRelations().Add(this.relationContactsContactUserFields);
            this.relationContactsProductContact = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285367309), new System.Data.DataColumn[] {
                        this.tableContacts.IdColumn()}, new System.Data.DataColumn[] {
                        this.tableProductContact.ContactIDColumn}, false);
            this.GetRelations().Add(this.relationContactsProductContact);
            this.relationImagesContacts = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285376036), new System.Data.DataColumn[] {
                        this.tableImages.GetImageIdColumn()}, new System.Data.DataColumn[] {
                        this.tableContacts.ImageRowIdColumn()}, false);
            this.GetRelations().Add(this.relationImagesContacts);
            this.relationTaxAreaContacts = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285360695), new System.Data.DataColumn[] {
                        this.tableTaxArea.TaxAreaIdColumn()}, new System.Data.DataColumn[] {
                        this.tableContacts.TaxAreaRowIdColumn()}, false);
            this.GetRelations().Add(this.relationTaxAreaContacts);
            this.relationProductInfoOrderItems = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285371427), new System.Data.DataColumn[] {
                        this.tableProductInfo.GetIdColumn()}, new System.Data.DataColumn[] {
                        this.tableOrderItems.ProductIDColumn}, false);
            this.GetRelations().Add(this.relationProductInfoOrderItems);
            this.relationProductInfoProductContact = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285367344), new System.Data.DataColumn[] {
                        this.tableProductInfo.GetIdColumn()}, new System.Data.DataColumn[] {
                        this.tableProductContact.ProductIDColumn}, false);
            this.GetRelations().Add(this.relationProductInfoProductContact);
            this.relationProductInfoWarehouseInventory = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285361038), new System.Data.DataColumn[] {
                        this.tableProductInfo.GetIdColumn()}, new System.Data.DataColumn[] {
                        this.tableWarehouseInventory.ProductIDColumn()}, false);
            this.GetRelations().Add(this.relationProductInfoWarehouseInventory);
            this.relationContactsPublisherInfo = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285422869), new System.Data.DataColumn[] {
                        this.tableContacts.IdColumn()}, new System.Data.DataColumn[] {
                        this.tablePublisherInfo.ContactIdColumn()}, false);
            this.GetRelations().Add(this.relationContactsPublisherInfo);
            this.relationPaymentTermsPublisherInfo = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285368833), new System.Data.DataColumn[] {
                        this.tablePaymentTerms.GetTermsIdColumn()}, new System.Data.DataColumn[] {
                        this.tablePublisherInfo.PaymentTermsIdColumn()}, false);
            this.GetRelations().Add(this.relationPaymentTermsPublisherInfo);
            this.relationRoyaltyRoyaltyBreakPoints = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285361829), new System.Data.DataColumn[] {
                        this.tableRoyalty.RoyaltyIDColumn()}, new System.Data.DataColumn[] {
                        this.tableRoyaltyBreakPoints.RoyaltyIDColumn}, false);
            this.GetRelations().Add(this.relationRoyaltyRoyaltyBreakPoints);
            this.relationContactsRoyalty = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285422903), new System.Data.DataColumn[] {
                        this.tableContacts.IdColumn()}, new System.Data.DataColumn[] {
                        this.tableRoyalty.AuthorIDColumn()}, false);
            this.GetRelations().Add(this.relationContactsRoyalty);
            this.relationProductInfoRoyalty = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285420416), new System.Data.DataColumn[] {
                        this.tableProductInfo.GetIdColumn()}, new System.Data.DataColumn[] {
                        this.tableRoyalty.ProductIDColumn()}, false);
            this.GetRelations().Add(this.relationProductInfoRoyalty);
            this.relationOrderInvoice = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285372440), new System.Data.DataColumn[] {
                        this.tableOrder.GetDetailColumn01()}, new System.Data.DataColumn[] {
                        this.tableInvoice.OrderIDColumn()}, false);
            this.GetRelations().Add(this.relationOrderInvoice);
            this.relationOrderOrderItems = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285371485), new System.Data.DataColumn[] {
                        this.tableOrder.GetDetailColumn01()}, new System.Data.DataColumn[] {
                        this.tableOrderItems.OrderIDColumn}, false);
            this.GetRelations().Add(this.relationOrderOrderItems);
            this.relationOrderPayment = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285369606), new System.Data.DataColumn[] {
                        this.tableOrder.GetDetailColumn01()}, new System.Data.DataColumn[] {
                        this.tablePayment.OrderIdColumn()}, false);
            this.GetRelations().Add(this.relationOrderPayment);
            this.relationOrderShipping = new System.Data.DataRelation(global::ResourceStrings.ResolveString(-1285363074), new System.Data.DataColumn[] {
                        this.tableOrder.GetDetailColumn01()}, new System.Data.DataColumn[] {
                        this.tableShipping.GetOrderIDColumn()}, false);
            this.GetRelations().Add(this.relationOrderShipping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag01() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag02() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag03() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag04() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag05() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag06() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag07() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag08() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag09() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag10() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag11() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag12() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag13() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag14() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag15() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag16() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag17() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag18() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag19() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag20() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag21() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag22() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag23() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag24() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag25() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag26() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag27() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag28() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag29() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag30() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag31() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag32() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag33() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag34() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag35() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag36() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag37() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag38() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag39() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag40() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag41() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag42() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag43() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag44() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag45() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag46() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag47() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag48() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag49() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag50() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag51() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag52() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag53() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag54() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag55() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag56() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag57() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag58() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag59() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag60() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag61() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag62() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag63() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag64() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFlag65() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void OnTablesCollectionChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitClass();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
            PublishingDataSet ds = new PublishingDataSet();
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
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
            xs.Add(dsSchema);
            return type;
        }
        [System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed partial class AttachmentsDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            
            private System.Data.DataColumn idColumn;
            
            private System.Data.DataColumn nameColumn;
            
            private System.Data.DataColumn descriptionColumn;
            
            private System.Data.DataColumn contentColumn;
            
            private System.Data.DataColumn sizeColumn;
            
            private System.Data.DataColumn ownerIdColumn;
            
            private System.Data.DataColumn notesColumn;
            
            private AttachmentsRowChangeEventHandler rowChangingHandler;
            
            private AttachmentsRowChangeEventHandler rowChangedHandler;
            
            private AttachmentsRowChangeEventHandler rowDeletingHandler;
            
            private AttachmentsRowChangeEventHandler rowDeletedHandler;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttachmentsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285326848);
                this.BeginInit();
                this.CreateAttachmentColumns();
                this.EndInit();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttachmentsDataTable(System.Data.DataTable table) {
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
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AttachmentsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitAttachmentColumns();
            }
            
            public System.Data.DataColumn GetKeyColumn() {
                return this.idColumn;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RoyaltyRowChangeArgs : System.EventArgs {
            
            private solvoliaRoyaltyRow _row;
            
            private System.Data.DataRowAction _action;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoyaltyRowChangeArgs(solvoliaRoyaltyRow row, System.Data.DataRowAction action) {
                this._row = row;
                this._action = action;
            }
            
            public solvoliaRoyaltyRow GetRow() {
                return this._row;
            }
            
            public System.Data.DataRowAction GetAction() {
                return this._action;
            }
        }
    }
}
