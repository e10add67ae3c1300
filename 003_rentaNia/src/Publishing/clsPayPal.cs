/*
 * Wraps calls to the PayPal SOAP API through the generated PayPalAPISoapBinding proxy, plus a
 * local fee estimate. GetBalance and MassPay each create their own binding, point it at apiurl and
 * attach the username, password and signature as requester credentials. Each then sends one kind
 * of request and turns the Ack code into out-parameter text; neither keeps state between calls.
 * MassPay splits receivers into batches of 250 and returns how many were covered by acknowledged
 * batches, stopping at the first batch that is not acknowledged.
 */
using System;
using System.Collections.Generic;
using PayPal = rentaNia.com.paypal.sandbox.www;

namespace Publishing
{
    public class clsPayPal
    {
        /// <summary>
        /// GetBalance and MassPay both assign this to the binding's Url. It is the PayPalApiUrl
        /// setting, so a run can point these calls at another endpoint.
        /// </summary>
        static string apiurl { get { return global::rentaNia.Properties.Settings.Default.PayPalApiUrl; } }

        /// <summary>
        /// Get PayPal balance
        /// </summary>
        /// <param name="apiUsername"></param>
        /// <param name="apiPassword"></param>
        /// <param name="apiSignature"></param>
        /// <param name="balance"></param>
        /// <param name="currencyType"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        public static Boolean GetBalance(string apiUsername,
                                         string apiPassword,
                                         string apiSignature,
                                         out string balance,
                                         out string currencyType,
                                         out string errorMsg)
        {
            // C# requires every out parameter to be assigned before returning, and the catch path
            // returns without touching balance or currencyType, so this leaves both as "" on every
            // failure.
            balance = currencyType = errorMsg = "";
            try
            {
                PayPal.PayPalAPISoapBinding ws = new PayPal.PayPalAPISoapBinding();
                ws.Url = apiurl;
                ws.RequesterCredentials = new PayPal.CustomSecurityHeaderType();
                ws.RequesterCredentials.Credentials = new PayPal.UserIdPasswordType(); 
                ws.RequesterCredentials.Credentials.Username = apiUsername;
                ws.RequesterCredentials.Credentials.Password = apiPassword ;
                ws.RequesterCredentials.Credentials.Signature = apiSignature;

                PayPal.GetBalanceReq req =  new PayPal.GetBalanceReq();
                req.GetBalanceRequest = new PayPal.GetBalanceRequestType();
                req.GetBalanceRequest.Version = "3.2";

                PayPal.GetBalanceResponseType resp = ws.GetBalance(req);
                // Only Success returns true. SuccessWithWarning and any other code fall to
                // default, which reports for example "Acknowledge= SuccessWithWarning" and returns
                // false with balance empty.
                switch (resp.Ack)
                {
                    case PayPal.AckCodeType.Success:
                        balance = resp.Balance.Value;
                        currencyType = resp.Balance.currencyID.ToString();
                        return true;

                    case PayPal.AckCodeType.Failure:
                        // Only the first entry of Errors is read; any further errors in the same
                        // response are not reported.
                        errorMsg = resp.Errors[0].LongMessage;
                        break;

                    default:
                        errorMsg = "Acknowledge= " + resp.Ack;
                        break;
                }
            }
            catch (Exception e)
            {
                // Exceptions from building the request, the network call or reading the response
                // all end here. Callers therefore see failure only through false and errorMsg, not
                // as a thrown exception.
                errorMsg = e.Message;
            }
           return false;

        }
        /// <summary>
        /// PayPal 2% gebir maksimalt 1 USD
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        public static double EstimateFee(double amount)
        {
            try
            {
                double total = Convert.ToDouble(amount);
                // 2% of the amount, capped at 1.0: 30 gives 0.6, 50 gives exactly 1.0, and 80
                // gives 1.6 capped to 1.0. The cap limits only from above, so -10 gives -0.2.
                return Math.Min(1.0,total*0.02);
            }
            catch{ return 0;}
        }

