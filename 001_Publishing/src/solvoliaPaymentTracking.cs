/// <summary>
/// Status of a royalty payment: held until it is paid; statuses below Paid count as pending.
/// </summary>
internal enum solvoliaPaymentTracking
{
    PaymentHold = 0,
    Paid = 1
}
