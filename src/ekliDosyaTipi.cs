using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ekliDosyaTipi
{

    private gomuluEkliDosyaTipi gomuluField;

    private string referansField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public gomuluEkliDosyaTipi gomulu
    {
        get {
            return this.gomuluField;
        }
        set {
            this.gomuluField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string referans
    {
        get {
            return this.referansField;
        }
        set {
            this.referansField = value;
        }
    }
}
