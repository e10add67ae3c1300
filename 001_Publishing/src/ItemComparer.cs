/*
 * Orders ContactModel instances by name and treats only equal ids as equal.
 */
using System;
using System.Collections.Generic;

internal sealed class ItemComparer : IComparer<ContactModel>
{
    public ItemComparer()
    {
    }

    public int Compare(ContactModel x, ContactModel y)
    {
        int iResult;
        if (x.GetContactId() == y.GetContactId())
        {
            iResult = 0;
        }
        else
        {
            string XStripNbr;
            string YStripNbr;
            XStripNbr = x.GetName();
            YStripNbr = y.GetName();

            iResult = XStripNbr.CompareTo(YStripNbr);
            // When names tie, the ids break the tie, so two "Smith" contacts with ids 4 and 9 sort
            // 4 first.
            if (iResult == 0)
            {
                if (x.GetContactId() > y.GetContactId())
                {
                    iResult = 1;
                }
                else
                {
                    iResult = -1;
                }
            }
        }
        return iResult;
    }
}
