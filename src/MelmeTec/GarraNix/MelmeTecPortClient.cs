namespace MelmeTec.GarraNix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MelmeTecPortClient : System.ServiceModel.ClientBase<MelmeTecPort>, MelmeTecPort {
        
        public MelmeTecPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_LoginResponseMessage MelmeTecPort.Login(ZALMEZO_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        public LoginResponse Login(LoginRequest LoginRequest) {
            ZALMEZO_LoginRequestMessage inValue = new ZALMEZO_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            ZALMEZO_LoginResponseMessage retVal = ((MelmeTecPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_LogoutResponseMessage MelmeTecPort.Logout(ZALMEZO_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }
        
        public LogoutResponse Logout(LogoutRequest LogoutRequest) {
            ZALMEZO_LogoutRequestMessage inValue = new ZALMEZO_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            ZALMEZO_LogoutResponseMessage retVal = ((MelmeTecPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_LoadInvoiceResponseMessage MelmeTecPort.LoadInvoice(ZALMEZO_LoadInvoiceRequestMessage request) {
            return base.Channel.LoadInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_SendInvoiceResponseMessage MelmeTecPort.SendInvoice(ZALMEZO_SendInvoiceRequestMessage request) {
            return base.Channel.SendInvoice(request);
        }
        
        public SendInvoiceResponse SendInvoice(SendInvoiceRequest SendInvoiceRequest) {
            ZALMEZO_SendInvoiceRequestMessage inValue = new ZALMEZO_SendInvoiceRequestMessage();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            ZALMEZO_SendInvoiceResponseMessage retVal = ((MelmeTecPort)(this)).SendInvoice(inValue);
            return retVal.SendInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_GetInvoiceResponse MelmeTecPort.GetInvoice(ZALMEZO_GetInvoiceRequestMessage request) {
            return base.Channel.GetInvoice(request);
        }
        
        public INVOICE[] GetInvoice(GetInvoiceRequest GetInvoiceRequest) {
            ZALMEZO_GetInvoiceRequestMessage inValue = new ZALMEZO_GetInvoiceRequestMessage();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            ZALMEZO_GetInvoiceResponse retVal = ((MelmeTecPort)(this)).GetInvoice(inValue);
            return retVal.GetInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_MarkInvoiceResponseMessage MelmeTecPort.MarkInvoice(ZALMEZO_MarkInvoiceRequestMessage request) {
            return base.Channel.MarkInvoice(request);
        }
        
        public MarkInvoiceResponse MarkInvoice(MarkInvoiceRequest MarkInvoiceRequest) {
            ZALMEZO_MarkInvoiceRequestMessage inValue = new ZALMEZO_MarkInvoiceRequestMessage();
            inValue.MarkInvoiceRequest = MarkInvoiceRequest;
            ZALMEZO_MarkInvoiceResponseMessage retVal = ((MelmeTecPort)(this)).MarkInvoice(inValue);
            return retVal.MarkInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_GetUserListResponseMessage MelmeTecPort.GetUserList(ZALMEZO_GetUserListRequestMessage request) {
            return base.Channel.GetUserList(request);
        }
        
        public GetUserListResponse GetUserList(GetUserListRequest GetUserListRequest) {
            ZALMEZO_GetUserListRequestMessage inValue = new ZALMEZO_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            ZALMEZO_GetUserListResponseMessage retVal = ((MelmeTecPort)(this)).GetUserList(inValue);
            return retVal.GetUserListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_GetUserListBinaryResponseMessage MelmeTecPort.GetUserListBinary(ZALMEZO_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinary(request);
        }
        
        public GetUserListBinaryResponse GetUserListBinary(GetUserListBinaryRequest GetUserListBinaryRequest) {
            ZALMEZO_GetUserListBinaryRequestMessage inValue = new ZALMEZO_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            ZALMEZO_GetUserListBinaryResponseMessage retVal = ((MelmeTecPort)(this)).GetUserListBinary(inValue);
            return retVal.GetUserListBinaryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_CheckUserResponse MelmeTecPort.CheckUser(ZALMEZO_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        public GIBUSER[] CheckUser(CheckUserRequest CheckUserRequest) {
            ZALMEZO_CheckUserRequestMessage inValue = new ZALMEZO_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            ZALMEZO_CheckUserResponse retVal = ((MelmeTecPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_GetInvoiceStatusResponseMessage MelmeTecPort.GetInvoiceStatus(ZALMEZO_GetInvoiceStatusRequestMessage request) {
            return base.Channel.GetInvoiceStatus(request);
        }
        
        public GetInvoiceStatusResponse GetInvoiceStatus(GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            ZALMEZO_GetInvoiceStatusRequestMessage inValue = new ZALMEZO_GetInvoiceStatusRequestMessage();
            inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
            ZALMEZO_GetInvoiceStatusResponseMessage retVal = ((MelmeTecPort)(this)).GetInvoiceStatus(inValue);
            return retVal.GetInvoiceStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_PrepareInvoiceResponseResponse MelmeTecPort.PrepareInvoiceResponse(ZALMEZO_PrepareInvoiceResponseRequestMessage request) {
            return base.Channel.PrepareInvoiceResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_SendInvoiceResponseResponseMessage MelmeTecPort.SendInvoiceResponse(ZALMEZO_SendInvoiceResponseRequestMessage request) {
            return base.Channel.SendInvoiceResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_SendInvoiceResponseWithServerSignResponseMessage MelmeTecPort.SendInvoiceResponseWithServerSign(ZALMEZO_SendInvoiceResponseWithServerSignRequestMessage request) {
            return base.Channel.SendInvoiceResponseWithServerSign(request);
        }
        
        public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSign(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            ZALMEZO_SendInvoiceResponseWithServerSignRequestMessage inValue = new ZALMEZO_SendInvoiceResponseWithServerSignRequestMessage();
            inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
            ZALMEZO_SendInvoiceResponseWithServerSignResponseMessage retVal = ((MelmeTecPort)(this)).SendInvoiceResponseWithServerSign(inValue);
            return retVal.SendInvoiceResponseWithServerSignResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_GetEnvelopeResponse MelmeTecPort.GetEnvelope(ZALMEZO_GetEnvelopeRequestMessage request) {
            return base.Channel.GetEnvelope(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_MarkEnvelopeResponseMessage MelmeTecPort.MarkEnvelope(ZALMEZO_MarkEnvelopeRequestMessage request) {
            return base.Channel.MarkEnvelope(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_GetEnvelopeStatusResponse MelmeTecPort.GetEnvelopeStatus(ZALMEZO_GetEnvelopeStatusRequestMessage request) {
            return base.Channel.GetEnvelopeStatus(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationResponseResponse MelmeTecPort.getApplicationResponse(getApplicationResponseRequest request) {
            return base.Channel.getApplicationResponse(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_CancelInvoiceResponseMessage MelmeTecPort.CancelInvoice(ZALMEZO_CancelInvoiceRequestMessage request) {
            return base.Channel.CancelInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_GetSessionInfoResponseMessage MelmeTecPort.GetSessionInfo(ZALMEZO_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfo(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_EmailInvoiceResponseMessage MelmeTecPort.EmailInvoice(ZALMEZO_EmailInvoiceRequestMessage request) {
            return base.Channel.EmailInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_ArchiveInvoiceResponseMessage MelmeTecPort.ArchiveInvoice(ZALMEZO_ArchiveInvoiceRequestMessage request) {
            return base.Channel.ArchiveInvoice(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZALMEZO_CheckCounterResponse MelmeTecPort.CheckCounter(ZALMEZO_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }
    }
}
