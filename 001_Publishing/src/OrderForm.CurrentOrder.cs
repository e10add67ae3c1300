using System.Data.OleDb;
using System.Windows.Forms;

public sealed partial class OrderForm : Form
{
    /// <summary>
    /// The order of the current row of the order list, or null when the list has no current row.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaOrderRow GetCurrentOrder()
    {
        if (this.orderListGrid.CurrentRow == null)
        {
            return null;
        }
        this.currentOrderCache = this.orderListGrid.CurrentRow.Tag as Publishing.PublishingDataSet.solvoliaOrderRow;
        return this.currentOrderCache;
    }

    /// <summary>
    /// Marks the form as holding unsaved edits: the save button is enabled, and links that need a
    /// saved order show a message instead of opening.
    /// </summary>
    private void BeginEdit()
    {
        this.button18.Enabled = true;
    }

    /// <summary>
    /// Shows the order totals of the current order in the summary boxes.
    /// </summary>
    private void ShowOrderDetails()
    {
        Publishing.PublishingDataSet.solvoliaOrderRow order = this.GetCurrentOrder();
        this.productTotalBox.Text = UiHelper.FormatCurrency(order.ProductTotal, true);
        this.discountBox.Text = UiHelper.FormatCurrency(order.TotalDiscount, false);
        this.orderTotalBox.Text = UiHelper.FormatCurrency(order.OrderTotal, true);
        this.invoiceShBox.Text = UiHelper.FormatCurrency(order.InvoicesSH, true);
        this.invoiceTaxesBox.Text = UiHelper.FormatCurrency(order.InvoiceTaxes, true);
        this.orderTotalPlusShBox.Text = UiHelper.FormatCurrency(order.OrderTotalPlusSH, true);
        this.invoiceTotalBox.Text = UiHelper.FormatCurrency(order.InvoiceTotal, true);
        this.orderPaidBox.Text = UiHelper.FormatCurrency(order.OrderPaid, true);
        this.returnCreditBox.Text = UiHelper.FormatCurrency(order.ReturnCredit, true);
        this.invoiceBalanceBox.Text = UiHelper.FormatCurrency(order.InvoiceBalance, true);
        this.osBalanceBox.Text = UiHelper.FormatCurrency(order.OSBalance, true);
    }

    /// <summary>
    /// True when the current order is autofulfilled: its shipment and invoice follow the items by
    /// themselves, so the callers refuse manual shipment, invoice and item-button changes and the
    /// items grid commits each cell at once.
    /// </summary>
    private bool ConfirmAutofulfillChange()
    {
        return this.GetCurrentOrder().IsAutofulfilled;
    }

    /// <summary>
    /// The caption bar's link starts a new order and shows it.
    /// </summary>
    private void OnCaptionAction(object state)
    {
        this.CreateNewOrder();
        this.PopulateOrderForm();
    }

    /// <summary>
    /// Adds a row for the order at the end of the order list and returns its index.
    /// </summary>
    private int AddOrderListRow(Publishing.PublishingDataSet.solvoliaOrderRow order)
    {
        int index = this.orderListGrid.Rows.Add();
        this.orderListGrid.Rows[index].Tag = order;
        return index;
    }

    /// <summary>
    /// An open order (status 1) that is fully shipped, invoiced and paid (status 3 each) can be
    /// closed.
    /// </summary>
    internal static bool IsReadyToClose(Publishing.PublishingDataSet.solvoliaOrderRow order)
    {
        return order.OrderStatus == 1 && order.ShippingStatus == 3 && order.InvoiceStatus == 3 && order.PaidStatus == 3;
    }

    /// <summary>
    /// Records the order as closed: status 2, which locks its customer and which adding a return
    /// turns back to 1.
    /// </summary>
    internal static void WriteOrderLog(int orderID)
    {
        OleDbConnection connection = Publishing.clsConnection.GetConnection();
        OleDbCommand command = new OleDbCommand("UPDATE solvoliaOrder SET OrderStatus = 2 WHERE OrderID = ?", connection);
        command.Transaction = Publishing.clsConnection.GetTransactionFor(connection);
        command.Parameters.AddWithValue("OrderID", orderID);
        command.ExecuteNonQuery();
        command.Dispose();
    }
}
