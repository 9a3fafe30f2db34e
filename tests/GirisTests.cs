/*
 * Tests the login form frmUserPass and the main form's first load. They cover the saved user code,
 * the user picker, and the password check up to the license step. They also cover the update
 * button, which unpacks the archive named by the UPDATE_PACKAGE environment variable, runs its SQL
 * script and renames the running executable. The update test runs twice, first with the archive
 * deleted and then with one built in its place. Each run pumps window messages until the form
 * settles or 30 seconds pass.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MelmeTec.Tests
{
    public class GirisTests
    {
        [Fact]
        public void GirisEkraniKayitliKullaniciKoduylaAcilir()
        {
            // Stored before the form is created; the form must show it in edtUserCode.
            Ekran.Ayarlar["UserCode"] = "AHMET";
            using (var f = new frmUserPass())
            {
                f.Show();
                Assert.True(f.Visible);
                Assert.Equal("AHMET", f.edtUserCode.Text);
            }
        }

        [Fact]
        public void KullaniciSeciciSecilenKullaniciKodunuYazar()
        {
            // One statement adds two users, reusing @p1 so both get the password "1".
            Ekran.Sql("INSERT INTO TBL_USER_MAIN (USERCODE, PASSWORD) VALUES (@p0, @p1), (@p2, @p1)", "SECICI1", "1", "SECICI2");
            using (var f = new frmUserPass())
            {
                f.Show();
                Ekran.Calistir(() => Ekran.Al<Button>(f, "btnUser").PerformClick(), (Action<Form>)(d =>
                {
                    var grd = ((frmlstUser)d).grdMain;
                    // The selection is cleared first so SECICI2 is the only selected row when the
                    // dialog closes with OK.
                    grd.ClearSelection();
                    Ekran.Satir(grd, "USERCODE", "SECICI2").Selected = true;
                    d.DialogResult = DialogResult.OK;
                }));
                Assert.Equal("SECICI2", f.edtUserCode.Text);
            }
        }

        [Fact]
        public void YanlisSifreReddedilirDogruSifreLisansKontrolundeKalir()
        {
            Ekran.Sql("INSERT INTO TBL_USER_MAIN (USERCODE, PASSWORD) VALUES (@p0, @p1)", "GIRIS", "dogru");
            using (var f = new frmUserPass())
            {
                f.Show();
                f.edtUserCode.Text = "GIRIS";
                Ekran.Al<TextBox>(f, "edtUserPass").Text = "yanlis";
                // A wrong password produces exactly one message and the form stays visible.
                var mesajlar = Ekran.Calistir(() => Ekran.Al<Button>(f, "btnOk").PerformClick());
                Assert.Equal(new[] { "Kullanıcı Kodu ve/veya Şifre Hatalı.!" }, mesajlar);
                Assert.True(f.Visible);

                Ekran.Al<TextBox>(f, "edtUserPass").Text = "dogru";
                // The right password reaches the license check, which fails here. The form hides
                // without setting DialogResult.OK.
                mesajlar = Ekran.Calistir(() => Ekran.Al<Button>(f, "btnOk").PerformClick());
                Assert.StartsWith("Lisans Doğrulanamadı.", mesajlar.Single());
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.False(f.Visible);
            }
        }

        [Fact]
        public void GuncelleButonuPaketiAcarSqliniCalistirirCalisanMonoyuKenaraAlir()
        {
            // Path of the executable running the tests; a successful update leaves only a copy
            // named with a "tmp" suffix.
            string mono = Process.GetCurrentProcess().MainModule.FileName;
            // With no archive present, the first click fails: its second message starts with
            // "Güncellemede Hata : " and the executable is untouched.
            File.Delete(Environment.GetEnvironmentVariable("UPDATE_PACKAGE"));
            using (var f = new frmUserPass())
            {
                f.Show();
                var mesajlar = Ekran.Calistir(() =>
                {
                    Ekran.Al<Button>(f, "btnRefresh").PerformClick();
                    // Pumps messages until btnOk is enabled again, for at most 30 seconds, so that
                    // messages raised after the click are collected.
                    for (var son = DateTime.Now.AddSeconds(30); !Ekran.Al<Button>(f, "btnOk").Enabled && DateTime.Now < son; ) Application.DoEvents();
                });
                Assert.StartsWith("Güncellemede Hata : ", mesajlar[1]);
                Assert.True(File.Exists(mono));
            }
            using (var paket = new Ionic.Zip.ZipFile())
            {
                paket.AddEntry("guncel.txt", "YENİ SÜRÜM");
                // An SQL script with a GO separator line; the GUNCEL user it inserts shows that
                // the script ran.
                paket.AddEntry("EFatura SQL.txt", "INSERT INTO TBL_USER_MAIN (USERCODE, PASSWORD) VALUES ('GUNCEL', '1')\r\nGO\r\n");
                paket.Save(Environment.GetEnvironmentVariable("UPDATE_PACKAGE"));
            }
            using (var f = new frmUserPass())
            {
                f.Show();
                var mesajlar = Ekran.Calistir(() =>
                {
                    Ekran.Al<Button>(f, "btnRefresh").PerformClick();
                    // This time it waits until the form hides, again for at most 30 seconds.
                    for (var son = DateTime.Now.AddSeconds(30); f.Visible && DateTime.Now < son; ) Application.DoEvents();
                });
                Assert.Equal(new[] { "Programı Güncellemek İstiyor musunuz?", "Güncelleme Tamamlandı. Lütfen Programı Tekrar Başlatınız.!" }, mesajlar);
            }
            // The entry was extracted into the program folder, the script's row exists, and the
            // executable now exists only under its "tmp" name.
            Assert.Equal("YENİ SÜRÜM", File.ReadAllText(Path.Combine(Application.StartupPath, "guncel.txt")));
            Assert.Equal(1, Ekran.Sql("SELECT USERCODE FROM TBL_USER_MAIN WHERE USERCODE = 'GUNCEL'").Rows.Count);
            Assert.True(File.Exists(mono + "tmp"));
            Assert.False(File.Exists(mono));
        }

        [Fact]
        public void AnaFormAcilistaListeleriTarihleriVeLoguYukler()
        {
            Ekran.Sql("INSERT INTO TBL_DEPO_MAIN (DEPOKODU, ISMERKEZ) VALUES ('YUKLEDEPO', 1); INSERT INTO TBL_MASRAF_MERKEZI (ACIKLAMA) VALUES ('YÜKLEME MERKEZİ')");
            string klasor = Path.Combine(Application.StartupPath, "EFaturaLogs");
            Directory.CreateDirectory(klasor);
            // The log file is named by two-digit month and four-digit year; the line written here
            // must show up in the form's log box at load.
            File.AppendAllText(Path.Combine(klasor, DateTime.Now.ToString("MMyyyy") + ".txt"), "ÖNCEKİ KAYIT\r\n");

            using (var f = Ekran.AnaForm("YUKLE"))
            {
                var hareket = Ekran.Al<CheckedListBox>(f, "lstHareketSend");
                // All nine movement types are listed and checked. The inserted depot is the first
                // item and is checked. The cost-centre combo starts with the all-centres entry and
                // also lists the inserted centre.
                Assert.Equal(9, hareket.Items.Count);
                Assert.Equal(9, hareket.CheckedItems.Count);
                var depo = Ekran.Al<CheckedListBox>(f, "lstDepo");
                Assert.Equal("YUKLEDEPO", depo.GetItemText(depo.Items[0]));
                Assert.True(depo.GetItemChecked(0));
                var masraf = Ekran.Al<ComboBox>(f, "cbxMasraf");
                Assert.Equal("TÜM MASRAF MERKEZLERİ", masraf.GetItemText(masraf.Items[0]));
                Assert.Contains("YÜKLEME MERKEZİ", masraf.Items.Cast<object>().Select(masraf.GetItemText));
                Assert.Equal(DateTime.Today, Ekran.Al<DateTimePicker>(f, "edtIlkTarih").Value.Date);
                string log = Ekran.Al<TextBox>(f, "edtLog").Text;
                Assert.Contains("ÖNCEKİ KAYIT", log);
                Assert.Contains("Program YUKLE Kodlu Kullanıcı Tarafından Çalıştırıldı.", log);
            }
        }
    }
}
