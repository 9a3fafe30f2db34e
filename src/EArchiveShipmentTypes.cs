using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class lokasyonTipi {
    
    private idTipi idField;
    
    private adresTipi adresField;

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
    public adresTipi adres {
        get {
            return this.adresField;
        }
        set {
            this.adresField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class gonderiBilgileriTipi {
    
    private idTipi idField;
    
    private string gerceklesenGonderimTarihiField;
    
    private string gerceklesenGonderimZamaniField;
    
    private string talimatlarField;
    
    private adresTipi gonderimAdresiField;
    
    private tarafBilgileriTipi teslimAlanField;
    
    private irtibatBilgileriTipi teslimAlanIrtibatBilgileriField;
    
    private donemTipi tahminiTeslimAlisDonemiField;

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
    public string gerceklesenGonderimTarihi {
        get {
            return this.gerceklesenGonderimTarihiField;
        }
        set {
            this.gerceklesenGonderimTarihiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string gerceklesenGonderimZamani {
        get {
            return this.gerceklesenGonderimZamaniField;
        }
        set {
            this.gerceklesenGonderimZamaniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string talimatlar {
        get {
            return this.talimatlarField;
        }
        set {
            this.talimatlarField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public adresTipi gonderimAdresi {
        get {
            return this.gonderimAdresiField;
        }
        set {
            this.gonderimAdresiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi teslimAlan {
        get {
            return this.teslimAlanField;
        }
        set {
            this.teslimAlanField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public irtibatBilgileriTipi teslimAlanIrtibatBilgileri {
        get {
            return this.teslimAlanIrtibatBilgileriField;
        }
        set {
            this.teslimAlanIrtibatBilgileriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public donemTipi tahminiTeslimAlisDonemi {
        get {
            return this.tahminiTeslimAlisDonemiField;
        }
        set {
            this.tahminiTeslimAlisDonemiField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class teslimatKosullariTipi {
    
    private idTipi idField;
    
    private string kosulField;
    
    private tutarTipi kapsananTutarField;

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
    public string kosul {
        get {
            return this.kosulField;
        }
        set {
            this.kosulField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi kapsananTutar {
        get {
            return this.kapsananTutarField;
        }
        set {
            this.kapsananTutarField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class kargoBilgileriTipi {
    
    private idTipi idField;
    
    private string paketlenmeSekliKoduField;
    
    private string paketlenmeSekliAciklamasiField;
    
    private miktarTipi brutAgirlikField;
    
    private miktarTipi netAgirlikField;
    
    private miktarTipi brutHacimField;
    
    private miktarTipi netHacimField;
    
    private miktarTipi toplamMalMiktariField;
    
    private miktarTipi toplamTasimaUnitesiMiktariField;
    
    private tutarTipi sigortaTutariField;
    
    private tutarTipi beyanEdilenGumrukDegeriField;
    
    private tutarTipi beyanEdilenTasimaUcretiField;
    
    private tutarTipi gTIPKiymetDegeriField;
    
    private tutarTipi fOBDegeriField;
    
    private string[] ozelTalimatlarField;
    
    private tasimaUnitesiBilgileriTipi[] tasimaUnitesiBilgileriField;
    
    private adresTipi geriIadeAdresiField;
    
    private lokasyonTipi ilkUlasimLimaniField;
    
    private lokasyonTipi sonUlasimLimaniField;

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
    public string paketlenmeSekliKodu {
        get {
            return this.paketlenmeSekliKoduField;
        }
        set {
            this.paketlenmeSekliKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string paketlenmeSekliAciklamasi {
        get {
            return this.paketlenmeSekliAciklamasiField;
        }
        set {
            this.paketlenmeSekliAciklamasiField = value;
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
    public miktarTipi toplamMalMiktari {
        get {
            return this.toplamMalMiktariField;
        }
        set {
            this.toplamMalMiktariField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi toplamTasimaUnitesiMiktari {
        get {
            return this.toplamTasimaUnitesiMiktariField;
        }
        set {
            this.toplamTasimaUnitesiMiktariField = value;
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
    public tutarTipi beyanEdilenGumrukDegeri {
        get {
            return this.beyanEdilenGumrukDegeriField;
        }
        set {
            this.beyanEdilenGumrukDegeriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi beyanEdilenTasimaUcreti {
        get {
            return this.beyanEdilenTasimaUcretiField;
        }
        set {
            this.beyanEdilenTasimaUcretiField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("ozelTalimatlar", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] ozelTalimatlar {
        get {
            return this.ozelTalimatlarField;
        }
        set {
            this.ozelTalimatlarField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tasimaUnitesiBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tasimaUnitesiBilgileriTipi[] tasimaUnitesiBilgileri {
        get {
            return this.tasimaUnitesiBilgileriField;
        }
        set {
            this.tasimaUnitesiBilgileriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public adresTipi geriIadeAdresi {
        get {
            return this.geriIadeAdresiField;
        }
        set {
            this.geriIadeAdresiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lokasyonTipi ilkUlasimLimani {
        get {
            return this.ilkUlasimLimaniField;
        }
        set {
            this.ilkUlasimLimaniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lokasyonTipi sonUlasimLimani {
        get {
            return this.sonUlasimLimaniField;
        }
        set {
            this.sonUlasimLimaniField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tasimaUnitesiBilgileriTipi {
    
    private idTipi idField;
    
    private string tipKoduField;
    
    private string paketlenmeSekliKoduField;
    
    private string paketlenmeSekliAciklamasiField;
    
    private bool tehlikeliMaddeField;
    
    private bool tehlikeliMaddeFieldSpecified;
    
    private miktarTipi urunMiktariField;
    
    private miktarTipi paketMiktariField;
    
    private string[] zararBilgisiField;
    
    private idTipi takipNumarasiField;
    
    private paketBilgileriTipi[] paketBilgileriField;
    
    private tasimaEkipmaniTipi[] tasimaEkipmaniField;
    
    private tasimaSekliBilgileriTipi[] tasimaSekliBilgileriField;
    
    private tehlikeliMaddeBilgileriTipi[] tehlikeliMaddeBilgileriField;
    
    private boyutTipi[] olcuField;
    
    private sicaklikBilgileriTipi minimumSicaklikField;
    
    private sicaklikBilgileriTipi maksimumSicaklikField;
    
    private boyutTipi yerdeKaplananAlanField;
    
    private boyutTipi paletteKaplananAlanField;
    
    private dokumanBilgileriTipi[] gonderiBelgesiField;
    
    private gumrukNumaralandirmaBilgileriTipi[] gumrukNumaralandirmaBilgileriField;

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
    public string tipKodu {
        get {
            return this.tipKoduField;
        }
        set {
            this.tipKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string paketlenmeSekliKodu {
        get {
            return this.paketlenmeSekliKoduField;
        }
        set {
            this.paketlenmeSekliKoduField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string paketlenmeSekliAciklamasi {
        get {
            return this.paketlenmeSekliAciklamasiField;
        }
        set {
            this.paketlenmeSekliAciklamasiField = value;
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
    public miktarTipi urunMiktari {
        get {
            return this.urunMiktariField;
        }
        set {
            this.urunMiktariField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi paketMiktari {
        get {
            return this.paketMiktariField;
        }
        set {
            this.paketMiktariField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zararBilgisi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] zararBilgisi {
        get {
            return this.zararBilgisiField;
        }
        set {
            this.zararBilgisiField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("paketBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public paketBilgileriTipi[] paketBilgileri {
        get {
            return this.paketBilgileriField;
        }
        set {
            this.paketBilgileriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tasimaEkipmani", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tasimaEkipmaniTipi[] tasimaEkipmani {
        get {
            return this.tasimaEkipmaniField;
        }
        set {
            this.tasimaEkipmaniField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tasimaSekliBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tasimaSekliBilgileriTipi[] tasimaSekliBilgileri {
        get {
            return this.tasimaSekliBilgileriField;
        }
        set {
            this.tasimaSekliBilgileriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tehlikeliMaddeBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tehlikeliMaddeBilgileriTipi[] tehlikeliMaddeBilgileri {
        get {
            return this.tehlikeliMaddeBilgileriField;
        }
        set {
            this.tehlikeliMaddeBilgileriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("olcu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public boyutTipi[] olcu {
        get {
            return this.olcuField;
        }
        set {
            this.olcuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sicaklikBilgileriTipi minimumSicaklik {
        get {
            return this.minimumSicaklikField;
        }
        set {
            this.minimumSicaklikField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sicaklikBilgileriTipi maksimumSicaklik {
        get {
            return this.maksimumSicaklikField;
        }
        set {
            this.maksimumSicaklikField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public boyutTipi yerdeKaplananAlan {
        get {
            return this.yerdeKaplananAlanField;
        }
        set {
            this.yerdeKaplananAlanField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public boyutTipi paletteKaplananAlan {
        get {
            return this.paletteKaplananAlanField;
        }
        set {
            this.paletteKaplananAlanField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("gonderiBelgesi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi[] gonderiBelgesi {
        get {
            return this.gonderiBelgesiField;
        }
        set {
            this.gonderiBelgesiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("gumrukNumaralandirmaBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public gumrukNumaralandirmaBilgileriTipi[] gumrukNumaralandirmaBilgileri {
        get {
            return this.gumrukNumaralandirmaBilgileriField;
        }
        set {
            this.gumrukNumaralandirmaBilgileriField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class paketBilgileriTipi {
    
    private idTipi idField;
    
    private miktarTipi paketAdetiField;
    
    private bool paketGeriDonusumluField;
    
    private bool paketGeriDonusumluFieldSpecified;
    
    private string paketlemeSeviyesiField;
    
    private string paketlemeTipiField;
    
    private string[] paketlemeMateryaliField;
    
    private paketBilgileriTipi[] icerilenPaketBilgileriField;
    
    private tasinanMalBilgileriTipi[] icerilenUrunBilgileriField;
    
    private boyutTipi[] paketBoyutlariField;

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
    public miktarTipi paketAdeti {
        get {
            return this.paketAdetiField;
        }
        set {
            this.paketAdetiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool paketGeriDonusumlu {
        get {
            return this.paketGeriDonusumluField;
        }
        set {
            this.paketGeriDonusumluField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool paketGeriDonusumluSpecified {
        get {
            return this.paketGeriDonusumluFieldSpecified;
        }
        set {
            this.paketGeriDonusumluFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string paketlemeSeviyesi {
        get {
            return this.paketlemeSeviyesiField;
        }
        set {
            this.paketlemeSeviyesiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string paketlemeTipi {
        get {
            return this.paketlemeTipiField;
        }
        set {
            this.paketlemeTipiField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("paketlemeMateryali", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] paketlemeMateryali {
        get {
            return this.paketlemeMateryaliField;
        }
        set {
            this.paketlemeMateryaliField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("icerilenPaketBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public paketBilgileriTipi[] icerilenPaketBilgileri {
        get {
            return this.icerilenPaketBilgileriField;
        }
        set {
            this.icerilenPaketBilgileriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("icerilenUrunBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tasinanMalBilgileriTipi[] icerilenUrunBilgileri {
        get {
            return this.icerilenUrunBilgileriField;
        }
        set {
            this.icerilenUrunBilgileriField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("paketBoyutlari", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public boyutTipi[] paketBoyutlari {
        get {
            return this.paketBoyutlariField;
        }
        set {
            this.paketBoyutlariField = value;
        }
    }
}
