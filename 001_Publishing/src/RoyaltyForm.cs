/*
 * Edits royalty agreements in a two-pane window. The left list groups agreements by author, by
 * book or by agreement. The right side has a summary grid, a details tab and an accrued-royalties
 * tab for the agreements under the selected list row. Selecting a list row makes GetRowItems turn
 * the row's tag into a cached list of RoyaltyContract objects; ShowSelection fills royaltyGrid and
 * royaltySelector from that list in the same order, then loads the chosen agreement into the
 * detail controls. Detail handlers write straight into the selected agreement's row and call
 * MarkDirty, which locks navigation until SaveButton_Click commits in one database transaction or
 * CancelButton_Click rejects the changes. The shared isRefreshing flag, set around each
 * programmatic fill, keeps change handlers from treating those fills as user edits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Publishing;
using Syncfusion.Windows.Forms.Tools;

/// <summary>
/// Three orders are kept equal at all times: an agreement's position in the current list row's
/// List&lt;RoyaltyContract&gt;, its row in royaltyGrid and its item in royaltySelector.
/// GetSelectedItem, ApplyCalculationMethod and PercentTextBox_Validating all use the selector index
/// for both the list and the grid, so any code that adds or removes agreements must update all
/// three together.
/// </summary>
public sealed class RoyaltyForm : Form {
    #region Fields

    /// <summary>
    /// RoyaltyForm_Load reads this once to choose the view, the list row and the agreement, then
    /// sets it back to null, so later refreshes no longer match against it.
    /// </summary>
    internal NavigationTarget Target;    // Data for form call
    private bool isRefreshing = false;  // True when form creating or screen refreshing
    /// <summary>
    /// Two values carried across a view switch. Index 0 is matched against the list-row texts in
    /// LoadListGrid, and index 1 against the linked-column text in FillRoyaltyRow, so the same
    /// agreement is found again in the new view. It is null when no switch is pending.
    /// </summary>
    private object[] pendingSelection;
    /// <summary>
    /// Lookup tables for the book and author combos: LoadAuthors fills its contacts and LoadBooks
    /// its product info, and each combo index is the row index in the matching table. Agreement
    /// edits live in each RoyaltyContract's own Data, not here.
    /// </summary>
    internal PublishingDataSet Data = new PublishingDataSet();

    /// <summary>
    /// Lets ViewCombo_SelectedIndexChanged return to the summary tab only when leaving view 2,
    /// which had switched to the details tab.
    /// </summary>
    private int previousViewIndex = -1;   // Previously selected view index

    private System.ComponentModel.IContainer components;
    private ImageList imageList;
    private Button closeButton;
    private Button saveButton;
    private Panel navigationPanel;
    internal ToolStrip ToolBar;
    private ToolStripButton newButton;
    private ToolStripButton deleteButton;
    private ToolStripButton duplicateButton;
    private ToolStripComboBox viewCombo;
    /// <summary>
    /// Left list. A row tag is an int id, a solvoliaRoyaltyRow for a non-specified agreement, or,
    /// once GetRowItems has read it, a List&lt;RoyaltyContract&gt;. SelectRoyalty and
    /// CancelButton_Click handle all three kinds.
    /// </summary>
    private DataGridView listGrid;
    private DataGridViewTextBoxColumn listNameColumn;
    private Label revisionLabel;
    private Label revisionCaptionLabel;
    private Label descriptionLabel;
    private TextBox descriptionTextBox;
    private Button recalculateButton;
    private GroupBox calculationGroup;
    private Button salesChannelsButton;
    private RadioButton salesChannelRadio;
    private Button breakPointsButton;
    private RadioButton breakPointsRadio;
    private TextBox percentTextBox;
    private RadioButton percentRadio;
    private Label percentSignLabel;
    private Label isbnLabel;
    private TextBox isbnTextBox;
    private Label retailPriceLabel;
    private TextBox retailPriceTextBox;
    private TextBox authorAddressTextBox;
    private GroupBox periodGroup;
    private ComboBox endDateCombo;
    private DateTimePicker startDatePicker;
    private Label endDateLabel;
    private Label startDateLabel;
    private RadioButton calculatedOption2Radio;
    private RadioButton calculatedOption1Radio;
    private GroupBox amountGroup;
    private Label minimumRoyaltyLabel;
    private TextBox minimumRoyaltyTextBox;
    private Label playLengthLabel;
    private RadioButton amountOption4Radio;
    private RadioButton amountOption2Radio;
    private TextBox fixedAmountTextBox;
    private RadioButton amountOption1Radio;
    private RadioButton fixedAmountRadio;
    private GroupBox deductionsGroup;
    private CheckBox lessCreditCardCheck;
    private TextBox lessOtherAmountTextBox;
    private CheckBox lessCommissionsCheck;
    private CheckBox lessOtherCheck;
    private GroupBox reportsGroup;
    private ReportLinkLabel firstReportLink;
    private ReportLinkLabel secondReportLink;
    private TextBox volumeTextBox;
    private Label volumeLabel;
    private TextBox amountTextBox;
    private Label amountLabel;
    private Panel emptyPanel;
    private CaptionBar captionBar;
    private TabControl detailTabs;
    private TabPage summaryTab;
    /// <summary>
    /// Summary grid; each row's Tag is the RoyaltyContract that the row shows.
    /// </summary>
    private DataGridView royaltyGrid;
    private DataGridViewTextBoxColumn numberColumn;
    private DataGridViewLinkColumn descriptionColumn;
    private DataGridViewLinkColumn linkedColumn;
    private DataGridViewTextBoxColumn percentColumn;
    private DataGridViewTextBoxColumn amountColumn;
    private DataGridViewTextBoxColumn volumeColumn;
    private TabPage detailsTab;
    private Panel detailsPanel;
    private GroupBox bookAuthorGroup;
    private ComboBox authorCombo;
    private Label authorLabel;
    private Label bookLabel;
    private ComboBox bookCombo;
    private Button editBooksButton;
    private Button editAuthorsButton;
    private CheckBox specifiedCheck;
    private TextBox royaltyNumberTextBox;
    private Label royaltyNumberLabel;
    private CheckBox afterProductCostCheck;
    private CheckBox afterFeesCheck;
    private TextBox previousVolumeTextBox;
    private Label previousVolumeLabel;
    private CheckBox noRoyaltyToAuthorCheck;
    private Label addressLabel;
    private TabPage accruedTab;
    private DataGridView accruedGrid;
    private DataGridViewTextBoxColumn orderColumn;
    private DataGridViewTextBoxColumn authorColumn;
    private DataGridViewTextBoxColumn titleColumn;
    private DataGridViewTextBoxColumn dateColumn;
    private DataGridViewTextBoxColumn lowVolumeColumn;
    private DataGridViewTextBoxColumn highVolumeColumn;
    private DataGridViewTextBoxColumn lowDiscountColumn;
    private DataGridViewTextBoxColumn highDiscountColumn;
    private DataGridViewTextBoxColumn quantityColumn;
    private DataGridViewTextBoxColumn grossColumn;
    private DataGridViewTextBoxColumn lessDiscountColumn;
    private DataGridViewTextBoxColumn lessCardFeesColumn;
    private DataGridViewTextBoxColumn lessCommissionsColumn;
    private DataGridViewTextBoxColumn lessOtherColumn;
    private DataGridViewTextBoxColumn netAmountColumn;
    private DataGridViewTextBoxColumn accruedPercentColumn;
    private DataGridViewTextBoxColumn accruedAmountColumn;
    private Button cancelButton;
    private Panel mainPanel;
    /// <summary>
    /// Drop-down listing the agreements of the current list row. Its Tag holds the index of the
    /// list row that the grid and items were built for. ShowSelection rebuilds only when that index
    /// differs from the current row, so setting Tag to null or -1 forces a rebuild.
    /// </summary>
    private ComboBox royaltySelector;
    private DockingManager dockingManager;
    private DockingClientPanel dockingClientPanel;
    private LinkLabel associatedBooksLink;
    #endregion Fields

    #region Constructor
    public RoyaltyForm() {
        InitializeComponent();
        // The caption bar in the empty-state panel offers the same action as the toolbar's New
        // button.
        captionBar.AddHandler( new ActionCallback(delegate(object sender) { newButton.PerformClick(); }));
    }
    #endregion Constructor

    #region General_Event_Handlers
    /// <summary>
    /// Picks the starting view from Target, else from the index saved in the registry, else view 1
    /// (by book). Setting viewCombo.SelectedIndex while isRefreshing is true skips the body of
    /// ViewCombo_SelectedIndexChanged, so the list is filled only once, by LoadListGrid below.
    /// </summary>
    private void RoyaltyForm_Load(object sender, EventArgs e) {
        FormBinder binder = new FormBinder(this);
        try {
            isRefreshing = true;
            UpdateEmptyState();
            if( Target != null) {
                viewCombo.SelectedIndex = Target.Mode;
            } else {
                // Reads the same registry value that ViewCombo_SelectedIndexChanged writes
                // whenever the view changes.
                object savedView = RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285317656));
                if( UiHelper.IsNullOrEmpty( savedView)) {
                    viewCombo.SelectedIndex = 1;
                } else {
                    viewCombo.SelectedIndex = Convert.ToInt32( savedView);
                }
            }
            numberColumn.Visible = false;
            LoadListGrid();
            // Sets Save and Cancel off and navigation on, as for an unedited form.
            EndEditing();
            // Cleared here, before the finally block, so ShowSelection there can run. If anything
            // above throws, the flag stays true and ShowSelection returns without showing
            // anything.
            isRefreshing = false;
        }
        finally {
            if( Target != null) {
                // When another screen opened this form, it starts on the details tab (index 1)
                // with the chosen list row scrolled to the top.
                detailTabs.SelectedIndex = 1;
                if( listGrid.CurrentRow != null) {
                    listGrid.FirstDisplayedScrollingRowIndex = listGrid.CurrentRow.Index;
                }
            }
            ShowSelection();
            if( Target != null) {
                // OpenAddDialog starts a new agreement right away. NewButton_Click can still read
                // Target's author and product here, because Target is cleared only on the next
                // line.
                if( Target.OpenAddDialog) {
                    newButton.PerformClick();
                }
                Target = null;
            }
        }
    }
    /// <summary>
    /// Stores the flag on the selected agreement and enables the amount box only while this
    /// deduction is on. There is no isRefreshing check here; MarkDirty ignores calls made during
    /// refresh fills.
    /// </summary>
    private void LessOtherCheck_CheckedChanged(object sender, EventArgs e) {
        MarkDirty();
        GetSelectedItem().Royalty.LessOther = lessOtherCheck.Checked;
        lessOtherAmountTextBox.Enabled = lessOtherCheck.Checked;
    }
    #endregion General_Event_Handlers

    #region Left_Grid_Routines
    /// <summary>
    /// Rebuilds the left list for the current view. Row tags begin as int ids, or as solvoliaRoyaltyRow
    /// for non-specified agreements. GetRowItems later replaces an int tag with the loaded
    /// List&lt;RoyaltyContract&gt;.
    /// </summary>
    private void LoadListGrid() {
        listGrid.Rows.Clear();
        // The caller's flag is saved and restored rather than cleared. Setting CurrentCell while
        // rows are added would otherwise fire ListGrid_CurrentCellChanged and show a half-built
        // list.
        bool wasRefreshing = this.isRefreshing;
        this.isRefreshing = true;
        try {
            bool loaded = false;
            string query;
            DataTable table = new DataTable();
            int rowIndex;
            // View 0 lists contributors with AuType 1 by name, view 1 lists products, and view 2
            // lists agreements. View 1 fills its rows itself and sets loaded, so the generic loop
            // below is skipped.
            if( viewCombo.SelectedIndex == 0) {
                query = "SELECT [AuID],[AuName] FROM tblProductContributors WHERE [AuType]=1 ORDER BY [AuName]";
            } else if( viewCombo.SelectedIndex == 1) {
                query = ResourceStrings.ResolveString(-1285317927) + UiHelper.GetTableName( Data.GetProductInfo()) + ResourceStrings.ResolveString(-1285317941);
                PublishingDataSet.ProductInfoDataTable products = new PublishingDataSet.ProductInfoDataTable();
                clsConnection.FillTableFromQuery(products, query);
                foreach( PublishingDataSet.solvoliaProductInfoRow product in products) {
                    rowIndex = listGrid.Rows.Add();
                    listGrid.Rows[rowIndex].Tag = product.ProductID;
                    // The shown text is the decorated title, and a pending view switch compares
                    // pendingSelection[0] against this text rather than the plain title.
                    listGrid[listNameColumn.Index, rowIndex].Value = ProductEditor.DecorateTitle( product.Title, product, true, null);
                    // With a Target, the row for its product becomes current. Otherwise a pending
                    // view switch selects the row whose shown title equals pendingSelection[0].
                    if( Target != null) {
                        if( Target.ProductId == product.ProductID) {
                            listGrid.CurrentCell = listGrid[0, rowIndex];
                        }
                    } else if( pendingSelection != null && pendingSelection[0].Equals( listGrid[listNameColumn.Index, rowIndex].Value)) {
                        listGrid.CurrentCell = listGrid[0, rowIndex];
                    }
                }
                loaded = true;
                products.Dispose();
            } else {
                query = ResourceStrings.ResolveString(-1285318105);
            }
            // Generic path for views 0 and 2: query column 0 becomes the row's int tag and column
            // 1 its shown name.
            if( !loaded) {
                clsConnection.FillTableFromQuery(table, query);
                foreach( DataRow row in table.Rows) {
                    rowIndex = listGrid.Rows.Add();
                    listGrid.Rows[rowIndex].Tag = row[0];
                    listGrid[listNameColumn.Index, rowIndex].Value = row[1].ToString();
                    if( pendingSelection != null && pendingSelection[0].Equals( row[1])) {
                        listGrid.CurrentCell = listGrid[0, rowIndex];
                    }
                }
            }
            // In the author and book views, agreements that are not tied to a book and author
            // (IsSpecified=0) have no owner. They are appended as their own rows tagged with the
            // solvoliaRoyaltyRow.
            if( viewCombo.SelectedIndex == 0 || viewCombo.SelectedIndex == 1) {
                PublishingDataSet.RoyaltyTable royalties = new PublishingDataSet.RoyaltyTable();
                query = "SELECT [RoyaltyID],[Description] FROM solvoliaRoyalty WHERE IsSpecified=0 ORDER BY [Description]";
                clsConnection.FillTableFromQuery(royalties, query);
                foreach( PublishingDataSet.solvoliaRoyaltyRow royalty in royalties.Rows) {
                    rowIndex = listGrid.Rows.Add();
                    listGrid.Rows[rowIndex].Tag = royalty;
                    listGrid[0, rowIndex].Value = royalty.Description;
                }
            }
            // Sorting after every row is added, including the appended non-specified agreements,
            // mixes all rows alphabetically. Tags move with their rows, so ids stay paired with
            // their names.
            listGrid.Sort( listGrid.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            table.Dispose();
        }
        finally {
            this.isRefreshing = wasRefreshing;
        }
    }
    /// <summary>
    /// Reads one value from the book/agreement association table for the given product and
    /// agreement, converted to double. It returns 0 when no row matches.
    /// </summary>
    internal static double GetStoredRate(int productId, int royaltyId) {
        string query = "SELECT BookID FROM solvoliaBookRoyaltyAssociation WHERE [ProductID]=" + productId.ToString() + " AND [RoyaltyID]=" + royaltyId.ToString();
        double rate = Convert.ToDouble( DatabaseHelper.ExecuteScalarOrDefault(query, 0));
        return rate;
    }
    /// <summary>
    /// The total stored for the agreement in solvoliaFixedRoyalty, or 0 when none is stored.
    /// </summary>
    internal static double GetStoredAmount(int royaltyId) {
        string query = "SELECT [Royalty] FROM solvoliaFixedRoyalty WHERE [ID]=" + royaltyId.ToString();
        double amount = Convert.ToDouble( DatabaseHelper.ExecuteScalarOrDefault(query, 0));
        return amount;
    }
    /// <summary>
    /// Same pattern as GetStoredAmount, with the query text held in resources around the agreement
    /// id; it returns 0 when nothing is stored.
    /// </summary>
    internal static double GetStoredVolume(int royaltyId) {
        string query = ResourceStrings.ResolveString(-1285315353) + royaltyId.ToString() + ResourceStrings.ResolveString(-1285314576);
        double volume = Convert.ToDouble( DatabaseHelper.ExecuteScalarOrDefault(query, 0));
        return volume;
    }
    /// <summary>
    /// Fills one summary row from the RoyaltyContract in its tag. The number cell is editable only
    /// while the agreement is unsaved (row state Added). The percent cell is editable only for
    /// calculation method 1, because methods 2 and 3 show a label instead of a number. The amount
    /// and volume cells come from stored totals and are always read-only. With addToSelector, the
    /// linked text is also appended to royaltySelector, which keeps selector items in grid-row
    /// order; callers that refresh existing rows pass false.
    /// </summary>
    private void FillRoyaltyRow(int rowIndex, bool addToSelector) {
        DataGridViewCell cell;
        RoyaltyContract item = (RoyaltyContract) royaltyGrid.Rows[rowIndex].Tag;
        bool isNew = item.Royalty.RowState == DataRowState.Added;
        cell = royaltyGrid[numberColumn.Index, rowIndex];
        cell.Value = item.Royalty.RoyaltyNumber;
        UiHelper.SetCellReadOnly(cell, !isNew);
        cell = royaltyGrid[percentColumn.Index, rowIndex];
        if( item.Royalty.CalculationMethod == 2) {
            cell.Value = ResourceStrings.ResolveString(-1285314617);
        } else if( item.Royalty.CalculationMethod == 3) {
            cell.Value = ResourceStrings.ResolveString(-1285314635);
        } else {
            cell.Value = UiHelper.FormatPercent( item.Royalty.CalculationPercent, true);
        }
        UiHelper.SetCellReadOnly(cell, !( item.Royalty.CalculationMethod == 1));
        cell = royaltyGrid[amountColumn.Index, rowIndex];
        cell.Value = UiHelper.FormatCurrency( GetStoredAmount( item.Royalty.RoyaltyID), true);
        UiHelper.SetCellReadOnly(cell, true);
        cell = royaltyGrid[volumeColumn.Index, rowIndex];
        cell.Value = UiHelper.FormatNumber( ( object) GetStoredVolume( item.Royalty.RoyaltyID), false);
        UiHelper.SetCellReadOnly(royaltyGrid[volumeColumn.Index, rowIndex], true);
        cell = royaltyGrid[descriptionColumn.Index, rowIndex];
        cell.Value = item.Royalty.Description;
        cell = royaltyGrid[linkedColumn.Index, rowIndex];
        if( addToSelector) {
            // The linked column shows the other side of the grouping: the book title in the author
            // view, the author name in the book view, and the description in the agreement view.
            switch( viewCombo.SelectedIndex) {
             case 0:
                string title = item.ProductInfo == null ? string.Empty : ProductEditor.DecorateTitle( item.ProductInfo.Title, item.ProductInfo, true, null);
                royaltySelector.Items.Add( title);
                cell.Value = title;
                break;
             case 1:
                royaltySelector.Items.Add( item.Contacts == null ? string.Empty : item.Contacts.Name);
                cell.Value = item.Contacts == null ? string.Empty : item.Contacts.Name;
                break;
             case 2:
                royaltySelector.Items.Add( item.Royalty.Description);
                cell.Value = item.Royalty.Description;
                break;
            }
        }
        // In Target mode 1 the row whose author matches becomes current. Otherwise a pending view
        // switch picks the row whose linked text equals pendingSelection[1]. For example, clicking
        // "Book B" on author "Author A"'s row stores {"Book B", "Author A"}. In the book view,
        // LoadListGrid then selects the list row "Book B", and this check selects the row linked
        // to "Author A".
        if(( Target != null) && ( Target.Mode == 1)){
            if( Target.AuthorId == item.Royalty.AuthorID) {
                royaltyGrid.CurrentCell = royaltyGrid[1, rowIndex];
                royaltySelector.SelectedIndex = rowIndex;
            }
        } else if(( pendingSelection != null) && cell.Value.Equals( pendingSelection[1])){
            royaltyGrid.CurrentCell = royaltyGrid[1, rowIndex];
            royaltySelector.SelectedIndex = rowIndex;
        }
    }
    #endregion Left_Grid_Routines

    #region Right_Grid_Routines

    /// <summary>
    /// Works in two stages. If the current list row differs from the row recorded in
    /// royaltySelector.Tag, the selector and summary grid are rebuilt from GetRowItems in list
    /// order, and the first agreement is selected unless another was matched. Then the agreement at
    /// the selector index fills the details tab and the accrued grid. The flag is always left false
    /// on exit rather than restored to an earlier value.
    /// </summary>
    private void ShowSelection() {
        if( isRefreshing) {
            return;
        }
        if( listGrid.CurrentCell == null) {
            return;
        }
        try {
            isRefreshing = true;
            UpdateEmptyState();
            // This first call turns an int tag into the cached list before the loop below reads
            // it; the later call returns that same list.
            GetSelectedItems();
            PublishingDataSet.solvoliaRoyaltyRow royalty;
            PublishingDataSet.solvoliaProductInfoRow product;
            ContactModel author;
            int shownRow = -1;
            if( royaltySelector.Tag is int) {
                shownRow = ( int) royaltySelector.Tag;
            }
            if( listGrid.CurrentCell.RowIndex != shownRow) {
                royaltySelector.Items.Clear();
                royaltyGrid.Rows.Clear();
                if( viewCombo.SelectedIndex == 0) {
                    linkedColumn.HeaderText = ResourceStrings.ResolveString(-1285314647);
                } else if( viewCombo.SelectedIndex == 1) {
                    linkedColumn.HeaderText = ResourceStrings.ResolveString(-1285314661);
                } else {
                    linkedColumn.HeaderText = ResourceStrings.ResolveString(-1285314682);
                }
                int rowIndex;
                foreach( RoyaltyContract item in GetSelectedItems()) {
                    rowIndex = royaltyGrid.Rows.Add();
                    royaltyGrid.Rows[rowIndex].Tag = item;
                    FillRoyaltyRow( rowIndex, true);
                }
                // Falls back to the first agreement when neither Target nor pendingSelection chose
                // a row.
                if(( royaltySelector.SelectedIndex == -1) && ( royaltySelector.Items.Count > 0)) {
                    royaltySelector.SelectedIndex = 0;
                }
            }
            // Records which list row the grid now represents, so the next call with the same row
            // skips the rebuild.
            royaltySelector.Tag = listGrid.CurrentCell.RowIndex;
            if( royaltyGrid.CurrentCell != null) {
                string description = royaltyGrid[descriptionColumn.Index, royaltyGrid.CurrentCell.RowIndex].Value.ToString();
                // The details tab caption follows the description, or reads "Royalty" while the
                // description is empty.
                detailsTab.Text = description.Length == 0 ? "Royalty" : description;

                RoyaltyContract selected = GetSelectedItem();
                royalty = selected.Royalty;
                author = selected.GetAuthor();
                product = selected.ProductInfo;

                descriptionTextBox.Text = royalty.Description;
                revisionLabel.Text = royalty.Revision.ToString();
                royaltyNumberTextBox.Text = royalty.RoyaltyNumber;
                // The number can be typed only before the first save. For saved agreements,
                // TrySetRoyaltyNumber accepts only the number they already have.
                royaltyNumberTextBox.Enabled = GetSelectedItem().Royalty.RowState == DataRowState.Added;
                specifiedCheck.Checked = royalty.IsSpecified;
                bookAuthorGroup.Enabled = royalty.IsSpecified;
                retailPriceTextBox.Text = ( product == null || product.IsRetailPriceNull())? string.Empty : UiHelper.FormatCurrency( product.RetailPrice, true);
                isbnTextBox.Text = selected.Isbn == null? string.Empty : selected.Isbn.ISBN;
                playLengthLabel.Text = ( product == null || product.IsPlayLengthNull())? "(000 minutes)" : ResourceStrings.ResolveString(-1285314716) + product.PlayLength + ResourceStrings.ResolveString(-1285314708);
                minimumRoyaltyTextBox.Text = UiHelper.FormatNumber( GetSelectedItem().Royalty.MiniumRoyalty, true);
                // LoadAuthors must run before LoadBooks, which reads the author combo's selection,
                // and before LoadAccruedRoyalties, which looks up author names in Data's contacts.
                LoadAuthors( author != null ? author.GetContactId(): -1);
                LoadBooks( product == null? -1: product.ProductID);
                authorAddressTextBox.Text = author != null? author.FormatAddress( -1, true): string.Empty;
                if( royalty.WhenCalculated == 1) {
                    calculatedOption1Radio.Checked = true;
                } else {
                    calculatedOption2Radio.Checked = true;
                }
                noRoyaltyToAuthorCheck.Checked = royalty.NoRoyaltyOnSalesToAuthor;
                startDatePicker.Value = royalty.StartDate;
                // DateTime.MaxValue, the default end date set by InitializeRoyaltyDefaults, is
                // shown as the end-date combo's first item. EndDateCombo_Validating maps item 0
                // back to MaxValue. Comparing short date strings ignores the time part of
                // MaxValue.
                if( royalty.EndDate.ToShortDateString() == DateTime.MaxValue.ToShortDateString()) {
                    endDateCombo.Text = endDateCombo.Items[0].ToString();
                    endDateCombo.SelectedIndex = 0;
                } else {
                    endDateCombo.Text = royalty.EndDate.ToShortDateString();
                }
                // AmountPerUnit values 1, 2 and 3 check the first three options; any other value
                // checks the fourth.
                if( royalty.AmountPerUnit == 1) {
                    amountOption1Radio.Checked = true;
                } else if( royalty.AmountPerUnit == 2) {
                    amountOption2Radio.Checked = true;
                } else if( royalty.AmountPerUnit == 3) {
                    fixedAmountRadio.Checked = true;
                } else {
                    amountOption4Radio.Checked = true;
                }
                fixedAmountTextBox.Text = UiHelper.DoubleToCurrencyString( royalty.FixedAmount, true, true);
                lessCreditCardCheck.Checked = royalty.LessCreditCard;
                lessCommissionsCheck.Checked = royalty.LessSalesCommissions;
                lessOtherCheck.Checked = royalty.LessOther;
                lessOtherAmountTextBox.Text = UiHelper.DoubleToCurrencyString( royalty.LessOtherAmount, true, true);
                // Method 1 enables the percent box, method 2 the break-points button, and any
                // other value the sales-channels button. ApplyCalculationMethod uses the same
                // mapping when the user switches.
                if( royalty.CalculationMethod == 1) {
                    percentRadio.Checked = true;
                    percentTextBox.Enabled = true;
                    breakPointsButton.Enabled = false;
                    salesChannelsButton.Enabled = false;
                } else if( royalty.CalculationMethod == 2) {
                    breakPointsRadio.Checked = true;
                    breakPointsButton.Enabled = true;
                    percentTextBox.Enabled = false;
                    salesChannelsButton.Enabled = false;
                } else {
                    salesChannelRadio.Checked = true;
                    salesChannelsButton.Enabled = true;
                    percentTextBox.Enabled = false;
                    breakPointsButton.Enabled = false;
                }
                percentTextBox.Text = UiHelper.FormatPercent( royalty.CalculationPercent, true);
                previousVolumeTextBox.Text = UiHelper.FormatNumber( royalty.PreviousVolume, false);
                volumeTextBox.Text = UiHelper.FormatNumber( GetStoredVolume( royalty.RoyaltyID), false);
                amountTextBox.Text = UiHelper.FormatCurrency( GetStoredAmount( royalty.RoyaltyID), true);
                ShowAssociatedBookCount( royalty);
                afterFeesCheck.Checked = royalty.AfterFees;
                LoadAccruedRoyalties();
                // Once accrued rows exist for the agreement, author and book are locked. The book
                // combo also needs an author to be chosen.
                authorCombo.Enabled =( accruedGrid.Rows.Count == 0);
                bookCombo.Enabled =( accruedGrid.Rows.Count == 0) &&!( authorCombo.SelectedIndex < 0);
                fixedAmountTextBox.Enabled = fixedAmountRadio.Checked;
                lessOtherAmountTextBox.Enabled = lessOtherCheck.Checked;
                // Runs last because it may disable buttons that the method branch above enabled.
                UpdateSpecifiedState();
            }
        }
        finally {
            isRefreshing = false;
        }
    }
    /// <summary>
    /// Counts the association rows for the agreement. An unsaved agreement has no stored rows, so
    /// the query is skipped and the link shows 0.
    /// </summary>
    private void ShowAssociatedBookCount( PublishingDataSet.solvoliaRoyaltyRow royalty) {
        int count = 0;
        if( royalty.RowState != DataRowState.Added) {
            string query = "SELECT Count(BookID) FROM solvoliaBookRoyaltyAssociation WHERE [RoyaltyID]=" + royalty.RoyaltyID.ToString();
            count = Convert.ToInt32( DatabaseHelper.ExecuteScalarOrDefault(query, 0));
        }
        associatedBooksLink.Text = "Associated books (" + count.ToString() + ")";
    }
    /// <summary>
    /// Reads the accrued rows of the selected agreement, ordered by author and then order, into a
    /// fresh dataset on each call. It writes one read-only grid row per accrued row.
    /// </summary>
    private void LoadAccruedRoyalties() {
        PublishingDataSet accruedData = new PublishingDataSet();
        PublishingDataSet.solvoliaOrderRow order;
        int rowIndex;
        string query;
        query = "SELECT * FROM solvoliaRoyaltiesAccrued WHERE RoyaltyID=" + GetSelectedItem().Royalty.RoyaltyID.ToString() + " ORDER BY AuthorID,OrderID";
        clsConnection.FillTableFromQuery( accruedData.GetRoyaltyAccrued(), query);
        accruedGrid.Rows.Clear();
        foreach ( PublishingDataSet.solvoliaRoyaltiesAccruedRow accrued in accruedData.GetRoyaltyAccrued()) {
            rowIndex = accruedGrid.Rows.Add();
            order = null;
            // Orders are looked up in the local table first and fetched one at a time only on a
            // miss, so an order shared by several accrued rows is queried once.
            order = accruedData.GetOrder().FindById(accrued.OrderID);
            if( order == null) {
                query = "SELECT * FROM solvoliaOrders WHERE OrderID=" + accrued.OrderID.ToString();
                clsConnection.FillTableFromQuery( accruedData.GetOrder(), query);
                order = accruedData.GetOrder().FindById(accrued.OrderID);
            }
            // Orders not found and orders of type 2 show "n/a" instead of an order number.
            if( order != null && order.OrderType != 2) {
                accruedGrid[orderColumn.Index, rowIndex].Value = order.OrderNumber;
            } else {
                accruedGrid[orderColumn.Index, rowIndex].Value = "n/a";
            }
            // The author name comes from Data's contacts, which LoadAuthors filled with
            // author-type contacts; ShowSelection calls LoadAuthors before this method.
            accruedGrid[authorColumn.Index, rowIndex].Value = Data.GetContacts().FindByContactsId( accrued.AuthorID).Name;
            string titleQuery = "SELECT Title FROM solvoliaProductInfo WHERE ProductID=" + accrued.ProductID.ToString();
            accruedGrid[titleColumn.Index, rowIndex].Value = DatabaseHelper.ExecuteScalarOrDefault(titleQuery, string.Empty);
            accruedGrid[dateColumn.Index, rowIndex].Value = accrued.AccrueDate.ToShortDateString();
            accruedGrid[lowVolumeColumn.Index, rowIndex].Value = UiHelper.FormatNumber( accrued.LowVolume, false);
            // double.MaxValue marks a band with no upper limit and is shown as "Unlimited".
            accruedGrid[highVolumeColumn.Index, rowIndex].Value = accrued.HighVolume == double.MaxValue? "Unlimited": UiHelper.FormatNumber( accrued.HighVolume, false);
            accruedGrid[lowDiscountColumn.Index, rowIndex].Value = UiHelper.FormatPercent( accrued.LowDiscount, true);
            accruedGrid[highDiscountColumn.Index, rowIndex].Value = UiHelper.FormatPercent( accrued.HighDiscount, true);
            accruedGrid[quantityColumn.Index, rowIndex].Value = UiHelper.FormatNumber( accrued.Quantity, false);
            accruedGrid[grossColumn.Index, rowIndex].Value = UiHelper.FormatCurrency( accrued.Gross, true);
            accruedGrid[lessDiscountColumn.Index, rowIndex].Value = UiHelper.FormatCurrency( accrued.LessDiscount, true);
            accruedGrid[lessCardFeesColumn.Index, rowIndex].Value = UiHelper.FormatCurrency( accrued.LessCCFees, true);
            accruedGrid[lessCommissionsColumn.Index, rowIndex].Value = UiHelper.FormatCurrency( accrued.LessSalesCommissions, true);
            accruedGrid[lessOtherColumn.Index, rowIndex].Value = UiHelper.FormatCurrency( accrued.LessOther, true);
            accruedGrid[netAmountColumn.Index, rowIndex].Value = UiHelper.FormatCurrency( accrued.NetAmount, true);
            accruedGrid[accruedPercentColumn.Index, rowIndex].Value = UiHelper.FormatPercent( accrued.AccruedPercent, true);
            accruedGrid[accruedAmountColumn.Index, rowIndex].Value = UiHelper.DoubleToCurrencyString( accrued.Amount, true, true);
            foreach( DataGridViewCell cell in accruedGrid.Rows[rowIndex].Cells) {
                UiHelper.SetCellReadOnly( cell, true);
            }
        }
    }
    /// <summary>
    /// Filters the dataset's break-point table to one agreement with DataTable.Select and casts the
    /// result to typed rows; the sort expression is passed through as written.
    /// </summary>
    internal static PublishingDataSet.solvoliaRoyaltyBreakPointsRow[] SelectBreakPoints( int royaltyId, PublishingDataSet data) {
        PublishingDataSet.solvoliaRoyaltyBreakPointsRow[] breakPoints = ( PublishingDataSet.solvoliaRoyaltyBreakPointsRow[]) data.GetRoyaltyBreakPoints().Select( "RoyaltyID=" + royaltyId.ToString(), "ngSubQuery DESC");
        return breakPoints;
    }
    /// <summary>
    /// Turns a list row into its agreements. On first access, an int tag is resolved by a query for
    /// the current view and replaced by the resulting list, so later calls return the same objects
    /// and keep their edits. A solvoliaRoyaltyRow tag gives a new single-item list on every call and is
    /// not cached.
    /// </summary>
    internal List<RoyaltyContract> GetRowItems( int rowIndex) {
        string query;
        DataTable table;
        object tag = listGrid.Rows[rowIndex].Tag;
        List<RoyaltyContract> items = null;
        if( tag is int) {
            table = new DataTable();
            if( viewCombo.SelectedIndex == 0) {
                int authorId = Convert.ToInt32( tag);
                query = ResourceStrings.ResolveString(-1285316186) + authorId.ToString() + ResourceStrings.ResolveString(-1285316358);
            } else if( viewCombo.SelectedIndex == 1) {
                int productId = Convert.ToInt32( tag);
                query = ResourceStrings.ResolveString(-1285316413) + productId.ToString() + ResourceStrings.ResolveString(-1285316568);
            } else {
                int royaltyId = Convert.ToInt32( tag);
                query = "SELECT [RoyaltyID] FROM solvoliaRoyalty WHERE RoyaltyID=" + royaltyId.ToString();
            }
            clsConnection.FillTableFromQuery( table, query);
            items = new List<RoyaltyContract>( table.Rows.Count);
            foreach( DataRow row in table.Rows) {
                items.Add( new RoyaltyContract( (int)row[0]));
            }
            listGrid.Rows[rowIndex].Tag = items;
        } else if( tag is PublishingDataSet.solvoliaRoyaltyRow){
            List<RoyaltyContract> single;
            single = new List<RoyaltyContract>();
            single.Add( new RoyaltyContract( ( tag as PublishingDataSet.solvoliaRoyaltyRow).RoyaltyID));
            items = single;
        } else {
            items = ( List<RoyaltyContract>) tag;
        }
        return items;
    }
    /// <summary>
    /// Returns null when the list has no current cell. Otherwise it goes through GetRowItems, which
    /// may run a query and replace the row's tag on first use.
    /// </summary>
    internal List<RoyaltyContract> GetSelectedItems() {
        List<RoyaltyContract> items = null;
        if( listGrid.CurrentCell != null) {
            items = GetRowItems( listGrid.CurrentCell.RowIndex);
        }
        return items;
    }
    /// <summary>
    /// The selector index is also the position in the list, which holds because ShowSelection
    /// builds the selector in list order. The method returns null when nothing is selected, so
    /// callers that use the result without a check need an agreement to be shown.
    /// </summary>
    internal RoyaltyContract GetSelectedItem() {
        int index = royaltySelector.SelectedIndex;
        if( index == -1) {
            return null;
        }
        List<RoyaltyContract> items = GetSelectedItems();
        return items[index];
    }
    /// <summary>
    /// Both radios in the group raise this event when the choice moves. Option 1 checked stores 1,
    /// and anything else stores 2.
    /// </summary>
    private void WhenCalculated_CheckedChanged( object sender, EventArgs e) {
        MarkDirty();
        if( calculatedOption1Radio.Checked) {
            GetSelectedItem().Royalty.WhenCalculated = 1;
        } else {
            GetSelectedItem().Royalty.WhenCalculated = 2;
        }
    }
    #endregion Right_Grid_Routines

    #region Specs
    /// <summary>
    /// Maps the checked radio to CalculationMethod 1, 2 or 3 and enables the matching input. It
    /// then redraws the percent cell of the summary row at the selector index, which is the same
    /// row as the selected agreement. It is skipped while refreshing, so ShowSelection setting the
    /// radios does not write back into the agreement.
    /// </summary>
    private void ApplyCalculationMethod() {
        if( isRefreshing) {
            return;
        }
        if( percentRadio.Checked) {
            GetSelectedItem().Royalty.CalculationMethod = 1;
            percentTextBox.Enabled = true;
            breakPointsButton.Enabled = false;
            salesChannelsButton.Enabled = false;
        } else if( breakPointsRadio.Checked) {
            GetSelectedItem().Royalty.CalculationMethod = 2;
            percentTextBox.Enabled = false;
            breakPointsButton.Enabled = true;
            salesChannelsButton.Enabled = false;
        } else {
            GetSelectedItem().Royalty.CalculationMethod = 3;
            percentTextBox.Enabled = false;
            breakPointsButton.Enabled = false;
            salesChannelsButton.Enabled = true;
        }
        int index = royaltySelector.SelectedIndex;
        RoyaltyContract item = ( RoyaltyContract) royaltyGrid.Rows[index].Tag;
        DataGridViewCell cell;
        cell = royaltyGrid[percentColumn.Index, index];
        if( item.Royalty.CalculationMethod == 2) {
            cell.Value = ResourceStrings.ResolveString(-1285314617);
        } else if( item.Royalty.CalculationMethod == 3) {
            cell.Value = ResourceStrings.ResolveString(-1285315710);
        } else {
            cell.Value = UiHelper.FormatPercent( item.Royalty.CalculationPercent, true);
        }
        UiHelper.SetCellReadOnly(cell, !( item.Royalty.CalculationMethod == 1));
    }
    /// <summary>
    /// With unsaved changes it tries to save first. The form closes only if the save disabled the
    /// Save button, so a failed, refused or rolled-back save keeps the form open.
    /// </summary>
    private void CloseButton_Click(object sender, EventArgs e) {
        if( saveButton.Enabled) {
            SaveButton_Click( sender, e);
        }
        if( !saveButton.Enabled) {
            Close();
        }
    }
    #endregion Specs

    #region Objects
    /// <summary>
    /// Builds "author title" and appends the first free counter when that text is already stored.
    /// Example: if "A T" exists, the loop tries "A T 1" and counter becomes 2; if "A T 1" is free
    /// the loop ends, and --counter gives 1, so the result is "A T 1". Quotes are doubled only in
    /// the query text; the stored description keeps the original characters.
    /// </summary>
    internal static void BuildUniqueDescription( PublishingDataSet.solvoliaRoyaltyRow royalty, string authorName, string title) { //set "book + author" combo by default
        string baseName = ( authorName + " " + title).Replace( "'", "''");
        string candidate = baseName;
        string query = "SELECT [Description] FROM solvoliaRoyalty WHERE [Description]='" + candidate + "'";
        bool exists = false;
        int counter = 1;
        while( DatabaseHelper.ExecuteScalarOrDefault( query, string.Empty).ToString().Length != 0) {
            exists = true;
            candidate = baseName + " " + counter.ToString();
            query = "SELECT [Description] FROM solvoliaRoyalty WHERE [Description]='" + candidate + "'";
            counter++;
        }
        if( exists) {
            royalty.Description =  authorName + " " + title + " " +( --counter).ToString();
        } else {
            royalty.Description = authorName + " " + title;
        }
    }
    /// <summary>
    /// Saves every changed agreement of the current list row in one transaction begun here. Any
    /// exception, including the validation throws below, rolls it back and shows the message. After
    /// commit, each saved agreement is recalculated and editing ends. When one of them was new, the
    /// list is reloaded so it appears under its owner.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e) {
        string updatedNames = string.Empty;
        bool hasNewRoyalty = false;
        clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
        PublishingDataSet.solvoliaRoyaltyRow newRoyalty = null;
        try {
            List<RoyaltyContract> saved = new List<RoyaltyContract>();
            foreach( RoyaltyContract item in GetSelectedItems()) {
                if( item.HasChanges()) {
                    // A specified agreement needs both its book and its author loaded before it
                    // can be saved.
                    if( item.Royalty.IsSpecified){
                        if(( item.ProductInfo == null) || ( item.Contacts == null)){
                            throw( new Exception( "A book and author must be specified."));
                        }
                    }
                    // An empty description is generated from author and title for specified
                    // agreements. Non-specified agreements are rejected with a message instead.
                    if( item.Royalty.Description.Length == 0) {
                        if( item.Royalty.IsSpecified) {
                            BuildUniqueDescription( item.Royalty, item.Contacts.Name, item.ProductInfo.Title);
                        } else if( item.Royalty.Description.Trim().Length == 0) {
                            throw new Exception( "Specify a description.");
                        }
                    }
                    // The new row is noted before Save, because Save may change its row state.
                    if( item.Royalty.RowState == DataRowState.Added) {
                        hasNewRoyalty = true;
                        newRoyalty = item.Royalty;
                    }
                    item.Save();
                    // Agreements whose row is not in the Added state after Save are named in the
                    // confirmation below.
                    if( item.Royalty.RowState != DataRowState.Added) {
                        if( updatedNames.Length == 0) {
                            updatedNames += item.Royalty.Description;
                        } else {
                            updatedNames = updatedNames + ", " + item.Royalty.Description;
                        }
                    }
                    saved.Add( item);
                }
            }
            if( saved.Count > 0) {
                // Read-only users get an error. Rows already written in this transaction are
                // rolled back, and the form stays in editing state.
                if( MainForm.userRole == AccessLevel.ReadOnly) {
                    string message = "Database access is limited to royalty." + Environment.NewLine + "You do not have edit rights.";
                    UiHelper.ShowError( message);
                    clsConnection.RollbackTransaction();
                    return;
                } else if( updatedNames.Length > 0) {
                    // Trim removes only leading and trailing commas; the separators between names
                    // stay.
                    updatedNames = updatedNames.Trim( new char[]{ ','});
                    string message = "Occurrences of " + updatedNames + " will be updated." + Environment.NewLine;
                    message += "Continue with updating records?";
                    if( System.Windows.Forms.DialogResult.No == UiHelper.ShowQuestion( message, MessageBoxButtons.YesNo)) {
                        clsConnection.RollbackTransaction();
                        return;
                    }
                }
            }
            // Commit comes before ProcessRoyalty so recalculation works on the saved rows. The
            // refreshed views then read the newly stored totals.
            clsConnection.CommitTransaction();
            saveButton.Enabled = false;
            foreach( RoyaltyContract item in saved) {
                ProcessRoyalty( item);
            }
            EndEditing();
            // For a new agreement, LoadListGrid rebuilds the list with fresh int tags and
            // SelectRoyalty finds its row. Otherwise only the details and the existing summary
            // rows are refreshed in place.
            if( hasNewRoyalty) {
                LoadListGrid();
                SelectRoyalty( newRoyalty);
            } else {
                ShowSelection();
                foreach( DataGridViewRow row in royaltyGrid.Rows) {
                    FillRoyaltyRow( row.Index, false);
                }
            }
            RefreshDescriptions();
        } catch( Exception ex) {
            clsConnection.RollbackTransaction();
            UiHelper.ShowError( ex.Message);
        }
    }
    /// <summary>
    /// In view 2 the list text is the description itself, so the list cell is updated. In views 0
    /// and 1, column 1 (description) of every summary row is updated instead. The tab caption
    /// follows the current row.
    /// </summary>
    private void RefreshDescriptions() {  //updates left grid display
        RoyaltyContract item;
        if( viewCombo.SelectedIndex == 2) {
            item = ( RoyaltyContract)royaltyGrid.CurrentRow.Tag;
            listGrid.CurrentCell.Value = item.Royalty.Description;
            detailsTab.Text = item.Royalty.Description;
        } else {
            foreach( DataGridViewRow row in royaltyGrid.Rows) {
                item = ( RoyaltyContract)row.Tag;
                royaltyGrid[1, row.Index].Value = item.Royalty.Description;
                if( royaltyGrid.CurrentRow.Index == row.Index) {
                    detailsTab.Text = item.Royalty.Description;
                }
            }
        }
    }
    /// <summary>
    /// Finds the list row for the agreement by the kind of tag. An int id is compared with the
    /// author, product or agreement id according to the view. A bare royalty row is compared by
    /// agreement id, and a cached list by its first item. Clearing royaltySelector.Tag afterwards
    /// makes ShowSelection rebuild the grid for that row.
    /// </summary>
    private void SelectRoyalty( PublishingDataSet.solvoliaRoyaltyRow royalty) { //moves to record added to show update
        object tag;
        List<RoyaltyContract> items;
        foreach( DataGridViewRow row in listGrid.Rows) {
            tag = row.Tag;
            if( tag is int) {
                int id = ( int) tag;
                if( viewCombo.SelectedIndex == 0) {
                    if( id != royalty.AuthorID) {
                        continue;
                    }
                    listGrid.CurrentCell = listGrid[0, row.Index];
                    break;
                } else if( viewCombo.SelectedIndex == 1) {
                    if( id != royalty.ProductID) {
                        continue;
                    }
                    listGrid.CurrentCell = listGrid[0, row.Index];
                    break;
                } else {
                    if( id != royalty.RoyaltyID ) {
                        continue;
                    }
                    listGrid.CurrentCell = listGrid[0, row.Index];
                    break;
                }
            } else{
                if( tag is PublishingDataSet.solvoliaRoyaltyRow) {
                    if( royalty.RoyaltyID != ( tag as PublishingDataSet.solvoliaRoyaltyRow).RoyaltyID) {
                        continue;
                    }
                    listGrid.CurrentCell = listGrid[0, row.Index];
                    break;
                }else{
                    items = ( List<RoyaltyContract>) tag;
                    if( items.Count > 0) {
                        if( viewCombo.SelectedIndex == 0) {
                            if( items[0].Royalty.AuthorID != royalty.AuthorID) {
                                continue;
                            }
                            listGrid.CurrentCell = listGrid[0, row.Index];
                            break;
                        } else if( viewCombo.SelectedIndex == 1) {
                            if( items[0].Royalty.ProductID != royalty.ProductID) {
                                continue;
                            }
                            listGrid.CurrentCell = listGrid[0, row.Index];
                            break;
                        } else if( items[0].Royalty.RoyaltyID == royalty.RoyaltyID) {
                            listGrid.CurrentCell = listGrid[0, row.Index];
                            break;
                        }
                    }
                }
            }
        }
        royaltySelector.Tag = null;
        ShowSelection();
    }
    /// <summary>
    /// Creates a RoyaltyContract with id -1. In views 0 and 1, when the current row's agreements
    /// are specified, the new one joins that row and takes the first agreement's author (and, in
    /// the book view, its product). Otherwise it gets its own list row named "Unnamed", loading
    /// Target's author and product when a Target is set.
    /// </summary>
    private void NewButton_Click(object sender, EventArgs e) {
        bool addToCurrent = false;
        isRefreshing = true;
        RoyaltyContract newItem = new RoyaltyContract( -1);
        PublishingDataSet.solvoliaRoyaltyRow newRow = newItem.Royalty;
        DataGridViewRow listRow = listGrid.CurrentRow;
        List<RoyaltyContract> items = GetSelectedItems();
        bool specified;
        // With no current list row, items is null and the new agreement is treated as specified.
        if( items != null && items.Count > 0) {
            specified = items[0].Royalty.IsSpecified;
        } else {
            specified = true;
        }
        if( specified && ( viewCombo.SelectedIndex == 0 || viewCombo.SelectedIndex == 1)) {
            royaltySelector.Items.Add( "Unnamed");
            // The selector item is added last, matching the new agreement's place at the end of
            // the list, as GetSelectedItem requires.
            royaltySelector.SelectedIndex = royaltySelector.Items.Count - 1;
            if( items == null) {
                addToCurrent = false;
                items = new List<RoyaltyContract>();
                items.Add( newItem);
            } else {
                addToCurrent = true;
                items.Add( newItem);
                if( viewCombo.SelectedIndex == 0) {
                    newItem.LoadAuthor( items[0].Royalty.AuthorID);
                } else if( viewCombo.SelectedIndex == 1) {
                    newItem.LoadAuthor( items[0].Royalty.AuthorID);
                    newItem.LoadProduct( items[0].Royalty.ProductID);
                }
            }
        } else {
            items = new List<RoyaltyContract>();
            items.Add( newItem);
            if( Target != null) {
                newItem.LoadAuthor( Target.AuthorId);
                newItem.LoadProduct( Target.ProductId);
            }
            addToCurrent = false;
        }
        if( addToCurrent) {
            // The grid row is added by hand here because royaltySelector.Tag still matches the
            // current list row, so ShowSelection will not rebuild the grid.
            DataGridViewRow royaltyRow = royaltyGrid.Rows[royaltyGrid.Rows.Add()];
            royaltyRow.Tag = newItem;
            royaltyGrid.CurrentCell = royaltyGrid[royaltyGrid.CurrentCell.ColumnIndex, royaltyRow.Index];
            royaltyGrid[descriptionColumn.Index, royaltyGrid.CurrentCell.RowIndex].Value = "Royalty";
        } else {
            listRow = listGrid.Rows[listGrid.Rows.Add()];
            listRow.Tag = items;
            listRow.Cells[listNameColumn.Index].Value = "Unnamed";
            listGrid.CurrentCell = listGrid[0, listRow.Index];
            royaltySelector.Items.Clear();
            // -1 never equals a real row index, so ShowSelection rebuilds the selector and grid
            // for the new list row.
            royaltySelector.Tag = -1;
        }
        // The flag is cleared before ShowSelection, which returns at once otherwise. MarkDirty
        // comes last so it is not ignored.
        isRefreshing = false;
        ShowSelection();
        detailTabs.SelectedTab = detailsTab;
        MarkDirty();
    }
    /// <summary>
    /// Asks the database, through a query held in resources, whether the agreement is in use; a
    /// non-empty result means it is. In that case a stored setting, true when absent, decides
    /// between confirming the deletion and refusing it. An agreement not in use gets a plain
    /// confirmation.
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e) {
        if( listGrid.CurrentCell != null) {
            PublishingDataSet.solvoliaRoyaltyRow royalty;
            RoyaltyContract item = GetSelectedItem();
            royalty = item.Royalty;
            string query = ResourceStrings.ResolveString(-1285313156) + royalty.RoyaltyID.ToString() + ResourceStrings.ResolveString(-1285313295);
            object usage = DatabaseHelper.ExecuteScalarOrNull( query);
            bool allowDelete;
            if( !UiHelper.IsNullOrEmpty( usage)) {
                allowDelete = Convert.ToBoolean( DatabaseHelper.ExecuteScalarOrDefault( "SELECT Value FROM solvoliaSettings WHERE Field='rOptionsRYNavDelQuestion'", true));
                if( allowDelete) {
                    if( System.Windows.Forms.DialogResult.No == UiHelper.ShowQuestion( "This royalty is being used by at least one customer." + Environment.NewLine
                                                                       + "Are you sure you wish to proceed with deletion?", MessageBoxButtons.YesNo)) {
                        return;
                    }
                } else {
                    UiHelper.ShowError( "This royalty is not able to be deleted as it is in use by a customer.");
                    return;
                }
            } else if( System.Windows.Forms.DialogResult.No == UiHelper.ShowQuestion( "Are you sure you want to delete the royalty '" + item.Royalty.Description + "'?", MessageBoxButtons.YesNo)) {
                return;
            }
            try {
                isRefreshing = true;
                // The agreement is removed from the cached list first. The selector item and grid
                // row are removed next, so all three stay aligned by index.
                GetSelectedItems().Remove( item);
                item.Delete3();
                item.Save();
                royaltySelector.Items.Remove( royaltySelector.SelectedItem);
                royaltyGrid.Rows.RemoveAt( royaltyGrid.CurrentCell.RowIndex);
                // Deleting the last agreement of a list row removes that list row too.
                if( royaltySelector.Items.Count == 0) {
                    listGrid.Rows.RemoveAt( listGrid.CurrentCell.RowIndex);
                }
                if( listGrid.Rows.Count == 0) {
                    UpdateEmptyState();
                }
                // Forces the ShowSelection call in the finally block to rebuild for whatever list
                // row is now current.
                royaltySelector.Tag = null;
            } finally {
                isRefreshing = false;
                ShowSelection();
            }
        }
    }
    #endregion Objects
    /// <summary>
    /// With no current list row, the tabs, reports and selector are hidden, and emptyPanel is
    /// placed at the tabs' exact bounds and anchor with an add prompt. Otherwise the normal
    /// controls return.
    /// </summary>
    private void UpdateEmptyState() {
        if(( listGrid.CurrentCell == null) || ( listGrid.CurrentCell.RowIndex < 0)) {
            deleteButton.Enabled = false;
            reportsGroup.Visible = false;
            detailTabs.Visible = false;
            emptyPanel.Visible = true;
            captionBar.SetCaption( "You have no royalty details." +  Environment.NewLine + Environment.NewLine + "To add: Select 'New' above and enter your royalty details.",
            "For help: Select the 'Help' tab on the right.");
            emptyPanel.Location =  detailTabs.Location;
            emptyPanel.Size = detailTabs.Size;
            emptyPanel.Anchor = detailTabs.Anchor;
            emptyPanel.BringToFront();
            royaltySelector.Items.Clear();
            royaltySelector.Visible = false;
            associatedBooksLink.Visible = false;
        } else {
            royaltySelector.Visible = true;
            deleteButton.Enabled = true;
            detailTabs.Visible = true;
            reportsGroup.Visible = true;
            emptyPanel.Visible = false;
            associatedBooksLink.Visible = true;
        }
    }
    /// <summary>
    /// Ctrl+N adds and Ctrl+D deletes. KeyPreview, set in InitializeComponent, lets the form see
    /// keys pressed inside child controls.
    /// </summary>
    private void RoyaltyForm_KeyUp( object sender, KeyEventArgs e) {
        if( e.KeyCode == Keys.N && e.Modifiers == Keys.Control) {
            NewButton_Click( sender, EventArgs.Empty);
        } else if( e.KeyCode == Keys.D && e.Modifiers == Keys.Control) {
            DeleteButton_Click( sender, EventArgs.Empty);
        }
    }
    /// <summary>
    /// The reverse of the mapping in ShowSelection. If no option is checked, the stored value is
    /// left unchanged.
    /// </summary>
    private void ApplyAmountPerUnit() {
        if( amountOption1Radio.Checked) {
            GetSelectedItem().Royalty.AmountPerUnit = 1;
        } else if( amountOption2Radio.Checked) {
            GetSelectedItem().Royalty.AmountPerUnit = 2;
        } else if( fixedAmountRadio.Checked) {
            GetSelectedItem().Royalty.AmountPerUnit = 3;
        } else if( amountOption4Radio.Checked) {
            GetSelectedItem().Royalty.AmountPerUnit = 4;
        }
    }
    private void AmountOption1Radio_CheckedChanged( object sender, EventArgs e) {
        if (isRefreshing) {return;}
        MarkDirty();
        ApplyAmountPerUnit();
    }
    /// <summary>
    /// Also runs during refresh fills. The fixed amount box is enabled only while this option is
    /// checked.
    /// </summary>
    private void FixedAmountRadio_CheckedChanged( object sender, EventArgs e) {
        MarkDirty();
        ApplyAmountPerUnit();
        fixedAmountTextBox.Enabled = fixedAmountRadio.Checked;
    }
    private void LessCreditCardCheck_CheckedChanged( object sender, EventArgs e) {
        MarkDirty();
        GetSelectedItem().Royalty.LessCreditCard = lessCreditCardCheck.Checked;
    }
    /// <summary>
    /// Returns to the unedited state: navigation, toolbar, report links and linked cells are active
    /// again, and Save and Cancel are off. It is the reverse of MarkDirty.
    /// </summary>
    private void EndEditing() {
        recalculateButton.Enabled = true;
        saveButton.Enabled = false;
        cancelButton.Enabled = false;
        listGrid.Enabled = true;
        ToolBar.Enabled = true;
        firstReportLink.Enabled = true;
        associatedBooksLink.Enabled = true;
        secondReportLink.Enabled = true;
        SetLinkColumnEnabled( true, royaltyGrid, linkedColumn);
    }
    /// <summary>
    /// Acts once per editing session: it does nothing when already dirty (Save enabled) or while
    /// refreshing. It disables the list, toolbar, report links and linked cells, so the user cannot
    /// move away from unsaved edits until Save, Cancel or Close ends the session.
    /// </summary>
    internal void MarkDirty() {
        if( !( saveButton.Enabled || isRefreshing)) {
            recalculateButton.Enabled = false;
            saveButton.Enabled = true;
            cancelButton.Enabled = true;
            listGrid.Enabled = false;
            ToolBar.Enabled = false;
            firstReportLink.Enabled = false;
            associatedBooksLink.Enabled = false;
            secondReportLink.Enabled = false;
            SetLinkColumnEnabled( false, royaltyGrid, linkedColumn);
        }
    }
    /// <summary>
    /// Every cell in the column must be a DataGridViewLinkCell. Disabled cells are grey, never
    /// underlined and read-only; RoyaltyGrid_CellContentClick checks ReadOnly, so they also stop
    /// view switching.
    /// </summary>
    private void SetLinkColumnEnabled( bool enabled, DataGridView grid, DataGridViewColumn column) {
        DataGridViewLinkCell cell;
        foreach( DataGridViewRow row in grid.Rows) {
            cell = ( DataGridViewLinkCell)( row.Cells[column.Index]);
            if( !enabled) {
                cell.LinkBehavior = LinkBehavior.NeverUnderline;
                cell.LinkColor = Color.Gray;
                cell.ReadOnly = true;
            } else {
                // Opaque pure blue, the same color RoyaltyGrid_CellLeave restores.
                cell.LinkColor = Color.FromArgb(255, 0, 0, 255);
                cell.LinkBehavior = LinkBehavior.SystemDefault;
                cell.ReadOnly = false;
            }
        }
    }
    /// <summary>
    /// Saved agreements have their pending changes rejected and their product and author reloaded.
    /// The list row tag is reset to a plain id, so the next GetRowItems builds fresh objects from
    /// the database. Unsaved agreements are dropped, and if every agreement was unsaved the list
    /// row is removed. cancelButton has CausesValidation off, so Cancel works even while a field
    /// fails validation.
    /// </summary>
    private void CancelButton_Click( object sender, EventArgs e) {
        isRefreshing = true;
        int listRowIndex;
        bool allNew = true;
        listRowIndex = listGrid.CurrentCell.RowIndex;
        RoyaltyContract item;
        foreach( DataGridViewRow row in royaltyGrid.Rows) {
            item = ( RoyaltyContract)row.Tag;
            if( item.Royalty.RowState != DataRowState.Added) { //no new royalty
                allNew = false;
                item.Data.RejectChanges();
                item.LoadProduct( item.Royalty.ProductID);
                item.LoadAuthor( item.Royalty.AuthorID);
                if( viewCombo.SelectedIndex == 0) {
                    listGrid.Rows[listRowIndex].Tag = item.Royalty.AuthorID;
                } else if( viewCombo.SelectedIndex == 1) {
                    listGrid.Rows[listRowIndex].Tag = item.Royalty.ProductID;
                } else {
                    listGrid.Rows[listRowIndex].Tag = item.Royalty.RoyaltyID;
                }
            } else { //new royalty
                royaltyGrid.Rows.Remove( row);
            }
        }
        if( allNew) {
            listGrid.Rows.RemoveAt( listGrid.CurrentCell.RowIndex);
        }
        // Forces ShowSelection to rebuild the grid from the reset tag.
        royaltySelector.Tag = null;
        isRefreshing = false;
        if( listGrid.CurrentCell == null) {
            UpdateEmptyState();
        } else {
            ShowSelection();
        }
        // EndEditing runs under the flag so the control changes it makes are not taken as edits.
        isRefreshing = true;
        EndEditing();
        isRefreshing = false;
    }
    /// <summary>
    /// Only the date part is stored; the time of day from the picker is dropped.
    /// </summary>
    private void StartDatePicker_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
        if( isRefreshing) {
            return;
        }
        if( GetSelectedItem().Royalty.StartDate != startDatePicker.Value) {
            MarkDirty();
            GetSelectedItem().Royalty.StartDate = startDatePicker.Value.Date;
        }
    }
    /// <summary>
    /// Recalculation is bracketed by BeginProcessing, which receives this form, and EndProcessing.
    /// </summary>
    private void ProcessRoyalty( RoyaltyContract item) {
        RoyaltyProcessor.BeginProcessing( this);
        RoyaltyProcessor.RecalculateRoyalty( item.Royalty);
        RoyaltyProcessor.EndProcessing();
    }
    /// <summary>
    /// After recalculation it reads the stored volume and amount again, reloads the accrued rows
    /// and refreshes the summary row without adding to the selector.
    /// </summary>
    private void RecalculateSelected() {
        RoyaltyContract item = GetSelectedItem();
        PublishingDataSet.solvoliaRoyaltyRow royalty = item.Royalty;
        RoyaltyProcessor.BeginProcessing( this);
        RoyaltyProcessor.RecalculateRoyalty( royalty);
        RoyaltyProcessor.EndProcessing();
        volumeTextBox.Text = UiHelper.FormatNumber( GetStoredVolume( royalty.RoyaltyID), false);
        amountTextBox.Text = UiHelper.FormatCurrency( GetStoredAmount( royalty.RoyaltyID), true);
        LoadAccruedRoyalties();
        FillRoyaltyRow( royaltyGrid.CurrentRow.Index, false);
    }
    /// <summary>
    /// Only header cells (row index below 0) lose their borders; data cells paint normally.
    /// </summary>
    private void ListGrid_CellPainting( object sender, DataGridViewCellPaintingEventArgs e) {
        if( e.RowIndex >= 0) {
            return;
        }
        e.AdvancedBorderStyle.All = DataGridViewAdvancedCellBorderStyle.None;
    }
    private void PercentTextBox_TextChanged( object sender, EventArgs e) {
        if( !isRefreshing) {
            MarkDirty();
        }
    }
    private void LessOtherAmountTextBox_TextChanged( object sender, EventArgs e) {
        if( !isRefreshing) {
            MarkDirty();
        }
    }
    private void StartDatePicker_ValueChanged( object sender, EventArgs e) {
        if( !isRefreshing) {
            MarkDirty();
        }
    }
    private void EndDateCombo_Changed( object sender, EventArgs e) {
        if( !isRefreshing) {
            MarkDirty();
        }
    }
    /// <summary>
    /// ValidateLength checks the text against the description column's length and can cancel e.
    /// When the check fails, the description is not stored.
    /// </summary>
    private void DescriptionTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
        if( isRefreshing) {
            return;
        }
        RoyaltyContract item = GetSelectedItem();
        PublishingDataSet.solvoliaRoyaltyRow royalty = item.Royalty;
        if( royalty != null) {
            if( !UiHelper.ValidateLength( descriptionTextBox, item.Data.GetRoyalty().DescriptionColumn(), e)) {
                return;
            }
            royalty.Description = descriptionTextBox.Text;
        }
    }
    /// <summary>
    /// There is no isRefreshing check here; MarkDirty ignores calls made during refresh fills.
    /// </summary>
    private void DescriptionTextBox_TextChanged( object sender, EventArgs e) {
        MarkDirty();
    }
    /// <summary>
    /// Home and End are swallowed inside the start date picker.
    /// </summary>
    private void StartDatePicker_KeyDown( object sender, KeyEventArgs e) {
        if( e.KeyCode == Keys.Home || e.KeyCode == Keys.End) {
            e.Handled = true;
        }
    }
    /// <summary>
    /// When switching to view 0 or 1 with no pending selection, the current agreement's description
    /// and the list text are kept in pendingSelection so the new view can select them again. After
    /// the reload, the pending values are cleared. If nothing was captured, the first row is
    /// selected. The view index is saved to the registry for the next opening.
    /// </summary>
    private void ViewCombo_SelectedIndexChanged( object sender, EventArgs e) {
        bool keepSelection = false;
        if( !isRefreshing) {
            if( viewCombo.SelectedIndex != 2 && pendingSelection == null) {
                keepSelection = true;
                if( royaltyGrid.CurrentRow != null && listGrid.CurrentCell != null) {
                    // Column 1 of the summary grid is the description column.
                    object linkedValue = royaltyGrid[1, royaltyGrid.CurrentRow.Index].Value;
                    object listValue = listGrid.CurrentCell.Value;
                    pendingSelection = new object[]{ linkedValue, listValue};
                }
            }
            // View 2 shows the details tab directly; leaving view 2 returns to the summary tab.
            if( viewCombo.SelectedIndex == 2) {
                detailTabs.SelectedTab = detailsTab;
            } else if( previousViewIndex == 2) {
                detailTabs.SelectedTab = summaryTab;
            }
            previousViewIndex = viewCombo.SelectedIndex;
            // Forces a rebuild, since list row indexes mean different rows in the new view.
            royaltySelector.Tag = null;
            LoadListGrid();
            ShowSelection();
            if( keepSelection) {
                if( pendingSelection == null && listGrid.Rows.Count > 0) {
                    listGrid.CurrentCell = listGrid[0, 0];
                } else {
                    pendingSelection = null;
                }
            } else if( pendingSelection == null && listGrid.Rows.Count > 0) {
                listGrid.CurrentCell = listGrid[0, 0];
            }
            if( listGrid.CurrentRow != null) {
                listGrid.FirstDisplayedScrollingRowIndex = listGrid.CurrentRow.Index;
            }
            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285317656), (object) viewCombo.SelectedIndex);
        }
    }
    /// <summary>
    /// Runs only when the cell was actually edited. For the number column, TrySetRoyaltyNumber gets
    /// a throwaway CancelEventArgs, so only its return value cancels the edit. A percent value is
    /// parsed; invalid text shows a message and keeps the edit open. Valid text is stored on that
    /// row's agreement, reformatted in the cell and the editor, and copied to the details box when
    /// the row is the selected agreement.
    /// </summary>
    private void RoyaltyGrid_CellValidating( object sender, DataGridViewCellValidatingEventArgs e) {
        if( royaltyGrid.IsCurrentCellDirty) {
            RoyaltyContract item = ( RoyaltyContract) royaltyGrid.Rows[e.RowIndex].Tag;
            if( e.ColumnIndex == numberColumn.Index) {
                bool accepted = TrySetRoyaltyNumber( e.FormattedValue.ToString(), new System.ComponentModel.CancelEventArgs());
                if( !accepted) {
                    e.Cancel = true;
                    return;
                }
                if( item.Royalty.Equals( GetSelectedItem().Royalty)) {
                    royaltyNumberTextBox.Text = e.FormattedValue.ToString();
                }
            } else if( e.ColumnIndex == percentColumn.Index) {
                if( isRefreshing) {
                    return;
                }
                bool invalid;
                double percent = UiHelper.ParsePercent( e.FormattedValue.ToString(), out invalid);
                if( invalid) {
                    UiHelper.ShowMessage( this, ResourceStrings.ResolveString(-1285315672), MessageBoxButtons.OK);
                    e.Cancel = true;
                    return;
                }
                item.Royalty.CalculationPercent = percent;
                royaltyGrid[e.ColumnIndex, e.RowIndex].Value = UiHelper.FormatPercent( percent, true);
                if( royaltyGrid.IsCurrentCellInEditMode) {
                    royaltyGrid.EditingControl.Text = UiHelper.FormatPercent( percent, true);
                }
                if( item.Royalty.Equals( GetSelectedItem().Royalty)) {
                    percentTextBox.Text = UiHelper.FormatPercent( percent, true);
                }
            }
        }
    }
    /// <summary>
    /// A description link selects that agreement and moves to the next tab (summary 0 to details
    /// 1). A linked link in views 0 or 1, unless MarkDirty made it read-only, switches to the other
    /// of those two views. pendingSelection holds the clicked text and the current list name, so
    /// the linked book or author becomes the list row and the original one becomes the selected
    /// agreement.
    /// </summary>
    private void RoyaltyGrid_CellContentClick( object sender, DataGridViewCellEventArgs e) {
        if( e.ColumnIndex == descriptionColumn.Index){
            isRefreshing = true;
            royaltySelector.SelectedIndex = e.RowIndex;
            detailTabs.SelectedIndex += 1;
            isRefreshing = false;
            ShowSelection();
        }else if(( e.ColumnIndex == linkedColumn.Index) && ( viewCombo.SelectedIndex < 2) && !royaltyGrid[e.ColumnIndex, e.RowIndex].ReadOnly) {
            object linkedValue = royaltyGrid[e.ColumnIndex, e.RowIndex].Value;
            object listValue = listGrid.CurrentCell.Value;
            // Setting viewCombo.SelectedIndex runs the view handler, which sees a pending
            // selection and keeps it. The list is then loaded again here, and the pending values
            // are cleared at the end.
            pendingSelection = new object[]{ linkedValue, listValue};
            if( viewCombo.SelectedIndex == 0) {
                viewCombo.SelectedIndex = 1;
            } else if( viewCombo.SelectedIndex == 1) {
                viewCombo.SelectedIndex = 0;
            }
            LoadListGrid();
            isRefreshing = false;
            ShowSelection();
            listGrid.FirstDisplayedScrollingRowIndex = listGrid.CurrentRow.Index;
            pendingSelection = null;
        }
    }
    /// <summary>
    /// An editable link cell gets white text while it is current, and RoyaltyGrid_CellLeave
    /// restores blue. Entering another row moves the selector to that row, and the selector's
    /// handler shows the agreement.
    /// </summary>
    private void RoyaltyGrid_CellEnter(object sender, DataGridViewCellEventArgs e) {
        if( royaltyGrid[e.ColumnIndex, e.RowIndex] is DataGridViewLinkCell) {
            DataGridViewLinkCell cell = ( DataGridViewLinkCell)( royaltyGrid[e.ColumnIndex, e.RowIndex]);
            if( !cell.ReadOnly) {
                cell.LinkColor = Color.White;
            }
        }
        if( !isRefreshing && royaltySelector.SelectedIndex != royaltyGrid.CurrentCell.RowIndex) {
            royaltySelector.SelectedIndex = royaltyGrid.CurrentCell.RowIndex;
        }
    }

    #region Specs
    /// <summary>
    /// Data provider for both report links: the selected agreement's id and author id, keyed by
    /// prompt choice.
    /// </summary>
    private Hashtable GetReportParameters( object state) {
        Hashtable parameters = new Hashtable();
        RoyaltyContract item = GetSelectedItem();
        parameters.Add( PromptChoice.Royalty, item.Royalty.RoyaltyID);
        parameters.Add( PromptChoice.Author, item.Royalty.AuthorID);
        return parameters;
    }
    #endregion Specs

    /// <summary>
    /// Shared by the break-points and sales-channel radios. It also rechecks whether the specified
    /// box may still change.
    /// </summary>
    private void CalculationRadio_CheckedChanged( object sender, EventArgs e) {
        MarkDirty();
        ApplyCalculationMethod();
        UpdateSpecifiedState();
    }
    /// <summary>
    /// Lists the products of the author selected in authorCombo and selects productId when it is
    /// among them. If it is not, the selected agreement's product is cleared (ProductID -1) and
    /// price and ISBN are blanked. With no author selected, the combo is left empty. The book combo
    /// is enabled only when there are no accrued rows and at least one book.
    /// </summary>
    private void LoadBooks( int productId) {
        bookCombo.Items.Clear();
        Data.GetProductInfo().Clear();
        if( authorCombo.SelectedItem != null) {
            string query;
            // authorCombo's index is the row index in Data's contacts, in the order LoadAuthors
            // added them.
            int authorId = Data.GetContacts().GetContactsRow( authorCombo.SelectedIndex).ContactID;
            Data.GetProductInfo().Rows.Clear();
            query = string.Concat( ResourceStrings.ResolveString(-1285317927), UiHelper.GetTableName( Data.GetProductInfo()), ResourceStrings.ResolveString(-1285312862), authorId.ToString(), ResourceStrings.ResolveString(-1285312999));
            clsConnection.FillTableFromQuery( Data.GetProductInfo(), query);
            int itemIndex;
            bookCombo.Items.Clear();
            int selectedIndex = -1;
            foreach( PublishingDataSet.solvoliaProductInfoRow product in Data.GetProductInfo()) {
                itemIndex = bookCombo.Items.Add( ProductEditor.DecorateTitle( product.Title, product, true, null));
                if( product.ProductID == productId) {
                    selectedIndex = itemIndex;
                }
            }
            // -1 leaves the combo with no selection when the product was not found.
            bookCombo.SelectedIndex = selectedIndex;
            if( selectedIndex == -1) {
                retailPriceTextBox.Text = string.Empty;
                isbnTextBox.Text = string.Empty;
                RoyaltyContract item;
                item = GetSelectedItem();
                item.ProductInfo = null;
                item.Royalty.ProductID = -1;
            }
        }
        bookCombo.Enabled = accruedGrid.Rows.Count == 0 && bookCombo.Items.Count > 0;
    }
    /// <summary>
    /// Loads every contact that is a contributor with AuType 1. Combo indexes follow the Data.GetContacts()
    /// row order, which AuthorCombo_SelectedIndexChanged relies on.
    /// </summary>
    private void LoadAuthors( int contactId) {
        authorCombo.Items.Clear();
        Data.GetContacts().Clear();
        clsConnection.FillTableFromQuery( Data.GetContacts(), "SELECT * FROM ccContacts WHERE ContactID IN (SELECT AuID FROM tblProductContributors WHERE AuType=1)");
        int selectedIndex = -1;
        for( int i = 0; i < Data.GetContacts().RowCount(); i++) {
            int itemIndex = authorCombo.Items.Add( Data.GetContacts().GetContactsRow( i).Name);
            if( Data.GetContacts().GetContactsRow( i).ContactID == contactId) {
                selectedIndex = itemIndex;
            }
        }
        authorCombo.SelectedIndex = selectedIndex;
    }
    /// <summary>
    /// The combo index is the row in Data's product info in the order LoadBooks added them.
    /// LoadProduct then loads that product into the agreement.
    /// </summary>
    private void BookCombo_SelectedIndexChanged( object sender, EventArgs e) {
        if( isRefreshing) {
            return;
        }
        MarkDirty();
        PublishingDataSet.solvoliaProductInfoRow product;
        RoyaltyContract item = GetSelectedItem();
        product = Data.GetProductInfo().GetRow( bookCombo.SelectedIndex);
        int productId = product.ProductID;
        item.LoadProduct( productId);
        retailPriceTextBox.Text = product == null || product.IsRetailPriceNull() ? string.Empty : UiHelper.FormatCurrency( product.RetailPrice, true);
        isbnTextBox.Text = product.ISBN;
        playLengthLabel.Text = ResourceStrings.ResolveString(-1285314716) + product.PlayLength + ResourceStrings.ResolveString(-1285314708);
    }
    /// <summary>
    /// Defaults for a new agreement: no author or product (-1), specified, method 1 at 0 %, start
    /// date 1900-01-01, and end date DateTime.MaxValue, which ShowSelection shows as the first
    /// end-date item. A number is drawn from DatabaseHelper.GetNextNumber only when none is set, so
    /// an existing number is kept.
    /// </summary>
    internal static void InitializeRoyaltyDefaults( PublishingDataSet.solvoliaRoyaltyRow royalty) {
        royalty.AuthorID = -1;
        royalty.ProductID = -1;
        royalty.IsSpecified = true;
        royalty.WhenCalculated = 1;
        royalty.StartDate = new DateTime( 1900, 1, 1);
        royalty.EndDate = DateTime.MaxValue;
        royalty.AmountPerUnit = 1;
        royalty.FixedAmount = 0;
        royalty.Revision = 1;
        royalty.Description = string.Empty;
        royalty.MiniumRoyalty = 0;
        if( royalty.IsRoyaltyNumberNull()) {
            royalty.RoyaltyNumber = DatabaseHelper.GetNextNumber( 4, true);
        }
        royalty.LessCreditCard = false;
        royalty.LessSalesCommissions = false;
        royalty.LessOther = false;
        royalty.LessOtherAmount = 0;
        royalty.CalculationMethod = 1;
        royalty.CalculationPercent = 0;
        royalty.PreviousVolume = 0;
        royalty.OtherSalesChannelPercent = 0;
        royalty.NoRoyaltyOnSalesToAuthor = true;
        royalty.AfterFees = false;
        royalty.AfterProductCost = false;
        royalty.DirtyFlag = false;
    }
    /// <summary>
    /// Ignored during refresh fills; otherwise it marks the form dirty and stores the amount
    /// option.
    /// </summary>
    private void AmountOption4Radio_CheckedChanged( object sender, EventArgs e) {
        if( !isRefreshing) {
            MarkDirty();
            ApplyAmountPerUnit();
        }
    }
    private void AfterFeesCheck_CheckedChanged( object sender, EventArgs e) {
        if( isRefreshing) {
            return;
        }
        MarkDirty();

        GetSelectedItem().Royalty.AfterFees = afterFeesCheck.Checked;
    }

    /// <summary>
    /// Opens the contact dialog in mode 6 for this agreement. The count is read again afterwards
    /// because the dialog may change the associations.
    /// </summary>
    private void AssociatedBooksLink_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e) {

        ContactDialog dialog = new ContactDialog();
        PublishingDataSet.solvoliaRoyaltyRow royalty = GetSelectedItem().Royalty;
        dialog.SetMode( 6);
        dialog.ItemTitle = royalty.Description;
        dialog.ItemId = royalty.RoyaltyID;
        dialog.ShowDialog( this);
        dialog.Dispose();
        ShowAssociatedBookCount( royalty);
    }
    /// <summary>
    /// existingId is -1 when no agreement uses the number. A new agreement is rejected when any
    /// agreement with an id above 0 has it. A saved agreement passes only when the found id is its
    /// own, that is, its current number. Example: a new agreement typing "R-5" while agreement 12
    /// holds it gets existingId 12 and is rejected. A passing number is then length-checked and
    /// stored. While refreshing, the method returns false without checking.
    /// </summary>
    private bool TrySetRoyaltyNumber( string number, System.ComponentModel.CancelEventArgs e) {
        string query;
        bool accepted = false;
        if( !isRefreshing) {
            PublishingDataSet.solvoliaRoyaltyRow royalty = GetSelectedItem().Royalty;
            query = "SELECT RoyaltyID FROM solvoliaRoyalty WHERE RoyaltyNumber='" + ( number ?? string.Empty).Replace( "'", "''") + "'";
            int existingId = Convert.ToInt32( DatabaseHelper.ExecuteScalarOrDefault( query, -1));
            if( royalty.RowState == DataRowState.Added && existingId > 0 || royalty.RowState != DataRowState.Added && existingId != royalty.RoyaltyID) {
                UiHelper.ShowError( "The value entered for the royalty number has already been used");
                e.Cancel = true;
            } else if( UiHelper.ValidateLength( number, Data.GetRoyalty().RoyaltyNumberColumn(), e)) {
                royalty.RoyaltyNumber = number;
                accepted = true;
            }
        }
        return accepted;
    }
    #region Royalty_Entry
    /// <summary>
    /// A non-specified agreement can only use the percent method: the break-point and sales-channel
    /// radios and buttons are disabled, and the author and book texts are cleared. The specified
    /// box is locked once accrued rows exist or method 2 or 3 is chosen, so those methods cannot be
    /// combined with a non-specified agreement.
    /// </summary>
    private void UpdateSpecifiedState() {
        if( !specifiedCheck.Checked) {
            breakPointsRadio.Enabled = false;
            salesChannelRadio.Enabled = false;
            breakPointsButton.Enabled = false;
            salesChannelsButton.Enabled = false;
            authorAddressTextBox.Text = string.Empty;
            retailPriceTextBox.Text = string.Empty;
            playLengthLabel.Text = string.Empty;
        } else {
            breakPointsRadio.Enabled = true;
            salesChannelRadio.Enabled = true;
            breakPointsButton.Enabled = true;
            salesChannelsButton.Enabled = true;
        }
        if( accruedGrid.Rows.Count > 0) {
            specifiedCheck.Enabled = false;
        } else if( breakPointsRadio.Checked || salesChannelRadio.Checked) {
            specifiedCheck.Enabled = false;
        } else {
            specifiedCheck.Enabled = true;
        }
    }
    /// <summary>
    /// Users with the ProductSpecific role may not uncheck the box; it is checked again and the
    /// method returns. Unchecking resets the author and product ids to -1 and clears both combos.
    /// The combo handlers ignore this because isRefreshing is set.
    /// </summary>
    private void SpecifiedCheck_CheckedChanged( object sender, EventArgs e) {
        if (isRefreshing) {return;}
        try {
            if (MainForm.userRole == AccessLevel.ProductSpecific) {
                if (!specifiedCheck.Checked) {
                    UiHelper.ShowError("Access permissions specify that all royalties must be product speccific.");
                    specifiedCheck.Checked = true;
                    return;
                }
            }

            MarkDirty();
            isRefreshing = true;
            UpdateSpecifiedState();
            PublishingDataSet.solvoliaRoyaltyRow royalty;
            bool specified = specifiedCheck.Checked;
            royalty = GetSelectedItem().Royalty;
            royalty.IsSpecified = specified;
            bookAuthorGroup.Enabled = specified;
            if( !specified) {
                royalty.AuthorID = -1;
                royalty.ProductID = -1;
                authorCombo.SelectedIndex = -1;
                bookCombo.SelectedIndex = -1;
            }
        } finally {
            isRefreshing = false;
        }
    }
    /// <summary>
    /// Invalid text shows an error but does not cancel validation, so focus moves on and the
    /// agreement keeps its previous minimum.
    /// </summary>
    private void MinimumRoyaltyTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
        if( isRefreshing) {
            return;
        }
        bool invalid;
        double minimum = UiHelper.ParseAmount( ( sender as TextBox).Text, out invalid);
        if( invalid) {
            UiHelper.ShowError( "Minimum royalty must be a positive number");
            return;
        }
        GetSelectedItem().Royalty.MiniumRoyalty = minimum;
    }
    #endregion Royalty_Entry

    #region Control_Event_Handlers
    /// <summary>
    /// Clones the selected agreement. A specified copy in views 0 or 1 joins the current list row;
    /// with the selector's Tag cleared, ShowSelection rebuilds the grid from the list, replacing
    /// the row added here, and the copy, last in the list, is made current. Any other copy gets a
    /// new list row under its description. Setting CurrentCell then raises
    /// ListGrid_CurrentCellChanged, which shows it.
    /// </summary>
    private void DuplicateButton_Click( object sender, EventArgs e) {
        RoyaltyContract selected = GetSelectedItem();
        if( selected != null) {
            RoyaltyContract copy = selected.Clone();
            if( copy != null) {
                if( copy.Royalty.IsSpecified && ( viewCombo.SelectedIndex == 0 || viewCombo.SelectedIndex == 1)) {
                    List<RoyaltyContract> items = GetSelectedItems();
                    items.Add( copy);
                    isRefreshing = true;
                    int royaltyRowIndex = royaltyGrid.Rows.Add();
                    royaltyGrid.Rows[royaltyRowIndex].Tag = copy;
                    isRefreshing = false;
                    royaltySelector.Tag = null;
                    ShowSelection();
                    royaltyGrid.CurrentCell = royaltyGrid[1, royaltyRowIndex];
                    MarkDirty();
                    return;
                }
                List<RoyaltyContract> newItems = new List<RoyaltyContract>();
                newItems.Add( copy);
                isRefreshing = true;
                int listRowIndex = listGrid.Rows.Add();
                listGrid.Rows[listRowIndex].Tag = newItems;
                listGrid[listNameColumn.Index, listRowIndex].Value = copy.Royalty.Description;
                isRefreshing = false;
                listGrid.CurrentCell = listGrid[0, listRowIndex];
                MarkDirty();
            }
        }
    }
    /// <summary>
    /// Text turns grey while MarkDirty has the list locked and returns to normal colors when it is
    /// enabled again.
    /// </summary>
    private void ListGrid_EnabledChanged( object sender, EventArgs e) {
        if( listGrid.Enabled) {
            listGrid.DefaultCellStyle.BackColor = SystemColors.Window;
            listGrid.DefaultCellStyle.ForeColor = SystemColors.ControlText;
        } else {
            listGrid.DefaultCellStyle.ForeColor = SystemColors.GrayText;
        }
    }
    /// <summary>
    /// Shows the newly selected row unless a programmatic fill is running.
    /// </summary>
    private void ListGrid_CurrentCellChanged( object sender, EventArgs e) {
        if( !isRefreshing) {
            ShowSelection();
        }
    }
    /// <summary>
    /// Runs only when there are no unsaved edits, and only after the user confirms.
    /// </summary>
    private void RecalculateButton_Click( object sender, EventArgs e) {
        if( !saveButton.Enabled) {
            string message = ResourceStrings.ResolveString(-1285312703);
            if( System.Windows.Forms.DialogResult.Yes == UiHelper.ShowQuestion( message, MessageBoxButtons.YesNo)) {
                RecalculateSelected();
            }
        }
    }
    /// <summary>
    /// Edits a copy of the sales-channel rows in a dialog. Results are written back by row ID into
    /// item.Data only when editor.accepted is false, which RoyaltyEditForm's OK sets and its
    /// Cancel does not.
    /// </summary>
    private void SalesChannelsButton_Click( object sender, EventArgs e) {
        // Missing channels are added first, so the dialog's copy lists every channel.
        RoyaltyContract item = GetSelectedItem();
        item.AddMissingSalesChannels();
        PublishingDataSet.SalesChannelRoyaltyTable channels = new PublishingDataSet.SalesChannelRoyaltyTable();
        foreach( PublishingDataSet.solvoliaSalesChannelRoyaltyRow channel in item.Data.GetSalesChannelRoyalty()) {
            channels.ImportRow( channel);
        }
        RoyaltyEditForm editor = new RoyaltyEditForm( channels, item.Royalty.OtherSalesChannelPercent);
        UiHelper.BeginDialog( editor);
        editor.ShowDialog();
        UiHelper.EndDialog( editor);
        if( !editor.accepted) {
            MarkDirty();
            item.Royalty.OtherSalesChannelPercent = editor.defaultPercent;
            foreach( PublishingDataSet.solvoliaSalesChannelRoyaltyRow channel in editor.royalties) {
                // Rows are matched by ID, and the whole ItemArray is copied back into the
                // agreement's own table.
                item.Data.GetSalesChannelRoyalty().FindByID( channel.ID).ItemArray = channel.ItemArray;
            }
        }
        editor.Dispose();
    }
    /// <summary>
    /// The dialog works on a copy of the DataSet. Its break-point and royalty tables are merged
    /// back only when breaks.cancelled is false.
    /// </summary>
    private void BreakPointsButton_Click( object sender, EventArgs e) {
        // MarkDirty comes before the dialog, so even a cancelled dialog leaves the form in editing
        // state.
        MarkDirty();
        RoyaltyContract item = GetSelectedItem();
        // The dialog works on a copy of the agreement's DataSet, so its changes reach the
        // agreement only through the merge below.
        RoyaltyBreaksForm breaks = new RoyaltyBreaksForm( item.Royalty.RoyaltyID, ( PublishingDataSet) item.Data.Copy());
        breaks.ShowDialog( this);
        if( !breaks.cancelled) {
            UiHelper.MergeExceptionTable( item.Data.GetRoyaltyBreakPoints(), breaks.RoyaltyData.GetRoyaltyBreakPoints());
            UiHelper.MergeExceptionTable( item.Data.GetRoyalty(), breaks.RoyaltyData.GetRoyalty());
            // The previous volume shown is taken from the dialog's copy of the agreement row.
            previousVolumeTextBox.Text = UiHelper.FormatNumber( breaks.RoyaltyData.GetRoyalty().FindByRoyaltyID( item.Royalty.RoyaltyID).PreviousVolume, false);
        }
        breaks.Dispose();
    }
    /// <summary>
    /// Invalid text shows an error and cancels, keeping focus in the box. Valid text is stored, and
    /// the summary cell at the selector index is updated to match.
    /// </summary>
    private void PercentTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
        if( isRefreshing) {
            return;
        }
        bool invalid;
        double percent = UiHelper.ParsePercent( percentTextBox.Text, out invalid);
        if( invalid) {
            UiHelper.ShowValidationError( ResourceStrings.ResolveString(-1285315672), e, this);
            e.Cancel = true;
            return;
        }
        GetSelectedItem().Royalty.CalculationPercent = percent;
        int index = royaltySelector.SelectedIndex;
        royaltyGrid[percentColumn.Index, index].Value = UiHelper.FormatPercent( percent, true);
    }
    private void PercentRadio_CheckedChanged( object sender, EventArgs e) {
        MarkDirty();
        ApplyCalculationMethod();
    }
    /// <summary>
    /// Item 0 maps to DateTime.MaxValue; any other text must parse as a date, or validation is
    /// cancelled with an error.
    /// </summary>
    private void EndDateCombo_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
        if( isRefreshing) {
            return;
        }
        DateTime endDate;
        if( endDateCombo.SelectedIndex == 0) {
            endDate = DateTime.MaxValue;
        } else if( !UiHelper.TryParseDate( endDateCombo.Text, out endDate)) {
            UiHelper.ShowValidationError( ResourceStrings.ResolveString(-1285312799), e, this);
            e.Cancel = true;
            return;
        }
        GetSelectedItem().Royalty.EndDate = endDate;
    }
    /// <summary>
    /// Handles the first option of the calculation-timing pair: 1 when it is checked, 2 when it is
    /// not. Skipped during refresh.
    /// </summary>
    private void CalculatedOption1Radio_CheckedChanged( object sender, EventArgs e) {
        if( !isRefreshing) {
            MarkDirty();
            if( calculatedOption1Radio.Checked) {
                GetSelectedItem().Royalty.WhenCalculated = 1;
            } else {
                GetSelectedItem().Royalty.WhenCalculated = 2;
            }
        }
    }
    private void MinimumRoyaltyTextBox_TextChanged( object sender, EventArgs e) {
        if( !isRefreshing) {
            MarkDirty();
        }
    }
    private void FixedAmountTextBox_TextChanged( object sender, EventArgs e) {
        if( !isRefreshing) {
            MarkDirty();
        }
    }
    /// <summary>
    /// The amount is reformatted and then stored. Rewriting the text raises TextChanged, but the
    /// form is already dirty by then.
    /// </summary>
    private void FixedAmountTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
        if( isRefreshing) {
            return;
        }
        bool invalid;
        double amount = UiHelper.ParseAmount( fixedAmountTextBox.Text, out invalid);
        if( invalid) {
            UiHelper.ShowValidationError( ResourceStrings.ResolveString(-1285315672), e, this);
            e.Cancel = true;
            return;
        }
        fixedAmountTextBox.Text = UiHelper.DoubleToCurrencyString( amount, true, true);
        GetSelectedItem().Royalty.FixedAmount = amount;
    }
    private void LessOtherAmountTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
        if( isRefreshing) {
            return;
        }
        bool invalid;
        double amount = UiHelper.ParseAmount( lessOtherAmountTextBox.Text, out invalid);
        if( invalid) {
            UiHelper.ShowValidationError( ResourceStrings.ResolveString(-1285315672), e, this);
            e.Cancel = true;
            return;
        }
        lessOtherAmountTextBox.Text = UiHelper.DoubleToCurrencyString( amount, true, true);
        GetSelectedItem().Royalty.LessOtherAmount = amount;
    }
    private void LessCommissionsCheck_CheckedChanged( object sender, EventArgs e) {
        MarkDirty();
        GetSelectedItem().Royalty.LessSalesCommissions = lessCommissionsCheck.Checked;
    }
    /// <summary>
    /// Starting any cell edit in the summary grid enters the editing state.
    /// </summary>
    private void RoyaltyGrid_CellBeginEdit( object sender, DataGridViewCellCancelEventArgs e) {
        MarkDirty();
    }
    private void RoyaltyGrid_CellLeave( object sender, DataGridViewCellEventArgs e) {
        if( royaltyGrid[e.ColumnIndex, e.RowIndex] is DataGridViewLinkCell) {
            DataGridViewLinkCell cell = ( DataGridViewLinkCell)( royaltyGrid[e.ColumnIndex, e.RowIndex]);
            if( !cell.ReadOnly) {
                cell.LinkColor = Color.FromArgb(255, 0, 0, 255);
            }
        }
    }
    /// <summary>
    /// Loads the chosen author into the agreement and shows the address. It then lists the author's
    /// books, preselecting the first product linked to that author by a query held in resources, or
    /// none if there is no link.
    /// </summary>
    private void AuthorCombo_SelectedIndexChanged( object sender, EventArgs e) {
        if( isRefreshing) {
            return;
        }
        MarkDirty();
        string query;
        RoyaltyContract item = GetSelectedItem();
        int authorId = Data.GetContacts().GetContactsRow( authorCombo.SelectedIndex).ContactID;
        item.LoadAuthor( authorId);
        Data.GetProductContact().Clear();
        query = ResourceStrings.ResolveString(-1285314241) + authorId.ToString();
        clsConnection.FillTableFromQuery( Data.GetProductContact(), query);
        authorAddressTextBox.Text = item.GetAuthor().FormatAddress( -1, true);
        if( Data.GetProductContact().Rows.Count > 0) {
            LoadBooks( Data.GetProductContact()[0].ProductID);
        } else {
            LoadBooks( -1);
        }
    }
    /// <summary>
    /// Opens the product editor searching for the current title. Afterwards the books are reloaded
    /// under the flag, so combo changes neither mark the form dirty nor reload the product. If the
    /// form was clean before, the clean state is restored.
    /// </summary>
    private void EditBooksButton_Click( object sender, EventArgs e) {
        bool wasDirty = saveButton.Enabled;
        RoyaltyContract item = GetSelectedItem();
        ProductEditorForm editor = new ProductEditorForm();
        if( item.ProductInfo != null) {
            editor.SearchTextBox.Text = item.ProductInfo.Title;
        } else {
            editor.SearchTextBox.Text = string.Empty;
        }
        editor.SearchComboBox.SelectedIndex = 1;
        editor.SortComboBox.SelectedIndex = 1;
        UiHelper.BeginDialog( editor);
        editor.ShowDialog( this);
        UiHelper.EndDialog( editor);
        isRefreshing = true;
        LoadBooks( item.Royalty.ProductID);
        isRefreshing = false;
        if( !wasDirty) {
            EndEditing();
            bookCombo.Enabled = accruedGrid.Rows.Count == 0 && !( authorCombo.SelectedIndex < 0);
        }
        editor.Dispose();
    }
    /// <summary>
    /// Runs only when the contact-type query returns a row; its first row and the current author
    /// name are passed to the editor. IsUpdating brackets the filter change. After the dialog, the
    /// authors are reloaded, reselecting the previous id.
    /// </summary>
    private void EditAuthorsButton_Click( object sender, EventArgs e) {
        string authorName;
        PublishingDataSet.ContactTypeDescriptionsColumns contactTypes = new PublishingDataSet.ContactTypeDescriptionsColumns();
        string query = ResourceStrings.ResolveString(-1285314314);
        clsConnection.FillTableFromQuery( contactTypes, query);
        if( contactTypes.Rows.Count > 0) {
            int authorId = authorCombo.SelectedIndex >= 0 ? Data.GetContacts().GetContactsRow( authorCombo.SelectedIndex).ContactID : -1;
            if( authorId >= 0) {
                authorName = Data.GetContacts().GetContactsRow( authorCombo.SelectedIndex).Name;
            } else {
                authorName = string.Empty;
            }
            ContactEditForm editor = new ContactEditForm( authorName, -5, contactTypes.GetContactTypeRow( 0));
            editor.IsUpdating = true;
            editor.ViewFilterCombo.SelectedIndex = 1;
            editor.IsUpdating = false;
            UiHelper.BeginDialog( editor);
            editor.ShowDialog( this);
            isRefreshing = true;
            LoadAuthors( authorId);
            isRefreshing = false;
            editor.Dispose();
        }
    }
    /// <summary>
    /// Copies an accepted number into the current summary row so the grid and the box agree.
    /// </summary>
    private void RoyaltyNumberTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
        string number = ( sender as TextBox).Text;
        bool accepted = TrySetRoyaltyNumber( ( sender as TextBox).Text, e);
        if( accepted) {
            royaltyGrid[numberColumn.Index, royaltyGrid.CurrentRow.Index].Value = number;
        }
    }
    private void AfterProductCostCheck_CheckedChanged( object sender, EventArgs e) {
        if( isRefreshing) {
            return;
        }
        MarkDirty();
        GetSelectedItem().Royalty.AfterProductCost = afterProductCostCheck.Checked;
    }
    private void NoRoyaltyToAuthorCheck_CheckedChanged( object sender, EventArgs e) {
        MarkDirty();
        GetSelectedItem().Royalty.NoRoyaltyOnSalesToAuthor = noRoyaltyToAuthorCheck.Checked;
    }
    /// <summary>
    /// Keeps the grid's current column (0 when none), moves to the selected agreement's row and
    /// shows it. Skipped while refreshing.
    /// </summary>
    private void RoyaltySelector_SelectedIndexChanged( object sender, EventArgs e) {
        if( !isRefreshing) {
            int columnIndex = royaltyGrid.CurrentCell.ColumnIndex;
            if( columnIndex == -1) {
                columnIndex = 0;
            }
            royaltyGrid.CurrentCell = royaltyGrid[columnIndex, royaltySelector.SelectedIndex];
            ShowSelection();
        }
    }
    #endregion Control_Event_Handlers

    /// <summary>
    /// Releases the components container, which owns the image list and the docking manager, before
    /// the base form cleanup.
    /// </summary>
    protected override void Dispose( bool disposing) {
        if( disposing && components != null) {
            components.Dispose();
        }
        base.Dispose( disposing);
    }

    #region Designer
    /// <summary>
    /// Creates and lays out every control and connects all event handlers. The Save button and book
    /// combo start disabled. closeButton is the AcceptButton, so Enter runs the close-and-save
    /// path. KeyPreview lets RoyaltyForm_KeyUp see shortcuts. cancelButton does not cause
    /// validation. The docking manager restores and persists the navigation panel's layout.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoyaltyForm));
        DataGridViewCellStyle listHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle listCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle listRowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle listNameStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle royaltyHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle royaltyCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle royaltyRowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle descriptionStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle linkedStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle percentStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle amountStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle accruedHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle accruedCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle accruedRowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle grossStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle lessDiscountStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle lessCardFeesStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle lessCommissionsStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle lessOtherStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle netAmountStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle accruedPercentStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle accruedAmountStyle = new DataGridViewCellStyle();
        this.imageList = new ImageList(this.components);
        this.closeButton = new Button();
        this.saveButton = new Button();
        this.navigationPanel = new Panel();
        this.ToolBar = new ToolStrip();
        this.newButton = new ToolStripButton();
        this.deleteButton = new ToolStripButton();
        this.duplicateButton = new ToolStripButton();
        this.viewCombo = new ToolStripComboBox();
        this.listGrid = new DataGridView();
        this.listNameColumn = new DataGridViewTextBoxColumn();
        this.revisionLabel = new Label();
        this.revisionCaptionLabel = new Label();
        this.descriptionLabel = new Label();
        this.descriptionTextBox = new TextBox();
        this.recalculateButton = new Button();
        this.calculationGroup = new GroupBox();
        this.salesChannelsButton = new Button();
        this.salesChannelRadio = new RadioButton();
        this.breakPointsButton = new Button();
        this.breakPointsRadio = new RadioButton();
        this.percentTextBox = new TextBox();
        this.percentRadio = new RadioButton();
        this.percentSignLabel = new Label();
        this.isbnLabel = new Label();
        this.isbnTextBox = new TextBox();
        this.retailPriceLabel = new Label();
        this.retailPriceTextBox = new TextBox();
        this.authorAddressTextBox = new TextBox();
        this.periodGroup = new GroupBox();
        this.endDateCombo = new ComboBox();
        this.startDatePicker = new DateTimePicker();
        this.endDateLabel = new Label();
        this.startDateLabel = new Label();
        this.calculatedOption2Radio = new RadioButton();
        this.calculatedOption1Radio = new RadioButton();
        this.amountGroup = new GroupBox();
        this.minimumRoyaltyLabel = new Label();
        this.minimumRoyaltyTextBox = new TextBox();
        this.playLengthLabel = new Label();
        this.amountOption4Radio = new RadioButton();
        this.amountOption2Radio = new RadioButton();
        this.fixedAmountTextBox = new TextBox();
        this.amountOption1Radio = new RadioButton();
        this.fixedAmountRadio = new RadioButton();
        this.deductionsGroup = new GroupBox();
        this.lessCreditCardCheck = new CheckBox();
        this.lessOtherAmountTextBox = new TextBox();
        this.lessCommissionsCheck = new CheckBox();
        this.lessOtherCheck = new CheckBox();
        this.reportsGroup = new GroupBox();
        this.firstReportLink = new ReportLinkLabel();
        this.secondReportLink = new ReportLinkLabel();
        this.volumeTextBox = new TextBox();
        this.volumeLabel = new Label();
        this.amountTextBox = new TextBox();
        this.amountLabel = new Label();
        this.emptyPanel = new Panel();
        this.captionBar = new CaptionBar();
        this.detailTabs = new TabControl();
        this.summaryTab = new TabPage();
        this.royaltyGrid = new DataGridView();
        this.numberColumn = new DataGridViewTextBoxColumn();
        this.descriptionColumn = new DataGridViewLinkColumn();
        this.linkedColumn = new DataGridViewLinkColumn();
        this.percentColumn = new DataGridViewTextBoxColumn();
        this.amountColumn = new DataGridViewTextBoxColumn();
        this.volumeColumn = new DataGridViewTextBoxColumn();
        this.detailsTab = new TabPage();
        this.detailsPanel = new Panel();
        this.bookAuthorGroup = new GroupBox();
        this.authorCombo = new ComboBox();
        this.authorLabel = new Label();
        this.bookLabel = new Label();
        this.bookCombo = new ComboBox();
        this.editBooksButton = new Button();
        this.editAuthorsButton = new Button();
        this.specifiedCheck = new CheckBox();
        this.royaltyNumberTextBox = new TextBox();
        this.royaltyNumberLabel = new Label();
        this.afterProductCostCheck = new CheckBox();
        this.afterFeesCheck = new CheckBox();
        this.previousVolumeTextBox = new TextBox();
        this.previousVolumeLabel = new Label();
        this.noRoyaltyToAuthorCheck = new CheckBox();
        this.addressLabel = new Label();
        this.accruedTab = new TabPage();
        this.accruedGrid = new DataGridView();
        this.orderColumn = new DataGridViewTextBoxColumn();
        this.authorColumn = new DataGridViewTextBoxColumn();
        this.titleColumn = new DataGridViewTextBoxColumn();
        this.dateColumn = new DataGridViewTextBoxColumn();
        this.lowVolumeColumn = new DataGridViewTextBoxColumn();
        this.highVolumeColumn = new DataGridViewTextBoxColumn();
        this.lowDiscountColumn = new DataGridViewTextBoxColumn();
        this.highDiscountColumn = new DataGridViewTextBoxColumn();
        this.quantityColumn = new DataGridViewTextBoxColumn();
        this.grossColumn = new DataGridViewTextBoxColumn();
        this.lessDiscountColumn = new DataGridViewTextBoxColumn();
        this.lessCardFeesColumn = new DataGridViewTextBoxColumn();
        this.lessCommissionsColumn = new DataGridViewTextBoxColumn();
        this.lessOtherColumn = new DataGridViewTextBoxColumn();
        this.netAmountColumn = new DataGridViewTextBoxColumn();
        this.accruedPercentColumn = new DataGridViewTextBoxColumn();
        this.accruedAmountColumn = new DataGridViewTextBoxColumn();
        this.cancelButton = new Button();
        this.mainPanel = new Panel();
        this.royaltySelector = new ComboBox();
        this.dockingManager = new DockingManager(this.components);
        this.dockingClientPanel = new DockingClientPanel();
        this.associatedBooksLink = new LinkLabel();
        this.navigationPanel.SuspendLayout();
        this.ToolBar.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
        this.calculationGroup.SuspendLayout();
        this.periodGroup.SuspendLayout();
        this.amountGroup.SuspendLayout();
        this.deductionsGroup.SuspendLayout();
        this.reportsGroup.SuspendLayout();
        this.emptyPanel.SuspendLayout();
        this.detailTabs.SuspendLayout();
        this.summaryTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.royaltyGrid)).BeginInit();
        this.detailsTab.SuspendLayout();
        this.detailsPanel.SuspendLayout();
        this.bookAuthorGroup.SuspendLayout();
        this.accruedTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.accruedGrid)).BeginInit();
        this.mainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dockingManager)).BeginInit();
        this.dockingClientPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // imageList
        //
        this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject(ResourceStrings.ResolveString(-1285313577))));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, ResourceStrings.ResolveString(-1285313614));
        this.imageList.Images.SetKeyName(1, ResourceStrings.ResolveString(-1285313630));
        //
        // closeButton
        //
        this.closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.closeButton.Location = new System.Drawing.Point(712, 7);
        this.closeButton.Name = ResourceStrings.ResolveString(-1285313643);
        this.closeButton.Size = new System.Drawing.Size(75, 23);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = ResourceStrings.ResolveString(-1285313662);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);
        //
        // saveButton
        //
        this.saveButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.saveButton.Enabled = false;
        this.saveButton.Location = new System.Drawing.Point(712, 36);
        this.saveButton.Name = ResourceStrings.ResolveString(-1285313656);
        this.saveButton.Size = new System.Drawing.Size(75, 35);
        this.saveButton.TabIndex = 3;
        this.saveButton.Text = ResourceStrings.ResolveString(-1285313670);
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new EventHandler(this.SaveButton_Click);
        //
        // navigationPanel
        //
        this.navigationPanel.Controls.Add(this.ToolBar);
        this.navigationPanel.Controls.Add(this.listGrid);
        this.dockingManager.SetEnableDocking(this.navigationPanel, true);
        this.navigationPanel.Location = new System.Drawing.Point(1, 1);
        this.navigationPanel.Name = ResourceStrings.ResolveString(-1285313683);
        this.navigationPanel.Size = new System.Drawing.Size(211, 464);
        this.navigationPanel.TabIndex = 18;
        //
        // ToolBar
        //
        this.ToolBar.GripStyle = ToolStripGripStyle.Hidden;
        this.ToolBar.Items.AddRange(new ToolStripItem[] {
            this.newButton,
            this.deleteButton,
            this.duplicateButton,
            this.viewCombo});
        this.ToolBar.Location = new System.Drawing.Point(0, 0);
        this.ToolBar.Name = ResourceStrings.ResolveString(-1285319781);
        this.ToolBar.Size = new System.Drawing.Size(211, 25);
        this.ToolBar.TabIndex = 5;
        this.ToolBar.Text = ResourceStrings.ResolveString(-1285319781);
        //
        // newButton
        //
        this.newButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.newButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1285313704))));
        this.newButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.newButton.Name = ResourceStrings.ResolveString(-1285313735);
        this.newButton.Size = new System.Drawing.Size(23, 22);
        this.newButton.Text = ResourceStrings.ResolveString(-1285313776);
        this.newButton.Click += new EventHandler(this.NewButton_Click);
        //
        // deleteButton
        //
        this.deleteButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1285313780))));
        this.deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.deleteButton.Name = ResourceStrings.ResolveString(-1285313838);
        this.deleteButton.Size = new System.Drawing.Size(23, 22);
        this.deleteButton.Text = ResourceStrings.ResolveString(-1285313842);
        this.deleteButton.Click += new EventHandler(this.DeleteButton_Click);
        //
        // duplicateButton
        //
        this.duplicateButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.duplicateButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1285313880))));
        this.duplicateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.duplicateButton.Name = ResourceStrings.ResolveString(-1285313891);
        this.duplicateButton.Size = new System.Drawing.Size(23, 22);
        this.duplicateButton.Text = ResourceStrings.ResolveString(-1285313912);
        this.duplicateButton.Click += new EventHandler(this.DuplicateButton_Click);
        //
        // viewCombo
        //
        this.viewCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.viewCombo.Items.AddRange(new object[] {
            ResourceStrings.ResolveString(-1285313948),
            ResourceStrings.ResolveString(-1285313964),
            ResourceStrings.ResolveString(-1285313973)});
        this.viewCombo.Name = ResourceStrings.ResolveString(-1285313999);
        this.viewCombo.Size = new System.Drawing.Size(121, 25);
        this.viewCombo.SelectedIndexChanged += new EventHandler(this.ViewCombo_SelectedIndexChanged);
        //
        // listGrid
        //
        this.listGrid.AllowUserToAddRows = false;
        this.listGrid.AllowUserToDeleteRows = false;
        this.listGrid.AllowUserToResizeRows = false;
        this.listGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this.listGrid.BackgroundColor = SystemColors.Window;
        listHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        listHeaderStyle.BackColor = SystemColors.Control;
        listHeaderStyle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        listHeaderStyle.ForeColor = SystemColors.WindowText;
        listHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        listHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        listHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.listGrid.ColumnHeadersDefaultCellStyle = listHeaderStyle;
        this.listGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.listGrid.ColumnHeadersVisible = false;
        this.listGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.listNameColumn});
        listCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        listCellStyle.BackColor = SystemColors.Window;
        listCellStyle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        listCellStyle.ForeColor = SystemColors.ControlText;
        listCellStyle.SelectionBackColor = SystemColors.Highlight;
        listCellStyle.SelectionForeColor = SystemColors.HighlightText;
        listCellStyle.WrapMode = DataGridViewTriState.False;
        this.listGrid.DefaultCellStyle = listCellStyle;
        this.listGrid.GridColor = SystemColors.HighlightText;
        this.listGrid.Location = new System.Drawing.Point(0, 25);
        this.listGrid.MultiSelect = false;
        this.listGrid.Name = ResourceStrings.ResolveString(-1285314047);
        this.listGrid.ReadOnly = true;
        listRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        listRowHeaderStyle.BackColor = SystemColors.Control;
        listRowHeaderStyle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        listRowHeaderStyle.ForeColor = SystemColors.WindowText;
        listRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        listRowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        listRowHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.listGrid.RowHeadersDefaultCellStyle = listRowHeaderStyle;
        this.listGrid.RowHeadersVisible = false;
        this.listGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.listGrid.ShowEditingIcon = false;
        this.listGrid.Size = new System.Drawing.Size(208, 436);
        this.listGrid.TabIndex = 6;
        this.listGrid.EnabledChanged += new EventHandler(this.ListGrid_EnabledChanged);
        this.listGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.ListGrid_CellPainting);
        this.listGrid.CurrentCellChanged += new EventHandler(this.ListGrid_CurrentCellChanged);
        //
        // listNameColumn
        //
        this.listNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        listNameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        this.listNameColumn.DefaultCellStyle = listNameStyle;
        this.listNameColumn.HeaderText = ResourceStrings.ResolveString(-1285314682);
        this.listNameColumn.MinimumWidth = 25;
        this.listNameColumn.Name = ResourceStrings.ResolveString(-1285314034);
        this.listNameColumn.ReadOnly = true;
        //
        // revisionLabel
        //
        this.revisionLabel.AutoSize = true;
        this.revisionLabel.Location = new System.Drawing.Point(554, 56);
        this.revisionLabel.Name = ResourceStrings.ResolveString(-1285310980);
        this.revisionLabel.Size = new System.Drawing.Size(48, 13);
        this.revisionLabel.TabIndex = 2;
        this.revisionLabel.Text = ResourceStrings.ResolveString(-1285311022);
        this.revisionLabel.TextAlign = ContentAlignment.MiddleLeft;
        //
        // revisionCaptionLabel
        //
        this.revisionCaptionLabel.AutoSize = true;
        this.revisionCaptionLabel.Location = new System.Drawing.Point(497, 57);
        this.revisionCaptionLabel.Name = ResourceStrings.ResolveString(-1285311037);
        this.revisionCaptionLabel.Size = new System.Drawing.Size(51, 13);
        this.revisionCaptionLabel.TabIndex = 78;
        this.revisionCaptionLabel.Text = ResourceStrings.ResolveString(-1285311026);
        //
        // descriptionLabel
        //
        this.descriptionLabel.AutoSize = true;
        this.descriptionLabel.Location = new System.Drawing.Point(2, 109);
        this.descriptionLabel.Name = ResourceStrings.ResolveString(-1285311042);
        this.descriptionLabel.Size = new System.Drawing.Size(63, 13);
        this.descriptionLabel.TabIndex = 0;
        this.descriptionLabel.Text = ResourceStrings.ResolveString(-1285311063);
        //
        // descriptionTextBox
        //
        this.descriptionTextBox.Location = new System.Drawing.Point(69, 106);
        this.descriptionTextBox.Name = ResourceStrings.ResolveString(-1285311075);
        this.descriptionTextBox.Size = new System.Drawing.Size(369, 20);
        this.descriptionTextBox.TabIndex = 1;
        this.descriptionTextBox.TextChanged += new EventHandler(this.DescriptionTextBox_TextChanged);
        this.descriptionTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.DescriptionTextBox_Validating);
        //
        // recalculateButton
        //
        this.recalculateButton.Location = new System.Drawing.Point(254, 397);
        this.recalculateButton.Name = ResourceStrings.ResolveString(-1285311120);
        this.recalculateButton.Size = new System.Drawing.Size(84, 34);
        this.recalculateButton.TabIndex = 9;
        this.recalculateButton.Text = ResourceStrings.ResolveString(-1285311130);
        this.recalculateButton.UseVisualStyleBackColor = true;
        this.recalculateButton.Click += new EventHandler(this.RecalculateButton_Click);
        //
        // calculationGroup
        //
        this.calculationGroup.Controls.Add(this.salesChannelsButton);
        this.calculationGroup.Controls.Add(this.salesChannelRadio);
        this.calculationGroup.Controls.Add(this.breakPointsButton);
        this.calculationGroup.Controls.Add(this.breakPointsRadio);
        this.calculationGroup.Controls.Add(this.percentTextBox);
        this.calculationGroup.Controls.Add(this.percentRadio);
        this.calculationGroup.Controls.Add(this.percentSignLabel);
        this.calculationGroup.Location = new System.Drawing.Point(254, 201);
        this.calculationGroup.Name = ResourceStrings.ResolveString(-1285311142);
        this.calculationGroup.Size = new System.Drawing.Size(270, 138);
        this.calculationGroup.TabIndex = 8;
        this.calculationGroup.TabStop = false;
        this.calculationGroup.Text = ResourceStrings.ResolveString(-1285311184);
        //
        // salesChannelsButton
        //
        this.salesChannelsButton.Location = new System.Drawing.Point(123, 98);
        this.salesChannelsButton.Name = ResourceStrings.ResolveString(-1285311195);
        this.salesChannelsButton.Size = new System.Drawing.Size(111, 23);
        this.salesChannelsButton.TabIndex = 5;
        this.salesChannelsButton.Text = ResourceStrings.ResolveString(-1285311201);
        this.salesChannelsButton.UseVisualStyleBackColor = true;
        this.salesChannelsButton.Click += new EventHandler(this.SalesChannelsButton_Click);
        //
        // salesChannelRadio
        //
        this.salesChannelRadio.AutoSize = true;
        this.salesChannelRadio.Location = new System.Drawing.Point(6, 101);
        this.salesChannelRadio.Name = ResourceStrings.ResolveString(-1285311242);
        this.salesChannelRadio.Size = new System.Drawing.Size(98, 17);
        this.salesChannelRadio.TabIndex = 4;
        this.salesChannelRadio.TabStop = true;
        this.salesChannelRadio.Text = ResourceStrings.ResolveString(-1285311253);
        this.salesChannelRadio.UseVisualStyleBackColor = true;
        this.salesChannelRadio.CheckedChanged += new EventHandler(this.CalculationRadio_CheckedChanged);
        //
        // breakPointsButton
        //
        this.breakPointsButton.Location = new System.Drawing.Point(123, 62);
        this.breakPointsButton.Name = ResourceStrings.ResolveString(-1285311267);
        this.breakPointsButton.Size = new System.Drawing.Size(111, 23);
        this.breakPointsButton.TabIndex = 3;
        this.breakPointsButton.Text = ResourceStrings.ResolveString(-1285311311);
        this.breakPointsButton.UseVisualStyleBackColor = true;
        this.breakPointsButton.Click += new EventHandler(this.BreakPointsButton_Click);
        //
        // breakPointsRadio
        //
        this.breakPointsRadio.AutoSize = true;
        this.breakPointsRadio.Location = new System.Drawing.Point(6, 68);
        this.breakPointsRadio.Name = ResourceStrings.ResolveString(-1285311317);
        this.breakPointsRadio.Size = new System.Drawing.Size(84, 17);
        this.breakPointsRadio.TabIndex = 1;
        this.breakPointsRadio.TabStop = true;
        this.breakPointsRadio.Text = ResourceStrings.ResolveString(-1285311336);
        this.breakPointsRadio.UseVisualStyleBackColor = true;
        this.breakPointsRadio.CheckedChanged += new EventHandler(this.CalculationRadio_CheckedChanged);
        //
        // percentTextBox
        //
        this.percentTextBox.Location = new System.Drawing.Point(123, 29);
        this.percentTextBox.Name = ResourceStrings.ResolveString(-1285311348);
        this.percentTextBox.Size = new System.Drawing.Size(61, 20);
        this.percentTextBox.TabIndex = 2;
        this.percentTextBox.TextAlign = HorizontalAlignment.Right;
        this.percentTextBox.TextChanged += new EventHandler(this.PercentTextBox_TextChanged);
        this.percentTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.PercentTextBox_Validating);
        //
        // percentRadio
        //
        this.percentRadio.AutoSize = true;
        this.percentRadio.Location = new System.Drawing.Point(6, 29);
        this.percentRadio.Name = ResourceStrings.ResolveString(-1285311389);
        this.percentRadio.Size = new System.Drawing.Size(117, 17);
        this.percentRadio.TabIndex = 0;
        this.percentRadio.TabStop = true;
        this.percentRadio.Text = ResourceStrings.ResolveString(-1285311408);
        this.percentRadio.UseVisualStyleBackColor = true;
        this.percentRadio.CheckedChanged += new EventHandler(this.PercentRadio_CheckedChanged);
        //
        // percentSignLabel
        //
        this.percentSignLabel.AutoSize = true;
        this.percentSignLabel.Location = new System.Drawing.Point(188, 33);
        this.percentSignLabel.Name = ResourceStrings.ResolveString(-1285311410);
        this.percentSignLabel.Size = new System.Drawing.Size(15, 13);
        this.percentSignLabel.TabIndex = 2;
        this.percentSignLabel.Text = ResourceStrings.ResolveString(-1285311431);
        //
        // isbnLabel
        //
        this.isbnLabel.AutoSize = true;
        this.isbnLabel.Location = new System.Drawing.Point(510, 106);
        this.isbnLabel.Name = ResourceStrings.ResolveString(-1285311455);
        this.isbnLabel.Size = new System.Drawing.Size(35, 13);
        this.isbnLabel.TabIndex = 15;
        this.isbnLabel.Text = ResourceStrings.ResolveString(-1285311444);
        //
        // isbnTextBox
        //
        this.isbnTextBox.BackColor = SystemColors.Control;
        this.isbnTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.isbnTextBox.Location = new System.Drawing.Point(551, 104);
        this.isbnTextBox.Name = ResourceStrings.ResolveString(-1285311464);
        this.isbnTextBox.ReadOnly = true;
        this.isbnTextBox.Size = new System.Drawing.Size(106, 20);
        this.isbnTextBox.TabIndex = 5;
        this.isbnTextBox.TabStop = false;
        //
        // retailPriceLabel
        //
        this.retailPriceLabel.AutoSize = true;
        this.retailPriceLabel.Location = new System.Drawing.Point(481, 78);
        this.retailPriceLabel.Name = ResourceStrings.ResolveString(-1285324063);
        this.retailPriceLabel.Size = new System.Drawing.Size(64, 13);
        this.retailPriceLabel.TabIndex = 13;
        this.retailPriceLabel.Text = ResourceStrings.ResolveString(-1285311479);
        //
        // retailPriceTextBox
        //
        this.retailPriceTextBox.BackColor = SystemColors.Control;
        this.retailPriceTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.retailPriceTextBox.Location = new System.Drawing.Point(551, 76);
        this.retailPriceTextBox.Name = ResourceStrings.ResolveString(-1285310467);
        this.retailPriceTextBox.ReadOnly = true;
        this.retailPriceTextBox.Size = new System.Drawing.Size(106, 20);
        this.retailPriceTextBox.TabIndex = 4;
        this.retailPriceTextBox.TabStop = false;
        //
        // authorAddressTextBox
        //
        this.authorAddressTextBox.BackColor = SystemColors.Control;
        this.authorAddressTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.authorAddressTextBox.Location = new System.Drawing.Point(69, 135);
        this.authorAddressTextBox.Multiline = true;
        this.authorAddressTextBox.Name = ResourceStrings.ResolveString(-1285310482);
        this.authorAddressTextBox.ReadOnly = true;
        this.authorAddressTextBox.Size = new System.Drawing.Size(295, 58);
        this.authorAddressTextBox.TabIndex = 3;
        this.authorAddressTextBox.TabStop = false;
        //
        // periodGroup
        //
        this.periodGroup.Controls.Add(this.endDateCombo);
        this.periodGroup.Controls.Add(this.startDatePicker);
        this.periodGroup.Controls.Add(this.endDateLabel);
        this.periodGroup.Controls.Add(this.startDateLabel);
        this.periodGroup.Controls.Add(this.calculatedOption2Radio);
        this.periodGroup.Controls.Add(this.calculatedOption1Radio);
        this.periodGroup.Location = new System.Drawing.Point(10, 201);
        this.periodGroup.Name = ResourceStrings.ResolveString(-1285310497);
        this.periodGroup.Size = new System.Drawing.Size(207, 119);
        this.periodGroup.TabIndex = 6;
        this.periodGroup.TabStop = false;
        this.periodGroup.Text = ResourceStrings.ResolveString(-1285310534);
        //
        // endDateCombo
        //
        this.endDateCombo.FormattingEnabled = true;
        this.endDateCombo.Items.AddRange(new object[] {
            ResourceStrings.ResolveString(-1285310573)});
        this.endDateCombo.Location = new System.Drawing.Point(79, 42);
        this.endDateCombo.Name = ResourceStrings.ResolveString(-1285310563);
        this.endDateCombo.Size = new System.Drawing.Size(113, 21);
        this.endDateCombo.TabIndex = 3;
        this.endDateCombo.Validating += new System.ComponentModel.CancelEventHandler(this.EndDateCombo_Validating);
        this.endDateCombo.SelectedIndexChanged += new EventHandler(this.EndDateCombo_Changed);
        this.endDateCombo.TextUpdate += new EventHandler(this.EndDateCombo_Changed);
        //
        // startDatePicker
        //
        this.startDatePicker.CustomFormat = ResourceStrings.ResolveString(-1285310580);
        this.startDatePicker.Format = DateTimePickerFormat.Short;
        this.startDatePicker.Location = new System.Drawing.Point(79, 20);
        this.startDatePicker.Name = ResourceStrings.ResolveString(-1285310621);
        this.startDatePicker.Size = new System.Drawing.Size(113, 20);
        this.startDatePicker.TabIndex = 1;
        this.startDatePicker.ValueChanged += new EventHandler(this.StartDatePicker_ValueChanged);
        this.startDatePicker.Validating += new System.ComponentModel.CancelEventHandler(this.StartDatePicker_Validating);
        this.startDatePicker.KeyDown += new KeyEventHandler(this.StartDatePicker_KeyDown);
        //
        // endDateLabel
        //
        this.endDateLabel.AutoSize = true;
        this.endDateLabel.Location = new System.Drawing.Point(9, 50);
        this.endDateLabel.Name = ResourceStrings.ResolveString(-1285310639);
        this.endDateLabel.Size = new System.Drawing.Size(55, 13);
        this.endDateLabel.TabIndex = 2;
        this.endDateLabel.Text = ResourceStrings.ResolveString(-1285310628);
        //
        // startDateLabel
        //
        this.startDateLabel.AutoSize = true;
        this.startDateLabel.Location = new System.Drawing.Point(6, 24);
        this.startDateLabel.Name = ResourceStrings.ResolveString(-1285310644);
        this.startDateLabel.Size = new System.Drawing.Size(58, 13);
        this.startDateLabel.TabIndex = 0;
        this.startDateLabel.Text = ResourceStrings.ResolveString(-1285310657);
        //
        // calculatedOption2Radio
        //
        this.calculatedOption2Radio.AutoSize = true;
        this.calculatedOption2Radio.Location = new System.Drawing.Point(12, 92);
        this.calculatedOption2Radio.Name = ResourceStrings.ResolveString(-1285310675);
        this.calculatedOption2Radio.Size = new System.Drawing.Size(129, 17);
        this.calculatedOption2Radio.TabIndex = 5;
        this.calculatedOption2Radio.TabStop = true;
        this.calculatedOption2Radio.Text = ResourceStrings.ResolveString(-1285310718);
        this.calculatedOption2Radio.UseVisualStyleBackColor = true;
        this.calculatedOption2Radio.CheckedChanged += new EventHandler(this.WhenCalculated_CheckedChanged);
        //
        // calculatedOption1Radio
        //
        this.calculatedOption1Radio.AutoSize = true;
        this.calculatedOption1Radio.Location = new System.Drawing.Point(12, 69);
        this.calculatedOption1Radio.Name = ResourceStrings.ResolveString(-1285310722);
        this.calculatedOption1Radio.Size = new System.Drawing.Size(135, 17);
        this.calculatedOption1Radio.TabIndex = 4;
        this.calculatedOption1Radio.TabStop = true;
        this.calculatedOption1Radio.Text = ResourceStrings.ResolveString(-1285310765);
        this.calculatedOption1Radio.UseVisualStyleBackColor = true;
        this.calculatedOption1Radio.CheckedChanged += new EventHandler(this.CalculatedOption1Radio_CheckedChanged);
        //
        // amountGroup
        //
        this.amountGroup.Controls.Add(this.minimumRoyaltyLabel);
        this.amountGroup.Controls.Add(this.minimumRoyaltyTextBox);
        this.amountGroup.Controls.Add(this.playLengthLabel);
        this.amountGroup.Controls.Add(this.amountOption4Radio);
        this.amountGroup.Controls.Add(this.amountOption2Radio);
        this.amountGroup.Controls.Add(this.fixedAmountTextBox);
        this.amountGroup.Controls.Add(this.amountOption1Radio);
        this.amountGroup.Controls.Add(this.fixedAmountRadio);
        this.amountGroup.Controls.Add(this.deductionsGroup);
        this.amountGroup.Location = new System.Drawing.Point(10, 325);
        this.amountGroup.Name = ResourceStrings.ResolveString(-1285310772);
        this.amountGroup.Size = new System.Drawing.Size(207, 250);
        this.amountGroup.TabIndex = 7;
        this.amountGroup.TabStop = false;
        this.amountGroup.Text = ResourceStrings.ResolveString(-1285310809);
        //
        // minimumRoyaltyLabel
        //
        this.minimumRoyaltyLabel.AutoSize = true;
        this.minimumRoyaltyLabel.Location = new System.Drawing.Point(9, 221);
        this.minimumRoyaltyLabel.Name = ResourceStrings.ResolveString(-1285310824);
        this.minimumRoyaltyLabel.Size = new System.Drawing.Size(89, 13);
        this.minimumRoyaltyLabel.TabIndex = 96;
        this.minimumRoyaltyLabel.Text = ResourceStrings.ResolveString(-1285310838);
        //
        // minimumRoyaltyTextBox
        //
        this.minimumRoyaltyTextBox.Location = new System.Drawing.Point(104, 218);
        this.minimumRoyaltyTextBox.Name = ResourceStrings.ResolveString(-1285310877);
        this.minimumRoyaltyTextBox.Size = new System.Drawing.Size(75, 20);
        this.minimumRoyaltyTextBox.TabIndex = 94;
        this.minimumRoyaltyTextBox.TextAlign = HorizontalAlignment.Right;
        this.minimumRoyaltyTextBox.TextChanged += new EventHandler(this.MinimumRoyaltyTextBox_TextChanged);
        this.minimumRoyaltyTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MinimumRoyaltyTextBox_Validating);
        //
        // playLengthLabel
        //
        this.playLengthLabel.AutoSize = true;
        this.playLengthLabel.Location = new System.Drawing.Point(107, 93);
        this.playLengthLabel.Name = ResourceStrings.ResolveString(-1285310885);
        this.playLengthLabel.Size = new System.Drawing.Size(40, 13);
        this.playLengthLabel.TabIndex = 93;
        this.playLengthLabel.Text = ResourceStrings.ResolveString(-1285314732);
        //
        // amountOption4Radio
        //
        this.amountOption4Radio.AutoSize = true;
        this.amountOption4Radio.Location = new System.Drawing.Point(12, 89);
        this.amountOption4Radio.Name = ResourceStrings.ResolveString(-1285310897);
        this.amountOption4Radio.Size = new System.Drawing.Size(80, 17);
        this.amountOption4Radio.TabIndex = 5;
        this.amountOption4Radio.TabStop = true;
        this.amountOption4Radio.Text = ResourceStrings.ResolveString(-1285310933);
        this.amountOption4Radio.UseVisualStyleBackColor = true;
        this.amountOption4Radio.CheckedChanged += new EventHandler(this.AmountOption4Radio_CheckedChanged);
        //
        // amountOption2Radio
        //
        this.amountOption2Radio.AutoSize = true;
        this.amountOption2Radio.Location = new System.Drawing.Point(12, 43);
        this.amountOption2Radio.Name = ResourceStrings.ResolveString(-1285310951);
        this.amountOption2Radio.Size = new System.Drawing.Size(144, 17);
        this.amountOption2Radio.TabIndex = 1;
        this.amountOption2Radio.TabStop = true;
        this.amountOption2Radio.Text = ResourceStrings.ResolveString(-1285310964);
        this.amountOption2Radio.UseVisualStyleBackColor = true;
        this.amountOption2Radio.CheckedChanged += new EventHandler(this.WhenCalculated_CheckedChanged);
        //
        // fixedAmountTextBox
        //
        this.fixedAmountTextBox.Location = new System.Drawing.Point(110, 63);
        this.fixedAmountTextBox.Name = ResourceStrings.ResolveString(-1285312046);
        this.fixedAmountTextBox.Size = new System.Drawing.Size(75, 20);
        this.fixedAmountTextBox.TabIndex = 3;
        this.fixedAmountTextBox.TextAlign = HorizontalAlignment.Right;
        this.fixedAmountTextBox.TextChanged += new EventHandler(this.FixedAmountTextBox_TextChanged);
        this.fixedAmountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.FixedAmountTextBox_Validating);
        //
        // amountOption1Radio
        //
        this.amountOption1Radio.AutoSize = true;
        this.amountOption1Radio.Location = new System.Drawing.Point(12, 19);
        this.amountOption1Radio.Name = ResourceStrings.ResolveString(-1285312059);
        this.amountOption1Radio.Size = new System.Drawing.Size(79, 17);
        this.amountOption1Radio.TabIndex = 0;
        this.amountOption1Radio.TabStop = true;
        this.amountOption1Radio.Text = ResourceStrings.ResolveString(-1285312096);
        this.amountOption1Radio.UseVisualStyleBackColor = true;
        this.amountOption1Radio.CheckedChanged += new EventHandler(this.AmountOption1Radio_CheckedChanged);
        //
        // fixedAmountRadio
        //
        this.fixedAmountRadio.AutoSize = true;
        this.fixedAmountRadio.Location = new System.Drawing.Point(12, 66);
        this.fixedAmountRadio.Name = ResourceStrings.ResolveString(-1285312108);
        this.fixedAmountRadio.Size = new System.Drawing.Size(92, 17);
        this.fixedAmountRadio.TabIndex = 2;
        this.fixedAmountRadio.TabStop = true;
        this.fixedAmountRadio.Text = ResourceStrings.ResolveString(-1285312137);
        this.fixedAmountRadio.UseVisualStyleBackColor = true;
        this.fixedAmountRadio.CheckedChanged += new EventHandler(this.FixedAmountRadio_CheckedChanged);
        //
        // deductionsGroup
        //
        this.deductionsGroup.Controls.Add(this.lessCreditCardCheck);
        this.deductionsGroup.Controls.Add(this.lessOtherAmountTextBox);
        this.deductionsGroup.Controls.Add(this.lessCommissionsCheck);
        this.deductionsGroup.Controls.Add(this.lessOtherCheck);
        this.deductionsGroup.Location = new System.Drawing.Point(6, 116);
        this.deductionsGroup.Name = ResourceStrings.ResolveString(-1285312150);
        this.deductionsGroup.Size = new System.Drawing.Size(186, 96);
        this.deductionsGroup.TabIndex = 4;
        this.deductionsGroup.TabStop = false;
        this.deductionsGroup.Text = ResourceStrings.ResolveString(-1285312166);
        //
        // lessCreditCardCheck
        //
        this.lessCreditCardCheck.AutoSize = true;
        this.lessCreditCardCheck.Location = new System.Drawing.Point(6, 19);
        this.lessCreditCardCheck.Name = ResourceStrings.ResolveString(-1285312186);
        this.lessCreditCardCheck.Size = new System.Drawing.Size(93, 17);
        this.lessCreditCardCheck.TabIndex = 0;
        this.lessCreditCardCheck.Text = ResourceStrings.ResolveString(-1285312201);
        this.lessCreditCardCheck.UseVisualStyleBackColor = true;
        this.lessCreditCardCheck.CheckedChanged += new EventHandler(this.LessCreditCardCheck_CheckedChanged);
        //
        // lessOtherAmountTextBox
        //
        this.lessOtherAmountTextBox.Location = new System.Drawing.Point(98, 62);
        this.lessOtherAmountTextBox.Name = ResourceStrings.ResolveString(-1285312213);
        this.lessOtherAmountTextBox.Size = new System.Drawing.Size(75, 20);
        this.lessOtherAmountTextBox.TabIndex = 3;
        this.lessOtherAmountTextBox.TextAlign = HorizontalAlignment.Right;
        this.lessOtherAmountTextBox.TextChanged += new EventHandler(this.LessOtherAmountTextBox_TextChanged);
        this.lessOtherAmountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.LessOtherAmountTextBox_Validating);
        //
        // lessCommissionsCheck
        //
        this.lessCommissionsCheck.AutoSize = true;
        this.lessCommissionsCheck.Location = new System.Drawing.Point(6, 42);
        this.lessCommissionsCheck.Name = ResourceStrings.ResolveString(-1285312232);
        this.lessCommissionsCheck.Size = new System.Drawing.Size(115, 17);
        this.lessCommissionsCheck.TabIndex = 1;
        this.lessCommissionsCheck.Text = ResourceStrings.ResolveString(-1285312265);
        this.lessCommissionsCheck.UseVisualStyleBackColor = true;
        this.lessCommissionsCheck.CheckedChanged += new EventHandler(this.LessCommissionsCheck_CheckedChanged);
        //
        // lessOtherCheck
        //
        this.lessOtherCheck.AutoSize = true;
        this.lessOtherCheck.Location = new System.Drawing.Point(6, 65);
        this.lessOtherCheck.Name = ResourceStrings.ResolveString(-1285312274);
        this.lessOtherCheck.Size = new System.Drawing.Size(55, 17);
        this.lessOtherCheck.TabIndex = 2;
        this.lessOtherCheck.Tag = ResourceStrings.ResolveString(-1285312292);
        this.lessOtherCheck.Text = ResourceStrings.ResolveString(-1285312316);
        this.lessOtherCheck.UseVisualStyleBackColor = true;
        this.lessOtherCheck.CheckedChanged += new EventHandler(this.LessOtherCheck_CheckedChanged);
        //
        // reportsGroup
        //
        this.reportsGroup.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.reportsGroup.Controls.Add(this.firstReportLink);
        this.reportsGroup.Controls.Add(this.secondReportLink);
        this.reportsGroup.Location = new System.Drawing.Point(685, 118);
        this.reportsGroup.Name = ResourceStrings.ResolveString(-1285312330);
        this.reportsGroup.Size = new System.Drawing.Size(102, 76);
        this.reportsGroup.TabIndex = 1;
        this.reportsGroup.TabStop = false;
        this.reportsGroup.Text = ResourceStrings.ResolveString(-1285317174);
        //
        // firstReportLink
        //
        this.firstReportLink.AutoSize = true;
        this.firstReportLink.Location = new System.Drawing.Point(6, 43);
        this.firstReportLink.Name = ResourceStrings.ResolveString(-1285312348);
        this.firstReportLink.SetReportId(1);
        this.firstReportLink.Size = new System.Drawing.Size(52, 13);
        this.firstReportLink.TabIndex = 20;
        this.firstReportLink.TabStop = true;
        this.firstReportLink.Text = ResourceStrings.ResolveString(-1285312359);
        this.firstReportLink.SetHoverText(ResourceStrings.ResolveString(-1285312374));
        this.firstReportLink.AddDataProvider(new TableProvider(this.GetReportParameters));
        //
        // secondReportLink
        //
        this.secondReportLink.AutoSize = true;
        this.secondReportLink.Location = new System.Drawing.Point(6, 25);
        this.secondReportLink.Name = ResourceStrings.ResolveString(-1285312435);
        this.secondReportLink.SetReportId(2);
        this.secondReportLink.Size = new System.Drawing.Size(77, 13);
        this.secondReportLink.TabIndex = 19;
        this.secondReportLink.TabStop = true;
        this.secondReportLink.Text = ResourceStrings.ResolveString(-1285312452);
        this.secondReportLink.SetHoverText(ResourceStrings.ResolveString(-1285312374));
        this.secondReportLink.AddDataProvider(new TableProvider(this.GetReportParameters));
        //
        // volumeTextBox
        //
        this.volumeTextBox.BackColor = SystemColors.Control;
        this.volumeTextBox.BorderStyle = BorderStyle.None;
        this.volumeTextBox.Location = new System.Drawing.Point(359, 456);
        this.volumeTextBox.Name = ResourceStrings.ResolveString(-1285312489);
        this.volumeTextBox.ReadOnly = true;
        this.volumeTextBox.Size = new System.Drawing.Size(68, 13);
        this.volumeTextBox.TabIndex = 11;
        this.volumeTextBox.Text = ResourceStrings.ResolveString(-1285312506);
        this.volumeTextBox.TextAlign = HorizontalAlignment.Right;
        //
        // volumeLabel
        //
        this.volumeLabel.AutoSize = true;
        this.volumeLabel.Location = new System.Drawing.Point(257, 456);
        this.volumeLabel.Name = ResourceStrings.ResolveString(-1285312498);
        this.volumeLabel.Size = new System.Drawing.Size(52, 13);
        this.volumeLabel.TabIndex = 10;
        this.volumeLabel.Text = ResourceStrings.ResolveString(-1285311520);
        //
        // amountTextBox
        //
        this.amountTextBox.BackColor = SystemColors.Control;
        this.amountTextBox.BorderStyle = BorderStyle.None;
        this.amountTextBox.Location = new System.Drawing.Point(359, 477);
        this.amountTextBox.Name = ResourceStrings.ResolveString(-1285311529);
        this.amountTextBox.ReadOnly = true;
        this.amountTextBox.Size = new System.Drawing.Size(68, 13);
        this.amountTextBox.TabIndex = 13;
        this.amountTextBox.Text = ResourceStrings.ResolveString(-1285312506);
        this.amountTextBox.TextAlign = HorizontalAlignment.Right;
        //
        // amountLabel
        //
        this.amountLabel.AutoSize = true;
        this.amountLabel.Location = new System.Drawing.Point(257, 477);
        this.amountLabel.Name = ResourceStrings.ResolveString(-1285311539);
        this.amountLabel.Size = new System.Drawing.Size(96, 13);
        this.amountLabel.TabIndex = 12;
        this.amountLabel.Text = ResourceStrings.ResolveString(-1285311579);
        //
        // emptyPanel
        //
        this.emptyPanel.Controls.Add(this.captionBar);
        this.emptyPanel.Location = new System.Drawing.Point(10, 10);
        this.emptyPanel.Name = ResourceStrings.ResolveString(-1285311588);
        this.emptyPanel.Size = new System.Drawing.Size(367, 34);
        this.emptyPanel.TabIndex = 24;
        //
        // captionBar
        //
        this.captionBar.Dock = DockStyle.Fill;
        this.captionBar.Location = new System.Drawing.Point(0, 0);
        this.captionBar.Name = ResourceStrings.ResolveString(-1285311622);
        this.captionBar.Size = new System.Drawing.Size(367, 34);
        this.captionBar.TabIndex = 0;
        //
        // detailTabs
        //
        this.detailTabs.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this.detailTabs.Controls.Add(this.summaryTab);
        this.detailTabs.Controls.Add(this.detailsTab);
        this.detailTabs.Controls.Add(this.accruedTab);
        this.detailTabs.Location = new System.Drawing.Point(0, 24);
        this.detailTabs.Name = ResourceStrings.ResolveString(-1285311640);
        this.detailTabs.SelectedIndex = 0;
        this.detailTabs.Size = new System.Drawing.Size(676, 435);
        this.detailTabs.TabIndex = 0;
        //
        // summaryTab
        //
        this.summaryTab.Controls.Add(this.royaltyGrid);
        this.summaryTab.Location = new System.Drawing.Point(4, 22);
        this.summaryTab.Name = ResourceStrings.ResolveString(-1285311650);
        this.summaryTab.Padding = new Padding(3);
        this.summaryTab.Size = new System.Drawing.Size(668, 409);
        this.summaryTab.TabIndex = 3;
        this.summaryTab.Text = ResourceStrings.ResolveString(-1285311695);
        this.summaryTab.UseVisualStyleBackColor = true;
        //
        // royaltyGrid
        //
        this.royaltyGrid.AllowUserToAddRows = false;
        this.royaltyGrid.AllowUserToDeleteRows = false;
        royaltyHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        royaltyHeaderStyle.BackColor = SystemColors.Control;
        royaltyHeaderStyle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        royaltyHeaderStyle.ForeColor = SystemColors.WindowText;
        royaltyHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        royaltyHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        royaltyHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.royaltyGrid.ColumnHeadersDefaultCellStyle = royaltyHeaderStyle;
        this.royaltyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.royaltyGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.numberColumn,
            this.descriptionColumn,
            this.linkedColumn,
            this.percentColumn,
            this.amountColumn,
            this.volumeColumn});
        royaltyCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        royaltyCellStyle.BackColor = SystemColors.Window;
        royaltyCellStyle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        royaltyCellStyle.ForeColor = SystemColors.ControlText;
        royaltyCellStyle.SelectionBackColor = SystemColors.Highlight;
        royaltyCellStyle.SelectionForeColor = SystemColors.HighlightText;
        royaltyCellStyle.WrapMode = DataGridViewTriState.False;
        this.royaltyGrid.DefaultCellStyle = royaltyCellStyle;
        this.royaltyGrid.Dock = DockStyle.Fill;
        this.royaltyGrid.Location = new System.Drawing.Point(3, 3);
        this.royaltyGrid.Name = ResourceStrings.ResolveString(-1285311709);
        royaltyRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        royaltyRowHeaderStyle.BackColor = SystemColors.Control;
        royaltyRowHeaderStyle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        royaltyRowHeaderStyle.ForeColor = SystemColors.WindowText;
        royaltyRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        royaltyRowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        royaltyRowHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.royaltyGrid.RowHeadersDefaultCellStyle = royaltyRowHeaderStyle;
        this.royaltyGrid.RowHeadersVisible = false;
        this.royaltyGrid.Size = new System.Drawing.Size(662, 403);
        this.royaltyGrid.TabIndex = 4;
        this.royaltyGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.RoyaltyGrid_CellBeginEdit);
        this.royaltyGrid.CellLeave += new DataGridViewCellEventHandler(this.RoyaltyGrid_CellLeave);
        this.royaltyGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.RoyaltyGrid_CellValidating);
        this.royaltyGrid.CellEnter += new DataGridViewCellEventHandler(this.RoyaltyGrid_CellEnter);
        this.royaltyGrid.CellContentClick += new DataGridViewCellEventHandler(this.RoyaltyGrid_CellContentClick);
        //
        // numberColumn
        //
        this.numberColumn.HeaderText = ResourceStrings.ResolveString(-1285311727);
        this.numberColumn.Name = ResourceStrings.ResolveString(-1285311740);
        //
        // descriptionColumn
        //
        this.descriptionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        descriptionStyle.SelectionForeColor = SystemColors.ActiveCaptionText;
        this.descriptionColumn.DefaultCellStyle = descriptionStyle;
        this.descriptionColumn.FillWeight = 50F;
        this.descriptionColumn.HeaderText = ResourceStrings.ResolveString(-1285314682);
        this.descriptionColumn.Name = ResourceStrings.ResolveString(-1285311772);
        this.descriptionColumn.ToolTipText = ResourceStrings.ResolveString(-1285311805);
        //
        // linkedColumn
        //
        this.linkedColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        linkedStyle.SelectionForeColor = SystemColors.ActiveCaptionText;
        this.linkedColumn.DefaultCellStyle = linkedStyle;
        this.linkedColumn.FillWeight = 50F;
        this.linkedColumn.HeaderText = ResourceStrings.ResolveString(-1285311842);
        this.linkedColumn.Name = ResourceStrings.ResolveString(-1285311877);
        this.linkedColumn.Resizable = DataGridViewTriState.True;
        this.linkedColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.linkedColumn.ToolTipText = ResourceStrings.ResolveString(-1285311915);
        this.linkedColumn.TrackVisitedState = false;
        //
        // percentColumn
        //
        percentStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.percentColumn.DefaultCellStyle = percentStyle;
        this.percentColumn.HeaderText = ResourceStrings.ResolveString(-1285311962);
        this.percentColumn.Name = ResourceStrings.ResolveString(-1285311976);
        this.percentColumn.Width = 65;
        //
        // amountColumn
        //
        amountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.amountColumn.DefaultCellStyle = amountStyle;
        this.amountColumn.HeaderText = ResourceStrings.ResolveString(-1285308929);
        this.amountColumn.Name = ResourceStrings.ResolveString(-1285308951);
        this.amountColumn.Width = 65;
        //
        // volumeColumn
        //
        this.volumeColumn.HeaderText = ResourceStrings.ResolveString(-1285308985);
        this.volumeColumn.Name = ResourceStrings.ResolveString(-1285309008);
        this.volumeColumn.Width = 65;
        //
        // detailsTab
        //
        this.detailsTab.Controls.Add(this.detailsPanel);
        this.detailsTab.Location = new System.Drawing.Point(4, 22);
        this.detailsTab.Name = ResourceStrings.ResolveString(-1285309011);
        this.detailsTab.Padding = new Padding(3);
        this.detailsTab.Size = new System.Drawing.Size(668, 409);
        this.detailsTab.TabIndex = 0;
        this.detailsTab.Text = ResourceStrings.ResolveString(-1285309052);
        this.detailsTab.UseVisualStyleBackColor = true;
        //
        // detailsPanel
        //
        this.detailsPanel.AutoScroll = true;
        this.detailsPanel.Controls.Add(this.bookAuthorGroup);
        this.detailsPanel.Controls.Add(this.specifiedCheck);
        this.detailsPanel.Controls.Add(this.royaltyNumberTextBox);
        this.detailsPanel.Controls.Add(this.royaltyNumberLabel);
        this.detailsPanel.Controls.Add(this.afterProductCostCheck);
        this.detailsPanel.Controls.Add(this.afterFeesCheck);
        this.detailsPanel.Controls.Add(this.previousVolumeTextBox);
        this.detailsPanel.Controls.Add(this.previousVolumeLabel);
        this.detailsPanel.Controls.Add(this.noRoyaltyToAuthorCheck);
        this.detailsPanel.Controls.Add(this.addressLabel);
        this.detailsPanel.Controls.Add(this.volumeTextBox);
        this.detailsPanel.Controls.Add(this.volumeLabel);
        this.detailsPanel.Controls.Add(this.amountTextBox);
        this.detailsPanel.Controls.Add(this.amountLabel);
        this.detailsPanel.Controls.Add(this.revisionLabel);
        this.detailsPanel.Controls.Add(this.descriptionLabel);
        this.detailsPanel.Controls.Add(this.revisionCaptionLabel);
        this.detailsPanel.Controls.Add(this.amountGroup);
        this.detailsPanel.Controls.Add(this.periodGroup);
        this.detailsPanel.Controls.Add(this.descriptionTextBox);
        this.detailsPanel.Controls.Add(this.authorAddressTextBox);
        this.detailsPanel.Controls.Add(this.recalculateButton);
        this.detailsPanel.Controls.Add(this.retailPriceTextBox);
        this.detailsPanel.Controls.Add(this.calculationGroup);
        this.detailsPanel.Controls.Add(this.retailPriceLabel);
        this.detailsPanel.Controls.Add(this.isbnLabel);
        this.detailsPanel.Controls.Add(this.isbnTextBox);
        this.detailsPanel.Dock = DockStyle.Fill;
        this.detailsPanel.Location = new System.Drawing.Point(3, 3);
        this.detailsPanel.Name = ResourceStrings.ResolveString(-1285309062);
        this.detailsPanel.Size = new System.Drawing.Size(662, 403);
        this.detailsPanel.TabIndex = 1;
        //
        // bookAuthorGroup
        //
        this.bookAuthorGroup.Controls.Add(this.authorCombo);
        this.bookAuthorGroup.Controls.Add(this.authorLabel);
        this.bookAuthorGroup.Controls.Add(this.bookLabel);
        this.bookAuthorGroup.Controls.Add(this.bookCombo);
        this.bookAuthorGroup.Controls.Add(this.editBooksButton);
        this.bookAuthorGroup.Controls.Add(this.editAuthorsButton);
        this.bookAuthorGroup.Location = new System.Drawing.Point(10, 25);
        this.bookAuthorGroup.Name = ResourceStrings.ResolveString(-1285324047);
        this.bookAuthorGroup.Size = new System.Drawing.Size(435, 71);
        this.bookAuthorGroup.TabIndex = 7;
        this.bookAuthorGroup.TabStop = false;
        //
        // authorCombo
        //
        this.authorCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.authorCombo.FormattingEnabled = true;
        this.authorCombo.Location = new System.Drawing.Point(59, 14);
        this.authorCombo.Name = ResourceStrings.ResolveString(-1285309083);
        this.authorCombo.Size = new System.Drawing.Size(295, 21);
        this.authorCombo.TabIndex = 86;
        this.authorCombo.SelectedIndexChanged += new EventHandler(this.AuthorCombo_SelectedIndexChanged);
        //
        // authorLabel
        //
        this.authorLabel.AutoSize = true;
        this.authorLabel.Location = new System.Drawing.Point(12, 19);
        this.authorLabel.Name = ResourceStrings.ResolveString(-1285309100);
        this.authorLabel.Size = new System.Drawing.Size(41, 13);
        this.authorLabel.TabIndex = 80;
        this.authorLabel.Text = ResourceStrings.ResolveString(-1285309114);
        //
        // bookLabel
        //
        this.bookLabel.AutoSize = true;
        this.bookLabel.Location = new System.Drawing.Point(23, 46);
        this.bookLabel.Name = ResourceStrings.ResolveString(-1285309136);
        this.bookLabel.Size = new System.Drawing.Size(30, 13);
        this.bookLabel.TabIndex = 82;
        this.bookLabel.Text = ResourceStrings.ResolveString(-1285309150);
        //
        // bookCombo
        //
        this.bookCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.bookCombo.Enabled = false;
        this.bookCombo.FormattingEnabled = true;
        this.bookCombo.Location = new System.Drawing.Point(59, 41);
        this.bookCombo.Name = ResourceStrings.ResolveString(-1285309139);
        this.bookCombo.Size = new System.Drawing.Size(295, 21);
        this.bookCombo.TabIndex = 84;
        this.bookCombo.SelectedIndexChanged += new EventHandler(this.BookCombo_SelectedIndexChanged);
        //
        // editBooksButton
        //
        this.editBooksButton.Location = new System.Drawing.Point(360, 41);
        this.editBooksButton.Name = ResourceStrings.ResolveString(-1285309155);
        this.editBooksButton.Size = new System.Drawing.Size(72, 23);
        this.editBooksButton.TabIndex = 87;
        this.editBooksButton.Text = ResourceStrings.ResolveString(-1285309172);
        this.editBooksButton.UseVisualStyleBackColor = true;
        this.editBooksButton.Click += new EventHandler(this.EditBooksButton_Click);
        //
        // editAuthorsButton
        //
        this.editAuthorsButton.Location = new System.Drawing.Point(360, 12);
        this.editAuthorsButton.Name = ResourceStrings.ResolveString(-1285309214);
        this.editAuthorsButton.Size = new System.Drawing.Size(72, 23);
        this.editAuthorsButton.TabIndex = 88;
        this.editAuthorsButton.Text = ResourceStrings.ResolveString(-1285309230);
        this.editAuthorsButton.UseVisualStyleBackColor = true;
        this.editAuthorsButton.Click += new EventHandler(this.EditAuthorsButton_Click);
        //
        // specifiedCheck
        //
        this.specifiedCheck.AutoSize = true;
        this.specifiedCheck.Location = new System.Drawing.Point(10, 7);
        this.specifiedCheck.Name = ResourceStrings.ResolveString(-1285309247);
        this.specifiedCheck.Size = new System.Drawing.Size(169, 17);
        this.specifiedCheck.TabIndex = 95;
        this.specifiedCheck.Text = ResourceStrings.ResolveString(-1285309275);
        this.specifiedCheck.UseVisualStyleBackColor = true;
        this.specifiedCheck.CheckedChanged += new EventHandler(this.SpecifiedCheck_CheckedChanged);
        //
        // royaltyNumberTextBox
        //
        this.royaltyNumberTextBox.BackColor = SystemColors.Window;
        this.royaltyNumberTextBox.Location = new System.Drawing.Point(551, 28);
        this.royaltyNumberTextBox.Name = ResourceStrings.ResolveString(-1285309297);
        this.royaltyNumberTextBox.Size = new System.Drawing.Size(106, 20);
        this.royaltyNumberTextBox.TabIndex = 93;
        this.royaltyNumberTextBox.TabStop = false;
        this.royaltyNumberTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.RoyaltyNumberTextBox_Validating);
        //
        // royaltyNumberLabel
        //
        this.royaltyNumberLabel.AutoSize = true;
        this.royaltyNumberLabel.Location = new System.Drawing.Point(451, 30);
        this.royaltyNumberLabel.Name = ResourceStrings.ResolveString(-1285309344);
        this.royaltyNumberLabel.Size = new System.Drawing.Size(85, 13);
        this.royaltyNumberLabel.TabIndex = 94;
        this.royaltyNumberLabel.Text = ResourceStrings.ResolveString(-1285309358);
        //
        // afterProductCostCheck
        //
        this.afterProductCostCheck.AutoSize = true;
        this.afterProductCostCheck.Location = new System.Drawing.Point(438, 358);
        this.afterProductCostCheck.Name = ResourceStrings.ResolveString(-1285309372);
        this.afterProductCostCheck.Size = new System.Drawing.Size(117, 17);
        this.afterProductCostCheck.TabIndex = 92;
        this.afterProductCostCheck.Text = ResourceStrings.ResolveString(-1285309406);
        this.afterProductCostCheck.UseVisualStyleBackColor = true;
        this.afterProductCostCheck.Visible = false;
        this.afterProductCostCheck.CheckedChanged += new EventHandler(this.AfterProductCostCheck_CheckedChanged);
        //
        // afterFeesCheck
        //
        this.afterFeesCheck.AutoSize = true;
        this.afterFeesCheck.Location = new System.Drawing.Point(254, 358);
        this.afterFeesCheck.Name = ResourceStrings.ResolveString(-1285309416);
        this.afterFeesCheck.Size = new System.Drawing.Size(127, 17);
        this.afterFeesCheck.TabIndex = 4;
        this.afterFeesCheck.Text = ResourceStrings.ResolveString(-1285309426);
        this.afterFeesCheck.UseVisualStyleBackColor = true;
        this.afterFeesCheck.CheckedChanged += new EventHandler(this.AfterFeesCheck_CheckedChanged);
        //
        // previousVolumeTextBox
        //
        this.previousVolumeTextBox.BackColor = SystemColors.Control;
        this.previousVolumeTextBox.BorderStyle = BorderStyle.None;
        this.previousVolumeTextBox.Location = new System.Drawing.Point(359, 436);
        this.previousVolumeTextBox.Name = ResourceStrings.ResolveString(-1285308437);
        this.previousVolumeTextBox.ReadOnly = true;
        this.previousVolumeTextBox.Size = new System.Drawing.Size(68, 13);
        this.previousVolumeTextBox.TabIndex = 91;
        this.previousVolumeTextBox.Text = ResourceStrings.ResolveString(-1285312506);
        this.previousVolumeTextBox.TextAlign = HorizontalAlignment.Right;
        //
        // previousVolumeLabel
        //
        this.previousVolumeLabel.AutoSize = true;
        this.previousVolumeLabel.Location = new System.Drawing.Point(257, 436);
        this.previousVolumeLabel.Name = ResourceStrings.ResolveString(-1285323926);
        this.previousVolumeLabel.Size = new System.Drawing.Size(89, 13);
        this.previousVolumeLabel.TabIndex = 90;
        this.previousVolumeLabel.Text = ResourceStrings.ResolveString(-1285308478);
        //
        // noRoyaltyToAuthorCheck
        //
        this.noRoyaltyToAuthorCheck.AutoSize = true;
        this.noRoyaltyToAuthorCheck.Location = new System.Drawing.Point(404, 177);
        this.noRoyaltyToAuthorCheck.Name = ResourceStrings.ResolveString(-1285308485);
        this.noRoyaltyToAuthorCheck.Size = new System.Drawing.Size(160, 17);
        this.noRoyaltyToAuthorCheck.TabIndex = 89;
        this.noRoyaltyToAuthorCheck.Text = ResourceStrings.ResolveString(-1285308504);
        this.noRoyaltyToAuthorCheck.UseVisualStyleBackColor = true;
        this.noRoyaltyToAuthorCheck.CheckedChanged += new EventHandler(this.NoRoyaltyToAuthorCheck_CheckedChanged);
        //
        // addressLabel
        //
        this.addressLabel.AutoSize = true;
        this.addressLabel.Location = new System.Drawing.Point(13, 135);
        this.addressLabel.Name = ResourceStrings.ResolveString(-1285323974);
        this.addressLabel.Size = new System.Drawing.Size(48, 13);
        this.addressLabel.TabIndex = 83;
        this.addressLabel.Text = ResourceStrings.ResolveString(-1285308532);
        //
        // accruedTab
        //
        this.accruedTab.Controls.Add(this.accruedGrid);
        this.accruedTab.Location = new System.Drawing.Point(4, 22);
        this.accruedTab.Name = ResourceStrings.ResolveString(-1285308547);
        this.accruedTab.Padding = new Padding(3);
        this.accruedTab.Size = new System.Drawing.Size(668, 409);
        this.accruedTab.TabIndex = 2;
        this.accruedTab.Text = ResourceStrings.ResolveString(-1285308592);
        this.accruedTab.UseVisualStyleBackColor = true;
        //
        // accruedGrid
        //
        this.accruedGrid.AllowUserToAddRows = false;
        this.accruedGrid.AllowUserToDeleteRows = false;
        accruedHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        accruedHeaderStyle.BackColor = SystemColors.Control;
        accruedHeaderStyle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        accruedHeaderStyle.ForeColor = SystemColors.WindowText;
        accruedHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        accruedHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        accruedHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.accruedGrid.ColumnHeadersDefaultCellStyle = accruedHeaderStyle;
        this.accruedGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.accruedGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.orderColumn,
            this.authorColumn,
            this.titleColumn,
            this.dateColumn,
            this.lowVolumeColumn,
            this.highVolumeColumn,
            this.lowDiscountColumn,
            this.highDiscountColumn,
            this.quantityColumn,
            this.grossColumn,
            this.lessDiscountColumn,
            this.lessCardFeesColumn,
            this.lessCommissionsColumn,
            this.lessOtherColumn,
            this.netAmountColumn,
            this.accruedPercentColumn,
            this.accruedAmountColumn});
        accruedCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        accruedCellStyle.BackColor = SystemColors.Window;
        accruedCellStyle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        accruedCellStyle.ForeColor = SystemColors.ControlText;
        accruedCellStyle.SelectionBackColor = SystemColors.Highlight;
        accruedCellStyle.SelectionForeColor = SystemColors.HighlightText;
        accruedCellStyle.WrapMode = DataGridViewTriState.False;
        this.accruedGrid.DefaultCellStyle = accruedCellStyle;
        this.accruedGrid.Dock = DockStyle.Fill;
        this.accruedGrid.Location = new System.Drawing.Point(3, 3);
        this.accruedGrid.Name = ResourceStrings.ResolveString(-1285308606);
        accruedRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        accruedRowHeaderStyle.BackColor = SystemColors.Control;
        accruedRowHeaderStyle.Font = new System.Drawing.Font(ResourceStrings.ResolveString(-1285314012), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        accruedRowHeaderStyle.ForeColor = SystemColors.WindowText;
        accruedRowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
        accruedRowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
        accruedRowHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.accruedGrid.RowHeadersDefaultCellStyle = accruedRowHeaderStyle;
        this.accruedGrid.RowHeadersVisible = false;
        this.accruedGrid.Size = new System.Drawing.Size(662, 403);
        this.accruedGrid.TabIndex = 3;
        //
        // orderColumn
        //
        this.orderColumn.HeaderText = ResourceStrings.ResolveString(-1285308618);
        this.orderColumn.Name = ResourceStrings.ResolveString(-1285308629);
        this.orderColumn.Width = 90;
        //
        // authorColumn
        //
        this.authorColumn.HeaderText = ResourceStrings.ResolveString(-1285314661);
        this.authorColumn.Name = ResourceStrings.ResolveString(-1285308644);
        //
        // titleColumn
        //
        this.titleColumn.HeaderText = ResourceStrings.ResolveString(-1285308687);
        this.titleColumn.Name = ResourceStrings.ResolveString(-1285308675);
        //
        // dateColumn
        //
        this.dateColumn.HeaderText = ResourceStrings.ResolveString(-1285308692);
        this.dateColumn.MinimumWidth = 60;
        this.dateColumn.Name = ResourceStrings.ResolveString(-1285308711);
        this.dateColumn.Width = 60;
        //
        // lowVolumeColumn
        //
        this.lowVolumeColumn.HeaderText = ResourceStrings.ResolveString(-1285308727);
        this.lowVolumeColumn.Name = ResourceStrings.ResolveString(-1285308744);
        this.lowVolumeColumn.Width = 83;
        //
        // highVolumeColumn
        //
        this.highVolumeColumn.HeaderText = ResourceStrings.ResolveString(-1285308781);
        this.highVolumeColumn.Name = ResourceStrings.ResolveString(-1285308799);
        this.highVolumeColumn.Width = 85;
        //
        // lowDiscountColumn
        //
        this.lowDiscountColumn.HeaderText = ResourceStrings.ResolveString(-1285308805);
        this.lowDiscountColumn.Name = ResourceStrings.ResolveString(-1285308824);
        this.lowDiscountColumn.Width = 89;
        //
        // highDiscountColumn
        //
        this.highDiscountColumn.HeaderText = ResourceStrings.ResolveString(-1285308863);
        this.highDiscountColumn.Name = ResourceStrings.ResolveString(-1285308875);
        this.highDiscountColumn.Width = 91;
        //
        // quantityColumn
        //
        this.quantityColumn.HeaderText = ResourceStrings.ResolveString(-1285308985);
        this.quantityColumn.Name = ResourceStrings.ResolveString(-1285308883);
        this.quantityColumn.Width = 71;
        //
        // grossColumn
        //
        grossStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.grossColumn.DefaultCellStyle = grossStyle;
        this.grossColumn.HeaderText = ResourceStrings.ResolveString(-1285308927);
        this.grossColumn.Name = ResourceStrings.ResolveString(-1285308915);
        this.grossColumn.Width = 59;
        //
        // lessDiscountColumn
        //
        lessDiscountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lessDiscountColumn.DefaultCellStyle = lessDiscountStyle;
        this.lessDiscountColumn.HeaderText = ResourceStrings.ResolveString(-1285309956);
        this.lessDiscountColumn.Name = ResourceStrings.ResolveString(-1285309971);
        this.lessDiscountColumn.Width = 74;
        //
        // lessCardFeesColumn
        //
        lessCardFeesStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lessCardFeesColumn.DefaultCellStyle = lessCardFeesStyle;
        this.lessCardFeesColumn.HeaderText = ResourceStrings.ResolveString(-1285310015);
        this.lessCardFeesColumn.Name = ResourceStrings.ResolveString(-1285310026);
        this.lessCardFeesColumn.Width = 67;
        //
        // lessCommissionsColumn
        //
        lessCommissionsStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lessCommissionsColumn.DefaultCellStyle = lessCommissionsStyle;
        this.lessCommissionsColumn.HeaderText = ResourceStrings.ResolveString(-1285310040);
        this.lessCommissionsColumn.Name = ResourceStrings.ResolveString(-1285310050);
        this.lessCommissionsColumn.Width = 92;
        //
        // lessOtherColumn
        //
        lessOtherStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lessOtherColumn.DefaultCellStyle = lessOtherStyle;
        this.lessOtherColumn.HeaderText = ResourceStrings.ResolveString(-1285310085);
        this.lessOtherColumn.Name = ResourceStrings.ResolveString(-1285310105);
        this.lessOtherColumn.Width = 58;
        //
        // netAmountColumn
        //
        netAmountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.netAmountColumn.DefaultCellStyle = netAmountStyle;
        this.netAmountColumn.HeaderText = ResourceStrings.ResolveString(-1285310118);
        this.netAmountColumn.Name = ResourceStrings.ResolveString(-1285310144);
        this.netAmountColumn.Width = 49;
        //
        // accruedPercentColumn
        //
        accruedPercentStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.accruedPercentColumn.DefaultCellStyle = accruedPercentStyle;
        this.accruedPercentColumn.HeaderText = ResourceStrings.ResolveString(-1285311962);
        this.accruedPercentColumn.Name = ResourceStrings.ResolveString(-1285310159);
        this.accruedPercentColumn.Width = 98;
        //
        // accruedAmountColumn
        //
        accruedAmountStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.accruedAmountColumn.DefaultCellStyle = accruedAmountStyle;
        this.accruedAmountColumn.HeaderText = ResourceStrings.ResolveString(-1285310161);
        this.accruedAmountColumn.Name = ResourceStrings.ResolveString(-1285310206);
        this.accruedAmountColumn.Width = 97;
        //
        // cancelButton
        //
        this.cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.cancelButton.CausesValidation = false;
        this.cancelButton.Location = new System.Drawing.Point(712, 77);
        this.cancelButton.Name = ResourceStrings.ResolveString(-1285310215);
        this.cancelButton.Size = new System.Drawing.Size(75, 35);
        this.cancelButton.TabIndex = 25;
        this.cancelButton.Text = ResourceStrings.ResolveString(-1285310230);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        //
        // mainPanel
        //
        this.mainPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this.mainPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.mainPanel.Controls.Add(this.royaltySelector);
        this.mainPanel.Controls.Add(this.detailTabs);
        this.mainPanel.Location = new System.Drawing.Point(3, 3);
        this.mainPanel.Name = ResourceStrings.ResolveString(-1285310244);
        this.mainPanel.Size = new System.Drawing.Size(676, 462);
        this.mainPanel.TabIndex = 1;
        //
        // royaltySelector
        //
        this.royaltySelector.Dock = DockStyle.Top;
        this.royaltySelector.DropDownStyle = ComboBoxStyle.DropDownList;
        this.royaltySelector.FormattingEnabled = true;
        this.royaltySelector.Location = new System.Drawing.Point(0, 0);
        this.royaltySelector.Name = ResourceStrings.ResolveString(-1285310257);
        this.royaltySelector.Size = new System.Drawing.Size(676, 21);
        this.royaltySelector.TabIndex = 1;
        this.royaltySelector.SelectedIndexChanged += new EventHandler(this.RoyaltySelector_SelectedIndexChanged);
        //
        // dockingManager
        //
        this.dockingManager.ActiveCaptionFont = new System.Drawing.Font(ResourceStrings.ResolveString(-1285310276), 12F, FontStyle.Regular, GraphicsUnit.World);
        this.dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject(ResourceStrings.ResolveString(-1285310291))));
        this.dockingManager.HostControl = this;
        this.dockingManager.InActiveCaptionFont = new System.Drawing.Font(ResourceStrings.ResolveString(-1285310276), 12F, FontStyle.Regular, GraphicsUnit.World);
        this.dockingManager.PersistState = true;
        this.dockingManager.ShowCaption = false;
        this.dockingManager.SetDockLabel(this.navigationPanel, ResourceStrings.ResolveString(-1285313683));
        //
        // dockingClientPanel
        //
        this.dockingClientPanel.BorderStyle = BorderStyle.Fixed3D;
        this.dockingClientPanel.Controls.Add(this.associatedBooksLink);
        this.dockingClientPanel.Controls.Add(this.mainPanel);
        this.dockingClientPanel.Controls.Add(this.saveButton);
        this.dockingClientPanel.Controls.Add(this.closeButton);
        this.dockingClientPanel.Controls.Add(this.emptyPanel);
        this.dockingClientPanel.Controls.Add(this.cancelButton);
        this.dockingClientPanel.Controls.Add(this.reportsGroup);
        this.dockingClientPanel.Location = new System.Drawing.Point(217, 0);
        this.dockingClientPanel.Name = ResourceStrings.ResolveString(-1285310346);
        this.dockingClientPanel.Size = new System.Drawing.Size(803, 466);
        this.dockingClientPanel.SizeToFit = true;
        this.dockingClientPanel.TabIndex = 26;
        //
        // associatedBooksLink
        //
        this.associatedBooksLink.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.associatedBooksLink.AutoSize = true;
        this.associatedBooksLink.Location = new System.Drawing.Point(691, 207);
        this.associatedBooksLink.Name = ResourceStrings.ResolveString(-1285310356);
        this.associatedBooksLink.Size = new System.Drawing.Size(66, 13);
        this.associatedBooksLink.TabIndex = 26;
        this.associatedBooksLink.TabStop = true;
        this.associatedBooksLink.Text = ResourceStrings.ResolveString(-1285310393);
        this.associatedBooksLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.AssociatedBooksLink_LinkClicked);
        //
        // RoyaltyForm
        //
        this.AcceptButton = this.closeButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1020, 466);
        this.Controls.Add(this.dockingClientPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(400, 134);
        this.Name = ResourceStrings.ResolveString(-1285307229);
        this.ShowInTaskbar = false;
        this.Text = ResourceStrings.ResolveString(-1285320181);
        this.WindowState = FormWindowState.Maximized;
        this.Load += new EventHandler(this.RoyaltyForm_Load);
        this.KeyUp += new KeyEventHandler(this.RoyaltyForm_KeyUp);
        this.navigationPanel.ResumeLayout(false);
        this.navigationPanel.PerformLayout();
        this.ToolBar.ResumeLayout(false);
        this.ToolBar.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
        this.calculationGroup.ResumeLayout(false);
        this.calculationGroup.PerformLayout();
        this.periodGroup.ResumeLayout(false);
        this.periodGroup.PerformLayout();
        this.amountGroup.ResumeLayout(false);
        this.amountGroup.PerformLayout();
        this.deductionsGroup.ResumeLayout(false);
        this.deductionsGroup.PerformLayout();
        this.reportsGroup.ResumeLayout(false);
        this.reportsGroup.PerformLayout();
        this.emptyPanel.ResumeLayout(false);
        this.detailTabs.ResumeLayout(false);
        this.summaryTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.royaltyGrid)).EndInit();
        this.detailsTab.ResumeLayout(false);
        this.detailsPanel.ResumeLayout(false);
        this.detailsPanel.PerformLayout();
        this.bookAuthorGroup.ResumeLayout(false);
        this.bookAuthorGroup.PerformLayout();
        this.accruedTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.accruedGrid)).EndInit();
        this.mainPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dockingManager)).EndInit();
        this.dockingClientPanel.ResumeLayout(false);
        this.dockingClientPanel.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion Designer

    #region Nested_Classes
    /// <summary>
    /// Request passed in Target when another screen opens this form: which view to show, which
    /// product and author to select, and whether to start a new agreement at once.
    /// </summary>
    internal sealed class NavigationTarget {
        internal int ProductId;
        internal int AuthorId;
        internal int Mode;  //0 = by author, 1 = by book, 2 = by royalty
        /// <summary>
        /// When true, RoyaltyForm_Load clicks New after the list is shown.
        /// </summary>
        internal bool OpenAddDialog;
        internal NavigationTarget( int productId, int authorId, int mode, bool openAddDialog) {
            ProductId = productId;
            Mode = mode;
            AuthorId = authorId;
            OpenAddDialog = openAddDialog;
        }
    }
    #endregion Nested_Classes
}
