/*
 * Shows a login dialog that checks a user code and password against the row returned by the
 * SP_USER_MAIN_LIST stored procedure, then asks a licence web service whether the configured
 * licence may use e-invoicing and registers the sender. After login it compares the server's last
 * upload time with the running executable's last write time and can download a zip of a newer
 * build. The refresh button starts the same download without logging in. Both paths share
 * ProgressChanged and Completed, which rename the running executable, extract the archive beside
 * it and run a bundled SQL script split on GO lines. btnOk_Click sets DialogResult to OK only
 * after the password and licence checks pass and no download was started.
 */
using System;
using System.Reflection;
using System.IO;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Configuration;
using System.ComponentModel;
using Ionic.Zip;
using System.Net;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using MelmeTec.LisansService;

namespace MelmeTec
{
    public partial class frmUserPass : Form
    {
        /// <summary>
        /// Set to true when the password matches and never reset, so it stays true even when a
        /// later licence check closes the form; DialogResult is the fuller success signal.
        /// </summary>
        public Boolean bOk = false;

        public frmUserPass()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Copies the USERCODE cell of the first selected row from the user list dialog, but only
        /// when that dialog returns OK and a row is selected; the dialog is disposed on every path.
        /// </summary>
        private void btnUser_Click(object sender, EventArgs e)
        {
            frmlstUser pf = new frmlstUser();

            if (pf.ShowDialog() != DialogResult.OK)
            {
                pf.Dispose();
                return;
            }

            if (pf.grdMain.SelectedRows.Count <= 0)
            {
                pf.Dispose();
                return;
            }

            edtUserCode.Text = pf.grdMain.SelectedRows[0].Cells["USERCODE"].Value.ToString();
            edtUserPass.Focus();
            pf.Dispose();
        }

        /// <summary>
        /// Runs the checks in order: database password, licence authorisation, e-invoice
        /// registration, then the update check; each failure shows a message and returns before
        /// DialogResult is set.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            SqlConnection myConn;
            SqlCommand myCmd;
            SqlDataReader reader;

