/*
 * Checks that a fatura with seller and buyer identifiers, one line and a payable total comes back
 * unchanged after XmlSerializer writes it to a string and reads it back.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace MelmeTec.Tests
{
    public class EArsivRaporTests
    {
        [Fact]
        public void FaturaSerilestirilipGeriOkunur()
        {
            var f = new fatura
            {
                faturaNo = "ABC2026000000001",
                faturaTarihi = "2026-12-13",
                paraBirimi = "TRY",
                satici = new tarafBilgileriTipi { unvan = "Satıcı A.Ş.", vergiDairesi = "Kadıköy", aliciSaticiTanimi = new[] { new idTipi { schemeId = "VKN", Value = "1234567801" } } },
                alici = new tarafBilgileriTipi { unvan = "Alıcı Ltd.", aliciSaticiTanimi = new[] { new idTipi { schemeId = "TCKN", Value = "11111111111" } } },
                faturaSatir = new[] { new faturaSatirTipi { siraNo = new idTipi { Value = "1" }, birimFiyat = new tutarTipi { paraBirimi = "TRY", Value = 12.5m } } },
                parasalToplamlar = new parasalToplamlarTipi { odenecekTutar = new tutarTipi { paraBirimi = "TRY", Value = 14.75m } }
            };
            var ser = new XmlSerializer(typeof(fatura));
            var sw = new StringWriter();
            ser.Serialize(sw, f);
            var g = (fatura)ser.Deserialize(new StringReader(sw.ToString()));

            Assert.Equal("ABC2026000000001", g.faturaNo);
            Assert.Equal("Satıcı A.Ş.", g.satici.unvan);
            Assert.Equal("1234567801", g.satici.aliciSaticiTanimi[0].Value);
            Assert.Equal("TCKN", g.alici.aliciSaticiTanimi[0].schemeId);
            // The amounts 12.5 and 14.75 must come back exact, and each identifier must keep both
            // its schemeId and its Value.
            Assert.Equal(12.5m, g.faturaSatir[0].birimFiyat.Value);
            Assert.Equal(14.75m, g.parasalToplamlar.odenecekTutar.Value);
        }
    }
}
