/*
 * Models one product line: code, name, unit, quantity and price, a tax entry, a list of discounts,
 * and two groups of extra tax fields, each with an amount, rate, code and description.
 */
using System.Collections.Generic;

namespace MelmeTec
{
    public class TStok
    {
        private TKDV fKDV;
        private List<TIskonto> fIskonto;

        /// <summary>
        /// Only the discount list is created here. KDV starts as null until someone assigns it.
        /// </summary>
        public TStok()
        {
            fIskonto = new List<TIskonto>();
        }

        public TKDV KDV { get => fKDV; set => fKDV = value; }
        /// <summary>
        /// The setter replaces the whole list, so it can also make it null.
        /// </summary>
        public List<TIskonto> Iskonto { get => fIskonto; set => fIskonto = value; }
        public string UrunKodu { get; set; }
        public string UrunAdi { get; set; }
        public string Birimi { get; set; }
        public decimal Miktari { get; set; }
        public decimal Fiyati { get; set; }
        public decimal TevkifatTutari { get; set; }
        public decimal TevkifatOrani { get; set; }
        public string TevkifatKodu { get; set; }
        public string TevkifatAciklama { get; set; }
        public decimal OtvTutari { get; set; }
        public decimal OtvOrani { get; set; }
        public string OtvKodu { get; set; }
        public string OtvAciklama { get; set; }
    }
}
