using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class kalemAyrintilariTipi {
    
    private idTipi urunTakipNoField;
    
    private string uretimTarihiField;
    
    private string uretimZamaniField;
    
    private string sonTuketimTarihiField;
    
    private idTipi kayitNumarasiField;
    
    private idTipi seriNumarasiField;
    
    private alternatifKalemBilgileriTipi[] alternatifKalemAyrintisiField;
    
    private lotBilgileriTipi lotBilgileriField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi urunTakipNo {
        get {
            return this.urunTakipNoField;
        }
        set {
            this.urunTakipNoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string uretimTarihi {
        get {
            return this.uretimTarihiField;
        }
        set {
            this.uretimTarihiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string uretimZamani {
        get {
            return this.uretimZamaniField;
        }
        set {
            this.uretimZamaniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sonTuketimTarihi {
        get {
            return this.sonTuketimTarihiField;
        }
        set {
            this.sonTuketimTarihiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi kayitNumarasi {
        get {
            return this.kayitNumarasiField;
        }
        set {
            this.kayitNumarasiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi seriNumarasi {
        get {
            return this.seriNumarasiField;
        }
        set {
            this.seriNumarasiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("alternatifKalemAyrintisi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public alternatifKalemBilgileriTipi[] alternatifKalemAyrintisi {
        get {
            return this.alternatifKalemAyrintisiField;
        }
        set {
            this.alternatifKalemAyrintisiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lotBilgileriTipi lotBilgileri {
        get {
            return this.lotBilgileriField;
        }
        set {
            this.lotBilgileriField = value;
        }
    }
}
