/*******************************************
 * Accesses DashAPI to retrieve payment data
 *******************************************/

using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

/// <summary>
/// Class used to access DashAPI
/// </summary>
internal sealed class GatewayClient
{
	string siteRoot = "http://www.yourbook.com/";
	string scriptPath = "index.php?";
	string paymentStatusURL = "p=interfaces&c=payments&method=status&transID=";

	/// <summary>
	/// Class constructor
	/// </summary>
	public GatewayClient()
	{
	}


	/// <summary>
	/// Retrieves the payment status from DashAPI
	/// </summary>
	/// <param name="transID">The transaction ID for the lookup</param>
	/// <param name="autoProcessPayment">Whether to requery when no identifier came back</param>
	/// <returns>Payment status response</returns>
	public GatewayResponse FetchResponse(string transID, bool autoProcessPayment)
	{
		GatewayResponse stat;
		try
		{
			XPathDocument xmlDoc = SendPaymentStatusRequest(transID);
			stat = ParseResponse(xmlDoc);
			// A missing identifier also comes back when the result is "error" or the Result node
			// is absent, so either case triggers the single requery when autoProcessPayment is
			// set.
			if (autoProcessPayment && stat.identifier==null)
			{
				// Blocks the calling thread for four seconds before the second request; DoEvents
				// then lets queued window messages run before it goes out.
				System.Threading.Thread.Sleep(4000);
				Application.DoEvents();
				// Requery DashAPI.
				stat = ParseResponse(SendPaymentStatusRequest(transID));
			}
		}
		catch(Exception ex)
		{
			throw ex;
		}
		return stat;
	}


	/// <summary>
	/// Reads the hours from a list of values.
	/// </summary>
	private double ParseHours(string[] values)
	{
		string item;
		// A part ending in "hr" whose number fails to convert throws here, and the empty catch
		// then returns 0 without checking the remaining parts.
		try
		{
			foreach (string value in values)
			{
				item = value.Trim();
				if (item.EndsWith("hr"))
				{
					// The number before "hr" is multiplied by 16, so "2hr" gives 32 and "1.5hr"
					// gives 24.
					return 16d * Convert.ToDouble(item.Substring(0, item.Length - 2));
				}
			}
		}
		catch
		{
		}
		return 0d;
	}


	/// <summary>
	/// Reads the count from a list of values.
	/// </summary>
	private int ParseCount(string[] values)
	{
		int suffixLength = 0;
		string item;
		try
		{
			foreach (string value in values)
			{
				item = value.Trim();
				// "units" is tested before "pc", so "3units" gives 3 and "12pc" gives 12; only the
				// first suffixed part is read.
				if (item.EndsWith("units"))
				{
					suffixLength = 5;
				}
				else if (item.EndsWith("pc"))
				{
					suffixLength = 2;
				}
				else
				{
					suffixLength = 0;
				}
				if (suffixLength != 0)
				{
					return Convert.ToInt32(item.Substring(0, item.Length - suffixLength));
				}
			}
		}
		catch
		{
		}
		return 0;
	}


	/// <summary>
	/// Reads the status from a list of values.
	/// </summary>
	private string ParseStatus(string[] values)
	{
		string item;
		foreach (string value in values)
		{
			item = value.Trim();
			// The match is exact and case-sensitive, so "active" falls through and an unmatched
			// list yields an empty string.
			if (item == "ACTIVE" || item == "PENDING" || item == "EXPIRED" || item == "SUSPENDED" || item == "CANCELLED")
			{
				return item;
			}
		}
		return string.Empty;
	}


	/// <summary>
	/// Reads the timestamp from a list of values.
	/// </summary>
	private DateTime ParseTimestamp(string[] values)
	{
		DateTime date;
		string item;
		try
		{
			foreach (string value in values)
			{
				item = value.Trim();
				if (UiHelper.TryParseDate(item, out date))
				{
					return date;
				}
			}
		}
		catch
		{
		}
		// With no parseable date the current time is returned, which cannot be told apart from a
		// real timestamp.
		return DateTime.Now;
	}


	/// <summary>
	/// Parses the DashAPI response.
	/// </summary>
	/// <param name="xmlDoc">The response XML</param>
	/// <returns>A parsed DashAPI response structure</returns>
	private GatewayResponse ParseResponse(XPathDocument xmlDoc)
	{
		GatewayResponse resp = new GatewayResponse();
		if (xmlDoc != null)
		{
			string[] usageParts, stateParts;
			XPathNavigator nav = xmlDoc.CreateNavigator();
			// A Result node whose status attribute is "error", or no Result node at all, leaves
			// every field at its default, including a null identifier.
			if (nav.SelectSingleNode("Response/Result") != null && "error" != nav.SelectSingleNode("Response/Result").GetAttribute("status", string.Empty))
			{
				// The usage and state attributes share these separators, so one list can carry
				// several values that the parsers scan in order.
				char[] separators = new char[]{';', ',', ':'};
				resp.name = nav.SelectSingleNode("Response/Payment/Name").ToString();
				resp.identifier = nav.SelectSingleNode("Response/Payment").GetAttribute("transID", string.Empty);
				resp.message = nav.SelectSingleNode("Response/Payment/Message").ToString();
				resp.detail = nav.SelectSingleNode("Response/Payment/Detail").ToString();
				resp.description = nav.SelectSingleNode("Response/Payment/Description").ToString();
				usageParts = nav.SelectSingleNode("Response/Payment/Plan").GetAttribute("usage", string.Empty).Split(separators);
				resp.hours = ParseHours(usageParts);
				resp.count = ParseCount(usageParts);
				stateParts = nav.SelectSingleNode("Response/Payment/Plan").GetAttribute("state", string.Empty).Split(separators);
				resp.status = ParseStatus(stateParts);
				resp.timestamp = ParseTimestamp(stateParts);
			}
		}
		return resp;
	}


	/// <summary>
	/// Sends a payment status request to DashAPI
	/// </summary>
	/// <param name="transID">The payment transaction ID</param>
	/// <returns>Payment request response XML</returns>
	private XPathDocument SendPaymentStatusRequest(string transID)
	{
		// The transaction ID is escaped and a null ID becomes an empty query value.
		string url = siteRoot + scriptPath + paymentStatusURL + Uri.EscapeDataString(transID ?? string.Empty);
		try
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			// Ignoring the DTD lets a response that declares one load without failing.
			settings.DtdProcessing = DtdProcessing.Ignore;
			using (XmlReader reader = XmlReader.Create(url, settings))
			{
				return new XPathDocument(reader);
			}
		}
		catch(Exception ex)
		{
			throw ex;
		}
	}


	/// <summary>
	/// Result of a registration lookup.
	/// </summary>
	internal sealed class LookupResult
	{
		internal string label;
		internal string code;
		internal string path;

		public LookupResult()
		{
		}
	}


	/// <summary>
	/// struct that represents the essential parts of a DashAPI response.
	/// </summary>
	internal struct GatewayResponse
	{
		internal string name;
		internal string identifier;
		internal string message;
		internal string detail;
		internal double hours;
		internal int count;
		internal string status;
		internal DateTime timestamp;
		internal string description;
	}
}
