// Stand-in for the document web service, which can't be had here: a plain SOAP 1.1
// server on an HttpListener of this machine (see the README). It speaks the
// document/literal wrapped binding of ELLELIA.GalnoVo.Service and keeps what it is
// sent in memory, with only the operations that the library's own code calls
// (SetDocumentInfo, SetDocumentDataEx) and those that read an upload back
// (GetDocumentInfo, GetDocument). Any other operation answers with a SOAP fault.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Xml;

namespace DocService
{
	/// <summary>
	/// Serves SOAP requests one at a time: Main loops on GetContext, and Handle parses the
	/// envelope, passes the first element child of Body to Call, and wraps what it returns in an
	/// operation Response element with a Result child and sError. Call keeps document info and
	/// bytes in two static dictionaries keyed by id, where SetDocumentInfo with an id of zero or
	/// less assigns Count + 1, so data can only be set for ids it has stored. Any exception in
	/// Handle becomes a fault with status 500.
	/// </summary>
	public class Program
	{
		private const string NS = "http://calnodex.co.uk/";
		private const string SOAP = "http://schemas.xmlsoap.org/soap/envelope/";

		// document info as the caller sent it, and the document data, by document id
		private static Dictionary<int, XmlElement> s_docs = new Dictionary<int, XmlElement>();
		private static Dictionary<int, byte[]> s_data = new Dictionary<int, byte[]>();

		public static void Main(string[] args)
		{
			string sPrefix = args.Length > 0 ? args[0] : "http://localhost:8614/";

			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(sPrefix);
			listener.Start();

			Console.WriteLine("DocService stand-in listening on " + sPrefix);

			while (true)
			{
				HttpListenerContext ctx = listener.GetContext();
				try
				{
					byte[] reply = Encoding.UTF8.GetBytes(Handle(ctx.Request, out int nStatus).OuterXml);

					ctx.Response.StatusCode = nStatus;
					ctx.Response.ContentType = "text/xml; charset=utf-8";
					ctx.Response.OutputStream.Write(reply, 0, reply.Length);
					ctx.Response.Close();
				}
				catch (Exception e)
				{
					Console.WriteLine("DocService: " + e.Message);
				}
			}
		}

		private static XmlDocument Handle(HttpListenerRequest request, out int nStatus)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement body = doc.CreateElement("soap", "Body", SOAP);
			doc.AppendChild(doc.CreateElement("soap", "Envelope", SOAP)).AppendChild(body);
			nStatus = 200;

			try
			{
				XmlDocument req = new XmlDocument();
				req.Load(request.InputStream);

				XmlElement call = null;
				foreach (XmlNode n in req.GetElementsByTagName("Body", SOAP)[0].ChildNodes)
				{
					if (call == null && n is XmlElement)
						call = (XmlElement)n;
				}
				if (call == null || call.NamespaceURI != NS)
					throw new ArgumentException("No operation in the binding's namespace");

				string sError;
				object result = Call(call.LocalName, call, out sError);

				XmlElement response = doc.CreateElement(call.LocalName + "Response", NS);
				body.AppendChild(response);

				if (result != null)
				{
					XmlElement r = doc.CreateElement(call.LocalName + "Result", NS);
					if (result is XmlElement)
					{
						foreach (XmlNode n in ((XmlElement)result).ChildNodes)
							r.AppendChild(doc.ImportNode(n, true));
					}
					else
					{
						r.InnerText = result.ToString();
					}
					response.AppendChild(r);
				}
				response.AppendChild(doc.CreateElement("sError", NS)).InnerText = sError;
			}
			catch (Exception e)
			{
				nStatus = 500;
				body.RemoveAll();
				XmlElement fault = doc.CreateElement("soap", "Fault", SOAP);
				fault.AppendChild(doc.CreateElement("faultcode")).InnerText = "soap:Client";
				fault.AppendChild(doc.CreateElement("faultstring")).InnerText = e.Message;
				body.AppendChild(fault);
			}
			return doc;
		}

		private static object Call(string sOperation, XmlElement call, out string sError)
		{
			sError = "";

			switch (sOperation)
			{
				case "SetDocumentInfo":
				{
					XmlElement di = call["di", NS];
					if (di == null || Value(di, "m_sName") == "")
					{
						sError = "No document name";
						return -1;
					}
					int nID = XmlConvert.ToInt32(Value(di, "m_nID"));
					if (nID <= 0)
					{
						nID = s_docs.Count + 1;
						SetValue(di, "m_nID", nID);
					}
					else if (s_docs.ContainsKey(nID) == false)
					{
						sError = "Unknown document id " + nID;
						return -1;
					}
					s_docs[nID] = di;
					return nID;
				}
				case "SetDocumentDataEx":
				{
					int nDocID = XmlConvert.ToInt32(Value(call, "nDocID"));
					byte[] data = Convert.FromBase64String(Value(call, "data"));
					if (s_docs.ContainsKey(nDocID) == false)
					{
						sError = "Unknown document id " + nDocID;
						return -1;
					}
					if (data.Length == 0)
					{
						sError = "No document data";
						return -1;
					}
					s_data[nDocID] = data;
					SetValue(s_docs[nDocID], "m_nDocSize", data.Length);
					return data.Length;
				}
				case "GetDocumentInfo":
				{
					int nID = XmlConvert.ToInt32(Value(call, "nDocumentID"));
					if (s_docs.ContainsKey(nID) == false)
					{
						sError = "Unknown document id " + nID;
						return null;
					}
					return s_docs[nID];
				}
				case "GetDocument":
				{
					int nID = XmlConvert.ToInt32(Value(call, "nDocumentID"));
					if (s_data.ContainsKey(nID) == false)
					{
						sError = "No data for document id " + nID;
						return null;
					}
					return Convert.ToBase64String(s_data[nID]);
				}
				default:
					throw new ArgumentException("Operation not served by the stand-in: " + sOperation);
			}
		}

		private static string Value(XmlElement parent, string sName)
		{
			XmlElement e = parent[sName, NS];
			return e == null ? "" : e.InnerText;
		}

		private static void SetValue(XmlElement parent, string sName, int nValue)
		{
			XmlElement e = parent[sName, NS] ?? (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(sName, NS));
			e.InnerText = XmlConvert.ToString(nValue);
		}
	}
}
