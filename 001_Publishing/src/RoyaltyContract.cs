using System;
using System.Data;
using Publishing;

/// <summary>
/// One royalty agreement with its own data set: the royalty row, its break points and its
/// sales-channel rates, with the author and the book it is made for. An id of -1 or below makes a
/// new, unsaved agreement.
/// </summary>
internal sealed class RoyaltyContract
{
    internal PublishingDataSet Data;
    internal PublishingDataSet.solvoliaRoyaltyRow Royalty;
    internal PublishingDataSet.solvoliaProductInfoRow ProductInfo;
    internal PublishingDataSet.solvoliaContactsRow Contacts;
    internal PublishingDataSet.IsbnRow Isbn;

    internal RoyaltyContract(int royaltyId)
    {
        Data = new PublishingDataSet();
        if (royaltyId <= -1)
        {
            Royalty = (PublishingDataSet.solvoliaRoyaltyRow)Data.GetRoyalty().NewRow();
            ResetRoyalty(Royalty);
            Royalty.RoyaltyID = royaltyId;
            Data.GetRoyalty().Rows.Add(Royalty);
        }
        else
        {
            ModelQuery.Fill(Data.GetRoyalty(), "SELECT * FROM solvoliaRoyalty WHERE RoyaltyID = ?", royaltyId);
            // This assumes the query returned the royalty row.
            Royalty = (PublishingDataSet.solvoliaRoyaltyRow)Data.GetRoyalty().Rows[0];
            ModelQuery.Fill(Data.GetRoyaltyBreakPoints(), "SELECT * FROM solvoliaRoyaltyBreakPoints WHERE RoyaltyID = ? ORDER BY SortOrder", royaltyId);
            ModelQuery.Fill(Data.GetSalesChannelRoyalty(), "SELECT * FROM solvoliaSalesChannelRoyalty WHERE RoyaltyID = ?", royaltyId);
            LoadAuthor(Royalty.AuthorID);
            LoadProduct(Royalty.ProductID);
        }
    }

    private static void ResetRoyalty(PublishingDataSet.solvoliaRoyaltyRow row)
    {
        row.Description = string.Empty;
        row.Revision = 1;
        row.AuthorID = -1;
        row.ProductID = -1;
        row.WhenCalculated = 0;
        row.StartDate = DateTime.Today;
        row.EndDate = DateTime.Today.AddYears(100);
        row.AmountPerUnit = 0;
        row.FixedAmount = 0;
        row.LessCreditCard = false;
        row.LessSalesCommissions = false;
        row.LessOther = false;
        row.LessOtherAmount = 0;
        row.CalculationMethod = 0;
        row.CalculationPercent = 0;
        row.OtherSalesChannelPercent = 0;
        row.NoRoyaltyOnSalesToAuthor = false;
        row.PreviousVolume = 0;
        row.AfterFees = false;
        row.AfterProductCost = false;
        row.RoyaltyNumber = string.Empty;
        row.IsSpecified = true;
        row.MiniumRoyalty = 0;
        row.DirtyFlag = false;
    }

    /// <summary>
    /// Makes the contact the agreement's author; an id below 1 leaves it without one.
    /// </summary>
    internal void LoadAuthor(int authorId)
    {
        Contacts = null;
        if (Royalty.AuthorID != authorId)
        {
            Royalty.AuthorID = authorId;
        }
        if (authorId > 0)
        {
            PublishingDataSet.ContactsTable contacts = new PublishingDataSet.ContactsTable();
            ModelQuery.Fill(contacts, "SELECT * FROM solvoliaContacts WHERE ContactID = ?", authorId);
            if (contacts.Rows.Count > 0)
            {
                Contacts = (PublishingDataSet.solvoliaContactsRow)contacts.Rows[0];
            }
        }
    }

    /// <summary>
    /// Makes the product the agreement's book, with its ISBN row; an id below 1 leaves it without
    /// one.
    /// </summary>
    internal void LoadProduct(int productId)
    {
        ProductInfo = null;
        Isbn = null;
        if (Royalty.ProductID != productId)
        {
            Royalty.ProductID = productId;
        }
        if (productId > 0)
        {
            PublishingDataSet.ProductInfoDataTable products = new PublishingDataSet.ProductInfoDataTable();
            ModelQuery.Fill(products, "SELECT * FROM solvoliaProductInfo WHERE ProductID = ?", productId);
            if (products.Rows.Count > 0)
            {
                ProductInfo = (PublishingDataSet.solvoliaProductInfoRow)products.Rows[0];
            }
            PublishingDataSet.IsbnTable isbns = new PublishingDataSet.IsbnTable();
            ModelQuery.Fill(isbns, "SELECT * FROM solvoliaISBN WHERE ProductID = ?", productId);
            if (isbns.Rows.Count > 0)
            {
                Isbn = (PublishingDataSet.IsbnRow)isbns.Rows[0];
            }
        }
    }

    internal ContactModel GetAuthor()
    {
        return Contacts == null ? null : new ContactModel(Contacts.ContactID);
    }

    internal bool HasChanges()
    {
        return Data.HasChanges();
    }

