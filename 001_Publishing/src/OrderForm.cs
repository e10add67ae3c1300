/*
 * Holds the controls and state of a Windows Forms order window: tab pages, billing and shipping
 * address boxes, many DataGridViews with typed column fields, a typed PublishingDataSet, and
 * Hashtable caches. Field initializers create list510, list511, table512 and intList513 before the
 * constructor body runs. The constructor builds the controls through InitializeComponent and then
 * creates the seven Hashtable caches. It greys out the royalty grid and makes it read-only, and
 * selects the first entry of three combos while suppressEvents is true. Finally it chooses whether
 * layoutPanel starts hidden and passes OnCaptionAction to ce306 before clearing suppressEvents.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class OrderForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Outer TabControl of the form. The constructor does not read it; it works with detailTabs
    /// instead.
    /// </summary>
    private TabControl mainTabs;
    private TabPage tabPage2;
    private TabPage tabPage3;
    private TabPage tabPage4;
    /// <summary>
    /// The billing boxes and the shipping boxes declared further down form matching pairs of the
    /// same PlaceholderTextBox type: name, country, phone, email, contact, street, city, state and
    /// zip. Each side also has its own contact and address ComboBox.
    /// </summary>
    private PlaceholderTextBox billingNameBox;
    private Label label6;
    private PlaceholderTextBox billingCountryBox;
    private Label label8;
    private Label label9;
    /// <summary>
    /// A DataGridView named for the order's items. Its columns are among the column fields declared
    /// below, each of which can sit in at most one DataGridView at a time.
    /// </summary>
    private DataGridView orderItemsGrid;
    private Label label11;
    private TextBox textBox12;
    private TextBox textBox13;
    private TextBox textBox14;
    private Label label15;
    private Label label16;
    private GroupBox group17;
    private Button button18;
    private TextBox textBox19;
    /// <summary>
    /// Declared as a plain IContainer. Nothing in the constructor body assigns or reads it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// A table type nested in PublishingDataSet, held as its own field apart from the DataSet
    /// field. The constructor does not assign it, so it stays null until some other code sets it.
    /// </summary>
    private Publishing.PublishingDataSet.ContactsTable contactsTable;
    /// <summary>
    /// Static, so a single value is shared by every OrderForm instance rather than each form having
    /// its own. It is internal, so any class in the assembly can read or set it. It is separate
    /// from the per-instance suppressEvents flag.
    /// </summary>
    internal static bool Initializing;
    private Button button22;
    private Button button23;
    /// <summary>
    /// Product total, discount and order total are plain TextBox controls. Any amount held in them
    /// is text and has to be parsed before it can be used in arithmetic.
    /// </summary>
    private TextBox productTotalBox;
    private TextBox discountBox;
    private TextBox orderTotalBox;
    private Label label27;
    private TextBox textBox28;
    private Label label29;
    private PlaceholderTextBox shippingNameBox;
    private Label label31;
    private CheckBox shipToDifferentCheckBox;
    private GroupBox group33;
    private Label label34;
    private TextBox textBox35;
    private DateTimePicker datePicker36;
    private Label label37;
    private PlaceholderTextBox billingPhoneBox;
    private Label label39;
    private PlaceholderTextBox shippingPhoneBox;
    private Label label41;
    private TabPage tabPage42;
    private Label label43;
    private Label label44;
    private Label label45;
    private Label label46;
    /// <summary>
    /// Invoice, paid and shipping status are shown in plain TextBox controls, as the order status
    /// box below is.
    /// </summary>
    private TextBox invoiceStatusBox;
    private TextBox paidStatusBox;
    private TextBox shippingStatusBox;
    private Label label50;
    private PlaceholderTextBox billingEmailBox;
    private Label label52;
    private PlaceholderTextBox shippingEmailBox;
    private TabPage tabPage54;
    private TabPage tabPage55;
    private DataGridView shipmentGrid;
    private Button button57;
    private DataGridView paymentGrid;
    private TextBox orderStatusBox;
    private Label label60;
    /// <summary>
    /// Keeping each column as a typed field lets code reach it directly rather than by index or
    /// name. A DataGridViewColumn can belong to only one grid, and adding it to a second one
    /// throws.
    /// </summary>
    private DataGridViewTextBoxColumn textColumn61;
    private DataGridViewTextBoxColumn textColumn62;
    /// <summary>
    /// In a DataGridViewComboBoxColumn, a cell value that is not among the column's items or
    /// data-source values raises the grid's DataError event instead of being shown.
    /// </summary>
    private DataGridViewComboBoxColumn comboColumn63;
    private DataGridViewTextBoxColumn textColumn64;
    private DataGridViewTextBoxColumn textColumn65;
    private DataGridViewTextBoxColumn textColumn66;
    private DataGridViewComboBoxColumn comboColumn67;
    private DataGridViewTextBoxColumn textColumn68;
    private ComboBox billingContactCombo;
    private ComboBox shippingContactCombo;
    private Button button71;
    /// <summary>
    /// Internal, as searchTypeBox and sortCombo are, so classes outside the form can read the
    /// search text and the chosen options.
    /// </summary>
    internal ToolStripTextBox searchBox;
    private ToolStripLabel toolLabel73;
    /// <summary>
    /// The constructor sets SelectedIndex to 0, so this combo must hold at least one item once
    /// InitializeComponent has run.
    /// </summary>
    internal ToolStripComboBox searchTypeBox;
    private ToolStrip toolStrip75;
    private GroupBox group76;
    private DataGridViewComboBoxColumn comboColumn77;
    private DataGridViewTextBoxColumn textColumn78;
    private DataGridViewTextBoxColumn textColumn79;
    private DataGridViewTextBoxColumn textColumn80;
    private DataGridViewTextBoxColumn textColumn81;
    private DataGridViewTextBoxColumn textColumn82;
    private DataGridViewTextBoxColumn textColumn83;
    private DataGridViewTextBoxColumn textColumn84;
    private DataGridViewComboBoxColumn comboColumn85;
    private DataGridViewTextBoxColumn textColumn86;
    private DataGridViewComboBoxColumn comboColumn87;
    private DataGridViewTextBoxColumn textColumn88;
    private DataGridViewTextBoxColumn textColumn89;
    private DataGridViewTextBoxColumn textColumn90;
    private DataGridViewTextBoxColumn textColumn91;
    private DataGridViewTextBoxColumn textColumn92;
    private DataGridViewTextBoxColumn textColumn93;
    private DataGridViewTextBoxColumn textColumn94;
    private Panel panel95;
    /// <summary>
    /// An internal ToolStrip, so other classes in the assembly can reach its buttons.
    /// </summary>
    internal ToolStrip bottomToolStrip;
    private ToolStripButton toolButton97;
    private ToolStripButton refreshButton;
    private LinkLabel linkLabel99;
    private DataGridViewComboBoxColumn comboColumn107;
    private DataGridViewComboBoxColumn comboColumn108;
    private DataGridViewComboBoxColumn comboColumn109;
    private DataGridViewComboBoxColumn comboColumn110;
    private DataGridViewComboBoxColumn comboColumn111;
    private DataGridViewTextBoxColumn textColumn112;
    private DataGridViewTextBoxColumn textColumn113;
    private DataGridViewTextBoxColumn textColumn114;
    private DataGridViewTextBoxColumn textColumn115;
    private DataGridViewTextBoxColumn textColumn116;
    private TabPage tabPage117;
    /// <summary>
    /// The constructor sets the default cell style to white text on grey and sets ReadOnly to true
    /// for the whole grid.
    /// </summary>
    private DataGridView royaltyGrid;
    private TextBox textBox119;
    private DataGridViewTextBoxColumn textColumn120;
    private DataGridViewTextBoxColumn textColumn121;
    private DataGridViewTextBoxColumn textColumn122;
    private DataGridViewTextBoxColumn textColumn123;
    private DataGridViewTextBoxColumn textColumn124;
    private DataGridViewTextBoxColumn textColumn125;
    private DataGridViewTextBoxColumn textColumn126;
    private DataGridViewTextBoxColumn textColumn127;
    private DataGridViewTextBoxColumn textColumn128;
    private DataGridViewTextBoxColumn textColumn129;
    private DataGridViewTextBoxColumn textColumn130;
    private Label label131;
    private DataGridViewTextBoxColumn textColumn132;
    private DataGridViewTextBoxColumn textColumn133;
    private DataGridViewTextBoxColumn textColumn134;
    private TabPage tabPage135;
    private DataGridView invoiceGrid;
    private Button button137;
    private Button button138;
    private Button button139;
    private DataGridViewComboBoxColumn comboColumn140;
    private DataGridViewComboBoxColumn comboColumn141;
    private DataGridViewTextBoxColumn textColumn142;
    private DataGridViewTextBoxColumn textColumn143;
    private DataGridViewTextBoxColumn textColumn144;
    private DataGridViewTextBoxColumn textColumn145;
    private DataGridViewTextBoxColumn textColumn146;
    private DataGridViewTextBoxColumn textColumn147;
    private DataGridViewTextBoxColumn textColumn148;
    private DataGridViewTextBoxColumn textColumn149;
    private DataGridViewTextBoxColumn textColumn150;
    private DataGridViewTextBoxColumn textColumn151;
    private DataGridViewTextBoxColumn textColumn152;
    private DataGridViewTextBoxColumn textColumn153;
    private DataGridViewTextBoxColumn textColumn154;
    private DataGridViewTextBoxColumn textColumn155;
    private Label label156;
    private Label label157;
    private Label label158;
    private Label label159;
    private Label label160;
    private Label label161;
    private Label label162;
    private Label label163;
    private Label label164;
    private Label label165;
    private TextBox orderPaidBox;
    private TextBox invoiceBalanceBox;
    /// <summary>
    /// A Syncfusion docking manager. The constructor uses it only to decide whether layoutPanel is
    /// hidden when the form loads.
    /// </summary>
    private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager168;
    /// <summary>
    /// The panel whose initial visibility depends on which detailTabs page is selected at
    /// construction.
    /// </summary>
    private Panel layoutPanel;
    private TextBox orderTotalPlusShBox;
    private TextBox invoiceShBox;
    private TextBox invoiceTaxesBox;
    private TextBox osBalanceBox;
    private TextBox invoiceTotalBox;
    private GroupBox group175;
    private GroupBox group176;
    private GroupBox group177;
    private TextBox displayTotalBox;
    private Label label179;
    private TabPage tabPage180;
    private Button button181;
    private Button button182;
    private DataGridView returnGrid;
    private Button button184;
    private Button button185;
    private Label label186;
    private TextBox returnCreditBox;
    private PlaceholderTextBox billingContactBox;
    private PlaceholderTextBox shippingContactBox;
    private LinkLabel linkLabel190;
    private LinkLabel linkLabel191;
    private LinkLabel linkLabel192;
    private ReportLinkLabel addItemButton;
    private ReportLinkLabel addPaymentButton;
    private ReportLinkLabel addReturnButton;
    private DataGridView orderListGrid;
    private GroupBox group197;
    private Label label198;
    private ComboBox billingAddressCombo;
    private PlaceholderTextBox billingZipBox;
    private PlaceholderTextBox billingStateBox;
    private PlaceholderTextBox billingCityBox;
    private Label label203;
    private Label label204;
    private PlaceholderTextBox billingStreetBox;
    private Label label206;
    private GroupBox group207;
    private GroupBox group208;
    private LinkLabel linkLabel209;
    private Label label210;
    private PlaceholderTextBox shippingZipBox;
    private PlaceholderTextBox shippingStateBox;
    private Label label213;
    private Label label214;
    private ComboBox comboBox215;
    private Label label216;
    private PlaceholderTextBox shippingCityBox;
    private PlaceholderTextBox shippingStreetBox;
    private Label label219;
    private PlaceholderTextBox shippingCountryBox;
    private GroupBox group221;
    private LinkLabel linkLabel222;
    private LinkLabel linkLabel223;
    private LinkLabel linkLabel224;
    private LinkLabel linkLabel225;
    private Panel panel226;
    private Panel panel227;
    private CheckBox checkBox228;
    private Button button229;
    private LinkLabel linkLabel230;
    private TextBox textBox231;
    private LinkLabel linkLabel232;
    private TextBox textBox233;
    private ComboBox comboBox234;
    private TextBox textBox235;
    private TextBox textBox236;
    private TextBox textBox237;
    private TextBox textBox238;
    private TextBox textBox239;
    private LinkLabel linkLabel240;
    private Panel panel241;
    private Button button242;
    private LinkLabel linkLabel243;
    private LinkLabel linkLabel244;
    private TextBox textBox245;
    private LinkLabel linkLabel246;
    private PlaceholderTextBox kd247;
    private ComboBox comboBox248;
    private TextBox textBox249;
    private TextBox textBox250;
    private TextBox textBox251;
    private TextBox textBox252;
    private TextBox textBox253;
    private Label label254;
    private DataGridView grid255;
    /// <summary>
    /// Brought to the front of the z-order in the constructor. Its SelectedIndex at that moment
    /// decides whether layoutPanel starts hidden.
    /// </summary>
    private TabControl detailTabs;
    private TabPage tabPage257;
    private TabPage tabPage258;
    private Panel panel259;
    private CheckBox autofulfillCheck;
    private ComboBox comboBox261;
    private Label label262;
    private LinkLabel linkLabel263;
    private Panel panel264;
    private ReportLinkLabel addInvoiceButton;
    private Syncfusion.Windows.Forms.Tools.DockingClientPanel dockingClientPanel266;
    private TextBox textBox267;
    private Panel panel268;
    private Label label269;
    private Label label270;
    private Label label271;
    private Label label272;
    private TextBox textBox273;
    private TextBox textBox274;
    private TextBox textBox275;
    private Label label276;
    private Label label277;
    private Label label278;
    private TextBox textBox279;
    private TextBox textBox280;
    private TextBox textBox281;
    private Label label282;
    private Label label283;
    private Label label284;
    private ComboBox paymentTypeCombo;
    private ComboBox comboBox286;
    private ComboBox comboBox287;
    private TextBox textBox288;
    private Label label289;
    private Label label290;
    private TextBox textBox291;
    private TextBox textBox292;
    private Label label293;
    private TextBox textBox294;
    private Label label295;
    private TextBox textBox296;
    private Label label297;
    private TextBox textBox298;
    private GroupBox group299;
    private LinkLabel linkLabel300;
    private Panel panel301;
    private Button button302;
    private LinkLabel linkLabel303;
    private ComboBox comboBox304;
    private SplitContainer splitContainer305;
    /// <summary>
    /// A CaptionBar. The constructor passes OnCaptionAction, wrapped in an ActionCallback, to its
    /// AddHandler.
    /// </summary>
    private CaptionBar ce306;
    /// <summary>
    /// Internal. The constructor selects index 0, so it needs at least one item after
    /// InitializeComponent.
    /// </summary>
    internal ComboBox comboBox307;
    private ToolStripLabel toolLabel308;
    private Label label309;
    private Label label310;
    private ReportLinkLabel aw311;
    private CheckBox checkBox312;
    private DataGridViewComboBoxColumn comboColumn313;
    private DataGridViewLinkColumn linkColumn314;
    private DataGridViewTextBoxColumn textColumn315;
    private DataGridViewTextBoxColumn textColumn316;
    private DataGridViewTextBoxColumn textColumn317;
    private DataGridViewComboBoxColumn comboColumn318;
    private DataGridViewTextBoxColumn textColumn319;
    private DataGridViewTextBoxColumn textColumn320;
    private DataGridViewTextBoxColumn textColumn321;
    private DataGridViewTextBoxColumn textColumn322;
    private DataGridViewTextBoxColumn textColumn323;
    private DataGridViewTextBoxColumn textColumn324;
    private DataGridViewTextBoxColumn textColumn325;
    private DataGridViewLinkColumn linkColumn326;
    private DataGridViewLinkColumn linkColumn327;
    private DataGridViewComboBoxColumn comboColumn328;
    private DataGridViewComboBoxColumn comboColumn329;
    private DataGridViewComboBoxColumn comboColumn330;
    private DataGridViewComboBoxColumn comboColumn331;
    private DataGridViewComboBoxColumn comboColumn332;
    private DataGridViewComboBoxColumn comboColumn333;
    private DataGridViewTextBoxColumn textColumn334;
    private DataGridViewTextBoxColumn textColumn335;
    private DataGridViewTextBoxColumn textColumn336;
    private DataGridViewTextBoxColumn textColumn337;
    private DataGridViewTextBoxColumn textColumn338;
    private DataGridViewTextBoxColumn textColumn339;
    private DataGridViewTextBoxColumn textColumn340;
    private DataGridViewTextBoxColumn textColumn341;
    private DataGridViewTextBoxColumn textColumn342;
    private DataGridViewTextBoxColumn textColumn343;
    private DataGridViewTextBoxColumn textColumn344;
    private DataGridViewTextBoxColumn textColumn345;
    private DataGridViewTextBoxColumn textColumn346;
    private DataGridViewTextBoxColumn textColumn347;
    private DataGridViewTextBoxColumn textColumn348;
    private DataGridViewTextBoxColumn textColumn349;
    private DataGridViewTextBoxColumn textColumn350;
    private DataGridViewTextBoxColumn textColumn351;
    private DataGridViewTextBoxColumn textColumn352;
    private DataGridViewTextBoxColumn textColumn353;
    private DataGridViewTextBoxColumn textColumn354;
    private DataGridViewTextBoxColumn textColumn355;
    private DataGridViewTextBoxColumn textColumn356;
    private DataGridViewTextBoxColumn textColumn357;
    private DataGridViewComboBoxColumn comboColumn358;
    private DataGridViewTextBoxColumn textColumn359;
    private DataGridViewTextBoxColumn textColumn360;
    private DataGridViewTextBoxColumn textColumn361;
    private DataGridViewComboBoxColumn warehouseColumn;
    private DataGridViewTextBoxColumn textColumn363;
    private DataGridViewTextBoxColumn textColumn364;
    private DataGridViewTextBoxColumn textColumn365;
    private DataGridViewTextBoxColumn textColumn366;
    private DataGridViewTextBoxColumn textColumn367;
    private DataGridViewComboBoxColumn shipMethodColumn;
    private DataGridViewTextBoxColumn textColumn369;
    private DataGridViewTextBoxColumn textColumn370;
    private DataGridViewLinkColumn linkColumn371;
    private DataGridViewTextBoxColumn textColumn372;
    private DataGridViewLinkColumn linkColumn373;
    private DataGridViewTextBoxColumn textColumn374;
    private DataGridViewTextBoxColumn textColumn375;
    private DataGridViewTextBoxColumn textColumn376;
    private DataGridViewTextBoxColumn textColumn377;
    private DataGridViewTextBoxColumn textColumn378;
    private DataGridViewTextBoxColumn textColumn379;
    private DataGridViewTextBoxColumn textColumn380;
    private DataGridViewTextBoxColumn textColumn381;
    private DataGridViewTextBoxColumn textColumn382;
    private DataGridViewTextBoxColumn textColumn383;
    private DataGridViewTextBoxColumn textColumn384;
    private DataGridViewTextBoxColumn textColumn385;
    private DataGridViewTextBoxColumn textColumn386;
    private DataGridViewTextBoxColumn textColumn387;
    private DataGridViewTextBoxColumn textColumn388;
    private DataGridViewTextBoxColumn textColumn389;
    private DataGridViewTextBoxColumn textColumn390;
    private Label label391;
    private DateTimePicker datePicker392;
    private Label label393;
    private TextBox textBox394;
    private Button button395;
    private DataGridViewTextBoxColumn textColumn396;
    private DataGridViewTextBoxColumn textColumn397;
    private TabPage tabPage398;
    private TextBox textBox399;
    private TabControl tabControl400;
    private TabPage tabPage401;
    private TabPage tabPage402;
    private TextBox textBox403;
    private ReportLinkLabel aw404;
    private ReportLinkLabel aw405;
    private ReportLinkLabel aw406;
    private ReportLinkLabel aw407;
    private ReportLinkLabel aw408;
    private ReportLinkLabel aw409;
    private ReportLinkLabel aw410;
    private ToolStripButton toolButton411;
    private Label label412;
    private ComboBox taxAreaCombo;
    private Label label414;
    private ComboBox comboBox415;
    private LinkLabel linkLabel416;
    private Label label417;
    private ComboBox comboBox418;
    /// <summary>
    /// Internal sort selector. The constructor sets it to index 0 while suppressEvents is true.
    /// </summary>
    internal ToolStripComboBox sortCombo;
    private ToolStripLabel toolLabel420;
    private LinkLabel linkLabel421;
    private Button button422;
    private DataGridViewTextBoxColumn textColumn423;
    private DataGridViewComboBoxColumn comboColumn424;
    private DataGridViewTextBoxColumn textColumn425;
    private DataGridViewTextBoxColumn textColumn426;
    private DataGridViewTextBoxColumn textColumn427;
    private DataGridViewTextBoxColumn textColumn428;
    private DataGridViewTextBoxColumn textColumn429;
    private DataGridViewTextBoxColumn textColumn430;
    private DataGridViewTextBoxColumn textColumn431;
    private DataGridViewTextBoxColumn textColumn432;
    private DataGridViewTextBoxColumn textColumn433;
    private DataGridViewComboBoxColumn comboColumn434;
    private DataGridViewTextBoxColumn textColumn435;
    private DataGridViewTextBoxColumn textColumn436;
    private DataGridViewTextBoxColumn textColumn437;
    private DataGridViewTextBoxColumn textColumn438;
    private DataGridViewTextBoxColumn textColumn439;
    private DataGridViewTextBoxColumn textColumn440;
    private DataGridViewTextBoxColumn textColumn441;
    private DataGridViewLinkColumn linkColumn442;
    private DataGridViewComboBoxColumn comboColumn443;
    private DataGridViewComboBoxColumn comboColumn444;
    private DataGridViewTextBoxColumn paymentDateColumn;
    private DataGridViewTextBoxColumn amountColumn;
    private DataGridViewComboBoxColumn comboColumn447;
    private DataGridViewTextBoxColumn cardNumberColumn;
    /// <summary>
    /// A check-box column; a cell shows checked or unchecked depending on its value. The
    /// neighbouring date, amount, card, approval, fee and check-number columns are plain text-box
    /// columns.
    /// </summary>
    private DataGridViewCheckBoxColumn cardCapturedColumn;
    private DataGridViewTextBoxColumn cardExpiryColumn;
    private DataGridViewTextBoxColumn cardSecurityColumn;
    private DataGridViewTextBoxColumn approvalCodeColumn;
    private DataGridViewTextBoxColumn fixedFeesColumn;
    private DataGridViewTextBoxColumn checkNumberColumn;
    private DataGridViewLinkColumn linkColumn455;
    private DataGridViewTextBoxColumn textColumn456;
    /// <summary>
    /// Internal typed dataset, so other classes can reach its tables through the form.
    /// contactsTable and currentOrderCache use types nested in it.
    /// </summary>
    internal Publishing.PublishingDataSet DataSet;
    private LinkLabel linkLabel458;
    private DataGridViewLinkColumn linkColumn459;
    private LookupComboBoxColumn ai460;
    private DataGridViewTextBoxColumn textColumn461;
    private DataGridViewTextBoxColumn textColumn462;
    private DataGridViewTextBoxColumn textColumn463;
    private DataGridViewTextBoxColumn textColumn464;
    private LookupComboBoxColumn ai465;
    private LookupComboBoxColumn ai466;
    private DataGridViewTextBoxColumn textColumn467;
    private DataGridViewTextBoxColumn textColumn468;
    private DataGridViewTextBoxColumn textColumn469;
    private DataGridViewComboBoxColumn comboColumn470;
    private LookupComboBoxColumn ai471;
    private LookupComboBoxColumn ai472;
    private LookupComboBoxColumn ai473;
    private DataGridViewTextBoxColumn textColumn474;
    private DataGridViewTextBoxColumn textColumn475;
    private DataGridViewComboBoxColumn comboColumn476;
    private DataGridViewTextBoxColumn textColumn477;
    private DataGridViewTextBoxColumn textColumn478;
    private DataGridViewTextBoxColumn textColumn479;
    private DataGridViewTextBoxColumn textColumn480;
    private DataGridViewTextBoxColumn textColumn481;
    private DataGridViewTextBoxColumn textColumn482;
    private DataGridViewTextBoxColumn textColumn483;
    private DataGridViewCheckBoxColumn checkColumn484;
    private DataGridViewLinkColumn linkColumn485;
    private Button button486;
    private DataGridView contactsGrid;
    private DataGridViewComboBoxColumn comboColumn488;
    private DataGridViewComboBoxColumn comboColumn489;
    private DataGridViewTextBoxColumn textColumn490;
    private DataGridViewTextBoxColumn textColumn491;
    private DataGridViewLinkColumn linkColumn492;
    private CheckBox checkBox493;
    private Form form494;
    private Control control495;
    private bool flagA496;
    private bool flagB497;
    private bool flagC498;
    /// <summary>
    /// A typed row reference. The constructor does not assign it, so it is null until a row is
    /// stored in it.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaOrderRow currentOrderCache;
    private ComboBox comboBox500;
    private ComboBox comboBox501;
    private ComboBox comboBox502;
    private ComboBox paymentEditCombo;
    private ComboBox comboBox504;
    private Hashtable table505;
    private ComboBox comboBox506;
    private bool flagD507;
    private bool flagE508;
    private ComboBox comboBox509;

    /// <summary>
    /// Runs in this order: field initializers, then InitializeComponent, then cache creation,
    /// styling, initial combo selections and docking setup. Only after all of that is
    /// suppressEvents cleared.
    /// </summary>
    public OrderForm()
    {
        // Must run first. The lines below dereference detailTabs, royaltyGrid, searchTypeBox,
        // comboBox307, sortCombo, dockingManager168 and ce306, so all of them must be set by the
        // time it returns. The caches created next are still null while it runs.
        this.InitializeComponent();
        // The per-order caches are read without a null check from the first order on.
        this.itemsByOrder = new Hashtable();
        // Each cache starts empty. A Hashtable indexer returns null for a key it does not hold
        // rather than throwing, so looking up an order that has not been cached yields null.
        this.fulfillmentsByOrder = new Hashtable();
        this.productStockCache = new Hashtable();
        this.feesByOrder = new Hashtable();
        this.accruedByOrder = new Hashtable();
        this.paymentCache = new Hashtable();
        this.invoicesByOrder = new Hashtable();
        // Moves detailTabs to the top of its parent's z-order, so it draws over any sibling
        // control that overlaps it.
        this.detailTabs.BringToFront();
        // DefaultCellStyle is the base for every cell in the grid. Column, row or cell styles that
        // set their own colours still take precedence over this grey and white.
        this.royaltyGrid.DefaultCellStyle.BackColor = Color.Gray;
        this.royaltyGrid.DefaultCellStyle.ForeColor = Color.White;
        // Applies to the whole grid, so no cell in it can be edited by the user regardless of the
        // column settings.
        this.royaltyGrid.ReadOnly = true;
        // Setting SelectedIndex on a combo raises SelectedIndexChanged when the index changes, for
        // example from -1 to 0. The flag stays true for the three selections and the docking setup
        // that follow.
        this.suppressEvents = true;
        // Throws ArgumentOutOfRangeException if the combo has no items, so each of these three
        // combos needs at least one entry.
        this.searchTypeBox.SelectedIndex = 0;
        this.comboBox307.SelectedIndex = 0;
        this.sortCombo.SelectedIndex = 0;
        // True only when the first detail tab is selected at construction. For example, index 0
        // gives true and layoutPanel starts hidden, while index 1 gives false and it starts shown.
        bool hideLayout = this.detailTabs.SelectedIndex == 0;
        // Passes hideLayout to the docking manager as layoutPanel's hidden-on-load setting.
        this.dockingManager168.SetHiddenOnLoad(this.layoutPanel, hideLayout);
        // Done while suppressEvents is still true, after every control that the constructor uses
        // has been set up.
        this.ce306.AddHandler(new ActionCallback(this.OnCaptionAction));
        // Cleared last, so only changes made after construction run with suppressEvents false.
        this.suppressEvents = false;
    }

    /// <summary>
    /// Created by a field initializer, so it exists even while InitializeComponent runs, unlike the
    /// Hashtables the constructor creates afterwards.
    /// </summary>
    private ArrayList list510 = new ArrayList();

    /// <summary>
    /// Internal, so other classes can set or read it. The constructor holds it true only around its
    /// own initial selections and docking setup.
    /// </summary>
    internal bool suppressEvents;

    /// <summary>
    /// Like list510, an empty ArrayList created before the constructor body runs.
    /// </summary>
    private ArrayList list511 = new ArrayList();

    /// <summary>
    /// Created with the form, as the Hashtable fields below are, and internal, so other classes may
    /// read or fill it.
    /// </summary>
    internal Hashtable table512 = new Hashtable();

    /// <summary>
    /// Not initialized here: the constructor creates it, as it does the Hashtable fields below.
    /// </summary>
    private Hashtable itemsByOrder;

    /// <summary>
    /// Created by the constructor, like itemsByOrder.
    /// </summary>
    private Hashtable fulfillmentsByOrder;

    /// <summary>
    /// Created by the constructor, like itemsByOrder.
    /// </summary>
    private Hashtable productStockCache;

    /// <summary>
    /// Created by the constructor, like itemsByOrder.
    /// </summary>
    private Hashtable feesByOrder;

    /// <summary>
    /// Created by the constructor, like itemsByOrder.
    /// </summary>
    private Hashtable accruedByOrder;

    /// <summary>
    /// Created by the constructor, like itemsByOrder.
    /// </summary>
    private Hashtable paymentCache;

    /// <summary>
    /// Created by the constructor, like itemsByOrder.
    /// </summary>
    private Hashtable invoicesByOrder;

    /// <summary>
    /// Created empty by a field initializer, so it is available from the start of the constructor.
    /// </summary>
    private List<int> intList513 = new List<int>();
}
