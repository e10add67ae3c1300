/*
 * Drives the product editor's per-product editing: importing products from a lookup dialog,
 * adding, duplicating and deleting products in ProductGrid, and validating the fields and grids
 * that edit the selected product. Each ProductGrid row's Tag holds the ProductEditor for that
 * product, and GetCurrentItem/GetCurrentProductRow read the selected one, so handlers edit that
 * editor's rows rather than the grid cells. The shared isRefreshing flag is set while code fills
 * controls or grids itself, and most handlers return early while it is set so that programmatic
 * changes do not mark the product dirty or re-run validation. Edits otherwise go through
 * EnterEditMode, and a refresh ends with ShowSelectedProduct to repaint the selected product.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Publishing;

public sealed partial class ProductEditorForm : Form
{
    /// <summary>
    /// Fills a new product row with starting values and returns the same row for chaining.
    /// ProductID is raised to at least 1, and ImageID and ImprintID use -1 for "none". WeightType
    /// follows the current thread culture's region: 2 where RegionInfo.IsMetric is true, otherwise
    /// 1. PublicationDate is set to the local time at the call.
    /// </summary>
    internal static PublishingDataSet.solvoliaProductInfoRow InitializeProductDefaults(PublishingDataSet.solvoliaProductInfoRow dr)
    {
        dr.ProductID = Math.Max(1, dr.ProductID);
        dr.ISBN = string.Empty;
        dr.Title = string.Empty;
        dr.RetailPrice = 0;
        dr.Weight = 0;
        dr.ProductTypeID = 1;
        dr.ImageID = -1;
        dr.ImprintID = -1;
        System.Globalization.RegionInfo ri = new System.Globalization.RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
        if (ri.IsMetric)
            dr.WeightType = 2;
        else
            dr.WeightType = 1;
        dr.Notes = string.Empty;
        dr.DefaultWarehouseNameID = 1;
        dr.InActive = false;
        dr.SubTitle = string.Empty;
        dr.OnixMediaType = ResourceStrings.ResolveString(-1285550073);
        dr.OnixEBookType = ResourceStrings.ResolveString(-1285550066);
        dr.PublicationDate = DateTime.Now;
        dr.OnixEdition = ResourceStrings.ResolveString(-1285549068);
        dr.EditionNumber = string.Empty;
        dr.Description = string.Empty;
        dr.ProductHeight = 0;
        dr.ProductLength = 0;
        dr.ProductWidth = 0;
        dr.ProductsPerCarton = 0;
        dr.CartonHeight = 0;
        dr.CartonLength = 0;
        dr.CartonWidth = 0;
        dr.CanOverride = false;
        dr.Subscription = false;
        dr.PlayLength = ResourceStrings.ResolveString(-1285549086);
        dr.PageLength = 0;
        dr.HasComponents = false;
        dr.NotIndividuallyForSale = false;
        // The product code name comes from a registry value with a fallback default. PublisherID
        // comes from a scalar query, and -1 is used when that query yields no value.
        dr.ProductCodeName = RegistryHelper.GetRegistryValueOrDefault(ResourceStrings.ResolveString(-1285382896), ResourceStrings.ResolveString(-1285352267)).ToString();
        dr.PublisherID = (int)DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285549074), -1);
        return dr;
    }
    /// <summary>
    /// Opens the ISBN lookup dialog and acts on how it closed. If it was confirmed, a blank product
    /// is added. If it closed with no search still running, every found item becomes a new saved
    /// product row. After the finally block the dialog is always disposed.
    /// </summary>
    private void ImportSelectedEntries(object sender, EventArgs e)
    {
        IsbnLookupForm im = new IsbnLookupForm();
        UiHelper.BeginDialog(im);
        im.ShowDialog(this);
        UiHelper.EndDialog(im);
        // Holds the grid index of the first imported row so that row can be selected afterwards;
        // it stays -1 when nothing was imported.
        int NewRow = -1;
        try
        {
            if (im.confirmed)
            {
                // The confirmed path hands off to AddNewProduct, which leaves the form in edit
                // mode, so the finally block below skips its reset in this case.
                AddNewProduct(sender, e);
            }
            else if (!im.searchActive)
            {
                // Stays set while rows are added so that grid selection handlers do not load each
                // half-built product; the finally block clears it.
                isRefreshing = true;
                ProductEditor pr;
                int j;
                foreach (GatewayClient.GatewayResponse rw in im.foundItems)
                {
                    pr = new ProductEditor(-1);
                    // Mapped is passed as true, so the contributor names in the gateway message
                    // are turned into product contacts before the product is saved.
                    FillProductFromSource(rw, pr, true);
                    pr.Save();
                    j = ProductGrid.Rows.Add();
                    if (NewRow == -1)
                    {
                        NewRow = j;
                    }
                    // The editor goes into the row Tag, and ISBN and title are shown in cells 0
                    // and 1. If three items are imported into a grid that had 10 rows, the new
                    // rows are 10 to 12 and row 10 becomes current.
                    ProductGrid.Rows[j].Tag = pr;
                    ProductGrid.Rows[j].Cells[0].Value = pr.product.ISBN;
                    ProductGrid.Rows[j].Cells[1].Value = pr.product.Title;
                }
            }
            if (NewRow != -1)
            {
                ProductGrid.CurrentCell = ProductGrid[0, NewRow];
            }
        }
        finally
        {
            // Only the non-confirmed outcomes get the reset: the flag is cleared, contact lists
            // are reloaded because the import may have created contacts, the selected product is
            // repainted and edit mode ends.
            if (!im.confirmed)
            {
                isRefreshing = false;
                LoadContactLists();
                ShowSelectedProduct();
                ExitEditMode();
            }
            im.Dispose();
        }
    }
    /// <summary>
    /// Copies a gateway result into the editor's product row. Title, description and, when the
    /// product has none yet, the ISBN are each passed with their column so they are fitted to that
    /// column. When Mapped is true, each name in the result's message is matched to an existing
    /// contact or a new one, then linked to the product with a role code.
    /// </summary>
    internal static void FillProductFromSource(GatewayClient.GatewayResponse rw, ProductEditor pr, bool Mapped)
    {
        PublishingDataSet.solvoliaContactsRow ContactRow;
        string cmdText;
        PublishingDataSet.ContactsTable cn;
        // This throwaway data set is used only to reach column definitions for fitting values, and
        // it is disposed at the end.
        PublishingDataSet dataSet = new PublishingDataSet();
        PublishingDataSet.solvoliaProductInfoRow drProduct = pr.product;
        drProduct.Title = UiHelper.FitToColumn(rw.name, dataSet.GetProductInfo().GetTitleColumn());
        drProduct.Description = UiHelper.FitToColumn(rw.description, dataSet.GetProductInfo().GetDescriptionColumn());
        // An ISBN already on the product is kept; otherwise the identifier becomes the ISBN and is
        // also stored as the value for product code 1.
        if (drProduct.ISBN.Length == 0)
        {
            drProduct.ISBN = UiHelper.FitToColumn(rw.identifier, dataSet.GetProductInfo().GetISBNColumn());
            pr.SetCodeValue(1, drProduct.ISBN);
        }
        drProduct.Weight = rw.hours;
        // DateTime.MinValue means the source gave no date, so the current time is used instead.
        drProduct.PublicationDate = (rw.timestamp == DateTime.MinValue) ? DateTime.Now : rw.timestamp;
        drProduct.PageLength = rw.count;
        if (Mapped)
        {
            // The message holds names separated by commas or ampersands, each optionally followed
            // by a role in parentheses. For example, "A (author) & B (editor)" splits into "A
            // (author) " and " B (editor)", and the names become "A" and "B".
            string[] ns = rw.message.Split(',', '&');
            foreach (string n in ns)
            {
                string n1 = n.Split('(')[0].Trim();
                if (n1.Length == 0)
                    continue;
                // Single quotes in the name are doubled before the name is joined into the contact
                // lookup query text.
                cmdText = ResourceStrings.ResolveString(-1285549168) + n1.Replace("'", "''") + ResourceStrings.ResolveString(-1285315723);
                cn = new PublishingDataSet.ContactsTable();
                clsConnection.FillTableFromQuery(cn, cmdText);
                if (cn.Rows.Count > 0)
                {
                    ContactRow = cn.GetContactsRow(0);
                }
                else
                {
                    ContactRow = null;
                }
                // Only the first matching contact row is used; the temporary table is disposed
                // once that row has been read.
                cn.Dispose();
                int newContact = -1;
                // An unknown name becomes a new contact with contact types 1 and 6, the next
                // customer number and the name fitted to the contacts column. It is saved right
                // away so its ContactID can be linked.
                if (ContactRow == null)
                {
                    ContactModel ff = new ContactModel(-1);
                    ff.AddContactType(1);
                    ff.AddContactType(6);
                    ff.GetCurrentContact().CustomerNumber = DatabaseHelper.GetNextNumber(0, true);
                    ff.SetName(UiHelper.FitToColumn(n1, dataSet.GetContacts().TextColumn1()));
                    ff.Save();
                    newContact = ff.GetCurrentContact().ContactID;
                }
                else
                {
                    newContact = ContactRow.ContactID;
                    // For an existing contact, the link is skipped when this product already has a
                    // product-contact row for that contact, so repeated names or re-imports do not
                    // add duplicate links.
                    foreach (PublishingDataSet.solvoliaProductContactRow nrow in pr.dataSet.GetProductContact())
                    {
                        if (nrow.ProductID == drProduct.ProductID && nrow.ContactID == ContactRow.ContactID)
                        {
                            newContact = -1;
                            break;
                        }
                    }
                }
                if (newContact != -1)
                {
                    PublishingDataSet.solvoliaProductContactRow drProductCode = pr.dataSet.GetProductContact().NewProductContactRow();
                    drProductCode.ContactID = newContact;
                    drProductCode.ProductID = drProduct.ProductID;
                    // The role is read from the full piece n, not from the trimmed name, because
                    // the parenthesized role is part of n.
                    drProductCode.ONIXRoleCode = MapOnixRoleCode(n);
                    pr.dataSet.GetProductContact().Rows.Add(drProductCode);
                }
            }
        }
        dataSet.Dispose();
    }
    /// <summary>
    /// Maps a "Name (role)" string to a contributor role code, with A01 as the default when there
    /// is no parenthesis or no known role. For "B (Editor)", the text after "(" is "Editor)",
    /// lowercased to "editor)", which gives the key "ONIXValueForeditor)" and the code B01.
    /// </summary>
    internal static string MapOnixRoleCode(string RoleName)
    {
        string sName = "A01";
        string role = RoleName;
        string key;
        string[] nms = role.Split('(');
        if (nms.Length > 1)
        {
            key = "ONIXValueFor" + nms[1].ToLower();
            // The keys include the closing parenthesis, so a case matches only when ")" is the
            // last character. Any text after it leaves the default.
            switch (key ?? "")
            {
                case "ONIXValueForauthor)":
                    {
                        sName = "A01";
                        break;
                    }
                case "ONIXValueForcoauthor)":
                    {
                        sName = "A02";
                        break;
                    }
                case "ONIXValueForeditor)":
                    {
                        sName = "B01";
                        break;
                    }
                case "ONIXValueFormusiccompiledby)":
                    {
                        sName = "A18";
                        break;
                    }
                case "ONIXValueForcompiledby)":
                    {
                        sName = "A23";
                        break;
                    }
                case "ONIXValueForisbnblockof)":
                    {
                        sName = "E96";
                        break;
                    }
            }
        }

        return sName;
    }
    /// <summary>
    /// Adds a blank product row and selects it, but only while the more-menu button is enabled and
    /// the control losing focus passes validation. Edit mode starts before the row exists, and the
    /// inventory changes grid is cleared because it belonged to the previous product.
    /// </summary>
    private void AddNewProduct(object sender, EventArgs e)
    {
        if (moreMenuButton.Enabled && this.Validate())
        {
            EnterEditMode();
            int NewRowId;
            ProductEditor pr = new ProductEditor(-1);

            // The flag is set while the row is added and made current so selection handlers ignore
            // the change. It is cleared before ShowSelectedProduct, which must load the new
            // product.
            isRefreshing = true;
            NewRowId = ProductGrid.Rows.Add();
            ProductGrid.Rows[NewRowId].Tag = pr;
            ProductGrid.CurrentCell = ProductGrid[0, NewRowId];
            InventoryChangesGrid.Rows.Clear();
            isRefreshing = false;
            ShowSelectedProduct();
            // Focus moves to the ISBN combo, the first field a new product needs.
            isbnCombo.Focus();
        }
    }

    /// <summary>
    /// Deletes the selected product after several guard checks. Each failed check shows a warning
    /// and returns, leaving the product unchanged. Deletion proceeds only when the save button is
    /// enabled, a row is current and the user answers Yes.
    /// </summary>
    private void DeleteSelectedProduct(object sender, EventArgs e)
    {
        ProductEditor pr = GetCurrentItem();
        PublishingDataSet.solvoliaProductInfoRow drPro = pr.product;
        if (saveButton.Enabled)
        {
            object itemID;
            int rowIndex = this.ProductGrid.CurrentCell.RowIndex;
            if (rowIndex >= 0)
            {
                isRefreshing = true;
                // The try/finally clears isRefreshing on every early return below, as well as
                // after a completed delete.
                try
                {
                    string mystring = ResourceStrings.ResolveString(-1285549392) + drPro.ProductID.ToString() + ResourceStrings.ResolveString(-1285341036);
                    itemID = DatabaseHelper.ExecuteScalarOrNull(mystring);
                    // This first query, built from the product ID, blocks deletion when it returns
                    // any non-null value.
                    if (!UiHelper.IsNull(itemID))
                    {
                        UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285549532));
                        return;
                    }
                    // A product whose ID is in SelectedIds cannot be deleted.
                    foreach (int i in SelectedIds)
                    {
                        if (i == drPro.ProductID)
                        {
                            UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285546540));
                            return;
                        }
                    }

                    mystring = ResourceStrings.ResolveString(-1285546601) + drPro.ProductID.ToString();
                    if (!UiHelper.IsNull(DatabaseHelper.ExecuteScalarOrNull(mystring)))
                    {
                        UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285546703));
                        return;
                    }

                    // A count query result above zero also blocks deletion; -1 is used when the
                    // query yields nothing.
                    mystring = ResourceStrings.ResolveString(-1285546741) + drPro.ProductID.ToString();
                    int exist = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(mystring, -1));
                    if (exist > 0)
                    {
                        UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285546807));
                        return;
                    }

                    // CHECK ROYALTY PAID
                    foreach (PublishingDataSet.solvoliaRoyaltyRow r in productData.GetRoyalty())
                    {
                        // The warning names the royalty author, through a ContactModel loaded for
                        // that author, together with the product title.
                        if (r.ProductID == drPro.ProductID)
                        {
                            ContactModel db = new ContactModel(r.AuthorID);
                            string sNm = db.GetName() + ResourceStrings.ResolveString(-1285316699) + drPro.Title;
                            UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285546888) + sNm);
                            return;
                        }
                    }

                    // The title shown in the confirmation prompt is read from the grid's title
                    // cell, not from the product row.
                    string sTitle = ProductGrid[this.gridTitleColumn.Index, this.ProductGrid.CurrentCell.RowIndex].Value.ToString();
                    DialogResult pr5 = UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285546952) + sTitle + ResourceStrings.ResolveString(-1285312629), MessageBoxButtons.YesNo);
                    if (pr5 == DialogResult.Yes)
                    {
                        // All of the editor's rows are marked for deletion and saved before the
                        // grid row is removed.
                        pr.MarkAllForDeletion();
                        pr.Save();
                        ProductGrid.Rows.RemoveAt(rowIndex);
                        this.UpdateRecordCountLabel();
                        if (ProductGrid.Rows.Count > 0)
                        {
                            // The row above the deleted one is selected, clamped to 0: deleting
                            // row 3 selects row 2, and deleting row 0 selects the new row 0. When
                            // the grid is now empty, no cell is selected.
                            ProductGrid.CurrentCell = ProductGrid[0, Math.Max(0, rowIndex - 1)];
                        }

                        isRefreshing = false;
                        ShowSelectedProduct();
                    }
                }
                finally
                {
                    isRefreshing = false;
                }
            }
        }
    }

    /// <summary>
    /// Replaces the pounds part of the stored weight with the value typed in the pounds box and
    /// keeps the existing ounce remainder. Empty or unparsable input shows a validation error and
    /// cancels, which keeps focus in the box.
    /// </summary>
    private void ValidateWeightPounds(object sender, CancelEventArgs e)
    {
        if (isRefreshing)
            return;
        PublishingDataSet.solvoliaProductInfoRow drPro = GetCurrentProductRow();
        if ((poundsTextBox.Text.Length == 0))
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285547008), e, this);
            e.Cancel = true;
            return;
        }

        double ItemWeight;
        bool ValidateSweight;
        ItemWeight = UiHelper.ParseAmount(poundsTextBox.Text, out ValidateSweight);
        if (ValidateSweight)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285545986), e, this);
            e.Cancel = true;
            return;
        }
        int WholePounds;
        double RemainderOunces;
        // Weight is stored in ounces. For a stored weight of 40, whole pounds are 2 and the
        // remainder is 8; typing 3 pounds gives 3 × 16 + 8 = 56.
        WholePounds = (int)(Math.Floor((double)(drPro.Weight / 16.0)));
        RemainderOunces = (double)(16 * (drPro.Weight / 16.0 - WholePounds));
        drPro.Weight = ItemWeight * 16.0 + RemainderOunces;
    }

    /// <summary>
    /// Applies the contact-grid cell edit to the product-contact row held in the grid row's Tag. A
    /// new row is created and tagged first when the Tag is empty. The role column writes a role
    /// code from code list 17, and any other column writes the selected contact's ID. The method
    /// returns false on every path.
    /// </summary>
    private bool CommitContactCell(int RowIndex, CancelEventArgs e)
    {
        bool pr1 = false;
        PublishingDataSet.solvoliaProductContactRow drProductContact;
        int SelectedIndex;
        ProductEditor pr = GetCurrentItem();
        if (!isRefreshing)
        {
            // The selection index comes from the active editing combo when there is one. Otherwise
            // it comes from the cell's value looked up in imprintColumn's items, and an empty cell
            // gives -1, which skips the update.
            if (filterComboOne == null)
            {
                if (contactsGrid[0, RowIndex].Value != null)
                    SelectedIndex = imprintColumn.Items.IndexOf(contactsGrid[0, RowIndex].Value);
                else
                    SelectedIndex = -1;
            }
            else
                SelectedIndex = filterComboOne.SelectedIndex;
            if (SelectedIndex >= 0)
            {
                // get the product contact from the row
                drProductContact = (PublishingDataSet.solvoliaProductContactRow)contactsGrid.Rows[RowIndex].Tag;
                if (drProductContact == null)
                {
                    // A new link starts with the current product's ID, a default role code and
                    // ContactID -1 until the column below sets it. The grid row is filled from it
                    // at once.
                    drProductContact = pr.dataSet.GetProductContact().NewProductContactRow();
                    drProductContact.ProductID = GetCurrentProductRow().ProductID;
                    drProductContact.ONIXRoleCode = ResourceStrings.ResolveString(-1285549215);
                    drProductContact.ContactID = -1;
                    pr.dataSet.GetProductContact().Rows.Add(drProductContact);
                    contactsGrid.Rows[RowIndex].Tag = drProductContact;
                    FillProductContactRow(RowIndex);

                    // The royalty grid is reloaded only when this makes the product's first
                    // contact.
                    if ((GetCurrentItem().GetContacts().Count == 1))
                    {
                        LoadRoyaltyGrid();
                    }
                }

                if (contactsGrid.CurrentCell.ColumnIndex == mediaCodeColumn.Index)
                {
                    drProductContact.ONIXRoleCode = OnixCodes.ByCodeList17.Values[SelectedIndex].CodeValue;
                }
                else
                    drProductContact.ContactID = productData.GetContacts().GetContactsRow(SelectedIndex).ContactID;
            }
            else
                return pr1;
        }
        return pr1;
    }

    /// <summary>
    /// Commits the edit only when the current cell has uncommitted changes, and uses the result to
    /// decide whether to cancel validation.
    /// </summary>
    private void ContactCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if (this.contactsGrid.IsCurrentCellDirty)
        {
            e.Cancel = CommitContactCell(e.RowIndex, e);
        }
    }
    private void OnContactsPaint(object sender, PaintEventArgs e)
    {
    }
    /// <summary>
    /// These handlers differ only in the events they are attached to; each one switches the form
    /// into edit mode.
    /// </summary>
    private void MarkProductDirty(object sender, EventArgs e)
    {
        EnterEditMode();
    }
    private void MarkProductDirtyOnCellEdit(object sender, EventArgs e)
    {
        EnterEditMode();
    }
    private void MarkProductDirtyOnCommit(object sender, EventArgs e)
    {
        EnterEditMode();
    }
    private void MarkProductDirtyOnClick(object sender, EventArgs e)
    {
        EnterEditMode();
    }
    private void MarkProductDirtyOnSelect(object sender, EventArgs e)
    {
        EnterEditMode();
    }
    private void MarkProductDirtyOnCellClick(object sender, DataGridViewCellCancelEventArgs e)
    {
        EnterEditMode();
    }

    /// <summary>
    /// Checks the pounds box and then rebuilds the stored weight from both boxes. The weight is
    /// then redisplayed, so the boxes always show whole pounds plus ounces below 16, up to
    /// rounding.
    /// </summary>
    private void ValidatePoundsField(object sender, CancelEventArgs e)
    {
        if (isRefreshing)
            return;
        GetCurrentProductRow();
        if (poundsTextBox.Text.Length == 0)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285546032), e, this);
            e.Cancel = true;
            return;
        }
        bool invalid;
        UiHelper.ParseAmount(poundsTextBox.Text, out invalid);
        if (invalid)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285545986), e, this);
            e.Cancel = true;
            return;
        }
        ComputeWeightFromFields();
        DisplayWeightFields();
    }

    /// <summary>
    /// Combines both boxes into ounces and moves any fractional pounds into ounces. For pounds 2.5
    /// and ounces 3, whole pounds are 2, ounces become 3 + 0.5 × 16 = 11, and the weight is 32 + 11
    /// = 43.
    /// </summary>
    private void ComputeWeightFromFields()
    {
        double ounces = UiHelper.ParseAmount(ouncesTextBox.Text);
        double pounds = UiHelper.ParseAmount(poundsTextBox.Text);
        int wholePounds = Convert.ToInt32(Math.Floor(pounds));
        ounces += (pounds - wholePounds) * 16d;
        GetCurrentItem().product.Weight = 16 * wholePounds + ounces;
    }

    /// <summary>
    /// Splits the stored ounce weight back into boxes, with the ounces rounded to two decimals. A
    /// weight of 43 shows 2 pounds and 11 ounces, and entering 1 pound with 20 ounces stores 36,
    /// which is redisplayed as 2 and 4.
    /// </summary>
    private void DisplayWeightFields()
    {
        double weight = GetCurrentItem().product.Weight;
        int pounds = Convert.ToInt32(Math.Floor(weight / 16d));
        double ounces = UiHelper.Round(weight - pounds * 16, 2);
        poundsTextBox.Text = pounds.ToString();
        ouncesTextBox.Text = ounces.ToString();
    }

    /// <summary>
    /// Mirrors ValidatePoundsField for the ounces box, with its own messages for empty and
    /// unparsable input.
    /// </summary>
    private void ValidateOuncesField(object sender, CancelEventArgs e)
    {
        if (isRefreshing)
            return;
        GetCurrentProductRow();
        if (ouncesTextBox.Text.Length == 0)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285546034), e, this);
            e.Cancel = true;
            return;
        }
        bool invalid;
        UiHelper.ParseAmount(ouncesTextBox.Text, out invalid);
        if (invalid)
        {
            UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285546076), e, this);
            e.Cancel = true;
            return;
        }
        ComputeWeightFromFields();
        DisplayWeightFields();
    }

    private void RefreshProductList(object sender, EventArgs e)
    {
        ShowSelectedProduct();
    }

    /// <summary>
    /// Sets one shared caption on six labels, chosen from two resource texts by whether the
    /// weight-type combo's first entry is selected.
    /// </summary>
    private void ApplySelectedTextToFields()
    {
        string text;
        if (weightTypeCombo.SelectedIndex == 0)
            text = ResourceStrings.ResolveString(-1285546160);
        else
            text = ResourceStrings.ResolveString(-1285546173);
        imprintLabel.Text = text;
        playLengthLabel.Text = text;
        pageLengthLabel.Text = text;
        productTypeLabel.Text = text;
        royaltyLabel.Text = text;
        publisherLabel.Text = text;
    }

    private void OnTabChangedNoAction(object sender, EventArgs e)
    {
    }

    private void ShowDetailsTab(object sender, EventArgs e)
    {
        detailsTabs.SelectedTab = inventoryTab;
    }

    private void OnLoadNoAction(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Attaches the warehouse handler to the combo the grid shows for editing. The handler is
    /// removed before it is added because DataGridView reuses its editing control, and attaching it
    /// on every show would fire it several times.
    /// </summary>
    private void HookWarehouseComboBox(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        if (e.Control is ComboBox)
        {
            filterComboTwo = (ComboBox)e.Control;
            filterComboTwo.SelectedIndexChanged -= new EventHandler(OnWarehouseSelectionChanged);
            filterComboTwo.SelectedIndexChanged += new EventHandler(OnWarehouseSelectionChanged);
        }
    }

    /// <summary>
    /// Handles a warehouse choice in the inventory changes grid. The last combo entry opens the
    /// warehouse dialog instead of choosing a warehouse. Any other entry moves the change's
    /// quantity from its old warehouse's inventory row to the chosen one.
    /// </summary>
    private void OnWarehouseSelectionChanged(object sender, EventArgs e)
    {
        if (!isRefreshing)
        {
            EnterEditMode();
            // The flag is held while combo text, lists and rows are rewritten so that the reloads
            // below do not re-enter this handler.
            isRefreshing = true;
            PublishingDataSet.solvoliaInventoryChangesRow change = (PublishingDataSet.solvoliaInventoryChangesRow)InventoryChangesGrid.Rows[InventoryChangesGrid.CurrentCell.RowIndex].Tag;
            int warehouseId;
            if (filterComboTwo.SelectedIndex == filterComboTwo.Items.Count - 1)
            {
                WarehouseDialog dialog = new WarehouseDialog();
                dialog.reservedNameId = change == null ? -1 : change.WarehouseNameID;
                dialog.ShowDialog(this);
                // On cancel, the combo goes back to the change's current warehouse name, or to no
                // selection when the row has no change yet.
                if (dialog.cancelled)
                {
                    if (change == null)
                        filterComboTwo.SelectedIndex = -1;
                    else
                        filterComboTwo.Text = productData.GetWarehouseList().FindByWarehouseNameID(change.WarehouseNameID).WarehouseName;
                }
                else
                {
                    if (change == null)
                        change = GetOrCreateInventoryChange(InventoryChangesGrid.CurrentCell.RowIndex);
                    if (dialog.selectedRow != null)
                        change.WarehouseNameID = dialog.selectedRow.WarehouseNameID;
                    // The dialog may have added or edited warehouses, so the warehouse list is
                    // reloaded from the database and every list built from it is rebuilt before
                    // the row is redrawn.
                    productData.GetWarehouseList().Rows.Clear();
                    clsConnection.LoadTable(productData.GetWarehouseList());
                    RefreshWarehouseColumn(-1);
                    LoadWarehouseComboItems(-1);
                    LoadPublisherContactItems(-1);
                    LoadContactComboItems(-1);
                    FillInventoryChangeRow(InventoryChangesGrid.CurrentCell.RowIndex);
                }
            }
            else
            {
                if (change == null)
                    change = GetOrCreateInventoryChange(InventoryChangesGrid.CurrentCell.RowIndex);
                PublishingDataSet.solvoliaWarehouseInventoryRow fromRow = null;
                PublishingDataSet.solvoliaWarehouseInventoryRow toRow = null;
                PublishingDataSet.solvoliaWarehouseInventoryRow current = null;
                warehouseId = productData.GetWarehouseList()[filterComboTwo.SelectedIndex].WarehouseNameID;
                // Each inventory row can match the old warehouse, the new one or both. For a
                // change of 5 moving from a warehouse holding 10 to one holding 3, the totals
                // become 5 and 8. Picking the warehouse the change already has subtracts and adds
                // 5 on the same row, so nothing changes.
                for (int i = 0; i < InventoryGrid.Rows.Count; i++)
                {
                    current = (PublishingDataSet.solvoliaWarehouseInventoryRow)InventoryGrid.Rows[i].Tag;
                    if (current.WarehouseNameID == change.WarehouseNameID)
                    {
                        fromRow = current;
                        fromRow.Quantity -= change.Quantity;
                        FillWarehouseInventoryRow(i);
                    }
                    if (current.WarehouseNameID == warehouseId)
                    {
                        toRow = current;
                        toRow.Quantity += change.Quantity;
                        FillWarehouseInventoryRow(i);
                    }
                }
                change.WarehouseNameID = warehouseId;
                FillInventoryChangeRow(InventoryChangesGrid.CurrentCell.RowIndex);
                // When the chosen warehouse has no inventory row for this product yet, one is
                // created with the moved quantity and the inventory grid is reloaded to show it.
                if (toRow == null)
                {
                    toRow = CreateWarehouseInventoryRow();
                    toRow.Quantity += change.Quantity;
                    toRow.WarehouseNameID = warehouseId;
                    LoadWarehouseInventory();
                }
                // For the grid's new-row placeholder, a 10 ms timer ends the edit after this event
                // has returned, because ending it from inside the combo's own change event would
                // interrupt the grid's editing.
                if (InventoryChangesGrid.Rows[InventoryChangesGrid.CurrentCell.RowIndex].IsNewRow)
                {
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Tick += new EventHandler(OnEditCommitTimerTick);
                    timer.Interval = 10;
                    timer.Start();
                }
            }
            isRefreshing = false;
        }
    }

    /// <summary>
    /// Runs once: the timer stops and disposes itself before committing the pending inventory grid
    /// edit.
    /// </summary>
    private void OnEditCommitTimerTick(object sender, EventArgs e)
    {
        System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
        timer.Stop();
        timer.Dispose();
        InventoryChangesGrid.EndEdit();
    }

    /// <summary>
    /// Adds a zero-quantity inventory row for the current product in its default warehouse to the
    /// editor's data set. Callers can change the warehouse and quantity afterwards.
    /// </summary>
    private PublishingDataSet.solvoliaWarehouseInventoryRow CreateWarehouseInventoryRow()
    {
        ProductEditor editor = GetCurrentItem();
        PublishingDataSet.solvoliaWarehouseInventoryRow row = editor.dataSet.GetWarehouseInventory().NewWarehouseInventoryRow();
        row.ProductID = editor.product.ProductID;
        row.WarehouseNameID = editor.product.DefaultWarehouseNameID;
        row.Quantity = 0;
        editor.dataSet.GetWarehouseInventory().Rows.Add(row);
        return row;
    }

    /// <summary>
    /// Creates a change row through the current editor and stores it in the given grid row's Tag,
    /// which is where the inventory handlers read the row's change from.
    /// </summary>
    private PublishingDataSet.solvoliaInventoryChangesRow GetOrCreateInventoryChange(int rowIndex)
    {
        PublishingDataSet.solvoliaInventoryChangesRow change;
        ProductEditor editor = GetCurrentItem();
        change = editor.CreateInventoryChange(1);
        InventoryChangesGrid.Rows[rowIndex].Tag = change;
        return change;
    }

    /// <summary>
    /// Sets default values on a new inventory change row: the current time, -1 for every unlinked
    /// ID and zero for quantity and costs.
    /// </summary>
    internal static void InitializeInventoryChangeDefaults(PublishingDataSet.solvoliaInventoryChangesRow dr)
    {
        dr.ChangeDate = DateTime.Now;
        dr.ProductID = -1;
        dr.OrderID = -1;
        dr.ShippingItemsID = -1;
        dr.ReturnID = -1;
        dr.ReturnItemsID = -1;
        dr.WarehouseNameID = -1;
        dr.Quantity = 0;
        dr.ProductCost = 0;
        dr.ProductCostPerUnit = 0;
        dr.TotalCosts = 0;
        dr.Notes = string.Empty;
    }

    /// <summary>
    /// Each non-placeholder row that is entered gets a change row attached to its Tag.
    /// </summary>
    private void OnInventoryRowEntered(object sender, DataGridViewRowEventArgs arg)
    {
        if (!arg.Row.IsNewRow)
        {
            GetOrCreateInventoryChange(arg.Row.Index);
        }
    }
    /// <summary>
    /// Shows the inventory costs dialog. When it closes without the user accepting, the cost table
    /// is reloaded from the database, the cost columns are rebuilt and every existing change row is
    /// refilled.
    /// </summary>
    private void ReloadAfterEditDialog(object sender, EventArgs e)
    {
        InventoryCostsForm ad = new InventoryCostsForm();
        UiHelper.BeginDialog(ad);
        ad.ShowDialog(this);
        UiHelper.EndDialog(ad);
        if (!ad.userAccepted)
        {
            productData.GetInventoryCosts().Clear();
            clsConnection.LoadTable(productData.GetInventoryCosts());
            RebuildCostColumns();
            foreach (DataGridViewRow r in InventoryChangesGrid.Rows)
            {
                if (!r.IsNewRow)
                    FillInventoryChangeRow(r.Index);
            }
        }
    }

    private void MarkInventoryDirty(object sender, EventArgs e)
    {
        EnterEditMode();
    }

    /// <summary>
    /// Before an inventory change row leaves the grid, its quantity is taken back out of the
    /// matching warehouse inventory. A warehouse that drops to exactly zero has its row deleted and
    /// the grid reloaded. For example, a warehouse holding 8 and a change of 8 ends with the row
    /// removed.
    /// </summary>
    private void OnInventoryRowDeleting(object sender, DataGridViewRowCancelEventArgs e)
    {
        PublishingDataSet.solvoliaInventoryChangesRow change;
        PublishingDataSet.solvoliaWarehouseInventoryRow inventory = null;
        change = (PublishingDataSet.solvoliaInventoryChangesRow)e.Row.Tag;
        if (change != null)
        {
            PublishingDataSet.solvoliaProductInfoRow product;
            ProductEditor editor = GetCurrentItem();
            product = GetCurrentProductRow();
            foreach (DataGridViewRow row in InventoryGrid.Rows)
            {
                inventory = (PublishingDataSet.solvoliaWarehouseInventoryRow)row.Tag;
                if (inventory.WarehouseNameID == change.WarehouseNameID)
                {
                    inventory.Quantity -= change.Quantity;
                    if (inventory.Quantity == 0)
                    {
                        inventory.Delete();
                        LoadWarehouseInventory();
                        break;
                    }
                    FillWarehouseInventoryRow(row.Index);
                    break;
                }
            }
            // The available quantity is recomputed from the editor's warehouse inventory and
            // written into both the available and quantity boxes before the change row is deleted.
            int available = ProductEditor.GetAvailableQuantity(product.ProductID, editor.dataSet.GetWarehouseInventory());
            availableTextBox.Text = UiHelper.FormatNumber(available, false);
            quantityTextBox.Text = UiHelper.FormatNumber(available, false);
            change.Delete();
            EnterEditMode();
        }
    }

    /// <summary>
    /// Handles the ISBN combo. The last entry opens the ISBN dialog; any other entry copies the
    /// trimmed combo text into the product's ISBN. The flag blocks re-entry while the combo's items
    /// are rebuilt.
    /// </summary>
    private void OnIsbnEditClick(object sender, EventArgs e)
    {
        if (!isRefreshing)
        {
            isRefreshing = true;
            try
            {
                EnterEditMode();
                PublishingDataSet.solvoliaProductInfoRow drPro = GetCurrentProductRow();
                if (isbnCombo.SelectedIndex == isbnCombo.Items.Count - 1)
                {
                    string isbn;
                    IsbnForm dialog = new IsbnForm();
                    UiHelper.BeginDialog(dialog);
                    dialog.ShowDialog(this);
                    UiHelper.EndDialog(dialog);
                    // A cancelled dialog, or one closed with no row chosen, keeps the product's
                    // current ISBN.
                    if (dialog.currentRow != null && !dialog.dialogCancelled)
                        isbn = dialog.currentRow.ISBN;
                    else
                        isbn = drPro.ISBN;
                    // The ISBN table is reloaded unless the dialog was cancelled, so that ISBNs
                    // added in the dialog appear in the list.
                    if (!dialog.dialogCancelled)
                    {
                        productData.GetIsbn().Clear();
                        clsConnection.LoadTable(productData.GetIsbn());
                    }
                    int codeId = GetSelectedProductCodeId();
                    GetCurrentItem().SetCodeValue(codeId, isbn);
                    RefreshIsbnList();
                }
                else
                {
                    GetCurrentProductRow().ISBN = isbnCombo.Text.Trim();
                }
            }
            finally
            {
                isRefreshing = false;
            }
        }
    }

    /// <summary>
    /// Entering a contact cell sets editing to start on a keystroke or F2 and detaches the handlers
    /// from any earlier editing combo.
    /// </summary>
    private void OnContactCellEntered(object sender, DataGridViewCellEventArgs e)
    {
        contactsGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        if (filterComboOne != null)
        {
            filterComboOne.KeyDown -= new KeyEventHandler(OnNoOpKeyEvent);
            filterComboOne.SelectedIndexChanged -= new EventHandler(OnContactSelectionChanged);
        }
    }

    private void OnContactCellClickNoAction(object sender, DataGridViewCellCancelEventArgs e)
    {
    }

    private void OnFilterChanged(object sender, EventArgs e)
    {
        if (isRefreshing)
            return;
        ReloadProductData();
    }

    /// <summary>
    /// The first search option is never kept as a choice and is moved to the second. An empty
    /// search box moves the selection back to the first option without reloading; otherwise the
    /// product list is reloaded.
    /// </summary>
    private void OnFilterSelectionChanged(object sender, EventArgs e)
    {
        if (SearchComboBox.SelectedIndex == 0)
        {
            SearchComboBox.SelectedIndex = 1;
            return;
        }
        if (SearchTextBox.Text.Length == 0)
        {
            SearchComboBox.SelectedIndex = 0;
            return;
        }
        ReloadProductData();
    }

    private void OnFilterLeave(object sender, EventArgs e)
    {
        if (!isRefreshing)
            ReloadProductData();
    }

    /// <summary>
    /// Checks the typed product code and stores it for the code type selected in
    /// productCodeTypeCombo. A non-empty value that another product already uses for that code type
    /// shows that product's title and cancels the edit. An empty value is stored without the check.
    /// </summary>
    private void ValidateAndSaveIsbn(object sender, CancelEventArgs e)
    {
        ProductEditor pr = GetCurrentItem();
        if (isRefreshing)
            return;
        string isbn = isbnCombo.Text.Trim();
        // A length check against the ISBN column runs first; on failure the method returns without
        // storing anything.
        if (!UiHelper.ValidateLength(isbn, productData.GetProductInfo().GetISBNColumn(), e))
            return;
        int codeId = productData.GetProductCodes()[productCodeTypeCombo.SelectedIndex].ProductCodeID;
        // For a product not yet saved, any match counts. For a saved product, the query also takes
        // the product's own ID, so its current value does not match itself.
        bool isNew = pr.product.RowState == DataRowState.Added;
        if (isbn.Length > 0)
        {
            string mystring;
            int existingId;
            string existingTitle;
            if (isNew)
            {
                mystring = ResourceStrings.ResolveString(-1285547578) + isbn.Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715)) + ResourceStrings.ResolveString(-1285547633) + codeId.ToString();
            }
            else
            {
                mystring = ResourceStrings.ResolveString(-1285547670) + pr.product.ProductID.ToString() + ResourceStrings.ResolveString(-1285547731) + isbn.Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715)) + ResourceStrings.ResolveString(-1285547633) + codeId.ToString();
            }
            existingId = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(mystring, -1));
            if (existingId > 0)
            {
                existingTitle = DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285315051) + existingId.ToString(), string.Empty).ToString();
                UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285547766) + existingTitle);
                e.Cancel = true;
                return;
            }
        }
        // The value is stored both as the code for the selected type and in the product's ISBN
        // column.
        pr.SetCodeValue(codeId, isbn);
        pr.product.ISBN = isbn;
    }

    private void OnIsbnNoAction(string value)
    {
    }

    private void OnIsbnChangedSave(object sender, EventArgs e)
    {
        if (!isRefreshing)
            EnterEditMode();
    }

    /// <summary>
    /// When the form is not owned by MainForm, double-clicking a product row acts like pressing the
    /// add-title button, as long as the row holds a product.
    /// </summary>
    private void OnProductGridDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (!(this.Owner is MainForm) && ProductGrid.Rows[e.RowIndex].Tag != null)
            this.addTitleButton.PerformClick();
    }

    /// <summary>
    /// Enter does the same as a double-click, but only when there are no unsaved changes and a
    /// current row with a product.
    /// </summary>
    private void OnProductGridKeyDown(object sender, KeyEventArgs e)
    {
        if (!this.saveChangesButton.Enabled && !(this.Owner is MainForm) && (e.KeyCode == Keys.Return) && ProductGrid.CurrentCell != null && ProductGrid.Rows[ProductGrid.CurrentCell.RowIndex].Tag != null)
            this.addTitleButton.PerformClick();
    }

    private void OnCodeNoAction(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Adds a copy of the current product as a new selected grid row. When the product has royalty
    /// rows and the user agrees, its royalty contracts, royalty-product links and subject links are
    /// also copied to the copy's new ProductID. When CloneProduct returns null, nothing is added.
    /// </summary>
    private void DuplicateProductRelations(object sender, EventArgs e)
    {
        ProductEditor pr = GetCurrentItem();
        ProductEditor pr1 = null;
        if (pr != null)
        {
            pr1 = pr.CloneProduct();
            if (pr1 != null)
            {
                string mystring;
                mystring = ResourceStrings.ResolveString(-1285547814);
                int NewRowId;
                // The question is asked only when the royalty grid has rows; answering No still
                // adds the copy, without any royalty or subject copies.
                if ((this.royaltyGrid.Rows.Count > 0) && DialogResult.Yes == UiHelper.ShowQuestion(this, mystring, MessageBoxButtons.YesNo))
                {
                    // Get the royalty row for the selected product.
                    mystring = ResourceStrings.ResolveString(-1285547901) + pr.product.ProductID.ToString();
                    // Each royalty contract of the source product is cloned, pointed at the new
                    // product and saved on its own.
                    var dsRoyaltySelectedProduct = new PublishingDataSet.RoyaltyTable();
                    clsConnection.FillTableFromQuery(dsRoyaltySelectedProduct, mystring);
                    RoyaltyContract drRoyalty, drCopy;
                    foreach (PublishingDataSet.solvoliaRoyaltyRow k in dsRoyaltySelectedProduct)
                    {
                        drRoyalty = new RoyaltyContract(k.RoyaltyID);
                        drCopy = drRoyalty.Clone();
                        drCopy.LoadProduct(pr1.product.ProductID);
                        drCopy.Save();
                    }
                    LoadRoyaltyTypes();
                    dsRoyaltySelectedProduct.Dispose();

                    mystring = ResourceStrings.ResolveString(-1285547951) + pr.product.ProductID.ToString();
                    var dsRoyaltyProducts = new PublishingDataSet.ProductsTable();
                    clsConnection.FillTableFromQuery(dsRoyaltyProducts, mystring);
                    PublishingDataSet.ProductSubjectsDataTable dsSubjects;
                    foreach (PublishingDataSet.solvoliaRoyaltyProductsRow drRoyaltyProduct in dsRoyaltyProducts)
                    {
                        // The override percent is written with the invariant culture, so the
                        // number in the command text does not change with the user's decimal
                        // separator.
                        mystring = ResourceStrings.ResolveString(-1285547985) + drRoyaltyProduct.RoyaltyID.ToString() + ResourceStrings.ResolveString(-1285315896) + drRoyaltyProduct.AuthorID.ToString() + ResourceStrings.ResolveString(-1285315896) + pr1.product.ProductID.ToString() + ResourceStrings.ResolveString(-1285315896) + drRoyaltyProduct.OverridePercent.ToString(System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.ResolveString(-1285314708);
                        clsConnection.ExecuteCommand(mystring);
                    }
                    dsRoyaltyProducts.Dispose();

                    mystring = ResourceStrings.ResolveString(-1285547062) + pr.product.ProductID.ToString() + ResourceStrings.ResolveString(-1285547136);
                    dsSubjects = new PublishingDataSet.ProductSubjectsDataTable();
                    clsConnection.FillTableFromQuery(dsSubjects, mystring);
                    foreach (PublishingDataSet.solvoliaProductSubjectsRow drProductSubject in dsSubjects)
                    {
                        mystring = ResourceStrings.ResolveString(-1285547138) + pr1.product.ProductID.ToString() + ResourceStrings.ResolveString(-1285315896) + drProductSubject.SubjectID.ToString() + ResourceStrings.ResolveString(-1285315896) + drProductSubject.SortOrder.ToString() + ResourceStrings.ResolveString(-1285314708);
                        clsConnection.ExecuteCommand(mystring);
                    }
                    dsSubjects.Dispose();
                    // The copied subjects are read back into the copy's own data set so the editor
                    // shows them.
                    clsConnection.FillTableFromQuery(pr1.dataSet.GetProductSubjects(), ResourceStrings.ResolveString(-1285547223) + pr1.product.ProductID.ToString());
                }
                // The grid row is added and selected with isRefreshing set, as in AddNewProduct,
                // then the copy is shown.
                isRefreshing = true;
                NewRowId = ProductGrid.Rows.Add();
                ProductGrid.Rows[NewRowId].Tag = pr1;
                ProductGrid.CurrentCell = ProductGrid[0, NewRowId];
                InventoryChangesGrid.Rows.Clear();
                isRefreshing = false;
                ShowSelectedProduct();
            }
        }
    }
    /// <summary>
    /// This handler and the ones after it ignore control changes made during refreshes. For user
    /// changes they enter edit mode and copy the control's value into the current product row.
    /// </summary>
    private void OnInactiveCheckedChanged(object sender, EventArgs e)
    {
        if (isRefreshing)
            return;
        EnterEditMode();
        GetCurrentItem().product.InActive = inactiveCheckBox.Checked;
    }

    private void OnSubTitleChanged(object sender, EventArgs e)
    {
        if (isRefreshing)
            return;
        EnterEditMode();
        GetCurrentItem().product.SubTitle = subtitleTextBox.Text;
    }

    private void OnSubTitleNoAction(object sender, EventArgs e)
    {
    }

    private void OnMetadataChanged(object sender, EventArgs e)
    {
        if (isRefreshing)
            return;
        EnterEditMode();
    }

    private void OnPublicationDateChanged(object sender, EventArgs e)
    {
        if (isRefreshing)
            return;
        EnterEditMode();
        GetCurrentItem().product.PublicationDate = publicationDatePicker.Value;
    }

    private void ValidateEditionNumber(object sender, CancelEventArgs e)
    {
        if (isRefreshing)
            return;
        string sl = ((TextBox)sender).Text.Trim();
        if (UiHelper.ValidateLength(sl, productData.GetProductInfo().GetEditionNumberColumn(), e))
        {
            GetCurrentItem().product.EditionNumber = sl;
        }
    }

    /// <summary>
    /// An empty box stores 0. Otherwise the text must pass the column length check before it is
    /// parsed and stored. ValidateProductWidth and ValidateCartonHeight follow the same steps for
    /// their own columns.
    /// </summary>
    private void ValidateProductLength(object sender, CancelEventArgs e)
    {
        if (isRefreshing)
            return;
        string sl = ((TextBox)sender).Text.Trim();
        if ((sl.Length == 0))
        {
            GetCurrentItem().product.ProductLength = 0;
            return;
        }
        if (UiHelper.ValidateLength(sl, productData.GetProductInfo().GetProductLengthColumn(), e))
        {
            GetCurrentItem().product.ProductLength = UiHelper.ParseAmount(sl);
        }
    }

    private void ValidateProductWidth(object sender, CancelEventArgs e)
    {
        if (isRefreshing)
            return;
        string sl = ((TextBox)sender).Text.Trim();
        if (sl.Length == 0)
        {
            GetCurrentItem().product.ProductWidth = 0;
            return;
        }
        if (UiHelper.ValidateLength(sl, productData.GetProductInfo().GetProductWidthColumn(), e))
        {
            GetCurrentItem().product.ProductWidth = UiHelper.ParseAmount(sl);
        }
    }

    private void ValidateCartonHeight(object sender, CancelEventArgs e)
    {
        if (isRefreshing)
            return;
        string sl = ((TextBox)sender).Text.Trim();
        if (sl.Length == 0)
        {
            GetCurrentItem().product.CartonHeight = 0;
            return;
        }
        if (UiHelper.ValidateLength(sl, productData.GetProductInfo().GetCartonHeightColumn(), e))
        {
            GetCurrentItem().product.CartonHeight = UiHelper.ParseAmount(sl);
        }
    }

    /// <summary>
    /// Leaving a field enters edit mode unless the form is being refreshed.
    /// </summary>
    private void OnFormFieldLeave(object sender, EventArgs e)
    {
        if (isRefreshing)
            return;
        EnterEditMode();
    }

}
