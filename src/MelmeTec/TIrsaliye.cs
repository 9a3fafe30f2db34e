/*
 * Pairs a document code with a document date. The constructor sets both, and the properties read
 * and write them without any checks.
 */
using System;

namespace MelmeTec
{
    public class TIrsaliye
    {
        private string fBelgeKodu;
        private DateTime fBelgeTarihi;

        public string BelgeKodu { get => fBelgeKodu; set => fBelgeKodu = value; }
        public DateTime BelgeTarihi { get => fBelgeTarihi; set => fBelgeTarihi = value; }

        public TIrsaliye(string ABelgeKodu, DateTime ABelgeTarihi)
        {
            fBelgeKodu = ABelgeKodu;
            fBelgeTarihi = ABelgeTarihi;
        }
    }
}
