/*
 * XML-RPC proxy contract that maps login, logout and two measurement uploads to server methods;
 * SendMeasure is overloaded for plain and GPS attributes.
 */
using System.Xml.Serialization;
using CookComputing.XmlRpc;
namespace Monitor1710C
{
    public interface IRpcCalls : IXmlRpcProxy
    {
        [XmlRpcMethod("Polismart.SendData")]
        void SendMeasure(SAttrs x);
        [XmlRpcMethod("Polismart.SendGPSData")]
        void SendMeasure(SAttrsGPS x);
        [XmlRpcMethod("Polismart.Login")]
        void Login(LoginAttrs x);
        [XmlRpcMethod("Polismart.Logout")]
        void Logout(LogoutAttrs x);
    }

}
