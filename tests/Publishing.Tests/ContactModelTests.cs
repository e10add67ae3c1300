extern alias program;
using System;
using System.IO;
using program::System.Data.OleDb;
using Publishing;
using Xunit;

// ContactModel on a SQLite file made by the test, through the OLE DB stand-in.
[Collection("clsConnection")]
public class ContactModelTests : IDisposable
{
    readonly string file = Path.Combine(Path.GetTempPath(), "ContactModelTests-" + Guid.NewGuid().ToString("N") + ".db");
    readonly OleDbConnection connection;

    public ContactModelTests()
    {
        connection = new OleDbConnection("Data Source=" + file + ";Provider=" + ResourceStrings.ResolveString(-1285183387));
        connection.Open();
        foreach (string sql in new[] {
            "CREATE TABLE solvoliaSalesChannels (SalesChannelID INTEGER, Name TEXT)",
            "INSERT INTO solvoliaSalesChannels VALUES (1, 'Retail')",
            "CREATE TABLE solvoliaTaxAreas (TaxAreaID INTEGER, PercentTax REAL)",
            "INSERT INTO solvoliaTaxAreas VALUES (1, 0)",
            "CREATE TABLE solvoliaSetupRow (PublisherContactID INTEGER)",
            "CREATE TABLE solvoliaContactNames (ContactNameID INTEGER PRIMARY KEY, ContactID INTEGER, Name TEXT, SortOrder INTEGER)",
            "CREATE TABLE solvoliaContactPhonesEmails (PhonesAndEmailsID INTEGER PRIMARY KEY, ContactNameID INTEGER)",
            "CREATE TABLE solvoliaContactAddresses (AddressID INTEGER PRIMARY KEY, ContactNameID INTEGER)",
            "CREATE TABLE solvoliaRoyaltyPayments (PaymentID INTEGER PRIMARY KEY, AuthorID INTEGER)" })
        {
            new OleDbCommand(sql, connection).ExecuteNonQuery();
        }
        clsConnection.SetConnection(connection);
    }

    public void Dispose()
    {
        clsConnection.SetTransaction(null);
        clsConnection.SetConnection(null);
        connection.Dispose();
        File.Delete(file);
    }

    [Fact]
    public void NewContactHoldsNoNamesOfContactOne()
    {
        new OleDbCommand("INSERT INTO solvoliaContactNames VALUES (7, 1, 'Ann', 0)", connection).ExecuteNonQuery();

        // The names of a new contact are repointed to it on save, so none of another contact's may be among them.
        Assert.Empty(new ContactModel(-1).GetContactNames());
    }
}
