/*
 * Fills and edits the Profile and PayPal parts of the contact editor. LoadProfileTab and
 * LoadPayPalSettings copy one ContactModel into the controls, and the Validating and selection
 * handlers write edits back into that contact's data rows. Each grid row of user fields carries
 * its data row in Tag, so adding, picking and deleting fields all act through that link. Most
 * handlers do nothing while IsUpdating is set, and the selection handler sets it itself so its own
 * grid changes do not fire it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Publishing;

internal sealed partial class ContactEditForm : System.Windows.Forms.Form
{
    private void LoadProfileTab(ContactModel contact)
    {
        // The tab gets an image and a leading "*" when any profile value differs from its empty
        // state: any user field, a SAN, SIC code or tax ID, a discount other than -1, a tax area
        // of 0 or more, or a sales channel other than 1. For example, a contact whose only change
        // is sales channel 2 still shows "*Profile".
        if (((contact.GetUserFields().Count > 0 ||
        contact.GetCurrentContact().SAN.Length > 0) ||
        contact.GetCurrentContact().SicCode.Length > 0) ||
        contact.GetCurrentContact().CustomerDiscount != -1d ||
        contact.GetCurrentContact().TaxAreaID >= 0 ||
        contact.GetCurrentContact().TaxIDNum.Length > 0 ||
        contact.GetCurrentContact().SalesChannelID != 1)
        {
            profileTab.ImageIndex = 0;
            profileTab.Text = "*Profile";
        }
        else
        {
            profileTab.ImageIndex = -1;
            profileTab.Text = "Profile";
        }
        notesTextBox.Text = contact.GetNotes();
        sanTextBox.Text = contact.GetCurrentContact().SAN;
        sicCodeTextBox.Text = contact.GetCurrentContact().SicCode;
        // A negative channel ID selects the empty string instead of looking up a description, so
        // the lookup runs only for IDs of 0 or more; payment terms and publisher contact below
        // work the same way.
        salesChannelCombo.SelectedItem = contact.GetCurrentContact().SalesChannelID >= 0 ? dataSet.GetSalesChannels().FindBySalesChannelID(contact.GetCurrentContact().SalesChannelID).Description : string.Empty;
        paymentTermsComboBox.SelectedItem = contact.GetCurrentContact().DefaultPaymentTerms >= 0 ? dataSet.GetPaymentTerms().FindByTermsID(contact.GetCurrentContact().DefaultPaymentTerms).Description : string.Empty;
        // The publisher contact picker and its label are shown only for contacts of the publisher
        // type, but its selection is filled either way.
        bool isPublisher = contact.HasPublisherType();
        publisherContactComboBox.Visible = isPublisher;
        publisherContactLabel.Visible = isPublisher;
        publisherContactComboBox.SelectedItem = contact.GetCurrentContact().PublisherContactID >= 0 ? contactsAdapter.FindByContactsId(contact.GetCurrentContact().PublisherContactID).Name : string.Empty;
        // The grid is rebuilt from scratch, with each row's Tag holding its user field row so
        // later edits and deletes can find it; column 0 shows the field's name from the
        // descriptions table and column 1 shows the contact's value.
        userFieldGrid.Rows.Clear();
        foreach (PublishingDataSet.solvoliaContactUserFieldsRow userField in contact.GetUserFields())
        {
            PublishingDataSet.solvoliaContactUserFieldDescriptionsRow fieldDescription = dataSet.GetContactUserFieldDescriptions().FindById(userField.FieldID);
            int rowIndex = userFieldGrid.Rows.Add();
            userFieldGrid.Rows[rowIndex].Tag = (object)userField;
            userFieldGrid[0, rowIndex].Value = (object)fieldDescription.Description;
            userFieldGrid[1, rowIndex].Value = (object)userField.Description;
        }
    }

    private void OnSanChanged(object sender, System.EventArgs e)
    {
        SetViewMode();
    }

    private void OnSicCodeChanged(object sender, System.EventArgs e)
    {
        SetViewMode();
    }

    private void ValidateSicCode(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!IsUpdating)
        {
            // The limit comes from the contacts table column's MaxLength, so with a limit of 10 a
            // 12-character entry is refused and setting Cancel keeps focus in the box; only a
            // valid entry is written to the contact row.
            int maxLength = dataSet.GetContacts().TextColumn20().MaxLength;
            if (sicCodeTextBox.Text.Length > maxLength)
            {
                UiHelper.ShowValidationError("SIC Code entries may be no longer than " + maxLength.ToString() + " characters.", e, this);
                e.Cancel = true;
            }
            else
            {
                GetCurrentContact().GetCurrentContact().SicCode = sicCodeTextBox.Text;
            }
        }
    }

    private void OnUserFieldSelectionChanged(object sender, System.EventArgs e)
    {
        PublishingDataSet.solvoliaContactUserFieldsRow userField;
        int fieldId = -1;
        // The handler runs only for a single-cell selection and sets IsUpdating so that the grid
        // and row changes it makes do not start it again.
        if ((!IsUpdating && userFieldGrid.SelectedCells.Count <= 1))
        {
            IsUpdating = true;
            if (fieldChooser.SelectedIndex >= 0)
            {
                // The current row's Tag is null for a grid row not yet tied to a user field, in
                // which case fieldId stays -1.
                userField = (PublishingDataSet.solvoliaContactUserFieldsRow)userFieldGrid.Rows[userFieldGrid.CurrentCell.RowIndex].Tag;
                if (userField != null)
                {
                    fieldId = userField.FieldID;
                }
                // The last item in the chooser opens the field picker instead of naming a field.
                if (fieldChooser.SelectedIndex == (fieldChooser.Items.Count - 1))
                {
                    FieldPickerDialog picker = new FieldPickerDialog();
                    foreach (System.Windows.Forms.DataGridViewRow gridRow in (IEnumerable)userFieldGrid.Rows)
                    {
                        // Field IDs already present in the grid are added to the picker's excluded
                        // list.
                        if (gridRow.Tag != null)
                        {
                            int usedFieldId = (gridRow.Tag as PublishingDataSet.solvoliaContactUserFieldsRow).FieldID;
                            picker.ExcludedFieldIds.Add(usedFieldId);
                        }
                    }
                    UiHelper.BeginDialog(picker);
                    
                    picker.ShowDialog(this);

                    UiHelper.EndDialog(picker);
                    int rowIndex = userFieldGrid.CurrentCell.RowIndex;
                    {
                        System.Windows.Forms.DataGridViewRow currentRow = userFieldGrid.Rows[rowIndex];
                        // When a description was picked, the description table is filled before
                        // the ID is copied, and a user field row is created if the grid row has
                        // none.
                        if (picker.SelectedDescription != null)
                        {
                            clsConnection.FillTableFromQuery(dataSet.GetContactUserFieldDescriptions(), "Adding Record to ");
                            fieldId = picker.SelectedDescription.FieldID;
                            if (userField == null)
                            {
                                userField = AddUserFieldRow(rowIndex);
                            }
                            userField.FieldID = fieldId;
                        }
                        else
                        {
                            // With no pick, a data row is still created for an existing grid row,
                            // but not for the grid's new-row placeholder, and it keeps the old ID
                            // or -1.
                            if (!currentRow.IsNewRow)
                            {
                                if (userField == null)
                                {
                                    userField = AddUserFieldRow(userFieldGrid.CurrentCell.RowIndex);
                                }
                                userField.FieldID = fieldId;
                            }
                        }
                        // Unless the picker was cancelled, the description table is cleared and
                        // reloaded, and the value cell is unlocked only once a field ID of 0 or
                        // more is known.
                        if (!picker.Cancelled)
                        {
                            dataSet.GetContactUserFieldDescriptions().Rows.Clear();
                            clsConnection.LoadTable(dataSet.GetContactUserFieldDescriptions());
                            if (fieldId >= 0)
                            {
                                UiHelper.SetCellReadOnly(this.userFieldGrid[1, userFieldGrid.CurrentCell.RowIndex], false);
                            }
                        }
                        PopulateUserFields(fieldId);
                        picker.Dispose();
                    }
                }
                else if (!fieldChooser.DroppedDown)
                {
                    if (userField == null)
                    {
                        userField = AddUserFieldRow(userFieldGrid.CurrentCell.RowIndex);
                    }
                    userField.FieldID = UserFieldRows[fieldChooser.SelectedIndex].FieldID;
                    UiHelper.SetCellReadOnly(this.userFieldGrid[1, userFieldGrid.CurrentCell.RowIndex], false);
                }
            }
            IsUpdating = false;
        }
    }

    private void HandleNoOpA(object sender, System.EventArgs e)
    {}

    private void DeleteUserFieldRow(System.Windows.Forms.DataGridViewRow row)
    {
        // The row is removed from the contact's list of user fields and then marked deleted in the
        // data set.
        PublishingDataSet.solvoliaContactUserFieldsRow userField = (PublishingDataSet.solvoliaContactUserFieldsRow)row.Tag;
        if (userField != null)
        {
            ContactModel contact = GetCurrentContact();
            contact.GetUserFields().Remove(userField);
            userField.Delete();
        }
    }

    private void OnUserFieldRowRemoving(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
    {
        // Removal while IsUpdating is set leaves the stored user field untouched.
        if (!IsUpdating)
        {
            DeleteUserFieldRow(e.Row);
        }
    }

    /// <summary>
    /// Creates a placeholder user field with ID -1 and an empty value and ties it to the grid row
    /// through Tag; callers then set the real FieldID.
    /// </summary>
    private PublishingDataSet.solvoliaContactUserFieldsRow AddUserFieldRow(int rowIndex)
    {
        ContactModel contact = GetCurrentContact();
        PublishingDataSet.solvoliaContactUserFieldsRow userField = contact.AddUserField();
        userField.FieldID = -1;
        userField.Description = string.Empty;
        userFieldGrid.Rows[rowIndex].Tag = (object)userField;
        return userField;
    }

    /// <summary>
    /// The state argument is ignored; the table maps PromptChoice.Contact to the current contact's
    /// ID.
    /// </summary>
    private Hashtable BuildContactLookup(object state)
    {
        Hashtable lookup = new Hashtable();
        lookup.Add((object)PromptChoice.Contact, (object)GetCurrentContact().GetContactId());
        return lookup;
    }

    private void HandleNoOpB(object sender, System.EventArgs e)
    {}

    private void HandleNoOpC(object sender, System.EventArgs e)
    {}

    private void HandleNoOpD(object sender, System.EventArgs e)
    {}

    private void HandleNoOpE(object sender, System.EventArgs e)
    {}

    private void HandleNoOpF(object sender, System.EventArgs e)
    {}

    private void LoadPayPalSettings(ContactModel contact)
    {
        // A contact counts as self when its ID equals the ContactID in the first publisher info
        // row; only then are the password, signature, currency and mailing controls shown.
        bool isSelf = (contact.GetContactId() == dataSet.GetPublisherInfo().GetPublisherInfoRow(0).ContactID);
        payPalPasswordTextBox.Visible = isSelf; //Password Entry Textbox
        payPalSignatureTextBox.Visible = isSelf; //Signature Line Textbox
        payPalCurrencyCombo.Visible = isSelf;
        if (isSelf)
        {
            payPalEmailLabel.Text = "We strongly recommend that you create and use a special PayPal email account specifically for Dashbook. Here is how to do that.";
        }
        else
        {
            payPalEmailLabel.Text = "Your email address connects your contact to your PayPal account. For contacts that do not have their own PayPal account use your own PayPal email address.";
        }
        mailingCityLabel.Visible = isSelf;
        mailingAddressLabel.Visible = isSelf;
        currencyLabel.Visible = isSelf;
        // Every PayPal value falls back to an empty string when the contact has no PayPal details
        // row.
        payPalEmailTextBox.Text = contact.PayPalDetails == null ? string.Empty : contact.PayPalDetails.ppEmail;
        string password = contact.PayPalDetails == null ? string.Empty : contact.PayPalDetails.ppPassword;
        if (password.Length == 0)
        {
            payPalPasswordTextBox.Text = string.Empty;
        }
        else
        {
            // If setting the box fails, the stored password is cleared too, so the contact and the
            // box agree.
            try
            {
                payPalPasswordTextBox.Text = password;
            }
            catch
            {
                contact.PayPalDetails.ppPassword = string.Empty;
                payPalPasswordTextBox.Text = string.Empty;
            }
        }
        payPalSignatureTextBox.Text = contact.PayPalDetails != null ? contact.PayPalDetails.ppSignature : string.Empty;
        PayPalCurrencies currencies = new PayPalCurrencies();
        // The key's position in the currency list is used as the combo index, so the combo items
        // must follow the list's order.
        payPalCurrencyCombo.SelectedIndex = currencies.List.IndexOfKey((object)(contact.PayPalDetails != null ? contact.PayPalDetails.ppCurrency : string.Empty));
    }

    private void OnPayPalEmailValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (IsUpdating)
        {
            return;
        }
        ContactModel contact = GetCurrentContact();
        string email = ((System.Windows.Forms.TextBox)sender).Text.Trim();
        // The email is trimmed before use; after the length check passes, a non-empty email
        // creates the details row on demand and stores it, while an empty one deletes the
        // contact's PayPal details.
        if (UiHelper.ValidateLength(sender, dataSet.GetPayPal().ppEmailColumn, e))
        {
            if (email.Length > 0)
            {
                if (contact.PayPalDetails == null)
                {
                    contact.PayPalDetails = contact.AddPayPalDetails();
                }
                contact.PayPalDetails.ppEmail = email;
                return;
            }
            contact.DeletePayPalDetails();
        }
    }

    private void OnPayPalPasswordValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (IsUpdating)
        {
            return;
        }
        ContactModel contact = GetCurrentContact();
        // Unlike the email, the password is stored untrimmed, exactly as typed.
        if (UiHelper.ValidateLength(sender, dataSet.GetPayPal().ppPasswordColumn, e))
        {
            // PayPal details are created on first use when no email has been entered yet.
            if (contact.PayPalDetails == null)
            {
                contact.PayPalDetails = contact.AddPayPalDetails();
            }
            contact.PayPalDetails.ppPassword = ((System.Windows.Forms.TextBox)sender).Text;
        }
    }

    private void OnRoyaltyThresholdChanged(object sender, System.EventArgs e)
    {
        SetViewMode();
    }

    private void OnRoyaltyThresholdValidating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // The text length is checked against the contacts table column before it is parsed into
        // the threshold.
        if (UiHelper.ValidateLength(this.royaltyThresholdTextBox.Text, dataSet.GetContacts().DoubleColumn3(), e))
        {
            GetCurrentContact().GetCurrentContact().RoyaltyPayThreshold = UiHelper.ParseAmount(royaltyThresholdTextBox.Text);
        }
    }

    private void OnCopyContactClick(object sender, System.EventArgs e)
    {
        ContactModel current = GetCurrentContact();
        if (current != null)
        {
            // The copy is added as a new grid row, tagged and named, and made current so the
            // detail panel refreshes to show it.
            ContactModel copy = current.CopyContact();
            if (copy != null)
            {
                int newRowIndex = contactsGrid.Rows.Add();
                contactsGrid.Rows[newRowIndex].Tag = copy;
                contactsGrid[0, newRowIndex].Value = copy.GetName();
                contactsGrid.CurrentCell = contactsGrid[0, newRowIndex];
                RefreshDetailPanel();
            }
        }
    }

    private void OnTaxIdChanged(object sender, System.EventArgs e)
    {
        SetViewMode();
    }

    private void HandleNoOpG(object sender, System.EventArgs e)
    {}

    private void HandleNoOpH(object sender, System.EventArgs e)
    {}

    private void HandleNoOpI(object sender, System.EventArgs e)
    {
    }

    private void OnEditContactLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        PublishingDataSet.solvoliaContactsRow contactRow;
        ContactDialog dialog = new ContactDialog();
        // Mode 2 is passed to the dialog unchanged; after the dialog closes, the ID label is
        // refreshed from the same contact row.
        dialog.ItemTitle = (contactRow = GetCurrentContact().GetCurrentContact()).Name;
        dialog.ItemId = contactRow.ContactID;
        dialog.SetMode(2);
        dialog.ShowDialog(this);
        dialog.Dispose();
        UpdateContactIdLabel(contactRow);
    }
}
