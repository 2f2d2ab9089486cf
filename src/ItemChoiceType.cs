using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;

using System.Net.Security;
using System.Security.Cryptography;

using CookComputing.XmlRpc;
#region Classes
/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42")]
[System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/FilterSchema.xsd", IncludeInSchema = false)]
public enum ItemChoiceType
{

    /// <remarks/>
    FromTo,

    /// <remarks/>
    LastDay,

    /// <remarks/>
    LastMonth,
}
#endregion
