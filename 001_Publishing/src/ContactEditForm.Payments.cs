/*
 * Edits a contact's royalty payment history in one grid and allocates customer payments to
 * invoices in a second grid. Royalty edits reach ApplyCellEdit from the cell-validating handler or
 * the drop-down-closed handler and are written into the royalty row held in the grid row's Tag.
 * Each invoice grid row's Tag is an object[] of the invoice and a list of payment rows, and the
 * list's last entry is the payment this form edits. The manual, by-invoice and by-order modes
 * rebuild that grid from the contact's data and pass the invoices and payments to
 * PaymentAllocator. RefreshInvoiceRow then writes the visible cells from the tagged rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Publishing;

internal sealed partial class ContactEditForm : Form
{
    /// <summary>
    /// Handles clicks on the advance checkbox column and the notes column. Header clicks carry
    /// RowIndex -1 and are ignored, as are grid rows with no tagged royalty row.
    /// </summary>
    private void RoyaltyGridCellClick(object sender, DataGridViewCellEventArgs e)
    {   if(e.ColumnIndex == advanceColumn.Index && e.RowIndex >= 0)
        {   PublishingDataSet.solvoliaRoyaltyPaymentsRow row = (PublishingDataSet.solvoliaRoyaltyPaymentsRow)historyGrid.Rows[e.RowIndex].Tag;
            if(row == null)
            {   return;
            }
            DataGridViewCheckBoxCell dataGridViewCheckBoxCell = historyGrid[e.ColumnIndex,e.RowIndex] as DataGridViewCheckBoxCell;
            // EditedFormattedValue holds the state the click just produced, which the committed
            // Value does not hold yet, so advanced is what the user toggled to.
            bool advanced = Convert.ToBoolean(dataGridViewCheckBoxCell.EditedFormattedValue);
            // Only checking the box is limited by role. For ReadOnly or Restricted users both the
            // pending cell value and the row are forced back to false, and the method returns
            // before anything else changes.
            if(advanced)
            {   if(MainForm.userRole == AccessLevel.ReadOnly || MainForm.userRole == AccessLevel.Restricted)
                {   UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285531253));
                    dataGridViewCheckBoxCell.EditingCellFormattedValue = false;
                    row.Advance = false;
                    return;
                }
            }
            SetViewMode();
            row.Advance = advanced;
        }
        else if(e.ColumnIndex == notesColumn2.Index && e.RowIndex >= 0)
        {   PublishingDataSet.solvoliaRoyaltyPaymentsRow row = (PublishingDataSet.solvoliaRoyaltyPaymentsRow)historyGrid.Rows[e.RowIndex].Tag;
            if(row == null)
            {   return;
            }
            // The editor starts from the row's current notes. The row changes only when the dialog
            // is not cancelled.
            NoteEditorForm editor = new NoteEditorForm(row.Notes);
            UiHelper.BeginDialog(editor);
            editor.ShowDialog(this);
            UiHelper.EndDialog(editor);
            if(!editor.Cancelled)
            {   SetViewMode();
                row.Notes = editor.NoteText;
                // The cell shows one of two resource strings depending on whether the notes are
                // empty, not the note text itself.
                if(row.Notes.Length > 0)
                {   historyGrid[notesColumn2.Index,e.RowIndex].Value = ResourceStrings.ResolveString(-1285334582);
                }
                else
                {   historyGrid[notesColumn2.Index,e.RowIndex].Value = ResourceStrings.ResolveString(-1285334566);
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the product column's parallel lists each time a product cell begins editing.
    /// Display i is a product's Title and value i is the same product row. ApplyCellEdit relies on
    /// that alignment when it maps the combo's SelectedIndex back to a ProductID.
    /// </summary>
    private void PopulateProductList(object sender, DataGridViewCellCancelEventArgs e)
    {
        if(e.ColumnIndex == productColumn.Index)
        {   List<object> items = new List<object>(dataSet.GetProductInfo().Rows.Count);
            List<object> tags = new List<object>(dataSet.GetProductInfo().Rows.Count);
            foreach(PublishingDataSet.solvoliaProductInfoRow product in dataSet.GetProductInfo())
            {   items.Add(product.Title);
                tags.Add(product);
            }
            productColumn.SetItemDisplays(items.ToArray());
            productColumn.SetItemValues(tags.ToArray());
        }
    }

    /// <summary>
    /// Writes one edited royalty cell into its payment row and returns true when the edit must be
    /// rejected. It returns false without writing while IsUpdating is set, so values the form fills
    /// in itself never flow back into the rows.
    /// </summary>
    private bool ApplyCellEdit(int rowIndex, int columnIndex, string stringValue, System.ComponentModel.CancelEventArgs cancel)
    {   bool result = false;
        if(IsUpdating)
        {   return result;
        }
        PublishingDataSet.solvoliaRoyaltyPaymentsRow payment = (PublishingDataSet.solvoliaRoyaltyPaymentsRow)historyGrid.Rows[rowIndex].Tag;
        // The first edit on a grid row with no tagged payment creates one through
        // CreateRoyaltyPayment and tags it, so later edits on that row reach the same payment.
        if(payment == null)
        {   payment = CreateRoyaltyPayment(rowIndex);
        }
        DateTime result_;
        double amount;
        bool notNumber;
        int i;
        if(columnIndex == statusColumn.Index)
        {   ContactModel order = GetCurrentContact();
            int oldValue = payment.Status;
            // Status is taken from the combo position: index 0 gives status 2, and any other
            // index, including -1 for text not in the list, gives status 3. For example, choosing
            // the second item stores 3.
            int statusIndex = statusColumn.Items.IndexOf(stringValue);
            statusIndex = (statusIndex == 0)?(2):(3);
            // RoyaltiesDue is set to NaN when status goes from 1 or 2 to 3, or from 3 to 2. It is
            // left alone when the status stays the same or goes from 1 to 2.
            if(oldValue == 2 || oldValue == 1)
            {   if(statusIndex == 3)
                {   order.GetCurrentContact().RoyaltiesDue = double.NaN;
                }
            }
            else if(oldValue == 3 && statusIndex == 2)
            {   order.GetCurrentContact().RoyaltiesDue = double.NaN;
            }
            payment.Status = statusIndex;
            RefreshRoyaltySummary(GetCurrentContact());
        }
        else if(columnIndex == paymentTypeColumn.Index)
        {   i = paymentTypeColumn.Items.IndexOf(stringValue);
            if(i >= 0)
            {   payment.PaymentTypeID = dataSet.GetPaymentTypes()[i].PaymentTypeID;
            }
            else
            {   payment.PaymentTypeID = -1;
                cancel.Cancel = true;
                return true;
            }
            FillRoyaltyPaymentRow(rowIndex,payment);
        }
        else if(columnIndex == paymentDateColumn.Index)
        {   if(UiHelper.TryParseDate(stringValue, out result_) != true)
            {   UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285531347),cancel,this);
                result = true;
                return result;
            }
            payment.PaymentDate = result_;
            contactsGrid.EndEdit();
            FillRoyaltyPaymentRow(rowIndex,payment);
        }
        else if(columnIndex == amountColumn.Index)
        {   ContactModel order = GetCurrentContact();
            // ParseAmount's out flag is true when the text is not a number, and in that case
            // nothing is written.
            amount = UiHelper.ParseAmount(stringValue, out notNumber);
            if(notNumber)
            {   UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332759),cancel,this);
                result = true;
                return result;
            }
            payment.Amount = amount;
            // Any amount change sets the contact's RoyaltiesDue to NaN, then the summary is
            // redrawn from the current contact.
            order.GetCurrentContact().RoyaltiesDue = double.NaN;
            contactsGrid.EndEdit();
            FillRoyaltyPaymentRow(rowIndex,payment);
            RefreshRoyaltySummary(GetCurrentContact());
        }
        else if(columnIndex == productColumn.Index)
        {   i = (historyGrid.EditingControl as ComboBox).SelectedIndex;
            payment.ProductID = (productColumn.GetItemValues()[i] as PublishingDataSet.solvoliaProductInfoRow).ProductID;
        }
        else if(columnIndex == checkNumberColumn.Index)
        {   i = UiHelper.ParseInteger(stringValue, out notNumber);
            if(notNumber)
            {   UiHelper.ShowValidationError(ResourceStrings.ResolveString(-1285332797),cancel,this);
                result = true;
                return result;
            }
            payment.CheckNum = i;
            contactsGrid.EndEdit();
            FillRoyaltyPaymentRow(rowIndex,payment);
        }
        else if(columnIndex == notesColumn2.Index)
        {   payment.Notes = stringValue;
        }
        // SetViewMode runs only for accepted edits. Every rejected path has already returned true.
        if(result != true)
        {   SetViewMode();
        }
        return result;
    }

    /// <summary>
    /// Only dirty cells go through ApplyCellEdit, so tabbing through an untouched new row does not
    /// create a payment. The event args are passed as the CancelEventArgs they derive from, and
    /// e.Cancel gets ApplyCellEdit's result.
    /// </summary>
    private void ValidateRoyaltyCell(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if(historyGrid.IsCurrentCellDirty)
        {   e.Cancel = ApplyCellEdit(e.RowIndex,e.ColumnIndex,e.FormattedValue.ToString(),e);
        }
    }

    /// <summary>
    /// Fills paymentTypeList with id/description items, and fills the grid column and its editing
    /// combo with descriptions plus one trailing resource string. PaymentTypeDropDownClosed treats
    /// that trailing last item as a request to open the payment types dialog.
    /// </summary>
    private void RefreshPaymentTypes()
    {   List<object> lst = new List<object>(dataSet.GetPaymentTypes().Rows.Count);
        paymentTypeList.Items.Clear();
        foreach(PublishingDataSet.solvoliaPaymentTypesRow row in dataSet.GetPaymentTypes())
        {   paymentTypeList.Items.Add(new ListItem(row.PaymentTypeID,row.Description));
            lst.Add(row.Description);
        }
        lst.Add(ResourceStrings.ResolveString(-1285332941));
        paymentTypeColumn.Items.Clear();
        paymentTypeColumn.Items.AddRange(lst.ToArray());
        // The editing combo may not exist yet when the payment types are loaded, hence the null
        // check.
        if(paymentTypeEditor != null)
        {   paymentTypeEditor.Items.Clear();
            paymentTypeEditor.Items.AddRange(lst.ToArray());
        }
    }

    /// <summary>
    /// Runs when the shared editing combo closes on the payment type or status column. Ordinary
    /// choices are sent to ApplyCellEdit with a new CancelEventArgs, so a rejection here does not
    /// reach the grid.
    /// </summary>
    private void PaymentTypeDropDownClosed(object sender, EventArgs e)
    {   SetViewMode();
        if(!paymentTypeEditor.DroppedDown)
        {   DataGridViewCell cell = historyGrid.CurrentCell;
            if(cell.ColumnIndex == paymentTypeColumn.Index)
            {   if(paymentTypeEditor.SelectedIndex == paymentTypeEditor.Items.Count - 1)
                {   PublishingDataSet.solvoliaRoyaltyPaymentsRow payment = (PublishingDataSet.solvoliaRoyaltyPaymentsRow)historyGrid.Rows[cell.RowIndex].Tag;
                    PaymentTypesForm mm = new PaymentTypesForm();
                    UiHelper.BeginDialog(mm);
                    mm.ShowDialog(this);
                    UiHelper.EndDialog(mm);
                    // Unless the dialog's changes were discarded, the payment types table is
                    // cleared, reloaded through clsConnection and pushed into every list again.
                    if(!mm.discardChanges)
                    {   dataSet.GetPaymentTypes().Rows.Clear();
                        clsConnection.LoadTable(dataSet.GetPaymentTypes());
                        RefreshPaymentTypes();
                    }
                    // After the dialog the combo shows the type picked in it. Otherwise it is
                    // cleared when the row has no payment yet, or set back to the row's current
                    // type by description.
                    if(mm.selectedPaymentType != null)
                    {   paymentTypeEditor.SelectedItem = mm.selectedPaymentType.Description;
                    }
                    else if(payment == null)
                    {   paymentTypeEditor.SelectedIndex = -1;
                    }
                    else
                    {   string description = dataSet.GetPaymentTypes().FindByPaymentTypeID(payment.PaymentTypeID).Description;
                        paymentTypeEditor.SelectedItem = description;
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    mm.Dispose();
                }
                else
                {   ApplyCellEdit(cell.RowIndex,cell.ColumnIndex,historyGrid.EditingControl.Text, new System.ComponentModel.CancelEventArgs());
                }
            }
            else if(cell.ColumnIndex == statusColumn.Index)
            {   ApplyCellEdit(cell.RowIndex,cell.ColumnIndex,historyGrid.EditingControl.Text, new System.ComponentModel.CancelEventArgs());
            }
        }
    }

    private void NotesLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
    }

    /// <summary>
    /// The grid's new row gets every column except column 0 set read-only, so a payment can only be
    /// started from the first column.
    /// </summary>
    private void InitializeNewRow(object sender, DataGridViewRowsAddedEventArgs e)
    {
        if(historyGrid.Rows[e.RowIndex].IsNewRow)
        {   for(int i = 1; i < historyGrid.Columns.Count; ++i)
            {   UiHelper.SetCellReadOnly(historyGrid[i,e.RowIndex],true);
            }
        }
    }

    /// <summary>
    /// Creates a royalty payment in the contact model with the current time, type 1, check number
    /// -1 and empty notes. The amount is the whole RoyaltiesDue, which is then reduced by that
    /// amount. For example, a due of 250.00 gives a 250.00 payment and leaves 0.00, while a NaN due
    /// stays NaN.
    /// </summary>
    private PublishingDataSet.solvoliaRoyaltyPaymentsRow CreateRoyaltyPayment(int rowIndex)
    {   ContactModel order = GetCurrentContact();
        PublishingDataSet.solvoliaRoyaltyPaymentsRow payment = order.AddRoyaltyPayment();
        payment.PaymentDate = DateTime.Now;
        payment.PaymentTypeID = 1;
        payment.Amount = order.GetCurrentContact().RoyaltiesDue;
        order.GetCurrentContact().RoyaltiesDue -= payment.Amount;
        payment.CheckNum = -1;
        payment.Notes = String.Empty;
        // Tagging the grid row here is what lets ApplyCellEdit and the click handler find this
        // payment again.
        historyGrid.Rows[rowIndex].Tag = payment;
        RefreshRoyaltySummary(order);
        return payment;
    }

    /// <summary>
    /// The payments tab is shown only for contacts where HasCustomerType is true. For other
    /// contacts it is removed from detailTabs.
    /// </summary>
    private void LoadPaymentsForOrder(ContactModel order)
    {   if(order.HasCustomerType())
        {   if(paymentsTab.Parent != detailTabs)
            {   detailTabs.TabPages.Add(paymentsTab);
            }
            double payment = 0.0;
            payment = order.GetTotalDebits();
            byOrderOption.Text = ResourceStrings.ResolveString(-1285531383) + UiHelper.FormatCurrency(payment,true) + ResourceStrings.ResolveString(-1285314708);
            byInvoiceOption.Text = ResourceStrings.ResolveString(-1285531416) + UiHelper.FormatCurrency(order.GetTotalCredits(),true) + ResourceStrings.ResolveString(-1285314708);
            amountBox.Text = ResourceStrings.ResolveString(-1285312506);
            // defaultPayment is created once with newPayment true, so it is reset by
            // OrderForm.ResetPayment and never added to the payment table. Later CreatePaymentRow
            // calls copy their fields from it.
            if(defaultPayment == null)
            {   defaultPayment = CreatePaymentRow(null,true,dataSet);
            }
            // Selects the list item whose Value equals the default payment type id. With no match
            // the selection is left as it was.
            foreach(ListItem comboBoxItem in paymentTypeList.Items)
            {   if(defaultPayment.PaymentTypeID == (int)comboBoxItem.Value)
                {   paymentTypeList.SelectedItem = comboBoxItem;
                    break;
                }
            }
            // With neither allocation option checked, manual mode is forced and the grid is filled
            // with aging.
            if(byInvoiceOption.Checked)
            {   AllocateByInvoiceCurrent();
            }
            else if(byOrderOption.Checked)
            {   AllocatePaymentsByOrderCurrent();
            }
            else
            {   if(!manualOption.Checked)
                {   manualOption.Checked = true;
                }
                FillInvoiceGridForCurrent(true);
            }
        }
        else
        {   detailTabs.TabPages.Remove(paymentsTab);
        }
    }

    /// <summary>
    /// Adds one invoice grid row per invoice from order.GetInvoices(), each tagged by
    /// BuildInvoiceRowData, in a single AddRange. Cells are only written when aging is true, and
    /// ResumeLayout is called only in that branch. AllocatePaymentsByInvoice passes false, then
    /// refreshes the rows and calls ResumeLayout itself.
    /// </summary>
    internal static void FillInvoiceGrid(bool aging, ContactModel order,ContactEditForm f)
    {   ContactEditForm payWindow = f;
        payWindow.InvoiceGrid.Rows.Clear();
        payWindow.InvoiceGrid.SuspendLayout();
        payWindow.invoiceAmountColumn.Visible = true;
        payWindow.balanceColumn.Visible = true;
        List<DataGridViewRow> rows = new List<DataGridViewRow>();
        foreach(PublishingDataSet.solvoliaInvoiceRow invoice in order.GetInvoices())
        {   DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(payWindow.InvoiceGrid);
            row.Tag = BuildInvoiceRowData(invoice,order);
            rows.Add(row);
        }
        payWindow.InvoiceGrid.Rows.AddRange(rows.ToArray());
        if(aging)
        {   foreach(DataGridViewRow row in payWindow.InvoiceGrid.Rows)
            {   RefreshInvoiceRow(row.Index,order,payWindow);
            }
            payWindow.InvoiceGrid.ResumeLayout();
        }
    }

    private void FillInvoiceGridForCurrent(bool aging)
    {   FillInvoiceGrid(aging,GetCurrentContact(),this);
    }

    /// <summary>
    /// Collects the payments already in the table for this invoice and appends a fresh payment row
    /// from CreatePaymentRow, which also adds it to the payment table. That appended row is what
    /// GetLastPayment returns for the grid row.
    /// </summary>
    private static object[] BuildInvoiceRowData(PublishingDataSet.solvoliaInvoiceRow invoice, ContactModel order)
    {   List<PublishingDataSet.solvoliaPaymentRow> payments = new List<PublishingDataSet.solvoliaPaymentRow>();
        foreach(PublishingDataSet.solvoliaPaymentRow payment in order.DataSet.GetPayment())
        {   if(invoice.InvoiceID == payment.InvoiceID)
            {   payments.Add(payment);
            }
        }
        payments.Add(CreatePaymentRow(invoice,false,order.DataSet));
        return new object [] {invoice,payments};
    }

    /// <summary>
    /// Leaves the grid empty when the contact's total credits are exactly 0.0. Otherwise it offsets
    /// positive and negative invoice balances against each other, runs PaymentAllocator for each
    /// order, and hides rows whose new payment ends at 0.0.
    /// </summary>
    internal static void AllocatePaymentsByInvoice(ContactModel order, ContactEditForm f)
    {   ContactEditForm payWindow = f;
        payWindow.invoiceAmountColumn.Visible = true;
        payWindow.balanceColumn.Visible = true;
        payWindow.InvoiceGrid.Rows.Clear();
        if(0.0 != order.GetTotalCredits())
        {   FillInvoiceGrid(false,order,payWindow);
            // The payment type comes from a scalar query, or -1 when the query gives nothing. It
            // is stamped on each row's new payment.
            int typeID = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285531446),-1));
            List<PublishingDataSet.solvoliaInvoiceRow> allInvoices = new List<PublishingDataSet.solvoliaInvoiceRow>();
            List<PublishingDataSet.solvoliaPaymentRow> allPayments = new List<PublishingDataSet.solvoliaPaymentRow>();
            SortedList<int, PublishingDataSet.solvoliaOrderRow> orders = new SortedList<int, PublishingDataSet.solvoliaOrderRow>();
            // The outer loop runs once with t equal to 0, so the invoice and order collection
            // branch runs for every row.
            for(int t = 0; t < 1; ++t)
            {   for(int x = 0; x < payWindow.InvoiceGrid.Rows.Count; ++x)
                {   object[] tags = (object[])payWindow.InvoiceGrid.Rows[x].Tag;
                    PublishingDataSet.solvoliaInvoiceRow inv1 = (PublishingDataSet.solvoliaInvoiceRow)tags[0];
                    PublishingDataSet.solvoliaPaymentRow pv1 = GetLastPayment(tags[1]);
                    pv1.PaymentTypeID = typeID;
                    if(t == 0)
                    {   if(!orders.ContainsKey(inv1.OrderID))
                        {   orders.Add(inv1.OrderID,order.DataSet.GetOrder().FindById(inv1.OrderID));
                        }
                        allInvoices.Add(inv1);
                    }
                    // allPayments receives every payment in each row's list, including the rows
                    // appended by BuildInvoiceRowData.
                    foreach(var payment in (List<PublishingDataSet.solvoliaPaymentRow>)tags[1])
                    {   allPayments.Add(payment);
                    }
                    // Balances are changed in place, so rows later in grid order see balances
                    // already reduced by earlier offsets.
                    if(inv1.InvoiceBalance != 0.0)
                    {   foreach(DataGridViewRow row in payWindow.InvoiceGrid.Rows)
                        {   if(row.Index != x)
                            {   PublishingDataSet.solvoliaInvoiceRow inv2 = (PublishingDataSet.solvoliaInvoiceRow)((object[])row.Tag)[0];
                                PublishingDataSet.solvoliaPaymentRow pv2 = GetLastPayment(((object[])row.Tag)[1]);
                                if(inv2.InvoiceBalance != 0.0)
                                {   if(inv2.InvoiceBalance < 0.0)
                                    {   if(inv1.InvoiceBalance > 0.0 && inv2.InvoiceBalance <= inv1.InvoiceBalance)
                                        {   double a1 = Math.Min(inv1.InvoiceBalance,inv1.InvoiceBalance-(inv1.InvoiceBalance+inv2.InvoiceBalance));
                                            pv1.Amount = Math.Round(pv1.Amount+a1,2);
                                            pv2.Amount = Math.Round(pv2.Amount-a1,2);
                                            inv1.InvoiceBalance = Math.Round(inv1.InvoiceBalance-a1,2);
                                            inv2.InvoiceBalance = Math.Round(inv2.InvoiceBalance+a1,2);
                                        }
                                    }
                                    else if(inv2.InvoiceBalance > 0.0 && inv1.InvoiceBalance < 0.0)
                                    {   double a2 = Math.Min(inv2.InvoiceBalance,inv2.InvoiceBalance-(inv2.InvoiceBalance+inv1.InvoiceBalance));
                                        pv1.Amount = Math.Round(pv1.Amount-a2,2);
                                        pv2.Amount = Math.Round(pv2.Amount+a2,2);
                                        inv1.InvoiceBalance = Math.Round(inv1.InvoiceBalance+a2,2);
                                        inv2.InvoiceBalance = Math.Round(inv2.InvoiceBalance-a2,2);
                                    }
                                    // The other row's payment gets the queried type whenever its
                                    // balance is non-zero, even when no amount was moved.
                                    pv2.PaymentTypeID = typeID;
                                }
                            }
                        }
                    }
                }
            }
            // The SortedList keeps one entry per order id, so each order is allocated once, in
            // ascending id order, with the full invoice and payment lists and that order's
            // returns.
            foreach(int i in orders.Keys)
            {   PaymentAllocator.AllocatePayments(orders[i],allInvoices,allPayments,order.DataSet.GetPaymentTypes(),ReturnOrder.LoadReturns(orders[i].OrderID));
            }
            foreach(DataGridViewRow row in payWindow.InvoiceGrid.Rows)
            {   if(0.0 == GetLastPayment(((object[])row.Tag)[1]).Amount)
                {   row.Visible = false;
                }
                else
                {   RefreshInvoiceRow(row.Index,order,payWindow);
                }
            }
            payWindow.InvoiceGrid.ResumeLayout();
        }
    }

    private void AllocateByInvoiceCurrent()
    {   AllocatePaymentsByInvoice(GetCurrentContact(),this);
    }

    /// <summary>
    /// Matches each of the contact's payments to an invoice through database queries and adds one
    /// grid row per matched payment. A payment that matches no invoice gets no row. The invoice
    /// amount and balance columns are hidden in this mode.
    /// </summary>
    internal static void AllocatePaymentsByOrder(ContactModel order, ContactEditForm f)
    {   ContactEditForm payWindow = f;
        DataTable dt = new DataTable();
        payWindow.invoiceAmountColumn.Visible = false;
        payWindow.balanceColumn.Visible = false;
        int invoiceID;
        DateTime paymentDate, before, after;
        DataGridViewRow oldRow, newRow;
        object[] tags;
        int beforeInvoice, afterInvoice;
        string dateFilter, select;
        bool loose;
        List<PublishingDataSet.solvoliaInvoiceRow> allInvoices = new List<PublishingDataSet.solvoliaInvoiceRow>();
        List<PublishingDataSet.solvoliaPaymentRow> allPayments = new List<PublishingDataSet.solvoliaPaymentRow>();
        SortedList<int, PublishingDataSet.solvoliaOrderRow> orders = new SortedList<int, PublishingDataSet.solvoliaOrderRow>();
        payWindow.InvoiceGrid.Rows.Clear();
        payWindow.InvoiceGrid.SuspendLayout();
        List<DataGridViewRow> rows = new List<DataGridViewRow>();
        foreach(PublishingDataSet.solvoliaPaymentRow pv in order.GetPayments())
        {   invoiceID = -1;
            paymentDate = pv.PaymentDate;
            // The date filter joins the payment's short date and short time inside delimiters that
            // depend on whether the connection is SQL.
            if(clsConnection.IsSQL())
            {   dateFilter = ResourceStrings.ResolveString(-1285315723) + paymentDate.ToShortDateString() + ResourceStrings.ResolveString(-1285531601) + paymentDate.ToShortTimeString() + ResourceStrings.ResolveString(-1285315723);
            }
            else
            {   dateFilter = ResourceStrings.ResolveString(-1285533022) + paymentDate.ToShortDateString() + ResourceStrings.ResolveString(-1285531601) + paymentDate.ToShortTimeString() + ResourceStrings.ResolveString(-1285533022);
            }
            loose = true;
            // This loop makes at most two passes: first with loose set to true and then, if
            // nothing was found, with loose set to false.
            while(true)
            {   if(clsConnection.IsSQL())
                {   select = ResourceStrings.ResolveString(-1285531626) + pv.Amount.ToString() + ResourceStrings.ResolveString(-1285530782) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285530835);
                }
                else
                {   select = ResourceStrings.ResolveString(-1285530891) + pv.Amount.ToString() + ResourceStrings.ResolveString(-1285530782) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285531061);
                }
                clsConnection.FillTableFromQuery(dt,select);
                // The first query is keyed on the payment amount, date filter and contact id. A
                // non-null column 0 means a match, and its invoice id is read from column 1.
                if(!UiHelper.IsNull(dt.Rows[0][0]))
                {   invoiceID = Convert.ToInt32(dt.Rows[0][1]);
                }
                // dt is reused for every query, so its rows are cleared after each read.
                dt.Rows.Clear();
                if(invoiceID != -1)
                {   break;
                }
                if(loose)
                {   if(clsConnection.IsSQL())
                    {   select = ResourceStrings.ResolveString(-1285531116) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285528225);
                    }
                    else
                    {   select = ResourceStrings.ResolveString(-1285528285) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285528472);
                    }
                }
                else
                {   if(clsConnection.IsSQL())
                    {   select = ResourceStrings.ResolveString(-1285528523) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285528225);
                    }
                    else
                    {   select = ResourceStrings.ResolveString(-1285527659) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285528472);
                    }
                }
                clsConnection.FillTableFromQuery(dt,select);
                // A null column 0 means no candidate invoice. DateTime.MaxValue with id -1 marks
                // that side as empty for the comparison below.
                if(UiHelper.IsNull(dt.Rows[0][0]))
                {   after = DateTime.MaxValue;
                    afterInvoice = -1;
                }
                else
                {   after = Convert.ToDateTime(dt.Rows[0][0]);
                    afterInvoice = Convert.ToInt32(dt.Rows[0][1]);
                }
                dt.Rows.Clear();
                if(loose)
                {   if(clsConnection.IsSQL())
                    {   select = ResourceStrings.ResolveString(-1285527809) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285528225);
                    }
                    else
                    {   select = ResourceStrings.ResolveString(-1285528029) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285528472);
                    }
                }
                else
                {   if(clsConnection.IsSQL())
                    {   select = ResourceStrings.ResolveString(-1285529239) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285528225);
                    }
                    else
                    {   select = ResourceStrings.ResolveString(-1285529398) + dateFilter + ResourceStrings.ResolveString(-1285530807) + order.GetContactId() + ResourceStrings.ResolveString(-1285528472);
                    }
                }
                clsConnection.FillTableFromQuery(dt,select);
                if(UiHelper.IsNull(dt.Rows[0][0]))
                {   before = DateTime.MaxValue;
                    beforeInvoice = -1;
                }
                else
                {   before = Convert.ToDateTime(dt.Rows[0][0]);
                    beforeInvoice = Convert.ToInt32(dt.Rows[0][1]);
                }
                dt.Rows.Clear();
                // When both candidates exist the nearer date wins, and a tie goes to the before
                // invoice. For example, a payment on the 10th with candidates on the 12th and the
                // 7th picks the 12th, which is 2 days away instead of 3.
                if(after != DateTime.MaxValue && before != DateTime.MaxValue)
                {   if((after - paymentDate) < (paymentDate - before))
                    {   invoiceID = afterInvoice;
                        break;
                    }
                    invoiceID = beforeInvoice;
                    break;
                }
                else if(after != DateTime.MaxValue)
                {   invoiceID = afterInvoice;
                    break;
                }
                else if(before != DateTime.MaxValue)
                {   invoiceID = beforeInvoice;
                    break;
                }
                // After the second pass with no candidate the loop ends with invoiceID still -1.
                if(loose != true)
                {   break;
                }
                loose = false;
            }
            // For a matched invoice, the invoice, its order and its existing payments are loaded
            // into the dataset. The grid row's payment list holds only this payment, which is
            // linked to the invoice.
            if(invoiceID > 0)
            {   clsConnection.FillTableFromQuery(order.DataSet.GetInvoice(),ResourceStrings.ResolveString(-1285529555) + invoiceID.ToString());
                PublishingDataSet.solvoliaInvoiceRow inv = order.DataSet.GetInvoice().FindById(invoiceID);
                allInvoices.Add(inv);
                clsConnection.FillTableFromQuery(order.DataSet.GetOrder(),ResourceStrings.ResolveString(-1285528605) + inv.OrderID.ToString());
                if(!orders.ContainsKey(inv.OrderID))
                {   orders.Add(inv.OrderID,order.DataSet.GetOrder().FindById(inv.OrderID));
                }
                clsConnection.FillTableFromQuery(order.DataSet.GetPayment(),ResourceStrings.ResolveString(-1285528627) + invoiceID.ToString());
                newRow = new DataGridViewRow();
                newRow.CreateCells(payWindow.InvoiceGrid);
                rows.Add(newRow);
                List<PublishingDataSet.solvoliaPaymentRow> data = new List<PublishingDataSet.solvoliaPaymentRow>();
                data.Add(pv);
                pv.InvoiceID = invoiceID;
                tags = new object[]{inv,data};
                newRow.Tag = tags;
            }
        }
        // Every row now in the payment table goes to the allocator, including payments loaded for
        // the matched invoices.
        foreach(PublishingDataSet.solvoliaPaymentRow pv in order.DataSet.GetPayment())
        {   allPayments.Add(pv);
        }
        foreach(int i in orders.Keys)
        {   PaymentAllocator.AllocatePayments(orders[i],allInvoices,allPayments,payWindow.dataSet.GetPaymentTypes(),ReturnOrder.LoadReturns(orders[i].OrderID));
        }
        payWindow.InvoiceGrid.Sort(new RowDateComparer());
        payWindow.InvoiceGrid.Rows.AddRange(rows.ToArray());
        // After each row is refreshed, a row whose cell 0 equals the previous row's has the
        // previous row hidden, and the two cell 3 amounts are shown as their sum. Because the sum
        // stays in the visible row, a run of 10, 20 and 30 leaves only the last row, showing 60.
        for(int i = 0; i < payWindow.InvoiceGrid.Rows.Count; ++i)
        {   newRow = payWindow.InvoiceGrid.Rows[i];
            RefreshInvoiceRow(newRow.Index,payWindow.GetCurrentContact(),payWindow);
            if(i > 0)
            {   if(newRow.Cells[0].Value.Equals(payWindow.InvoiceGrid.Rows[i - 1].Cells[0].Value))
                {   oldRow = payWindow.InvoiceGrid.Rows[i - 1];
                    double amount1 = UiHelper.ParseAmount(oldRow.Cells[3].Value.ToString());
                    double amount2 = UiHelper.ParseAmount(newRow.Cells[3].Value.ToString());
                    oldRow.Visible = false;
                    newRow.Cells[3].Value = UiHelper.FormatCurrency(amount1+amount2,true);
                }
            }
        }
        dt.Dispose();
    }

    private void AllocatePaymentsByOrderCurrent()
    {   AllocatePaymentsByOrder(GetCurrentContact(),this);
    }

    /// <summary>
    /// The distribute button is enabled only while amountBox holds a valid amount.
    /// </summary>
    private void UpdateDistributeButton(object sender, EventArgs e)
    {   SetViewMode();
        distributeButton.Enabled = UiHelper.IsValidAmount(amountBox.Text);
    }

    /// <summary>
    /// Sums each grid row's last payment, including hidden rows. Rows whose Tag equals -1 are
    /// skipped.
    /// </summary>
    private double GetTotalPaid()
    {   double sum = 0.0;
        PublishingDataSet.solvoliaPaymentRow py;
        foreach(DataGridViewRow row in InvoiceGrid.Rows)
        {   if(!row.Tag.Equals(-1))
            {   py = GetLastPayment(((object[])row.Tag)[1]);
                sum += py.Amount;
            }
        }
        return sum;
    }

    /// <summary>
    /// Checks a manual edit to a payment amount. The new total, computed as the current total minus
    /// this row's old amount plus the new one, must not exceed amountBox, and an empty amountBox
    /// means no limit. For example, with a limit of 500, a total of 400 and an old amount of 100,
    /// 250 is rejected because it makes 550, while 150 is accepted.
    /// </summary>
    private void ValidateInvoicePayment(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if(!IsUpdating && InvoiceGrid.IsCurrentCellDirty)
        {   SetViewMode();
            if(e.ColumnIndex == paymentAmountColumn.Index)
            {   bool valid;
                // As in ApplyCellEdit, ParseAmount sets its out flag when the text is not a
                // number, so this message branch runs for unparsable input.
                double amount = UiHelper.ParseAmount(e.FormattedValue.ToString(),out valid);
                if(valid)
                {   UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285313539));
                    e.Cancel = true;
                    return;
                }
                double totalGiven = GetTotalPaid();
                double balanceGiven;
                double amountGiven;
                PublishingDataSet.solvoliaInvoiceRow invoice;
                PublishingDataSet.solvoliaPaymentRow payment;
                object[] tags = (object[])InvoiceGrid.Rows[e.RowIndex].Tag;
                invoice = (PublishingDataSet.solvoliaInvoiceRow)tags[0];
                payment = GetLastPayment(tags[1]);
                if(amountBox.Text.Length == 0)
                {   balanceGiven = double.MaxValue;
                }
                else
                {   balanceGiven = UiHelper.ParseAmount(amountBox.Text);
                }
                // The cell's committed Value still holds the old formatted amount, which is what
                // is taken out of the total.
                amountGiven = UiHelper.ParseAmount(InvoiceGrid[e.ColumnIndex,e.RowIndex].Value.ToString());
                if(balanceGiven < (totalGiven - amountGiven) + amount)
                {   UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285528763));
                    e.Cancel = true;
                    return;
                }
                // Once accepted, the amount is stored and the allocator runs again for this single
                // invoice and its payment list before the row is redrawn.
                payment.Amount = amount;
                List<PublishingDataSet.solvoliaInvoiceRow> invoices = new List<PublishingDataSet.solvoliaInvoiceRow>();
                invoices.Add(invoice);
                List<PublishingDataSet.solvoliaPaymentRow> payments = (List<PublishingDataSet.solvoliaPaymentRow>)tags[1];
                PaymentAllocator.AllocatePayments(GetCurrentContact().DataSet.GetOrder().FindById(invoice.OrderID),invoices,payments,dataSet.GetPaymentTypes(),ReturnOrder.LoadReturns(invoice.OrderID));
                RefreshInvoiceRow(e.RowIndex,GetCurrentContact(),this);
            }
        }
    }

    /// <summary>
    /// With newPayment true, the row is only reset by OrderForm.ResetPayment and is not added to
    /// the table. Otherwise it copies every field of defaultPayment, keeps the PaymentID it was
    /// created with, is tied to the invoice and its order with status 2, and is added to the
    /// payment table.
    /// </summary>
    private static PublishingDataSet.solvoliaPaymentRow CreatePaymentRow(PublishingDataSet.solvoliaInvoiceRow invoice, bool newPayment, PublishingDataSet data)
    {   PublishingDataSet.solvoliaPaymentRow result = data.GetPayment().NewPaymentRow();
        if(!newPayment)
        {   int i = result.PaymentID;
            // defaultPayment is built with newPayment true, so this recursion stops after one
            // level.
            if(defaultPayment == null)
            {   defaultPayment = CreatePaymentRow(null,true,data);
            }
            result.ItemArray = defaultPayment.ItemArray;
            result.PaymentID = i;
            result.OrderID = invoice.OrderID;
            result.InvoiceID = invoice.InvoiceID;
            result.Status = 2;
            data.GetPayment().Rows.Add(result);
        }
        else
        {   OrderForm.ResetPayment(result);
        }
        return result;
    }

    /// <summary>
    /// Clears the order, payment and invoice tables and passes null to the model's invoice and
    /// payment lists before rebuilding for the chosen mode. This way no rows from the previous
    /// mode, such as the payments appended by BuildInvoiceRowData, are carried over.
    /// </summary>
    private void PaymentModeChanged(object sender, EventArgs e)
    {   if(!IsUpdating)
        {   SetViewMode();
            ContactModel order = GetCurrentContact();
            order.DataSet.GetOrder().Rows.Clear();
            order.DataSet.GetPayment().Rows.Clear();
            order.DataSet.GetInvoice().Rows.Clear();
            order.SetInvoices(null);
            order.SetPayments(null);
            manualPaymentGroup.Visible = manualOption.Checked;
            if(manualOption.Checked)
            {   FillInvoiceGridForCurrent(true);
            }
            else if(byInvoiceOption.Checked)
            {   AllocateByInvoiceCurrent();
            }
            else if(byOrderOption.Checked)
            {   AllocatePaymentsByOrderCurrent();
            }
            InvoiceGrid.Invalidate();
        }
    }

    /// <summary>
    /// Returns the list's last payment row. An empty list would throw, but both BuildInvoiceRowData
    /// and AllocatePaymentsByOrder put at least one payment in every list they create.
    /// </summary>
    private static PublishingDataSet.solvoliaPaymentRow GetLastPayment(object tag)
    {   var payments = (List<PublishingDataSet.solvoliaPaymentRow>)tag;
        PublishingDataSet.solvoliaPaymentRow payment = payments[payments.Count - 1];
        return payment;
    }

    /// <summary>
    /// Writes a grid row's cells from its tagged invoice and last payment. All cells are read-only
    /// except the payment amount, which is editable in manual mode.
    /// </summary>
    private static void RefreshInvoiceRow(int rowIndex, ContactModel order, ContactEditForm f)
    {   ContactEditForm payWindow = f;
        object[] tags = (object[])payWindow.InvoiceGrid.Rows[rowIndex].Tag;
        PublishingDataSet.solvoliaInvoiceRow invoice = (PublishingDataSet.solvoliaInvoiceRow)tags[0];
        PublishingDataSet.solvoliaPaymentRow payment = GetLastPayment(tags[1]);
        DataGridViewCell cell = payWindow.InvoiceGrid[payWindow.invoiceNumberColumn.Index,rowIndex];
        cell.Value = invoice.InvoiceNumber.ToString();
        UiHelper.SetCellReadOnly(cell,true);
        cell = payWindow.InvoiceGrid[payWindow.dueDateColumn.Index,rowIndex];
        cell.Value = invoice.DueDate.ToShortDateString();
        UiHelper.SetCellReadOnly(cell,true);
        cell = payWindow.InvoiceGrid[payWindow.invoiceAmountColumn.Index,rowIndex];
        // The invoice amount is read from the Original version of the total column, so it shows
        // the loaded value and not any changed current value.
        double invoiceAmount = Convert.ToDouble(invoice[order.DataSet.GetInvoice().InvoiceTotalColumn(),DataRowVersion.Original]);
        cell.Value = UiHelper.FormatCurrency(invoiceAmount,true);
        UiHelper.SetCellReadOnly(cell,true);
        cell = payWindow.InvoiceGrid[payWindow.paymentAmountColumn.Index,rowIndex];
        cell.Value = UiHelper.FormatCurrency(payment.Amount,true);
        UiHelper.SetCellReadOnly(cell,!payWindow.manualOption.Checked);
        cell = payWindow.InvoiceGrid[payWindow.balanceColumn.Index,rowIndex];
        // The balance is the invoice's current InvoiceBalance, which AllocatePaymentsByInvoice may
        // already have changed in memory.
        cell.Value = UiHelper.FormatCurrency(invoice.InvoiceBalance,true);
        UiHelper.SetCellReadOnly(cell,true);
    }
}
