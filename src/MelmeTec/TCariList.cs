/*
 * Holds a list of account records. FindCari scans in order and returns the first record whose tax
 * number matches exactly, or null if none does.
 */
using System.Collections.Generic;

namespace MelmeTec
{
    internal class TCariList : List<TCari>
    {
        public TCari FindCari(string AVergiKimlikNo)
        {
            for (int i = 0; i <= Count - 1; i++)
            {
                if (this[i].VergiKimlikNo == AVergiKimlikNo)
                    return this[i];
            }
            return null;
        }


    }
}
