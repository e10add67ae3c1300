using System;
using System.Collections.Generic;
using Publishing;
using Xunit;

// The model classes on in-memory data (one file per part of the program they need): stock kept
// by ProductEditor and titles sorted for the return form; ModelTests.Orders.cs and
// ModelTests.Reports.cs hold the rest.
public partial class ModelTests
{
    static PublishingDataSet.solvoliaInventoryChangesRow NewChange(PublishingDataSet data, int productId, int warehouseId)
    {
        var change = (PublishingDataSet.solvoliaInventoryChangesRow)data.GetInventoryChanges().NewRow();
        change.ProductID = productId;
        change.WarehouseNameID = warehouseId;
        change.ChangeType = 1;
        change.Quantity = 0;
        data.GetInventoryChanges().Rows.Add(change);
        return change;
    }

    [Fact]
    public void InventoryChangeReappliedOrMovedCountsOnce()
    {
        var data = new PublishingDataSet();
        ProductEditor.ApplyInventoryChange(NewChange(data, 7, 1), 10, 1, data);
        var shipment = NewChange(data, 7, 1);
        ProductEditor.ApplyInventoryChange(shipment, -5, 1, data);
        ProductEditor.ApplyInventoryChange(shipment, -3, 1, data);
        Assert.Equal(7, ProductEditor.GetAvailableQuantity(7, data.GetWarehouseInventory()));

        ProductEditor.ApplyInventoryChange(shipment, -3, 2, data);
        Assert.Equal(7, ProductEditor.GetAvailableQuantity(7, data.GetWarehouseInventory()));
        Assert.Equal(7, ProductEditor.GetAvailableQuantity(7, data.GetInventoryChanges()));
        Assert.Equal(0, ProductEditor.GetAvailableQuantity(8, data.GetWarehouseInventory()));
    }

    [Fact]
    public void MediaTitlesSortByTitleThenMedia()
    {
        var data = new PublishingDataSet();
        var titles = new List<string>();
        foreach (var pair in new[] { Tuple.Create("Zebra", "BC"), Tuple.Create("Apple", "BC"), Tuple.Create("Apple", "BB") })
        {
            var product = (PublishingDataSet.solvoliaProductInfoRow)data.GetProductInfo().NewRow();
            product.OnixMediaType = pair.Item2;
            titles.Add(ProductEditor.FormatTitleForMedia(pair.Item1, product, null));
        }
        titles.Sort(new BracketPrefixComparer());
        Assert.Equal(new[] { "[BB] Apple", "[BC] Apple", "[BC] Zebra" }, titles);
    }

    [Fact]
    public void ClonedAgreementGetsItsOwnNewBreakPoints()
    {
        var original = new RoyaltyContract(-1);
        original.Royalty.RoyaltyNumber = "R-1";
        foreach (double high in new[] { 500.0, double.MaxValue })
        {
            var band = (PublishingDataSet.solvoliaRoyaltyBreakPointsRow)original.Data.GetRoyaltyBreakPoints().NewRow();
            band.RoyaltyID = original.Royalty.RoyaltyID;
            band.HighVolume = high;
            original.Data.GetRoyaltyBreakPoints().Rows.Add(band);
        }
        original.Data.AcceptChanges();

        var copy = original.Clone();
        Assert.Equal(string.Empty, copy.Royalty.RoyaltyNumber);
        Assert.Equal(2, copy.Data.GetRoyaltyBreakPoints().Rows.Count);
        foreach (PublishingDataSet.solvoliaRoyaltyBreakPointsRow band in copy.Data.GetRoyaltyBreakPoints().Rows)
        {
            Assert.Equal(System.Data.DataRowState.Added, band.RowState);
            Assert.Equal(copy.Royalty.RoyaltyID, band.RoyaltyID);
        }
        original.Delete3();
        Assert.Equal(0, original.Data.GetRoyaltyBreakPoints().Select().Length);
        Assert.Equal(2, copy.Data.GetRoyaltyBreakPoints().Select().Length);
    }
}
