using System;

/// <summary>
/// The UiHelper members that use the open database or its typed rows.
/// </summary>
internal static partial class UiHelper
{
    /// <summary>
    /// An accrual line with neither units nor money.
    /// </summary>
    internal static bool IsEmptyRoyalty(Publishing.PublishingDataSet.solvoliaRoyaltiesAccruedRow row)
    {
        return row.Quantity == 0 && row.Amount == 0d;
    }

    /// <summary>
    /// Rebuilds the indexes of the open database.
    /// </summary>
    internal static void IndexRebuild()
    {
        try
        {
            Publishing.clsConnection.ExecuteCommand("REINDEX");
        }
        catch (Exception ex)
        {
            ShowError(ex.Message);
        }
    }
}
