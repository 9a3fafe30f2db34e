/*
 * Keeps one numbering counter per pair of series code and year.
 */
using System.Collections.Generic;

namespace MelmeTec
{
    internal class TSeriList : List<TSeri>
    {
        /// <summary>
        /// Both the code and the year must match, so the same code in a different year is a
        /// separate entry.
        /// </summary>
        public TSeri FindSeri(string Seri, int Yil)
        {
            TSeri result = null;

            for (int i = 0; i <= Count - 1; i++)
            {
                if ((this[i].Seri == Seri) && (this[i].Yil == Yil))
                {
                    result = this[i];
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the next number for the object's code and year. The first call for a pair stores
        /// the passed object itself with No set to 1. Later calls raise the stored entry's No to 2,
        /// 3 and so on, and leave the passed object unchanged and not added to the list.
        /// </summary>
        public int AddSeri(TSeri Seri)
        {
            TSeri kayitli = FindSeri(Seri.Seri, Seri.Yil);

            if (kayitli == null)
            {
                Seri.No = 1;
                Add(Seri);
                return Seri.No;
            }
            else
            {
                kayitli.No = kayitli.No + 1;
                return kayitli.No;
            }

        }
    }
}
