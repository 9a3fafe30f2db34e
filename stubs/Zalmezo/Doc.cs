// Stand-in for the e-invoice provider's stored invoice: the fields it reads from the UBL-TR
// content it is sent, and the PDF view it renders of it (the provider's invoice image).
using System.Globalization;
using System.Text;
using System.Xml.Linq;

class Doc
{
    public string Id, Uuid, Profile, TypeCode, Currency, SenderVkn, SenderName, ReceiverVkn, ReceiverName, From, To, Envelope;
    public DateTime IssueDate;
    public decimal LineTotal, TaxTotal, Payable;
    public List<string[]> Lines = new List<string[]>();
    public byte[] Xml;
    // The receiver's answer to a commercial invoice: ACCEPT or REJECT, empty until answered.
    public string ResponseCode = "", ResponseDescription = "";

    static XElement El(XElement e, params string[] path)
    {
        foreach (var n in path)
            e = e?.Elements().FirstOrDefault(c => c.Name.LocalName == n);
        return e;
    }

    static string Val(XElement e, params string[] path) => El(e, path)?.Value.Trim() ?? "";

    static decimal Num(XElement e, params string[] path) =>
        decimal.TryParse(Val(e, path), NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0;

    static void Party(XElement p, out string vkn, out string name)
    {
        vkn = p?.Elements().Where(c => c.Name.LocalName == "PartyIdentification").Select(c => El(c, "ID"))
            .FirstOrDefault(i => i != null && ((string)i.Attribute("schemeID") == "VKN" || (string)i.Attribute("schemeID") == "TCKN"))?.Value.Trim() ?? "";
        name = Val(p, "PartyName", "Name");
        if (name == "")
            name = (Val(p, "Person", "FirstName") + " " + Val(p, "Person", "FamilyName")).Trim();
    }

    public static Doc Parse(byte[] xml)
    {
        var inv = XDocument.Load(new MemoryStream(xml)).Root;
        var d = new Doc
        {
            Xml = xml,
            Id = Val(inv, "ID"),
            Uuid = Val(inv, "UUID"),
            Profile = Val(inv, "ProfileID"),
            TypeCode = Val(inv, "InvoiceTypeCode"),
            Currency = Val(inv, "DocumentCurrencyCode"),
            IssueDate = DateTime.TryParse(Val(inv, "IssueDate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var t) ? t.Date : DateTime.Today,
            LineTotal = Num(inv, "LegalMonetaryTotal", "LineExtensionAmount"),
            TaxTotal = Num(inv, "TaxTotal", "TaxAmount"),
            Payable = Num(inv, "LegalMonetaryTotal", "PayableAmount"),
        };
        Party(El(inv, "AccountingSupplierParty", "Party"), out d.SenderVkn, out d.SenderName);
        Party(El(inv, "AccountingCustomerParty", "Party"), out d.ReceiverVkn, out d.ReceiverName);
        foreach (var l in inv.Elements().Where(c => c.Name.LocalName == "InvoiceLine"))
            d.Lines.Add(new[] { Val(l, "ID"), Val(l, "Item", "Name"), Val(l, "InvoicedQuantity") + " " + (string)El(l, "InvoicedQuantity")?.Attribute("unitCode"),
                                Val(l, "Price", "PriceAmount"), Val(l, "LineExtensionAmount") });
        return d;
    }

    // One A4 page of text lines in Helvetica; the Turkish letters outside WinAnsi are mapped to
    // codes 128-133 through the font's Differences.
    public byte[] Pdf()
    {
        var text = new List<string>
        {
            (Profile == "EARSIVFATURA" ? "e-Arşiv Fatura" : "e-Fatura") + "   " + Profile + " / " + TypeCode,
            "Fatura No: " + Id + "   Tarih: " + IssueDate.ToString("dd.MM.yyyy"),
            "ETTN: " + Uuid,
            "",
            "Satıcı: " + SenderName + "   VKN/TCKN: " + SenderVkn,
            "Alıcı: " + ReceiverName + "   VKN/TCKN: " + ReceiverVkn,
            "",
            "Sıra | Mal/Hizmet | Miktar | Birim Fiyat | Tutar",
        };
        // Only the first 40 invoice lines are printed, all on the single page, so a longer invoice
        // shows fewer lines here than it contains.
        foreach (var l in Lines.Take(40))
            text.Add(string.Join(" | ", l));
        text.Add("");
        text.Add("Mal Hizmet Toplam Tutarı: " + LineTotal.ToString("N2", CultureInfo.GetCultureInfo("tr-TR")) + " " + Currency);
        text.Add("Hesaplanan Vergiler: " + TaxTotal.ToString("N2", CultureInfo.GetCultureInfo("tr-TR")) + " " + Currency);
        text.Add("Ödenecek Tutar: " + Payable.ToString("N2", CultureInfo.GetCultureInfo("tr-TR")) + " " + Currency);

        var content = new StringBuilder("BT /F1 10 Tf 14 TL 40 800 Td\n");
        foreach (var s in text)
        {
            var e = new StringBuilder();
            foreach (var c in s)
                e.Append("ğĞşŞıİ".IndexOf(c) is int i and >= 0 ? (char)(128 + i) : c is '(' or ')' or '\\' ? "\\" + c : c < 256 ? c.ToString() : "?");
            content.Append('(').Append(e).Append(") Tj T*\n");
        }
        content.Append("ET");
        var stream = Encoding.Latin1.GetBytes(content.ToString());
        var objs = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences [128 /gbreve /Gbreve /scedilla /Scedilla /dotlessi /Idotaccent] >> >>",
            "<< /Length " + stream.Length + " >>\nstream\n",
        };
        var pdf = new MemoryStream();
        void W(string s) { var b = Encoding.Latin1.GetBytes(s); pdf.Write(b, 0, b.Length); }
        W("%PDF-1.4\n");
        var offsets = new List<long>();
        for (int i = 0; i < objs.Length; i++)
        {
            offsets.Add(pdf.Position);
            W((i + 1) + " 0 obj\n" + objs[i]);
            if (i == 4) { pdf.Write(stream, 0, stream.Length); W("\nendstream"); }
            W("\nendobj\n");
        }
        long xref = pdf.Position;
        W("xref\n0 6\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
        W("trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        return pdf.ToArray();
    }
}
