namespace MelmeTec.GarraNix {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_LoginRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LoginRequest LoginRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_LoginResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LoginResponse LoginResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_LogoutRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LogoutRequest LogoutRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_LogoutResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LogoutResponse LogoutResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_LoadInvoiceRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LoadInvoiceRequest LoadInvoiceRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_LoadInvoiceResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LoadInvoiceResponse LoadInvoiceResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_SendInvoiceRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SendInvoiceRequest SendInvoiceRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_SendInvoiceResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SendInvoiceResponse SendInvoiceResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetInvoiceRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetInvoiceRequest GetInvoiceRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetInvoiceResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlArrayItemAttribute("INVOICE", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public INVOICE[] GetInvoiceResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_MarkInvoiceRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MarkInvoiceRequest MarkInvoiceRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_MarkInvoiceResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MarkInvoiceResponse MarkInvoiceResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetUserListRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetUserListRequest GetUserListRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetUserListResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetUserListResponse GetUserListResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetUserListBinaryRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetUserListBinaryRequest GetUserListBinaryRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetUserListBinaryResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetUserListBinaryResponse GetUserListBinaryResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_CheckUserRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CheckUserRequest CheckUserRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_CheckUserResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [XmlArrayItemAttribute("USER", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public GIBUSER[] CheckUserResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetInvoiceStatusRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetInvoiceStatusRequest GetInvoiceStatusRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetInvoiceStatusResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetInvoiceStatusResponse GetInvoiceStatusResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_PrepareInvoiceResponseRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_PrepareInvoiceResponseResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public PrepareInvoiceResponseResponse PrepareInvoiceResponseResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_SendInvoiceResponseRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SendInvoiceResponseRequest SendInvoiceResponseRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_SendInvoiceResponseResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SendInvoiceResponseResponse SendInvoiceResponseResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_SendInvoiceResponseWithServerSignRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_SendInvoiceResponseWithServerSignResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSignResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetEnvelopeRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetEnvelopeRequest GetEnvelopeRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetEnvelopeResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetEnvelopeResponse GetEnvelopeResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_MarkEnvelopeRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MarkEnvelopeRequest MarkEnvelopeRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_MarkEnvelopeResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public MarkEnvelopeResponse MarkEnvelopeResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetEnvelopeStatusRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetEnvelopeStatusRequest GetEnvelopeStatusRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetEnvelopeStatusResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetEnvelopeStatusResponse GetEnvelopeStatusResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getApplicationResponseRequest {
        
        [MessageBodyMemberAttribute(Name="getApplicationResponseRequest", Namespace="http://tempuri.org/", Order=0)]
        public getApplicationResponseRequest1 getApplicationResponseRequest1;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class getApplicationResponseResponse {
        
        [MessageBodyMemberAttribute(Name="getApplicationResponseResponse", Namespace="http://tempuri.org/", Order=0)]
        public getApplicationResponseResponse1 getApplicationResponseResponse1;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_CancelInvoiceRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CancelInvoiceRequest CancelInvoiceRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_CancelInvoiceResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CancelInvoiceResponse CancelInvoiceResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetSessionInfoRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetSessionInfoRequest GetSessionInfoRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_GetSessionInfoResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public GetSessionInfoResponse GetSessionInfoResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_EmailInvoiceRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public EmailInvoiceRequest EmailInvoiceRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_EmailInvoiceResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public EmailInvoiceResponse EmailInvoiceResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_ArchiveInvoiceRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ArchiveInvoiceRequest ArchiveInvoiceRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_ArchiveInvoiceResponseMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ArchiveInvoiceResponse ArchiveInvoiceResponse;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_CheckCounterRequestMessage {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CheckCounterRequest CheckCounterRequest;
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public class ZALMEZO_CheckCounterResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public CheckCounterResponse CheckCounterResponse;
    }
}
