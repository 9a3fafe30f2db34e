using Xunit;

namespace MelmeTec.Tests
{
    public class GirisTests
    {
        [Fact]
        public void GirisEkraniKayitliKullaniciKoduylaAcilir()
        {
            Ekran.Ayarlar["UserCode"] = "AHMET";
            using (var f = new frmUserPass())
            {
                f.Show();
                Assert.True(f.Visible);
                Assert.Equal("AHMET", f.edtUserCode.Text);
            }
        }
    }
}
