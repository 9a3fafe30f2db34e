using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using System.Xml.Serialization;
using System.Xml;
using System.Net.Mail;
using System.IO;
using hm.common.Ubltr.Invoice21;
using Ionic.Zip;

namespace MelmeTec
{
    public partial class frmMain : Form
    {
        private void gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdSend.CurrentRow != null)
            {
                if (grdSend.CurrentRow.Index > -1)
                {
                    if (grdSend.CurrentRow.Cells["IDSEND"] != null)
                    {
                        if (grdSend.CurrentRow.Cells["IDSEND"].Value != null)
                        {
                            DialogResult r = MessageBox.Show("Belgenin Orion İle İlişkisini Kaldırmak ve Durumunu İptal Edildiye Çekmek İstiyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel);
                            if (r != System.Windows.Forms.DialogResult.OK) return;

                            SqlConnection conn;
                            try
                            {
                                conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + Properties.Settings.Default.UserCode);
                                conn.Open();
                            }
                            catch (Exception Ex)
                            {
                                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + Ex.Message);
                                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + Ex.Message);
                                return;
                            }

                            try
                            {
                                SqlCommand mySQLCommand2 = new SqlCommand("UPDATE TBL_EFATURA_SEND SET STATUSCODE = '-1', STATUSDESCRIPTION = 'İPTAL EDİLDİ', BELGEID = NULL WHERE ID = @ID", conn);
                                mySQLCommand2.CommandType = CommandType.Text;
                                mySQLCommand2.Parameters.AddWithValue("@ID", grdSend.CurrentRow.Cells["IDSEND"].Value);
                                mySQLCommand2.ExecuteNonQuery();
                            }
                            catch (Exception Ex)
                            {
                                conn.Close();
                                Log(grdSend.CurrentRow.Cells["BELGEKODUSEND"].Value + " Kodlu Belgenin İlişkisi Kaldırılırken Hata : " + Ex.Message);
                                return;
                            }
                            conn.Close();

                            Log(grdSend.CurrentRow.Cells["BELGEKODUSEND"].Value.ToString() + " Kodlu " + grdSend.CurrentRow.Cells["HAREKETTIPISEND"].Value.ToString() + " Belgenin Orion İle İlişkisi Kaldırıldı.");
                            SendReport();
                        }
                    }
                }
            }
        }

        private string GetFaturaXML(string BelgeID, string HareketTipID, out bool isEArsiv)
        {
            isEArsiv = false;

            SqlConnection conn;
            try
            {
                conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + Properties.Settings.Default.UserCode);
                conn.Open();
            }
            catch (Exception Ex)
            {
                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + Ex.Message);
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + Ex.Message);
                return "";
            }

            TFaturaList FatList = GetFaturaList(BelgeID, HareketTipID);
            TFatura Fat = FatList[0];

            if (Fat.HareketTipID == 2 || Fat.HareketTipID == 3)
            {
                SqlCommand mySQLCommand = new SqlCommand("SELECT ISNULL(E.EIRSALIYEID, I.BELGEKODU) AS BELGEKODU, I.BELGETARIHI FROM TBL_IRSALIYE_MAIN I (NOLOCK) LEFT JOIN TBL_EIRSALIYE_SEND E (NOLOCK) ON E.BELGEID = I.ID AND E.HAREKETTIPID = I.HAREKETTIPID"
                                                        + "	WHERE I.ID IN (SELECT KAYNAKID FROM TBL_DONUSUM_MAIN (NOLOCK) WHERE TIP = 'IF' AND HEDEFID = @HEDEFID)", conn);
                mySQLCommand.CommandType = CommandType.Text;
                mySQLCommand.Parameters.AddWithValue("@HEDEFID", Fat.FaturaID);
                SqlDataReader myReader = mySQLCommand.ExecuteReader();
                if (myReader.HasRows == true)
                {
                    while (myReader.Read())
                    {
                        TIrsaliye Irs = new TIrsaliye(myReader["BELGEKODU"].ToString(), Convert.ToDateTime(myReader["BELGETARIHI"].ToString()));
                        Fat.IrsaliyeList.Add(Irs);
                    }
                }
                myReader.Close();
                myReader.Dispose();
                mySQLCommand.Dispose();

                SqlCommand mySQLCommand2 = new SqlCommand("SELECT TOP 1 BELGEKODU, BELGETARIHI FROM TBL_SIPARIS_MAIN WITH (NOLOCK) WHERE ID IN (SELECT KAYNAKID FROM TBL_DONUSUM_MAIN WITH (NOLOCK) WHERE TIP = 'SI' AND HEDEFID IN (SELECT KAYNAKID FROM TBL_DONUSUM_MAIN (NOLOCK) WHERE TIP = 'IF' AND HEDEFID = @HEDEFID))", conn);
                mySQLCommand2.CommandType = CommandType.Text;
                mySQLCommand2.Parameters.AddWithValue("@HEDEFID", Fat.FaturaID);
                SqlDataReader myReader2 = mySQLCommand2.ExecuteReader();
                if (myReader2.HasRows == true)
                {
                    while (myReader2.Read())
                    {
                        Fat.SiparisNo = myReader2["BELGEKODU"].ToString();
                        Fat.SiparisTarihi = Convert.ToDateTime(myReader2["BELGETARIHI"].ToString());
                    }
                }
                else
                {
                    myReader2.Close();
                    mySQLCommand2 = new SqlCommand("SELECT TOP 1 BELGEKODU, BELGETARIHI FROM TBL_SIPARIS_MAIN WITH (NOLOCK) WHERE ID IN (SELECT KAYNAKID FROM TBL_DONUSUM_MAIN WITH (NOLOCK) WHERE TIP = 'SF' AND HEDEFID = @HEDEFID)", conn);
                    mySQLCommand2.Parameters.AddWithValue("@HEDEFID", Fat.FaturaID);
                    myReader2 = mySQLCommand2.ExecuteReader();
                    if (myReader2.HasRows == true)
                    {
                        while (myReader2.Read())
                        {
                            Fat.SiparisNo = myReader2["BELGEKODU"].ToString();
                            Fat.SiparisTarihi = Convert.ToDateTime(myReader2["BELGETARIHI"].ToString());
                        }
                    }
                }
                myReader2.Close();
                myReader2.Dispose();
                mySQLCommand2.Dispose();
            }

            Fat.TicariSekli = "";
            Fat.AliciType = "";

            //e-Arşiv
            if (Fat.EArsiv)
            {
                Fat.AliciPKIdentifier = "earchive";
            }
            isEArsiv = Fat.EArsiv;

            string HareketKodu = "";
            if (Fat.EArsiv) HareketKodu = System.Configuration.ConfigurationManager.AppSettings["0"].ToString();
            else HareketKodu = System.Configuration.ConfigurationManager.AppSettings[Fat.HareketTipID.ToString()].ToString();

            SqlCommand MySQLCommand_SERI = new SqlCommand("SP_GET_EFATURA_ID", conn);
            MySQLCommand_SERI.CommandType = CommandType.StoredProcedure;
            MySQLCommand_SERI.Parameters.AddWithValue("@SERI", HareketKodu);
            MySQLCommand_SERI.Parameters.AddWithValue("@YIL", Fat.BelgeTarihi.Year);
            MySQLCommand_SERI.Parameters.AddWithValue("@NO", 1);

            SqlDataReader MySQLreaderSERI = MySQLCommand_SERI.ExecuteReader();
            if (MySQLreaderSERI.HasRows == true)
            {
                MySQLreaderSERI.Read();
                Fat.EfaturaKodu = MySQLreaderSERI["SERINO"].ToString();
            }
            MySQLreaderSERI.Close();
            MySQLCommand_SERI.Dispose();
            MySQLreaderSERI.Dispose();
            conn.Close();

            InvoiceType Fatura = FatList.GetInvoice(0);

            if (Fat.EArsiv)
            {
                Fatura.AdditionalDocumentReference = new DocumentReferenceType[1];

                Fatura.AdditionalDocumentReference[0] = new DocumentReferenceType();
                Fatura.AdditionalDocumentReference[0].ID = new IDType();
                Fatura.AdditionalDocumentReference[0].ID.Value = Guid.NewGuid().ToString();
                Fatura.AdditionalDocumentReference[0].IssueDate = new IssueDateType();
                Fatura.AdditionalDocumentReference[0].IssueDate.Value = DateTime.Now;
                Fatura.AdditionalDocumentReference[0].DocumentType = new DocumentTypeType();
                if (Fat.AliciEPosta != "") Fatura.AdditionalDocumentReference[0].DocumentType.Value = "ELEKTRONIK";
                else Fatura.AdditionalDocumentReference[0].DocumentType.Value = "KAGIT";

                Fatura.AdditionalDocumentReference[0].DocumentTypeCode = new DocumentTypeCodeType();
                Fatura.AdditionalDocumentReference[0].DocumentTypeCode.Value = "GONDERIM_SEKLI";
            }

            XmlSerializer serializer = new XmlSerializer(typeof(InvoiceType));

            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            namespaces.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            namespaces.Add("xades", "http://uri.etsi.org/01903/v1.3.2#");
            namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            namespaces.Add("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            namespaces.Add("ds", "http://www.w3.org/2000/09/xmldsig#");
            namespaces.Add("cctc", "urn:un:unece:uncefact:documentation:2");
            namespaces.Add("gdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
            namespaces.Add("ubltr", "urn:oasis:names:specification:ubl:schema:xsd:TurkishCustomizationExtensionComponents");
            namespaces.Add("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");

            string path = Path.GetDirectoryName(Application.ExecutablePath) + @"\EFaturaPreview\";
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            string fn = path + Fatura.UUID.Value + ".XML";
            // Invoice
                        
            StringWriter sw = new StringWriter();
            serializer.Serialize(sw, Fatura, namespaces);

            string doc = sw.ToString();
            doc = doc.Replace("<ext:UBLExtension />", "<ext:UBLExtension><ext:ExtensionContent><auto-generated-wildcard /></ext:ExtensionContent></ext:UBLExtension>");

            XmlDocument doc2 = new XmlDocument();
            doc2.LoadXml(doc);
            doc2.Save(fn);

            return doc;
        }

        private void FaturaOnIzleme()
        {
            if (grdMain.CurrentRow == null)
                return;
            bool isEArsiv = false;
            string doc = GetFaturaXML(grdMain.CurrentRow.Cells["BELGEID"].Value.ToString(), grdMain.CurrentRow.Cells["HAREKETTIPID"].Value.ToString(), out isEArsiv);
            if (doc == "")
            {
                Log("Fatura Görüntülenemiyor.!");
                return;
            }

            string xslt = System.Windows.Forms.Application.StartupPath + @"\EArsivSablon.Xslt";
            if (!isEArsiv) xslt = System.Windows.Forms.Application.StartupPath + @"\EFaturaSablon.Xslt";
            if (!File.Exists(xslt))
            {
                Log(xslt + " Dosyası Bulunamadı.!");
                return;
            }
            string xsl = File.ReadAllText(xslt);

            frmFaturaPreview frm = new frmFaturaPreview(doc, xsl);
            frm.ShowDialog();
        }

        private void faturaÖnİzlemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FaturaOnIzleme();
        }

        private void grdMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            FaturaOnIzleme();
        }

        private void listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("Listedeki Tüm Belgeleri UBL-TR Olarak İndirmek İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);
            if (r != System.Windows.Forms.DialogResult.OK) return;

            for (int i = 0; i <= grdReceive.RowCount - 1; i++)
            {
                if (grdReceive.Rows[i].Index > -1)
                {
                    if (grdReceive.Rows[i].Cells["RUUID"] != null)
                    {
                        if (grdReceive.Rows[i].Cells["RUUID"].Value.ToString() != "")
                        {
                            GelenFaturaPreview(grdReceive.Rows[i].Cells["RBELGEKODU"].Value.ToString(), grdReceive.Rows[i].Cells["RUUID"].Value.ToString(), "UBL", false);
                        }
                    }
                }
            }
            Log("Alınan Belgelerin UBL İndirme İşlemi Tamamlandı.");
        }

        private void listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DialogResult r = MessageBox.Show("Listedeki Tüm Belgeleri UBL-TR Olarak İndirmek İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);
            if (r != System.Windows.Forms.DialogResult.OK) return;

            for (int i = 0; i <= grdSend.RowCount - 1; i++)
            {
                if (grdSend.Rows[i].Index > -1)
                {
                    if (grdSend.Rows[i].Cells["EFATURAIDSEND"] != null)
                    {
                        if (grdSend.Rows[i].Cells["EFATURAIDSEND"].Value.ToString() != "")
                        {
                            GidenFaturaPreview(grdSend.Rows[i].Cells["EFATURAKODUSEND"].Value.ToString(), grdSend.Rows[i].Cells["EFATURAENVUUIDSEND"].Value.ToString(), "UBL", false);
                        }
                    }
                }
            }
            Log("Gönderilen Belgelerin UBL İndirme İşlemi Tamamlandı.");
        }

        private void popSecim_Opening(object sender, CancelEventArgs e)
        {

        }

        private void alışBilgileriGirişiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdMain.CurrentRow == null)
                return;

            DataGridViewRow r = grdMain.CurrentRow;
            DataRow row = ((DataRowView)r.DataBoundItem).Row;

            if (row["HAREKETTIPID"].ToString() != "3" && row["HAREKETTIPID"].ToString() != "91")
            {
                MessageBox.Show("Lütfen Alış İade Belgesi yada Masraf(Cari) İadesi Seçiniz.!");
                return;
            }

            List<Belge> BelgeList = (List<Belge>)row["BELGE_LIST"];

            frmAlisBilgileri frm = new frmAlisBilgileri(BelgeList);
            if (frm.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show("Seçim Yapılmadı.!");
                frm.Dispose();
                return;
            }
            else
            {
                row["BELGE_LIST"] = frm.EditedList;
                frm.Dispose();
            }
        }

    }
}
