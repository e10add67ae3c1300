using System;

/// <summary>
/// The user's role and edition. MainForm.userRole starts as Administrator.
/// </summary>
public enum AccessLevel
{
    Administrator,
    ReadOnly,
    Guest,
    Restricted,
    EBook,
    Service,
    ProductSpecific,
    Pro,
    SysAdmin,
    SQLEdition,
    MySQLEdition,
    Standard
}

/// <summary>
/// What PathPickerForm and OperationRunner.ExecuteOperation do with the chosen file.
/// </summary>
public enum OperationKind
{
    Backup,
    Restore,
    Compact,
    Publishing,
    CustomerQuoteRequest,
    MasterPriceList
}

/// <summary>
/// The kind of import map. The import-map menu asks for Import maps and the export-map menu for
/// Export maps, while ImportMapProcessor names its two map files Sales and Data; they are the
/// same two kinds, so Import is Sales and Export is Data.
/// </summary>
public enum ImportMode
{
    Browse,
    Sales,
    Import = Sales,
    Data,
    Export = Data,
    oExpense,
    Inventory
}

/// <summary>
/// Map kinds that ImportMapForm compares with its ImportMode.
/// </summary>
public static class ImportType
{
    public const ImportMode Inventory = ImportMode.Inventory;
}

/// <summary>
/// Notices that UpdateControl raises and MainForm.OnUpdateStatus handles.
/// </summary>
public enum MessageKind
{
    Status,
    UpToDate,
    UpdateAvailable,
    Failed,
    Downloaded
}

/// <summary>
/// How often updates are checked, stored in the registry as its number. Prompt (0, the default)
/// and Automatic (1) check every few days; nee (2) checks only when asked.
/// </summary>
public enum UpdateFrequency
{
    Prompt = 0,
    Automatic = 1,
    nee = 2
}

/// <summary>
/// Parts of the return screen that DisplayCurReturnData refreshes; combined with |.
/// </summary>
[Flags]
public enum RefreshScope
{
    Header = 1,
    Customer = 2,
    Details = 4,
    Totals = 8
}

/// <summary>
/// Order type (solvoliaOrder.OrderType) and order item type (OrderTypeID): 2 is a return order
/// (ReturnOrder), 4 a line given away at a discount of 1. Cancelled and FromWebsite are set by
/// no code in the tree.
/// </summary>
public enum OrderTypeE
{
    Returned = 2,
    SampleOnly = 4,
    Cancelled = 6,
    FromWebsite = 7
}

/// <summary>
/// solvoliaOrder.OrderStatus: 4 refuses further shipping and return changes.
/// </summary>
public enum OrderStatusE
{
    Cancelled = 4
}

/// <summary>
/// solvoliaInvoice.InvoiceStatus: 1 is still open; 3 is left out of every total.
/// </summary>
public enum InvoiceStatusE
{
    Pending = 1,
    Cancelled = 3
}

/// <summary>
/// solvoliaReturn.ReturnStatus: 1 is still open; 3 is left out of every total.
/// </summary>
public enum ReturnStatusE
{
    Pending = 1,
    Cancelled = 3
}

/// <summary>
/// solvoliaPayment.Status: 1 is still open; 3 is left out of every total.
/// </summary>
public enum PaymentStatusE
{
    Pending = 1,
    Cancelled = 3
}

/// <summary>
/// solvoliaRoyaltiesAccrued.AccrueType.
/// </summary>
public enum AccrueTypeEnum
{
    Invoice = 1,
    InvoiceAdjust = 2,
    Return = 3,
    ReturnAdjust = 4
}

/// <summary>
/// solvoliaRoyalty.CalculationMethod as RoyaltyForm stores it: 1 percent, 2 break points,
/// 3 sales channels.
/// </summary>
public enum RoyaltyCalculationMethodE
{
    Amount = 1,
    AmountPerSalesChannel = 3
}

/// <summary>
/// solvoliaRoyalty.AmountPerUnit as RoyaltyForm stores it: 1, 2, 3 (fixed amount) or 4.
/// </summary>
public enum RoyaltyAmountPerUnitMethodE
{
    Gross = 1,
    NetSales = 2,
    FixedAmount = 3,
    CompCalculated = 4
}

/// <summary>
/// solvoliaRoyalty.WhenCalculated: 1 follows invoices and returns, 2 follows payments.
/// </summary>
public enum RoyaltyCalculateE
{
    Accrual = 1
}
