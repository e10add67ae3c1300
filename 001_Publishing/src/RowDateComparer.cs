using System.Collections;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Orders payment grid rows by the date of the invoice held first in the row's Tag array, oldest
/// first.
/// </summary>
internal sealed class RowDateComparer : IComparer
{
    public int Compare(object x, object y)
    {
        return GetInvoice(x).InvoiceDate.CompareTo(GetInvoice(y).InvoiceDate);
    }

    private static PublishingDataSet.solvoliaInvoiceRow GetInvoice(object row)
    {
        return (PublishingDataSet.solvoliaInvoiceRow)((object[])((DataGridViewRow)row).Tag)[0];
    }
}
