/*
 * Handles the main form's invoice-grid events. Double-clicking a received or sent invoice opens
 * its preview, and a received one is then marked as printed. Two buttons check the status of the
 * listed sent or received invoices through `tester`: each logs in with Zalmezo_Login, queries row
 * by row, saves each result through a stored procedure on one shared connection, and then logs
 * out. Menu items mark customers for TICARIFATURA or basic invoices, accept or reject received
 * TICARIFATURA invoices, choose an active mailbox and send the current row. Each handler opens its
 * own SqlConnection from the ConnDB string, with the user's code appended as Application Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelmeTec.GarraNix;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using MelmeTecConnectorClientLibrary;

namespace MelmeTec
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Shows the received invoice's preview first, then sets ISPRINT = 1 for the row in
        /// TBL_EFATURA_RECEIVE_MAIN. If the database step fails, the preview has already been shown
        /// but no printed flag is recorded.
        /// </summary>
        private void grdReceive_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1, and the nested checks stop those. Only the
            // RBELGEKODU cell is null-checked, so RUUID and RID are expected to hold values in any
            // row that has a document code.
            if (e.RowIndex > -1)
                if (grdReceive.Rows[e.RowIndex] != null)
                    if (grdReceive.Rows[e.RowIndex].Cells["RBELGEKODU"] != null)
                        if (grdReceive.Rows[e.RowIndex].Cells["RBELGEKODU"].Value != null)
                        {
                            GelenFaturaPreview(grdReceive.Rows[e.RowIndex].Cells["RBELGEKODU"].Value.ToString(), grdReceive.Rows[e.RowIndex].Cells["RUUID"].Value.ToString(), "PDF", true);
                            SqlConnection Conn;
                            try
                            {
                                // The ConnDB connection string gets an Application Name taken from
                                // the user's code setting, so server-side sessions show which user
                                // opened them. Every handler below builds its connection the same
                                // way.
                                Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);
                                Conn.Open();
                            }
                            catch (Exception ex)
                            {
                                // A failed connection is both logged and shown to the user, and
                                // the handler returns before any UPDATE runs.
                                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                                return;
                            }
                            try
                            {
                                // The row's RID cell text is bound as @ID, so only the
                                // double-clicked record gets ISPRINT = 1.
                                SqlCommand cmd = new SqlCommand("UPDATE TBL_EFATURA_RECEIVE_MAIN SET ISPRINT = 1 WHERE ID = @ID", Conn);
                                cmd.Parameters.AddWithValue("@ID", grdReceive.Rows[e.RowIndex].Cells["RID"].Value.ToString());

                                cmd.CommandType = CommandType.Text;
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                // On a failed UPDATE the error is only logged, with no message
                                // box, and the grid's ISPRINT value is left alone so the grid
                                // keeps matching the table.
                                Conn.Close();
                                Log("Yazdırıldı Bilgisi Kaydedilirken Hata : " + ex.Message);
                                return;
                            }
                            // ISPRINT is set on the bound DataRowView only after the UPDATE
                            // succeeded. This changes the underlying table row without a reload,
                            // and Refresh repaints the grid so the new flag is visible.
                            Conn.Close();
                            ((DataRowView)grdReceive.Rows[e.RowIndex].DataBoundItem)["ISPRINT"] = true;
                            grdReceive.Refresh();                         
                        }
        }

        /// <summary>
        /// For the sent grid a double-click only previews the invoice; nothing is written back to
        /// the database. EFATURAENVUUIDSEND is read with ToString() and is expected to be set
        /// whenever EFATURAKODUSEND is.
        /// </summary>
        private void grdSend_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
                if (grdSend.Rows[e.RowIndex] != null)
                    if (grdSend.Rows[e.RowIndex].Cells["EFATURAKODUSEND"] != null)
                        if (grdSend.Rows[e.RowIndex].Cells["EFATURAKODUSEND"].Value != null)
                            GidenFaturaPreview(grdSend.Rows[e.RowIndex].Cells["EFATURAKODUSEND"].Value.ToString(), grdSend.Rows[e.RowIndex].Cells["EFATURAENVUUIDSEND"].Value.ToString(), "PDF", true);
        }

        /// <summary>
        /// Asks for confirmation, opens one database connection, logs in through `tester`, then
        /// walks every row of grdSend. Each eligible row is queried, a status text is built, and
        /// the result is saved with SP_EFATURA_SEND_UPDATE. The first save error closes the
        /// connection, logs out and stops, so the rows after it keep their old status. SendReport
        /// runs only if the loop finishes.
        /// </summary>
        private void btnSorguSend_Click(object sender, EventArgs e)
        {
            DialogResult answer = MessageBox.Show("Listedeki Gönderilen Faturaların Durumunu Sorgulamak İstiyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel);

            if (answer != DialogResult.OK)
                return;

            SqlConnection Conn;
            try
            {
                Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);
                Conn.Open();
            }
            catch (Exception ex)
            {
                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                return;
            }

            Log("Gönderilen Faturaların Durumu Sorgulanıyor...");

            // The login happens after the database connection is open, so a failed login has to
            // close that connection itself before returning.
            if (!tester.Zalmezo_Login())
            {
                Conn.Close();
                MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
                return;
            }

            foreach (DataGridViewRow item in grdSend.Rows)
            {
                if (item.Cells["EFATURAKODUSEND"].Value != null)
                    if (item.Cells["EFATURAKODUSEND"].Value.ToString() != "" && IsNull(item.Cells["STATUSCODESEND"].Value.ToString()) != "-1")
                    {
                        // The query sends the document code and the e-invoice code. A null result
                        // skips the row without any log entry.
                        GetInvoiceStatusResponse result =  tester.Zalmezo_GetInvoiceStatus(item.Cells["BELGEKODUSEND"].Value.ToString(), item.Cells["EFATURAKODUSEND"].Value.ToString(),this);
                        if (result != null)
                        {
                            try
                            {
                                // The base text is GIB_STATUS_DESCRIPTION. Only rows whose
                                // TICARISEKLISEND is "TICARIFATURA" get a ">>Yanıt : ..." suffix
                                // after it.
                                string StatusVal = "";                               
                                StatusVal = result.INVOICE_STATUS.GIB_STATUS_DESCRIPTION;

                                if (item.Cells["TICARISEKLISEND"].Value.ToString() == "TICARIFATURA")
                                {
                                    // When RESPONSE_DESCRIPTION is empty, the "Henüz Yanıtlanmadı"
                                    // suffix is appended whatever RESPONSE_CODE holds. When it is
                                    // not empty, ACCEPT and REJECT get fixed wording and any other
                                    // code appends the description itself. Example: "X" with
                                    // ACCEPT becomes "X>>Yanıt : ONAYLANDI".
                                    if (result.INVOICE_STATUS.RESPONSE_DESCRIPTION != "")
                                    {
                                        if (result.INVOICE_STATUS.RESPONSE_CODE == "ACCEPT")
                                            StatusVal += ">>Yanıt : ONAYLANDI";
                                        else if (result.INVOICE_STATUS.RESPONSE_CODE == "REJECT")
                                            StatusVal += ">>Yanıt : REDDEDİLDİ";
                                        else
                                            StatusVal += ">>Yanıt : " + result.INVOICE_STATUS.RESPONSE_DESCRIPTION;
                                    }
                                    else
                                        StatusVal += ">>Yanıt : Henüz Yanıtlanmadı";
                                }


                                // The fallback text applies only when the base description was
                                // null and no suffix was added. In C#, null plus a string gives
                                // just that string, so for a TICARIFATURA row StatusVal is never
                                // null here.
                                if (StatusVal == null)
                                    StatusVal = "Kontrol Ediliyor...";

                                // The log shows the final combined text, the same text that goes
                                // into @STATUSDESCRIPTION.
                                Log(item.Cells["BELGEKODUSEND"].Value.ToString() + " Kodlu Faturanın Durumu " + StatusVal + " Olarak Kaydediliyor...");

                                // The procedure gets the row ID from IDSEND, the GIB status code,
                                // the combined text and the local time. It also gets the UUID and
                                // envelope identifier from the service response, so every query
                                // rewrites those identifiers with the service's values.
                                SqlCommand cmd = new SqlCommand("SP_EFATURA_SEND_UPDATE", Conn);
                                cmd.CommandType = CommandType.StoredProcedure;

                                cmd.Parameters.Add("@ID", SqlDbType.Int);
                                cmd.Parameters.Add("@STATUSCODE", SqlDbType.VarChar, 1000);
                                cmd.Parameters.Add("@STATUSDESCRIPTION", SqlDbType.VarChar, 1000);
                                cmd.Parameters.Add("@STATUSDATE", SqlDbType.DateTime);
                                cmd.Parameters.Add("@EFATURAUUID", SqlDbType.VarChar, 1000);
                                cmd.Parameters.Add("@EFATURAENVUUID", SqlDbType.VarChar, 1000);

                                cmd.Parameters["@ID"].Value = item.Cells["IDSEND"].Value.ToString();
                                cmd.Parameters["@STATUSCODE"].Value = result.INVOICE_STATUS.GIB_STATUS_CODE;
                                cmd.Parameters["@STATUSDESCRIPTION"].Value = StatusVal;
                                cmd.Parameters["@STATUSDATE"].Value = DateTime.Now;
                                cmd.Parameters["@EFATURAUUID"].Value = result.INVOICE_STATUS.UUID;
                                cmd.Parameters["@EFATURAENVUUID"].Value = result.INVOICE_STATUS.ENVELOPE_IDENTIFIER;

                                cmd.ExecuteNonQuery();

                            }
                            catch (Exception ex)
                            {
                                // Any save error ends the whole run. The connection is closed and
                                // `tester` logs out, so no session stays open, and rows already
                                // saved keep their new status.
                                Conn.Close();
                                Log("Gönderilen Faturaların Durum Kodu Bilgisi Kaydedilirken Hata : " + ex.Message);
                                tester.Zalmezo_Logout();
                                return;
                            }
                        }               
                    }
            }
            // On the normal path the order is: close the database, log out of the service, then
            // call SendReport.
            Conn.Close();

            tester.Zalmezo_Logout();

            SendReport();

            Log("Gönderilen Faturaların Durumu Sorgusu Tamamlandı.");
        }

        /// <summary>
        /// Checking chkDurum disables the customer code box, the customer button, the movement-type
        /// list and the date range; unchecking turns them back on. Every item in lstHareketSend is
        /// checked whatever the checkbox state, then SendReport runs.
        /// </summary>
        private void chkDurum_Click(object sender, EventArgs e)
        {

            edtCariKodu.Enabled = !chkDurum.Checked;
            btnCari.Enabled = !chkDurum.Checked;
            lstHareketSend.Enabled = !chkDurum.Checked;
            edtIlkTarihSend.Enabled = !chkDurum.Checked;
            edtSonTarihSend.Enabled = !chkDurum.Checked;

            for (int i = 0; i < lstHareketSend.Items.Count; i++)
            {
                lstHareketSend.SetItemChecked(i, true);
            }                     

            SendReport();
        }

        private void chkDurum_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void menuTicari_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Marks the customer in grdMain's current row for TICARIFATURA invoices. This sets
        /// ISTICARI = 1 in TBL_CARI_EFATURA_STATUS and sets IsTicari on each matching CariList
        /// entry. Nothing happens when CariList is empty, no row is current, or the tax number is
        /// blank.
        /// </summary>
        private void mnuTicari_Click(object sender, EventArgs e)
        {           
            if (CariList.Count < 1)
                return;

            if (grdMain.CurrentRow == null)
                return;

            DataGridViewRow r = grdMain.CurrentRow;

            // Spaces are removed before matching, so "123 456 7890" matches an entry whose
            // VergiKimlikNo is "1234567890".
            string VergiNo = r.Cells["VERGINO"].Value.ToString().Replace(" ", "");

            if (VergiNo == "")
                return;

            // The filter runs lazily inside the foreach. A tax number with several non-empty
            // identifiers has each one updated, with a separate connection for each. A null
            // Identifier passes the != "" test and is bound as "" below.
            IEnumerable<TCari> list = CariList.Where(cari => cari.VergiKimlikNo == VergiNo && cari.Identifier != "");

            foreach (var item in list)
            {
                SqlConnection Conn;
                try
                {
                    Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);
                    Conn.Open();
                }
                catch (Exception ex)
                {
                    Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                    MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                    return;
                }
                try
                {
                    SqlCommand cmd = new SqlCommand("UPDATE TBL_CARI_EFATURA_STATUS SET ISTICARI = 1 WHERE IDENTIFIER = @IDENTIFIER", Conn);
                    cmd.Parameters.AddWithValue("@IDENTIFIER", item.Identifier ?? "");

                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    // A failure stops the remaining entries, while entries already updated stay
                    // changed in both the table and CariList.
                    Conn.Close();
                    Log("TEMEL YADA TİCARİ Fatura Bilgisi Cariye Kaydedilirken Hata : " + ex.Message);
                    return;
                }
                Conn.Close();
                Log(r.Cells["CARIADI"].Value.ToString() + " İsimli Cari Ticari Fatura Çalışacak Şekilde İşaretlendi.");
                // The in-memory flag is set only after the UPDATE succeeded, so CariList matches
                // the table for every entry handled.
                item.IsTicari = true;
            }
        }

        /// <summary>
        /// Does the same as mnuTicari_Click but writes ISTICARI = 0 and sets IsTicari to false,
        /// marking the customer for basic invoices.
        /// </summary>
        private void mnuTemel_Click(object sender, EventArgs e)
        {
            if (CariList.Count < 1)
                return;

            if (grdMain.CurrentRow == null)
                return;

            DataGridViewRow r = grdMain.CurrentRow;

            string VergiNo = r.Cells["VERGINO"].Value.ToString().Replace(" ", "");

            if (VergiNo == "")
                return;

            IEnumerable<TCari> list = CariList.Where(cari => cari.VergiKimlikNo == VergiNo && cari.Identifier != "");

            foreach (var item in list)
            {
                SqlConnection Conn;
                try
                {
                    Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);
                    Conn.Open();
                }
                catch (Exception ex)
                {
                    Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                    MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                    return;
                }
                try
                {
                    SqlCommand cmd = new SqlCommand("UPDATE TBL_CARI_EFATURA_STATUS SET ISTICARI = 0 WHERE IDENTIFIER = @IDENTIFIER", Conn);
                    cmd.Parameters.AddWithValue("@IDENTIFIER", item.Identifier ?? "");

                    cmd.CommandType = CommandType.Text;
                    cmd.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    Conn.Close();
                    Log("TEMEL YADA TİCARİ Fatura Bilgisi Cariye Kaydedilirken Hata : " + ex.Message);
                    return;
                }
                Conn.Close();
                Log(r.Cells["CARIADI"].Value.ToString() + " İsimli Cari Temel Fatura Çalışacak Şekilde İşaretlendi.");
                item.IsTicari = false;
            }
        }

        /// <summary>
        /// Accepts the current received invoice by calling FaturaCevap with an empty message and
        /// "KABUL". First the 7-day limit, the TICARIFATURA type and a confirmation must all pass.
        /// </summary>
        private void mnuKabul_Click(object sender, EventArgs e)
        {
            if (grdReceive.CurrentRow == null)
                return;

            // Convert.ToDateTime parses the date with the current culture, and a date with no time
            // means midnight. TotalDays keeps the fraction. Example: dated the 1st and accepted on
            // the 8th at 10:00 gives 7.42 days, so it is blocked; at 00:00 on the 8th it gives
            // exactly 7 and is allowed.
            if((DateTime.Now-Convert.ToDateTime(grdReceive.CurrentRow.Cells["RBELGETARIHI"].Value.ToString())).TotalDays > 7)
            {
                MessageBox.Show("Faturanın Üzerinden 7 Günden Fazla Zaman Geçtiğinden Onay / Ret Yapılamaz.!", "Uyarı", MessageBoxButtons.OK);
                return;
            }

            if (grdReceive.CurrentRow != null)
                if (grdReceive.CurrentRow.Cells["RTICARISEKLI"].Value.ToString() == "TICARIFATURA")
                {
                    DialogResult result = MessageBox.Show("Faturayı Onaylamak İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);

                    if (result != DialogResult.OK)
                        return;
                    // The arguments are, in order: tax number, invoice type, UUID, document code,
                    // reference code, message text and answer kind.
                    FaturaCevap(grdReceive.CurrentRow.Cells["RVERGINO"].Value.ToString(), grdReceive.CurrentRow.Cells["RFATURATIPI"].Value.ToString(), grdReceive.CurrentRow.Cells["RUUID"].Value.ToString(), grdReceive.CurrentRow.Cells["RBELGEKODU"].Value.ToString(), grdReceive.CurrentRow.Cells["RREFERANSKODU"].Value.ToString(), "", "KABUL");
                }
        }

        /// <summary>
        /// Shows accept, reject and split only when the current received row is a TICARIFATURA
        /// invoice. With no current row, all three are hidden.
        /// </summary>
        private void popGelen_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Boolean Status = false; 
            if (grdReceive.CurrentRow != null)
                if (grdReceive.CurrentRow.Cells["RTICARISEKLI"].Value.ToString() == "TICARIFATURA")
                    Status = true;

            mnuKabul.Visible = Status;
            mnuRet.Visible = Status;
            mnuSplit.Visible = Status;
        }

        /// <summary>
        /// Rejects the current received invoice, with the same date, type and confirmation checks
        /// as accept, plus a reason typed into an InputBox.
        /// </summary>
        private void mnuRet_Click(object sender, EventArgs e)
        {
            if (grdReceive.CurrentRow == null)
                return;

            if ((DateTime.Now - Convert.ToDateTime(grdReceive.CurrentRow.Cells["RBELGETARIHI"].Value.ToString())).TotalDays > 7)
            {
                MessageBox.Show("Faturanın Üzerinden 7 Günden Fazla Zaman Geçtiğinden Onay / Ret Yapılamaz.!", "Uyarı", MessageBoxButtons.OK);
                return;
            }

            if (grdReceive.CurrentRow != null)
                if (grdReceive.CurrentRow.Cells["RTICARISEKLI"].Value.ToString() == "TICARIFATURA")
                {
                    DialogResult result = MessageBox.Show("Faturayı Reddetmek İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);

                    if (result != DialogResult.OK)
                        return;

                    // InputBox returns an empty string if cancelled. The reject still goes ahead,
                    // with an empty reason.
                    string RedMessage = Microsoft.VisualBasic.Interaction.InputBox("Fatura Red Açıklamasını Girebilirsiniz ", "Red Açıklaması", "");

                    FaturaCevap(grdReceive.CurrentRow.Cells["RVERGINO"].Value.ToString(), grdReceive.CurrentRow.Cells["RFATURATIPI"].Value.ToString(), grdReceive.CurrentRow.Cells["RUUID"].Value.ToString(), grdReceive.CurrentRow.Cells["RBELGEKODU"].Value.ToString(), grdReceive.CurrentRow.Cells["RREFERANSKODU"].Value.ToString(), RedMessage, "RED");
                }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does the same as the sent-invoice query but for grdReceive. Each row with a UUID is
        /// queried, its status text is turned into a display text, and the result is saved with
        /// SP_EFATURA_RECEIVE_UPDATE. Any error closes the connection, logs out of the service and
        /// ends the run.
        /// </summary>
        private void btnSorguRec_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Listedeki Alınan Faturaların Durumunu Sorgulamak İstiyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel);

            if (result != DialogResult.OK)
                return;

            // The logged count is the row count minus one; a grid of 11 rows logs 10.
            Log((grdReceive.Rows.Count-1).ToString() + " Adet Alınan Faturanın Durumu Sorgulanıyor...");

            SqlConnection Conn;
            try
            {
                Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);
                Conn.Open();
            }
            catch (Exception ex)
            {
                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                return;
            }

            Log("Alınan Faturaların Durumu Sorgulanıyor...");

            if (!tester.Zalmezo_Login())
            {
                Conn.Close();
                MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
                return;
            }
            try
            {
                foreach (DataGridViewRow item in grdReceive.Rows)
                {
                    // Rows with a null or empty RUUID are skipped and keep their stored status.
                    if (item.Cells["RUUID"].Value != null)
                        if (item.Cells["RUUID"].Value.ToString() != "")
                        {
                            TStatus status;
                            try
                            {
                                // A query error is caught for each row but still ends the whole
                                // run, so no later row is queried.
                                status = tester.Zalmezo_GetInvoice_Receive_Status(this, item.Cells["RUUID"].Value.ToString());
                            }
                            catch (Exception ex)
                            {
                                Conn.Close();
                                Log("Alınan Faturaların Durum Kodu Bilgisi Sorgulanırken Hata : " + ex.Message);
                                tester.Zalmezo_Logout();
                                return;
                            }

                            // The log shows the raw status code and description before they are
                            // mapped below.
                            Log(item.Cells["RBELGEKODU"].Value.ToString() + " Kodlu Alınan Faturanın Durumu DurumKodu : " + status.StatusCode + " Açıklama : " + status.StatusDescription + "" +
                                " Olarak Kaydediliyor...");

                            try
                            {
                                SqlCommand cmd = new SqlCommand("SP_EFATURA_RECEIVE_UPDATE", Conn);
                                cmd.CommandType = CommandType.StoredProcedure;

                                cmd.Parameters.Add("@ID", SqlDbType.Int);
                                cmd.Parameters.Add("@STATUSCODE", SqlDbType.VarChar, 1000);
                                cmd.Parameters.Add("@STATUSDESCRIPTION", SqlDbType.VarChar, 1000);
                                cmd.Parameters.Add("@STATUSDATE", SqlDbType.DateTime);
                              
                                // Known service descriptions are replaced by fixed texts, and any
                                // other value is stored as it came. An ACCEPT or REJECT response
                                // code then adds a suffix. Example: "WAIT_APPLICATION_RESPONSE"
                                // with REJECT is saved as "FATURA ONAYI BEKLENİYOR - REDEDİLDİ".
                                String Val = status.StatusDescription;

                                if (status.StatusDescription == "PROCESSING")
                                    Val = "İŞLENİYOR";
                                if (status.StatusDescription == "FAILED")
                                    Val = "BAŞARISIZ";
                                if (status.StatusDescription == "SUCCEED")
                                    Val = "BAŞARIYLA İŞLENDİ";
                                if (status.StatusDescription == "WAIT_GIB_RESPONSE")
                                    Val = "GİB'E GÖNDERİLDİ";
                                if (status.StatusDescription == "WAIT_SYSTEM_RESPONSE")
                                    Val = "SİSTEM YANITI BEKLENİYOR";
                                if (status.StatusDescription == "WAIT_APPLICATION_RESPONSE")
                                    Val = "FATURA ONAYI BEKLENİYOR";                                    

                                if (status.ResponseCode == "ACCEPT")
                                    Val += " - KABUL EDİLDİ";
                                if (status.ResponseCode == "REJECT")
                                    Val += " - REDEDİLDİ";

                                // Unlike the sent procedure, only the ID, code, text and date are
                                // passed; no UUID or envelope identifier is sent.
                                cmd.Parameters["@ID"].Value = item.Cells["RID"].Value.ToString();
                                cmd.Parameters["@STATUSCODE"].Value = status.StatusCode;
                                cmd.Parameters["@STATUSDESCRIPTION"].Value = Val;
                                cmd.Parameters["@STATUSDATE"].Value = DateTime.Now;

                                cmd.ExecuteNonQuery();

                            }
                            catch (Exception ex)
                            {
                                Conn.Close();
                                Log("Alınan Faturaların Durum Kodu Bilgisi Kaydedilirken Hata : " + ex.Message);
                                tester.Zalmezo_Logout();
                                return;
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                // The outer handler catches errors that happen outside the two inner try blocks,
                // such as reading RBELGEKODU for the log. It cleans up the same way: close, log
                // out, return.
                Conn.Close();
                Log("Alınan Faturaların Durumu Sorgulanırken Hata : " + ex.Message);
                tester.Zalmezo_Logout();
                return;
            }

            // The database is closed and the service logged out before ReceiveReport runs.
            Conn.Close();
            tester.Zalmezo_Logout();
            ReceiveReport();
            Log("Alınan Faturaların Durumu Sorgusu Tamamlandı.");
        }

        private void imgTop_DoubleClick(object sender, EventArgs e)
        {

        }

        private void imgTop_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick an active mailbox for the current customer's tax number in
        /// frmlstAktifPK. The chosen ID is saved with SP_CARI_EFATURA_STATUS_UPDATE and
        /// GonderilecekReport is called. CariList is not used for matching here; it is only checked
        /// for being non-empty.
        /// </summary>
        private void aktifPostaKutusuSeçimiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CariList.Count < 1)
                return;

            if (grdMain.CurrentRow == null)
                return;

            DataGridViewRow r = grdMain.CurrentRow;

            string VergiNo = r.Cells["VERGINO"].Value.ToString().Replace(" ", "");

            if (VergiNo == "")
                return;

            frmlstAktifPK frmCari = new frmlstAktifPK(VergiNo);

          
            // Any result other than OK shows a message and makes no database change.
            if (frmCari.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show("Seçim Yapılmadı.!");
                frmCari.Dispose();
            }
            else
            {
                // Reads the ID cell of the first selected row and unboxes it as int. So a row must
                // be selected, and its ID cell must hold an int.
                int ID = (int)frmCari.grdMain.SelectedRows[0].Cells["ID"].Value;

                // An ID below 1 counts as no selection, and nothing is saved.
                if (ID < 1)
                {
                    MessageBox.Show("Seçim Yapılamadı.!");
                    frmCari.Dispose();
                }
                else
                {
                    SqlConnection Conn;
                    try
                    {
                        Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + global::MelmeTec.Properties.Settings.Default.UserCode);
                        Conn.Open();
                    }
                    catch (Exception ex)
                    {
                        Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                        MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                        return;
                    }
                    try
                    {
                        SqlCommand cmd = new SqlCommand("SP_CARI_EFATURA_STATUS_UPDATE", Conn);

                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@IDENTIFIER", SqlDbType.VarChar, 1000);
                        cmd.Parameters.Add("@ID", SqlDbType.Int);
                        // The space-stripped tax number is sent as @IDENTIFIER, together with the
                        // ID chosen in the dialog.
                        cmd.Parameters["@IDENTIFIER"].Value = VergiNo;
                        cmd.Parameters["@ID"].Value = ID;
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        Conn.Close();
                        Log(VergiNo + " Vergi Nolu "+r.Cells["CARIADI"].Value.ToString() + " İsimli Cariye Ait Aktif Posta Kutusu İşaretlenirken Hata : " + ex.Message);
                        return;
                    }
                    Conn.Close();
                    Log(VergiNo + " Vergi Nolu " + r.Cells["CARIADI"].Value.ToString() + " İsimli Cariye Ait Aktif Posta Kutusu Seçildi");

                    GonderilecekReport();
                }
            }
        }

        /// <summary>
        /// Sends the invoice in grdMain's current row by passing its BELGEID and HAREKETTIPID cell
        /// texts to SendEFatura. Nothing happens when no row is current.
        /// </summary>
        private void aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdMain.CurrentRow == null)
                return;
            SendEFatura(grdMain.CurrentRow.Cells["BELGEID"].Value.ToString(), grdMain.CurrentRow.Cells["HAREKETTIPID"].Value.ToString());
        }
    }
}
