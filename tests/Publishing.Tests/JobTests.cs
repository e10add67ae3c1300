extern alias program;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using program::System.Data.OleDb;
using Publishing;
using Xunit;

// Each job of the main window started through MainForm's own menu item, toolbar button or handler,
// on a SQLite file made by the test. Dialogs are closed as they open; the forms that opened are
// recorded, and so is any exception that left the program's code.
[Collection("clsConnection")]
public class JobTests : IDisposable
{
    static MainForm mainForm;
    readonly string file = Path.Combine(Path.GetTempPath(), "JobTests-" + Guid.NewGuid().ToString("N") + ".db");
    readonly OleDbConnection connection;
    readonly string savedConnectionString;

    public JobTests()
    {
        if (mainForm == null)
        {
            // As Main does: the main window is made and shown; its load runs the trial check and the
            // connection attempt, which fails on the hidden connection text and opens the settings dialog.
            Run(() => { mainForm = new MainForm(); mainForm.Show(); });
        }
        connection = new OleDbConnection("Data Source=" + file + ";Provider=" + ResourceStrings.ResolveString(-1285183387));
        connection.Open();
        clsConnection.SetConnection(connection);
        // The load left the window disconnected; the toolbar's state says it was connected, so the
        // program's own check only enables the menus for the open connection.
        mainForm.Enabled = mainForm.mainToolStrip.Enabled = true;
        typeof(MainForm).GetMethod("UpdateConnectionState", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mainForm, null);
        savedConnectionString = clsConnection.SavedConnectionString;
        clsConnection.SavedConnectionString = connection.ConnectionString;
    }

    public void Dispose()
    {
        clsConnection.SavedConnectionString = savedConnectionString;
        clsConnection.SetTransaction(null);
        clsConnection.SetConnection(null);
        connection.Dispose();
        File.Delete(file);
    }

