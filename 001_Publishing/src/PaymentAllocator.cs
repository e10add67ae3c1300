using System;
using System.Collections.Generic;
using System.Data;
using Publishing;

/// <summary>
/// Order arithmetic: order totals from the items, invoice totals, and the spreading of payments
/// and return credits over the invoices, oldest invoice first. Amounts are rounded to cents.
/// </summary>
internal static class PaymentAllocator
{
    private static double Cents(double amount)
    {
        return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
    }

    private static bool IsLive(DataRow row)
    {
        return row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached;
    }

    /// <summary>
    /// ProductTotal is the retail value of the items, TotalDiscount what their discounts take off,
    /// OrderTotal what is left.
    /// </summary>
    internal static void ApplyOrderTotals(PublishingDataSet.solvoliaOrderRow order, PublishingDataSet.solvoliaOrderItemsRow[] items)
    {
        double gross = 0;
        double discount = 0;
        foreach (PublishingDataSet.solvoliaOrderItemsRow item in items)
        {
            if (IsLive(item))
            {
                gross += Cents(item.RetailPrice * item.Quantity);
                discount += Cents(item.RetailPrice * item.Quantity * item.Discount);
            }
        }
        order.ProductTotal = Cents(gross);
        order.TotalDiscount = Cents(discount);
        order.OrderTotal = Cents(gross - discount);
    }

    /// <summary>
    /// Recomputes the order's totals from its items and invoices, then allocates its payments.
    /// </summary>
    internal static void CalculateOrderTotals(PublishingDataSet.solvoliaOrderRow order, OrderForm.InvoiceEntry[] invoices, PublishingDataSet.solvoliaPaymentRow[] payments, DataTable terms, DataTable paymentTypes, DataTable orderItems, ReturnOrder[] returns, int totalQuantity)
    {
        List<PublishingDataSet.solvoliaOrderItemsRow> items = new List<PublishingDataSet.solvoliaOrderItemsRow>();
        foreach (DataRow row in orderItems.Rows)
        {
            PublishingDataSet.solvoliaOrderItemsRow item = row as PublishingDataSet.solvoliaOrderItemsRow;
            if (item != null && IsLive(item) && item.OrderID == order.OrderID)
            {
                items.Add(item);
            }
        }
        ApplyOrderTotals(order, items.ToArray());
        double invoiced = 0;
        double taxes = 0;
        double shippingAndHandling = 0;
        foreach (OrderForm.InvoiceEntry entry in invoices)
        {
            invoiced += entry.Invoice.InvoiceTotal;
            taxes += entry.Invoice.TaxAmount;
            shippingAndHandling += entry.Invoice.Shipping + entry.Invoice.Handling;
        }
        order.InvoiceTotal = Cents(invoiced);
        order.InvoiceTaxes = Cents(taxes);
        order.InvoicesSH = Cents(shippingAndHandling);
        order.OrderTotalPlusSH = Cents(order.OrderTotal + order.InvoiceTaxes + order.InvoicesSH);
        AllocatePayments(order, invoices, payments, paymentTypes, returns);
    }

    internal static void AllocatePayments(PublishingDataSet.solvoliaOrderRow order, OrderForm.InvoiceEntry[] invoices, PublishingDataSet.solvoliaPaymentRow[] payments, DataTable paymentTypes, ReturnOrder[] returns)
    {
        List<PublishingDataSet.solvoliaInvoiceRow> invoiceRows = new List<PublishingDataSet.solvoliaInvoiceRow>();
        foreach (OrderForm.InvoiceEntry entry in invoices)
        {
            invoiceRows.Add(entry.Invoice);
        }
        AllocatePayments(order, invoiceRows, new List<PublishingDataSet.solvoliaPaymentRow>(payments), paymentTypes, returns);
    }

