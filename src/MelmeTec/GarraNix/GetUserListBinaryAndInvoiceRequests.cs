namespace MelmeTec.GarraNix
{

    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GetUserListBinaryRequest : REQUEST
    {
		
		private GetUserListBinaryRequestTYPE tYPEField;
		
		public GetUserListBinaryRequest()
        {
            this.tYPEField = GetUserListBinaryRequestTYPE.XML;
        }
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=0)]
		[DefaultValueAttribute(GetUserListBinaryRequestTYPE.XML)]
		public GetUserListBinaryRequestTYPE TYPE {
			get {
				return this.tYPEField;
			}
			set {
				this.tYPEField = value;
				this.RaisePropertyChanged("TYPE");
			}
		}
	}

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GetInvoiceRequest : REQUEST
    {
		
		private GetInvoiceRequestINVOICE_SEARCH_KEY iNVOICE_SEARCH_KEYField;
		
		private string hEADER_ONLYField;
		
		private INVOICE_CONTENT_TYPE iNVOICE_CONTENT_TYPEField;
		
		public GetInvoiceRequest()
        {
            this.hEADER_ONLYField = "N";
        }
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=0)]
		public GetInvoiceRequestINVOICE_SEARCH_KEY INVOICE_SEARCH_KEY {
			get {
				return this.iNVOICE_SEARCH_KEYField;
			}
			set {
				this.iNVOICE_SEARCH_KEYField = value;
				this.RaisePropertyChanged("INVOICE_SEARCH_KEY");
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token", Order=1)]
		[DefaultValueAttribute("N")]
		public string HEADER_ONLY {
			get {
				return this.hEADER_ONLYField;
			}
			set {
				this.hEADER_ONLYField = value;
				this.RaisePropertyChanged("HEADER_ONLY");
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, Order=2)]
		public INVOICE_CONTENT_TYPE INVOICE_CONTENT_TYPE {
			get {
				return this.iNVOICE_CONTENT_TYPEField;
			}
			set {
				this.iNVOICE_CONTENT_TYPEField = value;
				this.RaisePropertyChanged("INVOICE_CONTENT_TYPE");
			}
		}
	}
}
