using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public partial class fatura
{

    private string xsdVersionField;

    private string ublVersionNumarasiField;

    private string ublOzellestirmeNumarasiField;

    private string tercihEdilenSeriNoField;

    private string faturaTuruField;

    private string faturaNoField;

    private bool suretField;

    private bool suretFieldSpecified;

    private string faturaIdField;

    private string faturaTarihiField;

    private string faturaZamaniField;

    private string faturaTipiField;

    private string[] faturaNotField;

    private string paraBirimiField;

    private string vergiParaBirimiField;

    private string fiyatlandirmaParaBirimiField;

    private string odemeParaBirimiField;

    private string alternatifOdemeParaBirimiField;

    private string altFaturaTipiField;

    private donemTipi faturaDonemiField;

    private siparisBilgileriTipi siparisBilgileriField;

    private faturaReferansBilgileriTipi[] faturaReferansBilgileriField;

    private dokumanBilgileriTipi[] irsaliyeBilgileriField;

    private dokumanBilgileriTipi[] malKabulBilgileriField;

    private dokumanBilgileriTipi[] baslangicDokumanBilgileriField;

    private dokumanBilgileriTipi[] kontratDokumanBilgileriField;

    private dokumanBilgileriTipi[] ilaveDokumanField;

    private tarafBilgileriTipi saticiField;

    private tarafBilgileriTipi aliciField;

    private tarafBilgileriTipi hizmetiAlanField;

    private tarafBilgileriTipi hizmetiSaglayanField;

    private tarafBilgileriTipi vergiSorumlusuField;

    private gonderimSevkiyatTasimaBilgileriTipi[] gonderimSevkiyatTasimaBilgileriField;

    private odemeSekliTipi[] odemeSekliField;

    private odemeKosulTipi odemeKosullariField;

    private iskontoArtirimTipi[] iskontoArtirimField;

    private dovizKuruTipi vergiDovizKuruField;

    private dovizKuruTipi fiyatlandirmaDovizKuruField;

    private dovizKuruTipi odemeDovizKuruField;

    private dovizKuruTipi alternatifOdemeDovizKuruField;

    private vergilerTipi[] vergilerField;

    private vergilerTipi[] tevkifatlarField;

    private parasalToplamlarTipi parasalToplamlarField;

    private faturaSatirTipi[] faturaSatirField;

    private ekBilgi[] ekBilgilerField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string xsdVersion
    {
        get {
            return this.xsdVersionField;
        }
        set {
            this.xsdVersionField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ublVersionNumarasi
    {
        get {
            return this.ublVersionNumarasiField;
        }
        set {
            this.ublVersionNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ublOzellestirmeNumarasi
    {
        get {
            return this.ublOzellestirmeNumarasiField;
        }
        set {
            this.ublOzellestirmeNumarasiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string tercihEdilenSeriNo
    {
        get {
            return this.tercihEdilenSeriNoField;
        }
        set {
            this.tercihEdilenSeriNoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string faturaTuru
    {
        get {
            return this.faturaTuruField;
        }
        set {
            this.faturaTuruField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string faturaNo
    {
        get {
            return this.faturaNoField;
        }
        set {
            this.faturaNoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool suret
    {
        get {
            return this.suretField;
        }
        set {
            this.suretField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool suretSpecified
    {
        get {
            return this.suretFieldSpecified;
        }
        set {
            this.suretFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string faturaId
    {
        get {
            return this.faturaIdField;
        }
        set {
            this.faturaIdField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string faturaTarihi
    {
        get {
            return this.faturaTarihiField;
        }
        set {
            this.faturaTarihiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string faturaZamani
    {
        get {
            return this.faturaZamaniField;
        }
        set {
            this.faturaZamaniField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string faturaTipi
    {
        get {
            return this.faturaTipiField;
        }
        set {
            this.faturaTipiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("faturaNot", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] faturaNot
    {
        get {
            return this.faturaNotField;
        }
        set {
            this.faturaNotField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string paraBirimi
    {
        get {
            return this.paraBirimiField;
        }
        set {
            this.paraBirimiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string vergiParaBirimi
    {
        get {
            return this.vergiParaBirimiField;
        }
        set {
            this.vergiParaBirimiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string fiyatlandirmaParaBirimi
    {
        get {
            return this.fiyatlandirmaParaBirimiField;
        }
        set {
            this.fiyatlandirmaParaBirimiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string odemeParaBirimi
    {
        get {
            return this.odemeParaBirimiField;
        }
        set {
            this.odemeParaBirimiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string alternatifOdemeParaBirimi
    {
        get {
            return this.alternatifOdemeParaBirimiField;
        }
        set {
            this.alternatifOdemeParaBirimiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string altFaturaTipi
    {
        get {
            return this.altFaturaTipiField;
        }
        set {
            this.altFaturaTipiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public donemTipi faturaDonemi
    {
        get {
            return this.faturaDonemiField;
        }
        set {
            this.faturaDonemiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public siparisBilgileriTipi siparisBilgileri
    {
        get {
            return this.siparisBilgileriField;
        }
        set {
            this.siparisBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("faturaReferansBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public faturaReferansBilgileriTipi[] faturaReferansBilgileri
    {
        get {
            return this.faturaReferansBilgileriField;
        }
        set {
            this.faturaReferansBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("irsaliyeBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi[] irsaliyeBilgileri
    {
        get {
            return this.irsaliyeBilgileriField;
        }
        set {
            this.irsaliyeBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("malKabulBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi[] malKabulBilgileri
    {
        get {
            return this.malKabulBilgileriField;
        }
        set {
            this.malKabulBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("baslangicDokumanBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi[] baslangicDokumanBilgileri
    {
        get {
            return this.baslangicDokumanBilgileriField;
        }
        set {
            this.baslangicDokumanBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("kontratDokumanBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi[] kontratDokumanBilgileri
    {
        get {
            return this.kontratDokumanBilgileriField;
        }
        set {
            this.kontratDokumanBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ilaveDokuman", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dokumanBilgileriTipi[] ilaveDokuman
    {
        get {
            return this.ilaveDokumanField;
        }
        set {
            this.ilaveDokumanField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi satici
    {
        get {
            return this.saticiField;
        }
        set {
            this.saticiField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi alici
    {
        get {
            return this.aliciField;
        }
        set {
            this.aliciField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi hizmetiAlan
    {
        get {
            return this.hizmetiAlanField;
        }
        set {
            this.hizmetiAlanField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi hizmetiSaglayan
    {
        get {
            return this.hizmetiSaglayanField;
        }
        set {
            this.hizmetiSaglayanField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public tarafBilgileriTipi vergiSorumlusu
    {
        get {
            return this.vergiSorumlusuField;
        }
        set {
            this.vergiSorumlusuField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("gonderimSevkiyatTasimaBilgileri", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public gonderimSevkiyatTasimaBilgileriTipi[] gonderimSevkiyatTasimaBilgileri
    {
        get {
            return this.gonderimSevkiyatTasimaBilgileriField;
        }
        set {
            this.gonderimSevkiyatTasimaBilgileriField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("odemeSekli", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public odemeSekliTipi[] odemeSekli
    {
        get {
            return this.odemeSekliField;
        }
        set {
            this.odemeSekliField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public odemeKosulTipi odemeKosullari
    {
        get {
            return this.odemeKosullariField;
        }
        set {
            this.odemeKosullariField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("iskontoArtirim", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public iskontoArtirimTipi[] iskontoArtirim
    {
        get {
            return this.iskontoArtirimField;
        }
        set {
            this.iskontoArtirimField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dovizKuruTipi vergiDovizKuru
    {
        get {
            return this.vergiDovizKuruField;
        }
        set {
            this.vergiDovizKuruField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dovizKuruTipi fiyatlandirmaDovizKuru
    {
        get {
            return this.fiyatlandirmaDovizKuruField;
        }
        set {
            this.fiyatlandirmaDovizKuruField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dovizKuruTipi odemeDovizKuru
    {
        get {
            return this.odemeDovizKuruField;
        }
        set {
            this.odemeDovizKuruField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dovizKuruTipi alternatifOdemeDovizKuru
    {
        get {
            return this.alternatifOdemeDovizKuruField;
        }
        set {
            this.alternatifOdemeDovizKuruField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("vergiler", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public vergilerTipi[] vergiler
    {
        get {
            return this.vergilerField;
        }
        set {
            this.vergilerField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("tevkifatlar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public vergilerTipi[] tevkifatlar
    {
        get {
            return this.tevkifatlarField;
        }
        set {
            this.tevkifatlarField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public parasalToplamlarTipi parasalToplamlar
    {
        get {
            return this.parasalToplamlarField;
        }
        set {
            this.parasalToplamlarField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("faturaSatir", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public faturaSatirTipi[] faturaSatir
    {
        get {
            return this.faturaSatirField;
        }
        set {
            this.faturaSatirField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ekBilgiler", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ekBilgi[] ekBilgiler
    {
        get {
            return this.ekBilgilerField;
        }
        set {
            this.ekBilgilerField = value;
        }
    }
}
