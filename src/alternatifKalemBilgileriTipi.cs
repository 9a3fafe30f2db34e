using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class alternatifKalemBilgileriTipi {
    
    private idTipi idField;
    
    private string adiField;
    
    private string koduField;
    
    private string testMetoduField;
    
    private string degerField;
    
    private miktarTipi degerMiktariField;
    
    private string[] degerNiteleyiciField;
    
    private string onemKoduField;
    
    private string[] listeDegeriField;
    
    private donemTipi kullanilabilirlikDonemiField;
    
    private kalemOzelligiGrubuTipi[] kalemOzelligiGrubuField;
    
    private boyutTipi boyutAraligiField;
    
    private degerAraligiTipi degerAraligiField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string adi {
        get {
            return this.adiField;
        }
        set {
            this.adiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kodu {
        get {
            return this.koduField;
        }
        set {
            this.koduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string testMetodu {
        get {
            return this.testMetoduField;
        }
        set {
            this.testMetoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string deger {
        get {
            return this.degerField;
        }
        set {
            this.degerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi degerMiktari {
        get {
            return this.degerMiktariField;
        }
        set {
            this.degerMiktariField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("degerNiteleyici", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] degerNiteleyici {
        get {
            return this.degerNiteleyiciField;
        }
        set {
            this.degerNiteleyiciField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string onemKodu {
        get {
            return this.onemKoduField;
        }
        set {
            this.onemKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("listeDegeri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] listeDegeri {
        get {
            return this.listeDegeriField;
        }
        set {
            this.listeDegeriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public donemTipi kullanilabilirlikDonemi {
        get {
            return this.kullanilabilirlikDonemiField;
        }
        set {
            this.kullanilabilirlikDonemiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("kalemOzelligiGrubu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public kalemOzelligiGrubuTipi[] kalemOzelligiGrubu {
        get {
            return this.kalemOzelligiGrubuField;
        }
        set {
            this.kalemOzelligiGrubuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public boyutTipi boyutAraligi {
        get {
            return this.boyutAraligiField;
        }
        set {
            this.boyutAraligiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public degerAraligiTipi degerAraligi {
        get {
            return this.degerAraligiField;
        }
        set {
            this.degerAraligiField = value;
        }
    }
}
