using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using Publishing;

/// <summary>
/// One product with its own data set: the product row, its code values, contacts, components,
/// cover image, inventory changes, warehouse stock and royalties. Built the way ContactModel is:
/// an id of -1 or below makes a new, unsaved product.
/// </summary>
internal sealed class ProductEditor
{
    /// <summary>
    /// Inventory change types are 1 stock received or counted by hand, 2 shipped on an order, 3
    /// restocked from a return. The quantity of a change is the signed change of stock.
    /// </summary>
    internal const int ShipmentChange = 2;

    internal PublishingDataSet dataSet;
    internal PublishingDataSet.solvoliaProductInfoRow product;
    private List<PublishingDataSet.solvoliaRoyaltyRow> royalties;
    private List<PublishingDataSet.solvoliaRoyaltyProductsRow> royaltyProducts;

    internal ProductEditor(int productId)
    {
        dataSet = new PublishingDataSet();
        if (productId <= -1)
        {
            product = (PublishingDataSet.solvoliaProductInfoRow)dataSet.GetProductInfo().NewRow();
            ProductEditorForm.InitializeProductDefaults(product);
            dataSet.GetProductInfo().Rows.Add(product);
        }
        else
        {
            ModelQuery.Fill(dataSet.GetProductInfo(), "SELECT * FROM solvoliaProductInfo WHERE ProductID = ?", productId);
            // This assumes the query returned the product row.
            product = (PublishingDataSet.solvoliaProductInfoRow)dataSet.GetProductInfo().Rows[0];
            ModelQuery.Fill(dataSet.GetProductCodeValues(), "SELECT * FROM solvoliaProductCodeValues WHERE ProductID = ?", productId);
            ModelQuery.Fill(dataSet.GetProductContact(), "SELECT * FROM solvoliaProductContact WHERE ProductID = ?", productId);
            ModelQuery.Fill(dataSet.GetProductComponents(), "SELECT * FROM solvoliaProductComponents WHERE ProductID = ?", productId);
            ModelQuery.Fill(dataSet.GetInventoryChanges(), "SELECT * FROM solvoliaInventoryChanges WHERE ProductID = ?", productId);
            ModelQuery.Fill(dataSet.GetWarehouseInventory(), "SELECT * FROM solvoliaWarehouseInventory WHERE ProductID = ?", productId);
            ModelQuery.Fill(dataSet.GetInventoryCostDetail(), "SELECT * FROM solvoliaInventoryCostDetail WHERE InventoryChangeID IN (SELECT InventoryChangeID FROM solvoliaInventoryChanges WHERE ProductID = ?)", productId);
            ModelQuery.Fill(dataSet.GetProductSubjects(), "SELECT * FROM solvoliaProductSubjects WHERE ProductID = ?", productId);
            ModelQuery.Fill(dataSet.GetContacts(), "SELECT * FROM solvoliaContacts WHERE ContactID IN (SELECT ContactID FROM solvoliaProductContact WHERE ProductID = ?)", productId);
        }
    }

    #region Saving

