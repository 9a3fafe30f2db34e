/*
 * Describes one discount entry with a description, a rate and two amounts.
 */
namespace MelmeTec
{
    public class TIskonto
    {
        public string Aciklama { get; set; }
        public decimal IskontoOrani { get; set; }
        public decimal IskontoTutari { get; set; }
        public decimal IskontonunUygTutar { get; set; }
    }
}
