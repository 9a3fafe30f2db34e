using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class idTipi
{
    private string schemeIdField;

    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string schemeId
    {
        get {
            return this.schemeIdField;
        }
        set {
            this.schemeIdField = value;
        }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
    {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
