/*
 * The application's main window and entry point: it builds the menu bar and toolbar, runs startup,
 * and opens almost every feature as a modal dialog through OpenChildForm. Main allows only one
 * running copy, shows a splash and creates the form. OnFormLoad then checks the trial or licence,
 * builds the report, import/export map and contact-type menus, embeds the help browser and
 * connects to the data source. Static fields (mainInstance, Instance, splashForm, userRole,
 * pendingRefresh, pendingSave) are shared by Main, the idle handler and the instance methods, and
 * the pending flags hand work to the next idle tick. UpdateConnectionState switches menus and
 * toolbar on or off from the connection state and userRole.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Sealed form that also holds the static Main, so the process starts here; the one live window is
/// reachable through both Instance and mainInstance.
/// </summary>
public sealed class MainForm : Form
{
    #region Types and Constructors

    public MainForm()
    {
        // mainInstance is set before the designer code runs, but Instance only after FormBinder.
        // Code reached from InitializeComponent or FormBinder that reads Instance still sees the
        // earlier value, which is null on first construction.
        mainInstance = this;

        InitializeComponent();

        // The FormBinder object is not stored; only what its constructor does to this form has
        // effect.
        new FormBinder(this);

        Instance = this;
    }
    #endregion

    #region Fields

    /// <summary>
    /// Container disposed with the form in Dispose when it is non-null.
    /// </summary>
    private IContainer components;
    private ToolStripMenuItem setupMenu;
    private ToolStripMenuItem utilitiesMenuItem;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripSeparator fileSeparator1;
    private ToolStripButton homeButton;
    private ToolStripButton ordersButton;

    /// <summary>
    /// Assigned at the end of the constructor; Main uses it as the splash owner, and the idle
    /// handler reaches the update control through it.
    /// </summary>
    internal static MainForm Instance;

    private ToolStripMenuItem newConnectionMenuItem;
    /// <summary>
    /// Top-level menu whose drop-down RebuildReportMenu clears and refills from the report
    /// directory.
    /// </summary>
    internal ToolStripMenuItem recentReportsMenu;
    private ToolStripSeparator unusedSeparator;
    private ToolStripMenuItem helpMenu;
    private ToolStripMenuItem aboutMenuItem;
    private ToolStripButton contactsButton;
    private ToolStripMenuItem activitiesMenu;
    private ToolStripSeparator fileSeparator2;
    private ToolStripMenuItem editMenu;
    private ToolStripMenuItem cutMenuItem;
    private ToolStripMenuItem copyMenuItem;
    private ToolStripMenuItem pasteMenuItem;
    private ToolStripMenuItem salesSetupMenuItem;
    private ToolStripMenuItem taxAreasMenuItem;
    private ToolStripMenuItem shippingMethodsMenuItem;
    private ToolStripMenuItem paymentTypesMenuItem;
    private ToolStripMenuItem paymentTermsMenuItem;
    /// <summary>
    /// Begins as a hidden designer item; LoadContactTypes replaces it with the generated item for
    /// contact type 1, and the contacts toolbar button clicks whatever this field holds.
    /// </summary>
    internal ToolStripMenuItem defaultContactTypeMenu;
    /// <summary>
    /// Clicked through PerformClick by the royalties toolbar button, so both share one handler.
    /// </summary>
    internal ToolStripMenuItem royaltiesMenuItem;
    private ToolStripMenuItem windowMenu;
    private ToolStripMenuItem showBrowserMenuItem;
    private ToolStripSeparator windowSeparator;
    private ToolStripMenuItem windowOptionMenuItem;
    private ToolStripMenuItem cascadeMenuItem;
    private ToolStripMenuItem tileHorizontalMenuItem;
    private ToolStripMenuItem tileVerticalMenuItem;
    private ToolStripMenuItem dockedModeMenuItem;
    internal ToolStripMenuItem productsMenuItem;
    internal ToolStripMenuItem ordersMenuItem;
    private ToolStripMenuItem hiddenActivityMenuItem;
    private ToolStripMenuItem contactsSetupMenuItem;
    private ToolStripMenuItem fieldPickerMenuItem;
    private ToolStripMenuItem contactTypesSetupMenuItem;
    private ToolStripMenuItem numberingMenuItem;
    private ToolStripButton productsButton;
    private ToolStripButton shortcutContactButton;
    private ToolStripButton royaltiesButton;
    private ToolStripButton reportsButton;
    private ToolStripMenuItem productsSetupMenuItem;
    private ToolStripMenuItem warehousesMenuItem;
    private ToolStripMenuItem inventoryCostsMenuItem;
    private ToolStripMenuItem openConnectionMenuItem;
    private ToolStripMenuItem returnsMenuItem;
    private ToolStripButton returnsButton;
    /// <summary>
    /// Placed at -1000,-1000 by the designer code, so it exists in the control tree but lies
    /// outside the visible client area.
    /// </summary>
    internal TextBox hiddenFocusBox;
    /// <summary>
    /// Hidden update control: it runs update checks, reports status through OnUpdateStatus and
    /// supplies the download path used when the application restarts.
    /// </summary>
    internal UpdateControl reportViewer;
    private ToolStripMenuItem updateSettingsMenuItem;
    private ToolStripMenuItem helpSearchMenuItem;
    private ToolStripMenuItem helpTopicsMenuItem;
    private ToolStripSeparator helpSeparator;
    private ToolStripMenuItem isbnMenuItem;
    private ToolStripMenuItem guideMenuItem;
    private ToolStripMenuItem gettingStartedMenuItem;
    private ToolStripMenuItem backupMenuItem;
    private ToolStripButton gettingStartedButton;
    private ToolStripMenuItem inventoryValuationMenu;
    private ToolStripMenuItem licenseMenuItem;
    private ToolStripMenuItem payablesMenuItem;
    private ToolStripMenuItem productTypesMenuItem;
    private ToolStripMenuItem importMenuItem;
    private ToolStripMenuItem accountsMenuItem;
    private ToolStripMenuItem contactsMenu;
    private ToolStripMenuItem paymentsMenuItem;
    private ToolStripMenuItem communicationTypesMenuItem;
    private ToolStripMenuItem salesChannelsMenuItem;
    private ToolStripMenuItem contactsTransferMenuItem;
    private ToolStripMenuItem contactImportMenuItem;
    private ToolStripMenuItem contactExportMenuItem;
    private ToolStripMenuItem restoreMenuItem;
    private ToolStripMenuItem compactMenuItem;

    /// <summary>
    /// Hides Form.MainMenuStrip with "new"; InitializeComponent also assigns base.MainMenuStrip, so
    /// both names refer to the same strip.
    /// </summary>
    public new MenuStrip MainMenuStrip;
    public ToolStripMenuItem fileMenuItem;
    private ToolStripMenuItem hiddenHelpMenuItem;
    private ToolStripMenuItem contactDialogMenuItem;
    private ToolStripMenuItem importMapsMenuItem;
    private ToolStripSeparator importMapsSeparator;
    private ToolStripMenuItem newImportMapMenuItem;
    private ToolStripMenuItem productCodesMenuItem;
    private ToolStripMenuItem subjectOrderMenuItem;
    private ToolStripMenuItem exportMapsMenuItem;
    private ToolStripMenuItem newExportMapMenuItem;
    private ToolStripSeparator exportMapsSeparator;
    internal ToolStrip mainToolStrip;
    internal static Icon formIcon;
    /// <summary>
    /// Created in OnFormLoad; only its browser control is added to this form's Controls, and the
    /// Window menu and home button toggle that control.
    /// </summary>
    internal HelpBrowserForm documentChild;
    private RoyaltyForm royaltyForm;
    internal OrderForm orderForm;
    internal OrderForm secondaryForm;
    internal ProductEditorForm productEditorForm;
    /// <summary>
    /// At most one editor per contact type is kept here; OnContactTypeClick drops disposed entries
    /// and matches the rest by ContactTypeDescriptionID.
    /// </summary>
    private List<ContactEditForm> contactEditors = new List<ContactEditForm>();

    /// <summary>
    /// Set by LoadContactTypes for the non-deletable type 6 row; it stays null until then, and the
    /// shortcut toolbar button calls PerformClick on it.
    /// </summary>
    private ToolStripMenuItem shortcutContactTypeItem;
    /// <summary>
    /// Set for both type 4 and type 5 rows, so whichever of them comes later in the query result is
    /// kept.
    /// </summary>
    private ToolStripMenuItem alternateContactTypeItem;
    private ReturnManagementForm returnManagementForm;
    private ReportBrowserForm restrictedReportBrowser;

    /// <summary>
    /// True when UiHelper reports startup mode or when any command-line argument matches the
    /// resolved switch without regard to case.
    /// </summary>
    internal static bool startupFlag = false;
    internal static MainForm mainInstance = null;
    /// <summary>
    /// Kept so the idle handler can dispose the splash once the message loop first goes idle.
    /// </summary>
    internal static AboutForm splashForm = null;
    /// <summary>
    /// Defaults to Administrator. Guest and ReadOnly disable the import map, export map and
    /// utilities menus and block the contact dialog.
    /// </summary>
    internal static AccessLevel userRole = AccessLevel.Administrator;
    /// <summary>
    /// Set at the end of OnFormLoad; the next idle tick clears it and runs one update check.
    /// </summary>
    internal static bool pendingRefresh = false;
    /// <summary>
    /// Set when an update finishes downloading or through SetPendingRefresh. The idle handler
    /// consumes it only when the main form's own control has focus.
    /// </summary>
    internal static bool pendingSave = false;
    /// <summary>
    /// Receives the path passed to SetPendingRefresh when wait is true.
    /// </summary>
    internal static string pendingPath = string.Empty;
    private ReportBrowserForm reportBrowser;
    /// <summary>
    /// Replaced with a new list by every RebuildReportMenu; AddReportMenuItem appends one name per
    /// report item in menu order.
    /// </summary>
    internal List<string> reportNames = null;
    /// <summary>
    /// True while docked mode is selected; changed only through SetMdiMode.
    /// </summary>
    private bool isMdiSetup;
    internal HelpBrowserForm helpBrowser = null;
    /// <summary>
    /// Non-null only while the numbering dialog is open, so WndProc can refresh its samples when
    /// system settings change.
    /// </summary>
    private NumberingSettingsForm numberingSettingsForm;
    #endregion

    #region Destructuring
    /// <summary>
    /// Disposes the designer container, then lets the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Windows Designer Generated Code
    /// <summary>
    /// Designer-style setup that creates every menu item and toolbar button, with names and texts
    /// taken from ResourceStrings and several click handlers written inline. The FormClosed handler
    /// runs only when the close was not caused by Application.Exit and the connection is open. For
    /// a non-SQL store it reads row 0 of the version table and opens the backup options when
    /// prompting is on and the days since the last backup exceed DaysToPrompt. For example, a
    /// backup 10 days old with DaysToPrompt 7 prompts, because 10 &gt; 7. It then closes the
    /// connection and saves the window state.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));

        MainMenuStrip = new System.Windows.Forms.MenuStrip();
        fileMenuItem = new ToolStripMenuItem();
        openConnectionMenuItem = new ToolStripMenuItem();
        newConnectionMenuItem = new ToolStripMenuItem();
        fileSeparator1 = new ToolStripSeparator();
        importMapsMenuItem = new ToolStripMenuItem();
        importMapsSeparator = new ToolStripSeparator();
        newImportMapMenuItem = new ToolStripMenuItem();
        exportMapsMenuItem = new ToolStripMenuItem();
        exportMapsSeparator = new ToolStripSeparator();
        newExportMapMenuItem = new ToolStripMenuItem();
        utilitiesMenuItem = new ToolStripMenuItem();
        backupMenuItem = new ToolStripMenuItem();
        contactsTransferMenuItem = new ToolStripMenuItem();
        contactImportMenuItem = new ToolStripMenuItem();
        contactExportMenuItem = new ToolStripMenuItem();
        importMenuItem = new ToolStripMenuItem();
        restoreMenuItem = new ToolStripMenuItem();
        compactMenuItem = new ToolStripMenuItem();
        fileSeparator2 = new ToolStripSeparator();
        exitMenuItem = new ToolStripMenuItem();
        editMenu = new ToolStripMenuItem();
        cutMenuItem = new ToolStripMenuItem();
        copyMenuItem = new ToolStripMenuItem();
        pasteMenuItem = new ToolStripMenuItem();
        contactsMenu = new ToolStripMenuItem();
        activitiesMenu = new ToolStripMenuItem();
        ordersMenuItem = new ToolStripMenuItem();
        returnsMenuItem = new ToolStripMenuItem();
        payablesMenuItem = new ToolStripMenuItem();
        defaultContactTypeMenu = new ToolStripMenuItem();
        productsMenuItem = new ToolStripMenuItem();
        royaltiesMenuItem = new ToolStripMenuItem();
        paymentsMenuItem = new ToolStripMenuItem();
        hiddenActivityMenuItem = new ToolStripMenuItem();
        contactDialogMenuItem = new ToolStripMenuItem();
        setupMenu = new ToolStripMenuItem();
        salesSetupMenuItem = new ToolStripMenuItem();
        taxAreasMenuItem = new ToolStripMenuItem();
        shippingMethodsMenuItem = new ToolStripMenuItem();
        paymentTypesMenuItem = new ToolStripMenuItem();
        paymentTermsMenuItem = new ToolStripMenuItem();
        salesChannelsMenuItem = new ToolStripMenuItem();
        contactsSetupMenuItem = new ToolStripMenuItem();
        contactTypesSetupMenuItem = new ToolStripMenuItem();
        fieldPickerMenuItem = new ToolStripMenuItem();
        communicationTypesMenuItem = new ToolStripMenuItem();
        productsSetupMenuItem = new ToolStripMenuItem();
        warehousesMenuItem = new ToolStripMenuItem();
        inventoryCostsMenuItem = new ToolStripMenuItem();
        isbnMenuItem = new ToolStripMenuItem();
        productTypesMenuItem = new ToolStripMenuItem();
        productCodesMenuItem = new ToolStripMenuItem();
        subjectOrderMenuItem = new ToolStripMenuItem();
        accountsMenuItem = new ToolStripMenuItem();
        numberingMenuItem = new ToolStripMenuItem();
        recentReportsMenu = new ToolStripMenuItem();
        inventoryValuationMenu = new ToolStripMenuItem();
        windowMenu = new ToolStripMenuItem();
        showBrowserMenuItem = new ToolStripMenuItem();
        windowSeparator = new ToolStripSeparator();
        windowOptionMenuItem = new ToolStripMenuItem();
        cascadeMenuItem = new ToolStripMenuItem();
        tileHorizontalMenuItem = new ToolStripMenuItem();
        tileVerticalMenuItem = new ToolStripMenuItem();
        dockedModeMenuItem = new ToolStripMenuItem();
        helpMenu = new ToolStripMenuItem();
        helpTopicsMenuItem = new ToolStripMenuItem();
        helpSearchMenuItem = new ToolStripMenuItem();
        guideMenuItem = new ToolStripMenuItem();
        gettingStartedMenuItem = new ToolStripMenuItem();
        hiddenHelpMenuItem = new ToolStripMenuItem();
        helpSeparator = new ToolStripSeparator();
        updateSettingsMenuItem = new ToolStripMenuItem();
        licenseMenuItem = new ToolStripMenuItem();
        aboutMenuItem = new ToolStripMenuItem();
        unusedSeparator = new ToolStripSeparator();
        mainToolStrip = new ToolStrip();
        homeButton = new ToolStripButton();
        ordersButton = new ToolStripButton();
        returnsButton = new ToolStripButton();
        contactsButton = new ToolStripButton();
        productsButton = new ToolStripButton();
        shortcutContactButton = new ToolStripButton();
        royaltiesButton = new ToolStripButton();
        reportsButton = new ToolStripButton();
        gettingStartedButton = new ToolStripButton();
        hiddenFocusBox = new TextBox();
        reportViewer = new UpdateControl();
        MainMenuStrip.SuspendLayout();
        mainToolStrip.SuspendLayout();
        SuspendLayout();
        MainMenuStrip.Items.AddRange(new ToolStripItem[]
        {
            fileMenuItem, 
            editMenu, 
            contactsMenu, 
            activitiesMenu, 
            setupMenu, 
            recentReportsMenu, 
            inventoryValuationMenu, 
            windowMenu, 
            helpMenu
        });
        MainMenuStrip.Location = new Point(0, 0);
        MainMenuStrip.Name = ResourceStrings.ResolveString(-1285324102);
        MainMenuStrip.Size = new System.Drawing.Size(852, 24);
        MainMenuStrip.TabIndex = 1;
        MainMenuStrip.Text = ResourceStrings.ResolveString(-1285324102);
        MainMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(OnMenuItemClicked);
        fileMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            openConnectionMenuItem, 
            newConnectionMenuItem, 
            fileSeparator1, 
            importMapsMenuItem, 
            exportMapsMenuItem, 
            utilitiesMenuItem, 
            fileSeparator2, 
            exitMenuItem
        });
        fileMenuItem.Name = ResourceStrings.ResolveString(-1285324113);
        fileMenuItem.Size = new System.Drawing.Size(37, 20);
        fileMenuItem.Text = ResourceStrings.ResolveString(-1285324150);
        openConnectionMenuItem.Name = ResourceStrings.ResolveString(-1285324170);
        openConnectionMenuItem.Size = new System.Drawing.Size(198, 22);
        openConnectionMenuItem.Text = ResourceStrings.ResolveString(-1285324179);
        openConnectionMenuItem.Click += new EventHandler(delegate (object sender, EventArgs e)
        {
            if (HasOpenChildForms())
            {
                var errorMessage = ResourceStrings.ResolveString(-1285318507);
                UiHelper.ShowError(errorMessage);
            }
            else
            {
                var settingsForm = new ConnectionSettingsForm();
                UiHelper.BeginDialog(settingsForm);
                settingsForm.ShowDialog(this);
                UiHelper.EndDialog(settingsForm);

                if (!settingsForm.saveOnClose)
                {
                    UpdateTitle();
                    CheckFirstRun();
                }
                settingsForm.Dispose();
                UpdateConnectionState();
            }
        });

        newConnectionMenuItem.Name = ResourceStrings.ResolveString(-1285324222);
        newConnectionMenuItem.Size = new System.Drawing.Size(198, 22);
        newConnectionMenuItem.Text = ResourceStrings.ResolveString(-1285324245);
        newConnectionMenuItem.Click += OnNewConnectionClick;
        fileSeparator1.Name = ResourceStrings.ResolveString(-1285324277);
        fileSeparator1.Size = new System.Drawing.Size(195, 6);
        importMapsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            importMapsSeparator, 
            newImportMapMenuItem
        });
        importMapsMenuItem.Name = ResourceStrings.ResolveString(-1285321247);
        importMapsMenuItem.Size = new System.Drawing.Size(198, 22);
        importMapsMenuItem.Text = ResourceStrings.ResolveString(-1285321274);
        importMapsSeparator.Name = ResourceStrings.ResolveString(-1285321310);
        importMapsSeparator.Size = new System.Drawing.Size(166, 6);
        newImportMapMenuItem.Name = ResourceStrings.ResolveString(-1285321320);
        newImportMapMenuItem.Size = new System.Drawing.Size(169, 22);
        newImportMapMenuItem.Text = ResourceStrings.ResolveString(-1285321349);
        newImportMapMenuItem.Click += OnNewImportMapClick;
        exportMapsMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            exportMapsSeparator, 
            newExportMapMenuItem
        });
        exportMapsMenuItem.Name = ResourceStrings.ResolveString(-1285321364);
        exportMapsMenuItem.Size = new System.Drawing.Size(198, 22);
        exportMapsMenuItem.Text = ResourceStrings.ResolveString(-1285321408);
        exportMapsSeparator.Name = ResourceStrings.ResolveString(-1285321419);
        exportMapsSeparator.Size = new System.Drawing.Size(175, 6);
        newExportMapMenuItem.Name = ResourceStrings.ResolveString(-1285321453);
        newExportMapMenuItem.Size = new System.Drawing.Size(178, 22);
        newExportMapMenuItem.Text = ResourceStrings.ResolveString(-1285321468);
        newExportMapMenuItem.Click += OnNewExportMapClick;
        utilitiesMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            backupMenuItem, 
            contactsTransferMenuItem, 
            importMenuItem, 
            restoreMenuItem, 
            compactMenuItem
        });
        utilitiesMenuItem.Name = ResourceStrings.ResolveString(-1285321502);
        utilitiesMenuItem.Size = new System.Drawing.Size(198, 22);
        utilitiesMenuItem.Text = ResourceStrings.ResolveString(-1285321507);
        utilitiesMenuItem.Click += OnUtilitiesClick;
        backupMenuItem.Name = ResourceStrings.ResolveString(-1285321548);
        backupMenuItem.Size = new System.Drawing.Size(179, 22);
        backupMenuItem.Text = ResourceStrings.ResolveString(-1285321583);
        backupMenuItem.Click += OnBackupClick;
        contactsTransferMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            contactImportMenuItem, 
            contactExportMenuItem
        });
        contactsTransferMenuItem.Name = ResourceStrings.ResolveString(-1285321593);
        contactsTransferMenuItem.Size = new System.Drawing.Size(179, 22);
        contactsTransferMenuItem.Text = ResourceStrings.ResolveString(-1285321626);
        contactImportMenuItem.Name = ResourceStrings.ResolveString(-1285321642);
        contactImportMenuItem.Size = new System.Drawing.Size(126, 22);
        contactImportMenuItem.Text = ResourceStrings.ResolveString(-1285321678);
        contactImportMenuItem.Click += delegate (object sender, EventArgs e)
        {
            OpenChildForm(new ContactImportForm());
        };
        contactExportMenuItem.Name = ResourceStrings.ResolveString(-1285321689);
        contactExportMenuItem.Size = new System.Drawing.Size(126, 22);
        contactExportMenuItem.Text = ResourceStrings.ResolveString(-1285321728);
        contactExportMenuItem.Click += OnContactExportClick;
        importMenuItem.Name = ResourceStrings.ResolveString(-1285320714);
        importMenuItem.Size = new System.Drawing.Size(179, 22);
        importMenuItem.Text = ResourceStrings.ResolveString(-1285320746);
        importMenuItem.Click += delegate (object sender, EventArgs e)
        {
            ImportForm importForm = new ImportForm();
            OpenChildForm(importForm);
            importForm.Dispose();
        };
        restoreMenuItem.Name = ResourceStrings.ResolveString(-1285320757);
        restoreMenuItem.Size = new System.Drawing.Size(179, 22);
        restoreMenuItem.Text = ResourceStrings.ResolveString(-1285320786);
        restoreMenuItem.Click += OnRestoreClick;
        compactMenuItem.Name = ResourceStrings.ResolveString(-1285320826);
        compactMenuItem.Size = new System.Drawing.Size(179, 22);
        compactMenuItem.Text = ResourceStrings.ResolveString(-1285320857);
        compactMenuItem.Click += delegate (object sender, EventArgs e)
        {
            OpenChildForm(new PathPickerForm(OperationKind.Compact));
        };
        fileSeparator2.Name = ResourceStrings.ResolveString(-1285320874);
        fileSeparator2.Size = new System.Drawing.Size(195, 6);
        exitMenuItem.Name = ResourceStrings.ResolveString(-1285320884);
        exitMenuItem.Size = new System.Drawing.Size(198, 22);
        exitMenuItem.Text = ResourceStrings.ResolveString(-1285320920);
        exitMenuItem.Click += OnExitClick;
        editMenu.DropDownItems.AddRange(new ToolStripItem[]
        {
            cutMenuItem, 
            copyMenuItem, 
            pasteMenuItem
        });
        editMenu.Name = ResourceStrings.ResolveString(-1285320940);
        editMenu.Size = new System.Drawing.Size(39, 20);
        editMenu.Text = ResourceStrings.ResolveString(-1285320973);
        editMenu.Visible = false;
        cutMenuItem.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285320961));
        cutMenuItem.Name = ResourceStrings.ResolveString(-1285320994);
        cutMenuItem.ShortcutKeys = Keys.X | Keys.Control;
        cutMenuItem.Size = new System.Drawing.Size(144, 22);
        cutMenuItem.Text = ResourceStrings.ResolveString(-1285321029);
        cutMenuItem.Click += delegate (object sender, EventArgs e)
        {
            UiHelper.SendMessage(UiHelper.GetFocusedControl().Handle, 768, 0, 0);
        };
        copyMenuItem.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285321056));
        copyMenuItem.Name = ResourceStrings.ResolveString(-1285321082);
        copyMenuItem.ShortcutKeys = Keys.C | Keys.Control;
        copyMenuItem.Size = new System.Drawing.Size(144, 22);
        copyMenuItem.Text = ResourceStrings.ResolveString(-1285321118);
        copyMenuItem.Click += OnCopyClick;
        pasteMenuItem.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285321106));
        pasteMenuItem.Name = ResourceStrings.ResolveString(-1285321165);
        pasteMenuItem.ShortcutKeys = Keys.V | Keys.Control;
        pasteMenuItem.Size = new System.Drawing.Size(144, 22);
        pasteMenuItem.Text = ResourceStrings.ResolveString(-1285321170);
        pasteMenuItem.Click += OnPasteClick;
        contactsMenu.Name = ResourceStrings.ResolveString(-1285321191);
        contactsMenu.Size = new System.Drawing.Size(66, 20);
        contactsMenu.Text = ResourceStrings.ResolveString(-1285321626);
        activitiesMenu.DropDownItems.AddRange(new ToolStripItem[]
        {
            ordersMenuItem, 
            returnsMenuItem, 
            payablesMenuItem, 
            defaultContactTypeMenu, 
            productsMenuItem, 
            royaltiesMenuItem, 
            paymentsMenuItem, 
            hiddenActivityMenuItem, 
            contactDialogMenuItem
        });
        activitiesMenu.Name = ResourceStrings.ResolveString(-1285322247);
        activitiesMenu.Size = new System.Drawing.Size(43, 20);
        activitiesMenu.Text = ResourceStrings.ResolveString(-1285322284);
        ordersMenuItem.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285322304));
        ordersMenuItem.Name = ResourceStrings.ResolveString(-1285322321);
        ordersMenuItem.ShortcutKeys = Keys.R | Keys.Control;
        ordersMenuItem.Size = new System.Drawing.Size(200, 22);
        ordersMenuItem.Text = ResourceStrings.ResolveString(-1285322356);
        ordersMenuItem.Click += OnOrdersClick;
        returnsMenuItem.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285322397));
        returnsMenuItem.Name = ResourceStrings.ResolveString(-1285322404);
        returnsMenuItem.Size = new System.Drawing.Size(200, 22);
        returnsMenuItem.Text = ResourceStrings.ResolveString(-1285322437);
        returnsMenuItem.Click += OnReturnsClick;
        payablesMenuItem.Name = ResourceStrings.ResolveString(-1285322455);
        payablesMenuItem.Size = new System.Drawing.Size(200, 22);
        payablesMenuItem.Text = ResourceStrings.ResolveString(-1285322510);
        payablesMenuItem.Visible = false;
        payablesMenuItem.Click += delegate (object sender, EventArgs e)
        {
            PayablesForm payablesForm = new PayablesForm();
            OpenChildForm(payablesForm);
            payablesForm.Dispose();
        };
        defaultContactTypeMenu.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285322521));
        defaultContactTypeMenu.Name = ResourceStrings.ResolveString(-1285322530);
        defaultContactTypeMenu.Size = new System.Drawing.Size(200, 22);
        defaultContactTypeMenu.Text = ResourceStrings.ResolveString(-1285322573);
        defaultContactTypeMenu.Visible = false;
        productsMenuItem.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285322577));
        productsMenuItem.Name = ResourceStrings.ResolveString(-1285322617);
        productsMenuItem.Size = new System.Drawing.Size(200, 22);
        productsMenuItem.Text = ResourceStrings.ResolveString(-1285320746);
        productsMenuItem.Click += OnProductsClick;
        royaltiesMenuItem.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285322635));
        royaltiesMenuItem.Name = ResourceStrings.ResolveString(-1285322669);
        royaltiesMenuItem.Size = new System.Drawing.Size(200, 22);
        royaltiesMenuItem.Text = ResourceStrings.ResolveString(-1285322681);
        royaltiesMenuItem.Click += delegate (object sender, EventArgs e)
        {
            if (royaltyForm == null || royaltyForm.IsDisposed)
            {
                royaltyForm = new RoyaltyForm();
            }

            OpenChildForm(royaltyForm);
        };
        paymentsMenuItem.Name = ResourceStrings.ResolveString(-1285322720);
        paymentsMenuItem.ShowShortcutKeys = false;
        paymentsMenuItem.Size = new System.Drawing.Size(200, 22);
        paymentsMenuItem.Text = ResourceStrings.ResolveString(-1285322746);
        paymentsMenuItem.Click += delegate (object sender, EventArgs e)
        {
            PaymentsForm paymentsForm = new PaymentsForm();
            OpenChildForm(paymentsForm);
            paymentsForm.Dispose();
        };
        hiddenActivityMenuItem.Name = ResourceStrings.ResolveString(-1285321736);
        hiddenActivityMenuItem.Size = new System.Drawing.Size(200, 22);
        hiddenActivityMenuItem.Text = ResourceStrings.ResolveString(-1285321761);
        hiddenActivityMenuItem.Visible = false;
        contactDialogMenuItem.Name = ResourceStrings.ResolveString(-1285321807);
        contactDialogMenuItem.Size = new System.Drawing.Size(200, 22);
        contactDialogMenuItem.Text = ResourceStrings.ResolveString(-1285321834);
        contactDialogMenuItem.Click += OnContactDialogClick;
        setupMenu.DropDownItems.AddRange(new ToolStripItem[]
        {
            salesSetupMenuItem, 
            contactsSetupMenuItem, 
            productsSetupMenuItem, 
            accountsMenuItem, 
            numberingMenuItem
        });
        setupMenu.Name = ResourceStrings.ResolveString(-1285321847);
        setupMenu.Size = new System.Drawing.Size(49, 20);
        setupMenu.Text = ResourceStrings.ResolveString(-1285321884);
        salesSetupMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            taxAreasMenuItem, 
            shippingMethodsMenuItem, 
            paymentTypesMenuItem, 
            paymentTermsMenuItem, 
            salesChannelsMenuItem
        });
        salesSetupMenuItem.Name = ResourceStrings.ResolveString(-1285321897);
        salesSetupMenuItem.Size = new System.Drawing.Size(144, 22);
        salesSetupMenuItem.Text = ResourceStrings.ResolveString(-1285321931);
        taxAreasMenuItem.Name = ResourceStrings.ResolveString(-1285321945);
        taxAreasMenuItem.Size = new System.Drawing.Size(166, 22);
        taxAreasMenuItem.Text = ResourceStrings.ResolveString(-1285321977);
        taxAreasMenuItem.Click += OnTaxAreasClick;
        shippingMethodsMenuItem.Name = ResourceStrings.ResolveString(-1285321989);
        shippingMethodsMenuItem.Size = new System.Drawing.Size(166, 22);
        shippingMethodsMenuItem.Text = ResourceStrings.ResolveString(-1285322023);
        shippingMethodsMenuItem.Click += delegate (object sender, EventArgs e)
        {
            OpenChildForm(new ShippingMethodForm());
        };
        paymentTypesMenuItem.Name = ResourceStrings.ResolveString(-1285322062);
        paymentTypesMenuItem.Size = new System.Drawing.Size(166, 22);
        paymentTypesMenuItem.Text = ResourceStrings.ResolveString(-1285322090);
        paymentTypesMenuItem.Click += OnPaymentTypesClick;
        paymentTermsMenuItem.Name = ResourceStrings.ResolveString(-1285322098);
        paymentTermsMenuItem.Size = new System.Drawing.Size(166, 22);
        paymentTermsMenuItem.Text = ResourceStrings.ResolveString(-1285322158);
        paymentTermsMenuItem.Click += OnPaymentTermsClick;
        salesChannelsMenuItem.Name = ResourceStrings.ResolveString(-1285322166);
        salesChannelsMenuItem.Size = new System.Drawing.Size(166, 22);
        salesChannelsMenuItem.Text = ResourceStrings.ResolveString(-1285322195);
        salesChannelsMenuItem.Click += delegate (object sender, EventArgs e)
        {
            OpenChildForm(new SalesChannelForm());
        };

        contactsSetupMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            contactTypesSetupMenuItem,
            fieldPickerMenuItem,
            communicationTypesMenuItem
        });
        contactsSetupMenuItem.Name = ResourceStrings.ResolveString(-1285322236);
        contactsSetupMenuItem.Size = new System.Drawing.Size(144, 22);
        contactsSetupMenuItem.Text = ResourceStrings.ResolveString(-1285321626);

        contactTypesSetupMenuItem.Name = ResourceStrings.ResolveString(-1285319185);
        contactTypesSetupMenuItem.Size = new System.Drawing.Size(204, 22);
        contactTypesSetupMenuItem.Text = ResourceStrings.ResolveString(-1285319245);
        contactTypesSetupMenuItem.Click += OnContactTypesSetupClick;

        fieldPickerMenuItem.Name = ResourceStrings.ResolveString(-1285319261);
        fieldPickerMenuItem.Size = new System.Drawing.Size(204, 22);
        fieldPickerMenuItem.Text = ResourceStrings.ResolveString(-1285319295);
        fieldPickerMenuItem.Click += delegate (object sender, EventArgs e)
        {
            OpenChildForm(new FieldPickerDialog());
        };

        communicationTypesMenuItem.Name = ResourceStrings.ResolveString(-1285319325);
        communicationTypesMenuItem.Size = new System.Drawing.Size(204, 22);
        communicationTypesMenuItem.Text = ResourceStrings.ResolveString(-1285319351);
        communicationTypesMenuItem.Click += delegate (object sender, EventArgs e)
        {
            CommunicationTypesForm communicationTypesForm = new CommunicationTypesForm();
            OpenChildForm(communicationTypesForm);
            communicationTypesForm.Dispose();
        };
        productsSetupMenuItem.DropDownItems.AddRange(new ToolStripItem[]
        {
            warehousesMenuItem, 
            inventoryCostsMenuItem, 
            isbnMenuItem, 
            productTypesMenuItem, 
            productCodesMenuItem, 
            subjectOrderMenuItem
        });
        productsSetupMenuItem.Name = ResourceStrings.ResolveString(-1285319381);
        productsSetupMenuItem.Size = new System.Drawing.Size(144, 22);
        productsSetupMenuItem.Text = ResourceStrings.ResolveString(-1285319422);
        warehousesMenuItem.Name = ResourceStrings.ResolveString(-1285319438);
        warehousesMenuItem.Size = new System.Drawing.Size(203, 22);
        warehousesMenuItem.Text = ResourceStrings.ResolveString(-1285319465);
        warehousesMenuItem.Click += OnWarehousesClick;
        inventoryCostsMenuItem.Name = ResourceStrings.ResolveString(-1285319478);
        inventoryCostsMenuItem.Size = new System.Drawing.Size(203, 22);
        inventoryCostsMenuItem.Text = ResourceStrings.ResolveString(-1285319508);
        inventoryCostsMenuItem.Click += delegate (object sender, EventArgs e)
        {
            OpenChildForm(new InventoryCostsForm());
        };
        isbnMenuItem.Name = ResourceStrings.ResolveString(-1285319542);
        isbnMenuItem.Size = new System.Drawing.Size(203, 22);
        isbnMenuItem.Text = ResourceStrings.ResolveString(-1285319578);
        isbnMenuItem.Click += OnIsbnClick;
        productTypesMenuItem.Name = ResourceStrings.ResolveString(-1285319616);
        productTypesMenuItem.Size = new System.Drawing.Size(203, 22);
        productTypesMenuItem.Text = ResourceStrings.ResolveString(-1285319245);
        productTypesMenuItem.Click += OnProductTypesClick;
        productCodesMenuItem.Name = ResourceStrings.ResolveString(-1285319645);
        productCodesMenuItem.Size = new System.Drawing.Size(203, 22);
        productCodesMenuItem.Text = ResourceStrings.ResolveString(-1285319673);
        productCodesMenuItem.Click += OnProductCodesClick;
        subjectOrderMenuItem.Name = ResourceStrings.ResolveString(-1285318657);
        subjectOrderMenuItem.Size = new System.Drawing.Size(203, 22);
        subjectOrderMenuItem.Text = ResourceStrings.ResolveString(-1285318689);
        subjectOrderMenuItem.Click += delegate (object sender, EventArgs e)
        {
            OpenChildForm(new SubjectOrderForm());
        };
        accountsMenuItem.Name = ResourceStrings.ResolveString(-1285318708);
        accountsMenuItem.Size = new System.Drawing.Size(144, 22);
        accountsMenuItem.Text = ResourceStrings.ResolveString(-1285318737);
        accountsMenuItem.Visible = false;
        accountsMenuItem.Click += delegate (object sender, EventArgs e)
        {
            AccountsForm accountsForm = new AccountsForm();
            OpenChildForm(accountsForm);
            accountsForm.Dispose();
        };
        numberingMenuItem.Name = ResourceStrings.ResolveString(-1285318756);
        numberingMenuItem.Size = new System.Drawing.Size(144, 22);
        numberingMenuItem.Text = ResourceStrings.ResolveString(-1285318816);
        numberingMenuItem.Click += delegate (object sender, EventArgs e)
        {
            var reportsPath = Publishing.clsReport.GetReportDirectory();
            numberingSettingsForm = new NumberingSettingsForm();
            UiHelper.BeginDialog(numberingSettingsForm);
            numberingSettingsForm.ShowDialog(this);

            if (!numberingSettingsForm.isCancelled && string.Compare(reportsPath, Publishing.clsReport.GetReportDirectory(), true) != 0)
            {
                RebuildReportMenu();
            }

            numberingSettingsForm.Dispose();
            numberingSettingsForm = null;
        };
        recentReportsMenu.Name = ResourceStrings.ResolveString(-1285318822);
        recentReportsMenu.Size = new System.Drawing.Size(59, 20);
        recentReportsMenu.Text = ResourceStrings.ResolveString(-1285318839);
        inventoryValuationMenu.Name = ResourceStrings.ResolveString(-1285318854);
        inventoryValuationMenu.Size = new System.Drawing.Size(79, 20);
        inventoryValuationMenu.Text = ResourceStrings.ResolveString(-1285318881);
        inventoryValuationMenu.Visible = false;
        inventoryValuationMenu.Click += delegate (object sender, EventArgs e)
        {
            InventoryValuationForm valuationForm = new InventoryValuationForm();
            OpenChildForm(valuationForm);
            valuationForm.Dispose();
        };
        windowMenu.DropDownItems.AddRange(new ToolStripItem[]
        {
            showBrowserMenuItem, 
            windowSeparator, 
            windowOptionMenuItem, 
            cascadeMenuItem, 
            tileHorizontalMenuItem, 
            tileVerticalMenuItem, 
            dockedModeMenuItem
        });
        windowMenu.Name = ResourceStrings.ResolveString(-1285318900);
        windowMenu.Size = new System.Drawing.Size(63, 20);
        windowMenu.Text = ResourceStrings.ResolveString(-1285318930);
        windowMenu.Visible = false;
        showBrowserMenuItem.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285318952));
        showBrowserMenuItem.Name = ResourceStrings.ResolveString(-1285318964);
        showBrowserMenuItem.Size = new System.Drawing.Size(172, 22);
        showBrowserMenuItem.Text = ResourceStrings.ResolveString(-1285318978);
        showBrowserMenuItem.Click += delegate (object sender, EventArgs e)
        {
            if (documentChild.browser != null && !documentChild.browser.IsDisposed)
            {
                documentChild.browser.Visible = !documentChild.browser.Visible;
                if (documentChild.browser.Visible)
                {
                    documentChild.browser.Refresh();
                }
                RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285316660), documentChild.browser.Visible);
            }
        };

        windowSeparator.Name = ResourceStrings.ResolveString(-1285318994);
        windowSeparator.Size = new System.Drawing.Size(169, 6);
        windowOptionMenuItem.Name = ResourceStrings.ResolveString(-1285319036);
        windowOptionMenuItem.Size = new System.Drawing.Size(172, 22);
        windowOptionMenuItem.Text = ResourceStrings.ResolveString(-1285319057);
        windowOptionMenuItem.Click += delegate (object sender, EventArgs e)
        {
            return;
        };

        cascadeMenuItem.Name = ResourceStrings.ResolveString(-1285319097);
        cascadeMenuItem.Size = new System.Drawing.Size(172, 22);
        cascadeMenuItem.Text = ResourceStrings.ResolveString(-1285319136);
        cascadeMenuItem.Click += delegate (object sender, EventArgs e)
        {
            SetMdiMode(false);
            base.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        };

        tileHorizontalMenuItem.Name = ResourceStrings.ResolveString(-1285319150);
        tileHorizontalMenuItem.Size = new System.Drawing.Size(172, 22);
        tileHorizontalMenuItem.Text = ResourceStrings.ResolveString(-1285320204);
        tileHorizontalMenuItem.Click += delegate (object sender, EventArgs e)
        {
            SetMdiMode(false);
            base.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        };

        tileVerticalMenuItem.Name = ResourceStrings.ResolveString(-1285320210);
        tileVerticalMenuItem.Size = new System.Drawing.Size(172, 22);
        tileVerticalMenuItem.Text = ResourceStrings.ResolveString(-1285320270);
        tileVerticalMenuItem.Click += delegate (object sender, EventArgs e)
        {
            SetMdiMode(false);
            base.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        };

        dockedModeMenuItem.Name = ResourceStrings.ResolveString(-1285320282);
        dockedModeMenuItem.Size = new System.Drawing.Size(172, 22);
        dockedModeMenuItem.Text = ResourceStrings.ResolveString(-1285320315);
        dockedModeMenuItem.Click += delegate (object sender, EventArgs e)
        {
            SetMdiMode(true);
        };

        helpMenu.DropDownItems.AddRange(new ToolStripItem[]
        {
            helpTopicsMenuItem, 
            helpSearchMenuItem, 
            guideMenuItem, 
            gettingStartedMenuItem, 
            hiddenHelpMenuItem, 
            helpSeparator, 
            updateSettingsMenuItem, 
            licenseMenuItem, 
            aboutMenuItem
        });
        helpMenu.Name = ResourceStrings.ResolveString(-1285320332);
        helpMenu.Size = new System.Drawing.Size(44, 20);
        helpMenu.Text = ResourceStrings.ResolveString(-1285320368);
        helpTopicsMenuItem.Name = ResourceStrings.ResolveString(-1285320356);
        helpTopicsMenuItem.Size = new System.Drawing.Size(143, 22);
        helpTopicsMenuItem.Text = ResourceStrings.ResolveString(-1285320385);
        helpTopicsMenuItem.Click += OnHelpTopicsClick;
        helpSearchMenuItem.Name = ResourceStrings.ResolveString(-1285320406);
        helpSearchMenuItem.Size = new System.Drawing.Size(143, 22);
        helpSearchMenuItem.Text = ResourceStrings.ResolveString(-1285320438);
        helpSearchMenuItem.Click += OnHelpSearchClick;
        guideMenuItem.Name = ResourceStrings.ResolveString(-1285320460);
        guideMenuItem.Size = new System.Drawing.Size(143, 22);
        guideMenuItem.Text = ResourceStrings.ResolveString(-1285320493);
        guideMenuItem.Click += OnGuideClick;
        gettingStartedMenuItem.Name = ResourceStrings.ResolveString(-1285320512);
        gettingStartedMenuItem.Size = new System.Drawing.Size(143, 22);
        gettingStartedMenuItem.Text = ResourceStrings.ResolveString(-1285320513);
        gettingStartedMenuItem.Click += OnGettingStartedClick;
        hiddenHelpMenuItem.Name = ResourceStrings.ResolveString(-1285320557);
        hiddenHelpMenuItem.Size = new System.Drawing.Size(143, 22);
        hiddenHelpMenuItem.Text = ResourceStrings.ResolveString(-1285320566);
        hiddenHelpMenuItem.Visible = false;
        hiddenHelpMenuItem.Click += delegate (object sender, EventArgs e)
        {
        };

        helpSeparator.Name = ResourceStrings.ResolveString(-1285320577);
        helpSeparator.Size = new System.Drawing.Size(140, 6);
        updateSettingsMenuItem.Name = ResourceStrings.ResolveString(-1285320619);
        updateSettingsMenuItem.Size = new System.Drawing.Size(143, 22);
        updateSettingsMenuItem.Text = ResourceStrings.ResolveString(-1285320650);
        updateSettingsMenuItem.Click += delegate (object sender, EventArgs e)
        {
            reportViewer.CancelDownloads();
            reportViewer.ShowSettings(this);
        };
        licenseMenuItem.Name = ResourceStrings.ResolveString(-1285320668);
        licenseMenuItem.Size = new System.Drawing.Size(143, 22);
        licenseMenuItem.Text = ResourceStrings.ResolveString(-1285320700);
        licenseMenuItem.Click += OnLicenseClick;
        aboutMenuItem.Name = ResourceStrings.ResolveString(-1285319687);
        aboutMenuItem.Size = new System.Drawing.Size(143, 22);
        aboutMenuItem.Text = ResourceStrings.ResolveString(-1285319724);
        aboutMenuItem.Click += OnAboutClick;
        unusedSeparator.Name = ResourceStrings.ResolveString(-1285319740);
        unusedSeparator.Size = new System.Drawing.Size(149, 6);
        mainToolStrip.GripStyle = ToolStripGripStyle.Hidden;
        mainToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
        mainToolStrip.Items.AddRange(new ToolStripItem[]
        {
            homeButton, 
            ordersButton, 
            returnsButton,
            contactsButton, 
            productsButton, 
            shortcutContactButton, 
            royaltiesButton, 
            reportsButton, 
            gettingStartedButton
        });
        mainToolStrip.Location = new Point(0, 24);
        mainToolStrip.Name = ResourceStrings.ResolveString(-1285319774);
        mainToolStrip.Padding = new Padding(0);
        mainToolStrip.Size = new System.Drawing.Size(852, 39);
        mainToolStrip.TabIndex = 3;
        mainToolStrip.Text = ResourceStrings.ResolveString(-1285319781);
        homeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        homeButton.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285319798));
        homeButton.ImageTransparentColor = Color.Magenta;
        homeButton.Name = ResourceStrings.ResolveString(-1285319809);
        homeButton.Padding = new Padding(20, 0, 0, 0);
        homeButton.Size = new System.Drawing.Size(56, 36);
        homeButton.Text = ResourceStrings.ResolveString(-1285319830);
        homeButton.ToolTipText = ResourceStrings.ResolveString(-1285319849);
        homeButton.Click += OnToggleBrowserClick;
        ordersButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        ordersButton.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285319865));
        ordersButton.ImageTransparentColor = Color.Magenta;
        ordersButton.Name = ResourceStrings.ResolveString(-1285319878);
        ordersButton.Padding = new Padding(20, 0, 0, 0);
        ordersButton.Size = new System.Drawing.Size(56, 36);
        ordersButton.Text = ResourceStrings.ResolveString(-1285319893);
        ordersButton.ToolTipText = ResourceStrings.ResolveString(-1285319893);
        ordersButton.Click += OnOrdersClick;
        returnsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        returnsButton.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285319914));
        returnsButton.ImageScaling = ToolStripItemImageScaling.None;
        returnsButton.ImageTransparentColor = Color.Magenta;
        returnsButton.Name = ResourceStrings.ResolveString(-1285319928);
        returnsButton.Padding = new Padding(20, 0, 0, 0);
        returnsButton.Size = new System.Drawing.Size(56, 36);
        returnsButton.Text = ResourceStrings.ResolveString(-1285319944);
        returnsButton.Click += OnReturnsButtonClick;
        contactsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        contactsButton.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285319958));
        contactsButton.ImageScaling = ToolStripItemImageScaling.None;
        contactsButton.ImageTransparentColor = Color.Magenta;
        contactsButton.Name = ResourceStrings.ResolveString(-1285319998);
        contactsButton.Padding = new Padding(20, 0, 0, 0);
        contactsButton.Size = new System.Drawing.Size(56, 36);
        contactsButton.Text = ResourceStrings.ResolveString(-1285320016);
        contactsButton.Click += OnContactsButtonClick;
        productsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        productsButton.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285320024));
        productsButton.ImageTransparentColor = Color.Magenta;
        productsButton.Name = ResourceStrings.ResolveString(-1285320063);
        productsButton.Padding = new Padding(20, 0, 0, 0);
        productsButton.Size = new System.Drawing.Size(56, 36);
        productsButton.Text = ResourceStrings.ResolveString(-1285320080);
        productsButton.Click += OnProductsButtonClick;
        shortcutContactButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        shortcutContactButton.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285320095));
        shortcutContactButton.ImageTransparentColor = Color.Magenta;
        shortcutContactButton.Name = ResourceStrings.ResolveString(-1285320101);
        shortcutContactButton.Padding = new Padding(20, 0, 0, 0);
        shortcutContactButton.Size = new System.Drawing.Size(56, 36);
        shortcutContactButton.Text = ResourceStrings.ResolveString(-1285320117);
        shortcutContactButton.Click += OnShortcutContactClick;
        royaltiesButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        royaltiesButton.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285320131));
        royaltiesButton.ImageTransparentColor = Color.Magenta;
        royaltiesButton.Name = ResourceStrings.ResolveString(-1285320171);
        royaltiesButton.Padding = new Padding(20, 0, 0, 0);
        royaltiesButton.Size = new System.Drawing.Size(56, 36);
        royaltiesButton.Text = ResourceStrings.ResolveString(-1285320181);
        royaltiesButton.Click += delegate (object sender, EventArgs e)
        {
            royaltiesMenuItem.PerformClick();
        };

        reportsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        reportsButton.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285317152));
        reportsButton.ImageTransparentColor = Color.Magenta;
        reportsButton.Name = ResourceStrings.ResolveString(-1285317158);
        reportsButton.Padding = new Padding(20, 0, 0, 0);
        reportsButton.Size = new System.Drawing.Size(56, 36);
        reportsButton.Text = ResourceStrings.ResolveString(-1285317174);
        reportsButton.Click += OnReportsButtonClick;
        gettingStartedButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        gettingStartedButton.Image = (Image)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285317196));
        gettingStartedButton.ImageTransparentColor = Color.Magenta;
        gettingStartedButton.Name = ResourceStrings.ResolveString(-1285317201);
        gettingStartedButton.Size = new System.Drawing.Size(36, 36);
        gettingStartedButton.Text = ResourceStrings.ResolveString(-1285317224);
        gettingStartedButton.Click += OnGettingStartedButtonClick;
        hiddenFocusBox.Location = new Point(-1000, -1000);
        hiddenFocusBox.Name = ResourceStrings.ResolveString(-1285317235);
        hiddenFocusBox.Size = new System.Drawing.Size(100, 20);
        hiddenFocusBox.TabIndex = 5;
        reportViewer.Location = new Point(525, 317);
        reportViewer.Name = ResourceStrings.ResolveString(-1285317250);
        reportViewer.Size = new System.Drawing.Size(144, 24);
        reportViewer.TabIndex = 7;
        reportViewer.Visible = false;
        reportViewer.Load += OnUpdateControlLoad;
        reportViewer.AddStatusListener(new UpdateControl.UpdateStatusHandler(OnUpdateStatus));
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = SystemColors.Control;
        ClientSize = new System.Drawing.Size(852, 394);
        Controls.Add(reportViewer);
        Controls.Add(hiddenFocusBox);
        Controls.Add(mainToolStrip);
        Controls.Add(MainMenuStrip);
        Icon = (Icon)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285324672));
        KeyPreview = true;
        base.MainMenuStrip = MainMenuStrip;
        Name = ResourceStrings.ResolveString(-1285317296);
        Text = ResourceStrings.ResolveString(-1285317309);
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        Load += OnFormLoad;
        FormClosed += delegate (object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason != System.Windows.Forms.CloseReason.ApplicationExitCall &&
                !Publishing.clsConnection.IsConnectionNull() && Publishing.clsConnection.GetConnection().State == System.Data.ConnectionState.Open)
            {
                if (!Publishing.clsConnection.IsSQL())
                {
                    var versionTable = new Publishing.PublishingDataSet.SysVerDataTable();
                    Publishing.clsConnection.LoadTable(versionTable);

                    DateTime dateBack;
                    double d1;
                    double d2;
                    AdvancedOptionsForm optionsForm;

                    dateBack = versionTable.GetSysVerRow(0).LastBackUpDate;
                    d1 = dateBack.ToOADate();
                    d2 = DateTime.Today.ToOADate();

                    if (versionTable.GetSysVerRow(0).PromptBackUp && (d2 - d1) > versionTable.GetSysVerRow(0).DaysToPrompt)
                    {
                        optionsForm = new AdvancedOptionsForm();
                        OpenChildForm(optionsForm);
                    }
                }
                Publishing.clsConnection.GetConnection().Close();
                SaveWindowState();
            }
        };
        MainMenuStrip.ResumeLayout(false);
        MainMenuStrip.PerformLayout();
        mainToolStrip.ResumeLayout(false);
        mainToolStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion

    #region Startup
    /// <summary>
    /// Windows Forms, the clipboard calls and the modal dialogs need the UI thread to be
    /// single-threaded apartment.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // The command-line array also holds the executable path as its first element, so that
        // entry is compared against the switch like every other argument.
        startupFlag = UiHelper.IsStartupMode();
        var args = Environment.GetCommandLineArgs();

        foreach (string arg in args)
        {
            if (string.Compare(arg, ResourceStrings.ResolveString(-1285317300), true) == 0)
            {
                startupFlag = true;
            }
        }

        // Ensures that duplicate programs do not run. If another instance is found, it switches to it.
        var priorProcess = UiHelper.FindPriorInstance();

        // The program switches to an earlier copy only if that copy already has a main window; one
        // with a zero window handle lets this process start normally.
        if (priorProcess != null && priorProcess.MainWindowHandle != IntPtr.Zero)
        {
            UiHelper.ActivateWindow(priorProcess.MainWindowHandle);
            return;
        }

        // Handle Windows XP Visual Styles for UserControls, needed on Win2000 for some reason.
        if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 5 && Environment.OSVersion.Version.Minor > 0 && OSFeature.Feature.IsPresent(OSFeature.Themes))
            Application.EnableVisualStyles();

        // Declared outside the try so that both the catch and the finally block can dispose the
        // splash.
        AboutForm splash = null;

        try
        {
            // Registered before any form exists, so exceptions raised in the UI message loop go to
            // the error report dialog and do not end the process silently.
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnThreadException);

            splash = new AboutForm();
            splash.ShowInTaskbar = false;
            splash.Show();
            // Pumps pending messages so the splash paints before registry migration and form
            // construction, which come next.
            System.Windows.Forms.Application.DoEvents();

            RegistryHelper.MigrateRegistry();

            // The idle handler dereferences mainInstance; the handler is added here, and the field
            // is assigned on the next line before Application.Run starts the loop that raises
            // Idle.
            Application.Idle += new EventHandler(OnApplicationIdle);
            mainInstance = new MainForm();
            // With the main form as owner, the splash stays above it until the idle handler
            // disposes it.
            splash.Owner = Instance;
            splashForm = splash;

            var messageFilter = new ClearMessageFilter();
            System.Windows.Forms.Application.AddMessageFilter(messageFilter);

            // BeginDialog and EndDialog bracket the main form's run in the same way OpenChildForm
            // brackets every dialog.
            UiHelper.BeginDialog(mainInstance);

            // Blocks until the main form closes or the application exits.
            Application.Run(mainInstance);
            UiHelper.EndDialog(mainInstance);
            Application.DoEvents();
        }
        catch (Exception e)
        {

            // The splash is disposed first so the error dialog does not open behind it; the main
            // form becomes the dialog owner only if it is still alive.
            if (splash != null)
                if (!splash.IsDisposed)
                    splash.Dispose();

            Form form = null;
            if (mainInstance != null)
                if (!mainInstance.IsDisposed)
                    form = mainInstance;

            OnThreadException(form, new System.Threading.ThreadExceptionEventArgs(e));
        }
        finally
        {
            // Runs on every path. The IsDisposed checks skip objects that the catch block or
            // OnThreadException has already disposed.
            if (splash != null)
                if (!splash.IsDisposed)
                    splash.Dispose();

            if (mainInstance != null)
                if (!mainInstance.IsDisposed)
                    mainInstance.Dispose();
        }
    }

    /// <summary>
    /// Shows the error report modally, owned by the main form while that form is alive and unowned
    /// otherwise. Afterwards it disposes the main form if it is not already disposed.
    /// </summary>
    private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
    {
        var errorDialog = new ErrorReportForm(t.Exception);

        if (mainInstance != null && !mainInstance.IsDisposed)
        {
            errorDialog.ShowDialog(mainInstance);
        }
        else
        {
            errorDialog.ShowDialog();
        }
        errorDialog.Dispose();

        if (mainInstance != null)
            if (!mainInstance.IsDisposed)
                mainInstance.Dispose();
    }

    /// <summary>
    /// Runs each time the UI message queue empties. It keeps the Edit items in step with focus,
    /// disposes the splash, and performs the one-time update check and the deferred restart
    /// question.
    /// </summary>
    private static void OnApplicationIdle(object sender, EventArgs e)
    {
        var target = UiHelper.GetFocusedControl();

        if (target is TextBox)
        {
            // Cut and copy are enabled only when a TextBox has focus; UpdateClipboardState also
            // decides paste from the clipboard contents.
            mainInstance.UpdateClipboardState(true);
        }
        else
        {
            mainInstance.UpdateClipboardState(false);
        }

        if (splashForm != null)
        {
            splashForm.Dispose();
        }

        if (pendingRefresh)
        {
            // The flag is cleared before the check starts, so the check runs once even if it lets
            // further idle events through.
            pendingRefresh = false;
            Instance.reportViewer.CheckForUpdates(false);
        }

        if (pendingSave)
        {
            // The question waits until the main form's active control sits directly on the form.
            // Otherwise pendingSave stays true and the test repeats on later idle ticks.
            bool isActiveInMain = false;
            if (mainInstance.ActiveControl != null && mainInstance.ActiveControl.Parent != null)
            {
                isActiveInMain = mainInstance.ActiveControl.Parent is MainForm;
            }

            if (isActiveInMain)
            {
                // Cleared before asking, so a No answer is not asked again during this session.
                pendingSave = false;

                var question = ResourceStrings.ResolveString(-1285317319);

                if (System.Windows.Forms.DialogResult.Yes == UiHelper.ShowQuestion(mainInstance, question, System.Windows.Forms.MessageBoxButtons.YesNo))
                {
                    try
                    {
                        // Cleanup failures are ignored so that the restart goes ahead.
                        SessionCleanup.Run();
                    }
                    catch
                    {
                    }
                    var downloadPath = mainInstance.reportViewer.GetDownloadPath();
                    // Empties the registry value that CheckTrial reads as its trial record, under
                    // the same resolved name, so the next start writes a fresh record.
                    RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285317422), string.Empty);

                    if (!clsConnection.IsConnectionNull() && clsConnection.GetConnection().State == ConnectionState.Open)
                    {
                        clsConnection.GetConnection().Close();
                    }

                    // Application.Exit returns after asking the loops to end, so Process.Start
                    // still runs and launches the downloaded file.
                    Application.Exit();
                    Process.Start(downloadPath);
                }
            }
        }
    }

    /// <summary>
    /// Returns true only when the trial has expired. A registry key that parses as a licence sets
    /// licensed and returns false with daysLeft at int.MaxValue. Otherwise an encrypted record
    /// holding version and expiry is read. The record is rewritten with today plus 30 days when it
    /// is missing, empty, lacks the marker, or names an older version.
    /// </summary>
    private bool CheckTrial(out int daysLeft, out bool licensed)
    {
        object storedKey;
        string licenseKey;
        if ((storedKey = RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285317437))) != null)
        {
            licenseKey = storedKey.ToString();
        }
        else
        {
            licenseKey = string.Empty;
        }

        var decoded = string.Empty;

        // An empty stored key skips parsing, which makes the user an unlicensed trial user.
        if (licenseKey.Length > 0 && LicenseForm.TryParseKey(licenseKey, out decoded))
        {
            licensed = true;
            daysLeft = int.MaxValue;
            return false;
        }

        licensed = false;
        object storedTrial;

        var key = ResourceStrings.ResolveString(-1285317456);

        // Used only when the record is reset; a valid record replaces it with the stored expiry.
        var expiry = DateTime.Today.AddDays(30);
        storedTrial = RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285317422));
        var resetTrial = false;
        var currentVersion = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion);

        string[] split;
        Version storedVersion;

        string trialData;


        // The record counts as invalid when it is absent, empty, or does not contain the marker
        // after decryption.
        if (storedTrial == null || (storedTrial.ToString().Length == 0) || !TextCipher.Decrypt(storedTrial.ToString(), key).Contains(ResourceStrings.ResolveString(-1285317469)))
        {
            resetTrial = true;
        }
        else
        {
            decoded = TextCipher.Decrypt(storedTrial.ToString(), key);
            // The decrypted record is the version, then the expiry as an OLE Automation date
            // number, split on the marker that joined them when the record was written.
            split = decoded.Split(new[] { ResourceStrings.ResolveString(-1285317469) }, StringSplitOptions.None);
            storedVersion = new Version(split[0]);
            if (storedVersion < currentVersion)
            {
                resetTrial = true;
            }
            else
            {
                resetTrial = false;
                expiry = DateTime.FromOADate(Convert.ToDouble(split[1]));
            }
        }

        if (resetTrial)
        {
            // The record joins the current version, the marker and the expiry as an OLE Automation
            // date number, the same layout the parsing branch splits.
            trialData = currentVersion + ResourceStrings.ResolveString(-1285317469) + expiry.ToOADate();

            decoded = TextCipher.Encrypt(trialData, key);
            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285317422), decoded);
        }

        // Both dates fall at midnight, so Days counts whole days. An expiry 29 days ahead gives 29
        // and not expired; yesterday gives -1 and expired.
        var remaining = expiry - DateTime.Today;

        daysLeft = remaining.Days;

        return daysLeft < 0;
    }

    /// <summary>
    /// Startup sequence after the window is created: licence or trial check, then menus, help
    /// browser, connection, contact types, title and first-run check. Leaving early when licensing
    /// fails or the connection cannot be opened skips every step after that point.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

        bool expired;
        int days;
        bool licensed;

        expired = CheckTrial(out days, out licensed);

        // An expired trial offers two dialogs in turn. If the licence dialog does not report
        // activation, the splash is disposed and the application exits.
        if (expired)
        {
            if (System.Windows.Forms.DialogResult.Yes == UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285317461), System.Windows.Forms.MessageBoxButtons.YesNo))
            {
                var hexForm = new HexForm();
                hexForm.ShowDialog(this);
                hexForm.Dispose();
                // The first dialog may end the main form, so the method stops at once rather than
                // touching a disposed form.
                if (this.IsDisposed)
                {
                    return;
                }
            }

            if (System.Windows.Forms.DialogResult.Yes == UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285317521), System.Windows.Forms.MessageBoxButtons.YesNo))
            {
                var licenseForm = new LicenseForm();
                OpenChildForm(licenseForm);
                licensed = licenseForm.Activated;
                licenseForm.Dispose();
            }
            if (!licensed)
            {
                if (splashForm != null)
                {
                    splashForm.Dispose();
                }
                Application.Exit();
                return;
            }
        }
        else if (!licensed && (days <= 10) && System.Windows.Forms.DialogResult.Yes == UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285317589) + days.ToString() + ResourceStrings.ResolveString(-1285317628), System.Windows.Forms.MessageBoxButtons.YesNo))
        {
            // Shown only to unlicensed users with 10 or fewer days left who answer Yes. With 7
            // days left the question appears; with 11 days it does not.
            var licenseForm = new LicenseForm();
            OpenChildForm(licenseForm);
            licenseForm.Dispose();
        }

        UiHelper.RefreshSystemSettings();

        // The alias is resolved here but used only later by InitializeConnection, after the menus
        // and browser exist.
        var alias = Publishing.clsConnection.ResolveConnectionString();

        RebuildReportMenu();

        // Guest and ReadOnly users get no map menus; the three items stay disabled in place of
        // being filled.
        if (userRole != AccessLevel.Guest && userRole != AccessLevel.ReadOnly)
        {
            RebuildRecentFiles();
        }
        else
        {
            importMapsMenuItem.Enabled = false;
            exportMapsMenuItem.Enabled = false;
            utilitiesMenuItem.Enabled = false;
        }

        // SetMdiMode calls windowMenu.Tag.Equals, so the Tag must be set before any Window menu
        // item can run SetMdiMode.
        windowMenu.Tag = false;
        formIcon = Icon;
        // Only the browser control is placed on this form, so it fills the area below the toolbar
        // and does not appear as a separate window.
        documentChild = new HelpBrowserForm();
        Controls.Add(documentChild.browser);

        documentChild.browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        documentChild.browser.Top = mainToolStrip.Height + MainMenuStrip.Height;
        documentChild.browser.Left = 0;
        // The width is derived from the form width, for example 852 - 17 + 10 = 845 with a
        // 17-pixel scroll bar width; the anchors then keep it resizing with the form.
        documentChild.browser.Width = Width - SystemInformation.VerticalScrollBarWidth + 10;
        documentChild.browser.Height = Height - mainToolStrip.Bottom - SystemInformation.HorizontalScrollBarHeight - 20;

        var connected = clsConnection.InitializeConnection(alias);

        // When the saved connection fails, the settings dialog is shown. If it is still not open
        // afterwards, load stops with the menus disabled by UpdateConnectionState.
        if (!connected)
        {
            ConnectionSettingsForm open = new ConnectionSettingsForm();
            UiHelper.BeginDialog(open);
            open.ShowDialog(this);
            UiHelper.EndDialog(open);

            if (!UpdateConnectionState())
            {
                return;
            }
        }

        LoadContactTypes();

        UpdateTitle();

        ApplyViewVisibility();

        // Set last so that the update check starts on the first idle tick after load has finished.
        pendingRefresh = true;

        // Needs an open connection, because it counts rows with a database query.
        CheckFirstRun();
    }

    /// <summary>
    /// Stores the data file's last write time only when the browser is visible, not navigating and
    /// the store is not SQL; otherwise it stores DateTime.MinValue. Any failure is swallowed so
    /// closing the window never fails here.
    /// </summary>
    internal void SaveWindowState()
    {
        try
        {
            var last = DateTime.MinValue;
            if (documentChild != null && documentChild.browser.Visible && !HelpBrowserForm.isNavigating && !clsConnection.IsSQL())
            {
                last = System.IO.File.GetLastWriteTime(clsConnection.GetDataSource());
            }

            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285316652), last.ToOADate());

            if (documentChild != null)
            {
                RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285316660), documentChild.browser.Visible);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Always returns true.
    /// </summary>
    internal bool IsLayoutValid()
    {
        return true;
    }

    /// <summary>
    /// Reads the browser visibility saved by the Window menu toggle. A missing or unparsable value
    /// counts as true, which navigates the browser; a stored false hides it.
    /// </summary>
    internal void ApplyViewVisibility()
    {
        bool ok;

        if (!bool.TryParse(RegistryHelper.GetRegistryValueOrDefault(ResourceStrings.ResolveString(-1285316660), string.Empty).ToString(), out ok))
        {
            ok = true;
        }

        if (documentChild != null)
        {
            if (!ok)
            {
                documentChild.browser.Visible = false;
            }
            else
            {
                documentChild.NavigateToDocument();
            }
        }
    }

    private void OnExitClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The caution parameter means a TextBox has focus. Paste is enabled only in that case and only
    /// when the clipboard holds plain text.
    /// </summary>
    internal void UpdateClipboardState(bool caution)
    {
        copyMenuItem.Enabled = caution;
        cutMenuItem.Enabled = caution;

        if (caution)
        {
            if (System.Windows.Forms.Clipboard.ContainsText(System.Windows.Forms.TextDataFormat.Text))
            {
                pasteMenuItem.Enabled = true;
            }
            else
            {
                pasteMenuItem.Enabled = false;
            }
        }
        else
        {
            pasteMenuItem.Enabled = false;
        }

    }

    /// <summary>
    /// The title is the application title, a resolved separator and the file name taken from the
    /// connection string's value. The help browser's host is released afterwards.
    /// </summary>
    private void UpdateTitle()
    {
        var fileName = Path.GetFileName(clsConnection.ExtractValue(clsConnection.ResolveConnectionString()));
        this.Text = UiHelper.GetApplicationTitle() + ResourceStrings.ResolveString(-1285316699) + fileName;

        HelpBrowserForm.ReleaseHost();
    }

    private void OnUtilitiesClick(object sender, EventArgs e)
    { }

    /// <summary>
    /// Opens the orders editor in the same way as the orders menu item.
    /// </summary>
    internal void OnReportsRefresh(object sender, EventArgs e)
    {
        OnOrdersClick(this, EventArgs.Empty);
    }


    /// <summary>
    /// Shared by the orders menu item and toolbar button; the editor is rebuilt whenever the field
    /// is null or disposed.
    /// </summary>
    private void OnOrdersClick(object sender, EventArgs e)
    {
        if (orderForm == null || orderForm.IsDisposed)
        {
            orderForm = new OrderForm();
        }

        OpenChildForm(orderForm);
    }

    /// <summary>
    /// Toggles the embedded browser through the Window menu item.
    /// </summary>
    internal void OnNewReportClick(object sender, EventArgs e)
    {
        OnToggleBrowserClick(this, EventArgs.Empty);
    }

    private void OnToggleBrowserClick(object sender, EventArgs e)
    {
        // PerformClick runs the Window menu handler, so the visibility toggle and its registry
        // write stay in one place.
        showBrowserMenuItem.PerformClick();
    }

    /// <summary>
    /// Loads publisher information and the contact types. It then opens a read-only contact editor
    /// for the first contact type row returned by the resolved query.
    /// </summary>
    internal void OnNewConnectionClick(object sender, EventArgs e)
    {
        var dataSet = new PublishingDataSet();
        clsConnection.LoadTable(dataSet.GetPublisherInfo());
        dataSet.GetPublisherInfo().GetPublisherInfoRow(0);
        clsConnection.FillTableFromQuery(dataSet.GetContactTypeDescriptions(), ResourceStrings.ResolveString(-1285316717));

        var contactForm = new ContactEditForm(string.Empty, -1, dataSet.GetContactTypeDescriptions().GetContactTypeRow(0));
        contactForm.IsReadOnly = true;
        OpenChildForm(contactForm);

        dataSet.Dispose();
    }

    /// <summary>
    /// Every feature opens through here as a modal dialog owned by this form, bracketed by
    /// BeginDialog and EndDialog. The form is disposed afterwards, so cached editors fail their
    /// IsDisposed check and are rebuilt on their next opening.
    /// </summary>
    internal void OpenChildForm(Form form)
    {
        UiHelper.BeginDialog(form);
        form.ShowDialog(this);
        UiHelper.EndDialog(form);
        form.Dispose();
    }

    private void OnAboutClick(object sender, EventArgs e)
    {
        var aboutForm = new AboutForm3();
        aboutForm.ShowDialog(this);
    }

    /// <summary>
    /// Rebuilds the import map submenu from the map files and then the export submenu through
    /// RebuildRecentConnections, so callers need only this method. Clearing removes the designer's
    /// separator and new-map item, which are added again at the end.
    /// </summary>
    internal void RebuildRecentFiles()
    {
        importMapsMenuItem.DropDownItems.Clear();

        ToolStripItem item;
        ImportMapProcessor processor;
        string lastName = RegistryHelper.GetRegistryValueOrDefault(ResourceStrings.ResolveString(-1285316756), string.Empty).ToString();

        string name;
        foreach (FileInfo check in ImportMapProcessor.GetImportFiles(ImportMode.Import))
        {

            // A map file that fails to load is skipped, leaving the remaining maps in the menu.
            try
            {
                processor = new ImportMapProcessor(check.FullName, ImportMode.Import);
            }
            catch
            {
                processor = null;
                continue;
            }

            if (processor.IsVersionCurrent())
            {

                // The first map row's ShowInMenu flag decides whether the file gets a menu entry.
                if (processor.ImportData.solvoliaMap[0].ShowInMenu)
                {

                    name = Path.GetFileNameWithoutExtension(check.Name);

                    // The map whose name matches the last-used name in the registry moves to the
                    // top. Files A, B and C with B last used give the order B, A, C.
                    if (name == lastName)
                    {
                        item = new ToolStripMenuItem(lastName);
                        importMapsMenuItem.DropDownItems.Insert(0, item);
                    }
                    else
                    {
                        item = importMapsMenuItem.DropDownItems.Add(name);
                    }

                    // The FileInfo stored in Tag is what OnImportMapClick passes to the entry
                    // form.
                    item.Tag = check;
                    item.Click += new EventHandler(OnImportMapClick);
                }

            }

        }

        importMapsMenuItem.DropDownItems.Add(new ToolStripSeparator());

        item = importMapsMenuItem.DropDownItems.Add(ResourceStrings.ResolveString(-1285316789));
        item.Click += new EventHandler(OnNewImportMapClick);

        RebuildRecentConnections();
    }

    /// <summary>
    /// Same procedure as the import list, applied to export map files and a separate last-used
    /// registry value.
    /// </summary>
    internal void RebuildRecentConnections()
    {
        exportMapsMenuItem.DropDownItems.Clear();

        ToolStripItem item;
        ImportMapProcessor processor;
        string lastName = RegistryHelper.GetRegistryValueOrDefault(ResourceStrings.ResolveString(-1285316812), string.Empty).ToString();
        string name;
        foreach (FileInfo check in ImportMapProcessor.GetImportFiles(ImportMode.Export))
        {

            try
            {
                processor = new ImportMapProcessor(check.FullName, ImportMode.Export);
            }
            catch
            {
                processor = null;
                continue;
            }

            if (processor.IsVersionCurrent())
            {

                if (processor.ImportData.solvoliaMap[0].ShowInMenu)
                {

                    name = Path.GetFileNameWithoutExtension(check.Name);

                    if (name == lastName)
                    {
                        item = new ToolStripMenuItem(lastName);
                        exportMapsMenuItem.DropDownItems.Insert(0, item);
                    }
                    else
                    {
                        item = exportMapsMenuItem.DropDownItems.Add(name);
                    }

                    item.Tag = check;
                    // Export entries use the same click handler as import entries, so
                    // InvoiceEntryForm receives the map file in either case.
                    item.Click += new EventHandler(OnImportMapClick);
                }

            }

        }

        exportMapsMenuItem.DropDownItems.Add(new ToolStripSeparator());

        item = exportMapsMenuItem.DropDownItems.Add(ResourceStrings.ResolveString(-1285316789));
        item.Click += OnNewExportMapClick;
    }

    /// <summary>
    /// After the map editor closes, both map menus are rebuilt so a newly saved map appears at
    /// once.
    /// </summary>
    private void OnNewExportMapClick(object sender, EventArgs e)
    {
        ImportMapForm mapForm = new ImportMapForm();
        mapForm.currentMode = ImportMode.Export;
        OpenChildForm(mapForm);
        RebuildRecentFiles();
        mapForm.Dispose();
    }

    private void OnNewImportMapClick(object sender, EventArgs e)
    {
        var mapForm = new ImportMapForm();
        mapForm.currentMode = ImportMode.Import;
        OpenChildForm(mapForm);
        RebuildRecentFiles();
        mapForm.Dispose();
    }

    /// <summary>
    /// The clicked item's Tag must hold the FileInfo set by the menu rebuild.
    /// </summary>
    private void OnImportMapClick(object sender, EventArgs e)
    {
        var entryForm = new InvoiceEntryForm();
        entryForm.sourceFile = (System.IO.FileInfo)(((ToolStripItem)(sender)).Tag);
        OpenChildForm(entryForm);
        entryForm.Dispose();
    }

    /// <summary>
    /// Order of the rebuilt menu: a show-all item, the report tree, separator, configure item,
    /// separator, then the style sheet item. Any failure, such as a missing directory, shows the
    /// directory path in an error; items added before the failure remain.
    /// </summary>
    internal void RebuildReportMenu()
    {

        recentReportsMenu.DropDownItems.Clear();
        reportNames = new List<string>();

        try
        {

            var path = new DirectoryInfo(Publishing.clsReport.GetReportDirectory());

            var shShowAllReports = recentReportsMenu.DropDownItems.Add(ResourceStrings.ResolveString(-1285316820));
            shShowAllReports.Click += OnShowAllReportsClick;

            // Starts numbering at 1 for the top-level reports.
            AddReportFolder(recentReportsMenu, path);
            recentReportsMenu.DropDownItems.Add(new ToolStripSeparator());

            var shConfReports = recentReportsMenu.DropDownItems.Add(ResourceStrings.ResolveString(-1285316858));
            // The configure item keeps its own browser, separate from the restricted one opened by
            // the toolbar button.
            shConfReports.Click += delegate (object sender, EventArgs e)
            {
                if (reportBrowser == null || reportBrowser.IsDisposed)
                {
                    reportBrowser = new ReportBrowserForm();
                }
                OpenChildForm(reportBrowser);
            };
            recentReportsMenu.DropDownItems.Add(new ToolStripSeparator());

            var shShowDirectory = recentReportsMenu.DropDownItems.Add(ResourceStrings.ResolveString(-1285316875));
            shShowDirectory.Click += OnStyleSheetsClick;

        }
        catch
        {
            UiHelper.ShowError(ResourceStrings.ResolveString(-1285316883) + Publishing.clsReport.GetReportDirectory() +
                          ResourceStrings.ResolveString(-1285316938));
        }
    }

    private void OnStyleSheetsClick(object sender, EventArgs e)
    {
        var styleSheetForm = new StyleSheetPickerForm();
        OpenChildForm(styleSheetForm);
        styleSheetForm.Dispose();
    }

    private void OnShowAllReportsClick(object sender, EventArgs e)
    {
        OnReportsButtonClick(sender, e);
    }

    /// <summary>
    /// Recursively adds report files first and then subfolders, using one counter for both at this
    /// level. With three reports, a following subfolder is labelled 4. Any report that fails to
    /// load rethrows and ends the whole rebuild. The method returns whether the parent holds any
    /// items, including ones that were there before the call.
    /// </summary>
    internal bool AddReportFolder(ToolStripMenuItem parent, DirectoryInfo folder)
    {

        Publishing.clsReport report;
        int count = 1;

        FileInfo[] files;

        files = folder.GetFiles(ResourceStrings.ResolveString(-1285316950));
        foreach (FileInfo file in files)
        {

            try
            {
                report = new Publishing.clsReport(file.FullName, true);
                if (report.GetShowInMenu())
                {
                    AddReportMenuItem(parent, report, count);
                    count++;
                }
            }
            catch (Exception err)
            {
                throw err;
            }

        }

        DirectoryInfo[] subs;
        ToolStripMenuItem folderItem;

        subs = folder.GetDirectories();
        foreach (DirectoryInfo sub in subs)
        {
            // A subfolder is looked at only if it or a folder below it holds a report file. It is
            // added only if the recursive pass produced at least one menu entry, and each subfolder
            // numbers its own entries from 1 again.
            if (sub.GetFiles(ResourceStrings.ResolveString(-1285316950), SearchOption.AllDirectories).Length > 0)
            {
                // Only entries 1 to 9 get the numbered prefix; the tenth and later entries show
                // their plain name.
                if (count <= 9)
                {
                    folderItem = new ToolStripMenuItem(ResourceStrings.ResolveString(-1285316970) + (count).ToString() + ResourceStrings.ResolveString(-1285316962) + sub.Name);
                }
                else
                {
                    folderItem = new ToolStripMenuItem(sub.Name);
                }

                DirectoryInfo di2;
                di2 = new DirectoryInfo(sub.FullName);
                AddReportFolder(folderItem, di2);
                if (folderItem.DropDownItems.Count > 0)
                {
                    parent.DropDownItems.Add(folderItem);
                    count++;
                }
            }
        }

        return parent.DropDownItems.Count > 0;

    }

    /// <summary>
    /// Records the report name, then labels the item with the shared numbering rule and stores the
    /// report in Tag for the click handler.
    /// </summary>
    private void AddReportMenuItem(ToolStripMenuItem parent, Publishing.clsReport report, int counter)
    {
        reportNames.Add(report.GetReportName());
        ToolStripItem reportItem;
        if (counter <= 9)
        {
            reportItem = parent.DropDownItems.Add(
                ResourceStrings.ResolveString(-1285316970) + counter.ToString() + ResourceStrings.ResolveString(-1285316962) + report.GetReportName());
        }
        else
        {
            reportItem = parent.DropDownItems.Add(report.GetReportName());
        }

        reportItem.Tag = report;
        reportItem.Click += new System.EventHandler(OnReportMenuItemClick);
    }

    /// <summary>
    /// Previews the report in the clicked item's Tag with all of its parameters; any failure shows
    /// the full exception text.
    /// </summary>
    private void OnReportMenuItemClick(object sender, System.EventArgs e)
    {

        var report = (Publishing.clsReport)((ToolStripItem)(sender)).Tag;
        if (report != null)
        {
            try
            {
                System.Collections.Generic.List<ColumnDescriptor> menuParams =
                    report.GetAllParameters();
                report.PreviewReport(null, menuParams, true);
            }
            catch (Exception ex)
            {
                UiHelper.ShowError(
                    ResourceStrings.ResolveString(-1285316986) + System.Environment.NewLine +
                        ex.ToString());
            }
        }
    }

    internal bool IsMdiSetup()
    {
        return isMdiSetup;
    }

    /// <summary>
    /// Acts only when the mode actually changes. Entering docked mode (true) detaches the MDI
    /// window list and, if the Tag is already true, removes the last Window menu item. Leaving
    /// docked mode makes the Window menu the MDI window list again.
    /// </summary>
    internal void SetMdiMode(bool memoir)
    {
        if (isMdiSetup != memoir)
        {
            if (!isMdiSetup)
            {
                MainMenuStrip.MdiWindowListItem = null;
                // The Tag is false until docked mode is first entered, so that first entry removes
                // nothing.
                if (windowMenu.Tag.Equals(true))
                {
                    windowMenu.DropDownItems.Remove(
                        windowMenu.DropDownItems[(windowMenu.DropDownItems.Count - 1)]);
                }

                windowMenu.Tag = true;
            }
            else
            {
                MainMenuStrip.MdiWindowListItem = windowMenu;
            }

            isMdiSetup = memoir;
        }
    }

    internal void ReservedHook()
    {
    }

    /// <summary>
    /// Rebuilds the contacts menu with one item per contact type from the resolved query, plus a
    /// final synthetic entry. Non-deletable rows get special handling by Type: 1 and 6 get shortcut
    /// keys and fields, while 4, 5 and the others get a prefix inserted into their text.
    /// </summary>
    internal void LoadContactTypes()
    {
        ToolStripMenuItem menuItem;
        PublishingDataSet dataSet = new PublishingDataSet();
        var query = ResourceStrings.ResolveString(-1285317048);
        clsConnection.FillTableFromQuery(dataSet.GetContactTypeDescriptions(), query);
        contactsMenu.DropDownItems.Clear();

        foreach (PublishingDataSet.solvoliaContactTypeDescriptionsRow row in dataSet.GetContactTypeDescriptions().Rows)
        {
            menuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuItem.Text = row.Description + ResourceStrings.ResolveString(-1285318148);
            menuItem.Click += new System.EventHandler(OnContactTypeClick);

            // The description is stripped only after the menu text was built from it. The label
            // keeps the original text; the row in Tag and the tooltip below carry the stripped
            // one.
            row.Description = row.Description.Replace(ResourceStrings.ResolveString(-1285316970), string.Empty);
            menuItem.Tag = row;
            contactsMenu.DropDownItems.Add(menuItem);

            if (!row.CanDelete)
            {
                if (1 == row.Type)
                {
                    menuItem.ShortcutKeys = System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control;
                    // Ctrl+U moves to the generated item, and the contacts toolbar button now
                    // clicks it in place of the hidden designer item.
                    defaultContactTypeMenu = menuItem;
                }
                else if (6 == row.Type)
                {
                    menuItem.ShortcutKeys = System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control;
                    shortcutContactTypeItem = menuItem;
                    shortcutContactButton.ToolTipText = row.Description + ResourceStrings.ResolveString(-1285318166);
                }
                else if (5 == row.Type)
                {
                    menuItem.Text = menuItem.Text.Insert(0, ResourceStrings.ResolveString(-1285316970));
                    alternateContactTypeItem = menuItem;
                }
                else if (4 == row.Type)
                {
                    // Inserting at index 2 requires a menu text of at least two characters; a
                    // shorter text makes Insert throw.
                    menuItem.Text = menuItem.Text.Insert(2, ResourceStrings.ResolveString(-1285316970));
                    alternateContactTypeItem = menuItem;
                }
                else
                {
                    menuItem.Text = menuItem.Text.Insert(0, ResourceStrings.ResolveString(-1285316970));
                }
            }

        }

        // A synthetic row with Type -2 and SortOrder int.MaxValue backs the last contacts menu
        // entry.
        var solvoliaContactTypeDescriptionsRow = dataSet.GetContactTypeDescriptions().NewContactTypeRow();
        solvoliaContactTypeDescriptionsRow.Type = -2;
        solvoliaContactTypeDescriptionsRow.Description = ResourceStrings.ResolveString(-1285318182);
        solvoliaContactTypeDescriptionsRow.SortOrder = int.MaxValue;
        menuItem = new System.Windows.Forms.ToolStripMenuItem();
        menuItem.Text = ResourceStrings.ResolveString(-1285318193);
        menuItem.Click += OnContactTypeClick;
        menuItem.Tag = solvoliaContactTypeDescriptionsRow;
        contactsMenu.DropDownItems.Add(menuItem);
    }

    /// <summary>
    /// Reuses the open editor for the clicked contact type and creates one only when none matches.
    /// A null Tag matches only an editor whose row is also null.
    /// </summary>
    private void OnContactTypeClick(object sender, System.EventArgs e)
    {
        ContactEditForm editor = null;
        var senderItem = (ToolStripMenuItem)sender;
        var contactType = (PublishingDataSet.solvoliaContactTypeDescriptionsRow)senderItem.Tag;


        for (int i = 0; i < contactEditors.Count; i++)
        {
            ContactEditForm existing = contactEditors[i];
            if (existing.IsDisposed)
            {
                contactEditors.RemoveAt(i);
                // Stepping back after RemoveAt keeps the scan on the next entry. A list of a
                // disposed A and a live B removes A, i goes from 0 to -1 to 0, and B is checked
                // next.
                i--;
                continue;
            }
            if (contactType == null && existing.ContactTypeRow == null)
            {
                editor = existing;
                break;
            }
            if (existing.ContactTypeRow != null && contactType != null &&
                   existing.ContactTypeRow.ContactTypeDescriptionID == contactType.ContactTypeDescriptionID)
            {
                editor = existing;
                break;
            }
        }

        if (editor == null)
        {
            editor = new ContactEditForm(string.Empty, -1, (PublishingDataSet.solvoliaContactTypeDescriptionsRow)senderItem.Tag);
            contactEditors.Add(editor);
        }

        OpenChildForm(editor);


    }

    /// <summary>
    /// A new editor starts with IsInitialized false; one that is not yet disposed is reopened as it
    /// is.
    /// </summary>
    private void OnProductsClick(Object sender, EventArgs e)
    {
        if (productEditorForm == null || productEditorForm.IsDisposed)
        {

            productEditorForm = new ProductEditorForm();
            productEditorForm.IsInitialized = false;

        }

        OpenChildForm(productEditorForm);

    }

    private void OnTaxAreasClick(object sender, EventArgs e)
    {
        this.OpenChildForm(new TaxAreaForm());
    }

    private void OnPaymentTypesClick(Object sender, EventArgs e)
    {
        OpenChildForm(new PaymentTypesForm());
    }

    private void OnPaymentTermsClick(object sender, EventArgs e)
    {
        OpenChildForm(new PaymentTermsForm());
    }

    /// <summary>
    /// A system settings change refreshes the cached settings and, while the numbering dialog is
    /// open, its format samples. The base WndProc runs for every message.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        const Int32 WM_SETTINGCHANGE = 0x001A;

        switch (m.Msg)
        {
            case WM_SETTINGCHANGE:
                UiHelper.RefreshSystemSettings();
                if (numberingSettingsForm != null)
                {
                    numberingSettingsForm.RefreshFormatSamples();
                }
                break;
        }

        base.WndProc(ref m);
    }
    /// <summary>
    /// After LoadContactTypes this clicks the generated item for type 1.
    /// </summary>
    private void OnContactsButtonClick(Object sender, EventArgs e)
    {
        defaultContactTypeMenu.PerformClick();
    }

    private void OnProductsButtonClick(object sender, EventArgs e)
    {
        productsMenuItem.PerformClick();
    }

    /// <summary>
    /// The restricted flag is set on every opening, including for a newly built browser.
    /// </summary>
    private void OnReportsButtonClick(Object sender, EventArgs e)
    {
        if (restrictedReportBrowser == null || restrictedReportBrowser.IsDisposed)
        {
            restrictedReportBrowser = new ReportBrowserForm();
        }
        restrictedReportBrowser.restricted = true;
        OpenChildForm(restrictedReportBrowser);
    }

    /// <summary>
    /// Needs LoadContactTypes to have found a non-deletable type 6 row, because this field is null
    /// until then.
    /// </summary>
    private void OnShortcutContactClick(object sender, EventArgs e)
    {
        shortcutContactTypeItem.PerformClick();
    }

    private void OnWarehousesClick(object sender, EventArgs e)
    {
        OpenChildForm(new WarehouseDialog());
    }

    /// <summary>
    /// The help browser form does not count, so opening another connection is refused only when
    /// some other MDI child is open.
    /// </summary>
    private bool HasOpenChildForms()
    {
        foreach (Form form in this.MdiChildren)
        {
            if (!(form is HelpBrowserForm))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Opens the getting started window when the resolved count query returns 0, which is also the
    /// default used when no value comes back.
    /// </summary>
    private void CheckFirstRun()
    {
        var query = ResourceStrings.ResolveString(-1285318230);
        int count = System.Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(query, 0));
        if (0 == count)
        {
            OpenChildForm(new MainForm2());
        }
    }

    /// <summary>
    /// Enabled by the idle handler only while a TextBox has focus, so a focused control is expected
    /// whose handle receives the message.
    /// </summary>
    private void OnCopyClick(object sender, EventArgs e)
    {
        UiHelper.SendMessage(UiHelper.GetFocusedControl().Handle, 769, 0, 0);
    }

    private void OnPasteClick(object sender, EventArgs e)
    {
        UiHelper.SendMessage(UiHelper.GetFocusedControl().Handle, 770, 0, 0);
    }

    private void OnReturnsClick(object sender, EventArgs e)
    {
        if (returnManagementForm == null || returnManagementForm.IsDisposed)
        {

            returnManagementForm = new ReturnManagementForm();

        }

        OpenChildForm(returnManagementForm);

    }

    private void OnReturnsButtonClick(object sender, EventArgs e)
    {
        OnReturnsClick(sender, e);
    }

    /// <summary>
    /// Has effect only when wait is true. It records the path and sets pendingSave, so the next
    /// suitable idle tick asks whether to restart.
    /// </summary>
    internal void SetPendingRefresh(object sender, bool wait, string path)
    {
        if (wait)
        {
            pendingPath = path;
            pendingSave = true;
        }
    }

    /// <summary>
    /// The help file is looked up in the folder that holds the executing assembly.
    /// </summary>
    internal static string GetHelpFilePath()
    {
        var helpPath = Path.Combine(
                  Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                  ResourceStrings.ResolveString(-1285318346));

        return helpPath;

    }

    private void OnHelpSearchClick(object sender, System.EventArgs e)
    {
        Help.ShowHelp(this, GetHelpFilePath(), System.Windows.Forms.HelpNavigator.Find, string.Empty);
    }

    private void OnHelpTopicsClick(object sender, System.EventArgs e)
    {
        Help.ShowHelp(this, GetHelpFilePath(), System.Windows.Forms.HelpNavigator.TableOfContents, string.Empty);
    }

    private void OnIsbnClick(Object sender, System.EventArgs e)
    {
        OpenChildForm(new IsbnForm());
    }

    private void OnMenuItemClicked(Object sender, ToolStripItemClickedEventArgs e)
    {

    }

    /// <summary>
    /// Writes an embedded resource to a file in the application folder and then opens that file
    /// with Process.Start.
    /// </summary>
    private void OnGuideClick(object sender, System.EventArgs e)
    {
        var folder = UiHelper.GetApplicationFolder();
        var next = Path.Combine(folder, ResourceStrings.ResolveString(-1285318353));
        var target = ResourceStrings.ResolveString(-1285318370);
        UiHelper.CreateFileFromResource(this, target, next);
        Process.Start(next);
    }

    private void OnGettingStartedClick(object sender, EventArgs e)
    {
        OpenChildForm(new MainForm2());
    }

    private void OnBackupClick(object sender, EventArgs e)
    {
        OpenChildForm(new PathPickerForm(OperationKind.Backup));
    }

    private void OnUpdateControlLoad(object sender, EventArgs e)
    {
    }

    private void OnGettingStartedButtonClick(Object sender, EventArgs e)
    {
        OnGettingStartedClick(sender, e);
    }

    /// <summary>
    /// If the licence dialog reports that a trial was requested, the main window closes after the
    /// dialog.
    /// </summary>
    private void OnLicenseClick(object sender, System.EventArgs e)
    {
        var licenseForm = new LicenseForm();
        OpenChildForm(licenseForm);
        if (licenseForm.TrialRequested)
        {
            Close();
        }
        licenseForm.Dispose();
    }

    private void OnProductTypesClick(object sender, System.EventArgs e)
    {
        var productTypesForm = new ProductTypesForm();
        OpenChildForm(productTypesForm);
        productTypesForm.Dispose();
    }

    /// <summary>
    /// Connected means the connection exists and is open. The menus are rebuilt only on a change
    /// from disconnected to connected, detected by the toolbar being disabled. The designer leaves
    /// the toolbar enabled, so the call during load does not rebuild what OnFormLoad has just
    /// built.
    /// </summary>
    private bool UpdateConnectionState()
    {
        var connected = !clsConnection.IsConnectionNull() && clsConnection.GetConnection().State == System.Data.ConnectionState.Open;

        if (connected && !mainToolStrip.Enabled)
        {
            RebuildReportMenu();
            RebuildRecentFiles();
            LoadContactTypes();
        }

        // The map and utilities menus also need a role other than Guest or ReadOnly.
        importMapsMenuItem.Enabled = connected && userRole != AccessLevel.Guest && !(userRole == AccessLevel.ReadOnly);
        exportMapsMenuItem.Enabled = connected && userRole != AccessLevel.Guest && !(userRole == AccessLevel.ReadOnly);
        utilitiesMenuItem.Enabled = connected && userRole != AccessLevel.Guest && !(userRole == AccessLevel.ReadOnly);
        editMenu.Enabled = connected;
        gettingStartedMenuItem.Enabled = connected;
        inventoryValuationMenu.Enabled = connected;
        recentReportsMenu.Enabled = connected;
        contactsMenu.Enabled = connected;
        setupMenu.Enabled = connected;
        activitiesMenu.Enabled = connected;
        editMenu.Enabled = connected;
        newConnectionMenuItem.Enabled = connected;
        // Updated last, because its Enabled state is what the next call reads as the previous
        // connection state.
        mainToolStrip.Enabled = connected;

        return connected;
    }

    /// <summary>
    /// For an available update, automatic frequency downloads at once and prompt frequency asks
    /// first; any other frequency does nothing. A finished download sets pendingSave so the idle
    /// handler offers a restart.
    /// </summary>
    private void OnUpdateStatus(object sender, MessageKind kind, object data)
    {
        string message;
        switch (kind)
        {
            case MessageKind.UpdateAvailable:
                if (reportViewer.Frequency == UpdateFrequency.Automatic)
                    reportViewer.DownloadVersionInfo();
                else if (reportViewer.Frequency == UpdateFrequency.Prompt)
                {
                    message = ResourceStrings.ResolveString(-1285318406);
                    if (DialogResult.Yes == UiHelper.ShowQuestion(this, message, MessageBoxButtons.YesNo))
                        reportViewer.DownloadVersionInfo();
                }
                break;
            case MessageKind.UpToDate:
                reportViewer.updateButton.Enabled = true;
                break;
            case MessageKind.Failed:
                reportViewer.updateButton.Enabled = true;
                break;
            case MessageKind.Downloaded:
                reportViewer.updateButton.Enabled = true;
                pendingSave = true;
                break;
            default:
                break;
        }
    }

    private void OnContactExportClick(Object sender, EventArgs e)
    {
        OpenChildForm(new ContactExportForm());
    }

    private void OnRestoreClick(Object sender, EventArgs e)
    {
        this.OpenChildForm(new PathPickerForm(OperationKind.Restore));
    }

    /// <summary>
    /// ReadOnly and Guest users get an error and no dialog.
    /// </summary>
    private void OnContactDialogClick(object sender, System.EventArgs e)
    {
        if (userRole == AccessLevel.ReadOnly || userRole == AccessLevel.Guest)
        {
            var message = ResourceStrings.ResolveString(-1285318566);
            UiHelper.ShowError(message);
        }
        else
        {
            OpenChildForm(new ContactDialog());
        }
    }

    private void OnProductCodesClick(Object sender, EventArgs e)
    {
        OpenChildForm(new ProductCodesForm2());
    }

    /// <summary>
    /// The contacts menu is reloaded only when OkClicked is false after the dialog closes.
    /// </summary>
    private void OnContactTypesSetupClick(Object sender, System.EventArgs e)
    {
        var contactTypeForm = new ContactTypeForm();
        UiHelper.BeginDialog(contactTypeForm);
        contactTypeForm.ShowDialog(this);
        UiHelper.EndDialog(contactTypeForm);
        if (!contactTypeForm.OkClicked)
        {
            LoadContactTypes();
        }
        contactTypeForm.Dispose();
    }

    internal delegate DialogResult PromptHandler(string message);
    #endregion
}
