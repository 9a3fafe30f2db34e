using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class donemAraligiTipi
{
    private string birimField;

    private decimal valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string birim
    {
        get {
            return this.birimField;
        }
        set {
            this.birimField = value;
        }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value
    {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
