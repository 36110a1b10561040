// Stands in for the BeanCountService web service (ASMX, SOAP 1.1, namespace http://tempuri.org/) whose generated
// client is 004_AlroZo/src/Service_References/ServiceReferenceBeanCount/Reference.cs.
// It answers the operations frmMain calls: HelloWorld (telemetry; a non-empty answer keeps the program open),
// GetAdInfo (one ad row: Text, NavigateUrl, AdType) and GetNewVersionInfo (update check: no rows unless a newer
// version is given on the command line). Other operations get a SOAP fault.
// Usage: mono BeanCountService.exe [port] [newVersion]   (default port 8081; http://127.0.0.1:<port>/BeanCountService.asmx)
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace BeanCountService
{
    internal static class Program
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Ns = "http://tempuri.org/";
        private static int port;
        private static string newVersion;

        private static int Main(string[] args)
        {
            port = args.Length > 0 ? int.Parse(args[0]) : 8081;
            newVersion = args.Length > 1 ? args[1] : null;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("BeanCountService listening on http://127.0.0.1:" + port + "/BeanCountService.asmx");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Answer(ctx); }
                catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
            }
        }

        private static void Answer(HttpListenerContext ctx)
        {
            var request = new XmlDocument();
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                request.LoadXml(reader.ReadToEnd());
            var nsm = new XmlNamespaceManager(request.NameTable);
            nsm.AddNamespace("s", Soap);
            XmlElement op = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Body/*", nsm);
            Console.WriteLine("POST " + op.LocalName + " " + op.InnerText);

            var sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { Encoding = Encoding.UTF8 }))
            {
                w.WriteStartElement("soap", "Envelope", Soap);
                w.WriteStartElement("soap", "Body", Soap);
                switch (op.LocalName)
                {
                    case "HelloWorld":
                        Result(w, op.LocalName, "ok");
                        break;
                    case "GetAdInfo":
                        var ad = new DataTable("AdInfo");
                        ad.Columns.Add("Text");
                        ad.Columns.Add("NavigateUrl");
                        ad.Columns.Add("AdType", typeof(int));
                        ad.Rows.Add("BeanCountService stand-in", "http://127.0.0.1:" + port + "/", 0);
                        Result(w, op.LocalName, ad);
                        break;
                    case "GetNewVersionInfo":
                        var ver = new DataTable("VersionInfo");
                        ver.Columns.Add("DisplayVersion");
                        ver.Columns.Add("VersionType", typeof(int));
                        ver.Columns.Add("FileID", typeof(int));
                        if (newVersion != null) ver.Rows.Add(newVersion, 1, 1);
                        Result(w, op.LocalName, ver);
                        break;
                    default:
                        ctx.Response.StatusCode = 500;
                        w.WriteStartElement("soap", "Fault", Soap);
                        w.WriteElementString("faultcode", "soap:Client");
                        w.WriteElementString("faultstring", "Operation not served by the stand-in: " + op.LocalName);
                        w.WriteEndElement();
                        break;
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
            byte[] body = Encoding.UTF8.GetBytes(sb.ToString().Replace("encoding=\"utf-16\"", "encoding=\"utf-8\""));
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        /// <summary>Writes &lt;{op}Response xmlns="http://tempuri.org/"&gt;&lt;{op}Result&gt;value&lt;/...&gt;.</summary>
        private static void Result(XmlWriter w, string op, object value)
        {
            w.WriteStartElement(op + "Response", Ns);
            w.WriteStartElement(op + "Result", Ns);
            if (value is IXmlSerializable table) table.WriteXml(w); // DataTable: schema + diffgram, as ASMX sends it
            else w.WriteString(value.ToString());
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
