/*
 * Groups a key value, KDVMiktari, with a tax amount and a base amount. TKDVList creates entries
 * keyed by the first value, with both amounts set to zero, and sums the other two.
 */
namespace MelmeTec
{
    public class TKDV
    {
        private decimal fKDVMiktari;
        private decimal fKDVTutari;
        private decimal fKDVMatrahi;

        public TKDV(decimal AKDVMiktari, decimal AKDVTutari, decimal AKDVMatrahi)
        {
            fKDVMiktari = AKDVMiktari;
            fKDVTutari = AKDVTutari;
            fKDVMatrahi = AKDVMatrahi;
        }

        public decimal KDVMiktari { get => fKDVMiktari; set => fKDVMiktari = value; }
        public decimal KDVTutari { get => fKDVTutari; set => fKDVTutari = value; }
        public decimal KDVMatrahi { get => fKDVMatrahi; set => fKDVMatrahi = value; }
    }
}
