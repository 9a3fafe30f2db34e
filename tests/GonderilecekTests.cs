/*
 * Drives the main form's first tab, invoices to send, against rows the helpers insert directly.
 * Cari adds a cari, Fatura adds a 120 invoice in depot GDEPO, and Postalar replaces a tax number's
 * mailbox rows. Tests run the report with Rapor and pick rows with Satir and Sec. After clicking,
 * they check TBL_EFATURA_SEND through Gonderilen and the provider's UBL through Saglayicida. Ayar
 * changes a loaded appSettings value until disposed. SagTik opens context menus. The constructor
 * makes sure GDEPO exists before Fatura needs it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelmeTec.GarraNix;
using Xunit;

namespace MelmeTec.Tests
{
    /// <summary>The main form's first tab, invoices to send: report, sending, preview, mailboxes, marking, registry.</summary>
    public class GonderilecekTests
    {
        // e-invoice users of the provider stand-in's registry
        const string Karsi = "9876543210", KarsiPK = "urn:mail:karsipk@test", Belediye = "2222222222", Ornek = "1111111111";

        public GonderilecekTests()
        {
            // Runs before each test, and the NOT EXISTS guard keeps a single GDEPO row. Fatura
            // depends on it: without that depot its INSERT ... SELECT adds nothing, and Rows[0]
            // then throws.
            Ekran.Sql("INSERT INTO TBL_DEPO_MAIN (DEPOKODU) SELECT 'GDEPO' WHERE NOT EXISTS (SELECT 1 FROM TBL_DEPO_MAIN WHERE DEPOKODU = 'GDEPO')");
        }

        static int Cari(string kod, string vkn, string eposta = null)
        {
            // RETURNING ID gives back the new key. The name is the code plus " LTD.", which the
            // preview and log checks look for. eposta is stored as given and is null when omitted.
            return Convert.ToInt32(Ekran.Sql("INSERT INTO TBL_CARI_MAIN (CARIKODU, CARIADI, VERGINO, VERGIDAIRESI, ADRES, IL, ILCE, EMAIL) " +
                "VALUES (@p0, @p1, @p2, 'KADIKÖY', 'MODA CAD.', 'İSTANBUL', 'KADIKÖY', @p3) RETURNING ID", kod, kod + " LTD.", vkn, eposta).Rows[0][0]);
        }

        /// <summary>An invoice of 100 + 20% VAT in depot GDEPO with one line of 2 x 50.</summary>
        static int Fatura(int cari, string kod, DateTime gun, int tip = 2)
        {
            // tip becomes HAREKETTIPID, 2 unless given; other tests pass 3, 33, 35 and 36. The
            // totals are fixed, so every report total is a multiple of 120.
            int id = Convert.ToInt32(Ekran.Sql("INSERT INTO TBL_FATURA_MAIN (HAREKETTIPID, BELGEKODU, BELGETARIHI, CARIID, DEPOID, ARATOPLAM, ISKONTODUSULMUSTUTAR, " +
                "ISKONTODUSULMUSKDVLITUTAR, TOPLAMTUTAR) SELECT @p0, @p1, @p2, @p3, ID, 100, 100, 120, 120 FROM TBL_DEPO_MAIN WHERE DEPOKODU = 'GDEPO' RETURNING ID", tip, kod, gun, cari).Rows[0][0]);
            // The single line of 2 × 50 gives the header's 100 base and 20 VAT.
            Ekran.Sql("INSERT INTO TBL_FATURA_DETAY (BELGEID, STOKKODU, STOKADI, MIKTAR, FIYAT, KDVMIKTARI, KDVTUTARI, KDVMATRAHI) " +
                "VALUES (@p0, 'STK1', 'KALEM', 2, 50, 20, 20, 100)", id);
            return id;
        }

        /// <summary>The tax number's mailboxes in the e-invoice users' table: the active one (or none) and inactive ones.</summary>
        static void Postalar(string vkn, string aktif, params string[] pasif)
        {
            // Deletes first, so each call replaces the number's rows. aktif, when not null, is
            // inserted first with AKTIF 1, and each pasif alias gets 0. Postalar(vkn, null) leaves
            // no rows; Postalar(vkn, null, a, b) leaves two inactive ones, the case the report
            // flags for a mailbox choice.
            Ekran.Sql("DELETE FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER = @p0", vkn);
            // TYPE is "Kamu" only for Belediye and "Ozel" for any other number.
            foreach (string alias in new[] { aktif }.Where(a => a != null).Concat(pasif))
                Ekran.Sql("INSERT INTO TBL_CARI_EFATURA_STATUS (IDENTIFIER, ALIAS, TITLE, TYPE, AKTIF) VALUES (@p0, @p1, 'TEST', @p2, @p3)",
                    vkn, alias, vkn == Belediye ? "Kamu" : "Ozel", alias == aktif ? 1 : 0);
        }

        /// <summary>Runs the report for one day; returns the message texts.</summary>
        static List<string> Rapor(frmMain f, DateTime gun)
        {
            // Both pickers get the same date, so the report covers that single day.
            Ekran.Al<DateTimePicker>(f, "edtIlkTarih").Value = gun;
            Ekran.Al<DateTimePicker>(f, "edtSonTarih").Value = gun;
            return Ekran.Calistir(() => Ekran.Al<Button>(f, "btnRapor").PerformClick());
        }

        static DataGridView Grid(frmMain f)
        {
            return Ekran.Al<DataGridView>(f, "grdMain");
        }

        static DataGridViewRow Satir(frmMain f, string belgeKodu)
        {
            return Ekran.Satir(Grid(f), "BELGEKODU", belgeKodu);
        }

        static void Sec(frmMain f, string belgeKodu)
        {
            var r = Satir(f, belgeKodu);
            Grid(f).CurrentCell = r.Cells["BELGEKODU"];
        }

        /// <summary>The fore colour the grid's formatting gives the row.</summary>
        static Color Renk(frmMain f, DataGridViewRow r)
        {
            // The event args carry a copy of the first cell's inherited style, so the handler's
            // change lands on the copy. If the handler sets no colour, the inherited fore colour
            // comes back, which is what the GRP-2 check expects.
            var e = new DataGridViewCellFormattingEventArgs(0, r.Index, null, typeof(string), new DataGridViewCellStyle(r.Cells[0].InheritedStyle));
            Ekran.Cagir(f, "grdMain_CellFormatting", Grid(f), e);
            return e.CellStyle.ForeColor;
        }

        static DataTable Gonderilen(int belgeId)
        {
            return Ekran.Sql("SELECT * FROM TBL_EFATURA_SEND WHERE BELGEID = @p0", belgeId);
        }

        /// <summary>The UBL the provider stand-in holds for our sent invoice with that number.</summary>
        static string Saglayicida(frmMain f, string efaturaKodu)
        {
            // Logs in as the sending account, since the sent invoice is read from that side.
            // Single fails unless exactly one invoice matches, and its content bytes are decoded
            // as UTF-8.
            var t = new MelmeTecConnectorClientLibrary.Tester("melmetec", "melmetec", "");
            Assert.True(t.Zalmezo_Login());
            var faturalar = t.Zalmezo_GetInvoice_Send(f, efaturaKodu, INVOICE_CONTENT_TYPE.XML);
            t.Zalmezo_Logout();
            return System.Text.Encoding.UTF8.GetString(faturalar.Single().CONTENT.Value);
        }

        /// <summary>Sets an appSettings value (null removes it) in the program's loaded configuration until disposed.</summary>
        static IDisposable Ayar(string anahtar, string deger)
        {
            // Reading a value first makes the configuration load, so the private configSystem
            // field and its cfg field are set when read through reflection. Changes then go into
            // the settings already loaded.
            ConfigurationManager.AppSettings.Get(0);
            var sistem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var cfg = (Configuration)sistem.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sistem);
            var ayarlar = cfg.AppSettings.Settings;
            // eski is null when the key was absent, so disposing removes the key again rather than
            // leaving a value behind.
            string eski = ayarlar[anahtar]?.Value;
            // koy removes the key and adds it back only for a non-null value. For example,
            // Ayar("35", null) keeps key 35 absent for the test.
            Action<string> koy = v => { ayarlar.Remove(anahtar); if (v != null) ayarlar.Add(anahtar, v); };
            koy(deger);
            return new Geri(() => koy(eski));
        }

        /// <summary>
        /// Runs the stored action on Dispose; nothing prevents a second Dispose from running it
        /// again.
        /// </summary>
        sealed class Geri : IDisposable
        {
            readonly Action a;
            public Geri(Action a) { this.a = a; }
            public void Dispose() { a(); }
        }

        /// <summary>
        /// Opens the control's context menu as a right click does: the control gets WM_CONTEXTMENU
        /// (Mono's ContextMenuStrip.Show(control, point) leaves SourceControl unset).
        /// </summary>
        static void SagTik(Control c)
        {
            var m = Message.Create(c.Handle, 0x7B, c.Handle, new IntPtr(-1));
            // WndProc is protected, so it is invoked through reflection.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m });
        }

        [Fact]
        public void RaporCarileriSorgularDurumlariYazarVeSatirlariRenklendirir()
        {
            // Three caris on one day. GRP1 uses Ornek with its mailbox rows cleared, GRP2 an
            // unregistered number, and GRP3 a number with two inactive mailboxes.
            var gun = new DateTime(2022, 2, 1);
            Fatura(Cari("GRP1", Ornek), "GRP-1", gun);
            Fatura(Cari("GRP2", "5550000021"), "GRP-2", gun);
            Fatura(Cari("GRP3", "5550000031"), "GRP-3", gun);
            Postalar(Ornek, null);
            Postalar("5550000031", null, "urn:mail:pk1@grp3.test", "urn:mail:pk2@grp3.test");
            // With EArsiv at 0, GRP-2 is reported as unregistered. In
            // KayitsizCariyeEArsivFaturasiEPostasiylaGider, where the setting is not overridden,
            // an unregistered cari is marked e-archive instead.
            using (Ayar("EArsiv", "0"))
            using (var f = Ekran.AnaForm())
            {
                // Clearing chkGonderilecek lists rows that cannot be sent too, and the report
                // raises no message.
                Ekran.Al<CheckBox>(f, "chkGonderilecek").Checked = false;
                Assert.Empty(Rapor(f, gun));

                // GRP-1 is sendable and coral because the report looked Ornek up at the provider
                // and stored its mailbox, as the checks after the form closes show.
                var gonderilir = Satir(f, "GRP-1");
                Assert.True((bool)gonderilir.Cells["ISSEND"].Value);
                Assert.Equal(Color.Coral, Renk(f, gonderilir));
                var kayitsiz = Satir(f, "GRP-2");
                Assert.False((bool)kayitsiz.Cells["ISSEND"].Value);
                Assert.Equal("EFATURA SİSTEMİNE KAYITLI DEĞİL.!", kayitsiz.Cells["STATUS"].Value);
                Assert.Equal(kayitsiz.Cells[0].InheritedStyle.ForeColor, Renk(f, kayitsiz));
                // Two inactive mailboxes and none active: the row cannot be sent, KDVDURUMU is
                // set, and it is shown in red.
                var kutu = Satir(f, "GRP-3");
                Assert.False((bool)kutu.Cells["ISSEND"].Value);
                Assert.True((bool)kutu.Cells["KDVDURUMU"].Value);
                Assert.Equal("LÜTFEN AKTİF POSTA KUTUSUNU SEÇİNİZ", kutu.Cells["STATUS"].Value);
                Assert.Equal(Color.Red, Renk(f, kutu));

                // The total row comes last. Its BELGEKODU holds the count "3" and its TOPLAMTUTAR
                // is 3 × 120 = 360, so the grid has 3 + 1 = 4 rows.
                var toplam = Grid(f).Rows[Grid(f).Rows.Count - 1];
                Assert.Equal("TOPLAM TUTAR", toplam.Cells["CARIADI"].Value);
                Assert.Equal("3", toplam.Cells["BELGEKODU"].Value);
                Assert.Equal(360m, Convert.ToDecimal(toplam.Cells["TOPLAMTUTAR"].Value));
                Assert.Equal(4, Grid(f).Rows.Count);
            }
            var durum = Ekran.Sql("SELECT ALIAS, TITLE, TYPE, AKTIF FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER = @p0", Ornek);
            Assert.Equal("urn:mail:defaultpk@ornekgida.test", durum.Rows[0]["ALIAS"]);
            Assert.Equal("ÖRNEK GIDA SANAYİ A.Ş.", durum.Rows[0]["TITLE"]);
            Assert.Equal("Ozel", durum.Rows[0]["TYPE"]);
            Assert.Equal(1, Convert.ToInt32(durum.Rows[0]["AKTIF"]));
        }

        [Fact]
        public void CariSecimiRaporuSecilenCarilerleSinirlar()
        {
            var gun = new DateTime(2022, 2, 2);
            Fatura(Cari("GSEC1", "5550000071"), "GSEC-1", gun);
            Fatura(Cari("GSEC2", "5550000072"), "GSEC-2", gun);
            Fatura(Cari("GSEC3", "5550000073"), "GSEC-3", gun);
            using (var f = Ekran.AnaForm())
            {
                // In the cari list, Enter in the code box searches for "GSEC". Every row except
                // GSEC3 is then selected, and OK returns them.
                Ekran.Calistir(() => Ekran.Al<Button>(f, "btnCariList").PerformClick(), (Action<Form>)(d =>
                {
                    var kod = Ekran.Al<TextBox>(d, "edtCariKodu");
                    kod.Text = "GSEC";
                    Ekran.Cagir(d, "edtCariKodu_KeyDown", kod, new KeyEventArgs(Keys.Return));
                    var grd = ((frmlstCari)d).grdMain;
                    grd.ClearSelection();
                    foreach (DataGridViewRow r in grd.Rows)
                        r.Selected = r.Cells["CARIKODU"].Value.ToString() != "GSEC3";
                    Ekran.Al<Button>(d, "btnOk").PerformClick();
                }));
                // With chkCari cleared, the report keeps only the chosen caris: GSEC-1, GSEC-2 and
                // a total row counting 2.
                Ekran.Al<CheckBox>(f, "chkCari").Checked = false;
                Rapor(f, gun);
                var kodlar = Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BELGEKODU"].Value.ToString()).ToList();
                Assert.Equal(new[] { "GSEC-1", "GSEC-2", "2" }, kodlar);
            }
        }

        [Fact]
        public void SecilenFaturalarGonderilirKaydedilirVeRaporYenilenir()
        {
            var gun = new DateTime(2022, 2, 3);
            Postalar(Karsi, KarsiPK);
            int cari = Cari("GSND", Karsi);
            int f1 = Fatura(cari, "GSND-1", gun), f2 = Fatura(cari, "GSND-2", gun);
            Fatura(cari, "GSND-3", gun);
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                // Only the first two rows are selected; GSND-3 stays behind to show that the
                // report is refreshed after sending.
                Grid(f).ClearSelection();
                Satir(f, "GSND-1").Selected = true;
                Satir(f, "GSND-2").Selected = true;
                // A single confirmation covers the whole selection.
                var mesajlar = Ekran.Calistir(() => Ekran.Al<Button>(f, "btnEFatura").PerformClick(), DialogResult.OK);
                Assert.Equal(new[] { "Seçilen Belgeleri EFatura Sistemine Göndermek İstediğinize Emin misiniz?" }, mesajlar);

                var k1 = Gonderilen(f1).Rows.Cast<DataRow>().Single();
                var k2 = Gonderilen(f2).Rows.Cast<DataRow>().Single();
                string no = k1["EFATURAID"].ToString();
                // Numbers are "ABC", then the year, then nine digits, and the second invoice gets
                // the next serial. Substring(3) drops "ABC" so year and serial compare as one
                // number, for example …000000005 and then …000000006.
                Assert.Matches("^ABC2022[0-9]{9}$", no);
                Assert.Equal(long.Parse(no.Substring(3)) + 1, long.Parse(k2["EFATURAID"].ToString().Substring(3)));
                Assert.Equal("TEMELFATURA", k1["TICARISEKLI"]);
                Assert.Equal(KarsiPK, k1["TARGETPK"]);
                // Right after sending, the envelope UUID column holds "SORGULANMADI". Sending also
                // writes an accounting row of type 2 for the invoice.
                Assert.Equal("SORGULANMADI", k1["EFATURAENVUUID"]);
                Assert.Equal(1, Ekran.Sql("SELECT 1 FROM TBL_MUHASEBE_MAIN WHERE BELGEID = @p0 AND HAREKETTIPID = 2", f1).Rows.Count);

                // The provider's UBL carries the UUID stored locally and the TEMELFATURA profile.
                string ubl = Saglayicida(f, no);
                Assert.Contains(k1["EFATURAUUID"].ToString(), ubl);
                Assert.Contains("TEMELFATURA", ubl);

                // After sending, the refreshed report lists GSND-3 and a total row counting 1.
                var kodlar = Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BELGEKODU"].Value.ToString()).ToList();
                Assert.Equal(new[] { "GSND-3", "1" }, kodlar);
            }
        }

        [Fact]
        public void AktifSatirdakiFaturaKendiOnayiylaGonderilir()
        {
            var gun = new DateTime(2022, 2, 4);
            // Postalar gives Belediye's mailbox TYPE "Kamu", and the invoice then goes out with
            // TICARISEKLI "KAMU".
            Postalar(Belediye, "urn:mail:defaultpk@belediye.test");
            int id = Fatura(Cari("GTEK", Belediye), "GTEK-1", gun);
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                Sec(f, "GTEK-1");
                List<string> mesajlar = null;
                // The single-row send asks its own confirmation, which names the invoice code.
                Ekran.BaglantiKapanir("TEST", () => mesajlar = Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem").PerformClick(), DialogResult.OK));
                Assert.Equal(new[] { "GTEK-1 Kodlu Faturayı EFatura Sistemine Göndermek İstediğinize Emin misiniz?" }, mesajlar);
                var kayit = Gonderilen(id).Rows.Cast<DataRow>().Single();
                Assert.Equal("KAMU", kayit["TICARISEKLI"]);
                // With nothing left to list, the grid has no rows at all, not even a total row.
                Assert.Equal(0, Grid(f).Rows.Count);
            }
        }

        [Fact]
        public void OnIzlemeNumarayiTaraflariVeToplamiGosterirXmlKaydeder()
        {
            var gun = new DateTime(2022, 2, 5);
            Postalar(Karsi, KarsiPK);
            Fatura(Cari("GONI", Karsi), "GONI-1", gun);
            string klasor = Path.Combine(Application.StartupPath, "EFaturaPreview");
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                Sec(f, "GONI-1");
                string metin = null;
                // The action reads the preview text and closes the dialog so that Ekran.Calistir
                // can return.
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "faturaÖnİzlemeToolStripMenuItem").PerformClick(), (Action<Form>)(d =>
                {
                    metin = Ekran.Al<TextBox>(d, "edtFatura").Text;
                    d.Close();
                }));
                // The number shown in the preview equals what SP_GET_EFATURA_ID returns for series
                // ABC afterwards.
                string no = Ekran.Sql("SELECT SERINO FROM SP_GET_EFATURA_ID('ABC', 2022)").Rows[0][0].ToString();
                Assert.Contains("Fatura No   : " + no, metin);
                Assert.Contains("MELMETEC TEST A.Ş.", metin);
                Assert.Contains("GONI LTD.", metin);
                Assert.Contains("Ödenecek Tutar           : 120,00", metin);
                // The ETTN value is the text after the line's first ':'. The XML written under
                // EFaturaPreview is named by it and holds the number.
                string ettn = metin.Split('\n').Single(l => l.StartsWith("ETTN")).Split(':')[1].Trim();
                Assert.Contains(no, File.ReadAllText(Path.Combine(klasor, ettn + ".XML")));
            }
        }

        [Fact]
        public void SecimMenusuListedekiTumOgeleriIsaretlerVeKaldirir()
        {
            using (var f = Ekran.AnaForm())
            {
                var liste = Ekran.Al<CheckedListBox>(f, "lstHareket");
                // The right click sets the menu's source control, so mnuKaldir unchecks lstHareket
                // only and lstHareketSend keeps its nine checked items.
                SagTik(liste);
                Ekran.Al<ToolStripMenuItem>(f, "mnuKaldir").PerformClick();
                Assert.Empty(liste.CheckedItems);
                Assert.Equal(9, Ekran.Al<CheckedListBox>(f, "lstHareketSend").CheckedItems.Count);

                SagTik(liste);
                // mnuSec checks every item of the same list again.
                Ekran.Al<ToolStripMenuItem>(f, "mnuSec").PerformClick();
                Assert.Equal(liste.Items.Count, liste.CheckedItems.Count);
            }
        }

        [Fact]
        public void AktifPostaKutusuSecilinceFaturaGonderilebilirOlur()
        {
            var gun = new DateTime(2022, 2, 12);
            // Two inactive mailboxes keep GAPK-1 from being sent until one of them is chosen.
            Postalar("5550000121", null, "urn:mail:pk1@gapk.test", "urn:mail:pk2@gapk.test");
            Fatura(Cari("GAPK", "5550000121"), "GAPK-1", gun);
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                Sec(f, "GAPK-1");
                string[] kutular = null;
                Ekran.BaglantiKapanir("TEST", () => Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifPostaKutusuSeçimiToolStripMenuItem").PerformClick(), (Action<Form>)(d =>
                {
                    var grd = ((frmlstAktifPK)d).grdMain;
                    kutular = grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ALIAS"].Value.ToString()).ToArray();
                    grd.ClearSelection();
                    // Row 1 is the second alias in the listed order, pk2.
                    grd.Rows[1].Selected = true;
                    Ekran.Al<Button>(d, "btnOk").PerformClick();
                })));
                Assert.Equal(new[] { "urn:mail:pk1@gapk.test", "urn:mail:pk2@gapk.test" }, kutular);
                var satir = Satir(f, "GAPK-1");
                // Choosing it makes the row sendable under that alias and leaves pk2 as the only
                // active row in the table.
                Assert.True((bool)satir.Cells["ISSEND"].Value);
                Assert.Equal("urn:mail:pk2@gapk.test", satir.Cells["ALIAS"].Value);
            }
            var aktif = Ekran.Sql("SELECT ALIAS FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER = '5550000121' AND AKTIF = 1");
            Assert.Equal("urn:mail:pk2@gapk.test", aktif.Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void TicariIsaretlenenCariyeTicariTemelIsaretlenenCariyeTemelFaturaGider()
        {
            var gun = new DateTime(2022, 2, 13);
            Postalar(Karsi, KarsiPK);
            int cari = Cari("GTIC", Karsi);
            int f1 = Fatura(cari, "GTIC-1", gun), f2 = Fatura(cari, "GTIC-2", gun);
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                Sec(f, "GTIC-1");
                // mnuTicari marks the cari, not the invoice, so sending GTIC-1 uses TICARIFATURA.
                // After mnuTemel, GTIC-2 of the same cari goes out as TEMELFATURA, so the mark
                // applies at send time.
                Ekran.BaglantiKapanir("TEST", () => Ekran.Al<ToolStripMenuItem>(f, "mnuTicari").PerformClick());
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem").PerformClick(), DialogResult.OK);
                Sec(f, "GTIC-2");
                Ekran.BaglantiKapanir("TEST", () => Ekran.Al<ToolStripMenuItem>(f, "mnuTemel").PerformClick());
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem").PerformClick(), DialogResult.OK);
                Assert.Contains("GTIC LTD. İsimli Cari Ticari Fatura Çalışacak Şekilde İşaretlendi.", Ekran.Al<TextBox>(f, "edtLog").Text);

                var k1 = Gonderilen(f1).Rows[0];
                Assert.Equal("TICARIFATURA", k1["TICARISEKLI"]);
                Assert.Contains(">TICARIFATURA<", Saglayicida(f, k1["EFATURAID"].ToString()));
                var k2 = Gonderilen(f2).Rows[0];
                Assert.Equal("TEMELFATURA", k2["TICARISEKLI"]);
                Assert.Contains(">TEMELFATURA<", Saglayicida(f, k2["EFATURAID"].ToString()));
            }
        }

        [Fact]
        public void ElleGonderildiIsaretlenenFaturaKaydedilirVeListedenCikar()
        {
            var gun = new DateTime(2022, 2, 14);
            Postalar(Karsi, KarsiPK);
            int id = Fatura(Cari("GMAN", Karsi), "GMAN-1", gun);
            string uuid = Guid.NewGuid().ToString();
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                Sec(f, "GMAN-1");
                List<string> mesajlar = null;
                // The answers are used in order. OK confirms, then the action fills frmGonderilen
                // and closes it with OK.
                Ekran.BaglantiKapanir("TEST", () => mesajlar = Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem").PerformClick(),
                    DialogResult.OK, (Action<Form>)(d =>
                    {
                        var g = (frmGonderilen)d;
                        g.edtEFaturaKodu.Text = "MAN2022000000007";
                        g.edtUUID.Text = uuid;
                        g.edtEnvUUID.Text = "ZARF-7";
                        g.cbxTicariSekli.SelectedItem = "TICARIFATURA";
                        d.DialogResult = DialogResult.OK;
                    })));
                Assert.Equal(new[] { "Faturayı Gönderildi Olarak İşaretlemek İstediğinize Emin misiniz?" }, mesajlar);
                // The invoice marked as sent leaves the list.
                Assert.Equal(0, Grid(f).Rows.Count);
            }
            var k = Gonderilen(id).Rows.Cast<DataRow>().Single();
            // The send row keeps the typed values with MANUALESLESTIRME 1. It takes TARGETPK from
            // the active mailbox and TUTAR 120 from the invoice.
            Assert.Equal(1, Convert.ToInt32(k["MANUALESLESTIRME"]));
            Assert.Equal("MAN2022000000007", k["EFATURAID"]);
            Assert.Equal(uuid, k["EFATURAUUID"]);
            Assert.Equal("ZARF-7", k["EFATURAENVUUID"]);
            Assert.Equal("TICARIFATURA", k["TICARISEKLI"]);
            Assert.Equal(KarsiPK, k["TARGETPK"]);
            Assert.Equal(120m, Convert.ToDecimal(k["TUTAR"]));
            // Afterwards the MAN series returns the number after the one typed, 8 after 7.
            Assert.Equal("MAN2022000000008", Ekran.Sql("SELECT SERINO FROM SP_GET_EFATURA_ID('MAN', 2022)").Rows[0][0]);
        }

        [Fact]
        public void AlisIadesininAlisBilgileriFaturaReferansinaGider()
        {
            var gun = new DateTime(2022, 2, 15);
            Postalar(Karsi, KarsiPK);
            int cari = Cari("GIAD", Karsi);
            // A purchase of type 1, dated before the return, that the return will reference.
            int alis = Convert.ToInt32(Ekran.Sql("INSERT INTO TBL_FATURA_MAIN (HAREKETTIPID, BELGEKODU, BELGETARIHI, CARIID) VALUES (1, 'GALIS-1', @p0, @p1) RETURNING ID",
                new DateTime(2022, 1, 10), cari).Rows[0][0]);
            int iade = Fatura(cari, "GIAD-1", gun, 3);
            // The return is typed IADE and linked in TBL_DONUSUM_MAIN, with KAYNAKID as the
            // purchase, HEDEFID as the return and TIP 'AI'.
            Ekran.Sql("UPDATE TBL_FATURA_MAIN SET FATURATIPI = 'IADE' WHERE ID = @p0; INSERT INTO TBL_DONUSUM_MAIN (KAYNAKID, HEDEFID, TIP) VALUES (@p1, @p0, 'AI')", iade, alis);
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                Sec(f, "GIAD-1");
                string[] onceki = null;
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "alışBilgileriGirişiToolStripMenuItem").PerformClick(), (Action<Form>)(d =>
                {
                    var grd = Ekran.Al<DataGridView>(d, "grdMain");
                    // The dialog lists the linked purchase first; the grid's new-row placeholder
                    // is skipped.
                    onceki = grd.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["BELGEKODU"].Value.ToString()).ToArray();
                    // A second reference is added through the grid's binding list.
                    var yeni = (Belge)((System.ComponentModel.IBindingList)grd.DataSource).AddNew();
                    yeni.BelgeKodu = "GALIS-2";
                    Ekran.Al<Button>(d, "btnOk").PerformClick();
                }));
                Assert.Equal(new[] { "GALIS-1" }, onceki);
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem").PerformClick(), DialogResult.OK);
                string ubl = Saglayicida(f, Gonderilen(iade).Rows[0]["EFATURAID"].ToString());
                // The UBL carries the IADE type, both references, and the linked purchase's date
                // in yyyy-MM-dd form.
                Assert.Contains(">IADE<", ubl);
                Assert.Contains(">GALIS-1<", ubl);
                Assert.Contains(">GALIS-2<", ubl);
                Assert.Contains(">2022-01-10<", ubl);
            }
        }

        [Fact]
        public void TumEFaturaKullanicilariKayitliTarihtenBuyanaSaglayicidanAlinir()
        {
            // Stores an old last-check date under KONTROL, so the button queries mailboxes
            // registered since then.
            var ini = new IniFiles.IniFile(null);
            ini.Write("SON_KONTROL_TARIHI", new DateTime(2021, 1, 1).ToString(), "KONTROL");
            // The two numbers are deleted so the query must add them back, which accounts for the
            // logged count of 2.
            Ekran.Sql("DELETE FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER IN (@p0, @p1)", Karsi, Belediye);
            using (var f = Ekran.AnaForm())
            {
                var mesajlar = Ekran.Calistir(() => Ekran.Al<Button>(f, "btnEFaturaCarileri").PerformClick(), DialogResult.OK);
                Assert.Equal(new[] { "EFatura Sistemindeki Tüm Cariler Sorgulanacak.\r\nDevam Etmek İstediğinize Emin misiniz?" }, mesajlar);
                Assert.Contains("2 Adet Posta Kutusu Eklendi.", Ekran.Al<TextBox>(f, "edtLog").Text);
            }
            var satirlar = Ekran.Sql("SELECT IDENTIFIER, ALIAS, TYPE FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER IN (@p0, @p1) ORDER BY IDENTIFIER", Karsi, Belediye);
            // Each number gets its provider alias and type back, Kamu for Belediye. The stored
            // check date moves to today.
            Assert.Equal(new[] { "2222222222 urn:mail:defaultpk@belediye.test Kamu", "9876543210 urn:mail:karsipk@test Ozel" },
                satirlar.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(ini.Read("SON_KONTROL_TARIHI", "KONTROL")).Date);
        }

        [Fact]
        public void EFaturaKullanicilariDosyasiSunucudaIceAktarilir()
        {
            string dosya = Path.Combine(Application.StartupPath, "EFATURACARILERI.txt");
            // The file of an earlier import is still there; first a file without the IDENTIFIER column is refused.
            File.WriteAllText(dosya + "2", "");
            // This first file has no IDENTIFIER column.
            File.WriteAllText(dosya, "VKN;ALIAS\n5550001603;urn:mail:pk@hatali.test\n");
            Postalar("5550001699", "urn:mail:eski@dosya.test");
            try
            {
                using (var f = Ekran.AnaForm())
                {
                    // The refused import's second message is the error, and the earlier row for
                    // 5550001699 is still present.
                    Assert.StartsWith("EFatura Mükellefleri Import Edilirken Hata:", Ekran.Calistir(() => Ekran.Al<Button>(f, "btnEFaturaCarileri").PerformClick(), DialogResult.OK)[1]);
                    Assert.Single(Ekran.Sql("SELECT ID FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER = '5550001699'").Rows);
                    // GB and PK rows for 5550001601, and a KAMU PK row for 5550001602.
                    File.WriteAllText(dosya, "IDENTIFIER;ALIAS;TITLE;TYPE;UNIT;REGISTER_TIME\n" +
                        "5550001601;urn:mail:gb@dosya.test;DOSYA TİCARET A.Ş.;OZEL;GB;2020-05-01T10:00:00\n" +
                        "5550001601;urn:mail:pk@dosya.test;DOSYA TİCARET A.Ş.;OZEL;PK;2020-05-01T10:00:00\n" +
                        "5550001602;urn:mail:pk@kamu.test;DOSYA KAMU;KAMU;PK;2021-06-02T11:00:00\n");
                    var mesajlar = Ekran.Calistir(() => Ekran.Al<Button>(f, "btnEFaturaCarileri").PerformClick(), DialogResult.OK);
                    Assert.Equal(new[] { "EFatura Mükellefleri Import Edilecek.\r\nDevam Etmek İstediğinize Emin misiniz?" }, mesajlar);
                    Assert.Contains("Tüm Carilerin GIB Sorgusu Tamamlandı.", Ekran.Al<TextBox>(f, "edtLog").Text);
                }
                // The LIKE pattern also covers 5550001699 and 5550001603. Their absence shows that
                // the accepted import dropped the earlier row and the refused file added nothing.
                // Only PK aliases are kept, TYPE becomes Ozel or Kamu, AKTIF is 1, and
                // REGISTER_TIME becomes CREATEDATE.
                var satirlar = Ekran.Sql("SELECT IDENTIFIER, ALIAS, TITLE, TYPE, CREATEDATE, AKTIF FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER LIKE '55500016%' ORDER BY IDENTIFIER");
                Assert.Equal(new[] { "5550001601 urn:mail:pk@dosya.test DOSYA TİCARET A.Ş. Ozel 1", "5550001602 urn:mail:pk@kamu.test DOSYA KAMU Kamu 1" },
                    satirlar.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " " + r[3] + " " + r[5]));
                Assert.Equal(new DateTime(2020, 5, 1, 10, 0, 0), satirlar.Rows[0]["CREATEDATE"]);
                // After the import the file is gone, while dosya + "2" remains.
                Assert.False(File.Exists(dosya));
                Assert.True(File.Exists(dosya + "2"));
            }
            finally
            {
                // Both files are removed whether or not the asserts passed.
                File.Delete(dosya);
                File.Delete(dosya + "2");
            }
        }

        [Fact]
        public void VergiNumarasininKayitTarihiSorgulanir()
        {
            using (var f = Ekran.AnaForm())
            {
                var dugme = Ekran.Al<Button>(f, "btnEFaturaCarileri");
                // Right-clicking the button opens the menu that holds the registration-date query.
                SagTik(dugme);
                // The action types Karsi into the dialog's single TextBox. The result message
                // gives the alias, the registration time in DateTime's default text, and the type.
                var mesajlar = Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem").PerformClick(),
                    (Action<Form>)(d =>
                    {
                        d.Controls.OfType<TextBox>().Single().Text = Karsi;
                        d.DialogResult = DialogResult.OK;
                    }), DialogResult.OK);
                Assert.Equal(new[] { "PK : urn:mail:karsipk@test TARİH = " + new DateTime(2021, 3, 1, 9, 30, 0) + " TYPE = OZEL\r\n" }, mesajlar);
            }
        }

        [Fact]
        public void LogEkranaVeAylikDosyayaYazilir()
        {
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, new DateTime(2022, 2, 28));
                // The last report line in the log box starts with today's short date and a space
                // and ends with the report text.
                string satir = Ekran.Al<TextBox>(f, "edtLog").Lines.Last(l => l.EndsWith(" --> Gönderilecek Faturalar Raporu Alındı."));
                Assert.StartsWith(DateTime.Now.ToShortDateString() + " ", satir);
                string dosya = Path.Combine(Application.StartupPath, "EFaturaLogs", DateTime.Now.ToString("MMyyyy") + ".txt");
                // The same line is also the last such line in the monthly log file.
                Assert.Equal(satir, File.ReadAllLines(dosya).Last(l => l.EndsWith(" --> Gönderilecek Faturalar Raporu Alındı.")));
            }
        }

        [Fact]
        public void KapatOnayIsterOnaylanincaLoglayipKapanir()
        {
            // Not in a using block, because the confirmed close disposes the form.
            var f = Ekran.AnaForm("KAPAT");
            // Cancel keeps the form open; OK disposes it and writes the close line to the monthly
            // log.
            var mesajlar = Ekran.Calistir(() => Ekran.Al<Button>(f, "btnClose").PerformClick(), DialogResult.Cancel);
            Assert.Equal(new[] { "Programı Kapatmak İstiyor musunuz?" }, mesajlar);
            Assert.True(f.Visible);
            Ekran.Calistir(() => Ekran.Al<Button>(f, "btnClose").PerformClick(), DialogResult.OK);
            Assert.True(f.IsDisposed);
            string dosya = Path.Combine(Application.StartupPath, "EFaturaLogs", DateTime.Now.ToString("MMyyyy") + ".txt");
            Assert.Contains("Program KAPAT Kodlu Kullanıcı Tarafından Kapatıldı.", File.ReadAllText(dosya));
        }

        [Fact]
        public void RaporTarihTipDepoMasrafMerkeziVeEFaturaCarisiSuzgeclerineUyar()
        {
            var gun = new DateTime(2022, 2, 20);
            Ekran.Sql("INSERT INTO TBL_DEPO_MAIN (DEPOKODU) VALUES ('GDEPO2'); INSERT INTO TBL_MASRAF_MERKEZI (ACIKLAMA) VALUES ('GSUZ MERKEZ')");
            Postalar(Karsi, KarsiPK);
            int kayitli = Cari("GSUZ1", Karsi), kayitsiz = Cari("GSUZ2", "5550000202");
            // a is at 23:54 on gun (23.9 h = 23 h 54 min) and stays within that day. b, the next
            // day, c, type 33, d, in GDEPO2, e, with no cost centre, and g, for the unregistered
            // cari, are each excluded by one of the filters below.
            int a = Fatura(kayitli, "GSUZ-A", gun.AddHours(23.9)), b = Fatura(kayitli, "GSUZ-B", gun.AddDays(1)), c = Fatura(kayitli, "GSUZ-C", gun, 33),
                d = Fatura(kayitli, "GSUZ-D", gun), e = Fatura(kayitli, "GSUZ-E", gun), g = Fatura(kayitsiz, "GSUZ-G", gun);
            // Every invoice row except e gets GSUZ MERKEZ, so choosing that centre drops e.
            Ekran.Sql("UPDATE TBL_FATURA_MAIN SET MASRAFMERKEZIID = (SELECT ID FROM TBL_MASRAF_MERKEZI WHERE ACIKLAMA = 'GSUZ MERKEZ') WHERE ID <> @p0", e);
            Ekran.Sql("UPDATE TBL_FATURA_MAIN SET DEPOID = (SELECT ID FROM TBL_DEPO_MAIN WHERE DEPOKODU = 'GDEPO2') WHERE ID = @p0", d);
            using (var f = Ekran.AnaForm())
            {
                var tipler = Ekran.Al<CheckedListBox>(f, "lstHareket");
                // Unchecks type 33 and depot GDEPO2, finding them by their ids in the list's rows.
                tipler.SetItemChecked(tipler.Items.Cast<DataRowView>().ToList().FindIndex(r => r["ID"].ToString() == "33"), false);
                var depolar = Ekran.Al<CheckedListBox>(f, "lstDepo");
                depolar.SetItemChecked(depolar.Items.Cast<DataRowView>().ToList().FindIndex(r => r["DEPOKODU"].ToString() == "GDEPO2"), false);
                var masraf = Ekran.Al<ComboBox>(f, "cbxMasraf");
                masraf.SelectedIndex = masraf.Items.Cast<DataRowView>().ToList().FindIndex(r => r["ACIKLAMA"].ToString() == "GSUZ MERKEZ");
                // With chkGonderilecek checked, g drops out because its cari has no mailbox.
                Ekran.Al<CheckBox>(f, "chkGonderilecek").Checked = true;
                Rapor(f, gun);
                var kodlar = Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BELGEKODU"].Value.ToString()).ToList();
                // Only GSUZ-A and the total row counting 1 remain.
                Assert.Equal(new[] { "GSUZ-A", "1" }, kodlar);
                // A range twenty years back finds no invoice and raises no message.
                Ekran.BaglantiKapanir("TEST", () => Assert.Empty(Rapor(f, gun.AddYears(-20))));
            }
        }

        [Fact]
        public void KayitsizCariyeEArsivFaturasiEPostasiylaGider()
        {
            var gun = new DateTime(2022, 2, 21);
            // An unregistered number with an e-mail address.
            int id = Fatura(Cari("GEAR", "5550000211", "alici@gear.test"), "GEAR-1", gun);
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                var satir = Satir(f, "GEAR-1");
                // With the configured EArsiv setting, the row is marked e-archive, sendable and
                // blue-violet.
                Assert.True((bool)satir.Cells["EARSIV"].Value);
                Assert.True((bool)satir.Cells["ISSEND"].Value);
                Assert.Equal(Color.BlueViolet, Renk(f, satir));
                Sec(f, "GEAR-1");
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem").PerformClick(), DialogResult.OK);
                var k = Gonderilen(id).Rows.Cast<DataRow>().Single();
                // The send uses series EAR and profile EARSIVFATURA, sets EARSIV 1, repeats the
                // UUID as the envelope UUID, leaves TARGETPK null and keeps the e-mail.
                Assert.Matches("^EAR2022[0-9]{9}$", k["EFATURAID"].ToString());
                Assert.Equal("EARSIVFATURA", k["TICARISEKLI"]);
                Assert.Equal(1, Convert.ToInt32(k["EARSIV"]));
                Assert.Equal(k["EFATURAUUID"], k["EFATURAENVUUID"]);
                Assert.Equal(DBNull.Value, k["TARGETPK"]);
                Assert.Equal("alici@gear.test", k["CARIEMAIL"]);
                Assert.Contains(">EARSIVFATURA<", Saglayicida(f, k["EFATURAID"].ToString()));
            }
        }

        [Fact]
        public void HataliVergiNumarasiGonderimiEngeller()
        {
            var gun = new DateTime(2022, 2, 22);
            // "12AB" does not pass the tax-number check.
            int id = Fatura(Cari("GHAT", "12AB"), "GHAT-1", gun);
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                var satir = Satir(f, "GHAT-1");
                Assert.Equal("CARİ VERGİ NUMARASI HATALI.!", satir.Cells["STATUS"].Value);
                Assert.False((bool)satir.Cells["ISSEND"].Value);
                Assert.True((bool)satir.Cells["KDVDURUMU"].Value);
                Assert.Equal(Color.Red, Renk(f, satir));
                Grid(f).ClearSelection();
                satir.Selected = true;
                // Sending it with the button writes no send row, and the grid still holds the row
                // plus the total row.
                Ekran.Calistir(() => Ekran.Al<Button>(f, "btnEFatura").PerformClick(), DialogResult.OK);
                Assert.Equal(0, Gonderilen(id).Rows.Count);
                Assert.Equal(2, Grid(f).Rows.Count);
            }
        }

        [Fact]
        public void TopluGonderimdePosFaturasiIcinUyarirIptaldeGondermez()
        {
            var gun = new DateTime(2022, 2, 23);
            Postalar(Karsi, KarsiPK);
            // A type 36 invoice, for which a bulk send raises an extra warning.
            int id = Fatura(Cari("GPOS", Karsi), "GPOS-1", gun, 36);
            using (Ayar("EArsiv", "0"))
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                Satir(f, "GPOS-1").Selected = true;
                // The answers are used in order: OK to the send confirmation, then Cancel to the
                // POS warning, which stops the send.
                var mesajlar = Ekran.Calistir(() => Ekran.Al<Button>(f, "btnEFatura").PerformClick(), DialogResult.OK, DialogResult.Cancel);
                Assert.StartsWith("Göndermeye Çalıştığınız Belgeler İçerisinde Pos Faturaları Mevcut.", mesajlar[1]);
                Assert.Equal(0, Gonderilen(id).Rows.Count);

                Satir(f, "GPOS-1").Selected = true;
                // OK to both sends the invoice and sets ISEFATURA 1 on its type 36 accounting row.
                Ekran.Calistir(() => Ekran.Al<Button>(f, "btnEFatura").PerformClick(), DialogResult.OK, DialogResult.OK);
                Assert.Equal(1, Gonderilen(id).Rows.Count);
                Assert.Equal(1, Convert.ToInt32(Ekran.Sql("SELECT ISEFATURA FROM TBL_MUHASEBE_MAIN WHERE BELGEID = @p0 AND HAREKETTIPID = 36", id).Rows[0][0]));
            }
        }

        [Fact]
        public void SerisiTanimsizHareketTipiGonderilmez()
        {
            var gun = new DateTime(2022, 2, 24);
            Postalar(Karsi, KarsiPK);
            int id = Fatura(Cari("GSER", Karsi), "GSER-1", gun, 35);
            // Removing appSettings key "35" leaves type 35 without a series, so the send is
            // refused with a message naming that type id.
            using (Ayar("35", null))
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                Sec(f, "GSER-1");
                var mesajlar = Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem").PerformClick(), DialogResult.OK);
                Assert.Equal("Göndermek İstediğiniz 35 Hareket Tip ID sine Ait Config Dosyasında Seri Numarası Mevcut Değil.!. Lütfen Gerekli Tanımlamayı Config Dosyasına Yapınız.", mesajlar[1]);
                Assert.Equal(0, Gonderilen(id).Rows.Count);
            }
        }

        [Fact]
        public void BaskasininGonderdigiFaturaIkinciKezGonderilmez()
        {
            var gun = new DateTime(2022, 2, 25);
            Postalar(Karsi, KarsiPK);
            int id = Fatura(Cari("GIKI", Karsi), "GIKI-1", gun);
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                // Inserted after the report, as another user's send would be, so the grid still
                // shows the invoice.
                Ekran.Sql("INSERT INTO TBL_EFATURA_SEND (BELGEID, HAREKETTIPID, BELGEKODU, EFATURAID) VALUES (@p0, 2, 'GIKI-1', 'ABC2022000099999')", id);
                Sec(f, "GIKI-1");
                // Sending it logs that it was already sent, adds no second row, and the refreshed
                // grid is empty.
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem").PerformClick(), DialogResult.OK);
                Assert.Contains("GIKI-1 Kodlu Belge Daha Önce Gönderilmiş.!", Ekran.Al<TextBox>(f, "edtLog").Text);
                Assert.Equal(1, Gonderilen(id).Rows.Count);
                Assert.Equal(0, Grid(f).Rows.Count);
            }
        }

        [Fact]
        public void SecilmisAktifPostaKutusuSaglayicidakiYeniKutuylaDegismez()
        {
            var gun = new DateTime(2022, 2, 26);
            // The chosen active alias differs from the provider's default alias.
            Postalar(Ornek, "urn:mail:secilen@ornekgida.test");
            int id = Fatura(Cari("GKOD", Ornek), "GKOD-1", gun);
            using (var f = Ekran.AnaForm())
            {
                Rapor(f, gun);
                Sec(f, "GKOD-1");
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem").PerformClick(), DialogResult.OK);
            }
            // The send targets the chosen alias. The provider's default is added afterwards as an
            // inactive row, second in ID order.
            Assert.Equal("urn:mail:secilen@ornekgida.test", Gonderilen(id).Rows[0]["TARGETPK"]);
            var kutular = Ekran.Sql("SELECT ALIAS, AKTIF FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER = @p0 ORDER BY ID", Ornek);
            Assert.Equal(new[] { "urn:mail:secilen@ornekgida.test 1", "urn:mail:defaultpk@ornekgida.test 0" },
                kutular.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }
    }
}
