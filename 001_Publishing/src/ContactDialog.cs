using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Small dialog about one item, opened in a mode set before it is shown: 2 a contact, 3 an order
/// reference group, 5 product barcode printing, 6 the books of a royalty agreement. It shows the
/// item's title and id; in mode 6 it also lists every book, checked when it is associated with the
/// agreement, and OK stores the checked set.
/// </summary>
internal sealed class ContactDialog : Form
{
    private const int RoyaltyBooksMode = 6;

    internal string ItemTitle = string.Empty;
    internal int ItemId = -1;
    private int mode;
    private Label titleLabel;
    private Label idLabel;
    private CheckedListBox bookList;
    private Button okButton;
    private Button cancelButton;

    public ContactDialog()
    {
        InitializeComponent();
    }

    internal void SetMode(int value)
    {
        mode = value;
    }

    private void InitializeComponent()
    {
        titleLabel = new Label();
        idLabel = new Label();
        bookList = new CheckedListBox();
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();
        titleLabel.AutoSize = true;
        titleLabel.Location = new Point(12, 12);
        titleLabel.Name = "titleLabel";
        idLabel.AutoSize = true;
        idLabel.Location = new Point(12, 32);
        idLabel.Name = "idLabel";
        bookList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        bookList.CheckOnClick = true;
        bookList.Location = new Point(12, 56);
        bookList.Name = "bookList";
        bookList.Size = new Size(360, 214);
        bookList.Visible = false;
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.Location = new Point(216, 282);
        okButton.Name = "okButton";
        okButton.Size = new Size(75, 23);
        okButton.Text = "OK";
        okButton.Click += new EventHandler(OnOkClick);
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(297, 282);
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new Size(75, 23);
        cancelButton.Text = "Cancel";
        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new Size(384, 317);
        Controls.Add(titleLabel);
        Controls.Add(idLabel);
        Controls.Add(bookList);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        MinimizeBox = false;
        Name = "ContactDialog";
        StartPosition = FormStartPosition.CenterParent;
        ResumeLayout(false);
        PerformLayout();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Text = mode.ToString(CultureInfo.InvariantCulture);
        titleLabel.Text = ItemTitle;
        idLabel.Text = ItemId.ToString(CultureInfo.InvariantCulture);
        if (mode == RoyaltyBooksMode)
        {
            LoadBooks();
        }
    }

    private void LoadBooks()
    {
        PublishingDataSet.ProductInfoDataTable books = new PublishingDataSet.ProductInfoDataTable();
        ModelQuery.Fill(books, "SELECT * FROM solvoliaProductInfo ORDER BY Title");
        DataTable linked = new DataTable();
        ModelQuery.Fill(linked, "SELECT BookID FROM solvoliaBookRoyaltyAssociation WHERE RoyaltyID = ?", ItemId);
        bookList.Visible = true;
        foreach (PublishingDataSet.solvoliaProductInfoRow book in books)
        {
            bool isLinked = linked.Select("BookID = " + book.ProductID.ToString(CultureInfo.InvariantCulture)).Length > 0;
            bookList.Items.Add(new BookItem(book.ProductID, ProductEditor.DecorateTitle(book.Title, book, true, null)), isLinked);
        }
    }

    /// <summary>
    /// In mode 6 the agreement's associations are replaced by the checked books, in one
    /// transaction.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        if (mode == RoyaltyBooksMode)
        {
            clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
            try
            {
                ModelQuery.Execute("DELETE FROM solvoliaBookRoyaltyAssociation WHERE RoyaltyID = ?", ItemId);
                foreach (BookItem book in bookList.CheckedItems)
                {
                    ModelQuery.Execute("INSERT INTO solvoliaBookRoyaltyAssociation (BookID, RoyaltyID) VALUES (?, ?)", book.ProductId, ItemId);
                }
                clsConnection.CommitTransaction();
            }
            catch (Exception ex)
            {
                // The dialog stays open with the list as the user left it.
                clsConnection.RollbackTransaction();
                UiHelper.ShowError(ex.Message);
                return;
            }
        }
        DialogResult = DialogResult.OK;
    }

    private sealed class BookItem
    {
        internal readonly int ProductId;
        private readonly string title;

        internal BookItem(int productId, string title)
        {
            ProductId = productId;
            this.title = title;
        }

        public override string ToString()
        {
            return title;
        }
    }
}
