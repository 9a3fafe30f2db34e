/*
 * Holds a list of invoices and converts in both directions between TFatura and UBL invoices.
 * AssignXML decodes each received record's content as UTF-8 and deserializes it. It then copies
 * the header, sender, totals, discounts and lines into a new TFatura and appends it. The Iskonto
 * helper handles both document-level and line-level allowances. GetInvoice goes the other way,
 * rebuilding one entry as UBL through a nested subclass that exposes the connector's builder.
 */
using System.Collections.Generic;
using System.Linq;
using hm.common.Ubltr.Invoice21;
using MelmeTec.GarraNix;

namespace MelmeTec
{
    public class TFaturaList : List<TFatura>
    {
        /// <summary>
        /// True when any invoice in the list is a POS invoice (movement type 36).
        /// </summary>
        public bool IsExistsPosFatura
        {
            // Exists scans the list in order and returns false on an empty list.
            get { return this.Exists(f => f.HareketTipID == 36); }
        }

        /// <summary>
        /// The UBL invoice the connector builds for item i, as it would be sent.
        /// </summary>
        public InvoiceType GetInvoice(int i)
        {
            // A new builder is created on every call, and an index outside the list makes the
            // indexer throw.
            return new UBLOlusturucu().Olustur(this[i]);
        }

