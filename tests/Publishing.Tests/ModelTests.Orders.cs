using System;
using System.Collections.Generic;
using Publishing;
using Xunit;

// Order arithmetic of PaymentAllocator (needs OrderForm and ReturnOrder in the build).
public partial class ModelTests
{
    [Fact]
    public void PaymentsPayTheirInvoiceFirstThenOldestInvoices()
    {
        var data = new PublishingDataSet();
        var order = (PublishingDataSet.solvoliaOrderRow)data.GetOrder().NewRow();
        order.OrderID = 1;
        order.OrderTotalPlusSH = 300;
        var invoices = new List<PublishingDataSet.solvoliaInvoiceRow>();
        for (int i = 0; i < 2; i++)
        {
            var invoice = (PublishingDataSet.solvoliaInvoiceRow)data.GetInvoice().NewRow();
            invoice.InvoiceID = 10 + i;
            invoice.OrderID = 1;
            invoice.InvoiceDate = new DateTime(2020, 1, 1).AddDays(i);
            invoice.InvoiceTotal = 150;
            data.GetInvoice().Rows.Add(invoice);
            invoices.Add(invoice);
        }
        var payments = new List<PublishingDataSet.solvoliaPaymentRow>();
        foreach (var pair in new[] { Tuple.Create(11, 100.0), Tuple.Create(-1, 120.0) })
        {
            var payment = (PublishingDataSet.solvoliaPaymentRow)data.GetPayment().NewRow();
            payment.OrderID = 1;
            payment.InvoiceID = pair.Item1;
            payment.ReturnID = -1;
            payment.Amount = pair.Item2;
            data.GetPayment().Rows.Add(payment);
            payments.Add(payment);
        }
        PaymentAllocator.AllocatePayments(order, invoices, payments, null, new ReturnOrder[0]);
        Assert.Equal(30, invoices[0].InvoiceBalance);
        Assert.Equal(50, invoices[1].InvoiceBalance);
        Assert.Equal(220, order.OrderPaid);
        Assert.Equal(80, order.OSBalance);
    }

    [Fact]
    public void OrderTotalsTakeDiscountsOff()
    {
        var data = new PublishingDataSet();
        var order = (PublishingDataSet.solvoliaOrderRow)data.GetOrder().NewRow();
        var item = (PublishingDataSet.solvoliaOrderItemsRow)data.GetOrderItems().NewRow();
        item.RetailPrice = 12.5;
        item.Quantity = 4;
        item.Discount = 0.1;
        data.GetOrderItems().Rows.Add(item);
        PaymentAllocator.ApplyOrderTotals(order, new[] { item });
        Assert.Equal(50, order.ProductTotal);
        Assert.Equal(5, order.TotalDiscount);
        Assert.Equal(45, order.OrderTotal);
    }
}
