using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Publishing;
using solvolia = Publishing.PublishingDataSet;

public sealed partial class ProductEditorForm : Form
{
    internal OnixCodeIndex OnixCodes;
    solvolia productData;
    ContextMenu productContextMenu;
     bool isRefreshing;
    ComboBox filterComboOne, filterComboTwo;
    List<solvolia.solvoliaProductInfoRow> productRowsCache, componentCandidates;
    ComboBox secondaryEditCombo, royaltyEditCombo;
    ComboBox subjectEditCombo;
    IContainer components;
    Panel toolbarPanel;
    internal ToolStrip MainToolStrip;
    ToolStripButton saveButton;
    Button cancelEditButton;
    Button addTitleButton;
    DataGridViewComboBoxColumn listColumn;

    Button saveChangesButton;

    Panel placeholderPanel;
    DataGridViewTextBoxColumn nameColumn;
    DataGridViewTextBoxColumn valueColumn;
    TabControl detailsTabs;
    TabPage generalTab;
    Panel weightPanel;
    Label weightLabel;
    TextBox weightTextBox;
    TextBox notesTextBox;
    TextBox retailPriceTextBox;
    Label retailPriceLabel;
    Label notesLabel;
    Label titleLabel;
    ComboBox warehouseCombo;
    solvolia.ContactsTable productTable = new solvolia.ContactsTable();
    solvolia.ContactsTable publisherTable = new solvolia.ContactsTable();
    DataGridView contactsGrid;
    Label stockLabel;
    TextBox titleTextBox;
    TextBox quantityTextBox;
    Label quantityLabel;
    TabPage inventoryTab;
    internal DataGridView InventoryGrid;
    internal DataGridView InventoryChangesGrid;
    Label inventoryLabel;
    Button addInventoryButton;
    DataGridViewTextBoxColumn changeDateColumn;
    DataGridViewComboBoxColumn changeTypeColumn;
    DataGridViewTextBoxColumn changeQuantityColumn;
    DataGridViewTextBoxColumn changeNoteColumn;
    DataGridViewTextBoxColumn changeOrderColumn;
    DataGridViewTextBoxColumn changeReturnColumn;
    Label costLabel;
    TextBox isbnTextBox;
    TextBox titleEditTextBox;
    Label isbnLabel;
    Label titleEditLabel;
    TextBox availableTextBox;
    DataGridViewTextBoxColumn royaltyAmountColumn;
    DataGridViewTextBoxColumn royaltyRateColumn;
    DataGridViewTextBoxColumn royaltyNameColumn;
    DataGridViewTextBoxColumn royaltyTotalColumn;
    ReportLinkLabel DetailsPanel;
    Panel productPanel;
    Panel contentPanel;
    CaptionBar notifier;
    ComboBox isbnCombo;
    Button findIsbnButton;
    Label typeLabel;
    ComboBox productTypeEditCombo;
    ToolStrip productToolStrip;
    ToolStripLabel searchLabel;
    ToolStripLabel filterLabel;
    internal ToolStripTextBox SearchTextBox;
    internal ToolStripComboBox SearchComboBox;
    internal bool IsLoaded = true;
    internal DataGridView ProductGrid;
    internal ComboBox ProductTypeFilter;
    internal List<int> SelectedIds = new List<int>();
    SortedList<int, int> sortOrder = new SortedList<int, int>();
    ToolStripLabel countLabel;
    DataGridViewTextBoxColumn codeColumn;
    DataGridViewTextBoxColumn titleColumn;
    DataGridViewComboBoxColumn statusColumn;
    DataGridViewTextBoxColumn priceColumn;
    DataGridViewTextBoxColumn typeColumn;
    DataGridViewTextBoxColumn dateColumn;
    DataGridViewLinkColumn linkColumn;
    ToolStripDropDownButton moreMenuButton;
    ToolStripMenuItem exportMenuItem;
    ToolStripMenuItem newProductMenuItem;
    DockingManager dockingManager;
    DockingClientPanel dockClientPanel;
    DataGridViewTextBoxColumn gridIsbnColumn;
    DataGridViewTextBoxColumn gridTitleColumn;
    internal bool IsInitialized = true;
    ToolStripButton refreshButton;
    CheckBox inactiveCheckBox;
    internal ToolStripComboBox SortComboBox;
    Label subtitleLabel;
    TextBox subtitleTextBox;
    Label codeLabel;
    ComboBox ebookTypeCombo;
    Label mediaTypeLabel;
    ComboBox mediaTypeCombo;
    TabControl editTabs;
    TabPage basicTab;
    TabPage physicalTab;

