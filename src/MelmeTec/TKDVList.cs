using System.Collections.Generic;

namespace MelmeTec
{
    public class TKDVList : List<TKDV>
    {
        /// <summary>
        /// Get-or-create: an unknown rate is added with zero totals, so callers can always add to
        /// the result and never get null.
        /// </summary>
        public TKDV FindKDV(decimal AKDVMiktari)
        {

            TKDV A = null;
            for (int i = 0; i <= Count - 1; i++)
            {
                if (this[i].KDVMiktari == AKDVMiktari)
                {
                    A = this[i];
                    break;
                }
            }

            if (A == null)
            {
                A = new TKDV(AKDVMiktari, 0, 0);
                Add(A);
            }

            return A;
        }

        /// <summary>
        /// Sums over all buckets; an empty list gives 0.
        /// </summary>
        public decimal ToplamKDVTutari
        {
            get
            {
                decimal A = 0;
                for (int i = 0; i <= Count - 1; i++)
                {
                    A = A + this[i].KDVTutari;
                }
                return A;
            }
        }

        public decimal ToplamMatrah
        {
            get
            {
                decimal A = 0;
                for (int i = 0; i <= Count - 1; i++)
                {
                    A = A + this[i].KDVMatrahi;
                }
                return A;
            }
        }
    }
}
