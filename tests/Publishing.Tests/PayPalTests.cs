using System.Collections.Generic;
using System.Linq;
using Publishing;
using Xunit;
using PayPal = rentaNia.com.paypal.sandbox.www;

// clsPayPal against the PayPal stand-in, which the program's PayPalApiUrl setting is pointed at.
public class PayPalTests
{
    const int Port = 18089;

    static PayPalTests()
    {
        var settings = typeof(clsPayPal).Assembly.GetType("rentaNia.Properties.Settings");
        var instance = (System.Configuration.SettingsBase)settings.GetProperty("Default").GetValue(null);
        instance["PayPalApiUrl"] = "http://127.0.0.1:" + Port + "/2.0/";
    }

    static int MassPay(List<string> emails, List<string> amounts, out string error)
    {
        return clsPayPal.MassPay("user", "password", "signature", "Publisher", PayPal.CurrencyCodeType.USD, emails, amounts, out error);
    }

    static List<string> Numbers(int count, string format)
    {
        return Enumerable.Range(0, count).Select(i => string.Format(format, i)).ToList();
    }

    [Fact]
    public void UnpaidServiceRefusesBothCalls()
    {
        using (new PayPalStandIn(Port))
        {
            Assert.False(clsPayPal.GetBalance("user", "password", "signature", out string balance, out string currency, out string error));
            Assert.Equal(PayPalStandIn.RefusedMessage, error);
            Assert.Equal(0, MassPay(Numbers(3, "a{0}@example.org"), Numbers(3, "1.{0}"), out error));
            Assert.Equal(PayPalStandIn.RefusedMessage, error);
        }
    }

    [Fact]
    public void PayingServiceGivesBalanceAndPaysInBatchesOf250()
    {
        using (var service = new PayPalStandIn(Port))
        {
            service.Pay("123.45", "EUR");
            Assert.True(clsPayPal.GetBalance("user", "password", "signature", out string balance, out string currency, out string error));
            Assert.Equal("123.45", balance);
            Assert.Equal("EUR", currency);

            Assert.Equal(600, MassPay(Numbers(600, "a{0}@example.org"), Numbers(600, "{0}.00"), out error));
            Assert.Equal("", error);
            Assert.Equal(new[] { 250, 250, 100 }, service.Batches.Select(b => b.Count));
            Assert.Equal(Numbers(600, "{0}"), service.Batches.SelectMany(b => b.Select(i => i.Item1)));
            Assert.Equal("a599@example.org", service.Batches[2][99].Item2);
        }
    }

    [Fact]
    public void RefusedSecondBatchReturnsWhatTheFirstPaid()
    {
        using (var service = new PayPalStandIn(Port))
        {
            service.Pay("1.00", "USD", batchesToAccept: 1);
            Assert.Equal(250, MassPay(Numbers(600, "a{0}@example.org"), Numbers(600, "1.00"), out string error));
            Assert.Equal(PayPalStandIn.RefusedMessage, error);
            Assert.Equal(2, service.Batches.Count);
        }
    }

    [Fact]
    public void ShorterEmailListStopsBeforeItsBatchIsSent()
    {
        using (var service = new PayPalStandIn(Port))
        {
            service.Pay("1.00", "USD");
            Assert.Equal(250, MassPay(Numbers(260, "a{0}@example.org"), Numbers(300, "1.00"), out string error));
            Assert.NotEqual("", error);
            Assert.Single(service.Batches);
        }
    }

    [Fact]
    public void FeeIsTwoPercentAtMostOne()
    {
        Assert.Equal(0.4, clsPayPal.EstimateFee(20), 10);
        Assert.Equal(1.0, clsPayPal.EstimateFee(80));
    }

    [Fact]
    public void CurrenciesMapEachCodeToItsEnumValue()
    {
        var list = new PayPalCurrencies().List;
        Assert.Equal(174, list.Count);
        foreach (System.Collections.DictionaryEntry entry in list)
            Assert.Equal((string)entry.Key, entry.Value.ToString());
    }
}
