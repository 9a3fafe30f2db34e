using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class dokumanBilgileriTipi
{

    private idTipi belgeNoField;

    private string belgeTarihiField;

    private string belgeTuruKoduField;

    private string belgeTuruField;

    private string[] dokumanAciklamasiField;

    private ekliDosyaTipi ekliDosyaField;

    private donemTipi gecerlilikDonemiField;

    private tarafBilgileriTipi ilgiliTarafBilgileriField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi belgeNo
    {
        get {
            return this.belgeNoField;
        }
        set {
            this.belgeNoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string belgeTarihi
    {
        get {
            return this.belgeTarihiField;
        }
        set {
            this.belgeTarihiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string belgeTuruKodu
    {
        get {
            return this.belgeTuruKoduField;
        }
        set {
            this.belgeTuruKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string belgeTuru
    {
        get {
            return this.belgeTuruField;
        }
        set {
            this.belgeTuruField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("dokumanAciklamasi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] dokumanAciklamasi
    {
        get {
            return this.dokumanAciklamasiField;
        }
        set {
            this.dokumanAciklamasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ekliDosyaTipi ekliDosya
    {
        get {
            return this.ekliDosyaField;
        }
        set {
            this.ekliDosyaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public donemTipi gecerlilikDonemi
    {
        get {
            return this.gecerlilikDonemiField;
        }
        set {
            this.gecerlilikDonemiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi ilgiliTarafBilgileri
    {
        get {
            return this.ilgiliTarafBilgileriField;
        }
        set {
            this.ilgiliTarafBilgileriField = value;
        }
    }
}
