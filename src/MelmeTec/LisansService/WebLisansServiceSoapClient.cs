namespace MelmeTec.LisansService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WebLisansServiceSoapClient : System.ServiceModel.ClientBase<WebLisansServiceSoap>, WebLisansServiceSoap {
        
        public WebLisansServiceSoapClient() {
        }

        public WebLisansServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public WebLisansServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WebLisansServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WebLisansServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.CepLisansLoginResponse MelmeTec.LisansService.WebLisansServiceSoap.CepLisansLogin(MelmeTec.LisansService.CepLisansLoginRequest request) {
            return base.Channel.CepLisansLogin(request);
        }
        
        public string CepLisansLogin(string Sifre, string Imei) {
            MelmeTec.LisansService.CepLisansLoginRequest inValue = new MelmeTec.LisansService.CepLisansLoginRequest();
            inValue.Body = new MelmeTec.LisansService.CepLisansLoginRequestBody();
            inValue.Body.Sifre = Sifre;
            inValue.Body.Imei = Imei;
            MelmeTec.LisansService.CepLisansLoginResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).CepLisansLogin(inValue);
            return retVal.Body.CepLisansLoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.WebRaporLisansSaveResponse MelmeTec.LisansService.WebLisansServiceSoap.WebRaporLisansSave(MelmeTec.LisansService.WebRaporLisansSaveRequest request) {
            return base.Channel.WebRaporLisansSave(request);
        }
        
        public string WebRaporLisansSave(string Sifre, string LisansKodu, string SerialNumber, int SubeSayisi, int KullaniciSayisi, string DBName, string NetIP, string FirmaAdi, string Yetkili, string Il, string Ilce, string Telefon, string PCAdi, string ProgramTip) {
            MelmeTec.LisansService.WebRaporLisansSaveRequest inValue = new MelmeTec.LisansService.WebRaporLisansSaveRequest();
            inValue.Body = new MelmeTec.LisansService.WebRaporLisansSaveRequestBody();
            inValue.Body.Sifre = Sifre;
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.SerialNumber = SerialNumber;
            inValue.Body.SubeSayisi = SubeSayisi;
            inValue.Body.KullaniciSayisi = KullaniciSayisi;
            inValue.Body.DBName = DBName;
            inValue.Body.NetIP = NetIP;
            inValue.Body.FirmaAdi = FirmaAdi;
            inValue.Body.Yetkili = Yetkili;
            inValue.Body.Il = Il;
            inValue.Body.Ilce = Ilce;
            inValue.Body.Telefon = Telefon;
            inValue.Body.PCAdi = PCAdi;
            inValue.Body.ProgramTip = ProgramTip;
            MelmeTec.LisansService.WebRaporLisansSaveResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).WebRaporLisansSave(inValue);
            return retVal.Body.WebRaporLisansSaveResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.IsObnofenLisansOkResponse MelmeTec.LisansService.WebLisansServiceSoap.IsObnofenLisansOk(MelmeTec.LisansService.IsObnofenLisansOkRequest request) {
            return base.Channel.IsObnofenLisansOk(request);
        }
        
        public MelmeTec.LisansService.ArrayOfString IsObnofenLisansOk(string LisansKodu, string SerialNumber, string Sifre, string FirmaAdi, string Yetkili, string Il, string Ilce, string Telefon, int ProgramTip) {
            MelmeTec.LisansService.IsObnofenLisansOkRequest inValue = new MelmeTec.LisansService.IsObnofenLisansOkRequest();
            inValue.Body = new MelmeTec.LisansService.IsObnofenLisansOkRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.SerialNumber = SerialNumber;
            inValue.Body.Sifre = Sifre;
            inValue.Body.FirmaAdi = FirmaAdi;
            inValue.Body.Yetkili = Yetkili;
            inValue.Body.Il = Il;
            inValue.Body.Ilce = Ilce;
            inValue.Body.Telefon = Telefon;
            inValue.Body.ProgramTip = ProgramTip;
            MelmeTec.LisansService.IsObnofenLisansOkResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).IsObnofenLisansOk(inValue);
            return retVal.Body.IsObnofenLisansOkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.IsLisansOkResponse MelmeTec.LisansService.WebLisansServiceSoap.IsLisansOk(MelmeTec.LisansService.IsLisansOkRequest request) {
            return base.Channel.IsLisansOk(request);
        }
        
        public MelmeTec.LisansService.ArrayOfString IsLisansOk(string LisansKodu, string SerialNumber, string Sifre, string FirmaAdi, string Yetkili, string Il, string Ilce, string Telefon, int ProgramTip, int NewLisans) {
            MelmeTec.LisansService.IsLisansOkRequest inValue = new MelmeTec.LisansService.IsLisansOkRequest();
            inValue.Body = new MelmeTec.LisansService.IsLisansOkRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.SerialNumber = SerialNumber;
            inValue.Body.Sifre = Sifre;
            inValue.Body.FirmaAdi = FirmaAdi;
            inValue.Body.Yetkili = Yetkili;
            inValue.Body.Il = Il;
            inValue.Body.Ilce = Ilce;
            inValue.Body.Telefon = Telefon;
            inValue.Body.ProgramTip = ProgramTip;
            inValue.Body.NewLisans = NewLisans;
            MelmeTec.LisansService.IsLisansOkResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).IsLisansOk(inValue);
            return retVal.Body.IsLisansOkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.ElTerminaliKullaniciSayisiKontrolResponse MelmeTec.LisansService.WebLisansServiceSoap.ElTerminaliKullaniciSayisiKontrol(MelmeTec.LisansService.ElTerminaliKullaniciSayisiKontrolRequest request) {
            return base.Channel.ElTerminaliKullaniciSayisiKontrol(request);
        }
        
        public string ElTerminaliKullaniciSayisiKontrol(string LisansKodu, string SerialNumber, string Sifre) {
            MelmeTec.LisansService.ElTerminaliKullaniciSayisiKontrolRequest inValue = new MelmeTec.LisansService.ElTerminaliKullaniciSayisiKontrolRequest();
            inValue.Body = new MelmeTec.LisansService.ElTerminaliKullaniciSayisiKontrolRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.SerialNumber = SerialNumber;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.ElTerminaliKullaniciSayisiKontrolResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).ElTerminaliKullaniciSayisiKontrol(inValue);
            return retVal.Body.ElTerminaliKullaniciSayisiKontrolResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.ObnofenKullaniciSayisiKontrolResponse MelmeTec.LisansService.WebLisansServiceSoap.ObnofenKullaniciSayisiKontrol(MelmeTec.LisansService.ObnofenKullaniciSayisiKontrolRequest request) {
            return base.Channel.ObnofenKullaniciSayisiKontrol(request);
        }
        
        public string ObnofenKullaniciSayisiKontrol(string LisansKodu, string SerialNumber, string Sifre) {
            MelmeTec.LisansService.ObnofenKullaniciSayisiKontrolRequest inValue = new MelmeTec.LisansService.ObnofenKullaniciSayisiKontrolRequest();
            inValue.Body = new MelmeTec.LisansService.ObnofenKullaniciSayisiKontrolRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.SerialNumber = SerialNumber;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.ObnofenKullaniciSayisiKontrolResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).ObnofenKullaniciSayisiKontrol(inValue);
            return retVal.Body.ObnofenKullaniciSayisiKontrolResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.MobilSatisKullaniciSayisiKontrolResponse MelmeTec.LisansService.WebLisansServiceSoap.MobilSatisKullaniciSayisiKontrol(MelmeTec.LisansService.MobilSatisKullaniciSayisiKontrolRequest request) {
            return base.Channel.MobilSatisKullaniciSayisiKontrol(request);
        }
        
        public string MobilSatisKullaniciSayisiKontrol(string LisansKodu, string SerialNumber, string Sifre) {
            MelmeTec.LisansService.MobilSatisKullaniciSayisiKontrolRequest inValue = new MelmeTec.LisansService.MobilSatisKullaniciSayisiKontrolRequest();
            inValue.Body = new MelmeTec.LisansService.MobilSatisKullaniciSayisiKontrolRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.SerialNumber = SerialNumber;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.MobilSatisKullaniciSayisiKontrolResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).MobilSatisKullaniciSayisiKontrol(inValue);
            return retVal.Body.MobilSatisKullaniciSayisiKontrolResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.IsLisansOk2Response MelmeTec.LisansService.WebLisansServiceSoap.IsLisansOk2(MelmeTec.LisansService.IsLisansOk2Request request) {
            return base.Channel.IsLisansOk2(request);
        }
        
        public MelmeTec.LisansService.ArrayOfString IsLisansOk2(string LisansKodu, string SerialNumber, string Sifre, string FirmaAdi, string Yetkili, string Il, string Ilce, string Telefon, int ProgramTip, int NewLisans, int IlID, int IlceID, string SubeAdi, string SektorID) {
            MelmeTec.LisansService.IsLisansOk2Request inValue = new MelmeTec.LisansService.IsLisansOk2Request();
            inValue.Body = new MelmeTec.LisansService.IsLisansOk2RequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.SerialNumber = SerialNumber;
            inValue.Body.Sifre = Sifre;
            inValue.Body.FirmaAdi = FirmaAdi;
            inValue.Body.Yetkili = Yetkili;
            inValue.Body.Il = Il;
            inValue.Body.Ilce = Ilce;
            inValue.Body.Telefon = Telefon;
            inValue.Body.ProgramTip = ProgramTip;
            inValue.Body.NewLisans = NewLisans;
            inValue.Body.IlID = IlID;
            inValue.Body.IlceID = IlceID;
            inValue.Body.SubeAdi = SubeAdi;
            inValue.Body.SektorID = SektorID;
            MelmeTec.LisansService.IsLisansOk2Response retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).IsLisansOk2(inValue);
            return retVal.Body.IsLisansOk2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.LoginSaveResponse MelmeTec.LisansService.WebLisansServiceSoap.LoginSave(MelmeTec.LisansService.LoginSaveRequest request) {
            return base.Channel.LoginSave(request);
        }
        
        public bool LoginSave(int ProgramTip, string LisansKodu, string SerialNumber, string DBName, string Sifre, string NetIP, string FirmaAdi, string Il, string Ilce, string Telefon, string PcName) {
            MelmeTec.LisansService.LoginSaveRequest inValue = new MelmeTec.LisansService.LoginSaveRequest();
            inValue.Body = new MelmeTec.LisansService.LoginSaveRequestBody();
            inValue.Body.ProgramTip = ProgramTip;
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.SerialNumber = SerialNumber;
            inValue.Body.DBName = DBName;
            inValue.Body.Sifre = Sifre;
            inValue.Body.NetIP = NetIP;
            inValue.Body.FirmaAdi = FirmaAdi;
            inValue.Body.Il = Il;
            inValue.Body.Ilce = Ilce;
            inValue.Body.Telefon = Telefon;
            inValue.Body.PcName = PcName;
            MelmeTec.LisansService.LoginSaveResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).LoginSave(inValue);
            return retVal.Body.LoginSaveResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.LoginSave2Response MelmeTec.LisansService.WebLisansServiceSoap.LoginSave2(MelmeTec.LisansService.LoginSave2Request request) {
            return base.Channel.LoginSave2(request);
        }
        
        public bool LoginSave2(int ProgramTip, string LisansKodu, string SerialNumber, string DBName, string Sifre, string NetIP, string FirmaAdi, string Il, string Ilce, string Telefon, string PcName, int IlID, int IlceID, string SubeAdi) {
            MelmeTec.LisansService.LoginSave2Request inValue = new MelmeTec.LisansService.LoginSave2Request();
            inValue.Body = new MelmeTec.LisansService.LoginSave2RequestBody();
            inValue.Body.ProgramTip = ProgramTip;
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.SerialNumber = SerialNumber;
            inValue.Body.DBName = DBName;
            inValue.Body.Sifre = Sifre;
            inValue.Body.NetIP = NetIP;
            inValue.Body.FirmaAdi = FirmaAdi;
            inValue.Body.Il = Il;
            inValue.Body.Ilce = Ilce;
            inValue.Body.Telefon = Telefon;
            inValue.Body.PcName = PcName;
            inValue.Body.IlID = IlID;
            inValue.Body.IlceID = IlceID;
            inValue.Body.SubeAdi = SubeAdi;
            MelmeTec.LisansService.LoginSave2Response retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).LoginSave2(inValue);
            return retVal.Body.LoginSave2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.DevirKontrolResponse MelmeTec.LisansService.WebLisansServiceSoap.DevirKontrol(MelmeTec.LisansService.DevirKontrolRequest request) {
            return base.Channel.DevirKontrol(request);
        }
        
        public bool DevirKontrol(string LisansKodu, string Sifre) {
            MelmeTec.LisansService.DevirKontrolRequest inValue = new MelmeTec.LisansService.DevirKontrolRequest();
            inValue.Body = new MelmeTec.LisansService.DevirKontrolRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.DevirKontrolResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).DevirKontrol(inValue);
            return retVal.Body.DevirKontrolResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.OtomatikStokKontrolResponse MelmeTec.LisansService.WebLisansServiceSoap.OtomatikStokKontrol(MelmeTec.LisansService.OtomatikStokKontrolRequest request) {
            return base.Channel.OtomatikStokKontrol(request);
        }
        
        public bool OtomatikStokKontrol(string LisansKodu, string Sifre) {
            MelmeTec.LisansService.OtomatikStokKontrolRequest inValue = new MelmeTec.LisansService.OtomatikStokKontrolRequest();
            inValue.Body = new MelmeTec.LisansService.OtomatikStokKontrolRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.OtomatikStokKontrolResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).OtomatikStokKontrol(inValue);
            return retVal.Body.OtomatikStokKontrolResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.EFaturaKontrolResponse MelmeTec.LisansService.WebLisansServiceSoap.EFaturaKontrol(MelmeTec.LisansService.EFaturaKontrolRequest request) {
            return base.Channel.EFaturaKontrol(request);
        }
        
        public bool EFaturaKontrol(string LisansKodu, string Sifre) {
            MelmeTec.LisansService.EFaturaKontrolRequest inValue = new MelmeTec.LisansService.EFaturaKontrolRequest();
            inValue.Body = new MelmeTec.LisansService.EFaturaKontrolRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.EFaturaKontrolResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).EFaturaKontrol(inValue);
            return retVal.Body.EFaturaKontrolResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.MarulKontrolResponse MelmeTec.LisansService.WebLisansServiceSoap.MarulKontrol(MelmeTec.LisansService.MarulKontrolRequest request) {
            return base.Channel.MarulKontrol(request);
        }
        
        public bool MarulKontrol(string LisansKodu, string Sifre) {
            MelmeTec.LisansService.MarulKontrolRequest inValue = new MelmeTec.LisansService.MarulKontrolRequest();
            inValue.Body = new MelmeTec.LisansService.MarulKontrolRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.MarulKontrolResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).MarulKontrol(inValue);
            return retVal.Body.MarulKontrolResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.EFaturaStrResponse MelmeTec.LisansService.WebLisansServiceSoap.EFaturaStr(MelmeTec.LisansService.EFaturaStrRequest request) {
            return base.Channel.EFaturaStr(request);
        }
        
        public string EFaturaStr(string LisansKodu, string Sifre) {
            MelmeTec.LisansService.EFaturaStrRequest inValue = new MelmeTec.LisansService.EFaturaStrRequest();
            inValue.Body = new MelmeTec.LisansService.EFaturaStrRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.EFaturaStrResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).EFaturaStr(inValue);
            return retVal.Body.EFaturaStrResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.EFaturaLoginSaveResponse MelmeTec.LisansService.WebLisansServiceSoap.EFaturaLoginSave(MelmeTec.LisansService.EFaturaLoginSaveRequest request) {
            return base.Channel.EFaturaLoginSave(request);
        }
        
        public bool EFaturaLoginSave(string LisansKodu, string FirmaAdi, string VKN, string Sifre) {
            MelmeTec.LisansService.EFaturaLoginSaveRequest inValue = new MelmeTec.LisansService.EFaturaLoginSaveRequest();
            inValue.Body = new MelmeTec.LisansService.EFaturaLoginSaveRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.FirmaAdi = FirmaAdi;
            inValue.Body.VKN = VKN;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.EFaturaLoginSaveResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).EFaturaLoginSave(inValue);
            return retVal.Body.EFaturaLoginSaveResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.GetLastUploadTimeResponse MelmeTec.LisansService.WebLisansServiceSoap.GetLastUploadTime(MelmeTec.LisansService.GetLastUploadTimeRequest request) {
            return base.Channel.GetLastUploadTime(request);
        }
        
        public System.DateTime GetLastUploadTime(int ProgramTip, string Sifre) {
            MelmeTec.LisansService.GetLastUploadTimeRequest inValue = new MelmeTec.LisansService.GetLastUploadTimeRequest();
            inValue.Body = new MelmeTec.LisansService.GetLastUploadTimeRequestBody();
            inValue.Body.ProgramTip = ProgramTip;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.GetLastUploadTimeResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).GetLastUploadTime(inValue);
            return retVal.Body.GetLastUploadTimeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.GetLastUploadDescriptionResponse MelmeTec.LisansService.WebLisansServiceSoap.GetLastUploadDescription(MelmeTec.LisansService.GetLastUploadDescriptionRequest request) {
            return base.Channel.GetLastUploadDescription(request);
        }
        
        public string GetLastUploadDescription(int ProgramTip, string Sifre) {
            MelmeTec.LisansService.GetLastUploadDescriptionRequest inValue = new MelmeTec.LisansService.GetLastUploadDescriptionRequest();
            inValue.Body = new MelmeTec.LisansService.GetLastUploadDescriptionRequestBody();
            inValue.Body.ProgramTip = ProgramTip;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.GetLastUploadDescriptionResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).GetLastUploadDescription(inValue);
            return retVal.Body.GetLastUploadDescriptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.GetLastWarningResponse MelmeTec.LisansService.WebLisansServiceSoap.GetLastWarning(MelmeTec.LisansService.GetLastWarningRequest request) {
            return base.Channel.GetLastWarning(request);
        }
        
        public string GetLastWarning(int ProgramTip, string Sifre) {
            MelmeTec.LisansService.GetLastWarningRequest inValue = new MelmeTec.LisansService.GetLastWarningRequest();
            inValue.Body = new MelmeTec.LisansService.GetLastWarningRequestBody();
            inValue.Body.ProgramTip = ProgramTip;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.GetLastWarningResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).GetLastWarning(inValue);
            return retVal.Body.GetLastWarningResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.HalKayitKontrolResponse MelmeTec.LisansService.WebLisansServiceSoap.HalKayitKontrol(MelmeTec.LisansService.HalKayitKontrolRequest request) {
            return base.Channel.HalKayitKontrol(request);
        }
        
        public bool HalKayitKontrol(string LisansKodu, string Sifre) {
            MelmeTec.LisansService.HalKayitKontrolRequest inValue = new MelmeTec.LisansService.HalKayitKontrolRequest();
            inValue.Body = new MelmeTec.LisansService.HalKayitKontrolRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.HalKayitKontrolResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).HalKayitKontrol(inValue);
            return retVal.Body.HalKayitKontrolResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.GetLisansBilgiResponse MelmeTec.LisansService.WebLisansServiceSoap.GetLisansBilgi(MelmeTec.LisansService.GetLisansBilgiRequest request) {
            return base.Channel.GetLisansBilgi(request);
        }
        
        public MelmeTec.LisansService.ArrayOfString GetLisansBilgi(string LisansKodu, string Sifre) {
            MelmeTec.LisansService.GetLisansBilgiRequest inValue = new MelmeTec.LisansService.GetLisansBilgiRequest();
            inValue.Body = new MelmeTec.LisansService.GetLisansBilgiRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.GetLisansBilgiResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).GetLisansBilgi(inValue);
            return retVal.Body.GetLisansBilgiResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.GetLisansScriptsResponse MelmeTec.LisansService.WebLisansServiceSoap.GetLisansScripts(MelmeTec.LisansService.GetLisansScriptsRequest request) {
            return base.Channel.GetLisansScripts(request);
        }
        
        public MelmeTec.LisansService.ArrayOfString GetLisansScripts(string LisansKodu, string IlkVersiyon, string SonVersiyon, string Sifre) {
            MelmeTec.LisansService.GetLisansScriptsRequest inValue = new MelmeTec.LisansService.GetLisansScriptsRequest();
            inValue.Body = new MelmeTec.LisansService.GetLisansScriptsRequestBody();
            inValue.Body.LisansKodu = LisansKodu;
            inValue.Body.IlkVersiyon = IlkVersiyon;
            inValue.Body.SonVersiyon = SonVersiyon;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.GetLisansScriptsResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).GetLisansScripts(inValue);
            return retVal.Body.GetLisansScriptsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.GetReportsResponse MelmeTec.LisansService.WebLisansServiceSoap.GetReports(MelmeTec.LisansService.GetReportsRequest request) {
            return base.Channel.GetReports(request);
        }
        
        public MelmeTec.LisansService.ArrayOfString GetReports(string Sifre) {
            MelmeTec.LisansService.GetReportsRequest inValue = new MelmeTec.LisansService.GetReportsRequest();
            inValue.Body = new MelmeTec.LisansService.GetReportsRequestBody();
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.GetReportsResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).GetReports(inValue);
            return retVal.Body.GetReportsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.GetIlResponse MelmeTec.LisansService.WebLisansServiceSoap.GetIl(MelmeTec.LisansService.GetIlRequest request) {
            return base.Channel.GetIl(request);
        }
        
        public MelmeTec.LisansService.ArrayOfString GetIl(string Sifre) {
            MelmeTec.LisansService.GetIlRequest inValue = new MelmeTec.LisansService.GetIlRequest();
            inValue.Body = new MelmeTec.LisansService.GetIlRequestBody();
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.GetIlResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).GetIl(inValue);
            return retVal.Body.GetIlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.GetIlceResponse MelmeTec.LisansService.WebLisansServiceSoap.GetIlce(MelmeTec.LisansService.GetIlceRequest request) {
            return base.Channel.GetIlce(request);
        }
        
        public MelmeTec.LisansService.ArrayOfString GetIlce(string IlID, string Sifre) {
            MelmeTec.LisansService.GetIlceRequest inValue = new MelmeTec.LisansService.GetIlceRequest();
            inValue.Body = new MelmeTec.LisansService.GetIlceRequestBody();
            inValue.Body.IlID = IlID;
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.GetIlceResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).GetIlce(inValue);
            return retVal.Body.GetIlceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelmeTec.LisansService.GetSektorResponse MelmeTec.LisansService.WebLisansServiceSoap.GetSektor(MelmeTec.LisansService.GetSektorRequest request) {
            return base.Channel.GetSektor(request);
        }
        
        public MelmeTec.LisansService.ArrayOfString GetSektor(string Sifre) {
            MelmeTec.LisansService.GetSektorRequest inValue = new MelmeTec.LisansService.GetSektorRequest();
            inValue.Body = new MelmeTec.LisansService.GetSektorRequestBody();
            inValue.Body.Sifre = Sifre;
            MelmeTec.LisansService.GetSektorResponse retVal = ((MelmeTec.LisansService.WebLisansServiceSoap)(this)).GetSektor(inValue);
            return retVal.Body.GetSektorResult;
        }
    }
}
