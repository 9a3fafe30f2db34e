using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tasinanMalBilgileriTipi {
    
    private idTipi idField;
    
    private string[] aciklamaField;
    
    private bool tehlikeliMaddeField;
    
    private bool tehlikeliMaddeFieldSpecified;
    
    private tutarTipi gumrukDegeriField;
    
    private tutarTipi nakliyeTutariField;
    
    private tutarTipi gTIPKiymetDegeriField;
    
    private tutarTipi fOBDegeriField;
    
    private tutarTipi sigortaTutariField;
    
    private tutarTipi urunDegeriField;
    
    private miktarTipi brutAgirlikField;
    
    private miktarTipi netAgirlikField;
    
    private miktarTipi ucretlendirilebilirBrutAgirlikField;
    
    private miktarTipi brutHacimField;
    
    private miktarTipi netHacimField;
    
    private miktarTipi miktarField;
    
    private idTipi gTIPNumarasiField;
    
    private string gumrukDurumKoduField;
    
    private miktarTipi gumrukMalMiktariField;
    
    private bool ithalatIcinSiniflandirilmisField;
    
    private bool ithalatIcinSiniflandirilmisFieldSpecified;
    
    private miktarTipi ucretlendirilebilirMiktarField;
    
    private miktarTipi iadeEdilebilirMiktarField;
    
    private idTipi takipNumarasiField;
    
    private malHizmetBilgileriTipi[] malHizmetBilgileriField;
    
    private iskontoArtirimTipi[] tasimaBedeliIskontoArtirimiField;
    
    private sicaklikBilgileriTipi[] sevkiyatSicaklikBilgileriField;
    
    private adresTipi uretimAdresiField;
    
    private boyutTipi[] digerOlcumlerField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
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
    public bool tehlikeliMadde {
        get {
            return this.tehlikeliMaddeField;
        }
        set {
            this.tehlikeliMaddeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tehlikeliMaddeSpecified {
        get {
            return this.tehlikeliMaddeFieldSpecified;
        }
        set {
            this.tehlikeliMaddeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi gumrukDegeri {
        get {
            return this.gumrukDegeriField;
        }
        set {
            this.gumrukDegeriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi nakliyeTutari {
        get {
            return this.nakliyeTutariField;
        }
        set {
            this.nakliyeTutariField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi GTIPKiymetDegeri {
        get {
            return this.gTIPKiymetDegeriField;
        }
        set {
            this.gTIPKiymetDegeriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi FOBDegeri {
        get {
            return this.fOBDegeriField;
        }
        set {
            this.fOBDegeriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi sigortaTutari {
        get {
            return this.sigortaTutariField;
        }
        set {
            this.sigortaTutariField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi urunDegeri {
        get {
            return this.urunDegeriField;
        }
        set {
            this.urunDegeriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi brutAgirlik {
        get {
            return this.brutAgirlikField;
        }
        set {
            this.brutAgirlikField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi netAgirlik {
        get {
            return this.netAgirlikField;
        }
        set {
            this.netAgirlikField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi ucretlendirilebilirBrutAgirlik {
        get {
            return this.ucretlendirilebilirBrutAgirlikField;
        }
        set {
            this.ucretlendirilebilirBrutAgirlikField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi brutHacim {
        get {
            return this.brutHacimField;
        }
        set {
            this.brutHacimField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi netHacim {
        get {
            return this.netHacimField;
        }
        set {
            this.netHacimField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi miktar {
        get {
            return this.miktarField;
        }
        set {
            this.miktarField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi GTIPNumarasi {
        get {
            return this.gTIPNumarasiField;
        }
        set {
            this.gTIPNumarasiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string gumrukDurumKodu {
        get {
            return this.gumrukDurumKoduField;
        }
        set {
            this.gumrukDurumKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi gumrukMalMiktari {
        get {
            return this.gumrukMalMiktariField;
        }
        set {
            this.gumrukMalMiktariField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool ithalatIcinSiniflandirilmis {
        get {
            return this.ithalatIcinSiniflandirilmisField;
        }
        set {
            this.ithalatIcinSiniflandirilmisField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ithalatIcinSiniflandirilmisSpecified {
        get {
            return this.ithalatIcinSiniflandirilmisFieldSpecified;
        }
        set {
            this.ithalatIcinSiniflandirilmisFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi ucretlendirilebilirMiktar {
        get {
            return this.ucretlendirilebilirMiktarField;
        }
        set {
            this.ucretlendirilebilirMiktarField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi iadeEdilebilirMiktar {
        get {
            return this.iadeEdilebilirMiktarField;
        }
        set {
            this.iadeEdilebilirMiktarField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi takipNumarasi {
        get {
            return this.takipNumarasiField;
        }
        set {
            this.takipNumarasiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("malHizmetBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public malHizmetBilgileriTipi[] malHizmetBilgileri {
        get {
            return this.malHizmetBilgileriField;
        }
        set {
            this.malHizmetBilgileriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tasimaBedeliIskontoArtirimi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public iskontoArtirimTipi[] tasimaBedeliIskontoArtirimi {
        get {
            return this.tasimaBedeliIskontoArtirimiField;
        }
        set {
            this.tasimaBedeliIskontoArtirimiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sevkiyatSicaklikBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sicaklikBilgileriTipi[] sevkiyatSicaklikBilgileri {
        get {
            return this.sevkiyatSicaklikBilgileriField;
        }
        set {
            this.sevkiyatSicaklikBilgileriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public adresTipi uretimAdresi {
        get {
            return this.uretimAdresiField;
        }
        set {
            this.uretimAdresiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("digerOlcumler", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public boyutTipi[] digerOlcumler {
        get {
            return this.digerOlcumlerField;
        }
        set {
            this.digerOlcumlerField = value;
        }
    }
}
