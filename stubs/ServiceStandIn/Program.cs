// ServiceStandIn - a stand-in for the central SOAP server, NOT the server's logic.
//
// The real server is not available here. This console program answers the web methods of the two
// generated proxies (LanvoVio.solribex.Service and LanvoVio.localhost.Service), and GetDisclaimerFile
// as the library's disclaimer client (MidaLia) declares it, on 127.0.0.1 so that
// tests and tries can run the library's jobs that go through the server:
//  - the shape of each method (SOAP action, parameters, return type, out parameters) is read off the
//    proxy classes by reflection, and requests and answers are (de)serialised with XmlSerializer
//    members mappings built the way the SOAP client builds them;
//  - replication (dsBulkRepl, dstblRepl*, IsNeedRepl*) answers with the rows of a data folder of
//    DataSet XML files, one per table (CDataFolder.cs);
//  - any other read answers with <dataFolder>/answers/<Method>.xml when the folder holds one (its
//    return value as XmlSerializer writes the proxy's return type), else with the empty default;
//  - writes are appended to <dataFolder>/requests.log and answer success (a new id where a number
//    is returned);
//  - the licence methods always refuse: nothing here grants a licence.
//
// Usage: mono ServiceStandIn.exe <port> <dataFolder>     (any path on the port is accepted)
// It prints one line when it listens and runs until it is killed.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace ServiceStandIn
{
	// One web method of a proxy, with its request and response serializers.
	class CWebMethod
	{
		public MethodInfo Method;
		public SoapDocumentMethodAttribute Attr;
		public string sBindingNs;
		XmlSerializer _Request, _Response;

		public XmlSerializer Request { get { Build(); return _Request; } }
		public XmlSerializer Response { get { Build(); return _Response; } }

		// Members mappings as the client makes them: the in parameters wrapped in <Method>, the
		// return value <MethodResult> and the ref/out parameters wrapped in <MethodResponse>.
		void Build()
		{
			lock (this)
			{
				if (_Request != null)
					return;
				List<XmlReflectionMember> lstIn = new List<XmlReflectionMember>();
				List<XmlReflectionMember> lstOut = new List<XmlReflectionMember>();
				if (Method.ReturnType != typeof(void) && !Attr.OneWay)
					lstOut.Add(new XmlReflectionMember { MemberName = Method.Name + "Result", MemberType = Method.ReturnType, IsReturnValue = true, XmlAttributes = new XmlAttributes(Method.ReturnTypeCustomAttributes) });
				foreach (ParameterInfo p in Method.GetParameters())
				{
					Type t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
					if (!p.IsOut)
						lstIn.Add(new XmlReflectionMember { MemberName = p.Name, MemberType = t, XmlAttributes = new XmlAttributes(p) });
					if (p.ParameterType.IsByRef)
						lstOut.Add(new XmlReflectionMember { MemberName = p.Name, MemberType = t, XmlAttributes = new XmlAttributes(p) });
				}
				XmlReflectionImporter Importer = new XmlReflectionImporter();
				XmlMapping mIn = Importer.ImportMembersMapping(Name(Attr.RequestElementName, Method.Name), Name(Attr.RequestNamespace, sBindingNs), lstIn.ToArray(), true);
				XmlMapping mOut = Importer.ImportMembersMapping(Name(Attr.ResponseElementName, Method.Name + "Response"), Name(Attr.ResponseNamespace, sBindingNs), lstOut.ToArray(), true);
				XmlSerializer[] arr = XmlSerializer.FromMappings(new XmlMapping[] { mIn, mOut });
				_Response = arr[1];
				_Request = arr[0];
			}
		}

		static string Name(string s, string sDefault)
		{
			return string.IsNullOrEmpty(s) ? sDefault : s;
		}
	}

	class Program
	{
		const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
		static Dictionary<string, CWebMethod> _dicActions = new Dictionary<string, CWebMethod>();
		static CDataFolder _Data;

		static void Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: mono ServiceStandIn.exe <port> <dataFolder>");
				Environment.Exit(2);
			}
			_Data = new CDataFolder(args[1]);
			// solribex after localhost: where an action is in both proxies its shape wins (the library uses it).
			AddActions(typeof(LanvoVio.localhost.Service));
			AddActions(typeof(LanvoVio.solribex.Service));
			// The disclaimer client's own GetDisclaimerFile (bytes back) wins over solribex's void one.
			AddActions(typeof(EzCore.External.Services.MidaLia.MidaLia).GetNestedType("CDisclaimerService", BindingFlags.NonPublic));

			HttpListener Listener = new HttpListener();
			Listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			Listener.Start();
			Console.WriteLine("ServiceStandIn listening on http://127.0.0.1:{0}/ ({1} SOAP actions), data folder {2}", args[0], _dicActions.Count, _Data.sFolder);
			while (true)
			{
				HttpListenerContext Ctx = Listener.GetContext();
				ThreadPool.QueueUserWorkItem(o => Answer(Ctx));
			}
		}

		static void AddActions(Type tProxy)
		{
			string sBindingNs = ((System.Web.Services.WebServiceBindingAttribute)Attribute.GetCustomAttribute(tProxy, typeof(System.Web.Services.WebServiceBindingAttribute))).Namespace;
			foreach (MethodInfo mi in tProxy.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			{
				SoapDocumentMethodAttribute Attr = (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(mi, typeof(SoapDocumentMethodAttribute));
				if (Attr != null)
					_dicActions[Attr.Action] = new CWebMethod { Method = mi, Attr = Attr, sBindingNs = sBindingNs };
			}
		}

		static void Answer(HttpListenerContext Ctx)
		{
			byte[] arrBody;
			int iStatus = 200;
			try
			{
				string sAction = (Ctx.Request.Headers["SOAPAction"] ?? "").Trim().Trim('"');
				CWebMethod wm;
				if (!_dicActions.TryGetValue(sAction, out wm))
					throw new InvalidOperationException("ServiceStandIn: unknown SOAPAction '" + sAction + "'");

				object[] arrIn;
				using (XmlReader Reader = XmlReader.Create(Ctx.Request.InputStream))
				{
					Reader.MoveToContent();
					Reader.ReadStartElement("Envelope", SoapNs);
					Reader.MoveToContent();
					if (Reader.LocalName == "Header" && Reader.NamespaceURI == SoapNs)
					{
						Reader.Skip();
						Reader.MoveToContent();
					}
					Reader.ReadStartElement("Body", SoapNs);
					Reader.MoveToContent();
					arrIn = (object[])wm.Request.Deserialize(Reader);
				}

				// Every parameter in order: the in values from the request, out ones at their default.
				ParameterInfo[] arrPrm = wm.Method.GetParameters();
				object[] arrArgs = new object[arrPrm.Length];
				int iIn = 0;
				for (int i = 0; i < arrPrm.Length; i++)
					arrArgs[i] = arrPrm[i].IsOut ? CAnswers.DefaultOf(arrPrm[i].ParameterType.GetElementType()) : arrIn[iIn++];

				object oResult = CAnswers.Call(wm.Method, arrArgs, _Data);

				// The response members: the result, then the ref/out parameters (ref ones echo the request).
				List<object> lstOut = new List<object>();
				if (wm.Method.ReturnType != typeof(void) && !wm.Attr.OneWay)
					lstOut.Add(oResult);
				for (int i = 0; i < arrPrm.Length; i++)
					if (arrPrm[i].ParameterType.IsByRef)
						lstOut.Add(arrArgs[i]);
				arrBody = Envelope(w => wm.Response.Serialize(w, lstOut.ToArray()));
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex);
				iStatus = 500;
				arrBody = Envelope(w =>
				{
					w.WriteStartElement("soap", "Fault", SoapNs);
					w.WriteElementString("faultcode", "soap:Server");
					w.WriteElementString("faultstring", ex.Message);
					w.WriteEndElement();
				});
			}
			try
			{
				Ctx.Response.StatusCode = iStatus;
				Ctx.Response.ContentType = "text/xml; charset=utf-8";
				Ctx.Response.ContentLength64 = arrBody.Length;
				Ctx.Response.OutputStream.Write(arrBody, 0, arrBody.Length);
				Ctx.Response.Close();
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex);
			}
		}

		static byte[] Envelope(Action<XmlWriter> WriteBody)
		{
			MemoryStream ms = new MemoryStream();
			XmlTextWriter w = new XmlTextWriter(ms, new UTF8Encoding(false));
			w.WriteStartDocument();
			w.WriteStartElement("soap", "Envelope", SoapNs);
			w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
			w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
			w.WriteStartElement("soap", "Body", SoapNs);
			WriteBody(w);
			w.WriteEndElement();
			w.WriteEndElement();
			w.Flush();
			return ms.ToArray();
		}
	}

	// What the stand-in answers, by the method's name and return type.
	static class CAnswers
	{
		// Reads: every name with one of these prefixes; any other method is a write.
		static readonly Regex _rxRead = new Regex("^(Get|Check|Is|ds(?!InsUpd)|Mail_Get|HelloWorld|Now$|InvoiceCount|iClientsCount|bGeneralCheck)");
		// Licence: always refused.
		static readonly Regex _rxLicence = new Regex("^(dsClientLicense|ClientDetails|dsClientDetails|ItemRegistration)");

		public static object Call(MethodInfo mi, object[] arrArgs, CDataFolder Data)
		{
			string sName = mi.Name;
			Type tRet = mi.ReturnType;
			Dictionary<string, object> dicArgs = new Dictionary<string, object>();
			ParameterInfo[] arrPrm = mi.GetParameters();
			for (int i = 0; i < arrPrm.Length; i++)
				dicArgs[arrPrm[i].Name] = arrArgs[i];

			if (_rxLicence.IsMatch(sName))
				return DefaultOf(tRet);
			if (sName.StartsWith("dstblRepl") || sName == "dsBulkRepl")
				return Data.dsRepl(sName, dicArgs);
			if (sName.StartsWith("IsNeedRepl"))
				return Data.iNeedRepl(dicArgs);
			if (sName == "Now")
				return DateTime.Now;
			if (sName == "HelloWorld")
				return "Hello World";
			if (sName == "HelloWorldServerPath")
				return "ServiceStandIn (a stand-in, not the server)";
			if (_rxRead.IsMatch(sName))
				return Data.Answer(sName, tRet) ?? DefaultOf(tRet);

			int iId = Data.LogRequest(sName, arrPrm, arrArgs);
			return Success(tRet, iId);
		}

		// A write's answer: true, the new id, or an object saying Success (with the new id).
		static object Success(Type t, int iId)
		{
			if (t == typeof(bool))
				return true;
			if (t == typeof(short) || t == typeof(int) || t == typeof(long) || t == typeof(decimal) || t == typeof(double))
				return Convert.ChangeType(iId, t);
			object o = DefaultOf(t);
			if (o == null || t == typeof(string) || t == typeof(DataSet) || t.IsArray || t.IsValueType)
				return o;
			foreach (PropertyInfo pi in t.GetProperties())
			{
				if (!pi.CanWrite)
					continue;
				if (pi.PropertyType.IsEnum && Enum.IsDefined(pi.PropertyType, "Success"))
					pi.SetValue(o, Enum.Parse(pi.PropertyType, "Success"), null);
				else if (pi.PropertyType == typeof(int) && (pi.Name == "iValue" || pi.Name == "iOrderId" || pi.Name == "LineId"))
					pi.SetValue(o, iId, null);
			}
			return o;
		}

		// The empty answer of a type: "", 0, false, an empty DataSet or array, a new object.
		public static object DefaultOf(Type t)
		{
			if (t == typeof(void))
				return null;
			if (t == typeof(string))
				return "";
			if (t == typeof(DataSet))
				return CDataFolder.dsEmpty();
			if (t.IsArray)
				return Array.CreateInstance(t.GetElementType(), 0);
			if (t.IsValueType || t.GetConstructor(Type.EmptyTypes) != null)
				return Activator.CreateInstance(t);
			return null;
		}
	}
}
