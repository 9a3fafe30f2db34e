// Stand-in for the provider's UBL-TR class library (hm.common.Ubltr.Invoice21): the UBL 2.1
// aggregate components (cac) and the extension (ext) MelmeTec uses, members in UBL 2.1 order.
using System.Xml.Serialization;

namespace hm.common.Ubltr.Invoice21
{
    public class UBLExtensionType
    {
        [XmlElement(Namespace = Ns.Ext)]
        public ExtensionContentType ExtensionContent { get; set; }
    }

    /// <summary>
    /// ExtensionContent has no members in this stub, so XmlSerializer skips whatever it holds when
    /// reading and writes it back as an empty element. The UBL 2.1 extension schema, by contrast,
    /// lets ExtensionContent carry any element.
    /// </summary>
    public class ExtensionContentType { }

    public class DocumentReferenceType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public IDType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public IssueDateType IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public DocumentTypeCodeType DocumentTypeCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public DocumentTypeType DocumentType { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public AttachmentType Attachment { get; set; }
    }

    public class OrderReferenceType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public IDType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public IssueDateType IssueDate { get; set; }
    }

    public class BillingReferenceType
    {
        [XmlElement(Namespace = Ns.Cac)]
        public DocumentReferenceType InvoiceDocumentReference { get; set; }
    }

    public class AttachmentType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public ExternalReferenceType ExternalReference { get; set; }
    }

    public class ExternalReferenceType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public URIType URI { get; set; }
    }

    public class SignatureType1
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public IDType ID { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public PartyType SignatoryParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public AttachmentType DigitalSignatureAttachment { get; set; }
    }

    public class SupplierPartyType
    {
        [XmlElement(Namespace = Ns.Cac)]
        public PartyType Party { get; set; }
    }

    public class CustomerPartyType
    {
        [XmlElement(Namespace = Ns.Cac)]
        public PartyType Party { get; set; }
    }

    public class PartyType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public WebsiteURIType WebsiteURI { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public PartyIdentificationType[] PartyIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public PartyNameType PartyName { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public AddressType PostalAddress { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public PartyTaxSchemeType PartyTaxScheme { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public ContactType Contact { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public PersonType Person { get; set; }
    }

    public class PartyIdentificationType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public IDType ID { get; set; }
    }

    public class PartyNameType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public NameType1 Name { get; set; }
    }

    public class AddressType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public StreetNameType StreetName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public BuildingNameType BuildingName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public CitySubdivisionNameType CitySubdivisionName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public CityNameType CityName { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public CountryType Country { get; set; }
    }

    public class CountryType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public IdentificationCodeType IdentificationCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public NameType1 Name { get; set; }
    }

    public class PartyTaxSchemeType
    {
        [XmlElement(Namespace = Ns.Cac)]
        public TaxSchemeType TaxScheme { get; set; }
    }

    public class TaxSchemeType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public NameType1 Name { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public TaxTypeCodeType TaxTypeCode { get; set; }
    }

    public class ContactType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public TelephoneType Telephone { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public ElectronicMailType ElectronicMail { get; set; }
    }

    public class PersonType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public FirstNameType FirstName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public FamilyNameType FamilyName { get; set; }
    }

    public class PaymentMeansType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public PaymentMeansCodeType PaymentMeansCode { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public FinancialAccountType PayeeFinancialAccount { get; set; }
    }

    public class FinancialAccountType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public IDType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public CurrencyCodeType CurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public PaymentNoteType PaymentNote { get; set; }
    }

    public class AllowanceChargeType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public ChargeIndicatorType ChargeIndicator { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public AllowanceChargeReasonType AllowanceChargeReason { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public MultiplierFactorNumericType MultiplierFactorNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public AmountType2 Amount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public BaseAmountType BaseAmount { get; set; }
    }

    public class TaxTotalType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public TaxAmountType TaxAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public TaxSubtotalType[] TaxSubtotal { get; set; }
    }

    public class TaxSubtotalType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public TaxableAmountType TaxableAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public TaxAmountType TaxAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public CalculationSequenceNumericType CalculationSequenceNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public PercentType1 Percent { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public TaxCategoryType TaxCategory { get; set; }
    }

    public class TaxCategoryType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public NameType1 Name { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public TaxExemptionReasonCodeType TaxExemptionReasonCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public TaxExemptionReasonType TaxExemptionReason { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public TaxSchemeType TaxScheme { get; set; }
    }

    public class MonetaryTotalType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public LineExtensionAmountType LineExtensionAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public TaxExclusiveAmountType TaxExclusiveAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public TaxInclusiveAmountType TaxInclusiveAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public AllowanceTotalAmountType AllowanceTotalAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public ChargeTotalAmountType ChargeTotalAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public PayableRoundingAmountType PayableRoundingAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public PayableAmountType PayableAmount { get; set; }
    }

    public class InvoiceLineType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public IDType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public InvoicedQuantityType InvoicedQuantity { get; set; }
        [XmlElement(Namespace = Ns.Cbc)]
        public LineExtensionAmountType LineExtensionAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public AllowanceChargeType[] AllowanceCharge { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public TaxTotalType TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public TaxTotalType[] WithholdingTaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public ItemType Item { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public PriceType Price { get; set; }
    }

    public class ItemType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public NameType1 Name { get; set; }
        [XmlElement(Namespace = Ns.Cac)]
        public ItemIdentificationType SellersItemIdentification { get; set; }
    }

    public class ItemIdentificationType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public IDType ID { get; set; }
    }

    public class PriceType
    {
        [XmlElement(Namespace = Ns.Cbc)]
        public PriceAmountType PriceAmount { get; set; }
    }
}
