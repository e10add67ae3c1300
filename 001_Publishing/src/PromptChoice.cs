/// <summary>
/// Numbered prompt choices start at 1, so the default value 0 matches no named member.
/// </summary>
internal enum PromptChoice
{
    AskUser = 1,
    LeaveBlank = 2,
    True = 3,
    False = 4,
    Order = 5,
    OrderNumber = 6,
    Shipment = 7,
    InvoiceNumber = 8,
    Return = 9,
    Contact = 10,
    Customer = 11,
    Customer_Number = 12,
    Product = 13,
    ProductTitle = 14,
    Author = 15,
    Royalty = 16,
    ReturnNumber = 17
}
