/*
 * Builds the whole product editing window in one pass: it creates every control, grid column and
 * cell style, nests them into panels and tabs, sets their layout, and wires the events that copy
 * user edits into the current product's data rows. Most handlers first check isRefreshing, so
 * values written by code are ignored, and call EnterEditMode when the user changes something.
 * GetCurrentItem and GetCurrentProductRow supply the product behind the selected list row, and
 * edits go to that ProductEditor's row. Layout is suspended at the start and resumed at the end,
 * and the form's Load handler triggers the first data load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Publishing;

public sealed partial class ProductEditorForm : Form {
	/// <summary>
	/// Runs once to build the form. The handlers attached here are lambdas or method groups that
	/// run only later, when their events fire. A handler may therefore refer to controls that are
	/// configured further down, because every field set in this method exists by the time any event
	/// is raised.
	/// </summary>
	private void InitializeComponent () {
		// The docking manager and the tool tip are created with this container as their owner, so
		// they can be released together with it.
		components = new System.ComponentModel.Container();
		// All 43 cell styles are created first and filled in next to the grid or column that uses
		// them. Each style object is assigned to exactly one grid or column, so changing one never
		// changes another.
		DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
		// Images, the docking layout and the icon are looked up by key through this manager.
		// GetObject returns null for a key that is not in the form's resource set, so a renamed
		// key would leave that image, layout or icon unset.
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorForm));
		DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
		// Every control and column is constructed before any property is set. Each configuration
		// block below can then add children to a parent, or refer to a sibling, without depending
		// on which one was configured first.
		toolbarPanel = new Panel();
		ProductTypeFilter = new ComboBox();
		ProductGrid = new DataGridView();
		gridIsbnColumn = new DataGridViewTextBoxColumn();
		gridTitleColumn = new DataGridViewTextBoxColumn();
		MainToolStrip = new ToolStrip();
		moreMenuButton = new ToolStripDropDownButton();
		exportMenuItem = new ToolStripMenuItem();
		newProductMenuItem = new ToolStripMenuItem();
		saveButton = new ToolStripButton();
		refreshButton = new ToolStripButton();
		countLabel = new ToolStripLabel();
		cancelEditButton = new Button();
		addTitleButton = new Button();
		saveChangesButton = new Button();
		detailsTabs = new TabControl();
		generalTab = new TabPage();
		productPanel = new Panel();
		editContributorsLinkLabel = new LinkLabel();
		productCodeTypeCombo = new ComboBox();
		notForSaleCheckBox = new CheckBox();
		subscriptionCheckBox = new CheckBox();
		canOverrideCheckBox = new CheckBox();
		editionNumberTextBox = new TextBox();
		editionNumberLabel = new Label();
		weightTypeLabel = new Label();
		editionCombo = new ComboBox();
		publicationDatePicker = new DateTimePicker();
		descriptionLabel = new Label();
		editTabs = new TabControl();
		imagesTab = new TabPage();
		removeLinkLabel = new LinkLabel();
		browseLinkLabel = new LinkLabel();
		contactsGrid = new DataGridView();
		imprintColumn = new DataGridViewComboBoxColumn();
		mediaCodeColumn = new DataGridViewComboBoxColumn();
		salesTab = new TabPage();
		editSubjectsLinkLabel = new LinkLabel();
		componentsGrid = new DataGridView();
		componentTitleColumn = new DataGridViewComboBoxColumn();
		componentLengthColumn = new DataGridViewTextBoxColumn();
		subscriptionTab = new TabPage();
		statusLabel = new Label();
		deleteRoyaltyLink = new LinkLabel();
		editRoyaltyLink = new LinkLabel();
		royaltyGrid = new DataGridView();
		previewLinkColumn = new DataGridViewLinkColumn();
		authorPicker = new LookupComboBoxColumn();
		royaltyPicker = new LookupComboBoxColumn();
		canOverrideColumn = new DataGridViewCheckBoxColumn();
		overridePercentColumn = new DataGridViewTextBoxColumn();
		publisherCodeColumn = new DataGridViewTextBoxColumn();
		publisherNoteColumn = new DataGridViewTextBoxColumn();
		publisherTab = new TabPage();
		deleteSubjectLink = new LinkLabel();
		moveSubjectDownLink = new LinkLabel();
		moveSubjectUpLink = new LinkLabel();
		subjectsGrid = new DataGridView();
		subjectPicker = new LookupComboBoxColumn();
		physicalTab = new TabPage();
		descriptionTextBox = new TextBox();
		basicTab = new TabPage();
		notesTextBox = new TextBox();
		codeLabel = new Label();
		ebookTypeCombo = new ComboBox();
		mediaTypeLabel = new Label();
		mediaTypeCombo = new ComboBox();
		subtitleLabel = new Label();
		subtitleTextBox = new TextBox();
		inactiveCheckBox = new CheckBox();
		typeLabel = new Label();
		productTypeEditCombo = new ComboBox();
		findIsbnButton = new Button();
		isbnCombo = new ComboBox();
		retailPriceLabel = new Label();
		quantityLabel = new Label();
		quantityTextBox = new TextBox();
		titleTextBox = new TextBox();
		stockLabel = new Label();
		retailPriceTextBox = new TextBox();
		notesLabel = new Label();
		titleLabel = new Label();
		contributorsPanel = new Panel();
		publisherCombo2 = new ComboBox();
		publisherSelectLabel = new Label();
		imprintCombo = new ComboBox();
		editionStatusLabel = new Label();
		deleteContributorLinkLabel = new LinkLabel();
		contributorRoleCombo = new ComboBox();
		primaryCheckBox = new CheckBox();
		exportCheckBox = new CheckBox();
		reviewCheckBox = new CheckBox();
		contributorNameTextBox = new TextBox();
		contributorNameLabel = new Label();
		contributorRoleLabel = new Label();
		contributorCountryCombo = new ComboBox();
		releaseDatePicker = new DateTimePicker();
		releaseDateLabel = new Label();
		extraTabs = new TabControl();
		pricingTab = new TabPage();
		addPriceLinkLabel = new LinkLabel();
		removePriceLinkLabel = new LinkLabel();
		pricesGrid = new DataGridView();
		priceTypeColumn = new DataGridViewComboBoxColumn();
		priceCurrencyColumn = new DataGridViewComboBoxColumn();
		relatedTab = new TabPage();
		addRelatedLinkLabel = new LinkLabel();
		relatedGrid = new DataGridView();
		relationTypeColumn = new DataGridViewComboBoxColumn();
		relatedIsbnColumn = new DataGridViewTextBoxColumn();
		reviewsTab = new TabPage();
		addReviewLinkLabel = new LinkLabel();
		reviewsGrid = new DataGridView();
		reviewLinkColumn = new DataGridViewLinkColumn();
		reviewSourceColumn = new DataGridViewTextBoxColumn();
		reviewAuthorColumn = new DataGridViewTextBoxColumn();
		reviewDateColumn = new DataGridViewTextBoxColumn();
		reviewRatingColumn = new DataGridViewTextBoxColumn();
		reviewTextColumn = new DataGridViewTextBoxColumn();
		awardsTab = new TabPage();
		awardsTextBox = new TextBox();
		linksTab = new TabPage();
		linksTextBox = new TextBox();
		linksLabel = new Label();
		linkTypeCombo = new ComboBox();
		linkTypeLabel = new Label();
		linkFormatCombo = new ComboBox();
		linkFormatLabel = new Label();
		linkUrlTextBox = new TextBox();
		linkActiveCheckBox = new CheckBox();
		linkUrlLabel = new Label();
		linkSourceCombo = new ComboBox();
		linkBrowseButton = new Button();
		publisherCombo = new ComboBox();
		publisherNameLabel = new Label();
		imprintNameLabel = new Label();
		imprintTextBox = new TextBox();
		publisherTextBox = new TextBox();
		seriesLabel = new Label();
		warehouseCombo = new ComboBox();
		seriesTextBox = new TextBox();
		seriesNumberLabel = new Label();
		volumeLabel = new Label();
		onixTab = new TabPage();
		salesLabel = new Label();
		dimensionsGroup = new GroupBox();
		pageLengthLabel = new Label();
		playLengthLabel = new Label();
		imprintLabel = new Label();
		productWidthTextBox = new TextBox();
		productLengthTextBox = new TextBox();
		productHeightTextBox = new TextBox();
		productHeightLabel = new Label();
		productLengthLabel = new Label();
		productWidthLabel = new Label();
		productsPerCartonTextBox = new TextBox();
		productsPerCartonLabel = new Label();
		pageLengthBox = new TextBox();
		cartonGroup = new GroupBox();
		publisherLabel = new Label();
		cartonWidthTextBox = new TextBox();
		royaltyLabel = new Label();
		cartonLengthTextBox = new TextBox();
		productTypeLabel = new Label();
		cartonHeightTextBox = new TextBox();
		cartonHeightLabel = new Label();
		cartonLengthLabel = new Label();
		cartonWidthLabel = new Label();
		playLengthBox = new TextBox();
		playLabel = new Label();
		weightContainerPanel = new Panel();
		poundsTextBox = new TextBox();
		ouncesLabel = new Label();
		lengthLabel = new Label();
		ouncesTextBox = new TextBox();
		heightLabel = new Label();
		pageNumberLabel = new Label();
		publicationDateLabel = new Label();
		weightPanel = new Panel();
		weightLabel = new Label();
		weightTextBox = new TextBox();
		weightTypeCombo = new ComboBox();
		inventoryTab = new TabPage();
		contentPanel = new Panel();
		costLabel = new Label();
		titleEditLabel = new Label();
		addInventoryButton = new Button();
		availableTextBox = new TextBox();
		inventoryLabel = new Label();
		InventoryChangesGrid = new DataGridView();
		codeColumn = new DataGridViewTextBoxColumn();
		titleColumn = new DataGridViewTextBoxColumn();
		statusColumn = new DataGridViewComboBoxColumn();
		priceColumn = new DataGridViewTextBoxColumn();
		typeColumn = new DataGridViewTextBoxColumn();
		dateColumn = new DataGridViewTextBoxColumn();
		linkColumn = new DataGridViewLinkColumn();
		isbnTextBox = new TextBox();
		InventoryGrid = new DataGridView();
		royaltyNameColumn = new DataGridViewTextBoxColumn();
		royaltyTotalColumn = new DataGridViewTextBoxColumn();
		titleEditTextBox = new TextBox();
		isbnLabel = new Label();
		placeholderPanel = new Panel();
		notifier = new CaptionBar();
		productToolStrip = new ToolStrip();
		searchLabel = new ToolStripLabel();
		SearchTextBox = new ToolStripTextBox();
		filterLabel = new ToolStripLabel();
		SearchComboBox = new ToolStripComboBox();
		SortComboBox = new ToolStripComboBox();
		optionsMenuButton = new ToolStripDropDownButton();
		fullFormatMenuItem = new ToolStripMenuItem();
		// The docking manager receives the components container, so it is owned and released with
		// the form's other non-control components. It is also the component that decides which
		// panels can be docked.
		dockingManager = new Syncfusion.Windows.Forms.Tools.DockingManager(components);
		dockClientPanel = new Syncfusion.Windows.Forms.Tools.DockingClientPanel();
		updateStockButton = new Button();
		stockCountLabel = new LinkLabel();
		browseImageButton = new Button();
		coverPictureBox = new PictureBox();
		DetailsPanel = new ReportLinkLabel();
		royaltyTab = new TabPage();
		RoyaltyPanel = new ReportLinkLabel();
		royaltyProductsGrid = new DataGridView();
		royaltyLinkColumn = new DataGridViewLinkColumn();
		royaltyBookColumn = new DataGridViewTextBoxColumn();
		royaltyPercentColumn = new DataGridViewTextBoxColumn();
		royaltyThresholdColumn = new DataGridViewTextBoxColumn();
		royaltyCurrencyColumn = new DataGridViewTextBoxColumn();
		royaltyNotesColumn = new DataGridViewTextBoxColumn();
		notesTab = new TabPage();
		notesEditTextBox = new TextBox();
		marketingTab = new TabPage();
		marketingTextBox = new TextBox();
		// This single ToolTip serves every SetToolTip call in the method; each call registers text
		// for one control on this shared instance.
		toolTip = new ToolTip(components);
		listColumn = new DataGridViewComboBoxColumn();
		changeTypeColumn = new DataGridViewComboBoxColumn();
		royaltyTypeColumn = new DataGridViewComboBoxColumn();
		nameColumn = new DataGridViewTextBoxColumn();
		valueColumn = new DataGridViewTextBoxColumn();
		royaltyAmountColumn = new DataGridViewTextBoxColumn();
		royaltyRateColumn = new DataGridViewTextBoxColumn();
		changeDateColumn = new DataGridViewTextBoxColumn();
		changeQuantityColumn = new DataGridViewTextBoxColumn();
		changeNoteColumn = new DataGridViewTextBoxColumn();
		changeOrderColumn = new DataGridViewTextBoxColumn();
		subjectColumn = new DataGridViewComboBoxColumn();
		changeReturnColumn = new DataGridViewTextBoxColumn();
		subjectNameColumn = new DataGridViewTextBoxColumn();
		subjectCodeColumn = new DataGridViewTextBoxColumn();
		subjectSchemeColumn = new DataGridViewTextBoxColumn();
		subjectNoteColumn = new DataGridViewTextBoxColumn();
		subjectLevelColumn = new DataGridViewTextBoxColumn();
		subjectWeightColumn = new DataGridViewTextBoxColumn();
		// Layout is suspended on each container, and BeginInit is called on the grids, the docking
		// manager and the picture box. As a result, the many property changes below do not each
		// trigger a layout pass or a partial initialization. Every call here has a matching
		// ResumeLayout or EndInit at the end of the method, and the two must stay paired.
		toolbarPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(ProductGrid)).BeginInit();
		MainToolStrip.SuspendLayout();
		detailsTabs.SuspendLayout();
		generalTab.SuspendLayout();
		productPanel.SuspendLayout();
		editTabs.SuspendLayout();
		imagesTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(contactsGrid)).BeginInit();
		salesTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(componentsGrid)).BeginInit();
		subscriptionTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(royaltyGrid)).BeginInit();
		publisherTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(subjectsGrid)).BeginInit();
		physicalTab.SuspendLayout();
		basicTab.SuspendLayout();
		contributorsPanel.SuspendLayout();
		extraTabs.SuspendLayout();
		pricingTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(pricesGrid)).BeginInit();
		relatedTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(relatedGrid)).BeginInit();
		reviewsTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(reviewsGrid)).BeginInit();
		awardsTab.SuspendLayout();
		linksTab.SuspendLayout();
		onixTab.SuspendLayout();
		dimensionsGroup.SuspendLayout();
		cartonGroup.SuspendLayout();
		weightContainerPanel.SuspendLayout();
		weightPanel.SuspendLayout();
		inventoryTab.SuspendLayout();
		contentPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(InventoryChangesGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(InventoryGrid)).BeginInit();
		placeholderPanel.SuspendLayout();
		productToolStrip.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(dockingManager)).BeginInit();
		((System.Windows.Forms.Control)(dockClientPanel)).SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(coverPictureBox)).BeginInit();
		royaltyTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(royaltyProductsGrid)).BeginInit();
		notesTab.SuspendLayout();
		marketingTab.SuspendLayout();
		SuspendLayout();
		//
		//toolbarPanel
		//
		toolbarPanel.Controls.Add(ProductTypeFilter);
		// The panel holds the product list, its code-type filter and the small tool strip, and the
		// docking manager treats it as one dockable window.
		toolbarPanel.Controls.Add(ProductGrid);
		toolbarPanel.Controls.Add(MainToolStrip);
		// Marks this panel as dockable. Its dock label is set later with SetDockLabel, after the
		// manager's fonts and layout stream are configured.
		dockingManager.SetEnableDocking(toolbarPanel, true);
		toolbarPanel.Location = new System.Drawing.Point(1, 1);
		// A minimum width of 100 pixels keeps the docked list from being shrunk to nothing; a
		// height of 0 leaves the height unconstrained.
		toolbarPanel.MinimumSize = new System.Drawing.Size(100, 0);
		toolbarPanel.Name = "toolbarPanel";
		toolbarPanel.Size = new System.Drawing.Size(207, 554);
		toolbarPanel.TabIndex = 19;
		//
		//ProductTypeFilter
		//
		ProductTypeFilter.Dock = DockStyle.Top;
		// DropDownList lets the user pick one of the listed code types but never type free text,
		// so the selected item is always one of these strings.
		ProductTypeFilter.DropDownStyle = ComboBoxStyle.DropDownList;
		ProductTypeFilter.FormattingEnabled = true;
		// Seven code types are offered for filtering, two more than the five offered in
		// productCodeTypeCombo for editing a product's code type. The two lists are kept
		// separately and must be changed separately.
		ProductTypeFilter.Items.AddRange(new object[] { "ISBN-13", "ISBN-10", "Product Code", "DOI", "LibraryThing", "Amazon ASIN", "Publisher/Other" });
		// Dock Top stacks the combo under the tool strip, which also docks at the top; its y value
		// of 25 matches the strip's 25-pixel height.
		ProductTypeFilter.Location = new System.Drawing.Point(0, 25);
		ProductTypeFilter.Name = "ProductTypeFilter";
		ProductTypeFilter.Size = new System.Drawing.Size(207, 21);
		ProductTypeFilter.TabIndex = 82;
		ProductTypeFilter.SelectedIndexChanged += OnFilterLeave;
		//
		//ProductGrid
		//
		ProductGrid.AllowUserToAddRows = false;
		// The list is read-only, and rows are added and removed only by code. Each row carries its
		// product in Tag, either a ProductEditor or a DataRow, which the CellPainting and cancel
		// handlers read back.
		ProductGrid.AllowUserToDeleteRows = false;
		ProductGrid.AllowUserToResizeRows = false;
		// Anchoring on all four sides lets the grid grow with the docked panel. Its top at y=48
		// leaves room for the 25-pixel strip and the 21-pixel filter combo, 46 pixels in all, plus
		// a 2-pixel gap.
		ProductGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		ProductGrid.BackgroundColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
		ProductGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
		ProductGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		ProductGrid.ColumnHeadersVisible = false;
		ProductGrid.Columns.AddRange(new DataGridViewColumn[] { gridIsbnColumn, gridTitleColumn });
		dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
		ProductGrid.DefaultCellStyle = dataGridViewCellStyle2;
		// Grid lines would be drawn in this colour, but the CellPainting handler sets every cell's
		// advanced border style to None, so no lines appear.
		ProductGrid.GridColor = System.Drawing.SystemColors.HighlightText;
		ProductGrid.Location = new System.Drawing.Point(0, 48);
		ProductGrid.MultiSelect = false;
		ProductGrid.Name = "ProductGrid";
		ProductGrid.ReadOnly = true;
		dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
		ProductGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
		ProductGrid.RowHeadersVisible = false;
		// Full-row selection with MultiSelect off means at most one product is selected, and
		// CurrentCell.RowIndex identifies it. The cancel handler uses that index to find and
		// remove or retag the product's row.
		ProductGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		ProductGrid.ShowEditingIcon = false;
		ProductGrid.Size = new System.Drawing.Size(204, 506);
		ProductGrid.TabIndex = 5;
		// DefaultCellStyle is shared by all cells, so this recolours the whole list at once.
		// Disabling only greys the text, while enabling restores both the window background and
		// the normal text colour.
		ProductGrid.EnabledChanged += (sender, e) => {
			if (ProductGrid.Enabled) {
				ProductGrid.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
				ProductGrid.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			} else {
				ProductGrid.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
			}
		};
		// Runs each time a cell is painted. RowIndex -1 is the column header row, so the check
		// limits the colour change to data rows that carry a product in Tag.
		ProductGrid.CellPainting += (sender, e) => {
			if (e.RowIndex >= 0 && ProductGrid.Rows[e.RowIndex].Tag != null) {
				object product = ProductGrid.Rows[e.RowIndex].Tag;
				DataRow row;
				// A row's Tag holds either a ProductEditor, whose product row is used, or the
				// product DataRow itself. Both branches end with the DataRow whose state is
				// checked next.
				if (product is ProductEditor) {
					row = ((ProductEditor)product).product;
				} else {
					row = (DataRow)ProductGrid.Rows[e.RowIndex].Tag;
				}
				// A row in the Added state is a new product that has not been saved yet. Both of
				// its selection colours are set to the window colour for this paint, so when such
				// a row is selected it shows as a plain window-coloured strip with no visible
				// text.
				if (row.RowState == DataRowState.Added) {
					var color = System.Drawing.SystemColors.Window;
					e.CellStyle.SelectionBackColor = color;
					e.CellStyle.SelectionForeColor = color;
				}
			}
			// This line is outside the row check, so every cell, header row included, is painted
			// with no border.
			e.AdvancedBorderStyle.All = DataGridViewAdvancedCellBorderStyle.None;
		};
		ProductGrid.CellMouseDoubleClick += OnProductGridDoubleClick;
		// CurrentCellChanged fires whether the selection moves by mouse or by keyboard, so
		// RefreshProductList runs however the user moves through the list.
		ProductGrid.CurrentCellChanged += RefreshProductList;
		ProductGrid.KeyDown += OnProductGridKeyDown;
		//
		//gridIsbnColumn
		//
		gridIsbnColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		// The two Fill columns share the grid width by FillWeight, about 33 to 67 out of 100. In
		// the 204-pixel grid that is roughly 67 and 137 pixels, and MinimumWidth keeps each column
		// at 65 pixels or wider.
		dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
		gridIsbnColumn.DefaultCellStyle = dataGridViewCellStyle4;
		gridIsbnColumn.FillWeight = 32.99492f;
		gridIsbnColumn.HeaderText = "Type";
		gridIsbnColumn.MinimumWidth = 65;
		gridIsbnColumn.Name = "ProductCodeType";
		gridIsbnColumn.ReadOnly = true;
		//
		//gridTitleColumn
		//
		gridTitleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
		gridTitleColumn.DefaultCellStyle = dataGridViewCellStyle5;
		gridTitleColumn.FillWeight = 67.00509f;
		gridTitleColumn.HeaderText = "Product Code";
		gridTitleColumn.MinimumWidth = 65;
		gridTitleColumn.Name = "ProductCode";
		gridTitleColumn.ReadOnly = true;
		//
		//MainToolStrip
		//
		MainToolStrip.GripStyle = ToolStripGripStyle.Hidden;
		// The strip shows the New drop-down, the two image buttons and the label. Its grip is
		// hidden so no move handle is drawn, and its 25-pixel height is what the filter combo's
		// y=25 position relies on.
		MainToolStrip.Items.AddRange(new ToolStripItem[] { moreMenuButton, saveButton, refreshButton, countLabel });
		MainToolStrip.Location = new System.Drawing.Point(0, 0);
		MainToolStrip.Name = "MainToolStrip";
		MainToolStrip.Size = new System.Drawing.Size(207, 25);
		MainToolStrip.TabIndex = 4;
		MainToolStrip.Text = "MainToolStrip";
		//
		//moreMenuButton
		//
		moreMenuButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
		// The drop-down offers the two creation commands as explicit items. The MouseUp handler
		// below also lets a click on the button's left part run one of them directly.
		moreMenuButton.DropDownItems.AddRange(new ToolStripItem[] { exportMenuItem, newProductMenuItem });
		moreMenuButton.Image = (System.Drawing.Image)resources.GetObject("fsp.Image");
		moreMenuButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		moreMenuButton.Name = "moreMenuButton";
		moreMenuButton.Size = new System.Drawing.Size(29, 22);
		moreMenuButton.Text = "New";
		// Splits the button by click position. Releasing the mouse in the left 60 percent of the
		// width closes the drop-down and creates an item at once, while releasing further right
		// leaves the drop-down open. With the 29-pixel width, x=15 gives 0.52 and creates, and
		// x=20 gives 0.69 and only shows the menu.
		moreMenuButton.MouseUp += (sender, e) => {
			var xpercent = (double)e.X / (double)moreMenuButton.Width;
			if (xpercent < .6) {
				moreMenuButton.HideDropDown();
				// The choice follows the code type last saved under "Product Type" in the
				// registry, or "ISBN-13" when nothing is stored; productCodeTypeCombo writes that
				// value whenever the user changes a product's code type. For ISBN-13 this runs the
				// same handler as the "New product code" item, and for any other type the same
				// handler as "New title".
				if ("ISBN-13" == RegistryHelper.GetRegistryValueOrDefault("Product Type", "ISBN-13").ToString()) {
					ImportSelectedEntries(sender, EventArgs.Empty);
				} else {
					AddNewProduct(sender, EventArgs.Empty);
				}
			}

		};
		moreMenuButton.Click += OnCodeNoAction;
		//
		//exportMenuItem
		//
		exportMenuItem.Name = "exportMenuItem";
		exportMenuItem.Size = new System.Drawing.Size(148, 22);
		exportMenuItem.Text = "New title";
		// This item and the form's Ctrl+N key handler both run AddNewProduct.
		exportMenuItem.Click += AddNewProduct;
		//
		//newProductMenuItem
		//
		newProductMenuItem.Name = "newProductMenuItem";
		newProductMenuItem.Size = new System.Drawing.Size(148, 22);
		newProductMenuItem.Text = "New product code";
		// This item runs ImportSelectedEntries, the same action the button's left side chooses
		// when the saved code type is ISBN-13.
		newProductMenuItem.Click += ImportSelectedEntries;
		//
		//saveButton
		//
		saveButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
		saveButton.Image = (System.Drawing.Image)resources.GetObject("fpz.Image");
		saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		saveButton.Name = "saveButton";
		saveButton.RightToLeft = RightToLeft.Yes;
		saveButton.Size = new System.Drawing.Size(23, 22);
		saveButton.Text = "Delete selected title";
		saveButton.Click += DeleteSelectedProduct;
		//
		//refreshButton
		//
		refreshButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
		refreshButton.Image = (System.Drawing.Image)resources.GetObject("fsw.Image");
		refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		refreshButton.Name = "refreshButton";
		refreshButton.RightToLeft = RightToLeft.Yes;
		refreshButton.Size = new System.Drawing.Size(23, 22);
		refreshButton.Text = "Refresh titles list";
		refreshButton.Click += DuplicateProductRelations;
		//
		//countLabel
		//
		countLabel.Name = "countLabel";
		countLabel.Size = new System.Drawing.Size(86, 22);
		countLabel.Text = "Show titles by:";
		//
		//cancelEditButton
		//
		cancelEditButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		// With CausesValidation off, clicking this button does not raise Validating on the field
		// being left, so an entry that would fail validation can still be abandoned by cancelling.
		cancelEditButton.CausesValidation = false;
		cancelEditButton.Location = new System.Drawing.Point(720, 73);
		cancelEditButton.Name = "newProductButton";
		cancelEditButton.Size = new System.Drawing.Size(75, 35);
		cancelEditButton.TabIndex = 3;
		cancelEditButton.Text = "Cancel &edit";
		cancelEditButton.UseVisualStyleBackColor = true;
		// Discards the current product's pending edits. A product that was never saved is removed
		// from the list, while an existing product is reloaded from its ProductID and shown again.
		// In both cases edit mode ends and focus returns to the list.
		cancelEditButton.Click += (sender, e) => {
			PublishingDataSet.solvoliaProductInfoRow productRow = GetCurrentProductRow();
			// The Added state is read before RejectChanges because rejecting changes can alter the
			// row's state, and the two branches below depend on whether the product was new.
			bool isadded = productRow.RowState == DataRowState.Added;
			productData.RejectChanges();

			// A new product has no stored copy to return to, so its list row is removed and the
			// record count label is updated.
			if (isadded) {
				int iIndex = ProductGrid.CurrentCell.RowIndex;
				ProductGrid.Rows.RemoveAt(iIndex);

				UpdateRecordCountLabel();
				// Selection moves to the row just above the removed one, so cancelling a new
				// product at row 3 selects row 2. At row 0 there is nothing above, and the current
				// cell is left wherever the grid puts it.
				if (iIndex > 0) {
					ProductGrid.CurrentCell = ProductGrid[0, iIndex - 1];
				}
			} else {

				// exit edit in detail lists
				if (InventoryChangesGrid.IsCurrentCellInEditMode) {
					InventoryChangesGrid.EndEdit();
				}
				if (royaltyGrid.IsCurrentCellInEditMode) {
					royaltyGrid.EndEdit();
				}

				// The row's Tag is replaced by a new ProductEditor built from the ProductID. This
				// drops the object whose edits were just rejected, so ShowSelectedProduct displays
				// freshly loaded data.
				ProductGrid.Rows[ProductGrid.CurrentCell.RowIndex].Tag = new ProductEditor(productRow.ProductID);
				ShowSelectedProduct();
			}
			// isRefreshing is raised around ExitEditMode and the focus change, so handlers that
			// test it ignore the control updates these cause instead of treating them as user
			// edits.
			isRefreshing = true;
			ExitEditMode();
			ProductGrid.Focus();
			isRefreshing = false;
		};
		cancelEditButton.Enter += (sender, e) => {
		};
		//
		//addTitleButton
		//
		addTitleButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		// This button and the two below are anchored top-right, so they stay at the right edge
		// beside the tabs when the panel is resized.
		addTitleButton.Location = new System.Drawing.Point(720, 3);
		addTitleButton.Name = "deleteButton";
		addTitleButton.Size = new System.Drawing.Size(75, 23);
		addTitleButton.TabIndex = 1;
		addTitleButton.Text = "Add &title";
		addTitleButton.UseVisualStyleBackColor = true;
		addTitleButton.Click += OnSaveClicked;
		addTitleButton.Enter += (sender, e) => {
		};
		//
		//saveChangesButton
		//
		saveChangesButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		// Starts disabled. The royalty grid's link handler treats this button being enabled as a
		// sign that the product has unsaved edits, and refuses to open a royalty until those edits
		// are saved.
		saveChangesButton.Enabled = false;
		saveChangesButton.Location = new System.Drawing.Point(720, 32);
		saveChangesButton.Name = "newContactButton";
		saveChangesButton.Size = new System.Drawing.Size(75, 35);
		saveChangesButton.TabIndex = 2;
		saveChangesButton.Text = "Save &changes";
		saveChangesButton.UseVisualStyleBackColor = true;
		saveChangesButton.Click += SaveProduct;
		//
		//detailsTabs
		//
		detailsTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		// Three top-level tabs: general details, physical specifications and warehouse records, in
		// that display order.
		detailsTabs.Controls.Add(generalTab);
		detailsTabs.Controls.Add(onixTab);
		detailsTabs.Controls.Add(inventoryTab);
		detailsTabs.Location = new System.Drawing.Point(6, 3);
		detailsTabs.Name = "detailsTabs";
		detailsTabs.SelectedIndex = 0;
		detailsTabs.Size = new System.Drawing.Size(708, 550);
		detailsTabs.TabIndex = 0;
		//
		//generalTab
		//
		generalTab.Controls.Add(productPanel);
		generalTab.Location = new System.Drawing.Point(4, 22);
		generalTab.Name = "generalTab";
		generalTab.Padding = new Padding(3);
		generalTab.Size = new System.Drawing.Size(700, 524);
		generalTab.TabIndex = 1;
		generalTab.Text = "Details";
		generalTab.UseVisualStyleBackColor = true;
		//
		//productPanel
		//
		productPanel.AutoScroll = true;
		productPanel.Controls.Add(editContributorsLinkLabel);
		productPanel.Controls.Add(productCodeTypeCombo);
		productPanel.Controls.Add(notForSaleCheckBox);
		productPanel.Controls.Add(subscriptionCheckBox);
		productPanel.Controls.Add(canOverrideCheckBox);
		productPanel.Controls.Add(editionNumberTextBox);
		productPanel.Controls.Add(editionNumberLabel);
		productPanel.Controls.Add(weightTypeLabel);
		productPanel.Controls.Add(editionCombo);
		productPanel.Controls.Add(publicationDatePicker);
		productPanel.Controls.Add(descriptionLabel);
		productPanel.Controls.Add(editTabs);
		productPanel.Controls.Add(codeLabel);
		productPanel.Controls.Add(ebookTypeCombo);
		productPanel.Controls.Add(mediaTypeLabel);
		productPanel.Controls.Add(mediaTypeCombo);
		productPanel.Controls.Add(subtitleLabel);
		productPanel.Controls.Add(subtitleTextBox);
		productPanel.Controls.Add(inactiveCheckBox);
		productPanel.Controls.Add(typeLabel);
		productPanel.Controls.Add(productTypeEditCombo);
		productPanel.Controls.Add(findIsbnButton);
		productPanel.Controls.Add(isbnCombo);
		productPanel.Controls.Add(retailPriceLabel);
		productPanel.Controls.Add(quantityLabel);
		productPanel.Controls.Add(quantityTextBox);
		productPanel.Controls.Add(titleTextBox);
		productPanel.Controls.Add(stockLabel);
		productPanel.Controls.Add(retailPriceTextBox);
		productPanel.Controls.Add(notesLabel);
		productPanel.Controls.Add(titleLabel);
		productPanel.Controls.Add(contributorsPanel);
		// The panel fills the Details tab and scrolls, because its fields reach down to about
		// y=484 and the tab may be shorter than that.
		productPanel.Dock = DockStyle.Fill;
		productPanel.Location = new System.Drawing.Point(3, 3);
		productPanel.Name = "productPanel";
		productPanel.Size = new System.Drawing.Size(694, 518);
		productPanel.TabIndex = 94;
		//
		//editContributorsLinkLabel
		//
		editContributorsLinkLabel.Location = new System.Drawing.Point(115, 9);
		editContributorsLinkLabel.Name = "editContributorsLinkLabel";
		editContributorsLinkLabel.Size = new System.Drawing.Size(212, 14);
		editContributorsLinkLabel.TabIndex = 117;
		editContributorsLinkLabel.TabStop = true;
		editContributorsLinkLabel.Text = "Select a different imprint";
		// Opens the product-codes form for the current product through the main window and
		// disposes it once it closes. When the form reports that it did not save, the editor
		// enters edit mode and reloads the list of code values.
		editContributorsLinkLabel.LinkClicked += (sender, e) => {
			ProductEditor oProduct = GetCurrentItem();

			ProductCodesForm fm = new ProductCodesForm();
			fm.Context = oProduct;
			MainForm.mainInstance.OpenChildForm(fm);
			fm.Dispose();

			if (!fm.saved) {
				EnterEditMode();
				RefreshIsbnList();
			}
		};
		//
		//productCodeTypeCombo
		//
		productCodeTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		productCodeTypeCombo.FormattingEnabled = true;
		productCodeTypeCombo.Items.AddRange(new object[] { "ISBN-13", "ISBN-10", "Product Code", "DOI", "Amazon ASIN" });
		productCodeTypeCombo.Location = new System.Drawing.Point(11, 24);
		productCodeTypeCombo.Name = "salesChannelCombo";
		productCodeTypeCombo.Size = new System.Drawing.Size(87, 21);
		productCodeTypeCombo.TabIndex = 116;
		// Applies a new code type to the current product, remembers it in the registry as the
		// default for the New button, and reloads the list of code values for that type.
		productCodeTypeCombo.SelectedIndexChanged += (oSender, oArgs) => {
			// While isRefreshing is set, the combo is being filled from a product by code, so the
			// change is not treated as an edit. Most handlers in this method begin with the same
			// check.
			if (isRefreshing) return;

			EnterEditMode();

			ProductEditor oProduct = GetCurrentItem();
			string newType = productCodeTypeCombo.SelectedItem.ToString();
			oProduct.product.ProductCodeName = newType;
			// Saving the choice here changes what a plain click on the New button's left part does
			// next time; see the MouseUp handler above.
			RegistryHelper.SetRegistryValue("Product Type", newType);
			RefreshIsbnList();
		};
		//
		//notForSaleCheckBox
		//
		notForSaleCheckBox.AutoSize = true;
		notForSaleCheckBox.Location = new System.Drawing.Point(235, 102);
		notForSaleCheckBox.Name = "notForSaleCheckBox";
		notForSaleCheckBox.Size = new System.Drawing.Size(114, 17);
		notForSaleCheckBox.TabIndex = 115;
		notForSaleCheckBox.Text = "Not individual sale";
		notForSaleCheckBox.UseVisualStyleBackColor = true;
		notForSaleCheckBox.CheckedChanged += (sender, e) => {
			// Each of these check boxes writes its flag straight into the current product's row on
			// every change, after EnterEditMode. No separate step stores these fields at
			// validation time.
			if (isRefreshing) return;

			EnterEditMode();
			GetCurrentItem().product.NotIndividuallyForSale = notForSaleCheckBox.Checked;
		};
		//
		//subscriptionCheckBox
		//
		subscriptionCheckBox.AutoSize = true;
		subscriptionCheckBox.Location = new System.Drawing.Point(114, 102);
		subscriptionCheckBox.Name = "subscriptionCheckBox";
		subscriptionCheckBox.Size = new System.Drawing.Size(84, 17);
		subscriptionCheckBox.TabIndex = 114;
		subscriptionCheckBox.Text = "Subscription";
		subscriptionCheckBox.UseVisualStyleBackColor = true;
		subscriptionCheckBox.CheckedChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();
			GetCurrentItem().product.Subscription = subscriptionCheckBox.Checked;
		};
		//
		//canOverrideCheckBox
		//
		canOverrideCheckBox.AutoSize = true;
		canOverrideCheckBox.Location = new System.Drawing.Point(506, 79);
		canOverrideCheckBox.Name = "canOverrideCheckBox";
		canOverrideCheckBox.Size = new System.Drawing.Size(88, 17);
		canOverrideCheckBox.TabIndex = 113;
		canOverrideCheckBox.Text = "Can override";
		canOverrideCheckBox.UseVisualStyleBackColor = true;
		canOverrideCheckBox.CheckedChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();
			GetCurrentItem().product.CanOverride = canOverrideCheckBox.Checked;
		};
		//
		//editionNumberTextBox
		//
		editionNumberTextBox.Location = new System.Drawing.Point(370, 437);
		editionNumberTextBox.Name = "editionNumberTextBox";
		editionNumberTextBox.Size = new System.Drawing.Size(201, 20);
		editionNumberTextBox.TabIndex = 111;
		// Typing only switches to edit mode; ValidateEditionNumber checks and stores the value
		// when the box is validated.
		editionNumberTextBox.TextChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();
		};
		editionNumberTextBox.Validating += ValidateEditionNumber;
		//
		//editionNumberLabel
		//
		editionNumberLabel.AutoSize = true;
		editionNumberLabel.Location = new System.Drawing.Point(276, 444);
		editionNumberLabel.Name = "editionNumberLabel";
		editionNumberLabel.Size = new System.Drawing.Size(82, 13);
		editionNumberLabel.TabIndex = 110;
		editionNumberLabel.Text = "Sales website";
		editionNumberLabel.Click += HandleUnusedClick;
		//
		//weightTypeLabel
		//
		weightTypeLabel.AutoSize = true;
		weightTypeLabel.Location = new System.Drawing.Point(277, 416);
		weightTypeLabel.Name = "weightTypeLabel";
		weightTypeLabel.Size = new System.Drawing.Size(42, 13);
		weightTypeLabel.TabIndex = 108;
		weightTypeLabel.Text = "Status";
		weightTypeLabel.Click += OnSubTitleNoAction;
		//
		//editionCombo
		//
		editionCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		editionCombo.FormattingEnabled = true;
		// The selected index is used as a position in OnixCodes.ByCodeList21.Keys, so the items
		// shown must be in the same order as that list's keys.
		editionCombo.Items.AddRange(new object[] { "Yes", "No" });
		editionCombo.Location = new System.Drawing.Point(370, 411);
		editionCombo.Name = "editionCombo";
		editionCombo.Size = new System.Drawing.Size(200, 21);
		editionCombo.TabIndex = 109;
		editionCombo.SelectedIndexChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();

			GetCurrentItem().product.OnixEdition = OnixCodes.ByCodeList21.Keys[editionCombo.SelectedIndex];
		};
		//
		//publicationDatePicker
		//
		publicationDatePicker.Format = DateTimePickerFormat.Short;
		publicationDatePicker.Location = new System.Drawing.Point(496, 50);
		publicationDatePicker.Name = "publicationDatePicker";
		publicationDatePicker.Size = new System.Drawing.Size(123, 20);
		publicationDatePicker.TabIndex = 107;
		publicationDatePicker.ValueChanged += OnPublicationDateChanged;
		//
		//descriptionLabel
		//
		descriptionLabel.AutoSize = true;
		descriptionLabel.Location = new System.Drawing.Point(493, 32);
		descriptionLabel.Name = "descriptionLabel";
		descriptionLabel.Size = new System.Drawing.Size(88, 13);
		descriptionLabel.TabIndex = 106;
		descriptionLabel.Text = "Release date";
		//
		//editTabs
		//
		editTabs.Controls.Add(imagesTab);
		// Six detail tabs under the main fields. The user sees their Text values, not their field
		// names.
		editTabs.Controls.Add(salesTab);
		editTabs.Controls.Add(subscriptionTab);
		editTabs.Controls.Add(publisherTab);
		editTabs.Controls.Add(physicalTab);
		editTabs.Controls.Add(basicTab);
		editTabs.Location = new System.Drawing.Point(111, 124);
		editTabs.Name = "editTabs";
		editTabs.SelectedIndex = 0;
		editTabs.ShowToolTips = true;
		editTabs.Size = new System.Drawing.Size(508, 225);
		editTabs.TabIndex = 105;
		toolTip.SetToolTip(editTabs, "Tab key/Right-arrow key leaves field and enters next tab. Ctrl-PgDn or Ctrl-Tab moves to next tab. Ctrl-PgUp or Ctrl-Shift-Tab moves to previous tab");
		//
		//imagesTab
		//
		imagesTab.Controls.Add(removeLinkLabel);
		// The BISAC tab has two links above a grid docked to the bottom. The grid's 172-pixel
		// height inside the 199-pixel tab with 3-pixel padding leaves a 21-pixel strip at the top
		// for the links.
		imagesTab.Controls.Add(browseLinkLabel);
		imagesTab.Controls.Add(contactsGrid);
		imagesTab.Location = new System.Drawing.Point(4, 22);
		imagesTab.Name = "imagesTab";
		imagesTab.Padding = new Padding(3);
		imagesTab.Size = new System.Drawing.Size(500, 199);
		imagesTab.TabIndex = 3;
		imagesTab.Text = "BISAC";
		imagesTab.UseVisualStyleBackColor = true;
		//
		//removeLinkLabel
		//
		removeLinkLabel.AutoSize = true;
		removeLinkLabel.Location = new System.Drawing.Point(90, 4);
		removeLinkLabel.Name = "removeLinkLabel";
		removeLinkLabel.Size = new System.Drawing.Size(72, 13);
		removeLinkLabel.TabIndex = 115;
		removeLinkLabel.TabStop = true;
		removeLinkLabel.Text = "View options";
		toolTip.SetToolTip(removeLinkLabel, "Delete opens the record");
		removeLinkLabel.LinkClicked += OnRemoveContactLinkClicked;
		//
		//browseLinkLabel
		//
		browseLinkLabel.AutoSize = true;
		browseLinkLabel.Location = new System.Drawing.Point(6, 4);
		browseLinkLabel.Name = "browseLinkLabel";
		browseLinkLabel.Size = new System.Drawing.Size(82, 13);
		browseLinkLabel.TabIndex = 114;
		browseLinkLabel.TabStop = true;
		browseLinkLabel.Text = "Edit/Add new";
		toolTip.SetToolTip(browseLinkLabel, "Delete opens the record");
		browseLinkLabel.LinkClicked += OpenContactPicker;
		//
		//contactsGrid
		//
		contactsGrid.AllowUserToResizeColumns = false;
		contactsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		// Both columns of this grid are combo box columns, so the editing control for any cell is
		// a ComboBox, which the EditingControlShowing handler relies on.
		contactsGrid.Columns.AddRange(new DataGridViewColumn[] { imprintColumn, mediaCodeColumn });
		dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
		// The selection colours equal the normal colours, so selected cells do not look
		// highlighted. Instead, the RowPostPaint handler outlines the current cell in black.
		dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
		contactsGrid.DefaultCellStyle = dataGridViewCellStyle6;
		contactsGrid.Dock = DockStyle.Bottom;
		contactsGrid.Location = new System.Drawing.Point(3, 24);
		contactsGrid.Name = "contactsGrid";
		contactsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		contactsGrid.Size = new System.Drawing.Size(494, 172);
		contactsGrid.TabIndex = 5;
		contactsGrid.UserDeletingRow += OnUserDeletingRow;
		// Starting to edit any cell marks the product dirty through MarkProductDirtyOnCellClick
		// before the value changes.
		contactsGrid.CellBeginEdit += MarkProductDirtyOnCellClick;
		// After each row paints, the row that holds the current cell gets a black rectangle drawn
		// around that cell; other rows are left as painted.
		contactsGrid.RowPostPaint += (sender, e) => {

			// Draw current cell border
			if (contactsGrid.CurrentCell != null && contactsGrid.CurrentCell.RowIndex == e.RowIndex) {
				// The display rectangle covers the visible part of the cell. Width and height are
				// reduced by 2 so the outline's right and bottom edges fall inside the cell: a 100
				// by 22 cell is outlined as 98 by 20 from its top-left corner.
				Rectangle r = contactsGrid.GetCellDisplayRectangle(contactsGrid.CurrentCell.ColumnIndex, contactsGrid.CurrentCell.RowIndex, false);
				r.Width -= 2;
				r.Height -= 2;
				e.Graphics.DrawRectangle(System.Drawing.Pens.Black, r);
			}
		};
		contactsGrid.CellValidating += ContactCellValidating;
		contactsGrid.CellEndEdit += OnContactCellEntered;
		// Clicks on headers report index -1, so the bounds check limits the edit-mode switch to
		// real cells.
		contactsGrid.CellClick += (sender, e) => {
			// Allows steady selection of cell in awkard ownership area
			if (e.ColumnIndex >= 0 && e.RowIndex >= 0) {
				// Combo cells switch the grid to EditOnEnter so a single click opens the
				// drop-down; any other cell goes back to editing on a keystroke or F2. EditMode is
				// one setting for the whole grid, so it is set again on every click.
				if (contactsGrid[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell) {
					contactsGrid.EditMode = DataGridViewEditMode.EditOnEnter;
				} else {
					contactsGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
				}
			}
		};
		// Keeps a reference to the editing ComboBox in filterComboOne and attaches the key and
		// selection handlers to it each time a cell's editor is shown.
		contactsGrid.EditingControlShowing += (sender, e) => {
			filterComboOne = contactsGrid.EditingControl as ComboBox;
			filterComboOne.KeyDown += OnNoOpKeyEvent;
			filterComboOne.SelectedIndexChanged += OnContactSelectionChanged;
		};
		contactsGrid.Paint += (sender, e) => {

		};
		//
		//imprintColumn
		//
		imprintColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		// Equal fill weights of 50 give each of the two columns half of the grid's width.
		imprintColumn.FillWeight = 50.0f;
		imprintColumn.HeaderText = "Subject";
		imprintColumn.Name = "BISACSubjectCode";
		imprintColumn.Resizable = DataGridViewTriState.False;
		//
		//mediaCodeColumn
		//
		mediaCodeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		mediaCodeColumn.FillWeight = 50.0f;
		mediaCodeColumn.HeaderText = "Value";
		mediaCodeColumn.Name = "BISACValue";
		//
		//salesTab
		//
		salesTab.Controls.Add(editSubjectsLinkLabel);
		salesTab.Controls.Add(componentsGrid);
		salesTab.Location = new System.Drawing.Point(4, 22);
		salesTab.Name = "salesTab";
		salesTab.Padding = new Padding(3);
		salesTab.Size = new System.Drawing.Size(500, 199);
		salesTab.TabIndex = 4;
		salesTab.Text = "Subject";
		salesTab.UseVisualStyleBackColor = true;
		//
		//editSubjectsLinkLabel
		//
		editSubjectsLinkLabel.AutoSize = true;
		editSubjectsLinkLabel.Location = new System.Drawing.Point(6, 4);
		editSubjectsLinkLabel.Name = "editSubjectsLinkLabel";
		editSubjectsLinkLabel.Size = new System.Drawing.Size(95, 13);
		editSubjectsLinkLabel.TabIndex = 116;
		editSubjectsLinkLabel.TabStop = true;
		editSubjectsLinkLabel.Text = "Edit/Add/Remove";
		toolTip.SetToolTip(editSubjectsLinkLabel, "Delete opens the record");
		editSubjectsLinkLabel.LinkClicked += OnRemoveComponentLinkClicked;
		//
		//componentsGrid
		//
		componentsGrid.AllowUserToResizeColumns = false;
		componentsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		// The title column is a combo and the product form column a text box, so only title cells
		// get EditOnEnter from the CellClick handler.
		componentsGrid.Columns.AddRange(new DataGridViewColumn[] { componentTitleColumn, componentLengthColumn });
		componentsGrid.Dock = DockStyle.Bottom;
		componentsGrid.Location = new System.Drawing.Point(3, 24);
		componentsGrid.Name = "componentsGrid";
		componentsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		componentsGrid.Size = new System.Drawing.Size(494, 172);
		componentsGrid.TabIndex = 6;
		componentsGrid.UserDeletingRow += OnComponentRowUserDeleting;
		// Any edit in this grid switches the product to edit mode as soon as the cell editor
		// opens.
		componentsGrid.CellBeginEdit += (sender, e) => {
			EnterEditMode();
		};
		// When a changed cell is left, the chosen candidate product becomes a component of the
		// current product. A row with no component row in its Tag gets a new one; an existing row
		// only has its ComponentID changed.
		componentsGrid.CellValidating += (sender, e) => {
			if (componentsGrid.IsCurrentCellDirty) {
				EnterEditMode();
				PublishingDataSet.solvoliaProductInfoRow bookRow;
				PublishingDataSet.solvoliaProductComponentsRow componentsRow;
				ProductEditor oProduct = GetCurrentItem();
				componentsRow = (PublishingDataSet.solvoliaProductComponentsRow)componentsGrid.Rows[e.RowIndex].Tag;
				// componentEditCombo is the editing combo for this cell, and its SelectedIndex is
				// used as a position in componentCandidates. The combo's items and that list must
				// therefore be in the same order.
				bookRow = componentCandidates[componentEditCombo.SelectedIndex];

				if (componentsRow == null) {
					componentsRow = oProduct.AddComponent(bookRow);
					// Storing the new component row in the grid row's Tag is what sends the next
					// validation of this row to the update branch, so a second edit does not add a
					// second component.
					componentsGrid.Rows[e.RowIndex].Tag = componentsRow;
				} else {
					// For an existing component, only the referenced product changes.
					componentsRow.ComponentID = bookRow.ProductID;
				}

				// Play length is recalculated from the components after every change, whether a
				// component was added or replaced.
				RecalculatePlayLength(oProduct);
			}
		};
		componentsGrid.RowsAdded += OnComponentRowsAdded;
		componentsGrid.CellEndEdit += OnComponentsCellEnter;
		componentsGrid.CellClick += (sender, e) => {
			// Allows steady selection of cell in awkard ownership area
			if (e.ColumnIndex >= 0 && e.RowIndex >= 0) {
				DataGridView dataGridView = (DataGridView)sender;
				if (dataGridView[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell) {
					dataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
				} else {
					dataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
				}
			}
		};
		componentsGrid.EditingControlShowing += OnComponentEditingControlShowing;
		//
		//componentTitleColumn
		//
		componentTitleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		componentTitleColumn.FillWeight = 50.0f;
		componentTitleColumn.HeaderText = "Title";
		componentTitleColumn.Name = "BookTitle";
		componentTitleColumn.Resizable = DataGridViewTriState.False;
		//
		//componentLengthColumn
		//
		componentLengthColumn.HeaderText = "Product Form";
		componentLengthColumn.Name = "BookFormCode";
		//
		//subscriptionTab
		//
		subscriptionTab.Controls.Add(statusLabel);
		subscriptionTab.Controls.Add(deleteRoyaltyLink);
		subscriptionTab.Controls.Add(editRoyaltyLink);
		subscriptionTab.Controls.Add(royaltyGrid);
		subscriptionTab.Location = new System.Drawing.Point(4, 22);
		subscriptionTab.Name = "subscriptionTab";
		subscriptionTab.Padding = new Padding(3);
		subscriptionTab.Size = new System.Drawing.Size(500, 199);
		subscriptionTab.TabIndex = 2;
		subscriptionTab.Text = "Contributors";
		subscriptionTab.UseVisualStyleBackColor = true;
		//
		//statusLabel
		//
		statusLabel.AutoSize = true;
		statusLabel.Location = new System.Drawing.Point(85, 6);
		statusLabel.Name = "statusLabel";
		statusLabel.Size = new System.Drawing.Size(220, 13);
		statusLabel.TabIndex = 119;
		statusLabel.Text = "Person/Org   Remove this name?   Role    Feature    Readers age    Sequence";
		//
		//deleteRoyaltyLink
		//
		deleteRoyaltyLink.AutoSize = true;
		deleteRoyaltyLink.Location = new System.Drawing.Point(41, 5);
		deleteRoyaltyLink.Name = "editRoyaltyLink";
		deleteRoyaltyLink.Size = new System.Drawing.Size(38, 13);
		deleteRoyaltyLink.TabIndex = 114;
		deleteRoyaltyLink.TabStop = true;
		deleteRoyaltyLink.Text = "Delete";
		toolTip.SetToolTip(deleteRoyaltyLink, "Delete opens the record");
		// Deletes the current row of the contributor grid, and the Tag decides how. A
		// royalty-products row is only marked deleted in the data set and goes away with the next
		// save. A royalty row is deleted and saved at once, after the user confirms.
		deleteRoyaltyLink.LinkClicked += (sender, e) => {
			DataGridViewRow CurrentRow = royaltyGrid.CurrentRow;

			// Nothing happens when there is no current row, or when the current row has no data
			// row in its Tag.
			if (CurrentRow == null || CurrentRow.Tag == null) {
				return;
			}

			// This branch enters edit mode first, because the deletion stays pending in the
			// product's data until Save changes is used.
			if (CurrentRow.Tag is PublishingDataSet.solvoliaRoyaltyProductsRow) {
				PublishingDataSet.solvoliaRoyaltyProductsRow rpRow = CurrentRow.Tag as PublishingDataSet.solvoliaRoyaltyProductsRow;
				EnterEditMode();
				// Delete marks the row for deletion in the data set, and the grid row is removed
				// right after so it disappears from view.
				rpRow.Delete();
				royaltyGrid.Rows.Remove(CurrentRow);
			} else if (CurrentRow.Tag is PublishingDataSet.solvoliaRoyaltyRow) {
				PublishingDataSet.solvoliaRoyaltyRow royaltyRow = CurrentRow.Tag as PublishingDataSet.solvoliaRoyaltyRow;
				// A royalty contract is loaded by the row's RoyaltyID so it can be deleted as a
				// whole, separately from the product's own data.
				RoyaltyContract oRoyalty = new RoyaltyContract(royaltyRow.RoyaltyID);
				if (DialogResult.Yes == UiHelper.ShowQuestion("Delete royalty ID '" + royaltyRow.Description + "'?", MessageBoxButtons.YesNo)) {
					// The current cell is moved off the row before the row is removed. With one
					// row it stays at row 0; on the first of several rows it moves down one;
					// otherwise it moves up one. Deleting row 0 of 3 selects row 1, and deleting
					// row 2 also selects row 1.
					if (royaltyGrid.Rows.Count == 1) {
						royaltyGrid.CurrentCell = royaltyGrid[0, 0];
					} else if (CurrentRow.Index == 0) {
						royaltyGrid.CurrentCell = royaltyGrid[0, CurrentRow.Index + 1];
					} else {
						royaltyGrid.CurrentCell = royaltyGrid[0, CurrentRow.Index - 1];
					}
					// Delete3 followed by Save writes the removal to the database straight away,
					// without waiting for Save changes as the other branch does.
					oRoyalty.Delete3();
					oRoyalty.Save();
					// The grid row is removed only after the contract is saved. Answering No
					// leaves both the contract and the grid unchanged.
					royaltyGrid.Rows.Remove(CurrentRow);
				}
			}
		};
		//
		//editRoyaltyLink
		//
		editRoyaltyLink.AutoSize = true;
		editRoyaltyLink.Location = new System.Drawing.Point(6, 4);
		editRoyaltyLink.Name = "addLinkLabel";
		editRoyaltyLink.Size = new System.Drawing.Size(29, 13);
		editRoyaltyLink.TabIndex = 113;
		editRoyaltyLink.TabStop = true;
		editRoyaltyLink.Text = "Edit";
		toolTip.SetToolTip(editRoyaltyLink, "Delete opens the record");
		editRoyaltyLink.LinkClicked += OpenRoyaltyDialog;
		//
		//royaltyGrid
		//
		royaltyGrid.AllowUserToDeleteRows = false;
		// Seven columns: a link, two lookup combos, a check box and three text columns. Row
		// headers are hidden and rows wrap their text, so a row grows taller to show long names.
		royaltyGrid.BackgroundColor = System.Drawing.SystemColors.Control;
		royaltyGrid.BorderStyle = BorderStyle.None;
		royaltyGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		royaltyGrid.Columns.AddRange(new DataGridViewColumn[] { previewLinkColumn, authorPicker, royaltyPicker, canOverrideColumn, overridePercentColumn, publisherCodeColumn, publisherNoteColumn });
		dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
		royaltyGrid.DefaultCellStyle = dataGridViewCellStyle7;
		royaltyGrid.Dock = DockStyle.Bottom;
		royaltyGrid.Location = new System.Drawing.Point(3, 24);
		royaltyGrid.Name = "royaltyGrid";
		royaltyGrid.RowHeadersVisible = false;
		dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
		royaltyGrid.RowsDefaultCellStyle = dataGridViewCellStyle8;
		royaltyGrid.Size = new System.Drawing.Size(494, 172);
		royaltyGrid.TabIndex = 3;
		royaltyGrid.CellValueChanged += HandleUnusedCellEvent;
		royaltyGrid.CellBeginEdit += OnRoyaltyCellBeginEdit;
		royaltyGrid.UserAddedRow += HandleUnusedRowAdded;
		// Entering the grid and moving its current cell both refresh the link labels through
		// UpdateRoyaltyLinkState, so their state follows the selected row.
		royaltyGrid.Enter += (sender, e) => {
			UpdateRoyaltyLinkState();
		};
		royaltyGrid.CancelRowEdit += DeclineFirstQuestion;
		royaltyGrid.Leave += OnRoyaltySelectionChanged;
		// Only a cell whose value actually changed is applied. ApplyRoyaltyEdit returns true when
		// the value must be rejected, and that result becomes e.Cancel, which keeps the user in
		// the cell.
		royaltyGrid.CellValidating += (sender, e) => {
			if (royaltyGrid.IsCurrentCellDirty) {
				e.Cancel = ApplyRoyaltyEdit(e.RowIndex, e.ColumnIndex, e.FormattedValue);
			}
		};
		royaltyGrid.CellEndEdit += OnRoyaltyCellEnter;
		royaltyGrid.CellClick += OnRoyaltyCellClick;
		// Only combo cells get the ComboBox handler. The text columns show a TextBox as their
		// editor, for which the cast would give null.
		royaltyGrid.EditingControlShowing += (sender, e) => {
			if (royaltyGrid.CurrentCell is DataGridViewComboBoxCell) {
				royaltyEditCombo = royaltyGrid.EditingControl as ComboBox;
				royaltyEditCombo.SelectedIndexChanged += OnRoyaltyComboChanged;
			}
		};
		royaltyGrid.CurrentCellChanged += (sender, e) => {
			UpdateRoyaltyLinkState();
		};
		royaltyGrid.Validating += HandleUnusedClosing;
		royaltyGrid.SelectionChanged += HandleUnusedEnter;
		// A click in the link column opens the royalty for this product and the row's author in a
		// modal dialog, then reloads the grid.
		royaltyGrid.CellContentClick += (sender, e) => {
			if (e.ColumnIndex == previewLinkColumn.Index) {
				// An enabled Save changes button means unsaved edits, and the royalty cannot be
				// opened until they are saved.
				if (saveChangesButton.Enabled) {
					UiHelper.ShowMessage("You cannot edit or view an individual royalty ID if you have opened this product for editing until you have saved your changes. Click 'Save changes' and then you can edit and view details for this royalty ID.");
					return;
				}
				ProductEditor oProduct = GetCurrentItem();
				PublishingDataSet.solvoliaRoyaltyRow royaltyRow = (PublishingDataSet.solvoliaRoyaltyRow)royaltyGrid.Rows[e.RowIndex].Tag;

				RoyaltyForm fm = new RoyaltyForm();
				// The row's Tag must be a royalty row for this cast to succeed; the dialog is
				// pointed at this product and that row's author.
				fm.Target = new RoyaltyForm.NavigationTarget(oProduct.product.ProductID, royaltyRow.AuthorID, 1, false);
				UiHelper.BeginDialog(fm);
				fm.ShowDialog(this);
				UiHelper.EndDialog(fm);
				fm.Dispose();
				// After the dialog closes, the product editor's royalties are reset and the grid
				// is reloaded, so changes made in the dialog appear here.
				oProduct.SetRoyalties(null);
				LoadRoyaltyGrid();
			}
		};
		//
		//previewLinkColumn
		//
		previewLinkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		// A white selection background with black text keeps the link cell from showing the
		// selection highlight when it is clicked.
		dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
		dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
		previewLinkColumn.DefaultCellStyle = dataGridViewCellStyle9;
		previewLinkColumn.HeaderText = "";
		previewLinkColumn.MinimumWidth = 40;
		previewLinkColumn.Name = "Edit";
		previewLinkColumn.Resizable = DataGridViewTriState.True;
		// AutoSizeMode None, with the minimum and actual widths equal, keeps this column at 40
		// pixels.
		previewLinkColumn.Width = 40;
		//
		//authorPicker
		//
		authorPicker.SetItemDisplays(null);
		authorPicker.SetItemValues(null);
		authorPicker.FillWeight = 55.0f;
		authorPicker.HeaderText = "Collector";
		authorPicker.Name = "Person";
		authorPicker.Resizable = DataGridViewTriState.True;
		authorPicker.SortMode = DataGridViewColumnSortMode.Automatic;
		//
		//royaltyPicker
		//
		royaltyPicker.SetItemDisplays(null);
		royaltyPicker.SetItemValues(null);
		royaltyPicker.FillWeight = 27.5f;
		royaltyPicker.HeaderText = "Role";
		royaltyPicker.Name = "Role";
		royaltyPicker.Resizable = DataGridViewTriState.True;
		royaltyPicker.SortMode = DataGridViewColumnSortMode.Automatic;
		royaltyPicker.Width = 150;
		//
		//canOverrideColumn
		//
		canOverrideColumn.FillWeight = 50.0f;
		canOverrideColumn.HeaderText = "Sequence";
		canOverrideColumn.Name = "IsCorporateName";
		canOverrideColumn.Width = 60;
		//
		//overridePercentColumn
		//
		overridePercentColumn.FillWeight = 15.0f;
		overridePercentColumn.HeaderText = "Remove name";
		overridePercentColumn.Name = "ReverseName";
		overridePercentColumn.Width = 60;
		//
		//publisherCodeColumn
		//
		publisherCodeColumn.FillWeight = 15.0f;
		publisherCodeColumn.HeaderText = "Feature";
		publisherCodeColumn.Name = "UNKs";
		publisherCodeColumn.Width = 60;
		//
		//publisherNoteColumn
		//
		publisherNoteColumn.FillWeight = 15.0f;
		publisherNoteColumn.HeaderText = "Readers age";
		publisherNoteColumn.Name = "NotInDatabase";
		publisherNoteColumn.Width = 60;
		//
		//publisherTab
		//
		publisherTab.Controls.Add(deleteSubjectLink);
		publisherTab.Controls.Add(moveSubjectDownLink);
		publisherTab.Controls.Add(moveSubjectUpLink);
		publisherTab.Controls.Add(subjectsGrid);
		publisherTab.Location = new System.Drawing.Point(4, 22);
		publisherTab.Name = "publisherTab";
		publisherTab.Padding = new Padding(3);
		publisherTab.Size = new System.Drawing.Size(500, 199);
		publisherTab.TabIndex = 5;
		publisherTab.Text = "CLIL";
		publisherTab.UseVisualStyleBackColor = true;
		//
		//deleteSubjectLink
		//
		deleteSubjectLink.AutoSize = true;
		deleteSubjectLink.Location = new System.Drawing.Point(6, 4);
		deleteSubjectLink.Name = "moveSubjectDownLink";
		deleteSubjectLink.Size = new System.Drawing.Size(38, 13);
		deleteSubjectLink.TabIndex = 117;
		deleteSubjectLink.TabStop = true;
		deleteSubjectLink.Text = "Delete";
		toolTip.SetToolTip(deleteSubjectLink, "Delete opens the record");
		// Deletes the selected subject. The as-cast yields null for any other kind of Tag, so only
		// subject rows are removed. The deletion enters edit mode, is marked in the data set and
		// is saved with the product.
		deleteSubjectLink.LinkClicked += (sender, e) => {
			DataGridViewRow CurrentRow = subjectsGrid.CurrentRow;

			if (CurrentRow == null || CurrentRow.Tag == null) {
				return;
			}

			PublishingDataSet.solvoliaProductSubjectsRow subjectRow = CurrentRow.Tag as PublishingDataSet.solvoliaProductSubjectsRow;

			// Subjects values
			if (subjectRow != null) {
				EnterEditMode();
				subjectRow.Delete();
				subjectsGrid.Rows.Remove(CurrentRow);
			}
		};
		//
		//moveSubjectDownLink
		//
		moveSubjectDownLink.AutoSize = true;
		moveSubjectDownLink.Location = new System.Drawing.Point(106, 4);
		moveSubjectDownLink.Name = "addPublisherLinkLabel";
		moveSubjectDownLink.Size = new System.Drawing.Size(65, 13);
		moveSubjectDownLink.TabIndex = 116;
		moveSubjectDownLink.TabStop = true;
		moveSubjectDownLink.Text = "Move down";
		// Move down is handled by MoveSubjectDown; move up is the lambda on moveSubjectUpLink
		// below.
		moveSubjectDownLink.LinkClicked += MoveSubjectDown;
		//
		//moveSubjectUpLink
		//
		moveSubjectUpLink.AutoSize = true;
		moveSubjectUpLink.Location = new System.Drawing.Point(49, 4);
		moveSubjectUpLink.Name = "moveSubjectUpLink";
		moveSubjectUpLink.Size = new System.Drawing.Size(51, 13);
		moveSubjectUpLink.TabIndex = 115;
		moveSubjectUpLink.TabStop = true;
		moveSubjectUpLink.Text = "Move up";
		// Moves the current subject row one place up, keeps it current and selected, then
		// renumbers the subjects so their stored order matches the grid.
		moveSubjectUpLink.LinkClicked += (oSender, oArgs) => {
			System.Windows.Forms.DataGridView oGrid = subjectsGrid;
			System.Windows.Forms.DataGridViewCell oCurrentCell = oGrid.CurrentCell;
			System.Windows.Forms.DataGridViewRow oCurrentRow = oGrid.CurrentRow;
			// Needs a current row with a row above it; for row 0 the index would be -1.
			System.Windows.Forms.DataGridViewRow oRow = oGrid.Rows[oCurrentRow.Index - 1];
			oGrid.Rows.Remove(oCurrentRow);
			// The row above keeps its index when the current row below it is removed, so inserting
			// at that index puts the moved row in its place. Moving row 3 removes it and inserts
			// it at 2, pushing the old row 2 down to 3.
			oGrid.Rows.Insert(oRow.Index, oCurrentRow);
			// oCurrentCell belongs to the moved row, so its RowIndex now gives the new position
			// and the current cell follows the row.
			oGrid.CurrentCell = oGrid[oCurrentCell.ColumnIndex, oCurrentCell.RowIndex];
			oGrid.Rows[oCurrentCell.RowIndex].Selected = true;
			UpdateSubjectButtons();
			// Renumbering runs after the grid order changes, so the sequence stored on each
			// subject follows the new order.
			RenumberSubjects();
		};
		//
		//subjectsGrid
		//
		subjectsGrid.AllowUserToResizeColumns = false;
		subjectsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		subjectsGrid.Columns.AddRange(new DataGridViewColumn[] { subjectPicker });
		dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
		// As in the BISAC grid, the selection colours equal the normal colours, so selection is
		// not highlighted.
		dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
		subjectsGrid.DefaultCellStyle = dataGridViewCellStyle10;
		subjectsGrid.Dock = DockStyle.Bottom;
		subjectsGrid.Location = new System.Drawing.Point(3, 24);
		subjectsGrid.Name = "publisherGrid";
		subjectsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		subjectsGrid.Size = new System.Drawing.Size(494, 172);
		subjectsGrid.TabIndex = 6;
		subjectsGrid.CellBeginEdit += OnSubjectCellBeginEdit;
		subjectsGrid.UserAddedRow += HandleUnusedRowEvent;
		subjectsGrid.Enter += OnSubjectGridRefresh;
		subjectsGrid.CancelRowEdit += DeclineSecondQuestion;
		// Leaving the grid and changing its current cell both update the subject link labels
		// through UpdateSubjectButtons.
		subjectsGrid.Leave += (sender, e) => {
			UpdateSubjectButtons();
		};
		subjectsGrid.CellValidating += OnSubjectCellValidating;
		subjectsGrid.CellEndEdit += OnSubjectEditCellEnter;
		subjectsGrid.CellClick += OnSubjectCellClick;
		subjectsGrid.EditingControlShowing += OnSubjectEditingControlShowing;
		subjectsGrid.CurrentCellChanged += (sender, e) => {
			UpdateSubjectButtons();
		};
		subjectsGrid.CellContentClick += HandleUnusedCellClick;
		//
		//subjectPicker
		//
		subjectPicker.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		subjectPicker.SetItemDisplays(null);
		subjectPicker.SetItemValues(null);
		subjectPicker.FillWeight = 50.0f;
		subjectPicker.HeaderText = "CLIL subject identifier Code";
		subjectPicker.Name = "CLILSubjectCode";
		subjectPicker.Resizable = DataGridViewTriState.False;
		//
		//physicalTab
		//
		physicalTab.Controls.Add(descriptionTextBox);
		physicalTab.Location = new System.Drawing.Point(4, 22);
		physicalTab.Name = "physicalTab";
		physicalTab.Padding = new Padding(3);
		physicalTab.Size = new System.Drawing.Size(500, 199);
		physicalTab.TabIndex = 1;
		physicalTab.Text = "Description";
		physicalTab.UseVisualStyleBackColor = true;
		//
		//descriptionTextBox
		//
		descriptionTextBox.AcceptsReturn = true;
		descriptionTextBox.Dock = DockStyle.Fill;
		descriptionTextBox.Location = new System.Drawing.Point(3, 3);
		descriptionTextBox.Margin = new Padding(3, 3, 3, 10);
		// Multiline with AcceptsReturn lets Enter insert a line break instead of activating a
		// default button.
		descriptionTextBox.Multiline = true;
		descriptionTextBox.Name = "descriptionTextBox";
		descriptionTextBox.Size = new System.Drawing.Size(494, 193);
		descriptionTextBox.TabIndex = 19;
		// Typing only enters edit mode; the text is stored on validation.
		descriptionTextBox.TextChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();
		};
		descriptionTextBox.Validating += (sender, e) => {
			if (isRefreshing) return;

			// Maximum length
			string sValue = ((TextBox)sender).Text.Trim();
			// The trimmed text is checked against the description column and stored in the product
			// only when the check passes, so leading and trailing spaces are never stored.
			if (UiHelper.ValidateLength(sValue, productData.GetProductInfo().GetDescriptionColumn(), e)) {
				GetCurrentItem().product.Description = sValue;
			}
		};
		//
		//basicTab
		//
		basicTab.Controls.Add(notesTextBox);
		basicTab.Location = new System.Drawing.Point(4, 22);
		basicTab.Name = "basicTab";
		basicTab.Padding = new Padding(3);
		basicTab.Size = new System.Drawing.Size(500, 199);
		basicTab.TabIndex = 0;
		basicTab.Text = "Long description";
		basicTab.UseVisualStyleBackColor = true;
		//
		//notesTextBox
		//
		notesTextBox.AcceptsReturn = true;
		notesTextBox.Dock = DockStyle.Fill;
		notesTextBox.Location = new System.Drawing.Point(3, 3);
		notesTextBox.Margin = new Padding(3, 3, 3, 10);
		notesTextBox.Multiline = true;
		notesTextBox.Name = "notesTextBox";
		notesTextBox.Size = new System.Drawing.Size(494, 193);
		notesTextBox.TabIndex = 18;
		notesTextBox.TextChanged += (sender, e) => {
			EnterEditMode();
		};
		// OnNotesValidating checks and stores the long description when the box is left.
		notesTextBox.Validating += OnNotesValidating;
		//
		//codeLabel
		//
		codeLabel.AutoSize = true;
		codeLabel.Location = new System.Drawing.Point(276, 387);
		codeLabel.Name = "codeLabel";
		codeLabel.Size = new System.Drawing.Size(69, 13);
		codeLabel.TabIndex = 103;
		codeLabel.Text = "E-book type";
		//
		//ebookTypeCombo
		//
		ebookTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		ebookTypeCombo.FormattingEnabled = true;
		// The selected index is read as a position in OnixCodes.ByCodeList10.Keys, so the items
		// must follow that list's key order.
		ebookTypeCombo.Items.AddRange(new object[] { "Yes", "No" });
		ebookTypeCombo.Location = new System.Drawing.Point(370, 382);
		ebookTypeCombo.Name = "ebookTypeCombo";
		ebookTypeCombo.Size = new System.Drawing.Size(200, 21);
		ebookTypeCombo.TabIndex = 104;
		ebookTypeCombo.SelectedIndexChanged += (sender, e) => {
			if (isRefreshing) return;
			// SelectedIndex -1 means no item is selected and is not a valid key position, so the
			// change is ignored.
			if (ebookTypeCombo.SelectedIndex == -1) return;

			EnterEditMode();

			GetCurrentItem().product.OnixEBookType = OnixCodes.ByCodeList10.Keys[ebookTypeCombo.SelectedIndex];
		};
		//
		//mediaTypeLabel
		//
		mediaTypeLabel.AutoSize = true;
		mediaTypeLabel.Location = new System.Drawing.Point(276, 358);
		mediaTypeLabel.Name = "mediaTypeLabel";
		mediaTypeLabel.Size = new System.Drawing.Size(66, 13);
		mediaTypeLabel.TabIndex = 101;
		mediaTypeLabel.Text = "Media type";
		//
		//mediaTypeCombo
		//
		mediaTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		mediaTypeCombo.FormattingEnabled = true;
		mediaTypeCombo.Items.AddRange(new object[] { "Yes", "No" });
		mediaTypeCombo.Location = new System.Drawing.Point(370, 353);
		mediaTypeCombo.Name = "mediaTypeCombo";
		mediaTypeCombo.Size = new System.Drawing.Size(201, 21);
		mediaTypeCombo.TabIndex = 102;
		mediaTypeCombo.SelectedIndexChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();

			ProductEditor oProduct = GetCurrentItem();
			// The selected position picks the code from ByCodeList7. The e-book type combo is
			// enabled only while the stored media type code is "00"; any other code disables it.
			oProduct.product.OnixMediaType = OnixCodes.ByCodeList7.Keys[mediaTypeCombo.SelectedIndex];

			// Enable or disable
			ebookTypeCombo.Enabled = (oProduct.product.OnixMediaType == "00");
		};
		//
		//subtitleLabel
		//
		subtitleLabel.AutoSize = true;
		subtitleLabel.Location = new System.Drawing.Point(60, 79);
		subtitleLabel.Name = "subtitleLabel";
		subtitleLabel.Size = new System.Drawing.Size(49, 13);
		subtitleLabel.TabIndex = 99;
		subtitleLabel.Text = "UK price";
		//
		//subtitleTextBox
		//
		subtitleTextBox.Location = new System.Drawing.Point(115, 76);
		subtitleTextBox.Name = "subtitleTextBox";
		subtitleTextBox.Size = new System.Drawing.Size(375, 20);
		subtitleTextBox.TabIndex = 100;
		subtitleTextBox.TextChanged += OnMetadataChanged;
		// Validated fires only after validation has succeeded, so OnSubTitleChanged sees only
		// accepted text.
		subtitleTextBox.Validated += OnSubTitleChanged;
		//
		//inactiveCheckBox
		//
		inactiveCheckBox.AutoSize = true;
		inactiveCheckBox.Location = new System.Drawing.Point(506, 101);
		inactiveCheckBox.Name = "inactiveCheckBox";
		inactiveCheckBox.Size = new System.Drawing.Size(64, 17);
		inactiveCheckBox.TabIndex = 98;
		inactiveCheckBox.Text = "Excluded";
		inactiveCheckBox.UseVisualStyleBackColor = true;
		// The Excluded flag is handled by OnInactiveCheckedChanged.
		inactiveCheckBox.CheckedChanged += OnInactiveCheckedChanged;
		//
		//typeLabel
		//
		typeLabel.AutoSize = true;
		typeLabel.Location = new System.Drawing.Point(36, 358);
		typeLabel.Name = "typeLabel";
		typeLabel.Size = new System.Drawing.Size(74, 13);
		typeLabel.TabIndex = 96;
		typeLabel.Text = "Product type";
		//
		//productTypeEditCombo
		//
		productTypeEditCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		productTypeEditCombo.FormattingEnabled = true;
		productTypeEditCombo.Items.AddRange(new object[] { "Yes", "No" });
		productTypeEditCombo.Location = new System.Drawing.Point(114, 355);
		productTypeEditCombo.Name = "productTypeEditCombo";
		productTypeEditCombo.Size = new System.Drawing.Size(120, 21);
		productTypeEditCombo.TabIndex = 97;
		// The last item is not a type but the entry that opens the product types dialog; any other
		// index selects a type directly.
		productTypeEditCombo.SelectedIndexChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();

			PublishingDataSet.solvoliaProductInfoRow productRow = GetCurrentProductRow();
			// The add entry is always last, so it is found by comparing with Items.Count - 1. With
			// four types listed plus that entry, index 4 opens the dialog.
			if (productTypeEditCombo.SelectedIndex == productTypeEditCombo.Items.Count - 1) {

				int typeID;

				// Set the product type combo box depending on the user action
				ProductTypesForm fm = new ProductTypesForm();
				// The dialog starts at the product's current type.
				fm.selectedProductTypeId = productRow.ProductTypeID;
				fm.ShowDialog(this);
				// If the dialog added a type, that type is used; otherwise the product keeps its
				// current type.
				if (fm.addedRow != null) {
					typeID = fm.addedRow.ProductTypeID;
				} else {
					typeID = productRow.ProductTypeID;
				}
				// Unless the dialog was cancelled, the types table is cleared and reloaded from
				// the database so any types added in the dialog appear.
				if (!fm.cancelRequested) {

					// Refresh - a type was added
					productData.GetProductTypes().Rows.Clear();
					clsConnection.LoadTable(productData.GetProductTypes());
				}

				// Refresh - in case a new type was added
				LoadProductTypes(typeID);
				// Selection is restored by the type's Description. If this changes the selected
				// item, SelectedIndexChanged runs again; since that item is not the last one, it
				// takes the else branch and stores the type ID on the product.
				productTypeEditCombo.SelectedItem = productData.GetProductTypes().FindByProductTypeID(typeID).Description;
			} else {
				// This index maps directly onto the rows of solvoliaProductTypes, so the combo items
				// must stay in table order with the extra entry last.
				productRow.ProductTypeID = productData.GetProductTypes()[productTypeEditCombo.SelectedIndex].ProductTypeID;
			}
		};
		//
		//findIsbnButton
		//
		findIsbnButton.Location = new System.Drawing.Point(415, 23);
		findIsbnButton.Name = "typeAddButton";
		findIsbnButton.Size = new System.Drawing.Size(75, 20);
		findIsbnButton.TabIndex = 95;
		findIsbnButton.Text = "Find";
		findIsbnButton.UseVisualStyleBackColor = true;
		// Looks the entered ISBN up through GatewayClient and, when it is found, fills the current
		// product from the response and shows it again in edit mode. A splash window stays up
		// while the lookup runs.
		findIsbnButton.Click += (sender, e) => {
			SplashScreen fm = new SplashScreen("Finding book...");
			try {
				fm.Show(this);
				// DoEvents lets the splash window paint before the blocking lookup starts.
				Application.DoEvents();

				// Find book
				string sISBN = isbnCombo.Text.Replace("-", string.Empty);
				// Hyphens are removed first, so only the digit count matters. 978-0-12-345678-9
				// becomes 13 characters and is accepted, while 12 or 14 characters are refused
				// with a message.
				try {
					if (sISBN.Length == 10 || sISBN.Length == 13) {
						// The button is disabled during the lookup and re-enabled in the finally
						// block, whatever the outcome.
						findIsbnButton.Enabled = false;
						GatewayClient client = new GatewayClient();
						GatewayClient.GatewayResponse result = client.FetchResponse(sISBN, true);
						// A response with no identifier means the ISBN was not found.
						if (result.identifier != null) {

							// Add to dashboard, get volume information from Web and refresh screen
							FillProductFromSource(result, GetCurrentItem(), true);
							LoadContactLists();
							ShowSelectedProduct();
							EnterEditMode();
						} else {
							UiHelper.ShowMessage(this, "This ISBN does not exist in the online database.", MessageBoxButtons.OK);
						}
					} else {
						// Focus returns to the code combo so the user can correct the entry.
						UiHelper.ShowMessage(this, "Please provide a valid ISBN.", MessageBoxButtons.OK);
						isbnCombo.Focus();
					}
				} catch (Exception oException) {
					// Only an exception whose message contains "Timed out waiting" is reported to
					// the user; any other exception ends here with no message.
					if (oException.Message.Contains("Timed out waiting")) {
						UiHelper.ShowMessage(this, "No response from Nielsen. If you are not on the office network, make sure the connection/VPN is live. Of not, please report this problem.", MessageBoxButtons.OK);
					}
				} finally {
					findIsbnButton.Enabled = true;
				}
			} finally {
				// The outer finally disposes the splash window on every path, including a thrown
				// exception.
				fm.Dispose();
			}
		};
		//
		//isbnCombo
		//
		isbnCombo.DisplayMember = "ProductIDValue";
		isbnCombo.FormattingEnabled = true;
		isbnCombo.Location = new System.Drawing.Point(117, 26);
		isbnCombo.Name = "productTypeCombo";
		isbnCombo.Size = new System.Drawing.Size(202, 21);
		isbnCombo.TabIndex = 1;
		// Both display and value come from the ProductIDValue property of the bound items, so the
		// text shown is the code itself.
		isbnCombo.ValueMember = "ProductIDValue";
		// The code is checked and saved on Validating; selection changes and text changes each
		// have their own handler.
		isbnCombo.Validating += ValidateAndSaveIsbn;
		isbnCombo.SelectedIndexChanged += OnIsbnEditClick;
		isbnCombo.TextChanged += OnIsbnChangedSave;
		//
		//retailPriceLabel
		//
		retailPriceLabel.Location = new System.Drawing.Point(100, 30);
		retailPriceLabel.Name = "retailPriceLabel";
		retailPriceLabel.Size = new System.Drawing.Size(10, 13);
		retailPriceLabel.TabIndex = 0;
		// A lone asterisk placed just before the code combo marks it as required.
		retailPriceLabel.Text = "*";
		//
		//quantityLabel
		//
		quantityLabel.AutoSize = true;
		quantityLabel.Location = new System.Drawing.Point(80, 53);
		quantityLabel.Name = "quantityLabel";
		quantityLabel.Size = new System.Drawing.Size(30, 13);
		quantityLabel.TabIndex = 2;
		quantityLabel.Text = "Title";
		//
		//quantityTextBox
		//
		quantityTextBox.BackColor = System.Drawing.SystemColors.Control;
		// Read-only, borderless and in the control colour, this box looks like a label. The
		// inventory grid writes the product's total available quantity into it.
		quantityTextBox.BorderStyle = BorderStyle.None;
		quantityTextBox.Location = new System.Drawing.Point(114, 444);
		quantityTextBox.Name = "quantityTextBox";
		quantityTextBox.ReadOnly = true;
		quantityTextBox.Size = new System.Drawing.Size(120, 13);
		quantityTextBox.TabIndex = 16;
		quantityTextBox.TabStop = false;
		quantityTextBox.Text = "Auto-generate";
		//
		//titleTextBox
		//
		titleTextBox.Location = new System.Drawing.Point(116, 50);
		titleTextBox.Name = "titleTextBox";
		titleTextBox.Size = new System.Drawing.Size(374, 20);
		titleTextBox.TabIndex = 3;
		// Typing enters edit mode; the title is stored in the row only when validation passes.
		titleTextBox.TextChanged += (sender, e) => {
			EnterEditMode();
		};
		// Rejects a title longer than the title column's MaxLength and keeps focus in the box.
		// Otherwise it stores the title and copies it to the read-only title box on the warehouse
		// records tab.
		titleTextBox.Validating += (sender, e) => {
			if (isRefreshing) return;

			PublishingDataSet.solvoliaProductInfoRow product = GetCurrentProductRow();
			if (product != null) {
				// Length is measured on the untrimmed text, so leading and trailing spaces count
				// toward the limit.
				if (titleTextBox.Text.Length > productData.GetProductInfo().GetTitleColumn().MaxLength) {
					UiHelper.ShowValidationError("Title is longer than " + productData.GetProductInfo().GetTitleColumn().MaxLength.ToString() + " characters. Abbreviations and acronyms are allowed", e, this);
					e.Cancel = true;
					return;
				}
				// isRefreshing is raised while the product and the mirror box are updated, so
				// handlers that check it ignore the change.
				isRefreshing = true;
				product.Title = titleTextBox.Text;
				titleEditTextBox.Text = product.Title;
				isRefreshing = false;

			}
		};

		//
		//stockLabel
		//
		stockLabel.AutoSize = true;
		stockLabel.Location = new System.Drawing.Point(29, 444);
		stockLabel.Name = "stockLabel";
		stockLabel.Size = new System.Drawing.Size(81, 13);
		stockLabel.TabIndex = 86;
		stockLabel.Text = "Sales rights";
		//
		//retailPriceTextBox
		//
		retailPriceTextBox.BackColor = System.Drawing.SystemColors.Window;
		retailPriceTextBox.Location = new System.Drawing.Point(114, 385);
		retailPriceTextBox.Name = "retailPriceTextBox";
		retailPriceTextBox.Size = new System.Drawing.Size(120, 20);
		retailPriceTextBox.TabIndex = 8;
		retailPriceTextBox.TextAlign = HorizontalAlignment.Right;
		// Typing marks the inventory dirty; parsing and storing happen on validation.
		retailPriceTextBox.TextChanged += MarkInventoryDirty;
		retailPriceTextBox.Validating += (sender, e) => {
			if (isRefreshing) return;

			PublishingDataSet.solvoliaProductInfoRow product = GetCurrentProductRow();
			// With no current product there is nothing to update, and the box is allowed to lose
			// focus.
			if (product == null) return;

			// ParseAmount reports failure through parseError. On failure, focus goes back to the
			// box, an error is shown, and e.Cancel keeps the user there.
			double dValue = UiHelper.ParseAmount(retailPriceTextBox.Text, out bool parseError);

			// Edit error?
			if (parseError) {
				retailPriceTextBox.Focus();
				UiHelper.ShowValidationError("Price is not valid. Please provide a valid price. Values must be positive and less than or equal to 99999.99", e, this);
				e.Cancel = true;
				return;
			}

			// Save value
			product.RetailPrice = dValue;
			// After the value is stored, the box is rewritten in currency format, so the user sees
			// the value as stored.
			retailPriceTextBox.Text = UiHelper.FormatCurrency(dValue, true);
		};
		//
		//notesLabel
		//
		notesLabel.AutoSize = true;
		notesLabel.Location = new System.Drawing.Point(8, 416);
		notesLabel.Name = "notesLabel";
		notesLabel.Size = new System.Drawing.Size(102, 13);
		notesLabel.TabIndex = 14;
		notesLabel.Text = "Warehouse name";
		notesLabel.Click += (oSender, oArgs) => {
		};
		//
		//titleLabel
		//
		titleLabel.AutoSize = true;
		titleLabel.Location = new System.Drawing.Point(45, 387);
		titleLabel.Name = "titleLabel";
		titleLabel.Size = new System.Drawing.Size(64, 13);
		titleLabel.TabIndex = 7;
		titleLabel.Text = "UK price *";
		//
		//contributorsPanel
		//
		contributorsPanel.AutoScroll = true;
		// This panel is added last to productPanel, so it sits behind the controls added before it
		// in z-order while filling the same area.
		contributorsPanel.Controls.Add(publisherCombo2);
		contributorsPanel.Controls.Add(publisherSelectLabel);
		contributorsPanel.Controls.Add(imprintCombo);
		contributorsPanel.Controls.Add(editionStatusLabel);
		contributorsPanel.Controls.Add(deleteContributorLinkLabel);
		contributorsPanel.Controls.Add(contributorRoleCombo);
		contributorsPanel.Controls.Add(primaryCheckBox);
		contributorsPanel.Controls.Add(exportCheckBox);
		contributorsPanel.Controls.Add(reviewCheckBox);
		contributorsPanel.Controls.Add(contributorNameTextBox);
		contributorsPanel.Controls.Add(contributorNameLabel);
		contributorsPanel.Controls.Add(contributorRoleLabel);
		contributorsPanel.Controls.Add(contributorCountryCombo);
		contributorsPanel.Controls.Add(releaseDatePicker);
		contributorsPanel.Controls.Add(releaseDateLabel);
		contributorsPanel.Controls.Add(extraTabs);
		contributorsPanel.Controls.Add(linksLabel);
		contributorsPanel.Controls.Add(linkTypeCombo);
		contributorsPanel.Controls.Add(linkTypeLabel);
		contributorsPanel.Controls.Add(linkFormatCombo);
		contributorsPanel.Controls.Add(linkFormatLabel);
		contributorsPanel.Controls.Add(linkUrlTextBox);
		contributorsPanel.Controls.Add(linkActiveCheckBox);
		contributorsPanel.Controls.Add(linkUrlLabel);
		contributorsPanel.Controls.Add(linkSourceCombo);
		contributorsPanel.Controls.Add(linkBrowseButton);
		contributorsPanel.Controls.Add(publisherCombo);
		contributorsPanel.Controls.Add(publisherNameLabel);
		contributorsPanel.Controls.Add(imprintNameLabel);
		contributorsPanel.Controls.Add(imprintTextBox);
		contributorsPanel.Controls.Add(publisherTextBox);
		contributorsPanel.Controls.Add(seriesLabel);
		contributorsPanel.Controls.Add(warehouseCombo);
		contributorsPanel.Controls.Add(seriesTextBox);
		contributorsPanel.Controls.Add(seriesNumberLabel);
		contributorsPanel.Controls.Add(volumeLabel);
		contributorsPanel.Dock = DockStyle.Fill;
		contributorsPanel.Location = new System.Drawing.Point(0, 0);
		contributorsPanel.Name = "contributorsPanel";
		contributorsPanel.Size = new System.Drawing.Size(694, 518);
		contributorsPanel.TabIndex = 118;
		//
		//publisherCombo2
		//
		publisherCombo2.DisplayMember = "ProductIDValue";
		publisherCombo2.DropDownStyle = ComboBoxStyle.DropDownList;
		publisherCombo2.FormattingEnabled = true;
		publisherCombo2.Location = new System.Drawing.Point(115, 463);
		publisherCombo2.Name = "publisherCombo2";
		publisherCombo2.Size = new System.Drawing.Size(119, 21);
		publisherCombo2.TabIndex = 123;
		publisherCombo2.ValueMember = "ProductIDValue";
		// Both display and value come from ProductIDValue on the bound items; selection changes go
		// to OnPublisherChanged.
		publisherCombo2.SelectedIndexChanged += OnPublisherChanged;
		//
		//publisherSelectLabel
		//
		publisherSelectLabel.AutoSize = true;
		publisherSelectLabel.Location = new System.Drawing.Point(56, 466);
		publisherSelectLabel.Name = "publisherSelectLabel";
		publisherSelectLabel.Size = new System.Drawing.Size(53, 13);
		publisherSelectLabel.TabIndex = 122;
		publisherSelectLabel.Text = "Keywords";
		//
		//imprintCombo
		//
		imprintCombo.DisplayMember = "ProductIDValue";
		imprintCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		imprintCombo.FormattingEnabled = true;
		imprintCombo.Location = new System.Drawing.Point(370, 463);
		imprintCombo.Name = "publishingStatusCombo";
		imprintCombo.Size = new System.Drawing.Size(119, 21);
		imprintCombo.TabIndex = 121;
		imprintCombo.ValueMember = "ProductIDValue";
		// Handles the imprint choice. For certain user roles the choice is refused and the combo
		// reset. Otherwise, the last item opens a dialog to add an imprint, the first item clears
		// the imprint, and any other item stores the chosen contact as the product's imprint.
		imprintCombo.SelectedIndexChanged += (sender, e) => {
			if (!isRefreshing) {
				EnterEditMode();

				// For users with the EBook or Service access level, an imprint choice is refused
				// with a message and the combo returns to its first item.
				if (MainForm.userRole == AccessLevel.EBook ||
					MainForm.userRole == AccessLevel.Service) {
					UiHelper.ShowMessage("Ignoring imprint code because custom publishing is selected");
					// The reset is done with isRefreshing raised, so it does not run this
					// handler's edit logic a second time.
					isRefreshing = true;
					imprintCombo.SelectedIndex = 0;
					isRefreshing = false;
				} else {
					PublishingDataSet.solvoliaProductInfoRow products_product_row = GetCurrentProductRow();

					if (imprintCombo.SelectedIndex == imprintCombo.Items.Count - 1) {
						PublishingDataSet.solvoliaContactTypeDescriptionsRow type = null;
						// New imprint
						foreach (PublishingDataSet.solvoliaContactTypeDescriptionsRow ctdRow in productData.GetContactTypeDescriptions()) {
							// The first contact type description whose Type is 10 is passed to the
							// dialog; if none matches, null is passed. The CSV import in this
							// method also gives new imprint contacts type 10.
							if (ctdRow.Type == 10) {
								type = ctdRow;
								break;
							}
						}
						ContactEditForm fm = new ContactEditForm(string.Empty, -1, type);
						// The current imprint is excluded from the dialog, and the product's
						// publisher is passed so the new imprint can be tied to it.
						fm.ExcludedContactId = products_product_row.ImprintID;
						UiHelper.BeginDialog(fm);

						fm.SelectedProductId = products_product_row.PublisherID;
						fm.ShowDialog(this);
						UiHelper.EndDialog(fm);

						// Only a finished dialog with a chosen contact reloads the lists;
						// otherwise nothing on the product changes here.
						if (!fm.ResultPending && fm.SelectedContact != null) {
							int iImprintID = fm.SelectedContact.GetContactId();

							// The reloads run in this order: publisher contacts, then the imprint
							// list built around the new imprint's ID, then the contact combo for
							// the publisher, and finally the contacts grid, which is cleared first
							// so rows are not duplicated.
							LoadPublisherContacts();
							LoadPublisherContactItems(iImprintID);
							LoadContactComboItems(products_product_row.PublisherID);

							contactsGrid.Rows.Clear();
							LoadContactLists();
							LoadProductContacts();
						}
					} else {
						// The first item means no imprint and is stored as -1.
						if (imprintCombo.SelectedIndex == 0) {
							products_product_row.ImprintID = -1;
						} else {
							PublishingDataSet.solvoliaContactsRow contactRow;
							// Other items are ListItem objects whose Value is the imprint's
							// contact row.
							contactRow = (PublishingDataSet.solvoliaContactsRow)((ListItem)(imprintCombo.SelectedItem)).Value;
							products_product_row.ImprintID = contactRow.ContactID;
						}
					}
				}
			}
		};
		//
		//editionStatusLabel
		//
		editionStatusLabel.AutoSize = true;
		editionStatusLabel.Location = new System.Drawing.Point(276, 466);
		editionStatusLabel.Name = "editionStatusLabel";
		editionStatusLabel.Size = new System.Drawing.Size(41, 13);
		editionStatusLabel.TabIndex = 119;
		editionStatusLabel.Text = "Imprint";
		//
		//deleteContributorLinkLabel
		//
		deleteContributorLinkLabel.Location = new System.Drawing.Point(115, 9);
		// Many of this panel's controls, starting with this link, repeat the text, items and
		// coordinates of controls on productPanel.
		deleteContributorLinkLabel.Name = "deleteContributorLinkLabel";
		deleteContributorLinkLabel.Size = new System.Drawing.Size(212, 14);
		deleteContributorLinkLabel.TabIndex = 117;
		deleteContributorLinkLabel.TabStop = true;
		deleteContributorLinkLabel.Text = "Select a different imprint";
		//
		//contributorRoleCombo
		//
		contributorRoleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		contributorRoleCombo.FormattingEnabled = true;
		contributorRoleCombo.Items.AddRange(new object[] { "ISBN-13", "ISBN-10", "Product Code", "DOI", "Amazon ASIN" });
		contributorRoleCombo.Location = new System.Drawing.Point(11, 24);
		contributorRoleCombo.Name = "contributorRoleCombo";
		contributorRoleCombo.Size = new System.Drawing.Size(87, 21);
		contributorRoleCombo.TabIndex = 116;
		//
		//primaryCheckBox
		//
		primaryCheckBox.AutoSize = true;
		primaryCheckBox.Location = new System.Drawing.Point(235, 102);
		primaryCheckBox.Name = "primaryCheckBox";
		primaryCheckBox.Size = new System.Drawing.Size(114, 17);
		primaryCheckBox.TabIndex = 115;
		primaryCheckBox.Text = "Not individual sale";
		primaryCheckBox.UseVisualStyleBackColor = true;
		//
		//exportCheckBox
		//
		exportCheckBox.AutoSize = true;
		exportCheckBox.Location = new System.Drawing.Point(114, 102);
		exportCheckBox.Name = "exportCheckBox";
		exportCheckBox.Size = new System.Drawing.Size(84, 17);
		exportCheckBox.TabIndex = 114;
		exportCheckBox.Text = "Subscription";
		exportCheckBox.UseVisualStyleBackColor = true;
		//
		//reviewCheckBox
		//
		reviewCheckBox.AutoSize = true;
		reviewCheckBox.Location = new System.Drawing.Point(506, 79);
		reviewCheckBox.Name = "reviewCheckBox";
		reviewCheckBox.Size = new System.Drawing.Size(88, 17);
		reviewCheckBox.TabIndex = 113;
		reviewCheckBox.Text = "Can override";
		reviewCheckBox.UseVisualStyleBackColor = true;
		//
		//contributorNameTextBox
		//
		contributorNameTextBox.Location = new System.Drawing.Point(370, 437);
		contributorNameTextBox.Name = "contributorNameTextBox";
		contributorNameTextBox.Size = new System.Drawing.Size(201, 20);
		contributorNameTextBox.TabIndex = 111;
		//
		//contributorNameLabel
		//
		contributorNameLabel.AutoSize = true;
		contributorNameLabel.Location = new System.Drawing.Point(276, 444);
		contributorNameLabel.Name = "contributorNameLabel";
		contributorNameLabel.Size = new System.Drawing.Size(82, 13);
		contributorNameLabel.TabIndex = 110;
		contributorNameLabel.Text = "Sales website";
		//
		//contributorRoleLabel
		//
		contributorRoleLabel.AutoSize = true;
		contributorRoleLabel.Location = new System.Drawing.Point(277, 416);
		contributorRoleLabel.Name = "contributorRoleLabel";
		contributorRoleLabel.Size = new System.Drawing.Size(42, 13);
		contributorRoleLabel.TabIndex = 108;
		contributorRoleLabel.Text = "Status";
		//
		//contributorCountryCombo
		//
		contributorCountryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		contributorCountryCombo.FormattingEnabled = true;
		contributorCountryCombo.Items.AddRange(new object[] { "Yes", "No" });
		contributorCountryCombo.Location = new System.Drawing.Point(370, 411);
		contributorCountryCombo.Name = "contributorCountryCombo";
		contributorCountryCombo.Size = new System.Drawing.Size(200, 21);
		contributorCountryCombo.TabIndex = 109;
		//
		//releaseDatePicker
		//
		releaseDatePicker.Format = DateTimePickerFormat.Short;
		releaseDatePicker.Location = new System.Drawing.Point(496, 50);
		releaseDatePicker.Name = "releaseDatePicker";
		releaseDatePicker.Size = new System.Drawing.Size(123, 20);
		releaseDatePicker.TabIndex = 107;
		//
		//releaseDateLabel
		//
		releaseDateLabel.AutoSize = true;
		releaseDateLabel.Location = new System.Drawing.Point(493, 32);
		releaseDateLabel.Name = "releaseDateLabel";
		releaseDateLabel.Size = new System.Drawing.Size(88, 13);
		releaseDateLabel.TabIndex = 106;
		releaseDateLabel.Text = "Release date";
		//
		//extraTabs
		//
		extraTabs.Controls.Add(pricingTab);
		extraTabs.Controls.Add(relatedTab);
		extraTabs.Controls.Add(reviewsTab);
		extraTabs.Controls.Add(awardsTab);
		extraTabs.Controls.Add(linksTab);
		// Placed at the same spot as editTabs, with tab texts that repeat those of editTabs.
		extraTabs.Location = new System.Drawing.Point(111, 124);
		extraTabs.Name = "extraTabs";
		extraTabs.SelectedIndex = 0;
		extraTabs.ShowToolTips = true;
		extraTabs.Size = new System.Drawing.Size(508, 223);
		extraTabs.TabIndex = 105;
		toolTip.SetToolTip(extraTabs, "Tab key/Right-arrow key leaves field and enters next tab. Ctrl-PgDn or Ctrl-Tab moves to next tab. Ctrl-PgUp or Ctrl-Shift-Tab moves to previous tab");
		//
		//pricingTab
		//
		pricingTab.Controls.Add(addPriceLinkLabel);
		pricingTab.Controls.Add(removePriceLinkLabel);
		pricingTab.Controls.Add(pricesGrid);
		pricingTab.Location = new System.Drawing.Point(4, 22);
		pricingTab.Name = "pricingTab";
		pricingTab.Padding = new Padding(3);
		pricingTab.Size = new System.Drawing.Size(500, 197);
		pricingTab.TabIndex = 3;
		pricingTab.Text = "BISAC";
		pricingTab.UseVisualStyleBackColor = true;
		//
		//addPriceLinkLabel
		//
		addPriceLinkLabel.AutoSize = true;
		addPriceLinkLabel.Location = new System.Drawing.Point(90, 4);
		addPriceLinkLabel.Name = "addPriceLinkLabel";
		addPriceLinkLabel.Size = new System.Drawing.Size(72, 13);
		addPriceLinkLabel.TabIndex = 115;
		addPriceLinkLabel.TabStop = true;
		addPriceLinkLabel.Text = "View options";
		toolTip.SetToolTip(addPriceLinkLabel, "Delete opens the record");
		//
		//removePriceLinkLabel
		//
		removePriceLinkLabel.AutoSize = true;
		removePriceLinkLabel.Location = new System.Drawing.Point(6, 4);
		removePriceLinkLabel.Name = "removePriceLinkLabel";
		removePriceLinkLabel.Size = new System.Drawing.Size(82, 13);
		removePriceLinkLabel.TabIndex = 114;
		removePriceLinkLabel.TabStop = true;
		removePriceLinkLabel.Text = "Edit/Add new";
		toolTip.SetToolTip(removePriceLinkLabel, "Delete opens the record");
		//
		//pricesGrid
		//
		pricesGrid.AllowUserToResizeColumns = false;
		pricesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		// This grid and its two columns repeat the setup of the BISAC grid on editTabs.
		pricesGrid.Columns.AddRange(new DataGridViewColumn[] { priceTypeColumn, priceCurrencyColumn });
		dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
		pricesGrid.DefaultCellStyle = dataGridViewCellStyle11;
		pricesGrid.Dock = DockStyle.Bottom;
		pricesGrid.Location = new System.Drawing.Point(3, 22);
		pricesGrid.Name = "pricesGrid";
		pricesGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		pricesGrid.Size = new System.Drawing.Size(494, 172);
		pricesGrid.TabIndex = 5;
		//
		//priceTypeColumn
		//
		priceTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		priceTypeColumn.FillWeight = 50.0f;
		priceTypeColumn.HeaderText = "Subject";
		priceTypeColumn.Name = "BISACSubjectCode";
		priceTypeColumn.Resizable = DataGridViewTriState.False;
		//
		//priceCurrencyColumn
		//
		priceCurrencyColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		priceCurrencyColumn.FillWeight = 50.0f;
		priceCurrencyColumn.HeaderText = "Value";
		priceCurrencyColumn.Name = "BISACValue";
		//
		//relatedTab
		//
		relatedTab.Controls.Add(addRelatedLinkLabel);
		relatedTab.Controls.Add(relatedGrid);
		relatedTab.Location = new System.Drawing.Point(4, 22);
		relatedTab.Name = "relatedTab";
		relatedTab.Padding = new Padding(3);
		relatedTab.Size = new System.Drawing.Size(500, 197);
		relatedTab.TabIndex = 4;
		relatedTab.Text = "Subject";
		relatedTab.UseVisualStyleBackColor = true;
		//
		//addRelatedLinkLabel
		//
		addRelatedLinkLabel.AutoSize = true;
		addRelatedLinkLabel.Location = new System.Drawing.Point(6, 4);
		addRelatedLinkLabel.Name = "addRelatedLinkLabel";
		addRelatedLinkLabel.Size = new System.Drawing.Size(95, 13);
		addRelatedLinkLabel.TabIndex = 116;
		addRelatedLinkLabel.TabStop = true;
		addRelatedLinkLabel.Text = "Edit/Add/Remove";
		toolTip.SetToolTip(addRelatedLinkLabel, "Delete opens the record");
		//
		//relatedGrid
		//
		relatedGrid.AllowUserToResizeColumns = false;
		relatedGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		relatedGrid.Columns.AddRange(new DataGridViewColumn[] { relationTypeColumn, relatedIsbnColumn });
		relatedGrid.Dock = DockStyle.Bottom;
		relatedGrid.Location = new System.Drawing.Point(3, 22);
		relatedGrid.Name = "relatedGrid";
		relatedGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		relatedGrid.Size = new System.Drawing.Size(494, 172);
		relatedGrid.TabIndex = 6;
		//
		//relationTypeColumn
		//
		relationTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		relationTypeColumn.FillWeight = 50.0f;
		relationTypeColumn.HeaderText = "Title";
		relationTypeColumn.Name = "BookTitle";
		relationTypeColumn.Resizable = DataGridViewTriState.False;
		//
		//relatedIsbnColumn
		//
		relatedIsbnColumn.HeaderText = "Product Form";
		relatedIsbnColumn.Name = "BookFormCode";
		//
		//reviewsTab
		//
		reviewsTab.Controls.Add(addReviewLinkLabel);
		reviewsTab.Controls.Add(reviewsGrid);
		reviewsTab.Location = new System.Drawing.Point(4, 22);
		reviewsTab.Name = "reviewsTab";
		reviewsTab.Padding = new Padding(3);
		reviewsTab.Size = new System.Drawing.Size(500, 197);
		reviewsTab.TabIndex = 2;
		reviewsTab.Text = "Contributors";
		reviewsTab.UseVisualStyleBackColor = true;
		//
		//addReviewLinkLabel
		//
		addReviewLinkLabel.AutoSize = true;
		addReviewLinkLabel.Location = new System.Drawing.Point(6, 4);
		addReviewLinkLabel.Name = "addReviewLinkLabel";
		addReviewLinkLabel.Size = new System.Drawing.Size(29, 13);
		addReviewLinkLabel.TabIndex = 113;
		addReviewLinkLabel.TabStop = true;
		addReviewLinkLabel.Text = "Edit";
		toolTip.SetToolTip(addReviewLinkLabel, "Delete opens the record");
		//
		//reviewsGrid
		//
		reviewsGrid.AllowUserToAddRows = false;
		reviewsGrid.AllowUserToDeleteRows = false;
		reviewsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
		reviewsGrid.BorderStyle = BorderStyle.None;
		reviewsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		reviewsGrid.Columns.AddRange(new DataGridViewColumn[] { reviewLinkColumn, reviewSourceColumn, reviewAuthorColumn, reviewDateColumn, reviewRatingColumn, reviewTextColumn });
		dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
		reviewsGrid.DefaultCellStyle = dataGridViewCellStyle12;
		reviewsGrid.Dock = DockStyle.Bottom;
		reviewsGrid.Location = new System.Drawing.Point(3, 22);
		reviewsGrid.Name = "reviewsGrid";
		reviewsGrid.RowHeadersVisible = false;
		dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
		reviewsGrid.RowsDefaultCellStyle = dataGridViewCellStyle13;
		reviewsGrid.Size = new System.Drawing.Size(494, 172);
		reviewsGrid.TabIndex = 3;
		//
		//reviewLinkColumn
		//
		reviewLinkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
		dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
		reviewLinkColumn.DefaultCellStyle = dataGridViewCellStyle14;
		reviewLinkColumn.HeaderText = "";
		reviewLinkColumn.MinimumWidth = 60;
		reviewLinkColumn.Name = "Edit";
		reviewLinkColumn.Resizable = DataGridViewTriState.True;
		reviewLinkColumn.Width = 60;
		//
		//reviewSourceColumn
		//
		reviewSourceColumn.FillWeight = 55.0f;
		reviewSourceColumn.HeaderText = "Title";
		reviewSourceColumn.Name = "Person";
		reviewSourceColumn.Width = 211;
		//
		//reviewAuthorColumn
		//
		reviewAuthorColumn.FillWeight = 15.0f;
		reviewAuthorColumn.HeaderText = "Remove name";
		reviewAuthorColumn.Name = "IsCorporateName";
		reviewAuthorColumn.Width = 60;
		//
		//reviewDateColumn
		//
		reviewDateColumn.FillWeight = 15.0f;
		reviewDateColumn.HeaderText = "Feature";
		reviewDateColumn.Name = "ReverseName";
		reviewDateColumn.Width = 60;
		//
		//reviewRatingColumn
		//
		reviewRatingColumn.FillWeight = 15.0f;
		reviewRatingColumn.HeaderText = "Readers age";
		reviewRatingColumn.Name = "UNKs";
		reviewRatingColumn.Width = 60;
		//
		//reviewTextColumn
		//
		reviewTextColumn.FillWeight = 27.5f;
		reviewTextColumn.HeaderText = "Role";
		reviewTextColumn.Name = "Role";
		reviewTextColumn.Width = 200;
		//
		//awardsTab
		//
		awardsTab.Controls.Add(awardsTextBox);
		awardsTab.Location = new System.Drawing.Point(4, 22);
		awardsTab.Name = "awardsTab";
		awardsTab.Padding = new Padding(3);
		awardsTab.Size = new System.Drawing.Size(500, 197);
		awardsTab.TabIndex = 1;
		awardsTab.Text = "Description";
		awardsTab.UseVisualStyleBackColor = true;
		//
		//awardsTextBox
		//
		awardsTextBox.AcceptsReturn = true;
		awardsTextBox.Dock = DockStyle.Fill;
		awardsTextBox.Location = new System.Drawing.Point(3, 3);
		awardsTextBox.Margin = new Padding(3, 3, 3, 10);
		awardsTextBox.Multiline = true;
		awardsTextBox.Name = "awardsTextBox";
		awardsTextBox.Size = new System.Drawing.Size(494, 191);
		awardsTextBox.TabIndex = 19;
		//
		//linksTab
		//
		linksTab.Controls.Add(linksTextBox);
		linksTab.Location = new System.Drawing.Point(4, 22);
		linksTab.Name = "linksTab";
		linksTab.Padding = new Padding(3);
		linksTab.Size = new System.Drawing.Size(500, 197);
		linksTab.TabIndex = 0;
		linksTab.Text = "Long description";
		linksTab.UseVisualStyleBackColor = true;
		//
		//linksTextBox
		//
		linksTextBox.AcceptsReturn = true;
		linksTextBox.Dock = DockStyle.Fill;
		linksTextBox.Location = new System.Drawing.Point(3, 3);
		linksTextBox.Margin = new Padding(3, 3, 3, 10);
		linksTextBox.Multiline = true;
		linksTextBox.Name = "linksTextBox";
		linksTextBox.Size = new System.Drawing.Size(494, 191);
		linksTextBox.TabIndex = 18;
		//
		//linksLabel
		//
		linksLabel.AutoSize = true;
		linksLabel.Location = new System.Drawing.Point(276, 387);
		linksLabel.Name = "linksLabel";
		linksLabel.Size = new System.Drawing.Size(69, 13);
		linksLabel.TabIndex = 103;
		linksLabel.Text = "E-book type";
		//
		//linkTypeCombo
		//
		linkTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		linkTypeCombo.FormattingEnabled = true;
		linkTypeCombo.Items.AddRange(new object[] { "Yes", "No" });
		linkTypeCombo.Location = new System.Drawing.Point(370, 382);
		linkTypeCombo.Name = "linkTypeCombo";
		linkTypeCombo.Size = new System.Drawing.Size(200, 21);
		linkTypeCombo.TabIndex = 104;
		//
		//linkTypeLabel
		//
		linkTypeLabel.AutoSize = true;
		linkTypeLabel.Location = new System.Drawing.Point(276, 358);
		linkTypeLabel.Name = "linkTypeLabel";
		linkTypeLabel.Size = new System.Drawing.Size(66, 13);
		linkTypeLabel.TabIndex = 101;
		linkTypeLabel.Text = "Media type";
		//
		//linkFormatCombo
		//
		linkFormatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		linkFormatCombo.FormattingEnabled = true;
		linkFormatCombo.Items.AddRange(new object[] { "Yes", "No" });
		linkFormatCombo.Location = new System.Drawing.Point(370, 353);
		linkFormatCombo.Name = "linkFormatCombo";
		linkFormatCombo.Size = new System.Drawing.Size(201, 21);
		linkFormatCombo.TabIndex = 102;
		//
		//linkFormatLabel
		//
		linkFormatLabel.AutoSize = true;
		linkFormatLabel.Location = new System.Drawing.Point(60, 79);
		linkFormatLabel.Name = "linkFormatLabel";
		linkFormatLabel.Size = new System.Drawing.Size(49, 13);
		linkFormatLabel.TabIndex = 99;
		linkFormatLabel.Text = "UK price";
		//
		//linkUrlTextBox
		//
		linkUrlTextBox.Location = new System.Drawing.Point(115, 76);
		linkUrlTextBox.Name = "linkUrlTextBox";
		linkUrlTextBox.Size = new System.Drawing.Size(375, 20);
		linkUrlTextBox.TabIndex = 100;
		//
		//linkActiveCheckBox
		//
		linkActiveCheckBox.AutoSize = true;
		linkActiveCheckBox.Location = new System.Drawing.Point(506, 101);
		linkActiveCheckBox.Name = "linkActiveCheckBox";
		linkActiveCheckBox.Size = new System.Drawing.Size(64, 17);
		linkActiveCheckBox.TabIndex = 98;
		linkActiveCheckBox.Text = "Excluded";
		linkActiveCheckBox.UseVisualStyleBackColor = true;
		//
		//linkUrlLabel
		//
		linkUrlLabel.AutoSize = true;
		linkUrlLabel.Location = new System.Drawing.Point(36, 358);
		linkUrlLabel.Name = "linkUrlLabel";
		linkUrlLabel.Size = new System.Drawing.Size(74, 13);
		linkUrlLabel.TabIndex = 96;
		linkUrlLabel.Text = "Product type";
		//
		//linkSourceCombo
		//
		linkSourceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		linkSourceCombo.FormattingEnabled = true;
		linkSourceCombo.Items.AddRange(new object[] { "Yes", "No" });
		linkSourceCombo.Location = new System.Drawing.Point(114, 355);
		linkSourceCombo.Name = "linkSourceCombo";
		linkSourceCombo.Size = new System.Drawing.Size(120, 21);
		linkSourceCombo.TabIndex = 97;
		//
		//linkBrowseButton
		//
		linkBrowseButton.Location = new System.Drawing.Point(415, 23);
		linkBrowseButton.Name = "linkBrowseButton";
		linkBrowseButton.Size = new System.Drawing.Size(75, 20);
		linkBrowseButton.TabIndex = 95;
		linkBrowseButton.Text = "Find";
		linkBrowseButton.UseVisualStyleBackColor = true;
		//
		//publisherCombo
		//
		publisherCombo.DisplayMember = "ProductIDValue";
		publisherCombo.FormattingEnabled = true;
		publisherCombo.Location = new System.Drawing.Point(117, 26);
		publisherCombo.Name = "publisherCombo";
		publisherCombo.Size = new System.Drawing.Size(202, 21);
		publisherCombo.TabIndex = 1;
		publisherCombo.ValueMember = "ProductIDValue";
		//
		//publisherNameLabel
		//
		publisherNameLabel.Location = new System.Drawing.Point(100, 30);
		publisherNameLabel.Name = "publisherNameLabel";
		publisherNameLabel.Size = new System.Drawing.Size(10, 13);
		publisherNameLabel.TabIndex = 0;
		publisherNameLabel.Text = "*";
		//
		//imprintNameLabel
		//
		imprintNameLabel.AutoSize = true;
		imprintNameLabel.Location = new System.Drawing.Point(80, 53);
		imprintNameLabel.Name = "imprintNameLabel";
		imprintNameLabel.Size = new System.Drawing.Size(30, 13);
		imprintNameLabel.TabIndex = 2;
		imprintNameLabel.Text = "Title";
		//
		//imprintTextBox
		//
		imprintTextBox.BackColor = System.Drawing.SystemColors.Window;
		imprintTextBox.BorderStyle = BorderStyle.None;
		imprintTextBox.Location = new System.Drawing.Point(114, 444);
		imprintTextBox.Name = "imprintTextBox";
		imprintTextBox.ReadOnly = true;
		imprintTextBox.Size = new System.Drawing.Size(120, 13);
		imprintTextBox.TabIndex = 16;
		imprintTextBox.TabStop = false;
		imprintTextBox.Text = "Auto-generate";
		//
		//publisherTextBox
		//
		publisherTextBox.Location = new System.Drawing.Point(116, 50);
		publisherTextBox.Name = "publisherTextBox";
		publisherTextBox.Size = new System.Drawing.Size(374, 20);
		publisherTextBox.TabIndex = 3;
		//
		//seriesLabel
		//
		seriesLabel.AutoSize = true;
		seriesLabel.Location = new System.Drawing.Point(29, 444);
		seriesLabel.Name = "seriesLabel";
		seriesLabel.Size = new System.Drawing.Size(81, 13);
		seriesLabel.TabIndex = 86;
		seriesLabel.Text = "Sales rights";
		//
		//warehouseCombo
		//
		warehouseCombo.DisplayMember = "WarehouseAbbreviation";
		// Display and value both use WarehouseAbbreviation from the bound items, while the handler
		// reads the warehouse row from each ListItem's Value.
		warehouseCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		warehouseCombo.FormattingEnabled = true;
		warehouseCombo.Location = new System.Drawing.Point(115, 413);
		warehouseCombo.Name = "warehouseCombo";
		warehouseCombo.Size = new System.Drawing.Size(119, 21);
		warehouseCombo.TabIndex = 15;
		warehouseCombo.ValueMember = "WarehouseAbbreviation";
		// Sets the product's default warehouse. The last item opens a dialog to add a warehouse.
		// Any other item stores that warehouse and copies it to inventory records that have no
		// quantity yet.
		warehouseCombo.SelectedIndexChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();

			PublishingDataSet.solvoliaProductInfoRow dbTableProduct = GetCurrentProductRow();

			PublishingDataSet.solvoliaWarehouseListRow warehouseRow;

			if (warehouseCombo.SelectedIndex == warehouseCombo.Items.Count - 1) {
				// New warehouse

				int iWarehouseID;

				WarehouseDialog fm = new WarehouseDialog();
				// The dialog is given the product's current default warehouse.
				fm.reservedNameId = dbTableProduct.DefaultWarehouseNameID;
				UiHelper.BeginDialog(fm);
				fm.ShowDialog(this);
				UiHelper.EndDialog(fm);

				// A warehouse chosen in the dialog becomes the selection; otherwise the current
				// default is kept.
				if (fm.selectedRow != null) {
					iWarehouseID = fm.selectedRow.WarehouseNameID;
				} else {
					iWarehouseID = dbTableProduct.DefaultWarehouseNameID;
				}
				// Unless the dialog was cancelled, the warehouse list is cleared and reloaded on a
				// new connection, so a warehouse added in the dialog is present.
				if (!fm.cancelled) {
					// Refresh - a warehouse was added
					productData.GetWarehouseList().Rows.Clear();
					clsConnection.LoadTableInNewConnection(productData.GetWarehouseList());
				}

				// Warehouse list
				LoadWarehouseComboItems(iWarehouseID);
				// The combo is rebuilt around the chosen ID, and the inventory grid's warehouse
				// column is refreshed as well.
				RefreshWarehouseColumn(-1);
			} else {

				// Other items are ListItem objects whose Value is the warehouse row.
				warehouseRow = (PublishingDataSet.solvoliaWarehouseListRow)((ListItem)(warehouseCombo.SelectedItem)).Value;

				// Update product
				dbTableProduct.DefaultWarehouseNameID = warehouseRow.WarehouseNameID;

				// Only records with Quantity 0 follow the new default; records that already carry
				// a quantity keep their warehouse. With records of quantity 0, 50 and 0, the first
				// and third move to the new warehouse.
				for (int i = 0; i < InventoryChangesGrid.Rows.Count; i++) {
					PublishingDataSet.solvoliaInventoryChangesRow inventoryRow = (PublishingDataSet.solvoliaInventoryChangesRow)InventoryChangesGrid.Rows[i].Tag;
					if (inventoryRow != null && inventoryRow.Quantity == 0) {
						inventoryRow.WarehouseNameID = warehouseRow.WarehouseNameID;
						// The grid row is refilled from its inventory change row so the new
						// warehouse shows.
						FillInventoryChangeRow(i);
					}
				}
			}
		};
		//
		//seriesTextBox
		//
		seriesTextBox.BackColor = System.Drawing.SystemColors.Window;
		seriesTextBox.Location = new System.Drawing.Point(114, 385);
		seriesTextBox.Name = "seriesTextBox";
		seriesTextBox.Size = new System.Drawing.Size(120, 20);
		seriesTextBox.TabIndex = 8;
		seriesTextBox.TextAlign = HorizontalAlignment.Right;
		//
		//seriesNumberLabel
		//
		seriesNumberLabel.AutoSize = true;
		seriesNumberLabel.Location = new System.Drawing.Point(8, 416);
		seriesNumberLabel.Name = "seriesNumberLabel";
		seriesNumberLabel.Size = new System.Drawing.Size(102, 13);
		seriesNumberLabel.TabIndex = 14;
		seriesNumberLabel.Text = "Warehouse name";
		//
		//volumeLabel
		//
		volumeLabel.AutoSize = true;
		volumeLabel.Location = new System.Drawing.Point(45, 387);
		volumeLabel.Name = "volumeLabel";
		volumeLabel.Size = new System.Drawing.Size(64, 13);
		volumeLabel.TabIndex = 7;
		volumeLabel.Text = "UK price *";
		//
		//onixTab
		//
		onixTab.Controls.Add(salesLabel);
		// The physical specifications tab holds the product and carton dimension groups, the
		// weight entry, play length and page length fields.
		onixTab.Controls.Add(dimensionsGroup);
		onixTab.Controls.Add(productsPerCartonTextBox);
		onixTab.Controls.Add(productsPerCartonLabel);
		onixTab.Controls.Add(pageLengthBox);
		onixTab.Controls.Add(cartonGroup);
		onixTab.Controls.Add(playLengthBox);
		onixTab.Controls.Add(playLabel);
		onixTab.Controls.Add(weightContainerPanel);
		onixTab.Controls.Add(heightLabel);
		onixTab.Controls.Add(pageNumberLabel);
		onixTab.Controls.Add(publicationDateLabel);
		onixTab.Controls.Add(weightPanel);
		onixTab.Controls.Add(weightTypeCombo);
		onixTab.Location = new System.Drawing.Point(4, 22);
		onixTab.Name = "onixTab";
		onixTab.Padding = new Padding(3);
		onixTab.Size = new System.Drawing.Size(913, 524);
		onixTab.TabIndex = 2;
		onixTab.Text = "Physical specs";
		onixTab.UseVisualStyleBackColor = true;
		onixTab.Click += (sender, e) => { };
		//
		//salesLabel
		//
		salesLabel.AutoSize = true;
		salesLabel.Location = new System.Drawing.Point(180, 248);
		salesLabel.Name = "salesLabel";
		salesLabel.Size = new System.Drawing.Size(95, 13);
		salesLabel.TabIndex = 89;
		salesLabel.Text = "Each product (oz)";
		//
		//dimensionsGroup
		//
		dimensionsGroup.Controls.Add(pageLengthLabel);
		// In both dimension groups, labels pair with text boxes by row, not by name: the box at
		// y=19 sits beside "Height *", the one at y=46 beside "Width *", and the one at y=72
		// beside "Depth".
		dimensionsGroup.Controls.Add(playLengthLabel);
		dimensionsGroup.Controls.Add(imprintLabel);
		dimensionsGroup.Controls.Add(productWidthTextBox);
		dimensionsGroup.Controls.Add(productLengthTextBox);
		dimensionsGroup.Controls.Add(productHeightTextBox);
		dimensionsGroup.Controls.Add(productHeightLabel);
		dimensionsGroup.Controls.Add(productLengthLabel);
		dimensionsGroup.Controls.Add(productWidthLabel);
		dimensionsGroup.Location = new System.Drawing.Point(18, 22);
		dimensionsGroup.Name = "dimensionsGroup";
		dimensionsGroup.Size = new System.Drawing.Size(178, 100);
		dimensionsGroup.TabIndex = 79;
		dimensionsGroup.TabStop = false;
		dimensionsGroup.Text = "Dimensions (in)";
		//
		//pageLengthLabel
		//
		pageLengthLabel.AutoSize = true;
		pageLengthLabel.Location = new System.Drawing.Point(117, 75);
		pageLengthLabel.Name = "pageLengthLabel";
		pageLengthLabel.Size = new System.Drawing.Size(38, 13);
		pageLengthLabel.TabIndex = 91;
		pageLengthLabel.Text = "<none>";
		//
		//playLengthLabel
		//
		playLengthLabel.AutoSize = true;
		playLengthLabel.Location = new System.Drawing.Point(117, 49);
		playLengthLabel.Name = "playLengthLabel";
		playLengthLabel.Size = new System.Drawing.Size(38, 13);
		playLengthLabel.TabIndex = 90;
		playLengthLabel.Text = "<none>";
		playLengthLabel.Click += HandleUnusedLoad;
		//
		//imprintLabel
		//
		imprintLabel.AutoSize = true;
		imprintLabel.Location = new System.Drawing.Point(117, 22);
		imprintLabel.Name = "imprintLabel";
		imprintLabel.Size = new System.Drawing.Size(38, 13);
		imprintLabel.TabIndex = 89;
		imprintLabel.Text = "<none>";
		//
		//productWidthTextBox
		//
		productWidthTextBox.Location = new System.Drawing.Point(63, 72);
		productWidthTextBox.Name = "productWidthTextBox";
		productWidthTextBox.Size = new System.Drawing.Size(48, 20);
		productWidthTextBox.TabIndex = 85;
		productWidthTextBox.TextChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();
		};
		productWidthTextBox.Validating += ValidateProductWidth;
		//
		//productLengthTextBox
		//
		productLengthTextBox.Location = new System.Drawing.Point(63, 46);
		productLengthTextBox.Name = "productLengthTextBox";
		productLengthTextBox.Size = new System.Drawing.Size(48, 20);
		productLengthTextBox.TabIndex = 84;
		productLengthTextBox.TextChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();
		};
		productLengthTextBox.Validating += ValidateProductLength;
		//
		//productHeightTextBox
		//
		productHeightTextBox.Location = new System.Drawing.Point(63, 19);
		productHeightTextBox.Name = "productHeightTextBox";
		productHeightTextBox.Size = new System.Drawing.Size(48, 20);
		productHeightTextBox.TabIndex = 83;
		productHeightTextBox.TextChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();
		};
		// An empty box stores 0 instead of failing; any other text must pass the height column's
		// check before it is parsed and stored.
		productHeightTextBox.Validating += (sender, e) => {
			if (isRefreshing) return;

			string sValue = ((TextBox)sender).Text.Trim();
			if (sValue.Length == 0) {
				GetCurrentItem().product.ProductHeight = 0;
			} else if (UiHelper.ValidateLength(sValue, productData.GetProductInfo().GetProductHeightColumn(), e)) {
				GetCurrentItem().product.ProductHeight = UiHelper.ParseAmount(sValue);
			}
		};
		//
		//productHeightLabel
		//
		productHeightLabel.AutoSize = true;
		productHeightLabel.Location = new System.Drawing.Point(4, 49);
		productHeightLabel.Name = "productHeightLabel";
		productHeightLabel.Size = new System.Drawing.Size(40, 13);
		productHeightLabel.TabIndex = 82;
		productHeightLabel.Text = "Width *";
		//
		//productLengthLabel
		//
		productLengthLabel.AutoSize = true;
		productLengthLabel.Location = new System.Drawing.Point(6, 76);
		productLengthLabel.Name = "productLengthLabel";
		productLengthLabel.Size = new System.Drawing.Size(35, 13);
		productLengthLabel.TabIndex = 81;
		productLengthLabel.Text = "Depth";
		//
		//productWidthLabel
		//
		productWidthLabel.AutoSize = true;
		productWidthLabel.Location = new System.Drawing.Point(6, 22);
		productWidthLabel.Name = "productWidthLabel";
		productWidthLabel.Size = new System.Drawing.Size(38, 13);
		productWidthLabel.TabIndex = 80;
		productWidthLabel.Text = "Height *";
		//
		//productsPerCartonTextBox
		//
		productsPerCartonTextBox.BackColor = System.Drawing.SystemColors.Window;
		productsPerCartonTextBox.Location = new System.Drawing.Point(532, 33);
		productsPerCartonTextBox.Name = "productsPerCartonTextBox";
		productsPerCartonTextBox.Size = new System.Drawing.Size(77, 20);
		productsPerCartonTextBox.TabIndex = 88;
		productsPerCartonTextBox.TextAlign = HorizontalAlignment.Right;
		// TextChanged goes to OnFieldLeft; the value itself is stored on validation.
		productsPerCartonTextBox.TextChanged += OnFieldLeft;
		// Follows the same rule as the dimension boxes: empty stores 0, and other text is checked
		// against the column before it is parsed.
		productsPerCartonTextBox.Validating += (sender, e) => {
			if (isRefreshing) return;
			string sValue = ((TextBox)sender).Text.Trim();
			if (sValue.Length == 0) {
				GetCurrentItem().product.ProductsPerCarton = 0;
			} else if (UiHelper.ValidateLength(sValue, productData.GetProductInfo().GetProductsPerCartonColumn(), e)) {
				GetCurrentItem().product.ProductsPerCarton = UiHelper.ParseAmount(sValue);
			}
		};
		//
		//productsPerCartonLabel
		//
		productsPerCartonLabel.AutoSize = true;
		productsPerCartonLabel.Location = new System.Drawing.Point(521, 17);
		productsPerCartonLabel.Name = "productsPerCartonLabel";
		productsPerCartonLabel.Size = new System.Drawing.Size(102, 13);
		productsPerCartonLabel.TabIndex = 87;
		productsPerCartonLabel.Text = "Products/Carton";
		//
		//pageLengthBox
		//
		pageLengthBox.Location = new System.Drawing.Point(126, 272);
		pageLengthBox.Name = "pageLengthBox";
		pageLengthBox.Size = new System.Drawing.Size(48, 20);
		pageLengthBox.TabIndex = 84;
		// Page length is handled through the named methods: one for each text change and one for
		// validation.
		pageLengthBox.TextChanged += OnGeneralChanged;
		pageLengthBox.Validating += ValidatePageLength;
		//
		//cartonGroup
		//
		cartonGroup.Controls.Add(publisherLabel);
		// Carton dimensions follow the same layout and label pairing as the product dimensions
		// group.
		cartonGroup.Controls.Add(cartonWidthTextBox);
		cartonGroup.Controls.Add(royaltyLabel);
		cartonGroup.Controls.Add(cartonLengthTextBox);
		cartonGroup.Controls.Add(productTypeLabel);
		cartonGroup.Controls.Add(cartonHeightTextBox);
		cartonGroup.Controls.Add(cartonHeightLabel);
		cartonGroup.Controls.Add(cartonLengthLabel);
		cartonGroup.Controls.Add(cartonWidthLabel);
		cartonGroup.Location = new System.Drawing.Point(214, 22);
		cartonGroup.Name = "cartonGroup";
		cartonGroup.Size = new System.Drawing.Size(178, 100);
		cartonGroup.TabIndex = 86;
		cartonGroup.TabStop = false;
		cartonGroup.Text = "Carton dimensions (in)";
		//
		//publisherLabel
		//
		publisherLabel.AutoSize = true;
		publisherLabel.Location = new System.Drawing.Point(117, 75);
		publisherLabel.Name = "publisherLabel";
		publisherLabel.Size = new System.Drawing.Size(38, 13);
		publisherLabel.TabIndex = 94;
		publisherLabel.Text = "<none>";
		//
		//cartonWidthTextBox
		//
		cartonWidthTextBox.Location = new System.Drawing.Point(63, 72);
		cartonWidthTextBox.Name = "cartonWidthTextBox";
		cartonWidthTextBox.Size = new System.Drawing.Size(48, 20);
		cartonWidthTextBox.TabIndex = 85;
		cartonWidthTextBox.TextChanged += OnFieldEntered;
		cartonWidthTextBox.Validating += ValidateCartonWidth;
		//
		//royaltyLabel
		//
		royaltyLabel.AutoSize = true;
		royaltyLabel.Location = new System.Drawing.Point(117, 49);
		royaltyLabel.Name = "royaltyLabel";
		royaltyLabel.Size = new System.Drawing.Size(38, 13);
		royaltyLabel.TabIndex = 93;
		royaltyLabel.Text = "<none>";
		//
		//cartonLengthTextBox
		//
		cartonLengthTextBox.Location = new System.Drawing.Point(63, 46);
		cartonLengthTextBox.Name = "cartonLengthTextBox";
		cartonLengthTextBox.Size = new System.Drawing.Size(48, 20);
		cartonLengthTextBox.TabIndex = 84;
		cartonLengthTextBox.TextChanged += OnFormFieldLeave;
		// Empty stores 0; otherwise the carton length column's check runs before the value is
		// parsed and stored.
		cartonLengthTextBox.Validating += (sender, e) => {
			if (isRefreshing) return;

			string sValue = ((TextBox)sender).Text.Trim();
			if (sValue.Length == 0) {
				GetCurrentItem().product.CartonLength = 0;
			} else if (UiHelper.ValidateLength(sValue, productData.GetProductInfo().GetCartonLengthColumn(), e)) {
				GetCurrentItem().product.CartonLength = UiHelper.ParseAmount(sValue);
			}
		};
		//
		//productTypeLabel
		//
		productTypeLabel.AutoSize = true;
		productTypeLabel.Location = new System.Drawing.Point(117, 22);
		productTypeLabel.Name = "productTypeLabel";
		productTypeLabel.Size = new System.Drawing.Size(38, 13);
		productTypeLabel.TabIndex = 92;
		productTypeLabel.Text = "<none>";
		//
		//cartonHeightTextBox
		//
		cartonHeightTextBox.Location = new System.Drawing.Point(63, 19);
		cartonHeightTextBox.Name = "cartonHeightTextBox";
		cartonHeightTextBox.Size = new System.Drawing.Size(48, 20);
		cartonHeightTextBox.TabIndex = 83;
		cartonHeightTextBox.TextChanged += (sender, e) => {
			if (isRefreshing) return;

			EnterEditMode();
		};
		cartonHeightTextBox.Validating += ValidateCartonHeight;
		//
		//cartonHeightLabel
		//
		cartonHeightLabel.AutoSize = true;
		cartonHeightLabel.Location = new System.Drawing.Point(4, 49);
		cartonHeightLabel.Name = "cartonHeightLabel";
		cartonHeightLabel.Size = new System.Drawing.Size(40, 13);
		cartonHeightLabel.TabIndex = 82;
		cartonHeightLabel.Text = "Width *";
		//
		//cartonLengthLabel
		//
		cartonLengthLabel.AutoSize = true;
		cartonLengthLabel.Location = new System.Drawing.Point(6, 76);
		cartonLengthLabel.Name = "cartonLengthLabel";
		cartonLengthLabel.Size = new System.Drawing.Size(35, 13);
		cartonLengthLabel.TabIndex = 81;
		cartonLengthLabel.Text = "Depth";
		//
		//cartonWidthLabel
		//
		cartonWidthLabel.AutoSize = true;
		cartonWidthLabel.Location = new System.Drawing.Point(6, 22);
		cartonWidthLabel.Name = "cartonWidthLabel";
		cartonWidthLabel.Size = new System.Drawing.Size(38, 13);
		cartonWidthLabel.TabIndex = 80;
		cartonWidthLabel.Text = "Height *";
		//
		//playLengthBox
		//
		playLengthBox.Location = new System.Drawing.Point(126, 245);
		playLengthBox.Name = "playLengthBox";
		playLengthBox.Size = new System.Drawing.Size(48, 20);
		playLengthBox.TabIndex = 83;
		playLengthBox.TextChanged += (sender, e) => {
			// Typing enters edit mode only when the text is not being loaded by code.
			if (!isRefreshing) EnterEditMode();
		};
		// Checks a minutes:seconds value and stores it with spaces removed. "12:05" and "12 : 05"
		// both pass and store "12:05". "1234:05" fails for minutes longer than 3 digits, "12:" for
		// empty seconds, "12" for having no colon, and "1a:05" for a non-digit.
		playLengthBox.Validating += (sender, e) => {
			// The flag starts true, so every early return inside try leaves it set; the finally
			// block then shows the format message and cancels validation.
			bool format_error = true;
			string sValue = playLengthBox.Text;
			try {
				// Spaces are removed first, so they are allowed anywhere in the input.
				sValue = sValue.Replace(" ", string.Empty);

				string[] sParts = sValue.Split(new char[] { ':' });
				// Exactly one colon is required, because splitting on ':' must yield two parts.
				if (sParts.Length == 2) {
					if (sParts[0].Length > 3) return;

					// Seconds must have one or two digits and minutes at most three, so 999:99 is
					// the largest input that passes.
					if (sParts[1].Length > 2 || sParts[1].Length == 0) {
						return;
					}

					// Check characters
					foreach (char cValue in sValue) {
						// Every character other than the colon must be a digit, which also rules
						// out signs and decimal points.
						if (cValue != ':' && !char.IsNumber(cValue)) return;
					}
					format_error = false;
				}
			}
			finally {
				if (format_error) {
					UiHelper.ShowMessage("Format should be MMM:SS with: MMM less than or equal to 999; and SS greater than or equal to 0 but less than or equal to 99. MSS may be empty");
					e.Cancel = true;
				} else {
					// Reached only when every check passed; the stored value has its spaces
					// removed.
					GetCurrentItem().product.PlayLength = sValue;
				}
			}
		};
		//
		//playLabel
		//
		playLabel.AutoSize = true;
		playLabel.Location = new System.Drawing.Point(22, 275);
		playLabel.Name = "playLabel";
		playLabel.Size = new System.Drawing.Size(66, 13);
		playLabel.TabIndex = 82;
		playLabel.Text = "Minutes : seconds";
		//
		//weightContainerPanel
		//
		weightContainerPanel.Controls.Add(poundsTextBox);
		// The pounds and ounces boxes are shown for weight type 1, and weightPanel with its single
		// box is shown otherwise. The weight type handler swaps the two panels and their
		// positions.
		weightContainerPanel.Controls.Add(ouncesLabel);
		weightContainerPanel.Controls.Add(lengthLabel);
		weightContainerPanel.Controls.Add(ouncesTextBox);
		weightContainerPanel.Location = new System.Drawing.Point(126, 169);
		weightContainerPanel.Name = "weightContainerPanel";
		weightContainerPanel.Size = new System.Drawing.Size(180, 22);
		weightContainerPanel.TabIndex = 78;
		//
		//poundsTextBox
		//
		poundsTextBox.BackColor = System.Drawing.SystemColors.Window;
		poundsTextBox.Location = new System.Drawing.Point(3, 2);
		poundsTextBox.Name = "widthTextBox";
		poundsTextBox.Size = new System.Drawing.Size(30, 20);
		poundsTextBox.TabIndex = 72;
		// Starts at 0, as do the ounces box and the single weight box.
		poundsTextBox.Text = "0";
		poundsTextBox.TextAlign = HorizontalAlignment.Right;
		poundsTextBox.TextChanged += (sender, e) => {
			EnterEditMode();
		};
		// Pounds and ounces are checked and stored through their own validating methods.
		poundsTextBox.Validating += ValidatePoundsField;
		//
		//ouncesLabel
		//
		ouncesLabel.AutoSize = true;
		ouncesLabel.Location = new System.Drawing.Point(124, 5);
		ouncesLabel.Name = "ouncesLabel";
		ouncesLabel.Size = new System.Drawing.Size(44, 13);
		ouncesLabel.TabIndex = 77;
		ouncesLabel.Text = "Ounces";
		//
		//lengthLabel
		//
		lengthLabel.AutoSize = true;
		lengthLabel.Location = new System.Drawing.Point(39, 5);
		lengthLabel.Name = "lengthLabel";
		lengthLabel.Size = new System.Drawing.Size(43, 13);
		lengthLabel.TabIndex = 76;
		lengthLabel.Text = "Pounds";
		//
		//ouncesTextBox
		//
		ouncesTextBox.BackColor = System.Drawing.SystemColors.Window;
		ouncesTextBox.Location = new System.Drawing.Point(88, 2);
		ouncesTextBox.Name = "lengthTextBox";
		ouncesTextBox.Size = new System.Drawing.Size(30, 20);
		ouncesTextBox.TabIndex = 73;
		ouncesTextBox.Text = "0";
		ouncesTextBox.TextAlign = HorizontalAlignment.Right;
		ouncesTextBox.TextChanged += (sender, e) => {
			EnterEditMode();
		};
		ouncesTextBox.Validating += ValidateOuncesField;
		//
		//heightLabel
		//
		heightLabel.AutoSize = true;
		heightLabel.Location = new System.Drawing.Point(22, 145);
		heightLabel.Name = "heightLabel";
		heightLabel.Size = new System.Drawing.Size(85, 13);
		heightLabel.TabIndex = 74;
		heightLabel.Text = "Weight type";
		//
		//pageNumberLabel
		//
		pageNumberLabel.AutoSize = true;
		pageNumberLabel.Location = new System.Drawing.Point(22, 248);
		pageNumberLabel.Name = "pageNumberLabel";
		pageNumberLabel.Size = new System.Drawing.Size(66, 13);
		pageNumberLabel.TabIndex = 80;
		pageNumberLabel.Text = "Each carton (oz)";
		//
		//publicationDateLabel
		//
		publicationDateLabel.AutoSize = true;
		publicationDateLabel.Location = new System.Drawing.Point(63, 169);
		publicationDateLabel.Name = "publicationDateLabel";
		publicationDateLabel.Size = new System.Drawing.Size(44, 13);
		publicationDateLabel.TabIndex = 11;
		publicationDateLabel.Text = "Weight *";
		//
		//weightPanel
		//
		weightPanel.Controls.Add(weightLabel);
		weightPanel.Controls.Add(weightTextBox);
		// weightPanel starts at a different spot from the pounds and ounces panel; the weight type
		// handler moves whichever panel it shows to the other's location.
		weightPanel.Location = new System.Drawing.Point(129, 197);
		weightPanel.Name = "weightPanel";
		weightPanel.Size = new System.Drawing.Size(120, 22);
		weightPanel.TabIndex = 13;
		//
		//weightLabel
		//
		weightLabel.AutoSize = true;
		weightLabel.Location = new System.Drawing.Point(38, 4);
		weightLabel.Name = "weightLabel";
		weightLabel.Size = new System.Drawing.Size(52, 13);
		weightLabel.TabIndex = 70;
		weightLabel.Text = "Ounce";
		//
		//weightTextBox
		//
		weightTextBox.BackColor = System.Drawing.SystemColors.Window;
		weightTextBox.Location = new System.Drawing.Point(2, 1);
		weightTextBox.Name = "weightTextBox";
		weightTextBox.Size = new System.Drawing.Size(30, 20);
		weightTextBox.TabIndex = 0;
		weightTextBox.Text = "0";
		weightTextBox.TextAlign = HorizontalAlignment.Right;
		weightTextBox.TextChanged += (sender, e) => {
			EnterEditMode();
		};
		// An empty box is refused as a required field. Other text must parse as an amount, and
		// only then is it stored as the product weight.
		weightTextBox.Validating += (sender, e) => {
			if (isRefreshing) return;

			PublishingDataSet.solvoliaProductInfoRow product = GetCurrentProductRow();

			if (weightTextBox.Text.Length == 0) {
				UiHelper.ShowValidationError("Product field is obligatory", e, this);
				e.Cancel = true;
				return;
			}

			double weightNumeric = UiHelper.ParseAmount(weightTextBox.Text, out bool parseError);
			if (parseError) {
				UiHelper.ShowValidationError("Weight cannot be non-decimal", e, this);
				e.Cancel = true;
				return;
			}
			// The typed number is stored as is, in whatever unit the current weight type uses.
			product.Weight = weightNumeric;
		};
		//
		//weightTypeCombo
		//
		weightTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		weightTypeCombo.FormattingEnabled = true;
		// The selected index plus one is the product's WeightType. Index 0 means type 1, shown as
		// pounds and ounces; index 1 means type 2, shown in the single box.
		weightTypeCombo.Items.AddRange(new object[] { "Yes", "No" });
		weightTypeCombo.Location = new System.Drawing.Point(126, 142);
		weightTypeCombo.Name = "weightTypeCombo";
		weightTypeCombo.Size = new System.Drawing.Size(120, 21);
		weightTypeCombo.TabIndex = 75;
		weightTypeCombo.SelectedIndexChanged += (sender, e) => {
			// ApplySelectedTextToFields runs before the isRefreshing check, so it runs on every
			// selection change, including changes made by code.
			ApplySelectedTextToFields();
			if (!isRefreshing) {
				EnterEditMode();

				PublishingDataSet.solvoliaProductInfoRow product = GetCurrentProductRow();

				// Change in weight type?
				if (product.WeightType != (weightTypeCombo.SelectedIndex + 1)) {
					// Only a real change of type converts the stored weight. Selecting the current
					// type again leaves it untouched, so a weight is never converted twice.
					product.WeightType = weightTypeCombo.SelectedIndex + 1;

					// Change weight to appropriate units
					if (product.WeightType == 1) {
						// Switching to type 1 multiplies by 35.2739619 and rounds to 2 places, so
						// a stored 1 becomes 35.27.
						product.Weight = UiHelper.Round(product.Weight * 35.2739619, 2);

						// Display appropriate combo boxes for the user
						int lb = (int)Math.Floor(product.Weight / 16.0);
						// The stored weight is split into whole pounds of 16 and a remainder that
						// is truncated to whole ounces. For 35.27: 35.27 / 16 = 2.204, giving 2
						// pounds, and 16 x 0.204 = 3.27, cast to 3 ounces.
						int oz = (int)Math.Round(16.0 * ((product.Weight / 16.0) - lb), 2);

						// Display values
						poundsTextBox.Text = UiHelper.FormatNumber(lb, false);
						ouncesTextBox.Text = UiHelper.FormatNumber(oz, false);

						weightPanel.Visible = false;
						// The pounds and ounces panel takes the place of the hidden single-box
						// panel.
						weightContainerPanel.Location = weightPanel.Location;
						weightContainerPanel.Visible = true;

					} else {
						// Switching back multiplies by 0.0283495231, the reciprocal of the factor
						// above, and rounds to 2 places. 35.27 becomes 1.00, so a round trip
						// returns to the starting value up to rounding.
						product.Weight = UiHelper.Round(product.Weight * 0.0283495231, 2);

						// Display appropriate textbox and swap positions in UI of components
						weightTextBox.Text = UiHelper.FormatNumber(product.Weight, false);
						// The single-box panel takes the other panel's place, mirroring the branch
						// above.
						weightContainerPanel.Visible = false;
						weightPanel.Location = weightContainerPanel.Location;
						weightPanel.Visible = true;
					}
				}
			}
		};
		//
		//inventoryTab
		//
		inventoryTab.Controls.Add(contentPanel);
		inventoryTab.Location = new System.Drawing.Point(4, 22);
		inventoryTab.Name = "inventoryTab";
		inventoryTab.Padding = new Padding(3);
		inventoryTab.Size = new System.Drawing.Size(913, 524);
		inventoryTab.TabIndex = 0;
		inventoryTab.Text = "Warehouse records";
		inventoryTab.UseVisualStyleBackColor = true;
		//
		//contentPanel
		//
		contentPanel.AutoScroll = true;
		// contentPanel fills the warehouse records tab and scrolls, which matters for the button
		// placed below its visible height.
		contentPanel.Controls.Add(costLabel);
		contentPanel.Controls.Add(titleEditLabel);
		contentPanel.Controls.Add(addInventoryButton);
		contentPanel.Controls.Add(availableTextBox);
		contentPanel.Controls.Add(inventoryLabel);
		contentPanel.Controls.Add(InventoryChangesGrid);
		contentPanel.Controls.Add(isbnTextBox);
		contentPanel.Controls.Add(InventoryGrid);
		contentPanel.Controls.Add(titleEditTextBox);
		contentPanel.Controls.Add(isbnLabel);
		contentPanel.Dock = DockStyle.Fill;
		contentPanel.Location = new System.Drawing.Point(3, 3);
		contentPanel.Name = "contentPanel";
		contentPanel.Size = new System.Drawing.Size(907, 518);
		contentPanel.TabIndex = 11;
		//
		//costLabel
		//
		costLabel.AutoSize = true;
		costLabel.Location = new System.Drawing.Point(16, 11);
		costLabel.Name = "costLabel";
		costLabel.Size = new System.Drawing.Size(35, 13);
		costLabel.TabIndex = 0;
		costLabel.Text = "ISBN:";
		//
		//titleEditLabel
		//
		titleEditLabel.AutoSize = true;
		titleEditLabel.Location = new System.Drawing.Point(7, 199);
		titleEditLabel.Name = "titleEditLabel";
		titleEditLabel.Size = new System.Drawing.Size(81, 13);
		titleEditLabel.TabIndex = 7;
		titleEditLabel.Text = "Inventory oplog";
		//
		//addInventoryButton
		//
		addInventoryButton.Location = new System.Drawing.Point(7, 519);
		// At y=519, this button starts just below the 518-pixel panel, so it is reached by
		// scrolling.
		addInventoryButton.Name = "addInventoryButton";
		addInventoryButton.Size = new System.Drawing.Size(108, 22);
		addInventoryButton.TabIndex = 10;
		addInventoryButton.Text = "Fix item # holes";
		addInventoryButton.UseVisualStyleBackColor = true;
		addInventoryButton.Click += ReloadAfterEditDialog;
		//
		//availableTextBox
		//
		availableTextBox.BackColor = System.Drawing.SystemColors.Control;
		// A read-only display. The quantity validation writes the product's total available
		// quantity here and into quantityTextBox on the details tab.
		availableTextBox.BorderStyle = BorderStyle.None;
		availableTextBox.Location = new System.Drawing.Point(136, 199);
		availableTextBox.Name = "availableTextBox";
		availableTextBox.ReadOnly = true;
		availableTextBox.Size = new System.Drawing.Size(120, 13);
		availableTextBox.TabIndex = 8;
		availableTextBox.TabStop = false;
		availableTextBox.Text = "Auto-generate";
		availableTextBox.TextAlign = HorizontalAlignment.Right;
		//
		//inventoryLabel
		//
		inventoryLabel.AutoSize = true;
		inventoryLabel.Location = new System.Drawing.Point(7, 59);
		inventoryLabel.Name = "inventoryLabel";
		inventoryLabel.Size = new System.Drawing.Size(112, 13);
		inventoryLabel.TabIndex = 5;
		inventoryLabel.Text = "Current item summary";
		inventoryLabel.Click += OnTabChangedNoAction;
		//
		//InventoryChangesGrid
		//
		InventoryChangesGrid.AllowUserToAddRows = false;
		// Users cannot add or delete rows directly here. Rows come from code, and each row's Tag
		// holds its inventory change row once one exists.
		InventoryChangesGrid.AllowUserToDeleteRows = false;
		InventoryChangesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		// Seven fixed columns. The validating handler expects any further column to carry an
		// inventory cost row in its Tag, and uses it for per-cost entries.
		InventoryChangesGrid.Columns.AddRange(new DataGridViewColumn[] { codeColumn, titleColumn, statusColumn, priceColumn, typeColumn, dateColumn, linkColumn });
		dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
		InventoryChangesGrid.DefaultCellStyle = dataGridViewCellStyle15;
		InventoryChangesGrid.Location = new System.Drawing.Point(10, 230);
		InventoryChangesGrid.Name = "InventoryChangesGrid";
		dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
		InventoryChangesGrid.RowsDefaultCellStyle = dataGridViewCellStyle16;
		InventoryChangesGrid.Size = new System.Drawing.Size(605, 283);
		InventoryChangesGrid.TabIndex = 9;
		InventoryChangesGrid.UserDeletingRow += OnInventoryRowDeleting;
		InventoryChangesGrid.UserAddedRow += OnInventoryRowEntered;
		InventoryChangesGrid.RowValidating += OnContactCellClickNoAction;
		// Applies a changed cell to its inventory change row; a row without one gets it from
		// GetOrCreateInventoryChange. The date, quantity and unit cost columns have their own
		// rules, and the warehouse combo column is skipped. Every other column is a cost column
		// holding a detail row per cell.
		InventoryChangesGrid.CellValidating += (sender, e) => {
			// Validation also fires when the user merely leaves an unchanged cell, so only a dirty
			// cell is applied.
			if (InventoryChangesGrid.IsCurrentCellDirty) {
				var row = (PublishingDataSet.solvoliaInventoryChangesRow)InventoryChangesGrid.Rows[InventoryChangesGrid.CurrentCell.RowIndex].Tag;
				if (row == null) {
					row = GetOrCreateInventoryChange(InventoryChangesGrid.CurrentCell.RowIndex);
				}
				ProductEditor currentItem = GetCurrentItem();
				PublishingDataSet.solvoliaProductInfoRow product = GetCurrentProductRow();
				// Edit mode is entered for any dirty cell before the column-specific checks, so
				// even a refused value leaves the product in edit mode.
				EnterEditMode();

				if (e.ColumnIndex == codeColumn.Index) {
					// The record date must parse as a date; otherwise the edit is cancelled with a
					// message and the user stays in the cell.
					if (UiHelper.TryParseDate(e.FormattedValue, out DateTime changeDate)) {
						row.ChangeDate = changeDate;
						// After each accepted value, the grid row is refilled from its data row.
						FillInventoryChangeRow(e.RowIndex);
					} else {
						e.Cancel = true;
						UiHelper.ShowValidationError("A valid record date is required", e, this);
					}
				} else if (e.ColumnIndex == titleColumn.Index) {
					// The quantity must parse as an integer; a parse failure cancels the edit.
					int iValue = UiHelper.ParseInteger(e.FormattedValue.ToString(), out bool parseError);

					// Edit error?
					if (parseError) {
						e.Cancel = true;
						UiHelper.ShowValidationError("Record date is required", e, this);
						return;
					}

					// ApplyInventoryChange applies the new quantity to the row within the
					// product's data set. The per-unit cost that follows divides the total cost by
					// the quantity, using 1 when the quantity is 0: 250 over 100 units gives 2.50,
					// while 250 with quantity 0 gives 250.
					ProductEditor.ApplyInventoryChange(row, iValue, row.WarehouseNameID, currentItem.dataSet);

					// Save new cost
					row.ProductCostPerUnit = UiHelper.DivideSafely(row.TotalCosts, (row.Quantity == 0 ? 1 : row.Quantity));

					// Update UI
					FillInventoryChangeRow(e.RowIndex);
					// After the row is refilled, the warehouse summary is reloaded and the
					// available total is recomputed from every inventory change of the product.
					LoadWarehouseInventory();
					int iTotalQuantity = ProductEditor.GetAvailableQuantity(product.ProductID, currentItem.dataSet.GetInventoryChanges());
					availableTextBox.Text = UiHelper.FormatNumber(iTotalQuantity, false);
					// The same total is shown on the warehouse tab and in the quantity box on the
					// details tab.
					quantityTextBox.Text = UiHelper.FormatNumber(iTotalQuantity, false);
				} else if (e.ColumnIndex == priceColumn.Index) {
					// The unit cost column replaces ProductCost inside TotalCosts instead of
					// adding to it.
					double value = UiHelper.ParseAmount(e.FormattedValue.ToString(), out bool parseError);

					// Edit error?
					if (parseError) {
						UiHelper.ShowValidationError("Each item cost is required", e, this);
						e.Cancel = true;
						return;
					}

					// Original value deducted
					row.TotalCosts -= row.ProductCost;
					// The old cost is taken out of the total just before this line, and the new
					// one is added after it. A total of 300 that included a cost of 200 drops to
					// 100, then becomes 250 with a new cost of 150.
					row.ProductCost = value;
					row.TotalCosts += value;

					// Save new cost
					row.ProductCostPerUnit = UiHelper.DivideSafely(row.TotalCosts, (row.Quantity == 0 ? 1 : row.Quantity));

					// Update UI
					FillInventoryChangeRow(e.RowIndex);

				} else if (e.ColumnIndex != statusColumn.Index) {
					// Any other column holds one cost per cell, and its old amount is swapped out
					// of the row's total in the same way.
					DataGridViewCell oCell = InventoryChangesGrid[e.ColumnIndex, e.RowIndex];
					double value = UiHelper.ParseAmount(e.FormattedValue.ToString(), out bool parseError);

					// Edit error?
					if (parseError) {
						UiHelper.ShowValidationError("Production cost input is not valid", e, this);
						e.Cancel = true;
						return;
					}

					PublishingDataSet.solvoliaInventoryCostDetailRow detailRow;
					// The first entry in a cell creates a cost detail row that links this
					// inventory change to the column's cost, adds it to the data set and keeps it
					// in the cell's Tag. Later edits of the cell then update the same row.
					if (oCell.Tag == null) {
						// Add to table
						PublishingDataSet.solvoliaInventoryCostsRow costRow = (PublishingDataSet.solvoliaInventoryCostsRow)InventoryChangesGrid.Columns[e.ColumnIndex].Tag;
						// The column's Tag must hold the cost row that this cell's amounts belong
						// to.
						detailRow = (PublishingDataSet.solvoliaInventoryCostDetailRow)currentItem.dataSet.GetInventoryCostDetail().NewRow();
						detailRow.InventoryChangeID = row.InventoryChangeID;
						detailRow.InventoryCostID = costRow.InventoryCostID;
						currentItem.dataSet.GetInventoryCostDetail().Rows.Add(detailRow);

						oCell.Tag = detailRow;
					} else {
						// Original value deducted
						detailRow = (PublishingDataSet.solvoliaInventoryCostDetailRow)oCell.Tag;
						// For an existing detail row the old amount is subtracted first; for a
						// newly created row nothing is subtracted.
						row.TotalCosts -= detailRow.Cost;
					}
					row.TotalCosts += value;

					// Save new cost
					row.ProductCostPerUnit = UiHelper.DivideSafely(row.TotalCosts, (row.Quantity == 0 ? 1 : row.Quantity));
					// The detail row gets its new cost only after the total has been adjusted,
					// because the subtraction above needs the old value.
					detailRow.Cost = value;

					// Update UI
					FillInventoryChangeRow(e.RowIndex);
				}
			}
		};
		// After any cell edit, the grid goes back to editing on a keystroke or F2, which CellClick
		// may have switched to EditOnEnter.
		InventoryChangesGrid.CellEndEdit += (sender, e) => {
			// Clear in case it was used
			InventoryChangesGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			// Clean up the combobox event handler.
			if (filterComboTwo != null) {
				// The grid reuses its editing controls, so the warehouse handler attached when the
				// combo was shown is removed here; otherwise it would stay attached during later
				// edits.
				filterComboTwo.SelectedIndexChanged -= OnWarehouseSelectionChanged;
				// Clearing the field means the next cleanup does nothing until a combo is hooked
				// again.
				filterComboTwo = null;
			}
		};
		InventoryChangesGrid.CellClick += (sender, e) => {
			if (e.ColumnIndex >= 0 && e.RowIndex >= 0) {
				// Combo cells open on a single click; all others need a keystroke or F2.
				if (InventoryChangesGrid[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell) {
					InventoryChangesGrid.EditMode = DataGridViewEditMode.EditOnEnter;
				} else {
					InventoryChangesGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
				}
			}
		};
		InventoryChangesGrid.EditingControlShowing += HookWarehouseComboBox;
		// The Notes link opens a note editor for the row's inventory change. Row index -1 would be
		// the header, so it is excluded.
		InventoryChangesGrid.CellContentClick += (sender, e) => {
			if (e.ColumnIndex == linkColumn.Index && e.RowIndex >= 0) {
				// The row's Tag must already hold an inventory change row.
				PublishingDataSet.solvoliaInventoryChangesRow row = (PublishingDataSet.solvoliaInventoryChangesRow)InventoryChangesGrid.Rows[e.RowIndex].Tag;

				// Edit mode is entered before the dialog opens, so it stays on even when the
				// dialog is cancelled.
				EnterEditMode();
				NoteEditorForm fm = new NoteEditorForm(row.Notes);
				UiHelper.BeginDialog(fm);
				fm.ShowDialog(this);
				UiHelper.EndDialog(fm);
				if (!fm.Cancelled) {
					// An accepted note is stored, and the link text shows "Open ..." for an empty
					// note and "Edit ..." otherwise.
					row.Notes = fm.NoteText;
					if (fm.NoteText.Length == 0) {
						InventoryChangesGrid[e.ColumnIndex, e.RowIndex].Value = "Open ...";
					} else {
						InventoryChangesGrid[e.ColumnIndex, e.RowIndex].Value = "Edit ...";
					}
				}
			}
		};
		//
		//codeColumn
		//
		dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
		codeColumn.DefaultCellStyle = dataGridViewCellStyle17;
		codeColumn.HeaderText = "Record date";
		codeColumn.MinimumWidth = 60;
		codeColumn.Name = "RecordDate";
		// Sorting is turned off in these columns, so clicking a header never reorders the records.
		codeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		codeColumn.Width = 60;
		//
		//titleColumn
		//
		dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
		titleColumn.DefaultCellStyle = dataGridViewCellStyle18;
		titleColumn.HeaderText = "Quantity";
		titleColumn.Name = "Quantity";
		titleColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		titleColumn.Width = 76;
		//
		//statusColumn
		//
		dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
		statusColumn.DefaultCellStyle = dataGridViewCellStyle19;
		statusColumn.HeaderText = "Type";
		statusColumn.MinimumWidth = 75;
		// This combo column holds the warehouse. The validating handler skips it, leaving its
		// changes to the warehouse combo handling.
		statusColumn.Name = "WarehouseNameAbbreviation";
		statusColumn.Width = 75;
		//
		//priceColumn
		//
		dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
		priceColumn.DefaultCellStyle = dataGridViewCellStyle20;
		priceColumn.HeaderText = "Each item cost";
		priceColumn.Name = "ProductCost";
		priceColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		priceColumn.Width = 98;
		//
		//typeColumn
		//
		dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
		typeColumn.DefaultCellStyle = dataGridViewCellStyle21;
		typeColumn.HeaderText = "Each cost";
		typeColumn.Name = "ProductCostPerUnit";
		// Per-unit cost is computed, never typed: the column is read-only and the validating
		// handler sets its value.
		typeColumn.ReadOnly = true;
		typeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		typeColumn.Width = 70;
		//
		//dateColumn
		//
		dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
		// C2 shows the total as currency with two decimals in the current culture, and NullValue
		// null leaves the cell empty for a null value.
		dataGridViewCellStyle22.Format = "C2";
		dataGridViewCellStyle22.NullValue = null;
		dateColumn.DefaultCellStyle = dataGridViewCellStyle22;
		dateColumn.HeaderText = "Total";
		dateColumn.Name = "TotalCosts";
		dateColumn.ReadOnly = true;
		dateColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		dateColumn.Width = 80;
		//
		//linkColumn
		//
		dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
		linkColumn.DefaultCellStyle = dataGridViewCellStyle23;
		linkColumn.HeaderText = "Notes";
		linkColumn.Name = "Notes";
		linkColumn.Resizable = DataGridViewTriState.True;
		linkColumn.Width = 60;
		//
		//isbnTextBox
		//
		isbnTextBox.BackColor = System.Drawing.SystemColors.Control;
		// Read-only, borderless boxes in the control colour act as labels. This one sits beside
		// the "ISBN:" label, and titleEditTextBox below shows the product's title.
		isbnTextBox.BorderStyle = BorderStyle.None;
		isbnTextBox.Location = new System.Drawing.Point(57, 11);
		isbnTextBox.Name = "isbnTextBox";
		isbnTextBox.ReadOnly = true;
		isbnTextBox.Size = new System.Drawing.Size(120, 13);
		isbnTextBox.TabIndex = 1;
		isbnTextBox.TabStop = false;
		isbnTextBox.Text = "isbnTextBox";
		//
		//InventoryGrid
		//
		InventoryGrid.AllowUserToAddRows = false;
		InventoryGrid.AllowUserToDeleteRows = false;
		InventoryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		InventoryGrid.Columns.AddRange(new DataGridViewColumn[] { royaltyNameColumn, royaltyTotalColumn });
		InventoryGrid.Location = new System.Drawing.Point(7, 78);
		InventoryGrid.Name = "InventoryGrid";
		InventoryGrid.RowHeadersVisible = false;
		InventoryGrid.Size = new System.Drawing.Size(608, 107);
		InventoryGrid.TabIndex = 6;
		// With TabStop off, the Tab key skips this summary grid.
		InventoryGrid.TabStop = false;
		//
		//royaltyNameColumn
		//
		royaltyNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		royaltyNameColumn.HeaderText = "ID";
		royaltyNameColumn.Name = "InventoryStatusID";
		//
		//royaltyTotalColumn
		//
		dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
		royaltyTotalColumn.DefaultCellStyle = dataGridViewCellStyle24;
		royaltyTotalColumn.HeaderText = "Quantity";
		royaltyTotalColumn.Name = "Quantity";
		royaltyTotalColumn.ReadOnly = true;
		//
		//titleEditTextBox
		//
		titleEditTextBox.BackColor = System.Drawing.SystemColors.Control;
		titleEditTextBox.BorderStyle = BorderStyle.None;
		titleEditTextBox.Location = new System.Drawing.Point(57, 37);
		titleEditTextBox.Name = "titleEditTextBox";
		titleEditTextBox.ReadOnly = true;
		titleEditTextBox.Size = new System.Drawing.Size(360, 13);
		titleEditTextBox.TabIndex = 4;
		titleEditTextBox.TabStop = false;
		titleEditTextBox.Text = "titleEditTextBox";
		//
		//isbnLabel
		//
		isbnLabel.AutoSize = true;
		isbnLabel.Location = new System.Drawing.Point(21, 37);
		isbnLabel.Name = "isbnLabel";
		isbnLabel.Size = new System.Drawing.Size(30, 13);
		isbnLabel.TabIndex = 3;
		isbnLabel.Text = "ISBN";
		//
		//placeholderPanel
		//
		placeholderPanel.BackgroundImageLayout = ImageLayout.Center;
		// The notifier is 318 pixels wide inside a 258-pixel panel, so the panel clips its right
		// part.
		placeholderPanel.Controls.Add(notifier);
		placeholderPanel.Location = new System.Drawing.Point(673, 335);
		placeholderPanel.Name = "placeholderPanel";
		placeholderPanel.Size = new System.Drawing.Size(258, 40);
		placeholderPanel.TabIndex = 72;
		//
		//notifier
		//
		notifier.Location = new System.Drawing.Point(3, 6);
		notifier.Name = "notifier";
		notifier.Size = new System.Drawing.Size(318, 31);
		notifier.TabIndex = 0;
		//
		//productToolStrip
		//
		productToolStrip.Items.AddRange(new ToolStripItem[] { searchLabel, SearchTextBox, filterLabel, SearchComboBox, SortComboBox, optionsMenuButton });
		productToolStrip.Location = new System.Drawing.Point(0, 0);
		productToolStrip.Name = "productToolStrip";
		productToolStrip.Size = new System.Drawing.Size(1018, 25);
		productToolStrip.TabIndex = 113;
		productToolStrip.Text = "productToolStrip";
		//
		//searchLabel
		//
		searchLabel.Name = "searchLabel";
		searchLabel.Size = new System.Drawing.Size(30, 22);
		searchLabel.Text = "Find:";
		//
		//SearchTextBox
		//
		SearchTextBox.Name = "SearchTextBox";
		SearchTextBox.Size = new System.Drawing.Size(100, 25);
		// Every keystroke in the search box reaches OnFilterSelectionChanged at once.
		SearchTextBox.TextChanged += OnFilterSelectionChanged;
		//
		//filterLabel
		//
		filterLabel.Name = "filterLabel";
		filterLabel.Size = new System.Drawing.Size(17, 22);
		filterLabel.Text = "in";
		//
		//SearchComboBox
		//
		SearchComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		// The Load handler selects the first item when nothing is selected.
		SearchComboBox.Items.AddRange(new object[] { "Search term", "Title", "Author/Contributor", "Imprint", "Product Code Name" });
		SearchComboBox.Name = "SearchComboBox";
		SearchComboBox.Size = new System.Drawing.Size(200, 25);
		SearchComboBox.SelectedIndexChanged += OnFilterChanged;
		//
		//SortComboBox
		//
		SortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		SortComboBox.Items.AddRange(new object[] { "Qualfied", "Complete" });
		SortComboBox.Name = "SortComboBox";
		SortComboBox.Size = new System.Drawing.Size(85, 25);
		// Changing the sort choice reloads all product data, except while isRefreshing is raised,
		// as in the Load handler when it sets the default.
		SortComboBox.SelectedIndexChanged += (sender, e) => {
			if (isRefreshing) return;
			ReloadProductData();
		};
		//
		//optionsMenuButton
		//
		optionsMenuButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
		optionsMenuButton.DropDownItems.AddRange(new ToolStripItem[] { fullFormatMenuItem });
		optionsMenuButton.Image = (System.Drawing.Image)resources.GetObject("fuy.Image");
		optionsMenuButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		optionsMenuButton.Name = "optionsMenuButton";
		optionsMenuButton.Size = new System.Drawing.Size(48, 22);
		optionsMenuButton.Text = ">>>";
		//
		//fullFormatMenuItem
		//
		fullFormatMenuItem.CheckOnClick = true;
		// CheckOnClick toggles the item's check mark each time it is clicked.
		fullFormatMenuItem.Name = "printMenuItem";
		fullFormatMenuItem.Size = new System.Drawing.Size(208, 22);
		fullFormatMenuItem.Text = "Full format (save more space)";
		fullFormatMenuItem.Click += OnReloadClick;
		//
		//dockingManager
		//
		dockingManager.ActiveCaptionFont = new System.Drawing.Font("Agency FB", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
		// The saved docking layout is read from the form's resources, and PersistState asks the
		// manager to keep the layout the user arranges.
		dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("fss.DockLayoutStream")));
		// The form itself hosts the docked windows.
		dockingManager.HostControl = this;
		dockingManager.InActiveCaptionFont = new System.Drawing.Font("Agency FB", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
		dockingManager.PersistState = true;
		// Captions are hidden, so the caption fonts set above are not seen while this stays off.
		dockingManager.ShowCaption = false;
		dockingManager.SetDockLabel(toolbarPanel, "Titles");
		//
		//dockClientPanel
		//
		dockClientPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		dockClientPanel.BorderStyle = BorderStyle.Fixed3D;
		dockClientPanel.Controls.Add(updateStockButton);
		dockClientPanel.Controls.Add(stockCountLabel);
		dockClientPanel.Controls.Add(browseImageButton);
		dockClientPanel.Controls.Add(coverPictureBox);
		dockClientPanel.Controls.Add(placeholderPanel);
		dockClientPanel.Controls.Add(addTitleButton);
		dockClientPanel.Controls.Add(cancelEditButton);
		dockClientPanel.Controls.Add(saveChangesButton);
		dockClientPanel.Controls.Add(DetailsPanel);
		dockClientPanel.Controls.Add(detailsTabs);
		// The client panel sits right of the 207-pixel docked list and below the 25-pixel tool
		// strip, at x=213 and y=25. Its 556-pixel height plus the strip fills the 581-pixel client
		// area.
		dockClientPanel.Location = new System.Drawing.Point(213, 25);
		dockClientPanel.Name = "dockClientPanel";
		dockClientPanel.Size = new System.Drawing.Size(805, 556);
		dockClientPanel.SizeToFit = true;
		dockClientPanel.TabIndex = 118;
		//
		//updateStockButton
		//
		updateStockButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		// Created hidden. Its handler imports products from a comma-separated file named
		// import.csv, inside one database transaction.
		updateStockButton.Location = new System.Drawing.Point(720, 293);
		updateStockButton.Name = "updateStockButton";
		updateStockButton.Size = new System.Drawing.Size(75, 23);
		updateStockButton.TabIndex = 113;
		updateStockButton.Text = "QuateTor";
		updateStockButton.UseVisualStyleBackColor = true;
		updateStockButton.Visible = false;
		// Reads the file, joins quoted line breaks, splits lines into fields outside quotes, and
		// builds a string table. Each data row then becomes a new product with unique codes,
		// linked to an imprint and a publisher contact that are found or created.
		updateStockButton.Click += (sender, e) => {
			string sFileName = "import.csv";
			byte[] voBytesArray = UiHelper.ReadAllBytes(sFileName);
			// ASCII decoding turns every byte above 127 into '?', so accented characters in the
			// file are not kept.
			ASCIIEncoding encoding = new ASCIIEncoding();
			string voString = encoding.GetString(voBytesArray);
			// The comma is the only field separator.
			var filterArray = new List<char>();
			filterArray.Add(',');
			string cLast = string.Empty;
			bool ignorable = false;
			// One builder, sized to the whole text, is reused for the cleaned text and then for
			// each field.
			StringBuilder oCurrent = new StringBuilder(voString.Length);
			// The first pass drops carriage returns and line feeds that fall inside double quotes,
			// so a quoted field spanning two lines becomes one line, its two parts joined with no
			// space.
			foreach (char cChar in voString) {
				if ((cChar == '\r' || cChar == '\n') && ignorable) continue;
				oCurrent.Append(cChar);
				if (cChar == '"') ignorable = !ignorable;
			}
			// The cleaned text replaces the original, and the builder is emptied for reuse.
			voString = oCurrent.ToString();
			oCurrent.Remove(0, oCurrent.Length);

			// Rows are then split on line feeds, and the carriage return left at each line end is
			// trimmed before the fields are read.
			var rows = voString.Split(new char[] { '\n' });
			DataTable csvTable = new DataTable();
			int iRow = 1;
			foreach (var r in rows) {
				// iRow starts at 1, so the first line, the header, is skipped.
				if (iRow >= 2) {
					string vt = r.TrimEnd(new char[] { '\r' });
					var vx = new List<string>();

					// Split on commas outside quotes
					oCurrent.Remove(0, oCurrent.Length);
					// Quote state is reset for each line.
					ignorable = false;
					foreach (char cChar in vt) {
						// A comma ends a field only outside quotes: a,"b,c",d gives the three
						// values a, b,c and d. Quote characters are kept while a field is built
						// and trimmed from its ends when it is stored.
						if (filterArray.Contains(cChar) && !ignorable) {
							vx.Add(oCurrent.ToString().Trim(new char[] { '\"' }));
							oCurrent.Remove(0, oCurrent.Length);
						} else {
							if (cChar == '"') ignorable = !ignorable;
							oCurrent.Append(cChar);
						}
					}
					cLast = oCurrent.ToString();
					// The last field is added only when it is non-empty, so a line ending in a
					// comma yields one value fewer: a,b, gives two values.
					if (cLast.Length > 0) vx.Add(cLast.Trim(new char[] { '\"' }));

					// Use array
					string[] vz = vx.ToArray();
					// Adding a row with more values than there are columns would throw, so columns
					// are added until the table is as wide as the current row. A shorter row fills
					// only the first columns.
					while (csvTable.Columns.Count < vz.Length) {
						csvTable.Columns.Add(new DataColumn(string.Empty, typeof(string)));
					}
					csvTable.Rows.Add(vz);
				}
				iRow++;
			}

			// Make data
			clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
			// Counts processed rows for the console progress line.
			int iCount = 0;
			// All rows are processed inside one transaction. Any exception rolls back everything
			// done so far and is rethrown, and the commit happens only after the last row.
			try {
			foreach (DataRow rrr in csvTable.Rows) {
				Console.WriteLine(iCount.ToString());
				iCount++;
				// DoEvents lets the window repaint between rows of a long import.
				Application.DoEvents();
				// Fields are read by position: 0 publisher code, 1 product code, 2 title, 4
				// ISBN-13, 5 customer number, 6 publisher name, 7 price, 8 a weight later
				// multiplied by 16, and 9 the count per carton. Column 3 is not read.
				string publisher_code = rrr[0].ToString();
				string my_product_code = rrr[1].ToString();
				string title = rrr[2].ToString();
				string isbn_13 = rrr[4].ToString();
				string customer_number = rrr[5].ToString();
				string publishing_name = rrr[6].ToString();
				double price = UiHelper.ParseAmount(rrr[7].ToString());
				double weight_lb = UiHelper.ParseAmount(rrr[8].ToString());
				bool parse_error;
				int inventory_per_carton = UiHelper.ParseInteger(rrr[9].ToString(), out parse_error);
				// A row with neither an ISBN-13 nor a product code is skipped.
				if (isbn_13.Length != 0 || my_product_code.Length != 0) {

					int iCounter = 1;
					// Each pass looks up both codes and clears any that already exists in the
					// database. When at least one survives, the loop ends. When both are taken,
					// the original code gets a counter suffix and the lookup repeats.
					while (true) {
						// Check existing set of keys and build new ones
						string cFilter;
						// Apostrophes in the value are doubled before it is placed in the filter
						// text, so a code containing one stays inside the quoted literal.
						cFilter = "ISBN = '" + isbn_13.Replace("'", "''") + "'";
						string existingIsbn = DatabaseHelper.ExecuteScalarOrDefault(cFilter, string.Empty).ToString();
						isbn_13 = (existingIsbn.Length > 0 ? string.Empty : isbn_13);

						// my_product_code
						cFilter = "ISBN = '" + my_product_code.Replace("'", "''") + "'";
						// The product code is looked up against the same ISBN field as the
						// ISBN-13.
						string existingCode = DatabaseHelper.ExecuteScalarOrDefault(cFilter, string.Empty).ToString();
						my_product_code = (existingCode.Length > 0 ? string.Empty : my_product_code);

						if ((my_product_code.Length != 0) || (isbn_13.Length != 0)) {
							break;
						}

						// Find one that works
						if (rrr[4].ToString().Length > 0) {
							// The suffix goes on the ISBN-13 if the row had one, otherwise on the
							// product code. 9780123456789 becomes 9780123456789[1], then [2], and
							// so on until a free value is found.
							isbn_13 = rrr[4].ToString() + "[" + iCounter.ToString() + "]";
						} else {
							my_product_code = rrr[1].ToString() + "[" + iCounter.ToString() + "]";
						}
						iCounter++;
					}

					// Attributes
					ProductEditor oMyProductRecord = new ProductEditor(-1);
					// The product's main code is the ISBN-13 when one survived and the product
					// code otherwise, and the code name on the next line is set to match.
					oMyProductRecord.product.ISBN = (isbn_13.Length > 0 ? isbn_13 : my_product_code);
					oMyProductRecord.product.ProductCodeName = (isbn_13.Length > 0 ? "ISBN-13" : "DOI");

					// Persist
					if (isbn_13.Length > 0) oMyProductRecord.SetCodeValue(1, isbn_13);
					if (my_product_code.Length > 0) oMyProductRecord.SetCodeValue(4, my_product_code);
					oMyProductRecord.product.Title = title;
					oMyProductRecord.product.RetailPrice = price;
					// The file's weight is multiplied by 16 before it is stored, so 1.5 becomes
					// 24.
					oMyProductRecord.product.Weight = (weight_lb * 16.0);
					oMyProductRecord.product.ProductsPerCarton = inventory_per_carton;

					// Imprint check
					string escaped_publisher_code = publisher_code.Replace("'", "''");
					string r = "PublisherID = '" + escaped_publisher_code + "'";
					// A lookup that finds nothing returns the default -1. The imprint contact is
					// then created with the publisher code as its name and contact types 6 and 10,
					// and saved.
					int iImprintID = (int)(DatabaseHelper.ExecuteScalarOrDefault(r, -1));
					// The contact model is built from the looked-up ID either way; only the
					// not-found case fills it in and saves it.
					ContactModel oImprint = new ContactModel(iImprintID);
					if (iImprintID == -1) {
						oImprint.SetName(publisher_code);

						oImprint.AddContactType(6);

						oImprint.AddContactType(10);

						oImprint.Save();
						// AcceptChanges after Save marks the contact's data as unchanged.
						oImprint.DataSet.AcceptChanges();
					}

					// Publisher check
					r = "CustomerNumber LIKE '" + customer_number.Replace("'", "''") + "'";
					// The publisher is matched with LIKE on the customer number, so % and _ in the
					// value act as wildcards. When none matches, a contact named after the file's
					// publisher name is created with type 6 and saved.
					int iContactID = (int)(DatabaseHelper.ExecuteScalarOrDefault(r, -1));
					ContactModel oPublisher = new ContactModel(iContactID);
					if (iContactID == -1) {
						oPublisher.SetName(publishing_name);
						// A new publisher also stores the file's customer number, so a later
						// lookup by the same number can match it.
						oPublisher.GetCurrentContact().CustomerNumber = customer_number;

						oPublisher.AddContactType(6);

						oPublisher.Save();

						// Set clean
						oPublisher.DataSet.AcceptChanges();
					}

					// Set key values
					oMyProductRecord.AddContact(oPublisher.GetContactId());
					// The product is linked to both the publisher and the imprint contacts and
					// records the imprint's ID before it is saved.
					oMyProductRecord.AddContact(oImprint.GetContactId());
					oMyProductRecord.product.ImprintID = oImprint.GetContactId();

					// Save
					oMyProductRecord.Save();
				}
			}
			} catch {
				// Any failure rolls back the whole import and passes the exception on.
				clsConnection.RollbackTransaction();
				throw;
			}
			// The commit is reached only when every row was processed.
			clsConnection.CommitTransaction();
		};
		//
		//stockCountLabel
		//
		stockCountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		stockCountLabel.AutoSize = true;
		stockCountLabel.Location = new System.Drawing.Point(720, 140);
		stockCountLabel.Name = "stockCountLabel";
		stockCountLabel.Size = new System.Drawing.Size(66, 13);
		stockCountLabel.TabIndex = 112;
		stockCountLabel.TabStop = true;
		stockCountLabel.Text = "Print barcode";
		// Opens the contact dialog in mode 5 for the current product's title and ID, then updates
		// that product's stock count after the dialog closes.
		stockCountLabel.LinkClicked += (sender, e) => {
			ContactDialog fm = new ContactDialog();

			fm.SetMode(5);
			PublishingDataSet.solvoliaProductInfoRow product_to_print;
			// The current product row is captured once and reused for the stock update after the
			// dialog.
			fm.ItemTitle = (product_to_print = GetCurrentItem().product).Title;
			fm.ItemId = product_to_print.ProductID;
			fm.ShowDialog(this);
			fm.Dispose();

			UpdateStockCount(product_to_print);
		};
		//
		//browseImageButton
		//
		browseImageButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		// The Browse button and coverPictureBox share the same 75 by 75 square at (720,163). The
		// button is added to the panel before the picture box, so it is in front.
		browseImageButton.Location = new System.Drawing.Point(720, 163);
		browseImageButton.Name = "browseImageButton";
		browseImageButton.Size = new System.Drawing.Size(75, 75);
		browseImageButton.TabIndex = 110;
		browseImageButton.Text = "Browse...";
		browseImageButton.UseVisualStyleBackColor = true;
		browseImageButton.Click += BrowseCoverImage;
		//
		//coverPictureBox
		//
		coverPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		coverPictureBox.BorderStyle = BorderStyle.FixedSingle;
		coverPictureBox.Location = new System.Drawing.Point(720, 163);
		coverPictureBox.Name = "coverPictureBox";
		coverPictureBox.Size = new System.Drawing.Size(75, 75);
		coverPictureBox.TabIndex = 111;
		coverPictureBox.TabStop = false;
		coverPictureBox.MouseDoubleClick += OnBrowseCoverMouseUp;
		//
		//DetailsPanel
		//
		DetailsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		DetailsPanel.AutoSize = true;
		DetailsPanel.Location = new System.Drawing.Point(720, 117);
		DetailsPanel.Name = "DetailsPanel";
		DetailsPanel.SetReportId(3);
		DetailsPanel.Size = new System.Drawing.Size(78, 13);
		DetailsPanel.TabIndex = 73;
		DetailsPanel.TabStop = true;
		DetailsPanel.Text = "Show on website";
		DetailsPanel.SetHoverText("http://www.press.example/titleDetailsWidget/470");
		// The lambda reads the current product when it is called, so the ProductID passed is that
		// of the product selected at that moment, not when the form was built.
		DetailsPanel.AddDataProvider(new TableProvider((source) => {
			var vars = new System.Collections.Hashtable();
			vars.Add(PromptChoice.Product, GetCurrentProductRow().ProductID);
			return vars;
		}));
		//
		//royaltyTab
		//
		royaltyTab.Controls.Add(RoyaltyPanel);
		royaltyTab.Controls.Add(royaltyProductsGrid);
		royaltyTab.Location = new System.Drawing.Point(4, 22);
		royaltyTab.Name = "royaltyTab";
		royaltyTab.Padding = new Padding(3);
		royaltyTab.Size = new System.Drawing.Size(449, 144);
		royaltyTab.TabIndex = 2;
		royaltyTab.Text = "Barcode";
		royaltyTab.UseVisualStyleBackColor = true;
		//
		//RoyaltyPanel
		//
		RoyaltyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		RoyaltyPanel.AutoSize = true;
		RoyaltyPanel.Location = new System.Drawing.Point(3, 1);
		RoyaltyPanel.Name = "RoyaltyPanel";
		RoyaltyPanel.SetReportId(3);
		RoyaltyPanel.Size = new System.Drawing.Size(29, 13);
		RoyaltyPanel.TabIndex = 112;
		RoyaltyPanel.TabStop = true;
		RoyaltyPanel.Text = "Edit";
		RoyaltyPanel.SetHoverText("http://www.press.example/titleDetailsWidget/470");
		//
		//royaltyProductsGrid
		//
		royaltyProductsGrid.AllowUserToAddRows = false;
		royaltyProductsGrid.AllowUserToDeleteRows = false;
		royaltyProductsGrid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		royaltyProductsGrid.BackgroundColor = System.Drawing.SystemColors.Control;
		royaltyProductsGrid.BorderStyle = BorderStyle.None;
		royaltyProductsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		royaltyProductsGrid.Columns.AddRange(new DataGridViewColumn[] { royaltyLinkColumn, royaltyBookColumn, royaltyPercentColumn, royaltyThresholdColumn, royaltyCurrencyColumn, royaltyNotesColumn });
		dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
		dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle25.WrapMode = DataGridViewTriState.False;
		royaltyProductsGrid.DefaultCellStyle = dataGridViewCellStyle25;
		royaltyProductsGrid.Location = new System.Drawing.Point(0, 20);
		royaltyProductsGrid.Name = "royaltyProductsGrid";
		royaltyProductsGrid.RowHeadersVisible = false;
		dataGridViewCellStyle26.WrapMode = DataGridViewTriState.True;
		royaltyProductsGrid.RowsDefaultCellStyle = dataGridViewCellStyle26;
		royaltyProductsGrid.Size = new System.Drawing.Size(449, 121);
		royaltyProductsGrid.TabIndex = 3;
		//
		//royaltyLinkColumn
		//
		royaltyLinkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		royaltyLinkColumn.HeaderText = "";
		royaltyLinkColumn.MinimumWidth = 60;
		royaltyLinkColumn.Name = "Edit";
		royaltyLinkColumn.Resizable = DataGridViewTriState.True;
		royaltyLinkColumn.Width = 60;
		//
		//royaltyBookColumn
		//
		dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
		royaltyBookColumn.DefaultCellStyle = dataGridViewCellStyle27;
		royaltyBookColumn.FillWeight = 55.0f;
		royaltyBookColumn.HeaderText = "Title";
		royaltyBookColumn.Name = "Person";
		royaltyBookColumn.ReadOnly = true;
		royaltyBookColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		royaltyBookColumn.Width = 211;
		//
		//royaltyPercentColumn
		//
		dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle28.Format = "C2";
		dataGridViewCellStyle28.NullValue = null;
		royaltyPercentColumn.DefaultCellStyle = dataGridViewCellStyle28;
		royaltyPercentColumn.FillWeight = 15.0f;
		royaltyPercentColumn.HeaderText = "Remove";
		royaltyPercentColumn.Name = "IsCorporateName";
		royaltyPercentColumn.ReadOnly = true;
		royaltyPercentColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		royaltyPercentColumn.Width = 60;
		//
		//royaltyThresholdColumn
		//
		royaltyThresholdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		royaltyThresholdColumn.FillWeight = 15.0f;
		royaltyThresholdColumn.HeaderText = "Feature";
		royaltyThresholdColumn.Name = "ReverseName";
		royaltyThresholdColumn.Width = 60;
		//
		//royaltyCurrencyColumn
		//
		dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleRight;
		royaltyCurrencyColumn.DefaultCellStyle = dataGridViewCellStyle29;
		royaltyCurrencyColumn.FillWeight = 15.0f;
		royaltyCurrencyColumn.HeaderText = "Readers age";
		royaltyCurrencyColumn.Name = "UNKs";
		royaltyCurrencyColumn.ReadOnly = true;
		royaltyCurrencyColumn.Width = 60;
		//
		//royaltyNotesColumn
		//
		royaltyNotesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
		royaltyNotesColumn.DefaultCellStyle = dataGridViewCellStyle30;
		royaltyNotesColumn.FillWeight = 27.5f;
		royaltyNotesColumn.HeaderText = "Role";
		royaltyNotesColumn.MinimumWidth = 65;
		royaltyNotesColumn.Name = "Role";
		//
		//notesTab
		//
		notesTab.Controls.Add(notesEditTextBox);
		notesTab.Location = new System.Drawing.Point(4, 22);
		notesTab.Name = "notesTab";
		notesTab.Padding = new Padding(3);
		notesTab.Size = new System.Drawing.Size(449, 144);
		notesTab.TabIndex = 1;
		notesTab.Text = "Description";
		notesTab.UseVisualStyleBackColor = true;
		//
		//notesEditTextBox
		//
		notesEditTextBox.AcceptsReturn = true;
		notesEditTextBox.Dock = DockStyle.Fill;
		notesEditTextBox.Location = new System.Drawing.Point(3, 3);
		notesEditTextBox.Margin = new Padding(3, 3, 3, 10);
		notesEditTextBox.Multiline = true;
		notesEditTextBox.Name = "notesEditTextBox";
		notesEditTextBox.Size = new System.Drawing.Size(443, 138);
		notesEditTextBox.TabIndex = 19;
		//
		//marketingTab
		//
		marketingTab.Controls.Add(marketingTextBox);
		marketingTab.Location = new System.Drawing.Point(4, 22);
		marketingTab.Name = "marketingTab";
		marketingTab.Padding = new Padding(3);
		marketingTab.Size = new System.Drawing.Size(449, 144);
		marketingTab.TabIndex = 0;
		marketingTab.Text = "Long description";
		marketingTab.UseVisualStyleBackColor = true;
		//
		//marketingTextBox
		//
		marketingTextBox.AcceptsReturn = true;
		marketingTextBox.Dock = DockStyle.Fill;
		marketingTextBox.Location = new System.Drawing.Point(3, 3);
		marketingTextBox.Margin = new Padding(3, 3, 3, 10);
		marketingTextBox.Multiline = true;
		marketingTextBox.Name = "marketingTextBox";
		marketingTextBox.Size = new System.Drawing.Size(443, 138);
		marketingTextBox.TabIndex = 18;
		//
		//listColumn
		//
		listColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		// FillWeight applies only in Fill mode, so with AutoSizeMode None this column keeps its
		// fixed Width of 159.
		listColumn.FillWeight = 500.0f;
		listColumn.HeaderText = "Title";
		listColumn.Name = "Title";
		listColumn.Resizable = DataGridViewTriState.False;
		listColumn.Width = 159;
		//
		//changeTypeColumn
		//
		changeTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
		changeTypeColumn.DefaultCellStyle = dataGridViewCellStyle31;
		changeTypeColumn.FillWeight = 50.0f;
		changeTypeColumn.HeaderText = "Type";
		changeTypeColumn.MinimumWidth = 75;
		changeTypeColumn.Name = "AuthorRoleCode";
		//
		//royaltyTypeColumn
		//
		royaltyTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
		royaltyTypeColumn.DefaultCellStyle = dataGridViewCellStyle32;
		royaltyTypeColumn.FillWeight = 50.0f;
		royaltyTypeColumn.HeaderText = "Type";
		royaltyTypeColumn.MinimumWidth = 75;
		royaltyTypeColumn.Name = "Column2";
		royaltyTypeColumn.Resizable = DataGridViewTriState.False;
		//
		//nameColumn
		//
		dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
		nameColumn.DefaultCellStyle = dataGridViewCellStyle33;
		nameColumn.HeaderText = "Name";
		nameColumn.MinimumWidth = 75;
		nameColumn.Name = "Name";
		nameColumn.ReadOnly = true;
		nameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		nameColumn.Visible = false;
		nameColumn.Width = 75;
		//
		//valueColumn
		//
		valueColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleRight;
		valueColumn.DefaultCellStyle = dataGridViewCellStyle34;
		valueColumn.FillWeight = 55.0f;
		valueColumn.HeaderText = "Discountable";
		valueColumn.MinimumWidth = 40;
		valueColumn.Name = "Discountable";
		valueColumn.ReadOnly = true;
		valueColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		valueColumn.Width = 76;
		//
		//royaltyAmountColumn
		//
		royaltyAmountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleRight;
		royaltyAmountColumn.DefaultCellStyle = dataGridViewCellStyle35;
		royaltyAmountColumn.FillWeight = 15.0f;
		royaltyAmountColumn.HeaderText = "Type";
		royaltyAmountColumn.MinimumWidth = 60;
		royaltyAmountColumn.Name = "CurrencyAbbreviation";
		royaltyAmountColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		royaltyAmountColumn.Width = 60;
		//
		//royaltyRateColumn
		//
		dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleRight;
		royaltyRateColumn.DefaultCellStyle = dataGridViewCellStyle36;
		royaltyRateColumn.FillWeight = 15.0f;
		royaltyRateColumn.HeaderText = "Discountable";
		royaltyRateColumn.Name = "DiscountablePresentation";
		royaltyRateColumn.ReadOnly = true;
		royaltyRateColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		royaltyRateColumn.Width = 76;
		//
		//changeDateColumn
		//
		dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleRight;
		changeDateColumn.DefaultCellStyle = dataGridViewCellStyle37;
		changeDateColumn.FillWeight = 15.0f;
		changeDateColumn.HeaderText = "Remove";
		changeDateColumn.Name = "IsCorporateNamePresentation";
		changeDateColumn.ReadOnly = true;
		changeDateColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		changeDateColumn.Width = 98;
		//
		//changeQuantityColumn
		//
		changeQuantityColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleRight;
		changeQuantityColumn.DefaultCellStyle = dataGridViewCellStyle38;
		changeQuantityColumn.FillWeight = 27.5f;
		changeQuantityColumn.HeaderText = "Discountable";
		changeQuantityColumn.Name = "DiscountablePresentation";
		changeQuantityColumn.ReadOnly = true;
		changeQuantityColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		changeQuantityColumn.Width = 70;
		//
		//changeNoteColumn
		//
		dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleRight;
		changeNoteColumn.DefaultCellStyle = dataGridViewCellStyle39;
		changeNoteColumn.HeaderText = "Quantity";
		changeNoteColumn.MinimumWidth = 60;
		changeNoteColumn.Name = "Quantity";
		changeNoteColumn.ReadOnly = true;
		changeNoteColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		changeNoteColumn.Width = 80;
		//
		//changeOrderColumn
		//
		changeOrderColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleRight;
		changeOrderColumn.DefaultCellStyle = dataGridViewCellStyle40;
		changeOrderColumn.FillWeight = 50.0f;
		changeOrderColumn.HeaderText = "New quantity";
		changeOrderColumn.MinimumWidth = 75;
		changeOrderColumn.Name = "NewQuantity";
		changeOrderColumn.ReadOnly = true;
		changeOrderColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		changeOrderColumn.Width = 75;
		//
		//subjectColumn
		//
		dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleLeft;
		subjectColumn.DefaultCellStyle = dataGridViewCellStyle41;
		subjectColumn.HeaderText = "Type";
		subjectColumn.MinimumWidth = 75;
		subjectColumn.Name = "CurrencyAbbreviation";
		subjectColumn.Width = 75;
		//
		//changeReturnColumn
		//
		changeReturnColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle42.Format = "C2";
		dataGridViewCellStyle42.NullValue = null;
		changeReturnColumn.DefaultCellStyle = dataGridViewCellStyle42;
		// DividerWidth adds a 50-pixel divider to the right of the column's cells.
		changeReturnColumn.DividerWidth = 50;
		changeReturnColumn.FillWeight = 67.00509f;
		changeReturnColumn.HeaderText = "Amount";
		changeReturnColumn.MinimumWidth = 40;
		changeReturnColumn.Name = "Amount";
		changeReturnColumn.ReadOnly = true;
		changeReturnColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		changeReturnColumn.Width = 121;
		//
		//subjectNameColumn
		//
		subjectNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleLeft;
		subjectNameColumn.DefaultCellStyle = dataGridViewCellStyle43;
		subjectNameColumn.FillWeight = 67.00509f;
		subjectNameColumn.HeaderText = "Product Code";
		subjectNameColumn.MinimumWidth = 65;
		subjectNameColumn.Name = "ProductCode";
		//
		//subjectCodeColumn
		//
		subjectCodeColumn.FillWeight = 55.0f;
		subjectCodeColumn.HeaderText = "Title";
		subjectCodeColumn.Name = "Person";
		subjectCodeColumn.Width = 211;
		//
		//subjectSchemeColumn
		//
		subjectSchemeColumn.FillWeight = 15.0f;
		subjectSchemeColumn.HeaderText = "Remove";
		subjectSchemeColumn.Name = "IsCorporateName";
		subjectSchemeColumn.Width = 60;
		//
		//subjectNoteColumn
		//
		subjectNoteColumn.FillWeight = 15.0f;
		subjectNoteColumn.HeaderText = "Feature";
		subjectNoteColumn.Name = "Discountable";
		subjectNoteColumn.Width = 60;
		//
		//subjectLevelColumn
		//
		subjectLevelColumn.FillWeight = 15.0f;
		subjectLevelColumn.HeaderText = "Readers age";
		subjectLevelColumn.Name = "UNKs";
		subjectLevelColumn.Width = 60;
		//
		//subjectWeightColumn
		//
		subjectWeightColumn.FillWeight = 27.5f;
		subjectWeightColumn.HeaderText = "Role";
		subjectWeightColumn.Name = "Role";
		subjectWeightColumn.Width = 200;
		//
		//ProductEditorForm
		//
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		// The layout values in this method assume a 6 by 13 pixel font. With AutoScaleMode.Font,
		// the form scales them by the ratio of the actual font size to that one.
		AutoScaleMode = AutoScaleMode.Font;
		// The client height of 581 is the 25-pixel tool strip plus the 556-pixel client panel
		// below it.
		ClientSize = new System.Drawing.Size(1018, 581);
		Controls.Add(dockClientPanel);
		Controls.Add(productToolStrip);
		Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		// KeyPreview lets the form's KeyUp handler see Ctrl+N and Ctrl+D before the focused
		// control does.
		KeyPreview = true;
		MinimumSize = new System.Drawing.Size(631, 118);
		Name = "ProductEditorForm";
		Padding = new Padding(0, 0, 0, 5);
		ShowInTaskbar = false;
		Text = "Title Management";
		WindowState = System.Windows.Forms.FormWindowState.Maximized;
		// Builds the cover picture's context menu, loads the ONIX code lists, sets the default
		// search and sort choices, and then loads the products once.
		Load += (sender, e) => {
			// The menu is created once, when the form loads, and then assigned to the cover
			// picture box.
			productContextMenu = new System.Windows.Forms.ContextMenu();

			System.Windows.Forms.MenuItem replaceItem = new System.Windows.Forms.MenuItem("Replace image");
			replaceItem.Click += OpenContextMenu;
			productContextMenu.MenuItems.Add(replaceItem);

			System.Windows.Forms.MenuItem removeItem = new System.Windows.Forms.MenuItem("Remove image");
			removeItem.Click += OpenCoverImage;
			productContextMenu.MenuItems.Add(removeItem);

			System.Windows.Forms.MenuItem deleteItem = new System.Windows.Forms.MenuItem("Delete...");
			// Removes the product's image and clears the preview, entering edit mode first so the
			// removal is saved with the product.
			deleteItem.Click += (menuSender, menuArgs) => {
				EnterEditMode();
				GetCurrentItem().RemoveImage();
				ShowPreviewImage(null);
			};
			productContextMenu.MenuItems.Add(deleteItem);

			coverPictureBox.ContextMenu = productContextMenu;

			// The code index is created before the code lists are loaded and before any combo
			// handler reads OnixCodes.
			OnixCodes = new OnixCodeIndex();

			LoadOnixCodeLists();
			// The defaults are set with isRefreshing raised, so the sort handler does not reload
			// data as each one is set.
			isRefreshing = true;

			// Defaults
			if (SearchComboBox.SelectedIndex == -1) SearchComboBox.SelectedIndex = 0;
			if (SortComboBox.SelectedIndex == -1) SortComboBox.SelectedIndex = 0;
			isRefreshing = false;

			// The first product load happens only after the defaults are in place.
			ReloadProductData();
		};
		// The product and publisher tables are disposed when the form closes.
		FormClosed += (sender, e) => {
			productTable.Dispose();
			publisherTable.Dispose();
		};
		// Modifiers must equal Control exactly, so Ctrl+Shift+N or Ctrl+Alt+D do nothing.
		KeyUp += (sender, e) => {
			if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control) {
				AddNewProduct(sender, EventArgs.Empty);
			} else if (e.KeyCode == Keys.D && e.Modifiers == Keys.Control) {
				DeleteSelectedProduct(sender, EventArgs.Empty);
			}
		};
		FormClosing += (sender, e) => {
		};
		// Each container resumes without an immediate layout, and PerformLayout then lays it out
		// once with all its settings in place.
		toolbarPanel.ResumeLayout(false);
		toolbarPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(ProductGrid)).EndInit();
		MainToolStrip.ResumeLayout(false);
		MainToolStrip.PerformLayout();
		detailsTabs.ResumeLayout(false);
		generalTab.ResumeLayout(false);
		productPanel.ResumeLayout(false);
		productPanel.PerformLayout();
		editTabs.ResumeLayout(false);
		imagesTab.ResumeLayout(false);
		imagesTab.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(contactsGrid)).EndInit();
		salesTab.ResumeLayout(false);
		salesTab.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(componentsGrid)).EndInit();
		subscriptionTab.ResumeLayout(false);
		subscriptionTab.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(royaltyGrid)).EndInit();
		publisherTab.ResumeLayout(false);
		publisherTab.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(subjectsGrid)).EndInit();
		physicalTab.ResumeLayout(false);
		physicalTab.PerformLayout();
		basicTab.ResumeLayout(false);
		basicTab.PerformLayout();
		contributorsPanel.ResumeLayout(false);
		contributorsPanel.PerformLayout();
		extraTabs.ResumeLayout(false);
		pricingTab.ResumeLayout(false);
		pricingTab.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(pricesGrid)).EndInit();
		relatedTab.ResumeLayout(false);
		relatedTab.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(relatedGrid)).EndInit();
		reviewsTab.ResumeLayout(false);
		reviewsTab.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(reviewsGrid)).EndInit();
		awardsTab.ResumeLayout(false);
		awardsTab.PerformLayout();
		linksTab.ResumeLayout(false);
		linksTab.PerformLayout();
		onixTab.ResumeLayout(false);
		onixTab.PerformLayout();
		dimensionsGroup.ResumeLayout(false);
		dimensionsGroup.PerformLayout();
		cartonGroup.ResumeLayout(false);
		cartonGroup.PerformLayout();
		weightContainerPanel.ResumeLayout(false);
		weightContainerPanel.PerformLayout();
		weightPanel.ResumeLayout(false);
		weightPanel.PerformLayout();
		inventoryTab.ResumeLayout(false);
		contentPanel.ResumeLayout(false);
		contentPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(InventoryChangesGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(InventoryGrid)).EndInit();
		placeholderPanel.ResumeLayout(false);
		productToolStrip.ResumeLayout(false);
		productToolStrip.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(dockingManager)).EndInit();
		((System.Windows.Forms.Control)(dockClientPanel)).ResumeLayout(false);
		((System.Windows.Forms.Control)(dockClientPanel)).PerformLayout();
		((System.ComponentModel.ISupportInitialize)(coverPictureBox)).EndInit();
		royaltyTab.ResumeLayout(false);
		royaltyTab.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(royaltyProductsGrid)).EndInit();
		notesTab.ResumeLayout(false);
		notesTab.PerformLayout();
		marketingTab.ResumeLayout(false);
		marketingTab.PerformLayout();
		// The form's own layout resumes last, after all its children, so one final layout pass
		// arranges everything.
		ResumeLayout(false);
		PerformLayout();

	}
}
