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
            this.kmw = ((AccountsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326655)]));
            if ((initTable != false)) {
                if ((this.kmw != null)) {
                    this.kmw.mzi();
                }
            }
            this.kmx = ((ONIXCodeListTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326734)]));
            if ((initTable != false)) {
                if ((this.kmx != null)) {
                    this.kmx.nhm();
                }
            }
            this.kmy = ((AttachmentsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326848)]));
            if ((initTable != false)) {
                if ((this.kmy != null)) {
                    this.kmy.InitAttachmentColumns();
                }
            }
            this.kmz = ((CommunicationHistoryDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285325951)]));
            if ((initTable != false)) {
                if ((this.kmz != null)) {
                    this.kmz.odn();
                }
            }
            this.kna = ((CommunicationTypesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326078)]));
            if ((initTable != false)) {
                if ((this.kna != null)) {
                    this.kna.nyz();
                }
            }
            this.knb = ((ContactAddressesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326132)]));
            if ((initTable != false)) {
                if ((this.knb != null)) {
                    this.knb.ojf();
                }
            }
            this.knc = ((ContactNamesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326253)]));
            if ((initTable != false)) {
                if ((this.knc != null)) {
                    this.knc.mjo();
                }
            }
            this.knd = ((ContactPhonesEmailsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285326298)]));
            if ((initTable != false)) {
                if ((this.knd != null)) {
                    this.knd.ljn();
                }
            }
            this.kne = ((ContactTypeDescriptionsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388849)]));
            if ((initTable != false)) {
                if ((this.kne != null)) {
                    this.kne.ndw();
                }
            }
            this.knf = ((ContactTypesColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285389008)]));
            if ((initTable != false)) {
                if ((this.knf != null)) {
                    this.knf.InitVars();
                }
            }
            this.kng = ((ContactUserFieldDescriptionsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285389058)]));
            if ((initTable != false)) {
                if ((this.kng != null)) {
                    this.kng.moy();
                }
            }
            this.knh = ((ContactUserFieldsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285389181)]));
            if ((initTable != false)) {
                if ((this.knh != null)) {
                    this.knh.InitVars();
                }
            }
            this.kni = ((ImagesColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285389262)]));
            if ((initTable != false)) {
                if ((this.kni != null)) {
                    this.kni.pab();
                }
            }
            this.knj = ((InventoryChangesColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388333)]));
            if ((initTable != false)) {
                if ((this.knj != null)) {
                    this.knj.mic();
                }
            }
            this.knk = ((InventoryCostDetailColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388591)]));
            if ((initTable != false)) {
                if ((this.knk != null)) {
                    this.knk.InitVars();
                }
            }
            this.knl = ((InventoryCostsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388698)]));
            if ((initTable != false)) {
                if ((this.knl != null)) {
                    this.knl.mnw();
                }
            }
            this.knm = ((InventoryValuesTable)(base.Tables[global::ResourceStrings.ResolveString(-1285388739)]));
            if ((initTable != false)) {
                if ((this.knm != null)) {
                    this.knm.mwm();
                }
            }
            this.knn = ((InvoiceTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389990)]));
            if ((initTable != false)) {
                if ((this.knn != null)) {
                    this.knn.muw();
                }
            }
            this.kno = ((InvoiceItemsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285390269)]));
            if ((initTable != false)) {
                if ((this.kno != null)) {
                    this.kno.InitVars();
                }
            }
            this.knp = ((IsbnTable)(base.Tables[global::ResourceStrings.ResolveString(-1285390327)]));
            if ((initTable != false)) {
                if ((this.knp != null)) {
                    this.knp.nnk();
                }
            }
            this.knq = ((LinkParametersTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389332)]));
            if ((initTable != false)) {
                if ((this.knq != null)) {
                    this.knq.nmk();
                }
            }
            this.knr = ((LinkReportsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389485)]));
            if ((initTable != false)) {
                if ((this.knr != null)) {
                    this.knr.onz();
                }
            }
            this.kns = ((LocksDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389545)]));
            if ((initTable != false)) {
                if ((this.kns != null)) {
                    this.kns.ovx();
                }
            }
            this.knt = ((OrderItemsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285389617)]));
            if ((initTable != false)) {
                if ((this.knt != null)) {
                    this.knt.ouw();
                }
            }
            this.knu = ((OrderTypeDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386792)]));
            if ((initTable != false)) {
                if ((this.knu != null)) {
                    this.knu.BindColumns();
                }
            }
            this.knv = ((PayableDetailDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386855)]));
            if ((initTable != false)) {
                if ((this.knv != null)) {
                    this.knv.mla();
                }
            }
            this.knw = ((PayablePaymentsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386966)]));
            if ((initTable != false)) {
                if ((this.knw != null)) {
                    this.knw.mer();
                }
            }
            this.knx = ((PayablesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387119)]));
            if ((initTable != false)) {
                if ((this.knx != null)) {
                    this.knx.oep();
                }
            }
            this.kny = ((PaymentDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387176)]));
            if ((initTable != false)) {
                if ((this.kny != null)) {
                    this.kny.mbl();
                }
            }
            this.knz = ((PaymentTermsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386353)]));
            if ((initTable != false)) {
                if ((this.knz != null)) {
                    this.knz.nfb();
                }
            }
            this.koa = ((PaymentTypesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386447)]));
            if ((initTable != false)) {
                if ((this.koa != null)) {
                    this.koa.mqk();
                }
            }
            this.kob = ((PayPalDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386520)]));
            if ((initTable != false)) {
                if ((this.kob != null)) {
                    this.kob.oan();
                }
            }
            this.koc = ((ProductCodesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386654)]));
            if ((initTable != false)) {
                if ((this.koc != null)) {
                    this.koc.ntn();
                }
            }
            this.kod = ((ProductCodeValuesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285386711)]));
            if ((initTable != false)) {
                if ((this.kod != null)) {
                    this.kod.lyz();
                }
            }
            this.koe = ((ProductComponentsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387798)]));
            if ((initTable != false)) {
                if ((this.koe != null)) {
                    this.koe.ngl();
                }
            }
            this.kof = ((ProductContactDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387879)]));
            if ((initTable != false)) {
                if ((this.kof != null)) {
                    this.kof.InitVars();
                }
            }
            this.kog = ((ProductTypesDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387970)]));
            if ((initTable != false)) {
                if ((this.kog != null)) {
                    this.kog.InitVars();
                }
            }
            this.koh = ((ReportQueryColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388059)]));
            if ((initTable != false)) {
                if ((this.koh != null)) {
                    this.koh.nvz();
                }
            }
            this.koi = ((ReturnItemsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285388205)]));
            if ((initTable != false)) {
                if ((this.koi != null)) {
                    this.koi.InitVars();
                }
            }
            this.koj = ((ReturnItemsToInvoiceItemsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285387373)]));
            if ((initTable != false)) {
                if ((this.koj != null)) {
                    this.koj.InitReturnItemColumns();
                }
            }
            this.kok = ((ReturnsColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285387466)]));
            if ((initTable != false)) {
                if ((this.kok != null)) {
                    this.kok.nxz();
                }
            }
            this.kol = ((RoyaltyBreakPointsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285387688)]));
            if ((initTable != false)) {
                if ((this.kol != null)) {
                    this.kol.llf();
                }
            }
            this.kom = ((SalesChannelRoyaltyTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384845)]));
            if ((initTable != false)) {
                if ((this.kom != null)) {
                    this.kom.omp();
                }
            }
            this.kon = ((SalesChannelsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384936)]));
            if ((initTable != false)) {
                if ((this.kon != null)) {
                    this.kon.okh();
                }
            }
            this.koo = ((ShippingDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385007)]));
            if ((initTable != false)) {
                if ((this.koo != null)) {
                    this.koo.msm();
                }
            }
            this.kop = ((ShippingItemsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385129)]));
            if ((initTable != false)) {
                if ((this.kop != null)) {
                    this.kop.mmu();
                }
            }
            this.koq = ((ShippingMethodDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385210)]));
            if ((initTable != false)) {
                if ((this.koq != null)) {
                    this.koq.laa();
                }
            }
            this.kor = ((SysVerDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384245)]));
            if ((initTable != false)) {
                if ((this.kor != null)) {
                    this.kor.ogf();
                }
            }
            this.kos = ((TaxAreaDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384477)]));
            if ((initTable != false)) {
                if ((this.kos != null)) {
                    this.kos.nsl();
                }
            }
            this.kot = ((WarehouseInventoryDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384534)]));
            if ((initTable != false)) {
                if ((this.kot != null)) {
                    this.kot.oll();
                }
            }
            this.kou = ((WarehouseListTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384634)]));
            if ((initTable != false)) {
                if ((this.kou != null)) {
                    this.kou.lcc();
                }
            }
            this.kov = ((MechanicalRoyaltiesTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385753)]));
            if ((initTable != false)) {
                if ((this.kov != null)) {
                    this.kov.noq();
                }
            }
            this.kow = ((ONIXCodeTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385872)]));
            if ((initTable != false)) {
                if ((this.kow != null)) {
                    this.kow.mfw();
                }
            }
            this.kox = ((ContactsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385967)]));
            if ((initTable != false)) {
                if ((this.kox != null)) {
                    this.kox.BindColumns();
                }
            }
            this.koy = ((ProductInfoDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285385496)]));
            if ((initTable != false)) {
                if ((this.koy != null)) {
                    this.koy.nlg();
                }
            }
            this.koz = ((OrderCommissionDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285382966)]));
            if ((initTable != false)) {
                if ((this.koz != null)) {
                    this.koz.lxr();
                }
            }
            this.kpa = ((AuthorProductBalanceDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285383118)]));
            if ((initTable != false)) {
                if ((this.kpa != null)) {
                    this.kpa.ohr();
                }
            }
            this.kpb = ((PaymentsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285382155)]));
            if ((initTable != false)) {
                if ((this.kpb != null)) {
                    this.kpb.myc();
                }
            }
            this.kpc = ((RoyaltyAccruedTable)(base.Tables[global::ResourceStrings.ResolveString(-1285382212)]));
            if ((initTable != false)) {
                if ((this.kpc != null)) {
                    this.kpc.nco();
                }
            }
            this.kpd = ((ProductsTable)(base.Tables[global::ResourceStrings.ResolveString(-1285382515)]));
            if ((initTable != false)) {
                if ((this.kpd != null)) {
                    this.kpd.obz();
                }
            }
            this.kpe = ((PublisherInfoColumns)(base.Tables[global::ResourceStrings.ResolveString(-1285382596)]));
            if ((initTable != false)) {
                if ((this.kpe != null)) {
                    this.kpe.nqz();
                }
            }
            this.kpf = ((RoyaltyTable)(base.Tables[global::ResourceStrings.ResolveString(-1285384114)]));
            if ((initTable != false)) {
                if ((this.kpf != null)) {
                    this.kpf.oyv();
                }
            }
            this.kpg = ((ProductSubjectsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285383504)]));
            if ((initTable != false)) {
                if ((this.kpg != null)) {
                    this.kpg.mcx();
                }
            }
            this.kph = ((SubjectsDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285383555)]));
            if ((initTable != false)) {
                if ((this.kph != null)) {
                    this.kph.nut();
                }
            }
            this.kpi = ((OrderDataTable)(base.Tables[global::ResourceStrings.ResolveString(-1285383608)]));
            if ((initTable != false)) {
                if ((this.kpi != null)) {
                    this.kpi.lhx();
                }
            }
            this.kpj = this.ktc()[global::ResourceStrings.ResolveString(-1285378910)];
            this.kpk = this.ktc()[global::ResourceStrings.ResolveString(-1285378223)];
            this.kpl = this.ktc()[global::ResourceStrings.ResolveString(-1285379119)];
            this.kpm = this.ktc()[global::ResourceStrings.ResolveString(-1285379531)];
            this.kpn = this.ktc()[global::ResourceStrings.ResolveString(-1285377423)];
            this.kpo = this.ktc()[global::ResourceStrings.ResolveString(-1285375480)];
            this.kpp = this.ktc()[global::ResourceStrings.ResolveString(-1285372473)];
            this.kpq = this.ktc()[global::ResourceStrings.ResolveString(-1285372021)];
            this.kpr = this.ktc()[global::ResourceStrings.ResolveString(-1285371395)];
            this.kps = this.ktc()[global::ResourceStrings.ResolveString(-1285369574)];
            this.kpt = this.ktc()[global::ResourceStrings.ResolveString(-1285360986)];
            this.kpu = this.ktc()[global::ResourceStrings.ResolveString(-1285378935)];
            this.kpv = this.ktc()[global::ResourceStrings.ResolveString(-1285378190)];
            this.kpw = this.ktc()[global::ResourceStrings.ResolveString(-1285379302)];
            this.kpx = this.ktc()[global::ResourceStrings.ResolveString(-1285376763)];
            this.kpy = this.ktc()[global::ResourceStrings.ResolveString(-1285367309)];
            this.kpz = this.ktc()[global::ResourceStrings.ResolveString(-1285376036)];
            this.kqa = this.ktc()[global::ResourceStrings.ResolveString(-1285360695)];
            this.kqb = this.ktc()[global::ResourceStrings.ResolveString(-1285371427)];
            this.kqc = this.ktc()[global::ResourceStrings.ResolveString(-1285367344)];
            this.kqd = this.ktc()[global::ResourceStrings.ResolveString(-1285361038)];
            this.kqe = this.ktc()[global::ResourceStrings.ResolveString(-1285422869)];
            this.kqf = this.ktc()[global::ResourceStrings.ResolveString(-1285368833)];
            this.kqg = this.ktc()[global::ResourceStrings.ResolveString(-1285361829)];
            this.kqh = this.ktc()[global::ResourceStrings.ResolveString(-1285422903)];
            this.kqi = this.ktc()[global::ResourceStrings.ResolveString(-1285420416)];
            this.kqj = this.ktc()[global::ResourceStrings.ResolveString(-1285372440)];
            this.kqk = this.ktc()[global::ResourceStrings.ResolveString(-1285371485)];
            this.kql = this.ktc()[global::ResourceStrings.ResolveString(-1285369606)];
            this.kqm = this.ktc()[global::ResourceStrings.ResolveString(-1285363074)];
        }
    }
}

#pragma warning restore 1591
