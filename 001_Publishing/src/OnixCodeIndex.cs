/*
 * Fills a fresh PublishingDataSet's ONIX code table through clsConnection.FillTableFromQuery at
 * construction, then sorts its rows into four SortedLists, one each for CodeListNumber 17, 7, 10
 * and 21. Each list is keyed by CodeValue, so a code can be looked up within its own list.
 */
using System.Collections.Generic;
using Publishing;

internal sealed class OnixCodeIndex
{

    internal SortedList<string, PublishingDataSet.ONIX_CodeRow> ByCodeList17, ByCodeList7, ByCodeList10, ByCodeList21;
    internal PublishingDataSet Database;

    internal OnixCodeIndex()
    {

        this.Database = new global::Publishing.PublishingDataSet();
        string ctx = ResourceStrings.ResolveString(-1285541780);
        global::Publishing.clsConnection.FillTableFromQuery(this.Database.GetONIXCode(), ctx);
        ByCodeList17 = new SortedList<string, PublishingDataSet.ONIX_CodeRow>();
        ByCodeList7 = new SortedList<string, PublishingDataSet.ONIX_CodeRow>();
        ByCodeList10 = new SortedList<string, PublishingDataSet.ONIX_CodeRow>();
        ByCodeList21 = new SortedList<string, PublishingDataSet.ONIX_CodeRow>();
        // Rows with any other CodeListNumber are skipped. A CodeValue repeated within one list
        // makes SortedList.Add throw, which ends the constructor.
        foreach (PublishingDataSet.ONIX_CodeRow row in Database.GetONIXCode())
        {
            if (row.CodeListNumber == 17)
            {
                ByCodeList17.Add(row.CodeValue, row);
            }
            else if (row.CodeListNumber == 7)
            {
                ByCodeList7.Add(row.CodeValue, row);
            }
            else if (row.CodeListNumber == 10)
            {
                ByCodeList10.Add(row.CodeValue, row);
            }
            else if (row.CodeListNumber == 21)
            {
                ByCodeList21.Add(row.CodeValue, row);
            }
        }
    }
}
