/*
 * Drives the main form's received-invoices tab and checks what its buttons and menus leave in
 * TBL_EFATURA_RECEIVE_MAIN and TBL_EFATURA_RECEIVE_DETAY, in the grdReceive grid, in the log box
 * and in files in the program folder. Invoices arrive in one of two ways. KarsidanGonder sends one
 * from a second account to BizimPK for btnSorgu to fetch, and Kaydet inserts a header row directly
 * for the report and filter tests. GelenSekmesi opens the tab with a date range, and Tikla, Satir,
 * Sec, Sutun and Rapor then click, find rows and read columns. The static counter sira is shared
 * by all sends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelmeTecConnectorClientLibrary;
using Xunit;

namespace MelmeTec.Tests
{
    public class GelenTests
    {
        /// <summary>
        /// Receiving alias of every invoice KarsidanGonder sends, and the default PKIDENTIFIER of
        /// Kaydet rows. The report test shows that a row under another alias is left out even
        /// inside the date range.
        /// </summary>
        const string BizimPK = "urn:mail:defaultpk@melmetec.test";
        /// <summary>
        /// Seeded from the clock so that invoice codes differ between runs. The remainder by
        /// 100000000 keeps the value within the nine digits that the "000000000" format pads to.
        /// The counter is incremented before use, so a seed of 12345 makes the first code end in
        /// 000012346.
        /// </summary>
        static int sira = (int)(DateTime.Now.Ticks % 100000000);

        /// <summary>
        /// The other account of the provider stand-in (karsi) sends an invoice to our PK alias, the
        /// way the program sends its own; returns the invoice number.
        /// </summary>
        static string KarsidanGonder(string sekil, DateTime tarih)
        {
            // The header totals match the single line added below: 4 × 25 = 100 net, plus 20% VAT,
            // gives the 120 that the first test reads back as TOPLAMTUTAR. That test also expects
            // the line stored with both VAT columns at 20.
            var f = new TFatura
            {
                EfaturaKodu = "KRS" + tarih.Year + (++sira).ToString("000000000"), FaturaTipi = "SATIS", TicariSekli = sekil,
                BelgeTarihi = tarih, BelgeSaati = DateTime.Now, Aciklama = "KARŞI FİRMADAN",
                GonderenAdi = "KARŞI TİCARET A.Ş.", GonderenVKN = "9876543210", GonderenVD = "BEŞİKTAŞ", GonderenIl = "İSTANBUL",
                GonderenIlce = "BEŞİKTAŞ", GonderenCaddeMah = "BARBAROS BUL.", GonderenGBIdentifier = "urn:mail:karsigb@test",
                AliciAdi = "MELMETEC TEST A.Ş.", AliciVKN = "1234567801", AliciPKIdentifier = BizimPK, AliciType = "",
                AraToplam = 100, FaturaAltiIskUygTutar = 100, IskontoDusTutar = 100, IskontoDusKDVliTutar = 120, ToplamTutar = 120
            };
            f.StokList.Add(new TStok { UrunKodu = "KRSSTK", UrunAdi = "VİDA", Birimi = "NIU", Miktari = 4, Fiyati = 25, KDV = new TKDV(20, 20, 100) });
            // A fresh Tester is logged in and out around the one send, so each call stands alone.
            // A non-zero RETURN_CODE fails the calling test before any form action.
            var karsi = new Tester("karsi", "karsi", "");
            Assert.True(karsi.Zalmezo_Login());
            Assert.Equal(0, karsi.SendInvoice_single(f).REQUEST_RETURN.RETURN_CODE);
            karsi.Zalmezo_Logout();
            // The code is returned because every later lookup, in the database and in the grid,
            // goes by BELGEKODU.
            return f.EfaturaKodu;
        }

        /// <summary>Clicks the button and returns what it wrote to the log.</summary>
        static string Tikla(frmMain f, string dugme, params object[] yanitlar)
        {
            var log = Ekran.Al<TextBox>(f, "edtLog");
            // The log length is taken before the click, so only text appended by this click is
            // returned. Earlier lines that mention the same invoice number cannot satisfy the
            // later Contains or DoesNotContain checks. yanitlar is passed to Ekran.Calistir as the
            // answers for any dialogs the click raises.
            int bas = log.TextLength;
            Ekran.Calistir(() => Ekran.Al<Button>(f, dugme).PerformClick(), yanitlar);
            return log.Text.Substring(bas);
        }

        static int Satir(DataGridView grd, string belgeKodu)
        {
            // Index of the row whose RBELGEKODU cell holds the code; Sec and the status checks
            // index grd.Rows with it.
            return Ekran.Satir(grd, "RBELGEKODU", belgeKodu).Index;
        }

        static void Sec(DataGridView grd, string belgeKodu)
        {
            // Making the row current is how the tests choose the invoice that the accept, reject
            // and download menu items then act on.
            grd.CurrentCell = grd.Rows[Satir(grd, belgeKodu)].Cells["RBELGEKODU"];
        }

        /// <summary>The main form on the received tab, its dates set to the range.</summary>
        static frmMain GelenSekmesi(DateTime ilk, DateTime son)
        {
            var f = Ekran.AnaForm("GELEN");
            // Index 2 is the received-invoices tab.
            Ekran.Al<TabControl>(f, "tabControl1").SelectedIndex = 2;
            // The range runs from 00:00:01 on the first day to 23:59:59 on the last. For example,
            // ilk = son = today gives today 00:00:01 to 23:59:59, so a row at 18:00 on the last
            // day is included.
            Ekran.Al<DateTimePicker>(f, "edtIlkTarihRec").Value = ilk.Date.AddSeconds(1);
            Ekran.Al<DateTimePicker>(f, "edtSonTarihRec").Value = son.Date.AddDays(1).AddSeconds(-1);
            return f;
        }

        static void Kaydet(string kod, DateTime tarih, string tip, string sekil, string cari, string vkn, decimal tutar, bool yazdirildi, string pk = BizimPK)
        {
            // Each call adds one header row with its own random UUID. yazdirildi becomes ISPRINT 1
            // or 0, and pk defaults to BizimPK, so only an explicit pk puts a row under another
            // alias.
            Ekran.Sql("INSERT INTO TBL_EFATURA_RECEIVE_MAIN (BELGEKODU, BELGETARIHI, FATURATIPI, TICARISEKLI, CARIADI, VERGINO, TOPLAMTUTAR, ISPRINT, PKIDENTIFIER, UUID) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", kod, tarih, tip, sekil, cari, vkn, tutar, yazdirildi ? 1 : 0, pk, Guid.NewGuid().ToString());
        }

        static string[] Sutun(DataGridView grd, string ad)
        {
            // Reads every row, including the total row the report appends. A null cell in the
            // column would throw in ToString.
            return grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[ad].Value.ToString()).ToArray();
        }

        static DataGridView Rapor(frmMain f)
        {
            // The same grid instance is returned after each click, so callers can keep it and read
            // it again after later filter clicks.
            Ekran.Al<Button>(f, "btnRaporRec").PerformClick();
            return Ekran.Al<DataGridView>(f, "grdReceive");
        }

        [Fact]
        public void YeniFaturalarSatirlariylaKaydedilirOkunduIsaretlenirIkinciKezYazilmaz()
        {
            // The form is opened before the invoice is sent, so the first btnSorgu click is the
            // first to see it.
            using (var f = GelenSekmesi(DateTime.Today, DateTime.Today))
            {
                string no = KarsidanGonder("TEMELFATURA", DateTime.Today);
                Assert.Contains(no + " Kodlu", Tikla(f, "btnSorgu"));
                var baslik = Ekran.Sql("SELECT CARIADI, VERGINO, GBIDENTIFIER, PKIDENTIFIER, TOPLAMTUTAR, TICARISEKLI, FATURATIPI, FATURASIRANO FROM TBL_EFATURA_RECEIVE_MAIN WHERE BELGEKODU = @p0", no);
                // FATURASIRANO equals sira because KarsidanGonder incremented sira for this
                // invoice and nothing has been sent since.
                Assert.Equal(new object[] { "KARŞI TİCARET A.Ş.", "9876543210", "urn:mail:karsigb@test", BizimPK, 120m, "TEMELFATURA", "SATIS", sira },
                    baslik.Rows.Cast<System.Data.DataRow>().Single().ItemArray);
                // Detail rows are joined to the header through M.ID = D.BELGEID. The lambda is
                // kept so the row count can be checked again after the refetch.
                Func<object[][]> satirlar = () => Ekran.Sql("SELECT D.STOKKODU, D.STOKADI, D.MIKTARI, D.FIYATI, D.KDVMIKTARI, D.KDVTUTARI FROM TBL_EFATURA_RECEIVE_DETAY D " +
                    "JOIN TBL_EFATURA_RECEIVE_MAIN M ON M.ID = D.BELGEID WHERE M.BELGEKODU = @p0", no).Rows.Cast<System.Data.DataRow>().Select(r => r.ItemArray).ToArray();
                Assert.Equal(new[] { new object[] { "KRSSTK", "VİDA", 4m, 25m, 20m, 20m } }, satirlar());
                var grd = Ekran.Al<DataGridView>(f, "grdReceive");
                Assert.Equal("KARŞI TİCARET A.Ş.", grd.Rows[Satir(grd, no)].Cells["RCARIADI"].Value);

                // A second query with chkUnRead still set does not log the invoice, so the first
                // fetch left it marked as read.
                Assert.DoesNotContain(no, Tikla(f, "btnSorgu"));
                // Clearing chkUnRead makes the query fetch read invoices too. The number is logged
                // again, but the checks below still find one header row and one detail row, so a
                // refetch adds no duplicates.
                f.chkUnRead.Checked = false;
                Assert.Contains(no + " Kodlu", Tikla(f, "btnSorgu"));
                Assert.Equal(1, satirlar().Length);
                Assert.Equal(1, Ekran.Sql("SELECT ID FROM TBL_EFATURA_RECEIVE_MAIN WHERE BELGEKODU = @p0", no).Rows.Count);
            }
        }

        [Fact]
        public void CiftTiklamaPdfAcarYazdirildiIsaretlerPdfUblVeTumUblIndirilir()
        {
            using (var f = GelenSekmesi(DateTime.Today, DateTime.Today))
            {
                string no1 = KarsidanGonder("TEMELFATURA", DateTime.Today), no2 = KarsidanGonder("TEMELFATURA", DateTime.Today);
                Tikla(f, "btnSorgu");
                var grd = Ekran.Al<DataGridView>(f, "grdReceive");
                // Builds the download path. For example, ("EFaturaUBL", no1, ".xml") gives
                // StartupPath, EFaturaUBL, Gelen and <no1>.xml combined; PDFs go under EFaturaDocs
                // the same way.
                Func<string, string, string, string> dosya = (klasor, no, uzanti) => Path.Combine(Application.StartupPath, klasor, "Gelen", no + uzanti);

                var alan = Ekran.Al<ComboBox>(f, "cbxReceiveFields");
                // Filtering on "Belge Kodu" with no2 leaves no2 as the only row, so the
                // double-click on cell (0, 0) opens no2 and not no1.
                alan.SelectedIndex = alan.FindStringExact("Belge Kodu");
                Ekran.Al<TextBox>(f, "txtReceiveFilter").Text = no2;
                Ekran.Al<Button>(f, "btnReceiveFilter").PerformClick();
                Ekran.BaglantiKapanir("GELEN", () => Ekran.Calistir(() => Ekran.Cagir(f, "grdReceive_CellDoubleClick", grd, new DataGridViewCellEventArgs(0, 0))));
                // The saved file starts with the PDF signature "%PDF", and opening it sets ISPRINT
                // to 1.
                Assert.StartsWith("%PDF", File.ReadAllText(dosya("EFaturaDocs", no2, ".pdf")));
                Assert.Equal(1, Convert.ToInt32(Ekran.Sql("SELECT ISPRINT FROM TBL_EFATURA_RECEIVE_MAIN WHERE BELGEKODU = @p0", no2).Rows[0][0]));
                // An empty filter text brings both rows back. RISPRINT is then false for no1 and
                // true for no2, so only the invoice that was opened got marked.
                Ekran.Al<TextBox>(f, "txtReceiveFilter").Text = "";
                Ekran.Al<Button>(f, "btnReceiveFilter").PerformClick();
                Assert.Equal(new object[] { false, true }, new[] { no1, no2 }.Select(no => grd.Rows[Satir(grd, no)].Cells["RISPRINT"].Value));

                // From here the download menu items act on the current row, no1.
                Sec(grd, no1);
                Ekran.Al<ToolStripMenuItem>(f, "pDFOlarakİndirToolStripMenuItem").PerformClick();
                Assert.StartsWith("%PDF", File.ReadAllText(dosya("EFaturaDocs", no1, ".pdf")));
                Ekran.Al<ToolStripMenuItem>(f, "uBLTROlarakİndirToolStripMenuItem").PerformClick();
                Assert.Contains(no1, File.ReadAllText(dosya("EFaturaUBL", no1, ".xml")));

                // The XML is deleted first so the list-wide download has to write it again; the
                // checks after it cover both rows in the grid.
                File.Delete(dosya("EFaturaUBL", no1, ".xml"));
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem").PerformClick());
                Assert.Contains(no1, File.ReadAllText(dosya("EFaturaUBL", no1, ".xml")));
                Assert.Contains(no2, File.ReadAllText(dosya("EFaturaUBL", no2, ".xml")));
            }
        }

        [Fact]
        public void TicariFaturaKabulVeGerekceliRetGonderenDurumundaGorunur()
        {
            using (var f = GelenSekmesi(DateTime.Today, DateTime.Today))
            {
                string kabul = KarsidanGonder("TICARIFATURA", DateTime.Today), ret = KarsidanGonder("TICARIFATURA", DateTime.Today);
                Tikla(f, "btnSorgu");
                var grd = Ekran.Al<DataGridView>(f, "grdReceive");

                Sec(grd, kabul);
                // Accepting raises one confirmation, and no answers are passed to Ekran.Calistir
                // here.
                Assert.Equal(new[] { "Faturayı Onaylamak İstediğinize Emin misiniz?" }, Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "mnuKabul").PerformClick()));
                Sec(grd, ret);
                // The answers are used in order. OK confirms the rejection, then the action types
                // "FİYAT HATALI" into the reason dialog's single TextBox and closes it with OK.
                Assert.Equal(new[] { "Faturayı Reddetmek İstediğinize Emin misiniz?" }, Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "mnuRet").PerformClick(),
                    DialogResult.OK, (Action<Form>)(d => { d.Controls.OfType<TextBox>().Single().Text = "FİYAT HATALI"; d.DialogResult = DialogResult.OK; })));

                // The sending account reads both responses back: ACCEPT for one invoice, and
                // REJECT with the typed reason as its description for the other.
                var karsi = new Tester("karsi", "karsi", "");
                Assert.True(karsi.Zalmezo_Login());
                var k = karsi.Zalmezo_GetInvoiceStatus(kabul, kabul, f).INVOICE_STATUS;
                var r = karsi.Zalmezo_GetInvoiceStatus(ret, ret, f).INVOICE_STATUS;
                karsi.Zalmezo_Logout();
                Assert.Equal("ACCEPT", k.RESPONSE_CODE);
                Assert.Equal(new[] { "REJECT", "FİYAT HATALI" }, new[] { r.RESPONSE_CODE, r.RESPONSE_DESCRIPTION });

                // btnSorguRec refreshes the statuses. RSTATUSDESCRIPTION then joins the processing
                // text with the response, for example "BAŞARIYLA İŞLENDİ - KABUL EDİLDİ".
                Tikla(f, "btnSorguRec");
                Assert.Equal("BAŞARIYLA İŞLENDİ - KABUL EDİLDİ", grd.Rows[Satir(grd, kabul)].Cells["RSTATUSDESCRIPTION"].Value);
                Assert.Equal("BAŞARIYLA İŞLENDİ - REDEDİLDİ", grd.Rows[Satir(grd, ret)].Cells["RSTATUSDESCRIPTION"].Value);
            }
        }

        [Fact]
        public void DurumSorgusuTurkceMetinleriKaydeder()
        {
            using (var f = GelenSekmesi(DateTime.Today, DateTime.Today))
            {
                string ticari = KarsidanGonder("TICARIFATURA", DateTime.Today), temel = KarsidanGonder("TEMELFATURA", DateTime.Today);
                // A header row for a code the provider never received, to see how the status query
                // records an unknown invoice.
                Kaydet("DURUMYOK0000001", DateTime.Today, "SATIS", "TEMELFATURA", "SAĞLAYICIDA YOK", "7300000001", 1m, false);
                Tikla(f, "btnSorgu");
                Ekran.BaglantiKapanir("GELEN", () => Tikla(f, "btnSorguRec"));
                // Joins STATUSCODE and STATUSDESCRIPTION with "|", for example "1300|BAŞARIYLA
                // İŞLENDİ". Rows[0] throws if no row has the code.
                Func<string, string> durum = no => string.Join("|", Ekran.Sql("SELECT STATUSCODE, STATUSDESCRIPTION FROM TBL_EFATURA_RECEIVE_MAIN WHERE BELGEKODU = @p0", no).Rows[0].ItemArray);
                // Both sent invoices get code 1300: the commercial one waits for approval and the
                // basic one is processed. The unknown row gets -1 with "Belge Bulunamadı.".
                Assert.Equal("1300|FATURA ONAYI BEKLENİYOR", durum(ticari));
                Assert.Equal("1300|BAŞARIYLA İŞLENDİ", durum(temel));
                Assert.Equal("-1|Belge Bulunamadı.", durum("DURUMYOK0000001"));
                var grd = Ekran.Al<DataGridView>(f, "grdReceive");
                Assert.Equal("BAŞARIYLA İŞLENDİ", grd.Rows[Satir(grd, temel)].Cells["RSTATUSDESCRIPTION"].Value);
            }
        }

        [Fact]
        public void RaporTarihTipVknVeYazdirilmaSuzgecleriToplamSatiri()
        {
            // Four rows around the range gun to gun+2. Row 1 is on gun (SATIS, 100, not printed).
            // Row 2 is on gun+2 at 18:00 (IADE, 250, printed). Row 3 is on gun+3, and row 4 is on
            // gun+1 under another alias. Only rows 1 and 2 are both inside the range and under
            // BizimPK.
            var gun = new DateTime(2024, 3, 10);
            Kaydet("RAPOR0000000001", gun, "SATIS", "TEMELFATURA", "RAPOR ALFA", "7000000001", 100m, false);
            Kaydet("RAPOR0000000002", gun.AddDays(2).AddHours(18), "IADE", "TEMELFATURA", "RAPOR BETA", "7000000002", 250m, true);
            Kaydet("RAPOR0000000003", gun.AddDays(3), "SATIS", "TEMELFATURA", "RAPOR SONRA", "7000000001", 1m, false);
            Kaydet("RAPOR0000000004", gun.AddDays(1), "SATIS", "TEMELFATURA", "RAPOR BAŞKA PK", "7000000001", 1m, false, "urn:mail:baska@pk");
            // A cari whose VERGINO contains spaces; after the picker runs, the form holds it as
            // "7000000001".
            Ekran.Sql("INSERT INTO TBL_CARI_MAIN (CARIKODU, CARIADI, VERGINO) VALUES ('RAPORCARI', 'RAPOR ALFA', '700 000 0001')");
            using (var f = GelenSekmesi(gun, gun.AddDays(2)))
            {
                var grd = Rapor(f);
                // The report appends a total row. Its RBELGEKODU holds the row count "2", RCARIADI
                // holds "TOPLAM TUTAR", RVERGINO is empty, and RTOPLAMTUTAR is 100 + 250 = 350.
                Assert.Equal(new[] { "RAPOR0000000001", "RAPOR0000000002", "2" }, Sutun(grd, "RBELGEKODU"));
                var toplam = grd.Rows[2];
                Assert.Equal("TOPLAM TUTAR", toplam.Cells["RCARIADI"].Value);
                Assert.Equal("", toplam.Cells["RVERGINO"].Value);
                Assert.Equal(350m, Convert.ToDecimal(toplam.Cells["RTOPLAMTUTAR"].Value));

                // Type index 2 keeps only the IADE row, so the total row counts 1; index 0 lifts
                // the type filter again.
                Ekran.Al<ComboBox>(f, "cbxIslemTipi").SelectedIndex = 2;
                Assert.Equal(new[] { "RAPOR0000000002", "1" }, Sutun(Rapor(f), "RBELGEKODU"));
                Ekran.Al<ComboBox>(f, "cbxIslemTipi").SelectedIndex = 0;

                // chkPrint keeps printed rows only, which again leaves row 2.
                Ekran.Al<CheckBox>(f, "chkPrint").Checked = true;
                Assert.Equal(new[] { "RAPOR0000000002", "1" }, Sutun(Rapor(f), "RBELGEKODU"));
                Ekran.Al<CheckBox>(f, "chkPrint").Checked = false;

                // Types RAPORCARI in the cari list and presses Enter in the code box and then in
                // the grid. The check below shows the form then holds that cari's VKN without
                // spaces.
                Ekran.Calistir(() => Ekran.Al<Button>(f, "btnCariRec").PerformClick(), (Action<Form>)(d =>
                {
                    var cari = (frmlstCari)d;
                    Ekran.Al<TextBox>(cari, "edtCariKodu").Text = "RAPORCARI";
                    Ekran.Cagir(cari, "edtCariKodu_KeyDown", null, new KeyEventArgs(Keys.Return));
                    Ekran.Cagir(cari, "grdMain_KeyDown", null, new KeyEventArgs(Keys.Return));
                }));
                Assert.Equal("7000000001", Ekran.Al<TextBox>(f, "edtCariVKNRec").Text);
                // Filtering by that VKN leaves row 1. Row 3 has the same VKN but lies outside the
                // range, and row 4 is under another alias.
                Assert.Equal(new[] { "RAPOR0000000001", "1" }, Sutun(Rapor(f), "RBELGEKODU"));
                Ekran.BaglantiKapanir("GELEN", () => Rapor(f));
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

                // The text match ignores case: "beta" finds "SÜZGEÇ BETA".
                alan.SelectedIndex = alan.FindStringExact("Cari Adı");
                metin.Text = "beta";
                dugme.PerformClick();
                Assert.Equal(new[] { "SUZGEC000000002" }, Sutun(grd, "RBELGEKODU"));

                // On the amount field, "10" matches only the 10 row and "20,00", with a decimal
                // comma, matches the 20 row. The non-numeric "on" is refused with a message.
                alan.SelectedIndex = alan.FindStringExact("Toplam Tutar");
                metin.Text = "10";
                dugme.PerformClick();
                Assert.Equal(new[] { "SUZGEC000000001" }, Sutun(grd, "RBELGEKODU"));
                metin.Text = "20,00";
                dugme.PerformClick();
                Assert.Equal(new[] { "SUZGEC000000002" }, Sutun(grd, "RBELGEKODU"));
                metin.Text = "on";
                Assert.Equal(new[] { "Lütfen Geçerli Bir Tutar Giriniz.!" }, Ekran.Calistir(() => dugme.PerformClick()));

                // The date field refuses "Nisan". The printed-flag field compares with "False",
                // which both unprinted rows match.
                alan.SelectedIndex = alan.FindStringExact("Belge Tarihi");
                metin.Text = "Nisan";
                Assert.Equal(new[] { "Lütfen Geçerli Bir Tarih Giriniz.!" }, Ekran.Calistir(() => dugme.PerformClick()));
                alan.SelectedIndex = alan.FindStringExact("Yazdırıldı");
                metin.Text = "False";
                dugme.PerformClick();
                Assert.Equal(new[] { "SUZGEC000000001", "SUZGEC000000002" }, Sutun(grd, "RBELGEKODU"));

                // An empty text removes the filter, leaving 2 invoice rows plus the total row, 3
                // in all.
                metin.Text = "";
                dugme.PerformClick();
                Assert.Equal(3, grd.Rows.Count);
            }
        }

        [Fact]
        public void YediGundenEskiFaturayaSorulmadanTemelFaturayaHicYanitVerilmez()
        {
            // The commercial invoice is 8 days old, past the 7-day limit. The basic one is 6 days
            // old, so only its type can explain its empty message list.
            var gun = DateTime.Today.AddDays(-8);
            Kaydet("ESKI00000000001", gun, "SATIS", "TICARIFATURA", "ESKİ TİCARİ", "7200000001", 5m, false);
            Kaydet("TEMEL0000000001", gun.AddDays(2), "SATIS", "TEMELFATURA", "YENİ TEMEL", "7200000002", 5m, false);
            using (var f = GelenSekmesi(gun, gun.AddDays(2)))
            {
                var grd = Rapor(f);
                // Both menu items are tried on both rows. Cancel is offered in case a dialog
                // appears, but none appears for the basic invoice.
                foreach (var mnu in new[] { "mnuKabul", "mnuRet" })
                {
                    Sec(grd, "ESKI00000000001");
                    Assert.Equal(new[] { "Faturanın Üzerinden 7 Günden Fazla Zaman Geçtiğinden Onay / Ret Yapılamaz.!" },
                        Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, mnu).PerformClick(), DialogResult.Cancel));
                    Sec(grd, "TEMEL0000000001");
                    Assert.Empty(Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, mnu).PerformClick(), DialogResult.Cancel));
                }
            }
        }
    }
}
