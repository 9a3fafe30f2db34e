/*
 * Drives the main form's sent-invoices tab end to end against a database and an e-invoice
 * provider. The Gonder helper puts customers and invoices into the ERP tables and sends them from
 * the first tab, and Rapor lists the sent invoices of a day on the second tab. Each test opens its
 * own form under its own name and uses its own day and invoice-code prefix. From there it checks
 * the report's filters and total row, the status query, PDF and UBL downloads, removal behind a
 * password, and cancelling the ERP link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelmeTecConnectorClientLibrary;
using Xunit;

namespace MelmeTec.Tests
{
    /// <summary>
    /// The constructor runs before each test, so the depot row is in place before any form opens.
    /// </summary>
    public class GonderilenTests
    {
        /// <summary>The first tab's report needs a depot to choose; the main form lists them when it opens.</summary>
        public GonderilenTests()
        {
            // The NOT EXISTS guard keeps repeated runs from adding a second GONDDEPO row.
            Ekran.Sql("INSERT INTO TBL_DEPO_MAIN (DEPOKODU) SELECT 'GONDDEPO' WHERE NOT EXISTS (SELECT 1 FROM TBL_DEPO_MAIN WHERE DEPOKODU = 'GONDDEPO')");
        }

        /// <summary>
        /// Sends invoices to the provider stand-in as a user does on the first tab: the customer and
        /// its invoices (one line each, the amounts VAT included) go into the ERP tables, then the
        /// report of their day (btnRapor), the customer marked commercial or basic (its menu), the
        /// report again (the first one's portal check stores the customer's mailboxes, which decide
        /// e-invoice or e-archive), and the send of the rows whose code starts with kod (btnEFatura,
        /// confirmed). Without amounts the existing invoices are reported and sent again. Returns
        /// the invoices' codes.
        /// </summary>
        static string[] Gonder(frmMain f, DateTime tarih, string kod, string vkn, bool ticari, params decimal[] tutarlar)
        {
            // With no amounts nothing is inserted, so vkn is unused and may be null, as the
            // removal test passes it.
            if (tutarlar.Length > 0)
            {
                // RETURNING ID gives the new customer's key, which every invoice header below
                // points at.
                var cari = Ekran.Sql("INSERT INTO TBL_CARI_MAIN (CARIKODU, CARIADI, VERGINO, VERGIDAIRESI, IL, ILCE) VALUES (@p0, @p1, @p2, 'KADIKÖY', 'İSTANBUL', 'KADIKÖY') RETURNING ID", kod, kod + " TİCARET", vkn).Rows[0][0];
                for (int i = 0; i < tutarlar.Length; i++)
                {
                    // Amounts are gross at 20% VAT, so 120 gives a net of 100 and a VAT of 20.
                    decimal matrah = tutarlar[i] / 1.2m;
                    // Codes are kod plus a 1-based index, so amounts 120 and 60 under "GRA" become
                    // GRA-1 and GRA-2; HAREKETTIPID is 2 for all of them.
                    var id = Ekran.Sql("INSERT INTO TBL_FATURA_MAIN (HAREKETTIPID, BELGEKODU, BELGETARIHI, CARIID, ARATOPLAM, ISKONTODUSULMUSTUTAR, ISKONTODUSULMUSKDVLITUTAR, TOPLAMTUTAR, FATURAALTISKONTOUYGTUTAR) VALUES (2, @p0, @p1, @p2, @p3, @p3, @p4, @p4, @p3) RETURNING ID",
                        kod + "-" + (i + 1), tarih, cari, matrah, tutarlar[i]).Rows[0][0];
                    // One line per invoice: quantity 1 at the net price, VAT rate 20, and the VAT
                    // amount as gross minus net.
                    Ekran.Sql("INSERT INTO TBL_FATURA_DETAY (BELGEID, STOKKODU, STOKADI, MIKTAR, FIYAT, KDVMIKTARI, KDVTUTARI, KDVMATRAHI) VALUES (@p0, 'STK1', 'KALEM', 1, @p1, 20, @p2, @p1)",
                        id, matrah, tutarlar[i] - matrah);
                }
            }
            // The first tab is filtered by customer and limited to the invoice's own day, with
            // both pickers set to midnight of that day.
            Ekran.Al<TabControl>(f, "tabControl1").SelectedIndex = 0;
            Ekran.Al<CheckBox>(f, "chkCari").Checked = true;
            Ekran.Al<DateTimePicker>(f, "edtIlkTarih").Value = tarih.Date;
            Ekran.Al<DateTimePicker>(f, "edtSonTarih").Value = tarih.Date;
            var grd = Ekran.Al<DataGridView>(f, "grdMain");
            // The report is run again on each call because the grid is rebuilt. It must show no
            // message, and it keeps only rows starting with kod and a dash.
            Func<List<DataGridViewRow>> satirlar = () =>
            {
                Assert.Empty(Ekran.Calistir(() => Ekran.Al<Button>(f, "btnRapor").PerformClick()));
                return grd.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["BELGEKODU"].Value.ToString().StartsWith(kod + "-")).ToList();
            };
            // The menu acts on the current row's customer, so the current cell goes to its first
            // invoice before commercial or basic is chosen.
            grd.CurrentCell = satirlar()[0].Cells["BELGEKODU"];
            Ekran.Al<ToolStripMenuItem>(f, ticari ? "mnuTicari" : "mnuTemel").PerformClick();
            var secilen = satirlar();
            // Only this customer's rows are selected, so rows of other customers on the same day
            // are not sent.
            grd.ClearSelection();
            secilen.ForEach(r => r.Selected = true);
            var kodlar = secilen.Select(r => r.Cells["BELGEKODU"].Value.ToString()).ToArray();
            // The first text from the send, its confirmation, is answered OK; any text after it
            // fails the test.
            Assert.Empty(Ekran.Calistir(() => Ekran.Al<Button>(f, "btnEFatura").PerformClick(), DialogResult.OK).Skip(1));
            return kodlar;
        }

        /// <summary>The sent-invoices report of the given day on the second tab, with the current filters.</summary>
        static DataGridView Rapor(frmMain f, DateTime tarih)
        {
            // Both pickers get the same value. In the first test that value is midnight, yet
            // invoices at 09:00 and 14:30 are still listed.
            Ekran.Al<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Ekran.Al<DateTimePicker>(f, "edtIlkTarihSend").Value = tarih;
            Ekran.Al<DateTimePicker>(f, "edtSonTarihSend").Value = tarih;
            Assert.Empty(Ekran.Calistir(() => Ekran.Al<Button>(f, "btnRaporSend").PerformClick()));
            return Ekran.Al<DataGridView>(f, "grdSend");
        }

        /// <summary>
        /// Finds the sent-invoices row whose BELGEKODUSEND equals the given code.
        /// </summary>
        static DataGridViewRow Satir(DataGridView grd, string belgeKodu)
        {
            return Ekran.Satir(grd, "BELGEKODUSEND", belgeKodu);
        }

        /// <summary>
        /// Lists every row's code, including the total row. After two invoices that row's code cell
        /// holds "2", and after three it holds "3".
        /// </summary>
        static string[] Kodlar(DataGridView grd)
        {
            return grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BELGEKODUSEND"].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Filters the sent report by customer, movement type and unresolved state, and checks the
        /// total row.
        /// </summary>
        [Fact]
        public void RaporCariVeHareketTipiSuzgeciDurumKutusuVeToplamSatiri()
        {
            var gun = new DateTime(2024, 2, 5);
            using (var f = Ekran.AnaForm("GONDRAPOR"))
            {
                // Invoices a fall on the afternoon and b on the morning of the same day, so the
                // unfiltered report at the end lists b before a.
                var a = Gonder(f, gun.AddHours(14.5), "GRA", "5550000181", false, 120m, 60m);
                var b = Gonder(f, gun.AddHours(9), "GRB", "5550000182", false, 240m);
                // Same VKN as GRA and the same day, but another sender mailbox and no ERP
                // document, so the customer filter must leave it out.
                Ekran.Sql("INSERT INTO TBL_EFATURA_SEND (BELGEID, HAREKETTIPID, BELGEKODU, BELGETARIHI, TUTAR, VKN, SENDERGB, EFATURAID) VALUES (NULL, 2, 'GRC-1', @p0, 999, '5550000181', 'urn:mail:baskagb@test', 'XYZ2024000000001')", gun);

                Ekran.Al<TabControl>(f, "tabControl1").SelectedIndex = 1;
                // The customer picker opens as a dialog. The handler searches "GRA" with Enter,
                // selects its row and confirms, which puts the customer's VKN on the form.
                Ekran.Calistir(() => Ekran.Al<Button>(f, "btnCari").PerformClick(), (Action<Form>)(d =>
                {
                    var lst = (frmlstCari)d;
                    var kod = Ekran.Al<TextBox>(lst, "edtCariKodu");
                    kod.Text = "GRA";
                    Ekran.Cagir(kod, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Ekran.Satir(lst.grdMain, "CARIKODU", "GRA").Selected = true;
                    Ekran.Al<Button>(lst, "btnOk").PerformClick();
                }));
                Assert.Equal("5550000181", Ekran.Al<TextBox>(f, "edtCariVKN").Text);
                // The customer's invoices of the day, the last day whole; not the one sent from another GB.
                var grd = Rapor(f, gun);
                Assert.Equal(a.Concat(new[] { "2" }), Kodlar(grd));
                Assert.Equal("TOPLAM TUTAR", grd.Rows[2].Cells["CARIADISEND"].Value);
                // The total is 120 + 60 = 180, the gross amounts of a.
                Assert.Equal(180m, Convert.ToDecimal(grd.Rows[2].Cells["TUTARSEND"].Value));

                var tipler = Ekran.Al<CheckedListBox>(f, "lstHareketSend");
                // With the first and last movement types unchecked, none of this day's rows are
                // listed.
                tipler.SetItemChecked(0, false);
                tipler.SetItemChecked(tipler.Items.Count - 1, false);
                Assert.Empty(Kodlar(Rapor(f, gun)));

                // The unresolved ones, whatever the customer and the dates, every type checked again.
                Ekran.Al<DateTimePicker>(f, "edtIlkTarihSend").Value = gun.AddDays(1);
                Ekran.Al<DateTimePicker>(f, "edtSonTarihSend").Value = gun.AddDays(1);
                var durum = Ekran.Al<CheckBox>(f, "chkDurum");
                // Clicking the box checks it and re-checks every movement type.
                Ekran.Cagir(durum, "OnClick", EventArgs.Empty);
                Assert.True(durum.Checked);
                Assert.Equal(tipler.Items.Count, tipler.CheckedItems.Count);
                var kodlar = Kodlar(grd);
                // Every listed code is one of a or b, and GRC-1 is not among them, even though the
                // pickers are now on the next day.
                Assert.Subset(new HashSet<string>(kodlar), new HashSet<string>(a.Concat(b)));
                Assert.DoesNotContain("GRC-1", kodlar);
                // A second click clears the box so the next report is filtered by dates again.
                Ekran.Cagir(durum, "OnClick", EventArgs.Empty);

                var cariKodu = Ekran.Al<TextBox>(f, "edtCariKodu");
                // Backspace in the customer code clears code, name and VKN, which lifts the
                // customer filter for the next report.
                Ekran.Cagir(cariKodu, "OnKeyDown", new KeyEventArgs(Keys.Back));
                Assert.Equal("", cariKodu.Text + Ekran.Al<TextBox>(f, "edtCariAdi").Text + Ekran.Al<TextBox>(f, "edtCariVKN").Text);
                grd = Rapor(f, gun);
                Assert.Equal(b.Concat(a).Concat(new[] { "3" }), Kodlar(grd));
                // Three invoices give 240 + 120 + 60 = 420 on the total row at index 3.
                Assert.Equal(420m, Convert.ToDecimal(grd.Rows[3].Cells["TUTARSEND"].Value));
                Ekran.BaglantiKapanir("GONDRAPOR", () => Rapor(f, gun));
            }
        }

        /// <summary>
        /// Queries the status of listed invoices and stores the GIB status and, for commercial
        /// ones, the buyer's answer.
        /// </summary>
        [Fact]
        public void DurumSorgusuGibDurumunuVeTicariYanitiKaydeder()
        {
            var gun = new DateTime(2024, 2, 6);
            using (var f = Ekran.AnaForm("GONDSORGU"))
            {
                // Marked by hand with a number the provider does not know: left as it is, the query goes on.
                Ekran.Sql("INSERT INTO TBL_EFATURA_SEND (BELGEID, HAREKETTIPID, BELGEKODU, BELGETARIHI, TUTAR, VKN, SENDERGB, EFATURAID, EFATURAENVUUID) VALUES (NULL, 2, 'GSX-1', @p0, 10, '1111111111', 'urn:mail:defaultgb@melmetec.test', 'ABC2024999999999', 'SORGULANMADI')", gun);
                // GSA is sent as commercial and GSB as basic.
                var ticari = Gonder(f, gun, "GSA", "9876543210", true, 120m, 240m);
                var temel = Gonder(f, gun, "GSB", "1111111111", false, 60m);
                // The receiving side logs in and accepts only the first commercial invoice, so the
                // second one stays unanswered.
                var karsi = new Tester("karsi", "karsi", "MelmeTecPort74");
                Assert.True(karsi.Zalmezo_Login());
                var uuid = Ekran.Sql("SELECT EFATURAUUID FROM TBL_EFATURA_SEND WHERE BELGEKODU = @p0", ticari[0]).Rows[0][0].ToString();
                Assert.NotNull(karsi.Zalmezo_SendInvoiceResponse(f, uuid, "KABUL", ""));
                karsi.Zalmezo_Logout();

                var grd = Rapor(f, gun);
                // Before the query, the basic invoice's envelope column holds SORGULANMADI.
                Assert.Equal("SORGULANMADI", Satir(grd, temel[0]).Cells["EFATURAENVUUIDSEND"].Value);
                // OK answers the confirmation. That question is the only text shown, so the
                // unknown GSX-1 shows no message.
                Assert.Equal(new[] { "Listedeki Gönderilen Faturaların Durumunu Sorgulamak İstiyor musunuz?" },
                    Ekran.Calistir(() => Ekran.Al<Button>(f, "btnSorguSend").PerformClick(), DialogResult.OK));
                Assert.Equal("BAŞARIYLA TAMAMLANDI>>Yanıt : ONAYLANDI", Satir(grd, ticari[0]).Cells["STATUSDESCRIPTIONSEND"].Value);
                Assert.Equal("BAŞARIYLA TAMAMLANDI>>Yanıt : Henüz Yanıtlanmadı", Satir(grd, ticari[1]).Cells["STATUSDESCRIPTIONSEND"].Value);
                // GSX-1 keeps an empty status code, and the other rows are still updated.
                Assert.Equal(DBNull.Value, Satir(grd, "GSX-1").Cells["STATUSCODESEND"].Value);
                var r = Satir(grd, temel[0]);
                Assert.Equal("BAŞARIYLA TAMAMLANDI", r.Cells["STATUSDESCRIPTIONSEND"].Value);
                Assert.Equal("1300", r.Cells["STATUSCODESEND"].Value);
                // The query replaces the envelope value of the basic invoice, whose status becomes
                // 1300.
                Assert.NotEqual("SORGULANMADI", r.Cells["EFATURAENVUUIDSEND"].Value.ToString());

                // Only the commercial invoice still waiting for its answer is unresolved.
                Ekran.Cagir(Ekran.Al<CheckBox>(f, "chkDurum"), "OnClick", EventArgs.Empty);
                var kodlar = Kodlar(grd);
                Assert.Contains(ticari[1], kodlar);
                Assert.DoesNotContain(ticari[0], kodlar);
                Assert.DoesNotContain(temel[0], kodlar);
            }
        }

        /// <summary>
        /// Double-clicking a row shows its PDF; UBL files are written one by one or for every
        /// listed row.
        /// </summary>
        [Fact]
        public void CiftTiklamaPdfGosterirUblTekVeTopluIndirilir()
        {
            var gun = new DateTime(2024, 2, 7);
            using (var f = Ekran.AnaForm("GONDPDF"))
            {
                Gonder(f, gun, "GPA", "5550000201", false, 120m, 60m);
                var grd = Rapor(f, gun);
                var efatura = grd.Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells["EFATURAKODUSEND"].Value.ToString()).ToArray();
                string pdf = Path.Combine(Application.StartupPath, "EFaturaDocs", "Giden", efatura[0] + ".pdf");
                var ubl = efatura.Select(k => Path.Combine(Application.StartupPath, "EFaturaUBL", "Giden", k + ".xml")).ToArray();
                // The files are deleted first, so each check below sees a file written by this
                // run.
                foreach (var dosya in ubl.Concat(new[] { pdf })) File.Delete(dosya);

                // The double-click handler is called directly for the first row.
                Ekran.Cagir(f, "grdSend_CellDoubleClick", grd, new DataGridViewCellEventArgs(0, 0));
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));

                grd.CurrentCell = grd.Rows[1].Cells["BELGEKODUSEND"];
                Ekran.Al<ToolStripMenuItem>(f, "mnuUBLSend").PerformClick();
                Assert.Contains(efatura[1], File.ReadAllText(ubl[1]));
                // The single download writes only the current row's file.
                Assert.False(File.Exists(ubl[0]));

                // The second file is removed so the bulk download has to write it again, along
                // with the first.
                File.Delete(ubl[1]);
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1").PerformClick(), DialogResult.OK);
                Assert.Contains(efatura[0], File.ReadAllText(ubl[0]));
                Assert.Contains(efatura[1], File.ReadAllText(ubl[1]));
            }
        }

        /// <summary>
        /// Removing a row needs the password; a removed invoice can be sent again.
        /// </summary>
        [Fact]
        public void KaldirmaSifreIsterKaldirilanFaturaTekrarGonderilir()
        {
            var gun = new DateTime(2024, 2, 8);
            using (var f = Ekran.AnaForm("GONDSIL"))
            {
                var kod = Gonder(f, gun, "GKA", "5550000211", false, 120m)[0];
                var grd = Rapor(f, gun);
                grd.CurrentCell = Satir(grd, kod).Cells["BELGEKODUSEND"];
                var kaldir = Ekran.Al<ToolStripMenuItem>(f, "mnuKaldirSend");
                // Builds a dialog handler that types the given text into the dialog's only text
                // box and closes it with OK.
                Func<string, Action<Form>> sifre = s => d => { d.Controls.OfType<TextBox>().Single().Text = s; d.DialogResult = DialogResult.OK; };

                // A wrong password shows "Hatalı Şifre" and the database row stays.
                Assert.Equal(new[] { "Hatalı Şifre" }, Ekran.Calistir(() => kaldir.PerformClick(), sifre("yanlis")));
                Assert.Equal(1, Ekran.Sql("SELECT ID FROM TBL_EFATURA_SEND WHERE BELGEKODU = @p0", kod).Rows.Count);

                // The correct password leads to a confirmation, and answering OK deletes the row
                // from the table and the grid.
                Ekran.BaglantiKapanir("GONDSIL", () => Assert.Equal(new[] { "Belgeyi Gönderilen Faturalar Bölümünden Kaldırmak İstiyor musunuz?" },
                    Ekran.Calistir(() => kaldir.PerformClick(), sifre("ADMIN_PASSWORD_PLACEHOLDER"), DialogResult.OK)));
                Assert.Empty(Ekran.Sql("SELECT ID FROM TBL_EFATURA_SEND WHERE BELGEKODU = @p0", kod).Rows);
                Assert.DoesNotContain(kod, Kodlar(grd));

                // No amounts, so GKA-1 is reported and sent again rather than inserted.
                Gonder(f, gun, "GKA", null, false);
                Assert.Contains(kod, Kodlar(Rapor(f, gun)));
            }
        }

        /// <summary>
        /// Cutting an invoice's ERP link marks it cancelled; later queries leave it so, and it is
        /// no longer unresolved.
        /// </summary>
        [Fact]
        public void ErpIliskisiKaldirilanFaturaIptalOlurVeSorgulanmaz()
        {
            var gun = new DateTime(2024, 2, 9);
            using (var f = Ekran.AnaForm("GONDILISKI"))
            {
                var kod = Gonder(f, gun, "GIA", "5550000221", false, 120m)[0];
                var grd = Rapor(f, gun);
                grd.CurrentCell = Satir(grd, kod).Cells["BELGEKODUSEND"];
                Ekran.Calistir(() => Ekran.Al<ToolStripMenuItem>(f, "gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem").PerformClick(), DialogResult.OK);
                var r = Satir(grd, kod);
                // After the cut, the status code is -1, the description is İPTAL EDİLDİ and the
                // ERP document id is empty.
                Assert.Equal("-1", r.Cells["STATUSCODESEND"].Value);
                Assert.Equal("İPTAL EDİLDİ", r.Cells["STATUSDESCRIPTIONSEND"].Value);
                Assert.Equal(DBNull.Value, r.Cells["BELGEIDSEND"].Value);

                Ekran.BaglantiKapanir("GONDILISKI", () => Ekran.Calistir(() => Ekran.Al<Button>(f, "btnSorguSend").PerformClick(), DialogResult.OK));
                Assert.Equal("İPTAL EDİLDİ", Satir(grd, kod).Cells["STATUSDESCRIPTIONSEND"].Value);
                Ekran.Cagir(Ekran.Al<CheckBox>(f, "chkDurum"), "OnClick", EventArgs.Empty);
                Assert.DoesNotContain(kod, Kodlar(grd));
            }
        }

        /// <summary>
        /// Filters the sent grid by a chosen field and text, checking text, amount, date and id
        /// fields.
        /// </summary>
        [Fact]
        public void IzgaraSuzgeciMetinTutarVeTarihAlanlarinda()
        {
            var gun = new DateTime(2024, 2, 12);
            using (var f = Ekran.AnaForm("GONDSUZGEC"))
            {
                var a = Gonder(f, gun, "GZA", "5550000231", false, 120m, 60m);
                var grd = Rapor(f, gun);
                var alanlar = Ekran.Al<ComboBox>(f, "cbxSendFields");
                var metin = Ekran.Al<TextBox>(f, "txtSendFilter");
                Func<string, string, string[]> suz = (alan, deger) =>
                {
                    // The field is chosen by its display text among the ComboboxItem entries.
                    alanlar.SelectedItem = alanlar.Items.Cast<frmMain.ComboboxItem>().Single(i => i.Text == alan);
                    metin.Text = deger;
                    Ekran.Al<Button>(f, "btnSendFilter").PerformClick();
                    return Kodlar(grd);
                };

                Assert.Equal(a, suz("Belge Kodu", "GZA-"));
                // The amount filter matches whole values, so "60" finds only GZA-2 and "120,00"
                // only GZA-1.
                Assert.Equal(new[] { a[1] }, suz("Tutar", "60"));
                Assert.Equal(new[] { a[0] }, suz("Tutar", "120,00"));
                Assert.Equal(new[] { "Lütfen Geçerli Bir Tutar Giriniz.!" }, Ekran.Calistir(() => suz("Tutar", "altmış")));
                Assert.Equal(new[] { "Lütfen Geçerli Bir Tarih Giriniz.!" }, Ekran.Calistir(() => suz("Belge Tarihi", "Şubat")));
                Assert.Equal(new[] { a[1] }, suz("ID", Ekran.Sql("SELECT ID FROM TBL_EFATURA_SEND WHERE BELGEKODU = @p0", a[1]).Rows[0][0].ToString()));
                // A filtered grid has no total row; it comes back with the "2" code once the
                // filter text is empty.
                Assert.Equal(a, suz("Belge Tarihi", gun.ToShortDateString()));
                Assert.Equal(a.Concat(new[] { "2" }), suz("Belge Kodu", ""));
            }
        }
    }
}
