using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class satirReferansiTipi
{
    private idTipi kalemNumarasiField;

    private string kalemDurumuField;

    private dokumanBilgileriTipi belgeBilgileriField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi kalemNumarasi
    {
        get {
            return this.kalemNumarasiField;
        }
        set {
            this.kalemNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kalemDurumu
    {
        get {
            return this.kalemDurumuField;
        }
        set {
            this.kalemDurumuField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi belgeBilgileri
    {
        get {
            return this.belgeBilgileriField;
        }
        set {
            this.belgeBilgileriField = value;
        }
    }
}