    /// <summary>
    /// Only the order's own invoices and payments count. A payment made for one invoice pays that
    /// invoice first; what is left of it, payments for no invoice and the return credits pay the
    /// invoices oldest first. OSBalance is what the order still owes.
    /// </summary>
    internal static void AllocatePayments(PublishingDataSet.solvoliaOrderRow order, List<PublishingDataSet.solvoliaInvoiceRow> invoices, List<PublishingDataSet.solvoliaPaymentRow> payments, DataTable paymentTypes, ReturnOrder[] returns)
    {
        List<PublishingDataSet.solvoliaInvoiceRow> ownInvoices = new List<PublishingDataSet.solvoliaInvoiceRow>();
        foreach (PublishingDataSet.solvoliaInvoiceRow invoice in invoices)
        {
            if (IsLive(invoice) && invoice.OrderID == order.OrderID)
            {
                ownInvoices.Add(invoice);
                invoice.InvoiceBalance = invoice.InvoiceTotal;
            }
        }
        ownInvoices.Sort(delegate(PublishingDataSet.solvoliaInvoiceRow x, PublishingDataSet.solvoliaInvoiceRow y) { return x.InvoiceDate.CompareTo(y.InvoiceDate); });
        double paid = 0;
        double unassigned = 0;
        foreach (PublishingDataSet.solvoliaPaymentRow payment in payments)
        {
            if (!IsLive(payment) || payment.OrderID != order.OrderID)
            {
                continue;
            }
            paid += payment.Amount;
            double left = payment.Amount;
            foreach (PublishingDataSet.solvoliaInvoiceRow invoice in ownInvoices)
            {
                if (invoice.InvoiceID == payment.InvoiceID)
                {
                    double applied = Math.Min(left, invoice.InvoiceBalance);
                    invoice.InvoiceBalance = Cents(invoice.InvoiceBalance - applied);
                    left -= applied;
                }
            }
            unassigned += left;
        }
        double credit = 0;
        foreach (ReturnOrder returnOrder in returns)
        {
            if (IsLive(returnOrder.Return) && returnOrder.Return.OrderID == order.OrderID)
            {
                credit += returnOrder.Return.CreditTotal;
            }
        }
        unassigned += credit;
        double balance = 0;
        foreach (PublishingDataSet.solvoliaInvoiceRow invoice in ownInvoices)
        {
            double applied = Math.Max(0, Math.Min(unassigned, invoice.InvoiceBalance));
            invoice.InvoiceBalance = Cents(invoice.InvoiceBalance - applied);
            unassigned -= applied;
            balance += invoice.InvoiceBalance;
        }
        order.OrderPaid = Cents(paid);
        order.ReturnCredit = Cents(credit);
        order.InvoiceBalance = Cents(balance);
        order.OSBalance = Cents(order.OrderTotalPlusSH - paid - credit);
    }

    /// <summary>
    /// Totals of a return from its lines: SubTotal the credited units at their net credit, Taxes at
    /// the return's rate (on shipping and handling too when it says so), CreditTotal the sum, and
    /// ReturnBalance what the payments made against the return have not yet paid back.
    /// </summary>
    internal static void AllocateReturn(ReturnOrder returnOrder, PublishingDataSet.solvoliaPaymentRow[] payments, OrderForm.InvoiceEntry[] invoices)
    {
        PublishingDataSet.solvoliaReturnsRow header = returnOrder.Return;
        double subTotal = 0;
        foreach (ReturnOrder.ReturnLine line in returnOrder.Lines)
        {
            if (IsLive(line.ReturnItem))
            {
                subTotal += Cents(line.ReturnItem.NetCredit * line.ReturnItem.UnitsToCredit);
            }
        }
        double taxable = subTotal;
        if (header.TaxShippingAndHandling)
        {
            taxable += header.ReimbursedShipping + header.ReimbursedHandling;
        }
        header.SubTotal = Cents(subTotal);
        header.Taxes = Cents(taxable * header.TaxRate);
        header.CreditTotal = Cents(subTotal + header.ReimbursedShipping + header.ReimbursedHandling + header.Taxes);
        double refunded = 0;
        if (payments != null)
        {
            foreach (PublishingDataSet.solvoliaPaymentRow payment in payments)
            {
                if (IsLive(payment) && payment.ReturnID == header.ReturnID)
                {
                    refunded -= payment.Amount;
                }
            }
        }
        header.ReturnBalance = Cents(header.CreditTotal - refunded);
    }
}