    TabPage onixTab;
    TextBox descriptionTextBox;
    DateTimePicker publicationDatePicker;
    Label descriptionLabel;
    Label publicationDateLabel;
    Panel weightContainerPanel;
    TextBox poundsTextBox;
    Label ouncesLabel;
    Label lengthLabel;
    TextBox ouncesTextBox;
    Label heightLabel;
    ComboBox weightTypeCombo;
    ComboBox componentEditCombo;
    Label weightTypeLabel;
    ComboBox editionCombo;
    TextBox editionNumberTextBox;
    Label editionNumberLabel;
    GroupBox dimensionsGroup;
    TextBox productLengthTextBox;

    TextBox productHeightTextBox;

    Label productHeightLabel;
    Label productLengthLabel;
    Label productWidthLabel;
    TextBox productsPerCartonTextBox;
    Label productsPerCartonLabel;
    GroupBox cartonGroup;

    TextBox cartonWidthTextBox;

    TextBox cartonLengthTextBox;

    TextBox cartonHeightTextBox;

    Label cartonHeightLabel;

    Label cartonLengthLabel;

    Label cartonWidthLabel;

    TextBox productWidthTextBox;


    DataGridViewComboBoxColumn royaltyTypeColumn;

    DataGridViewComboBoxColumn imprintColumn;

    DataGridViewComboBoxColumn mediaCodeColumn;
    CheckBox canOverrideCheckBox;
    Label pageLengthLabel;

    Label playLengthLabel;

    Label imprintLabel;

    Label publisherLabel;

    Label royaltyLabel;

    Label productTypeLabel;

    ToolStripDropDownButton optionsMenuButton;

    ToolStripMenuItem fullFormatMenuItem;


    Button browseImageButton;

    PictureBox coverPictureBox;
    TabPage subscriptionTab;

    DataGridView royaltyGrid;

    CheckBox subscriptionCheckBox;
    TextBox pageLengthBox;

    TextBox playLengthBox;

    Label playLabel;

    Label pageNumberLabel;
    CheckBox notForSaleCheckBox;
    TabPage royaltyTab;
    ReportLinkLabel RoyaltyPanel;

    DataGridView royaltyProductsGrid;

    DataGridViewLinkColumn royaltyLinkColumn;

    DataGridViewTextBoxColumn royaltyBookColumn;

    DataGridViewTextBoxColumn royaltyPercentColumn;

    DataGridViewTextBoxColumn royaltyThresholdColumn;

    DataGridViewTextBoxColumn royaltyCurrencyColumn;

    DataGridViewTextBoxColumn royaltyNotesColumn;
    TabPage notesTab;

    TextBox notesEditTextBox;
    TabPage marketingTab;

    TextBox marketingTextBox;
    TabPage imagesTab;
    TabPage salesTab;

    DataGridView componentsGrid;

    Label salesLabel;

    DataGridViewComboBoxColumn componentTitleColumn;

    DataGridViewTextBoxColumn componentLengthColumn;

    ComboBox productCodeTypeCombo;

    LinkLabel browseLinkLabel;

    LinkLabel editRoyaltyLink;

    ToolTip toolTip;

    LinkLabel removeLinkLabel;

    DataGridViewComboBoxColumn subjectColumn;

    DataGridViewTextBoxColumn subjectNameColumn;

    DataGridViewTextBoxColumn subjectCodeColumn;

    DataGridViewTextBoxColumn subjectSchemeColumn;


