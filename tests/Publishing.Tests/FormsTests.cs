using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Publishing;
using Xunit;

// Dialogs that work out something from what the user enters, driven through their own controls.
public class FormsTests
{
    static T Control<T>(Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    static string Money(double value)
    {
        return value.ToString("0.00", CultureInfo.CurrentCulture);
    }

    [Fact]
    public void PaymentsFormTotalsCheckedAmountsAndTheirPayPalFees()
    {
        using (var form = new PaymentsForm())
        {
            var grid = Control<DataGridView>(form, "authorsGrid");
            grid.Rows.Add(true, "A", "a@example.org", "");
            grid.Rows.Add(true, "B", "b@example.org", "");
            grid.Rows.Add(false, "C", "c@example.org", "");
            grid[3, 0].Value = Money(20);
            grid[3, 1].Value = Money(80);
            grid[3, 2].Value = Money(30);

            // 2% of each amount, at most 1.00 per receiver; unchecked rows show a fee but are not paid.
            Assert.Equal(Money(0.4), grid[4, 0].Value);
            Assert.Equal(Money(1), grid[4, 1].Value);
            Assert.Equal(Money(0.6), grid[4, 2].Value);
            Assert.Equal(Money(100), Control<TextBox>(form, "totalTextBox").Text);
            Assert.Equal(Money(1.4), Control<TextBox>(form, "feesTextBox").Text);

            grid[0, 1].Value = false;
            Assert.Equal(Money(20), Control<TextBox>(form, "totalTextBox").Text);
            Assert.Equal(Money(0.4), Control<TextBox>(form, "feesTextBox").Text);
        }
    }

    [Fact]
    public void ReviewFormOkStoresEnteredValuesAndOnlyOkLetsTheReportRun()
    {
        var date = new ColumnDescriptor("Date from;Date;2020-01-01");
        var records = new List<ColumnDescriptor> { new ColumnDescriptor("OrderID"), date };
        using (var form = new ReviewForm())
        {
            form.records = records;
            form.Show();
            var grid = Control<DataGridView>(form, "parameterGrid");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("2020-01-01", grid[1, 0].Value);
            grid[1, 0].Value = "2021-06-30";
            Control<Button>(form, "okButton").PerformClick();
            Assert.False(form.accepted);
            Assert.Equal("2021-06-30", date.Extra);
        }
        using (var form = new ReviewForm())
        {
            form.records = records;
            form.Show();
            form.Close();
            Assert.True(form.accepted);
        }
    }

    // PaymentEditForm is not shown (its load reads the database), so the edited row is set directly
    // and the box's validation is raised as leaving the box does.
    [Fact]
    public void PaymentEditFormStoresAnEmptyCheckNumberAsNoCheck()
    {
        using (var form = new PaymentEditForm())
        {
            form.dsEditSOLVOLIA = new PublishingDataSet();
            var payment = form.dsEditSOLVOLIA.GetPayment().NewPaymentRow();
            payment.CheckNum = 12;
            typeof(PaymentEditForm).GetField("m_curRow", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, payment);
            Control<TextBox>(form, "txtCheckNum").Text = "";
            var args = new CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Control<TextBox>(form, "txtCheckNum"), new object[] { args });
            Assert.False(args.Cancel);
            Assert.Equal(-1, payment.CheckNum);
        }
    }

    [Fact]
    public void PaymentEditFormStoresTheEditedDateAndSecurityCode()
    {
        using (var form = new PaymentEditForm())
        {
            form.dsEditSOLVOLIA = new PublishingDataSet();
            var payment = form.dsEditSOLVOLIA.GetPayment().NewPaymentRow();
            payment.PaymentDate = new System.DateTime(2020, 1, 1);
            payment.CCSecurityCode = "111";
            typeof(PaymentEditForm).GetField("m_curRow", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, payment);
            var date = new System.DateTime(2021, 6, 30);
            Control<TextBox>(form, "txtPaymentDate").Text = date.ToShortDateString();
            Control<TextBox>(form, "txtCCSecurityCode").Text = "222";
            foreach (string box in new[] { "txtPaymentDate", "txtCCSecurityCode" })
                typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Control<TextBox>(form, box), new object[] { new CancelEventArgs() });
            Assert.Equal(date, payment.PaymentDate);
            Assert.Equal("222", payment.CCSecurityCode);
        }
    }

    [Fact]
    public void ImportMapFormUpButtonMovesTheFixedWidthRowUp()
    {
        using (var form = new ImportMapForm())
        {
            var grid = Control<DataGridView>(form, "outputOptionsGrid");
            grid.Rows.Add("A", null);
            grid.Rows.Add("B", null);
            grid.CurrentCell = grid[0, 1];
            // The form is not shown (its load reads the database), so the click is raised directly.
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Control<Button>(form, "outputOptionsUpButton"), new object[] { System.EventArgs.Empty });
            Assert.Equal("B", grid[0, 0].Value);
            Assert.Equal("A", grid[0, 1].Value);
        }
    }

    // The form is not shown (its load reads the database), so its product list stays empty.
    [Fact]
    public void ProductEditorFormEnterOnAnEmptyProductListDoesNothing()
    {
        using (var form = new ProductEditorForm())
        {
            var grid = Control<DataGridView>(form, "ProductGrid");
            Assert.Null(grid.CurrentCell);
            typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Return) });
        }
    }

    // The data source dialog is answered by a timer; its query is empty, so OK reads nothing.
    [Fact]
    public void ReportDesignerRenameOfADataSourceLeavesAnotherWhoseNameItBegins()
    {
        string prefix = ResourceStrings.ResolveString(-1285052697);
        var report = new clsReport(new List<string>());
        report.SetQueries(new SortedList());
        foreach (string name in new[] { "Query1", "Query10" })
            report.GetQueries().Add(name, new ReportJob(name, null, 2, null, string.Empty, report, false, string.Empty, string.Empty));
        report.LoadDocument(prefix + "Query1.A " + prefix + "Query10.B");
        using (var form = new ReportDesignerForm(report))
        using (var timer = new Timer { Interval = 100 })
        {
            var node = new TreeNode("Query1");
            node.Nodes.Add("A");
            typeof(ReportDesignerForm).GetField("lastSelection", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new TreeViewEventArgs(node));
            timer.Tick += (sender, e) =>
            {
                foreach (var dialog in Application.OpenForms.OfType<ReportFilterForm>().ToArray())
                {
                    Control<TextBox>(dialog, "nameTextBox").Text = "Orders";
                    Control<Button>(dialog, "okButton").PerformClick();
                }
            };
            timer.Start();
            typeof(ReportDesignerForm).GetMethod("OnEditDataSource", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, System.EventArgs.Empty });
            Assert.Equal(prefix + "Orders.A " + prefix + "Query10.B", report.GetInlineSlot().DocumentStream);
        }
    }
}
