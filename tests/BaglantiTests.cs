/*
 * Runs the connector's Tester calls against the provider with frmMain open as the program shows it
 * after login. One test sends an invoice, fetches it back as UBL and as PDF, and asks its status.
 * The other checks a wrong password, a repeated invoice number and the unread filter on the
 * receiving side. Both build their invoice through OrnekFatura, and each Tester logs in before its
 * other calls. Each test sends its own invoice number, because a number the same account has
 * already sent comes back with a warning and is not stored again.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using hm.common.Ubltr.Invoice21;
using MelmeTec.GarraNix;
using MelmeTecConnectorClientLibrary;
using Xunit;

namespace MelmeTec.Tests
{
    /// <summary>The connector's public calls against the provider stand-in.</summary>
    public class BaglantiTests
    {
        /// <summary>
        /// Takes the first entry of frmMain's test invoice list (reached by name, so the method may
        /// be non-public) and sets the receiver fields; the issue date is today so that the window
        /// from yesterday to tomorrow searched in the second test takes it in.
        /// </summary>
        static TFatura OrnekFatura(frmMain f, string efaturaKodu)
        {
            var fatura = ((TFaturaList)Ekran.Cagir(f, "GetTestFaturaList"))[0];
            fatura.EfaturaKodu = efaturaKodu;
            fatura.AliciVKN = "9876543210";
            fatura.AliciPKIdentifier = "urn:mail:karsipk@test";
            fatura.AliciType = "OZEL";
            fatura.BelgeTarihi = DateTime.Today;
            return fatura;
        }

        [Fact]
        public void FaturaGonderilirUblVePdfOlarakAlinirDurumuSorgulanir()
        {
            using (var f = Ekran.AnaForm())
            {
                var t = new Tester("melmetec", "melmetec", "MelmeTecPort74");
                Assert.True(t.Zalmezo_Login());
                var cevap = t.SendInvoice_single(OrnekFatura(f, "BAG2026000000001"));
                Assert.Equal(0, cevap.REQUEST_RETURN.RETURN_CODE);

                var ubl = t.Zalmezo_GetInvoice_Send(f, "BAG2026000000001", INVOICE_CONTENT_TYPE.XML).Single();
                var fatura = InvoiceType.DeserializeF(Encoding.UTF8.GetString(ubl.CONTENT.Value));
                Assert.Equal("BAG2026000000001", fatura.ID.Value);
                Assert.Equal(9.72m, fatura.LegalMonetaryTotal.PayableAmount.Value);
                var pdf = t.Zalmezo_GetInvoice_Send(f, "BAG2026000000001", INVOICE_CONTENT_TYPE.PDF).Single();
                Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf.CONTENT.Value, 0, 4));

                var durum = t.Zalmezo_GetInvoiceStatus("F-6681", "BAG2026000000001", f);
                Assert.Equal(ubl.UUID, durum.INVOICE_STATUS.UUID);
                Assert.Equal("SUCCEED", durum.INVOICE_STATUS.STATUS);

                t.Test_SendInvoice_multiple_from_class();
                // The number is built from the current year and must be the one
                // Test_SendInvoice_multiple_from_class has just sent; its first attachment must
                // then equal default.xslt byte for byte.
                var coklu = t.Zalmezo_GetInvoice_Send(f, "ZALMEZO" + DateTime.Now.Year + "000000110", INVOICE_CONTENT_TYPE.XML).Single();
                var ek = InvoiceType.DeserializeF(Encoding.UTF8.GetString(coklu.CONTENT.Value)).AdditionalDocumentReference[0].Attachment;
                Assert.Equal(File.ReadAllBytes("default.xslt"), ek.EmbeddedDocumentBinaryObject.Value);
                t.Zalmezo_Logout();
            }
        }

        [Fact]
        public void YanlisSifreAyniNumaraVeOkunmusFaturaKurallari()
        {
            using (var f = Ekran.AnaForm())
            {
                var yanlis = new Tester("melmetec", "yanlis", "MelmeTecPort74");
                // Starts true so the assertion below also fails if the login call never ran; the
                // failed login must show exactly one message box, which Calistir closes with OK.
                bool girdi = true;
                var mesajlar = Ekran.Calistir(() => girdi = yanlis.Zalmezo_Login());
                Assert.False(girdi);
                Assert.Contains("requestError ERROR_CODE:", mesajlar.Single());

                var t = new Tester("melmetec", "melmetec", "MelmeTecPort74");
                Assert.True(t.Zalmezo_Login());
                Assert.Equal(0, t.SendInvoice_single(OrnekFatura(f, "BAG2026000000002")).REQUEST_RETURN.RETURN_CODE);
                var ikinci = t.SendInvoice_single(OrnekFatura(f, "BAG2026000000002"));
                Assert.NotEqual(0, ikinci.REQUEST_RETURN.RETURN_CODE);
                Assert.NotEmpty(ikinci.REQUEST_RETURN.WARNINGS);
                t.Zalmezo_Logout();

                var karsi = new Tester("karsi", "karsi", "MelmeTecPort74");
                Assert.True(karsi.Zalmezo_Login());
                // The receive calls below are expected to follow this checkbox and list only
                // invoices not yet marked read.
                Ekran.Al<System.Windows.Forms.CheckBox>(f, "chkUnRead").Checked = true;
                Func<INVOICE[]> okunmamis = () => karsi.Zalmezo_GetInvoice_Receive(f, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
                Assert.Contains(okunmamis(), i => i.ID == "BAG2026000000002");
                karsi.Test_MarkInvoice_asRead(new[] { "BAG2026000000002" });
                Assert.DoesNotContain(okunmamis(), i => i.ID == "BAG2026000000002");
                karsi.Zalmezo_Logout();
            }
        }
    }
}
