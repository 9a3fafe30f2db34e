namespace MelmeTec.GarraNix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GarraNix.MelmeTecPort")]
    public interface MelmeTecPort {
        
        // CODEGEN: Generating message contract since the operation Login is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_LoginResponseMessage Login(ZALMEZO_LoginRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation Logout is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_LogoutResponseMessage Logout(ZALMEZO_LogoutRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation LoadInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="LoadInvoiceRequest", ReplyAction="LoadInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="LoadInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_LoadInvoiceResponseMessage LoadInvoice(ZALMEZO_LoadInvoiceRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation SendInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceRequest", ReplyAction="SendInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_SendInvoiceResponseMessage SendInvoice(ZALMEZO_SendInvoiceRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceRequest", ReplyAction="GetInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_GetInvoiceResponse GetInvoice(ZALMEZO_GetInvoiceRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation MarkInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="MarkInvoiceRequest", ReplyAction="MarkInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="MarkInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_MarkInvoiceResponseMessage MarkInvoice(ZALMEZO_MarkInvoiceRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetUserList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetUserListRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_GetUserListResponseMessage GetUserList(ZALMEZO_GetUserListRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetUserListBinary is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetUserListBinaryRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_GetUserListBinaryResponseMessage GetUserListBinary(ZALMEZO_GetUserListBinaryRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation CheckUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_CheckUserResponse CheckUser(ZALMEZO_CheckUserRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetInvoiceStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetInvoiceStatusRequest", ReplyAction="GetInvoiceStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetInvoiceStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_GetInvoiceStatusResponseMessage GetInvoiceStatus(ZALMEZO_GetInvoiceStatusRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation PrepareInvoiceResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="PrepareInvoiceResponseRequest", ReplyAction="PrepareInvoiceResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="PrepareInvoiceResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_PrepareInvoiceResponseResponse PrepareInvoiceResponse(ZALMEZO_PrepareInvoiceResponseRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation SendInvoiceResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceResponseRequest", ReplyAction="SendInvoiceResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendInvoiceResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_SendInvoiceResponseResponseMessage SendInvoiceResponse(ZALMEZO_SendInvoiceResponseRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation SendInvoiceResponseWithServerSign is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="SendInvoiceResponseWithServerSignRequest", ReplyAction="SendInvoiceResponseWithServerSignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="SendInvoiceResponseWithServerSignRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_SendInvoiceResponseWithServerSignResponseMessage SendInvoiceResponseWithServerSign(ZALMEZO_SendInvoiceResponseWithServerSignRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetEnvelope is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetEnvelopeRequest", ReplyAction="GetEnvelopeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetEnvelopeRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_GetEnvelopeResponse GetEnvelope(ZALMEZO_GetEnvelopeRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation MarkEnvelope is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="MarkEnvelopeRequest", ReplyAction="MarkEnvelopeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="MarkEnvelopeRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_MarkEnvelopeResponseMessage MarkEnvelope(ZALMEZO_MarkEnvelopeRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetEnvelopeStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetEnvelopeStatusRequest", ReplyAction="GetEnvelopeStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetEnvelopeStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_GetEnvelopeStatusResponse GetEnvelopeStatus(ZALMEZO_GetEnvelopeStatusRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation getApplicationResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="getApplicationResponseRequest", ReplyAction="getApplicationResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="getApplicationResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getApplicationResponseResponse getApplicationResponse(getApplicationResponseRequest request);
        
        // CODEGEN: Generating message contract since the operation CancelInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CancelInvoiceRequest", ReplyAction="CancelInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CancelInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_CancelInvoiceResponseMessage CancelInvoice(ZALMEZO_CancelInvoiceRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetSessionInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="GetSessionInfoRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_GetSessionInfoResponseMessage GetSessionInfo(ZALMEZO_GetSessionInfoRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation EmailInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="EmailInvoiceRequest", ReplyAction="EmailInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="EmailInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_EmailInvoiceResponseMessage EmailInvoice(ZALMEZO_EmailInvoiceRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation ArchiveInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveInvoiceRequest", ReplyAction="ArchiveInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="ArchiveInvoiceRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_ArchiveInvoiceResponseMessage ArchiveInvoice(ZALMEZO_ArchiveInvoiceRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation CheckCounter is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(REQUEST_ERRORType), Action="CheckCounterRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(REQUEST))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZALMEZO_CheckCounterResponse CheckCounter(ZALMEZO_CheckCounterRequestMessage request);
    }
        
}

namespace MelmeTec.GarraNix {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    public enum GetUserListBinaryRequestTYPE {
        
        /// <remarks/>
        CSV,
        
        /// <remarks/>
        XML,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    public enum INVOICE_CONTENT_TYPE {
        
        /// <remarks/>
        XML,
        
        /// <remarks/>
        PDF,
        
        /// <remarks/>
        ALL,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    public enum MarkEnvelopeRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    public enum MarkInvoiceRequestMARKValue {
        
        /// <remarks/>
        READ,
        
        /// <remarks/>
        UNREAD,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    public enum SIGNTYPE {
        
        /// <remarks/>
        HSM_CUSTOMER,
        
        /// <remarks/>
        HSM_ENTEGRATOR,
        
        /// <remarks/>
        HSM_CLIENT_SIGNED,
        
        /// <remarks/>
        TOKEN_CUSTOMER,
        
        /// <remarks/>
        TOKEN_ENTEGRATOR,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    public enum USERCONTENTTYPE {
        
        /// <remarks/>
        PROCESSUSER,
        
        /// <remarks/>
        CANCELUSER,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    public enum USERTYPE {
        
        /// <remarks/>
        USER,
        
        /// <remarks/>
        ARCHIVE,
        
        /// <remarks/>
        EARCHIVE,
    }
}
