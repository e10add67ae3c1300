using System.Data;
using System.IO;
using Publishing;
using Xunit;

// The typed DataSet built from its fragments: its tables, its relations and its own schema.
public class DataSetTests
{
    static PublishingDataSet.solvoliaContactsRow AddContact(PublishingDataSet ds)
    {
        var contact = ds.GetContacts().NewContactsRow();
        ds.GetContacts().AddRow(contact);
        return contact;
    }

    [Fact]
    public void ContactNamesAndOrderItemsReachTheirParentsThroughTheRelations()
    {
        var ds = new PublishingDataSet();
        var contact = AddContact(ds);
        var name = ds.GetContactNames().NewContactNamesRow();
        name.ContactID = contact.ContactID;
        ds.GetContactNames().AddRow(name);
        var order = ds.GetOrder().NewOrderRow();
        ds.GetOrder().AddOrderRow(order);
        var item = ds.GetOrderItems().NewOrderItemsRow();
        item.OrderID = order.OrderID;
        ds.GetOrderItems().AddRow(item);

        Assert.Same(contact, name.solvoliaContactsRow);
        Assert.Equal(new[] { name }, contact.GetdbkContactNamesRows());
        Assert.Same(order, item.solvoliaOrderRow);
        Assert.Equal(new[] { item }, order.GetdbkOrderItemsRows());
    }

    [Fact]
    public void XmlWithItsSchemaReadsBackIntoANewDataSetWithTheSameTablesAndRelations()
    {
        var ds = new PublishingDataSet();
        var contact = AddContact(ds);
        var name = ds.GetContactNames().NewContactNamesRow();
        name.ContactID = contact.ContactID;
        ds.GetContactNames().AddRow(name);
        var xml = new StringWriter();
        ds.WriteXml(xml, XmlWriteMode.WriteSchema);

        var copy = new PublishingDataSet();
        copy.ReadXml(new StringReader(xml.ToString()));

        Assert.Equal(65, copy.Tables.Count);
        Assert.Equal(30, copy.Relations.Count);
        var copied = (PublishingDataSet.solvoliaContactNamesRow)copy.GetContactNames().Rows[0];
        Assert.Equal(contact.ContactID, copied.solvoliaContactsRow.ContactID);
    }

    [Fact]
    public void CloneAndTableRemovalRebindTheTypedTables()
    {
        var ds = new PublishingDataSet();
        var clone = (PublishingDataSet)ds.Clone();
        Assert.Equal(0, clone.GetContacts().Rows.Count);
        Assert.NotSame(ds.GetContacts(), clone.GetContacts());

        ds.Tables.Remove(ds.GetLocks());
        Assert.Null(ds.GetLocks());
    }
}
