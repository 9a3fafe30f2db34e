/*
 * Holds a series code, a year, and the current counter for that pair.
 */
namespace MelmeTec
{
    internal class TSeri
    {
        public string Seri;
        public int Yil;
        public int No;
    }
}
