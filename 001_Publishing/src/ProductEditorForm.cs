/*
 * Fills and refreshes the product editor's grids and combo boxes from the shared `productData` set
 * and the current editor's `dataSet`, builds the product search query, and controls edit mode and
 * saving. Each grid row keeps its typed data row in `Tag`, and the `Fill...Row` methods rebuild
 * that row's cells and read-only flags from it. The `Load...` methods clear a grid or list and
 * call the matching fill method for each row they add. The `isRefreshing` flag marks programmatic
 * updates so that validation and selection handlers and `EnterEditMode` ignore them. `sortOrder`
 * caches a per-change detail count from the database and is cleared after each successful save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Publishing;

public sealed partial class ProductEditorForm : Form
{
    /// <summary>
    /// Rebuilds every cell of one royalty grid row from its `Tag`, which must be either a royalty
    /// row (a header row) or a royalty product row. A product row finds its royalty through
    /// `RoyaltyID`; `royalty` stays null when that id has no match, for example while the id is
    /// still -1. Header rows are mostly read-only, and product rows are editable where the user
    /// picks an author, a royalty or an override.
    /// </summary>
    private void FillRoyaltyRowCells(int rowIndex) {
        bool isProductRow = false;
        DataGridViewCell cell;
        double value;
        ProductEditor editor = GetCurrentItem();
        PublishingDataSet.solvoliaRoyaltyRow royalty;
        PublishingDataSet.solvoliaRoyaltyProductsRow royaltyProduct = null;
        int royaltyId;
        object tag = royaltyGrid.Rows[rowIndex].Tag;
        // Any `Tag` other than these two row types reaches the else branch, where `as` gives null.
        if (tag is PublishingDataSet.solvoliaRoyaltyRow) {
            isProductRow = false;
            royalty = (PublishingDataSet.solvoliaRoyaltyRow)tag;
        }
        else {
            isProductRow = true;
            royaltyProduct = tag as PublishingDataSet.solvoliaRoyaltyProductsRow;
            royaltyId = royaltyProduct.RoyaltyID;
            royalty = productData.GetRoyalty().FindByRoyaltyID(royaltyId);
        }
        // Only header rows get the preview text and an editable cell; product rows stay blank and
        // locked.
        cell = royaltyGrid[previewLinkColumn.Index, rowIndex];
        if (isProductRow) {
            cell.Value = string.Empty;
            UiHelper.SetCellReadOnly(cell, true);
        }
        else {
            cell.Value = ResourceStrings.ResolveString(-1285550889);
            UiHelper.SetCellReadOnly(cell, false);
        }
        cell = royaltyGrid[authorPicker.Index, rowIndex];
        if (isProductRow) {
            // An `AuthorID` of -1 marks a product row whose author has not been chosen yet, so the
            // cell is left blank.
            if (royaltyProduct.AuthorID == -1) {
                cell.Value = string.Empty;
            }
            else {
                cell.Value = productData.GetContacts().FindByContactsId(royaltyProduct.AuthorID).Name;
            }
            UiHelper.SetCellReadOnly(cell, false);
        }
        else {
            // Header rows read the author from the editor's own data set, while product rows read
            // it from `productData`.
            cell.Value = editor.dataSet.GetContacts().FindByContactsId(royalty.AuthorID).Name;
            UiHelper.SetCellReadOnly(cell, true);
        }
        cell = royaltyGrid[publisherCodeColumn.Index, rowIndex];
        // This scalar needs both rows. Header rows always have `royaltyProduct` null, so they show
        // 0 without querying.
        if (royalty == null || royaltyProduct == null) {
            cell.Value = 0;
        }
        else {
            // The royalty, author, product and row ids are spliced between resolved text
            // fragments, and 0 is passed as the fallback value.
            value = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(
                ResourceStrings.ResolveString(-1285550884) +
                royalty.RoyaltyID.ToString() +
                ResourceStrings.ResolveString(-1285315237) +
                royaltyProduct.AuthorID.ToString() +
                ResourceStrings.ResolveString(-1285306572) +
                royaltyProduct.ProductID.ToString() +
                ResourceStrings.ResolveString(-1285550969) +
                royaltyProduct.ID.ToString(), 0));
            cell.Value = UiHelper.FormatNumber(value, true);
        }
        UiHelper.SetCellReadOnly(cell, true);
        cell = royaltyGrid[canOverrideColumn.Index, rowIndex];
        if (tag is PublishingDataSet.solvoliaRoyaltyProductsRow) {
            cell.Value = royaltyProduct.CanOverride;
            UiHelper.SetCellReadOnly(cell, false);
        }
        else {
            cell.Value = false;
            UiHelper.SetCellReadOnly(cell, true);
        }
        // Calculation methods 2 and 3 show fixed resolved text. Any other method shows a
        // percentage: a product row with `CanOverride` shows its own `OverridePercent` and is the
        // only editable case, and everything else shows the royalty's `CalculationPercent`. For
        // example, method 1 with `CanOverride` true shows the override and can be edited, while
        // the same row with `CanOverride` false shows the royalty's percent and is locked.
        cell = royaltyGrid[overridePercentColumn.Index, rowIndex];
        bool readOnly = true;
        if (royalty != null) {
            if (royalty.CalculationMethod == 2) {
                cell.Value = ResourceStrings.ResolveString(-1285314617);
            }
            else
                if (royalty.CalculationMethod == 3) {
                cell.Value = ResourceStrings.ResolveString(-1285314635);
            }
            else
                if (tag is PublishingDataSet.solvoliaRoyaltyProductsRow && royaltyProduct.CanOverride) {
                cell.Value = UiHelper.FormatPercent(royaltyProduct.OverridePercent, true);
                readOnly = false;
            }
            else {
                cell.Value = UiHelper.FormatPercent(royalty.CalculationPercent, true);
                readOnly = true;
            }
        }
        else {
            // With no royalty found, the cell shows resolved text and cannot be edited.
            readOnly = true;
            cell.Value = ResourceStrings.ResolveString(-1285312506);
        }
        UiHelper.SetCellReadOnly(cell, readOnly);
        cell = royaltyGrid[publisherNoteColumn.Index, rowIndex];
        if (royalty != null) {
            if (tag is PublishingDataSet.solvoliaRoyaltyProductsRow) {
                // Product rows query a per-product figure by the same four ids, with a different
                // resolved fragment before the last id.
                value = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(
                    ResourceStrings.ResolveString(-1285550995) +
                    royalty.RoyaltyID.ToString() +
                    ResourceStrings.ResolveString(-1285315237) +
                    royaltyProduct.AuthorID.ToString() +
                    ResourceStrings.ResolveString(-1285306572) +
                    royaltyProduct.ProductID.ToString() +
                    ResourceStrings.ResolveString(-1285551082) +
                    royaltyProduct.ID.ToString(), 0));
                cell.Value = UiHelper.FormatNumber(value, false);
            }
            else {
                // Header rows take their figure from `RoyaltyForm.GetStoredVolume` instead of
                // querying here.
                cell.Value = UiHelper.FormatNumber(RoyaltyForm.GetStoredVolume(royalty.RoyaltyID), false);
            }
        }
        else {
            cell.Value = ResourceStrings.ResolveString(-1285312506);
        }
        UiHelper.SetCellReadOnly(cell, true);
        cell = royaltyGrid[royaltyPicker.Index, rowIndex];
        if (royalty == null) {
            cell.Value = string.Empty;
        }
        else {
            cell.Value = royalty.Description;
        }
        // Only product rows let the user choose a royalty, and header rows keep their description
        // locked.
        if (tag is PublishingDataSet.solvoliaRoyaltyProductsRow) {
            UiHelper.SetCellReadOnly(cell, false);
        }
        else {
            UiHelper.SetCellReadOnly(cell, true);
        }
    }
    /// <summary>
    /// Shows a warehouse inventory row as its warehouse name and quantity, both read-only. The
    /// warehouse is looked up through the row's `WarehouseNameID`.
    /// </summary>
    private void FillWarehouseInventoryRow(int rowIndex) {
        PublishingDataSet.solvoliaWarehouseInventoryRow inventory = (PublishingDataSet.solvoliaWarehouseInventoryRow)InventoryGrid.Rows[rowIndex].Tag;
        DataGridViewCell cell = InventoryGrid[royaltyNameColumn.Index, rowIndex];
        cell.Value = productData.GetWarehouseList().FindByWarehouseNameID(inventory.WarehouseNameID).WarehouseName;
        UiHelper.SetCellReadOnly(cell, true);
        cell = InventoryGrid[royaltyTotalColumn.Index, rowIndex];
        bool isNonStocking = productData.GetWarehouseList().FindByWarehouseNameID(inventory.WarehouseNameID).IsNonStocking;
        // A non-stocking warehouse shows fixed resolved text in place of its quantity.
        if (isNonStocking) {
            cell.Value = ResourceStrings.ResolveString(-1285327044);
        }
        else {
            cell.Value = UiHelper.FormatNumber(inventory.Quantity, false);
        }
        UiHelper.SetCellReadOnly(cell, true);
    }
    /// <summary>
    /// Rebuilds the inventory grid from the editor's data set and skips deleted rows, because
    /// reading fields of a deleted `DataRow` throws.
    /// </summary>
    private void LoadWarehouseInventory() {
        ProductEditor editor = GetCurrentItem();
        InventoryGrid.Rows.Clear();
        foreach (PublishingDataSet.solvoliaWarehouseInventoryRow inventory in editor.dataSet.GetWarehouseInventory()) {
            if (!UiHelper.IsRowDeleted(inventory)) {
                int rowIndex = InventoryGrid.Rows.Add();
                InventoryGrid.Rows[rowIndex].Tag = inventory;
                FillWarehouseInventoryRow(rowIndex);
            }
        }
    }
    /// <summary>
    /// Rebuilds one inventory change row. If the change already has cost detail records, every cell
    /// that is not being edited is locked, except the warehouse cell, which stays editable. Columns
    /// not matched by name are treated as cost columns and show the cost of the matching detail
    /// row.
    /// </summary>
    private void FillInventoryChangeRow(int rowIndex) {
        PublishingDataSet.solvoliaInventoryChangesRow change = (PublishingDataSet.solvoliaInventoryChangesRow)InventoryChangesGrid.Rows[rowIndex].Tag;
        bool hasDetails;
        string sql;
        int detailCount;
        ProductEditor editor = GetCurrentItem();
        // A newly added change has no saved record yet, so its detail count is 0 without querying.
        // Saved changes query once and keep the count in `sortOrder`, keyed by
        // `InventoryChangeID`, until a save clears the cache.
        if (change.RowState != DataRowState.Added) {
            if (!sortOrder.ContainsKey(change.InventoryChangeID)) {
                sql = ResourceStrings.ResolveString(-1285550109) + change.InventoryChangeID.ToString();
                detailCount = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrNull(sql));
                sortOrder.Add(change.InventoryChangeID, detailCount);
            }
            detailCount = sortOrder[change.InventoryChangeID];
        }
        else {
            detailCount = 0;
        }
        hasDetails = detailCount > 0;
        // Read-only is first set from `hasDetails` for every cell, and individual columns then
        // override it below, so the order of these steps matters.
        foreach (DataGridViewCell cell in InventoryChangesGrid.Rows[rowIndex].Cells) {
            if (!cell.IsInEditMode) {
                UiHelper.SetCellReadOnly(cell, hasDetails);
            }
            if (cell.ColumnIndex == codeColumn.Index) {
                cell.Value = change.ChangeDate.ToShortDateString();
            }
            else
                if (cell.ColumnIndex == statusColumn.Index) {
                cell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                cell.Value = productData.GetWarehouseList().FindByWarehouseNameID(change.WarehouseNameID).WarehouseName;
                // The warehouse cell is reopened after the blanket lock, so the warehouse can
                // change even when details exist.
                if (!cell.IsInEditMode) {
                    UiHelper.SetCellReadOnly(cell, false);
                }
            }
            else
                    if (cell.ColumnIndex == titleColumn.Index) {
                bool isNonStocking = productData.GetWarehouseList().FindByWarehouseNameID(change.WarehouseNameID).IsNonStocking;
                if (!isNonStocking) {
                    cell.Value = change.Quantity;
                }
                else {
                    cell.Value = ResourceStrings.ResolveString(-1285327044);
                }
                // Without details, a quantity cell for a non-stocking warehouse is locked because
                // it shows text, not a number. With details it is already locked.
                if (!hasDetails) {
                    if (isNonStocking && !cell.IsInEditMode) {
                        UiHelper.SetCellReadOnly(cell, true);
                    }
                }
            }
            else
                        if (cell.ColumnIndex == priceColumn.Index) {
                cell.Value = UiHelper.FormatCurrency(change.ProductCost, true);
            }
            else
                            if (cell.ColumnIndex == typeColumn.Index) {
                cell.Value = UiHelper.FormatCurrency(change.ProductCostPerUnit, true);
                UiHelper.SetCellReadOnly(cell, true);
            }
            else
                                if (cell.ColumnIndex == dateColumn.Index) {
                cell.Value = UiHelper.FormatCurrency(change.TotalCosts, true);
                UiHelper.SetCellReadOnly(cell, true);
            }
            else
                                    if (cell.ColumnIndex == linkColumn.Index) {
                cell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                if (change.Notes.Length > 0) {
                    cell.Value = ResourceStrings.ResolveString(-1285334582);
                }
                else {
                    cell.Value = ResourceStrings.ResolveString(-1285334566);
                }
            }
            else {
                // This branch relies on every remaining column carrying an `InventoryCostsRow` in
                // its `Tag`, which `RebuildCostColumns` sets.
                PublishingDataSet.solvoliaInventoryCostsRow cost = (PublishingDataSet.solvoliaInventoryCostsRow)InventoryChangesGrid.Columns[cell.ColumnIndex].Tag;
                PublishingDataSet.solvoliaInventoryChangesRow costChange = (PublishingDataSet.solvoliaInventoryChangesRow)InventoryChangesGrid.Rows[rowIndex].Tag;
                PublishingDataSet.solvoliaInventoryCostDetailRow detail;
                // `cell.Tag` caches the detail row found for this change and cost. When no detail
                // exists, null is stored back, so the `Select` runs again on the next fill.
                if (cell.Tag == null) {
                    editor = GetCurrentItem();
                    sql = ResourceStrings.ResolveString(-1285550179) +
                        costChange.InventoryChangeID.ToString() +
                        ResourceStrings.ResolveString(-1285550214) +
                        ResourceStrings.ResolveString(-1285550234) +
                        cost.InventoryCostID.ToString();
                    DataRow[] found = editor.dataSet.GetInventoryCostDetail().Select(sql);
                    if (found.Length > 0) {
                        detail = (PublishingDataSet.solvoliaInventoryCostDetailRow)found[0];
                    }
                    else {
                        detail = null;
                    }
                }
                else {
                    detail = (PublishingDataSet.solvoliaInventoryCostDetailRow)cell.Tag;
                }
                double amount;
                // A missing detail row shows as a cost of 0.0.
                if (detail == null) {
                    amount = 0.0;
                }
                else {
                    amount = detail.Cost;
                }
                cell.Tag = detail;
                cell.Value = UiHelper.FormatCurrency(amount, true);
            }
            // A cell in edit mode displays the editing control's text, not `cell.Value`, so the
            // control is updated to show the new value.
            if (cell.IsInEditMode) {
                InventoryChangesGrid.EditingControl.Text = cell.Value.ToString();
            }
        }
    }
    /// <summary>
    /// Replaces the per-cost columns of the inventory change grid. Any column with a non-null `Tag`
    /// counts as a cost column and is removed, so designer columns must keep `Tag` null. Each new
    /// column is inserted at `Count - 3`, which keeps the last three columns at the end and the
    /// cost order unchanged. For example, with 10 fixed columns the first cost column goes in at
    /// index 7; the count becomes 11, so the next goes in at 8, just after the first.
    /// </summary>
    private void RebuildCostColumns() {
        List<DataGridViewColumn> costColumns = new List<DataGridViewColumn>();
        foreach (DataGridViewColumn column in InventoryChangesGrid.Columns) {
            if (column.Tag != null) {
                costColumns.Add(column);
            }
        }
        while (costColumns.Count > 0) {
            InventoryChangesGrid.Columns.Remove(costColumns[0]);
            costColumns.RemoveAt(0);
        }
        foreach (PublishingDataSet.solvoliaInventoryCostsRow cost in productData.GetInventoryCosts()) {
            DataGridViewTextBoxColumn costColumn = new DataGridViewTextBoxColumn();
            costColumn.HeaderText = cost.Description;
            costColumn.Tag = cost;
            InventoryChangesGrid.Columns.Insert(InventoryChangesGrid.Columns.Count - 3, costColumn);
        }
    }
    private void OnNoOpEventA(object sender, object e) {
    }
    /// <summary>
    /// Shows a scaled copy of the image and shrinks it to fit the picture box while keeping its
    /// aspect ratio. Images smaller than the box are not enlarged, and null hides the box. For
    /// example, a 400x600 image in a 200x300 box becomes 200x300. An 800x200 image fits in height,
    /// then its width is capped at 200 and its height becomes 200*200/800 = 50.
    /// </summary>
    private void ShowPreviewImage(System.Drawing.Bitmap image) {
        if (image != null) {
            coverPictureBox.Visible = true;
            float height = image.Height;
            float width = image.Width;
            // `height` is a float, so these divisions are not integer divisions. Height is fitted
            // first, and the width check then works on the already reduced size.
            if (coverPictureBox.Height < height) {
                width *= coverPictureBox.Height / height;
                height = coverPictureBox.Height;
            }
            if (coverPictureBox.Width < width) {
                height *= coverPictureBox.Width / width;
                width = coverPictureBox.Width;
            }
            coverPictureBox.Image = new System.Drawing.Bitmap(image, new System.Drawing.Size(Convert.ToInt32(width), Convert.ToInt32(height)));
            coverPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            coverPictureBox.BringToFront();
        }
        else {
            coverPictureBox.Visible = false;
        }
    }
    /// <summary>
    /// Lists only the contact rows that belong to the current product and are not deleted.
    /// </summary>
    private void LoadProductContacts() {
        ProductEditor editor = GetCurrentItem();
        PublishingDataSet.solvoliaProductInfoRow solvoliaProductInfoRow = GetCurrentProductRow();
        contactsGrid.Rows.Clear();
        foreach (PublishingDataSet.solvoliaProductContactRow productContact in editor.dataSet.GetProductContact()) {
            if (productContact.RowState != DataRowState.Deleted && productContact.ProductID == solvoliaProductInfoRow.ProductID) {
                int rowIndex = contactsGrid.Rows.Add();
                contactsGrid.Rows[rowIndex].Tag = productContact;
                FillProductContactRow(rowIndex);
            }
        }
    }
    /// <summary>
    /// Fills the contact name combo (column 0) and the role combo (column 1) of one contact row.
    /// </summary>
    private void FillProductContactRow(int rowIndex) {
        string sql;
        PublishingDataSet.solvoliaProductContactRow productContact = (PublishingDataSet.solvoliaProductContactRow)contactsGrid.Rows[rowIndex].Tag;
        string contactName;
        DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)contactsGrid[0, rowIndex];
        // A cell being edited is left alone so the user's pick is not overwritten. A newly added
        // row that already has a value also keeps it, and the name is fetched only for saved rows
        // or empty cells.
        if (!cell.IsInEditMode) {
            if (cell.Value == null || productContact.RowState != DataRowState.Added) {
                // A `ContactID` of -1 means no contact has been chosen yet, so the name stays
                // blank.
                if (productContact.ContactID == -1) {
                    contactName = string.Empty;
                }
                else {
                    sql = ResourceStrings.ResolveString(-1285550243) + productContact.ContactID.ToString();
                    contactName = DatabaseHelper.ExecuteScalarOrNull(sql).ToString();
                }
                cell.Value = contactName;
            }
        }
        cell = (DataGridViewComboBoxCell)contactsGrid[1, rowIndex];
        // Role codes are mapped through `OnixCodes.ByCodeList17`. An empty code or a code not in
        // that list shows blank.
        if (productContact.ONIXRoleCode.Length > 0 && OnixCodes.ByCodeList17.ContainsKey(productContact.ONIXRoleCode)) {
            cell.Value = OnixCodes.ByCodeList17[productContact.ONIXRoleCode].CodeDescription;
        }
        else {
            cell.Value = string.Empty;
        }
    }
    /// <summary>
    /// Reloads the contacts table and fills the contact column and author picker with names in
    /// table order. `OnContactSelectionChanged` relies on this order, because it maps a combo index
    /// straight back to a contacts row.
    /// </summary>
    private void LoadContactLists() {
        contactsGrid.Rows.Clear();
        imprintColumn.Items.Clear();
        productData.GetContacts().Clear();
        string selectSql = ResourceStrings.ResolveString(-1285550313);
        Publishing.clsConnection.FillTableFromQuery(productData.GetContacts(), selectSql);
        string[] names = new string[productData.GetContacts().RowCount()];
        int index = 0;
        foreach (object item in productData.GetContacts()) {
            PublishingDataSet.solvoliaContactsRow contact = (PublishingDataSet.solvoliaContactsRow)item;
            names[index] = productData.GetContacts().GetContactsRow(index).Name;
            index++;
        }
        imprintColumn.Items.AddRange(names);
        authorPicker.Items.AddRange(names);
    }
    /// <summary>
    /// Lists the ISBNs free for use, meaning rows with `ProductID` -1, plus the current product's
    /// own ISBN, then appends one resolved entry at the end. The previous `isRefreshing` value is
    /// restored, not reset to false, so a caller that already set the flag keeps it set.
    /// </summary>
    private void RefreshIsbnList() {
        bool wasRefreshing = isRefreshing;
        isRefreshing = true;
        ProductEditor editor = GetCurrentItem();
        List<string> isbns = new List<string>(productData.GetIsbn().Rows.Count);
        string currentIsbn = editor.GetCodeDescription(GetSelectedProductCodeId());
        foreach (PublishingDataSet.IsbnRow isbnRow in productData.GetIsbn()) {
            if (isbnRow.ProductID == -1 || isbnRow.ISBN == currentIsbn) {
                isbns.Add(isbnRow.ISBN);
            }
        }
        isbns.Add(ResourceStrings.ResolveString(-1285550517));
        isbnCombo.Items.Clear();
        isbnCombo.Items.AddRange(isbns.ToArray());
        isbnCombo.Text = currentIsbn;
        isRefreshing = wasRefreshing;
    }
    /// <summary>
    /// Maps the code type combo's index to a product code row by position, so the combo items must
    /// follow the `ProductCodes` table order. Returns -1 when nothing is selected.
    /// </summary>
    private int GetSelectedProductCodeId()
    {
        if (productCodeTypeCombo.SelectedIndex == -1)
        {
            return -1;
        }
        int productCodeId = productData.GetProductCodes()[productCodeTypeCombo.SelectedIndex].ProductCodeID;
        return productCodeId;
    }
    /// <summary>
    /// Fills the combo from `publisherTable` and adds an extra item with value -1 at the end. If no
    /// row matches `contactId`, the selection is -1, meaning nothing is selected.
    /// </summary>
    private void LoadContactComboItems(int contactId) {
        int selectedIndex = -1;
        publisherCombo2.Items.Clear();
        foreach (PublishingDataSet.solvoliaContactsRow contact in publisherTable) {
            int itemIndex = publisherCombo2.Items.Add(new ListItem(contact, contact.Name));
            if (contact.ContactID == contactId) {
                selectedIndex = itemIndex;
            }
        }
        publisherCombo2.Items.Add(new ListItem(-1, ResourceStrings.ResolveString(-1285550559)));
        publisherCombo2.SelectedIndex = selectedIndex;
    }
    /// <summary>
    /// First reloads `productTable` for the current product's publisher, then wraps its contacts
    /// between a leading and a trailing item, both with value -1. The default selection is index 0,
    /// the leading item, so an unmatched `contactId` selects that item, not nothing.
    /// </summary>
    private void LoadPublisherContactItems(int contactId) {
        int selectedIndex = 0;
        imprintCombo.Items.Clear();
        LoadPublisherContacts();
        imprintCombo.Items.Add(new ListItem(-1, ResourceStrings.ResolveString(-1285550565)));
        foreach (PublishingDataSet.solvoliaContactsRow contact in productTable) {
            int itemIndex = imprintCombo.Items.Add(new ListItem(contact, contact.Name));
            if (contact.ContactID == contactId) {
                selectedIndex = itemIndex;
            }
        }
        imprintCombo.Items.Add(new ListItem(-1, ResourceStrings.ResolveString(-1285550584)));
        imprintCombo.SelectedIndex = selectedIndex;
    }
    /// <summary>
    /// Uses the same pattern for warehouses: one item per warehouse, a trailing item with value -1,
    /// and selection -1 when no warehouse has `warehouseNameId`.
    /// </summary>
    private void LoadWarehouseComboItems(int warehouseNameId) {
        int selectedIndex = -1;
        warehouseCombo.Items.Clear();
        foreach (PublishingDataSet.solvoliaWarehouseListRow warehouse in productData.GetWarehouseList()) {
            int itemIndex = warehouseCombo.Items.Add(new ListItem(warehouse, warehouse.WarehouseName));
            if (warehouse.WarehouseNameID == warehouseNameId) {
                selectedIndex = itemIndex;
            }
        }
        warehouseCombo.Items.Add(new ListItem(-1, ResourceStrings.ResolveString(-1285334322)));
        warehouseCombo.SelectedIndex = selectedIndex;
    }
    /// <summary>
    /// Reloads the warehouse column's choices and then puts each change's warehouse name back into
    /// its cell.
    /// </summary>
    private void RefreshWarehouseColumn(int warehouseNameId) {
        GetCurrentItem();

        // A combo cell whose value is not in its column's items raises the grid's `DataError`, so
        // the cells are blanked before the item list is cleared.
        foreach (DataGridViewRow row in InventoryChangesGrid.Rows) {
            if (!row.IsNewRow) {
                row.Cells[statusColumn.Index].Value = string.Empty;
            }
        }
        statusColumn.Items.Clear();
        // While a cell is being edited, the editing combo keeps its own copy of the items, so that
        // copy is cleared and refilled to match the column.
        if (InventoryChangesGrid.IsCurrentCellInEditMode && filterComboTwo != null) {
            filterComboTwo.Items.Clear();
        }
        foreach (PublishingDataSet.solvoliaWarehouseListRow warehouse in productData.GetWarehouseList()) {
            statusColumn.Items.Add(warehouse.WarehouseName);
        }
        statusColumn.Items.Add(ResourceStrings.ResolveString(-1285334322));
        if (InventoryChangesGrid.IsCurrentCellInEditMode && filterComboTwo != null) {
            filterComboTwo.Items.Clear();
            foreach (string item in statusColumn.Items) {
                filterComboTwo.Items.Add(item);
            }
        }
        foreach (DataGridViewRow row in InventoryChangesGrid.Rows) {
            PublishingDataSet.solvoliaInventoryChangesRow change = (PublishingDataSet.solvoliaInventoryChangesRow)row.Tag;
            // New rows have no `Tag`, and deleted data rows cannot be read, so both are skipped.
            if (change != null && !UiHelper.IsRowDeleted(change)) {
                DataGridViewCell cell = row.Cells[statusColumn.Index];
                cell.Value = productData.GetWarehouseList().FindByWarehouseNameID(change.WarehouseNameID).WarehouseName;
                if (cell.IsInEditMode) {
                    InventoryChangesGrid.EditingControl.Text = cell.Value.ToString();
                }
            }
        }
    }
    /// <summary>
    /// Refills `productTable` with the contacts returned for the current product's `PublisherID`.
    /// </summary>
    private void LoadPublisherContacts() {
        string sql;
        string publisherId = GetCurrentItem().product.PublisherID.ToString();
        productTable.Rows.Clear();
        sql = ResourceStrings.ResolveString(-1285551620) + publisherId + ResourceStrings.ResolveString(-1285551839);
        Publishing.clsConnection.FillTableFromQuery(productTable, sql);
    }
    /// <summary>
    /// Loads the royalty table and lists its descriptions in table order.
    /// </summary>
    private void LoadRoyaltyTypes() {
        Publishing.clsConnection.LoadTable(productData.GetRoyalty());
        royaltyPicker.Items.Clear();
        string[] descriptions = new string[productData.GetRoyalty().Rows.Count];
        int index = 0;
        foreach (PublishingDataSet.solvoliaRoyaltyRow royalty in productData.GetRoyalty()) {
            descriptions[index] = royalty.Description;
            index++;
        }
        royaltyPicker.Items.AddRange(descriptions);
    }
    private void LoadContactRows() {
        publisherTable.Rows.Clear();
        string selectSql = ResourceStrings.ResolveString(-1285551872);
        Publishing.clsConnection.FillTableFromQuery(publisherTable, selectSql);
    }
    /// <summary>
    /// Clears the whole data set, reloads the lookup tables and dependent lists, then builds and
    /// runs the product query from the search text, type filter, search mode and full format
    /// option. The lookup tables are loaded before `LoadRoyaltyTypes`, `RefreshSubjectLists` and
    /// `LoadContactRows` run.
    /// </summary>
    private void ReloadProductData2() {
        string sql;
        string title = SearchTextBox.Text;
        productData.Clear();
        productTable.Rows.Clear();
        Publishing.clsConnection.LoadTable(productData.GetContactTypeDescriptions());
        Publishing.clsConnection.LoadTable(productData.GetInventoryCosts());
        Publishing.clsConnection.LoadTable(productData.GetPublisherInfo());
        Publishing.clsConnection.LoadTable(productData.GetWarehouseList());
        Publishing.clsConnection.LoadTable(productData.GetIsbn());
        Publishing.clsConnection.LoadTable(productData.GetSubjects());
        Publishing.clsConnection.LoadTable(productData.GetProductTypes());
        Publishing.clsConnection.LoadTable(productData.GetProductCodes());
        Publishing.clsConnection.LoadTable(productData.GetContacts());
        LoadRoyaltyTypes();
        RefreshSubjectLists();
        LoadContactRows();
        int productTypeId = -1;
        // Entry 0 of the type filter means no type, so filter index i maps to `ProductTypes` row
        // i-1. For example, index 3 selects row 2.
        if (ProductTypeFilter.SelectedIndex > 0) {
            productTypeId = productData.GetProductTypes()[ProductTypeFilter.SelectedIndex - 1].ProductTypeID;
        }
        // One resolved substring in the search text is replaced with another before the text is
        // embedded in the query.
        title = title.Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715));
        // With no search text, the query lists every product or only the selected type. Full
        // format mode appends an extra fragment, and a common suffix follows in both cases.
        if (title.Length == 0) {
            if (productTypeId >= 0) {
                sql = ResourceStrings.ResolveString(-1285552040) + productTypeId.ToString();
                if (fullFormatMenuItem.Checked) {
                    sql = sql + ResourceStrings.ResolveString(-1285552121);
                }
            }
            else {
                sql = ResourceStrings.ResolveString(-1285551133);
                if (fullFormatMenuItem.Checked) {
                    sql = sql + ResourceStrings.ResolveString(-1285551168);
                }
            }
            sql = sql + ResourceStrings.ResolveString(-1285551198);
        }
        else {
            string firstMatch = string.Empty;
            string secondMatch = string.Empty;
            string thirdMatch = string.Empty;
            // Sort index 1 uses the text as typed. Any other index wraps the text in a resolved
            // wildcard on both sides.
            bool exactMatch = SortComboBox.SelectedIndex == 1;
            string wildcard = exactMatch ? string.Empty : ResourceStrings.ResolveString(-1285311431);
            // Three match slots feed three conditions of the query. Indexes -1, 0 and 1 put the
            // search text in all three slots. Indexes 2, 3 and 4 put it in only one slot (the
            // third, second or first) and fill the others with a fixed resolved value. Any other
            // index leaves all three slots empty.
            switch (SearchComboBox.SelectedIndex) {
                case -1:
                case 0:
                case 1:
                    firstMatch = wildcard + title + wildcard;
                    secondMatch = wildcard + title + wildcard;
                    thirdMatch = wildcard + title + wildcard;
                    break;
                case 2:
                    firstMatch = ResourceStrings.ResolveString(-1285551212);
                    secondMatch = ResourceStrings.ResolveString(-1285551212);
                    thirdMatch = wildcard + title + wildcard;
                    break;
                case 3:
                    firstMatch = ResourceStrings.ResolveString(-1285551212);
                    secondMatch = wildcard + title + wildcard;
                    thirdMatch = ResourceStrings.ResolveString(-1285551212);
                    break;
                case 4:
                    firstMatch = wildcard + title + wildcard;
                    secondMatch = ResourceStrings.ResolveString(-1285551212);
                    thirdMatch = ResourceStrings.ResolveString(-1285551212);
                    break;
            }
            // There are four query shapes, from type filter on or off times full format on or off.
            // Each shape takes the column list from the `ProductInfo` table.
            if (productTypeId >= 0) {
                if (fullFormatMenuItem.Checked) {
                    sql = ResourceStrings.ResolveString(-1285317927) +
                        UiHelper.GetColumnList(productData.GetProductInfo()) +
                        ResourceStrings.ResolveString(-1285551204) +
                        firstMatch;
                    sql = sql +
                        ResourceStrings.ResolveString(-1285551454) +
                        productTypeId.ToString() +
                        ResourceStrings.ResolveString(-1285551502) + thirdMatch +
                        ResourceStrings.ResolveString(-1285551454) +
                        productTypeId.ToString();
                    sql = sql +
                         ResourceStrings.ResolveString(-1285551556) +
                         productTypeId.ToString() +
                         ResourceStrings.ResolveString(-1285548590) +
                         secondMatch +
                         ResourceStrings.ResolveString(-1285548616);
                }
                else {
                    sql = ResourceStrings.ResolveString(-1285317927);
                    sql = sql +
                        UiHelper.GetColumnList(productData.GetProductInfo()) +
                        ResourceStrings.ResolveString(-1285548697) +
                        firstMatch;
                    sql = sql +
                        ResourceStrings.ResolveString(-1285551454) +
                        productTypeId.ToString() +
                        ResourceStrings.ResolveString(-1285548949) + thirdMatch +
                        ResourceStrings.ResolveString(-1285551454) +
                        productTypeId.ToString();
                    sql = sql +
                         ResourceStrings.ResolveString(-1285549001) +
                         productTypeId.ToString() +
                         ResourceStrings.ResolveString(-1285548590) +
                         secondMatch +
                         ResourceStrings.ResolveString(-1285549049);
                }
            }
            else {
                if (fullFormatMenuItem.Checked) {
                    sql = ResourceStrings.ResolveString(-1285317927) +
                        UiHelper.GetColumnList(productData.GetProductInfo()) +
                        ResourceStrings.ResolveString(-1285551204) +
                        firstMatch +
                        ResourceStrings.ResolveString(-1285548049) +
                        thirdMatch +
                        ResourceStrings.ResolveString(-1285548182) +
                        secondMatch +
                        ResourceStrings.ResolveString(-1285548368);
                }
                else {
                    sql = ResourceStrings.ResolveString(-1285317927);
                    sql = sql +
                        UiHelper.GetColumnList(productData.GetProductInfo()) +
                        ResourceStrings.ResolveString(-1285551204) +
                        firstMatch +
                        ResourceStrings.ResolveString(-1285548418) +
                        thirdMatch +
                        ResourceStrings.ResolveString(-1285548517) +
                        secondMatch +
                        ResourceStrings.ResolveString(-1285549049);
                }
            }
        }
        Publishing.clsConnection.FillTableFromQuery(productData.GetProductInfo(), sql);
    }
    /// <summary>
    /// Exactly one row gets a fixed resolved text. Any other count, including 0, shows the number
    /// followed by a resolved suffix.
    /// </summary>
    private void UpdateRecordCountLabel() {
        if (ProductGrid.Rows.Count == 1) {
            countLabel.Text = ResourceStrings.ResolveString(-1285339511);
        }
        else {
            countLabel.Text = ProductGrid.Rows.Count.ToString() + ResourceStrings.ResolveString(-1285339524);
        }
    }
    /// <summary>
    /// `Validate` runs the validating handlers, such as the warehouse check, and a failure keeps
    /// the form open. After a successful save, `ExitEditMode` has disabled the save button, so a
    /// button that is still enabled means the save failed and the form stays open.
    /// </summary>
    private void OnSaveClicked(object sender, EventArgs e) {
        if (!this.Validate()) {
            return;
        }
        if (saveChangesButton.Enabled) {
            SaveProduct(sender, e);
            if (saveChangesButton.Enabled) {
                return;
            }
        }
        IsLoaded = false;
        Close();
    }
    /// <summary>
    /// Checks the product, its royalty rows and its contact rows, then saves through the editor
    /// inside a transaction. On success it leaves edit mode and reloads the cached tables and
    /// views. Each failed check shows a message, moves focus to the problem and returns without
    /// saving.
    /// </summary>
    private void SaveProduct(object sender, EventArgs e) {
        PublishingDataSet.solvoliaProductInfoRow solvoliaProductInfoRow = GetCurrentProductRow();
        bool saved = false;
        PublishingDataSet.solvoliaRoyaltyProductsRow royaltyProduct;
        bool hasTransaction = false;
        // A product needs at least a title or an ISBN.
        if (solvoliaProductInfoRow.Title.Length == 0 && solvoliaProductInfoRow.ISBN.Length == 0) {
            detailsTabs.SelectedIndex = 0;
            isbnCombo.Focus();
            UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285549693));
            return;
        }
        foreach (DataGridViewRow row in royaltyGrid.Rows)
        {
            bool invalid = false;
            int columnIndex = 0;
            if (row.Tag is PublishingDataSet.solvoliaRoyaltyProductsRow) {
                royaltyProduct = row.Tag as PublishingDataSet.solvoliaRoyaltyProductsRow;
                // In royalty product rows, -1 means the author or the royalty has not been chosen.
                // The author is checked first, and only the first bad row is reported.
                if (royaltyProduct.AuthorID == -1) {
                    UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285549741));
                    columnIndex = authorPicker.Index;
                    invalid = true;
                }
                else
                    if (royaltyProduct.RoyaltyID == -1) {
                    UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285549777));
                    columnIndex = royaltyPicker.Index;
                    invalid = true;
                }
                if (invalid) {
                    detailsTabs.SelectedIndex = 0;
                    editTabs.SelectedIndex = 2;
                    royaltyGrid.CurrentCell = royaltyGrid[columnIndex, row.Index];
                    return;
                }
            }
        }
        ProductEditor editor = GetCurrentItem();

        foreach (DataGridViewRow contactRow in contactsGrid.Rows) {
            if (!contactRow.IsNewRow) {
                PublishingDataSet.solvoliaProductContactRow productContact = (PublishingDataSet.solvoliaProductContactRow)contactRow.Tag;
                // Every contact row except the grid's new row must have a chosen contact.
                if (productContact.ContactID == -1) {
                    UiHelper.ShowMessage(this, ResourceStrings.ResolveString(-1285549845), MessageBoxButtons.OK);
                    contactsGrid.CurrentCell = contactsGrid[imprintColumn.Index, contactRow.Index];
                    contactsGrid.Focus();
                    return;
                }
            }
        }

        try {
            // An existing transaction belongs to the caller, so this method begins, commits and
            // rolls back only a transaction it started itself.
            hasTransaction = Publishing.clsConnection.GetTransaction() != null;
            if (!hasTransaction) {
                Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
            }
            editor.Save();
            saved = true;
        }
        catch (System.Data.DBConcurrencyException) {
            UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285549880));
        }
        catch (System.Exception ex) {
            UiHelper.ShowMessage(this, ex.Message.ToString(), MessageBoxButtons.OK);
        }
        finally {
            if (saved) {
                if (!hasTransaction) {
                    Publishing.clsConnection.CommitTransaction();
                }
                ExitEditMode();
                // The ISBN and royalty tables are reloaded, and `sortOrder` is cleared so detail
                // counts are queried again. The editor's royalty caches are reset so the refreshed
                // views read current data.
                productData.GetIsbn().Clear();
                Publishing.clsConnection.LoadTable(productData.GetIsbn());
                sortOrder.Clear();
                productData.GetRoyalty().Clear();
                Publishing.clsConnection.LoadTable(productData.GetRoyalty());
                editor.SetRoyalties(null);
                editor.SetRoyaltyProducts(null);
                LoadProductInfoTitles();
                UpdateGridRowValues(ProductGrid.CurrentCell.RowIndex);
                ShowSelectedProduct();
                HelpBrowserForm.ReleaseHost();
            }
            else {
                if (!hasTransaction) {
                    Publishing.clsConnection.RollbackTransaction();
                }
            }
        }
    }
    private void OnEditClicked(object sender, EventArgs e) {
        EnterEditMode();
    }
    private void OnNoOpEventB(object sender, EventArgs e) {
    }
    private void OnNoOpEventC(object sender, EventArgs e) {
    }
    /// <summary>
    /// Switches the form into edit mode and disables navigation so the selected product cannot
    /// change while edits are unsaved. The enabled save button marks edit mode, so repeated calls
    /// do nothing, and calls made during a refresh are ignored.
    /// </summary>
    private void EnterEditMode() {
        if (!saveChangesButton.Enabled && !isRefreshing) {
            saveChangesButton.Enabled = true;
            cancelEditButton.Enabled = true;
            ProductGrid.Enabled = false;
            editRoyaltyLink.Enabled = false;
            UpdateRoyaltyLinkState();
            statusLabel.Visible = true;
            MainToolStrip.Enabled = false;
            productToolStrip.Enabled = false;
            ProductTypeFilter.Enabled = false;
            DetailsPanel.Enabled = false;
            stockCountLabel.Enabled = false;
        }
    }
    /// <summary>
    /// Leaves edit mode without any check. It also enables the delete royalty link, which
    /// `EnterEditMode` does not disable.
    /// </summary>
    private void ExitEditMode() {
        saveChangesButton.Enabled = false;
        cancelEditButton.Enabled = false;
        ProductGrid.Enabled = true;
        editRoyaltyLink.Enabled = true;
        deleteRoyaltyLink.Enabled = true;
        UpdateRoyaltyLinkState();
        statusLabel.Visible = false;
        MainToolStrip.Enabled = true;
        DetailsPanel.Enabled = true;
        stockCountLabel.Enabled = true;
        productToolStrip.Enabled = true;
        ProductTypeFilter.Enabled = true;
    }
    private void OnReloadClicked(object sender, EventArgs e) {
        ShowSelectedProduct();
    }
    private void OnNoOpEventD(object sender, EventArgs e) {
    }
    private void OnNoOpEventE(object sender, EventArgs e) {
    }
    private void OnNoOpEventF(object sender, EventArgs e) {
    }
    private void OnNoOpEventG(object sender, EventArgs e) {
    }
    /// <summary>
    /// Handling `DataError`, even with an empty body, stops the grid from showing its default error
    /// dialog.
    /// </summary>
    private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e) {
    }
    /// <summary>
    /// Counts the non-new contact rows with this contact id and stops at two. It returns true only
    /// when at least two rows share the id. For example, ids 5, 7, 5 with `contactId` 5 return true
    /// at the third row.
    /// </summary>
    private bool HasDuplicateContact(int contactId) {
        int count = 0;
        foreach (DataGridViewRow row in contactsGrid.Rows) {
            if (!row.IsNewRow) {
                PublishingDataSet.solvoliaProductContactRow productContact = (PublishingDataSet.solvoliaProductContactRow)row.Tag;
                if (productContact.ContactID == contactId) {
                    count+=1;
                }
                if (count == 2) {
                    break;
                }
            }
        }
        return (count == 2);
    }
    /// <summary>
    /// Blocks deleting a contact that appears only once when `TryGetRoyaltyDescriptions` reports
    /// royalties for it, and shows that message. Otherwise it deletes the royalty product rows that
    /// list this contact as author, then the contact row itself, and enters edit mode.
    /// </summary>
    private void OnUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
        PublishingDataSet.solvoliaProductContactRow productContact;

        using (PublishingDataSet.RoyaltyTable royaltyTable = new PublishingDataSet.RoyaltyTable()) {
            productContact = (PublishingDataSet.solvoliaProductContactRow)e.Row.Tag;
            if (productContact != null) {
                string message;
                if (!HasDuplicateContact(productContact.ContactID) && TryGetRoyaltyDescriptions(productContact.ContactID, out message)) {
                    UiHelper.ShowMessage(this, message, MessageBoxButtons.OK);
                    e.Cancel = true;
                    return;
                }
                // `index--` is needed because removing a row shifts the next row into the same
                // index, and without it that row would be skipped. For example, if rows 2 and 3
                // both match, row 3 moves to index 2 and is checked again.
                for (int index = 0; index < royaltyGrid.Rows.Count; index++) {
                    DataGridViewRow row = royaltyGrid.Rows[index];
                    if (row.Tag is PublishingDataSet.solvoliaRoyaltyProductsRow) {
                        PublishingDataSet.solvoliaRoyaltyProductsRow royaltyProduct = row.Tag as PublishingDataSet.solvoliaRoyaltyProductsRow;
                        if (royaltyProduct.AuthorID == productContact.ContactID) {
                            royaltyProduct.Delete();
                            royaltyGrid.Rows.Remove(row);
                            index--;
                        }
                    }
                }
                productContact.Delete();
                EnterEditMode();
            }
        }
    }
    /// <summary>
    /// Copies the notes text into the current product row, except during a refresh or when there is
    /// no current row.
    /// </summary>
    private void OnNotesValidating(object sender, System.ComponentModel.CancelEventArgs e) {
        if (isRefreshing) {
            return;
        }
        PublishingDataSet.solvoliaProductInfoRow solvoliaProductInfoRow = GetCurrentProductRow();
        if (solvoliaProductInfoRow == null) {
            return;
        }
        solvoliaProductInfoRow.Notes = notesTextBox.Text;
    }
    private void OnWarehouseValidating(object sender, System.ComponentModel.CancelEventArgs e) {
        if (isRefreshing) {
            return;
        }
        // A warehouse must be chosen. Setting `Cancel` keeps focus in the combo.
        if (warehouseCombo.SelectedIndex == -1) {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285550018), e, this);
            e.Cancel = true;
        }
    }
    /// <summary>
    /// Runs when the contact combo in the contacts grid changes its selection. `filterComboOne` is
    /// taken as the editing control, and its index maps to a contacts row by position, as filled by
    /// `LoadContactLists`. If the row's current contact appears only once and has royalties, the
    /// change is refused: the message is shown and the cell goes back to the stored contact's name.
    /// </summary>
    private void OnContactSelectionChanged(object sender, EventArgs e) {
        ComboBox comboBox = filterComboOne;
        if (contactsGrid.CurrentCell.ColumnIndex == imprintColumn.Index && comboBox.SelectedIndex != -1) {
            int selectedIndex = comboBox.SelectedIndex;
            int contactId = productData.GetContacts().GetContactsRow(selectedIndex).ContactID;
            string message;
            PublishingDataSet.solvoliaProductContactRow productContact = (PublishingDataSet.solvoliaProductContactRow)contactsGrid.CurrentRow.Tag;
            if (productContact != null && !HasDuplicateContact(productContact.ContactID) && TryGetRoyaltyDescriptions(productContact.ContactID, out message) && !isRefreshing) {
                int currentRowIndex = contactsGrid.CurrentCell.RowIndex;
                UiHelper.ShowMessage(message);
                DataGridViewCell cell = contactsGrid.CurrentCell;
                string sql = ResourceStrings.ResolveString(-1285550243) + productContact.ContactID.ToString();
                // `isRefreshing` is set while the cell is reset and the edit committed, so
                // handlers that fire from this change, including this one, do not act on it again.
                isRefreshing = true;
                cell.Value = DatabaseHelper.ExecuteScalarOrDefault(sql, string.Empty).ToString();
                if (contactsGrid.IsCurrentCellInEditMode) {
                    filterComboOne.Text = cell.Value.ToString();
                }
                contactsGrid.EndEdit(DataGridViewDataErrorContexts.Commit);
                isRefreshing = false;
            }
        }
    }
    private void OnNoOpKeyEvent(object sender, KeyEventArgs e) {
    }
}
