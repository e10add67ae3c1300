extern alias program;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using program::System.Data.OleDb;
using Publishing;
using Xunit;

// The orders and payables windows, not shown (their loads read the database), driven through their
// own handlers on rows the test puts in their grids, with a SQLite file made by the test.
public partial class DataAccessTests
{
    const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, all).GetValue(form);
    }

    // Calls a private member; what it throws comes out as itself. A message box it opens is closed.
    static object Call(object target, string name, params object[] args)
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) => { foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray()) form.Close(); };
        timer.Start();
        Type type = target as Type ?? target.GetType();
        try { return type.GetMethod(name, all).Invoke(type == target ? null : target, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
        finally { timer.Stop(); timer.Dispose(); }
    }

    // Order 1 is the current order; its invoices, shipments and payments are cached, so nothing reloads them.
    static OrderForm NewOrderForm(params PublishingDataSet.solvoliaPaymentRow[] payments)
    {
        var form = new OrderForm();
        var order = (PublishingDataSet.solvoliaOrderRow)form.DataSet.GetOrder().NewRow();
        order.OrderID = 1;
        order.OrderNumber = "1";
        order.OrderStatus = 1;
        order.IsAutofulfilled = false;
        order.OrderTotal = order.InvoiceTaxes = order.InvoiceTotal = order.InvoiceBalance = order.OrderPaid = 0;
        form.DataSet.GetOrder().Rows.Add(order);
        var list = Field<DataGridView>(form, "orderListGrid");
        list.CurrentCell = list[0, (int)Call(form, "AddOrderListRow", order)];
        Field<DataGridView>(form, "invoiceGrid").Tag = 1;
        Field<Hashtable>(form, "invoicesByOrder")[1] = new OrderForm.InvoiceEntry[0];
        Field<DataGridView>(form, "shipmentGrid").Tag = 1;
        Field<Hashtable>(form, "fulfillmentsByOrder")[1] = new OrderForm.ShipmentGroup[0];
        Field<Hashtable>(form, "paymentCache")[1] = payments;
        return form;
    }

    // Saved item 5 of order 1, 10 of product 7, cached and on the current row of the items grid.
    static PublishingDataSet.solvoliaOrderItemsRow AddOrderItem(OrderForm form)
    {
        var item = (PublishingDataSet.solvoliaOrderItemsRow)form.DataSet.GetOrderItems().NewRow();
        OrderForm.InitializeOrderItem(item);
        item.OrderItemsID = 5;
        item.OrderID = 1;
        item.ProductID = 7;
        item.Quantity = 10;
        form.DataSet.GetOrderItems().Rows.Add(item);
        item.AcceptChanges();
        var grid = Field<DataGridView>(form, "orderItemsGrid");
        grid.Rows[grid.Rows.Add()].Tag = item;
        grid.CurrentCell = grid[0, 0];
        grid.Tag = 1;
        Field<Hashtable>(form, "itemsByOrder")[1] = new[] { item };
        return item;
    }

    [Fact]
    public void SavedOrderItemIsDeleted()
    {
        new OleDbCommand("CREATE TABLE solvoliaOrderItems (OrderItemsID INTEGER PRIMARY KEY, OrderID INTEGER)", connection).ExecuteNonQuery();
        new OleDbCommand("INSERT INTO solvoliaOrderItems VALUES (5, 1)", connection).ExecuteNonQuery();
        using (var form = NewOrderForm())
        {
            var item = AddOrderItem(form);
            // The delete is written through the table's hidden SQL, which fails; the row is deleted by then.
            Assert.ThrowsAny<Exception>(() => Call(form, "DeleteOrderItem", null, EventArgs.Empty));
            Assert.Equal(System.Data.DataRowState.Deleted, item.RowState);
        }
    }

    [Fact]
    public void OrderWhosePaymentTypeWasClearedShowsNoType()
    {
        var data = new PublishingDataSet();
        var payment = (PublishingDataSet.solvoliaPaymentRow)data.GetPayment().NewRow();
        payment.OrderID = 1;
        payment.PaymentTypeID = -1;
        payment.Status = 1;
        data.GetPayment().Rows.Add(payment);
        using (var form = NewOrderForm(payment))
        {
            Call(form, "RefreshPaymentAndShippingFields");
            Assert.Equal(-1, Field<ComboBox>(form, "paymentTypeCombo").SelectedIndex);
        }
    }

    [Fact]
    public void OrderChangesOutsideATransactionOpenAndEndTheirOwn()
    {
        // The change texts are hidden and fail; the transaction the call opened is rolled back.
        Assert.False((bool)Call(typeof(OrderForm), "ApplyOrderChanges", 1));
        Assert.False(clsConnection.HasTransaction());
    }

    [Fact]
    public void AuthorColumnLeftWithNothingPickedKeepsTheLine()
    {
        using (var form = NewOrderForm())
        {
            var item = AddOrderItem(form);
            var grid = Field<DataGridView>(form, "orderItemsGrid");
            int column = Field<DataGridViewColumn>(form, "ai473").Index;
            grid.CurrentCell = grid[column, 0];
            Assert.NotNull(grid.BindingContext); // made first, as on a shown form; made inside the edit, it ends the edit
            Assert.True(grid.BeginEdit(false)); // its combo has nothing picked
            Assert.False((bool)Call(form, "ValidateOrderCell", 0, column, null, new CancelEventArgs()));
            Assert.Equal(7, item.ProductID);
        }
    }

    [Fact]
    public void QuantityMayDropToTheUnitsReturned()
    {
        using (var form = NewOrderForm())
        {
            var item = AddOrderItem(form);
            // A return of 2 of the item's 10; its constructor reads the database, so it is put together here.
            var returnOrder = (ReturnOrder)FormatterServices.GetUninitializedObject(typeof(ReturnOrder));
            returnOrder.Return = form.DataSet.GetReturns().NewReturnsRow();
            OrderForm.SetReturnDefaults(returnOrder.Return);
            form.DataSet.GetReturns().Rows.Add(returnOrder.Return);
            var returned = form.DataSet.GetReturnItems().NewReturnItemsRow();
            OrderForm.SetReturnItemDefaults(returned);
            returned.UnitsReturned = 2;
            returnOrder.Lines = new List<ReturnOrder.ReturnLine> { new ReturnOrder.ReturnLine(returnOrder, item, returned) };
            Field<DataGridView>(form, "returnGrid").Tag = 1;
            Field<Hashtable>(form, "feesByOrder")[1] = new[] { returnOrder };
            int column = Field<DataGridViewColumn>(form, "textColumn478").Index;
            // The refresh after the new quantity is written reads the commissions through hidden text, which fails.
            Assert.ThrowsAny<Exception>(() => Call(form, "ValidateOrderCell", 0, column, "4", new CancelEventArgs()));
            Assert.Equal(4, item.Quantity);
        }
    }

    [Fact]
    public void ReferencesOfFocusedItemLinesNameTheirInvoiceAndShipment()
    {
        using (var form = NewOrderForm())
        {
            // The order's customer is a new one, made with the defaults it reads.
            ((PublishingDataSet.solvoliaOrderRow)form.DataSet.GetOrder().Rows[0]).ContactID = -1;
            new OleDbCommand("CREATE TABLE solvoliaSalesChannels (SalesChannelID INTEGER, Name TEXT); INSERT INTO solvoliaSalesChannels VALUES (1, 'Retail'); "
                + "CREATE TABLE solvoliaTaxAreas (TaxAreaID INTEGER, PercentTax REAL); INSERT INTO solvoliaTaxAreas VALUES (1, 0); CREATE TABLE solvoliaSetupRow (PublisherContactID INTEGER); "
                + "CREATE TABLE solvoliaContactNames (ContactNameID INTEGER PRIMARY KEY, ContactID INTEGER, Name TEXT, SortOrder INTEGER)", connection).ExecuteNonQuery();
            var settings = form.DataSet.GetPublisherInfo().NewPublisherInfoRow();
            settings.PublisherInfoID = 1;
            settings.AllowDeletions = false;
            form.DataSet.GetPublisherInfo().Rows.Add(settings);
            // The invoice status texts, which an invoice row's first cell shows.
            Field<DataGridViewComboBoxColumn>(form, "comboColumn313").Items.AddRange("1", "2", "3");
            form.Show();

            // Puts the header and its item line in the grid on the tab and focuses the item line, as a click does.
            Func<string, string, System.Data.DataRow, System.Data.DataRow, Hashtable> referencesOfItemLine = (gridName, tabName, header, item) =>
            {
                header.Table.Rows.Add(header);
                item.Table.Rows.Add(item);
                var grid = Field<DataGridView>(form, gridName);
                grid.RowCount = 2;
                grid.Rows[0].Tag = header;
                grid.Rows[1].Tag = item;
                Field<TabControl>(form, "mainTabs").SelectedTab = Field<TabPage>(form, tabName);
                Assert.True(grid.Focus());
                grid.CurrentCell = grid[2, 1]; // a text cell: no edit starts on it
                return (Hashtable)Call(form, "BuildReferenceTable", (object)null);
            };

            var invoice = form.DataSet.GetInvoice().NewInvoiceRow();
            OrderForm.ResetInvoice(invoice);
            invoice.InvoiceID = 3;
            invoice.InvoiceNumber = "I3";
            var invoiceItem = form.DataSet.GetInvoiceItems().NewInvoiceItemsRow();
            OrderForm.ResetInvoiceItem(invoiceItem);
            invoiceItem.InvoiceID = 3;
            Assert.Equal("I3", referencesOfItemLine("invoiceGrid", "tabPage135", invoice, invoiceItem)[PromptChoice.InvoiceNumber]);
            var shipment = form.DataSet.GetShipping().NewShippingRow();
            OrderForm.ResetShipment(shipment);
            shipment.ShippingID = 4;
            var shipmentItem = form.DataSet.GetShippingItems().NewShippingItemsRow();
            OrderForm.ResetShipmentItem(shipmentItem);
            shipmentItem.ShippingID = 4;
            Assert.Equal(4, referencesOfItemLine("shipmentGrid", "tabPage54", shipment, shipmentItem)[PromptChoice.Shipment]);
        }
    }

    [Fact]
    public void HandlingOnAnOrderWithoutInvoiceMakesOneAndFreesTheHandlers()
    {
        using (var form = NewOrderForm())
        {
            AddOrderItem(form);
            var settings = form.DataSet.GetPublisherInfo().NewPublisherInfoRow();
            settings.PublisherInfoID = settings.DefaultTermsID = 1;
            form.DataSet.GetPublisherInfo().Rows.Add(settings);
            // The new invoice is written through the table's hidden SQL, which fails.
            Assert.ThrowsAny<Exception>(() => Field<TextBox>(form, "textBox275").Text = "5");
            Assert.Equal(1, form.DataSet.GetInvoice().Rows.Count);
            Assert.False(Field<bool>(form, "suppressEvents"));
        }
    }

    [Fact]
    public void HandlingThatIsNotAnAmountIsNotStored()
    {
        using (var form = NewOrderForm())
        {
            var invoice = form.DataSet.GetInvoice().NewInvoiceRow();
            OrderForm.ResetInvoice(invoice);
            invoice.Handling = 5;
            var shipment = form.DataSet.GetShipping().NewShippingRow();
            OrderForm.ResetShipment(shipment);
            shipment.Handling = 5;
            Field<Hashtable>(form, "invoicesByOrder")[1] = new[] { new OrderForm.InvoiceEntry(invoice, new PublishingDataSet.solvoliaInvoiceItemsRow[0]) };
            Field<Hashtable>(form, "fulfillmentsByOrder")[1] = new[] { new OrderForm.ShipmentGroup(shipment, new PublishingDataSet.solvoliaShippingItemsRow[0]) };
            // Its line and returns are cached too, so a stored amount would be refreshed without the database.
            AddOrderItem(form);
            Field<DataGridView>(form, "returnGrid").Tag = 1;
            Field<Hashtable>(form, "feesByOrder")[1] = new ReturnOrder[0];
            Field<TextBox>(form, "textBox275").Text = "five";
            Assert.Equal(5, invoice.Handling);
            Assert.Equal(5, shipment.Handling);
        }
    }

    [Fact]
    public void TrackingNumberOnAnOrderWithoutShipmentMakesOneOnlyWhenTyped()
    {
        using (var form = NewOrderForm())
        {
            AddOrderItem(form);
            var settings = form.DataSet.GetPublisherInfo().NewPublisherInfoRow();
            settings.PublisherInfoID = settings.DefaultShipmentID = 1;
            form.DataSet.GetPublisherInfo().Rows.Add(settings);
            var box = Field<TextBox>(form, "textBox296");
            Call(form, "OnTrackNumberValidating", box, new CancelEventArgs());
            Assert.Equal(0, form.DataSet.GetShipping().Rows.Count);
            box.Text = "T1";
            // The new shipment is written through the table's hidden SQL, which fails.
            Assert.ThrowsAny<Exception>(() => Call(form, "OnTrackNumberValidating", box, new CancelEventArgs()));
            Assert.Equal(1, form.DataSet.GetShipping().Rows.Count);
        }
    }

    [Fact]
    public void LineTotalOfALineWithoutPriceIsAFullDiscount()
    {
        using (var form = NewOrderForm())
        {
            var item = AddOrderItem(form); // its price is 0
            int column = Field<DataGridViewColumn>(form, "textColumn481").Index;
            // The refresh after the discount is written reads the commissions through hidden text, which fails.
            Assert.ThrowsAny<Exception>(() => Call(form, "ValidateOrderCell", 0, column, "0", new CancelEventArgs()));
            Assert.Equal(1, item.Discount);
        }
    }

    [Fact]
    public void LineTotalThatIsNotAnAmountIsRefused()
    {
        using (var form = NewOrderForm())
        {
            var item = AddOrderItem(form);
            int column = Field<DataGridViewColumn>(form, "textColumn481").Index;
            Assert.True((bool)Call(form, "ValidateOrderCell", 0, column, "ten", new CancelEventArgs()));
            Assert.Equal(0, item.Discount);
        }
    }

    [Fact]
    public void DeletedDetailRowDeletesItsOwnDetailAndLeavesTheTotal()
    {
        using (var form = new PayablesForm())
        {
            var data = form.dataSet = new PublishingDataSet(); // made by the form's load
            var grid = Field<DataGridView>(form, "gridDetails");
            var payable = data.GetPayables().NewPayablesRow();
            payable.PayableID = 1;
            var details = new PublishingDataSet.solvoliaPayableDetailRow[2];
            for (int i = 0; i < 2; i++)
            {
                details[i] = data.GetPayableDetail().NewPayableDetailRow();
                Call(form, "InitDetailRow", details[i]);
                details[i].PayableID = 1;
                details[i].Amount = 10 * (i + 1);
                data.GetPayableDetail().Rows.Add(details[i]);
                details[i].AcceptChanges();
            }
            // As the load leaves them: the payable's details and payments are cached, and the payable is current.
            Field<Hashtable>(form, "detailCache")[1] = details;
            Field<Hashtable>(form, "paymentCache")[1] = new PublishingDataSet.solvoliaPayablePaymentsRow[0];
            var payables = Field<DataGridView>(form, "gridPayables");
            payables.Rows[payables.Rows.Add()].Tag = payable;
            payables.CurrentCell = payables[0, 0];
            foreach (var detail in details)
                grid.Rows[grid.Rows.Add()].Tag = detail;
            // As the grid does on the Delete key: the current row is removed, then UserDeletedRow is raised.
            grid.CurrentCell = grid[1, 0];
            DataGridViewRow removed = grid.Rows[0];
            grid.Rows.RemoveAt(0);
            Call(grid, "OnUserDeletedRow", new DataGridViewRowEventArgs(removed));
            Assert.Equal(System.Data.DataRowState.Deleted, details[0].RowState);
            Assert.Equal(System.Data.DataRowState.Unchanged, details[1].RowState);
            Call(form, "UpdateTotals", payable);
            Assert.Equal(20, payable.Balance);
        }
    }

    [Fact]
    public void CancelDropsTheAddedDetailAndPaymentAndShowsTheStoredOnes()
    {
        // The cancel reads the payable's details and payments again; the test's tables hold none.
        new OleDbCommand("CREATE TABLE PayableDetail (PayableID INTEGER)", connection).ExecuteNonQuery();
        new OleDbCommand("CREATE TABLE PayablePayments (PayableID INTEGER)", connection).ExecuteNonQuery();
        using (var form = new PayablesForm())
        {
            var data = form.dataSet = new PublishingDataSet(); // made by the form's load
            var payable = data.GetPayables().NewPayablesRow();
            Call(form, "InitPayableRow", payable);
            payable.PayableID = 1;
            data.GetPayables().Rows.Add(payable);
            payable.AcceptChanges();
            var payables = Field<DataGridView>(form, "gridPayables");
            payables.Rows[payables.Rows.Add()].Tag = payable;
            payables.CurrentCell = payables[0, 0];
            // As the grids' validation does for a new line: the row is added and appended to the cache.
            var detail = data.GetPayableDetail().NewPayableDetailRow();
            Call(form, "InitDetailRow", detail);
            detail.PayableID = 1;
            data.GetPayableDetail().Rows.Add(detail);
            Field<Hashtable>(form, "detailCache")[1] = new[] { detail };
            var payment = data.GetPayablePayments().NewPayablePaymentsRow();
            Call(form, "InitPaymentRow", payment);
            payment.PayableID = 1;
            data.GetPayablePayments().Rows.Add(payment);
            Field<Hashtable>(form, "paymentCache")[1] = new[] { payment };
            Call(form, "btnCancel_Click", null, EventArgs.Empty);
            Assert.Equal(System.Data.DataRowState.Detached, detail.RowState);
            Assert.Equal(System.Data.DataRowState.Detached, payment.RowState);
            Assert.Equal(1, Field<DataGridView>(form, "gridDetails").Rows.Count);
            Assert.Equal(1, Field<DataGridView>(form, "gridPayments").Rows.Count);
        }
    }

    [Fact]
    public void BalanceBoxShowsTheStoredBalance()
    {
        using (var form = new PayablesForm())
        {
            var data = form.dataSet = new PublishingDataSet(); // made by the form's load
            var payable = data.GetPayables().NewPayablesRow();
            payable.PayableID = 1;
            var detail = data.GetPayableDetail().NewPayableDetailRow();
            Call(form, "InitDetailRow", detail);
            detail.Amount = 30;
            var payment = data.GetPayablePayments().NewPayablePaymentsRow();
            Call(form, "InitPaymentRow", payment);
            payment.Amount = 10;
            Field<Hashtable>(form, "detailCache")[1] = new[] { detail };
            Field<Hashtable>(form, "paymentCache")[1] = new[] { payment };
            Call(form, "UpdateTotals", payable);
            Assert.Equal(20, payable.Balance);
            Assert.Equal(UiHelper.FormatCurrency(20, true), Field<TextBox>(form, "txtBalance").Text);
        }
    }
}
