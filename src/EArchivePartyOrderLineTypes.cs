using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class adresTipi {
    private idTipi sabitTanimlamaNumarasiField;

    private string postaKutusuField;

    private string kapiNoField;

    private string caddeSokakField;

    private string blokField;

    private string binaAdiField;

    private string binaNoField;

    private string ilceField;

    private string sehirField;

    private string postaKoduField;

    private string kasabaKoyField;

    private string mahalleField;

    private string ulkeField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi sabitTanimlamaNumarasi {
        get {
            return this.sabitTanimlamaNumarasiField;
        }
        set {
            this.sabitTanimlamaNumarasiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string postaKutusu {
        get {
            return this.postaKutusuField;
        }
        set {
            this.postaKutusuField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kapiNo {
        get {
            return this.kapiNoField;
        }
        set {
            this.kapiNoField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string caddeSokak {
        get {
            return this.caddeSokakField;
        }
        set {
            this.caddeSokakField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string blok {
        get {
            return this.blokField;
        }
        set {
            this.blokField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string binaAdi {
        get {
            return this.binaAdiField;
        }
        set {
            this.binaAdiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string binaNo {
        get {
            return this.binaNoField;
        }
        set {
            this.binaNoField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ilce {
        get {
            return this.ilceField;
        }
        set {
            this.ilceField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sehir {
        get {
            return this.sehirField;
        }
        set {
            this.sehirField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string postaKodu {
        get {
            return this.postaKoduField;
        }
        set {
            this.postaKoduField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kasabaKoy {
        get {
            return this.kasabaKoyField;
        }
        set {
            this.kasabaKoyField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string mahalle {
        get {
            return this.mahalleField;
        }
        set {
            this.mahalleField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ulke {
        get {
            return this.ulkeField;
        }
        set {
            this.ulkeField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class sicilBilgileriTipi {
    private string kayitAdiField;

    private idTipi kayitNumarasiField;

    private string kayitTarihiField;

    private bool tekKisiyeAitField;

    private bool tekKisiyeAitFieldSpecified;

    private tutarTipi odenmisSermayeField;

    private bool halkaAcikField;

    private bool halkaAcikFieldSpecified;

    private kurumsalSicilSemasiTipi kurumBilgileriField;

    private tarafBilgileriTipi merkezBilgisiField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kayitAdi {
        get {
            return this.kayitAdiField;
        }
        set {
            this.kayitAdiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi kayitNumarasi {
        get {
            return this.kayitNumarasiField;
        }
        set {
            this.kayitNumarasiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kayitTarihi {
        get {
            return this.kayitTarihiField;
        }
        set {
            this.kayitTarihiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool tekKisiyeAit {
        get {
            return this.tekKisiyeAitField;
        }
        set {
            this.tekKisiyeAitField = value;
        }
    }

    [XmlIgnoreAttribute()]
    public bool tekKisiyeAitSpecified {
        get {
            return this.tekKisiyeAitFieldSpecified;
        }
        set {
            this.tekKisiyeAitFieldSpecified = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi odenmisSermaye {
        get {
            return this.odenmisSermayeField;
        }
        set {
            this.odenmisSermayeField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool halkaAcik {
        get {
            return this.halkaAcikField;
        }
        set {
            this.halkaAcikField = value;
        }
    }

    [XmlIgnoreAttribute()]
    public bool halkaAcikSpecified {
        get {
            return this.halkaAcikFieldSpecified;
        }
        set {
            this.halkaAcikFieldSpecified = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public kurumsalSicilSemasiTipi kurumBilgileri {
        get {
            return this.kurumBilgileriField;
        }
        set {
            this.kurumBilgileriField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi merkezBilgisi {
        get {
            return this.merkezBilgisiField;
        }
        set {
            this.merkezBilgisiField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class tutarTipi {
    private string paraBirimiField;

    private decimal valueField;

    [XmlAttributeAttribute()]
    public string paraBirimi {
        get {
            return this.paraBirimiField;
        }
        set {
            this.paraBirimiField = value;
        }
    }

    [XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class kurumsalSicilSemasiTipi {
    private idTipi kayitYeriNumarasiField;

    private string kayitYeriIsmiField;

    private string kayitTipiKoduField;

    private adresTipi[] kayitYeriAdresiField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi kayitYeriNumarasi {
        get {
            return this.kayitYeriNumarasiField;
        }
        set {
            this.kayitYeriNumarasiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kayitYeriIsmi {
        get {
            return this.kayitYeriIsmiField;
        }
        set {
            this.kayitYeriIsmiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kayitTipiKodu {
        get {
            return this.kayitTipiKoduField;
        }
        set {
            this.kayitTipiKoduField = value;
        }
    }

    [XmlElementAttribute("kayitYeriAdresi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public adresTipi[] kayitYeriAdresi {
        get {
            return this.kayitYeriAdresiField;
        }
        set {
            this.kayitYeriAdresiField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class irtibatBilgileriTipi {
    private string telField;

    private string faxField;

    private string epostaField;

    private string notField;

    private irtibatKanaliBilgisiTipi[] digerIrtibatKanaliBilgisiField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string tel {
        get {
            return this.telField;
        }
        set {
            this.telField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string fax {
        get {
            return this.faxField;
        }
        set {
            this.faxField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string eposta {
        get {
            return this.epostaField;
        }
        set {
            this.epostaField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string not {
        get {
            return this.notField;
        }
        set {
            this.notField = value;
        }
    }

    [XmlElementAttribute("digerIrtibatKanaliBilgisi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public irtibatKanaliBilgisiTipi[] digerIrtibatKanaliBilgisi {
        get {
            return this.digerIrtibatKanaliBilgisiField;
        }
        set {
            this.digerIrtibatKanaliBilgisiField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class irtibatKanaliBilgisiTipi {
    private string kanalKoduField;

    private string kanalAdiField;

    private string irtibatAdresiField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kanalKodu {
        get {
            return this.kanalKoduField;
        }
        set {
            this.kanalKoduField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kanalAdi {
        get {
            return this.kanalAdiField;
        }
        set {
            this.kanalAdiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string irtibatAdresi {
        get {
            return this.irtibatAdresiField;
        }
        set {
            this.irtibatAdresiField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class kisiBilgileriTipi {
    private string adiField;

    private string soyadiField;

    private string unvanField;

    private string gobekAdiField;

    private string adOnEkiField;

    private idTipi uyrukField;

    private hesapBilgileriTipi hesapBilgisiField;

    private dokumanBilgileriTipi kimlikDokumaniField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string adi {
        get {
            return this.adiField;
        }
        set {
            this.adiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string soyadi {
        get {
            return this.soyadiField;
        }
        set {
            this.soyadiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string unvan {
        get {
            return this.unvanField;
        }
        set {
            this.unvanField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string gobekAdi {
        get {
            return this.gobekAdiField;
        }
        set {
            this.gobekAdiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string adOnEki {
        get {
            return this.adOnEkiField;
        }
        set {
            this.adOnEkiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi uyruk {
        get {
            return this.uyrukField;
        }
        set {
            this.uyrukField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public hesapBilgileriTipi hesapBilgisi {
        get {
            return this.hesapBilgisiField;
        }
        set {
            this.hesapBilgisiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi kimlikDokumani {
        get {
            return this.kimlikDokumaniField;
        }
        set {
            this.kimlikDokumaniField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class hesapBilgileriTipi {
    private idTipi hesapNoField;

    private string hesapDovizBirimiField;

    private string aciklamaField;

    private string subeField;

    private string bankaField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi hesapNo {
        get {
            return this.hesapNoField;
        }
        set {
            this.hesapNoField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string hesapDovizBirimi {
        get {
            return this.hesapDovizBirimiField;
        }
        set {
            this.hesapDovizBirimiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string aciklama {
        get {
            return this.aciklamaField;
        }
        set {
            this.aciklamaField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sube {
        get {
            return this.subeField;
        }
        set {
            this.subeField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string banka {
        get {
            return this.bankaField;
        }
        set {
            this.bankaField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class siparisKalemiReferansiTipi {
    private idTipi kalemNumarasiField;

    private idTipi saticiKalemNumarasiField;

    private string eTTNField;

    private string kalemDurumuField;

    private siparisBilgileriTipi siparisBelgesiField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi kalemNumarasi {
        get {
            return this.kalemNumarasiField;
        }
        set {
            this.kalemNumarasiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi saticiKalemNumarasi {
        get {
            return this.saticiKalemNumarasiField;
        }
        set {
            this.saticiKalemNumarasiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ETTN {
        get {
            return this.eTTNField;
        }
        set {
            this.eTTNField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kalemDurumu {
        get {
            return this.kalemDurumuField;
        }
        set {
            this.kalemDurumuField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public siparisBilgileriTipi siparisBelgesi {
        get {
            return this.siparisBelgesiField;
        }
        set {
            this.siparisBelgesiField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class siparisBilgileriTipi {
    private idTipi siparisNoField;

    private idTipi saticiSiparisNoField;

    private string siparisTarihiField;

    private string siparisTipiField;

    private dokumanBilgileriTipi siparisDokumaniField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi siparisNo {
        get {
            return this.siparisNoField;
        }
        set {
            this.siparisNoField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi saticiSiparisNo {
        get {
            return this.saticiSiparisNoField;
        }
        set {
            this.saticiSiparisNoField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string siparisTarihi {
        get {
            return this.siparisTarihiField;
        }
        set {
            this.siparisTarihiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string siparisTipi {
        get {
            return this.siparisTipiField;
        }
        set {
            this.siparisTipiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi siparisDokumani {
        get {
            return this.siparisDokumaniField;
        }
        set {
            this.siparisDokumaniField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class faturaSatirTipi {
    private idTipi siraNoField;

    private string[] notField;

    private miktarTipi miktarField;

    private tutarTipi malHizmetMiktariField;

    private siparisKalemiReferansiTipi[] siparisKalemiReferansiField;

    private satirReferansiTipi[] irsaliyeKalemiReferansiField;

    private satirReferansiTipi[] malKabulKalemiReferansiField;

    private gonderimSevkiyatTasimaBilgileriTipi[] gonderimSevkiyatTasimaBilgileriField;

    private iskontoArtirimTipi[] iskontoArtirimField;

    private vergilerTipi vergilerField;

    private vergilerTipi[] tevkifatlarField;

    private malHizmetBilgileriTipi malHizmetBilgileriField;

    private tutarTipi birimFiyatField;

    private faturaSatirTipi[] altFaturaSatiriField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi siraNo {
        get {
            return this.siraNoField;
        }
        set {
            this.siraNoField = value;
        }
    }

    [XmlElementAttribute("not", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] not {
        get {
            return this.notField;
        }
        set {
            this.notField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi miktar {
        get {
            return this.miktarField;
        }
        set {
            this.miktarField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi malHizmetMiktari {
        get {
            return this.malHizmetMiktariField;
        }
        set {
            this.malHizmetMiktariField = value;
        }
    }

    [XmlElementAttribute("siparisKalemiReferansi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public siparisKalemiReferansiTipi[] siparisKalemiReferansi {
        get {
            return this.siparisKalemiReferansiField;
        }
        set {
            this.siparisKalemiReferansiField = value;
        }
    }

    [XmlElementAttribute("irsaliyeKalemiReferansi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public satirReferansiTipi[] irsaliyeKalemiReferansi {
        get {
            return this.irsaliyeKalemiReferansiField;
        }
        set {
            this.irsaliyeKalemiReferansiField = value;
        }
    }

    [XmlElementAttribute("malKabulKalemiReferansi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public satirReferansiTipi[] malKabulKalemiReferansi {
        get {
            return this.malKabulKalemiReferansiField;
        }
        set {
            this.malKabulKalemiReferansiField = value;
        }
    }

    [XmlElementAttribute("gonderimSevkiyatTasimaBilgileri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public gonderimSevkiyatTasimaBilgileriTipi[] gonderimSevkiyatTasimaBilgileri {
        get {
            return this.gonderimSevkiyatTasimaBilgileriField;
        }
        set {
            this.gonderimSevkiyatTasimaBilgileriField = value;
        }
    }

    [XmlElementAttribute("iskontoArtirim", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public iskontoArtirimTipi[] iskontoArtirim {
        get {
            return this.iskontoArtirimField;
        }
        set {
            this.iskontoArtirimField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public vergilerTipi vergiler {
        get {
            return this.vergilerField;
        }
        set {
            this.vergilerField = value;
        }
    }

    [XmlElementAttribute("tevkifatlar", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public vergilerTipi[] tevkifatlar {
        get {
            return this.tevkifatlarField;
        }
        set {
            this.tevkifatlarField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public malHizmetBilgileriTipi malHizmetBilgileri {
        get {
            return this.malHizmetBilgileriField;
        }
        set {
            this.malHizmetBilgileriField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tutarTipi birimFiyat {
        get {
            return this.birimFiyatField;
        }
        set {
            this.birimFiyatField = value;
        }
    }

    [XmlElementAttribute("altFaturaSatiri", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public faturaSatirTipi[] altFaturaSatiri {
        get {
            return this.altFaturaSatiriField;
        }
        set {
            this.altFaturaSatiriField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class miktarTipi {
    private string birimKoduField;

    private decimal valueField;

    [XmlAttributeAttribute()]
    public string birimKodu {
        get {
            return this.birimKoduField;
        }
        set {
            this.birimKoduField = value;
        }
    }

    [XmlTextAttribute()]
    public decimal Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
public class gonderimSevkiyatTasimaBilgileriTipi {
    private idTipi idField;

    private miktarTipi urunMiktariField;

    private string gerceklesenTeslimTarihiField;

    private string gerceklesenTeslimZamaniField;

    private string sonTeslimTarihiField;

    private string sonTeslimZamaniField;

    private idTipi takipNumarasiField;

    private adresTipi teslimatAdresiField;

    private lokasyonTipi alternatifTeslimatLokasyonuField;

    private donemTipi tahminiTeslimatDonemiField;

    private tarafBilgileriTipi tasiyiciTarafField;

    private tarafBilgileriTipi teslimatYapilacakTarafField;

    private gonderiBilgileriTipi gonderiBilgileriField;

    private teslimatKosullariTipi[] teslimatKosulariField;

    private kargoBilgileriTipi kargoBilgileriField;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public miktarTipi urunMiktari {
        get {
            return this.urunMiktariField;
        }
        set {
            this.urunMiktariField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string gerceklesenTeslimTarihi {
        get {
            return this.gerceklesenTeslimTarihiField;
        }
        set {
            this.gerceklesenTeslimTarihiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string gerceklesenTeslimZamani {
        get {
            return this.gerceklesenTeslimZamaniField;
        }
        set {
            this.gerceklesenTeslimZamaniField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sonTeslimTarihi {
        get {
            return this.sonTeslimTarihiField;
        }
        set {
            this.sonTeslimTarihiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sonTeslimZamani {
        get {
            return this.sonTeslimZamaniField;
        }
        set {
            this.sonTeslimZamaniField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public idTipi takipNumarasi {
        get {
            return this.takipNumarasiField;
        }
        set {
            this.takipNumarasiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public adresTipi teslimatAdresi {
        get {
            return this.teslimatAdresiField;
        }
        set {
            this.teslimatAdresiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lokasyonTipi alternatifTeslimatLokasyonu {
        get {
            return this.alternatifTeslimatLokasyonuField;
        }
        set {
            this.alternatifTeslimatLokasyonuField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public donemTipi tahminiTeslimatDonemi {
        get {
            return this.tahminiTeslimatDonemiField;
        }
        set {
            this.tahminiTeslimatDonemiField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi tasiyiciTaraf {
        get {
            return this.tasiyiciTarafField;
        }
        set {
            this.tasiyiciTarafField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi teslimatYapilacakTaraf {
        get {
            return this.teslimatYapilacakTarafField;
        }
        set {
            this.teslimatYapilacakTarafField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public gonderiBilgileriTipi gonderiBilgileri {
        get {
            return this.gonderiBilgileriField;
        }
        set {
            this.gonderiBilgileriField = value;
        }
    }

    [XmlElementAttribute("teslimatKosulari", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public teslimatKosullariTipi[] teslimatKosulari {
        get {
            return this.teslimatKosulariField;
        }
        set {
            this.teslimatKosulariField = value;
        }
    }

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public kargoBilgileriTipi kargoBilgileri {
        get {
            return this.kargoBilgileriField;
        }
        set {
            this.kargoBilgileriField = value;
        }
    }
}
