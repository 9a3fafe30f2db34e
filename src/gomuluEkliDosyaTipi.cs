using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class gomuluEkliDosyaTipi
{

    private string mimeKoduField;

    private string dosyaAdiField;

    private byte[] valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string mimeKodu
    {
        get {
            return this.mimeKoduField;
        }
        set {
            this.mimeKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dosyaAdi
    {
        get {
            return this.dosyaAdiField;
        }
        set {
            this.dosyaAdiField = value;
        }
    }

    [System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
    public byte[] Value
    {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
