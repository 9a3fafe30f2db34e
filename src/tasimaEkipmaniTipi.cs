using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tasimaEkipmaniTipi {
    
    private idTipi idField;
    
    private string ekipmanKoduField;
    
    private string aciklamaField;
    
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
    public string ekipmanKodu {
        get {
            return this.ekipmanKoduField;
        }
        set {
            this.ekipmanKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string aciklama {
        get {
            return this.aciklamaField;
        }
        set {
            this.aciklamaField = value;
        }
    }
}
