/*
 * A grid cell shows a clickable link over empty cells of a combo-box column, and returns against
 * an order are loaded, edited, saved and cancelled, along with a small text-entry dialog.
 * ReturnOrder holds one return row in its own PublishingDataSet and a list of ReturnLine objects,
 * each tying an order item to its return item and inventory change. Lines come from LoadOrderItems
 * for stored returns or from AddReturnItem for new ones, and SaveReturn then writes them inside a
 * transaction. Product editors are shared through a caller-supplied cache, and invoices for the
 * order are loaded once and kept until replaced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

public sealed class DataGridLinkCell : DataGridViewComboBoxCell
{
    /// <summary>
    /// Created lazily by Paint and placed on the grid's own control collection, not inside the
    /// cell, so it must be positioned and removed by hand.
    /// </summary>
    public LinkLabel Link;

    public DataGridLinkCell()
        : base()
    {
    }

    /// <summary>
    /// Clicking the label makes this cell the grid's current cell first, then raises the owning
    /// column's value-changed event with this cell as sender; negative indexes mean the cell is
    /// detached or a header, so nothing happens.
    /// </summary>
    private void Link_Click(object sender, EventArgs e)
    {
        if (ColumnIndex >= 0 && RowIndex >= 0)
        {
            DataGridView.CurrentCell = DataGridView[ColumnIndex, RowIndex];
            ComboBoxColumn column = (ComboBoxColumn)(DataGridView.Columns[ColumnIndex]);
            column.RaiseValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Switching the whole grid to EditOnEnter before base handling means a click that focuses this
    /// cell starts editing it.
    /// </summary>
    protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
    {
        DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
        base.OnMouseClick(e);
    }

    protected override void OnDataGridViewChanged()
    {
        base.OnDataGridViewChanged();
    }

    /// <summary>
    /// Builds the label with the column's default text, hooks its click, registers this cell in the
    /// column's hostedCells and adds the label on top of the grid's controls; needs OwningColumn to
    /// be a ComboBoxColumn and DataGridView to be set.
    /// </summary>
    public void CreateLink()
    {
        Link = new LinkLabel();
        Link.Text = ((ComboBoxColumn)(OwningColumn)).GetDefaultText();
        Link.TextAlign = ContentAlignment.MiddleLeft;
        Link.Click += new System.EventHandler(Link_Click);
        Link.AutoSize = true;
        ((ComboBoxColumn)(OwningColumn)).hostedCells.Add(this);
        DataGridView.Controls.Add(Link);
        Link.BringToFront();
    }

    /// <summary>
    /// The cell draws normally, then either overlays the link or tears it down. The link shows only
    /// when this cell is not being edited and its value is null in a real row; in every other case
    /// an existing label is removed from its parent and disposed.
    /// </summary>
    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
    {
        base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        if ((DataGridView.EditingControl == null) || (DataGridView.CurrentCell.ColumnIndex != ColumnIndex) || (DataGridView.CurrentCell.RowIndex != RowIndex))
        {
            if ((value == null) && (RowIndex >= 0))
            {
                if ((Link == null) || (Link.IsDisposed == true))
                {
                    CreateLink();
                }
                Link.Location = cellBounds.Location;
                Link.Height = (cellBounds.Height - 1);
                int num = 0x20;
                // 0x20 is the Selected flag of DataGridViewElementStates, so a selected cell takes
                // the grid's selection colours and an unselected one gets a pure blue link on the
                // normal back colour.
                int num2 = ((int)cellState) & 0x20;
                if (num == num2)
                {
                    Link.LinkColor = DataGridView.DefaultCellStyle.SelectionForeColor;
                    Link.BackColor = DataGridView.DefaultCellStyle.SelectionBackColor;
                    // Returning here keeps the teardown below from disposing the label that was
                    // just positioned.
                    return;
                }
                else
                {
                    Link.LinkColor = Color.FromArgb(0, 0, 0xff);
                    Link.BackColor = DataGridView.DefaultCellStyle.BackColor;
                    return;
                }
            }
        }
        if ((Link != null) && (Link.IsDisposed == false))
        {
            Link.SendToBack();
            Link.Parent.Controls.Remove(Link);
            Link.Dispose();
        }
    }
}

internal sealed class ReturnOrder
{
    internal List<ReturnOrder.ReturnLine> Lines;
    internal PublishingDataSet Data;
    /// <summary>
    /// Keyed by product id and holding ProductEditor instances; it may be null when built from
    /// LoadReturns, and GetProduct reads it directly.
    /// </summary>
    internal Hashtable ProductCache;
    internal PublishingDataSet.solvoliaReturnsRow Return;
    internal PublishingDataSet.solvoliaOrderRow Order;
    /// <summary>
    /// Null until GetInvoices first loads it; SetInvoices can replace it.
    /// </summary>
    private List<OrderForm.InvoiceEntry> invoices;

    /// <summary>
    /// A negative returnId creates a new return row whose id is its absolute value, so -5 gives
    /// ReturnID 5, and a fresh return number is assigned. Any other id loads that return and its
    /// invoice-item links by query. Lines start empty either way.
    /// </summary>
    internal ReturnOrder(int returnId, PublishingDataSet.solvoliaOrderRow order, Hashtable productCache, bool loadExisting)
    {
        ProductCache = productCache;
        Data = new PublishingDataSet();
        Order = order;
        string selectCommand;
        if (returnId < 0)
        {
            PublishingDataSet.solvoliaReturnsRow temp2 = Data.GetReturns().NewReturnsRow();
            OrderForm.SetReturnDefaults(temp2);
            Data.GetReturns().Rows.Add(temp2);
            temp2.ReturnID = Math.Abs(returnId);
            temp2.ReturnNumber = DatabaseHelper.GetNextNumber(0x3, false);
            returnId = temp2.ReturnID;
        }
        else
        {
            clsConnection.FillTableFromQuery(Data.GetReturns(), ResourceStrings.ResolveString(-1285226198) + returnId.ToString());
            selectCommand = ResourceStrings.ResolveString(-1285226247) + returnId.ToString();
            clsConnection.FillTableFromQuery(Data.GetReturnItemsToInvoiceItems(), selectCommand);
        }
        // Both branches finish by looking the row up in Data, so Return is the row stored in the
        // table, or null if the query found no such id.
        Return = Data.GetReturns().FindByReturnID(returnId);
        Lines = new List<ReturnLine>();
    }

    /// <summary>
    /// Counts lines whose return item row is not deleted, so lines cancelled since loading are left
    /// out.
    /// </summary>
    internal int CountReturnedLines()
    {
        int num = 0;
        foreach (ReturnOrder.ReturnLine temp in Lines)
        {
            if (UiHelper.IsRowDeleted(temp.ReturnItem) == false)
            {
                num++;
            }
        }
        return num;
    }

    /// <summary>
    /// Loads every return for the order and wraps each one with the order's first row and no
    /// product cache. With no returns the result is an empty array and the order row is never read;
    /// otherwise at least one order row is needed.
    /// </summary>
    internal static ReturnOrder[] LoadReturns(int orderId)
    {
        PublishingDataSet.ReturnsColumns temp = new PublishingDataSet.ReturnsColumns();
        clsConnection.FillTableFromQuery(temp, ResourceStrings.ResolveString(-1285096100) + orderId.ToString());
        ReturnOrder[] returnArray = new ReturnOrder[0];
        PublishingDataSet.OrderDataTable temp2 = new PublishingDataSet.OrderDataTable();
        clsConnection.FillTableFromQuery(temp2, ResourceStrings.ResolveString(-1285226306) + orderId.ToString());
        foreach (PublishingDataSet.solvoliaReturnsRow temp3 in temp)
        {
            // The array grows by one per return, so its length always equals the number of returns
            // seen so far.
            Array.Resize<ReturnOrder>(ref returnArray, returnArray.Length + 1);
            returnArray[returnArray.Length - 1] = new ReturnOrder(temp3.ReturnID, temp2.GetOrderRowAt(0), null, true);
        }
        return returnArray;
    }

    /// <summary>
    /// Fills this return's item rows, then for each order item belonging to this order looks up its
    /// return item id, with -1 when there is none. Only order items with a matching loaded return
    /// item get a line, and each such line must find its inventory change in the product's data set
    /// or an exception stops the load.
    /// </summary>
    internal void LoadOrderItems(PublishingDataSet.OrderItemsDataTable orderItems)
    {
        clsConnection.FillTableFromQuery(Data.GetReturnItems(), ResourceStrings.ResolveString(-1285329746) + Return.ReturnID.ToString());
        foreach (PublishingDataSet.solvoliaOrderItemsRow temp in orderItems)
        {
            if (temp.OrderID == Order.OrderID)
            {
                PublishingDataSet.solvoliaReturnItemsRow temp3;
                ProductEditor circleNode;
                int int2 = (int)DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285119525) + Return.ReturnID.ToString() + ResourceStrings.ResolveString(-1285226360) + temp.OrderItemsID.ToString(), -1);
                int index = int2;
                if ((temp3 = Data.GetReturnItems().FindByReturnItemsID(index)) != null)
                {
                    ReturnOrder.ReturnLine temp5 = new ReturnOrder.ReturnLine(this, temp, temp3);
                    int int3 = (int)DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285226395) + index.ToString() + ResourceStrings.ResolveString(-1285226474) + Return.ReturnID.ToString(), -1);
                    circleNode = GetProduct(temp.ProductID);
                    temp5.InventoryChange = circleNode.dataSet.GetInventoryChanges().FindByInventoryChangeID(int3);
                    if (temp5.InventoryChange == null)
                    {
                        throw new Exception(ResourceStrings.ResolveString(-1285226481));
                    }
                    Lines.Add(temp5);
                }
            }
        }
    }

    /// <summary>
    /// Creates a return item row for the order item with default values and appends it as a new
    /// line. A discount read for the order's contact is applied only when present and not negative,
    /// so a null or negative result leaves the defaults. The line's InventoryChange is left unset
    /// here.
    /// </summary>
    internal ReturnOrder.ReturnLine AddReturnItem(PublishingDataSet.solvoliaOrderItemsRow orderItem)
    {
        PublishingDataSet.solvoliaReturnItemsRow temp = Data.GetReturnItems().NewReturnItemsRow();
        OrderForm.SetReturnItemDefaults(temp);
        temp.OrderItemsID = orderItem.OrderItemsID;
        temp.ReturnID = Return.ReturnID;
        string selectCommand = ResourceStrings.ResolveString(-1285225514) + Order.ContactID.ToString() + ResourceStrings.ResolveString(-1285341036);
        object obj2 = DatabaseHelper.ExecuteScalarOrNull(selectCommand);
        if (obj2 != null)
        {
            double num2;
            if ((num2 = Convert.ToDouble(obj2)) >= 0.0)
            {
                temp.Discount = num2;
                if (IsWholesaleOrder())
                {
                    // Only wholesale orders copy the discount back onto the order item itself.
                    orderItem.Discount = num2;
                }
            }
        }
        Data.GetReturnItems().Rows.Add(temp);
        ReturnOrder.ReturnLine temp2 = new ReturnOrder.ReturnLine(this, orderItem, temp);
        Lines.Add(temp2);
        return temp2;
    }

    /// <summary>
    /// Creates and caches a ProductEditor on first request, so every line for the same product
    /// shares one editor and its data set.
    /// </summary>
    internal ProductEditor GetProduct(int productId)
    {
        ProductEditor circleNode = (ProductEditor)ProductCache[productId];
        if (circleNode == null)
        {
            circleNode = new ProductEditor(productId);
            ProductCache.Add(productId, circleNode);
        }
        return circleNode;
    }

    /// <summary>
    /// Writes the return, its items, their inventory changes and invoice-item links. If a
    /// transaction already exists it is joined and left open for the caller; otherwise one is
    /// started here and committed or rolled back. Any exception is swallowed and reported as false.
    /// </summary>
    internal bool SaveReturn()
    {
        bool flag = true;
        PublishingDataSet.solvoliaOrderItemsRow temp;
        PublishingDataSet.solvoliaReturnItemsRow temp2;
        PublishingDataSet.solvoliaInventoryChangesRow temp3;
        bool flag2 = clsConnection.GetTransaction() != null;
        try
        {
            if (flag2 == false)
            {
                clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
            }
            Data.GetReturns().BeginLoadData();
            Data.GetReturnItems().BeginLoadData();
            if (UiHelper.IsRowDeleted(Return) == false)
            {
                Return.OrderID = Order.OrderID;
            }
            clsConnection.UpdateRowCurrent(Return, Data.GetReturns().GetReturnIDColumn());
            // Link rows are pointed at the return's id as it stands after the return row was
            // written.
            foreach (PublishingDataSet.solvoliaReturnItemsToInvoiceItemsRow temp4 in Data.GetReturnItemsToInvoiceItems())
            {
                if ((UiHelper.IsRowDeleted(Return) == false) && (UiHelper.IsRowDeleted(temp4) == false))
                {
                    temp4.ReturnID = Return.ReturnID;
                }
            }
            // Pairs of each live link row and the return item id it held before items are saved,
            // so links can follow an item whose id changes when it is written.
            object[] objArray = new object[0];
            foreach (PublishingDataSet.solvoliaReturnItemsToInvoiceItemsRow temp5 in Data.GetReturnItemsToInvoiceItems())
            {
                if (UiHelper.IsRowDeleted(temp5) == false)
                {
                    Array.Resize<object>(ref objArray, objArray.Length + 1);
                    objArray[objArray.Length - 1] = new object[] { temp5.ReturnItemsID, temp5 };
                }
            }
            // For each line the return item is written first, then any link rows whose old id
            // equals the id read just before the save get the item's id after it. For example, a
            // link holding 7 gets whatever id item 7 carries once saved. Deleted items use -1 so
            // no link is remapped.
            foreach (ReturnOrder.ReturnLine temp6 in Lines)
            {
                int num;
                temp = temp6.OrderItem;
                temp2 = temp6.ReturnItem;
                temp3 = temp6.InventoryChange;
                if (UiHelper.IsRowDeleted(temp2) == false)
                {
                    num = temp2.ReturnItemsID;
                    temp2.ReturnID = Return.ReturnID;
                    temp2.OrderItemsID = temp.OrderItemsID;
                }
                else
                {
                    num = -1;
                }
                clsConnection.UpdateRowCurrent(temp2, Data.GetReturnItems().KeyColumn());
                if (num != -1)
                {
                    for (int j = 0; j < objArray.Length; j++)
                    {
                        object[] objArray3 = (object[])objArray[j];
                        if (num == ((int)objArray3[0]))
                        {
                            ((PublishingDataSet.solvoliaReturnItemsToInvoiceItemsRow)objArray3[1]).ReturnItemsID = temp2.ReturnItemsID;
                        }
                    }
                }
                // The inventory change takes the ids of the return, item and order only from rows
                // that are not deleted, and is written only while a transaction is active.
                if (UiHelper.IsRowDeleted(temp3) == false)
                {
                    if (UiHelper.IsRowDeleted(Return) == false)
                    {
                        temp3.ReturnID = Return.ReturnID;
                    }
                    if (UiHelper.IsRowDeleted(temp2) == false)
                    {
                        temp3.ReturnItemsID = temp2.ReturnItemsID;
                    }
                    if (UiHelper.IsRowDeleted(Order) == false)
                    {
                        temp3.OrderID = Order.OrderID;
                    }
                    if (clsConnection.HasTransaction())
                    {
                        clsConnection.UpdateRow(temp3, Data.GetInventoryChanges().GetInventoryChangeIdColumn(), true);
                    }
                }
            }
            // Link rows are saved last, after every item has its final id.
            clsConnection.SaveTable(Data.GetReturnItemsToInvoiceItems(), null);
            Data.GetReturns().EndLoadData();
            Data.GetReturnItems().EndLoadData();
            if (flag2 == false)
            {
                clsConnection.CommitTransaction();
            }
        }
        catch
        {
            flag = false;
            if (flag2 == false)
            {
                clsConnection.RollbackTransaction();
            }
        }
        return flag;
    }

    /// <summary>
    /// A missing order counts as wholesale; otherwise only OrderType 2 does.
    /// </summary>
    internal bool IsWholesaleOrder()
    {
        if (Order == null)
        {
            return true;
        }
        return (Order.OrderType == 2);
    }

    /// <summary>
    /// First every line's quantities are zeroed and its inventory change is reversed. Payments are
    /// then re-allocated while the lines still exist. Only after that are the rows deleted, and
    /// they are saved when save is true. False means that save failed.
    /// </summary>
    internal bool CancelReturn(bool save)
    {
        foreach (ReturnOrder.ReturnLine temp in Lines)
        {
            ProductEditor circleNode = GetProduct(temp.OrderItem.ProductID);
            // QuantityReturned is reduced before UnitsReturned is zeroed, so an order item with 5
            // returned and 2 on this line ends at 3.
            temp.OrderItem.QuantityReturned -= temp.ReturnItem.UnitsReturned;
            temp.ReturnItem.UnitsReturned = 0;
            temp.ReturnItem.UnitsToCredit = 0;
            temp.ReturnItem.UnitsToReplace = 0;
            temp.ReturnItem.UnitsToRestock = 0;
            ProductEditor.ApplyInventoryChange(temp.InventoryChange, 0, temp.ReturnItem.RestockWarehouse, circleNode.dataSet);
        }
        PaymentAllocator.AllocateReturn(this, null, null);
        foreach (ReturnOrder.ReturnLine temp2 in Lines)
        {
            temp2.InventoryChange.Delete();
            temp2.ReturnItem.Delete();
        }
        Return.Delete();
        if (save)
        {
            return SaveReturn();
        }
        return true;
    }

    /// <summary>
    /// Returns the first non-deleted order item among the lines with that id, or null when no line
    /// matches.
    /// </summary>
    internal PublishingDataSet.solvoliaOrderItemsRow FindReturnItem(int orderItemsId)
    {
        PublishingDataSet.solvoliaOrderItemsRow temp = null;
        foreach (ReturnOrder.ReturnLine temp2 in Lines)
        {
            PublishingDataSet.solvoliaOrderItemsRow orderItem = temp2.OrderItem;
            if ((UiHelper.IsRowDeleted(orderItem) == false) && (orderItem.OrderItemsID == orderItemsId))
            {
                temp = orderItem;
                break;
            }
        }
        return temp;
    }

    /// <summary>
    /// Sums handling over all invoices of the order, loading them on first use.
    /// </summary>
    internal double TotalHandling()
    {
        double num = 0.0;
        foreach (OrderForm.InvoiceEntry temp in GetInvoices())
        {
            num += temp.Invoice.Handling;
        }
        return num;
    }

    /// <summary>
    /// Sums shipping the same way as TotalHandling.
    /// </summary>
    internal double TotalShipping()
    {
        double num = 0.0;
        foreach (OrderForm.InvoiceEntry temp in GetInvoices())
        {
            num += temp.Invoice.Shipping;
        }
        return num;
    }

    /// <summary>
    /// Loaded once per instance: invoices of the order are filled, then each invoice's items are
    /// filled into the shared items table. num carries over between invoices, so each entry takes
    /// the rows from where the previous invoice stopped up to the current row count; if the first
    /// fill leaves 3 rows and the second brings the count to 5, the entries get rows 0 to 2 and 3
    /// to 4.
    /// </summary>
    internal List<OrderForm.InvoiceEntry> GetInvoices()
    {
        if (this.invoices == null)
        {
            this.invoices = new List<OrderForm.InvoiceEntry>();
            List<PublishingDataSet.solvoliaInvoiceItemsRow> list;
            string selectCommand = ResourceStrings.ResolveString(-1285334604) + Order.OrderID.ToString();
            clsConnection.FillTableFromQuery(Data.GetInvoice(), selectCommand);
            int num = 0;
            foreach (PublishingDataSet.solvoliaInvoiceRow temp in Data.GetInvoice())
            {
                selectCommand = ResourceStrings.ResolveString(-1285334662) + temp.InvoiceID.ToString();
                clsConnection.FillTableFromQuery(Data.GetInvoiceItems(), selectCommand);
                list = new List<PublishingDataSet.solvoliaInvoiceItemsRow>();
                while (num < Data.GetInvoiceItems().RowCount())
                {
                    list.Add(Data.GetInvoiceItems().GetRow(num));
                    num++;
                }
                this.invoices.Add(new OrderForm.InvoiceEntry(temp, list.ToArray()));
            }
        }
        return this.invoices;
    }

    /// <summary>
    /// Replaces the cached list; passing null makes the next GetInvoices reload from the database.
    /// </summary>
    internal void SetInvoices(List<OrderForm.InvoiceEntry> value)
    {
        this.invoices = value;
    }

    /// <summary>
    /// InventoryChange is not set by the constructor; LoadOrderItems fills it after building the
    /// line.
    /// </summary>
    internal sealed class ReturnLine
    {
        internal ReturnOrder Owner;
        internal PublishingDataSet.solvoliaOrderItemsRow OrderItem;
        internal PublishingDataSet.solvoliaReturnItemsRow ReturnItem;
        internal PublishingDataSet.solvoliaInventoryChangesRow InventoryChange;

        internal ReturnLine(ReturnOrder owner, PublishingDataSet.solvoliaOrderItemsRow orderItem, PublishingDataSet.solvoliaReturnItemsRow returnItem)
        {
            Owner = owner;
            OrderItem = orderItem;
            ReturnItem = returnItem;
        }
    }
}

public sealed class InputDialog2 : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label promptLabel;
    private System.Windows.Forms.TextBox inputTextBox;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button okButton;
    internal bool Confirmed;
    internal string EnteredText;

    public InputDialog2()
    {
        InitializeComponent();
        new FormBinder(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Enter triggers the OK button through AcceptButton and Escape the Cancel button through
    /// CancelButton.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialog2));
        this.promptLabel = new System.Windows.Forms.Label();
        this.inputTextBox = new System.Windows.Forms.TextBox();
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // promptLabel
        // 
        this.promptLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.promptLabel.AutoSize = true;
        this.promptLabel.BackColor = System.Drawing.Color.Transparent;
        this.promptLabel.Location = new System.Drawing.Point(7, 15);
        this.promptLabel.Name = "l";
        this.promptLabel.Size = new System.Drawing.Size(79, 13);
        this.promptLabel.TabIndex = 31;
        this.promptLabel.Text = "Account Number";
        // 
        // inputTextBox
        // 
        this.inputTextBox.Location = new System.Drawing.Point(99, 15);
        this.inputTextBox.Name = "acctNumTxt";
        this.inputTextBox.Size = new System.Drawing.Size(151, 20);
        this.inputTextBox.TabIndex = 29;
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(266, 41);
        this.cancelButton.Name = "cancelBtn";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 30;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // okButton
        // 
        this.okButton.Location = new System.Drawing.Point(266, 12);
        this.okButton.Name = "okBtn";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 28;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        // 
        // InputDialog2
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(350, 78);
        this.Controls.Add(this.promptLabel);
        this.Controls.Add(this.inputTextBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "n";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Enter New Account Number";
        this.Load += new System.EventHandler(this.InputDialog2_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// OK has no DialogResult of its own, so the dialog closes through Close after EnteredText
    /// takes the text box contents.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
        this.Confirmed = false;
        this.EnteredText = inputTextBox.Text;
        this.Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        this.Confirmed = true;
        this.Close();
    }

    /// <summary>
    /// EnteredText set before showing becomes the initial text, and focus goes to the text box.
    /// </summary>
    private void InputDialog2_Load(object sender, EventArgs e)
    {
        this.inputTextBox.Text = this.EnteredText;
        this.inputTextBox.Focus();
    }
}
