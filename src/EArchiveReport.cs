using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tasimaSekliBilgileriTipi
{
    private idTipi seferNumarasiField;

    private idTipi kayitliUlkeKoduField;

    private string[] kayitliUlkeAdiField;

    private string yonField;

    private string tasimaSekliKoduField;

    private string ticaretServisiKoduField;

    private istiflemeBilgileriTipi istiflemeBilgileriField;

    private idTipi ucakNumarasiField;

    private idTipi plakaNumarasiField;

    private idTipi trenNumarasiField;

    private idTipi trenVagonNumarasiField;

    private denizTasimaciligiBilgileriTipi gemiBilgileriField;

    private tarafBilgileriTipi aracSahibiField;

    private tarafBilgileriTipi[] surucuField;

    private tarafBilgileriTipi[] yolcuField;

    private tarafBilgileriTipi raportorField;

    private boyutTipi[] olcumBilgileriField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi seferNumarasi
    {
        get
        {
            return this.seferNumarasiField;
        }
        set
        {
            this.seferNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi kayitliUlkeKodu
    {
        get
        {
            return this.kayitliUlkeKoduField;
        }
        set
        {
            this.kayitliUlkeKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("kayitliUlkeAdi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] kayitliUlkeAdi
    {
        get
        {
            return this.kayitliUlkeAdiField;
        }
        set
        {
            this.kayitliUlkeAdiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string yon
    {
        get
        {
            return this.yonField;
        }
        set
        {
            this.yonField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string tasimaSekliKodu
    {
        get
        {
            return this.tasimaSekliKoduField;
        }
        set
        {
            this.tasimaSekliKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ticaretServisiKodu
    {
        get
        {
            return this.ticaretServisiKoduField;
        }
        set
        {
            this.ticaretServisiKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public istiflemeBilgileriTipi istiflemeBilgileri
    {
        get
        {
            return this.istiflemeBilgileriField;
        }
        set
        {
            this.istiflemeBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi ucakNumarasi
    {
        get
        {
            return this.ucakNumarasiField;
        }
        set
        {
            this.ucakNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi plakaNumarasi
    {
        get
        {
            return this.plakaNumarasiField;
        }
        set
        {
            this.plakaNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi trenNumarasi
    {
        get
        {
            return this.trenNumarasiField;
        }
        set
        {
            this.trenNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi trenVagonNumarasi
    {
        get
        {
            return this.trenVagonNumarasiField;
        }
        set
        {
            this.trenVagonNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public denizTasimaciligiBilgileriTipi gemiBilgileri
    {
        get
        {
            return this.gemiBilgileriField;
        }
        set
        {
            this.gemiBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi aracSahibi
    {
        get
        {
            return this.aracSahibiField;
        }
        set
        {
            this.aracSahibiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("surucu", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi[] surucu
    {
        get
        {
            return this.surucuField;
        }
        set
        {
            this.surucuField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("yolcu", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi[] yolcu
    {
        get
        {
            return this.yolcuField;
        }
        set
        {
            this.yolcuField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi raportor
    {
        get
        {
            return this.raportorField;
        }
        set
        {
            this.raportorField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("olcumBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public boyutTipi[] olcumBilgileri
    {
        get
        {
            return this.olcumBilgileriField;
        }
        set
        {
            this.olcumBilgileriField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class istiflemeBilgileriTipi
{
    private idTipi lokasyonIdField;

    private string[] lokasyonField;

    private boyutTipi[] istifYeriOlculeriField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi lokasyonId
    {
        get
        {
            return this.lokasyonIdField;
        }
        set
        {
            this.lokasyonIdField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("lokasyon", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] lokasyon
    {
        get
        {
            return this.lokasyonField;
        }
        set
        {
            this.lokasyonField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("istifYeriOlculeri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public boyutTipi[] istifYeriOlculeri
    {
        get
        {
            return this.istifYeriOlculeriField;
        }
        set
        {
            this.istifYeriOlculeriField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class denizTasimaciligiBilgileriTipi
{
    private idTipi gemiNumarasiField;

    private string gemiAdiField;

    private idTipi gemiRadyoCagriAdiField;

    private string[] gemiGereksinimleriField;

    private miktarTipi grosTonajField;

    private miktarTipi netTonajField;

    private dokumanBilgileriTipi kayitDokumaniBilgileriField;

    private lokasyonTipi kayitLimaniField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi gemiNumarasi
    {
        get
        {
            return this.gemiNumarasiField;
        }
        set
        {
            this.gemiNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string gemiAdi
    {
        get
        {
            return this.gemiAdiField;
        }
        set
        {
            this.gemiAdiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi gemiRadyoCagriAdi
    {
        get
        {
            return this.gemiRadyoCagriAdiField;
        }
        set
        {
            this.gemiRadyoCagriAdiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("gemiGereksinimleri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] gemiGereksinimleri
    {
        get
        {
            return this.gemiGereksinimleriField;
        }
        set
        {
            this.gemiGereksinimleriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi grosTonaj
    {
        get
        {
            return this.grosTonajField;
        }
        set
        {
            this.grosTonajField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi netTonaj
    {
        get
        {
            return this.netTonajField;
        }
        set
        {
            this.netTonajField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi kayitDokumaniBilgileri
    {
        get
        {
            return this.kayitDokumaniBilgileriField;
        }
        set
        {
            this.kayitDokumaniBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lokasyonTipi kayitLimani
    {
        get
        {
            return this.kayitLimaniField;
        }
        set
        {
            this.kayitLimaniField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class tehlikeliMaddeBilgileriTipi
{
    private string acilDurumMudahaleKoduField;

    private string paketlemeKriteriKoduField;

    private string tasimaKuralKoduField;

    private string solumaToksisitesiBolgesiKoduField;

    private string tasimaYetkiKoduField;

    private sicaklikBilgileriTipi minimumSicaklikField;

    private sicaklikBilgileriTipi maksimumSicaklikField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string acilDurumMudahaleKodu
    {
        get
        {
            return this.acilDurumMudahaleKoduField;
        }
        set
        {
            this.acilDurumMudahaleKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string paketlemeKriteriKodu
    {
        get
        {
            return this.paketlemeKriteriKoduField;
        }
        set
        {
            this.paketlemeKriteriKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string tasimaKuralKodu
    {
        get
        {
            return this.tasimaKuralKoduField;
        }
        set
        {
            this.tasimaKuralKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string solumaToksisitesiBolgesiKodu
    {
        get
        {
            return this.solumaToksisitesiBolgesiKoduField;
        }
        set
        {
            this.solumaToksisitesiBolgesiKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string tasimaYetkiKodu
    {
        get
        {
            return this.tasimaYetkiKoduField;
        }
        set
        {
            this.tasimaYetkiKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sicaklikBilgileriTipi minimumSicaklik
    {
        get
        {
            return this.minimumSicaklikField;
        }
        set
        {
            this.minimumSicaklikField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sicaklikBilgileriTipi maksimumSicaklik
    {
        get
        {
            return this.maksimumSicaklikField;
        }
        set
        {
            this.maksimumSicaklikField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class gumrukNumaralandirmaBilgileriTipi
{
    private idTipi gumrukNumarasiField;

    private tarafBilgileriTipi kurumField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi gumrukNumarasi
    {
        get
        {
            return this.gumrukNumarasiField;
        }
        set
        {
            this.gumrukNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi kurum
    {
        get
        {
            return this.kurumField;
        }
        set
        {
            this.kurumField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class vergilerTipi
{
    private tutarTipi toplamVergiTutariField;

    private vergiTipi[] vergiField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi toplamVergiTutari
    {
        get
        {
            return this.toplamVergiTutariField;
        }
        set
        {
            this.toplamVergiTutariField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("vergi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public vergiTipi[] vergi
    {
        get
        {
            return this.vergiField;
        }
        set
        {
            this.vergiField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class vergiTipi
{
    private tutarTipi matrahField;

    private tutarTipi vergiTutariField;

    private decimal siraField;

    private bool siraFieldSpecified;

    private tutarTipi belgeParaBilirmiVergiTutariField;

    private decimal oranField;

    private bool oranFieldSpecified;

    private miktarTipi miktarTarifeBilgisiField;

    private tutarTipi tutarTarifeBilgisiField;

    private vergiTuruTipi vergiTuruField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi matrah
    {
        get
        {
            return this.matrahField;
        }
        set
        {
            this.matrahField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi vergiTutari
    {
        get
        {
            return this.vergiTutariField;
        }
        set
        {
            this.vergiTutariField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal sira
    {
        get
        {
            return this.siraField;
        }
        set
        {
            this.siraField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool siraSpecified
    {
        get
        {
            return this.siraFieldSpecified;
        }
        set
        {
            this.siraFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi belgeParaBilirmiVergiTutari
    {
        get
        {
            return this.belgeParaBilirmiVergiTutariField;
        }
        set
        {
            this.belgeParaBilirmiVergiTutariField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal oran
    {
        get
        {
            return this.oranField;
        }
        set
        {
            this.oranField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool oranSpecified
    {
        get
        {
            return this.oranFieldSpecified;
        }
        set
        {
            this.oranFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi miktarTarifeBilgisi
    {
        get
        {
            return this.miktarTarifeBilgisiField;
        }
        set
        {
            this.miktarTarifeBilgisiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi tutarTarifeBilgisi
    {
        get
        {
            return this.tutarTarifeBilgisiField;
        }
        set
        {
            this.tutarTarifeBilgisiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public vergiTuruTipi vergiTuru
    {
        get
        {
            return this.vergiTuruField;
        }
        set
        {
            this.vergiTuruField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class vergiTuruTipi
{
    private string vergiTuruAdiField;

    private string muafiyetSebebiKoduField;

    private string muafiyetSebebiField;

    private string vergiAdiField;

    private string vergikoduField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string vergiTuruAdi
    {
        get
        {
            return this.vergiTuruAdiField;
        }
        set
        {
            this.vergiTuruAdiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string muafiyetSebebiKodu
    {
        get
        {
            return this.muafiyetSebebiKoduField;
        }
        set
        {
            this.muafiyetSebebiKoduField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string muafiyetSebebi
    {
        get
        {
            return this.muafiyetSebebiField;
        }
        set
        {
            this.muafiyetSebebiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string vergiAdi
    {
        get
        {
            return this.vergiAdiField;
        }
        set
        {
            this.vergiAdiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string vergikodu
    {
        get
        {
            return this.vergikoduField;
        }
        set
        {
            this.vergikoduField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class parasalToplamlarTipi
{
    private tutarTipi toplamMalHizmetTutariField;

    private tutarTipi vergiHaricTutarField;

    private tutarTipi vergiDahilTutarField;

    private tutarTipi toplamIskontoTutariField;

    private tutarTipi toplamArtirimTutariField;

    private tutarTipi yuvarlamaTutariField;

    private tutarTipi odenecekTutarField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi toplamMalHizmetTutari
    {
        get
        {
            return this.toplamMalHizmetTutariField;
        }
        set
        {
            this.toplamMalHizmetTutariField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi vergiHaricTutar
    {
        get
        {
            return this.vergiHaricTutarField;
        }
        set
        {
            this.vergiHaricTutarField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi vergiDahilTutar
    {
        get
        {
            return this.vergiDahilTutarField;
        }
        set
        {
            this.vergiDahilTutarField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi toplamIskontoTutari
    {
        get
        {
            return this.toplamIskontoTutariField;
        }
        set
        {
            this.toplamIskontoTutariField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi toplamArtirimTutari
    {
        get
        {
            return this.toplamArtirimTutariField;
        }
        set
        {
            this.toplamArtirimTutariField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi yuvarlamaTutari
    {
        get
        {
            return this.yuvarlamaTutariField;
        }
        set
        {
            this.yuvarlamaTutariField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi odenecekTutar
    {
        get
        {
            return this.odenecekTutarField;
        }
        set
        {
            this.odenecekTutarField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class dovizKuruTipi
{
    private string kaynakField;

    private string hedefField;

    private decimal kurField;

    private string tarihField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kaynak
    {
        get
        {
            return this.kaynakField;
        }
        set
        {
            this.kaynakField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string hedef
    {
        get
        {
            return this.hedefField;
        }
        set
        {
            this.hedefField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal kur
    {
        get
        {
            return this.kurField;
        }
        set
        {
            this.kurField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string tarih
    {
        get
        {
            return this.tarihField;
        }
        set
        {
            this.tarihField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class odemeKosulTipi
{
    private string notField;

    private decimal gecikmeZamYuzdesiField;

    private bool gecikmeZamYuzdesiFieldSpecified;

    private tutarTipi tutarField;

    private tutarTipi gecikmeCezaTutariField;

    private string sonOdemeTarihiField;

    private donemTipi odemeDonemiField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string not
    {
        get
        {
            return this.notField;
        }
        set
        {
            this.notField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal gecikmeZamYuzdesi
    {
        get
        {
            return this.gecikmeZamYuzdesiField;
        }
        set
        {
            this.gecikmeZamYuzdesiField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool gecikmeZamYuzdesiSpecified
    {
        get
        {
            return this.gecikmeZamYuzdesiFieldSpecified;
        }
        set
        {
            this.gecikmeZamYuzdesiFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi tutar
    {
        get
        {
            return this.tutarField;
        }
        set
        {
            this.tutarField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi gecikmeCezaTutari
    {
        get
        {
            return this.gecikmeCezaTutariField;
        }
        set
        {
            this.gecikmeCezaTutariField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sonOdemeTarihi
    {
        get
        {
            return this.sonOdemeTarihiField;
        }
        set
        {
            this.sonOdemeTarihiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public donemTipi odemeDonemi
    {
        get
        {
            return this.odemeDonemiField;
        }
        set
        {
            this.odemeDonemiField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class odemeSekliTipi
{
    private string kodField;

    private string odemeTarihiField;

    private string odemeKanaliField;

    private string notField;

    private hesapBilgileriTipi odeyenHesapBilgileriField;

    private hesapBilgileriTipi aliciHesapBilgileriField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kod
    {
        get
        {
            return this.kodField;
        }
        set
        {
            this.kodField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string odemeTarihi
    {
        get
        {
            return this.odemeTarihiField;
        }
        set
        {
            this.odemeTarihiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string odemeKanali
    {
        get
        {
            return this.odemeKanaliField;
        }
        set
        {
            this.odemeKanaliField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string not
    {
        get
        {
            return this.notField;
        }
        set
        {
            this.notField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public hesapBilgileriTipi odeyenHesapBilgileri
    {
        get
        {
            return this.odeyenHesapBilgileriField;
        }
        set
        {
            this.odeyenHesapBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public hesapBilgileriTipi aliciHesapBilgileri
    {
        get
        {
            return this.aliciHesapBilgileriField;
        }
        set
        {
            this.aliciHesapBilgileriField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class faturaKalemReferansBilgileriTipi
{
    private idTipi kalemNoField;

    private tutarTipi tutarField;

    private iskontoArtirimTipi[] iskontoArtirimField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi kalemNo
    {
        get
        {
            return this.kalemNoField;
        }
        set
        {
            this.kalemNoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi tutar
    {
        get
        {
            return this.tutarField;
        }
        set
        {
            this.tutarField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("iskontoArtirim", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public iskontoArtirimTipi[] iskontoArtirim
    {
        get
        {
            return this.iskontoArtirimField;
        }
        set
        {
            this.iskontoArtirimField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class faturaReferansBilgileriTipi
{
    private dokumanBilgileriTipi ilgiliFaturaField;

    private dokumanBilgileriTipi kendineFaturaField;

    private dokumanBilgileriTipi alacakDekontuField;

    private dokumanBilgileriTipi kendineAlacakDekontuField;

    private dokumanBilgileriTipi borcDekontuField;

    private dokumanBilgileriTipi hatirlatmaBelgesiField;

    private faturaKalemReferansBilgileriTipi[] kalemReferansiField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi ilgiliFatura
    {
        get
        {
            return this.ilgiliFaturaField;
        }
        set
        {
            this.ilgiliFaturaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi kendineFatura
    {
        get
        {
            return this.kendineFaturaField;
        }
        set
        {
            this.kendineFaturaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi alacakDekontu
    {
        get
        {
            return this.alacakDekontuField;
        }
        set
        {
            this.alacakDekontuField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi kendineAlacakDekontu
    {
        get
        {
            return this.kendineAlacakDekontuField;
        }
        set
        {
            this.kendineAlacakDekontuField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi borcDekontu
    {
        get
        {
            return this.borcDekontuField;
        }
        set
        {
            this.borcDekontuField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi hatirlatmaBelgesi
    {
        get
        {
            return this.hatirlatmaBelgesiField;
        }
        set
        {
            this.hatirlatmaBelgesiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("KalemReferansi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public faturaKalemReferansBilgileriTipi[] KalemReferansi
    {
        get
        {
            return this.kalemReferansiField;
        }
        set
        {
            this.kalemReferansiField = value;
        }
    }
}
