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
