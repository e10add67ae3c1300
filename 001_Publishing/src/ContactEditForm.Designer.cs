using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

internal sealed partial class ContactEditForm
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources =
            new System.ComponentModel.ComponentResourceManager(typeof (ContactEditForm));
        var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
        var dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
        selectButton = new System.Windows.Forms.Button();
        saveButton = new System.Windows.Forms.Button();
        iconImages = new System.Windows.Forms.ImageList(components);
        mainToolStrip = new System.Windows.Forms.ToolStrip();
        newToolButton = new System.Windows.Forms.ToolStripButton();
        deleteToolButton = new System.Windows.Forms.ToolStripButton();
        copyToolButton = new System.Windows.Forms.ToolStripButton();
        contactCountLabel = new System.Windows.Forms.ToolStripLabel();
        treeImages = new System.Windows.Forms.ImageList(components);
        addressTabControl = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
        detailsTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
        detailPanel = new System.Windows.Forms.Panel();
        removeAddressLink = new System.Windows.Forms.LinkLabel();
        renameAddressLink = new System.Windows.Forms.LinkLabel();
        nameLabel = new System.Windows.Forms.Label();
        emailLabel = new System.Windows.Forms.Label();
        phoneLabel = new System.Windows.Forms.Label();
        addressLabel = new System.Windows.Forms.Label();
        addressStateTextBox = new System.Windows.Forms.TextBox();
        cityLabel = new System.Windows.Forms.Label();
        addressCityTextBox = new System.Windows.Forms.TextBox();
        addressStreetTextBox = new System.Windows.Forms.TextBox();
        addressZipTextBox = new System.Windows.Forms.TextBox();
        addressCountryTextBox = new System.Windows.Forms.TextBox();
        newAddressTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
        noteLabel = new System.Windows.Forms.Label();
        customerNumberTextBox = new System.Windows.Forms.TextBox();
        typeLabel = new System.Windows.Forms.Label();
        nameTextBox = new System.Windows.Forms.TextBox();
        typeCheckList = new System.Windows.Forms.CheckedListBox();
        phoneEmailGrid = new System.Windows.Forms.DataGridView();
        phoneDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        phoneNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        emailAddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        phoneEmailGroup = new System.Windows.Forms.GroupBox();
        addressGroup = new System.Windows.Forms.GroupBox();
        browseImageButton = new System.Windows.Forms.Button();
        searchPanel = new System.Windows.Forms.Panel();
        contactsGrid = new System.Windows.Forms.DataGridView();
        contactColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        searchToolStrip = new System.Windows.Forms.ToolStrip();
        searchLabel = new System.Windows.Forms.ToolStripLabel();
        searchTextBox = new System.Windows.Forms.ToolStripTextBox();
        viewFilterLabel = new System.Windows.Forms.ToolStripLabel();
        searchFilterCombo = new System.Windows.Forms.ToolStripComboBox();
        ViewFilterCombo = new System.Windows.Forms.ToolStripComboBox();
        sortLabel = new System.Windows.Forms.ToolStripLabel();
        sortCombo = new System.Windows.Forms.ToolStripComboBox();
        detailTabs = new System.Windows.Forms.TabControl();
        generalTab = new System.Windows.Forms.TabPage();
        resultTabs = new System.Windows.Forms.TabControl();
        communicationTab = new System.Windows.Forms.TabPage();
        clearCommunicationsLink = new System.Windows.Forms.LinkLabel();
        addCommunicationLink = new System.Windows.Forms.LinkLabel();
        communicationGrid = new System.Windows.Forms.DataGridView();
        linkColumn = new System.Windows.Forms.DataGridViewLinkColumn();
        communicationTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        communicationDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        communicationNotesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        deleteCommunicationLink = new System.Windows.Forms.LinkLabel();
        notesTab = new System.Windows.Forms.TabPage();
        notesTextBox = new System.Windows.Forms.TextBox();
        ordersTab = new System.Windows.Forms.TabPage();
        orderGrid = new System.Windows.Forms.DataGridView();
        orderLinkColumn = new System.Windows.Forms.DataGridViewLinkColumn();
        orderNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        orderStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        orderTotalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        orderBalanceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        viewOrdersButton = new System.Windows.Forms.Button();
        shipToDifferentCheck = new System.Windows.Forms.CheckBox();
        shippingGroup = new System.Windows.Forms.GroupBox();
        copyShippingAddressButton = new System.Windows.Forms.Button();
        firstNameLabel = new System.Windows.Forms.Label();
        shippingCountryTextBox = new System.Windows.Forms.TextBox();
        lastNameLabel = new System.Windows.Forms.Label();
        shippingZipTextBox = new System.Windows.Forms.TextBox();
        shippingStateTextBox = new System.Windows.Forms.TextBox();
        shippingCityTextBox = new System.Windows.Forms.TextBox();
        faxLabel = new System.Windows.Forms.Label();
        mobileLabel = new System.Windows.Forms.Label();
        urlLabel = new System.Windows.Forms.Label();
        shippingStreetTextBox = new System.Windows.Forms.TextBox();
        zipLabel = new System.Windows.Forms.Label();
        shippingEmailTextBox = new System.Windows.Forms.TextBox();
        shippingPhoneTextBox = new System.Windows.Forms.TextBox();
        stateLabel = new System.Windows.Forms.Label();
        countryLabel = new System.Windows.Forms.Label();
        shippingNameTextBox = new System.Windows.Forms.TextBox();
        billingGroup = new System.Windows.Forms.GroupBox();
        copyBillingAddressButton = new System.Windows.Forms.Button();
        postalLabel = new System.Windows.Forms.Label();
        billingCountryTextBox = new System.Windows.Forms.TextBox();
        regionLabel = new System.Windows.Forms.Label();
        billingZipTextBox = new System.Windows.Forms.TextBox();
        billingStateTextBox = new System.Windows.Forms.TextBox();
        billingCityTextBox = new System.Windows.Forms.TextBox();
        birthdayLabel = new System.Windows.Forms.Label();
        anniversaryLabel = new System.Windows.Forms.Label();
        notesLabel = new System.Windows.Forms.Label();
        billingStreetTextBox = new System.Windows.Forms.TextBox();
        hoursLabel = new System.Windows.Forms.Label();
        billingEmailTextBox = new System.Windows.Forms.TextBox();
        billingPhoneTextBox = new System.Windows.Forms.TextBox();
        dateLabel = new System.Windows.Forms.Label();
        secondaryLabel = new System.Windows.Forms.Label();
        billingNameTextBox = new System.Windows.Forms.TextBox();
        addressTab = new System.Windows.Forms.TabPage();
        contactNameTextBox = new System.Windows.Forms.TextBox();
        contactSearchLabel = new System.Windows.Forms.Label();
        contactNamePanel = new System.Windows.Forms.Panel();
        contactNameToolStrip = new System.Windows.Forms.ToolStrip();
        addContactNameButton = new System.Windows.Forms.ToolStripButton();
        removeContactNameButton = new System.Windows.Forms.ToolStripButton();
        contactNameGrid = new System.Windows.Forms.DataGridView();
        contactNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        profileTab = new System.Windows.Forms.TabPage();
        publisherContactLabel = new System.Windows.Forms.Label();
        publisherContactComboBox = new System.Windows.Forms.ComboBox();
        resultsLabel = new System.Windows.Forms.Label();
        paymentTermsComboBox = new System.Windows.Forms.ComboBox();
        taxIdTextBox = new System.Windows.Forms.TextBox();
        optionsCaptionLabel = new System.Windows.Forms.Label();
        optionsLabel = new System.Windows.Forms.Label();
        salesChannelCombo = new System.Windows.Forms.ComboBox();
        customerDiscountTextBox = new System.Windows.Forms.TextBox();
        mailingCountryLabel = new System.Windows.Forms.Label();
        taxAreaCombo = new System.Windows.Forms.ComboBox();
        mailingStateLabel = new System.Windows.Forms.Label();
        userFieldGroup = new System.Windows.Forms.GroupBox();
        userFieldGrid = new System.Windows.Forms.DataGridView();
        fieldTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        fieldValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        fieldNameLabel = new System.Windows.Forms.Label();
        sanTextBox = new System.Windows.Forms.TextBox();
        fieldValueLabel = new System.Windows.Forms.Label();
        sicCodeTextBox = new System.Windows.Forms.TextBox();
        historyTab = new System.Windows.Forms.TabPage();
        deleteRoyaltyPaymentButton = new System.Windows.Forms.Button();
        historyLabel = new System.Windows.Forms.Label();
        royaltiesToDateTextBox = new System.Windows.Forms.TextBox();
        lastPaymentTextBox = new System.Windows.Forms.TextBox();
        historyTotalLabel = new System.Windows.Forms.Label();
        historyDateLabel = new System.Windows.Forms.Label();
        historyAmountLabel = new System.Windows.Forms.Label();
        paymentWizardButton = new System.Windows.Forms.Button();
        royaltiesDueTextBox = new System.Windows.Forms.TextBox();
        historyGroup = new System.Windows.Forms.GroupBox();
        historyGrid = new System.Windows.Forms.DataGridView();
        statusColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        advanceColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        paymentTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        paymentDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        productColumn = new LookupComboBoxColumn();
        amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        checkNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        notesColumn2 = new System.Windows.Forms.DataGridViewLinkColumn();
        royaltyThresholdTextBox = new System.Windows.Forms.TextBox();
        defaultNameLabel = new System.Windows.Forms.Label();
        pendingRoyaltiesTextBox = new System.Windows.Forms.TextBox();
        holdPaymentsCheck = new System.Windows.Forms.CheckBox();
        royaltyReportLink = new ReportLinkLabel();
        payPalTab = new System.Windows.Forms.TabPage();
        payPalCurrencyCombo = new System.Windows.Forms.ComboBox();
        payPalSignatureTextBox = new System.Windows.Forms.TextBox();
        payPalPasswordTextBox = new System.Windows.Forms.TextBox();
        currencyLabel = new System.Windows.Forms.Label();
        mailingAddressLabel = new System.Windows.Forms.Label();
        mailingCityLabel = new System.Windows.Forms.Label();
        payPalEmailLabel = new System.Windows.Forms.Label();
        payPalEmailTextBox = new System.Windows.Forms.TextBox();
        paymentsTab = new System.Windows.Forms.TabPage();
        byOrderOption = new System.Windows.Forms.RadioButton();
        byInvoiceOption = new System.Windows.Forms.RadioButton();
        manualOption = new System.Windows.Forms.RadioButton();
        manualPaymentGroup = new System.Windows.Forms.GroupBox();
        defaultPaymentLink = new System.Windows.Forms.LinkLabel();
        paymentTypeList = new System.Windows.Forms.ComboBox();
        amountBox = new System.Windows.Forms.TextBox();
        distributeButton = new System.Windows.Forms.Button();
        reportLabel = new System.Windows.Forms.Label();
        InvoiceGrid = new System.Windows.Forms.DataGridView();
        invoiceNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dueDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        invoiceAmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        paymentAmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        balanceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        tabImages = new System.Windows.Forms.ImageList(components);
        contactPhoto = new System.Windows.Forms.PictureBox();
        formPanel = new System.Windows.Forms.Panel();
        placeholderPanel = new System.Windows.Forms.Panel();
        statusNotifier = new CaptionBar();
        revertButton = new System.Windows.Forms.Button();
        dockingManager = new Syncfusion.Windows.Forms.Tools.DockingManager(components);
        dockingPanel = new Syncfusion.Windows.Forms.Tools.DockingClientPanel();
        summaryLink = new System.Windows.Forms.LinkLabel();
        contactReportLink = new ReportLinkLabel();
        hintTooltip = new System.Windows.Forms.ToolTip(components);
        roleColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        productNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        notesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        addressIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        addressLineColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        addressCityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        addressPostalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        addressCountryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        addressTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        addressNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        addressStateColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        viewColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        reportOwnerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reportNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reportPathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reportCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reportSizeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        summaryBuilder = new ComboBoxColumn();
        treeColumn = new AdvancedDataGridView.TreeGridColumn();
        nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        mainToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (addressTabControl)).BeginInit();
        ((System.Windows.Forms.Control) (addressTabControl)).SuspendLayout();
        ((System.Windows.Forms.Control) (detailsTab)).SuspendLayout();
        detailPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (phoneEmailGrid)).BeginInit();
        phoneEmailGroup.SuspendLayout();
        addressGroup.SuspendLayout();
        searchPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (contactsGrid)).BeginInit();
        searchToolStrip.SuspendLayout();
        detailTabs.SuspendLayout();
        generalTab.SuspendLayout();
        resultTabs.SuspendLayout();
        communicationTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (communicationGrid)).BeginInit();
        notesTab.SuspendLayout();
        ordersTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (orderGrid)).BeginInit();
        shippingGroup.SuspendLayout();
        billingGroup.SuspendLayout();
        addressTab.SuspendLayout();
        contactNamePanel.SuspendLayout();
        contactNameToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (contactNameGrid)).BeginInit();
        profileTab.SuspendLayout();
        userFieldGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (userFieldGrid)).BeginInit();
        historyTab.SuspendLayout();
        historyGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (historyGrid)).BeginInit();
        payPalTab.SuspendLayout();
        paymentsTab.SuspendLayout();
        manualPaymentGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (InvoiceGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize) (contactPhoto)).BeginInit();
        formPanel.SuspendLayout();
        placeholderPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (dockingManager)).BeginInit();
        dockingPanel.SuspendLayout();
        SuspendLayout();
        // 
        // selectButton
        // 
        selectButton.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top
         | System.Windows.Forms.AnchorStyles.Right));
        selectButton.Location = new Point(742, 6);
        selectButton.Name = ResourceStrings.ResolveString(-1285313643);
        selectButton.Size = new Size(75, 23);
        selectButton.TabIndex = 34;
        selectButton.Text = ResourceStrings.ResolveString(-1285313662);
        selectButton.UseVisualStyleBackColor = true;
        selectButton.Click += new System.EventHandler(OnOkClicked);
        // 
        // saveButton
        // 
        saveButton.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
         | System.Windows.Forms.AnchorStyles.Right))));
        saveButton.Location = new Point(742, 35);
        saveButton.Name = ResourceStrings.ResolveString(-1285526088);
        saveButton.Size = new Size(75, 38);
        saveButton.TabIndex = 35;
        saveButton.Text = ResourceStrings.ResolveString(-1285313670);
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Click += new System.EventHandler(OnSaveCurrent);
        // 
        // iconImages
        // 
        iconImages.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject(ResourceStrings.ResolveString(-1285313577))));
        iconImages.TransparentColor = Color.Transparent;
        iconImages.Images.SetKeyName(0, string.Empty);
        iconImages.Images.SetKeyName(1, string.Empty);
        iconImages.Images.SetKeyName(2, string.Empty);
        iconImages.Images.SetKeyName(3, string.Empty);
        iconImages.Images.SetKeyName(4, string.Empty);
        iconImages.Images.SetKeyName(5, string.Empty);
        iconImages.Images.SetKeyName(6, string.Empty);
        iconImages.Images.SetKeyName(7, string.Empty);
        iconImages.Images.SetKeyName(8, string.Empty);
        // 
        // mainToolStrip
        // 
        mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                               {
                                   newToolButton,
                                   deleteToolButton,
                                   copyToolButton, contactCountLabel
                               });
        mainToolStrip.Location = new Point(0, 0);
        mainToolStrip.Name = ResourceStrings.ResolveString(-1285319781);
        mainToolStrip.Size = new Size(185, 25);
        mainToolStrip.TabIndex = 45;
        mainToolStrip.TabStop = true;
        mainToolStrip.Text = ResourceStrings.ResolveString(-1285319781);
        // 
        // newToolButton
        // 
        newToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        newToolButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.ResolveString(-1285526103))));
        newToolButton.ImageTransparentColor = Color.Magenta;
        newToolButton.Name = ResourceStrings.ResolveString(-1285526113);
        newToolButton.Size = new Size(23, 22);
        newToolButton.Text = ResourceStrings.ResolveString(-1285526133);
        newToolButton.Click += new System.EventHandler(OnNewContactClicked);
        // 
        // deleteToolButton
        // 
        deleteToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        deleteToolButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.ResolveString(-1285526151))));
        deleteToolButton.ImageTransparentColor = Color.Magenta;
        deleteToolButton.Name = ResourceStrings.ResolveString(-1285526187);
        deleteToolButton.Size = new Size(23, 22);
        deleteToolButton.Text = ResourceStrings.ResolveString(-1285352153);
        deleteToolButton.Click += new System.EventHandler(OnDeleteContactClicked);
        // 
        // copyToolButton
        // 
        copyToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        copyToolButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.ResolveString(-1285313880))));
        copyToolButton.ImageTransparentColor = Color.Magenta;
        copyToolButton.Name = ResourceStrings.ResolveString(-1285313891);
        copyToolButton.Size = new Size(23, 22);
        copyToolButton.Text = ResourceStrings.ResolveString(-1285526193);
        copyToolButton.Click += new System.EventHandler(OnCopyContactClick);
        // 
        // contactCountLabel
        // 
        contactCountLabel.Name = ResourceStrings.ResolveString(-1285345510);
        contactCountLabel.Size = new Size(86, 22);
        contactCountLabel.Text = ResourceStrings.ResolveString(-1285526220);
        // 
        // treeImages
        // 
        treeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject(ResourceStrings.ResolveString(-1285526226))));
        treeImages.TransparentColor = Color.Transparent;
        treeImages.Images.SetKeyName(0, ResourceStrings.ResolveString(-1285526282));
        treeImages.Images.SetKeyName(1, ResourceStrings.ResolveString(-1285526300));
        treeImages.Images.SetKeyName(2, ResourceStrings.ResolveString(-1285526312));
        treeImages.Images.SetKeyName(3, ResourceStrings.ResolveString(-1285526323));
        treeImages.Images.SetKeyName(4, ResourceStrings.ResolveString(-1285526368));
        treeImages.Images.SetKeyName(5, ResourceStrings.ResolveString(-1285526376));
        treeImages.Images.SetKeyName(6, string.Empty);
        treeImages.Images.SetKeyName(7, string.Empty);
        treeImages.Images.SetKeyName(8, string.Empty);
        treeImages.Images.SetKeyName(9, string.Empty);
        treeImages.Images.SetKeyName(10, string.Empty);
        treeImages.Images.SetKeyName(11, string.Empty);
        treeImages.Images.SetKeyName(12, string.Empty);
        treeImages.Images.SetKeyName(13, string.Empty);
        treeImages.Images.SetKeyName(14, string.Empty);
        treeImages.Images.SetKeyName(15, string.Empty);
        treeImages.Images.SetKeyName(16, string.Empty);
        // 
        // addressTabControl
        // 
        addressTabControl.BorderStyle = BorderStyle.None;
        ((System.Windows.Forms.Control) (addressTabControl)).Controls.Add((System.Windows.Forms.Control) (detailsTab));
        ((System.Windows.Forms.Control) (addressTabControl)).Controls.Add((System.Windows.Forms.Control) (newAddressTab));
        ((System.Windows.Forms.Control) (addressTabControl)).Dock = DockStyle.Fill;
        addressTabControl.ImageAlignmentR = (Syncfusion.Windows.Forms.Tools.RelativeImageAlignment) 2;
        ((System.Windows.Forms.Control) (addressTabControl)).Location = new Point(3, 16);
        ((System.Windows.Forms.Control) (addressTabControl)).Name = ResourceStrings.ResolveString(-1285526388);
        addressTabControl.RotateTextWhenVertical = true;
        ((System.Windows.Forms.Control) (addressTabControl)).Size = new Size(545, 271);
        ((System.Windows.Forms.Control) (addressTabControl)).TabIndex = 0;
        addressTabControl.TabStyle = typeof (Syncfusion.Windows.Forms.Tools.TabRenderer2D);
        ((System.Windows.Forms.Control) (addressTabControl)).MouseUp +=
            (sender, e) =>
                {
                    if (e.Button == MouseButtons.Right)
                        {
                            var contextMenu = new ContextMenu();
                            var menuItem1 = new MenuItem(ResourceStrings.ResolveString(-1285530125));
                            menuItem1.Click += OnRenameAddressRequested;
                            contextMenu.MenuItems.Add(menuItem1);
                            var menuItem2 = new MenuItem(ResourceStrings.ResolveString(-1285530141))
                                                {
                                                    Enabled = removeAddressLink.Enabled
                                                };
                            menuItem2.Click +=
                                (o, args) =>
                                OnRemoveAddressClicked(o, new LinkLabelLinkClickedEventArgs(removeAddressLink.Links[0]));
                            contextMenu.MenuItems.Add(menuItem2);
                            contextMenu.Show(addressTabControl, e.Location);
                            SetViewMode();
                        }
                };
        ((System.Windows.Forms.Control) (addressTabControl)).MouseDoubleClick +=
            (sender, e) => OnRenameAddressRequested(sender, System.EventArgs.Empty);
        addressTabControl.SelectedIndexChanged += new System.EventHandler(OnAddAddressTab);
        // 
        // detailsTab
        // 
        ((System.Windows.Forms.Control) (detailsTab)).Controls.Add((System.Windows.Forms.Control) (detailPanel));
        detailsTab.ImageIndex = 5;
        ((System.Windows.Forms.Control) (detailsTab)).Location = new Point(0, 22);
        ((System.Windows.Forms.Control) (detailsTab)).Name = ResourceStrings.ResolveString(-1285526422);
        ((System.Windows.Forms.Control) (detailsTab)).Size = new Size(545, 249);
        detailsTab.TabIndex = 1;
        ((System.Windows.Forms.Control) (detailsTab)).Text = ResourceStrings.ResolveString(-1285533125);
        detailsTab.ThemesEnabled = false;
        // 
        // detailPanel
        // 
        detailPanel.Controls.Add((System.Windows.Forms.Control) (removeAddressLink));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (renameAddressLink));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (nameLabel));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (emailLabel));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (phoneLabel));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (addressLabel));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (addressStateTextBox));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (cityLabel));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (addressCityTextBox));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (addressStreetTextBox));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (addressZipTextBox));
        detailPanel.Controls.Add((System.Windows.Forms.Control) (addressCountryTextBox));
        detailPanel.Dock = DockStyle.Fill;
        detailPanel.Location = new Point(0, 0);
        detailPanel.Name = ResourceStrings.ResolveString(-1285309062);
        detailPanel.Size = new Size(545, 249);
        detailPanel.TabIndex = 0;
        // 
        // removeAddressLink
        // 
        removeAddressLink.AutoSize = true;
        removeAddressLink.Location = new Point(353, 19);
        removeAddressLink.Name = ResourceStrings.ResolveString(-1285526440);
        removeAddressLink.Size = new Size(38, 13);
        removeAddressLink.TabIndex = 6;
        removeAddressLink.TabStop = true;
        removeAddressLink.Text = ResourceStrings.ResolveString(-1285352153);
        removeAddressLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnRemoveAddressClicked);
        // 
        // renameAddressLink
        // 
        renameAddressLink.AutoSize = true;
        renameAddressLink.Location = new Point(344, 4);
        renameAddressLink.Name = ResourceStrings.ResolveString(-1285526456);
        renameAddressLink.Size = new Size(47, 13);
        renameAddressLink.TabIndex = 5;
        renameAddressLink.TabStop = true;
        renameAddressLink.Text = ResourceStrings.ResolveString(-1285526472);
        renameAddressLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnRenameAddressClicked);
        // 
        // nameLabel
        // 
        nameLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        nameLabel.AutoSize = true;
        nameLabel.BackColor = Color.Transparent;
        nameLabel.Location = new Point(4, 123);
        nameLabel.Name = ResourceStrings.ResolveString(-1285343775);
        nameLabel.Size = new Size(46, 13);
        nameLabel.TabIndex = 18;
        nameLabel.Text = ResourceStrings.ResolveString(-1285353863);
        // 
        // emailLabel
        // 
        emailLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        emailLabel.AutoSize = true;
        emailLabel.BackColor = Color.Transparent;
        emailLabel.Location = new Point(280, 79);
        emailLabel.Name = ResourceStrings.ResolveString(-1285344861);
        emailLabel.Size = new Size(67, 13);
        emailLabel.TabIndex = 16;
        emailLabel.Text = ResourceStrings.ResolveString(-1285353946);
        // 
        // phoneLabel
        // 
        phoneLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        phoneLabel.AutoSize = true;
        phoneLabel.BackColor = Color.Transparent;
        phoneLabel.Location = new Point(4, 16);
        phoneLabel.Name = ResourceStrings.ResolveString(-1285354278);
        phoneLabel.Size = new Size(38, 13);
        phoneLabel.TabIndex = 10;
        phoneLabel.Text = ResourceStrings.ResolveString(-1285353711);
        // 
        // addressLabel
        // 
        addressLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        addressLabel.AutoSize = true;
        addressLabel.BackColor = Color.Transparent;
        addressLabel.Location = new Point(229, 79);
        addressLabel.Name = ResourceStrings.ResolveString(-1285346715);
        addressLabel.Size = new Size(35, 13);
        addressLabel.TabIndex = 14;
        addressLabel.Text = ResourceStrings.ResolveString(-1285353621);
        // 
        // addressStateTextBox
        // 
        addressStateTextBox.Location = new Point(232, 97);
        addressStateTextBox.Name = ResourceStrings.ResolveString(-1285526485);
        addressStateTextBox.Size = new Size(45, 20);
        addressStateTextBox.TabIndex = 2;
        addressStateTextBox.TextChanged += (o, args) => SetViewMode();
        addressStateTextBox.Validated += (o, args) =>
                             { if (!IsUpdating) GetCurrentAddressRow(true).State = addressStateTextBox.Text; };
        addressStateTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContactAddresses().GetRegionColumn().MaxLength;

                                  if (addressStateTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                              };
        // 
        // cityLabel
        // 
        cityLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        cityLabel.AutoSize = true;
        cityLabel.BackColor = Color.Transparent;
        cityLabel.Location = new Point(4, 79);
        cityLabel.Name = ResourceStrings.ResolveString(-1285346747);
        cityLabel.Size = new Size(27, 13);
        cityLabel.TabIndex = 12;
        cityLabel.Text = ResourceStrings.ResolveString(-1285353748);
        // 
        // addressCityTextBox
        // 
        addressCityTextBox.Location = new Point(7, 97);
        addressCityTextBox.Name = ResourceStrings.ResolveString(-1285526508);
        addressCityTextBox.Size = new Size(217, 20);
        addressCityTextBox.TabIndex = 1;
        addressCityTextBox.TextChanged += (o, args) => SetViewMode();
        addressCityTextBox.Validated += OnCityChanged;
        addressCityTextBox.Validating += ValidateCityLength;
        // 
        // addressStreetTextBox
        // 
        addressStreetTextBox.Location = new Point(7, 35);
        addressStreetTextBox.Multiline = true;
        addressStreetTextBox.Name = ResourceStrings.ResolveString(-1285526522);
        addressStreetTextBox.Size = new Size(379, 35);
        addressStreetTextBox.TabIndex = 0;
        addressStreetTextBox.TextChanged += (o, args) => SetViewMode();
        addressStreetTextBox.Validated += (o, args) =>
                             { if (!IsUpdating) GetCurrentAddressRow(true).Street = addressStreetTextBox.Text; };
        addressStreetTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContactAddresses().GetLine2Column().MaxLength;

                                  if (addressStreetTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                              };
        // 
        // addressZipTextBox
        // 
        addressZipTextBox.Location = new Point(283, 97);
        addressZipTextBox.Name = ResourceStrings.ResolveString(-1285525515);
        addressZipTextBox.Size = new Size(101, 20);
        addressZipTextBox.TabIndex = 3;
        addressZipTextBox.TextChanged += new System.EventHandler(this.OnAddressZipChanged);
        addressZipTextBox.Validated += (o, args) =>
                             { if (!IsUpdating) GetCurrentAddressRow(true).Zip = addressZipTextBox.Text; };
        addressZipTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContactAddresses().GetPostalCodeColumn().MaxLength;

                                  if (addressZipTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                              };
        // 
        // addressCountryTextBox
        // 
        addressCountryTextBox.Location = new Point(7, 142);
        addressCountryTextBox.Name = ResourceStrings.ResolveString(-1285525536);
        addressCountryTextBox.Size = new Size(124, 20);
        addressCountryTextBox.TabIndex = 4;
        addressCountryTextBox.TextChanged += new System.EventHandler(this.OnAddressCountryChanged);
        addressCountryTextBox.Validated += new System.EventHandler(this.OnCountryChanged);
        addressCountryTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCountryLength);
        // 
        // newAddressTab
        // 
        ((System.Windows.Forms.Control) (newAddressTab)).Location = new Point(0, 22);
        ((System.Windows.Forms.Control) (newAddressTab)).Name = ResourceStrings.ResolveString(-1285525545);
        ((System.Windows.Forms.Control) (newAddressTab)).Size = new Size(545, 249);
        newAddressTab.TabIndex = 4;
        ((System.Windows.Forms.Control) (newAddressTab)).Text = ResourceStrings.ResolveString(-1285533141);
        newAddressTab.ThemesEnabled = false;
        // 
        // noteLabel
        // 
        noteLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        noteLabel.AutoSize = true;
        noteLabel.BackColor = Color.Transparent;
        noteLabel.Location = new Point(400, 20);
        noteLabel.Name = ResourceStrings.ResolveString(-1285348447);
        noteLabel.Size = new Size(87, 13);
        noteLabel.TabIndex = 2;
        noteLabel.Text = ResourceStrings.ResolveString(-1285525563);
        // 
        // customerNumberTextBox
        // 
        customerNumberTextBox.Location = new Point(403, 37);
        customerNumberTextBox.Name = ResourceStrings.ResolveString(-1285525570);
        customerNumberTextBox.Size = new Size(107, 20);
        customerNumberTextBox.TabIndex = 3;
        customerNumberTextBox.TextChanged += (o, args) => SetViewMode();
        customerNumberTextBox.Validated += delegate
                             {
                                 GetCurrentContact().GetCurrentContact().CustomerNumber = customerNumberTextBox.Text;
                                 GetCurrentContact().UniqueCustomerNumbers = true;
                             };
        customerNumberTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCustomerNumberLength);
        // 
        // typeLabel
        // 
        typeLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        typeLabel.AutoSize = true;
        typeLabel.BackColor = Color.Transparent;
        typeLabel.Location = new Point(6, 18);
        typeLabel.Name = ResourceStrings.ResolveString(-1285344930);
        typeLabel.Size = new Size(38, 13);
        typeLabel.TabIndex = 0;
        typeLabel.Text = ResourceStrings.ResolveString(-1285356372);
        // 
        // nameTextBox
        // 
        nameTextBox.Location = new Point(9, 37);
        nameTextBox.Name = ResourceStrings.ResolveString(-1285525610);
        nameTextBox.Size = new Size(354, 20);
        nameTextBox.TabIndex = 1;
        nameTextBox.TextChanged += new System.EventHandler(this.OnNameChanged);
        nameTextBox.Validated += delegate
                             {
                                 ContactModel publisher = GetCurrentContact();
                                 if (publisher != null &&
                                     nameTextBox.Text != publisher.GetCurrentContact().Name)
                                 {
                                     GetCurrentContact().GetCurrentContact().Name = nameTextBox.Text;
                                 }
                             };
        nameTextBox.Validating += delegate(object sender, CancelEventArgs e)
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContacts().TextColumn1().MaxLength;

                                  if (nameTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                              };
        // 
        // typeCheckList
        // 
        typeCheckList.CheckOnClick = true;
        typeCheckList.FormattingEnabled = true;
        typeCheckList.Location = new Point(616, 18);
        typeCheckList.Name = ResourceStrings.ResolveString(-1285525623);
        typeCheckList.Size = new Size(121, 79);
        typeCheckList.TabIndex = 5;
        typeCheckList.Validating += new System.ComponentModel.CancelEventHandler(this.NoOpHandler15);
        typeCheckList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ValidateCheckedItem);
        // 
        // phoneEmailGrid
        // 
        phoneEmailGrid.BackgroundColor = SystemColors.Control;
        phoneEmailGrid.BorderStyle = BorderStyle.None;
        phoneEmailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        phoneEmailGrid.Columns.AddRange(new DataGridViewColumn[]
                                 {
                                     phoneDescriptionColumn, phoneNumberColumn, emailAddressColumn
                                 });
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Window;
        dataGridViewCellStyle1.Font =
            new Font(ResourceStrings.ResolveString(-1285314012), 8.25F,
                     FontStyle.Regular,
                     GraphicsUnit.Point, (0));
        dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
        phoneEmailGrid.DefaultCellStyle = dataGridViewCellStyle1;
        phoneEmailGrid.Dock = DockStyle.Fill;
        phoneEmailGrid.Location = new Point(3, 16);
        phoneEmailGrid.Name = ResourceStrings.ResolveString(-1285525656);
        phoneEmailGrid.Size = new Size(545, 152);
        phoneEmailGrid.TabIndex = 0;
        phoneEmailGrid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.OnPhoneRowUserDeleting);
        phoneEmailGrid.CellBeginEdit += (o, args) => SetViewMode();
        phoneEmailGrid.Enter += new System.EventHandler(this.OnGridGotFocus);
        phoneEmailGrid.Validated += new System.EventHandler(this.NoOpHandler14);
        phoneEmailGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.NoOpRowPostPaint);
        phoneEmailGrid.Leave += new System.EventHandler(this.OnGridLostFocus);
        phoneEmailGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnGridCellValidating);
        phoneEmailGrid.RowsAdded += (o, args) => { };
        phoneEmailGrid.RowsRemoved +=
            new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.OnPhoneRowsRemoved);
        // 
        // phoneDescriptionColumn
        // 
        phoneDescriptionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
        phoneDescriptionColumn.HeaderText = ResourceStrings.ResolveString(-1285314682);
        phoneDescriptionColumn.Name = ResourceStrings.ResolveString(-1285309551);
        phoneDescriptionColumn.Width = 85;
        // 
        // phoneNumberColumn
        // 
        phoneNumberColumn.HeaderText = ResourceStrings.ResolveString(-1285388807);
        phoneNumberColumn.Name = ResourceStrings.ResolveString(-1285307193);
        // 
        // emailAddressColumn
        // 
        emailAddressColumn.HeaderText = ResourceStrings.ResolveString(-1285355507);
        emailAddressColumn.Name = ResourceStrings.ResolveString(-1285307215);
        emailAddressColumn.Width = 150;
        // 
        // phoneEmailGroup
        // 
        phoneEmailGroup.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        phoneEmailGroup.Controls.Add((System.Windows.Forms.Control) (phoneEmailGrid));
        phoneEmailGroup.Location = new Point(200, 48);
        phoneEmailGroup.Name = ResourceStrings.ResolveString(-1285324047);
        phoneEmailGroup.Size = new Size(551, 171);
        phoneEmailGroup.TabIndex = 2;
        phoneEmailGroup.TabStop = false;
        phoneEmailGroup.Text = ResourceStrings.ResolveString(-1285525672);
        // 
        // addressGroup
        // 
        addressGroup.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
             | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right)));
        addressGroup.Controls.Add((System.Windows.Forms.Control) (addressTabControl));
        addressGroup.Location = new Point(200, 225);
        addressGroup.Name = ResourceStrings.ResolveString(-1285346960);
        addressGroup.Size = new Size(551, 290);
        addressGroup.TabIndex = 3;
        addressGroup.TabStop = false;
        addressGroup.Text = ResourceStrings.ResolveString(-1285525681);
        // 
        // browseImageButton
        // 
        browseImageButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Right);
        browseImageButton.Location = new Point(742, 162);
        browseImageButton.Name = ResourceStrings.ResolveString(-1285543010);
        browseImageButton.Size = new Size(75, 75);
        browseImageButton.TabIndex = 13;
        browseImageButton.Text = ResourceStrings.ResolveString(-1285541564);
        browseImageButton.UseVisualStyleBackColor = true;
        browseImageButton.Click += new System.EventHandler(this.OnBrowseImageClicked);
        // 
        // searchPanel
        // 
        searchPanel.Controls.Add((System.Windows.Forms.Control) (contactsGrid));
        searchPanel.Controls.Add((System.Windows.Forms.Control) (mainToolStrip));
        dockingManager.SetEnableDocking((System.Windows.Forms.Control) (searchPanel), true);
        searchPanel.Location = new Point(1, 1);
        searchPanel.Name = ResourceStrings.ResolveString(-1285545633);
        searchPanel.Size = new Size(185, 543);
        searchPanel.TabIndex = 110;
        // 
        // contactsGrid
        // 
        contactsGrid.AllowUserToAddRows = false;
        contactsGrid.AllowUserToDeleteRows = false;
        contactsGrid.AllowUserToResizeRows = false;
        contactsGrid.BackgroundColor = SystemColors.Window;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = SystemColors.Control;
        dataGridViewCellStyle2.Font =
            new Font(ResourceStrings.ResolveString(-1285314012), 8.25F,
                     FontStyle.Regular,
                     GraphicsUnit.Point, (0));
        dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
        contactsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        contactsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        contactsGrid.Columns.AddRange(new DataGridViewColumn[]
                                 {
                                     contactColumn
                                 });
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = SystemColors.Window;
        dataGridViewCellStyle3.Font =
            new Font(ResourceStrings.ResolveString(-1285314012), 8.25F,
                     FontStyle.Regular,
                     GraphicsUnit.Point, (0));
        dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
        contactsGrid.DefaultCellStyle = dataGridViewCellStyle3;
        contactsGrid.Dock = (System.Windows.Forms.DockStyle) (DockStyle.Fill);
        contactsGrid.GridColor = SystemColors.HighlightText;
        contactsGrid.Location = new Point(0, 25);
        contactsGrid.MultiSelect = false;
        contactsGrid.Name = ResourceStrings.ResolveString(-1285314047);
        contactsGrid.ReadOnly = true;
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle4.BackColor = SystemColors.Control;
        dataGridViewCellStyle4.Font =
            new Font(ResourceStrings.ResolveString(-1285314012), 8.25F,
                     FontStyle.Regular,
                     GraphicsUnit.Point, (0));
        dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
        contactsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
        contactsGrid.RowHeadersVisible = false;
        contactsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        contactsGrid.ShowEditingIcon = false;
        contactsGrid.Size = new Size(185, 518);
        contactsGrid.TabIndex = 46;
        contactsGrid.EnabledChanged += OnGridEnabledChanged;
        contactsGrid.CellPainting += OnGridCellPainting;
        contactsGrid.CellMouseDoubleClick += (sender, e) =>
                                        {
                                            if (
                                                !(Owner is MainForm) &&
                                                e.RowIndex >= 0 &&
                                                contactsGrid.Rows[e.RowIndex].Tag != null)
                                            {
                                                selectButton.PerformClick();
                                            }
                                        };
        contactsGrid.CurrentCellChanged += OnDetailChanged;
        contactsGrid.CellContentClick += (sender, e) => { };
        // 
        // contactColumn
        // 
        contactColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
        contactColumn.DefaultCellStyle = dataGridViewCellStyle5;
        contactColumn.HeaderText = ResourceStrings.ResolveString(-1285355300);
        contactColumn.MinimumWidth = 75;
        contactColumn.Name = ResourceStrings.ResolveString(-1285525699);
        contactColumn.ReadOnly = true;
        // 
        // searchToolStrip
        // 
        searchToolStrip.Items.AddRange(new ToolStripItem[]
                               {
                                   searchLabel, searchTextBox,
                                   viewFilterLabel, searchFilterCombo,
                                   ViewFilterCombo, sortLabel,
                                   sortCombo
                               });
        searchToolStrip.Location = new Point(0, 0);
        searchToolStrip.Name = ResourceStrings.ResolveString(-1285345419);
        searchToolStrip.Size = new Size(1020, 25);
        searchToolStrip.TabIndex = 111;
        searchToolStrip.TabStop = true;
        searchToolStrip.Text = ResourceStrings.ResolveString(-1285345419);
        // 
        // searchLabel
        // 
        searchLabel.Name = ResourceStrings.ResolveString(-1285345953);
        searchLabel.Size = new Size(30, 22);
        searchLabel.Text = ResourceStrings.ResolveString(-1285346120);
        // 
        // searchTextBox
        // 
        searchTextBox.Name = ResourceStrings.ResolveString(-1285345945);
        searchTextBox.Size = new Size(150, 25);
        searchTextBox.TextChanged += OnDirtyFlagSet;
        // 
        // viewFilterLabel
        // 
        viewFilterLabel.Name = ResourceStrings.ResolveString(-1285526220);
        viewFilterLabel.Size = new Size(17, 22);
        viewFilterLabel.Text = ResourceStrings.ResolveString(-1285525715);
        // 
        // searchFilterCombo
        // 
        searchFilterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        searchFilterCombo.Name = ResourceStrings.ResolveString(-1285346066);
        searchFilterCombo.Size = new Size(200, 25);
        searchFilterCombo.SelectedIndexChanged += OnSearchFilterChanged;
        // 
        // ViewFilterCombo
        // 
        ViewFilterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        ViewFilterCombo.Items.AddRange(new object[]
                               {
                                   ResourceStrings.ResolveString(-1285346140),
                                   ResourceStrings.ResolveString(-1285346152)
                               });
        ViewFilterCombo.Name = ResourceStrings.ResolveString(-1285346162);
        ViewFilterCombo.Size = new Size(85, 25);
        ViewFilterCombo.SelectedIndexChanged += OnViewFilterChanged;
        // 
        // sortLabel
        // 
        sortLabel.Name = ResourceStrings.ResolveString(-1285346106);
        sortLabel.Size = new Size(64, 22);
        sortLabel.Text = ResourceStrings.ResolveString(-1285525740);
        // 
        // sortCombo
        // 
        sortCombo.Name = ResourceStrings.ResolveString(-1285525749);
        sortCombo.Size = new Size(121, 25);
        sortCombo.SelectedIndexChanged += (o, e) =>
                                        {
                                            if (!IsUpdating)
                                                {
                                                    LoadContactData();
                                                    RefreshDetailPanel();
                                                }
                                        };
        // 
        // detailTabs
        // 
        detailTabs.Controls.Add((System.Windows.Forms.Control) (generalTab));
        detailTabs.Controls.Add((System.Windows.Forms.Control) (addressTab));
        detailTabs.Controls.Add((System.Windows.Forms.Control) (profileTab));
        detailTabs.Controls.Add((System.Windows.Forms.Control) (historyTab));
        detailTabs.Controls.Add((System.Windows.Forms.Control) (payPalTab));
        detailTabs.Controls.Add((System.Windows.Forms.Control) (paymentsTab));
        detailTabs.Dock = DockStyle.Fill;
        detailTabs.ImageList = tabImages;
        detailTabs.Location = new Point(0, 0);
        detailTabs.Name = ResourceStrings.ResolveString(-1285545607);
        detailTabs.SelectedIndex = 0;
        detailTabs.Size = new Size(770, 533);
        detailTabs.TabIndex = 112;
        // 
        // generalTab
        // 
        generalTab.Controls.Add((System.Windows.Forms.Control) (resultTabs));
        generalTab.Controls.Add((System.Windows.Forms.Control) (viewOrdersButton));
        generalTab.Controls.Add((System.Windows.Forms.Control) (shipToDifferentCheck));
        generalTab.Controls.Add((System.Windows.Forms.Control) (shippingGroup));
        generalTab.Controls.Add((System.Windows.Forms.Control) (billingGroup));
        generalTab.Controls.Add((System.Windows.Forms.Control) (customerNumberTextBox));
        generalTab.Controls.Add((System.Windows.Forms.Control) (nameTextBox));
        generalTab.Controls.Add((System.Windows.Forms.Control) (noteLabel));
        generalTab.Controls.Add((System.Windows.Forms.Control) (typeCheckList));
        generalTab.Controls.Add((System.Windows.Forms.Control) (typeLabel));
        generalTab.Location = new Point(4, 23);
        generalTab.Name = ResourceStrings.ResolveString(-1285345219);
        generalTab.Padding = new System.Windows.Forms.Padding(3);
        generalTab.Size = new Size(762, 506);
        generalTab.TabIndex = 0;
        generalTab.Text = ResourceStrings.ResolveString(-1285525787);
        generalTab.UseVisualStyleBackColor = true;
        // 
        // resultTabs
        // 
        resultTabs.Anchor =
            (((AnchorStyles.Top | AnchorStyles.Bottom)
             | AnchorStyles.Left)
             | AnchorStyles.Right);
        resultTabs.Controls.Add((System.Windows.Forms.Control) (communicationTab));
        resultTabs.Controls.Add((System.Windows.Forms.Control) (notesTab));
        resultTabs.Controls.Add((System.Windows.Forms.Control) (ordersTab));
        resultTabs.Location = new Point(9, 373);
        resultTabs.Name = ResourceStrings.ResolveString(-1285311640);
        resultTabs.SelectedIndex = 0;
        resultTabs.Size = new Size(741, 133);
        resultTabs.TabIndex = 117;
        // 
        // communicationTab
        // 
        communicationTab.Controls.Add((System.Windows.Forms.Control) (clearCommunicationsLink));
        communicationTab.Controls.Add((System.Windows.Forms.Control) (addCommunicationLink));
        communicationTab.Controls.Add((System.Windows.Forms.Control) (communicationGrid));
        communicationTab.Controls.Add((System.Windows.Forms.Control) (deleteCommunicationLink));
        communicationTab.Location = new Point(4, 22);
        communicationTab.Name = ResourceStrings.ResolveString(-1285541636);
        communicationTab.Padding = new System.Windows.Forms.Padding(3);
        communicationTab.Size = new Size(733, 107);
        communicationTab.TabIndex = 0;
        communicationTab.Text = ResourceStrings.ResolveString(-1285525793);
        communicationTab.UseVisualStyleBackColor = true;
        // 
        // clearCommunicationsLink
        // 
        clearCommunicationsLink.AutoSize = true;
        clearCommunicationsLink.Location = new Point(158, 3);
        clearCommunicationsLink.Name = ResourceStrings.ResolveString(-1285525815);
        clearCommunicationsLink.Size = new Size(80, 13);
        clearCommunicationsLink.TabIndex = 116;
        clearCommunicationsLink.TabStop = true;
        clearCommunicationsLink.Text = ResourceStrings.ResolveString(-1285525856);
        hintTooltip.SetToolTip(clearCommunicationsLink, ResourceStrings.ResolveString(-1285525864));
        clearCommunicationsLink.LinkClicked += delegate
                               {
                                   SetViewMode();
                                   foreach (DataGridViewRow r in communicationGrid.Rows)
                                       {
                                           Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow h =
                                               (Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow) r.Tag;
                                           h.Delete();
                                       }
                                   communicationGrid.Rows.Clear();
                               };
        // 
        // addCommunicationLink
        // 
        addCommunicationLink.AutoSize = true;
        addCommunicationLink.Location = new Point(3, 3);
        addCommunicationLink.Name = ResourceStrings.ResolveString(-1285525890);
        addCommunicationLink.Size = new Size(61, 13);
        addCommunicationLink.TabIndex = 115;
        addCommunicationLink.TabStop = true;
        addCommunicationLink.Text = ResourceStrings.ResolveString(-1285525934);
        hintTooltip.SetToolTip(addCommunicationLink, ResourceStrings.ResolveString(-1285525952));
        addCommunicationLink.LinkClicked += delegate
                               {
                                   SetViewMode();
                                   ContactModel publisher = GetCurrentContact();
                                   // Create a new CommunicationHistory
                                   CommunicationHistoryForm hf = new CommunicationHistoryForm();
                                   Publishing.PublishingDataSet.CommunicationHistoryDataTable recordedItem =
                                       new Publishing.PublishingDataSet.CommunicationHistoryDataTable();
                                   hf.HistoryRow = recordedItem.NewCommunicationHistoryRow();
                                   ContactModel.ResetCommunicationHistory(hf.HistoryRow);
                                   // open the dialog
                                   UiHelper.BeginDialog(hf);
                                   hf.ShowDialog();
                                   UiHelper.EndDialog(hf);

                                   if (!hf.ChangesPending)
                                       {
                                           int height = -1;

                                           if (communicationGrid.Rows.Count > 0)
                                               {
                                                   height = communicationGrid.Rows[0].Height;
                                               }
                                           else
                                               {
                                                   height = communicationGrid.RowTemplate.Height;
                                               }
                                           Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow comm =
                                               publisher.AddCommunicationHistory();
                                           comm.CommunicationType = hf.HistoryRow.CommunicationType;
                                           comm.Notes = hf.HistoryRow.Notes;
                                           comm.HistoryDate = hf.HistoryRow.HistoryDate;
                                           int index = 0;
                                           communicationGrid.Rows.Insert(index, 1);
                                           communicationGrid.Rows[index].Tag = comm;
                                           communicationGrid.Rows[index].Height = height;
                                           FillCommunicationRow(index);
                                           communicationGrid.CurrentCell = communicationGrid[0, index];
                                       }
                               };
        // 
        // communicationGrid
        // 
        communicationGrid.AllowUserToAddRows = false;
        communicationGrid.AllowUserToDeleteRows = false;
        communicationGrid.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
             | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right)));
        communicationGrid.BackgroundColor = SystemColors.Control;
        communicationGrid.BorderStyle = BorderStyle.None;
        communicationGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        communicationGrid.Columns.AddRange(new DataGridViewColumn[]
                                 {
                                     linkColumn,
                                     communicationTypeColumn,
                                     communicationDateColumn,
                                     communicationNotesColumn
                                 });
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle6.BackColor = SystemColors.Window;
        dataGridViewCellStyle6.Font =
            new Font(ResourceStrings.ResolveString(-1285314012), 8.25F,
                     FontStyle.Regular,
                     GraphicsUnit.Point, (0));
        dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
        communicationGrid.DefaultCellStyle = dataGridViewCellStyle6;
        communicationGrid.Location = new Point(6, 27);
        communicationGrid.Name = ResourceStrings.ResolveString(-1285525981);
        communicationGrid.RowHeadersVisible = false;
        dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
        communicationGrid.RowsDefaultCellStyle = dataGridViewCellStyle7;
        communicationGrid.Size = new Size(991, 74);
        communicationGrid.TabIndex = 1;
        communicationGrid.Enter += (o, args) => { };
        communicationGrid.Leave += (o, args) => { };
        communicationGrid.CellValidating += (sender, e) =>
                                  {
                                      if (communicationGrid.IsCurrentCellDirty)
                                          {
                                              SetViewMode();
                                              Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow comm =
                                                  (Publishing.PublishingDataSet.solvoliaCommunicationHistoryRow)
                                                  communicationGrid.Rows[e.RowIndex].Tag;

                                              if (e.ColumnIndex == communicationDateColumn.Index)
                                                  {
                                                      DateTime d;
                                                      if (!UiHelper.TryParseDate(e.FormattedValue, out d))
                                                          {
                                                              e.Cancel = true;
                                                              return;
                                                          }
                                                      comm.HistoryDate = d;
                                                  }
                                              else if (e.ColumnIndex == communicationNotesColumn.Index)
                                                  {
                                                      comm.Notes = e.FormattedValue.ToString();
                                                  }
                                          }
                                  };
        communicationGrid.CellEndEdit += EnableEditOnKeystroke;
        communicationGrid.CellClick += (sender, e) =>
                             {
                                 if (e.ColumnIndex >= 0 &&
                                     e.RowIndex >= 0)
                                     {
                                         var dataGridView = (DataGridView) sender;

                                         if (dataGridView[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
                                             {
                                                 dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
                                             }
                                         else
                                             {
                                                 dataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                                             }
                                     }
                             };
        communicationGrid.EditingControlShowing += (sender, e) =>
                                         {
                                             var dataGridView = (DataGridView) sender;

                                             if (dataGridView.CurrentCell is DataGridViewComboBoxCell)
                                                 {
                                                     communicationTypeEditor = (System.Windows.Forms.ComboBox) e.Control;
                                                     communicationTypeEditor.SelectedIndexChanged += ChangeCommunicationType;
                                                 }
                                         };
        communicationGrid.CurrentCellChanged += UpdateCommunicationButtons;
        communicationGrid.CellContentClick += OpenCommunicationHistoryEditor;
        // 
        // linkColumn
        // 
        linkColumn.ActiveLinkColor = Color.Empty;
        linkColumn.HeaderText = string.Empty;
        linkColumn.MinimumWidth = 40;
        linkColumn.Name = ResourceStrings.ResolveString(-1285525999);
        linkColumn.Width = 40;
        // 
        // communicationTypeColumn
        // 
        communicationTypeColumn.HeaderText = ResourceStrings.ResolveString(-1285325880);
        communicationTypeColumn.Name = ResourceStrings.ResolveString(-1285526006);
        communicationTypeColumn.Resizable = DataGridViewTriState.True;
        communicationTypeColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        communicationTypeColumn.Width = 150;
        // 
        // communicationDateColumn
        // 
        communicationDateColumn.HeaderText = ResourceStrings.ResolveString(-1285308692);
        communicationDateColumn.Name = ResourceStrings.ResolveString(-1285527069);
        communicationDateColumn.Width = 90;
        // 
        // communicationNotesColumn
        // 
        communicationNotesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        communicationNotesColumn.HeaderText = ResourceStrings.ResolveString(-1285351892);
        communicationNotesColumn.Name = ResourceStrings.ResolveString(-1285527084);
        // 
        // deleteCommunicationLink
        // 
        deleteCommunicationLink.AutoSize = true;
        deleteCommunicationLink.Location = new Point(70, 3);
        deleteCommunicationLink.Name = ResourceStrings.ResolveString(-1285527092);
        deleteCommunicationLink.Size = new Size(82, 13);
        deleteCommunicationLink.TabIndex = 114;
        deleteCommunicationLink.TabStop = true;
        deleteCommunicationLink.Text = ResourceStrings.ResolveString(-1285527121);
        hintTooltip.SetToolTip(deleteCommunicationLink, ResourceStrings.ResolveString(-1285525864));
        deleteCommunicationLink.LinkClicked += DeleteCommunicationRow;
        // 
        // notesTab
        // 
        notesTab.Controls.Add((System.Windows.Forms.Control) (notesTextBox));
        notesTab.Location = new Point(4, 22);
        notesTab.Name = ResourceStrings.ResolveString(-1285541742);
        notesTab.Padding = new System.Windows.Forms.Padding(3);
        notesTab.Size = new Size(733, 107);
        notesTab.TabIndex = 1;
        notesTab.Text = ResourceStrings.ResolveString(-1285351892);
        notesTab.UseVisualStyleBackColor = true;
        // 
        // notesTextBox
        // 
        notesTextBox.Dock = DockStyle.Fill;
        notesTextBox.Location = new Point(3, 3);
        notesTextBox.Multiline = true;
        notesTextBox.Name = ResourceStrings.ResolveString(-1285349294);
        notesTextBox.Size = new Size(727, 101);
        notesTextBox.TabIndex = 1;
        notesTextBox.TextChanged += (o, args) => SetViewMode();
        notesTextBox.Validated += delegate
                             {
                                 GetCurrentContact().SetNotes(notesTextBox.Text);
                             };
        // 
        // ordersTab
        // 
        ordersTab.Controls.Add((System.Windows.Forms.Control) (orderGrid));
        ordersTab.Location = new Point(4, 22);
        ordersTab.Name = ResourceStrings.ResolveString(-1285541757);
        ordersTab.Padding = new System.Windows.Forms.Padding(3);
        ordersTab.Size = new Size(733, 107);
        ordersTab.TabIndex = 2;
        ordersTab.Text = ResourceStrings.ResolveString(-1285319893);
        ordersTab.UseVisualStyleBackColor = true;
        // 
        // orderGrid
        // 
        orderGrid.AllowUserToAddRows = false;
        orderGrid.AllowUserToDeleteRows = false;
        orderGrid.BackgroundColor = SystemColors.Control;
        orderGrid.BorderStyle = BorderStyle.None;
        orderGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        orderGrid.Columns.AddRange(new DataGridViewColumn[]
                                 {
                                     orderLinkColumn, orderNumberColumn,
                                     orderStatusColumn, orderTotalColumn,
                                     orderBalanceColumn
                                 });
        dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle8.BackColor = SystemColors.Window;
        dataGridViewCellStyle8.Font =
            new Font(ResourceStrings.ResolveString(-1285314012), 8.25F,
                     FontStyle.Regular,
                     GraphicsUnit.Point, 0);
        dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
        orderGrid.DefaultCellStyle = dataGridViewCellStyle8;
        orderGrid.Dock = DockStyle.Fill;
        orderGrid.Location = new Point(3, 3);
        orderGrid.Name = ResourceStrings.ResolveString(-1285527166);
        orderGrid.RowHeadersVisible = false;
        dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
        orderGrid.RowsDefaultCellStyle = dataGridViewCellStyle9;
        orderGrid.Size = new Size(727, 101);
        orderGrid.TabIndex = 2;
        orderGrid.CellContentClick += OpenOrderEditor;
        // 
        // orderLinkColumn
        // 
        orderLinkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        orderLinkColumn.HeaderText = string.Empty;
        orderLinkColumn.MinimumWidth = 60;
        orderLinkColumn.Name = ResourceStrings.ResolveString(-1285542605);
        orderLinkColumn.Resizable = DataGridViewTriState.True;
        orderLinkColumn.Width = 60;
        // 
        // orderNumberColumn
        // 
        orderNumberColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
        orderNumberColumn.HeaderText = ResourceStrings.ResolveString(-1285308618);
        orderNumberColumn.Name = ResourceStrings.ResolveString(-1285527183);
        orderNumberColumn.Width = 90;
        // 
        // orderStatusColumn
        // 
        orderStatusColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
        orderStatusColumn.HeaderText = ResourceStrings.ResolveString(-1285527191);
        orderStatusColumn.Name = ResourceStrings.ResolveString(-1285527202);
        orderStatusColumn.Width = 84;
        // 
        // orderTotalColumn
        // 
        orderTotalColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
        orderTotalColumn.HeaderText = ResourceStrings.ResolveString(-1285349445);
        orderTotalColumn.Name = ResourceStrings.ResolveString(-1285527242);
        orderTotalColumn.Width = 87;
        // 
        // orderBalanceColumn
        // 
        orderBalanceColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
        orderBalanceColumn.HeaderText = ResourceStrings.ResolveString(-1285527280);
        orderBalanceColumn.Name = ResourceStrings.ResolveString(-1285527286);
        // 
        // viewOrdersButton
        // 
        viewOrdersButton.Location = new Point(516, 25);
        viewOrdersButton.Name = ResourceStrings.ResolveString(-1285527318);
        viewOrdersButton.Size = new Size(75, 43);
        viewOrdersButton.TabIndex = 4;
        viewOrdersButton.Text = ResourceStrings.ResolveString(-1285527329);
        viewOrdersButton.UseVisualStyleBackColor = true;
        viewOrdersButton.Click += (o, args) =>
                                  {
                                      string query;
                                      OrderForm orderForm = new OrderForm();
                                      DataTable table = new DataTable();
                                      orderForm.suppressEvents = true;
                                      string customerNumber = customerNumberTextBox.Text.Replace("'", "''");
                                      string since = DateTime.Today.AddDays(-30d).ToShortDateString();
                                      if (Publishing.clsConnection.IsSQL())
                                      {
                                          query = string.Concat(new string[]
                                                                    {
                                                                        ResourceStrings.ResolveString(-1285532911),
                                                                        customerNumber,
                                                                        ResourceStrings.ResolveString(-1285532952),
                                                                        since,
                                                                        ResourceStrings.ResolveString(-1285315723)
                                                                    });
                                      }
                                      else
                                      {
                                          query = string.Concat(new string[]
                                                                    {
                                                                        ResourceStrings.ResolveString(-1285532911),
                                                                        customerNumber,
                                                                        ResourceStrings.ResolveString(-1285532987),
                                                                        since,
                                                                        ResourceStrings.ResolveString(-1285533022)
                                                                    });
                                      }
                                      Publishing.clsConnection.FillTableFromQuery(table, query);
                                      if (table.Rows.Count > 0)
                                      {
                                          orderForm.comboBox307.SelectedIndex = orderForm.comboBox307.Items.Count - 1;
                                      }
                                      else
                                      {
                                          orderForm.comboBox307.SelectedIndex = orderForm.comboBox307.Items.Count - 3;
                                      }
                                      table.Dispose();
                                      orderForm.searchBox.Text = customerNumberTextBox.Text;
                                      orderForm.sortCombo.SelectedIndex = 1;
                                      orderForm.searchTypeBox.SelectedIndex = 3;
                                      orderForm.StartPosition = FormStartPosition.CenterParent;
                                      orderForm.suppressEvents = false;
                                      orderForm.ShowDialog(MainForm.mainInstance);
                                      orderForm.Dispose();
                                      LoadContactData();
                                      RefreshDetailPanel();
                                  };
        // 
        // shipToDifferentCheck
        // 
        shipToDifferentCheck.Location = new Point(403, 77);
        shipToDifferentCheck.Name = ResourceStrings.ResolveString(-1285527375);
        shipToDifferentCheck.Size = new Size(210, 24);
        shipToDifferentCheck.TabIndex = 7;
        shipToDifferentCheck.Text = ResourceStrings.ResolveString(-1285527406);
        shipToDifferentCheck.CheckedChanged += new System.EventHandler(this.ApplyShipToDifferentChanged);
        // 
        // shippingGroup
        // 
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (copyShippingAddressButton));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (firstNameLabel));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (shippingCountryTextBox));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (lastNameLabel));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (shippingZipTextBox));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (shippingStateTextBox));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (shippingCityTextBox));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (faxLabel));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (mobileLabel));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (urlLabel));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (shippingStreetTextBox));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (zipLabel));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (shippingEmailTextBox));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (shippingPhoneTextBox));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (stateLabel));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (countryLabel));
        shippingGroup.Controls.Add((System.Windows.Forms.Control) (shippingNameTextBox));
        shippingGroup.Location = new Point(403, 107);
        shippingGroup.Name = ResourceStrings.ResolveString(-1285354437);
        shippingGroup.Size = new Size(348, 260);
        shippingGroup.TabIndex = 8;
        shippingGroup.TabStop = false;
        shippingGroup.Text = ResourceStrings.ResolveString(-1285527440);
        // 
        // copyShippingAddressButton
        // 
        copyShippingAddressButton.Location = new Point(228, 134);
        copyShippingAddressButton.Name = ResourceStrings.ResolveString(-1285527448);
        copyShippingAddressButton.Size = new Size(96, 36);
        copyShippingAddressButton.TabIndex = 125;
        copyShippingAddressButton.Text = ResourceStrings.ResolveString(-1285527485);
        copyShippingAddressButton.UseVisualStyleBackColor = true;
        copyShippingAddressButton.Click += delegate
                         {
                             string text = nameTextBox.Text + Environment.NewLine;
                             text = text + shippingStreetTextBox.Text + Environment.NewLine;
                             text += shippingCityTextBox.Text;
                             text += ResourceStrings.ResolveString(-1285528924);
                             text += shippingStateTextBox.Text;
                             text += ResourceStrings.ResolveString(-1285531601);
                             text = text + shippingZipTextBox.Text + Environment.NewLine;
                             text += shippingCountryTextBox.Text;
                             Clipboard.SetData(DataFormats.Text, text);
                         };
        // 
        // firstNameLabel
        // 
        firstNameLabel.Location = new Point(6, 16);
        firstNameLabel.Name = ResourceStrings.ResolveString(-1285310644);
        firstNameLabel.Size = new Size(74, 16);
        firstNameLabel.TabIndex = 131;
        firstNameLabel.Text = ResourceStrings.ResolveString(-1285353711);
        firstNameLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // shippingCountryTextBox
        // 
        shippingCountryTextBox.Location = new Point(6, 134);
        shippingCountryTextBox.Name = ResourceStrings.ResolveString(-1285527493);
        shippingCountryTextBox.Size = new Size(150, 20);
        shippingCountryTextBox.TabIndex = 4;
        shippingCountryTextBox.TextChanged += new System.EventHandler(this.OnShippingCountryChanged);
        shippingCountryTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateShippingCountry);
        // 
        // lastNameLabel
        // 
        lastNameLabel.Location = new Point(6, 115);
        lastNameLabel.Name = ResourceStrings.ResolveString(-1285311410);
        lastNameLabel.Size = new Size(144, 16);
        lastNameLabel.TabIndex = 139;
        lastNameLabel.Text = ResourceStrings.ResolveString(-1285353863);
        lastNameLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // shippingZipTextBox
        // 
        shippingZipTextBox.Location = new Point(224, 92);
        shippingZipTextBox.Name = ResourceStrings.ResolveString(-1285527534);
        shippingZipTextBox.Size = new Size(100, 20);
        shippingZipTextBox.TabIndex = 3;
        shippingZipTextBox.TextChanged += (o, args) => SetViewMode();
        shippingZipTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateShippingZip);
        // 
        // shippingStateTextBox
        // 
        shippingStateTextBox.Location = new Point(162, 92);
        shippingStateTextBox.Name = ResourceStrings.ResolveString(-1285527547);
        shippingStateTextBox.Size = new Size(56, 20);
        shippingStateTextBox.TabIndex = 2;
        shippingStateTextBox.TextChanged += new System.EventHandler(this.OnShippingStateChanged);
        shippingStateTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateShippingState);
        // 
        // shippingCityTextBox
        // 
        shippingCityTextBox.Location = new Point(6, 92);
        shippingCityTextBox.Name = ResourceStrings.ResolveString(-1285526530);
        shippingCityTextBox.Size = new Size(150, 20);
        shippingCityTextBox.TabIndex = 1;
        shippingCityTextBox.TextChanged += new System.EventHandler(this.OnShippingCityChanged);
        shippingCityTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContacts().TextColumn16().MaxLength;

                                  if (shippingCityTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                                  else
                                      {
                                          ContactModel publisher = GetCurrentContact();
                                          publisher.GetCurrentContact().ShippingCity = shippingCityTextBox.Text;
                                      }
                              };
        // 
        // faxLabel
        // 
        faxLabel.Location = new Point(224, 73);
        faxLabel.Name = ResourceStrings.ResolveString(-1285310639);
        faxLabel.Size = new Size(80, 16);
        faxLabel.TabIndex = 138;
        faxLabel.Text = ResourceStrings.ResolveString(-1285353946);
        faxLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // mobileLabel
        // 
        mobileLabel.Location = new Point(162, 73);
        mobileLabel.Name = ResourceStrings.ResolveString(-1285311042);
        mobileLabel.Size = new Size(56, 16);
        mobileLabel.TabIndex = 137;
        mobileLabel.Text = ResourceStrings.ResolveString(-1285353621);
        mobileLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // urlLabel
        // 
        urlLabel.Location = new Point(6, 73);
        urlLabel.Name = ResourceStrings.ResolveString(-1285311037);
        urlLabel.Size = new Size(78, 16);
        urlLabel.TabIndex = 135;
        urlLabel.Text = ResourceStrings.ResolveString(-1285353748);
        urlLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // shippingStreetTextBox
        // 
        shippingStreetTextBox.Location = new Point(6, 35);
        shippingStreetTextBox.Multiline = true;
        shippingStreetTextBox.Name = ResourceStrings.ResolveString(-1285526576);
        shippingStreetTextBox.Size = new Size(318, 35);
        shippingStreetTextBox.TabIndex = 0;
        shippingStreetTextBox.TextChanged += new System.EventHandler(this.OnShippingStreetChanged);
        shippingStreetTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContacts().TextColumn15().MaxLength;

                                  if (shippingStreetTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                                  else
                                      {
                                          ContactModel publisher = GetCurrentContact();
                                          publisher.GetCurrentContact().ShippingStreet = shippingStreetTextBox.Text;
                                      }
                              };
        // 
        // zipLabel
        // 
        zipLabel.Location = new Point(218, 212);
        zipLabel.Name = ResourceStrings.ResolveString(-1285309100);
        zipLabel.Size = new Size(84, 16);
        zipLabel.TabIndex = 129;
        zipLabel.Text = ResourceStrings.ResolveString(-1285355179);
        zipLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // shippingEmailTextBox
        // 
        shippingEmailTextBox.Location = new Point(217, 231);
        shippingEmailTextBox.Name = ResourceStrings.ResolveString(-1285526584);
        shippingEmailTextBox.Size = new Size(124, 20);
        shippingEmailTextBox.TabIndex = 7;
        shippingEmailTextBox.TextChanged += new System.EventHandler(this.OnShippingEmailChanged);
        shippingEmailTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateShippingEmail);
        // 
        // shippingPhoneTextBox
        // 
        shippingPhoneTextBox.Location = new Point(6, 231);
        shippingPhoneTextBox.Name = ResourceStrings.ResolveString(-1285526623);
        shippingPhoneTextBox.Size = new Size(204, 20);
        shippingPhoneTextBox.TabIndex = 6;
        shippingPhoneTextBox.TextChanged += (o, args) => SetViewMode();
        shippingPhoneTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContacts().TextColumn13().MaxLength;

                                  if (shippingPhoneTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                                  else
                                      {
                                          ContactModel publisher = GetCurrentContact();
                                          publisher.GetCurrentContact().ShippingPhone = shippingPhoneTextBox.Text;
                                      }
                              };
        // 
        // stateLabel
        // 
        stateLabel.Location = new Point(7, 212);
        stateLabel.Name = ResourceStrings.ResolveString(-1285309136);
        stateLabel.Size = new Size(144, 16);
        stateLabel.TabIndex = 128;
        stateLabel.Text = ResourceStrings.ResolveString(-1285526626);
        stateLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // countryLabel
        // 
        countryLabel.Location = new Point(6, 168);
        countryLabel.Name = ResourceStrings.ResolveString(-1285309344);
        countryLabel.Size = new Size(96, 16);
        countryLabel.TabIndex = 127;
        countryLabel.Text = ResourceStrings.ResolveString(-1285526643);
        countryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // shippingNameTextBox
        // 
        shippingNameTextBox.Location = new Point(6, 187);
        shippingNameTextBox.Name = ResourceStrings.ResolveString(-1285526681);
        shippingNameTextBox.Size = new Size(204, 20);
        shippingNameTextBox.TabIndex = 5;
        shippingNameTextBox.TextChanged += new System.EventHandler(this.OnShippingNameChanged);
        shippingNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateShippingName);
        // 
        // billingGroup
        // 
        billingGroup.Controls.Add((System.Windows.Forms.Control) (copyBillingAddressButton));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (postalLabel));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (billingCountryTextBox));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (regionLabel));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (billingZipTextBox));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (billingStateTextBox));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (billingCityTextBox));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (birthdayLabel));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (anniversaryLabel));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (notesLabel));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (billingStreetTextBox));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (hoursLabel));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (billingEmailTextBox));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (billingPhoneTextBox));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (dateLabel));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (secondaryLabel));
        billingGroup.Controls.Add((System.Windows.Forms.Control) (billingNameTextBox));
        billingGroup.Location = new Point(9, 107);
        billingGroup.Name = ResourceStrings.ResolveString(-1285355369);
        billingGroup.Size = new Size(348, 260);
        billingGroup.TabIndex = 6;
        billingGroup.TabStop = false;
        billingGroup.Text = ResourceStrings.ResolveString(-1285526695);
        // 
        // copyBillingAddressButton
        // 
        copyBillingAddressButton.Location = new Point(228, 134);
        copyBillingAddressButton.Name = ResourceStrings.ResolveString(-1285526734);
        copyBillingAddressButton.Size = new Size(96, 36);
        copyBillingAddressButton.TabIndex = 124;
        copyBillingAddressButton.Text = ResourceStrings.ResolveString(-1285527485);
        copyBillingAddressButton.UseVisualStyleBackColor = true;
        copyBillingAddressButton.Click += delegate
                         {
                             string text = nameTextBox.Text + Environment.NewLine;
                             text = text + billingStreetTextBox.Text + Environment.NewLine;
                             text += billingCityTextBox.Text;
                             text += ResourceStrings.ResolveString(-1285528924);
                             text += billingStateTextBox.Text;
                             text += ResourceStrings.ResolveString(-1285531601);
                             text = text + billingZipTextBox.Text + Environment.NewLine;
                             text += billingCountryTextBox.Text;
                             Clipboard.SetData(DataFormats.Text, text);
                         };
        // 
        // postalLabel
        // 
        postalLabel.Location = new Point(6, 16);
        postalLabel.Name = ResourceStrings.ResolveString(-1285354691);
        postalLabel.Size = new Size(74, 16);
        postalLabel.TabIndex = 115;
        postalLabel.Text = ResourceStrings.ResolveString(-1285353711);
        postalLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // billingCountryTextBox
        // 
        billingCountryTextBox.Location = new Point(6, 134);
        billingCountryTextBox.Name = ResourceStrings.ResolveString(-1285526746);
        billingCountryTextBox.Size = new Size(150, 20);
        billingCountryTextBox.TabIndex = 4;
        billingCountryTextBox.TextChanged += (o, args) =>
                           {
                               SetViewMode();
                               CopyBillingToShippingFields();
                           };
        billingCountryTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateBillingCountry);
        // 
        // regionLabel
        // 
        regionLabel.Location = new Point(6, 115);
        regionLabel.Name = ResourceStrings.ResolveString(-1285354740);
        regionLabel.Size = new Size(144, 16);
        regionLabel.TabIndex = 123;
        regionLabel.Text = ResourceStrings.ResolveString(-1285353863);
        regionLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // billingZipTextBox
        // 
        billingZipTextBox.Location = new Point(224, 92);
        billingZipTextBox.Name = ResourceStrings.ResolveString(-1285526754);
        billingZipTextBox.Size = new Size(100, 20);
        billingZipTextBox.TabIndex = 3;
        billingZipTextBox.TextChanged += (o, args) =>
                           {
                               SetViewMode();
                               CopyBillingToShippingFields();
                           };
        billingZipTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContacts().TextColumn9().MaxLength;

                                  if (billingZipTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                                  else
                                      {
                                          ContactModel publisher = GetCurrentContact();
                                          publisher.GetCurrentContact().BillingZip = billingZipTextBox.Text;

                                          if (!publisher.GetCurrentContact().ShipToDifferent)
                                              {
                                                  publisher.GetCurrentContact().ShippingZip = billingZipTextBox.Text;
                                              }
                                      }
                              };
        // 
        // billingStateTextBox
        // 
        billingStateTextBox.Location = new Point(162, 92);
        billingStateTextBox.Name = ResourceStrings.ResolveString(-1285526798);
        billingStateTextBox.Size = new Size(56, 20);
        billingStateTextBox.TabIndex = 2;
        billingStateTextBox.TextChanged += new System.EventHandler(this.OnBillingStateChanged);
        billingStateTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContacts().TextColumn8().MaxLength;

                                  if (billingStateTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                                  else
                                      {
                                          ContactModel publisher = GetCurrentContact();
                                          publisher.GetCurrentContact().BillingState = billingStateTextBox.Text;
                                      }
                              };
        // 
        // billingCityTextBox
        // 
        billingCityTextBox.Location = new Point(6, 92);
        billingCityTextBox.Name = ResourceStrings.ResolveString(-1285526812);
        billingCityTextBox.Size = new Size(150, 20);
        billingCityTextBox.TabIndex = 1;
        billingCityTextBox.TextChanged += new System.EventHandler(this.OnBillingCityChanged);
        billingCityTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContacts().TextColumn7().MaxLength;

                                  if (billingCityTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                                  else
                                      {
                                          ContactModel publisher = GetCurrentContact();
                                          publisher.GetCurrentContact().BillingCity = billingCityTextBox.Text;

                                          if (!publisher.GetCurrentContact().ShipToDifferent)
                                              {
                                                  publisher.GetCurrentContact().ShippingCity = billingCityTextBox.Text;
                                              }
                                      }
                              };
        // 
        // birthdayLabel
        // 
        birthdayLabel.Location = new Point(224, 73);
        birthdayLabel.Name = ResourceStrings.ResolveString(-1285354889);
        birthdayLabel.Size = new Size(80, 16);
        birthdayLabel.TabIndex = 122;
        birthdayLabel.Text = ResourceStrings.ResolveString(-1285353946);
        birthdayLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // anniversaryLabel
        // 
        anniversaryLabel.Location = new Point(162, 73);
        anniversaryLabel.Name = ResourceStrings.ResolveString(-1285354831);
        anniversaryLabel.Size = new Size(56, 16);
        anniversaryLabel.TabIndex = 121;
        anniversaryLabel.Text = ResourceStrings.ResolveString(-1285353621);
        anniversaryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // notesLabel
        // 
        notesLabel.Location = new Point(6, 73);
        notesLabel.Name = ResourceStrings.ResolveString(-1285354852);
        notesLabel.Size = new Size(78, 16);
        notesLabel.TabIndex = 119;
        notesLabel.Text = ResourceStrings.ResolveString(-1285353748);
        notesLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // billingStreetTextBox
        // 
        billingStreetTextBox.Location = new Point(6, 35);
        billingStreetTextBox.Multiline = true;
        billingStreetTextBox.Name = ResourceStrings.ResolveString(-1285526817);
        billingStreetTextBox.Size = new Size(318, 35);
        billingStreetTextBox.TabIndex = 0;
        billingStreetTextBox.TextChanged += new System.EventHandler(this.OnBillingStreetChanged);
        billingStreetTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateBillingStreet);
        // 
        // hoursLabel
        // 
        hoursLabel.Location = new Point(218, 212);
        hoursLabel.Name = ResourceStrings.ResolveString(-1285354563);
        hoursLabel.Size = new Size(84, 16);
        hoursLabel.TabIndex = 35;
        hoursLabel.Text = ResourceStrings.ResolveString(-1285355179);
        hoursLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // billingEmailTextBox
        // 
        billingEmailTextBox.Location = new Point(217, 231);
        billingEmailTextBox.Name = ResourceStrings.ResolveString(-1285526864);
        billingEmailTextBox.Size = new Size(124, 20);
        billingEmailTextBox.TabIndex = 7;
        billingEmailTextBox.TextChanged += new System.EventHandler(this.OnBillingEmailChanged);
        billingEmailTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateBillingEmail);
        // 
        // billingPhoneTextBox
        // 
        billingPhoneTextBox.Location = new Point(6, 231);
        billingPhoneTextBox.Name = ResourceStrings.ResolveString(-1285526870);
        billingPhoneTextBox.Size = new Size(204, 20);
        billingPhoneTextBox.TabIndex = 6;
        billingPhoneTextBox.TextChanged += (o, args) =>
                           {
                               SetViewMode();
                               CopyBillingToShippingFields();
                           };
        billingPhoneTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContacts().TextColumn4().MaxLength;

                                  if (billingPhoneTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                                  else
                                      {
                                          ContactModel publisher = GetCurrentContact();
                                          publisher.GetCurrentContact().BillingPhone = billingPhoneTextBox.Text;

                                          if (!publisher.GetCurrentContact().ShipToDifferent)
                                              {
                                                  publisher.GetCurrentContact().ShippingPhone = billingPhoneTextBox.Text;
                                              }
                                      }
                              };
        // 
        // dateLabel
        // 
        dateLabel.Location = new Point(7, 212);
        dateLabel.Name = ResourceStrings.ResolveString(-1285354503);
        dateLabel.Size = new Size(144, 16);
        dateLabel.TabIndex = 34;
        dateLabel.Text = ResourceStrings.ResolveString(-1285526626);
        dateLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // secondaryLabel
        // 
        secondaryLabel.Location = new Point(6, 168);
        secondaryLabel.Name = ResourceStrings.ResolveString(-1285354951);
        secondaryLabel.Size = new Size(96, 16);
        secondaryLabel.TabIndex = 33;
        secondaryLabel.Text = ResourceStrings.ResolveString(-1285526643);
        secondaryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // billingNameTextBox
        // 
        billingNameTextBox.Location = new Point(6, 187);
        billingNameTextBox.Name = ResourceStrings.ResolveString(-1285526912);
        billingNameTextBox.Size = new Size(204, 20);
        billingNameTextBox.TabIndex = 5;
        billingNameTextBox.TextChanged += new System.EventHandler(this.OnBillingNameChanged);
        billingNameTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  int maxLength = dataSet.GetContacts().TextColumn3().MaxLength;

                                  if (billingNameTextBox.Text.Length > maxLength)
                                      {
                                          UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                  maxLength + ResourceStrings.ResolveString(-1285357151),
                                                  e, this);
                                          e.Cancel = true;
                                      }
                                  else
                                      {
                                          ContactModel publisher = GetCurrentContact();
                                          publisher.GetCurrentContact().BillingName = billingNameTextBox.Text;

                                          if (!publisher.GetCurrentContact().ShipToDifferent)
                                              {
                                                  publisher.GetCurrentContact().ShippingName = billingNameTextBox.Text;
                                              }
                                      }
                              };
        // 
        // addressTab
        // 
        addressTab.Controls.Add((System.Windows.Forms.Control) (contactNameTextBox));
        addressTab.Controls.Add((System.Windows.Forms.Control) (contactSearchLabel));
        addressTab.Controls.Add((System.Windows.Forms.Control) (addressGroup));
        addressTab.Controls.Add((System.Windows.Forms.Control) (phoneEmailGroup));
        addressTab.Controls.Add((System.Windows.Forms.Control) (contactNamePanel));
        addressTab.Location = new Point(4, 23);
        addressTab.Name = ResourceStrings.ResolveString(-1285541977);
        addressTab.Padding = new System.Windows.Forms.Padding(3);
        addressTab.Size = new Size(762, 506);
        addressTab.TabIndex = 1;
        addressTab.Text = ResourceStrings.ResolveString(-1285526917);
        addressTab.UseVisualStyleBackColor = true;
        // 
        // contactNameTextBox
        // 
        contactNameTextBox.Location = new Point(210, 26);
        contactNameTextBox.Name = ResourceStrings.ResolveString(-1285526959);
        contactNameTextBox.Size = new Size(354, 20);
        contactNameTextBox.TabIndex = 1;
        contactNameTextBox.TextChanged += new System.EventHandler(this.OnContactNameChanged);
        contactNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateContactName);
        // 
        // contactSearchLabel
        // 
        contactSearchLabel.Anchor =
            ((((AnchorStyles.Top | AnchorStyles.Left)
             | AnchorStyles.Right)));
        contactSearchLabel.AutoSize = true;
        contactSearchLabel.BackColor = Color.Transparent;
        contactSearchLabel.Location = new Point(207, 7);
        contactSearchLabel.Name = ResourceStrings.ResolveString(-1285310824);
        contactSearchLabel.Size = new Size(38, 13);
        contactSearchLabel.TabIndex = 0;
        contactSearchLabel.Text = ResourceStrings.ResolveString(-1285356372);
        // 
        // contactNamePanel
        // 
        contactNamePanel.Controls.Add((System.Windows.Forms.Control) (contactNameToolStrip));
        contactNamePanel.Controls.Add((System.Windows.Forms.Control) (contactNameGrid));
        contactNamePanel.Dock = DockStyle.Left;
        contactNamePanel.Location = new Point(3, 3);
        contactNamePanel.Name = ResourceStrings.ResolveString(-1285313683);
        contactNamePanel.Size = new Size(194, 500);
        contactNamePanel.TabIndex = 111;
        // 
        // contactNameToolStrip
        // 
        contactNameToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        contactNameToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                               {
                                   addContactNameButton,
                                   removeContactNameButton
                               });
        contactNameToolStrip.Location = new Point(0, 0);
        contactNameToolStrip.Name = ResourceStrings.ResolveString(-1285526990);
        contactNameToolStrip.Size = new Size(194, 25);
        contactNameToolStrip.TabIndex = 4;
        contactNameToolStrip.Text = ResourceStrings.ResolveString(-1285526990);
        // 
        // addContactNameButton
        // 
        addContactNameButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        addContactNameButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.ResolveString(-1285527007))));
        addContactNameButton.ImageTransparentColor = Color.Magenta;
        addContactNameButton.Name = ResourceStrings.ResolveString(-1285527034);
        addContactNameButton.Size = new Size(23, 22);
        addContactNameButton.Text = ResourceStrings.ResolveString(-1285526133);
        addContactNameButton.Click += new System.EventHandler(this.OnAddContactNameClicked);
        // 
        // removeContactNameButton
        // 
        removeContactNameButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        removeContactNameButton.Image = ((System.Drawing.Image) (resources.GetObject(ResourceStrings.ResolveString(-1285523999))));
        removeContactNameButton.ImageTransparentColor = Color.Magenta;
        removeContactNameButton.Name = ResourceStrings.ResolveString(-1285524022);
        removeContactNameButton.Size = new Size(23, 22);
        removeContactNameButton.Text = ResourceStrings.ResolveString(-1285352153);
        removeContactNameButton.Click += new System.EventHandler(this.OnRemoveContactNameClicked);
        // 
        // contactNameGrid
        // 
        contactNameGrid.AllowUserToAddRows = false;
        contactNameGrid.AllowUserToDeleteRows = false;
        contactNameGrid.AllowUserToOrderColumns = true;
        contactNameGrid.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
             | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right)));
        contactNameGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        contactNameGrid.Columns.AddRange(new DataGridViewColumn[]
                                 {
                                     contactNameColumn
                                 });
        contactNameGrid.Location = new Point(0, 23);
        contactNameGrid.Name = ResourceStrings.ResolveString(-1285524055);
        contactNameGrid.RowHeadersVisible = false;
        contactNameGrid.Size = new Size(194, 477);
        contactNameGrid.TabIndex = 5;
        contactNameGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ApplyContactNameEdit);
        contactNameGrid.CurrentCellChanged += new System.EventHandler(this.OnContactSelectionChanged);
        // 
        // contactNameColumn
        // 
        contactNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        contactNameColumn.HeaderText = ResourceStrings.ResolveString(-1285355300);
        contactNameColumn.Name = ResourceStrings.ResolveString(-1285524089);
        // 
        // profileTab
        // 
        profileTab.Controls.Add((System.Windows.Forms.Control) (publisherContactLabel));
        profileTab.Controls.Add((System.Windows.Forms.Control) (publisherContactComboBox));
        profileTab.Controls.Add((System.Windows.Forms.Control) (resultsLabel));
        profileTab.Controls.Add((System.Windows.Forms.Control) (paymentTermsComboBox));
        profileTab.Controls.Add((System.Windows.Forms.Control) (taxIdTextBox));
        profileTab.Controls.Add((System.Windows.Forms.Control) (optionsCaptionLabel));
        profileTab.Controls.Add((System.Windows.Forms.Control) (optionsLabel));
        profileTab.Controls.Add((System.Windows.Forms.Control) (salesChannelCombo));
        profileTab.Controls.Add((System.Windows.Forms.Control) (customerDiscountTextBox));
        profileTab.Controls.Add((System.Windows.Forms.Control) (mailingCountryLabel));
        profileTab.Controls.Add((System.Windows.Forms.Control) (taxAreaCombo));
        profileTab.Controls.Add((System.Windows.Forms.Control) (mailingStateLabel));
        profileTab.Controls.Add((System.Windows.Forms.Control) (userFieldGroup));
        profileTab.Controls.Add((System.Windows.Forms.Control) (fieldNameLabel));
        profileTab.Controls.Add((System.Windows.Forms.Control) (sanTextBox));
        profileTab.Controls.Add((System.Windows.Forms.Control) (fieldValueLabel));
        profileTab.Controls.Add((System.Windows.Forms.Control) (sicCodeTextBox));
        profileTab.ImageKey = ResourceStrings.ResolveString(-1285524128);
        profileTab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        profileTab.Location = new Point(4, 23);
        profileTab.Name = ResourceStrings.ResolveString(-1285542410);
        profileTab.Size = new Size(762, 506);
        profileTab.TabIndex = 2;
        profileTab.Text = ResourceStrings.ResolveString(-1285528833);
        profileTab.UseVisualStyleBackColor = true;
        // 
        // publisherContactLabel
        // 
        publisherContactLabel.Anchor =
            ((((AnchorStyles.Top | AnchorStyles.Left)
             | AnchorStyles.Right)));
        publisherContactLabel.AutoSize = true;
        publisherContactLabel.BackColor = Color.Transparent;
        publisherContactLabel.Location = new Point(141, 53);
        publisherContactLabel.Name = ResourceStrings.ResolveString(-1285347165);
        publisherContactLabel.Size = new Size(53, 13);
        publisherContactLabel.TabIndex = 23;
        publisherContactLabel.Text = ResourceStrings.ResolveString(-1285524144);
        // 
        // publisherContactComboBox
        // 
        publisherContactComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        publisherContactComboBox.FormattingEnabled = true;
        publisherContactComboBox.Location = new Point(144, 71);
        publisherContactComboBox.Name = ResourceStrings.ResolveString(-1285543520);
        publisherContactComboBox.Size = new Size(121, 21);
        publisherContactComboBox.TabIndex = 24;
        publisherContactComboBox.SelectedIndexChanged += (o, args) =>
                                    {
                                        if (IsUpdating)
                                            {
                                                return;
                                            }
                                        SetViewMode();

                                        ContactModel publisher = GetCurrentContact();
                                        publisher.GetCurrentContact().PublisherContactID =
                                            contactsAdapter.GetContactsRow(
                                                ((System.Windows.Forms.ComboBox) o).SelectedIndex).ContactID;
                                    };
        // 
        // resultsLabel
        // 
        resultsLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        resultsLabel.AutoSize = true;
        resultsLabel.BackColor = Color.Transparent;
        resultsLabel.Location = new Point(14, 53);
        resultsLabel.Name = ResourceStrings.ResolveString(-1285343682);
        resultsLabel.Size = new Size(120, 13);
        resultsLabel.TabIndex = 21;
        resultsLabel.Text = ResourceStrings.ResolveString(-1285524153);
        // 
        // paymentTermsComboBox
        // 
        paymentTermsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        paymentTermsComboBox.FormattingEnabled = true;
        paymentTermsComboBox.Location = new Point(17, 71);
        paymentTermsComboBox.Name = ResourceStrings.ResolveString(-1285524190);
        paymentTermsComboBox.Size = new Size(121, 21);
        paymentTermsComboBox.TabIndex = 22;
        paymentTermsComboBox.SelectedIndexChanged += (o, args) =>
                                    {
                                        if (IsUpdating)
                                            {
                                                return;
                                            }
                                        SetViewMode();
                                        GetCurrentContact().GetCurrentContact().DefaultPaymentTerms =
                                            dataSet.GetPaymentTerms().GetPaymentTermsRow(paymentTermsComboBox.SelectedIndex).TermsID;
                                    };
        // 
        // taxIdTextBox
        // 
        taxIdTextBox.Location = new Point(438, 74);
        taxIdTextBox.Name = ResourceStrings.ResolveString(-1285524204);
        taxIdTextBox.Size = new Size(96, 20);
        taxIdTextBox.TabIndex = 20;
        taxIdTextBox.TextAlign = HorizontalAlignment.Right;
        taxIdTextBox.TextChanged += new System.EventHandler(this.OnTaxIdChanged);
        taxIdTextBox.Validating += (sender, e) =>
                                     {
                                         if (UiHelper.ValidateLength(taxIdTextBox.Text,
                                                                          dataSet.GetContacts().TextColumn23(), e))
                                         {
                                             GetCurrentContact().GetCurrentContact().TaxIDNum = taxIdTextBox.Text;
                                         }
                                     };
        // 
        // optionsCaptionLabel
        // 
        optionsCaptionLabel.Anchor =
            ((((AnchorStyles.Top | AnchorStyles.Left)
             | AnchorStyles.Right)));
        optionsCaptionLabel.AutoSize = true;
        optionsCaptionLabel.BackColor = Color.Transparent;
        optionsCaptionLabel.Location = new Point(435, 55);
        optionsCaptionLabel.Name = ResourceStrings.ResolveString(-1285344851);
        optionsCaptionLabel.Size = new Size(98, 13);
        optionsCaptionLabel.TabIndex = 19;
        optionsCaptionLabel.Text = ResourceStrings.ResolveString(-1285524219);
        // 
        // optionsLabel
        // 
        optionsLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        optionsLabel.AutoSize = true;
        optionsLabel.BackColor = Color.Transparent;
        optionsLabel.Location = new Point(296, 53);
        optionsLabel.Name = ResourceStrings.ResolveString(-1285344900);
        optionsLabel.Size = new Size(75, 13);
        optionsLabel.TabIndex = 17;
        optionsLabel.Text = ResourceStrings.ResolveString(-1285314635);
        // 
        // salesChannelCombo
        // 
        salesChannelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        salesChannelCombo.FormattingEnabled = true;
        salesChannelCombo.Location = new Point(299, 71);
        salesChannelCombo.Name = ResourceStrings.ResolveString(-1285354305);
        salesChannelCombo.Size = new Size(121, 21);
        salesChannelCombo.TabIndex = 18;
        salesChannelCombo.SelectedIndexChanged += (o, args) =>
                                    {
                                        if (IsUpdating)
                                            {
                                                return;
                                            }
                                        SetViewMode();
                                        GetCurrentContact().GetCurrentContact().SalesChannelID =
                                            dataSet.GetSalesChannels()[salesChannelCombo.SelectedIndex].SalesChannelID;
                                    };
        // 
        // customerDiscountTextBox
        // 
        customerDiscountTextBox.Location = new Point(438, 25);
        customerDiscountTextBox.Name = ResourceStrings.ResolveString(-1285524227);
        customerDiscountTextBox.Size = new Size(96, 20);
        customerDiscountTextBox.TabIndex = 16;
        customerDiscountTextBox.TextAlign = HorizontalAlignment.Right;
        customerDiscountTextBox.TextChanged += (o, args) => SetViewMode();
        customerDiscountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCustomerDiscount);
        // 
        // mailingCountryLabel
        // 
        mailingCountryLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        mailingCountryLabel.AutoSize = true;
        mailingCountryLabel.BackColor = Color.Transparent;
        mailingCountryLabel.Location = new Point(296, 6);
        mailingCountryLabel.Name = ResourceStrings.ResolveString(-1285323926);
        mailingCountryLabel.Size = new Size(53, 13);
        mailingCountryLabel.TabIndex = 13;
        mailingCountryLabel.Text = ResourceStrings.ResolveString(-1285524261);
        // 
        // taxAreaCombo
        // 
        taxAreaCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        taxAreaCombo.FormattingEnabled = true;
        taxAreaCombo.Location = new Point(299, 24);
        taxAreaCombo.Name = ResourceStrings.ResolveString(-1285356952);
        taxAreaCombo.Size = new Size(121, 21);
        taxAreaCombo.TabIndex = 14;
        taxAreaCombo.SelectedIndexChanged += (o, args) =>
                                    {
                                        if (IsUpdating)
                                            {
                                                return;
                                            }
                                        SetViewMode();
                                        IsUpdating = true;
                                        ContactModel publisher = GetCurrentContact();

                                        SetViewMode();

                                        if (taxAreaCombo.SelectedIndex == taxAreaCombo.Items.Count - 1)
                                            {
                                                TaxAreaForm taxareas = new TaxAreaForm();
                                                taxareas.protectedTaxAreaId =
                                                    publisher.GetCurrentContact().TaxAreaID;

                                                UiHelper.BeginDialog(taxareas);
                                                taxareas.ShowDialog(this);
                                                UiHelper.EndDialog(taxareas);
                                                if (!taxareas.isConfirmed)
                                                    {
                                                        dataSet.GetTaxArea().RejectChanges();
                                                        dataSet.GetTaxArea().Clear();
                                                        Publishing.clsConnection.LoadTableInNewConnection(
                                                            dataSet.GetTaxArea());
                                                        if (taxareas.newRow != null)
                                                            {
                                                                publisher.GetCurrentContact().TaxAreaID =
                                                                    taxareas.newRow.TaxAreaID;
                                                            }
                                                        ReloadTaxAreas();
                                                    }
                                                SelectTaxArea(GetCurrentContact());
                                            }
                                        else if (!taxAreaCombo.DroppedDown)
                                            {
                                                ListItem t = (ListItem) taxAreaCombo.SelectedItem;
                                                publisher.GetCurrentContact().TaxAreaID = Convert.ToInt32(t.Value);
                                            }
                                        IsUpdating = false;
                                    };
        // 
        // mailingStateLabel
        // 
        mailingStateLabel.Anchor =
            ((((AnchorStyles.Top | AnchorStyles.Left)
             | AnchorStyles.Right)));
        mailingStateLabel.AutoSize = true;
        mailingStateLabel.BackColor = Color.Transparent;
        mailingStateLabel.Location = new Point(435, 6);
        mailingStateLabel.Name = ResourceStrings.ResolveString(-1285323974);
        mailingStateLabel.Size = new Size(99, 13);
        mailingStateLabel.TabIndex = 15;
        mailingStateLabel.Text = ResourceStrings.ResolveString(-1285524278);
        // 
        // userFieldGroup
        // 
        userFieldGroup.Controls.Add((System.Windows.Forms.Control) (userFieldGrid));
        userFieldGroup.Location = new Point(17, 96);
        userFieldGroup.Name = ResourceStrings.ResolveString(-1285312150);
        userFieldGroup.Size = new Size(737, 242);
        userFieldGroup.TabIndex = 4;
        userFieldGroup.TabStop = false;
        userFieldGroup.Text = ResourceStrings.ResolveString(-1285524320);
        // 
        // userFieldGrid
        // 
        userFieldGrid.BackgroundColor = SystemColors.Control;
        userFieldGrid.BorderStyle = BorderStyle.None;
        userFieldGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        userFieldGrid.Columns.AddRange(new DataGridViewColumn[]
                                 {
                                     fieldTypeColumn, fieldValueColumn
                                 });
        dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle10.BackColor = SystemColors.Window;
        dataGridViewCellStyle10.Font =
            new Font(ResourceStrings.ResolveString(-1285314012), 8.25F,
                     FontStyle.Regular,
                     GraphicsUnit.Point, 0);
        dataGridViewCellStyle10.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
        userFieldGrid.DefaultCellStyle = dataGridViewCellStyle10;
        userFieldGrid.Dock = DockStyle.Fill;
        userFieldGrid.Location = new Point(3, 16);
        userFieldGrid.Name = ResourceStrings.ResolveString(-1285524324);
        userFieldGrid.Size = new Size(731, 223);
        userFieldGrid.TabIndex = 0;
        userFieldGrid.UserDeletingRow += OnUserFieldRowRemoving;
        userFieldGrid.CellBeginEdit += (o, args) => SetViewMode();
        userFieldGrid.CellValidating += (sender, e) =>
                              {
                                  if (!IsUpdating)
                                      {
                                          if (userFieldGrid.IsCurrentCellDirty)
                                          {
                                              switch (e.ColumnIndex)
                                              {
                                              case 0:
                                                  break;
                                              case 1:
                                                  {
                                                      string text = e.FormattedValue.ToString();
                                                      int maxLength =
                                                          dataSet.GetContactUserFields().GetValueColumn().MaxLength;

                                                      if (text.Length > maxLength)
                                                          {
                                                              UiHelper.ShowValidationError(
                                                                  ResourceStrings.ResolveString(-1285357094) +
                                                                  maxLength + ResourceStrings.ResolveString(-1285357151), e,
                                                                  this);
                                                              e.Cancel = true;
                                                          }
                                                      else
                                                          {
                                                              Publishing.PublishingDataSet.solvoliaContactUserFieldsRow field =
                                                                  (Publishing.PublishingDataSet.solvoliaContactUserFieldsRow)
                                                                  userFieldGrid.Rows[e.RowIndex].Tag;
                                                              field.Description = text;
                                                          }
                                                      break;
                                                  }
                                              }
                                          }
                                      }
                              };
        userFieldGrid.RowsAdded += (sender, e) =>
                         {
                             if (userFieldGrid.Rows[e.RowIndex].IsNewRow)
                                 {
                                     UiHelper.HighlightCell(userFieldGrid.Rows[e.RowIndex].Cells[1], true);
                                 }
                         };

        userFieldGrid.CellEndEdit += delegate
                               {
                                   userFieldGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                                   if (fieldChooser != null)
                                       {
                                           fieldChooser.SelectedIndexChanged -= OnUserFieldSelectionChanged;
                                           fieldChooser = null;
                                       }
                               };

        userFieldGrid.CellClick += (sender, e) =>
                         {
                             if (e.ColumnIndex == 0)
                                 {
                                     userFieldGrid.EditMode = DataGridViewEditMode.EditOnEnter;
                                 }
                             else
                                 {
                                     userFieldGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                                 }
                         };

        userFieldGrid.EditingControlShowing += (sender, e) =>
                                     {
                                         if (userFieldGrid.CurrentCell.ColumnIndex == 0)
                                         {
                                             // Attach the event one time
                                             fieldChooser = (System.Windows.Forms.ComboBox) e.Control;
                                             fieldChooser.SelectedIndexChanged += OnUserFieldSelectionChanged;
                                         }
                                     };
        // 
        // fieldTypeColumn
        // 
        fieldTypeColumn.HeaderText = ResourceStrings.ResolveString(-1285524360);
        fieldTypeColumn.Name = ResourceStrings.ResolveString(-1285524369);
        fieldTypeColumn.Width = 120;
        // 
        // fieldValueColumn
        // 
        fieldValueColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        fieldValueColumn.FillWeight = 200F;
        fieldValueColumn.HeaderText = ResourceStrings.ResolveString(-1285537571);
        fieldValueColumn.Name = ResourceStrings.ResolveString(-1285348980);
        // 
        // fieldNameLabel
        // 
        fieldNameLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        fieldNameLabel.AutoSize = true;
        fieldNameLabel.BackColor = Color.Transparent;
        fieldNameLabel.Location = new Point(14, 6);
        fieldNameLabel.Name = ResourceStrings.ResolveString(-1285324063);
        fieldNameLabel.Size = new Size(27, 13);
        fieldNameLabel.TabIndex = 0;
        fieldNameLabel.Text = ResourceStrings.ResolveString(-1285524388);
        // 
        // sanTextBox
        // 
        sanTextBox.Location = new Point(144, 24);
        sanTextBox.Name = ResourceStrings.ResolveString(-1285524408);
        sanTextBox.Size = new Size(146, 20);
        sanTextBox.TabIndex = 3;
        sanTextBox.TextChanged += new System.EventHandler(this.OnSanChanged);
        sanTextBox.Validating += (sender, e) =>
                              {
                                  if (!IsUpdating)
                                      {
                                          int maxLength = dataSet.GetContacts().TextColumn21().MaxLength;

                                          if (sanTextBox.Text.Length > maxLength)
                                              {
                                                  UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285357094) +
                                                          maxLength + ResourceStrings.ResolveString(-1285357151), e,
                                                          this);
                                                  e.Cancel = true;
                                              }
                                          else
                                              {
                                                  ContactModel publisher = GetCurrentContact();
                                                  publisher.GetCurrentContact().SAN = sanTextBox.Text;
                                              }
                                      }
                              };
        // 
        // fieldValueLabel
        // 
        fieldValueLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        fieldValueLabel.AutoSize = true;
        fieldValueLabel.BackColor = Color.Transparent;
        fieldValueLabel.Location = new Point(141, 6);
        fieldValueLabel.Name = ResourceStrings.ResolveString(-1285311455);
        fieldValueLabel.Size = new Size(32, 13);
        fieldValueLabel.TabIndex = 2;
        fieldValueLabel.Text = ResourceStrings.ResolveString(-1285524421);
        // 
        // sicCodeTextBox
        // 
        sicCodeTextBox.Location = new Point(17, 24);
        sicCodeTextBox.Name = ResourceStrings.ResolveString(-1285524441);
        sicCodeTextBox.Size = new Size(121, 20);
        sicCodeTextBox.TabIndex = 1;
        sicCodeTextBox.TextChanged += new System.EventHandler(this.OnSicCodeChanged);
        sicCodeTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateSicCode);
        // 
        // historyTab
        // 
        historyTab.Controls.Add((System.Windows.Forms.Control) (deleteRoyaltyPaymentButton));
        historyTab.Controls.Add((System.Windows.Forms.Control) (historyLabel));
        historyTab.Controls.Add((System.Windows.Forms.Control) (royaltiesToDateTextBox));
        historyTab.Controls.Add((System.Windows.Forms.Control) (lastPaymentTextBox));
        historyTab.Controls.Add((System.Windows.Forms.Control) (historyTotalLabel));
        historyTab.Controls.Add((System.Windows.Forms.Control) (historyDateLabel));
        historyTab.Controls.Add((System.Windows.Forms.Control) (historyAmountLabel));
        historyTab.Controls.Add((System.Windows.Forms.Control) (paymentWizardButton));
        historyTab.Controls.Add((System.Windows.Forms.Control) (royaltiesDueTextBox));
        historyTab.Controls.Add((System.Windows.Forms.Control) (historyGroup));
        historyTab.Controls.Add((System.Windows.Forms.Control) (royaltyThresholdTextBox));
        historyTab.Controls.Add((System.Windows.Forms.Control) (defaultNameLabel));
        historyTab.Controls.Add((System.Windows.Forms.Control) (pendingRoyaltiesTextBox));
        historyTab.Controls.Add((System.Windows.Forms.Control) (holdPaymentsCheck));
        historyTab.Controls.Add((System.Windows.Forms.Control) (royaltyReportLink));
        historyTab.Location = new Point(4, 23);
        historyTab.Name = ResourceStrings.ResolveString(-1285524462);
        historyTab.Padding = new System.Windows.Forms.Padding(3);
        historyTab.Size = new Size(762, 506);
        historyTab.TabIndex = 3;
        historyTab.Text = ResourceStrings.ResolveString(-1285524471);
        historyTab.UseVisualStyleBackColor = true;
        // 
        // deleteRoyaltyPaymentButton
        // 
        deleteRoyaltyPaymentButton.Location = new Point(9, 36);
        deleteRoyaltyPaymentButton.Name = ResourceStrings.ResolveString(-1285523486);
        deleteRoyaltyPaymentButton.Size = new Size(75, 23);
        deleteRoyaltyPaymentButton.TabIndex = 35;
        deleteRoyaltyPaymentButton.Text = ResourceStrings.ResolveString(-1285352153);
        deleteRoyaltyPaymentButton.UseVisualStyleBackColor = true;
        deleteRoyaltyPaymentButton.Click += new System.EventHandler(this.DeleteRoyaltyPayment);
        // 
        // historyLabel
        // 
        historyLabel.Location = new Point(500, 36);
        historyLabel.Name = ResourceStrings.ResolveString(-1285343971);
        historyLabel.Size = new Size(87, 17);
        historyLabel.TabIndex = 18;
        historyLabel.Text = ResourceStrings.ResolveString(-1285523491);
        // 
        // royaltiesToDateTextBox
        // 
        royaltiesToDateTextBox.BackColor = SystemColors.Window;
        royaltiesToDateTextBox.BorderStyle = BorderStyle.None;
        royaltiesToDateTextBox.Location = new Point(403, 36);
        royaltiesToDateTextBox.Multiline = true;
        royaltiesToDateTextBox.Name = ResourceStrings.ResolveString(-1285311529);
        royaltiesToDateTextBox.ReadOnly = true;
        royaltiesToDateTextBox.Size = new Size(72, 17);
        royaltiesToDateTextBox.TabIndex = 1;
        royaltiesToDateTextBox.TabStop = false;
        royaltiesToDateTextBox.Text = ResourceStrings.ResolveString(-1285312506);
        royaltiesToDateTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // lastPaymentTextBox
        // 
        lastPaymentTextBox.BackColor = SystemColors.Window;
        lastPaymentTextBox.BorderStyle = BorderStyle.None;
        lastPaymentTextBox.Location = new Point(403, 11);
        lastPaymentTextBox.Multiline = true;
        lastPaymentTextBox.Name = ResourceStrings.ResolveString(-1285523536);
        lastPaymentTextBox.ReadOnly = true;
        lastPaymentTextBox.Size = new Size(72, 13);
        lastPaymentTextBox.TabIndex = 0;
        lastPaymentTextBox.TabStop = false;
        lastPaymentTextBox.Text = ResourceStrings.ResolveString(-1285312506);
        lastPaymentTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // historyTotalLabel
        // 
        historyTotalLabel.Location = new Point(500, 11);
        historyTotalLabel.Name = ResourceStrings.ResolveString(-1285345850);
        historyTotalLabel.Size = new Size(87, 13);
        historyTotalLabel.TabIndex = 1;
        historyTotalLabel.Text = ResourceStrings.ResolveString(-1285523546);
        // 
        // historyDateLabel
        // 
        historyDateLabel.Location = new Point(304, 11);
        historyDateLabel.Name = ResourceStrings.ResolveString(-1285312498);
        historyDateLabel.Size = new Size(52, 13);
        historyDateLabel.TabIndex = 6;
        historyDateLabel.Text = ResourceStrings.ResolveString(-1285311520);
        // 
        // historyAmountLabel
        // 
        historyAmountLabel.Location = new Point(304, 36);
        historyAmountLabel.Name = ResourceStrings.ResolveString(-1285311539);
        historyAmountLabel.Size = new Size(108, 17);
        historyAmountLabel.TabIndex = 2;
        historyAmountLabel.Text = ResourceStrings.ResolveString(-1285311579);
        // 
        // paymentWizardButton
        // 
        paymentWizardButton.Location = new Point(617, 108);
        paymentWizardButton.Name = ResourceStrings.ResolveString(-1285523560);
        paymentWizardButton.Size = new Size(75, 43);
        paymentWizardButton.TabIndex = 21;
        paymentWizardButton.Text = ResourceStrings.ResolveString(-1285523596);
        paymentWizardButton.UseVisualStyleBackColor = true;
        paymentWizardButton.Click += delegate
                         {
                             ContactModel publisher = GetCurrentContact();

                             if (publisher.GetCurrentContact().RowState == DataRowState.Added)
                             {
                                 UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285528971));
                             }
                             else
                             {
                                 // Open our wizard
                                 PaymentsForm wiz = new PaymentsForm();
                                 wiz.selectedAuthorId = GetCurrentContact().GetContactId();
                                 UiHelper.BeginDialog(wiz);
                                 wiz.ShowDialog(this);
                                 UiHelper.EndDialog(wiz);
                                 // Refresh our publisher
                                 publisher = new ContactModel(publisher.GetCurrentContact().ContactID);
                                 contactsGrid.CurrentRow.Tag = publisher;
                                 LoadCustomerPayments(publisher);
                             }
                         };
        // 
        // royaltiesDueTextBox
        // 
        royaltiesDueTextBox.BackColor = SystemColors.Window;
        royaltiesDueTextBox.BorderStyle = BorderStyle.None;
        royaltiesDueTextBox.Location = new Point(589, 36);
        royaltiesDueTextBox.Multiline = true;
        royaltiesDueTextBox.Name = ResourceStrings.ResolveString(-1285523604);
        royaltiesDueTextBox.ReadOnly = true;
        royaltiesDueTextBox.Size = new Size(103, 17);
        royaltiesDueTextBox.TabIndex = 3;
        royaltiesDueTextBox.TabStop = false;
        royaltiesDueTextBox.Text = ResourceStrings.ResolveString(-1285312506);
        royaltiesDueTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // historyGroup
        // 
        historyGroup.Controls.Add((System.Windows.Forms.Control) (historyGrid));
        historyGroup.Location = new Point(6, 60);
        historyGroup.Name = ResourceStrings.ResolveString(-1285523642);
        historyGroup.Size = new Size(584, 370);
        historyGroup.TabIndex = 20;
        historyGroup.TabStop = false;
        historyGroup.Text = ResourceStrings.ResolveString(-1285523658);
        // 
        // historyGrid
        // 
        historyGrid.AllowUserToAddRows = false;
        historyGrid.AllowUserToDeleteRows = false;
        historyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        historyGrid.Columns.AddRange(new DataGridViewColumn[]
                                 {
                                     statusColumn,
                                     advanceColumn,
                                     paymentTypeColumn,
                                     paymentDateColumn,
                                     productColumn,
                                     amountColumn,
                                     checkNumberColumn,
                                     notesColumn2
                                 });
        historyGrid.Dock = DockStyle.Fill;
        historyGrid.EditMode = DataGridViewEditMode.EditOnEnter;
        historyGrid.Location = new Point(3, 16);
        historyGrid.MultiSelect = false;
        historyGrid.Name = ResourceStrings.ResolveString(-1285308307);
        historyGrid.RowHeadersVisible = false;
        historyGrid.Size = new Size(578, 351);
        historyGrid.TabIndex = 1;
        historyGrid.UserDeletingRow += (sender, e) =>
                               {
                                   Publishing.PublishingDataSet.solvoliaRoyaltyPaymentsRow royalty =
                                       (Publishing.PublishingDataSet.solvoliaRoyaltyPaymentsRow) e.Row.Tag;

                                   if (royalty != null)
                                       {
                                           if (royalty.RowState != DataRowState.Added)
                                               {
                                                   e.Cancel = true;
                                                   UiHelper.ShowValidationError(
                                                       ResourceStrings.ResolveString(-1285312811), e, this);
                                               }
                                           else
                                               {
                                                   SetViewMode();
                                                   royalty.Delete();
                                               }
                                       }
                               };
        historyGrid.CellBeginEdit += PopulateProductList;
        historyGrid.CellValidating += ValidateRoyaltyCell;
        historyGrid.RowsAdded += InitializeNewRow;
        historyGrid.CellEndEdit += delegate
                               {
                                   historyGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                                   if (paymentTypeEditor != null)
                                       {
                                           paymentTypeEditor.SelectedIndexChanged -= PaymentTypeDropDownClosed;
                                           paymentTypeEditor = null;
                                       }
                               };

        historyGrid.CellClick += (sender, e) =>
                         {
                             if (e.ColumnIndex >= 0 && e.RowIndex >= 0 &&
                                 historyGrid[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
                                 {
                                     historyGrid.EditMode = DataGridViewEditMode.EditOnEnter;
                                 }
                             else
                                 {
                                     historyGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                                 }
                         };

        historyGrid.EditingControlShowing += (sender, e) =>
                                     {
                                         if (e.Control is System.Windows.Forms.ComboBox)
                                             {
                                                 paymentTypeEditor = (System.Windows.Forms.ComboBox) e.Control;
                                                 paymentTypeEditor.SelectedIndexChanged += PaymentTypeDropDownClosed;
                                             }
                                     };
        historyGrid.CurrentCellChanged += UpdateRoyaltyDeleteButton;
        historyGrid.CellContentClick += RoyaltyGridCellClick;
        // 
        // statusColumn
        // 
        statusColumn.HeaderText = ResourceStrings.ResolveString(-1285352187);
        statusColumn.Items.AddRange(new object[]
                               {
                                   ResourceStrings.ResolveString(-1285349816),
                                   ResourceStrings.ResolveString(-1285339381)
                               });
        statusColumn.Name = ResourceStrings.ResolveString(-1285349835);
        statusColumn.Width = 75;
        // 
        // advanceColumn
        // 
        advanceColumn.HeaderText = ResourceStrings.ResolveString(-1285382164);
        advanceColumn.Name = ResourceStrings.ResolveString(-1285523672);
        advanceColumn.Width = 60;
        // 
        // paymentTypeColumn
        // 
        paymentTypeColumn.HeaderText = ResourceStrings.ResolveString(-1285349869);
        paymentTypeColumn.Name = ResourceStrings.ResolveString(-1285523707);
        // 
        // paymentDateColumn
        // 
        dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
        paymentDateColumn.DefaultCellStyle = dataGridViewCellStyle11;
        paymentDateColumn.HeaderText = ResourceStrings.ResolveString(-1285350943);
        paymentDateColumn.Name = ResourceStrings.ResolveString(-1285350954);
        // 
        // productColumn
        // 
        productColumn.SetItemDisplays(null);
        productColumn.SetItemValues(null);
        productColumn.HeaderText = ResourceStrings.ResolveString(-1285314647);
        productColumn.Name = ResourceStrings.ResolveString(-1285523733);
        // 
        // amountColumn
        // 
        dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
        amountColumn.DefaultCellStyle = dataGridViewCellStyle12;
        amountColumn.HeaderText = ResourceStrings.ResolveString(-1285350985);
        amountColumn.Name = ResourceStrings.ResolveString(-1285351006);
        // 
        // checkNumberColumn
        // 
        checkNumberColumn.HeaderText = ResourceStrings.ResolveString(-1285351351);
        checkNumberColumn.Name = ResourceStrings.ResolveString(-1285351362);
        // 
        // notesColumn2
        // 
        notesColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        notesColumn2.FillWeight = 400F;
        notesColumn2.HeaderText = ResourceStrings.ResolveString(-1285351892);
        notesColumn2.Name = ResourceStrings.ResolveString(-1285351393);
        notesColumn2.Resizable = DataGridViewTriState.True;
        notesColumn2.SortMode = DataGridViewColumnSortMode.Automatic;
        // 
        // royaltyThresholdTextBox
        // 
        royaltyThresholdTextBox.Location = new Point(185, 30);
        royaltyThresholdTextBox.Name = ResourceStrings.ResolveString(-1285523776);
        royaltyThresholdTextBox.Size = new Size(96, 20);
        royaltyThresholdTextBox.TabIndex = 18;
        royaltyThresholdTextBox.TextAlign = HorizontalAlignment.Right;
        royaltyThresholdTextBox.TextChanged += new System.EventHandler(this.OnRoyaltyThresholdChanged);
        royaltyThresholdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnRoyaltyThresholdValidating);
        // 
        // defaultNameLabel
        // 
        defaultNameLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        defaultNameLabel.AutoSize = true;
        defaultNameLabel.BackColor = Color.Transparent;
        defaultNameLabel.Location = new Point(182, 11);
        defaultNameLabel.Name = ResourceStrings.ResolveString(-1285349952);
        defaultNameLabel.Size = new Size(98, 13);
        defaultNameLabel.TabIndex = 17;
        defaultNameLabel.Text = ResourceStrings.ResolveString(-1285523787);
        // 
        // pendingRoyaltiesTextBox
        // 
        pendingRoyaltiesTextBox.BackColor = SystemColors.Window;
        pendingRoyaltiesTextBox.BorderStyle = BorderStyle.None;
        pendingRoyaltiesTextBox.Location = new Point(589, 11);
        pendingRoyaltiesTextBox.Multiline = true;
        pendingRoyaltiesTextBox.Name = ResourceStrings.ResolveString(-1285523795);
        pendingRoyaltiesTextBox.ReadOnly = true;
        pendingRoyaltiesTextBox.Size = new Size(103, 13);
        pendingRoyaltiesTextBox.TabIndex = 2;
        pendingRoyaltiesTextBox.TabStop = false;
        pendingRoyaltiesTextBox.Text = ResourceStrings.ResolveString(-1285312506);
        pendingRoyaltiesTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // holdPaymentsCheck
        // 
        holdPaymentsCheck.Location = new Point(9, 11);
        holdPaymentsCheck.Name = ResourceStrings.ResolveString(-1285523834);
        holdPaymentsCheck.Size = new Size(159, 24);
        holdPaymentsCheck.TabIndex = 8;
        holdPaymentsCheck.Text = ResourceStrings.ResolveString(-1285523847);
        holdPaymentsCheck.CheckedChanged += (o, args) =>
                              {
                                  SetViewMode();
                                  GetCurrentContact().GetCurrentContact().HoldPayments = holdPaymentsCheck.Checked;
                              };
        // 
        // royaltyReportLink
        // 
        royaltyReportLink.AutoSize = true;
        royaltyReportLink.Location = new Point(596, 66);
        royaltyReportLink.Name = ResourceStrings.ResolveString(-1285312435);
        royaltyReportLink.SetReportId(17);
        royaltyReportLink.Size = new Size(107, 13);
        royaltyReportLink.TabIndex = 19;
        royaltyReportLink.TabStop = true;
        royaltyReportLink.Text = ResourceStrings.ResolveString(-1285523859);
        hintTooltip.SetToolTip(royaltyReportLink, ResourceStrings.ResolveString(-1285523894));
        royaltyReportLink.SetHoverText(ResourceStrings.ResolveString(-1285312374));
        royaltyReportLink.LinkClicked += NotesLinkClicked;
        royaltyReportLink.AddDataProvider(new TableProvider(o =>
            {
                Hashtable hashtable = new Hashtable();
                hashtable.Add(PromptChoice.Author, GetCurrentContact().GetCurrentContact().CustomerNumber);
                return hashtable;
            }));
        // 
        // payPalTab
        // 
        payPalTab.Controls.Add((System.Windows.Forms.Control) (payPalCurrencyCombo));
        payPalTab.Controls.Add((System.Windows.Forms.Control) (payPalSignatureTextBox));
        payPalTab.Controls.Add((System.Windows.Forms.Control) (payPalPasswordTextBox));
        payPalTab.Controls.Add((System.Windows.Forms.Control) (currencyLabel));
        payPalTab.Controls.Add((System.Windows.Forms.Control) (mailingAddressLabel));
        payPalTab.Controls.Add((System.Windows.Forms.Control) (mailingCityLabel));
        payPalTab.Controls.Add((System.Windows.Forms.Control) (payPalEmailLabel));
        payPalTab.Controls.Add((System.Windows.Forms.Control) (payPalEmailTextBox));
        payPalTab.Location = new Point(4, 23);
        payPalTab.Name = ResourceStrings.ResolveString(-1285523947);
        payPalTab.Padding = new System.Windows.Forms.Padding(3);
        payPalTab.Size = new Size(762, 506);
        payPalTab.TabIndex = 4;
        payPalTab.Text = ResourceStrings.ResolveString(-1285523963);
        payPalTab.UseVisualStyleBackColor = true;
        payPalTab.Click += new System.EventHandler(this.HandleNoOpC);
        // 
        // payPalCurrencyCombo
        // 
        payPalCurrencyCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        payPalCurrencyCombo.FormattingEnabled = true;
        payPalCurrencyCombo.Location = new Point(146, 135);
        payPalCurrencyCombo.Name = ResourceStrings.ResolveString(-1285525008);
        payPalCurrencyCombo.Size = new Size(87, 21);
        payPalCurrencyCombo.TabIndex = 27;
        payPalCurrencyCombo.SelectedIndexChanged += (o, args) =>
                                    {
                                        if (IsUpdating)
                                            {
                                                return;
                                            }
                                        SetViewMode();
                                        ContactModel publisher = GetCurrentContact();

                                        if (publisher.PayPalDetails == null)
                                            {
                                                publisher.PayPalDetails = publisher.AddPayPalDetails();
                                            }
                                        publisher.PayPalDetails.ppCurrency =
                                            payPalCurrencyCombo.Items[payPalCurrencyCombo.SelectedIndex].ToString();
                                    };
        // 
        // payPalSignatureTextBox
        // 
        payPalSignatureTextBox.Location = new Point(146, 95);
        payPalSignatureTextBox.Name = ResourceStrings.ResolveString(-1285525020);
        payPalSignatureTextBox.Size = new Size(297, 20);
        payPalSignatureTextBox.TabIndex = 25;
        payPalSignatureTextBox.TextChanged += (o, args) =>
                           {
                               if (IsUpdating)
                                   {
                                       return;
                                   }
                               SetViewMode();
                           };
        payPalSignatureTextBox.Validating += (sender, e) =>
                              {
                                  if (IsUpdating)
                                      {
                                          return;
                                      }
                                  ContactModel publisher = GetCurrentContact();

                                  if (UiHelper.ValidateLength(sender,
                                                                   dataSet.GetPayPal().ppSignatureColumn, e))
                                      {
                                          if (publisher.PayPalDetails == null)
                                              {
                                                  publisher.PayPalDetails = publisher.AddPayPalDetails();
                                              }
                                          publisher.PayPalDetails.ppSignature = ((TextBox) sender).Text;
                                      }
                              };
        // 
        // payPalPasswordTextBox
        // 
        payPalPasswordTextBox.Location = new Point(146, 55);
        payPalPasswordTextBox.Name = ResourceStrings.ResolveString(-1285525025);
        payPalPasswordTextBox.PasswordChar = '*';
        payPalPasswordTextBox.Size = new Size(297, 20);
        payPalPasswordTextBox.TabIndex = 23;
        payPalPasswordTextBox.TextChanged += (o, args) =>
                           {
                               if (IsUpdating)
                                   {
                                       return;
                                   }
                               SetViewMode();
                           };
        payPalPasswordTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnPayPalPasswordValidating);
        // 
        // currencyLabel
        // 
        currencyLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        currencyLabel.AutoSize = true;
        currencyLabel.BackColor = Color.Transparent;
        currencyLabel.Location = new Point(25, 138);
        currencyLabel.Name = ResourceStrings.ResolveString(-1285345066);
        currencyLabel.Size = new Size(52, 13);
        currencyLabel.TabIndex = 26;
        currencyLabel.Text = ResourceStrings.ResolveString(-1285525069);
        currencyLabel.Click += new System.EventHandler(this.HandleNoOpF);
        // 
        // mailingAddressLabel
        // 
        mailingAddressLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        mailingAddressLabel.AutoSize = true;
        mailingAddressLabel.BackColor = Color.Transparent;
        mailingAddressLabel.Location = new Point(25, 98);
        mailingAddressLabel.Name = ResourceStrings.ResolveString(-1285345100);
        mailingAddressLabel.Size = new Size(55, 13);
        mailingAddressLabel.TabIndex = 24;
        mailingAddressLabel.Text = ResourceStrings.ResolveString(-1285525085);
        mailingAddressLabel.Click += new System.EventHandler(this.HandleNoOpE);
        // 
        // mailingCityLabel
        // 
        mailingCityLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        mailingCityLabel.AutoSize = true;
        mailingCityLabel.BackColor = Color.Transparent;
        mailingCityLabel.Location = new Point(25, 58);
        mailingCityLabel.Name = ResourceStrings.ResolveString(-1285345135);
        mailingCityLabel.Size = new Size(76, 13);
        mailingCityLabel.TabIndex = 22;
        mailingCityLabel.Text = ResourceStrings.ResolveString(-1285525102);
        mailingCityLabel.Click += new System.EventHandler(this.HandleNoOpD);
        // 
        // payPalEmailLabel
        // 
        payPalEmailLabel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right))));
        payPalEmailLabel.AutoSize = true;
        payPalEmailLabel.BackColor = Color.Transparent;
        payPalEmailLabel.Location = new Point(25, 18);
        payPalEmailLabel.Name = ResourceStrings.ResolveString(-1285345168);
        payPalEmailLabel.Size = new Size(78, 13);
        payPalEmailLabel.TabIndex = 20;
        payPalEmailLabel.Text = ResourceStrings.ResolveString(-1285525114);
        payPalEmailLabel.Click += new System.EventHandler(this.HandleNoOpB);
        // 
        // payPalEmailTextBox
        // 
        payPalEmailTextBox.Location = new Point(146, 15);
        payPalEmailTextBox.Name = ResourceStrings.ResolveString(-1285525126);
        payPalEmailTextBox.Size = new Size(297, 20);
        payPalEmailTextBox.TabIndex = 21;
        payPalEmailTextBox.TextChanged += (o, args) =>
                           {
                               if (IsUpdating)
                                   {
                                       return;
                                   }
                               SetViewMode();
                           };
        payPalEmailTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnPayPalEmailValidating);
        // 
        // paymentsTab
        // 
        paymentsTab.Controls.Add((System.Windows.Forms.Control) (byOrderOption));
        paymentsTab.Controls.Add((System.Windows.Forms.Control) (byInvoiceOption));
        paymentsTab.Controls.Add((System.Windows.Forms.Control) (manualOption));
        paymentsTab.Controls.Add((System.Windows.Forms.Control) (manualPaymentGroup));
        paymentsTab.Controls.Add((System.Windows.Forms.Control) (InvoiceGrid));
        paymentsTab.Location = new Point(4, 23);
        paymentsTab.Name = ResourceStrings.ResolveString(-1285525143);
        paymentsTab.Padding = new System.Windows.Forms.Padding(3);
        paymentsTab.Size = new Size(762, 506);
        paymentsTab.TabIndex = 5;
        paymentsTab.Text = ResourceStrings.ResolveString(-1285525153);
        paymentsTab.UseVisualStyleBackColor = true;
        // 
        // byOrderOption
        // 
        byOrderOption.AutoSize = true;
        byOrderOption.Location = new Point(9, 65);
        byOrderOption.Name = ResourceStrings.ResolveString(-1285525200);
        byOrderOption.Size = new Size(147, 17);
        byOrderOption.TabIndex = 148;
        byOrderOption.TabStop = true;
        byOrderOption.Text = ResourceStrings.ResolveString(-1285525231);
        byOrderOption.UseVisualStyleBackColor = true;
        byOrderOption.Click += new System.EventHandler(this.PaymentModeChanged);
        byOrderOption.CheckedChanged += new System.EventHandler(this.HandleNoOpI);
        // 
        // byInvoiceOption
        // 
        byInvoiceOption.AutoSize = true;
        byInvoiceOption.Location = new Point(9, 38);
        byInvoiceOption.Name = ResourceStrings.ResolveString(-1285525261);
        byInvoiceOption.Size = new Size(130, 17);
        byInvoiceOption.TabIndex = 147;
        byInvoiceOption.TabStop = true;
        byInvoiceOption.Text = ResourceStrings.ResolveString(-1285525267);
        byInvoiceOption.UseVisualStyleBackColor = true;
        byInvoiceOption.Click += new System.EventHandler(this.PaymentModeChanged);
        // 
        // manualOption
        // 
        manualOption.AutoSize = true;
        manualOption.Location = new Point(9, 11);
        manualOption.Name = ResourceStrings.ResolveString(-1285525301);
        manualOption.Size = new Size(90, 17);
        manualOption.TabIndex = 146;
        manualOption.TabStop = true;
        manualOption.Text = ResourceStrings.ResolveString(-1285525316);
        manualOption.UseVisualStyleBackColor = true;
        manualOption.Click += new System.EventHandler(this.PaymentModeChanged);
        // 
        // manualPaymentGroup
        // 
        manualPaymentGroup.Controls.Add((System.Windows.Forms.Control) (defaultPaymentLink));
        manualPaymentGroup.Controls.Add((System.Windows.Forms.Control) (paymentTypeList));
        manualPaymentGroup.Controls.Add((System.Windows.Forms.Control) (amountBox));
        manualPaymentGroup.Controls.Add((System.Windows.Forms.Control) (distributeButton));
        manualPaymentGroup.Controls.Add((System.Windows.Forms.Control) (reportLabel));
        manualPaymentGroup.Location = new Point(286, 11);
        manualPaymentGroup.Name = ResourceStrings.ResolveString(-1285354485);
        manualPaymentGroup.Size = new Size(314, 82);
        manualPaymentGroup.TabIndex = 145;
        manualPaymentGroup.TabStop = false;
        manualPaymentGroup.Text = ResourceStrings.ResolveString(-1285525360);
        manualPaymentGroup.Enter += new System.EventHandler(this.HandleNoOpH);
        // 
        // defaultPaymentLink
        // 
        defaultPaymentLink.AutoSize = true;
        defaultPaymentLink.Location = new Point(37, 58);
        defaultPaymentLink.Name = ResourceStrings.ResolveString(-1285343563);
        defaultPaymentLink.Size = new Size(51, 13);
        defaultPaymentLink.TabIndex = 62;
        defaultPaymentLink.TabStop = true;
        defaultPaymentLink.Text = ResourceStrings.ResolveString(-1285343574);
        defaultPaymentLink.TextAlign = ContentAlignment.MiddleLeft;
        defaultPaymentLink.LinkClicked += delegate
                               {
                                   ContactModel publisher = GetCurrentContact();
                                   // open edit window
                                   PaymentEditForm dr = new PaymentEditForm();
                                   dr.PaymentRow = defaultPayment;
                                   UiHelper.BeginDialog(dr);
                                   dr.ShowDialog(this);
                                   UiHelper.EndDialog(dr);
                                   bool dialogResult = dr.Accepted;

                                   if (!dialogResult)
                                       {
                                           defaultPayment = dr.PaymentRow;
                                           publisher.DataSet.GetPayment().BeginLoadData();
                                           int paymentID, orderID, invoiceID;
                                           double amount;
                                           foreach (DataGridViewRow row in InvoiceGrid.Rows)
                                           {
                                               Publishing.PublishingDataSet.solvoliaPaymentRow p =
                                                   GetLastPayment(((object[]) row.Tag)[1]);
                                               paymentID = p.PaymentID;
                                               orderID = p.OrderID;
                                               invoiceID = p.InvoiceID;
                                               amount = p.Amount;

                                               p.ItemArray = defaultPayment.ItemArray;
                                               p.Amount = amount;
                                               p.PaymentID = paymentID;
                                               p.OrderID = orderID;
                                               p.InvoiceID = invoiceID;
                                               p.Status = 2;
                                           }
                                           foreach (ListItem type in paymentTypeList.Items)
                                           {
                                               if (defaultPayment.PaymentTypeID == (int) type.Value)
                                               {
                                                   paymentTypeList.SelectedItem = type;
                                                   break;
                                               }
                                           }
                                           publisher.DataSet.GetPayment().EndLoadData();
                                       }
                                   dr.Dispose();
                               };
        // 
        // paymentTypeList
        // 
        paymentTypeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        paymentTypeList.FormattingEnabled = true;
        paymentTypeList.Location = new Point(94, 20);
        paymentTypeList.Name = ResourceStrings.ResolveString(-1285525375);
        paymentTypeList.Size = new Size(105, 21);
        paymentTypeList.TabIndex = 61;
        paymentTypeList.SelectedIndexChanged += (o, e) =>
                                    {
                                        if (!IsUpdating)
                                            {
                                                int paymentType = (int) ((ListItem) paymentTypeList.SelectedItem).Value;
                                                defaultPayment.PaymentTypeID = paymentType;
                                            }
                                    };
        // 
        // amountBox
        // 
        amountBox.Location = new Point(94, 55);
        amountBox.Name = ResourceStrings.ResolveString(-1285345004);
        amountBox.Size = new Size(105, 20);
        amountBox.TabIndex = 63;
        amountBox.Text = ResourceStrings.ResolveString(-1285312506);
        amountBox.TextAlign = HorizontalAlignment.Right;
        amountBox.TextChanged += new System.EventHandler(this.UpdateDistributeButton);
        amountBox.Validating += (sender, e) =>
                              {
                                  double amount;

                                  string paymentText =
                                      (amountBox.Text.Length == 0
                                           ? ResourceStrings.ResolveString(-1285312506)
                                           : amountBox.Text);

                                  if (!UiHelper.IsNumeric(paymentText))
                                      {
                                          UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285313539));
                                          distributeButton.Enabled = false;
                                          e.Cancel = true;
                                          return;
                                      }

                                  if (amountBox.Text.Length == 0)
                                      {
                                          amount = 0.00;
                                      }
                                  else
                                      {
                                          amount = UiHelper.ParseAmount(amountBox.Text);
                                      }

                                  double remaining = GetTotalPaid();

                                  if ((amount > 0 && amount < remaining) ||
                                      (amount < 0 && amount > remaining))
                                  {
                                      UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285528701));
                                      distributeButton.Enabled = false;
                                      e.Cancel = true;
                                  }

                                  amountBox.Text = UiHelper.FormatCurrency(amount, true);
                              };
        // 
        // distributeButton
        // 
        distributeButton.Location = new Point(223, 23);
        distributeButton.Name = ResourceStrings.ResolveString(-1285525383);
        distributeButton.Size = new Size(74, 50);
        distributeButton.TabIndex = 2;
        distributeButton.Text = ResourceStrings.ResolveString(-1285525418);
        distributeButton.UseVisualStyleBackColor = true;
        distributeButton.Click += delegate
                         {
                             // Get the amount to move
                             double amountToDistribute = UiHelper.ParseAmount(amountBox.Text);

                             SetViewMode();

                             // get total amount on invoices and subtract it from the to distribute amount
                             double totalOnInvoices = GetTotalPaid();
                             amountToDistribute -= totalOnInvoices;

                             if (amountToDistribute != 0.00)
                                 {
                                     foreach (DataGridViewRow row in InvoiceGrid.Rows)
                                     {
                                         int rowIndex = row.Index;
                                         if (!row.Tag.Equals((int) -1))
                                         {
                                             object[] vals = (object[]) row.Tag;

                                             Publishing.PublishingDataSet.solvoliaInvoiceRow i =
                                                 (Publishing.PublishingDataSet.solvoliaInvoiceRow) vals[0];

                                             Publishing.PublishingDataSet.solvoliaPaymentRow p = GetLastPayment(vals[1]);

                                             // Check if it's last row
                                             bool lastRow = false;
                                             if (row.Index == InvoiceGrid.Rows.Count - 1)
                                             {
                                                 lastRow = true;
                                             }
                                             else if (row.Index == InvoiceGrid.Rows.Count - 2)
                                             {
                                                 lastRow = InvoiceGrid.Rows[rowIndex + 1].Tag.Equals((int) -1);
                                             }

                                             DataGridViewCell oAmount = InvoiceGrid[invoiceAmountColumn.Index, rowIndex];
                                             double invoiceAmount = UiHelper.ParseAmount(oAmount.Value.ToString());

                                             DataGridViewCell oApplied = InvoiceGrid[paymentAmountColumn.Index, rowIndex];
                                             double apply = UiHelper.ParseAmount(oApplied.Value.ToString());

                                             double remaining = invoiceAmount - apply;

                                             if (invoiceAmount > 0 && remaining > 0 || (invoiceAmount < 0 && remaining < 0) || (lastRow && amountToDistribute != 0.00))
                                             {
                                                 // Check if it is a negative invoice, in that case amountToDistribute should be negative also
                                                 double amountToMove;

                                                 if (invoiceAmount < 0)
                                                 {
                                                     // Move everything if it's the last row or if it fits into the remaining column
                                                     if (lastRow || amountToDistribute >= remaining)
                                                     {
                                                         amountToMove = amountToDistribute;
                                                     }
                                                     else
                                                     {
                                                         amountToMove = remaining;
                                                     }
                                                 }

                                                 else
                                                 {
                                                     // Move everything if it's the last row or if it fits into the remaining column
                                                     if (lastRow || amountToDistribute <= remaining)
                                                     {
                                                         amountToMove = amountToDistribute;
                                                     }
                                                     else
                                                     {
                                                         amountToMove = remaining;
                                                     }
                                                 }
                                                 // Set new amount that has been distributed so far
                                                 amountToDistribute = amountToDistribute - amountToMove;

                                                 // Move the money into our applied column
                                                 oApplied.Value = UiHelper.FormatCurrency(apply + amountToMove, true);

                                                 // Set the amount applied to current order/invoice
                                                 p.Amount = apply + amountToMove;

                                                 // Recalc the entire datagridview
                                                 List<Publishing.PublishingDataSet.solvoliaInvoiceRow> oInvoices =
                                                     new List<Publishing.PublishingDataSet.solvoliaInvoiceRow>();
                                                 oInvoices.Add(i);

                                                 var oPayments = (List<Publishing.PublishingDataSet.solvoliaPaymentRow>) vals[1];
                                                 PaymentAllocator.AllocatePayments(GetCurrentContact().DataSet.GetOrder().FindById(i.OrderID), oInvoices, oPayments, dataSet.GetPaymentTypes(), ReturnOrder.LoadReturns(i.OrderID));
                                                 RefreshInvoiceRow(oApplied.RowIndex, GetCurrentContact(), this);
                                             }
                                         }
                                     }
                                 }
                         };
        // 
        // reportLabel
        // 
        reportLabel.AutoSize = true;
        reportLabel.Location = new Point(10, 23);
        reportLabel.Name = ResourceStrings.ResolveString(-1285343789);
        reportLabel.Size = new Size(78, 13);
        reportLabel.TabIndex = 60;
        reportLabel.Text = ResourceStrings.ResolveString(-1285345088);
        reportLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // InvoiceGrid
        // 
        InvoiceGrid.AllowUserToAddRows = false;
        InvoiceGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        InvoiceGrid.Columns.AddRange(new DataGridViewColumn[]
                                 {
                                     invoiceNumberColumn,
                                     dueDateColumn,
                                     invoiceAmountColumn,
                                     paymentAmountColumn,
                                     balanceColumn
                                 });
        InvoiceGrid.Location = new Point(15, 116);
        InvoiceGrid.Name = ResourceStrings.ResolveString(-1285525435);
        InvoiceGrid.RowHeadersVisible = false;
        InvoiceGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        InvoiceGrid.Size = new Size(673, 349);
        InvoiceGrid.TabIndex = 0;
        InvoiceGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ValidateInvoicePayment);
        InvoiceGrid.Paint += (sender, e) =>
                     {
                         if (!DesignMode && InvoiceGrid.Rows.Count > 0)
                             {
                                 // Check if linked rows or if is paypal and only completed transactions
                                 if (byInvoiceOption.Checked || byOrderOption.Checked)
                                     {
                                         // Get height of all rows
                                         int totalHeight = 0;

                                         foreach (DataGridViewRow row in InvoiceGrid.Rows)
                                             {
                                                 totalHeight += row.Visible ? row.Height : 0;
                                             }

                                         // See if we have any visible rows
                                         if (totalHeight == 0)
                                             {
                                                 Graphics ss = e.Graphics;

                                                 string text;

                                                 // Display a string noting that there are no payment options
                                                 if (byInvoiceOption.Checked)
                                                 {
                                                     text = ResourceStrings.ResolveString(-1285529051);
                                                 }
                                                 else
                                                 {
                                                     text = ResourceStrings.ResolveString(-1285526020);
                                                 }

                                                 Font font = new Font(ResourceStrings.ResolveString(-1285329874), 20);

                                                 // Get size of message
                                                 SizeF size = ss.MeasureString(text, font);

                                                 // Get our y point
                                                 float y = InvoiceGrid.ColumnHeadersHeight + (float) Math.Max(0, (InvoiceGrid.Height - size.Height - InvoiceGrid.ColumnHeadersHeight) / 2);

                                                 // Get our x point
                                                 float x = (InvoiceGrid.Width - size.Width) / 2;

                                                 PointF point = new PointF(x, y);

                                                 ss.DrawString(text, font, Brushes.White, point);
                                             }
                                     }
                             }
                     };
        // 
        // invoiceNumberColumn
        // 
        invoiceNumberColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        invoiceNumberColumn.FillWeight = 20F;
        invoiceNumberColumn.HeaderText = ResourceStrings.ResolveString(-1285350008);
        invoiceNumberColumn.Name = ResourceStrings.ResolveString(-1285525447);
        // 
        // dueDateColumn
        // 
        dueDateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dueDateColumn.FillWeight = 20F;
        dueDateColumn.HeaderText = ResourceStrings.ResolveString(-1285350197);
        dueDateColumn.Name = ResourceStrings.ResolveString(-1285525484);
        // 
        // invoiceAmountColumn
        // 
        invoiceAmountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        invoiceAmountColumn.FillWeight = 20F;
        invoiceAmountColumn.HeaderText = ResourceStrings.ResolveString(-1285387151);
        invoiceAmountColumn.Name = ResourceStrings.ResolveString(-1285524495);
        // 
        // paymentAmountColumn
        // 
        paymentAmountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        paymentAmountColumn.FillWeight = 20F;
        paymentAmountColumn.HeaderText = ResourceStrings.ResolveString(-1285524498);
        paymentAmountColumn.Name = ResourceStrings.ResolveString(-1285524544);
        // 
        // balanceColumn
        // 
        balanceColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        balanceColumn.FillWeight = 20F;
        balanceColumn.HeaderText = ResourceStrings.ResolveString(-1285524546);
        balanceColumn.Name = ResourceStrings.ResolveString(-1285524591);
        // 
        // tabImages
        // 
        tabImages.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject(ResourceStrings.ResolveString(-1285524624))));
        tabImages.TransparentColor = Color.Transparent;
        tabImages.Images.SetKeyName(0, ResourceStrings.ResolveString(-1285524128));
        // 
        // contactPhoto
        // 
        contactPhoto.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        contactPhoto.BorderStyle = BorderStyle.FixedSingle;
        contactPhoto.Location = new Point(742, 162);
        contactPhoto.Name = ResourceStrings.ResolveString(-1285541571);
        contactPhoto.Size = new Size(75, 75);
        contactPhoto.TabIndex = 109;
        contactPhoto.TabStop = false;
        hintTooltip.SetToolTip(contactPhoto, ResourceStrings.ResolveString(-1285524655));
        contactPhoto.Click += new System.EventHandler(this.HandleNoOpA);
        contactPhoto.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnImageMouseClick);
        // 
        // formPanel
        // 
        formPanel.Anchor =
            (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
             | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right)));
        formPanel.AutoScroll = true;
        formPanel.AutoScrollMinSize = new Size(770, 533);
        formPanel.Controls.Add((System.Windows.Forms.Control) (detailTabs));
        formPanel.Location = new Point(0, 1);
        formPanel.Name = ResourceStrings.ResolveString(-1285310244);
        formPanel.Size = new Size(733, 539);
        formPanel.TabIndex = 114;
        // 
        // placeholderPanel
        // 
        placeholderPanel.Controls.Add((System.Windows.Forms.Control) (statusNotifier));
        placeholderPanel.Location = new Point(878, 123);
        placeholderPanel.Name = ResourceStrings.ResolveString(-1285524688);
        placeholderPanel.Size = new Size(253, 29);
        placeholderPanel.TabIndex = 115;
        // 
        // statusNotifier
        // 
        statusNotifier.Dock = DockStyle.Fill;
        statusNotifier.Location = new Point(0, 0);
        statusNotifier.Name = ResourceStrings.ResolveString(-1285311622);
        statusNotifier.Size = new Size(253, 29);
        statusNotifier.TabIndex = 0;
        // 
        // revertButton
        // 
        revertButton.Anchor = ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        )));
        revertButton.CausesValidation = false;
        revertButton.Location = new Point(742, 79);
        revertButton.Name = ResourceStrings.ResolveString(-1285310215);
        revertButton.Size = new Size(75, 38);
        revertButton.TabIndex = 140;
        revertButton.Text = ResourceStrings.ResolveString(-1285310230);
        revertButton.UseVisualStyleBackColor = true;
        revertButton.Click += new System.EventHandler(this.OnRevertClicked);
        // 
        // dockingManager
        // 
        dockingManager.ActiveCaptionFont =
            new Font(ResourceStrings.ResolveString(-1285310276), 12F,
                     FontStyle.Regular,
                     GraphicsUnit.World);
        dockingManager.DockLayoutStream = (System.IO.MemoryStream) (resources.GetObject(
                                                              ResourceStrings.ResolveString(-1285310291)));
        dockingManager.HostControl = this;
        dockingManager.InActiveCaptionFont =
            new Font(ResourceStrings.ResolveString(-1285310276), 12F,
                     FontStyle.Regular,
                     GraphicsUnit.World);
        dockingManager.PersistState = true;
        dockingManager.ShowCaption = false;
        dockingManager.SetDockLabel(searchPanel, ResourceStrings.ResolveString(-1285545633));
        // 
        // dockingPanel
        // 
        dockingPanel.Controls.Add((System.Windows.Forms.Control) (summaryLink));
        dockingPanel.Controls.Add((System.Windows.Forms.Control) (formPanel));
        dockingPanel.Controls.Add((System.Windows.Forms.Control) (contactReportLink));
        dockingPanel.Controls.Add((System.Windows.Forms.Control) (placeholderPanel));
        dockingPanel.Controls.Add((System.Windows.Forms.Control) (selectButton));
        dockingPanel.Controls.Add((System.Windows.Forms.Control) (revertButton));
        dockingPanel.Controls.Add((System.Windows.Forms.Control) (saveButton));
        dockingPanel.Controls.Add((System.Windows.Forms.Control) (browseImageButton));
        dockingPanel.Controls.Add((System.Windows.Forms.Control) (contactPhoto));
        dockingPanel.Location = new Point(191, 25);
        dockingPanel.Name = ResourceStrings.ResolveString(-1285310346);
        dockingPanel.Size = new Size(829, 545);
        dockingPanel.SizeToFit = true;
        dockingPanel.TabIndex = 144;
        // 
        // summaryLink
        // 
        summaryLink.Anchor =
            ((((AnchorStyles.Top | AnchorStyles.Right)
             | AnchorStyles.Right)));
        summaryLink.AutoSize = true;
        summaryLink.Location = new Point(740, 277);
        summaryLink.Name = ResourceStrings.ResolveString(-1285310356);
        summaryLink.Size = new Size(66, 13);
        summaryLink.TabIndex = 142;
        summaryLink.TabStop = true;
        summaryLink.Text = ResourceStrings.ResolveString(-1285310393);
        summaryLink.LinkClicked += OnEditContactLinkClicked;
        // 
        // contactReportLink
        // 
        contactReportLink.Anchor =
            ((((AnchorStyles.Top | AnchorStyles.Right)
             | AnchorStyles.Right)));
        contactReportLink.AutoSize = true;
        contactReportLink.Location = new Point(754, 249);
        contactReportLink.Name = ResourceStrings.ResolveString(-1285312348);
        contactReportLink.SetReportId(5);
        contactReportLink.Size = new Size(52, 13);
        contactReportLink.TabIndex = 141;
        contactReportLink.TabStop = true;
        contactReportLink.Text = ResourceStrings.ResolveString(-1285312359);
        contactReportLink.SetHoverText(ResourceStrings.ResolveString(-1285312374));
        contactReportLink.AddDataProvider(new TableProvider(BuildContactLookup));
        // 
        // roleColumn
        // 
        roleColumn.HeaderText = ResourceStrings.ResolveString(-1285524360);
        roleColumn.Name = ResourceStrings.ResolveString(-1285307095);
        roleColumn.Resizable = DataGridViewTriState.True;
        roleColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        roleColumn.Width = 150;
        // 
        // quantityColumn
        // 
        quantityColumn.HeaderText = ResourceStrings.ResolveString(-1285355300);
        quantityColumn.Name = ResourceStrings.ResolveString(-1285310411);
        quantityColumn.Width = 400;
        // 
        // productNameColumn
        // 
        productNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        productNameColumn.HeaderText = ResourceStrings.ResolveString(-1285524694);
        productNameColumn.Name = ResourceStrings.ResolveString(-1285310452);
        // 
        // codeColumn
        // 
        codeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
        codeColumn.HeaderText = ResourceStrings.ResolveString(-1285314682);
        codeColumn.Name = ResourceStrings.ResolveString(-1285309485);
        // 
        // notesColumn
        // 
        notesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        notesColumn.FillWeight = 200F;
        notesColumn.HeaderText = ResourceStrings.ResolveString(-1285355507);
        notesColumn.Name = ResourceStrings.ResolveString(-1285309518);
        notesColumn.Width = 91;
        // 
        // addressIdColumn
        // 
        addressIdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        addressIdColumn.HeaderText = ResourceStrings.ResolveString(-1285355300);
        addressIdColumn.Name = ResourceStrings.ResolveString(-1285309584);
        // 
        // addressLineColumn
        // 
        addressLineColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        addressLineColumn.FillWeight = 200F;
        addressLineColumn.HeaderText = ResourceStrings.ResolveString(-1285537571);
        addressLineColumn.Name = ResourceStrings.ResolveString(-1285309609);
        addressLineColumn.Width = 150;
        // 
        // addressCityColumn
        // 
        dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
        addressCityColumn.DefaultCellStyle = dataGridViewCellStyle13;
        addressCityColumn.HeaderText = ResourceStrings.ResolveString(-1285350943);
        addressCityColumn.Name = ResourceStrings.ResolveString(-1285309642);
        // 
        // addressPostalColumn
        // 
        dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
        addressPostalColumn.DefaultCellStyle = dataGridViewCellStyle14;
        addressPostalColumn.HeaderText = ResourceStrings.ResolveString(-1285350985);
        addressPostalColumn.Name = ResourceStrings.ResolveString(-1285309675);
        addressPostalColumn.Width = 150;
        // 
        // addressCountryColumn
        // 
        addressCountryColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        addressCountryColumn.HeaderText = ResourceStrings.ResolveString(-1285351351);
        addressCountryColumn.Name = ResourceStrings.ResolveString(-1285309708);
        // 
        // addressTypeColumn
        // 
        addressTypeColumn.HeaderText = ResourceStrings.ResolveString(-1285524360);
        addressTypeColumn.Name = ResourceStrings.ResolveString(-1285341828);
        addressTypeColumn.Width = 120;
        // 
        // addressNoteColumn
        // 
        addressNoteColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
        addressNoteColumn.DefaultCellStyle = dataGridViewCellStyle15;
        addressNoteColumn.FillWeight = 20F;
        addressNoteColumn.HeaderText = ResourceStrings.ResolveString(-1285355300);
        addressNoteColumn.MinimumWidth = 75;
        addressNoteColumn.Name = ResourceStrings.ResolveString(-1285309734);
        addressNoteColumn.ReadOnly = true;
        // 
        // addressStateColumn
        // 
        addressStateColumn.HeaderText = ResourceStrings.ResolveString(-1285349869);
        addressStateColumn.Name = ResourceStrings.ResolveString(-1285341895);
        addressStateColumn.Width = 75;
        // 
        // viewColumn
        // 
        viewColumn.HeaderText = ResourceStrings.ResolveString(-1285349869);
        viewColumn.Name = ResourceStrings.ResolveString(-1285341921);
        // 
        // reportOwnerColumn
        // 
        reportOwnerColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
        reportOwnerColumn.DefaultCellStyle = dataGridViewCellStyle16;
        reportOwnerColumn.FillWeight = 20F;
        reportOwnerColumn.HeaderText = ResourceStrings.ResolveString(-1285350197);
        reportOwnerColumn.Name = ResourceStrings.ResolveString(-1285309768);
        // 
        // reportNoteColumn
        // 
        reportNoteColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
        reportNoteColumn.DefaultCellStyle = dataGridViewCellStyle17;
        reportNoteColumn.FillWeight = 20F;
        reportNoteColumn.HeaderText = ResourceStrings.ResolveString(-1285387151);
        reportNoteColumn.Name = ResourceStrings.ResolveString(-1285309794);
        // 
        // reportPathColumn
        // 
        reportPathColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        reportPathColumn.FillWeight = 20F;
        reportPathColumn.HeaderText = ResourceStrings.ResolveString(-1285524498);
        reportPathColumn.Name = ResourceStrings.ResolveString(-1285309828);
        // 
        // reportCountColumn
        // 
        reportCountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        reportCountColumn.FillWeight = 20F;
        reportCountColumn.HeaderText = ResourceStrings.ResolveString(-1285524546);
        reportCountColumn.Name = ResourceStrings.ResolveString(-1285309886);
        // 
        // reportSizeColumn
        // 
        reportSizeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
        reportSizeColumn.DefaultCellStyle = dataGridViewCellStyle18;
        reportSizeColumn.FillWeight = 20F;
        reportSizeColumn.HeaderText = ResourceStrings.ResolveString(-1285355300);
        reportSizeColumn.MinimumWidth = 75;
        reportSizeColumn.Name = ResourceStrings.ResolveString(-1285309920);
        reportSizeColumn.ReadOnly = true;
        // 
        // summaryIdColumn
        // 
        summaryIdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        summaryIdColumn.FillWeight = 20F;
        summaryIdColumn.HeaderText = ResourceStrings.ResolveString(-1285387151);
        summaryIdColumn.Name = ResourceStrings.ResolveString(-1285309946);
        // 
        // summaryNameColumn
        // 
        summaryNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        summaryNameColumn.FillWeight = 20F;
        summaryNameColumn.HeaderText = ResourceStrings.ResolveString(-1285524498);
        summaryNameColumn.Name = ResourceStrings.ResolveString(-1285306908);
        // 
        // summaryValueColumn
        // 
        summaryValueColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        summaryValueColumn.FillWeight = 20F;
        summaryValueColumn.HeaderText = ResourceStrings.ResolveString(-1285524546);
        summaryValueColumn.Name = ResourceStrings.ResolveString(-1285306934);
        // 
        // summaryNoteColumn
        // 
        summaryNoteColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
        summaryNoteColumn.DefaultCellStyle = dataGridViewCellStyle19;
        summaryNoteColumn.HeaderText = ResourceStrings.ResolveString(-1285355300);
        summaryNoteColumn.MinimumWidth = 75;
        summaryNoteColumn.Name = ResourceStrings.ResolveString(-1285306968);
        summaryNoteColumn.ReadOnly = true;
        // 
        // summaryBuilder
        // 
        summaryBuilder.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        summaryBuilder.HeaderText = string.Empty;
        summaryBuilder.SetDefaultText(ResourceStrings.ResolveString(-1285524712));
        summaryBuilder.MinimumWidth = 60;
        summaryBuilder.Name = ResourceStrings.ResolveString(-1285524723);
        summaryBuilder.Width = 60;
        // 
        // treeColumn
        // 
        treeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        treeColumn.DefaultNodeImage = null;
        treeColumn.HeaderText = string.Empty;
        treeColumn.MinimumWidth = 250;
        treeColumn.Name = ResourceStrings.ResolveString(-1285307143);
        treeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        treeColumn.Width = 250;
        // 
        // nameColumn
        // 
        nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        nameColumn.HeaderText = ResourceStrings.ResolveString(-1285307157);
        nameColumn.Name = ResourceStrings.ResolveString(-1285307157);
        nameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        // 
        // ContactEditForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new Size(1020, 570);
        Controls.Add((System.Windows.Forms.Control) (dockingPanel));
        Controls.Add((System.Windows.Forms.Control) (searchToolStrip));
        Icon = ((System.Drawing.Icon) (resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
        KeyPreview = true;
        MinimumSize = new Size(400, 110);
        Name = ResourceStrings.ResolveString(-1285524762);
        ShowInTaskbar = false;
        Text = ResourceStrings.ResolveString(-1285524780);
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += new System.EventHandler(this.OnFormLoad);
        Shown += new System.EventHandler(this.HandleFormShown);
        KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownShortcuts);
        FormClosing += (sender, e) => { };
        mainToolStrip.ResumeLayout(false);
        mainToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) (addressTabControl)).EndInit();
        ((System.Windows.Forms.Control) (addressTabControl)).ResumeLayout(false);
        ((System.Windows.Forms.Control) (detailsTab)).ResumeLayout(false);
        detailPanel.ResumeLayout(false);
        detailPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) (phoneEmailGrid)).EndInit();
        phoneEmailGroup.ResumeLayout(false);
        addressGroup.ResumeLayout(false);
        searchPanel.ResumeLayout(false);
        searchPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) (contactsGrid)).EndInit();
        searchToolStrip.ResumeLayout(false);
        searchToolStrip.PerformLayout();
        detailTabs.ResumeLayout(false);
        generalTab.ResumeLayout(false);
        generalTab.PerformLayout();
        resultTabs.ResumeLayout(false);
        communicationTab.ResumeLayout(false);
        communicationTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) (communicationGrid)).EndInit();
        notesTab.ResumeLayout(false);
        notesTab.PerformLayout();
        ordersTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) (orderGrid)).EndInit();
        shippingGroup.ResumeLayout(false);
        shippingGroup.PerformLayout();
        billingGroup.ResumeLayout(false);
        billingGroup.PerformLayout();
        addressTab.ResumeLayout(false);
        addressTab.PerformLayout();
        contactNamePanel.ResumeLayout(false);
        contactNamePanel.PerformLayout();
        contactNameToolStrip.ResumeLayout(false);
        contactNameToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) (contactNameGrid)).EndInit();
        profileTab.ResumeLayout(false);
        profileTab.PerformLayout();
        userFieldGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) (userFieldGrid)).EndInit();
        historyTab.ResumeLayout(false);
        historyTab.PerformLayout();
        historyGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) (historyGrid)).EndInit();
        payPalTab.ResumeLayout(false);
        payPalTab.PerformLayout();
        paymentsTab.ResumeLayout(false);
        paymentsTab.PerformLayout();
        manualPaymentGroup.ResumeLayout(false);
        manualPaymentGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) (InvoiceGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize) (contactPhoto)).EndInit();
        formPanel.ResumeLayout(false);
        placeholderPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) (dockingManager)).EndInit();
        dockingPanel.ResumeLayout(false);
        dockingPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
