// Stand-in for the provider's UBL-TR class library (hm.common.Ubltr.Invoice21): the UBL 2.1
// Invoice document with the members MelmeTec uses, in UBL 2.1 order, and its XML reading and
// writing.
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hm.common.Ubltr.Invoice21
{
    [XmlRoot("Invoice", Namespace = Ns.Invoice)]
    [XmlType(Namespace = Ns.Invoice)]
    public class InvoiceType
    {
        [XmlArray(Namespace = Ns.Ext)]
        [XmlArrayItem("UBLExtension", Namespace = Ns.Ext)]
        public UBLExtensionType[] UBLExtensions { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public UBLVersionIDType UBLVersionID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public CustomizationIDType CustomizationID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public ProfileIDType ProfileID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public IDType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public CopyIndicatorType CopyIndicator { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public UUIDType UUID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public IssueDateType IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public IssueTimeType IssueTime { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public InvoiceTypeCodeType InvoiceTypeCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public NoteType[] Note { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public LineCountNumericType LineCountNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public OrderReferenceType OrderReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public BillingReferenceType[] BillingReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public DocumentReferenceType[] DespatchDocumentReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public SignatureType1[] Signature { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public SupplierPartyType AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public CustomerPartyType AccountingCustomerParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public CustomerPartyType BuyerCustomerParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public PaymentMeansType[] PaymentMeans { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public AllowanceChargeType[] AllowanceCharge { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public TaxTotalType[] TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public TaxTotalType[] WithholdingTaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public MonetaryTotalType LegalMonetaryTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public InvoiceLineType[] InvoiceLine { get; set; }

        public string SerializeF()
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", Ns.Invoice);
            namespaces.Add("cac", Ns.Cac);
            namespaces.Add("cbc", Ns.Cbc);
            namespaces.Add("ext", Ns.Ext);
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                new XmlSerializer(typeof(InvoiceType)).Serialize(writer, this, namespaces);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        public static InvoiceType DeserializeF(string xml)
        {
            using (StringReader reader = new StringReader(xml))
                return (InvoiceType)new XmlSerializer(typeof(InvoiceType)).Deserialize(reader);
        }
    }
}
