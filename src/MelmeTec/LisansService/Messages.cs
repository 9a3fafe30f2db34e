namespace MelmeTec.LisansService {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class CepLisansLoginRequest {
        
        [MessageBodyMemberAttribute(Name="CepLisansLogin", Namespace="http://tempuri.org/", Order=0)]
        public CepLisansLoginRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CepLisansLoginRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Sifre;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Imei;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class CepLisansLoginResponse {
        
        [MessageBodyMemberAttribute(Name="CepLisansLoginResponse", Namespace="http://tempuri.org/", Order=0)]
        public CepLisansLoginResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CepLisansLoginResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CepLisansLoginResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class WebRaporLisansSaveRequest {
        
        [MessageBodyMemberAttribute(Name="WebRaporLisansSave", Namespace="http://tempuri.org/", Order=0)]
        public WebRaporLisansSaveRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class WebRaporLisansSaveResponse {
        
        [MessageBodyMemberAttribute(Name="WebRaporLisansSaveResponse", Namespace="http://tempuri.org/", Order=0)]
        public WebRaporLisansSaveResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class WebRaporLisansSaveResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string WebRaporLisansSaveResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class IsObnofenLisansOkRequest {
        
        [MessageBodyMemberAttribute(Name="IsObnofenLisansOk", Namespace="http://tempuri.org/", Order=0)]
        public IsObnofenLisansOkRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class IsObnofenLisansOkResponse {
        
        [MessageBodyMemberAttribute(Name="IsObnofenLisansOkResponse", Namespace="http://tempuri.org/", Order=0)]
        public IsObnofenLisansOkResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IsObnofenLisansOkResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString IsObnofenLisansOkResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class IsLisansOkRequest {
        
        [MessageBodyMemberAttribute(Name="IsLisansOk", Namespace="http://tempuri.org/", Order=0)]
        public IsLisansOkRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class IsLisansOkResponse {
        
        [MessageBodyMemberAttribute(Name="IsLisansOkResponse", Namespace="http://tempuri.org/", Order=0)]
        public IsLisansOkResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IsLisansOkResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString IsLisansOkResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class ElTerminaliKullaniciSayisiKontrolRequest {
        
        [MessageBodyMemberAttribute(Name="ElTerminaliKullaniciSayisiKontrol", Namespace="http://tempuri.org/", Order=0)]
        public ElTerminaliKullaniciSayisiKontrolRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ElTerminaliKullaniciSayisiKontrolRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SerialNumber;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class ElTerminaliKullaniciSayisiKontrolResponse {
        
        [MessageBodyMemberAttribute(Name="ElTerminaliKullaniciSayisiKontrolResponse", Namespace="http://tempuri.org/", Order=0)]
        public ElTerminaliKullaniciSayisiKontrolResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ElTerminaliKullaniciSayisiKontrolResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ElTerminaliKullaniciSayisiKontrolResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class ObnofenKullaniciSayisiKontrolRequest {
        
        [MessageBodyMemberAttribute(Name="ObnofenKullaniciSayisiKontrol", Namespace="http://tempuri.org/", Order=0)]
        public ObnofenKullaniciSayisiKontrolRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ObnofenKullaniciSayisiKontrolRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SerialNumber;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class ObnofenKullaniciSayisiKontrolResponse {
        
        [MessageBodyMemberAttribute(Name="ObnofenKullaniciSayisiKontrolResponse", Namespace="http://tempuri.org/", Order=0)]
        public ObnofenKullaniciSayisiKontrolResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ObnofenKullaniciSayisiKontrolResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ObnofenKullaniciSayisiKontrolResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class MobilSatisKullaniciSayisiKontrolRequest {
        
        [MessageBodyMemberAttribute(Name="MobilSatisKullaniciSayisiKontrol", Namespace="http://tempuri.org/", Order=0)]
        public MobilSatisKullaniciSayisiKontrolRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class MobilSatisKullaniciSayisiKontrolRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SerialNumber;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class MobilSatisKullaniciSayisiKontrolResponse {
        
        [MessageBodyMemberAttribute(Name="MobilSatisKullaniciSayisiKontrolResponse", Namespace="http://tempuri.org/", Order=0)]
        public MobilSatisKullaniciSayisiKontrolResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class MobilSatisKullaniciSayisiKontrolResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string MobilSatisKullaniciSayisiKontrolResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class IsLisansOk2Request {
        
        [MessageBodyMemberAttribute(Name="IsLisansOk2", Namespace="http://tempuri.org/", Order=0)]
        public IsLisansOk2RequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IsLisansOk2RequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SerialNumber;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Sifre;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string FirmaAdi;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Yetkili;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Il;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Ilce;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Telefon;
        
        [DataMemberAttribute(Order=8)]
        public int ProgramTip;
        
        [DataMemberAttribute(Order=9)]
        public int NewLisans;
        
        [DataMemberAttribute(Order=10)]
        public int IlID;
        
        [DataMemberAttribute(Order=11)]
        public int IlceID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string SubeAdi;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string SektorID;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class IsLisansOk2Response {
        
        [MessageBodyMemberAttribute(Name="IsLisansOk2Response", Namespace="http://tempuri.org/", Order=0)]
        public IsLisansOk2ResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IsLisansOk2ResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString IsLisansOk2Result;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class LoginSaveRequest {
        
        [MessageBodyMemberAttribute(Name="LoginSave", Namespace="http://tempuri.org/", Order=0)]
        public LoginSaveRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LoginSaveRequestBody {
        
        [DataMemberAttribute(Order=0)]
        public int ProgramTip;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string SerialNumber;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string DBName;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Sifre;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string NetIP;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string FirmaAdi;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Il;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Ilce;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Telefon;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string PcName;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class LoginSaveResponse {
        
        [MessageBodyMemberAttribute(Name="LoginSaveResponse", Namespace="http://tempuri.org/", Order=0)]
        public LoginSaveResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LoginSaveResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public bool LoginSaveResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class LoginSave2Request {
        
        [MessageBodyMemberAttribute(Name="LoginSave2", Namespace="http://tempuri.org/", Order=0)]
        public LoginSave2RequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LoginSave2RequestBody {
        
        [DataMemberAttribute(Order=0)]
        public int ProgramTip;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string SerialNumber;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string DBName;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Sifre;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string NetIP;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string FirmaAdi;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Il;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Ilce;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Telefon;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string PcName;
        
        [DataMemberAttribute(Order=11)]
        public int IlID;
        
        [DataMemberAttribute(Order=12)]
        public int IlceID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string SubeAdi;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class LoginSave2Response {
        
        [MessageBodyMemberAttribute(Name="LoginSave2Response", Namespace="http://tempuri.org/", Order=0)]
        public LoginSave2ResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LoginSave2ResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public bool LoginSave2Result;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class DevirKontrolRequest {
        
        [MessageBodyMemberAttribute(Name="DevirKontrol", Namespace="http://tempuri.org/", Order=0)]
        public DevirKontrolRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DevirKontrolRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class DevirKontrolResponse {
        
        [MessageBodyMemberAttribute(Name="DevirKontrolResponse", Namespace="http://tempuri.org/", Order=0)]
        public DevirKontrolResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DevirKontrolResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public bool DevirKontrolResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class OtomatikStokKontrolRequest {
        
        [MessageBodyMemberAttribute(Name="OtomatikStokKontrol", Namespace="http://tempuri.org/", Order=0)]
        public OtomatikStokKontrolRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class OtomatikStokKontrolRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class OtomatikStokKontrolResponse {
        
        [MessageBodyMemberAttribute(Name="OtomatikStokKontrolResponse", Namespace="http://tempuri.org/", Order=0)]
        public OtomatikStokKontrolResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class OtomatikStokKontrolResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public bool OtomatikStokKontrolResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class EFaturaKontrolRequest {
        
        [MessageBodyMemberAttribute(Name="EFaturaKontrol", Namespace="http://tempuri.org/", Order=0)]
        public EFaturaKontrolRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class EFaturaKontrolRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class EFaturaKontrolResponse {
        
        [MessageBodyMemberAttribute(Name="EFaturaKontrolResponse", Namespace="http://tempuri.org/", Order=0)]
        public EFaturaKontrolResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class EFaturaKontrolResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public bool EFaturaKontrolResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class MarulKontrolRequest {
        
        [MessageBodyMemberAttribute(Name="MarulKontrol", Namespace="http://tempuri.org/", Order=0)]
        public MarulKontrolRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class MarulKontrolRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class MarulKontrolResponse {
        
        [MessageBodyMemberAttribute(Name="MarulKontrolResponse", Namespace="http://tempuri.org/", Order=0)]
        public MarulKontrolResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class MarulKontrolResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public bool MarulKontrolResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class EFaturaStrRequest {
        
        [MessageBodyMemberAttribute(Name="EFaturaStr", Namespace="http://tempuri.org/", Order=0)]
        public EFaturaStrRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class EFaturaStrRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class EFaturaStrResponse {
        
        [MessageBodyMemberAttribute(Name="EFaturaStrResponse", Namespace="http://tempuri.org/", Order=0)]
        public EFaturaStrResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class EFaturaStrResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EFaturaStrResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class EFaturaLoginSaveRequest {
        
        [MessageBodyMemberAttribute(Name="EFaturaLoginSave", Namespace="http://tempuri.org/", Order=0)]
        public EFaturaLoginSaveRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class EFaturaLoginSaveRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FirmaAdi;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string VKN;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class EFaturaLoginSaveResponse {
        
        [MessageBodyMemberAttribute(Name="EFaturaLoginSaveResponse", Namespace="http://tempuri.org/", Order=0)]
        public EFaturaLoginSaveResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class EFaturaLoginSaveResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public bool EFaturaLoginSaveResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLastUploadTimeRequest {
        
        [MessageBodyMemberAttribute(Name="GetLastUploadTime", Namespace="http://tempuri.org/", Order=0)]
        public GetLastUploadTimeRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLastUploadTimeRequestBody {
        
        [DataMemberAttribute(Order=0)]
        public int ProgramTip;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLastUploadTimeResponse {
        
        [MessageBodyMemberAttribute(Name="GetLastUploadTimeResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetLastUploadTimeResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLastUploadTimeResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public DateTime GetLastUploadTimeResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLastUploadDescriptionRequest {
        
        [MessageBodyMemberAttribute(Name="GetLastUploadDescription", Namespace="http://tempuri.org/", Order=0)]
        public GetLastUploadDescriptionRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLastUploadDescriptionRequestBody {
        
        [DataMemberAttribute(Order=0)]
        public int ProgramTip;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLastUploadDescriptionResponse {
        
        [MessageBodyMemberAttribute(Name="GetLastUploadDescriptionResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetLastUploadDescriptionResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLastUploadDescriptionResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLastUploadDescriptionResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLastWarningRequest {
        
        [MessageBodyMemberAttribute(Name="GetLastWarning", Namespace="http://tempuri.org/", Order=0)]
        public GetLastWarningRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLastWarningRequestBody {
        
        [DataMemberAttribute(Order=0)]
        public int ProgramTip;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLastWarningResponse {
        
        [MessageBodyMemberAttribute(Name="GetLastWarningResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetLastWarningResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLastWarningResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLastWarningResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class HalKayitKontrolRequest {
        
        [MessageBodyMemberAttribute(Name="HalKayitKontrol", Namespace="http://tempuri.org/", Order=0)]
        public HalKayitKontrolRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class HalKayitKontrolRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class HalKayitKontrolResponse {
        
        [MessageBodyMemberAttribute(Name="HalKayitKontrolResponse", Namespace="http://tempuri.org/", Order=0)]
        public HalKayitKontrolResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class HalKayitKontrolResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public bool HalKayitKontrolResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLisansBilgiRequest {
        
        [MessageBodyMemberAttribute(Name="GetLisansBilgi", Namespace="http://tempuri.org/", Order=0)]
        public GetLisansBilgiRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLisansBilgiRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLisansBilgiResponse {
        
        [MessageBodyMemberAttribute(Name="GetLisansBilgiResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetLisansBilgiResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLisansBilgiResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetLisansBilgiResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLisansScriptsRequest {
        
        [MessageBodyMemberAttribute(Name="GetLisansScripts", Namespace="http://tempuri.org/", Order=0)]
        public GetLisansScriptsRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLisansScriptsRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LisansKodu;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string IlkVersiyon;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string SonVersiyon;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetLisansScriptsResponse {
        
        [MessageBodyMemberAttribute(Name="GetLisansScriptsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetLisansScriptsResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLisansScriptsResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetLisansScriptsResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetReportsRequest {
        
        [MessageBodyMemberAttribute(Name="GetReports", Namespace="http://tempuri.org/", Order=0)]
        public GetReportsRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetReportsRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetReportsResponse {
        
        [MessageBodyMemberAttribute(Name="GetReportsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetReportsResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetReportsResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetReportsResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetIlRequest {
        
        [MessageBodyMemberAttribute(Name="GetIl", Namespace="http://tempuri.org/", Order=0)]
        public GetIlRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetIlRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetIlResponse {
        
        [MessageBodyMemberAttribute(Name="GetIlResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetIlResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetIlResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetIlResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetIlceRequest {
        
        [MessageBodyMemberAttribute(Name="GetIlce", Namespace="http://tempuri.org/", Order=0)]
        public GetIlceRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetIlceRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string IlID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetIlceResponse {
        
        [MessageBodyMemberAttribute(Name="GetIlceResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetIlceResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetIlceResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetIlceResult;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetSektorRequest {
        
        [MessageBodyMemberAttribute(Name="GetSektor", Namespace="http://tempuri.org/", Order=0)]
        public GetSektorRequestBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSektorRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Sifre;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetSektorResponse {
        
        [MessageBodyMemberAttribute(Name="GetSektorResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSektorResponseBody Body;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSektorResponseBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetSektorResult;
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    [SerializableAttribute()]
    public class ArrayOfString : List<string> {
    }
}