    DataGridViewTextBoxColumn subjectNoteColumn;

    DataGridViewTextBoxColumn subjectLevelColumn;

    DataGridViewTextBoxColumn subjectWeightColumn;

    LinkLabel editSubjectsLinkLabel;
    LinkLabel editContributorsLinkLabel;

    Panel contributorsPanel;

    LinkLabel deleteContributorLinkLabel;

    ComboBox contributorRoleCombo;

    CheckBox primaryCheckBox;

    CheckBox exportCheckBox;

    CheckBox reviewCheckBox;
    TextBox contributorNameTextBox;

    Label contributorNameLabel;

    Label contributorRoleLabel;

    ComboBox contributorCountryCombo;

    DateTimePicker releaseDatePicker;

    Label releaseDateLabel;
    TabControl extraTabs;

    TabPage pricingTab;

    LinkLabel addPriceLinkLabel;

    LinkLabel removePriceLinkLabel;

    DataGridView pricesGrid;

    DataGridViewComboBoxColumn priceTypeColumn;

    DataGridViewComboBoxColumn priceCurrencyColumn;
    TabPage relatedTab;

    LinkLabel addRelatedLinkLabel;

    DataGridView relatedGrid;

    DataGridViewComboBoxColumn relationTypeColumn;

    DataGridViewTextBoxColumn relatedIsbnColumn;
    TabPage reviewsTab;

    LinkLabel addReviewLinkLabel;

    DataGridView reviewsGrid;

    DataGridViewLinkColumn reviewLinkColumn;

    DataGridViewTextBoxColumn reviewSourceColumn;

    DataGridViewTextBoxColumn reviewAuthorColumn;

    DataGridViewTextBoxColumn reviewDateColumn;

    DataGridViewTextBoxColumn reviewRatingColumn;

    DataGridViewTextBoxColumn reviewTextColumn;
    TabPage awardsTab;

    TextBox awardsTextBox;
    TabPage linksTab;

    TextBox linksTextBox;

    Label linksLabel;

    ComboBox linkTypeCombo;

    Label linkTypeLabel;

    ComboBox linkFormatCombo;

    Label linkFormatLabel;

    TextBox linkUrlTextBox;

    CheckBox linkActiveCheckBox;

    Label linkUrlLabel;

    ComboBox linkSourceCombo;

    Button linkBrowseButton;

    ComboBox publisherCombo;

    Label publisherNameLabel;

    Label imprintNameLabel;

    TextBox imprintTextBox;

    TextBox publisherTextBox;

    Label seriesLabel;

    TextBox seriesTextBox;

    Label seriesNumberLabel;

    Label volumeLabel;

    Label editionStatusLabel;

    ComboBox imprintCombo;

    LinkLabel stockCountLabel;

    Button updateStockButton;

    ComboBox publisherCombo2;

    Label publisherSelectLabel;

    LinkLabel deleteRoyaltyLink;
    TabPage publisherTab;

    LinkLabel moveSubjectDownLink;

    LinkLabel moveSubjectUpLink;

    DataGridView subjectsGrid;

    LookupComboBoxColumn subjectPicker;

    LinkLabel deleteSubjectLink;

    DataGridViewLinkColumn previewLinkColumn;

    LookupComboBoxColumn authorPicker;

    LookupComboBoxColumn royaltyPicker;

    DataGridViewCheckBoxColumn canOverrideColumn;

    DataGridViewTextBoxColumn overridePercentColumn;

    DataGridViewTextBoxColumn publisherCodeColumn;

    DataGridViewTextBoxColumn publisherNoteColumn;

    Label statusLabel;

    public ProductEditorForm()
    {
        InitializeComponent();

        productData = new solvolia();
        this.notifier.AddHandler((object sender) =>
        {
            this.newProductMenuItem.PerformClick();
        }
);
    }

     void UpdateStockCount(solvolia.solvoliaProductInfoRow productRow)
    {
        int soldCount = 0;
        if ((productRow.RowState != System.Data.DataRowState.Added))
        {
            string query = string.Concat(ResourceStrings.ResolveString(-1285553269), productRow.ProductID.ToString());
            soldCount = System.Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(query, 0));
        }