    /// <summary>
    /// Writes every change in one transaction, the caller's when one is open. The image goes first
    /// and the product next, so new rows below it get the stored ids.
    /// </summary>
    internal bool Save()
    {
        if (!dataSet.HasChanges())
        {
            return true;
        }
        bool outerTransaction = clsConnection.GetTransaction() != null;
        if (!outerTransaction)
        {
            clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
        }
        try
        {
            // Rows written here stay pending until the transaction commits, so each row is
            // written once: new and changed rows first, deleted ones after the rows below them.
            foreach (PublishingDataSet.solvoliaImagesRow image in dataSet.GetImages().Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                int temporaryId = image.ImageID;
                clsConnection.UpdateRowCurrent(image, dataSet.GetImages().Columns[0]);
                if (product.RowState != DataRowState.Deleted && product.ImageID == temporaryId)
                {
                    product.ImageID = image.ImageID;
                }
            }
            bool added = product.RowState == DataRowState.Added;
            if (added || product.RowState == DataRowState.Modified)
            {
                clsConnection.UpdateRowCurrent(product, dataSet.GetProductInfo().Columns[0]);
                if (added)
                {
                    SetProductId(product.ProductID);
                }
            }
            clsConnection.SaveTable(dataSet.GetProductCodeValues(), dataSet.GetProductCodeValues().Columns[0]);
            clsConnection.SaveTable(dataSet.GetProductContact(), dataSet.GetProductContact().Columns[0]);
            clsConnection.SaveTable(dataSet.GetProductComponents(), dataSet.GetProductComponents().Columns[0]);
            foreach (PublishingDataSet.solvoliaInventoryChangesRow change in dataSet.GetInventoryChanges().Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                // A new change gets its stored id here, and its cost details take it on.
                int temporaryId = change.InventoryChangeID;
                bool changeAdded = change.RowState == DataRowState.Added;
                clsConnection.UpdateRowCurrent(change, dataSet.GetInventoryChanges().Columns[0]);
                if (changeAdded)
                {
                    foreach (PublishingDataSet.solvoliaInventoryCostDetailRow detail in dataSet.GetInventoryCostDetail().Select())
                    {
                        if (detail.InventoryChangeID == temporaryId)
                        {
                            detail.InventoryChangeID = change.InventoryChangeID;
                        }
                    }
                }
            }
            clsConnection.SaveTable(dataSet.GetInventoryCostDetail(), dataSet.GetInventoryCostDetail().Columns[0]);
            foreach (DataRow change in dataSet.GetInventoryChanges().Select(null, null, DataViewRowState.Deleted))
            {
                clsConnection.UpdateRowCurrent(change, null);
            }
            clsConnection.SaveTable(dataSet.GetProductSubjects(), dataSet.GetProductSubjects().Columns[0]);
            clsConnection.SaveTable(dataSet.GetWarehouseInventory(), dataSet.GetWarehouseInventory().Columns[0]);
            clsConnection.SaveTable(dataSet.GetProducts(), dataSet.GetProducts().Columns[0]);
            if (product.RowState == DataRowState.Deleted)
            {
                clsConnection.UpdateRowCurrent(product, null);
            }
            foreach (DataRow image in dataSet.GetImages().Select(null, null, DataViewRowState.Deleted))
            {
                clsConnection.UpdateRowCurrent(image, null);
            }
            if (!outerTransaction)
            {
                clsConnection.CommitTransaction();
            }
        }
        catch (Exception)
        {
            if (!outerTransaction)
            {
                clsConnection.RollbackTransaction();
            }
            throw;
        }
        return true;
    }

    /// <summary>
    /// Hands the stored id of a new product on to the rows that point at it.
    /// </summary>
    private void SetProductId(int productId)
    {
        foreach (DataRow row in ChildRows())
        {
            if (row.RowState == DataRowState.Deleted)
            {
                continue;
            }
            if (row is PublishingDataSet.solvoliaProductCodeValuesRow)
            {
                ((PublishingDataSet.solvoliaProductCodeValuesRow)row).ProductID = productId;
            }
            else if (row is PublishingDataSet.solvoliaProductContactRow)
            {
                ((PublishingDataSet.solvoliaProductContactRow)row).ProductID = productId;
            }
            else if (row is PublishingDataSet.solvoliaProductComponentsRow)
            {
                ((PublishingDataSet.solvoliaProductComponentsRow)row).ProductID = productId;
            }
            else if (row is PublishingDataSet.solvoliaInventoryChangesRow)
            {
                ((PublishingDataSet.solvoliaInventoryChangesRow)row).ProductID = productId;
            }
            else if (row is PublishingDataSet.solvoliaWarehouseInventoryRow)
            {
                ((PublishingDataSet.solvoliaWarehouseInventoryRow)row).ProductID = productId;
            }
            else if (row is PublishingDataSet.solvoliaRoyaltyProductsRow)
            {
                ((PublishingDataSet.solvoliaRoyaltyProductsRow)row).ProductID = productId;
            }
            else if (row is PublishingDataSet.solvoliaProductSubjectsRow)
            {
                ((PublishingDataSet.solvoliaProductSubjectsRow)row).ProductID = productId;
            }
        }
    }

    private List<DataRow> ChildRows()
    {
        List<DataRow> rows = new List<DataRow>();
        DataTable[] tables = { dataSet.GetProductCodeValues(), dataSet.GetProductContact(), dataSet.GetProductComponents(), dataSet.GetInventoryCostDetail(), dataSet.GetInventoryChanges(), dataSet.GetWarehouseInventory(), dataSet.GetProducts(), dataSet.GetProductSubjects() };
        foreach (DataTable table in tables)
        {
            foreach (DataRow row in table.Rows)
            {
                rows.Add(row);
            }
        }
        return rows;
    }

