using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class degerAraligiTipi {
    
    private string minimumDegerField;
    
    private string maksimumDegerField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string minimumDeger {
        get {
            return this.minimumDegerField;
        }
        set {
            this.minimumDegerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string maksimumDeger {
        get {
            return this.maksimumDegerField;
        }
        set {
            this.maksimumDegerField = value;
        }
    }
}
