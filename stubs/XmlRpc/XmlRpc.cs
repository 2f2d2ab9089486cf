// Stand-in for the XML-RPC.NET client library (CookComputing.XmlRpc): just the proxy that
// WEBWorker and IRpcCalls use.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using System.Security;
using System.Text;
using System.Xml;

namespace CookComputing.XmlRpc
{
    /// <summary>
    /// Settings every generated proxy carries.
    /// </summary>
    public interface IXmlRpcProxy
    {
        /// <summary>
        /// The library's IXmlRpcProxy has many more settings, such as Timeout and Credentials; only
        /// these two exist here.
        /// </summary>
        string Url { get; set; }
        bool KeepAlive { get; set; }
    }

    /// <summary>
    /// Names the remote method an interface method is sent as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class XmlRpcMethodAttribute : Attribute
    {
        public XmlRpcMethodAttribute(string method)
        {
            Method = method;
        }

        public string Method { get; }
    }

    /// <summary>
    /// A fault the server answered with. Serializable: Mono copies it out of the proxy.
    /// </summary>
    [Serializable]
    public class XmlRpcFaultException : Exception
    {
        /// <summary>
        /// Only the fault string is kept; the library's XmlRpcFaultException also carries the fault
        /// code.
        /// </summary>
        public XmlRpcFaultException(string faultString)
            : base(faultString)
        {
        }

        protected XmlRpcFaultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    public static class XmlRpcProxyGen
    {
        public static T Create<T>()
        {
            return (T)new XmlRpcRealProxy(typeof(T)).GetTransparentProxy();
        }
    }

    /// <summary>
    /// Turns each call of an [XmlRpcMethod] method into a methodCall POSTed to Url.
    /// </summary>
    internal class XmlRpcRealProxy : RealProxy
    {
        private string m_Url;
        private bool m_KeepAlive = true;

        public XmlRpcRealProxy(Type type)
            : base(type)
        {
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            try
            {
                object ret = null;
                switch (call.MethodName)
                {
                    case "get_Url": ret = m_Url; break;
                    case "set_Url": m_Url = (string)call.Args[0]; break;
                    case "get_KeepAlive": ret = m_KeepAlive; break;
                    case "set_KeepAlive": m_KeepAlive = (bool)call.Args[0]; break;
                    default:
                        XmlRpcMethodAttribute attr = (XmlRpcMethodAttribute)Attribute.GetCustomAttribute(
                            call.MethodBase, typeof(XmlRpcMethodAttribute));
                        if (attr == null)
                            throw new NotSupportedException(call.MethodName + " has no XmlRpcMethod attribute");
                        // The response's value is never read, so no remote method returns a result
                        // here, unlike the library, which deserializes it.
                        Send(attr.Method, call.Args);
                        break;
                }
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        private void Send(string method, object[] args)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?><methodCall><methodName>")
              .Append(SecurityElement.Escape(method)).Append("</methodName><params>");
            // Each argument is sent as a struct of its public instance fields, even an int or a
            // string, whereas the library sends a scalar argument as a scalar value.
            foreach (object arg in args)
            {
                sb.Append("<param><value><struct>");
                foreach (FieldInfo f in arg.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    sb.Append("<member><name>").Append(f.Name).Append("</name><value>");
                    AppendValue(sb, f.GetValue(arg));
                    sb.Append("</value></member>");
                }
                sb.Append("</struct></value></param>");
            }
            sb.Append("</params></methodCall>");
            byte[] body = new UTF8Encoding(false).GetBytes(sb.ToString());

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(m_Url);
            req.Method = "POST";
            req.ContentType = "text/xml";
            req.KeepAlive = m_KeepAlive;
            req.ContentLength = body.Length;
            using (Stream s = req.GetRequestStream())
                s.Write(body, 0, body.Length);

            XmlDocument doc = new XmlDocument();
            using (WebResponse resp = req.GetResponse())
            using (Stream s = resp.GetResponseStream())
                doc.Load(s);

            XmlNode fault = doc.SelectSingleNode("/methodResponse/fault");
            if (fault != null)
            {
                XmlNode text = fault.SelectSingleNode(".//member[name='faultString']/value");
                throw new XmlRpcFaultException(text != null ? text.InnerText : fault.InnerText);
            }
        }

        private static void AppendValue(StringBuilder sb, object v)
        {
            if (v is int)
                sb.Append("<i4>").Append((int)v).Append("</i4>");
            else if (v is double)
                sb.Append("<double>").Append(((double)v).ToString("R", CultureInfo.InvariantCulture)).Append("</double>");
            else if (v is bool)
                sb.Append("<boolean>").Append((bool)v ? "1" : "0").Append("</boolean>");
            else if (v is DateTime)
                sb.Append("<dateTime.iso8601>")
                  .Append(((DateTime)v).ToString("yyyyMMdd'T'HH:mm:ss", CultureInfo.InvariantCulture))
                  .Append("</dateTime.iso8601>");
            else
                sb.Append("<string>")
                  .Append(SecurityElement.Escape(Convert.ToString(v, CultureInfo.InvariantCulture)))
                  .Append("</string>");
        }
    }
}
