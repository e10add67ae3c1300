extern alias program;
using System;
using System.Collections.Generic;
using System.Data;
using program::System.Data.OleDb;
using System.IO;
using System.Runtime.Serialization;
using Publishing;
using Xunit;

// The program's own data code on a SQLite file made by the test, through the OLE DB stand-in.
// clsConnection is static, so every test class that sets its connection belongs to this collection.
[Collection("clsConnection")]
public partial class DataAccessTests : IDisposable
{
    readonly string file = Path.Combine(Path.GetTempPath(), "DataAccessTests-" + Guid.NewGuid().ToString("N") + ".db");
    readonly OleDbConnection connection;

    public DataAccessTests()
    {
        // The resource marker in the connection string is what makes clsConnection treat it as a
        // file database rather than SQL Server.
        connection = new OleDbConnection("Data Source=" + file + ";Provider=" + ResourceStrings.ResolveString(-1285183387));
        connection.Open();
        new OleDbCommand("CREATE TABLE Titles (TitleID INTEGER PRIMARY KEY, Title TEXT)", connection).ExecuteNonQuery();
        clsConnection.SetConnection(connection);
    }

    public void Dispose()
    {
        clsConnection.SetTransaction(null);
        clsConnection.SetConnection(null);
        connection.Dispose();
        File.Delete(file);
    }

    DataTable SaveNewTitleInTransaction()
    {
        clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
        DataTable titles = new DataTable("Titles");
        OleDbDataAdapter adapter = clsConnection.CreateTableAdapter(titles);
        // The adapter's own select text is hidden; the test names the table in plain SQL.
        adapter.SelectCommand.CommandText = "SELECT * FROM Titles";
        adapter.Fill(titles);
        titles.Rows.Add(1, "First");
        clsConnection.SaveTableWithAdapter(titles, adapter, null);
        return titles;
    }

    int StoredTitles()
    {
        return Convert.ToInt32(new OleDbCommand("SELECT COUNT(*) FROM Titles", connection).ExecuteScalar());
    }

    [Fact]
    public void CommitStoresAndAcceptsTheRowsOfTheTablesWrittenInIt()
    {
        DataTable titles = SaveNewTitleInTransaction();
        Assert.Equal(DataRowState.Added, titles.Rows[0].RowState);

        clsConnection.CommitTransaction();

        Assert.Equal(DataRowState.Unchanged, titles.Rows[0].RowState);
        Assert.Equal(1, StoredTitles());
        Assert.False(clsConnection.HasTransaction());
    }

    [Fact]
    public void RollbackStoresNothingAndKeepsTheRowsPending()
    {
        DataTable titles = SaveNewTitleInTransaction();

        clsConnection.RollbackTransaction();

        Assert.Equal(DataRowState.Added, titles.Rows[0].RowState);
        Assert.Equal(0, StoredTitles());
        Assert.False(clsConnection.HasTransaction());
    }

    [Fact]
    public void TableAdapterWritesBackTheRowsItFilled()
    {
        new OleDbCommand("CREATE TABLE cPh (PhID INTEGER PRIMARY KEY, PhSort INTEGER, PH TEXT, ConsPhID INTEGER)", connection).ExecuteNonQuery();
        DataAccessAdapter adapter = new DataAccessAdapter();
        adapter.SetConnection(new OleDbConnection(connection.ConnectionString));
        adapter.InsertRecord(1, "Before", 7);

        PublishingDataSet.LinkParametersTable table = adapter.GetData();
        table.Rows[0]["PH"] = "After";
        Assert.Equal(1, adapter.UpdateTable(table));

        DataRow stored = adapter.GetData().Rows[0];
        Assert.Equal("After", stored["PH"]);
        Assert.Equal(7, Convert.ToInt32(stored["ConsPhID"]));
    }

    [Fact]
    public void AccountsAdapterFillsTheAccountsTableAndWritesItBack()
    {
        new OleDbCommand("CREATE TABLE Accounts (AccountID INTEGER PRIMARY KEY, Description TEXT, RollOver BOOLEAN)", connection).ExecuteNonQuery();
        AccountsTableAdapter adapter = new AccountsTableAdapter();
        adapter.SetConnection(new OleDbConnection(connection.ConnectionString));
        adapter.Insert("Bank", true);

        PublishingDataSet data = new PublishingDataSet();
        Assert.Equal(1, adapter.Fill(data.GetAccounts()));
        data.GetAccounts().Rows[0]["Description"] = "Cash";
        Assert.Equal(1, adapter.UpdateTable(data.GetAccounts()));

        Assert.Equal("Cash", adapter.GetData().Rows[0]["Description"]);
    }

    // The tables a contact made with -1 reads.
    void CreateContactTables()
    {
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
    }

    [Fact]
    public void NewContactHoldsNoNamesOfContactOne()
    {
        CreateContactTables();
        new OleDbCommand("INSERT INTO solvoliaContactNames VALUES (7, 1, 'Ann', 0)", connection).ExecuteNonQuery();

        // The names of a new contact are repointed to it on save, so none of another contact's may be among them.
        Assert.Empty(new ContactModel(-1).GetContactNames());
    }

    [Fact]
    public void FailedContactSaveKeepsThePayPalPassword()
    {
        CreateContactTables();
        ContactModel contact = new ContactModel(-1);
        contact.PayPalDetails = contact.AddPayPalDetails();
        contact.PayPalDetails.ppPassword = "secret";
        // The contact has no name, so the save stops before the password is encrypted.
        Assert.False((bool)Call(contact, "Save"));
        Assert.Equal("secret", contact.PayPalDetails.ppPassword);
    }

    [Fact]
    public void CancelledReturnWhoseSaveFailsSaysSo()
    {
        PublishingDataSet data = new PublishingDataSet();
        ReturnOrder target = (ReturnOrder)FormatterServices.GetUninitializedObject(typeof(ReturnOrder));
        target.Data = data;
        target.Lines = new List<ReturnOrder.ReturnLine>();
        target.Return = data.GetReturns().NewReturnsRow();
        OrderForm.SetReturnDefaults(target.Return);
        data.GetReturns().Rows.Add(target.Return);
        target.Return.AcceptChanges();
        // The database has no returns table, so writing the delete fails.
        Assert.False(target.CancelReturn(true));
    }
}
