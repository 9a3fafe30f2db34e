<?xml version="1.0" encoding="utf-8"?>
<!-- e-Arşiv fatura görünümü: UBL-TR 2.1 faturanın numarası, tarihi, tarafları, kalemleri ve toplamları düz metin olarak. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:cac="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"
    xmlns:cbc="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:decimal-format name="tr" decimal-separator="," grouping-separator="."/>
  <xsl:variable name="nl" select="'&#10;'"/>

  <xsl:template match="/*">
    <xsl:value-of select="concat('e-ARŞİV FATURA', $nl, '==============', $nl)"/>
    <xsl:value-of select="concat('Fatura No   : ', cbc:ID, $nl)"/>
    <xsl:value-of select="concat('Tarih       : ', substring(cbc:IssueDate, 9, 2), '.', substring(cbc:IssueDate, 6, 2), '.', substring(cbc:IssueDate, 1, 4), $nl)"/>
    <xsl:value-of select="concat('Senaryo     : ', cbc:ProfileID, $nl)"/>
    <xsl:value-of select="concat('Fatura Tipi : ', cbc:InvoiceTypeCode, $nl)"/>
    <xsl:value-of select="concat('ETTN        : ', cbc:UUID, $nl, $nl)"/>
    <xsl:value-of select="concat('SATICI', $nl)"/>
    <xsl:apply-templates select="cac:AccountingSupplierParty/cac:Party"/>
    <xsl:value-of select="concat('ALICI', $nl)"/>
    <xsl:apply-templates select="cac:AccountingCustomerParty/cac:Party"/>
    <xsl:value-of select="concat('Sıra | Kod | Mal/Hizmet | Miktar | Birim Fiyat | KDV % | KDV Tutarı | Tutar', $nl)"/>
    <xsl:for-each select="cac:InvoiceLine">
      <xsl:value-of select="concat(cbc:ID, ' | ', cac:Item/cac:SellersItemIdentification/cbc:ID, ' | ', cac:Item/cbc:Name, ' | ',
          cbc:InvoicedQuantity, ' ', cbc:InvoicedQuantity/@unitCode, ' | ', format-number(cac:Price/cbc:PriceAmount, '#.##0,00', 'tr'), ' | ',
          cac:TaxTotal/cac:TaxSubtotal/cbc:Percent, ' | ', format-number(cac:TaxTotal/cbc:TaxAmount, '#.##0,00', 'tr'), ' | ',
          format-number(cbc:LineExtensionAmount, '#.##0,00', 'tr'), $nl)"/>
    </xsl:for-each>
    <xsl:value-of select="$nl"/>
    <xsl:for-each select="cac:LegalMonetaryTotal">
      <xsl:value-of select="concat('Mal Hizmet Toplam Tutarı : ', format-number(cbc:LineExtensionAmount, '#.##0,00', 'tr'), $nl)"/>
      <xsl:value-of select="concat('Toplam İskonto           : ', format-number(cbc:AllowanceTotalAmount, '#.##0,00', 'tr'), $nl)"/>
      <xsl:value-of select="concat('Vergi Hariç Tutar        : ', format-number(cbc:TaxExclusiveAmount, '#.##0,00', 'tr'), $nl)"/>
      <xsl:value-of select="concat('Hesaplanan Vergiler      : ', format-number(../cac:TaxTotal/cbc:TaxAmount, '#.##0,00', 'tr'), $nl)"/>
      <xsl:value-of select="concat('Vergiler Dahil Tutar     : ', format-number(cbc:TaxInclusiveAmount, '#.##0,00', 'tr'), $nl)"/>
      <xsl:value-of select="concat('Ödenecek Tutar           : ', format-number(cbc:PayableAmount, '#.##0,00', 'tr'), ' ', cbc:PayableAmount/@currencyID, $nl, $nl)"/>
    </xsl:for-each>
    <xsl:for-each select="cbc:Note[. != '']">
      <xsl:value-of select="concat('Not: ', ., $nl)"/>
    </xsl:for-each>
  </xsl:template>

  <xsl:template match="cac:Party">
    <xsl:value-of select="concat('  ', cac:PartyName/cbc:Name, ' ', cac:Person/cbc:FirstName, ' ', cac:Person/cbc:FamilyName, $nl)"/>
    <xsl:value-of select="concat('  ', cac:PartyIdentification/cbc:ID/@schemeID, ': ', cac:PartyIdentification/cbc:ID, '  Vergi Dairesi: ', cac:PartyTaxScheme/cac:TaxScheme/cbc:Name, $nl)"/>
    <xsl:value-of select="concat('  ', cac:PostalAddress/cbc:StreetName, ' ', cac:PostalAddress/cbc:CitySubdivisionName, ' / ', cac:PostalAddress/cbc:CityName, $nl, $nl)"/>
  </xsl:template>
</xsl:stylesheet>
