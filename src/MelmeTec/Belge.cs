using System;

namespace MelmeTec
{
    /// <summary>
    /// A document referred to by an invoice (e.g. the purchase invoice of a purchase return): its
    /// code and date.
    /// </summary>
    public class Belge
    {
        public string BelgeKodu { get; set; }
        public DateTime BelgeTarihi { get; set; }
    }
}
