namespace MelmeTec.LisansService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class WebRaporLisansSaveRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Sifre;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LisansKodu;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string SerialNumber;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int SubeSayisi;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int KullaniciSayisi;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string DBName;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string NetIP;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string FirmaAdi;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Yetkili;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Il;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Ilce;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Telefon;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string PCAdi;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string ProgramTip;
        
        /// <remarks/>
        public WebRaporLisansSaveRequestBody() {
        }
        
        /// <remarks/>
        public WebRaporLisansSaveRequestBody(string Sifre, string LisansKodu, string SerialNumber, int SubeSayisi, int KullaniciSayisi, string DBName, string NetIP, string FirmaAdi, string Yetkili, string Il, string Ilce, string Telefon, string PCAdi, string ProgramTip) {
            this.Sifre = Sifre;
            this.LisansKodu = LisansKodu;
            this.SerialNumber = SerialNumber;
            this.SubeSayisi = SubeSayisi;
            this.KullaniciSayisi = KullaniciSayisi;
            this.DBName = DBName;
            this.NetIP = NetIP;
            this.FirmaAdi = FirmaAdi;
            this.Yetkili = Yetkili;
            this.Il = Il;
            this.Ilce = Ilce;
            this.Telefon = Telefon;
            this.PCAdi = PCAdi;
            this.ProgramTip = ProgramTip;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IsObnofenLisansOkRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SerialNumber;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Sifre;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string FirmaAdi;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Yetkili;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Il;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Ilce;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Telefon;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int ProgramTip;
        
        /// <remarks/>
        public IsObnofenLisansOkRequestBody() {
        }
        
        /// <remarks/>
        public IsObnofenLisansOkRequestBody(string LisansKodu, string SerialNumber, string Sifre, string FirmaAdi, string Yetkili, string Il, string Ilce, string Telefon, int ProgramTip) {
            this.LisansKodu = LisansKodu;
            this.SerialNumber = SerialNumber;
            this.Sifre = Sifre;
            this.FirmaAdi = FirmaAdi;
            this.Yetkili = Yetkili;
            this.Il = Il;
            this.Ilce = Ilce;
            this.Telefon = Telefon;
            this.ProgramTip = ProgramTip;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IsLisansOkRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SerialNumber;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Sifre;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string FirmaAdi;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Yetkili;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Il;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Ilce;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Telefon;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int ProgramTip;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int NewLisans;
        
        /// <remarks/>
        public IsLisansOkRequestBody() {
        }
        
        /// <remarks/>
        public IsLisansOkRequestBody(string LisansKodu, string SerialNumber, string Sifre, string FirmaAdi, string Yetkili, string Il, string Ilce, string Telefon, int ProgramTip, int NewLisans) {
            this.LisansKodu = LisansKodu;
            this.SerialNumber = SerialNumber;
            this.Sifre = Sifre;
            this.FirmaAdi = FirmaAdi;
            this.Yetkili = Yetkili;
            this.Il = Il;
            this.Ilce = Ilce;
            this.Telefon = Telefon;
            this.ProgramTip = ProgramTip;
            this.NewLisans = NewLisans;
        }
    }
}
