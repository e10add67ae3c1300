/*
 * Builds, for each instance, a lookup from three-letter currency code strings to the matching
 * values of the PayPal proxy's CurrencyCodeType enum. The constructor fills the public SortedList
 * field with one pair per code, and nothing else in the class touches it afterwards, so an
 * instance is ready as soon as it is constructed. Each key is spelled exactly as the enum member
 * it maps to. That way a code string such as "EUR" becomes the enum value the service proxy
 * expects, for example the currency argument of clsPayPal.MassPay.
 */
using System.Collections;
using System.Collections.Generic;
using PayPal = rentaNia.com.paypal.sandbox.www;

namespace Publishing
{
    /// <summary>
    /// Holds no state besides List, and every new instance rebuilds all entries, so code that needs
    /// the table repeatedly can keep one instance instead of constructing one per lookup.
    /// </summary>
    public class PayPalCurrencies
    {

        /// <summary>
        /// The non-generic SortedList keeps entries ordered by key with the default comparer, so
        /// enumeration, GetKey(i) and GetByIndex(i) return codes alphabetically. Values are stored
        /// boxed as object, so List["USD"] must be cast back to PayPal.CurrencyCodeType. A missing
        /// key makes the indexer return null, and unboxing that null into the enum throws
        /// NullReferenceException, so unknown input should be checked with ContainsKey first. The
        /// comparison is case-sensitive, so "usd" does not find "USD".
        /// </summary>
        public SortedList List = new SortedList();
        
