using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Designer part of OrderForm: creates the controls the form declares and uses, and attaches the
/// handlers of the other parts to them.
/// </summary>
public sealed partial class OrderForm : Form
{
    private DataGridViewTextBoxColumn has;

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        this.splitContainer305 = new SplitContainer();
        this.toolStrip75 = new ToolStrip();
        this.bottomToolStrip = new ToolStrip();
        this.toolLabel73 = new ToolStripLabel();
        this.searchBox = new ToolStripTextBox();
        this.searchTypeBox = new ToolStripComboBox();
        this.toolLabel420 = new ToolStripLabel();
        this.sortCombo = new ToolStripComboBox();
        this.toolButton411 = new ToolStripButton();
        this.toolButton97 = new ToolStripButton();
        this.refreshButton = new ToolStripButton();
        this.panel95 = new Panel();
        this.comboBox307 = new ComboBox();
        this.orderListGrid = new DataGridView();
        this.detailTabs = new TabControl();
        this.ce306 = new CaptionBar();
        this.layoutPanel = new Panel();
        this.tabPage257 = new TabPage();
        this.tabPage258 = new TabPage();
        this.mainTabs = new TabControl();
        this.tabPage2 = new TabPage();
        this.tabPage3 = new TabPage();
        this.tabPage54 = new TabPage();
        this.tabPage135 = new TabPage();
        this.tabPage55 = new TabPage();
        this.tabPage180 = new TabPage();
        this.tabPage42 = new TabPage();
        this.tabPage117 = new TabPage();
        this.tabPage398 = new TabPage();
        this.group17 = new GroupBox();
        this.textBox12 = new TextBox();
        this.textBox13 = new TextBox();
        this.textBox28 = new TextBox();
        this.textBox14 = new TextBox();
        this.datePicker36 = new DateTimePicker();
        this.textBox35 = new TextBox();
        this.comboBox415 = new ComboBox();
        this.taxAreaCombo = new ComboBox();
        this.checkBox493 = new CheckBox();
        this.linkLabel263 = new LinkLabel();
        this.aw311 = new ReportLinkLabel();
        this.button18 = new Button();
        this.comboBox261 = new ComboBox();
        this.textBox19 = new TextBox();
        this.group33 = new GroupBox();
        this.billingNameBox = new PlaceholderTextBox();
        this.label131 = new Label();
        this.billingContactBox = new PlaceholderTextBox();
        this.billingContactCombo = new ComboBox();
        this.billingPhoneBox = new PlaceholderTextBox();
        this.billingEmailBox = new PlaceholderTextBox();
        this.billingAddressCombo = new ComboBox();
        this.billingStreetBox = new PlaceholderTextBox();
        this.billingCityBox = new PlaceholderTextBox();
        this.billingStateBox = new PlaceholderTextBox();
        this.billingZipBox = new PlaceholderTextBox();
        this.billingCountryBox = new PlaceholderTextBox();
        this.linkLabel99 = new LinkLabel();
        this.linkLabel190 = new LinkLabel();
        this.linkLabel191 = new LinkLabel();
        this.linkLabel222 = new LinkLabel();
        this.linkLabel225 = new LinkLabel();
        this.group76 = new GroupBox();
        this.shipToDifferentCheckBox = new CheckBox();
        this.shippingNameBox = new PlaceholderTextBox();
        this.shippingContactBox = new PlaceholderTextBox();
        this.shippingContactCombo = new ComboBox();
        this.shippingPhoneBox = new PlaceholderTextBox();
        this.shippingEmailBox = new PlaceholderTextBox();
        this.button229 = new Button();
        this.group221 = new GroupBox();
        this.comboBox215 = new ComboBox();
        this.shippingStreetBox = new PlaceholderTextBox();
        this.shippingCityBox = new PlaceholderTextBox();
        this.shippingStateBox = new PlaceholderTextBox();
        this.shippingZipBox = new PlaceholderTextBox();
        this.shippingCountryBox = new PlaceholderTextBox();
        this.linkLabel192 = new LinkLabel();
        this.linkLabel209 = new LinkLabel();
        this.linkLabel223 = new LinkLabel();
        this.linkLabel224 = new LinkLabel();
        this.checkBox312 = new CheckBox();
        this.label391 = new Label();
        this.panel241 = new Panel();
        this.button184 = new Button();
        this.button422 = new Button();
        this.orderItemsGrid = new DataGridView();
        this.panel259 = new Panel();
        this.button57 = new Button();
        this.button71 = new Button();
        this.shipmentGrid = new DataGridView();
        this.panel264 = new Panel();
        this.button139 = new Button();
        this.button137 = new Button();
        this.button138 = new Button();
        this.invoiceGrid = new DataGridView();
        this.group177 = new GroupBox();
        this.button185 = new Button();
        this.paymentGrid = new DataGridView();
        this.panel301 = new Panel();
        this.button182 = new Button();
        this.button181 = new Button();
        this.aw410 = new ReportLinkLabel();
        this.returnGrid = new DataGridView();
        this.group299 = new GroupBox();
        this.button486 = new Button();
        this.linkLabel458 = new LinkLabel();
        this.comboBox304 = new ComboBox();
        this.textBox119 = new TextBox();
        this.contactsGrid = new DataGridView();
        this.royaltyGrid = new DataGridView();
        this.textBox399 = new TextBox();
        this.panel226 = new Panel();
        this.panel227 = new Panel();
        this.kd247 = new PlaceholderTextBox();
        this.checkBox228 = new CheckBox();
        this.textBox245 = new TextBox();
        this.comboBox248 = new ComboBox();
        this.textBox253 = new TextBox();
        this.textBox252 = new TextBox();
        this.textBox251 = new TextBox();
        this.textBox249 = new TextBox();
        this.textBox250 = new TextBox();
        this.textBox233 = new TextBox();
        this.textBox231 = new TextBox();
        this.comboBox234 = new ComboBox();
        this.textBox239 = new TextBox();
        this.textBox238 = new TextBox();
        this.textBox237 = new TextBox();
        this.textBox235 = new TextBox();
        this.textBox236 = new TextBox();
        this.textBox267 = new TextBox();
        this.label295 = new Label();
        this.datePicker392 = new DateTimePicker();
        this.textBox394 = new TextBox();
        this.comboBox418 = new ComboBox();
        this.linkLabel244 = new LinkLabel();
        this.linkLabel246 = new LinkLabel();
        this.linkLabel230 = new LinkLabel();
        this.linkLabel232 = new LinkLabel();
        this.grid255 = new DataGridView();
        this.linkLabel240 = new LinkLabel();
        this.linkLabel421 = new LinkLabel();
        this.panel268 = new Panel();
        this.tabControl400 = new TabControl();
        this.tabPage401 = new TabPage();
        this.tabPage402 = new TabPage();
        this.textBox273 = new TextBox();
        this.textBox298 = new TextBox();
        this.textBox291 = new TextBox();
        this.comboBox287 = new ComboBox();
        this.textBox296 = new TextBox();
        this.comboBox286 = new ComboBox();
        this.textBox288 = new TextBox();
        this.textBox274 = new TextBox();
        this.textBox275 = new TextBox();
        this.textBox294 = new TextBox();
        this.textBox292 = new TextBox();
        this.textBox279 = new TextBox();
        this.textBox281 = new TextBox();
        this.paymentTypeCombo = new ComboBox();
        this.textBox280 = new TextBox();
        this.textBox403 = new TextBox();
        this.group175 = new GroupBox();
        this.productTotalBox = new TextBox();
        this.discountBox = new TextBox();
        this.orderTotalBox = new TextBox();
        this.invoiceShBox = new TextBox();
        this.invoiceTaxesBox = new TextBox();
        this.orderTotalPlusShBox = new TextBox();
        this.invoiceTotalBox = new TextBox();
        this.orderPaidBox = new TextBox();
        this.returnCreditBox = new TextBox();
        this.invoiceBalanceBox = new TextBox();
        this.osBalanceBox = new TextBox();
        this.textColumn396 = new DataGridViewTextBoxColumn();
        this.textColumn397 = new DataGridViewTextBoxColumn();
        this.comboColumn470 = new DataGridViewComboBoxColumn();
        this.ai471 = new LookupComboBoxColumn();
        this.ai472 = new LookupComboBoxColumn();
        this.ai473 = new LookupComboBoxColumn();
        this.textColumn474 = new DataGridViewTextBoxColumn();
        this.textColumn475 = new DataGridViewTextBoxColumn();
        this.comboColumn476 = new DataGridViewComboBoxColumn();
        this.textColumn477 = new DataGridViewTextBoxColumn();
        this.textColumn478 = new DataGridViewTextBoxColumn();
        this.textColumn479 = new DataGridViewTextBoxColumn();
        this.textColumn480 = new DataGridViewTextBoxColumn();
        this.textColumn481 = new DataGridViewTextBoxColumn();
        this.textColumn482 = new DataGridViewTextBoxColumn();
        this.textColumn483 = new DataGridViewTextBoxColumn();
        this.checkColumn484 = new DataGridViewCheckBoxColumn();
        this.linkColumn485 = new DataGridViewLinkColumn();
        this.textColumn462 = new DataGridViewTextBoxColumn();
        this.comboColumn358 = new DataGridViewComboBoxColumn();
        this.warehouseColumn = new DataGridViewComboBoxColumn();
        this.shipMethodColumn = new DataGridViewComboBoxColumn();
        this.linkColumn371 = new DataGridViewLinkColumn();
        this.comboColumn313 = new DataGridViewComboBoxColumn();
        this.linkColumn314 = new DataGridViewLinkColumn();
        this.textColumn315 = new DataGridViewTextBoxColumn();
        this.textColumn316 = new DataGridViewTextBoxColumn();
        this.textColumn317 = new DataGridViewTextBoxColumn();
        this.comboColumn318 = new DataGridViewComboBoxColumn();
        this.textColumn319 = new DataGridViewTextBoxColumn();
        this.textColumn320 = new DataGridViewTextBoxColumn();
        this.textColumn321 = new DataGridViewTextBoxColumn();
        this.textColumn322 = new DataGridViewTextBoxColumn();
        this.textColumn323 = new DataGridViewTextBoxColumn();
        this.textColumn324 = new DataGridViewTextBoxColumn();
        this.textColumn325 = new DataGridViewTextBoxColumn();
        this.linkColumn326 = new DataGridViewLinkColumn();
        this.linkColumn327 = new DataGridViewLinkColumn();
        this.comboColumn443 = new DataGridViewComboBoxColumn();
        this.comboColumn444 = new DataGridViewComboBoxColumn();
        this.paymentDateColumn = new DataGridViewTextBoxColumn();
        this.amountColumn = new DataGridViewTextBoxColumn();
        this.comboColumn447 = new DataGridViewComboBoxColumn();
        this.cardNumberColumn = new DataGridViewTextBoxColumn();
        this.cardCapturedColumn = new DataGridViewCheckBoxColumn();
        this.cardExpiryColumn = new DataGridViewTextBoxColumn();
        this.cardSecurityColumn = new DataGridViewTextBoxColumn();
        this.approvalCodeColumn = new DataGridViewTextBoxColumn();
        this.fixedFeesColumn = new DataGridViewTextBoxColumn();
        this.checkNumberColumn = new DataGridViewTextBoxColumn();
        this.linkColumn455 = new DataGridViewLinkColumn();
        this.comboColumn424 = new DataGridViewComboBoxColumn();
        this.textColumn426 = new DataGridViewTextBoxColumn();
        this.textColumn427 = new DataGridViewTextBoxColumn();
        this.textColumn430 = new DataGridViewTextBoxColumn();
        this.textColumn431 = new DataGridViewTextBoxColumn();
        this.textColumn432 = new DataGridViewTextBoxColumn();
        this.textColumn433 = new DataGridViewTextBoxColumn();
        this.comboColumn434 = new DataGridViewComboBoxColumn();
        this.textColumn435 = new DataGridViewTextBoxColumn();
        this.textColumn436 = new DataGridViewTextBoxColumn();
        this.textColumn437 = new DataGridViewTextBoxColumn();
        this.textColumn439 = new DataGridViewTextBoxColumn();
        this.has = new DataGridViewTextBoxColumn();
        this.linkColumn442 = new DataGridViewLinkColumn();
        this.comboColumn488 = new DataGridViewComboBoxColumn();
        this.comboColumn489 = new DataGridViewComboBoxColumn();
        this.textColumn490 = new DataGridViewTextBoxColumn();
        this.textColumn491 = new DataGridViewTextBoxColumn();
        this.linkColumn492 = new DataGridViewLinkColumn();
        this.textColumn120 = new DataGridViewTextBoxColumn();
        this.textColumn121 = new DataGridViewTextBoxColumn();
        this.textColumn122 = new DataGridViewTextBoxColumn();
        this.textColumn123 = new DataGridViewTextBoxColumn();
        this.textColumn124 = new DataGridViewTextBoxColumn();
        this.textColumn125 = new DataGridViewTextBoxColumn();
        this.textColumn126 = new DataGridViewTextBoxColumn();
        this.textColumn127 = new DataGridViewTextBoxColumn();
        this.textColumn128 = new DataGridViewTextBoxColumn();
        this.textColumn129 = new DataGridViewTextBoxColumn();
        this.textColumn130 = new DataGridViewTextBoxColumn();
        this.textColumn132 = new DataGridViewTextBoxColumn();
        this.textColumn133 = new DataGridViewTextBoxColumn();
        this.textColumn134 = new DataGridViewTextBoxColumn();
        this.textColumn112 = new DataGridViewTextBoxColumn();
        this.textColumn113 = new DataGridViewTextBoxColumn();
        this.textColumn114 = new DataGridViewTextBoxColumn();
        this.linkColumn459 = new DataGridViewLinkColumn();
        this.ai460 = new LookupComboBoxColumn();
        this.textColumn461 = new DataGridViewTextBoxColumn();
        this.textColumn463 = new DataGridViewTextBoxColumn();
        this.textColumn464 = new DataGridViewTextBoxColumn();
        this.dockingManager168 = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
        this.DataSet = new Publishing.PublishingDataSet();
        ((ISupportInitialize)this.orderListGrid).BeginInit();
        ((ISupportInitialize)this.orderItemsGrid).BeginInit();
        ((ISupportInitialize)this.shipmentGrid).BeginInit();
        ((ISupportInitialize)this.invoiceGrid).BeginInit();
        ((ISupportInitialize)this.paymentGrid).BeginInit();
        ((ISupportInitialize)this.returnGrid).BeginInit();
        ((ISupportInitialize)this.contactsGrid).BeginInit();
        ((ISupportInitialize)this.royaltyGrid).BeginInit();
        ((ISupportInitialize)this.grid255).BeginInit();
        ((ISupportInitialize)this.dockingManager168).BeginInit();
        this.splitContainer305.Panel1.SuspendLayout();
        this.splitContainer305.Panel2.SuspendLayout();
        this.splitContainer305.SuspendLayout();
        base.SuspendLayout();
        //
        // splitContainer305
        //
        this.splitContainer305.Dock = DockStyle.Fill;
        this.splitContainer305.Size = new Size(1024, 670);
        this.splitContainer305.SplitterDistance = 220;
        this.splitContainer305.Panel1.Controls.Add(this.orderListGrid);
        this.splitContainer305.Panel1.Controls.Add(this.panel95);
        this.splitContainer305.Panel2.Controls.Add(this.detailTabs);
        this.splitContainer305.Panel2.Controls.Add(this.ce306);
        //
        // toolStrip75
        //
        this.toolStrip75.Dock = DockStyle.Top;
        this.toolStrip75.Items.AddRange(new ToolStripItem[] { this.toolLabel73, this.searchBox, this.searchTypeBox, this.toolLabel420, this.sortCombo, this.toolButton411 });
        //
        // bottomToolStrip
        //
        this.bottomToolStrip.Dock = DockStyle.Bottom;
        this.bottomToolStrip.Items.AddRange(new ToolStripItem[] { this.toolButton97, this.refreshButton });
        this.bottomToolStrip.Click += new EventHandler(this.OnToolbarClick);
        //
        // searchTypeBox
        //
        this.searchTypeBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.searchTypeBox.Items.AddRange(new object[] { "BillingName", "ShippingName", "OrderNumber", "CustomerNumber" });
        //
        // sortCombo
        //
        this.sortCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.sortCombo.Items.AddRange(new object[] { "OrderNumber", "OrderDate" });
        //
        // panel95
        //
        this.panel95.Dock = DockStyle.Top;
        this.panel95.Height = 28;
        this.panel95.Controls.Add(this.comboBox307);
        //
        // comboBox307
        //
        this.comboBox307.Location = new Point(3, 3);
        this.comboBox307.Size = new Size(210, 21);
        this.comboBox307.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox307.Items.AddRange(new object[] { DateRangeFilter.DateRangePreset.Today, DateRangeFilter.DateRangePreset.LastWeek, DateRangeFilter.DateRangePreset.ThisMonth, DateRangeFilter.DateRangePreset.LastQuarter, DateRangeFilter.DateRangePreset.All, DateRangeFilter.DateRangePreset.LastYear, DateRangeFilter.DateRangePreset.LastMonth });
        //
        // orderListGrid
        //
        this.orderListGrid.Dock = DockStyle.Fill;
        this.orderListGrid.Columns.AddRange(new DataGridViewColumn[] { this.textColumn396, this.textColumn397 });
        this.orderListGrid.AllowUserToAddRows = false;
        this.orderListGrid.ReadOnly = true;
        this.orderListGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.orderListGrid.CellContentClick += new DataGridViewCellEventHandler(this.OnOrderCellContentClick);
        this.orderListGrid.CellContentDoubleClick += new DataGridViewCellEventHandler(this.OnOrderCellContentDoubleClick);
        this.orderListGrid.Scroll += new ScrollEventHandler(this.OnGridScrolled);
        //
        // detailTabs
        //
        this.detailTabs.Dock = DockStyle.Fill;
        this.detailTabs.Controls.Add(this.tabPage257);
        this.detailTabs.Controls.Add(this.tabPage258);
        this.detailTabs.SelectedIndexChanged += new EventHandler(this.OnOrderTabShown);
        //
        // ce306
        //
        this.ce306.Dock = DockStyle.Top;
        this.ce306.Height = 24;
        //
        // layoutPanel
        //
        this.layoutPanel.Location = new Point(0, 0);
        this.layoutPanel.Size = new Size(200, 500);
        this.layoutPanel.Paint += new PaintEventHandler(this.OnPanelPaint);
        this.layoutPanel.MouseDown += new MouseEventHandler(this.OnPanelMouseDown);
        this.layoutPanel.VisibleChanged += new EventHandler(this.OnPanelShown);
        this.layoutPanel.Resize += new EventHandler(this.OnPanelResized);
        this.layoutPanel.Controls.Add(this.group175);
        //
        // tabPage257
        //
        this.tabPage257.Controls.Add(this.mainTabs);
        //
        // tabPage258
        //
        this.tabPage258.Controls.Add(this.panel226);
        //
        // mainTabs
        //
        this.mainTabs.Dock = DockStyle.Fill;
        this.mainTabs.Controls.Add(this.tabPage2);
        this.mainTabs.Controls.Add(this.tabPage3);
        this.mainTabs.Controls.Add(this.tabPage54);
        this.mainTabs.Controls.Add(this.tabPage135);
        this.mainTabs.Controls.Add(this.tabPage55);
        this.mainTabs.Controls.Add(this.tabPage180);
        this.mainTabs.Controls.Add(this.tabPage42);
        this.mainTabs.Controls.Add(this.tabPage117);
        this.mainTabs.Controls.Add(this.tabPage398);
        //
        // tabPage2
        //
        this.tabPage2.Controls.Add(this.group17);
        this.tabPage2.Controls.Add(this.textBox19);
        this.tabPage2.Controls.Add(this.group33);
        this.tabPage2.Controls.Add(this.group76);
        this.tabPage2.Controls.Add(this.checkBox312);
        this.tabPage2.Controls.Add(this.label391);
        //
        // tabPage3
        //
        this.tabPage3.Controls.Add(this.orderItemsGrid);
        this.tabPage3.Controls.Add(this.panel241);
        //
        // tabPage54
        //
        this.tabPage54.Controls.Add(this.shipmentGrid);
        this.tabPage54.Controls.Add(this.panel259);
        //
        // tabPage135
        //
        this.tabPage135.Controls.Add(this.invoiceGrid);
        this.tabPage135.Controls.Add(this.panel264);
        //
        // tabPage55
        //
        this.tabPage55.Controls.Add(this.paymentGrid);
        this.tabPage55.Controls.Add(this.group177);
        //
        // tabPage180
        //
        this.tabPage180.Controls.Add(this.returnGrid);
        this.tabPage180.Controls.Add(this.panel301);
        //
        // tabPage42
        //
        this.tabPage42.Controls.Add(this.contactsGrid);
        this.tabPage42.Controls.Add(this.group299);
        //
        // tabPage117
        //
        this.tabPage117.Controls.Add(this.royaltyGrid);
        //
        // tabPage398
        //
        this.tabPage398.Controls.Add(this.textBox399);
        //
        // group17
        //
        this.group17.Location = new Point(6, 6);
        this.group17.Size = new Size(420, 150);
        this.group17.Controls.Add(this.textBox12);
        this.group17.Controls.Add(this.textBox13);
        this.group17.Controls.Add(this.textBox28);
        this.group17.Controls.Add(this.textBox14);
        this.group17.Controls.Add(this.datePicker36);
        this.group17.Controls.Add(this.textBox35);
        this.group17.Controls.Add(this.comboBox415);
        this.group17.Controls.Add(this.taxAreaCombo);
        this.group17.Controls.Add(this.checkBox493);
        this.group17.Controls.Add(this.linkLabel263);
        this.group17.Controls.Add(this.aw311);
        this.group17.Controls.Add(this.button18);
        this.group17.Controls.Add(this.comboBox261);
        //
        // textBox12
        //
        this.textBox12.Location = new Point(110, 16);
        this.textBox12.Size = new Size(100, 20);
        this.textBox12.Validating += new CancelEventHandler(this.OnPrimaryOrderNumberValidating);
        //
        // textBox13
        //
        this.textBox13.Location = new Point(310, 16);
        this.textBox13.Size = new Size(100, 20);
        this.textBox13.ReadOnly = true;
        //
        // textBox28
        //
        this.textBox28.Location = new Point(110, 40);
        this.textBox28.Size = new Size(300, 20);
        this.textBox28.ReadOnly = true;
        //
        // textBox14
        //
        this.textBox14.Location = new Point(110, 64);
        this.textBox14.Size = new Size(300, 20);
        this.textBox14.ReadOnly = true;
        //
        // datePicker36
        //
        this.datePicker36.Location = new Point(110, 88);
        this.datePicker36.Size = new Size(100, 20);
        this.datePicker36.Format = DateTimePickerFormat.Short;
        this.datePicker36.ValueChanged += new EventHandler(this.OnOrderFieldChanged);
        //
        // textBox35
        //
        this.textBox35.Location = new Point(310, 88);
        this.textBox35.Size = new Size(100, 20);
        this.textBox35.TextChanged += new EventHandler(this.OnOrderFieldChanged);
        //
        // comboBox415
        //
        this.comboBox415.Location = new Point(110, 112);
        this.comboBox415.Size = new Size(150, 21);
        this.comboBox415.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox415.SelectedIndexChanged += new EventHandler(this.OnSalesChannelChanged);
        //
        // taxAreaCombo
        //
        this.taxAreaCombo.Location = new Point(270, 112);
        this.taxAreaCombo.Size = new Size(140, 21);
        this.taxAreaCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.taxAreaCombo.SelectedIndexChanged += new EventHandler(this.OnOrderFieldChanged);
        //
        // checkBox493
        //
        this.checkBox493.Location = new Point(6, 16);
        this.checkBox493.Size = new Size(100, 20);
        this.checkBox493.CheckedChanged += new EventHandler(this.OnOrderFieldChanged);
        //
        // linkLabel263
        //
        this.linkLabel263.Location = new Point(6, 40);
        this.linkLabel263.Size = new Size(100, 20);
        this.linkLabel263.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnOrderLinkClicked);
        //
        // aw311
        //
        this.aw311.Location = new Point(6, 64);
        this.aw311.Size = new Size(100, 20);
        this.aw311.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OpenOrderReport);
        //
        // button18
        //
        this.button18.Location = new Point(6, 112);
        this.button18.Size = new Size(75, 23);
        this.button18.Enabled = false;
        this.button18.Click += delegate { this.ValidateAndCommitOrder(); };
        //
        // comboBox261
        //
        this.comboBox261.Location = new Point(6, 88);
        this.comboBox261.Size = new Size(100, 21);
        this.comboBox261.DropDownStyle = ComboBoxStyle.DropDownList;
        //
        // textBox19
        //
        this.textBox19.Location = new Point(432, 6);
        this.textBox19.Size = new Size(420, 150);
        this.textBox19.Multiline = true;
        this.textBox19.TextChanged += new EventHandler(this.OnOrderSaveRequested);
        //
        // group33
        //
        this.group33.Location = new Point(6, 160);
        this.group33.Size = new Size(420, 250);
        this.group33.Controls.Add(this.billingNameBox);
        this.group33.Controls.Add(this.label131);
        this.group33.Controls.Add(this.billingContactBox);
        this.group33.Controls.Add(this.billingContactCombo);
        this.group33.Controls.Add(this.billingPhoneBox);
        this.group33.Controls.Add(this.billingEmailBox);
        this.group33.Controls.Add(this.billingAddressCombo);
        this.group33.Controls.Add(this.billingStreetBox);
        this.group33.Controls.Add(this.billingCityBox);
        this.group33.Controls.Add(this.billingStateBox);
        this.group33.Controls.Add(this.billingZipBox);
        this.group33.Controls.Add(this.billingCountryBox);
        this.group33.Controls.Add(this.linkLabel99);
        this.group33.Controls.Add(this.linkLabel190);
        this.group33.Controls.Add(this.linkLabel191);
        this.group33.Controls.Add(this.linkLabel222);
        this.group33.Controls.Add(this.linkLabel225);
        //
        // billingNameBox
        //
        this.billingNameBox.Location = new Point(110, 16);
        this.billingNameBox.Size = new Size(300, 20);
        this.billingNameBox.Leave += new EventHandler(this.OnBillingNameLeave);
        //
        // label131
        //
        this.label131.Location = new Point(6, 16);
        this.label131.Size = new Size(100, 20);
        this.label131.Visible = false;
        //
        // billingContactBox
        //
        this.billingContactBox.Location = new Point(110, 40);
        this.billingContactBox.Size = new Size(300, 20);
        this.billingContactBox.Validating += new CancelEventHandler(this.ValidateContactName);
        this.billingContactBox.TextChanged += new EventHandler(this.OnBillingContactTextChanged);
        //
        // billingContactCombo
        //
        this.billingContactCombo.Location = new Point(110, 64);
        this.billingContactCombo.Size = new Size(300, 21);
        this.billingContactCombo.SelectedIndexChanged += new EventHandler(this.OnBillingContactSelected);
        this.billingContactCombo.Leave += new EventHandler(this.OnBillingContactLeave);
        //
        // billingPhoneBox
        //
        this.billingPhoneBox.Location = new Point(110, 88);
        this.billingPhoneBox.Size = new Size(145, 20);
        this.billingPhoneBox.Validating += new CancelEventHandler(this.ValidateBillingPhone);
        this.billingPhoneBox.Leave += new EventHandler(this.OnBillingPhoneLeave);
        //
        // billingEmailBox
        //
        this.billingEmailBox.Location = new Point(265, 88);
        this.billingEmailBox.Size = new Size(145, 20);
        this.billingEmailBox.Validating += new CancelEventHandler(this.ValidateBillingEmail);
        this.billingEmailBox.Leave += new EventHandler(this.OnBillingEmailLeave);
        //
        // billingAddressCombo
        //
        this.billingAddressCombo.Location = new Point(110, 112);
        this.billingAddressCombo.Size = new Size(300, 21);
        this.billingAddressCombo.SelectedIndexChanged += new EventHandler(this.OnBillingAddressSelected);
        this.billingAddressCombo.Leave += new EventHandler(this.OnBillingAddressLeave);
        //
        // billingStreetBox
        //
        this.billingStreetBox.Location = new Point(110, 136);
        this.billingStreetBox.Size = new Size(300, 20);
        this.billingStreetBox.Validating += new CancelEventHandler(this.ValidateBillingStreet);
        //
        // billingCityBox
        //
        this.billingCityBox.Location = new Point(110, 160);
        this.billingCityBox.Size = new Size(145, 20);
        this.billingCityBox.TextChanged += new EventHandler(this.SaveIfNotSuppressed);
        //
        // billingStateBox
        //
        this.billingStateBox.Location = new Point(265, 160);
        this.billingStateBox.Size = new Size(60, 20);
        this.billingStateBox.Validating += new CancelEventHandler(this.ValidateBillingState);
        this.billingStateBox.Leave += new EventHandler(this.OnBillingStateLeave);
        //
        // billingZipBox
        //
        this.billingZipBox.Location = new Point(335, 160);
        this.billingZipBox.Size = new Size(75, 20);
        this.billingZipBox.Validating += new CancelEventHandler(this.ValidateBillingZip);
        this.billingZipBox.Leave += new EventHandler(this.OnBillingZipLeave);
        //
        // billingCountryBox
        //
        this.billingCountryBox.Location = new Point(110, 184);
        this.billingCountryBox.Size = new Size(300, 20);
        this.billingCountryBox.Validating += new CancelEventHandler(this.ValidateBillingCountry);
        //
        // linkLabel99
        //
        this.linkLabel99.Location = new Point(6, 40);
        this.linkLabel99.Size = new Size(100, 20);
        //
        // linkLabel190
        //
        this.linkLabel190.Location = new Point(6, 208);
        this.linkLabel190.Size = new Size(100, 20);
        this.linkLabel190.LinkClicked += new LinkLabelLinkClickedEventHandler(this.EditBillingAddress);
        //
        // linkLabel191
        //
        this.linkLabel191.Location = new Point(110, 208);
        this.linkLabel191.Size = new Size(100, 20);
        this.linkLabel191.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ChooseBillingAddress);
        //
        // linkLabel222
        //
        this.linkLabel222.Location = new Point(214, 208);
        this.linkLabel222.Size = new Size(100, 20);
        this.linkLabel222.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SaveCustomerFromOrder);
        //
        // linkLabel225
        //
        this.linkLabel225.Location = new Point(318, 208);
        this.linkLabel225.Size = new Size(90, 20);
        //
        // group76
        //
        this.group76.Location = new Point(432, 160);
        this.group76.Size = new Size(420, 250);
        this.group76.Controls.Add(this.shipToDifferentCheckBox);
        this.group76.Controls.Add(this.shippingNameBox);
        this.group76.Controls.Add(this.shippingContactBox);
        this.group76.Controls.Add(this.shippingContactCombo);
        this.group76.Controls.Add(this.shippingPhoneBox);
        this.group76.Controls.Add(this.shippingEmailBox);
        this.group76.Controls.Add(this.button229);
        this.group76.Controls.Add(this.group221);
        this.group76.Controls.Add(this.linkLabel192);
        this.group76.Controls.Add(this.linkLabel209);
        this.group76.Controls.Add(this.linkLabel223);
        this.group76.Controls.Add(this.linkLabel224);
        //
        // shipToDifferentCheckBox
        //
        this.shipToDifferentCheckBox.Location = new Point(6, 16);
        this.shipToDifferentCheckBox.Size = new Size(100, 20);
        this.shipToDifferentCheckBox.CheckedChanged += new EventHandler(this.OnOrderFieldChanged);
        //
        // shippingNameBox
        //
        this.shippingNameBox.Location = new Point(110, 16);
        this.shippingNameBox.Size = new Size(300, 20);
        this.shippingNameBox.Validating += new CancelEventHandler(this.OnShippingNameValidating);
        this.shippingNameBox.TextChanged += new EventHandler(this.SaveIfNotSuppressed);
        //
        // shippingContactBox
        //
        this.shippingContactBox.Location = new Point(110, 40);
        this.shippingContactBox.Size = new Size(300, 20);
        this.shippingContactBox.TextChanged += new EventHandler(this.SaveIfNotSuppressed);
        //
        // shippingContactCombo
        //
        this.shippingContactCombo.Location = new Point(110, 64);
        this.shippingContactCombo.Size = new Size(300, 21);
        this.shippingContactCombo.SelectedIndexChanged += new EventHandler(this.OnShippingContactSelected);
        //
        // shippingPhoneBox
        //
        this.shippingPhoneBox.Location = new Point(110, 88);
        this.shippingPhoneBox.Size = new Size(145, 20);
        this.shippingPhoneBox.TextChanged += new EventHandler(this.SaveIfNotSuppressed);
        //
        // shippingEmailBox
        //
        this.shippingEmailBox.Location = new Point(265, 88);
        this.shippingEmailBox.Size = new Size(145, 20);
        this.shippingEmailBox.Validating += new CancelEventHandler(this.ValidateShippingEmail);
        //
        // button229
        //
        this.button229.Location = new Point(6, 40);
        this.button229.Size = new Size(75, 23);
        this.button229.Click += new EventHandler(this.OpenAddressDialog);
        //
        // group221
        //
        this.group221.Location = new Point(6, 110);
        this.group221.Size = new Size(408, 110);
        this.group221.Controls.Add(this.comboBox215);
        this.group221.Controls.Add(this.shippingStreetBox);
        this.group221.Controls.Add(this.shippingCityBox);
        this.group221.Controls.Add(this.shippingStateBox);
        this.group221.Controls.Add(this.shippingZipBox);
        this.group221.Controls.Add(this.shippingCountryBox);
        //
        // comboBox215
        //
        this.comboBox215.Location = new Point(6, 16);
        this.comboBox215.Size = new Size(396, 21);
        this.comboBox215.SelectedIndexChanged += new EventHandler(this.OnShippingAddressSelected);
        //
        // shippingStreetBox
        //
        this.shippingStreetBox.Location = new Point(6, 40);
        this.shippingStreetBox.Size = new Size(396, 20);
        this.shippingStreetBox.Validating += new CancelEventHandler(this.ValidateShippingStreet);
        this.shippingStreetBox.TextChanged += new EventHandler(this.ResetShippingSelection);
        //
        // shippingCityBox
        //
        this.shippingCityBox.Location = new Point(6, 64);
        this.shippingCityBox.Size = new Size(190, 20);
        this.shippingCityBox.TextChanged += new EventHandler(this.ResetShippingSelection);
        //
        // shippingStateBox
        //
        this.shippingStateBox.Location = new Point(202, 64);
        this.shippingStateBox.Size = new Size(60, 20);
        this.shippingStateBox.Validating += new CancelEventHandler(this.ValidateShippingState);
        this.shippingStateBox.TextChanged += new EventHandler(this.ResetShippingSelection);
        //
        // shippingZipBox
        //
        this.shippingZipBox.Location = new Point(268, 64);
        this.shippingZipBox.Size = new Size(134, 20);
        this.shippingZipBox.Validating += new CancelEventHandler(this.ValidateShippingZip);
        this.shippingZipBox.TextChanged += new EventHandler(this.ResetShippingSelection);
        //
        // shippingCountryBox
        //
        this.shippingCountryBox.Location = new Point(6, 88);
        this.shippingCountryBox.Size = new Size(396, 20);
        this.shippingCountryBox.TextChanged += new EventHandler(this.ResetShippingSelection);
        this.shippingCountryBox.Leave += new EventHandler(this.OnOrderFieldLeave);
        //
        // linkLabel192
        //
        this.linkLabel192.Location = new Point(6, 224);
        this.linkLabel192.Size = new Size(100, 20);
        this.linkLabel192.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnShipLinkClicked);
        //
        // linkLabel209
        //
        this.linkLabel209.Location = new Point(110, 224);
        this.linkLabel209.Size = new Size(100, 20);
        this.linkLabel209.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ChooseShippingAddress);
        //
        // linkLabel223
        //
        this.linkLabel223.Location = new Point(214, 224);
        this.linkLabel223.Size = new Size(100, 20);
        this.linkLabel223.LinkClicked += new LinkLabelLinkClickedEventHandler(this.EditShippingAddressText);
        //
        // linkLabel224
        //
        this.linkLabel224.Location = new Point(318, 224);
        this.linkLabel224.Size = new Size(90, 20);
        //
        // checkBox312
        //
        this.checkBox312.Location = new Point(6, 416);
        this.checkBox312.Size = new Size(200, 20);
        this.checkBox312.CheckedChanged += new EventHandler(this.OnTaxShippingChanged);
        //
        // label391
        //
        this.label391.Location = new Point(212, 416);
        this.label391.Size = new Size(200, 20);
        //
        // panel241
        //
        this.panel241.Dock = DockStyle.Top;
        this.panel241.Height = 30;
        this.panel241.Controls.Add(this.button184);
        this.panel241.Controls.Add(this.button422);
        //
        // button184
        //
        this.button184.Location = new Point(3, 3);
        this.button184.Size = new Size(75, 23);
        this.button184.Click += new EventHandler(this.DeleteOrderItem);
        //
        // button422
        //
        this.button422.Location = new Point(84, 3);
        this.button422.Size = new Size(75, 23);
        this.button422.Click += new EventHandler(this.EditItemTitle);
        //
        // orderItemsGrid
        //
        this.orderItemsGrid.Dock = DockStyle.Fill;
        this.orderItemsGrid.Columns.AddRange(new DataGridViewColumn[] { this.comboColumn470, this.ai471, this.ai472, this.ai473, this.textColumn474, this.textColumn475, this.comboColumn476, this.textColumn477, this.textColumn478, this.textColumn479, this.textColumn480, this.textColumn481, this.textColumn482, this.textColumn483, this.checkColumn484, this.linkColumn485, this.textColumn462 });
        this.orderItemsGrid.VirtualMode = true;
        this.orderItemsGrid.UserAddedRow += new DataGridViewRowEventHandler(this.OnItemRowLeave);
        this.orderItemsGrid.CurrentCellDirtyStateChanged += new EventHandler(this.CommitCurrentCell);
        this.orderItemsGrid.CellEndEdit += new DataGridViewCellEventHandler(this.DetachComboHandler);
        this.orderItemsGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.OnOrderCellEditCanceled);
        this.orderItemsGrid.CancelRowEdit += new QuestionEventHandler(this.OnQuestionAsked);
        //
        // panel259
        //
        this.panel259.Dock = DockStyle.Top;
        this.panel259.Height = 30;
        this.panel259.Controls.Add(this.button57);
        this.panel259.Controls.Add(this.button71);
        //
        // button57
        //
        this.button57.Location = new Point(3, 3);
        this.button57.Size = new Size(75, 23);
        //
        // button71
        //
        this.button71.Location = new Point(84, 3);
        this.button71.Size = new Size(75, 23);
        this.button71.Click += new EventHandler(this.DeleteShipment);
        //
        // shipmentGrid
        //
        this.shipmentGrid.Dock = DockStyle.Fill;
        this.shipmentGrid.Columns.AddRange(new DataGridViewColumn[] { this.comboColumn358, this.warehouseColumn, this.shipMethodColumn, this.linkColumn371 });
        this.shipmentGrid.AllowUserToAddRows = false;
        this.shipmentGrid.VirtualMode = true;
        this.shipmentGrid.CellEnter += new DataGridViewCellEventHandler(this.ShipmentGridCellEnter);
        this.shipmentGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.ShipmentEditingControlShowing);
        //
        // panel264
        //
        this.panel264.Dock = DockStyle.Top;
        this.panel264.Height = 30;
        this.panel264.Controls.Add(this.button139);
        this.panel264.Controls.Add(this.button137);
        this.panel264.Controls.Add(this.button138);
        //
        // button139
        //
        this.button139.Location = new Point(3, 3);
        this.button139.Size = new Size(75, 23);
        this.button139.Click += new EventHandler(this.OnRefreshClicked);
        //
        // button137
        //
        this.button137.Location = new Point(84, 3);
        this.button137.Size = new Size(75, 23);
        //
        // button138
        //
        this.button138.Location = new Point(165, 3);
        this.button138.Size = new Size(75, 23);
        //
        // invoiceGrid
        //
        this.invoiceGrid.Dock = DockStyle.Fill;
        this.invoiceGrid.Columns.AddRange(new DataGridViewColumn[] { this.comboColumn313, this.linkColumn314, this.textColumn315, this.textColumn316, this.textColumn317, this.comboColumn318, this.textColumn319, this.textColumn320, this.textColumn321, this.textColumn322, this.textColumn323, this.textColumn324, this.textColumn325, this.linkColumn326, this.linkColumn327 });
        this.invoiceGrid.AllowUserToAddRows = false;
        this.invoiceGrid.VirtualMode = true;
        this.invoiceGrid.CellValueNeeded += new DataGridViewCellValueEventHandler(this.OnInvoiceCellValueNeeded);
        this.invoiceGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.OnInvoiceCellValidating);
        this.invoiceGrid.CellEnter += new DataGridViewCellEventHandler(this.OnGridCellEnter);
        this.invoiceGrid.CurrentCellChanged += new EventHandler(this.OnGridChanged);
        this.invoiceGrid.CurrentCellDirtyStateChanged += new EventHandler(this.HandleGridComboChanged);
        //
        // group177
        //
        this.group177.Dock = DockStyle.Top;
        this.group177.Height = 40;
        this.group177.Controls.Add(this.button185);
        //
        // button185
        //
        this.button185.Location = new Point(3, 3);
        this.button185.Size = new Size(75, 23);
        this.button185.Click += new EventHandler(this.DeletePaymentClicked);
        //
        // paymentGrid
        //
        this.paymentGrid.Dock = DockStyle.Fill;
        this.paymentGrid.Columns.AddRange(new DataGridViewColumn[] { this.comboColumn443, this.comboColumn444, this.paymentDateColumn, this.amountColumn, this.comboColumn447, this.cardNumberColumn, this.cardCapturedColumn, this.cardExpiryColumn, this.cardSecurityColumn, this.approvalCodeColumn, this.fixedFeesColumn, this.checkNumberColumn, this.linkColumn455 });
        this.paymentGrid.AllowUserToAddRows = false;
        this.paymentGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.UserDeletingPaymentRow);
        this.paymentGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.PaymentCellValidating);
        this.paymentGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.PaymentEditingControlShowing);
        this.paymentGrid.CellContentClick += new DataGridViewCellEventHandler(this.OnCellContentClick);
        this.paymentGrid.SelectionChanged += new EventHandler(this.HandleEmptyEvent);
        //
        // panel301
        //
        this.panel301.Dock = DockStyle.Top;
        this.panel301.Height = 30;
        this.panel301.Controls.Add(this.button182);
        this.panel301.Controls.Add(this.button181);
        this.panel301.Controls.Add(this.aw410);
        //
        // button182
        //
        this.button182.Location = new Point(3, 3);
        this.button182.Size = new Size(75, 23);
        //
        // button181
        //
        this.button181.Location = new Point(84, 3);
        this.button181.Size = new Size(75, 23);
        this.button181.Click += new EventHandler(this.DeleteReturn);
        //
        // aw410
        //
        this.aw410.Location = new Point(165, 6);
        this.aw410.Size = new Size(100, 20);
        this.aw410.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnOpenRelatedClicked);
        //
        // returnGrid
        //
        this.returnGrid.Dock = DockStyle.Fill;
        this.returnGrid.Columns.AddRange(new DataGridViewColumn[] { this.comboColumn424, this.textColumn426, this.textColumn427, this.textColumn430, this.textColumn431, this.textColumn432, this.textColumn433, this.comboColumn434, this.textColumn435, this.textColumn436, this.textColumn437, this.textColumn439, this.has, this.linkColumn442 });
        this.returnGrid.AllowUserToAddRows = false;
        this.returnGrid.VirtualMode = true;
        this.returnGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.OnCellEditCancelled);
        this.returnGrid.CurrentCellChanged += new EventHandler(this.OnCurrentCellChanged);
        this.returnGrid.CellEnter += new DataGridViewCellEventHandler(this.OnCellEnter);
        this.returnGrid.CellContentClick += new DataGridViewCellEventHandler(this.OnLinkCellClick);
        this.returnGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(this.OnCellMouseDown);
        //
        // group299
        //
        this.group299.Dock = DockStyle.Top;
        this.group299.Height = 50;
        this.group299.Controls.Add(this.button486);
        this.group299.Controls.Add(this.linkLabel458);
        this.group299.Controls.Add(this.comboBox304);
        this.group299.Controls.Add(this.textBox119);
        //
        // button486
        //
        this.button486.Location = new Point(6, 16);
        this.button486.Size = new Size(75, 23);
        //
        // linkLabel458
        //
        this.linkLabel458.Location = new Point(90, 20);
        this.linkLabel458.Size = new Size(100, 20);
        this.linkLabel458.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnInvoiceLinkClicked);
        //
        // comboBox304
        //
        this.comboBox304.Location = new Point(200, 16);
        this.comboBox304.Size = new Size(200, 21);
        this.comboBox304.DropDownStyle = ComboBoxStyle.DropDownList;
        //
        // textBox119
        //
        this.textBox119.Location = new Point(410, 16);
        this.textBox119.Size = new Size(100, 20);
        this.textBox119.ReadOnly = true;
        //
        // contactsGrid
        //
        this.contactsGrid.Dock = DockStyle.Fill;
        this.contactsGrid.Columns.AddRange(new DataGridViewColumn[] { this.comboColumn488, this.comboColumn489, this.textColumn490, this.textColumn491, this.linkColumn492 });
        this.contactsGrid.AllowUserToAddRows = false;
        this.contactsGrid.VirtualMode = true;
        this.contactsGrid.CellValueNeeded += new DataGridViewCellValueEventHandler(this.OnCommissionCellValueNeeded);
        this.contactsGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.OnCommissionCellValidating);
        this.contactsGrid.CellClick += new DataGridViewCellEventHandler(this.OnCommissionCellClick);
        this.contactsGrid.CurrentCellDirtyStateChanged += new EventHandler(this.OnCommissionSelectionChanged);
        this.contactsGrid.SelectionChanged += new EventHandler(this.UpdateCommissionButtons);
        //
        // royaltyGrid
        //
        this.royaltyGrid.Dock = DockStyle.Fill;
        this.royaltyGrid.Columns.AddRange(new DataGridViewColumn[] { this.textColumn120, this.textColumn121, this.textColumn122, this.textColumn123, this.textColumn124, this.textColumn125, this.textColumn126, this.textColumn127, this.textColumn128, this.textColumn129, this.textColumn130, this.textColumn132, this.textColumn133, this.textColumn134, this.textColumn112, this.textColumn113, this.textColumn114 });
        this.royaltyGrid.AllowUserToAddRows = false;
        this.royaltyGrid.VirtualMode = true;
        this.royaltyGrid.CellValueNeeded += new DataGridViewCellValueEventHandler(this.OnRoyaltyCellValueNeeded);
        //
        // textBox399
        //
        this.textBox399.Dock = DockStyle.Fill;
        this.textBox399.Multiline = true;
        this.textBox399.Validating += new CancelEventHandler(this.SaveMessageOnValidate);
        this.textBox399.Leave += new EventHandler(this.OnMessageEditorLeave);
        //
        // panel226
        //
        this.panel226.Dock = DockStyle.Fill;
        this.panel226.AutoScroll = true;
        this.panel226.Controls.Add(this.panel227);
        this.panel226.Controls.Add(this.grid255);
        this.panel226.Controls.Add(this.linkLabel240);
        this.panel226.Controls.Add(this.linkLabel421);
        this.panel226.Controls.Add(this.panel268);
        this.panel226.Controls.Add(this.tabControl400);
        //
        // panel227
        //
        this.panel227.Dock = DockStyle.Top;
        this.panel227.Height = 230;
        this.panel227.Controls.Add(this.kd247);
        this.panel227.Controls.Add(this.checkBox228);
        this.panel227.Controls.Add(this.textBox245);
        this.panel227.Controls.Add(this.comboBox248);
        this.panel227.Controls.Add(this.textBox253);
        this.panel227.Controls.Add(this.textBox252);
        this.panel227.Controls.Add(this.textBox251);
        this.panel227.Controls.Add(this.textBox249);
        this.panel227.Controls.Add(this.textBox250);
        this.panel227.Controls.Add(this.textBox233);
        this.panel227.Controls.Add(this.textBox231);
        this.panel227.Controls.Add(this.comboBox234);
        this.panel227.Controls.Add(this.textBox239);
        this.panel227.Controls.Add(this.textBox238);
        this.panel227.Controls.Add(this.textBox237);
        this.panel227.Controls.Add(this.textBox235);
        this.panel227.Controls.Add(this.textBox236);
        this.panel227.Controls.Add(this.textBox267);
        this.panel227.Controls.Add(this.label295);
        this.panel227.Controls.Add(this.datePicker392);
        this.panel227.Controls.Add(this.textBox394);
        this.panel227.Controls.Add(this.comboBox418);
        this.panel227.Controls.Add(this.linkLabel244);
        this.panel227.Controls.Add(this.linkLabel246);
        this.panel227.Controls.Add(this.linkLabel230);
        this.panel227.Controls.Add(this.linkLabel232);
        //
        // kd247
        //
        this.kd247.Location = new Point(6, 6);
        this.kd247.Size = new Size(300, 20);
        //
        // checkBox228
        //
        this.checkBox228.Location = new Point(312, 6);
        this.checkBox228.Size = new Size(150, 20);
        //
        // textBox245
        //
        this.textBox245.Location = new Point(6, 30);
        this.textBox245.Size = new Size(300, 20);
        //
        // comboBox248
        //
        this.comboBox248.Location = new Point(6, 54);
        this.comboBox248.Size = new Size(300, 21);
        //
        // textBox253
        //
        this.textBox253.Location = new Point(6, 78);
        this.textBox253.Size = new Size(300, 20);
        //
        // textBox252
        //
        this.textBox252.Location = new Point(6, 102);
        this.textBox252.Size = new Size(145, 20);
        //
        // textBox251
        //
        this.textBox251.Location = new Point(157, 102);
        this.textBox251.Size = new Size(60, 20);
        //
        // textBox249
        //
        this.textBox249.Location = new Point(223, 102);
        this.textBox249.Size = new Size(83, 20);
        //
        // textBox250
        //
        this.textBox250.Location = new Point(6, 126);
        this.textBox250.Size = new Size(300, 20);
        //
        // textBox233
        //
        this.textBox233.Location = new Point(312, 30);
        this.textBox233.Size = new Size(300, 20);
        //
        // textBox231
        //
        this.textBox231.Location = new Point(312, 54);
        this.textBox231.Size = new Size(300, 20);
        //
        // comboBox234
        //
        this.comboBox234.Location = new Point(312, 78);
        this.comboBox234.Size = new Size(300, 21);
        //
        // textBox239
        //
        this.textBox239.Location = new Point(312, 102);
        this.textBox239.Size = new Size(300, 20);
        //
        // textBox238
        //
        this.textBox238.Location = new Point(312, 126);
        this.textBox238.Size = new Size(145, 20);
        //
        // textBox237
        //
        this.textBox237.Location = new Point(463, 126);
        this.textBox237.Size = new Size(60, 20);
        //
        // textBox235
        //
        this.textBox235.Location = new Point(529, 126);
        this.textBox235.Size = new Size(83, 20);
        //
        // textBox236
        //
        this.textBox236.Location = new Point(312, 150);
        this.textBox236.Size = new Size(300, 20);
        //
        // textBox267
        //
        this.textBox267.Location = new Point(6, 174);
        this.textBox267.Size = new Size(300, 50);
        this.textBox267.Multiline = true;
        //
        // label295
        //
        this.label295.Location = new Point(6, 150);
        this.label295.Size = new Size(150, 20);
        this.label295.Visible = false;
        //
        // datePicker392
        //
        this.datePicker392.Location = new Point(618, 6);
        this.datePicker392.Size = new Size(100, 20);
        //
        // textBox394
        //
        this.textBox394.Location = new Point(618, 30);
        this.textBox394.Size = new Size(100, 20);
        //
        // comboBox418
        //
        this.comboBox418.Location = new Point(618, 54);
        this.comboBox418.Size = new Size(150, 21);
        //
        // linkLabel244
        //
        this.linkLabel244.Location = new Point(6, 204);
        this.linkLabel244.Size = new Size(100, 20);
        this.linkLabel244.LinkClicked += new LinkLabelLinkClickedEventHandler(this.EditBillingAddress);
        //
        // linkLabel246
        //
        this.linkLabel246.Location = new Point(110, 204);
        this.linkLabel246.Size = new Size(100, 20);
        this.linkLabel246.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ChooseBillingAddress);
        //
        // linkLabel230
        //
        this.linkLabel230.Location = new Point(312, 204);
        this.linkLabel230.Size = new Size(100, 20);
        this.linkLabel230.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ChooseShippingAddress);
        //
        // linkLabel232
        //
        this.linkLabel232.Location = new Point(416, 204);
        this.linkLabel232.Size = new Size(100, 20);
        this.linkLabel232.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnShipLinkClicked);
        //
        // grid255
        //
        this.grid255.Location = new Point(6, 236);
        this.grid255.Size = new Size(760, 120);
        this.grid255.Columns.AddRange(new DataGridViewColumn[] { this.linkColumn459, this.ai460, this.textColumn461, this.textColumn463, this.textColumn464 });
        this.grid255.VirtualMode = true;
        this.grid255.CellEnter += new DataGridViewCellEventHandler(this.OnItemsCellEnter);
        this.grid255.CurrentCellChanged += new EventHandler(this.OnItemsGridIdle);
        //
        // linkLabel240
        //
        this.linkLabel240.Location = new Point(6, 360);
        this.linkLabel240.Size = new Size(100, 20);
        this.linkLabel240.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnItemsLinkClicked);
        //
        // linkLabel421
        //
        this.linkLabel421.Location = new Point(110, 360);
        this.linkLabel421.Size = new Size(100, 20);
        //
        // panel268
        //
        this.panel268.Location = new Point(6, 356);
        this.panel268.Size = new Size(760, 4);
        //
        // tabControl400
        //
        this.tabControl400.Location = new Point(6, 385);
        this.tabControl400.Size = new Size(760, 200);
        this.tabControl400.Controls.Add(this.tabPage401);
        this.tabControl400.Controls.Add(this.tabPage402);
        //
        // tabPage401
        //
        this.tabPage401.Controls.Add(this.textBox273);
        this.tabPage401.Controls.Add(this.textBox298);
        this.tabPage401.Controls.Add(this.textBox291);
        this.tabPage401.Controls.Add(this.comboBox287);
        this.tabPage401.Controls.Add(this.textBox296);
        this.tabPage401.Controls.Add(this.comboBox286);
        this.tabPage401.Controls.Add(this.textBox288);
        this.tabPage401.Controls.Add(this.textBox274);
        this.tabPage401.Controls.Add(this.textBox275);
        this.tabPage401.Controls.Add(this.textBox294);
        this.tabPage401.Controls.Add(this.textBox292);
        this.tabPage401.Controls.Add(this.textBox279);
        this.tabPage401.Controls.Add(this.textBox281);
        this.tabPage401.Controls.Add(this.paymentTypeCombo);
        this.tabPage401.Controls.Add(this.textBox280);
        //
        // tabPage402
        //
        this.tabPage402.Controls.Add(this.textBox403);
        //
        // textBox273
        //
        this.textBox273.Location = new Point(6, 6);
        this.textBox273.Size = new Size(100, 20);
        this.textBox273.Validating += new CancelEventHandler(this.OnSecondaryOrderNumberValidating);
        //
        // textBox298
        //
        this.textBox298.Location = new Point(112, 6);
        this.textBox298.Size = new Size(100, 20);
        this.textBox298.ReadOnly = true;
        //
        // textBox291
        //
        this.textBox291.Location = new Point(218, 6);
        this.textBox291.Size = new Size(100, 20);
        this.textBox291.ReadOnly = true;
        //
        // comboBox287
        //
        this.comboBox287.Location = new Point(6, 30);
        this.comboBox287.Size = new Size(150, 21);
        this.comboBox287.SelectedIndexChanged += new EventHandler(this.OnShipMethodChanged);
        //
        // textBox296
        //
        this.textBox296.Location = new Point(162, 30);
        this.textBox296.Size = new Size(150, 20);
        this.textBox296.Validating += new CancelEventHandler(this.OnTrackNumberValidating);
        //
        // comboBox286
        //
        this.comboBox286.Location = new Point(318, 30);
        this.comboBox286.Size = new Size(150, 21);
        this.comboBox286.SelectedIndexChanged += new EventHandler(this.OnOrderSaveRequested);
        //
        // textBox288
        //
        this.textBox288.Location = new Point(6, 54);
        this.textBox288.Size = new Size(100, 20);
        this.textBox288.TextChanged += new EventHandler(this.OnTaxRateChanged);
        //
        // textBox274
        //
        this.textBox274.Location = new Point(112, 54);
        this.textBox274.Size = new Size(100, 20);
        this.textBox274.Leave += new EventHandler(this.OnOrderFieldLeave);
        //
        // textBox275
        //
        this.textBox275.Location = new Point(218, 54);
        this.textBox275.Size = new Size(100, 20);
        this.textBox275.TextChanged += new EventHandler(this.OnHandlingChanged);
        //
        // textBox294
        //
        this.textBox294.Location = new Point(6, 78);
        this.textBox294.Size = new Size(100, 20);
        this.textBox294.ReadOnly = true;
        //
        // textBox292
        //
        this.textBox292.Location = new Point(112, 78);
        this.textBox292.Size = new Size(100, 20);
        this.textBox292.ReadOnly = true;
        //
        // textBox279
        //
        this.textBox279.Location = new Point(218, 78);
        this.textBox279.Size = new Size(100, 20);
        this.textBox279.ReadOnly = true;
        //
        // textBox281
        //
        this.textBox281.Location = new Point(324, 78);
        this.textBox281.Size = new Size(100, 20);
        this.textBox281.ReadOnly = true;
        //
        // paymentTypeCombo
        //
        this.paymentTypeCombo.Location = new Point(6, 102);
        this.paymentTypeCombo.Size = new Size(150, 21);
        this.paymentTypeCombo.SelectedIndexChanged += new EventHandler(this.OnPaymentTypeChanged);
        //
        // textBox280
        //
        this.textBox280.Location = new Point(162, 102);
        this.textBox280.Size = new Size(100, 20);
        this.textBox280.Validating += new CancelEventHandler(this.OnPaymentAmountValidating);
        //
        // textBox403
        //
        this.textBox403.Dock = DockStyle.Fill;
        this.textBox403.Multiline = true;
        //
        // group175
        //
        this.group175.Dock = DockStyle.Fill;
        this.group175.Controls.Add(this.productTotalBox);
        this.group175.Controls.Add(this.discountBox);
        this.group175.Controls.Add(this.orderTotalBox);
        this.group175.Controls.Add(this.invoiceShBox);
        this.group175.Controls.Add(this.invoiceTaxesBox);
        this.group175.Controls.Add(this.orderTotalPlusShBox);
        this.group175.Controls.Add(this.invoiceTotalBox);
        this.group175.Controls.Add(this.orderPaidBox);
        this.group175.Controls.Add(this.returnCreditBox);
        this.group175.Controls.Add(this.invoiceBalanceBox);
        this.group175.Controls.Add(this.osBalanceBox);
        //
        // productTotalBox
        //
        this.productTotalBox.Location = new Point(90, 16);
        this.productTotalBox.Size = new Size(100, 20);
        this.productTotalBox.ReadOnly = true;
        //
        // discountBox
        //
        this.discountBox.Location = new Point(90, 40);
        this.discountBox.Size = new Size(100, 20);
        this.discountBox.ReadOnly = true;
        //
        // orderTotalBox
        //
        this.orderTotalBox.Location = new Point(90, 64);
        this.orderTotalBox.Size = new Size(100, 20);
        this.orderTotalBox.ReadOnly = true;
        //
        // invoiceShBox
        //
        this.invoiceShBox.Location = new Point(90, 88);
        this.invoiceShBox.Size = new Size(100, 20);
        this.invoiceShBox.ReadOnly = true;
        //
        // invoiceTaxesBox
        //
        this.invoiceTaxesBox.Location = new Point(90, 112);
        this.invoiceTaxesBox.Size = new Size(100, 20);
        this.invoiceTaxesBox.ReadOnly = true;
        //
        // orderTotalPlusShBox
        //
        this.orderTotalPlusShBox.Location = new Point(90, 136);
        this.orderTotalPlusShBox.Size = new Size(100, 20);
        this.orderTotalPlusShBox.ReadOnly = true;
        //
        // invoiceTotalBox
        //
        this.invoiceTotalBox.Location = new Point(90, 160);
        this.invoiceTotalBox.Size = new Size(100, 20);
        this.invoiceTotalBox.ReadOnly = true;
        //
        // orderPaidBox
        //
        this.orderPaidBox.Location = new Point(90, 184);
        this.orderPaidBox.Size = new Size(100, 20);
        this.orderPaidBox.ReadOnly = true;
        //
        // returnCreditBox
        //
        this.returnCreditBox.Location = new Point(90, 208);
        this.returnCreditBox.Size = new Size(100, 20);
        this.returnCreditBox.ReadOnly = true;
        //
        // invoiceBalanceBox
        //
        this.invoiceBalanceBox.Location = new Point(90, 232);
        this.invoiceBalanceBox.Size = new Size(100, 20);
        this.invoiceBalanceBox.ReadOnly = true;
        //
        // osBalanceBox
        //
        this.osBalanceBox.Location = new Point(90, 256);
        this.osBalanceBox.Size = new Size(100, 20);
        this.osBalanceBox.ReadOnly = true;
        //
        // dockingManager168
        //
        this.dockingManager168.HostControl = this.splitContainer305.Panel2;
        this.dockingManager168.SetEnableDocking(this.layoutPanel, true);
        //
        // OrderForm
        //
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(1024, 720);
        base.Controls.Add(this.splitContainer305);
        base.Controls.Add(this.toolStrip75);
        base.Controls.Add(this.bottomToolStrip);
        base.StartPosition = FormStartPosition.CenterScreen;
        base.Deactivate += new EventHandler(this.OnFormDeactivate);
        base.FormClosing += new FormClosingEventHandler(this.AutoSaveOnClose);
        ((ISupportInitialize)this.dockingManager168).EndInit();
        ((ISupportInitialize)this.orderListGrid).EndInit();
        ((ISupportInitialize)this.orderItemsGrid).EndInit();
        ((ISupportInitialize)this.shipmentGrid).EndInit();
        ((ISupportInitialize)this.invoiceGrid).EndInit();
        ((ISupportInitialize)this.paymentGrid).EndInit();
        ((ISupportInitialize)this.returnGrid).EndInit();
        ((ISupportInitialize)this.contactsGrid).EndInit();
        ((ISupportInitialize)this.royaltyGrid).EndInit();
        ((ISupportInitialize)this.grid255).EndInit();
        this.splitContainer305.Panel1.ResumeLayout(false);
        this.splitContainer305.Panel2.ResumeLayout(false);
        this.splitContainer305.ResumeLayout(false);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
