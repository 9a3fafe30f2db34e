using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class sicaklikBilgileriTipi {
    
    private idTipi sicaklikNitelikNumarasiField;
    
    private miktarTipi olcumField;
    
    private string[] aciklamaField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi sicaklikNitelikNumarasi {
        get {
            return this.sicaklikNitelikNumarasiField;
        }
        set {
            this.sicaklikNitelikNumarasiField = value;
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
}
