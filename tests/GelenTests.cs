using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelmeTec.Tests
{
    public class GelenTests
    {
        const string BizimPK = "urn:mail:defaultpk@melmetec.test";

        /// <summary>The main form on the received tab, its dates set to the range.</summary>
        static frmMain GelenSekmesi(DateTime ilk, DateTime son)
        {
            var f = Ekran.AnaForm("GELEN");
            Ekran.Al<TabControl>(f, "tabControl1").SelectedIndex = 2;
            Ekran.Al<DateTimePicker>(f, "edtIlkTarihRec").Value = ilk.Date.AddSeconds(1);
            Ekran.Al<DateTimePicker>(f, "edtSonTarihRec").Value = son.Date.AddDays(1).AddSeconds(-1);
            return f;
        }

        static void Kaydet(string kod, DateTime tarih, string tip, string sekil, string cari, string vkn, decimal tutar, bool yazdirildi, string pk = BizimPK)
        {
            Ekran.Sql("INSERT INTO TBL_EFATURA_RECEIVE_MAIN (BELGEKODU, BELGETARIHI, FATURATIPI, TICARISEKLI, CARIADI, VERGINO, TOPLAMTUTAR, ISPRINT, PKIDENTIFIER, UUID) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", kod, tarih, tip, sekil, cari, vkn, tutar, yazdirildi ? 1 : 0, pk, Guid.NewGuid().ToString());
        }

        static string[] Sutun(DataGridView grd, string ad)
        {
            return grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[ad].Value.ToString()).ToArray();
        }

        static DataGridView Rapor(frmMain f)
        {
            Ekran.Al<Button>(f, "btnRaporRec").PerformClick();
            return Ekran.Al<DataGridView>(f, "grdReceive");
        }

        [Fact]
        public void RaporTarihTipVknVeYazdirilmaSuzgecleriToplamSatiri()
        {
            var gun = new DateTime(2024, 3, 10);
            Kaydet("RAPOR0000000001", gun, "SATIS", "TEMELFATURA", "RAPOR ALFA", "7000000001", 100m, false);
            Kaydet("RAPOR0000000002", gun.AddDays(2).AddHours(18), "IADE", "TEMELFATURA", "RAPOR BETA", "7000000002", 250m, true);
            Kaydet("RAPOR0000000003", gun.AddDays(3), "SATIS", "TEMELFATURA", "RAPOR SONRA", "7000000001", 1m, false);
            Kaydet("RAPOR0000000004", gun.AddDays(1), "SATIS", "TEMELFATURA", "RAPOR BAŞKA PK", "7000000001", 1m, false, "urn:mail:baska@pk");
            using (var f = GelenSekmesi(gun, gun.AddDays(2)))
            {
                var grd = Rapor(f);
                Assert.Equal(new[] { "RAPOR0000000001", "RAPOR0000000002", "2" }, Sutun(grd, "RBELGEKODU"));
                var toplam = grd.Rows[2];
                Assert.Equal("TOPLAM TUTAR", toplam.Cells["RCARIADI"].Value);
                Assert.Equal("", toplam.Cells["RVERGINO"].Value);
                Assert.Equal(350m, Convert.ToDecimal(toplam.Cells["RTOPLAMTUTAR"].Value));

                Ekran.Al<ComboBox>(f, "cbxIslemTipi").SelectedIndex = 2;
                Assert.Equal(new[] { "RAPOR0000000002", "1" }, Sutun(Rapor(f), "RBELGEKODU"));
                Ekran.Al<ComboBox>(f, "cbxIslemTipi").SelectedIndex = 0;

                Ekran.Al<CheckBox>(f, "chkPrint").Checked = true;
                Assert.Equal(new[] { "RAPOR0000000002", "1" }, Sutun(Rapor(f), "RBELGEKODU"));
                Ekran.Al<CheckBox>(f, "chkPrint").Checked = false;

                Ekran.Al<TextBox>(f, "edtCariVKNRec").Text = "7000000001";
                Assert.Equal(new[] { "RAPOR0000000001", "1" }, Sutun(Rapor(f), "RBELGEKODU"));
            }
        }

        [Fact]
        public void IzgaraSuzgeciMetinTutarVeBos()
        {
            var gun = new DateTime(2024, 4, 15);
            Kaydet("SUZGEC000000001", gun, "SATIS", "TEMELFATURA", "Süzgeç Alfa", "7100000001", 10m, false);
            Kaydet("SUZGEC000000002", gun, "SATIS", "TEMELFATURA", "SÜZGEÇ BETA", "7100000002", 20m, false);
            using (var f = GelenSekmesi(gun, gun))
            {
                var grd = Rapor(f);
                var alan = Ekran.Al<ComboBox>(f, "cbxReceiveFields");
                var metin = Ekran.Al<TextBox>(f, "txtReceiveFilter");
                var dugme = Ekran.Al<Button>(f, "btnReceiveFilter");

                alan.SelectedIndex = alan.FindStringExact("Cari Adı");
                metin.Text = "beta";
                dugme.PerformClick();
                Assert.Equal(new[] { "SUZGEC000000002" }, Sutun(grd, "RBELGEKODU"));

                alan.SelectedIndex = alan.FindStringExact("Toplam Tutar");
                metin.Text = "10";
                dugme.PerformClick();
                Assert.Equal(new[] { "SUZGEC000000001" }, Sutun(grd, "RBELGEKODU"));

                metin.Text = "";
                dugme.PerformClick();
                Assert.Equal(3, grd.Rows.Count);
            }
        }

        [Fact]
        public void YediGundenEskiFaturayaOnayRetSorulmadanReddedilir()
        {
            var gun = DateTime.Today.AddDays(-8);
            Kaydet("ESKI00000000001", gun, "SATIS", "TICARIFATURA", "ESKİ TİCARİ", "7200000001", 5m, false);
            using (var f = GelenSekmesi(gun, gun))
            {
                var grd = Rapor(f);
                grd.CurrentCell = grd.Rows[0].Cells["RBELGEKODU"];
                foreach (var mnu in new[] { "mnuKabul", "mnuRet" })
                    Assert.Equal(new[] { "Faturanın Üzerinden 7 Günden Fazla Zaman Geçtiğinden Onay / Ret Yapılamaz.!" },
                        Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, mnu).PerformClick(), DialogResult.Cancel));
            }
        }
    }
}
