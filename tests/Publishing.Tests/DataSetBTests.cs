using Publishing;
using Xunit;

// Tables P to Z of the typed DataSet: the copy GetChanges makes finds every table again by its name.
public class DataSetBTests
{
    [Fact]
    public void GetChangesKeepsTheTypedTablesAndTheirPendingRows()
    {
        var ds = new PublishingDataSet();
        var area = ds.GetTaxArea().NewTaxAreaRow();
        ds.GetTaxArea().AddRow(area);
        var settings = ds.GetPublisherInfo().NewPublisherInfoRow();
        settings.PublisherInfoID = 1;
        ds.GetPublisherInfo().AddRow(settings);
        var method = ds.GetShippingMethod().NewShippingMethodRow();
        ds.GetShippingMethod().AddShippingMethodRow(method);

        var changes = (PublishingDataSet)ds.GetChanges();

        Assert.Equal(1, changes.GetTaxArea().Rows.Count);
        Assert.Equal(1, changes.GetPublisherInfo().Rows.Count);
        Assert.Equal(1, changes.GetShippingMethod().Rows.Count);
        Assert.Equal(0, changes.GetProductInfo().Rows.Count);
    }
}