    /// <summary>
    /// Marks the product and every row loaded with it for deletion; Save then removes them.
    /// </summary>
    internal void MarkAllForDeletion()
    {
        foreach (DataRow row in ChildRows())
        {
            if (row.RowState != DataRowState.Deleted)
            {
                row.Delete();
            }
        }
        RemoveImage();
        product.Delete();
    }

    /// <summary>
    /// A new, unsaved product with this product's fields, code values, contacts and components.
    /// </summary>
    internal ProductEditor CloneProduct()
    {
        ProductEditor copy = new ProductEditor(-1);
        object[] values = product.ItemArray;
        values[0] = copy.product.ProductID;
        copy.product.ItemArray = values;
        copy.product.ImageID = -1;
        foreach (PublishingDataSet.solvoliaProductCodeValuesRow code in dataSet.GetProductCodeValues())
        {
            if (code.RowState != DataRowState.Deleted)
            {
                copy.SetCodeValue(code.ProductCodeID, code.Description);
            }
        }
        foreach (PublishingDataSet.solvoliaProductContactRow contact in GetContacts())
        {
            copy.AddContact(contact.ContactID).ONIXRoleCode = contact.ONIXRoleCode;
        }
        foreach (PublishingDataSet.solvoliaProductComponentsRow component in dataSet.GetProductComponents())
        {
            if (component.RowState != DataRowState.Deleted)
            {
                PublishingDataSet.solvoliaProductComponentsRow row = (PublishingDataSet.solvoliaProductComponentsRow)copy.dataSet.GetProductComponents().NewRow();
                row.ProductID = copy.product.ProductID;
                row.ComponentID = component.ComponentID;
                copy.dataSet.GetProductComponents().Rows.Add(row);
            }
        }
        return copy;
    }

    #endregion

    #region Product codes