    /// <summary>
    /// Gives the agreement a rate row for every sales channel it has none for, at the rate it
    /// pays for other channels.
    /// </summary>
    internal void AddMissingSalesChannels()
    {
        PublishingDataSet.SalesChannelsDataTable channels = new PublishingDataSet.SalesChannelsDataTable();
        ModelQuery.Fill(channels, "SELECT * FROM solvoliaSalesChannels");
        foreach (PublishingDataSet.solvoliaSalesChannelsRow channel in channels)
        {
            bool found = false;
            foreach (PublishingDataSet.solvoliaSalesChannelRoyaltyRow rate in Data.GetSalesChannelRoyalty())
            {
                if (rate.RowState != DataRowState.Deleted && rate.SalesChannelID == channel.SalesChannelID)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                PublishingDataSet.solvoliaSalesChannelRoyaltyRow rate = (PublishingDataSet.solvoliaSalesChannelRoyaltyRow)Data.GetSalesChannelRoyalty().NewRow();
                rate.SalesChannelID = channel.SalesChannelID;
                rate.RoyaltyID = Royalty.RoyaltyID;
                rate.PercentValue = Royalty.OtherSalesChannelPercent;
                Data.GetSalesChannelRoyalty().Rows.Add(rate);
            }
        }
    }

    /// <summary>
    /// A new, unsaved agreement with this one's terms, break points, rates, author and book. Its
    /// agreement number starts empty, as agreement numbers are unique.
    /// </summary>
    internal RoyaltyContract Clone()
    {
        RoyaltyContract copy = new RoyaltyContract(-1);
        object[] values = Royalty.ItemArray;
        values[0] = copy.Royalty.RoyaltyID;
        copy.Royalty.ItemArray = values;
        copy.Royalty.RoyaltyNumber = string.Empty;
        CopyRows(Data.GetRoyaltyBreakPoints(), copy.Data.GetRoyaltyBreakPoints(), copy.Royalty.RoyaltyID);
        CopyRows(Data.GetSalesChannelRoyalty(), copy.Data.GetSalesChannelRoyalty(), copy.Royalty.RoyaltyID);
        copy.Contacts = Contacts;
        copy.ProductInfo = ProductInfo;
        copy.Isbn = Isbn;
        return copy;
    }

    /// <summary>
    /// Adds copies of the rows as new rows of the agreement: each gets a new id of its own table.
    /// </summary>
    private static void CopyRows(DataTable source, DataTable target, int royaltyId)
    {
        foreach (DataRow row in source.Select())
        {
            object[] values = row.ItemArray;
            values[0] = null;
            DataRow copy = target.Rows.Add(values);
            if (copy is PublishingDataSet.solvoliaRoyaltyBreakPointsRow)
            {
                ((PublishingDataSet.solvoliaRoyaltyBreakPointsRow)copy).RoyaltyID = royaltyId;
            }
            else
            {
                ((PublishingDataSet.solvoliaSalesChannelRoyaltyRow)copy).RoyaltyID = royaltyId;
            }
        }
    }

    /// <summary>
    /// Marks the agreement with its break points and rates for deletion; Save removes them.
    /// </summary>
    internal void Delete3()
    {
        // Select() copies the rows, so deleting new (detached) rows does not change the loop.
        foreach (DataRow row in Data.GetRoyaltyBreakPoints().Select())
        {
            if (row.RowState != DataRowState.Deleted)
            {
                row.Delete();
            }
        }
        foreach (DataRow row in Data.GetSalesChannelRoyalty().Select())
        {
            if (row.RowState != DataRowState.Deleted)
            {
                row.Delete();
            }
        }
        Royalty.Delete();
    }

    /// <summary>
    /// Writes the agreement in one transaction, the caller's when one is open. A new agreement is
    /// inserted first so its rows get the stored id; a deleted one goes after its rows.
    /// </summary>
    internal void Save()
    {
        bool outerTransaction = clsConnection.GetTransaction() != null;
        if (!outerTransaction)
        {
            clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
        }
        try
        {
            bool deleted = Royalty.RowState == DataRowState.Deleted;
            if (!deleted && Royalty.RowState != DataRowState.Unchanged)
            {
                bool added = Royalty.RowState == DataRowState.Added;
                clsConnection.UpdateRowCurrent(Royalty, Data.GetRoyalty().Columns[0]);
                if (added)
                {
                    foreach (PublishingDataSet.solvoliaRoyaltyBreakPointsRow row in Data.GetRoyaltyBreakPoints().Select())
                    {
                        row.RoyaltyID = Royalty.RoyaltyID;
                    }
                    foreach (PublishingDataSet.solvoliaSalesChannelRoyaltyRow row in Data.GetSalesChannelRoyalty().Select())
                    {
                        row.RoyaltyID = Royalty.RoyaltyID;
                    }
                }
            }
            clsConnection.SaveTable(Data.GetRoyaltyBreakPoints(), Data.GetRoyaltyBreakPoints().Columns[0]);
            clsConnection.SaveTable(Data.GetSalesChannelRoyalty(), Data.GetSalesChannelRoyalty().Columns[0]);
            if (deleted)
            {
                clsConnection.UpdateRowCurrent(Royalty, null);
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
    }
}