        /// <summary>
        /// Adds one TFatura per received invoice, read from its UBL content: header, sender,
        /// totals, invoice discount, lines with their discounts and VAT, and the provider's status.
        /// </summary>
        public void AssignXML(INVOICE[] AInvoices, frmMain MainForm)
        {
            foreach (INVOICE inv in AInvoices)
            {
                // GetString keeps a leading byte-order mark as the character U+FEFF, so TrimStart
                // removes it and the text handed to the parser starts with the XML itself.
                InvoiceType ubl = InvoiceType.DeserializeF(System.Text.Encoding.UTF8.GetString(inv.CONTENT.Value).TrimStart('\uFEFF'));
                TFatura fatura = new TFatura();
                fatura.BelgeKodu = ubl.ID.Value;
                fatura.UUID = ubl.UUID.Value;
                fatura.BelgeTarihi = ubl.IssueDate.Value;
                fatura.FaturaTipi = ubl.InvoiceTypeCode?.Value;
                fatura.TicariSekli = ubl.ProfileID?.Value;
                fatura.Aciklama = ubl.Note?.FirstOrDefault()?.Value;
                // The sequence number is the last nine digits of a 16-character GIB number.
                int siraNo;
                // For example, with 16 characters ending in "000000123", Substring(7) takes the
                // last nine, which parse to 123 and are stored as "123" without leading zeros.
                // Nine digits always fit an int, and any other length or a failed parse leaves
                // FaturaSiraNo unset.
                if (fatura.BelgeKodu.Length == 16 && int.TryParse(fatura.BelgeKodu.Substring(7), out siraNo))
                    fatura.FaturaSiraNo = siraNo.ToString();

                PartyType p = ubl.AccountingSupplierParty.Party;
                fatura.GonderenAdi = p.PartyName?.Name?.Value;
                // A person's name is joined with a space, so a missing first or family name leaves
                // a stray leading or trailing space.
                if (string.IsNullOrEmpty(fatura.GonderenAdi) && p.Person != null)
                    fatura.GonderenAdi = p.Person.FirstName?.Value + " " + p.Person.FamilyName?.Value;
                // A VKN or TCKN identifier wins over others, and the first entry is the fallback,
                // so an empty identification array throws here.
                PartyIdentificationType kimlik = p.PartyIdentification.FirstOrDefault(k => k.ID.schemeID == "VKN" || k.ID.schemeID == "TCKN") ?? p.PartyIdentification[0];
                fatura.GonderenVKN = kimlik.ID.Value;
                fatura.GonderenVD = p.PartyTaxScheme?.TaxScheme?.Name?.Value;
                fatura.GonderenCaddeMah = p.PostalAddress?.StreetName?.Value;
                fatura.GonderenBinaNo = p.PostalAddress?.BuildingName?.Value;
                fatura.GonderenIlce = p.PostalAddress?.CitySubdivisionName?.Value;
                fatura.GonderenIl = p.PostalAddress?.CityName?.Value;
                fatura.GonderenWeb = p.WebsiteURI?.Value;
                fatura.GonderenTel = p.Contact?.Telephone?.Value;
                fatura.GonderenEPosta = p.Contact?.ElectronicMail?.Value;
                // The sender identifier comes from the envelope header, not from the UBL content.
                fatura.GonderenGBIdentifier = inv.HEADER.FROM;

                MonetaryTotalType t = ubl.LegalMonetaryTotal;
                // Absent totals become 0, so a missing amount cannot be told apart from a real
                // zero.
                fatura.AraToplam = t.LineExtensionAmount?.Value ?? 0;
                fatura.IskontoDusTutar = t.TaxExclusiveAmount?.Value ?? 0;
                fatura.IskontoDusKDVliTutar = t.TaxInclusiveAmount?.Value ?? 0;
                fatura.IskontoTutar = t.AllowanceTotalAmount?.Value ?? 0;
                fatura.ArttirimTutar = t.ChargeTotalAmount?.Value ?? 0;
                fatura.YuvarlamaTutari = t.PayableRoundingAmount?.Value ?? 0;
                fatura.ToplamTutar = t.PayableAmount?.Value ?? 0;
                // Only the first document-level allowance or charge is kept.
                if (ubl.AllowanceCharge != null && ubl.AllowanceCharge.Length > 0)
                    fatura.Iskonto = Iskonto(ubl.AllowanceCharge[0]);

                // A missing line array yields an invoice whose StokList is empty.
                foreach (InvoiceLineType line in ubl.InvoiceLine ?? new InvoiceLineType[0])
                {
                    TStok stok = new TStok();
                    stok.UrunKodu = line.Item?.SellersItemIdentification?.ID?.Value;
                    stok.UrunAdi = line.Item?.Name?.Value;
                    stok.Birimi = line.InvoicedQuantity?.unitCode;
                    stok.Miktari = line.InvoicedQuantity?.Value ?? 0;
                    stok.Fiyati = line.Price?.PriceAmount?.Value ?? 0;
                    foreach (AllowanceChargeType a in line.AllowanceCharge ?? new AllowanceChargeType[0])
                        stok.Iskonto.Add(Iskonto(a));
                    // The VAT entry is the subtotal with tax type 0015, or the first one.
                    TaxSubtotalType[] alt = line.TaxTotal?.TaxSubtotal ?? new TaxSubtotalType[0];
                    TaxSubtotalType kdv = alt.FirstOrDefault(s => s.TaxCategory?.TaxScheme?.TaxTypeCode?.Value == "0015") ?? alt.FirstOrDefault();
                    // With no tax subtotals at all, KDV keeps whatever default TStok gives it.
                    if (kdv != null)
                        stok.KDV = new TKDV(kdv.Percent?.Value ?? 0, kdv.TaxAmount?.Value ?? 0, kdv.TaxableAmount?.Value ?? 0);
                    fatura.StokList.Add(stok);
                }

                fatura.StatusCode = inv.HEADER.GIB_STATUS_CODE.ToString();
                fatura.StatusDescription = inv.HEADER.STATUS_DESCRIPTION;
                // The entry is appended only after every field is set. An exception on a later
                // invoice stops the loop but leaves the earlier ones in the list.
                Add(fatura);
            }
        }

        /// <summary>
        /// Missing numbers become 0. The charge indicator is not read, so a charge maps exactly
        /// like an allowance.
        /// </summary>
        private static TIskonto Iskonto(AllowanceChargeType a)
        {
            return new TIskonto()
            {
                Aciklama = a.AllowanceChargeReason?.Value,
                IskontoOrani = a.MultiplierFactorNumeric?.Value ?? 0,
                IskontoTutari = a.Amount?.Value ?? 0,
                IskontonunUygTutar = a.BaseAmount?.Value ?? 0
            };
        }

        /// <summary>
        /// Gives access to the connector's own UBL builder; no service call is made.
        /// </summary>
        private class UBLOlusturucu : MelmeTecConnectorClientLibrary.Tester
        {
            public UBLOlusturucu() : base("", "", "") { }

            public InvoiceType Olustur(TFatura fatura)
            {
                // Only the first element of the builder's result is returned.
                return CreateInvoiceTypeObject(fatura)[0];
            }
        }
    }
}
