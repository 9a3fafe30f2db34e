// Stand-in for the e-invoice provider's service logic: accounts and the e-invoice users' registry
// read from files, sessions, the invoices sent and received by each account, their status and
// answers; all kept in memory. Request elements are matched by local name (Mono's client writes
// them without the contract's namespace) and replies are written in no namespace, the form
// Mono's client reads.
using System.Globalization;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Xml.Linq;

class Account
{
    public string User, Password, Vkn, Gb, Pk;
    public List<Box> Out = new List<Box>(), In = new List<Box>();
}

// An account's copy of an invoice: the document is shared by sender and receiver, the read flag is not.
class Box
{
    public Doc Doc;
    public bool Read;
}

class Fault : Exception
{
    public XElement Xml;

    public Fault(int code, string text, XElement request, long txn) : base(text)
    {
        XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        XNamespace dc = "http://schemas.datacontract.org/2004/07/MelmeTec.GarraNix";
        XNamespace i = "http://www.w3.org/2001/XMLSchema-instance";
        Xml = new XElement(soap + "Fault",
            new XElement("faultcode", "s:Client"),
            new XElement("faultstring", text),
            // Mono's client reads the detail with a DataContractSerializer for REQUEST_ERRORType,
            // so it is written in that form: every field, by name, in order.
            new XElement("detail",
                new XElement(dc + "REQUEST_ERRORType", new XAttribute(XNamespace.Xmlns + "i", i),
                    new XElement(dc + "PropertyChanged", new XAttribute(i + "nil", true)),
                    new XElement(dc + "cLIENT_TXN_IDField", Service.Val(request, "REQUEST_HEADER", "CLIENT_TXN_ID")),
                    new XElement(dc + "eRROR_CODEField", code),
                    new XElement(dc + "eRROR_ELEMENT_INDEXField", 0),
                    new XElement(dc + "eRROR_ELEMENT_INDEXFieldSpecified", false),
                    new XElement(dc + "eRROR_LONG_DESField", text),
                    new XElement(dc + "eRROR_SHORT_DESField", text),
                    new XElement(dc + "iNTL_TXN_IDField", txn),
                    new XElement(dc + "sTACKTRACEField", new XAttribute(i + "nil", true)))));
    }
}

class Service
{
    readonly List<Account> accounts = new List<Account>();
    readonly List<string[]> registry = new List<string[]>(); // identifier, alias, title, type, unit, register time
    readonly Dictionary<string, Account> sessions = new Dictionary<string, Account>();
    long txn;

    public Service(string accountsFile, string registryFile)
    {
        foreach (var f in Rows(accountsFile))
            accounts.Add(new Account { User = f[0], Password = f[1], Vkn = f[2], Gb = f[3], Pk = f[4] });
        registry.AddRange(Rows(registryFile));
    }

    static IEnumerable<string[]> Rows(string file) =>
        File.ReadAllLines(file).Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(l => l.Split(';').Select(s => s.Trim()).ToArray());

    public static XElement El(XElement e, params string[] path)
    {
        foreach (var n in path)
            e = e?.Elements().FirstOrDefault(c => c.Name.LocalName == n);
        return e;
    }

    // A value given as a child element or an attribute of that name.
    public static string Val(XElement e, params string[] path)
    {
        var last = path[^1];
        var parent = El(e, path[..^1]);
        return (El(parent, last)?.Value ?? (string)parent?.Attributes().FirstOrDefault(a => a.Name.LocalName == last) ?? "").Trim();
    }