    private PublishingDataSet.solvoliaProductCodeValuesRow FindCodeValue(int codeTypeId)
    {
        foreach (PublishingDataSet.solvoliaProductCodeValuesRow row in dataSet.GetProductCodeValues())
        {
            if (row.RowState != DataRowState.Deleted && row.ProductCodeID == codeTypeId)
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>
    /// The product's code of the given type; empty when it has none.
    /// </summary>
    internal string GetCodeDescription(int codeTypeId)
    {
        PublishingDataSet.solvoliaProductCodeValuesRow row = FindCodeValue(codeTypeId);
        return row == null ? string.Empty : row.Description;
    }

    /// <summary>
    /// Sets the product's code of the given type; an empty value removes the code.
    /// </summary>
    internal void SetCodeValue(int codeTypeId, string value)
    {
        PublishingDataSet.solvoliaProductCodeValuesRow row = FindCodeValue(codeTypeId);
        if (value.Length == 0)
        {
            if (row != null)
            {
                row.Delete();
            }
            return;
        }
        if (row == null)
        {
            row = (PublishingDataSet.solvoliaProductCodeValuesRow)dataSet.GetProductCodeValues().NewRow();
            row.ProductCodeID = codeTypeId;
            row.ProductID = product.ProductID;
            row.Description = value;
            dataSet.GetProductCodeValues().Rows.Add(row);
        }
        else
        {
            row.Description = value;
        }
    }

    /// <summary>
    /// Stores the code as the product's code of the given type in the data set, and names that
    /// type on the product row.
    /// </summary>
    internal static void SetProductCodeName(PublishingDataSet data, PublishingDataSet.solvoliaProductInfoRow productRow, int codeTypeId, string value)
    {
        PublishingDataSet.solvoliaProductCodesRow codeType = null;
        foreach (PublishingDataSet.solvoliaProductCodesRow row in data.GetProductCodes())
        {
            if (row.RowState != DataRowState.Deleted && row.ProductCodeID == codeTypeId)
            {
                codeType = row;
            }
        }
        if (codeType != null)
        {
            productRow.ProductCodeName = codeType.Description;
        }
        PublishingDataSet.solvoliaProductCodeValuesRow codeValue = (PublishingDataSet.solvoliaProductCodeValuesRow)data.GetProductCodeValues().NewRow();
        codeValue.ProductCodeID = codeTypeId;
        codeValue.ProductID = productRow.ProductID;
        codeValue.Description = value;
        data.GetProductCodeValues().Rows.Add(codeValue);
    }

    /// <summary>
    /// Stores a code of the given type for a saved product unless the product has one of that type.
    /// </summary>
    internal static void EnsureCodeValueLink(int productId, int codeTypeId, string value)
    {
        object found = ModelQuery.Scalar("SELECT ID FROM solvoliaProductCodeValues WHERE ProductID = ? AND ProductCodeID = ?", productId, codeTypeId);
        if (found == null || found == DBNull.Value)
        {
            ModelQuery.Execute("INSERT INTO solvoliaProductCodeValues (ProductCodeID, ProductID, Description) VALUES (?, ?, ?)", codeTypeId, productId, value);
        }
    }

    /// <summary>
    /// Title as lists show it: the media type in brackets before the title, by its description
    /// when the code index knows it.
    /// </summary>
    internal static string DecorateTitle(string title, PublishingDataSet.solvoliaProductInfoRow productRow, bool showMedia, OnixCodeIndex codes)
    {
        string media = productRow.IsOnixMediaTypeNull() ? string.Empty : productRow.OnixMediaType;
        if (!showMedia || media.Length == 0)
        {
            return title;
        }
        if (codes != null && codes.ByCodeList7.ContainsKey(media))
        {
            media = codes.ByCodeList7[media].CodeDescription;
        }
        return "[" + media + "] " + title;
    }

    internal static string FormatTitleForMedia(string title, PublishingDataSet.solvoliaProductInfoRow productRow, OnixCodeIndex codes)
    {
        return DecorateTitle(title, productRow, true, codes);
    }

    #endregion

    #region Contacts, components and links

    internal List<PublishingDataSet.solvoliaProductContactRow> GetContacts()
    {
        List<PublishingDataSet.solvoliaProductContactRow> contacts = new List<PublishingDataSet.solvoliaProductContactRow>();
        foreach (PublishingDataSet.solvoliaProductContactRow row in dataSet.GetProductContact())
        {
            if (row.RowState != DataRowState.Deleted)
            {
                contacts.Add(row);
            }
        }
        return contacts;
    }

    /// <summary>
    /// Links a contact to the product; a contact already linked keeps its one link.
    /// </summary>
    internal PublishingDataSet.solvoliaProductContactRow AddContact(int contactId)
    {
        foreach (PublishingDataSet.solvoliaProductContactRow row in GetContacts())
        {
            if (row.ContactID == contactId)
            {
                return row;
            }
        }
        PublishingDataSet.solvoliaProductContactRow link = (PublishingDataSet.solvoliaProductContactRow)dataSet.GetProductContact().NewRow();
        link.ProductID = product.ProductID;
        link.ContactID = contactId;
        link.ONIXRoleCode = string.Empty;
        dataSet.GetProductContact().Rows.Add(link);
        return link;
    }

    /// <summary>
    /// Links a saved contact to a saved product unless they are linked.
    /// </summary>
    internal static void EnsureProductLinks(int contactId, int productId)
    {
        object found = ModelQuery.Scalar("SELECT ProductContactID FROM solvoliaProductContact WHERE ProductID = ? AND ContactID = ?", productId, contactId);
        if (found == null || found == DBNull.Value)
        {
            ModelQuery.Execute("INSERT INTO solvoliaProductContact (ProductID, ContactID, ONIXRoleCode) VALUES (?, ?, ?)", productId, contactId, string.Empty);
        }
    }

    internal PublishingDataSet.solvoliaProductComponentsRow AddComponent(PublishingDataSet.solvoliaProductInfoRow component)
    {
        PublishingDataSet.solvoliaProductComponentsRow row = (PublishingDataSet.solvoliaProductComponentsRow)dataSet.GetProductComponents().NewRow();
        row.ProductID = product.ProductID;
        row.ComponentID = component.ProductID;
        dataSet.GetProductComponents().Rows.Add(row);
        product.HasComponents = true;
        return row;
    }

    /// <summary>
    /// Makes a saved product a component of a saved bundle (its stock is then drawn through the
    /// bundle) unless it is one already.
    /// </summary>
    internal static void EnsureWarehouseStock(int bundleId, int componentId)
    {
        object found = ModelQuery.Scalar("SELECT ID FROM solvoliaProductComponents WHERE ProductID = ? AND ComponentID = ?", bundleId, componentId);
        if (found == null || found == DBNull.Value)
        {
            ModelQuery.Execute("INSERT INTO solvoliaProductComponents (ProductID, ComponentID) VALUES (?, ?)", bundleId, componentId);
            ModelQuery.Execute("UPDATE solvoliaProductInfo SET HasComponents = ? WHERE ProductID = ?", true, bundleId);
        }
    }

    #endregion

    #region Royalties

    /// <summary>
    /// The royalty agreements made for this product, read once; SetRoyalties(null) makes the next
    /// call read them again.
    /// </summary>
    internal List<PublishingDataSet.solvoliaRoyaltyRow> GetRoyalties()
    {
        if (royalties == null)
        {
            dataSet.GetRoyalty().Clear();
            ModelQuery.Fill(dataSet.GetRoyalty(), "SELECT * FROM solvoliaRoyalty WHERE ProductID = ?", product.ProductID);
            ModelQuery.Fill(dataSet.GetContacts(), "SELECT * FROM solvoliaContacts WHERE ContactID IN (SELECT AuthorID FROM solvoliaRoyalty WHERE ProductID = ?)", product.ProductID);
            royalties = new List<PublishingDataSet.solvoliaRoyaltyRow>();
            foreach (PublishingDataSet.solvoliaRoyaltyRow row in dataSet.GetRoyalty())
            {
                royalties.Add(row);
            }
        }
        return royalties;
    }

    internal void SetRoyalties(List<PublishingDataSet.solvoliaRoyaltyRow> value)
    {
        royalties = value;
    }

    /// <summary>
    /// The general royalty plans applied to this product, read once; SetRoyaltyProducts(null) makes
    /// the next call read them again.
    /// </summary>
    internal List<PublishingDataSet.solvoliaRoyaltyProductsRow> GetRoyaltyProducts()
    {
        if (royaltyProducts == null)
        {
            dataSet.GetProducts().Clear();
            ModelQuery.Fill(dataSet.GetProducts(), "SELECT * FROM solvoliaRoyaltyProducts WHERE ProductID = ?", product.ProductID);
            royaltyProducts = new List<PublishingDataSet.solvoliaRoyaltyProductsRow>();
            foreach (PublishingDataSet.solvoliaRoyaltyProductsRow row in dataSet.GetProducts())
            {
                royaltyProducts.Add(row);
            }
        }
        return royaltyProducts;
    }

    internal void SetRoyaltyProducts(List<PublishingDataSet.solvoliaRoyaltyProductsRow> value)
    {
        royaltyProducts = value;
    }

    #endregion

    #region Cover image

    internal PublishingDataSet.solvoliaImagesRow GetCoverImageRow()
    {
        if (product.RowState == DataRowState.Deleted || product.IsImageIDNull() || product.ImageID < 0)
        {
            return null;
        }
        foreach (PublishingDataSet.solvoliaImagesRow row in dataSet.GetImages())
        {
            if (row.RowState != DataRowState.Deleted && row.ImageID == product.ImageID)
            {
                return row;
            }
        }
        ModelQuery.Fill(dataSet.GetImages(), "SELECT * FROM solvoliaImages WHERE ImageID = ?", product.ImageID);
        foreach (PublishingDataSet.solvoliaImagesRow row in dataSet.GetImages())
        {
            if (row.RowState != DataRowState.Deleted && row.ImageID == product.ImageID)
            {
                return row;
            }
        }
        return null;
    }

    internal Bitmap GetCoverBitmap()
    {
        PublishingDataSet.solvoliaImagesRow row = GetCoverImageRow();
        if (row == null)
        {
            return null;
        }
        return new Bitmap(new MemoryStream(row.solvoliaImage), false);
    }

    /// <summary>
    /// Replaces the cover with the picture in the file. The row's id stays temporary until Save.
    /// </summary>
    internal Bitmap LoadCoverImage(string fileName)
    {
        RemoveImage();
        byte[] data = File.ReadAllBytes(fileName);
        Bitmap picture = new Bitmap(new MemoryStream(data), false);
        PublishingDataSet.solvoliaImagesRow row = (PublishingDataSet.solvoliaImagesRow)dataSet.GetImages().NewRow();
        row.solvoliaImage = data;
        row.FileName = fileName;
        row.width = picture.Width;
        row.height = picture.Height;
        dataSet.GetImages().Rows.Add(row);
        product.ImageID = row.ImageID;
        return picture;
    }

    internal void RemoveImage()
    {
        PublishingDataSet.solvoliaImagesRow row = GetCoverImageRow();
        if (row != null)
        {
            row.Delete();
            product.ImageID = -1;
        }
    }

    #endregion

    #region Inventory

    internal PublishingDataSet.solvoliaInventoryChangesRow CreateInventoryChange(int changeType)
    {
        PublishingDataSet.solvoliaInventoryChangesRow change = (PublishingDataSet.solvoliaInventoryChangesRow)dataSet.GetInventoryChanges().NewRow();
        change.ChangeDate = DateTime.Now;
        change.ChangeType = changeType;
        change.ProductID = product.ProductID;
        change.OrderID = -1;
        change.ShippingItemsID = -1;
        change.ReturnID = -1;
        change.ReturnItemsID = -1;
        change.WarehouseNameID = product.DefaultWarehouseNameID;
        change.Quantity = 0;
        change.ProductCost = 0;
        change.ProductCostPerUnit = 0;
        change.TotalCosts = 0;
        change.Notes = string.Empty;
        dataSet.GetInventoryChanges().Rows.Add(change);
        return change;
    }

    /// <summary>
    /// The shipment change of one shipping item of an order; a new one is made only when create is
    /// set.
    /// </summary>
    internal PublishingDataSet.solvoliaInventoryChangesRow FindOrCreateShippingChange(int orderId, int shippingItemsId, bool create)
    {
        foreach (PublishingDataSet.solvoliaInventoryChangesRow change in dataSet.GetInventoryChanges())
        {
            if (change.RowState != DataRowState.Deleted && change.ChangeType == ShipmentChange && change.OrderID == orderId && change.ShippingItemsID == shippingItemsId)
            {
                return change;
            }
        }
        if (!create)
        {
            return null;
        }
        PublishingDataSet.solvoliaInventoryChangesRow created = CreateInventoryChange(ShipmentChange);
        created.OrderID = orderId;
        created.ShippingItemsID = shippingItemsId;
        return created;
    }

    /// <summary>
    /// Sets the change to quantity units (signed: negative takes stock out) in the warehouse. The
    /// change's old quantity is first taken back from its old warehouse, so applying it again does
    /// not count twice. The stock rows of the data set follow.
    /// </summary>
    internal static void ApplyInventoryChange(PublishingDataSet.solvoliaInventoryChangesRow change, int quantity, int warehouseId, PublishingDataSet data)
    {
        AdjustStock(data, change.ProductID, change.WarehouseNameID, -change.Quantity);
        change.WarehouseNameID = warehouseId;
        change.Quantity = quantity;
        AdjustStock(data, change.ProductID, warehouseId, quantity);
    }

    private static void AdjustStock(PublishingDataSet data, int productId, int warehouseId, int quantity)
    {
        if (quantity == 0)
        {
            return;
        }
        foreach (PublishingDataSet.solvoliaWarehouseInventoryRow row in data.GetWarehouseInventory())
        {
            if (row.RowState != DataRowState.Deleted && row.ProductID == productId && row.WarehouseNameID == warehouseId)
            {
                row.Quantity += quantity;
                return;
            }
        }
        PublishingDataSet.solvoliaWarehouseInventoryRow stock = (PublishingDataSet.solvoliaWarehouseInventoryRow)data.GetWarehouseInventory().NewRow();
        stock.ProductID = productId;
        stock.WarehouseNameID = warehouseId;
        stock.Quantity = quantity;
        data.GetWarehouseInventory().Rows.Add(stock);
    }

    /// <summary>
    /// Units of the product on hand: the sum over its warehouse stock rows, or over its inventory
    /// changes when given that table.
    /// </summary>
    internal static int GetAvailableQuantity(int productId, DataTable stock)
    {
        int total = 0;
        foreach (DataRow row in stock.Rows)
        {
            if (row.RowState == DataRowState.Deleted)
            {
                continue;
            }
            PublishingDataSet.solvoliaWarehouseInventoryRow warehouseRow = row as PublishingDataSet.solvoliaWarehouseInventoryRow;
            PublishingDataSet.solvoliaInventoryChangesRow change = row as PublishingDataSet.solvoliaInventoryChangesRow;
            if (warehouseRow != null && warehouseRow.ProductID == productId)
            {
                total += warehouseRow.Quantity;
            }
            else if (change != null && change.ProductID == productId)
            {
                total += change.Quantity;
            }
        }
        return total;
    }

    #endregion
}
