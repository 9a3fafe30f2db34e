// Stand-in for the provider's UBL-TR class library (hm.common.Ubltr.Invoice21): the UBL 2.1
// basic components (cbc) MelmeTec uses, each holding its value as XML text.
using System;
using System.Xml.Serialization;

namespace hm.common.Ubltr.Invoice21
{
    internal static class Ns
    {
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
    }

    public class IdentifierType
    {
        [XmlAttribute]
        public string schemeID { get; set; }
        [XmlText]
        public string Value { get; set; }
    }

    public class CodeType
    {
        [XmlText]
        public string Value { get; set; }
    }

    public class TextType
    {
        [XmlText]
        public string Value { get; set; }
    }

    public class IndicatorType
    {
        [XmlText]
        public bool Value { get; set; }
    }

    public class NumericType
    {
        [XmlText]
        public decimal Value { get; set; }
    }

    public class AmountType
    {
        [XmlAttribute]
        public string currencyID { get; set; }
        [XmlText]
        public decimal Value { get; set; }
    }

    public class IDType : IdentifierType { }
    public class UBLVersionIDType : IdentifierType { }
    public class CustomizationIDType : IdentifierType { }
    public class ProfileIDType : IdentifierType { }
    public class UUIDType : IdentifierType { }
    public class URIType : IdentifierType { }
    public class WebsiteURIType : IdentifierType { }

    public class InvoiceTypeCodeType : CodeType { }
    public class DocumentCurrencyCodeType : CodeType { }
    public class IdentificationCodeType : CodeType { }
    public class TaxTypeCodeType : CodeType { }
    public class DocumentTypeCodeType : CodeType { }
    public class PaymentMeansCodeType : CodeType { }
    public class CurrencyCodeType : CodeType { }
    public class TaxExemptionReasonCodeType : CodeType { }

    public class NoteType : TextType { }
    public class DocumentTypeType : TextType { }
    public class TaxExemptionReasonType : TextType { }
    public class AllowanceChargeReasonType : TextType { }
    public class PaymentNoteType : TextType { }
    public class TelephoneType : TextType { }
    public class ElectronicMailType : TextType { }
    public class NameType1 : TextType { }
    public class StreetNameType : TextType { }
    public class BuildingNameType : TextType { }
    public class CitySubdivisionNameType : TextType { }
    public class CityNameType : TextType { }
    public class FirstNameType : TextType { }
    public class FamilyNameType : TextType { }

    public class CopyIndicatorType : IndicatorType { }
    public class ChargeIndicatorType : IndicatorType { }

    public class LineCountNumericType : NumericType { }
    public class CalculationSequenceNumericType : NumericType { }
    public class MultiplierFactorNumericType : NumericType { }
    public class PercentType1 : NumericType { }

    public class TaxAmountType : AmountType { }
    public class TaxableAmountType : AmountType { }
    public class LineExtensionAmountType : AmountType { }
    public class TaxExclusiveAmountType : AmountType { }
    public class TaxInclusiveAmountType : AmountType { }
    public class AllowanceTotalAmountType : AmountType { }
    public class ChargeTotalAmountType : AmountType { }
    public class PayableRoundingAmountType : AmountType { }
    public class PayableAmountType : AmountType { }
    public class PriceAmountType : AmountType { }
    public class AmountType2 : AmountType { }
    public class BaseAmountType : AmountType { }

    public class IssueDateType
    {
        [XmlText(DataType = "date")]
        public DateTime Value { get; set; }
    }

    public class IssueTimeType
    {
        [XmlText(DataType = "time")]
        public DateTime Value { get; set; }
    }

    public class InvoicedQuantityType
    {
        [XmlAttribute]
        public string unitCode { get; set; }
        [XmlText]
        public decimal Value { get; set; }
    }

    public class EmbeddedDocumentBinaryObjectType
    {
        [XmlAttribute]
        public string mimeCode { get; set; }
        [XmlAttribute]
        public string encodingCode { get; set; }
        [XmlAttribute]
        public string characterSetCode { get; set; }
        [XmlAttribute]
        public string filename { get; set; }
        [XmlText(DataType = "base64Binary")]
        public byte[] Value { get; set; }
    }
}
