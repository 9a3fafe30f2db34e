using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class malHizmetBilgileriTipi {
    
    private string aciklamaField;
    
    private string adiField;
    
    private string anahtarKelimeField;
    
    private string markaAdiField;
    
    private string modelAdiField;
    
    private idTipi aliciUrunKoduField;
    
    private idTipi saticiUrunKoduField;
    
    private idTipi ureticiUrunKoduField;
    
    private idTipi[] alternatifUrunKoduField;
    
    private string[] emtiaSiniflandirmaBilgisiField;
    
    private kalemAyrintilariTipi[] kalemAyrintilariField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string aciklama {
        get {
            return this.aciklamaField;
        }
        set {
            this.aciklamaField = value;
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
    public string anahtarKelime {
        get {
            return this.anahtarKelimeField;
        }
        set {
            this.anahtarKelimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string markaAdi {
        get {
            return this.markaAdiField;
        }
        set {
            this.markaAdiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string modelAdi {
        get {
            return this.modelAdiField;
        }
        set {
            this.modelAdiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi aliciUrunKodu {
        get {
            return this.aliciUrunKoduField;
        }
        set {
            this.aliciUrunKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi saticiUrunKodu {
        get {
            return this.saticiUrunKoduField;
        }
        set {
            this.saticiUrunKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi ureticiUrunKodu {
        get {
            return this.ureticiUrunKoduField;
        }
        set {
            this.ureticiUrunKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("alternatifUrunKodu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi[] alternatifUrunKodu {
        get {
            return this.alternatifUrunKoduField;
        }
        set {
            this.alternatifUrunKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("emtiaSiniflandirmaBilgisi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] emtiaSiniflandirmaBilgisi {
        get {
            return this.emtiaSiniflandirmaBilgisiField;
        }
        set {
            this.emtiaSiniflandirmaBilgisiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("kalemAyrintilari", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public kalemAyrintilariTipi[] kalemAyrintilari {
        get {
            return this.kalemAyrintilariField;
        }
        set {
            this.kalemAyrintilariField = value;
        }
    }
}