    // Runs the start of a job; returns the forms that opened, in order, and what went wrong. The first
    // form that opens is handed to answer, when one is given, instead of being closed.
    static List<Form> Run(Action start, List<Exception> errors = null, Action<Form> answer = null)
    {
        var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        var opened = new List<Form>();
        var timer = new Timer { Interval = 100 };
        int tick = 0;
        timer.Tick += (sender, e) =>
        {
            // Closing is posted, so that what a closing form shows gets closed by later ticks; a form
            // that stays open is asked again every second, and disposed after three
            // (a dialog disposed while open leaves the main window disabled: the next test enables it).
            tick++;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (before.Contains(form) || !form.Visible || form is MainForm || !form.IsHandleCreated) continue;
                Action close = tick % 30 == 0 ? (Action)form.Dispose : form.Close;
                if (!opened.Contains(form)) { opened.Add(form); if (answer != null && opened.Count == 1) close = () => answer(form); }
                else if (tick % 10 != 0) continue;
                form.BeginInvoke(close);
            }
        };
        System.Threading.ThreadExceptionEventHandler caught = (sender, e) => { if (errors != null) errors.Add(e.Exception); };
        Application.ThreadException += caught;
        timer.Start();
        try { start(); }
        catch (Exception e) { if (errors == null) throw; errors.Add(e); }
        finally { timer.Stop(); timer.Dispose(); Application.ThreadException -= caught; }
        // A dialog whose job failed is left undisposed by the program; its finalizer would fail later.
        foreach (Form form in opened.Concat(Application.OpenForms.Cast<Form>()).Where(form => !before.Contains(form) && !(form is MainForm)).ToArray()) form.Dispose();
        return opened;
    }

    // A field of MainForm, a run-time item "menu:index" (from the end when negative), or a private
    // handler given a menu item as LoadContactTypes makes it (the catch-all contact type, -2).
    static void Click(string item)
    {
        const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        string[] parts = item.Split(':');
        var handler = typeof(MainForm).GetMethod(parts[0], all);
        if (handler != null)
        {
            var row = new PublishingDataSet().GetContactTypeDescriptions().NewContactTypeRow();
            row.Type = -2;
            handler.Invoke(mainForm, new object[] { new ToolStripMenuItem { Tag = row }, EventArgs.Empty });
            return;
        }
        var target = (ToolStripItem)typeof(MainForm).GetField(parts[0], all).GetValue(mainForm);
        if (parts.Length > 1)
        {
            var items = ((ToolStripMenuItem)target).DropDownItems;
            int index = int.Parse(parts[1]);
            target = items[index < 0 ? items.Count + index : index];
        }
        typeof(ToolStripItem).GetMethod("OnClick", all).Invoke(target, new object[] { EventArgs.Empty });
    }

    // Hidden SQL texts fail in SQLite: a job that stops there has reached its form's database reads.
    static bool HiddenSqlFailed(Exception error)
    {
        while (error.InnerException != null) error = error.InnerException;
        return error.GetType().Name == "SqliteException";
    }

    // The path picker that a job opens is given the path and its OK.
    static Action<Form> Pick(string path) => form =>
    {
        form.Controls.OfType<TextBox>().Single().Text = path;
        ((Button)form.AcceptButton).PerformClick();
    };

    [Fact]
    public void BackupCopiesTheOpenFile()
    {
        new OleDbCommand("CREATE TABLE Kept (Data BLOB)", connection).ExecuteNonQuery();
        var errors = new List<Exception>();
        Run(() => Click("backupMenuItem"), errors, Pick(file + ".bak"));
        // The copy is made before the backup date goes into SysVer, whose hidden SQL fails.
        Assert.True(errors.All(HiddenSqlFailed), string.Join("\n", errors));
        Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(file + ".bak"));
        File.Delete(file + ".bak");
    }

    [Fact]
    public void CompactShrinksTheChosenFileAndKeepsItsRows()
    {
        string chosen = file + ".compact";
        using (var db = new OleDbConnection("Data Source=" + chosen))
        {
            db.Open();
            new OleDbCommand("CREATE TABLE Kept (Data BLOB)", db).ExecuteNonQuery();
            new OleDbCommand("INSERT INTO Kept VALUES (zeroblob(100000)), (NULL)", db).ExecuteNonQuery();
            new OleDbCommand("DELETE FROM Kept WHERE Data IS NOT NULL", db).ExecuteNonQuery();
        }
        long before = new FileInfo(chosen).Length;
        var errors = new List<Exception>();
        Run(() => Click("compactMenuItem"), errors, Pick(chosen));
        Assert.Empty(errors);
        Assert.True(new FileInfo(chosen).Length < before);
        using (var db = new OleDbConnection("Data Source=" + chosen))
        {
            db.Open();
            Assert.Equal(1, Convert.ToInt32(new OleDbCommand("SELECT COUNT(*) FROM Kept", db).ExecuteScalar()));
        }
        File.Delete(chosen);
    }

    [Theory]
    [InlineData("openConnectionMenuItem", "ConnectionSettingsForm")]
    [InlineData("newConnectionMenuItem", "OnNewConnectionClick")] // reads the publisher before its ContactEditForm
    [InlineData("backupMenuItem", "PathPickerForm")]
    [InlineData("restoreMenuItem", "PathPickerForm")]
    [InlineData("compactMenuItem", "PathPickerForm")]
    [InlineData("OnContactTypeClick", "ContactEditForm")]
    [InlineData("contactImportMenuItem", "ContactImportForm")]
    [InlineData("contactExportMenuItem", "ContactExportForm")]
    [InlineData("ordersMenuItem", "OrderForm")]
    [InlineData("returnsMenuItem", "ReturnManagementForm")]
    [InlineData("payablesMenuItem", "PayablesForm")]
    [InlineData("paymentsMenuItem", "PaymentsForm")]
    [InlineData("contactDialogMenuItem", "ContactDialog")]
    [InlineData("productsMenuItem", "ProductEditorForm")]
    [InlineData("importMenuItem", "ImportForm")]
    [InlineData("inventoryValuationMenu", "InventoryValuationForm")]
    [InlineData("royaltiesMenuItem", "RoyaltyForm")]
    [InlineData("reportsButton", "ReportBrowserForm")]
    [InlineData("recentReportsMenu:-3", "ReportBrowserForm")]
    [InlineData("recentReportsMenu:-1", "StyleSheetPickerForm")]
    [InlineData("importMapsMenuItem:-1", "ImportMapForm")]
    [InlineData("exportMapsMenuItem:-1", "ImportMapForm")]
    [InlineData("newExportMapMenuItem", "ImportMapForm")] // the designer's item, in place until the load rebuilds the menu
    [InlineData("taxAreasMenuItem", "TaxAreaForm")]
    [InlineData("shippingMethodsMenuItem", "ShippingMethodForm")]
    [InlineData("paymentTypesMenuItem", "PaymentTypesForm")]
    [InlineData("paymentTermsMenuItem", "PaymentTermsForm")]
    [InlineData("salesChannelsMenuItem", "SalesChannelForm")]
    [InlineData("contactTypesSetupMenuItem", "ContactTypeForm")]
    [InlineData("fieldPickerMenuItem", "FieldPickerDialog")]
    [InlineData("communicationTypesMenuItem", "CommunicationTypesForm")]
    [InlineData("warehousesMenuItem", "WarehouseDialog")]
    [InlineData("inventoryCostsMenuItem", "InventoryCostsForm")]
    [InlineData("isbnMenuItem", "IsbnForm")]
    [InlineData("productTypesMenuItem", "ProductTypesForm")]
    [InlineData("productCodesMenuItem", "ProductCodesForm2")]
    [InlineData("subjectOrderMenuItem", "SubjectOrderForm")]
    [InlineData("accountsMenuItem", "AccountsForm")]
    [InlineData("numberingMenuItem", "NumberingSettingsForm")]
    [InlineData("gettingStartedMenuItem", "MainForm2")]
    [InlineData("updateSettingsMenuItem", "HexForm")]
    [InlineData("licenseMenuItem", "LicenseForm")]
    [InlineData("aboutMenuItem", "AboutForm3")]
    [InlineData("helpTopicsMenuItem", "")]
    [InlineData("helpSearchMenuItem", "")]
    [InlineData("homeButton", "")]
    [InlineData("cascadeMenuItem", "")]
    public void JobStartsFromTheMainWindow(string item, string form)
    {
        var errors = new List<Exception>();
        var opened = Run(() => Click(item), errors);
        // The form opened, or its own code stopped at a hidden SQL text (the failure names it).
        Assert.True(form.Length == 0 || opened.Any(f => f.GetType().Name == form) || errors.Any(error => HiddenSqlFailed(error) && error.ToString().Contains(form)),
            item + " opened " + string.Join(", ", opened.Select(f => f.GetType().Name)) + "\n" + string.Join("\n", errors));
        // Whatever fails after a hidden SQL text has failed follows from it.
        Assert.True(errors.Count == 0 || HiddenSqlFailed(errors[0]), string.Join("\n", errors));
    }

    // The orders window, opened as Activities › orders opens it, shows the order list and the detail
    // tabs; its caption bar's link starts a new order, which stops at the database.
    [Fact]
    public void OrdersFormShowsItsListAndTabsAndItsCaptionBarStartsAnOrder()
    {
        const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic;
        var shown = new List<string>();
        var errors = new List<Exception>();
        // OnOrdersClick shows the orders window MainForm keeps; the test hands it one to watch.
        mainForm.orderForm = new OrderForm();
        mainForm.orderForm.Shown += (sender, e) =>
        {
            var form = (Form)sender;
            foreach (string name in new[] { "orderListGrid", "detailTabs" })
            {
                var control = (Control)typeof(OrderForm).GetField(name, all).GetValue(form);
                Control top = control;
                while (top.Parent != null) top = top.Parent;
                if (top == form && control.Visible) shown.Add(name);
            }
            // What the click throws is kept here, as the message loop would keep it, not let out of ShowDialog.
            var link = ((Control)typeof(OrderForm).GetField("ce306", all).GetValue(form)).Controls.OfType<LinkLabel>().Single();
            try { typeof(LinkLabel).GetMethod("OnLinkClicked", all).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(null) }); }
            catch (Exception error) { errors.Add(error); }
        };
        Run(() => Click("ordersMenuItem"), errors);
        Assert.Equal(new[] { "orderListGrid", "detailTabs" }, shown);
        Assert.True(errors.Count > 0 && HiddenSqlFailed(errors[0]) && errors[0].ToString().Contains("CreateNewOrder"), string.Join("\n", errors));
    }

    // Deleting an import map asks first; answering No keeps the map's file.
    [Fact]
    public void ImportMapDeleteAnsweredNoKeepsTheMapFile()
    {
        const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic;
        string mapFile = file + ".pex";
        File.WriteAllText(mapFile, string.Empty);
        using (var form = new ImportMapForm())
        {
            var grid = (DataGridView)typeof(ImportMapForm).GetField("previewGrid", all).GetValue(form);
            var map = new ImportMapProcessor(string.Empty, ImportMode.Sales);
            map.WorkingPath = map.SourcePath = mapFile;
            // As LoadFileList does, isLoaded holds while the row is added and made current.
            typeof(ImportMapForm).GetField("isLoaded", all).SetValue(form, true);
            grid.Rows[grid.Rows.Add()].Tag = map;
            grid.CurrentCell = grid[0, 0];
            var errors = new List<Exception>();
            var opened = Run(() => typeof(ImportMapForm).GetMethod("DeleteMap", all).Invoke(form, new object[] { null, EventArgs.Empty }), errors,
                box => box.Controls.OfType<Button>().Single(button => button.Text == "No").PerformClick());
            Assert.Empty(errors);
            Assert.Single(opened);
            Assert.True(File.Exists(mapFile));
        }
        File.Delete(mapFile);
    }

    // A payment section that begins at a phrase (3) shows the third begin radio, not an end radio.
    [Fact]
    public void ImportMapShowsThePaymentSectionsPhraseBegin()
    {
        const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic;
        using (var form = new ImportMapForm())
        {
            var grid = (DataGridView)typeof(ImportMapForm).GetField("previewGrid", all).GetValue(form);
            var map = new ImportMapProcessor(string.Empty, ImportMode.Sales);
            map.ImportData.solvoliaMapTypes.FindByID(4).DataBeginsAt = 3;
            // As LoadFileList does: the lookups are loaded (here empty) and the map's row made current.
            typeof(ImportMapForm).GetField("mappingTable", all).SetValue(form, new PublishingDataSet.ContactsTable());
            typeof(ImportMapForm).GetField("sourceTable", all).SetValue(form, new PublishingDataSet.WarehouseListTable());
            typeof(ImportMapForm).GetField("targetTable", all).SetValue(form, new PublishingDataSet.PaymentTypesDataTable());
            typeof(ImportMapForm).GetField("isLoaded", all).SetValue(form, true);
            grid.Rows[grid.Rows.Add()].Tag = map;
            grid.CurrentCell = grid[0, 0];
            // The radios are set before the sample is bound; that binding stops at the field lists'
            // sort columns, which only a map file's fill queries add.
            Record.Exception(() => typeof(ImportMapForm).GetMethod("ShowMapSettings", all).Invoke(form, null));
            Assert.True(((RadioButton)typeof(ImportMapForm).GetField("reviewRangeSelectedRadio", all).GetValue(form)).Checked);
        }
    }
}
