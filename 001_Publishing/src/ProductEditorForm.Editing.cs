/*
 * Handles the editing events of the product editor form: text-box validation, cover image
 * selection, and the contact, component, royalty and subject grids. Most handlers return early
 * while isRefreshing is set, so filling controls from code does not switch the form into edit
 * mode. Handlers that accept a change call EnterEditMode. Each grid row keeps its backing typed
 * data row in its Tag. Edits are written through that Tag into the current item's dataSet, and a
 * new data row is created and tagged when the Tag is null. Grid editing combo boxes held in fields
 * have their SelectedIndexChanged handler detached in the CellEnter handlers, so a reused editing
 * control does not fire for another cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Publishing;

public sealed partial class ProductEditorForm : Form
{
    /// <summary>
    /// Edit mode is skipped while isRefreshing is set, so loading data into a field does not mark
    /// the product as being edited.
    /// </summary>
    private void OnFieldEntered(object sender, EventArgs e)
    {
        if (isRefreshing) return;
        EnterEditMode();
    }

    /// <summary>
    /// An empty box stores a carton width of 0 instead of failing validation. Other text is checked
    /// by ParseMeasurement against the product info's carton-width column, and ParseMeasurement
    /// also receives the CancelEventArgs. The width is written only when ParseMeasurement returns
    /// true.
    /// </summary>
    private void ValidateCartonWidth(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (isRefreshing) return;

        // Trimming first makes a box holding only spaces count as empty.
        string widthString = ((TextBox)sender).Text.Trim();
        if (widthString.Length == 0)
            GetCurrentItem().product.CartonWidth = 0;
        else if (UiHelper.ParseMeasurement(widthString, productData.GetProductInfo().GetCartonWidthColumn(), e))
            GetCurrentItem().product.CartonWidth = UiHelper.ExtractMeasurementValue(widthString);
    }

    /// <summary>
    /// Leaving a field enters edit mode under the same refresh guard as OnFieldEntered.
    /// </summary>
    private void OnFieldLeft(object sender, EventArgs e)
    {
        if (isRefreshing) return;
        EnterEditMode();
    }

    private void HandleUnusedClick(object sender, EventArgs e)
    {
    }

    private void HandleUnusedLoad(object sender, EventArgs e)
    {
    }

    private void OnReloadClick(object sender, EventArgs e)
    {
        ReloadProductData();
    }

    /// <summary>
    /// Lets the user pick an image file, passes it to the current item's LoadCoverImage and
    /// previews the returned bitmap. A cancelled dialog or a path that no longer exists returns
    /// before anything is changed.
    /// </summary>
    private void BrowseCoverImage(object sender, EventArgs e)
    {
        Bitmap cover;

        OpenFileDialog ofd = new OpenFileDialog();
        ofd.Filter = ResourceStrings.ResolveString(-1285547289);
        ofd.Title = ResourceStrings.ResolveString(-1285547385);

        if (DialogResult.OK != ofd.ShowDialog(this)) return;

        string fileName = ofd.FileName;
        if (!File.Exists(fileName))
            return;

        cover = GetCurrentItem().LoadCoverImage(fileName);

        // Edit mode is entered only after LoadCoverImage has returned, so an exception while
        // loading leaves the form out of edit mode.
        EnterEditMode();

        ShowPreviewImage(cover);
    }

    private void OnBrowseCoverMouseUp(object sender, MouseEventArgs e)
    {
        // A mouse-up on the browse control runs the same flow as a click, with empty event
        // arguments.
        BrowseCoverImage(sender, EventArgs.Empty);
    }


    /// <summary>
    /// Opens the royalty dialog for one contact of the current product, choosing when possible a
    /// contact that has no royalty yet. Example: contacts [4, 7, 9] with royalties for authors 4
    /// and then 9 go [4, 7, 9] -&gt; [7, 9] -&gt; [7], so contact 7 is targeted.
    /// </summary>
    private void OpenRoyaltyDialog(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ProductEditor wrk = GetCurrentItem();

        List<int> roleContact = new List<int>();
        foreach (PublishingDataSet.solvoliaProductContactRow pcRow in wrk.dataSet.GetProductContact())
        {
            roleContact.Add(pcRow.ContactID);
        }

        // With no product contacts there is no one to attach a royalty to, so a warning is shown
        // and no dialog opens.
        if (roleContact.Count == 0)
        {
            UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285547393));
            return;
        }
        else if (roleContact.Count > 1)
        {
            foreach (PublishingDataSet.solvoliaRoyaltyRow ROYRow in wrk.GetRoyalties())
            {
                roleContact.Remove(ROYRow.AuthorID);
                // Each pass removes at most one ID and the loop stops at one, so at least one
                // candidate always remains and roleContact[0] below is valid.
                if (roleContact.Count == 1)
                    break;
            }
        }

        using (RoyaltyForm dlgAdd = new RoyaltyForm())
        {
            dlgAdd.Target = new RoyaltyForm.NavigationTarget
                (wrk.product.ProductID, roleContact[0], 2, true);
            UiHelper.BeginDialog(dlgAdd);
            dlgAdd.ShowDialog(this);
            UiHelper.EndDialog(dlgAdd);

            // After the dialog closes, the royalty types are reloaded, the item's royalties are
            // reset with SetRoyalties(null) and the grid is rebuilt, so the grid shows what the
            // dialog stored.
            LoadRoyaltyTypes();

            wrk.SetRoyalties(null);
            LoadRoyaltyGrid();
        }
    }


    /// <summary>
    /// ParseInteger reports a special flag through its out parameter. When the flag is set, a
    /// warning is shown, e.Cancel keeps the focus in the box and the product is not updated.
    /// Otherwise the parsed value is stored. This validator has no isRefreshing check.
    /// </summary>
    private void ValidatePageLength(object sender, System.ComponentModel.CancelEventArgs e)
    {
        bool isSpecial;
        int length = UiHelper.ParseInteger(pageLengthBox.Text, out isSpecial);

        if (isSpecial)
        {
            UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285547477));
            e.Cancel = true;
            return;
        }

        GetCurrentItem().product.PageLength = length;
    }

    /// <summary>
    /// A general change handler with the same refresh guard as the focus handlers.
    /// </summary>
    private void OnGeneralChanged(object sender, EventArgs e)
    {
        if (isRefreshing) return;
        EnterEditMode();
    }


    /// <summary>
    /// Opens ContactEditForm so a contact can be linked to the product, then brings the product
    /// contact table and the contacts grid into line with the result.
    /// </summary>
    private void OpenContactPicker(object sender, LinkLabelLinkClickedEventArgs e)
    {
        PublishingDataSet.solvoliaContactTypeDescriptionsRow descriptionRow = null;
        PublishingDataSet.solvoliaProductContactRow pcRow;

        ProductEditor wrk = GetCurrentItem();

        // The first contact type description whose Type is 6 is passed to the dialog. If none
        // matches, null is passed.
        foreach (PublishingDataSet.solvoliaContactTypeDescriptionsRow contactDRow in productData.GetContactTypeDescriptions())
        {
            if (contactDRow.Type == 6)
            {
                descriptionRow = contactDRow;
                break;
            }
        }
        using (ContactEditForm QRoles = new ContactEditForm(string.Empty, -1, descriptionRow))
        {

            UiHelper.BeginDialog(QRoles);

            // Contacts already on the product are listed in BlockedProductIds, except rows that
            // are deleted, and the product title goes in BlockedProductMessage.
            foreach (PublishingDataSet.solvoliaProductContactRow contactRow in wrk.GetContacts())
            {
                if (!UiHelper.IsRowDeleted(contactRow))
                    QRoles.BlockedProductIds.Add(contactRow.ContactID);
            }
            QRoles.BlockedProductMessage = wrk.product.Title;
            QRoles.ShowDialog(this);

            UiHelper.EndDialog(QRoles);

            // Nothing further happens when the dialog ends with ResultPending set.
            if (!QRoles.ResultPending)
            {
                EnterEditMode();

                // The loop runs backwards because Delete on an Added row removes it from the table
                // at once, which would shift the later indices in a forward loop. Each newly added
                // row is checked by a scalar query on its ContactID, and the row is dropped when
                // the query returns null.
                for (int i = wrk.dataSet.GetProductContact().Rows.Count - 1; i >= 0; i--)
                {
                    PublishingDataSet.solvoliaProductContactRow addedRow = wrk.dataSet.GetProductContact()[i];
                    if (addedRow.RowState == DataRowState.Added)
                    {
                        string SQL = ResourceStrings.ResolveString(-1285544575) + addedRow.ContactID.ToString();
                        object found = DatabaseHelper.ExecuteScalarOrNull(SQL);
                        if (UiHelper.IsNull(found))
                            addedRow.Delete();
                    }
                }

                // The grid is cleared and rebuilt from the contact lists and product contacts so
                // it matches the table after that clean-up.
                contactsGrid.Rows.Clear();
                LoadContactLists();
                LoadProductContacts();

                // If the dialog returned a selected contact that the rebuilt grid does not show, a
                // product contact row with the default role code is created for it and appended to
                // both the table and the grid.
                bool notListed = true;
                if (QRoles.SelectedContact != null)
                {
                    for (int i = 0; i < contactsGrid.Rows.Count; i++)
                    {
                        // Rows whose Tag is not a product contact row are passed over by the null
                        // check.
                        pcRow = (PublishingDataSet.solvoliaProductContactRow)contactsGrid.Rows[i].Tag;
                        if (pcRow != null && pcRow.ContactID == QRoles.SelectedContact.GetContactId())
                        {
                            notListed = false;
                            break;
                        }
                    }

                    if (notListed)
                    {
                        // Only the contact whose ID matches the selection is used, and the loop
                        // breaks after adding it, so at most one row is added.
                        foreach (PublishingDataSet.solvoliaContactsRow contact in productData.GetContacts())
                        {
                            int contactID = contact.ContactID;
                            if (contactID != QRoles.SelectedContact.GetContactId()) continue;

                            int newRowIndex = contactsGrid.Rows.Add();
                            // Column 0 is a combo cell, and its value is set to the contact's
                            // name.
                            DataGridViewComboBoxCell nameCell = (DataGridViewComboBoxCell)contactsGrid[0, newRowIndex];
                            nameCell.Value = contact.Name;

                            // The ProductID is taken from GetCurrentProductRow, not from
                            // wrk.product.
                            pcRow = wrk.dataSet.GetProductContact().NewProductContactRow();
                            pcRow.ContactID = contactID;
                            pcRow.ProductID = GetCurrentProductRow().ProductID;
                            pcRow.ONIXRoleCode = ResourceStrings.ResolveString(-1285549215);
                            wrk.dataSet.GetProductContact().Rows.Add(pcRow);

                            // The row is tagged with pcRow, like the other contact rows, before
                            // FillProductContactRow is called for its index.
                            contactsGrid.Rows[newRowIndex].Tag = pcRow;
                            FillProductContactRow(newRowIndex);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Fills the component title column's drop-down with every title the product query returns. The
    /// temporary table is disposed once the titles are copied.
    /// </summary>
    private void LoadProductInfoTitles()
    {
        componentTitleColumn.Items.Clear();

        string SelectHighestChild = ResourceStrings.ResolveString(-1285544630);

        PublishingDataSet.ProductInfoDataTable dt = new PublishingDataSet.ProductInfoDataTable();
        clsConnection.FillTableFromQuery(dt, SelectHighestChild);

        foreach (PublishingDataSet.solvoliaProductInfoRow PIrow in dt)
            componentTitleColumn.Items.Add(PIrow.Title);

        dt.Dispose();
    }


    //****************** assembly tab


    private void LoadComponentRows()
    {
        // Rebuilds the components grid from the product components table and tags each grid row
        // with its data row. Title and length come from two scalar queries per component, keyed by
        // ComponentID, and a missing result shows as an empty string. The length cell is read-only
        // because its value comes from the component.
        ProductEditor wrk = GetCurrentItem();
        componentsGrid.Rows.Clear();

        foreach (PublishingDataSet.solvoliaProductComponentsRow pcRow in wrk.dataSet.GetProductComponents())
        {
            int newRowIndex = componentsGrid.Rows.Add();
            componentsGrid.Rows[newRowIndex].Tag = pcRow;

            string SQL = ResourceStrings.ResolveString(-1285315051) + pcRow.ComponentID.ToString();
            string componentTitle = DatabaseHelper.ExecuteScalarOrDefault(SQL, string.Empty).ToString();
            componentsGrid[componentTitleColumn.Index, newRowIndex].Value = componentTitle;

            SQL = ResourceStrings.ResolveString(-1285544657) + pcRow.ComponentID.ToString();
            string componentLength = DatabaseHelper.ExecuteScalarOrDefault(SQL, string.Empty).ToString();

            componentsGrid[componentLengthColumn.Index, newRowIndex].Value = componentLength;
            UiHelper.SetCellReadOnly(componentsGrid[componentLengthColumn.Index, newRowIndex], true);
        }
    }

    /// <summary>
    /// Totals the play length of the non-deleted components. Each component's value is read as a
    /// colon-separated string and converted to integers. Any value above zero after the colon
    /// rounds the minutes before it up by one, and each component counts for at least 5. Example:
    /// "12:30" gives 13 and "3:00" gives 5, so the two together total 18.
    /// </summary>
    private void RecalculatePlayLength(ProductEditor wrk)
    {
        bool dash = false;
        int playLength = 0;

        foreach (PublishingDataSet.solvoliaProductComponentsRow pcRow in wrk.dataSet.GetProductComponents())
        {
            if (!UiHelper.IsRowDeleted(pcRow))
            {
                string SQL = ResourceStrings.ResolveString(-1285544728) + pcRow.ComponentID.ToString();
                string[] secs = DatabaseHelper.ExecuteScalarWith(SQL, ResourceStrings.ResolveString(-1285549086), clsConnection.GetConnection()).ToString().Split(':');

                int series = Convert.ToInt32(secs[1]);
                int minutes = Convert.ToInt32(secs[0]);

                if (series > 0) minutes++;
                minutes = Math.Max(5, minutes);

                playLength += minutes;
                dash = true;
            }
        }

        // HasComponents is true once any non-deleted component exists. The play-length box is then
        // disabled so the derived value cannot be typed over, and it is re-enabled when no
        // components remain.
        wrk.product.HasComponents = dash;

        // The total is capped before the suffix is added. Example: components of 600 and 500
        // minutes sum to 1100, which is stored as 999.
        wrk.product.PlayLength = Math.Min(999, playLength).ToString() + ResourceStrings.ResolveString(-1285544791);

        playLengthBox.Enabled = !dash;
        playLengthBox.Text = wrk.product.PlayLength;
    }

    private void OnComponentRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
        // Makes column 1 of the row at e.RowIndex read-only as rows are added.
        UiHelper.SetCellReadOnly(componentsGrid[1, e.RowIndex], true);
    }

    /// <summary>
    /// Marks the tagged component row as deleted and recomputes the play length. Rows with no tag,
    /// or already deleted, are ignored. The event is not cancelled here, so the grid still removes
    /// its row.
    /// </summary>
    private void OnComponentRowUserDeleting(object sender, DataGridViewRowCancelEventArgs e)
    {
        PublishingDataSet.solvoliaProductComponentsRow pcRow = (PublishingDataSet.solvoliaProductComponentsRow)e.Row.Tag;

        if (pcRow != null && !UiHelper.IsRowDeleted(pcRow))
        {
            EnterEditMode();
            pcRow.Delete();

            ProductEditor wrk = GetCurrentItem();

            RecalculatePlayLength(wrk);
        }
    }

    /// <summary>
    /// Returns the grid to keystroke-or-F2 editing and detaches the product handler from the
    /// previous editing combo, so a reused editing control does not fire OnComponentProductChanged
    /// for another cell.
    /// </summary>
    private void OnComponentsCellEnter(object sender, DataGridViewCellEventArgs e)
    {
        DataGridView grid = (DataGridView)sender;
        grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

        if (componentEditCombo != null)
        {
            componentEditCombo.SelectedIndexChanged -= new EventHandler(OnComponentProductChanged);
            componentEditCombo = null;
        }
    }

    /// <summary>
    /// The combo's index is used directly on componentCandidates. This works because
    /// OnComponentEditingControlShowing fills the list and the combo items in the same order. A
    /// cleared selection (-1) is ignored.
    /// </summary>
    private void OnComponentProductChanged(object o, EventArgs e)
    {
        if (isRefreshing) return;
        if (componentEditCombo.SelectedIndex < 0) return;

        PublishingDataSet.solvoliaProductInfoRow cRow = componentCandidates[componentEditCombo.SelectedIndex];

        DataGridViewCell cell = componentsGrid[componentLengthColumn.Index, componentsGrid.CurrentCell.RowIndex];
        cell.Value = cRow.PlayLength;
        UiHelper.SetCellReadOnly(cell, true);
    }

    /// <summary>
    /// Refills the component combo each time editing starts. It leaves out the current product,
    /// products that have components of their own, and products already used by another component
    /// row. The product already chosen in the current row is kept so the combo can still show it.
    /// </summary>
    private void OnComponentEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        ProductEditor wrk = GetCurrentItem();

        PublishingDataSet.ProductInfoDataTable dt = new PublishingDataSet.ProductInfoDataTable();
        clsConnection.FillTableFromQuery(dt, ResourceStrings.ResolveString(-1285544630));

        componentEditCombo = (ComboBox)componentsGrid.EditingControl;
        componentEditCombo.SelectedIndexChanged += new EventHandler(OnComponentProductChanged);
        componentEditCombo.Items.Clear();

        // componentCandidates is reused between edits and cleared here so its indices match the
        // freshly filled combo items.
        if (componentCandidates == null)
        { componentCandidates = new List<PublishingDataSet.solvoliaProductInfoRow>(); }
        else
        { componentCandidates.Clear(); }

        PublishingDataSet.solvoliaProductComponentsRow pcRow = (PublishingDataSet.solvoliaProductComponentsRow)componentsGrid.CurrentRow.Tag;
        foreach (PublishingDataSet.solvoliaProductInfoRow piRow in dt.Rows)
        {
            if (wrk.product.ProductID == piRow.ProductID || piRow.HasComponents) continue;
            if (pcRow == null || pcRow.ComponentID != piRow.ProductID)
            {
                // A filter built from the product ID is run on the components table, and any match
                // means another row already uses this product.
                DataRow[] existing = wrk.dataSet.GetProductComponents().Select(ResourceStrings.ResolveString(-1285544809) + piRow.ProductID.ToString());
                if (existing.Length > 0) continue;
            }

            componentCandidates.Add(piRow);
            componentEditCombo.Items.Add(piRow.Title);
        }

        dt.Dispose();
    }

    /// <summary>
    /// Runs the same OnUserDeletingRow logic as a user deletion, and removes the grid row only if
    /// that logic leaves Cancel false. The new-row placeholder is never removed.
    /// </summary>
    private void OnRemoveContactLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        DataGridViewRow currentRow = contactsGrid.CurrentRow;
        if (currentRow != null && !currentRow.IsNewRow)
        {
            DataGridViewRowCancelEventArgs de = new DataGridViewRowCancelEventArgs(currentRow);
            OnUserDeletingRow(contactsGrid, de);

            if (!de.Cancel)
                contactsGrid.Rows.Remove(currentRow);
        }
    }

    /// <summary>
    /// The components grid follows the same pattern, with OnComponentRowUserDeleting deciding
    /// whether the row may go.
    /// </summary>
    private void OnRemoveComponentLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        DataGridViewRow currentRow = componentsGrid.CurrentRow;
        if (currentRow != null && !currentRow.IsNewRow)
        {
            DataGridViewRowCancelEventArgs de = new DataGridViewRowCancelEventArgs(currentRow);
            OnComponentRowUserDeleting(contactsGrid, de);

            if (!de.Cancel)
                componentsGrid.Rows.Remove(currentRow);
        }
    }

    /// <summary>
    /// Read-only and restricted users get a warning, and the combo is reset to index 0 under
    /// isRefreshing so the reset does not re-enter this handler. EnterEditMode runs before this
    /// role check, so edit mode is set even when the change is refused.
    /// </summary>
    private void OnPublisherChanged(object sender, EventArgs e)
    {
        if (isRefreshing) return;

        EnterEditMode();

        if (MainForm.userRole == AccessLevel.ReadOnly || MainForm.userRole == AccessLevel.Restricted)
        {
            UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285544120));
            isRefreshing = true;
            publisherCombo2.SelectedIndex = 0;
            isRefreshing = false;
            return;
        }

        PublishingDataSet.solvoliaProductInfoRow piRow = GetCurrentProductRow();

        // The last combo item opens ContactEditForm instead of choosing a publisher. After a
        // completed dialog, the contact rows, the imprint's publisher contacts and the combo are
        // reloaded, with the new contact's ID passed to LoadContactComboItems, and the contacts
        // grid is rebuilt.
        if (publisherCombo2.SelectedIndex == publisherCombo2.Items.Count - 1)
        {
            PublishingDataSet.solvoliaContactTypeDescriptionsRow cRow = null;
            foreach (PublishingDataSet.solvoliaContactTypeDescriptionsRow contactDRow in productData.GetContactTypeDescriptions())
            {
                // The first description with Type -1 is passed to the dialog, or null if none
                // matches.
                if (contactDRow.Type == -1)
                {
                    cRow = contactDRow;
                    break;
                }
            }
            using (ContactEditForm qRole = new ContactEditForm(string.Empty, -1, cRow))
            {

                qRole.ExcludedContactId = piRow.PublisherID;
                UiHelper.BeginDialog(qRole);

                qRole.ShowDialog(this);

                UiHelper.EndDialog(qRole);

                if (!qRole.ResultPending)
                {
                    int contactAddedContact = qRole.SelectedContact.GetContactId();

                    LoadContactRows();
                    LoadPublisherContactItems(piRow.ImprintID);
                    LoadContactComboItems(contactAddedContact);

                    contactsGrid.Rows.Clear();
                    LoadContactLists();
                    LoadProductContacts();
                }
            }
        }
        else
        {
            // Any other item carries its contacts row in ListItem.Value. That row's ID becomes the
            // PublisherID, and the imprint's publisher contacts are reloaded.
            PublishingDataSet.solvoliaContactsRow contact = (PublishingDataSet.solvoliaContactsRow)((ListItem)publisherCombo2.SelectedItem).Value;
            piRow.PublisherID = contact.ContactID;
            LoadPublisherContactItems(piRow.ImprintID);
        }
    }


    /// <summary>
    /// Combo cells open for editing on click so the drop-down appears at once, and other cells need
    /// a keystroke or F2. On the can-override checkbox of a row already backed by a
    /// royalty-products row, the pending edit is committed and the checkbox's editing value is
    /// read. CanOverride is stored as the negation of that value, and OverridePercent is reloaded
    /// by a scalar query on the royalty ID, defaulting to 0.
    /// </summary>
    private void OnRoyaltyCellClick(object sender, DataGridViewCellEventArgs e)
    {
        DataGridView grid = sender as DataGridView;

        if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
        {

            if (grid[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
                grid.EditMode = DataGridViewEditMode.EditOnEnter;
            else
                grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            if (canOverrideColumn.Index == e.ColumnIndex)
            {
                // Rows not yet backed by a royalty-products row are left alone here.
                bool rowExists = royaltyGrid.Rows[e.RowIndex].Tag is PublishingDataSet.solvoliaRoyaltyProductsRow;

                if (rowExists)
                {
                    royaltyGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    PublishingDataSet.solvoliaRoyaltyProductsRow RYProd = royaltyGrid.Rows[e.RowIndex].Tag as PublishingDataSet.solvoliaRoyaltyProductsRow;

                    DataGridViewCheckBoxCell cbCell = royaltyGrid[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
                    bool boolValue = (bool)cbCell.GetEditingCellFormattedValue(DataGridViewDataErrorContexts.Commit);

                    RYProd.CanOverride = !boolValue;

                    double newValueDouble = Convert.ToDouble(DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285544335) + RYProd.RoyaltyID.ToString(), 0));

                    RYProd.OverridePercent = newValueDouble;

                    FillRoyaltyRowCells(e.RowIndex);
                }
            }
        }
    }

    /// <summary>
    /// Forwards a combo choice to ApplyRoyaltyEdit for the current cell. It does nothing during a
    /// refresh, when no editing combo is tracked or when nothing is selected.
    /// </summary>
    private void OnRoyaltyComboChanged(object sender, EventArgs e)
    {
        if (isRefreshing) return;
        if (royaltyEditCombo == null || royaltyEditCombo.SelectedIndex == -1) return;

        object selected = royaltyEditCombo.Items[royaltyEditCombo.SelectedIndex];
        DataGridViewCell cell = royaltyGrid.CurrentCell;
        ApplyRoyaltyEdit(cell.RowIndex, cell.ColumnIndex, selected);
    }

    /// <summary>
    /// Writes one royalty-grid edit into the data. An untagged grid row first gets a new
    /// royalty-products row with AuthorID and RoyaltyID of -1, a zero override and CanOverride
    /// false. That row is added to the table, the grid row's Tag and the item's royalty-product
    /// list. The method returns true only when the override text is invalid.
    /// </summary>
    private bool ApplyRoyaltyEdit(int rowIndex, int columnIndex, object value)
    {
        bool retVal = false;
        string formatted;

        ProductEditor wrk = GetCurrentItem();
        PublishingDataSet.solvoliaRoyaltyProductsRow rpRow = (PublishingDataSet.solvoliaRoyaltyProductsRow)royaltyGrid.Rows[rowIndex].Tag;

        if (rpRow == null)
        {
            rpRow = wrk.dataSet.GetProducts().NewRoyaltyProductsRow();
            rpRow.AuthorID = -1;
            rpRow.RoyaltyID = -1;
            rpRow.ProductID = wrk.product.ProductID;
            rpRow.OverridePercent = 0;
            rpRow.CanOverride = false;
            wrk.dataSet.GetProducts().Rows.Add(rpRow);
            royaltyGrid.Rows[rowIndex].Tag = rpRow;
            wrk.GetRoyaltyProducts().Add(rpRow);
            FillRoyaltyRowCells(rowIndex);
        }

        if (columnIndex == authorPicker.Index)
        {
            ComboBox combo = royaltyGrid.EditingControl as ComboBox;
            // The editing combo's SelectedIndex is used as an index into the value array that
            // OnRoyaltyCellBeginEdit built in the same order as the displayed names.
            PublishingDataSet.solvoliaProductContactRow contactRow = authorPicker.GetItemValues()[combo.SelectedIndex] as PublishingDataSet.solvoliaProductContactRow;
            rpRow.AuthorID = contactRow.ContactID;
        }
        else if (columnIndex == royaltyPicker.Index)
        {
            ComboBox combo = royaltyGrid.EditingControl as ComboBox;
            PublishingDataSet.solvoliaRoyaltyRow royaltyRow = royaltyPicker.GetItemValues()[combo.SelectedIndex] as PublishingDataSet.solvoliaRoyaltyRow;
            // Choosing a different royalty resets the override to that royalty's
            // CalculationPercent, and choosing the same one again keeps any override already
            // entered. Example: switching from royalty 3 to royalty 5 with CalculationPercent 10
            // sets OverridePercent to 10.
            if (rpRow.RoyaltyID != royaltyRow.RoyaltyID)
                rpRow.OverridePercent = royaltyRow.CalculationPercent;
            rpRow.RoyaltyID = royaltyRow.RoyaltyID;
            FillRoyaltyRowCells(rowIndex);
        }
        else if (columnIndex == overridePercentColumn.Index)
        {
            bool invalid;
            // An amount that does not parse shows a warning and leaves the row unchanged.
            double percent = UiHelper.ParseAmount(value.ToString(), out invalid);
            if (invalid)
            {
                UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285313539));
                return true;
            }

            rpRow.OverridePercent = percent;
            // The formatted percent is written to both the cell and the live text-box editor, so
            // the visible text matches the stored value while editing continues.
            formatted = UiHelper.FormatPercent(percent, true);
            royaltyGrid[columnIndex, rowIndex].Value = formatted;
            if (royaltyGrid.EditingControl != null)
                (royaltyGrid.EditingControl as TextBox).Text = formatted;
        }

        return retVal;
    }

    /// <summary>
    /// Detaches the royalty combo handler when another cell is entered and returns the grid to
    /// keystroke-or-F2 editing.
    /// </summary>
    private void OnRoyaltyCellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (royaltyEditCombo != null)
        {
            royaltyEditCombo.SelectedIndexChanged -= new EventHandler(OnRoyaltyComboChanged);
            royaltyEditCombo = null;
        }
        royaltyGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
    }

    /// <summary>
    /// Rebuilds the picker items before a picker cell is edited. The author column lists the
    /// product's contacts by name, and the royalty column lists royalties whose IsSpecified is
    /// false. The display and value arrays are filled in step so that a combo index selects the
    /// matching value.
    /// </summary>
    private void OnRoyaltyCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        EnterEditMode();

        if (authorPicker.Index == e.ColumnIndex)
        {
            ProductEditor wrk = GetCurrentItem();
            List<string> names = new List<string>();
            List<object> contacts = new List<object>();

            foreach (PublishingDataSet.solvoliaProductContactRow pcRow in wrk.GetContacts())
            {
                // The name is read from FindByContactsId's result with no null check, so every
                // product contact is expected to exist in the contacts table.
                names.Add(productData.GetContacts().FindByContactsId(pcRow.ContactID).Name);
                contacts.Add(pcRow);
            }

            authorPicker.SetItemDisplays(names.ToArray());
            authorPicker.SetItemValues(contacts.ToArray());
            return;
        }

        if (royaltyPicker.Index == e.ColumnIndex)
        {
            List<string> descriptions = new List<string>(productData.GetRoyalty().Rows.Count);
            List<object> royalties = new List<object>(productData.GetRoyalty().Rows.Count);

            foreach (PublishingDataSet.solvoliaRoyaltyRow royaltyRow in productData.GetRoyalty())
            {
                if (!royaltyRow.IsSpecified)
                {
                    descriptions.Add(royaltyRow.Description);
                    royalties.Add(royaltyRow);
                }
            }

            royaltyPicker.SetItemDisplays(descriptions.ToArray());
            royaltyPicker.SetItemValues(royalties.ToArray());
        }
    }

    /// <summary>
    /// The delete link needs a current row with a tag, and a royalty-products row always qualifies.
    /// </summary>
    private void UpdateRoyaltyLinkState()
    {
        bool enabled = false;
        DataGridViewRow currentRow = royaltyGrid.CurrentRow;

        if (currentRow != null && currentRow.Tag != null)
        {
            // A row without a royalty-product tag still allows the delete link when saveChangesButton
            // is disabled.
            if (currentRow.Tag is PublishingDataSet.solvoliaRoyaltyProductsRow)
                enabled = true;
            else if (!saveChangesButton.Enabled)
                enabled = true;
        }

        deleteRoyaltyLink.Enabled = enabled;
    }

    private void OnRoyaltySelectionChanged(object sender, EventArgs e)
    {
        UpdateRoyaltyLinkState();
    }

    private void DeclineFirstQuestion(object sender, QuestionEventArgs e)
    {
        e.Response = false;
    }

    private void HandleUnusedRowAdded(object sender, DataGridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// Moves the current subject down one row, resets the current cell and selection, refreshes the
    /// links and rewrites SortOrder. nextRow.Index is read after the removal. Example: with A, B, C
    /// and A current, B drops to index 0 and A is inserted at 1, giving B, A, C.
    /// </summary>
    private void MoveSubjectDown(object sender, LinkLabelLinkClickedEventArgs e)
    {
        DataGridView grid = subjectsGrid;
        DataGridViewCell currentCell = grid.CurrentCell;
        DataGridViewRow currentRow = grid.CurrentRow;
        DataGridViewRow nextRow = grid.Rows[currentRow.Index + 1];

        grid.Rows.Remove(currentRow);
        grid.Rows.Insert(1 + nextRow.Index, currentRow);

        grid.CurrentCell = grid[currentCell.ColumnIndex, currentCell.RowIndex];
        grid.Rows[currentCell.RowIndex].Selected = true;

        UpdateSubjectButtons();
        RenumberSubjects();
    }

    private void DeclineSecondQuestion(object sender, QuestionEventArgs e)
    {
        e.Response = false;
    }

    private void OnSubjectCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        EnterEditMode();
    }

    /// <summary>
    /// Rebuilds the subject grid from the product's subject rows in the order given by Select's
    /// sort argument, skipping deleted rows, then refreshes the move and delete links.
    /// </summary>
    private void LoadSubjectRows()
    {
        ProductEditor wrk = GetCurrentItem();
        subjectsGrid.Rows.Clear();

        DataRow[] subjectRows = wrk.dataSet.GetProductSubjects().Select(string.Empty, ResourceStrings.ResolveString(-1285316170));

        foreach (DataRow row in subjectRows)
        {
            PublishingDataSet.solvoliaProductSubjectsRow psRow = (PublishingDataSet.solvoliaProductSubjectsRow)row;
            if (UiHelper.IsRowDeleted(psRow)) continue;

            int newRowIndex = subjectsGrid.Rows.Add();
            subjectsGrid.Rows[newRowIndex].Tag = psRow;
            RefreshSubjectCell(newRowIndex);
        }

        UpdateSubjectButtons();
    }

    /// <summary>
    /// A tagged row shows the description found by SubjectID in the subjects table, and an untagged
    /// row gets an empty cell.
    /// </summary>
    private void RefreshSubjectCell(int rowIndex)
    {
        PublishingDataSet.solvoliaProductSubjectsRow psRow = subjectsGrid.Rows[rowIndex].Tag as PublishingDataSet.solvoliaProductSubjectsRow;

        if (psRow != null)
        {
            string description = productData.GetSubjects().FindByID(psRow.SubjectID).Description;
            subjectsGrid.Rows[rowIndex].Cells[0].Value = description;
            return;
        }

        subjectsGrid.Rows[rowIndex].Cells[0].Value = string.Empty;
    }

    /// <summary>
    /// Combo cells open for editing on click, and other cells need a keystroke or F2.
    /// </summary>
    private void OnSubjectCellClick(object sender, DataGridViewCellEventArgs e)
    {
        DataGridView grid = sender as DataGridView;

        if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
        {
            if (grid[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
                grid.EditMode = DataGridViewEditMode.EditOnEnter;
            else
                grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }
    }

    private void HandleUnusedCellClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Detaches the subject combo handler when a new cell is entered, so a reused editor does not
    /// fire for another row.
    /// </summary>
    private void OnSubjectEditCellEnter(object sender, DataGridViewCellEventArgs e)
    {
        InventoryChangesGrid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

        if (subjectEditCombo != null)
        {
            subjectEditCombo.SelectedIndexChanged -= new EventHandler(OnSubjectComboChanged);
            subjectEditCombo = null;
        }
    }

    /// <summary>
    /// SortOrder becomes each tagged row's grid index, so the grid order is the stored order.
    /// Example: after a subject moves from index 0 to 1, its SortOrder becomes 1.
    /// </summary>
    private void RenumberSubjects()
    {
        foreach (DataGridViewRow row in subjectsGrid.Rows)
        {
            PublishingDataSet.solvoliaProductSubjectsRow psRow = row.Tag as PublishingDataSet.solvoliaProductSubjectsRow;
            if (psRow != null)
                psRow.SortOrder = row.Index;
        }
    }

    /// <summary>
    /// A picker value that is an int, rather than a subjects row, marks the item that opens
    /// SubjectOrderForm. After that dialog, the combo goes back to the row's subject, moves to the
    /// dialog's PendingRow subject, or is cleared. A real subject is written to the tagged subject
    /// row, and its SortOrder comes from the grid position.
    /// </summary>
    private void OnSubjectComboChanged(object sender, EventArgs e)
    {
        ComboBox combo = sender as ComboBox;
        if (isRefreshing || combo.SelectedIndex == -1) return;

        PublishingDataSet.solvoliaProductSubjectsRow psRow = subjectsGrid.Rows[subjectsGrid.CurrentRow.Index].Tag as PublishingDataSet.solvoliaProductSubjectsRow;

        if (subjectPicker.GetItemValues()[combo.SelectedIndex] is int)
        {
            SubjectOrderForm subjectForm = new SubjectOrderForm();
            UiHelper.BeginDialog(subjectForm);
            subjectForm.DataHost = GetCurrentItem();
            subjectForm.ShowDialog(this);
            UiHelper.EndDialog(subjectForm);

            subjectsGrid.EndEdit();

            // When the dialog saved, the selection is restored under isRefreshing so the change
            // does not re-enter this handler.
            if (subjectForm.Saved)
            {
                isRefreshing = true;
                if (psRow != null)
                    combo.SelectedIndex = subjectPicker.Items.IndexOf(productData.GetSubjects().FindByID(psRow.SubjectID).Description);
                else
                    combo.SelectedIndex = -1;
                isRefreshing = false;
                return;
            }

            // RefreshSubjectLists runs before the index lookups below, which search
            // subjectPicker.Items by description.
            RefreshSubjectLists();

            if (subjectForm.PendingRow == null)
            {
                if (psRow == null)
                {
                    combo.SelectedIndex = -1;
                    return;
                }
                combo.SelectedIndex = subjectPicker.Items.IndexOf(productData.GetSubjects().FindByID(psRow.SubjectID).Description);
                return;
            }

            combo.SelectedIndex = subjectPicker.Items.IndexOf(productData.GetSubjects().FindByID(subjectForm.PendingRow.ID).Description);
            return;
        }

        // A grid row with no subject row gets a new one, added to the product subjects table and
        // linked through its Tag before the ID is written.
        if (psRow == null)
        {
            ProductEditor wrk = GetCurrentItem();
            psRow = wrk.dataSet.GetProductSubjects().NewProductSubjectRow();
            wrk.dataSet.GetProductSubjects().Rows.Add(psRow);
            subjectsGrid.Rows[subjectsGrid.CurrentRow.Index].Tag = psRow;
        }

        int subjectID = (subjectPicker.GetItemValues()[combo.SelectedIndex] as PublishingDataSet.solvoliaSubjectsRow).ID;
        psRow.SubjectID = subjectID;
        psRow.SortOrder = subjectsGrid.CurrentRow.Index;

        // EndEdit commits the combo value to the cell. The links are then refreshed because a
        // newly tagged row changes what they allow.
        subjectsGrid.EndEdit();
        UpdateSubjectButtons();
    }

    private void OnSubjectCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
    }

    /// <summary>
    /// All three links are off when there is no tagged current row, when there is at most one row,
    /// or when there are exactly two rows and the second is not the new-row placeholder. Otherwise
    /// index 0 cannot move up, and the row at Count - 2 or the placeholder cannot move down.
    /// Example: with Count 4, index 0 allows down and delete, index 2 allows up and delete, and
    /// index 1 allows all three.
    /// </summary>
    private void UpdateSubjectButtons()
    {
        if (subjectsGrid.CurrentRow == null || subjectsGrid.CurrentRow.Tag == null || subjectsGrid.Rows.Count <= 1
            || (subjectsGrid.Rows.Count == 2 && !subjectsGrid.Rows[1].IsNewRow))
        {
            moveSubjectDownLink.Enabled = false;
            moveSubjectUpLink.Enabled = false;
            deleteSubjectLink.Enabled = false;
            return;
        }

        if (subjectsGrid.CurrentRow.Index == 0)
        {
            moveSubjectDownLink.Enabled = true;
            moveSubjectUpLink.Enabled = false;
            deleteSubjectLink.Enabled = true;
            return;
        }

        if (subjectsGrid.CurrentRow.Index == subjectsGrid.Rows.Count - 2 || subjectsGrid.CurrentRow.IsNewRow)
        {
            moveSubjectDownLink.Enabled = false;
            moveSubjectUpLink.Enabled = true;
            deleteSubjectLink.Enabled = true;
            return;
        }

        moveSubjectDownLink.Enabled = true;
        moveSubjectUpLink.Enabled = true;
        deleteSubjectLink.Enabled = true;
    }

    /// <summary>
    /// Tracks the editing combo and preselects the tagged row's subject by description.
    /// OnSubjectComboChanged is attached after the preselection, so setting SelectedItem does not
    /// trigger it.
    /// </summary>
    private void OnSubjectEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        subjectEditCombo = subjectsGrid.EditingControl as ComboBox;

        PublishingDataSet.solvoliaProductSubjectsRow psRow = subjectsGrid.CurrentRow.Tag as PublishingDataSet.solvoliaProductSubjectsRow;
        if (psRow != null)
            subjectEditCombo.SelectedItem = productData.GetSubjects().FindByID(psRow.SubjectID).Description;

        subjectEditCombo.SelectedIndexChanged += new EventHandler(OnSubjectComboChanged);
    }

    private void OnSubjectGridRefresh(object sender, EventArgs e)
    {
        UpdateSubjectButtons();
    }

    private void HandleUnusedRowEvent(object sender, DataGridViewRowEventArgs e)
    {
    }

    private void HandleUnusedClosing(object sender, CancelEventArgs e)
    {
    }

    private void HandleUnusedEnter(object sender, EventArgs e)
    {
    }

    private void HandleUnusedCellEvent(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Disposes the designer component container when disposing is true, then lets the base form
    /// release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
