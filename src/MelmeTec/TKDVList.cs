/*
 * Keeps one TKDV entry per distinct KDVMiktari and totals the tax amounts and bases across all
 * entries.
 */
using System.Collections.Generic;

namespace MelmeTec
{
    public class TKDVList : List<TKDV>
    {
        /// <summary>
        /// Finds or creates an entry. It returns the first entry with an equal KDVMiktari.
        /// Otherwise it appends a new entry with zero amounts and returns that, so the result is
        /// never null and repeated calls with the same value share one entry. Decimal equality
        /// ignores scale, so 18 and 18.00 reach the same entry.
        /// </summary>
        public TKDV FindKDV(decimal AKDVMiktari)
        {

            TKDV kdv = null;
            for (int i = 0; i <= Count - 1; i++)
            {
                if (this[i].KDVMiktari == AKDVMiktari)
                {
                    kdv = this[i];
                    break;
                }
            }

            if (kdv == null)
            {
                kdv = new TKDV(AKDVMiktari, 0, 0);
                Add(kdv);
            }

            return kdv;
        }

        /// <summary>
        /// Sums over every entry and gives 0 for an empty list. ToplamMatrah below works the same
        /// way on the base amounts.
        /// </summary>
        public decimal ToplamKDVTutari
        {
            get
            {
                decimal toplam = 0;
                for (int i = 0; i <= Count - 1; i++)
                {
                    toplam = toplam + this[i].KDVTutari;
                }
                return toplam;
            }
        }

        public decimal ToplamMatrah
        {
            get
            {
                decimal toplam = 0;
                for (int i = 0; i <= Count - 1; i++)
                {
                    toplam = toplam + this[i].KDVMatrahi;
                }
                return toplam;
            }
        }
    }
}
