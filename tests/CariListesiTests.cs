/*
 * Drives the frmlstCari dialog against the program's database. Each test first inserts its own
 * cari rows with codes starting with CL. It then types a code prefix and presses Enter, and works
 * the grid grdMain, the chosen list grdLst and the menus. Modal windows are answered through
 * Ekran.Calistir, which Ac uses to run the dialog with ShowDialog. The constructor's user code is
 * what BaglantiKapanir counts connections under, so actions wrapped in it must give back every
 * connection they open.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MelmeTec.Tests
{
    public class CariListesiTests
    {
        /// <summary>The connections of these tests are counted under a user code of their own.</summary>
        public CariListesiTests() { Ekran.Ayarlar["UserCode"] = "CARILISTE"; }

        /// <summary>A key pressed on the control (its KeyDown), with modifiers such as Keys.Control.</summary>
        static void Bas(Control c, Keys tus)
        {
            // Raises the control's KeyDown handlers as a key press would, without focus or a
            // message loop; KeyEventArgs splits the combined Keys value, so Keys.Return |
            // Keys.Control arrives as Enter with Control held.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(tus) });
        }

        static string[] Kodlar(DataGridView grd, string sutun)
        {
            // Cell values of the column in grid order, as text; a null cell in that column throws
            // here.
            return grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[sutun].Value.ToString()).ToArray();
        }

        /// <summary>Shows the dialog modally and works it with the action.</summary>
        static frmlstCari Ac(Action<frmlstCari> eylem)
        {
            var f = new frmlstCari();
            // The cast gives the lambda a delegate type so it can go into the answers array;
            // Calistir hands it the first modal form, this dialog, and returns only after
            // ShowDialog has, so the caller gets the closed form with its grids.
            Ekran.Calistir(() => f.ShowDialog(), (Action<Form>)(d => eylem((frmlstCari)d)));
            return f;
        }

        static void Sec(DataGridView grd, string kod)
        {
            var satir = Ekran.Satir(grd, "CARIKODU", kod);
            // Leaves the row both current and the only selected one; Satir requires exactly one
            // row with that code.
            grd.CurrentCell = satir.Cells["CARIKODU"];
            grd.ClearSelection();
            satir.Selected = true;
        }

        [Fact]
        public void AcilistaElliCariEnterIleHerKutudaSinirsizArama()
        {
            // Rows CLARA01 to CLARA51: only number 7 has Yedinci in its name, and the 25 even
            // numbers from 2 to 50 are in group CLÇİFT.
            for (int i = 1; i <= 51; i++)
                Ekran.Sql("INSERT INTO TBL_CARI_MAIN (CARIKODU, CARIADI, GRUPADI) VALUES (@p0, @p1, @p2)", "CLARA" + i.ToString("00"), (i == 7 ? "Yedinci " : "") + "ARAMA CARİSİ", i % 2 == 0 ? "CLÇİFT" : "CLTEK");
            int ilk = 0, kod = 0, ad = 0, grup = 0;
            Ac(d =>
            {
                ilk = d.grdMain.Rows.Count;
                Ekran.Al<TextBox>(d, "edtCariKodu").Text = "CLARA";
                Bas(Ekran.Al<TextBox>(d, "edtCariKodu"), Keys.Return);
                kod = d.grdMain.Rows.Count;
                Ekran.Al<TextBox>(d, "edtCariAdi").Text = "yedinci";
                Bas(Ekran.Al<TextBox>(d, "edtCariAdi"), Keys.Return);
                ad = d.grdMain.Rows.Count;
                Ekran.Al<TextBox>(d, "edtCariAdi").Text = "";
                Ekran.Al<TextBox>(d, "edtGrupAdi").Text = "CLÇİFT";
                Bas(Ekran.Al<TextBox>(d, "edtGrupAdi"), Keys.Return);
                grup = d.grdMain.Rows.Count;
                d.Close();
            });
            // The 51 CLARA rows alone exceed 50, so the opening view is expected to stop at 50
            // rows, while each Enter search returns all its matches: 51 by code, 1 for the
            // lower-case name yedinci, and 25 for CLÇİFT with the code box still holding CLARA.
            Assert.Equal(50, ilk);
            Assert.Equal(51, kod);
            Assert.Equal(1, ad);
            Assert.Equal(25, grup);
        }

        [Fact]
        public void SecimCtrlEnterCiftTiklamaVeEnterIleEklenirAyniCariIkiKezEklenmez()
        {
            Ekran.Sql("INSERT INTO TBL_CARI_MAIN (CARIKODU, CARIADI, VERGINO) VALUES ('CLSEC1', 'BİR', '111 222 3331'), ('CLSEC2', 'İKİ', '1112223332'), ('CLSEC3', 'ÜÇ', '1112223333')");
            bool acikKaldi = false;
            var f = Ac(d =>
            {
                Ekran.Al<TextBox>(d, "edtCariKodu").Text = "CLSEC";
                Bas(Ekran.Al<TextBox>(d, "edtCariKodu"), Keys.Return);
                Sec(d.grdMain, "CLSEC1");
                // Ctrl+Enter adds the row to the chosen list and keeps the dialog open; plain
                // Enter on CLSEC3 below adds it and closes the dialog.
                Bas(d.grdMain, Keys.Return | Keys.Control);
                acikKaldi = d.Visible;
                Sec(d.grdMain, "CLSEC2");
                // The same row is double-clicked twice, yet the chosen list must hold CLSEC2 only
                // once.
                Ekran.Cagir(d, "grdMain_CellDoubleClick", d.grdMain, new DataGridViewCellEventArgs(1, d.grdMain.CurrentRow.Index));
                Ekran.Cagir(d, "grdMain_CellDoubleClick", d.grdMain, new DataGridViewCellEventArgs(1, d.grdMain.CurrentRow.Index));
                Sec(d.grdMain, "CLSEC3");
                Bas(d.grdMain, Keys.Return);
            });
            Assert.True(acikKaldi);
            Assert.False(f.Visible);
            Assert.Equal(new[] { "CLSEC1", "CLSEC2", "CLSEC3" }, Kodlar(f.grdLst, "CARIKODU2"));
            Assert.Equal("111 222 3331", f.grdLst.Rows[0].Cells["VKN2"].Value);
            // Compared as text, so the cell and the query may hold different numeric types.
            Assert.Equal(Ekran.Sql("SELECT ID FROM TBL_CARI_MAIN WHERE CARIKODU = 'CLSEC2'").Rows[0][0].ToString(), f.grdLst.Rows[1].Cells["ID2"].Value.ToString());
        }

        [Fact]
        public void EscapeVeIptalSecilenleriBosaltir()
        {
            Ekran.Sql("INSERT INTO TBL_CARI_MAIN (CARIKODU, CARIADI) VALUES ('CLESC1', 'KAÇIŞ')");
            // The flow runs once closing with Escape on the form and once with the Cancel button;
            // either way the one row chosen before must be dropped.
            foreach (bool escape in new[] { true, false })
            {
                int secilen = 0;
                var f = Ac(d =>
                {
                    Ekran.Al<TextBox>(d, "edtCariKodu").Text = "CLESC";
                    Bas(Ekran.Al<TextBox>(d, "edtCariKodu"), Keys.Return);
                    Sec(d.grdMain, "CLESC1");
                    Bas(d.grdMain, Keys.Return | Keys.Control);
                    secilen = d.grdLst.Rows.Count;
                    if (escape) Bas(d, Keys.Escape);
                    else Ekran.Al<Button>(d, "btnCancel").PerformClick();
                });
                Assert.Equal(1, secilen);
                Assert.False(f.Visible);
                Assert.Equal(0, f.grdLst.Rows.Count);
            }
        }

        [Fact]
        public void TicariVeTemelIsaretlemeTumPostaKutularinaYazilirListedeGorunur()
        {
            Ekran.Sql("INSERT INTO TBL_CARI_MAIN (CARIKODU, CARIADI, VERGINO) VALUES ('CLTIC1', 'TİCARİ ALICI', '555 000 0001'), ('CLTIC2', 'KAYITSIZ', '5550000002')");
            // The identifier is the tax number without spaces, with two mailboxes of which one is
            // active; CLTIC1 is expected to show as an e-invoice user, so the list must match its
            // spaced VERGINO to it.
            Ekran.Sql("INSERT INTO TBL_CARI_EFATURA_STATUS (IDENTIFIER, ALIAS, AKTIF) VALUES ('5550000001', 'urn:mail:a@tic', 1), ('5550000001', 'urn:mail:b@tic', 0)");
            Func<object> ticariSayisi = () => Ekran.Sql("SELECT SUM(ISTICARI) FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER = '5550000001'").Rows[0][0];
            using (var d = new frmlstCari())
            {
                // Shown without ShowDialog, so the test works the form directly and needs no modal
                // answers.
                d.Show();
                Ekran.Al<TextBox>(d, "edtCariKodu").Text = "CLTIC";
                Ekran.BaglantiKapanir("CARILISTE", () => Bas(Ekran.Al<TextBox>(d, "edtCariKodu"), Keys.Return));
                Func<string, DataGridViewRow> satir = k => Ekran.Satir(d.grdMain, "CARIKODU", k);
                Assert.Equal("TEMEL", satir("CLTIC1").Cells["TICARITEMEL"].Value);
                Assert.Equal(true, satir("CLTIC1").Cells["ISEFATURA"].Value);
                Assert.Equal(false, satir("CLTIC2").Cells["ISEFATURA"].Value);
                Assert.Equal("", satir("CLTIC2").Cells["TICARITEMEL"].Value);

                Sec(d.grdMain, "CLTIC1");
                Ekran.BaglantiKapanir("CARILISTE", () => Ekran.Al<ToolStripMenuItem>(d, "mnuTicari").PerformClick());
                Assert.Equal("TİCARİ", satir("CLTIC1").Cells["TICARITEMEL"].Value);
                // Marking TİCARİ is expected to set ISTICARI on both mailboxes, active or not, and
                // TEMEL to clear both; Convert.ToInt64 keeps the check independent of the type SUM
                // returns.
                Assert.Equal(2L, Convert.ToInt64(ticariSayisi()));

                Sec(d.grdMain, "CLTIC1");
                Ekran.BaglantiKapanir("CARILISTE", () => Ekran.Al<ToolStripMenuItem>(d, "mnuTemel").PerformClick());
                Assert.Equal("TEMEL", satir("CLTIC1").Cells["TICARITEMEL"].Value);
                Assert.Equal(0L, Convert.ToInt64(ticariSayisi()));
            }
        }

        [Fact]
        public void AktifPostaKutusuSecilenOlurVazgecilirseSorar()
        {
            Ekran.Sql("INSERT INTO TBL_CARI_MAIN (CARIKODU, CARIADI, VERGINO) VALUES ('CLPK1', 'İKİ KUTULU', '666 000 0001')");
            Ekran.Sql("INSERT INTO TBL_CARI_EFATURA_STATUS (IDENTIFIER, ALIAS, AKTIF) VALUES ('6660000001', 'urn:mail:eski@pk', 1), ('6660000001', 'urn:mail:yeni@pk', 0)");
            using (var d = new frmlstCari())
            {
                d.Show();
                Ekran.Al<TextBox>(d, "edtCariKodu").Text = "CLPK";
                Bas(Ekran.Al<TextBox>(d, "edtCariKodu"), Keys.Return);
                Sec(d.grdMain, "CLPK1");
                var mnu = Ekran.Al<ToolStripMenuItem>(d, "aktifPostaKutusuSeçimiToolStripMenuItem");
                // The first click's mailbox dialog gets Cancel, and the message box that follows
                // is closed with OK by default; its text must be the only one collected.
                Assert.Equal(new[] { "Seçim Yapılmadı.!" }, Ekran.Calistir(() => mnu.PerformClick(), DialogResult.Cancel));
                Ekran.BaglantiKapanir("CARILISTE", () => Ekran.Calistir(() => mnu.PerformClick(), (Action<Form>)(pk =>
                {
                    var grd = ((frmlstAktifPK)pk).grdMain;
                    Ekran.Satir(grd, "ALIAS", "urn:mail:yeni@pk").Selected = true;
                    Ekran.Al<Button>(pk, "btnOk").PerformClick();
                })));
            }
            var aktif = Ekran.Sql("SELECT ALIAS FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER = '6660000001' AND AKTIF = 1");
            // Exactly one mailbox of the tax number must now be active, the one picked; Single
            // fails if both or neither are.
            Assert.Equal("urn:mail:yeni@pk", aktif.Rows.Cast<System.Data.DataRow>().Single()[0]);
        }
    }
}
