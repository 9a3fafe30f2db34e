namespace MelmeTec.LisansService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LisansService.WebLisansServiceSoap")]
    public interface WebLisansServiceSoap {
        
        // CODEGEN: Generating message contract since the operation CepLisansLogin is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CepLisansLogin", ReplyAction="*")]
        CepLisansLoginResponse CepLisansLogin(CepLisansLoginRequest request);
        
        // CODEGEN: Generating message contract since the operation WebRaporLisansSave is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WebRaporLisansSave", ReplyAction="*")]
        WebRaporLisansSaveResponse WebRaporLisansSave(WebRaporLisansSaveRequest request);
        
        // CODEGEN: Generating message contract since the operation IsObnofenLisansOk is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsObnofenLisansOk", ReplyAction="*")]
        IsObnofenLisansOkResponse IsObnofenLisansOk(IsObnofenLisansOkRequest request);
        
        // CODEGEN: Generating message contract since the operation IsLisansOk is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsLisansOk", ReplyAction="*")]
        IsLisansOkResponse IsLisansOk(IsLisansOkRequest request);
        
        // CODEGEN: Generating message contract since the operation ElTerminaliKullaniciSayisiKontrol is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ElTerminaliKullaniciSayisiKontrol", ReplyAction="*")]
        ElTerminaliKullaniciSayisiKontrolResponse ElTerminaliKullaniciSayisiKontrol(ElTerminaliKullaniciSayisiKontrolRequest request);
        
        // CODEGEN: Generating message contract since the operation ObnofenKullaniciSayisiKontrol is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ObnofenKullaniciSayisiKontrol", ReplyAction="*")]
        ObnofenKullaniciSayisiKontrolResponse ObnofenKullaniciSayisiKontrol(ObnofenKullaniciSayisiKontrolRequest request);
        
        // CODEGEN: Generating message contract since the operation MobilSatisKullaniciSayisiKontrol is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MobilSatisKullaniciSayisiKontrol", ReplyAction="*")]
        MobilSatisKullaniciSayisiKontrolResponse MobilSatisKullaniciSayisiKontrol(MobilSatisKullaniciSayisiKontrolRequest request);
        
        // CODEGEN: Generating message contract since the operation IsLisansOk2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsLisansOk2", ReplyAction="*")]
        IsLisansOk2Response IsLisansOk2(IsLisansOk2Request request);
        
        // CODEGEN: Generating message contract since the operation LoginSave is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginSave", ReplyAction="*")]
        LoginSaveResponse LoginSave(LoginSaveRequest request);
        
        // CODEGEN: Generating message contract since the operation LoginSave2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginSave2", ReplyAction="*")]
        LoginSave2Response LoginSave2(LoginSave2Request request);
        
        // CODEGEN: Generating message contract since the operation DevirKontrol is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevirKontrol", ReplyAction="*")]
        DevirKontrolResponse DevirKontrol(DevirKontrolRequest request);
        
        // CODEGEN: Generating message contract since the operation OtomatikStokKontrol is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OtomatikStokKontrol", ReplyAction="*")]
        OtomatikStokKontrolResponse OtomatikStokKontrol(OtomatikStokKontrolRequest request);
        
        // CODEGEN: Generating message contract since the operation EFaturaKontrol is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EFaturaKontrol", ReplyAction="*")]
        EFaturaKontrolResponse EFaturaKontrol(EFaturaKontrolRequest request);
        
        // CODEGEN: Generating message contract since the operation MarulKontrol is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MarulKontrol", ReplyAction="*")]
        MarulKontrolResponse MarulKontrol(MarulKontrolRequest request);
        
        // CODEGEN: Generating message contract since the operation EFaturaStr is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EFaturaStr", ReplyAction="*")]
        EFaturaStrResponse EFaturaStr(EFaturaStrRequest request);
        
        // CODEGEN: Generating message contract since the operation EFaturaLoginSave is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EFaturaLoginSave", ReplyAction="*")]
        EFaturaLoginSaveResponse EFaturaLoginSave(EFaturaLoginSaveRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLastUploadTime is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastUploadTime", ReplyAction="*")]
        GetLastUploadTimeResponse GetLastUploadTime(GetLastUploadTimeRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLastUploadDescription is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastUploadDescription", ReplyAction="*")]
        GetLastUploadDescriptionResponse GetLastUploadDescription(GetLastUploadDescriptionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLastWarning is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLastWarning", ReplyAction="*")]
        GetLastWarningResponse GetLastWarning(GetLastWarningRequest request);
        
        // CODEGEN: Generating message contract since the operation HalKayitKontrol is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HalKayitKontrol", ReplyAction="*")]
        HalKayitKontrolResponse HalKayitKontrol(HalKayitKontrolRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLisansBilgi is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLisansBilgi", ReplyAction="*")]
        GetLisansBilgiResponse GetLisansBilgi(GetLisansBilgiRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLisansScripts is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLisansScripts", ReplyAction="*")]
        GetLisansScriptsResponse GetLisansScripts(GetLisansScriptsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReports is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReports", ReplyAction="*")]
        GetReportsResponse GetReports(GetReportsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetIl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIl", ReplyAction="*")]
        GetIlResponse GetIl(GetIlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetIlce is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIlce", ReplyAction="*")]
        GetIlceResponse GetIlce(GetIlceRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSektor is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSektor", ReplyAction="*")]
        GetSektorResponse GetSektor(GetSektorRequest request);
    }
}
