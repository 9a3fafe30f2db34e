using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class lotBilgileriTipi {
    
    private idTipi lotNumarasiField;
    
    private string sonKullanimTarihiField;
    
    private alternatifKalemBilgileriTipi[] alternatifKalemBilgileriField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi lotNumarasi {
        get {
            return this.lotNumarasiField;
        }
        set {
            this.lotNumarasiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sonKullanimTarihi {
        get {
            return this.sonKullanimTarihiField;
        }
        set {
            this.sonKullanimTarihiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("alternatifKalemBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public alternatifKalemBilgileriTipi[] alternatifKalemBilgileri {
        get {
            return this.alternatifKalemBilgileriField;
        }
        set {
            this.alternatifKalemBilgileriField = value;
        }
    }
}
