using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class boyutTipi {
    
    private idTipi olculenBoyutField;
    
    private miktarTipi olcumField;
    
    private string[] aciklamaField;
    
    private miktarTipi minimumOlcuField;
    
    private miktarTipi maksimumOlcuField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi olculenBoyut {
        get {
            return this.olculenBoyutField;
        }
        set {
            this.olculenBoyutField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi olcum {
        get {
            return this.olcumField;
        }
        set {
            this.olcumField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("aciklama", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] aciklama {
        get {
            return this.aciklamaField;
        }
        set {
            this.aciklamaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi minimumOlcu {
        get {
            return this.minimumOlcuField;
        }
        set {
            this.minimumOlcuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi maksimumOlcu {
        get {
            return this.maksimumOlcuField;
        }
        set {
            this.maksimumOlcuField = value;
        }
    }
}
