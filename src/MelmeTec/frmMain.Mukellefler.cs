/*
 * Handles the main form's e-invoice actions. It refreshes the local table of e-invoice parties
 * from the ZALMEZO user list and looks up a single tax number in the same list. It marks sent
 * invoices by hand and removes them, previews incoming and sent documents, and filters the receive
 * and send grids by column. It also runs a scrolling notice banner fed by a licence web service.
 * Database actions each open their own SqlConnection from the "ConnDB" connection string, call
 * stored procedures and close it before returning. ZALMEZO calls go through the shared tester
 * object, which is logged in before GetUserList and logged out afterwards; the banner state is
 * shared by lblInfo, tmrKayan, UyariGecisSayisi and SonUyari.
 */
using MelmeTec.GarraNix;
using MelmeTec.LisansService;
using MelmeTec.Properties;
using MelmeTecConnectorClientLibrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;

namespace MelmeTec
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Refreshes TBL_CARI_EFATURA_STATUS from ZALMEZO. If EFATURACARILERI.txt sits next to the exe,
        /// the full list is bulk-imported from that file first, then only registrations since the
        /// saved checkpoint are fetched online.
        /// </summary>
        private void btnEFaturaCarileri_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult;
            SqlConnection myConn;

            // The import file is looked for only in the executable's folder, and its presence
            // alone picks the bulk-import path; without it only the online query below runs.
            string FilePath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\EFATURACARILERI.txt";
            if (File.Exists(FilePath))
            {
                dlgResult = MessageBox.Show("EFatura Mükellefleri Import Edilecek.\r\nDevam Etmek İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);
                if (dlgResult != DialogResult.OK)
                    return;

                try
                {
                    // The user code is appended as Application Name, so this session carries the
                    // user's code as its program name on the SQL Server side.
                    myConn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);
                    myConn.Open();
                }
                catch (Exception ex4)
                {
                    Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex4.Message);
                    MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex4.Message);
                    return;
                }
                // DoEvents lets the form paint the log line before the long import blocks the UI
                // thread.
                Log("EFatura Mükellefleri Dosyadan Import Ediliyor...");
                Application.DoEvents();

                // The table is emptied and filled in one transaction, so a failed import leaves it
                // as it was.
                SqlTransaction importTrans = myConn.BeginTransaction();
                SqlCommand cmd = new SqlCommand("TRUNCATE TABLE TBL_CARI_EFATURA_STATUS", myConn, importTrans);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.ExecuteNonQuery();

                cmd = new SqlCommand("SP_IMPORT_FILE", myConn, importTrans);
                // CommandTimeout is in seconds, so the import may run up to 6000 s (100 minutes)
                // before the command is cancelled.
                cmd.CommandTimeout = 6000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@FILENAME", System.Data.SqlDbType.NVarChar, 500);
                cmd.Parameters.Add("@FILETYPE", System.Data.SqlDbType.Int);


                cmd.Parameters["@FILENAME"].Value = FilePath;
                cmd.Parameters["@FILETYPE"].Value = 999; //GİB

                try
                {
                    // On failure the rollback brings back the truncated rows, the connection is
                    // closed, and the return skips the online step and leaves the checkpoint as it
                    // was.
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    importTrans.Rollback();
                    myConn.Close();
                    MessageBox.Show("EFatura Mükellefleri Import Edilirken Hata:" + ex.Message);
                    Log("EFatura Mükellefleri Import Edilirken Hata:" + ex.Message);
                    return;
                }
                // Commit comes before the file is moved, so a failed import leaves the file in
                // place and the next click tries the import again.
                importTrans.Commit();

                // The file of an earlier import is replaced by this one.
                File.Delete(FilePath + "2");
                // With the trailing "2" the next click no longer finds the file and takes the
                // online-only path. File.Delete does not throw when the old copy is missing, so
                // this also works on the first import.
                File.Move(FilePath, FilePath + "2");
                // The checkpoint is set to a fixed day in the code. The online step that follows
                // reads it back and sends it as the register start time, so it fetches
                // registrations newer than the file's content.
                IniFiles.IniFile ini = new IniFiles.IniFile(null);
                DateTime dt;
                dt = new DateTime(2025, 10, 27);
                ini.Write("SON_KONTROL_TARIHI", dt.ToString(), "KONTROL");
            }
            else
            {
                dlgResult = MessageBox.Show("EFatura Sistemindeki Tüm Cariler Sorgulanacak.\r\nDevam Etmek İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);
                if (dlgResult != DialogResult.OK)
                    return;

                try
                {
                    myConn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);

                    myConn.Open();
                }
                catch (Exception ex4)
                {
                    Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex4.Message);
                    MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex4.Message);
                    return;
                }
            }

            // Both branches meet here with myConn open. In the import branch the online query
            // still runs, using the checkpoint just written.
            Log("Tüm Carilerin GIB Sorgulaması Yapılıyor...");
            IniFiles.IniFile _ini = new IniFiles.IniFile(null);
            DateTime dtRegisterDate;

            dtRegisterDate = System.DateTime.Now.AddDays(-3650);
            try
            {
                // The checkpoint is written with DateTime.ToString and read back with
                // Convert.ToDateTime, both in the current culture. If the key cannot be parsed,
                // the catch moves the start 30000 days back (about 82 years), so nearly every
                // registration time falls after it.
                dtRegisterDate = Convert.ToDateTime(_ini.Read("SON_KONTROL_TARIHI", "KONTROL"));
            }
            catch
            {
                dtRegisterDate = System.DateTime.Now.AddDays(-30000);
            }


            // If login fails, only the connection is closed and a message shown; nothing is
            // written and the checkpoint stays unchanged.
            if (!tester.Zalmezo_Login())
            {
                myConn.Close();
                MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
            }
            else
            {
                GIBUSER[] accounts;
                // Catch order matters. FaultException<REQUEST_ERRORType> derives from
                // FaultException, which derives from Exception, so the typed fault must be caught
                // first to reach its Detail.
                try
                {
                    GetUserListRequest getUserListRequest = new GetUserListRequest();
                    getUserListRequest.REQUEST_HEADER = tester._requestHeader;

                    getUserListRequest.REGISTER_TIME_START = dtRegisterDate;
                    // XmlSerializer leaves out an optional value-type element unless its
                    // ...Specified flag is true, so without this the start time would not be sent
                    // at all.
                    getUserListRequest.REGISTER_TIME_STARTSpecified = true;

                    var getUserListResponse = tester._service.GetUserList(getUserListRequest);
                    // A null Items becomes an empty array. Where and Count then still work, the
                    // run commits an empty transaction and the checkpoint still moves forward.
                    accounts = getUserListResponse.Items ?? new GIBUSER[0];
                }
                catch (FaultException<REQUEST_ERRORType> faultException)
                {
                    //FaultException exceptions completely correspond to the REQUEST_ERROR model defined in ZALMEZO,
                    //and developer can retrieve any error information by investigating this FaultException: faultException.Detail
                    String requestErrorXML = tester.xmlSerializeObject(faultException.Detail);

                    REQUEST_ERRORType requestError = faultException.Detail;

                    Log("Kullanıcı Bilgilerini Alımda Hata Oluştu.!! Hata : ");
                    Log("FaultException with RequestFault catched:");
                    Log("requestError XML:" + requestErrorXML);
                    Log("requestError CLIENT_TXN_ID:" + requestError.CLIENT_TXN_ID);
                    Log("requestError ERROR_CODE:" + requestError.ERROR_CODE.ToString());

                    Log("requestError ERROR_ELEMENT_INDEX:" + requestError.ERROR_ELEMENT_INDEX.ToString());
                    Log("requestError ERROR_ELEMENT_INDEXSpecified:" + requestError.ERROR_ELEMENT_INDEXSpecified.ToString());
                    Log("requestError ERROR_LONG_DES:" + requestError.ERROR_LONG_DES);
                    Log("requestError ERROR_SHORT_DES:" + requestError.ERROR_SHORT_DES);

                    Log("requestError INTL_TXN_ID:" + requestError.INTL_TXN_ID.ToString());
                    Log("requestError STACKTRACE:" + requestError.STACKTRACE);

                    // Each failure path closes the database connection and logs out of ZALMEZO
                    // without touching the checkpoint, so the next run asks for the same window
                    // again.
                    myConn.Close();
                    tester.Zalmezo_Logout();
                    return;

                }
                catch (System.ServiceModel.FaultException faultException)
                {
                    Log("Kullanıcı Bilgilerini Alımda Hata Oluştu.!! Hata : ");
                    Log("FaultException catched:");
                    Log("FaultException fault code:" + faultException.Code?.ToString());
                    Log("FaultException fault details:" + faultException.Data?.ToString());
                    Log("FaultException fault message:" + faultException.Message);
                    Log("FaultException fault reason:" + faultException.Reason?.ToString());
                    Log("FaultException :" + faultException.ToString());

                    myConn.Close();
                    tester.Zalmezo_Logout();
                    return;
                }
                catch (System.Exception faultException)
                {
                    Log("Kullanıcı Bilgilerini Alımda Hata Oluştu.!! Hata : ");
                    Log("Exception catched:");
                    Log("Exception data:" + faultException.Data?.ToString());
                    Log("Exception message:" + faultException.ToString());

                    myConn.Close();
                    tester.Zalmezo_Logout();
                    return;
                }

                // All inserts share one transaction, so the table receives either every fetched
                // mailbox or none of them.
                SqlTransaction trans = myConn.BeginTransaction("Transaction");
                // The command and its parameters are built once and reused for each user; only the
                // parameter values change per row.
                SqlCommand cmd = new SqlCommand("SP_CARI_EFATURA_STATUS_INSERT", myConn, trans);

                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@IDENTIFIER", System.Data.SqlDbType.VarChar, 20);
                cmd.Parameters.Add("@ALIAS", System.Data.SqlDbType.VarChar, 255);
                cmd.Parameters.Add("@TITLE", System.Data.SqlDbType.VarChar, 1000);
                cmd.Parameters.Add("@TYPE", System.Data.SqlDbType.VarChar, 1000);
                cmd.Parameters.Add("@CREATEDATE", System.Data.SqlDbType.SmallDateTime);

                // The ReturnValue parameter picks up the stored procedure's RETURN code after each
                // ExecuteNonQuery.
                SqlParameter retval = new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int);
                retval.Direction = ParameterDirection.ReturnValue;
                cmd.Parameters.Add(retval);

                // Only entries whose UNIT is exactly "PK" are stored; entries of any other unit
                // are dropped. ToList makes the filtered list reusable for Count without running
                // the filter again.
                var pkUsers = accounts.Where(usr => usr.UNIT == "PK").ToList();
                // The bar's maximum is the mailbox count, and it moves in steps of 50 on every
                // 50th record. With 120 users it shows 50 and then 100, and the last 20 are never
                // shown before the reset to 0. Because record never exceeds the count, Value never
                // passes Maximum.
                pBar.Maximum = pkUsers.Count();
                pBar.Value = 0;
                int record = 0;

                foreach (GIBUSER usr in pkUsers)
                {
                    record++;
                    if (record % 50 == 0)
                    {
                        pBar.Value = pBar.Value + 50;
                        Application.DoEvents();
                    }
                    try
                    {
                        cmd.Parameters["@IDENTIFIER"].Value = usr.IDENTIFIER;
                        cmd.Parameters["@ALIAS"].Value = usr.ALIAS;
                        // Only a TYPE of exactly "OZEL" is stored as "Ozel"; any other value,
                        // including null, is stored as "Kamu".
                        if (usr.TYPE != "OZEL")
                            cmd.Parameters["@TYPE"].Value = "Kamu";
                        else
                            cmd.Parameters["@TYPE"].Value = "Ozel";

                        cmd.Parameters["@TITLE"].Value = usr.TITLE;
                        // REGISTER_TIME goes into a SmallDateTime parameter, which keeps minute
                        // precision and covers 1900 through 2079.
                        cmd.Parameters["@CREATEDATE"].Value = usr.REGISTER_TIME;

                        cmd.ExecuteNonQuery();

                        int ret = (int)cmd.Parameters["@RETURN_VALUE"].Value;
                    }
                    catch (Exception ex)
                    {
                        // One failing row rolls back every row inserted so far in this run. The
                        // checkpoint is not written, so the next run asks for the same
                        // registrations again.
                        pBar.Value = 0;
                        trans.Rollback();
                        myConn.Close();
                        MessageBox.Show("Cari GIB Kaydı Yapılırken Hata:" + ex.Message);
                        Log("Cari GIB Kaydı Yapılırken Hata:" + ex.Message);
                        tester.Zalmezo_Logout();
                        return;
                    }
                }
                pBar.Value = 0;
                trans.Commit();
                myConn.Close();

                // The checkpoint moves forward only after the commit, so the next run asks only
                // for registrations from this moment on.
                _ini.Write("SON_KONTROL_TARIHI", System.DateTime.Now.ToString(), "KONTROL");

                // The number of added mailboxes is logged only when it is above zero.
                if (pkUsers.Count() > 0)
                {
                    Log(pkUsers.Count().ToString() + " Adet Posta Kutusu Eklendi.");
                }
                Log("Tüm Carilerin GIB Sorgusu Tamamlandı.");
                tester.Zalmezo_Logout();
            }
        }

        private void grdSend_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void pDFOlarakİndirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //for DisplayTheXml document.  
            if (grdReceive.CurrentRow != null)
                if (grdReceive.CurrentRow.Index > -1)
                    if (grdReceive.CurrentRow.Cells["RBELGEKODU"] != null)
                        if (grdReceive.CurrentRow.Cells["RBELGEKODU"].Value != null)
                        {
                            // Runs only when a row is current and its RBELGEKODU cell holds a
                            // value. The same row's RUUID goes along as the second argument, with
                            // "PDF" as the format.
                            GelenFaturaPreview(grdReceive.CurrentRow.Cells["RBELGEKODU"].Value.ToString(), grdReceive.CurrentRow.Cells["RUUID"].Value.ToString(), "PDF", false);
                        }
        }


        private void uBLTROlarakİndirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //for DisplayTheXml document.  
            if (grdReceive.CurrentRow != null)
                if (grdReceive.CurrentRow.Index > -1)
                    if (grdReceive.CurrentRow.Cells["RBELGEKODU"] != null)
                        if (grdReceive.CurrentRow.Cells["RBELGEKODU"].Value != null)
                        {
                            // Same checks as the PDF item, but asks GelenFaturaPreview for the
                            // "UBL" format.
                            GelenFaturaPreview(grdReceive.CurrentRow.Cells["RBELGEKODU"].Value.ToString(), grdReceive.CurrentRow.Cells["RUUID"].Value.ToString(), "UBL", false);
                        }
        }

        private void aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult;

            // Two confirmations are needed: OK on this warning, then OK in frmGonderilen, where
            // the user types the e-invoice identifiers.
            dlgResult = MessageBox.Show("Faturayı Gönderildi Olarak İşaretlemek İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);
            if (dlgResult != DialogResult.OK)
                return;

            frmGonderilen frm = new frmGonderilen();
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            // The e-invoice code and UUID are required. The envelope UUID and the commercial form
            // may stay empty and are passed as typed.
            if (frm.edtEFaturaKodu.Text == "" || frm.edtUUID.Text == "")
            {
                MessageBox.Show("Efatura Kodu ve UUID Boş Geçilemez.!");
                frm.Dispose();
                return;
            }

            SqlConnection myConn;
            try
            {
                myConn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);
                myConn.Open();
            }
            catch (Exception ex4)
            {
                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex4.Message);
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex4.Message);
                return;
            }

            try
            {
                // A single stored-procedure insert runs here without a transaction.
                SqlCommand eFaturaSendInsert = new SqlCommand("SP_EFATURA_SEND_INSERT", myConn);
                eFaturaSendInsert.CommandType = System.Data.CommandType.StoredProcedure;
                eFaturaSendInsert.Parameters.Add("@BELGEID", System.Data.SqlDbType.Int);
                eFaturaSendInsert.Parameters.Add("@HAREKETTIPID", System.Data.SqlDbType.Int);
                eFaturaSendInsert.Parameters.Add("@BELGEKODU", System.Data.SqlDbType.VarChar, 20);
                eFaturaSendInsert.Parameters.Add("@TICARISEKLI", System.Data.SqlDbType.VarChar, 1000);
                eFaturaSendInsert.Parameters.Add("@BELGETARIHI", System.Data.SqlDbType.SmallDateTime);
                eFaturaSendInsert.Parameters.Add("@TUTAR", System.Data.SqlDbType.Float);
                eFaturaSendInsert.Parameters.Add("@CARIADI", System.Data.SqlDbType.VarChar, 50);
                eFaturaSendInsert.Parameters.Add("@VKN", System.Data.SqlDbType.VarChar, 20);
                eFaturaSendInsert.Parameters.Add("@DEPOKODU", System.Data.SqlDbType.VarChar, 20);
                eFaturaSendInsert.Parameters.Add("@EFATURACUSTINVID", System.Data.SqlDbType.VarChar, 1000);
                eFaturaSendInsert.Parameters.Add("@EFATURAID", System.Data.SqlDbType.VarChar, 1000);
                eFaturaSendInsert.Parameters.Add("@EFATURAENVUUID", System.Data.SqlDbType.VarChar, 1000);
                eFaturaSendInsert.Parameters.Add("@EFATURAUUID", System.Data.SqlDbType.VarChar, 1000);
                eFaturaSendInsert.Parameters.Add("@SENDERGB", System.Data.SqlDbType.VarChar, 1000);
                eFaturaSendInsert.Parameters.Add("@TARGETPK", System.Data.SqlDbType.VarChar, 1000);
                eFaturaSendInsert.Parameters.Add("@MANUALESLESTIRME", System.Data.SqlDbType.Bit);

                int belgeTip = Convert.ToInt32(grdMain.CurrentRow.Cells["HAREKETTIPID"].Value.ToString());
                string belgeKodu = grdMain.CurrentRow.Cells["BELGEKODU"].Value.ToString();

                // Document fields come from grdMain's current row, and the e-invoice identifiers
                // come from the dialog's text boxes.
                eFaturaSendInsert.Parameters["@BELGEID"].Value = grdMain.CurrentRow.Cells["BELGEID"].Value;
                eFaturaSendInsert.Parameters["@HAREKETTIPID"].Value = grdMain.CurrentRow.Cells["HAREKETTIPID"].Value;
                eFaturaSendInsert.Parameters["@BELGEKODU"].Value = grdMain.CurrentRow.Cells["BELGEKODU"].Value;
                eFaturaSendInsert.Parameters["@TICARISEKLI"].Value = frm.cbxTicariSekli.Text;
                eFaturaSendInsert.Parameters["@BELGETARIHI"].Value = grdMain.CurrentRow.Cells["BELGETARIHI"].Value;
                eFaturaSendInsert.Parameters["@TUTAR"].Value = grdMain.CurrentRow.Cells["TOPLAMTUTAR"].Value;
                eFaturaSendInsert.Parameters["@CARIADI"].Value = grdMain.CurrentRow.Cells["CARIADI"].Value;
                eFaturaSendInsert.Parameters["@VKN"].Value = grdMain.CurrentRow.Cells["VERGINO"].Value;
                eFaturaSendInsert.Parameters["@DEPOKODU"].Value = grdMain.CurrentRow.Cells["DEPOKODU"].Value;
                // EFATURACUSTINVID receives the same document code as BELGEKODU.
                eFaturaSendInsert.Parameters["@EFATURACUSTINVID"].Value = belgeKodu;
                eFaturaSendInsert.Parameters["@EFATURAID"].Value = frm.edtEFaturaKodu.Text;
                eFaturaSendInsert.Parameters["@EFATURAENVUUID"].Value = frm.edtEnvUUID.Text;
                eFaturaSendInsert.Parameters["@EFATURAUUID"].Value = frm.edtUUID.Text;
                // The sender identifier comes from the GonderenGBIdentifier app setting. If that
                // key is missing, ToString throws, the catch below logs it and nothing is
                // inserted.
                eFaturaSendInsert.Parameters["@SENDERGB"].Value = System.Configuration.ConfigurationManager.AppSettings["GonderenGBIdentifier"].ToString();
                eFaturaSendInsert.Parameters["@TARGETPK"].Value = grdMain.CurrentRow.Cells["ALIAS"].Value;
                // MANUALESLESTIRME set to true flags the record as marked by hand.
                eFaturaSendInsert.Parameters["@MANUALESLESTIRME"].Value = true;
                eFaturaSendInsert.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                // On a database error the failure is only logged; no message box is shown and the
                // list is not reloaded.
                myConn.Close();
                Log((grdMain.CurrentRow.Cells["BELGEKODU"]).Value + " Kodlu Belge Manuel Olarak İşarelenirken Hata : " + ex.Message);
                return;
            }
            myConn.Close();
            Log((grdMain.CurrentRow.Cells["BELGEKODU"]).Value.ToString() + " Kodlu Belgenin Gönderildi Bilgisi Manuel Olarak İşaretlendi");
            // GonderilecekReport reloads the list after a successful insert.
            GonderilecekReport();
        }

        private void mnuKaldirSend_Click(object sender, EventArgs e)
        {
            // Nothing else happens unless the entered text equals the value compared here; any
            // other input shows an error and returns.
            string strPassword = Prompt.ShowDialog("Lütfen Şifreyi Giriniz", "Şifre Girişi");
            if (strPassword != "ADMIN_PASSWORD_PLACEHOLDER")
            {
                MessageBox.Show("Hatalı Şifre");
                return;
            }

            if (grdSend.CurrentRow != null)
                if (grdSend.CurrentRow.Index > -1)
                    if (grdSend.CurrentRow.Cells["IDSEND"] != null)
                        if (grdSend.CurrentRow.Cells["IDSEND"].Value != null)
                        {
                            DialogResult dlgResult;

                            dlgResult = MessageBox.Show("Belgeyi Gönderilen Faturalar Bölümünden Kaldırmak İstiyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel);
                            if (dlgResult != DialogResult.OK)
                                return;
                            SqlConnection myConn;
                            try
                            {
                                myConn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);
                                myConn.Open();
                            }
                            catch (Exception ex4)
                            {
                                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex4.Message);
                                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex4.Message);
                                return;
                            }

                            try
                            {
                                // The row is deleted by its IDSEND value through
                                // SP_EFATURA_SEND_DELETE, with no transaction.
                                SqlCommand eFaturaSendDelete = new SqlCommand("SP_EFATURA_SEND_DELETE", myConn);
                                eFaturaSendDelete.CommandType = System.Data.CommandType.StoredProcedure;
                                eFaturaSendDelete.Parameters.Add("@ID", System.Data.SqlDbType.Int);
                                eFaturaSendDelete.Parameters["@ID"].Value = grdSend.CurrentRow.Cells["IDSEND"].Value;
                                eFaturaSendDelete.ExecuteNonQuery();


                            }
                            catch (Exception ex)
                            {
                                myConn.Close();
                                Log((grdSend.CurrentRow.Cells["BELGEKODUSEND"]).Value + " Kodlu Belge Gönderilen Faturalardan Silinirken Hata : " + ex.Message);
                                return;
                            }
                            myConn.Close();
                            // The log uses the grid row's document code and movement type, which
                            // are still readable because the grid is reloaded only afterwards.
                            Log((grdSend.CurrentRow.Cells["BELGEKODUSEND"]).Value.ToString() + " Kodlu " + grdSend.CurrentRow.Cells["HAREKETTIPISEND"].Value.ToString() + " Gönderilen Faturalardan Silindi");
                            // SendReport reloads the send grid so the removed row disappears.
                            SendReport();
                        }
        }

        private void mnuUBLSend_Click(object sender, EventArgs e)
        {
            //for DisplayTheXml document.  
            if (grdSend.CurrentRow != null)
                if (grdSend.CurrentRow.Index > -1)
                    if (grdSend.CurrentRow.Cells["EFATURAKODUSEND"] != null)
                        if (grdSend.CurrentRow.Cells["EFATURAKODUSEND"].Value != null)
                        {
                            // Runs only when the current row's EFATURAKODUSEND cell holds a value.
                            // It passes that code and the row's EFATURAENVUUIDSEND to
                            // GidenFaturaPreview in "UBL" format.
                            GidenFaturaPreview(grdSend.CurrentRow.Cells["EFATURAKODUSEND"].Value.ToString(), grdSend.CurrentRow.Cells["EFATURAENVUUIDSEND"].Value.ToString(), "UBL", false);
                        }
        }

        /// <summary>
        /// Fills lblInfo from the licence web service on each tmrMesaj tick. An upload description
        /// is shown in SeaGreen when the service's upload time is later than the entry assembly
        /// file's last write time. Otherwise the current warning is shown in RoyalBlue for up to
        /// five checks, counted per distinct text.
        /// </summary>
        void WebServisMessageKontrol()
        {
            try
            {
                var myService = new LisansService.WebLisansServiceSoapClient("WebLisansServiceSoap", "http://licence-server.example/WebLisansService.asmx");


                // Calling the entry assembly
                Assembly currentAssembly = Assembly.GetEntryAssembly();

                // Creating an instance of the file information
                FileInfo file = new FileInfo(currentAssembly.Location);

                // Getting the last write time
                DateTime lastWriteTime = file.LastWriteTime;


                // The scroll timer is stopped first. It runs again only if a branch below puts
                // text into the label and turns it back on.
                tmrKayan.Enabled = false;
                if (myService.GetLastUploadTime(5, "LICENSE_SERVICE_KEY_PLACEHOLDER") > lastWriteTime)
                {
                    lblInfo.ForeColor = Color.SeaGreen;
                    lblInfo.Text = myService.GetLastUploadDescription(5, "LICENSE_SERVICE_KEY_PLACEHOLDER");
                    if (lblInfo.Text.Length > 0)
                    {
                        // Padding puts the message after a run of spaces so it scrolls in from the
                        // right. A 100-character text becomes 320 characters with 220 leading
                        // spaces, and a 400-character text gets 320 spaces added, making 720.
                        if (lblInfo.Text.Length > 320)
                            lblInfo.Text = (lblInfo.Text).PadLeft(lblInfo.Text.Length + 320);
                        else
                            lblInfo.Text = (lblInfo.Text).PadLeft(320);
                        tmrKayan.Enabled = true;
                        // Resetting the counter here gives the next warning up to five showings.
                        UyariGecisSayisi = 5;
                    }
                }
                else
                {
                    string strDescription = myService.GetLastWarning(5, "LICENSE_SERVICE_KEY_PLACEHOLDER");
                    if (strDescription != "")
                    {
                        // A warning whose trimmed text differs from SonUyari resets the counter to
                        // five; the same text keeps counting down.
                        if (strDescription.Trim() != SonUyari)
                        {
                            UyariGecisSayisi = 5;
                        }


                        // Each check that shows the warning takes one from the counter. After five
                        // checks with the same text the label is cleared until a different warning
                        // arrives.
                        if (UyariGecisSayisi > 0)
                        {
                            lblInfo.ForeColor = Color.RoyalBlue;
                            UyariGecisSayisi--;
                            lblInfo.Text = strDescription;
                            if (lblInfo.Text.Length > 0)
                            {
                                if (lblInfo.Text.Length > 320)
                                    lblInfo.Text = (lblInfo.Text).PadLeft(lblInfo.Text.Length + 320);
                                else
                                    lblInfo.Text = (lblInfo.Text).PadLeft(320);
                                tmrKayan.Enabled = true;
                            }
                            // Trim removes the PadLeft spaces, so SonUyari equals the trimmed
                            // description used in the comparison above.
                            SonUyari = lblInfo.Text.Trim();
                        }
                        else
                            lblInfo.Text = "";
                    }
                    else
                        lblInfo.Text = "";
                }
            }
            catch
            {
                // Any failure, such as the service not being reachable, blanks the label.
                lblInfo.Text = "";
            }
        }

        private void tmrKayan_Tick(object sender, EventArgs e)
        {
            // Each tick moves the first five characters to the end, so "ABCDEFGH" becomes
            // "FGHABCDE". A 320-character padded text returns to its starting position after 64
            // ticks.
            lblInfo.Text = lblInfo.Text.Substring(5) + lblInfo.Text.Substring(0, 5);
        }

        private void tmrMesaj_Tick(object sender, EventArgs e)
        {
            // Each tick repeats the web-service check, which decides again whether the banner
            // scrolls.
            WebServisMessageKontrol();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void popSend_Opening(object sender, CancelEventArgs e)
        {

        }

        private void btnReceiveFilter_Click(object sender, EventArgs e)
        {
            // An empty filter box clears RowFilter and shows all rows again.
            if (txtReceiveFilter.Text == "")
                (grdReceive.DataSource as DataTable).DefaultView.RowFilter = "";
            else
            {
                // The kind of filter is chosen from the combo item's display Text, checked for
                // "tutar" or "tarih" in lower case. The item's Value is the column name placed in
                // the filter expression.
                if (((ComboboxItem)cbxReceiveFields.SelectedItem).Text.ToLower().IndexOf("tutar") > -1)
                {
                    // The amount is read with either a point or a comma as the decimal separator.
                    if (decimal.TryParse(txtReceiveFilter.Text.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal Tutar))
                        (grdReceive.DataSource as DataTable).DefaultView.RowFilter = ((ComboboxItem)cbxReceiveFields.SelectedItem).Value + " = " + Tutar.ToString(CultureInfo.InvariantCulture);
                    else
                        MessageBox.Show("Lütfen Geçerli Bir Tutar Giriniz.!");
                }
                else if (((ComboboxItem)cbxReceiveFields.SelectedItem).Text.ToLower().IndexOf("tarih") > -1)
                {
                    // The date is only checked with the current culture; the raw text goes into
                    // the filter inside quotes, with single quotes doubled.
                    if (DateTime.TryParse(txtReceiveFilter.Text, out DateTime Tarih))
                        (grdReceive.DataSource as DataTable).DefaultView.RowFilter = ((ComboboxItem)cbxReceiveFields.SelectedItem).Value + " = '" + txtReceiveFilter.Text.Replace("'", "''") + "'";
                    else
                        MessageBox.Show("Lütfen Geçerli Bir Tarih Giriniz.!");
                }
                // Other columns are searched as text, whatever their type (numbers, yes/no).
                else
                    (grdReceive.DataSource as DataTable).DefaultView.RowFilter = "Convert(" + ((ComboboxItem)cbxReceiveFields.SelectedItem).Value + ", 'System.String') LIKE '%" + txtReceiveFilter.Text.Replace("'", "''") + "%'";

            }
            // Refresh repaints the grid after the filter changes.
            grdReceive.Refresh();
        }

        private void btnSendFilter_Click(object sender, EventArgs e)
        {
            if (txtSendFilter.Text == "")
                (grdSend.DataSource as DataTable).DefaultView.RowFilter = "";
            else
            {
                // Works like the receive filter. "12,5" becomes "12.5" and the filter "column =
                // 12.5", while "1.250,00" becomes "1.250.00", fails to parse and shows the
                // warning.
                if (((ComboboxItem)cbxSendFields.SelectedItem).Text.ToLower().IndexOf("tutar") > -1)
                {
                    // The amount is read with either a point or a comma as the decimal separator.
                    if (decimal.TryParse(txtSendFilter.Text.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal Tutar))
                        (grdSend.DataSource as DataTable).DefaultView.RowFilter = ((ComboboxItem)cbxSendFields.SelectedItem).Value + " = " + Tutar.ToString(CultureInfo.InvariantCulture);
                    else
                        MessageBox.Show("Lütfen Geçerli Bir Tutar Giriniz.!");
                }
                else if (((ComboboxItem)cbxSendFields.SelectedItem).Text.ToLower().IndexOf("tarih") > -1)
                {
                    // The date is checked with the current culture but used as typed inside
                    // quotes, with single quotes doubled.
                    if (DateTime.TryParse(txtSendFilter.Text, out DateTime Tarih))
                        (grdSend.DataSource as DataTable).DefaultView.RowFilter = ((ComboboxItem)cbxSendFields.SelectedItem).Value + " = '" + txtSendFilter.Text.Replace("'", "''") + "'";
                    else
                        MessageBox.Show("Lütfen Geçerli Bir Tarih Giriniz.!");
                }
                // Other columns are searched as text, whatever their type (numbers, yes/no).
                else
                    (grdSend.DataSource as DataTable).DefaultView.RowFilter = "Convert(" + ((ComboboxItem)cbxSendFields.SelectedItem).Value + ", 'System.String') LIKE '%" + txtSendFilter.Text.Replace("'", "''") + "%'";
            }
            // Refresh repaints the send grid after the filter changes.
            grdSend.Refresh();
        }

        private void eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string when the user cancels, so cancelling and an empty
            // entry both do nothing.
            string VKN = Microsoft.VisualBasic.Interaction.InputBox("Vergi No Giriniz.", "EFatura Sorgulama", "", 0, 0);
            if (VKN != "")
            {
                if (!tester.Zalmezo_Login())
                {
                    MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
                    return;
                }
                GIBUSER[] accounts;
                try
                {
                    GetUserListRequest getUserListRequest = new GetUserListRequest();
                    getUserListRequest.REQUEST_HEADER = tester._requestHeader;
                    // With the flag false no start time is sent, so each lookup asks for the whole
                    // user list.
                    getUserListRequest.REGISTER_TIME_STARTSpecified = false;
                    var getUserListResponse = tester._service.GetUserList(getUserListRequest);

                    accounts = getUserListResponse.Items;

                }
                catch (FaultException<REQUEST_ERRORType> faultException)
                {
                    String requestErrorXML = tester.xmlSerializeObject(faultException.Detail);

                    REQUEST_ERRORType requestError = faultException.Detail;

                    Log("Kullanıcı Bilgilerini Alımda Hata Oluştu.!! Hata : ");
                    Log("FaultException with RequestFault catched:");
                    Log("requestError XML:" + requestErrorXML);
                    Log("requestError CLIENT_TXN_ID:" + requestError.CLIENT_TXN_ID);
                    Log("requestError ERROR_CODE:" + requestError.ERROR_CODE.ToString());

                    Log("requestError ERROR_ELEMENT_INDEX:" + requestError.ERROR_ELEMENT_INDEX.ToString());
                    Log("requestError ERROR_ELEMENT_INDEXSpecified:" + requestError.ERROR_ELEMENT_INDEXSpecified.ToString());
                    Log("requestError ERROR_LONG_DES:" + requestError.ERROR_LONG_DES);
                    Log("requestError ERROR_SHORT_DES:" + requestError.ERROR_SHORT_DES);

                    Log("requestError INTL_TXN_ID:" + requestError.INTL_TXN_ID.ToString());
                    Log("requestError STACKTRACE:" + requestError.STACKTRACE);

                    // Each error path logs out of ZALMEZO before returning.
                    tester.Zalmezo_Logout();
                    return;

                }
                catch (System.ServiceModel.FaultException faultException)
                {
                    Log("Kullanıcı Bilgilerini Alımda Hata Oluştu.!! Hata : ");
                    Log("FaultException catched:");
                    Log("FaultException fault code:" + faultException.Code?.ToString());
                    Log("FaultException fault details:" + faultException.Data?.ToString());
                    Log("FaultException fault message:" + faultException.Message);
                    Log("FaultException fault reason:" + faultException.Reason?.ToString());
                    Log("FaultException :" + faultException.ToString());

                    tester.Zalmezo_Logout();
                    return;
                }
                catch (System.Exception faultException)
                {
                    Log("Kullanıcı Bilgilerini Alımda Hata Oluştu.!! Hata : ");
                    Log("Exception catched:");
                    Log("Exception data:" + faultException.Data?.ToString());
                    Log("Exception message:" + faultException.ToString());

                    tester.Zalmezo_Logout();
                    return;
                }


                // The tax number must match IDENTIFIER exactly, and only PK entries count; spaces
                // typed around the number prevent a match.
                var usrs = accounts.Where(usr => usr.IDENTIFIER == VKN && usr.UNIT == "PK");
                string strResult = "";
                foreach (GIBUSER usr in usrs)
                {
                    // Each matching mailbox adds one line with its alias, register time and type.
                    strResult = strResult + "PK : " + usr.ALIAS + " TARİH = " + usr.REGISTER_TIME + " TYPE = " + usr.TYPE + "\r\n";
                }

                // An empty result means no PK entry matched the entered tax number.
                if (strResult == "")
                    strResult = VKN + " Bulunamadı.";

                MessageBox.Show(strResult);
                // The message box is modal, so the logout runs only after the user closes it.
                tester.Zalmezo_Logout();
            }

        }
    }
}