        /// <summary>
        /// Adds 174 pairs, one per Add call. SortedList.Add throws ArgumentException for a key
        /// already present, so a repeated code would make every construction fail. A new entry
        /// needs a code not yet listed and an enum member that exists in the proxy, or the file
        /// will not compile.
        /// </summary>
        public PayPalCurrencies()
        {
            // Entries are written in ascending key order, so each Add lands at the end of the
            // sorted storage instead of shifting existing entries. A line placed out of order
            // would still end up sorted, only at the cost of moving later entries. Because "ADP"
            // sorts first, IndexOfKey("ADP") returns 0 and GetKey(0) returns "ADP".
            List.Add("ADP", PayPal.CurrencyCodeType.ADP);
            List.Add("AED", PayPal.CurrencyCodeType.AED);
            List.Add("AFA", PayPal.CurrencyCodeType.AFA);
            List.Add("ALL", PayPal.CurrencyCodeType.ALL);
            List.Add("AMD", PayPal.CurrencyCodeType.AMD);
            List.Add("ANG", PayPal.CurrencyCodeType.ANG);
            List.Add("AOA", PayPal.CurrencyCodeType.AOA);
            List.Add("ARS", PayPal.CurrencyCodeType.ARS);
            List.Add("AUD", PayPal.CurrencyCodeType.AUD);
            List.Add("AWG", PayPal.CurrencyCodeType.AWG);
            List.Add("AZM", PayPal.CurrencyCodeType.AZM);
            List.Add("BAM", PayPal.CurrencyCodeType.BAM);
            List.Add("BBD", PayPal.CurrencyCodeType.BBD);
            List.Add("BDT", PayPal.CurrencyCodeType.BDT);
            List.Add("BGL", PayPal.CurrencyCodeType.BGL);
            List.Add("BGN", PayPal.CurrencyCodeType.BGN);
            List.Add("BHD", PayPal.CurrencyCodeType.BHD);
            List.Add("BIF", PayPal.CurrencyCodeType.BIF);
            List.Add("BMD", PayPal.CurrencyCodeType.BMD);
            List.Add("BND", PayPal.CurrencyCodeType.BND);
            List.Add("BOB", PayPal.CurrencyCodeType.BOB);
            List.Add("BOV", PayPal.CurrencyCodeType.BOV);
            List.Add("BRL", PayPal.CurrencyCodeType.BRL);
            List.Add("BSD", PayPal.CurrencyCodeType.BSD);
            List.Add("BTN", PayPal.CurrencyCodeType.BTN);
            List.Add("BWP", PayPal.CurrencyCodeType.BWP);
            List.Add("BYR", PayPal.CurrencyCodeType.BYR);
            List.Add("BZD", PayPal.CurrencyCodeType.BZD);
            List.Add("CAD", PayPal.CurrencyCodeType.CAD);
            List.Add("CDF", PayPal.CurrencyCodeType.CDF);
            List.Add("CHF", PayPal.CurrencyCodeType.CHF);
            List.Add("CLF", PayPal.CurrencyCodeType.CLF);
            List.Add("CLP", PayPal.CurrencyCodeType.CLP);
            List.Add("CNY", PayPal.CurrencyCodeType.CNY);
            List.Add("COP", PayPal.CurrencyCodeType.COP);
            List.Add("CRC", PayPal.CurrencyCodeType.CRC);
            List.Add("CUP", PayPal.CurrencyCodeType.CUP);
            List.Add("CVE", PayPal.CurrencyCodeType.CVE);
            List.Add("CYP", PayPal.CurrencyCodeType.CYP);
            List.Add("CZK", PayPal.CurrencyCodeType.CZK);
            List.Add("DJF", PayPal.CurrencyCodeType.DJF);
            List.Add("DKK", PayPal.CurrencyCodeType.DKK);
            List.Add("DOP", PayPal.CurrencyCodeType.DOP);
            List.Add("DZD", PayPal.CurrencyCodeType.DZD);
            List.Add("ECS", PayPal.CurrencyCodeType.ECS);
            List.Add("ECV", PayPal.CurrencyCodeType.ECV);
            List.Add("EEK", PayPal.CurrencyCodeType.EEK);
            List.Add("EGP", PayPal.CurrencyCodeType.EGP);
            List.Add("ERN", PayPal.CurrencyCodeType.ERN);
            List.Add("ETB", PayPal.CurrencyCodeType.ETB);
            // Example: List["EUR"] cast to PayPal.CurrencyCodeType gives CurrencyCodeType.EUR.
            // clsPayPal.MassPay copies its one currency argument into every item's
            // Amount.currencyID, so a single entry chosen here sets the currency of a whole
            // payout.
            List.Add("EUR", PayPal.CurrencyCodeType.EUR);
            List.Add("FJD", PayPal.CurrencyCodeType.FJD);
            List.Add("FKP", PayPal.CurrencyCodeType.FKP);
            List.Add("GBP", PayPal.CurrencyCodeType.GBP);
            List.Add("GEL", PayPal.CurrencyCodeType.GEL);
            List.Add("GHC", PayPal.CurrencyCodeType.GHC);
            List.Add("GIP", PayPal.CurrencyCodeType.GIP);
            List.Add("GMD", PayPal.CurrencyCodeType.GMD);
            List.Add("GNF", PayPal.CurrencyCodeType.GNF);
            List.Add("GTQ", PayPal.CurrencyCodeType.GTQ);
            List.Add("GWP", PayPal.CurrencyCodeType.GWP);
            List.Add("GYD", PayPal.CurrencyCodeType.GYD);
            List.Add("HKD", PayPal.CurrencyCodeType.HKD);
            List.Add("HNL", PayPal.CurrencyCodeType.HNL);
            List.Add("HRK", PayPal.CurrencyCodeType.HRK);
            List.Add("HTG", PayPal.CurrencyCodeType.HTG);
            List.Add("HUF", PayPal.CurrencyCodeType.HUF);
            List.Add("IDR", PayPal.CurrencyCodeType.IDR);
            List.Add("ILS", PayPal.CurrencyCodeType.ILS);
            List.Add("INR", PayPal.CurrencyCodeType.INR);
            List.Add("IQD", PayPal.CurrencyCodeType.IQD);
            List.Add("IRR", PayPal.CurrencyCodeType.IRR);
            List.Add("ISK", PayPal.CurrencyCodeType.ISK);
            List.Add("JMD", PayPal.CurrencyCodeType.JMD);
            List.Add("JOD", PayPal.CurrencyCodeType.JOD);
            List.Add("JPY", PayPal.CurrencyCodeType.JPY);
            List.Add("KES", PayPal.CurrencyCodeType.KES);
            List.Add("KGS", PayPal.CurrencyCodeType.KGS);
            List.Add("KHR", PayPal.CurrencyCodeType.KHR);
            List.Add("KMF", PayPal.CurrencyCodeType.KMF);
            List.Add("KPW", PayPal.CurrencyCodeType.KPW);
            List.Add("KRW", PayPal.CurrencyCodeType.KRW);
            List.Add("KWD", PayPal.CurrencyCodeType.KWD);
            List.Add("KYD", PayPal.CurrencyCodeType.KYD);
            List.Add("KZT", PayPal.CurrencyCodeType.KZT);
            List.Add("LAK", PayPal.CurrencyCodeType.LAK);
            List.Add("LBP", PayPal.CurrencyCodeType.LBP);
            List.Add("LKR", PayPal.CurrencyCodeType.LKR);
            List.Add("LRD", PayPal.CurrencyCodeType.LRD);
            List.Add("LSL", PayPal.CurrencyCodeType.LSL);
            List.Add("LTL", PayPal.CurrencyCodeType.LTL);
            List.Add("LVL", PayPal.CurrencyCodeType.LVL);
            List.Add("LYD", PayPal.CurrencyCodeType.LYD);
            List.Add("MAD", PayPal.CurrencyCodeType.MAD);
            List.Add("MDL", PayPal.CurrencyCodeType.MDL);
            List.Add("MGF", PayPal.CurrencyCodeType.MGF);
            List.Add("MKD", PayPal.CurrencyCodeType.MKD);
            List.Add("MMK", PayPal.CurrencyCodeType.MMK);
            List.Add("MNT", PayPal.CurrencyCodeType.MNT);
            List.Add("MOP", PayPal.CurrencyCodeType.MOP);
            List.Add("MRO", PayPal.CurrencyCodeType.MRO);
            List.Add("MTL", PayPal.CurrencyCodeType.MTL);
            List.Add("MUR", PayPal.CurrencyCodeType.MUR);
            List.Add("MVR", PayPal.CurrencyCodeType.MVR);
            List.Add("MWK", PayPal.CurrencyCodeType.MWK);
            List.Add("MXN", PayPal.CurrencyCodeType.MXN);
            List.Add("MXV", PayPal.CurrencyCodeType.MXV);
            List.Add("MYR", PayPal.CurrencyCodeType.MYR);
            List.Add("MZM", PayPal.CurrencyCodeType.MZM);
            List.Add("NAD", PayPal.CurrencyCodeType.NAD);
            List.Add("NGN", PayPal.CurrencyCodeType.NGN);
            List.Add("NIO", PayPal.CurrencyCodeType.NIO);
            List.Add("NOK", PayPal.CurrencyCodeType.NOK);
            List.Add("NPR", PayPal.CurrencyCodeType.NPR);
            List.Add("NZD", PayPal.CurrencyCodeType.NZD);
            List.Add("OMR", PayPal.CurrencyCodeType.OMR);
            List.Add("PAB", PayPal.CurrencyCodeType.PAB);
            List.Add("PEN", PayPal.CurrencyCodeType.PEN);
            List.Add("PGK", PayPal.CurrencyCodeType.PGK);
            List.Add("PHP", PayPal.CurrencyCodeType.PHP);
            List.Add("PKR", PayPal.CurrencyCodeType.PKR);
            List.Add("PLN", PayPal.CurrencyCodeType.PLN);
            List.Add("PYG", PayPal.CurrencyCodeType.PYG);
            List.Add("QAR", PayPal.CurrencyCodeType.QAR);
            List.Add("ROL", PayPal.CurrencyCodeType.ROL);
            List.Add("RUB", PayPal.CurrencyCodeType.RUB);
            List.Add("RUR", PayPal.CurrencyCodeType.RUR);
            List.Add("RWF", PayPal.CurrencyCodeType.RWF);
            List.Add("SAR", PayPal.CurrencyCodeType.SAR);
            List.Add("SBD", PayPal.CurrencyCodeType.SBD);
            List.Add("SCR", PayPal.CurrencyCodeType.SCR);
            List.Add("SDD", PayPal.CurrencyCodeType.SDD);
            List.Add("SEK", PayPal.CurrencyCodeType.SEK);
            List.Add("SGD", PayPal.CurrencyCodeType.SGD);
            List.Add("SHP", PayPal.CurrencyCodeType.SHP);
            List.Add("SIT", PayPal.CurrencyCodeType.SIT);
            List.Add("SKK", PayPal.CurrencyCodeType.SKK);
            List.Add("SLL", PayPal.CurrencyCodeType.SLL);
            List.Add("SOS", PayPal.CurrencyCodeType.SOS);
            List.Add("SRG", PayPal.CurrencyCodeType.SRG);
            List.Add("STD", PayPal.CurrencyCodeType.STD);
            List.Add("SVC", PayPal.CurrencyCodeType.SVC);
            List.Add("SYP", PayPal.CurrencyCodeType.SYP);
            List.Add("SZL", PayPal.CurrencyCodeType.SZL);
            List.Add("THB", PayPal.CurrencyCodeType.THB);
            List.Add("TJS", PayPal.CurrencyCodeType.TJS);
            List.Add("TMM", PayPal.CurrencyCodeType.TMM);
            List.Add("TND", PayPal.CurrencyCodeType.TND);
            List.Add("TOP", PayPal.CurrencyCodeType.TOP);
            List.Add("TPE", PayPal.CurrencyCodeType.TPE);
            List.Add("TRL", PayPal.CurrencyCodeType.TRL);
            List.Add("TTD", PayPal.CurrencyCodeType.TTD);
            List.Add("TWD", PayPal.CurrencyCodeType.TWD);
            List.Add("TZS", PayPal.CurrencyCodeType.TZS);
            List.Add("UAH", PayPal.CurrencyCodeType.UAH);
            List.Add("UGX", PayPal.CurrencyCodeType.UGX);
            // Enum ToString yields the member name, which here always equals the key. A
            // currencyType string produced by clsPayPal.GetBalance through currencyID.ToString(),
            // such as "USD", can therefore be looked up directly in this table.
            List.Add("USD", PayPal.CurrencyCodeType.USD);
            List.Add("USN", PayPal.CurrencyCodeType.USN);
            List.Add("USS", PayPal.CurrencyCodeType.USS);
            List.Add("UYU", PayPal.CurrencyCodeType.UYU);
            List.Add("UZS", PayPal.CurrencyCodeType.UZS);
            List.Add("VEB", PayPal.CurrencyCodeType.VEB);
            List.Add("VND", PayPal.CurrencyCodeType.VND);
            List.Add("VUV", PayPal.CurrencyCodeType.VUV);
            List.Add("WST", PayPal.CurrencyCodeType.WST);
            List.Add("XAF", PayPal.CurrencyCodeType.XAF);
            List.Add("XCD", PayPal.CurrencyCodeType.XCD);
            List.Add("XOF", PayPal.CurrencyCodeType.XOF);
            List.Add("XPF", PayPal.CurrencyCodeType.XPF);
            List.Add("YER", PayPal.CurrencyCodeType.YER);
            List.Add("YUM", PayPal.CurrencyCodeType.YUM);
            List.Add("ZAR", PayPal.CurrencyCodeType.ZAR);
            List.Add("ZMK", PayPal.CurrencyCodeType.ZMK);
            // After this final Add, List.Count is 174 and GetKey(List.Count - 1) returns "ZWD".
            List.Add("ZWD", PayPal.CurrencyCodeType.ZWD);
        }
    }
}
