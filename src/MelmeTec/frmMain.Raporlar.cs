/*
 * Handles the sent and received invoice tabs of the main form. SendReport and ReceiveReport each
 * run a stored procedure over a date range and optional filters, bind the result to a grid and add
 * a totals row. btnSorgu_Click logs in to the e-invoice service through the tester field and
 * fetches received invoices for the chosen dates. It turns them into TFatura objects, writes each
 * header and its lines through two stored procedures on one open connection, marks the fetched
 * documents as read, logs out and refreshes the received report. Customer picker handlers fill the
 * code, name and tax number boxes that filter the reports, and cell formatting handlers color grid
 * rows by status columns.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using MelmeTec.GarraNix;
using System.Configuration;
using Ionic.Zip;

namespace MelmeTec
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Has an empty body, so clicking this button does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the text with MD5 and writes each of the 16 result bytes as
        /// two lowercase hex digits, giving 32 characters; for example byte 0x0A becomes "0a". A
        /// null argument makes Encoding.GetBytes throw ArgumentNullException.
        /// </summary>
        public static string MD5Sifrele(string metin)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5
    = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(metin);
            bs = md5.ComputeHash(bs);
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in bs)
            {
                s.Append(b.ToString("x2"));
            }
            return s.ToString();
        }

        /// <summary>
        /// Keeps the sent-report range ordered: leaving the first date picker with a value later
        /// than the last date moves the last date up to it, so a first date of the 10th and a last
        /// date of the 5th become the 10th for both.
        /// </summary>
        private void edtIlkTarihSend_Leave(object sender, EventArgs e)
        {
            if (edtIlkTarihSend.Value > edtSonTarihSend.Value) edtSonTarihSend.Value = edtIlkTarihSend.Value;
        }

        /// <summary>
        /// Backspace clears the code, name and tax number together, so the three boxes never
        /// describe different customers; an empty tax number box also drops the tax number filter
        /// in SendReport.
        /// </summary>
        private void edtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                edtCariKodu.Text = "";
                edtCariAdi.Text = "";
                edtCariVKN.Text = "";
            }
        }

        /// <summary>
        /// Opens the customer list modally with its second grid and label hidden and single
        /// selection on. After it closes, the first row left in grdLst supplies code, name and tax
        /// number; an empty grdLst leaves the boxes as they were.
        /// </summary>
        private void btnCari_Click(object sender, EventArgs e)
        {
            var dialog = new MelmeTec.frmlstCari();
            dialog.grdLst.Visible = false;
            dialog.lblSec.Visible = false;
            dialog.grdMain.MultiSelect = false;
            dialog.ShowDialog();
            if (dialog.grdLst.Rows.Count > 0)
            {
                edtCariKodu.Text = dialog.grdLst.Rows[0].Cells["CARIKODU2"].Value.ToString();
                edtCariAdi.Text = dialog.grdLst.Rows[0].Cells["CARIADI2"].Value.ToString();
                // Spaces are removed from the tax number, so "123 456 7890" is stored as
                // "1234567890" before it is used as a report filter.
                edtCariVKN.Text = dialog.grdLst.Rows[0].Cells["VKN2"].Value.ToString().Replace(" ", "");
            }

            dialog.Dispose();
        }
        
        /// <summary>
        /// Reports sent invoices for the checked movement types. With chkDurum on it filters by
        /// status and sender identifier only, otherwise also by date range and an optional tax
        /// number, then shows the rows in grdSend with a totals row.
        /// </summary>
        private void SendReport()
        {
            string strIslemID = "";
            // Each checked item is a DataRowView, and its ID column is joined with commas; IDs 3,
            // 7 and 12 give "3,7,12," and the trailing comma is cut next.
            for (int i = 0; i <= lstHareketSend.CheckedItems.Count - 1; i++)
                strIslemID += (lstHareketSend.CheckedItems[i] as DataRowView)["ID"].ToString() + ",";

            if (strIslemID.Length > 0) strIslemID = strIslemID.Substring(0, strIslemID.Length - 1);
            // With no type checked the method stops before opening any connection.
            if (strIslemID == "")
            {
                MessageBox.Show("Hareket Tipi Seçilmemiş");
                return;
            }

            Log("Gönderilen Faturaların Raporu Alınıyor...");

            SqlDataAdapter da = new SqlDataAdapter();
            DataSet ds = new DataSet();
            SqlConnection objCon;
            // The configured ConnDB string gets the user code appended as Application Name, so the
            // session is labelled with that user on the server.
            objCon = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + Properties.Settings.Default.UserCode);
            
            try
            {
                objCon.Open();
            }
            catch (Exception ExpConnect)
            {
                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ExpConnect.Message);
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ExpConnect.Message);
                return;
            }

            // Turning off column generation makes the grid show only its designer columns, which
            // pick the fields they need from the bound table.
            grdSend.AutoGenerateColumns = false;
            da.SelectCommand = new SqlCommand("SP_EFATURA_SEND_REPORT", objCon);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            // Allows the procedure up to 600 seconds before the command times out.
            da.SelectCommand.CommandTimeout = 600;

            // In status mode only @DURUM, @HAREKETTIPIDS and @SENDERGB are sent; the dates and tax
            // number on the form are not passed.
            if (chkDurum.Checked)
            {
                da.SelectCommand.Parameters.Add("@DURUM", SqlDbType.Bit);
                da.SelectCommand.Parameters["@DURUM"].Value = true;

                da.SelectCommand.Parameters.Add("@HAREKETTIPIDS", SqlDbType.VarChar, 4000);
                da.SelectCommand.Parameters["@HAREKETTIPIDS"].Value = strIslemID;

                da.SelectCommand.Parameters.Add("@SENDERGB", SqlDbType.VarChar, 4000);
                // The GonderenGBIdentifier key must exist in appSettings, since calling ToString
                // on a missing key's null throws.
                da.SelectCommand.Parameters["@SENDERGB"].Value = System.Configuration.ConfigurationManager.AppSettings["GonderenGBIdentifier"].ToString();
            }
            else
            {
                da.SelectCommand.Parameters.Add("@DURUM", SqlDbType.Bit);
                da.SelectCommand.Parameters["@DURUM"].Value = false;

                da.SelectCommand.Parameters.Add("@ILKTARIH", SqlDbType.SmallDateTime);
                // The dates go in as short date strings, so any time of day is dropped before
                // SqlClient converts them to SmallDateTime.
                da.SelectCommand.Parameters["@ILKTARIH"].Value = edtIlkTarihSend.Value.ToShortDateString();

                da.SelectCommand.Parameters.Add("@SONTARIH", SqlDbType.SmallDateTime);
                da.SelectCommand.Parameters["@SONTARIH"].Value = edtSonTarihSend.Value.ToShortDateString();

                da.SelectCommand.Parameters.Add("@HAREKETTIPIDS", SqlDbType.VarChar, 4000);
                da.SelectCommand.Parameters["@HAREKETTIPIDS"].Value = strIslemID;

                // @VKN is added only when a customer tax number is present; otherwise the
                // procedure gets no tax number argument.
                if (edtCariVKN.Text != "")
                {
                    da.SelectCommand.Parameters.Add("@VKN", SqlDbType.VarChar, 20);
                    da.SelectCommand.Parameters["@VKN"].Value = edtCariVKN.Text;
                }
                
                da.SelectCommand.Parameters.Add("@SENDERGB", SqlDbType.VarChar, 4000);
                da.SelectCommand.Parameters["@SENDERGB"].Value = System.Configuration.ConfigurationManager.AppSettings["GonderenGBIdentifier"].ToString();
                
            }

            da.Fill(ds, "SENDREPORT");
            objCon.Close();
            // Binding the filled table shows the rows; the totals row is later added to this same
            // table, so it appears in the grid without rebinding.
            grdSend.DataSource = ds.Tables[0];

            // An empty result gets no totals row. Otherwise TUTARSEND is summed across the grid
            // rows before the new row exists, so the total leaves itself out; two invoices of
            // 100.50 and 49.50 give BELGEKODU "2" and a TUTAR of 150.00.
            if (ds.Tables[0].Rows.Count > 0)
            {
                decimal TOPLAMTUTAR;
                TOPLAMTUTAR = 0;

                for (int i = 0; i < grdSend.Rows.Count; i++)
                {
                    TOPLAMTUTAR = TOPLAMTUTAR + Convert.ToDecimal(grdSend.Rows[i].Cells["TUTARSEND"].Value);
                }

                DataRow drNewRow = ds.Tables[0].NewRow();
                drNewRow["BELGEKODU"] = grdSend.Rows.Count.ToString();
                // Every totals row gets this same fixed date rather than a real invoice date.
                drNewRow["BELGETARIHI"] = "01/01/2050";
                drNewRow["HAREKETTIPI"] = "";
                drNewRow["CARIADI"] = "TOPLAM TUTAR";
                drNewRow["TUTAR"] = TOPLAMTUTAR.ToString();
                drNewRow["DEPOKODU"] = "";
                drNewRow["GONDBELGEKODU"] = "";
                drNewRow["EFATURAKODU"] = "";
                ds.Tables[0].Rows.Add(drNewRow);
            }

            Log("Gönderilen Fatura Raporu Alındı.");
            return;
        }

        private void btnRaporSend_Click(object sender, EventArgs e)
        {
            
            SendReport();
        }

        /// <summary>
        /// Reads the highest FATURASIRANO from the received invoice table. NOLOCK reads without
        /// waiting for locks, so rows not yet committed can be counted.
        /// </summary>
        string GetSonBelgeNo()
        {
            string strResult = "";
            SqlConnection objCon;
            try
            {
                objCon = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + Properties.Settings.Default.UserCode);
                objCon.Open();
            }
            catch (Exception ExpConnect)
            {
                Log("Veri Tabanına Bağlantıda Hata Oluştu.!! Veri tabanı bağlantınızı kontrol edip lütfen Faturaları Sistemden Tekrar Sorgulayınız.! Code : " + ExpConnect.Message);
                // A failed connection is logged and the method returns an empty string rather than
                // a number.
                return strResult;
            }


            SqlCommand objCmd = new SqlCommand("SELECT MAX(FATURASIRANO) AS SIRANO FROM TBL_EFATURA_RECEIVE_MAIN WITH (NOLOCK)", objCon);
            objCmd.CommandType = CommandType.Text;

            SqlDataReader objReader = objCmd.ExecuteReader();
            // MAX always yields one row, holding NULL when the table is empty; that DBNull turns
            // into "" here and is replaced with "1" below.
            if (objReader.HasRows)
            {

                objReader.Read();
                strResult = objReader["SIRANO"].ToString();
            }

            if (strResult == "") strResult = "1";

            objReader.Close();
            objReader.Dispose();
            objCmd.Dispose();
            objCon.Close();
            objCon.Dispose();

            // Returns the current highest number itself, not the next one.
            return strResult;
        }

        /// <summary>
        /// Maps null to an empty string and anything else to its ToString; DBNull.Value is not null
        /// and already prints as "".
        /// </summary>
        private string IsNull(object Value)
        {
            if (Value == null) return "";
            else return Value.ToString();
        }

        /// <summary>
        /// Fetches received invoices for the chosen dates and stores them. Every early exit after a
        /// successful login logs out first, so the service session is not left open.
        /// </summary>
        private void btnSorgu_Click(object sender, EventArgs e)
        {
            Log("ZALMEZO EFatura Sistemine Bağlanılıyor...");
            if (!this.tester.Zalmezo_Login())
            {
                MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
                return;
            }
            INVOICE[] mInvList;

            try
            {
                Log("Belgeler Alınıyor. Lütfen Bekleyiniz...");
                // The form is passed in with the receive date range; any exception from the fetch
                // is logged and ends the run.
                mInvList = tester.Zalmezo_GetInvoice_Receive(this,edtIlkTarihRec.Value, edtSonTarihRec.Value);
            }
            catch (Exception ExpProcess)
            {
                Log("Belgeler Alınırken Hata : " + ExpProcess.Message);
                tester.Zalmezo_Logout();
                return;
            }

            // No fetched invoices means nothing to save, so the method logs out and stops.
            if (mInvList == null || mInvList.Length == 0)
            {
                Log("EFatura Sisteminde Alınacak Fatura Bulunamadı.");
                tester.Zalmezo_Logout();
                return;
            }

            TFaturaList mList = new TFaturaList();
            if (mInvList != null)
            {
                try
                {
                    // AssignXML builds the TFatura list from the fetched invoices; if that fails
                    // the method logs out before logging the error.
                    mList.AssignXML(mInvList, this);
                }
                catch (Exception ExpAssign)
                {
                    tester.Zalmezo_Logout();
                    Log("Alınan Faturalar Ait Sınıflar Oluşturulurken Hata Oluştu.!! Code : " + ExpAssign.Message);
                    return;
                }
            }
            Log("EFatura Sisteminden " + mList.Count.ToString() + " Adet Fatura Alındı. Faturalar Sisteme Kaydediliyor...");

            SqlConnection objCon;

            try
            {
                objCon = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + Properties.Settings.Default.UserCode);
                objCon.Open();
            }
            catch (Exception ExpConnect)
            {
                tester.Zalmezo_Logout();
                Log("Veri Tabanına Bağlantıda Hata Oluştu.!! Veri tabanı bağlantınızı kontrol edip lütfen Faturaları Sistemden Tekrar Sorgulayınız.! Code : " + ExpConnect.Message);
                return;
            }

            // The ";1" suffix calls procedure number 1 under that name. The header parameters are
            // declared once here and only their values change for each invoice.
            SqlCommand objCmd = new SqlCommand("SP_EFATURA_RECEIVE_MAIN_INSERT;1", objCon);
            objCmd.CommandType = CommandType.StoredProcedure;
            objCmd.Parameters.Add("@FATURATIPI", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@BELGEKODU", SqlDbType.VarChar, 100);
            objCmd.Parameters.Add("@BELGETARIHI", SqlDbType.SmallDateTime);
            objCmd.Parameters.Add("@REFERANSKODU", SqlDbType.VarChar, 100);
            objCmd.Parameters.Add("@UUID", SqlDbType.VarChar, 200);
            objCmd.Parameters.Add("@TICARISEKLI", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@ACIKLAMA", SqlDbType.VarChar, 2000);

            objCmd.Parameters.Add("@CARIADI", SqlDbType.VarChar, 200);
            objCmd.Parameters.Add("@VERGIDAIRESI", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@VERGINO", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@POSTAKODU", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@BINANO", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@IL", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@ILCE", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@CADDEMAH", SqlDbType.VarChar, 200);
            objCmd.Parameters.Add("@EPOSTA", SqlDbType.VarChar, 200);
            objCmd.Parameters.Add("@FAX", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@TELEFON", SqlDbType.VarChar, 50);
            objCmd.Parameters.Add("@GBIDENTIFIER", SqlDbType.VarChar, 1000);
            objCmd.Parameters.Add("@WEBADRESI", SqlDbType.VarChar, 100);

            objCmd.Parameters.Add("@ISKONTOACIKLAMA", SqlDbType.VarChar, 200);
            objCmd.Parameters.Add("@ARATOPLAM", SqlDbType.Float);
            objCmd.Parameters.Add("@ISKONTODUSULMUSTUTAR", SqlDbType.Float);
            objCmd.Parameters.Add("@ISKONTODUSULMUSKDVLITUTAR", SqlDbType.Float);
            objCmd.Parameters.Add("@ISKONTOTUTAR", SqlDbType.Float);
            objCmd.Parameters.Add("@ARTTIRIMTUTARI", SqlDbType.Float);
            objCmd.Parameters.Add("@YUVARLAMATUTARI", SqlDbType.Float);
            objCmd.Parameters.Add("@TOPLAMTUTAR", SqlDbType.Float);
            objCmd.Parameters.Add("@STATUSCODE", SqlDbType.VarChar, 1000);
            objCmd.Parameters.Add("@STATUSDESCRIPTION", SqlDbType.VarChar, 100);
            objCmd.Parameters.Add("@STATUSDATE", SqlDbType.DateTime);
            objCmd.Parameters.Add("@FATURASIRANO", SqlDbType.Int);
            objCmd.Parameters.Add("@PKIDENTIFIER", SqlDbType.VarChar, 1000);

            // The procedure's RETURN value is read after each insert; a positive number is used as
            // BELGEID for that invoice's lines, and zero or less means its lines are not written.
            SqlParameter objSqlParam = new SqlParameter("@RETURN_VALUE", SqlDbType.Int);
            objSqlParam.Direction = System.Data.ParameterDirection.ReturnValue;
            objCmd.Parameters.Add(objSqlParam);

            // The line insert shares the header's open connection and is reused for every line of
            // every invoice.
            SqlCommand objCmdDetay = new SqlCommand("SP_EFATURA_RECEIVE_DETAY_INSERT;1", objCon);
            objCmdDetay.CommandType = CommandType.StoredProcedure;
            objCmdDetay.Parameters.Add("@BELGEID", SqlDbType.Int);
            objCmdDetay.Parameters.Add("@STOKKODU", SqlDbType.VarChar, 200);
            objCmdDetay.Parameters.Add("@STOKADI", SqlDbType.VarChar, 200);
            objCmdDetay.Parameters.Add("@BIRIMI", SqlDbType.VarChar, 100);
            objCmdDetay.Parameters.Add("@MIKTARI", SqlDbType.Float);
            objCmdDetay.Parameters.Add("@FIYATI", SqlDbType.Float);
            objCmdDetay.Parameters.Add("@ISKONTOACIKLAMA", SqlDbType.VarChar, 200);
            objCmdDetay.Parameters.Add("@ISKONTOORANI", SqlDbType.Float);
            objCmdDetay.Parameters.Add("@ISKONTOTUTARI", SqlDbType.Float);
            objCmdDetay.Parameters.Add("@KDVMIKTARI", SqlDbType.Float);
            objCmdDetay.Parameters.Add("@KDVTUTARI", SqlDbType.Float);
            objCmdDetay.Parameters.Add("@KDVMATRAHI", SqlDbType.Float);
            // No transaction wraps the loop, so headers and lines written before a failure stay in
            // the database.
            int returnvalue = 0;

            try
            {
                // Collects each document code in list order; the array goes to the mark-as-read
                // call once every invoice is written.
                string[] belgeKodlari = new string[mList.Count];
                int belgeSayisi = 0;
                foreach (TFatura mBelge in mList)
                {
                    belgeKodlari[belgeSayisi] = mBelge.BelgeKodu;
                    belgeSayisi++;

                    objCmd.Parameters["@FATURATIPI"].Value = mBelge.FaturaTipi;
                    objCmd.Parameters["@BELGEKODU"].Value = mBelge.BelgeKodu;
                    objCmd.Parameters["@BELGETARIHI"].Value = mBelge.BelgeTarihi;
                    objCmd.Parameters["@REFERANSKODU"].Value = mBelge.ReferansKodu;
                    objCmd.Parameters["@UUID"].Value = mBelge.UUID;
                    objCmd.Parameters["@TICARISEKLI"].Value = mBelge.TicariSekli;
                    objCmd.Parameters["@ACIKLAMA"].Value = IsNull(mBelge.Aciklama);
                    objCmd.Parameters["@CARIADI"].Value = IsNull(mBelge.GonderenAdi);
                    objCmd.Parameters["@VERGIDAIRESI"].Value = IsNull(mBelge.GonderenVD);
                    objCmd.Parameters["@VERGINO"].Value = IsNull(mBelge.GonderenVKN);
                    objCmd.Parameters["@POSTAKODU"].Value = IsNull(mBelge.GonderenPostaKodu);
                    objCmd.Parameters["@BINANO"].Value = IsNull(mBelge.GonderenBinaNo);
                    objCmd.Parameters["@IL"].Value = IsNull(mBelge.GonderenIl);
                    objCmd.Parameters["@ILCE"].Value = IsNull(mBelge.GonderenIlce);
                    objCmd.Parameters["@CADDEMAH"].Value = IsNull(mBelge.GonderenCaddeMah);
                    objCmd.Parameters["@EPOSTA"].Value = IsNull(mBelge.GonderenEPosta);
                    objCmd.Parameters["@FAX"].Value = IsNull(mBelge.GonderenFax);
                    objCmd.Parameters["@TELEFON"].Value = IsNull(mBelge.GonderenTel);
                    objCmd.Parameters["@GBIDENTIFIER"].Value = mBelge.GonderenGBIdentifier;
                    // The PK identifier from appSettings is the same for every invoice and must
                    // exist in the config.
                    objCmd.Parameters["@PKIDENTIFIER"].Value = System.Configuration.ConfigurationManager.AppSettings["GonderenPKIdentifier"].ToString();
                    objCmd.Parameters["@WEBADRESI"].Value = IsNull(mBelge.GonderenWeb);
                    // A missing discount description is sent as an empty string instead of null.
                    if (mBelge.Iskonto.Aciklama != null) objCmd.Parameters["@ISKONTOACIKLAMA"].Value = mBelge.Iskonto.Aciklama;
                    else objCmd.Parameters["@ISKONTOACIKLAMA"].Value = "";
                    objCmd.Parameters["@ARATOPLAM"].Value = mBelge.AraToplam;
                    objCmd.Parameters["@ISKONTODUSULMUSTUTAR"].Value = mBelge.IskontoDusTutar;
                    objCmd.Parameters["@ISKONTODUSULMUSKDVLITUTAR"].Value = mBelge.IskontoDusKDVliTutar;
                    objCmd.Parameters["@ISKONTOTUTAR"].Value = mBelge.IskontoTutar;
                    objCmd.Parameters["@ARTTIRIMTUTARI"].Value = mBelge.ArttirimTutar;
                    objCmd.Parameters["@YUVARLAMATUTARI"].Value = mBelge.YuvarlamaTutari;
                    objCmd.Parameters["@TOPLAMTUTAR"].Value = mBelge.ToplamTutar;
                    objCmd.Parameters["@FATURASIRANO"].Value = mBelge.FaturaSiraNo; ;
                    objCmd.Parameters["@STATUSDESCRIPTION"].Value = mBelge.StatusDescription;
                    objCmd.Parameters["@STATUSCODE"].Value = mBelge.StatusCode;
                    // STATUSDATE is the local time of this insert, not a time supplied by the
                    // service.
                    objCmd.Parameters["@STATUSDATE"].Value = DateTime.Now;

                    objCmd.ExecuteNonQuery();

                    returnvalue = (int)objCmd.Parameters["@RETURN_VALUE"].Value;
                    if (returnvalue > 0)
                    {
                        foreach (TStok mStok in mBelge.StokList)
                        {
                            // Every line of the invoice is tied to the header ID returned above.
                            objCmdDetay.Parameters["@BELGEID"].Value = returnvalue;
                            objCmdDetay.Parameters["@STOKKODU"].Value = IsNull(mStok.UrunKodu);
                            objCmdDetay.Parameters["@STOKADI"].Value = IsNull(mStok.UrunAdi);
                            objCmdDetay.Parameters["@BIRIMI"].Value = IsNull(mStok.Birimi);
                            objCmdDetay.Parameters["@MIKTARI"].Value = mStok.Miktari;
                            objCmdDetay.Parameters["@FIYATI"].Value = mStok.Fiyati;
                            // Discount and tax values are reset to empty or 0 for each line, so a
                            // line without them does not keep the previous line's values.
                            objCmdDetay.Parameters["@ISKONTOACIKLAMA"].Value = "";
                            objCmdDetay.Parameters["@ISKONTOORANI"].Value = 0;
                            objCmdDetay.Parameters["@ISKONTOTUTARI"].Value = 0;
                            objCmdDetay.Parameters["@KDVMIKTARI"].Value = 0;
                            objCmdDetay.Parameters["@KDVTUTARI"].Value = 0;
                            objCmdDetay.Parameters["@KDVMATRAHI"].Value = 0;
                            // Only the first discount entry of a line is saved; further entries
                            // are ignored.
                            if (mStok.Iskonto.Count > 0)
                            {
                                if (mStok.Iskonto[0].Aciklama != null) objCmdDetay.Parameters["@ISKONTOACIKLAMA"].Value = mStok.Iskonto[0].Aciklama;
                                if (mStok.Iskonto[0].IskontoOrani != null) objCmdDetay.Parameters["@ISKONTOORANI"].Value = mStok.Iskonto[0].IskontoOrani;
                                if (mStok.Iskonto[0].IskontoTutari != null) objCmdDetay.Parameters["@ISKONTOTUTARI"].Value = mStok.Iskonto[0].IskontoTutari;
                            }
                            // The tax fields are set only when the line has a KDV object, and each
                            // one only when it is not null.
                            if (mStok.KDV != null)
                            {
                                if (mStok.KDV.KDVMiktari != null) objCmdDetay.Parameters["@KDVMIKTARI"].Value = mStok.KDV.KDVMiktari;
                                if (mStok.KDV.KDVTutari != null) objCmdDetay.Parameters["@KDVTUTARI"].Value = mStok.KDV.KDVTutari;
                                if (mStok.KDV.KDVMatrahi != null) objCmdDetay.Parameters["@KDVMATRAHI"].Value = mStok.KDV.KDVMatrahi;
                            }
                            objCmdDetay.ExecuteNonQuery();
                        }
                    }
                    // This message is logged even when the header insert returned no positive ID.
                    Log(mBelge.BelgeKodu + " Kodlu " + mBelge.BelgeTarihi.ToShortDateString() + " Tarihli Fatura Sisteme Kaydedildi.");

                }

                // Marking has its own try block, so a marking error is only logged and the saved
                // invoices stay. It is reached only if every insert succeeded, since an insert
                // error jumps to the outer catch and the documents remain unread on the service.
                try
                {
                    Log("Belgeler Alındı Olarak Sisteme İşleniyor...");
                    tester.Test_MarkInvoice_asRead(belgeKodlari);
                }
                catch (Exception ExpMarkError)
                {
                    Log("Belgeler Alındı Olarak İşaretlenirken Hata : " + ExpMarkError.Message);
                }

            }
            catch (Exception ExpMain)
            {
                Log("Veri Tabanına Sorgulanan Faturaların Yazımında Hata Oluştu.!! Lütfen Faturaları Sistemden Tekrar Sorgulayınız.! Code : " + ExpMain.Message);
            }
            // Whatever happened in the loop, the run logs out, closes the connection and rebuilds
            // the received report for the same dates.
            tester.Zalmezo_Logout();
            objCon.Close();
            ReceiveReport();
            Log("EFatura Sisteminden Faturaların Alınması İşlemi Tamamlandı.");
            
        }

        /// <summary>
        /// Same ordering rule as the sent range: a first date past the last date pulls the last
        /// date up to it.
        /// </summary>
        private void edtIlkTarihRec_Leave(object sender, EventArgs e)
        {
            if (edtIlkTarihRec.Value > edtSonTarihRec.Value) edtSonTarihRec.Value = edtIlkTarihRec.Value;
        }

        /// <summary>
        /// Has an empty body, so clicks on grid cells do nothing.
        /// </summary>
        private void grdReceive_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Same picker as btnCari_Click, but it fills the received tab's boxes that ReceiveReport
        /// filters on.
        /// </summary>
        private void btnCariRec_Click(object sender, EventArgs e)
        {
            var dialog = new MelmeTec.frmlstCari();
            dialog.grdLst.Visible = false;
            dialog.lblSec.Visible = false;
            dialog.grdMain.MultiSelect = false;
            dialog.ShowDialog();
            if (dialog.grdLst.Rows.Count > 0)
            {
                edtCariKoduRec.Text = dialog.grdLst.Rows[0].Cells["CARIKODU2"].Value.ToString();
                edtCariAdiRec.Text = dialog.grdLst.Rows[0].Cells["CARIADI2"].Value.ToString();
                edtCariVKNRec.Text = dialog.grdLst.Rows[0].Cells["VKN2"].Value.ToString().Replace(" ", "");
            }

            dialog.Dispose();
        }

        /// <summary>
        /// Reports received invoices between the receive dates with optional type, tax number and
        /// print filters, then shows them in grdReceive with a totals row.
        /// </summary>
        private void ReceiveReport()
        {
            Log("Alınan Faturalar Raporlanıyor...");

            SqlDataAdapter da = new SqlDataAdapter();
            DataSet ds = new DataSet();
            SqlConnection objCon;
            objCon = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + Properties.Settings.Default.UserCode);

            try
            {
                objCon.Open();
            }
            catch (Exception ExpConnect)
            {
                Log("Veri Tabanına Bağlantıda Hata Oluştu.!! Veri tabanı bağlantınızı kontrol edip lütfen Faturaları Sistemden Tekrar Sorgulayınız.! Code : " + ExpConnect.Message);
                return;
            }

            grdReceive.AutoGenerateColumns = false;
            da.SelectCommand = new SqlCommand("SP_EFATURA_RECEIVE_MAIN_REPORT", objCon);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.CommandTimeout = 600;
            
            da.SelectCommand.Parameters.Add("@ILKTARIH", SqlDbType.SmallDateTime);
            da.SelectCommand.Parameters["@ILKTARIH"].Value = edtIlkTarihRec.Value.ToShortDateString();

            da.SelectCommand.Parameters.Add("@SONTARIH", SqlDbType.SmallDateTime);
            da.SelectCommand.Parameters["@SONTARIH"].Value = edtSonTarihRec.Value.ToShortDateString();

            // Index 0 counts as no type filter; any later item sends its text as @FATURATIPI, up
            // to 10 characters.
            if (cbxIslemTipi.SelectedIndex > 0)
            {
                da.SelectCommand.Parameters.Add("@FATURATIPI", SqlDbType.VarChar, 10);
                da.SelectCommand.Parameters["@FATURATIPI"].Value = cbxIslemTipi.Text;
            }
                        
            
            // @VERGINO is sent only when a customer tax number is in the box.
            if (edtCariVKNRec.Text != "")
            {
                da.SelectCommand.Parameters.Add("@VERGINO", SqlDbType.VarChar, 20);
                da.SelectCommand.Parameters["@VERGINO"].Value = edtCariVKNRec.Text;
            }

            // The print filter is sent only when the box is checked, and then always as true;
            // unchecked omits the parameter.
            if (chkPrint.Checked)
            {
                da.SelectCommand.Parameters.Add("@ISPRINT", SqlDbType.Bit);
                da.SelectCommand.Parameters["@ISPRINT"].Value = chkPrint.Checked;
            }

            da.SelectCommand.Parameters.Add("@PKIDENTIFIER", SqlDbType.VarChar, 100);
            da.SelectCommand.Parameters["@PKIDENTIFIER"].Value = System.Configuration.ConfigurationManager.AppSettings["GonderenPKIdentifier"].ToString();

            // Errors from Fill are not caught in this method and go to the caller.
            da.Fill(ds, "RECEIVEREPORT");
            objCon.Close();
            grdReceive.DataSource = ds.Tables[0];

            // An empty result gets no totals row. Convert.ToDecimal treats a null cell as 0, so
            // such a row adds nothing to the sum.
            if (ds.Tables[0].Rows.Count > 0)
            {
                decimal TOPLAMTUTAR;
                TOPLAMTUTAR = 0;

                for (int i = 0; i < grdReceive.Rows.Count; i++)
                {
                    TOPLAMTUTAR = TOPLAMTUTAR + Convert.ToDecimal(grdReceive.Rows[i].Cells["RTOPLAMTUTAR"].Value);
                }

                DataRow drNewRow = ds.Tables[0].NewRow();
                // As in the sent report, the document code column holds the number of listed
                // invoices and the label stands beside the amount. For example, three invoices of
                // 100, 250 and 50 give a row with "3" and a total of 400.
                drNewRow["BELGEKODU"] = grdReceive.Rows.Count.ToString();
                // The same fixed placeholder date used in the sent report's totals row.
                drNewRow["BELGETARIHI"] = "01/01/2050";
                drNewRow["FATURATIPI"] = "";
                drNewRow["TICARISEKLI"] = "";
                drNewRow["CARIADI"] = "TOPLAM TUTAR";
                drNewRow["VERGINO"] = "";
                drNewRow["TOPLAMTUTAR"] = TOPLAMTUTAR.ToString();
                drNewRow["ACIKLAMA"] = "";
                // The totals row gets ISPRINT set to 1, so it holds a true print flag like a
                // printed invoice.
                drNewRow["ISPRINT"] = 1;
                ds.Tables[0].Rows.Add(drNewRow);
            }

            Log("Alınan Faturalar Raporlandı.");
            return;
        }

        private void btnRaporRec_Click(object sender, EventArgs e)
        {
            ReceiveReport();
        }

        /// <summary>
        /// Runs for every cell as it is painted. Rows whose RISPRINT is false, or null since
        /// Convert.ToBoolean reads null as false, get bold text and a coral background when
        /// selected.
        /// </summary>
        private void grdReceive_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (!Convert.ToBoolean(dataGridView.Rows[e.RowIndex].Cells["RISPRINT"].Value))
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                e.CellStyle.SelectionBackColor = Color.Coral;
            }
            // The nested checks skip a null or empty RBELGEID before converting it, and only a
            // positive ID turns the text green.
            if (dataGridView.Rows[e.RowIndex].Cells["RBELGEID"].Value != null)
                if (dataGridView.Rows[e.RowIndex].Cells["RBELGEID"].Value.ToString() != "")
                    if (Convert.ToInt32(dataGridView.Rows[e.RowIndex].Cells["RBELGEID"].Value) > 0)
                    {
                        e.CellStyle.ForeColor = Color.Green;
                    }
        }

        /// <summary>
        /// Colors grdMain rows by flags. EARSIV wins over ISSEND: an EARSIV row is bold blue
        /// violet, otherwise a sent row is bold coral.
        /// </summary>
        private void grdMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (Convert.ToBoolean(dataGridView.Rows[e.RowIndex].Cells["EARSIV"].Value))
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                e.CellStyle.ForeColor = Color.BlueViolet;
            }
            else if (Convert.ToBoolean(dataGridView.Rows[e.RowIndex].Cells["ISSEND"].Value))
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                e.CellStyle.ForeColor = Color.Coral;
            }

            // A row not sent but with a status gets red only when the status differs from the
            // not-registered message; a row matching it keeps its earlier style and skips the
            // KDVDURUMU check. Because it comes later, red overrides the earlier colors.
            if (!Convert.ToBoolean(dataGridView.Rows[e.RowIndex].Cells["ISSEND"].Value)
                && dataGridView.Rows[e.RowIndex].Cells["STATUS"].Value.ToString() != "")
            {
                if(dataGridView.Rows[e.RowIndex].Cells["STATUS"].Value.ToString() != "EFATURA SİSTEMİNE KAYITLI DEĞİL.!")
                {
                    e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                    e.CellStyle.ForeColor = Color.Red;
                }               
            }
            else if (Convert.ToBoolean(dataGridView.Rows[e.RowIndex].Cells["KDVDURUMU"].Value))
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                e.CellStyle.ForeColor = Color.Red;
            }
        }
    }
}
