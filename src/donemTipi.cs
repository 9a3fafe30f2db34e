using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class donemTipi
{
    private string baslangicTarihiField;

    private string baslangicZamaniField;

    private string bitisTarihiField;

    private string bitisZamaniField;

    private donemAraligiTipi donemSuresiField;

    private string aciklamaField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string baslangicTarihi
    {
        get {
            return this.baslangicTarihiField;
        }
        set {
            this.baslangicTarihiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string baslangicZamani
    {
        get {
            return this.baslangicZamaniField;
        }
        set {
            this.baslangicZamaniField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string bitisTarihi
    {
        get {
            return this.bitisTarihiField;
        }
        set {
            this.bitisTarihiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string bitisZamani
    {
        get {
            return this.bitisZamaniField;
        }
        set {
            this.bitisZamaniField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public donemAraligiTipi donemSuresi
    {
        get {
            return this.donemSuresiField;
        }
        set {
            this.donemSuresiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string aciklama
    {
        get {
            return this.aciklamaField;
        }
        set {
            this.aciklamaField = value;
        }
    }
}
