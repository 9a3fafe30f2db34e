using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class iskontoArtirimTipi {
    
    private bool artirimField;
    
    private string nedenField;
    
    private decimal oranField;
    
    private bool oranFieldSpecified;
    
    private decimal siraNumarasiField;
    
    private bool siraNumarasiFieldSpecified;
    
    private tutarTipi tutarField;
    
    private tutarTipi uygulandigiTutarField;
    
    private decimal uygulananUrunMiktariField;
    
    private bool uygulananUrunMiktariFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool artirim {
        get {
            return this.artirimField;
        }
        set {
            this.artirimField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string neden {
        get {
            return this.nedenField;
        }
        set {
            this.nedenField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal oran {
        get {
            return this.oranField;
        }
        set {
            this.oranField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool oranSpecified {
        get {
            return this.oranFieldSpecified;
        }
        set {
            this.oranFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal siraNumarasi {
        get {
            return this.siraNumarasiField;
        }
        set {
            this.siraNumarasiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool siraNumarasiSpecified {
        get {
            return this.siraNumarasiFieldSpecified;
        }
        set {
            this.siraNumarasiFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi tutar {
        get {
            return this.tutarField;
        }
        set {
            this.tutarField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi uygulandigiTutar {
        get {
            return this.uygulandigiTutarField;
        }
        set {
            this.uygulandigiTutarField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal uygulananUrunMiktari {
        get {
            return this.uygulananUrunMiktariField;
        }
        set {
            this.uygulananUrunMiktariField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool uygulananUrunMiktariSpecified {
        get {
            return this.uygulananUrunMiktariFieldSpecified;
        }
        set {
            this.uygulananUrunMiktariFieldSpecified = value;
        }
    }
}
