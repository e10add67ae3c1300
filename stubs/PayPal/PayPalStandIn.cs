// Stand-in for the PayPal API (a payment service that cannot be reached here): a small SOAP endpoint on
// 127.0.0.1. It reads the GetBalance and MassPay requests the program sends and answers unpaid: both calls
// are refused with an error message. Only a test's own call to Pay sets it to pay, with a balance.
// Run alone: mono PayPalStandIn.exe [port]   (the program's PayPalApiUrl setting points at it)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

public sealed class PayPalStandIn : IDisposable
{
    public const string RefusedMessage = "Payments are refused: this PayPal stand-in answers unpaid.";
    const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    const string Api = "urn:ebay:api:PayPalAPI";
    const string Base = "urn:ebay:apis:eBLBaseComponents";

    readonly HttpListener listener = new HttpListener();
    readonly object sync = new object();
    string balance, currency;
    int batchesToAccept;

    /// <summary>Each MassPay request received: its items as (UniqueId, ReceiverEmail, Amount).</summary>
    public List<List<Tuple<string, string, string>>> Batches { get; } = new List<List<Tuple<string, string, string>>>();

    public PayPalStandIn(int port)
    {
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    /// <summary>Sets the service to pay: GetBalance gives this balance, and the first batchesToAccept MassPay requests succeed.</summary>
    public void Pay(string balance, string currency, int batchesToAccept = int.MaxValue)
    {
        lock (sync) { this.balance = balance; this.currency = currency; this.batchesToAccept = batchesToAccept; }
    }

    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = listener.GetContext(); } catch { return; }
            string reply;
            using (var reader = new StreamReader(ctx.Request.InputStream)) reply = Answer(XDocument.Parse(reader.ReadToEnd()));
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    string Answer(XDocument request)
    {
        XElement call = request.Root.Element(XName.Get("Body", Soap)).Elements().First();
        bool massPay = call.Name.LocalName == "MassPayReq";
        XName response = XName.Get(massPay ? "MassPayResponse" : "GetBalanceResponse", Api);
        bool ok;
        var body = new List<object>();
        lock (sync)
        {
            if (massPay)
            {
                Batches.Add(call.Descendants().Where(e => e.Name.LocalName == "MassPayItem").Select(i => Tuple.Create(
                    Value(i, "UniqueId"), Value(i, "ReceiverEmail"), Value(i, "Amount"))).ToList());
                ok = Batches.Count <= batchesToAccept;
            }
            else
            {
                ok = balance != null;
                if (ok) body.Add(new XElement(XName.Get("Balance", Api), new XAttribute("currencyID", currency), balance));
            }
        }
        body.Insert(0, new XElement(XName.Get("Ack", Base), ok ? "Success" : "Failure"));
        if (!ok) body.Insert(1, new XElement(XName.Get("Errors", Base), new XElement(XName.Get("LongMessage", Base), RefusedMessage)));
        return new XDocument(new XElement(XName.Get("Envelope", Soap), new XElement(XName.Get("Body", Soap), new XElement(response, body)))).ToString();
    }

    static string Value(XElement item, string name)
    {
        return item.Elements().First(e => e.Name.LocalName == name).Value;
    }

    public void Dispose()
    {
        listener.Close();
    }

    static void Main(string[] args)
    {
        using (new PayPalStandIn(args.Length > 0 ? int.Parse(args[0]) : 18089))
            Thread.Sleep(Timeout.Infinite);
    }
}