            try
            {
                // A failed connection returns here, so bOk stays false and the form stays open for
                // another try.
                myConn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString);
                myConn.Open();

            }
            catch (Exception ex1)
            {
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex1.Message);
                return;
            }

            myCmd = new SqlCommand("SP_USER_MAIN_LIST", myConn);
            myCmd.CommandType = CommandType.StoredProcedure;
            // The user code is sent as a VarChar parameter of size 20.
            myCmd.Parameters.Add("@USERCODE", SqlDbType.VarChar, 20);
            myCmd.Parameters["@USERCODE"].Value = edtUserCode.Text;
            reader = myCmd.ExecuteReader();
            // Only the first returned row is read, and the stored password must equal the typed
            // text exactly, including case; no rows or a mismatch leave bOk false.
            if (reader.HasRows)
            {
                reader.Read();
                if ((reader["PASSWORD"].ToString() == edtUserPass.Text))
                {
                    bOk = true;
                }
            }
            // The reader and connection are closed before the web service calls, so no database
            // connection stays open during them.
            reader.Close();
            myConn.Close();

            if (!bOk)
            {
                MessageBox.Show("Kullanıcı Kodu ve/veya Şifre Hatalı.!");
                return;
            }

            LisansService.WebLisansServiceSoapClient Wls = new LisansService.WebLisansServiceSoapClient("WebLisansServiceSoap", "http://lisans.vendor.example/WebLisansService.asmx");
            try
            {
                // Both licence calls share one try block, so a service error and a refusal both
                // close the form.
                if (!Wls.EFaturaKontrol(ConfigurationManager.AppSettings["LisansKodu"].ToString(), "<SERVICE_KEY>"))
                {
                    MessageBox.Show("Lisans Kodunuz EFatura İçin Yetkili Değil.\r\nLütfen Yazılım Destek Birimi İle İrtibata Geçiniz.");
                    this.Close();
                    return;
                }

                if (!Wls.EFaturaLoginSave(ConfigurationManager.AppSettings["LisansKodu"].ToString(), 
                                                               ConfigurationManager.AppSettings["GonderenAdi"].ToString(),    
                                                               ConfigurationManager.AppSettings["GonderenVKN"].ToString(),
                                                               "<SERVICE_KEY>"))
                {
                    MessageBox.Show("EFatura Sistemine Kaydedilemediniz.\r\nLütfen Yazılım Destek Birimi İle İrtibata Geçiniz.");
                    this.Close();
                    return;
                }


            }
            catch (Exception ex2)
            {
                string sHata = ex2.Message.ToString();
                // Appends the inner message when there is one; for example, outer "A" with inner
                // "B" gives "A Inner Exception : B".
                if (ex2.InnerException!=null) if (ex2.InnerException.Message != null) sHata = sHata + " Inner Exception : " + ex2.InnerException.Message.ToString();


                MessageBox.Show("Lisans Doğrulanamadı. Hata : " + sHata);
                this.Close();
                return;
            }

            try
            {
                Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();
                FileInfo f = new FileInfo(assembly.Location);
                // The entry assembly's last write time serves as the local build date; the update
                // prompt appears only when the server reports a later upload.
                DateTime localDate = f.LastWriteTime;
                if (Wls.GetLastUploadTime(9, "<SERVICE_KEY>") > localDate)
                {
                    DialogResult resultInfo = MessageBox.Show("Programın Yeni Bir Versiyonu Mevcut. Güncellemek İstiyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel);
                    if (resultInfo == System.Windows.Forms.DialogResult.OK)
                    {

                        string locPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "MelmeTec.zip";
                        // A leftover zip is deleted so the download writes a fresh file.
                        if (File.Exists(locPath)) File.Delete(locPath);
                        MessageBox.Show(Wls.GetLastUploadDescription(9, "<SERVICE_KEY>"), "Uyarı");
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
                        WebClient wc = new WebClient();
                        wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                        wc.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                        // The download runs asynchronously. Returning here with the inputs
                        // disabled keeps the form open, and Completed takes over from this point.
                        wc.DownloadFileAsync(new System.Uri(@"https://download.vendor.example/phocadownload/MelmeTec.zip"), locPath);
                        btnOk.Enabled = false;
                        btnCancel.Enabled = false;
                        edtUserCode.Enabled = false;
                        edtUserPass.Enabled = false;
                        return;

                    }
                }
            }
            catch (Exception ex3)
            {
                // An update-check error is only reported; login still proceeds to OK below.
                MessageBox.Show("Güncellemede Hata : " + ex3.Message.ToString());
            }


            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The percentage is appended to the text directly, so 42 percent shows as "Dosya
            // İndiriliyor...42".
            lblInfo.Text = "Dosya İndiriliyor..." + e.ProgressPercentage.ToString();

        }
        void Completed(object sender, AsyncCompletedEventArgs e)
        {
            // On cancellation or error the inputs are re-enabled so the user can log in or retry.
            if (e.Cancelled || e.Error != null)
            {
                MessageBox.Show("Güncellemede Hata : " + (e.Error != null ? e.Error.Message : "İndirme İptal Edildi."));
                btnOk.Enabled = true;
                btnCancel.Enabled = true;
                edtUserCode.Enabled = true;
                edtUserPass.Enabled = true;
                return;
            }
            lblInfo.Text = "İndirme İşlemi Tamamlandı.!";

            String locSQLPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "EFatura SQL.txt";
            String locPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "MelmeTec.zip";
            string CurrentExeName = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
            // For C:\App\MelmeTec.exe this gives C:\App\MelmeTec.exetmp, and any earlier copy
            // under that name is deleted first.
            String locTemp = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName + "tmp";
            if (!File.Exists(locPath))
            {
                lblInfo.Text = "Zip Dosyası Bulunamadı.!";
                return;
            }


            if (File.Exists(locTemp)) File.Delete(locTemp);
            // Renaming the running executable frees its file name, so the archive's copy of the
            // executable can be extracted under that name.
            File.Move(CurrentExeName, locTemp);

            ZipFile zip = new ZipFile(locPath);
            foreach (ZipEntry entry in zip)
            {
                // The variable is reused here as the target path of each archive entry, placed in
                // the executable's folder.
                CurrentExeName = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + entry.FileName;
                // Ionic.Zip.dll is the only file not deleted first; if it already exists the next
                // check skips it, so its archive copy is extracted only when it is absent.
                if (entry.FileName != @"Ionic.Zip.dll")
                {
                    if (File.Exists(CurrentExeName)) File.Delete(CurrentExeName);
                }
                if (!File.Exists(CurrentExeName)) entry.Extract(Path.GetDirectoryName(Application.ExecutablePath));
            }
            zip.Dispose();
            SqlConnection myConn;

            try
            {
                myConn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString);
                myConn.Open();

            }
            catch (Exception ex1)
            {
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex1.Message);
                return;
            }


            SqlCommand SQLCmd = new SqlCommand();
            SQLCmd.Connection = myConn;
            SQLCmd.CommandType = CommandType.Text;
            // Lines accumulate with CRLF until one whose trimmed text is GO, which runs and clears
            // the batch. For the lines "A", "GO" and "B", "A\r\n" runs at the GO and "B\r\n" runs
            // after the loop.
            if (File.Exists(locSQLPath))
            {
                string[] arrText = File.ReadAllLines(locSQLPath);
                foreach (String s in arrText)
                {
                    try
                    {
                        if (s.Trim() == "GO")
                        {
                            SQLCmd.ExecuteNonQuery();
                            SQLCmd.CommandText = "";
                        }
                        else SQLCmd.CommandText = SQLCmd.CommandText + s + "\r\n";

                    }
                    catch
                    {
                        // A failing batch is discarded and the remaining lines still run.
                        SQLCmd.CommandText = "";
                    }

                }
                try
                {
                    // Runs the text after the last GO; its errors are ignored.
                    if (SQLCmd.CommandText.Trim() != "") SQLCmd.ExecuteNonQuery();
                }
                catch
                {
                }

            }
            myConn.Close();

            // The form closes without DialogResult OK, so the caller sees the login as not
            // completed.
            MessageBox.Show("Güncelleme Tamamlandı. Lütfen Programı Tekrar Başlatınız.!");
            this.Close();

        }

        /// <summary>
        /// With KeyPreview on, Enter anywhere in the form moves focus to the next control like Tab.
        /// </summary>
        private void frmUserPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }  
        }

        /// <summary>
        /// Shows the executable's last write time and fills in the user code stored in the
        /// application settings.
        /// </summary>
        private void frmUserPass_Load(object sender, EventArgs e)
        {
            Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();
            FileInfo f = new FileInfo(assembly.Location);
            DateTime localDate = f.LastWriteTime;
            lblInfo.Text = "Exe Tarihi = " + localDate.ToString();
            edtUserCode.Text = Properties.Settings.Default.UserCode.ToString();

        }

        private void frmUserPass_Shown(object sender, EventArgs e)
        {
            // When a user code is already filled in, the cursor starts in the password box.
            if (edtUserCode.Text != "") edtUserPass.Focus();
        }

        /// <summary>
        /// Starts the same download and install as btnOk_Click, but without a login, a licence
        /// check or a version comparison.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DialogResult resultInfo = MessageBox.Show("Programı Güncellemek İstiyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel);
            if (resultInfo != System.Windows.Forms.DialogResult.OK)
                return;

            try
            {
                Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();
                FileInfo f = new FileInfo(assembly.Location);
                DateTime localDate = f.LastWriteTime;
                string locPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "MelmeTec.zip";
                if (File.Exists(locPath)) File.Delete(locPath);
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
                WebClient wc = new WebClient();
                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                wc.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                wc.DownloadFileAsync(new System.Uri(@"https://download.vendor.example/phocadownload/MelmeTec.zip"), locPath);
                btnOk.Enabled = false;
                btnCancel.Enabled = false;
                edtUserCode.Enabled = false;
                edtUserPass.Enabled = false;
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Güncellemede Hata : " + ex.Message);
            }


            // Reached only when starting the download throws, after its error message is shown.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

        }
    }
}
