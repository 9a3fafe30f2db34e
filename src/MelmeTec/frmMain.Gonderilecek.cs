/*
 * Builds a report of invoices waiting to be sent to the e-invoice provider, and sends the invoices
 * chosen from it. GonderilecekReport checks the filters the user has ticked and runs
 * SP_EFATURA_REPORT into the shared dataset ds. It checks each customer in the first result table
 * against the provider through tester and saves the answers in one transaction. Then it marks each
 * invoice row in the second table as sendable or not and binds that table to grdMain with a total
 * row. SendEFatura loads invoices through GetFaturaList, adds dispatch-note and order references,
 * and chooses an invoice profile from CariList as the report last filled it. It then takes a
 * serial number, sends the invoice, and records the send and an accounting entry. btnEFatura_Click
 * sends the selected sendable rows one by one in batch mode and then runs the report again.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Win32;
using IniFiles;
using MelmeTec.GarraNix;
using MelmeTec;
using MelmeTec.Properties;

namespace MelmeTec
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Every validation exit comes before the database connection is opened. After that, the
        /// method closes the connection itself on the login-failure and transaction-failure paths
        /// and at the end. The shared fields ds and CariList are cleared and refilled on each run,
        /// and SendEFatura later reads CariList.
        /// </summary>
        private void GonderilecekReport()
        {
            string hareketTipIDs = "";
            string depoIDs = "";
            string MasrafMerkeziID = "";
            // CariIDs is a field set elsewhere. When chkCari ("all customers") is ticked it is
            // cleared, so an empty list goes to the procedure. When the box is unticked and
            // nothing has been chosen, the report stops with a message.
            if (!chkCari.Checked && CariIDs == "")
            {
                MessageBox.Show("Cari Seçimi Yapılmamış.!");
                return;
            }
            if (chkCari.Checked)
                CariIDs = "";
            // Joins the ID column of each ticked DataRowView into a comma-separated list, then
            // removes the trailing comma. For example, ticked IDs 1, 3 and 7 give "1,3,7," and
            // then "1,3,7".
            for (int i = 0; i <= lstHareket.CheckedItems.Count - 1; i++)
                hareketTipIDs = hareketTipIDs + (lstHareket.CheckedItems[i] as DataRowView)["ID"].ToString() + ",";
            if (hareketTipIDs.Length > 0)
                hareketTipIDs = hareketTipIDs.Substring(0, hareketTipIDs.Length - 1);
            // After trimming, an empty string can only mean no movement type was ticked, because
            // each ticked item adds at least a comma.
            if (hareketTipIDs == "")
            {
                MessageBox.Show("Hareket Tipi Seçilmemiş");
                return;
            }
            for (int i = 0; i <= lstDepo.CheckedItems.Count - 1; i++)
                depoIDs = depoIDs + (lstDepo.CheckedItems[i] as DataRowView)["ID"].ToString() + ",";
            if (depoIDs.Length > 0)
                depoIDs = depoIDs.Substring(0, depoIDs.Length - 1);
            if (depoIDs == "")
            {
                MessageBox.Show("Depo Kodu Seçilmemiş");
                return;
            }
            Log("Gönderilecek Faturalar Raporu Alınıyor...");
            // A selected value of "-1" means no cost-centre filter, so @MASRAFMERKEZIID is left
            // out of the call entirely.
            if (cbxMasraf.SelectedValue.ToString() != "-1")
                MasrafMerkeziID = cbxMasraf.SelectedValue.ToString();

            SqlDataAdapter sqlDA = new SqlDataAdapter();
            // The user code is added as the Application Name in the connection string, so
            // server-side sessions show who ran the report.
            SqlConnection Conn_DB = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + Settings.Default.UserCode);
            Conn_DB.Open();

            grdMain.AutoGenerateColumns = false;
            sqlDA.SelectCommand = new SqlCommand("SP_EFATURA_REPORT", Conn_DB);
            sqlDA.SelectCommand.CommandType = CommandType.StoredProcedure;
            // 600 seconds, because the report procedure can run far longer than the 30-second
            // default.
            sqlDA.SelectCommand.CommandTimeout = 600;
            sqlDA.SelectCommand.Parameters.Add("@ILKTARIH", SqlDbType.SmallDateTime);
            // Passing the short date string drops the time of day the picker holds; the
            // SmallDateTime parameter converts it back to a date at midnight.
            sqlDA.SelectCommand.Parameters["@ILKTARIH"].Value = edtIlkTarih.Value.ToShortDateString();
            sqlDA.SelectCommand.Parameters.Add("@SONTARIH", SqlDbType.SmallDateTime);
            sqlDA.SelectCommand.Parameters["@SONTARIH"].Value = edtSonTarih.Value.ToShortDateString();
            sqlDA.SelectCommand.Parameters.Add("@HAREKETTIPIDS", SqlDbType.VarChar, 4000);
            sqlDA.SelectCommand.Parameters["@HAREKETTIPIDS"].Value = hareketTipIDs;
            sqlDA.SelectCommand.Parameters.Add("@DEPOIDS", SqlDbType.VarChar, 4000);
            sqlDA.SelectCommand.Parameters["@DEPOIDS"].Value = depoIDs;
            sqlDA.SelectCommand.Parameters.Add("@CARIIDS", SqlDbType.VarChar, 4000);
            sqlDA.SelectCommand.Parameters["@CARIIDS"].Value = CariIDs;
            if (MasrafMerkeziID != "")
            {
                sqlDA.SelectCommand.Parameters.Add("@MASRAFMERKEZIID", SqlDbType.Int);
                sqlDA.SelectCommand.Parameters["@MASRAFMERKEZIID"].Value = MasrafMerkeziID;
            }
            // @ISEARSIV is sent only when the EArsiv app setting compares equal to "1"; for any
            // other value the parameter is omitted.
            if (IsNull(ConfigurationManager.AppSettings["EArsiv"]) == "1")
            {
                sqlDA.SelectCommand.Parameters.Add("@ISEARSIV", SqlDbType.Bit);
                sqlDA.SelectCommand.Parameters["@ISEARSIV"].Value = 1;
            }
            sqlDA.SelectCommand.Parameters.Add("@ISONLYSENDOK", SqlDbType.Bit);
            // The "to be sent" checkbox state goes straight into the bit parameter.
            sqlDA.SelectCommand.Parameters["@ISONLYSENDOK"].Value = chkGonderilecek.Checked;

            // Fill names the procedure's result sets REPORT, REPORT1 and so on. The code relies on
            // Tables[0] holding the customer rows (VERGINO, IDENTIFIER, ALIAS…) and Tables[1]
            // holding the invoice rows.
            ds.Clear();
            sqlDA.Fill(ds, "REPORT");
            // GIB Portalından Alıcı Kontrolü
            CariList.Clear();
            // Tax numbers are stored with spaces removed, and the same form is used for the lookup
            // at 236. A new TCari is added only when FindCari returns null for that number.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string cVKN = row["VERGINO"].ToString().Replace(" ", "");
                var c = CariList.FindCari(cVKN);
                if (c == null)
                {
                    CariList.Add(new TCari(cVKN, row["IDENTIFIER"].ToString(), row["ALIAS"].ToString(), row["TITLE"].ToString(), row["TYPE"].ToString(), Convert.ToBoolean(row["ISTICARI"]), Convert.ToBoolean(row["AKTIF"])));
                }
            }
            if (CariList.Count > 0)
            {
                // The last check date is read from the KONTROL section only to show it in the log.
                // If reading or parsing fails, it falls back to 30000 days before now. It is
                // written again at 177 only after every customer has been checked.
                IniFile ini = new IniFile(null);
                DateTime sonKayitTarihi;
                try
                {
                    sonKayitTarihi = Convert.ToDateTime(ini.Read("SON_KONTROL_TARIHI", "KONTROL"));
                }
                catch { sonKayitTarihi = DateTime.Now.AddDays(-30000); }
                Log("Gönderilecek Faturalar Raporundaki Cariler GIB Portalında Sorgulanıyor... Son Kayıt Tarihi =" + sonKayitTarihi.ToShortDateString());
                // The progress bar moves one step per customer in CariList.
                pBar.Value = 0; pBar.Maximum = CariList.Count;
                // If the provider login fails, the method returns before the grid is rebound, after
                // closing the connection.
                if (!tester.Zalmezo_Login())
                {
                    // Returns before the transaction is opened, so nothing needs rolling back
                    // here.
                    MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
                    Conn_DB.Close();
                    return;
                }
                // Every status insert for this run shares one transaction. An exception anywhere
                // in the loop, from the provider call or the procedure, rolls back all of them.
                SqlTransaction myTrans = Conn_DB.BeginTransaction("Transaction");
                SqlCommand cmdqInsert = new SqlCommand("SP_CARI_EFATURA_STATUS_INSERT", Conn_DB, myTrans);
                cmdqInsert.CommandType = CommandType.StoredProcedure;
                cmdqInsert.Parameters.Add("@IDENTIFIER", SqlDbType.VarChar, 1000);
                cmdqInsert.Parameters.Add("@ALIAS", SqlDbType.VarChar, 1000);
                cmdqInsert.Parameters.Add("@TITLE", SqlDbType.VarChar, 1000);
                cmdqInsert.Parameters.Add("@TYPE", SqlDbType.VarChar, 1000);
                cmdqInsert.Parameters.Add("@CREATEDATE", SqlDbType.SmallDateTime);
                // The procedure's return value is read after each execute and decides how the
                // in-memory TCari is updated.
                SqlParameter paramreturn = new SqlParameter("@RETURN_VALUE", SqlDbType.Int);
                paramreturn.Direction = ParameterDirection.ReturnValue;
                cmdqInsert.Parameters.Add(paramreturn);
                try
                {
                    for (int i = 0; i <= CariList.Count - 1; i++)
                    {
                        pBar.Value = pBar.Value + 1;
                        // DoEvents lets the progress bar repaint during the network calls. It also
                        // handles other pending window messages, such as button clicks, before the
                        // loop goes on.
                        System.Windows.Forms.Application.DoEvents();
                        TCari TCari = CariList[i];
                        // The provider may return several mailbox users for one tax number. Each
                        // user is inserted, and each can update the same TCari.
                        GIBUSER[] gIBUSER = tester.Test_CheckUser_byIdentifier(this, TCari.VergiKimlikNo);
                        foreach (GIBUSER user in gIBUSER)
                        {
                            cmdqInsert.Parameters["@IDENTIFIER"].Value = user.IDENTIFIER;
                            cmdqInsert.Parameters["@ALIAS"].Value = user.ALIAS;
                            // Any type other than exactly "OZEL" is stored as "Kamu", including an
                            // empty or unknown type.
                            if (user.TYPE != "OZEL")
                                cmdqInsert.Parameters["@TYPE"].Value = "Kamu";
                            else
                                cmdqInsert.Parameters["@TYPE"].Value = "Ozel";
                            cmdqInsert.Parameters["@TITLE"].Value = user.TITLE;
                            cmdqInsert.Parameters["@CREATEDATE"].Value = user.REGISTER_TIME;
                            cmdqInsert.ExecuteNonQuery();
                            int rt = (int)cmdqInsert.Parameters["@RETURN_VALUE"].Value;
                            // A return of -2 marks the customer active and overwrites its mailbox
                            // data. Other values below -1 fill the customer as inactive only while
                            // it has no alias, so they never replace an earlier active match.
                            // Values of -1 and above change nothing. Example: users answered -3
                            // then -2 end active with the second alias; answered -2 then -3 they
                            // stay active.
                            if (rt == -2)
                            {
                                TCari.Aktif = true;
                                TCari.Identifier = user.IDENTIFIER;
                                TCari.Title = user.TITLE;
                                if (user.TYPE != "OZEL")
                                    TCari.Type = "Kamu";
                                else
                                    TCari.Type = "Ozel";
                                TCari.Alias = user.ALIAS;
                            }
                            else if (rt < -1)
                            {
                                if (IsNull(TCari.Alias) == "")
                                {
                                    TCari.Aktif = false;
                                    TCari.Identifier = user.IDENTIFIER;
                                    TCari.Title = user.TITLE;
                                    if (user.TYPE != "OZEL")
                                        TCari.Type = "Kamu";
                                    else
                                        TCari.Type = "Ozel";
                                    TCari.Alias = user.ALIAS;
                                }
                            }
                        }
                    }
                    // Written only after the whole loop succeeds, so a failed run keeps the
                    // previous check date.
                    ini.Write("SON_KONTROL_TARIHI", DateTime.Now.ToString(), "KONTROL");

                }
                catch (System.Exception x)
                {
                    // On failure the method returns before the invoice table is bound. ds already
                    // holds the new report data, but the grid is not rebound.
                    tester.Zalmezo_Logout();
                    pBar.Value = 0;
                    myTrans.Rollback();
                    Conn_DB.Close();
                    MessageBox.Show("Cari GIB Kaydı Yapılırken Hata:" + x.Message);
                    Log("Cari GIB Kaydı Yapılırken Hata:" + x.Message);
                    return;
                }
                // Logout happens before the commit, so the provider session is not held while the
                // database finishes the transaction.
                tester.Zalmezo_Logout();
                pBar.Value = 0;
                myTrans.Commit();
                Log("Gönderilecek Faturalar Raporundaki Carilerin Sorgusu Tamamlandı.");
            }
            // Faturaların Kontrolleri

            if (!ds.Tables[1].Columns.Contains("BELGE_LIST"))
                ds.Tables[1].Columns.Add("BELGE_LIST", typeof(List<Belge>));
            // BELGE_LIST is added above as an object column that holds a List<Belge> per row,
            // because Fill does not create it. The check keeps the column from being added twice
            // on later runs.
            if (ds.Tables[1].Rows.Count > 0)
            {
                Log("Gönderilecek Faturaların Kontrolleri Yapılıyor.");
                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    // Each row gets a fresh list on every run. Only rows whose HAREKETTIPID is "3"
                    // fill it, with the code and date pairs SP_FATURA_IADE_ALIS_KODLARI_LIST
                    // returns for the row's BELGEID.
                    row["BELGE_LIST"] = new List<Belge>();
                    if (row["HAREKETTIPID"].ToString() == "3")
                    {
                        SqlCommand sqlComIadeAlis = new SqlCommand("SP_FATURA_IADE_ALIS_KODLARI_LIST", Conn_DB);
                        sqlComIadeAlis.CommandType = CommandType.StoredProcedure;
                        sqlComIadeAlis.Parameters.AddWithValue("@BELGEID", row["BELGEID"]);
                        SqlDataReader rdrImport = sqlComIadeAlis.ExecuteReader();
                        if (rdrImport.HasRows)
                        {
                            while (rdrImport.Read())
                            {
                                (row["BELGE_LIST"] as List<Belge>).Add(new Belge()
                                {
                                    BelgeKodu = rdrImport["BELGEKODU"].ToString(),
                                    BelgeTarihi = Convert.ToDateTime(rdrImport["BELGETARIHI"])
                                });
                            }
                        }
                        // The reader is closed before the next row runs a command, because the
                        // connection can have only one open reader at a time.
                        rdrImport.Close(); rdrImport.Dispose();
                        sqlComIadeAlis.Dispose();
                    }
                    // Only rows whose KDVDURUMU is false are checked here. An EARSIV row is
                    // sendable without a mailbox check unless the EArsiv setting is "0".
                    if (!Convert.ToBoolean(row["KDVDURUMU"].ToString()))
                    {
                        if (Convert.ToBoolean(row["EARSIV"].ToString()) && IsNull(ConfigurationManager.AppSettings["EArsiv"]) != "0")
                        {
                            row["ISSEND"] = true;
                        }
                        else
                        {
                            string VergiNo = "";
                            bool cExists = false;
                            bool isAktif = true;
                            VergiNo = row["VERGINO"].ToString().Replace(" ", "");
                            // Looks only at customers with a non-empty Identifier. The loop stops
                            // at the first active match. Example: matches [inactive, active] give
                            // isAktif true and cExists true, so the row is sendable. Only inactive
                            // matches give the "choose an active mailbox" status, with ISSEND left
                            // as it was. No match leaves isAktif true and cExists false, so the
                            // row is marked unsendable with "not registered".
                            var xCari = CariList.Where(cari => cari.VergiKimlikNo == VergiNo && cari.Identifier != "");
                            foreach (TCari cari in xCari)
                            {
                                if (cari.Aktif == false)
                                    isAktif = false;
                                else
                                {
                                    isAktif = true;
                                    cExists = true;
                                    break;
                                }
                            }
                            if (!isAktif)
                            {
                                row["KDVDURUMU"] = true;
                                row["STATUS"] = "LÜTFEN AKTİF POSTA KUTUSUNU SEÇİNİZ";
                            }
                            else
                            {
                                if (cExists)
                                    row["ISSEND"] = true;
                                else
                                {
                                    row["ISSEND"] = false;
                                    row["STATUS"] = "EFATURA SİSTEMİNE KAYITLI DEĞİL.!";
                                }
                            }
                        }
                    }
                    // A row that the procedure flags with ISERROR is always unsendable, whatever
                    // the checks above decided.
                    if (Convert.ToBoolean(row["ISERROR"]))
                    {
                        row["KDVDURUMU"] = true;
                        row["ISSEND"] = false;
                    }
                }

                // Bound before the total is added, so the sum and the count at 279 cover only the
                // invoice rows in the grid at that moment.
                grdMain.DataSource = ds.Tables[1];

                decimal dToplamTutar = 0;
                // Sums TOPLAMTUTAR over the grid rows. Example: three rows of 100, 250.50 and
                // 49.50 give a total of 400.00, and BELGEKODU on the total row shows "3".
                for (int r = 0; r < grdMain.Rows.Count; r++)
                    dToplamTutar += Convert.ToDecimal(grdMain.Rows[r].Cells["TOPLAMTUTAR"].Value);
                DataRow totalRow = ds.Tables[1].NewRow();
                totalRow["BELGEKODU"] = grdMain.Rows.Count.ToString();
                totalRow["BELGETARIHI"] = "01/01/2050";
                totalRow["HAREKETTIPI"] = "";
                totalRow["CARIKODU"] = "";
                totalRow["CARIADI"] = "TOPLAM TUTAR";
                totalRow["TOPLAMTUTAR"] = dToplamTutar.ToString();
                totalRow["STATUS"] = "";
                totalRow["DEPOKODU"] = "";
                // ISSEND is false on the total row, so btnEFatura_Click skips it even when it is
                // selected.
                totalRow["ISSEND"] = false;
                totalRow["VERGINO"] = "";
                totalRow["KDVDURUMU"] = false;
                totalRow["EARSIV"] = false;
                ds.Tables[1].Rows.Add(totalRow);
            }
            // Also reached when the invoice table is empty, in which case no total row is added.
            Conn_DB.Close();
            grdMain.Refresh();
            Log("Gönderilecek Faturalar Raporu Alındı.");
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            GonderilecekReport();
        }

        /// <summary>
        /// Keeps the start date from falling before the EFaturaBaslangicTarihi setting. It also
        /// moves the end date forward when the start passes it, so the range is never reversed.
        /// </summary>
        private void edtIlkTarih_Leave(object sender, EventArgs e)
        {
            if (edtIlkTarih.Value < Convert.ToDateTime(ConfigurationManager.AppSettings["EFaturaBaslangicTarihi"].ToString()))
                edtIlkTarih.Value = Convert.ToDateTime(ConfigurationManager.AppSettings["EFaturaBaslangicTarihi"].ToString());
            if (edtIlkTarih.Value > edtSonTarih.Value)
                edtSonTarih.Value = edtIlkTarih.Value;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form only when the user confirms with OK.
            DialogResult result = MessageBox.Show("Programı Kapatmak İstiyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK) return;
            Log("Program " + Settings.Default.UserCode + " Kodlu Kullanıcı Tarafından Kapatıldı.");
            Close();
        }

        private void btnCariSorgu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A BelgeID of "0" sends the whole list GetFaturaList returns, with one list-level
        /// confirmation. Any other ID asks about that document. IsToplu skips every confirmation
        /// and reads the document code from the given row. When row is null, the grid's current row
        /// is used. A single send runs the report again at the end; batch callers do that
        /// themselves.
        /// </summary>
        private void SendEFatura(string BelgeID, string HareketTipID, DataGridViewRow row = null, bool IsToplu = false)
        {
            TFatura Fatura;
            SendInvoiceResponse returnValue = null;
            if (row == null)
                row = grdMain.CurrentRow;


            string belgeKodu = "";

            if (!IsToplu)
            {
                if (BelgeID != "0")
                {
                    belgeKodu = row.Cells["BELGEKODU"].Value.ToString();
                    DialogResult result = MessageBox.Show(belgeKodu + " Kodlu Faturayı EFatura Sistemine Göndermek İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);
                    if (result != DialogResult.OK) return;
                }
                else
                {
                    DialogResult result = MessageBox.Show("Listedeki Faturaları EFatura Sistemine Göndermek İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);
                    if (result != DialogResult.OK) return;
                }
            }
            else
                belgeKodu = row.Cells["BELGEKODU"].Value.ToString();
            if (BelgeID != "0")
                Log(belgeKodu + " Kodlu Belge EFatura Sistemine Gönderilmek Üzere Hazırlanıyor...");
            else
                Log("Listedeki Faturalar EFatura Sistemine Gönderilmek Üzere Hazırlanıyor...");

            SqlConnection Conn_DB;

            try
            {
                // A connection failure is logged and shown before anything has been sent.
                Conn_DB = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + Settings.Default.UserCode);
                Conn_DB.Open();
            }
            catch (System.Exception x)
            {
                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + x.Message);
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + x.Message);
                return;
            }
            // The insert command is built once and reused for each invoice sent successfully. It
            // runs outside any transaction, so each record is saved on its own.
            SqlCommand cmdqInsert = new SqlCommand("SP_EFATURA_SEND_INSERT", Conn_DB);
            cmdqInsert.CommandType = CommandType.StoredProcedure;
            cmdqInsert.Parameters.Add("@BELGEID", SqlDbType.Int);
            cmdqInsert.Parameters.Add("@HAREKETTIPID", SqlDbType.Int);
            cmdqInsert.Parameters.Add("@BELGEKODU", SqlDbType.VarChar, 20);
            cmdqInsert.Parameters.Add("@TICARISEKLI", SqlDbType.VarChar, 1000);
            cmdqInsert.Parameters.Add("@BELGETARIHI", SqlDbType.SmallDateTime);
            cmdqInsert.Parameters.Add("@TUTAR", SqlDbType.Float);
            cmdqInsert.Parameters.Add("@CARIADI", SqlDbType.VarChar, 50);
            cmdqInsert.Parameters.Add("@VKN", SqlDbType.VarChar, 20);
            cmdqInsert.Parameters.Add("@DEPOKODU", SqlDbType.VarChar, 20);
            cmdqInsert.Parameters.Add("@EFATURACUSTINVID", SqlDbType.VarChar, 1000);
            cmdqInsert.Parameters.Add("@EFATURAID", SqlDbType.VarChar, 1000);
            cmdqInsert.Parameters.Add("@EFATURAENVUUID", SqlDbType.VarChar, 1000);
            cmdqInsert.Parameters.Add("@EFATURAUUID", SqlDbType.VarChar, 1000);
            cmdqInsert.Parameters.Add("@SENDERGB", SqlDbType.VarChar, 1000);
            cmdqInsert.Parameters.Add("@TARGETPK", SqlDbType.VarChar, 1000);
            cmdqInsert.Parameters.Add("@EARSIV", SqlDbType.Bit);
            cmdqInsert.Parameters.Add("@CARIEMAIL", SqlDbType.VarChar, 1000);

            TFaturaList FaturaList = GetFaturaList(BelgeID, HareketTipID);

            TSeriList SeriList = new TSeriList();
            for (int i = 0; i <= FaturaList.Count - 1; i++)
            {

                Fatura = FaturaList[i];
                // Each invoice's movement type must have an appSettings key equal to its numeric
                // ID. The first type with no key stops the whole call before the provider login,
                // even for e-Archive invoices, which later use key "0" for their series.
                if (ConfigurationManager.AppSettings[Fatura.HareketTipID.ToString()] == null)
                {
                    MessageBox.Show("Göndermek İstediğiniz " + Fatura.HareketTipID.ToString() + " Hareket Tip ID sine Ait Config Dosyasında Seri Numarası Mevcut Değil.!. Lütfen Gerekli Tanımlamayı Config Dosyasına Yapınız.");
                    Conn_DB.Close();
                    return;
                }
                // For types 2 and 3, dispatch notes linked through TBL_DONUSUM_MAIN with TIP 'IF'
                // are added to IrsaliyeList. Each note is listed by its e-dispatch ID when it has
                // one, and otherwise by its document code.
                if (Fatura.HareketTipID == 2 || Fatura.HareketTipID == 3)
                {
                    SqlCommand cmdA = new SqlCommand("SELECT ISNULL(E.EIRSALIYEID, I.BELGEKODU) AS BELGEKODU, I.BELGETARIHI " +
                                                     "FROM TBL_IRSALIYE_MAIN I (NOLOCK) " +
                                                     "LEFT JOIN TBL_EIRSALIYE_SEND E (NOLOCK) ON E.BELGEID = I.ID AND E.HAREKETTIPID = I.HAREKETTIPID\t" +
                                                     "WHERE I.ID IN (SELECT KAYNAKID FROM TBL_DONUSUM_MAIN (NOLOCK) WHERE TIP = 'IF' AND HEDEFID = @FATURAID)", Conn_DB);
                    cmdA.CommandType = CommandType.Text;
                    cmdA.Parameters.AddWithValue("@FATURAID", Fatura.FaturaID);
                    SqlDataReader myReaderA = cmdA.ExecuteReader();
                    if (myReaderA.HasRows)
                    {
                        while (myReaderA.Read())
                        {
                            TIrsaliye irsaliye = new TIrsaliye(myReaderA["BELGEKODU"].ToString(), Convert.ToDateTime(myReaderA["BELGETARIHI"].ToString()));
                            Fatura.IrsaliyeList.Add(irsaliye);
                        }
                    }
                    myReaderA.Close(); myReaderA.Dispose(); cmdA.Dispose();

                    // The order is looked up first through the dispatch notes (TIP 'SI' above
                    // 'IF'). Only when that finds nothing is an order linked directly to the
                    // invoice (TIP 'SF') used. TOP 1 means at most one order is set.
                    cmdA = new SqlCommand("SELECT TOP 1 BELGEKODU, BELGETARIHI FROM TBL_SIPARIS_MAIN WITH (NOLOCK) WHERE ID IN (SELECT KAYNAKID FROM TBL_DONUSUM_MAIN WITH (NOLOCK) WHERE TIP = 'SI' AND HEDEFID IN (SELECT KAYNAKID FROM TBL_DONUSUM_MAIN (NOLOCK) WHERE TIP = 'IF' AND HEDEFID = @FATURAID))", Conn_DB);
                    cmdA.CommandType = CommandType.Text;
                    cmdA.Parameters.AddWithValue("@FATURAID", Fatura.FaturaID);
                    myReaderA = cmdA.ExecuteReader();
                    if (myReaderA.HasRows)
                    {
                        while (myReaderA.Read())
                        {
                            Fatura.SiparisNo = myReaderA["BELGEKODU"].ToString();
                            Fatura.SiparisTarihi = Convert.ToDateTime(myReaderA["BELGETARIHI"].ToString());
                        }
                    }
                    else
                    {
                        // The first reader must be closed before the second command runs on the
                        // same connection.
                        myReaderA.Close();
                        cmdA = new SqlCommand("SELECT TOP 1 BELGEKODU, BELGETARIHI FROM TBL_SIPARIS_MAIN WITH (NOLOCK) WHERE ID IN (SELECT KAYNAKID FROM TBL_DONUSUM_MAIN WITH (NOLOCK) WHERE TIP = 'SF' AND HEDEFID = @FATURAID)", Conn_DB);
                        cmdA.Parameters.AddWithValue("@FATURAID", Fatura.FaturaID);
                        myReaderA = cmdA.ExecuteReader();
                        if (myReaderA.HasRows)
                        {
                            while (myReaderA.Read())
                            {
                                Fatura.SiparisNo = myReaderA["BELGEKODU"].ToString();
                                Fatura.SiparisTarihi = Convert.ToDateTime(myReaderA["BELGETARIHI"].ToString());
                            }
                        }
                    }
                    myReaderA.Close(); myReaderA.Dispose(); cmdA.Dispose();
                }
            }

            // The POS warning appears only when sending the whole list or in batch mode. Because
            // batch sends call this method once per row, the warning can appear once per batch
            // invoice. Cancelling closes the connection before any login.
            if (HareketTipID == "0" || IsToplu) // Toplu Gönderim de POS Faturaları da var ise Gün Sonu Lar değişmesin diye
            {
                if (FaturaList.IsExistsPosFatura)
                {

                    DialogResult result1 = MessageBox.Show("Göndermeye Çalıştığınız Belgeler İçerisinde Pos Faturaları Mevcut. Gönderim Sonrası Pos Faturalarının İlişkili Olduğu Gün Sonu Belgelerinde Değişiklik Yada Silme Yapılamaz.! Devam Etmek İstiyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel);
                    if (result1 != DialogResult.OK)
                    {
                        Log("EFatura Gönderimi Pos Faturaları Uyarısından Dolayı Kullanıcı Tarafından İptal Edildi");
                        Conn_DB.Close();
                        return;
                    }
                }
            }
            // One provider login covers every invoice in this call and is released at 622.
            if (!tester.Zalmezo_Login())
            {
                MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
                Conn_DB.Close();
                return;
            }
            for (int k = 0; k <= FaturaList.Count - 1; k++)
            {
                bool isSendOK = false;
                Fatura = FaturaList[k];
                string ticariSekli = "";

                bool isCariKimlik = false;
                // e-Archive invoices always go out with profile EARSIVFATURA. For the others,
                // every matching customer in CariList overwrites the type and alias, so the last
                // match decides. Type "kamu" or "2" gives KAMU; otherwise IsTicari gives
                // TICARIFATURA, else TEMELFATURA. With no match, isCariKimlik stays false and the
                // invoice is skipped without a log entry.
                if (Fatura.EArsiv)
                {
                    isCariKimlik = true;
                    ticariSekli = "EARSIVFATURA";
                }
                Fatura.AliciType = "";
                if (!Fatura.EArsiv)
                {
                    var xCari = CariList.Where(cari => cari.VergiKimlikNo == Fatura.AliciVKN && cari.Identifier != "");
                    foreach (TCari cari in xCari)
                    {
                        isCariKimlik = true;
                        Fatura.AliciType = cari.Type;
                        if (cari.Type.ToLower() == "kamu" || cari.Type.ToLower() == "2")
                            ticariSekli = "KAMU";
                        else if (cari.IsTicari)
                            ticariSekli = "TICARIFATURA";
                        else
                            ticariSekli = "TEMELFATURA";
                        Fatura.AliciPKIdentifier = cari.Alias;
                    }
                }
                if (isCariKimlik)
                {
                    Fatura.TicariSekli = ticariSekli;

                    try
                    {
                        // e-Archive invoices take their series from key "0", and others from the
                        // key named after the movement type. SP_GET_EFATURA_ID gets the series,
                        // the document year and @NO = 1. The first SERINO becomes EfaturaKodu;
                        // when no row comes back, EfaturaKodu keeps whatever value it had.
                        string faturaSeri = "";
                        if (Fatura.EArsiv)
                            faturaSeri = ConfigurationManager.AppSettings["0"].ToString();
                        else
                            faturaSeri = ConfigurationManager.AppSettings[Fatura.HareketTipID.ToString()].ToString();
                        SqlCommand cmdSeri = new SqlCommand("SP_GET_EFATURA_ID", Conn_DB);
                        cmdSeri.CommandType = CommandType.StoredProcedure;
                        cmdSeri.Parameters.AddWithValue("@SERI", faturaSeri);
                        cmdSeri.Parameters.AddWithValue("@YIL", Fatura.BelgeTarihi.Year);
                        cmdSeri.Parameters.AddWithValue("@NO", 1);

                        SqlDataReader rdSeri = cmdSeri.ExecuteReader();
                        if (rdSeri.HasRows)
                        {
                            rdSeri.Read();
                            Fatura.EfaturaKodu = rdSeri["SERINO"].ToString();
                        }
                        rdSeri.Close(); cmdSeri.Dispose();
                        rdSeri.Dispose();

                        Log(Fatura.BelgeKodu + "(" + Fatura.EfaturaKodu + ") Kodlu Fatura Gönderiliyor...");
                        returnValue = tester.SendInvoice_single(Fatura);

                        // A RETURN_CODE of 0 counts as success. Any other code logs only the first
                        // warning. An exception from the serial lookup or the send is logged, and
                        // isSendOK stays false, so nothing is recorded for that invoice.
                        if (returnValue.REQUEST_RETURN.RETURN_CODE == 0)
                        {
                            isSendOK = true;
                            Log(Fatura.BelgeKodu + "(" + Fatura.EfaturaKodu + ") Kodlu Fatura Gönderildi...");
                        }
                        else
                        {
                            Log(Fatura.BelgeKodu + " Kodlu Fatura Gönderilemedi > " + returnValue.REQUEST_RETURN.WARNINGS[0]);
                        }
                    }
                    catch (System.Exception x)
                    {
                        Log(Fatura.BelgeKodu + " Kodlu Fatura Gönderilemedi > " + x.Message);
                    }
                    if (isSendOK)
                    {
                        try
                        {
                            // By this point the invoice has already reached the provider. A failed
                            // insert is only logged, and the accounting step below still runs.
                            cmdqInsert.Parameters["@BELGEID"].Value = Fatura.FaturaID;
                            cmdqInsert.Parameters["@HAREKETTIPID"].Value = Fatura.HareketTipID;
                            cmdqInsert.Parameters["@BELGEKODU"].Value = Fatura.BelgeKodu;
                            cmdqInsert.Parameters["@TICARISEKLI"].Value = Fatura.TicariSekli;
                            cmdqInsert.Parameters["@BELGETARIHI"].Value = Fatura.BelgeTarihi;
                            cmdqInsert.Parameters["@TUTAR"].Value = Fatura.ToplamTutar;
                            cmdqInsert.Parameters["@CARIADI"].Value = Fatura.AliciAdi;
                            cmdqInsert.Parameters["@VKN"].Value = Fatura.AliciVKN;
                            cmdqInsert.Parameters["@DEPOKODU"].Value = "";
                            cmdqInsert.Parameters["@EFATURACUSTINVID"].Value = Fatura.BelgeKodu;
                            cmdqInsert.Parameters["@EFATURAID"].Value = Fatura.EfaturaKodu;
                            // Only e-Archive sends store the returned UUID as the envelope ID.
                            // Other sends store the placeholder "SORGULANMADI".
                            if (Fatura.EArsiv)
                                cmdqInsert.Parameters["@EFATURAENVUUID"].Value = returnValue.INVOICE[0].UUID;
                            else
                                cmdqInsert.Parameters["@EFATURAENVUUID"].Value = "SORGULANMADI";
                            cmdqInsert.Parameters["@EFATURAUUID"].Value = returnValue.INVOICE[0].UUID;
                            cmdqInsert.Parameters["@SENDERGB"].Value = ConfigurationManager.AppSettings["GonderenGBIdentifier"].ToString();
                            cmdqInsert.Parameters["@TARGETPK"].Value = Fatura.AliciPKIdentifier;
                            cmdqInsert.Parameters["@EARSIV"].Value = Fatura.EArsiv;
                            cmdqInsert.Parameters["@CARIEMAIL"].Value = Fatura.AliciEPosta;
                            cmdqInsert.ExecuteNonQuery();

                        }
                        catch (System.Exception x)
                        {
                            Log(Fatura.BelgeKodu + " Kodlu Fatura Gönderildi Ancak Orion Sistemine Kaydedilemedi Hata : " + x.Message);
                        }

                        // The setting suppresses accounting entries only when it is exactly "1".
                        // If it is absent or has any other value, type-36 invoices still get an
                        // entry.
                        bool isPosFaturasiMuhasebeKaydiOlusmasin = false;
                        if ( ConfigurationManager.AppSettings["PosFaturalarinaMuhasebeKaydiOlusmasin"] != null)
                            if (ConfigurationManager.AppSettings["PosFaturalarinaMuhasebeKaydiOlusmasin"].ToString()!= null)
                                isPosFaturasiMuhasebeKaydiOlusmasin = (ConfigurationManager.AppSettings["PosFaturalarinaMuhasebeKaydiOlusmasin"].ToString() == "1");
                        // Type 36 uses SP_FATURA_MUHASEBE_INSERT with @ISEFATURA = 1, and the
                        // setting above can skip it. Every other type always goes through
                        // SP_EFATURA_MUHASEBE_INSERT. Failures in either are only logged.
                        if (Fatura.HareketTipID == 36)
                        {
                            if (!isPosFaturasiMuhasebeKaydiOlusmasin)
                            {
                                try
                                {
                                    SqlCommand cmdqPosMuhasebe = new SqlCommand("SP_FATURA_MUHASEBE_INSERT", Conn_DB);
                                    cmdqPosMuhasebe.CommandType = CommandType.StoredProcedure;
                                    cmdqPosMuhasebe.Parameters.Add("@BELGEID", SqlDbType.Int);
                                    cmdqPosMuhasebe.Parameters["@BELGEID"].Value = Fatura.FaturaID;
                                    cmdqPosMuhasebe.Parameters.Add("@ISEFATURA", SqlDbType.TinyInt);
                                    cmdqPosMuhasebe.Parameters["@ISEFATURA"].Value = 1;

                                    cmdqPosMuhasebe.ExecuteNonQuery();
                                }
                                catch (System.Exception x)
                                {
                                    Log(Fatura.BelgeKodu + " Kodlu Fatura Gönderildi Ancak Muhasebe Kaydı Yapılamadı. Hata : " + x.Message);
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                SqlCommand cmdqMuhasebe = new SqlCommand("SP_EFATURA_MUHASEBE_INSERT", Conn_DB);
                                cmdqMuhasebe.CommandType = CommandType.StoredProcedure;
                                cmdqMuhasebe.Parameters.Add("@BELGEID", SqlDbType.Int);
                                cmdqMuhasebe.Parameters["@BELGEID"].Value = Fatura.FaturaID;
                                cmdqMuhasebe.Parameters.Add("@HAREKETTIPID", SqlDbType.Int);
                                cmdqMuhasebe.Parameters["@HAREKETTIPID"].Value = Fatura.HareketTipID;

                                cmdqMuhasebe.ExecuteNonQuery();
                            }
                            catch (System.Exception x)
                            {
                                Log(Fatura.BelgeKodu + " Kodlu Fatura Gönderildi Ancak Muhasebe Kaydı Yapılamadı. Hata : " + x.Message);
                            }
                        }
                    }
                }
            }
            
            // Reached after every invoice has been tried. Failed invoices have been logged but do
            // not stop the rest.
            Conn_DB.Close();
            tester.Zalmezo_Logout();
            if (!IsToplu)
                GonderilecekReport();
        }

        private void btnEFatura_Click(object sender, EventArgs e)
        {

            // This is the only confirmation in batch mode, because each SendEFatura call gets
            // IsToplu true.
            DialogResult result = MessageBox.Show("Seçilen Belgeleri EFatura Sistemine Göndermek İstediğinize Emin misiniz?", "Uyarı", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK) return;
            // Selected rows are sorted with BelgeTarihiComparer before sending, so the numbers are
            // assigned in that order and not in selection order.
            System.Collections.ArrayList sortingList = new System.Collections.ArrayList();
            sortingList.AddRange(grdMain.SelectedRows);
            sortingList.Sort(new BelgeTarihiComparer());
            foreach (DataGridViewRow row in sortingList)
            {
                // Rows the report left unsendable are skipped, and so is the total row.
                if (!Convert.ToBoolean(row.Cells["ISSEND"].Value))
                    continue;
                SendEFatura(row.Cells["BELGEID"].Value.ToString(), row.Cells["HAREKETTIPID"].Value.ToString(), row, true);
            }
            // The report runs again once after the whole batch, because batch sends skip their own
            // refresh.
            GonderilecekReport();
        }
    }
}