        this.stockCountLabel.Text = string.Concat(ResourceStrings.ResolveString(-1285314842), soldCount.ToString(), ResourceStrings.ResolveString(-1285314708));
    }

     void OpenCoverImage(object sender, EventArgs e)
    {
        System.Drawing.Bitmap image;
        ProductEditor editor = this.GetCurrentItem();
        solvolia.solvoliaImagesRow imageRow = editor.GetCoverImageRow();
        image = editor.GetCoverBitmap();
        string fileName = imageRow.FileName;
        if (System.IO.File.Exists(fileName) || System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(fileName)))
        {
            image.Save(fileName);
        }
        else
        {
            fileName = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), System.IO.Path.GetExtension(fileName));
            image.Save(fileName);
        }

        System.Diagnostics.Process.Start(fileName);
    }

     void OpenContextMenu(object sender, EventArgs e)
    {
        this.OnBrowseCoverMouseUp(sender, new MouseEventArgs(MouseButtons.Right, 0, 0, 0, 0));
    }

     void RefreshSubjectLists()
    {
        bool wasRefreshing = this.isRefreshing;
        this.isRefreshing = true;
        this.productData.GetSubjects().Clear();
        Publishing.clsConnection.FillTableFromQuery(this.productData.GetSubjects(), ResourceStrings.ResolveString(-1285553365));
        List<string> displays = new List<string>();
        List<object> values = new List<object>();

        foreach (solvolia.solvoliaSubjectsRow subject in this.productData.GetSubjects())
        {
            values.Add(subject);
            displays.Add(subject.Description);
        }

        displays.Add(ResourceStrings.ResolveString(-1285553410));
        values.Add(-1);
        this.subjectPicker.SetItemValues(values.ToArray());
        this.subjectPicker.SetItemDisplays(displays.ToArray());
        this.subjectPicker.Items.Clear();
        this.subjectPicker.Items.AddRange(displays.ToArray());
        if ((this.subjectEditCombo != null))
        {
            this.subjectEditCombo.Items.Clear();
            this.subjectEditCombo.Items.AddRange(displays.ToArray());
        }

        this.isRefreshing = wasRefreshing;
    }

     void LoadOnixCodeLists()
    {
        this.mediaCodeColumn.Items.Clear();
        foreach (solvolia.ONIX_CodeRow code in this.OnixCodes.ByCodeList17.Values)
            this.mediaCodeColumn.Items.Add(code.CodeDescription);
        this.mediaTypeCombo.Items.Clear();
        foreach (solvolia.ONIX_CodeRow mediaCode in this.OnixCodes.ByCodeList7.Values)
            this.mediaTypeCombo.Items.Add(mediaCode.CodeDescription);
        this.ebookTypeCombo.Items.Clear();
        foreach (solvolia.ONIX_CodeRow ebookCode in this.OnixCodes.ByCodeList10.Values)
            this.ebookTypeCombo.Items.Add(ebookCode.CodeDescription);

        this.editionCombo.Items.Clear();
        foreach (solvolia.ONIX_CodeRow editionCode in this.OnixCodes.ByCodeList21.Values)
            this.editionCombo.Items.Add(editionCode.CodeDescription);
    }

     bool TryGetRoyaltyDescriptions(int productId, out string descriptions)
    {
        descriptions = string.Empty;
        ProductEditor editor = this.GetCurrentItem();
        bool found = false;
        if ((editor.product.RowState != DataRowState.Added))
        {
            solvolia.RoyaltyTable royalties = new solvolia.RoyaltyTable();
            string query = ResourceStrings.ResolveString(-1285553456) + productId.ToString() + ResourceStrings.ResolveString(-1285306572) + editor.product.ProductID.ToString();
            Publishing.clsConnection.FillTableFromQuery(royalties, query);
            if (royalties.Rows.Count > 0)
            {
                descriptions = ResourceStrings.ResolveString(-1285553497);
                foreach (solvolia.solvoliaRoyaltyRow royalty in royalties)
                    descriptions += royalty.Description + ResourceStrings.ResolveString(-1285315896);
                descriptions = descriptions.TrimEnd(',');
                royalties.Dispose();
                found = true;
            }
        }

        return found;
    }

     void ReloadProductData()
    {
        if (!this.Visible)
            return;
        this.isRefreshing = true;
        this.ReloadProductData2();
        this.LoadProductInfoTitles();
        this.LoadContactLists();
        this.LoadWarehouseComboItems(-1);
        this.LoadProductTypes(-1);
        this.LoadContactComboItems(-1);
        this.LoadProductGrid();
        int selectedIndex = this.productCodeTypeCombo.SelectedIndex;
        string codeName;
        if ((selectedIndex == -1))
        {
            codeName = RegistryHelper.GetRegistryValueOrDefault(ResourceStrings.ResolveString(-1285382896), ResourceStrings.ResolveString(-1285352267)).ToString();
        }
        else
        {
            codeName = this.productCodeTypeCombo.Items[selectedIndex].ToString();
        }

        this.productCodeTypeCombo.Items.Clear();
        foreach (solvolia.solvoliaProductCodesRow codeRow in this.productData.GetProductCodes())
            this.productCodeTypeCombo.Items.Add(codeRow.Description);
        this.productCodeTypeCombo.SelectedIndex = Math.Max(0, this.productCodeTypeCombo.Items.IndexOf(codeName));
        this.ShowSelectedProduct();
        if ((this.ProductGrid.Rows.Count > 0))
            this.ProductGrid.CurrentCell = this.ProductGrid[0, 0];
        this.saveChangesButton.Enabled = false;
        this.ExitEditMode();
        this.isRefreshing = false;
        this.ShowSelectedProduct();
    }

     void UpdateGridRowValues(int rowIndex)
    {
        object tag = this.ProductGrid.Rows[rowIndex].Tag;
        solvolia.solvoliaProductInfoRow productRow;
        if ((tag is ProductEditor))
        {
            productRow = ((ProductEditor)(tag)).product;
        }
        else
        {
            productRow = ((solvolia.solvoliaProductInfoRow)(tag));
        }

        DataGridViewCell cell;
        cell = this.ProductGrid[this.gridIsbnColumn.Index, rowIndex];
        cell.Value = productRow.ISBN;
        cell = this.ProductGrid[this.gridTitleColumn.Index, rowIndex];
        cell.Value = productRow.Title;
    }

     void LoadProductTypes(int productTypeId)
    {
        int selectedIndex = -1;
        this.productTypeEditCombo.Items.Clear();
        this.ProductTypeFilter.Items.Clear();
        this.ProductTypeFilter.Items.Add(ResourceStrings.ResolveString(-1285553588));
        int itemIndex;
        foreach (solvolia.solvoliaProductTypesRow productType in this.productData.GetProductTypes())
        {
            itemIndex = this.productTypeEditCombo.Items.Add(productType.Description);
            this.ProductTypeFilter.Items.Add(productType.Description);
            if (productType.ProductTypeID == productTypeId)
                selectedIndex = itemIndex;
        }

        this.productTypeEditCombo.Items.Add(ResourceStrings.ResolveString(-1285553628));
        this.productTypeEditCombo.SelectedIndex = selectedIndex;
    }

     void LoadProductGrid()
    {
        this.ProductGrid.Rows.Clear();
        DataGridViewRow[] rows = new DataGridViewRow[productData.GetProductInfo().Rows.Count];
        solvolia.solvoliaProductInfoRow productRow;
        for (int index = 0, loopTo = productData.GetProductInfo().Rows.Count - 1; index <= loopTo; index++)
        {
            productRow = productData.GetProductInfo().GetRow(index);

            rows[index] = new DataGridViewRow();
            rows[index].Tag = productRow;
            rows[index].CreateCells(ProductGrid);
            rows[index].Cells[0].Value = productRow.ISBN;
            rows[index].Cells[1].Value = productRow.Title;
        }

        this.ProductGrid.Rows.AddRange(rows);
        this.UpdateRecordCountLabel();
    }

     ProductEditor GetCurrentItem()
    {
        ProductEditor editor;
        if ((this.ProductGrid.CurrentCell != null))
        {
            solvolia.solvoliaProductInfoRow productRow;
            object tag = this.ProductGrid.Rows[this.ProductGrid.CurrentCell.RowIndex].Tag;
            if ((tag is ProductEditor))
            {
                editor = ((ProductEditor)(tag));
            }
            else
            {
                productRow = ((solvolia.solvoliaProductInfoRow)(tag));
                editor = new ProductEditor(productRow.ProductID);
                this.ProductGrid.Rows[this.ProductGrid.CurrentCell.RowIndex].Tag = editor;
            }
        }
        else
        {
            editor = null;
        }

        return editor;
    }

     solvolia.solvoliaProductInfoRow GetCurrentProductRow()
    {
        ProductEditor editor = this.GetCurrentItem();
        if ((editor == null))
            return null;
        return editor.product;
    }

     void ShowSelectedProduct()
    {
        if (!this.isRefreshing)
        {
            this.isRefreshing = true;
            solvolia.solvoliaProductInfoRow productRow;
            solvolia.solvoliaWarehouseListRow warehouse;
            bool hasProduct;
            int typeIndex;
            ProductEditor editor = this.GetCurrentItem();
            if ((editor == null))
            {
                productRow = null;
            }
            else
            {
                productRow = editor.product;
            }

            hasProduct = !(productRow == null);
            this.detailsTabs.Visible = hasProduct;
            this.detailsTabs.Enabled = hasProduct;
            this.placeholderPanel.Visible = !hasProduct;
            if ((productRow != null))
            {
                string.Concat(ResourceStrings.ResolveString(-1285553661), productRow.ProductID.ToString());
                this.saveButton.Enabled = true;
                int rowIndex = this.ProductGrid.CurrentCell.RowIndex;
                this.ProductGrid[this.gridIsbnColumn.Index, rowIndex].Value = productRow.ISBN;
                this.ProductGrid[this.gridTitleColumn.Index, rowIndex].Value = productRow.Title;
                this.productCodeTypeCombo.SelectedItem = productRow.ProductCodeName;
                this.titleTextBox.Text = productRow.Title;
                this.retailPriceTextBox.Text = UiHelper.FormatCurrency(productRow.RetailPrice, true);
                int available = ProductEditor.GetAvailableQuantity(productRow.ProductID, editor.dataSet.GetWarehouseInventory());

                this.quantityTextBox.Text = UiHelper.FormatNumber(available, false);
                this.availableTextBox.Text = this.quantityTextBox.Text;
                this.notesTextBox.Text = productRow.Notes;
                this.descriptionTextBox.Text = editor.product.Description;
                this.weightTypeCombo.SelectedIndex = productRow.WeightType - 1;
                this.productHeightTextBox.Text = UiHelper.FormatNumber(editor.product.ProductHeight, false);
                this.productLengthTextBox.Text = UiHelper.FormatNumber(editor.product.ProductLength, false);
                this.productWidthTextBox.Text = UiHelper.FormatNumber(editor.product.ProductWidth, false);
                this.cartonHeightTextBox.Text = UiHelper.FormatNumber(editor.product.CartonHeight, false);
                this.cartonLengthTextBox.Text = UiHelper.FormatNumber(editor.product.CartonLength, false);
                this.cartonWidthTextBox.Text = UiHelper.FormatNumber(editor.product.CartonWidth, false);
                this.productsPerCartonTextBox.Text = UiHelper.FormatNumber(editor.product.ProductsPerCarton, false);
                this.playLengthBox.Enabled = !editor.product.HasComponents;
                this.playLengthBox.Text = editor.product.PlayLength;
                this.pageLengthBox.Text = editor.product.PageLength == -1 ? string.Empty : UiHelper.FormatNumber(editor.product.PageLength, false);
                if ((productRow.WeightType == 1))
                {
                    this.DisplayWeightFields();
                    this.weightPanel.Visible = false;
                    this.weightContainerPanel.Visible = true;
                }
                else
                {
                    this.weightTextBox.Text = UiHelper.FormatNumber(productRow.Weight, false);
                    this.weightPanel.Location = this.weightContainerPanel.Location;
                    this.weightContainerPanel.Visible = false;
                    this.weightPanel.Visible = true;
                }

                this.inactiveCheckBox.Checked = productRow.InActive;
                this.canOverrideCheckBox.Checked = productRow.CanOverride;
                this.subscriptionCheckBox.Checked = productRow.Subscription;
                this.notForSaleCheckBox.Checked = productRow.NotIndividuallyForSale;
                this.LoadComponentRows();
                warehouse = this.productData.GetWarehouseList().FindByWarehouseNameID(productRow.DefaultWarehouseNameID);
                if ((warehouse != null))
                {
                    foreach (ListItem item in this.warehouseCombo.Items)
                    {
                        if ((warehouse.WarehouseNameID == ((solvolia.solvoliaWarehouseListRow)(item.Value)).WarehouseNameID))
                        {
                            this.warehouseCombo.SelectedItem = item;
                            break;
                        }
                    }
                }
                else
                {
                    this.warehouseCombo.SelectedIndex = -1;
                }

                this.LoadPublisherContactItems(editor.product.ImprintID);
                if ((productRow.PublisherID == -1))
                {
                    this.publisherCombo2.SelectedIndex = 0;
                }
                else
                {
                    this.publisherCombo2.SelectedIndex = this.publisherTable.Rows.IndexOf(this.publisherTable.FindByContactsId(productRow.PublisherID));
                }

                solvolia.solvoliaProductTypesRow productType;
                productType = this.productData.GetProductTypes().FindByProductTypeID(productRow.ProductTypeID);
                if ((productType != null))
                {
                    typeIndex = 0;
                    foreach (solvolia.solvoliaProductTypesRow typeRow in this.productData.GetProductTypes())
                    {
                        if ((typeRow.ProductTypeID == productType.ProductTypeID))
                        {
                            this.productTypeEditCombo.SelectedIndex = typeIndex;
                            break;
                        }

                       typeIndex = typeIndex + 1;
                    }
                }
                else
                {
                    this.productTypeEditCombo.SelectedIndex = -1;
                }

                this.LoadProductContacts();
                this.ShowPreviewImage(editor.GetCoverBitmap());
                this.RefreshIsbnList();
                this.isbnTextBox.Text = productRow.ISBN;
                this.titleEditTextBox.Text = productRow.Title;
                this.subtitleTextBox.Text = productRow.SubTitle;
                if (editor.product.OnixMediaType.Equals(string.Empty))
                {
                    this.mediaTypeCombo.SelectedIndex = -1;
                }
                else
                {
                    this.mediaTypeCombo.SelectedItem = this.OnixCodes.ByCodeList7[editor.product.OnixMediaType].CodeDescription;
                }

                this.ebookTypeCombo.Enabled = editor.product.OnixMediaType == ResourceStrings.ResolveString(-1285550632);
                if (editor.product.OnixEBookType.Equals(string.Empty))
                {
                    this.ebookTypeCombo.SelectedIndex = -1;
                }
                else
                {
                    this.ebookTypeCombo.SelectedItem = this.OnixCodes.ByCodeList10[editor.product.OnixEBookType].CodeDescription;
                }

                this.publicationDatePicker.Value = editor.product.PublicationDate;
                if (editor.product.OnixEdition.Equals(string.Empty) || !this.OnixCodes.ByCodeList21.ContainsKey(editor.product.OnixEdition))
                {
                    this.editionCombo.SelectedIndex = -1;
                }
                else
                {
                    this.editionCombo.SelectedItem = this.OnixCodes.ByCodeList21[editor.product.OnixEdition].CodeDescription;
                }
                this.editionNumberTextBox.Text = editor.product.EditionNumber;
                this.LoadWarehouseInventory();

                available = ProductEditor.GetAvailableQuantity(productRow.ProductID, editor.dataSet.GetWarehouseInventory());
                this.availableTextBox.Text = UiHelper.FormatNumber(available, false);
                this.RefreshWarehouseColumn(-1);
                this.RebuildCostColumns();
                this.InventoryChangesGrid.Rows.Clear();
                this.InventoryChangesGrid.AllowUserToAddRows = true;
                this.InventoryChangesGrid.AllowUserToDeleteRows = productData.GetPublisherInfo().GetPublisherInfoRow(0).AllowDeletions;
                int newRowIndex;
                foreach (solvolia.solvoliaInventoryChangesRow change in editor.dataSet.GetInventoryChanges())
                {
                    if ((!UiHelper.IsRowDeleted(change) && change.ProductID == productRow.ProductID && change.OrderID == -1 && change.ReturnID == -1))
                    {
                        newRowIndex = this.InventoryChangesGrid.Rows.Add();
                        this.InventoryChangesGrid.Rows[newRowIndex].Tag = change;
                        this.FillInventoryChangeRow(newRowIndex);
                    }
                }

                this.LoadRoyaltyGrid();
                this.LoadSubjectRows();
                this.DetailsPanel.Visible = true;
                this.stockCountLabel.Visible = true;
                this.UpdateStockCount(productRow);
            }
            else
            {
                this.DetailsPanel.Visible = false;
                this.stockCountLabel.Visible = false;
                this.saveButton.Enabled = false;
                this.notifier.SetCaption(ResourceStrings.ResolveString(-1285312653), ResourceStrings.ResolveString(-1285550649));
                this.placeholderPanel.Top = 0;
                this.placeholderPanel.Left = 12;
                this.placeholderPanel.Width = this.detailsTabs.Width - this.placeholderPanel.Left;
                this.placeholderPanel.Height = this.detailsTabs.Height;
                this.placeholderPanel.SendToBack();
            }

            this.isRefreshing = false;
        }
    }

     void LoadRoyaltyGrid()
    {
        solvolia.solvoliaRoyaltyRow royalty;
        ProductEditor editor = this.GetCurrentItem();
        int rowCount = editor.GetRoyalties().Count + editor.GetRoyaltyProducts().Count;
        int extraRow = 0;
        if (this.GetCurrentItem().GetContacts().Count > 0)
        {
            string query = ResourceStrings.ResolveString(-1285550829);

            if ((System.Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(query, 0)) == 0))
            {
                extraRow = 0;
            }
            else
            {
                extraRow = 1;
            }
        }

        rowCount = rowCount + extraRow;
        this.royaltyGrid.AllowUserToAddRows = extraRow > 0;
        if ((this.royaltyGrid.Rows.Count != rowCount))
        {
            if ((this.royaltyGrid.Rows.Count < rowCount))
            {
                this.royaltyGrid.Rows.Add(rowCount - this.royaltyGrid.Rows.Count);
            }
            else
            {
                do
                {
                    this.royaltyGrid.Rows.RemoveAt(0);
                }
                while ((this.royaltyGrid.Rows.Count > rowCount));
            }
        }

        solvolia.solvoliaRoyaltyProductsRow royaltyProduct;
        royaltyProduct = null;
        for (int rowIndex = 0, loopTo = rowCount - extraRow - 1; rowIndex <= loopTo; rowIndex++)
        {
            if ((rowIndex < editor.GetRoyalties().Count))
            {
                royalty = editor.GetRoyalties()[rowIndex];
                this.royaltyGrid.Rows[rowIndex].Tag = royalty;
            }
            else
            {
                royaltyProduct = editor.GetRoyaltyProducts()[rowIndex - editor.GetRoyalties().Count];
                this.royaltyGrid.Rows[rowIndex].Tag = royaltyProduct;
            }

            this.FillRoyaltyRowCells(rowIndex);
        }
    }
}
