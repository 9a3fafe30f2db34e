using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tarafBilgileriTipi
{

    private string webSitesiField;

    private string naceKoduField;

    private idTipi[] aliciSaticiTanimiField;

    private string unvanField;

    private adresTipi postaAdresiField;

    private string vergiDairesiField;

    private sicilBilgileriTipi[] sicilBilgileriField;

    private irtibatBilgileriTipi irtibatBilgileriField;

    private kisiBilgileriTipi kisibilgileriField;

    private tarafBilgileriTipi subeBilgileriField;

    private string etiketField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string webSitesi
    {
        get {
            return this.webSitesiField;
        }
        set {
            this.webSitesiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string naceKodu
    {
        get {
            return this.naceKoduField;
        }
        set {
            this.naceKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("aliciSaticiTanimi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi[] aliciSaticiTanimi
    {
        get {
            return this.aliciSaticiTanimiField;
        }
        set {
            this.aliciSaticiTanimiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string unvan
    {
        get {
            return this.unvanField;
        }
        set {
            this.unvanField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public adresTipi postaAdresi
    {
        get {
            return this.postaAdresiField;
        }
        set {
            this.postaAdresiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string vergiDairesi
    {
        get {
            return this.vergiDairesiField;
        }
        set {
            this.vergiDairesiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("sicilBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sicilBilgileriTipi[] sicilBilgileri
    {
        get {
            return this.sicilBilgileriField;
        }
        set {
            this.sicilBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public irtibatBilgileriTipi irtibatBilgileri
    {
        get {
            return this.irtibatBilgileriField;
        }
        set {
            this.irtibatBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public kisiBilgileriTipi kisibilgileri
    {
        get {
            return this.kisibilgileriField;
        }
        set {
            this.kisibilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi subeBilgileri
    {
        get {
            return this.subeBilgileriField;
        }
        set {
            this.subeBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string etiket
    {
        get {
            return this.etiketField;
        }
        set {
            this.etiketField = value;
        }
    }
}