    static DateTime? Date(XElement e, params string[] path) =>
        Val(e, path) is var s && s != "" ? XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.Unspecified) : null;

    static string Time(DateTime t) => XmlConvert.ToString(t, "yyyy-MM-ddTHH:mm:ss");

    public XElement Handle(string action, XElement request)
    {
        lock (this)
        {
            txn++;
            var op = action.EndsWith("Request") ? action[..^"Request".Length] : action;
            if (op == "Login")
                return Login(request);
            if (!sessions.TryGetValue(Val(request, "REQUEST_HEADER", "SESSION_ID"), out var account))
                throw new Fault(2005, "Oturum geçersiz, lütfen tekrar giriş yapınız.", request, txn);
            return op switch
            {
                "Logout" => Logout(request),
                "CheckUser" => Reply("CheckUserResponse", Users(request, El(request, "USER"))),
                "GetUserList" => Reply("GetUserListResponse", Users(request, null)),
                "GetUserListBinary" => GetUserListBinary(request),
                "SendInvoice" => SendInvoice(request, account),
                "GetInvoice" => GetInvoice(request, account),
                "MarkInvoice" => MarkInvoice(request, account),
                "GetInvoiceStatus" => GetInvoiceStatus(request, account),
                "SendInvoiceResponseWithServerSign" => Answer(request, account),
                _ => throw new Fault(9999, "Desteklenmeyen işlem: " + action, request, txn),
            };
        }
    }

    static XElement Reply(string name, params object[] content) => new XElement(name, content);

    XElement Return(params string[] warnings) =>
        new XElement("REQUEST_RETURN",
            new XElement("INTL_TXN_ID", txn),
            new XElement("RETURN_CODE", warnings.Length == 0 ? 0 : 1),
            warnings.Select(w => new XElement("WARNINGS", w)));

    XElement Login(XElement request)
    {
        var account = accounts.FirstOrDefault(a => a.User == Val(request, "USER_NAME") && a.Password == Val(request, "PASSWORD"));
        if (account == null)
            throw new Fault(2004, "Kullanıcı adı veya şifre hatalı.", request, txn);
        var id = Guid.NewGuid().ToString();
        sessions[id] = account;
        return Reply("LoginResponse", new XElement("SESSION_ID", id));
    }

    XElement Logout(XElement request)
    {
        sessions.Remove(Val(request, "REQUEST_HEADER", "SESSION_ID"));
        return Reply("LogoutResponse");
    }

    // CheckUser: the registry entries matching the given identifier, alias, title (part of it)
    // and unit; GetUserList: those registered since REGISTER_TIME_START, or all.
    IEnumerable<XElement> Users(XElement request, XElement user)
    {
        var since = Date(request, "REGISTER_TIME_START");
        var tr = CultureInfo.GetCultureInfo("tr-TR");
        return registry.Where(r =>
                (user == null || (Val(user, "IDENTIFIER") is var i && (i == "" || i == r[0]))
                              && (Val(user, "ALIAS") is var a && (a == "" || a == r[1]))
                              && (Val(user, "TITLE") is var t && (t == "" || tr.CompareInfo.IndexOf(r[2], t, CompareOptions.IgnoreCase) >= 0))
                              && (Val(user, "UNIT") is var u && (u == "" || u == r[4])))
                && (since == null || DateTime.Parse(r[5], CultureInfo.InvariantCulture) >= since))
            .Select(r => new XElement("USER",
                new XElement("IDENTIFIER", r[0]),
                new XElement("ALIAS", r[1]),
                new XElement("TITLE", r[2]),
                new XElement("TYPE", r[3]),
                new XElement("REGISTER_TIME", Time(DateTime.Parse(r[5], CultureInfo.InvariantCulture))),
                new XElement("UNIT", r[4])));
    }

    // The whole registry zipped, as XML or as CSV.
    XElement GetUserListBinary(XElement request)
    {
        var xml = Val(request, "TYPE") != "CSV";
        var zip = new MemoryStream();
        using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
        using (var writer = new StreamWriter(archive.CreateEntry(xml ? "users.xml" : "users.csv").Open(), new UTF8Encoding(false)))
            if (xml)
                writer.Write(new XDocument(new XElement("USER_LIST", Users(request, null))).ToString());
            else
            {
                writer.WriteLine("IDENTIFIER;ALIAS;TITLE;TYPE;UNIT;REGISTER_TIME");
                foreach (var r in registry)
                    writer.WriteLine(string.Join(";", r));
            }
        return Reply("GetUserListBinaryResponse", new XElement("CONTENT", Convert.ToBase64String(zip.ToArray())));
    }

    XElement SendInvoice(XElement request, Account account)
    {
        var warnings = new List<string>();
        var sent = new List<XElement>();
        var envelope = Guid.NewGuid().ToString();
        foreach (var invoice in request.Elements().Where(e => e.Name.LocalName == "INVOICE"))
        {
            var doc = Doc.Parse(Convert.FromBase64String(Val(invoice, "CONTENT")));
            doc.From = Val(invoice, "HEADER", "FROM") is var f && f != "" ? f : account.Gb;
            doc.To = Val(invoice, "HEADER", "TO") is var t && t != "" ? t : Val(request, "RECEIVER", "alias");
            doc.Envelope = envelope;
            sent.Add(new XElement("INVOICE", new XAttribute("ID", doc.Id), new XAttribute("UUID", doc.Uuid)));
            if (account.Out.Any(b => b.Doc.Id == doc.Id))
            {
                warnings.Add(doc.Id + " numaralı fatura daha önce gönderilmiş.");
                continue;
            }
            account.Out.Add(new Box { Doc = doc });
            var receiver = accounts.FirstOrDefault(a => a.Pk == doc.To || a.Gb == doc.To);
            if (receiver != null && doc.Profile != "EARSIVFATURA")
                receiver.In.Add(new Box { Doc = doc });
        }
        return Reply("SendInvoiceResponse", Return(warnings.ToArray()), sent);
    }

    IEnumerable<Box> Find(Account account, XElement key, string direction)
    {
        var id = Val(key, "ID");
        var uuid = Val(key, "UUID");
        return (direction == "IN" ? account.In : account.Out)
            .Where(b => (id == "" || b.Doc.Id == id) && (uuid == "" || string.Equals(b.Doc.Uuid, uuid, StringComparison.OrdinalIgnoreCase)));
    }

    static (string Status, int GibCode, string GibDescription) Status(Doc d) =>
        d.Profile == "TICARIFATURA" && d.ResponseCode == "" ? ("WAIT_APPLICATION_RESPONSE", 1300, "BAŞARIYLA TAMAMLANDI") : ("SUCCEED", 1300, "BAŞARIYLA TAMAMLANDI");

    XElement GetInvoice(XElement request, Account account)
    {
        var key = El(request, "INVOICE_SEARCH_KEY");
        var start = Date(key, "START_DATE");
        var end = Date(key, "END_DATE");
        var readIncluded = Val(key, "READ_INCLUDED") is var r && (r == "" || XmlConvert.ToBoolean(r));
        var limit = Val(key, "LIMIT") is var l && l != "" ? int.Parse(l) : int.MaxValue;
        var headerOnly = Val(request, "HEADER_ONLY") == "Y";
        var pdf = Val(request, "INVOICE_CONTENT_TYPE") == "PDF";
        var found = Find(account, key, Val(key, "DIRECTION"))
            .Where(b => (readIncluded || !b.Read) && (start == null || b.Doc.IssueDate >= start.Value.Date) && (end == null || b.Doc.IssueDate <= end.Value.Date))
            .Take(limit);
        return Reply("GetInvoiceResponse", found.Select(b =>
        {
            var d = b.Doc;
            var s = Status(d);
            return new XElement("INVOICE", new XAttribute("ID", d.Id), new XAttribute("UUID", d.Uuid),
                new XElement("HEADER",
                    new XElement("SENDER", d.SenderVkn),
                    new XElement("RECEIVER", d.ReceiverVkn),
                    new XElement("SUPPLIER", d.SenderName),
                    new XElement("CUSTOMER", d.ReceiverName),
                    new XElement("FROM", d.From),
                    new XElement("TO", d.To),
                    new XElement("GIB_STATUS_CODE", s.GibCode),
                    new XElement("STATUS_DESCRIPTION", s.Status),
                    new XElement("RESPONSE_CODE", d.ResponseCode),
                    new XElement("RESPONSE_DESCRIPTION", d.ResponseDescription),
                    new XElement("EARCHIVE", XmlConvert.ToString(d.Profile == "EARSIVFATURA"))),
                headerOnly ? null : new XElement("CONTENT", Convert.ToBase64String(pdf ? d.Pdf() : d.Xml)));
        }));
    }

    XElement MarkInvoice(XElement request, Account account)
    {
        var mark = El(request, "MARK");
        var read = Val(mark, "value") == "READ";
        foreach (var invoice in mark.Elements().Where(e => e.Name.LocalName == "INVOICE"))
            foreach (var b in Find(account, invoice, "IN").Concat(Find(account, invoice, "OUT")))
                b.Read = read;
        return Reply("MarkInvoiceResponse");
    }

    XElement GetInvoiceStatus(XElement request, Account account)
    {
        var invoice = El(request, "INVOICE");
        var b = Find(account, invoice, "OUT").Concat(Find(account, invoice, "IN")).FirstOrDefault()
            ?? throw new Fault(3001, "Fatura bulunamadı.", request, txn);
        var s = Status(b.Doc);
        return Reply("GetInvoiceStatusResponse",
            new XElement("INVOICE_STATUS",
                new XElement("UUID", b.Doc.Uuid),
                new XElement("ENVELOPE_IDENTIFIER", b.Doc.Envelope),
                new XElement("STATUS", s.Status),
                new XElement("STATUS_DESCRIPTION", s.Status),
                new XElement("GIB_STATUS_CODE", s.GibCode),
                new XElement("GIB_STATUS_DESCRIPTION", s.GibDescription),
                new XElement("RESPONSE_CODE", b.Doc.ResponseCode),
                new XElement("RESPONSE_DESCRIPTION", b.Doc.ResponseDescription)));
    }

    // The receiver accepts (KABUL) or rejects (RED) a commercial invoice it received, once.
    XElement Answer(XElement request, Account account)
    {
        var accept = Val(request, "STATUS") == "KABUL";
        foreach (var invoice in request.Elements().Where(e => e.Name.LocalName == "INVOICE"))
        {
            var d = Find(account, invoice, "IN").FirstOrDefault()?.Doc ?? throw new Fault(3001, "Fatura bulunamadı.", request, txn);
            if (d.Profile != "TICARIFATURA")
                throw new Fault(3002, d.Id + " numaralı fatura ticari fatura değil, yanıt verilemez.", request, txn);
            if (d.ResponseCode != "")
                throw new Fault(3003, d.Id + " numaralı faturaya daha önce yanıt verilmiş.", request, txn);
            d.ResponseCode = accept ? "ACCEPT" : "REJECT";
            d.ResponseDescription = accept ? "KABUL EDİLDİ" : Val(request, "DESCRIPTION") is var t && t != "" ? t : "REDDEDİLDİ";
        }
        return Reply("SendInvoiceResponseWithServerSignResponse", Return());
    }
}
