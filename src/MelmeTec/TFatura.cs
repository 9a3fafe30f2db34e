/*
 * Holds one document's data in memory: sender and receiver fields, lists of KDV, stock, Irsaliye
 * and Belge items, decimal totals, and status and response strings, with a few values computed on
 * read. Totals such as AraToplam and ToplamTutar are stored as given and are not derived from the
 * lists. FaturaID is the shared switch: when it is positive, ReferansKodu is built from BelgeKodu
 * and HareketTipID, and the Gonderen getters read application settings instead of their fields.
 * YaziIle spells ToplamTutar out in Turkish words, Istisna and KalemSayisi read StokList, and all
 * of these are evaluated at read time, so setting order does not matter. TStatus groups the four
 * status and response strings on their own.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace MelmeTec
{
    public class TFatura
    {
        /// <summary>
        /// The KDV, stock and Irsaliye lists are created once in the constructor and exposed only
        /// through getters, so callers fill them in place rather than replacing them.
        /// </summary>
        private List<TKDV> fKDVList;
        private List<TStok> fStokList;
        private List<TIrsaliye> fIrsaliyeList;
        private List<Belge> fBelgeler;
        private TIskonto fIskonto;
        private string fFaturaSiraNo;
        private int fFaturaID;
        private int fHareketTipID;
        private string fFaturaTipi;
        private string fTicariSekli;
        private string fBelgeKodu;
        /// <summary>
        /// Returned by ReferansKodu only while FaturaID is zero or less; with a positive FaturaID
        /// the getter builds its value from BelgeKodu and this field is ignored.
        /// </summary>
        private string fReferansKodu;
        private string fUUID;
        private DateTime fBelgeTarihi;
        private DateTime fBelgeSaati;
        private string fAciklama;
        private string fAliciAdi;
        private string fAdi;
        private string fSoyAdi;
        private string fAliciIlce;
        private string fAliciIl;
        private string fAliciWeb;
        private string fAliciTel;
        private string fAliciFax;
        private string fAliciEPosta;
        private string fAliciVD;
        private string fAliciVKN;
        private string fAliciCaddeMah;
        private string fAliciBinaNo;
        private string fAliciPostaKodu;
        private string fAliciGBIdentifier;
        private string fAliciPKIdentifier;
        /// <summary>
        /// The sender fields from here to fGonderenGBIdentifier are read back only while FaturaID
        /// is zero or less; a positive FaturaID makes each Gonderen getter read application
        /// settings, so values set here are then hidden.
        /// </summary>
        private string fGonderenAdi;
        private string fGonderenIlce;
        private string fGonderenIl;
        private string fGonderenWeb;
        private string fGonderenTel;
        private string fGonderenFax;
        private string fGonderenEPosta;
        private string fGonderenVD;
        private string fGonderenVKN;
        private string fGonderenCaddeMah;
        private string fGonderenBinaNo;
        private string fGonderenPostaKodu;
        private string fGonderenGBIdentifier;
        /// <summary>
        /// These totals are plain stored values; nothing in this class computes them from StokList,
        /// KDVList or Iskonto, so whoever fills the lists must also set them.
        /// </summary>
        private decimal fAraToplam;
        private decimal fIskontoDusTutar;
        private decimal fIskontoDusKDVliTutar;
        private decimal fIskontoTutar;
        private decimal fArttirimTutar;
        private decimal fYuvarlamaTutari;
        /// <summary>
        /// The amount that YaziIle turns into words.
        /// </summary>
        private decimal fToplamTutar;
        private string fSiparisNo;
        private DateTime fSiparisTarihi;
        private int fSendID;
        private string fEFaturaKodu;
        private string fStatusCode;
        private string fStatusDescription;
        private string fResponseCode;
        private string fResponseDescription;
        private bool fEArsiv;

        /// <summary>
        /// Creates every list and the TIskonto up front, so KDVList, StokList and IrsaliyeList,
        /// which have no setters, are not null on a new instance; Belgeler and Iskonto can still be
        /// replaced through their setters.
        /// </summary>
        public TFatura()
        {
            this.fKDVList = new List<TKDV>();
            this.fIskonto = new TIskonto();
            this.fStokList = new List<TStok>();
            this.fIrsaliyeList = new List<TIrsaliye>();
            this.fBelgeler = new List<Belge>();
            this.EArsiv = false;
        }

        public bool EArsiv
        {
            get { return fEArsiv; }
            set { fEArsiv = value; }
        }

        /// <summary>
        /// Spells ToplamTutar in Turkish words: lira digits are padded to six three-digit groups,
        /// each group becomes hundreds, tens and ones words plus a scale word, and the two kuruş
        /// digits follow after " TL ". Words are joined without spaces, so 1523.45 reads
        /// BİNBEŞYÜZYİRMİÜÇ TL KIRKBEŞ Kr.
        /// </summary>
        public string YaziIle
        {
            get
            {
                // F2 rounds to exactly two decimals; the split below looks for a comma, so a dot
                // separator is turned into one first, leaving TL with the integer digits and Ky
                // with exactly two kuruş digits.
                string tSayi = this.ToplamTutar.ToString("F2").Replace('.', ',');
                string TL = tSayi.Substring(0, tSayi.IndexOf(','));
                string Ky = tSayi.Substring(tSayi.IndexOf(',') + 1, 2);
                string rsltmsg = "";

                string[] rakam1 = new string[10] { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
                string[] rakam10 = new string[10] { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
                // Scale words are indexed by group position i / 3, largest first; the last entry
                // is empty because the final group has no scale word.
                string[] katrilyon_birimi = new string[6] { "KATRİLYON", "TRİLYON", "MİLYAR", "MİLYON", "BİN", "" };

                int katrilyon_blok = 6;

                // Padding to 18 digits aligns the six groups with katrilyon_birimi; 1523 becomes
                // fourteen zeros followed by 1523, so only the last two groups, 001 and 523, are
                // non-zero.
                TL = TL.PadLeft(katrilyon_blok * 3, '0');

                for (int i = 0; i < katrilyon_blok * 3; i += 3)
                {
                    string tmsg = "";

                    // A zero digit selects the empty entry at index 0 of either table, so an
                    // all-zero group leaves tmsg empty and gets no scale word.
                    if ((TL.Substring(i, 1)) != "0")
                        tmsg += rakam1[(Convert.ToInt32(TL.Substring(i, 1)))] + "YÜZ";

                    // tmsg is empty before the hundreds step, so it equals BİRYÜZ exactly when the
                    // hundreds digit is 1.
                    if (tmsg == "BİRYÜZ") //yüzler birler basamağındaki 1'i atlamak için (100-109-141-171-180 v.b. gibi sayılarda)
                        tmsg = "YÜZ";

                    tmsg += rakam10[(Convert.ToInt32(TL.Substring(i + 1, 1)))];
                    tmsg += rakam1[(Convert.ToInt32(TL.Substring(i + 2, 1)))];

                    // The scale word is added only to a non-empty group, so zero groups such as
                    // the leading ones contribute nothing.
                    if (tmsg != "")
                        tmsg += katrilyon_birimi[i / 3];

                    // Only the thousands group carries BİN, so this applies only when that group
                    // is exactly 001; a million still reads BİRMİLYON.
                    if (tmsg == "BİRBİN") //binler basamağındaki biri atlamak için (1523 v.b. gibi sayılarda)
                        tmsg = "BİN";

                    // Tracing 1523: group 001 gives BİRBİN, collapsed to BİN, and group 523 gives
                    // BEŞYÜZ, YİRMİ and ÜÇ, so rsltmsg becomes BİNBEŞYÜZYİRMİÜÇ.
                    rsltmsg += tmsg;
                }

                // " TL " is added only when the lira part is non-zero, so an amount below one lira
                // starts directly with the kuruş words, e.g. 0.50 gives ELLİ Kr.
                if (rsltmsg != "")
                    rsltmsg += " TL ";

                // The length before the kuruş step shows afterwards whether any kuruş words were
                // added.
                int rsltmsglen = rsltmsg.Length;

                // Kuruş tens come from rakam10 and ones from rakam1, so 45 gives KIRK then BEŞ.
                if (Ky.Substring(0, 1) != "0")
                    rsltmsg += rakam10[(Convert.ToInt32(Ky.Substring(0, 1)))];

                if (Ky.Substring(1, 1) != "0")
                    rsltmsg += rakam1[(Convert.ToInt32(Ky.Substring(1, 1)))];

                // With no kuruş words, SIFIR Kr. is added instead: 1523.00 gives BİNBEŞYÜZYİRMİÜÇ
                // TL SIFIR Kr., and 0.00 gives just SIFIR Kr.
                if (rsltmsg.Length > rsltmsglen)
                    rsltmsg += " Kr.";
                else
                    rsltmsg += "SIFIR Kr.";

                return rsltmsg;
            }
        }

        public string StatusCode
        {
            get { return fStatusCode; }
            set { fStatusCode = value; }
        }

        public string StatusDescription
        {
            get { return fStatusDescription; }
            set { fStatusDescription = value; }
        }

        public string ResponseCode
        {
            get { return fResponseCode; }
            set { fResponseCode = value; }
        }

        public string ResponseDescription
        {
            get { return fResponseDescription; }
            set { fResponseDescription = value; }
        }

        /// <summary>
        /// True as soon as any stock line's KDV.KDVMiktari is exactly zero; an empty StokList gives
        /// false. Computed on every read, so later changes to the lines are reflected.
        /// </summary>
        public bool Istisna
        {
            get
            {
                bool result = false;
                foreach (TStok stok in this.StokList)
                {
                    if (stok.KDV.KDVMiktari == decimal.Zero)
                    {
                        result = true;
                        break;
                    }

                }
                return result;
            }
        }

        /// <summary>
        /// Getter only; items are added to the list created by the constructor.
        /// </summary>
        public List<TIrsaliye> IrsaliyeList
        {
            get { return fIrsaliyeList; }
        }
        public Decimal FaturaAltiIskTutar { get; set; }
        public Decimal FaturaAltiIskUygTutar { get; set; }

        public List<Belge> Belgeler
        {
            get
            {
                return fBelgeler;
            }
            set
            {
                fBelgeler = value;
            }
        }

        public string EfaturaKodu
        {
            get { return fEFaturaKodu; }
            set { fEFaturaKodu = value; }
        }

        public int SendID
        {
            get { return fSendID; }
            set { fSendID = value; }
        }

        public List<TKDV> KDVList
        {
            get { return fKDVList; }
        }

        public List<TStok> StokList
        {
            get { return fStokList; }
        }

        public TIskonto Iskonto
        {
            get { return fIskonto; }
            set { fIskonto = value; }
        }

        public string FaturaSiraNo
        {
            get { return fFaturaSiraNo; }
            set { fFaturaSiraNo = value; }
        }

        public int FaturaID
        {
            get { return fFaturaID; }
            set { fFaturaID = value; }
        }

        public int HareketTipID
        {
            get { return fHareketTipID; }
            set { fHareketTipID = value; }
        }

        public string FaturaTipi
        {
            get { return fFaturaTipi; }
            set { fFaturaTipi = value; }
        }

        public string TicariSekli
        {
            get { return fTicariSekli; }
            set { fTicariSekli = value; }
        }


        public string BelgeKodu
        {
            get { return fBelgeKodu; }
            set { fBelgeKodu = value; }
        }

        public string SiparisNo
        {
            get { return fSiparisNo; }
            set { fSiparisNo = value; }
        }

        public DateTime SiparisTarihi
        {
            get { return fSiparisTarihi; }
            set { fSiparisTarihi = value; }
        }

        /// <summary>
        /// With a positive FaturaID the value is built from BelgeKodu with a bracketed prefix
        /// chosen by HareketTipID, and the stored field is bypassed; otherwise the stored value is
        /// returned.
        /// </summary>
        public string ReferansKodu
        {
            get
            {
                if (this.FaturaID > 0)
                {
                    string res = this.BelgeKodu;
                    // HareketTipID holds one value, so at most one of these checks matches: 91 and
                    // 92 both give [MF], and any other type leaves BelgeKodu without a prefix.
                    if (HareketTipID == 2)
                        res = "[SF] " + res;
                    if (HareketTipID == 3)
                        res = "[AI] " + res;
                    if (HareketTipID == 33)
                        res = "[FF] " + res;
                    if (HareketTipID == 34)
                        res = "[GD] " + res;
                    if (HareketTipID == 35)
                        res = "[HF] " + res;
                    if (HareketTipID == 36)
                        res = "[PF] " + res;
                    if (HareketTipID == 91)
                        res = "[MF] " + res;
                    if (HareketTipID == 92)
                        res = "[MF] " + res;
                    if (HareketTipID == 90)
                        res = "[KB] " + res;
                    return res;
                }
                else
                {
                    // A null stored value is replaced by an empty string and kept, so this branch
                    // does not return null.
                    if (fReferansKodu == null)
                        fReferansKodu = "";
                    return fReferansKodu;
                }
            }
            // The assigned value is only seen by the getter while FaturaID is zero or less.
            set { fReferansKodu = value; }
        }

        public string UUID
        {
            get
            {
                return fUUID;
            }
            set { fUUID = value; }
        }

        public DateTime BelgeTarihi
        {
            get { return fBelgeTarihi; }
            set { fBelgeTarihi = value; }
        }

        public DateTime BelgeSaati
        {
            get { return fBelgeSaati; }
            set { fBelgeSaati = value; }
        }

        public string Aciklama
        {
            get { return fAciklama; }
            set { fAciklama = value; }
        }

        /// <summary>
        /// Count of stock lines, read live from the list, so it changes as lines are added or
        /// removed.
        /// </summary>
        public int KalemSayisi
        {
            get { return fStokList.Count; }
        }

        public decimal AraToplam
        {
            get { return fAraToplam; }
            set { fAraToplam = value; }
        }

        public decimal IskontoDusTutar
        {
            get { return fIskontoDusTutar; }
            set { fIskontoDusTutar = value; }
        }

        public decimal IskontoDusKDVliTutar
        {
            get { return fIskontoDusKDVliTutar; }
            set { fIskontoDusKDVliTutar = value; }
        }

        public decimal IskontoTutar
        {
            get { return fIskontoTutar; }
            set { fIskontoTutar = value; }
        }

        public decimal ArttirimTutar
        {
            get { return fArttirimTutar; }
            set { fArttirimTutar = value; }
        }

        public decimal YuvarlamaTutari
        {
            get { return fYuvarlamaTutari; }
            set { fYuvarlamaTutari = value; }
        }

        public decimal ToplamTutar
        {
            get { return fToplamTutar; }
            set { fToplamTutar = value; }
        }

        public decimal TevkifatTutari { get; set; }
        public decimal TevkifatOrani { get; set; }
        public string TevkifatKodu { get; set; }
        public string TevkifatAciklama { get; set; }
        public decimal OtvTutari { get; set; }
        public decimal OtvOrani { get; set; }
        public string OtvKodu { get; set; }
        public string OtvAciklama { get; set; }

        /// <summary>
        /// Every Gonderen getter down to GonderenGBIdentifier follows this rule: a positive
        /// FaturaID returns the application setting of the same name, otherwise the value last set;
        /// the setter always stores, but its value is hidden while FaturaID is positive.
        /// </summary>
        public string GonderenAdi
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenAdi"].ToString();
                else
                    return fGonderenAdi;
            }
            set { fGonderenAdi = value; }
        }

        public string GonderenIlce
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenIlce"];
                else
                    return fGonderenIlce;
            }
            set { fGonderenIlce = value; }
        }

        public string GonderenIl
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenIl"];
                else
                    return fGonderenIl;
            }
            set { fGonderenIl = value; }
        }

        public string GonderenWeb
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenWeb"];
                else
                    return fGonderenWeb;
            }
            set { fGonderenWeb = value; }
        }

        public string GonderenTel
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenTel"];
                else
                    return fGonderenTel;
            }
            set { fGonderenTel = value; }
        }

        public string GonderenFax
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenFax"];
                else
                    return fGonderenFax;
            }
            set { fGonderenFax = value; }
        }

        public string GonderenEPosta
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenEPosta"];
                else
                    return fGonderenEPosta;
            }
            set { fGonderenEPosta = value; }
        }

        public string GonderenVD
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenVD"];
                else
                    return fGonderenVD;
            }
            set { fGonderenVD = value; }
        }

        public string GonderenVKN
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenVKN"];
                else
                    return fGonderenVKN;
            }
            set { fGonderenVKN = value; }
        }

        public string GonderenCaddeMah
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenCaddeMah"];
                else
                    return fGonderenCaddeMah;
            }
            set { fGonderenCaddeMah = value; }
        }

        public string GonderenBinaNo
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenBinaNo"];
                else
                    return fGonderenBinaNo;
            }
            set { fGonderenBinaNo = value; }
        }

        public string GonderenPostaKodu
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenPostaKodu"];
                else
                    return fGonderenPostaKodu;
            }
            set { fGonderenPostaKodu = value; }
        }

        public string GonderenGBIdentifier
        {
            get
            {
                if (this.FaturaID > 0)
                    return ConfigurationManager.AppSettings["GonderenGBIdentifier"];
                else
                    return fGonderenGBIdentifier;
            }
            set { fGonderenGBIdentifier = value; }
        }

        /// <summary>
        /// Read from application settings whatever FaturaID is, with no setter and no backing
        /// field, unlike AliciPKIdentifier, which is a plain stored value.
        /// </summary>
        public string GonderenPKIdentifier
        {
            get
            {
                return ConfigurationManager.AppSettings["GonderenPKIdentifier"];
            }
        }

        /// <summary>
        /// The Alici properties are plain stored values and, unlike the sender ones, never switch
        /// to application settings.
        /// </summary>
        public string AliciAdi
        {
            get { return fAliciAdi; }
            set { fAliciAdi = value; }
        }

        public string AliciType { get; set; }

        public string Adi
        {
            get { return fAdi; }
            set { fAdi = value; }
        }

        public string SoyAdi
        {
            get { return fSoyAdi; }
            set { fSoyAdi = value; }
        }

        public string AliciIlce
        {
            get { return fAliciIlce; }
            set { fAliciIlce = value; }
        }

        public string AliciIl
        {
            get { return fAliciIl; }
            set { fAliciIl = value; }
        }

        public string AliciWeb
        {
            get { return fAliciWeb; }
            set { fAliciWeb = value; }
        }

        public string AliciTel
        {
            get { return fAliciTel; }
            set { fAliciTel = value; }
        }

        public string AliciFax
        {
            get { return fAliciFax; }
            set { fAliciFax = value; }
        }

        public string AliciEPosta
        {
            get { return fAliciEPosta; }
            set { fAliciEPosta = value; }
        }

        public string AliciVD
        {
            get { return fAliciVD; }
            set { fAliciVD = value; }
        }

        public string AliciVKN
        {
            get { return fAliciVKN; }
            set { fAliciVKN = value; }
        }

        public string AliciCaddeMah
        {
            get { return fAliciCaddeMah; }
            set { fAliciCaddeMah = value; }
        }

        public string AliciBinaNo
        {
            get { return fAliciBinaNo; }
            set { fAliciBinaNo = value; }
        }

        public string AliciPostaKodu
        {
            get { return fAliciPostaKodu; }
            set { fAliciPostaKodu = value; }
        }

        public string AliciGBIdentifier
        {
            get { return fAliciGBIdentifier; }
            set { fAliciGBIdentifier = value; }
        }

        public string AliciPKIdentifier
        {
            get { return fAliciPKIdentifier; }
            set { fAliciPKIdentifier = value; }
        }

        #region Faturanın raporda gösterilen Aciklama alanı
        /// <summary>
        /// Builds a new one-element array on each read holding Aciklama, which may be null; writing
        /// into the returned array does not change Aciklama.
        /// </summary>
        public string[] FaturaAciklama
        {
            get
            {
                string[] str = new string[1];
                str[0] = this.Aciklama;
                return str;
            }
        }
        #endregion
    }

    /// <summary>
    /// The same four status and response strings that TFatura carries, as a separate type; nothing
    /// in this class copies values to or from a TFatura.
    /// </summary>
    public class TStatus
    {
        public string StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
    }
}