        /// <summary>
        /// Send PayPal mass payment, 250 receivers per request
        /// </summary>
        /// <param name="apiUsername"></param>
        /// <param name="apiPassword"></param>
        /// <param name="apiSignature"></param>
        /// <param name="publisherName"></param>
        /// <param name="currencyType"></param>
        /// <param name="emailAddresses"></param>
        /// <param name="amounts"></param>
        /// <param name="errorMsg"></param>
        /// <returns>Number of receivers paid</returns>
        public static int MassPay(string apiUsername,
                                  string apiPassword,
                                  string apiSignature,
                                  string publisherName,
                                  PayPal.CurrencyCodeType currencyType,
                                  List<string> emailAddresses,
                                  List<string> amounts,
                                  out string errorMsg)
        {
            errorMsg = "";
            // Counts receivers in batches that the service acknowledged with Success or
            // SuccessWithWarning. It is the return value on every path.
            int paid = 0;
            try
            {
                PayPal.PayPalAPISoapBinding ws = new PayPal.PayPalAPISoapBinding();
                ws.Url = apiurl;

                PayPal.MassPayReq req = new PayPal.MassPayReq();
                PayPal.MassPayRequestType request = new PayPal.MassPayRequestType();
                request.ReceiverType = PayPal.ReceiverInfoCodeType.EmailAddress;
                request.EmailSubject = "Payment from " + publisherName;
                request.Version = "2.10";
                req.MassPayRequest = request;

                PayPal.MassPayResponseType resp = new PayPal.MassPayResponseType();
                resp.Version = "2.10";

                int batchSize = 250;
                int index = 0;
                // Driven by amounts.Count while emailAddresses is read at the same index, so it
                // needs at least as many entries; otherwise ArgumentOutOfRangeException reaches
                // the catch. An empty amounts list sends nothing and returns 0 with errorMsg "".
                while (index < amounts.Count)
                {
                    int count = Math.Min(batchSize, amounts.Count - index);
                    PayPal.MassPayRequestItemType[] items = new PayPal.MassPayRequestItemType[count];
                    // index advances with i, so once a batch is built it equals the number of
                    // receivers queued across all batches so far; 600 amounts go out as 250, 250
                    // and 100.
                    for (int i = 0; i < count; i++, index++)
                    {
                        PayPal.MassPayRequestItemType item = new PayPal.MassPayRequestItemType();
                        item.ReceiverEmail = emailAddresses[index];
                        item.Amount = new PayPal.BasicAmountType();
                        item.Amount.currencyID = currencyType;
                        item.Amount.Value = amounts[index];
                        // UniqueId is the zero-based position in the whole list, not in the batch,
                        // so the first item of the second batch gets "250".
                        item.UniqueId = index.ToString();
                        items[i] = item;
                    }
                    // The same request object is reused for every batch; assigning MassPayItem
                    // replaces the previous batch's items.
                    request.MassPayItem = items;

                    ws.RequesterCredentials = new PayPal.CustomSecurityHeaderType();
                    ws.RequesterCredentials.Credentials = new PayPal.UserIdPasswordType();
                    ws.RequesterCredentials.Credentials.Username = apiUsername;
                    ws.RequesterCredentials.Credentials.Password = apiPassword;
                    ws.RequesterCredentials.Credentials.Signature = apiSignature;

                    resp = ws.MassPay(req);
                    switch (resp.Ack)
                    {
                        case PayPal.AckCodeType.Success:
                        case PayPal.AckCodeType.SuccessWithWarning:
                            // With 600 receivers, success on the first two batches sets paid to
                            // 500.
                            paid = index;
                            break;

                        case PayPal.AckCodeType.Failure:
                            errorMsg = resp.Errors[0].LongMessage;
                            // Earlier acknowledged batches stay counted and later batches are
                            // never sent; a failure on the third of 600 receivers' batches returns
                            // 500.
                            return paid;

                        default:
                            errorMsg = "Acknowledge = " + resp.Ack;
                            return paid;
                    }
                }
            }
            catch (Exception e)
            {
                errorMsg = e.Message;
                // Returns the count from the last acknowledged batch, so receivers in the batch
                // that threw are not counted.
                return paid;
            }
            return paid;
        }
    }
}
