/*
 * Main window of the invoice client, holding its controls and the shared connector object
 * `tester`. It writes a timestamped log to the on-screen box and to a monthly file. It downloads
 * received and sent invoices as PDF or UBL XML into folders beside the executable, sends accept or
 * reject answers for received invoices, and checks the local database so a document is not
 * recorded as sent twice. Each provider call is wrapped in a login and a logout on `tester`, and a
 * failed login stops the action with a message box. The download and answer methods report their
 * errors through `Log` instead of throwing them.
 */
using MelmeTecConnectorClientLibrary;
using MelmeTec.GarraNix;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Configuration;

namespace MelmeTec
{
    public partial class frmMain : Form
    {
         // Son Görülen Uyari 
        private int UyariGecisSayisi = 5;
        private string SonUyari="";
        private TCariList CariList;
        private DataSet ds;

        /// <summary>
        /// Every provider call in this form goes through this object and follows the pattern
        /// Zalmezo_Login, then the call, then Zalmezo_Logout.
        /// </summary>
        MelmeTecConnectorClientLibrary.Tester tester;

        private string CariIDs = "";
        /////////// ZALMEZO KULLANICI AYAR (GonderenKullaniciAdi / GonderenSifre)
        string zalmezoUserName = ConfigurationManager.AppSettings["GonderenKullaniciAdi"].ToString();
        /// <summary>
        /// Both this value and the user name above are read from AppSettings by field initializers
        /// when the form object is created. If either key is absent, the `ToString` call throws and
        /// the form cannot be constructed.
        /// </summary>
        string zalmezoPassword = ConfigurationManager.AppSettings["GonderenSifre"].ToString();

        /// <summary>
        /// Standard Windows Forms container for components the form disposes. It stays null unless
        /// something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private ImageList imgList;
        private Panel pnlBottom;
        private Button btnEFatura;
        private Button btnClose;
        private Panel pnlTop;
        private ComboBox cbxMasraf;
        private DateTimePicker edtSonTarih;
        private DateTimePicker edtIlkTarih;
        private Label label3;
        private Label label2;
        private Label label1;
        private CheckBox chkCari;
        private Button btnCariList;
        private Button btnRapor;
        private CheckedListBox lstDepo;
        private Label label5;
        private CheckedListBox lstHareket;
        private Label label4;
        private DataGridView grdMain;
        private ContextMenuStrip popSecim;
        private ToolStripMenuItem mnuSec;
        private ToolStripMenuItem mnuKaldir;
        private ProgressBar pBar;
        private Panel panel1;
        private TextBox edtCariVKN;
        private TextBox edtCariAdi;
        private Label label11;
        private Label label8;
        private Label label6;
        private TextBox edtCariKodu;
        private Button btnRaporSend;
        private CheckedListBox lstHareketSend;
        private Label label7;
        private DateTimePicker edtSonTarihSend;
        private DateTimePicker edtIlkTarihSend;
        private Label label9;
        private Label label10;
        private DataGridView grdSend;
        private Button btnCari;
        private DataSet dsHareket;
        private DataSet dsDepo;
        private DataSet dsMasraf;
        private Panel panel2;
        private Label label15;
        private Button btnCariRec;
        private TextBox edtCariVKNRec;
        private TextBox edtCariAdiRec;
        private Label label12;
        private Label label13;
        private Label label14;
        private TextBox edtCariKoduRec;
        private Button btnRaporRec;
        private DateTimePicker edtSonTarihRec;
        private DateTimePicker edtIlkTarihRec;
        private Label label16;
        private Label label17;
        private ComboBox cbxIslemTipi;
        private DataGridView grdReceive;
        private Button btnSorguSend;
        private CheckBox chkDurum;
        private ContextMenuStrip popTicari;
        private ToolStripMenuItem mnuTicari;
        private ToolStripMenuItem mnuTemel;
        private ContextMenuStrip popGelen;
        private ToolStripMenuItem mnuKabul;
        private ToolStripMenuItem mnuRet;
        private Button btnSorguRec;
        private TextBox edtLog;
        private PictureBox imgTop;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem aktifPostaKutusuSeçimiToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem;
        private Button btnEFaturaCarileri;
        private Button btnSorgu;
        private ToolStripSeparator mnuSplit;
        private ToolStripMenuItem pDFOlarakİndirToolStripMenuItem;
        private ToolStripMenuItem uBLTROlarakİndirToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem;
        private Label label19;
        private ContextMenuStrip popSend;
        private ToolStripMenuItem mnuKaldirSend;
        private ToolStripMenuItem mnuUBLSend;
        private Timer tmrMesaj;
        private Timer tmrKayan;
        private Label lblInfo;
        private DataGridViewTextBoxColumn BELGETARIHISEND;
        private DataGridViewTextBoxColumn BELGEKODUSEND;
        private DataGridViewTextBoxColumn TICARISEKLISEND;
        private DataGridViewTextBoxColumn HAREKETTIPISEND;
        private DataGridViewTextBoxColumn CARIADISEND;
        private DataGridViewTextBoxColumn TUTARSEND;
        private DataGridViewTextBoxColumn STATUSCODESEND;
        private DataGridViewTextBoxColumn STATUSDESCRIPTIONSEND;
        private DataGridViewTextBoxColumn STATUSDATESEND;
        private DataGridViewTextBoxColumn GONDBELGEKODUSEND;
        private DataGridViewTextBoxColumn EFATURAKODUSEND;
        private DataGridViewTextBoxColumn DEPOKODUSEND;
        private DataGridViewTextBoxColumn GONDERIMZAMANISEND;
        private DataGridViewTextBoxColumn GONDERENKULLANICISEND;
        private DataGridViewTextBoxColumn BELGEIDSEND;
        private DataGridViewTextBoxColumn HAREKETTIPIDSEND;
        private DataGridViewTextBoxColumn VKNSEND;
        private DataGridViewTextBoxColumn IDSEND;
        private DataGridViewTextBoxColumn EFATURAIDSEND;
        private DataGridViewTextBoxColumn EFATURAENVUUIDSEND;
        private DataGridViewTextBoxColumn SENDERGB;
        private DataGridViewTextBoxColumn TARGETPK;
        private CheckBox chkGonderilecek;
        private Label label20;
        private Panel panel3;
        private DataGridViewTextBoxColumn RBELGETARIHI;
        private DataGridViewTextBoxColumn RBELGEKODU;
        private DataGridViewTextBoxColumn RFATURATIPI;
        private DataGridViewTextBoxColumn RTICARISEKLI;
        private DataGridViewTextBoxColumn RCARIADI;
        private DataGridViewTextBoxColumn RTOPLAMTUTAR;
        private DataGridViewTextBoxColumn RSTATUSDESCRIPTION;
        private DataGridViewTextBoxColumn RSTATUSCODE;
        private DataGridViewTextBoxColumn RSTATUSDATE;
        private DataGridViewTextBoxColumn RACIKLAMA;
        private DataGridViewCheckBoxColumn RISPRINT;
        private DataGridViewTextBoxColumn RUUID;
        private DataGridViewTextBoxColumn RREFERANSKODU;
        private DataGridViewTextBoxColumn RID;
        private DataGridViewTextBoxColumn FATURASINO;
        private DataGridViewTextBoxColumn RVERGINO;
        private DataGridViewTextBoxColumn GBIDENTIFIER;
        private DataGridViewTextBoxColumn PKIDENTIFIER;
        private DataGridViewTextBoxColumn RBELGEID;
        private DataGridViewTextBoxColumn RHAREKETTIPID;
        public CheckBox chkUnRead;
        private Label label18;
        private Button btnReceiveFilter;
        private TextBox txtReceiveFilter;
        private ComboBox cbxReceiveFields;
        private Label label21;
        private Button btnSendFilter;
        private TextBox txtSendFilter;
        private ComboBox cbxSendFields;
        private CheckBox chkPrint;
        private DataGridViewTextBoxColumn BELGETARIHI;
        private DataGridViewCheckBoxColumn EARSIV;
        private DataGridViewTextBoxColumn BELGEKODU;
        private DataGridViewTextBoxColumn HAREKETTIPI;
        private DataGridViewTextBoxColumn CARIKODU;
        private DataGridViewTextBoxColumn CARIADI;
        private DataGridViewTextBoxColumn TOPLAMTUTAR;
        private DataGridViewTextBoxColumn STATUS;
        private DataGridViewTextBoxColumn DEPOKODU;
        private DataGridViewCheckBoxColumn IsSend;
        private DataGridViewTextBoxColumn VERGINO;
        private DataGridViewCheckBoxColumn KDVDURUMU;
        private DataGridViewTextBoxColumn BELGEID;
        private DataGridViewTextBoxColumn HAREKETTIPID;
        private DataGridViewTextBoxColumn TICARISEKLI;
        private DataGridViewTextBoxColumn ALIAS;
        private DataGridViewTextBoxColumn EMAIL;
        private DataSet dsSendHareket;
        private ContextMenuStrip popButton;
        private ToolStripMenuItem eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem;
        private ToolStripMenuItem gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem;
        private ToolStripMenuItem faturaÖnİzlemeToolStripMenuItem;
        private ToolStripMenuItem listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem;
        private ToolStripMenuItem listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem alışBilgileriGirişiToolStripMenuItem;


        /// <summary>
        /// Encodes the text as UTF-8 and decodes those bytes as ASCII. ASCII characters pass
        /// through unchanged, but every byte of a multi-byte character becomes '?'; for example
        /// "ç", which is two bytes in UTF-8, comes back as "??". A null value makes `GetBytes`
        /// throw.
        /// </summary>
        public string StringToUTF8(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            return Encoding.ASCII.GetString(bytes);
        }
        /// <summary>
        /// By the time this body runs, the AppSettings fields have already been read, because field
        /// initializers run before the constructor.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
           
        }


        /// <summary>
        /// Prefixes the message with the current short date and time plus an arrow, shows it in the
        /// log box, and appends the same line to a per-month text file. Every download, answer and
        /// duplicate-check method in this form reports through here.
        /// </summary>
        public void Log(String Aciklama)
        {
            Aciklama = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString() + " --> " + Aciklama;
            edtLog.AppendText(Aciklama + "\r\n");

            // The log folder sits next to the executable and is created on first use.
            String Dosya = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\EFaturaLogs\\";
            if (!System.IO.Directory.Exists(Dosya))
                System.IO.Directory.CreateDirectory(Dosya);
            // The file name is the two-digit month followed by the four-digit year. For example,
            // month 7 gives "07" plus the year and ".txt", so every entry in one calendar month
            // lands in the same file.
            Dosya = Dosya + System.DateTime.Now.Month.ToString().PadLeft(2, '0') + System.DateTime.Now.Year.ToString() + ".txt";

            // `FileMode.Append` creates the file if it is missing and writes at its end. Closing
            // the writer flushes the line to disk.
            System.IO.FileStream fs = new System.IO.FileStream(Dosya, System.IO.FileMode.Append);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            sw.WriteLine(Aciklama);
            sw.Close();
            fs.Close();
        }


        /// <summary>
        /// Downloads a received invoice by `UUID` and saves it as `&lt;SistemBelgeKodu&gt;.pdf` or
        /// `.xml` under the Gelen subfolder of EFaturaDocs or EFaturaUBL. It then opens the file or
        /// only logs that it was saved. `DokumanTipi` must be "PDF" or "UBL".
        /// </summary>
        private void GelenFaturaPreview(string SistemBelgeKodu, string UUID, string DokumanTipi = "PDF" , bool IsShow = true)
        {
            INVOICE_CONTENT_TYPE PrinType = INVOICE_CONTENT_TYPE.PDF;
            try
            {
                String Dosya = "";
                // Any other `DokumanTipi` leaves the folder path empty. The directory call then
                // throws, and the catch below logs the error.
                if (DokumanTipi == "PDF") Dosya = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\EFaturaDocs\\";
                else
                if (DokumanTipi == "UBL") Dosya = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\EFaturaUBL\\";

                if (!System.IO.Directory.Exists(Dosya))
                    System.IO.Directory.CreateDirectory(Dosya);
                if (!System.IO.Directory.Exists(Dosya + "Gelen\\"))
                    System.IO.Directory.CreateDirectory(Dosya + "Gelen\\");

                String DosyaYolu = "";
                // The type string picks both the file extension and the content type requested
                // from the provider. For example, "UBL" with code X1 gives
                // `EFaturaUBL\Gelen\X1.xml` and asks for XML.
                if (DokumanTipi == "PDF") { DosyaYolu = Dosya + "Gelen\\" + SistemBelgeKodu + ".pdf"; PrinType = INVOICE_CONTENT_TYPE.PDF; }
                if (DokumanTipi == "UBL") { DosyaYolu = Dosya + "Gelen\\" + SistemBelgeKodu + ".xml"; PrinType = INVOICE_CONTENT_TYPE.XML; }

                // A failed login shows a message box and returns before any file is written. This
                // path is not logged.
                if (!tester.Zalmezo_Login())
                {
                    MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
                    return;
                }
                    
                INVOICE[] Invoices;

                try
                {
                    Invoices = tester.Zalmezo_GetInvoice_Receive_File(this, UUID, PrinType);
                }
                finally
                {
                    // Logout runs in `finally`, so the session ends even when the download call
                    // throws. The exception still reaches the outer catch afterwards.
                    tester.Zalmezo_Logout();
                }
                // An empty result returns silently, without a message or log entry.
                if (Invoices.Length == 0) return;
                // Only the first returned invoice is saved. `FileMode.Create` overwrites any
                // earlier download with the same code.
                byte[] fileBytes = Invoices[0].CONTENT.Value;
                System.IO.FileStream fs = new System.IO.FileStream(DosyaYolu, System.IO.FileMode.Create);
                fs.Write(fileBytes, 0, fileBytes.Length);
                fs.Close();
                // With `IsShow` the path is handed to explorer.exe to open. The bulk-save callers
                // pass false and get only a log line.
                if (IsShow)
                    Process.Start("explorer.exe", DosyaYolu);
                else
                    Log(DosyaYolu + " İsimli Dosya Kaydedildi.");
            }
            catch (Exception ex)
            {
                // Folder, download and file-write errors all end up here as a single log line;
                // nothing is shown to the user.
                Log("Dosya Bilgileri Alımda Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Same as GelenFaturaPreview for sent invoices, saved under the Giden subfolder. The
        /// invoice is looked up by SistemBelgeKodu; ENVUUID is not used.
        /// </summary>
        private void GidenFaturaPreview(string SistemBelgeKodu, string ENVUUID, string DokumanTipi = "PDF", bool IsShow = true)
        {
            INVOICE_CONTENT_TYPE PrinType = INVOICE_CONTENT_TYPE.PDF;
            try
            {
                String Dosya = "";
                if (DokumanTipi == "PDF") Dosya = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\EFaturaDocs\\";
                else
                if (DokumanTipi == "UBL") Dosya = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\EFaturaUBL\\";

                if (!System.IO.Directory.Exists(Dosya))
                    System.IO.Directory.CreateDirectory(Dosya);
                // The sent invoice goes to the Giden subfolder, so sent and received files with
                // the same code do not overwrite each other.
                if (!System.IO.Directory.Exists(Dosya + "Giden\\"))
                    System.IO.Directory.CreateDirectory(Dosya + "Giden\\");

                String DosyaYolu = "";
                if (DokumanTipi == "PDF") { DosyaYolu = Dosya + "Giden\\" + SistemBelgeKodu + ".pdf"; PrinType = INVOICE_CONTENT_TYPE.PDF; }
                if (DokumanTipi == "UBL") { DosyaYolu = Dosya + "Giden\\" + SistemBelgeKodu + ".xml"; PrinType = INVOICE_CONTENT_TYPE.XML; }

                // The rest mirrors the received-invoice method: login, fetch in a try with logout
                // in `finally`, return silently on an empty result, then overwrite and either open
                // or log.
                if (!tester.Zalmezo_Login())
                {
                    MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
                    return;
                }
                INVOICE[] Invoices;
                try
                {
                    Invoices = tester.Zalmezo_GetInvoice_Send(this, SistemBelgeKodu, PrinType);
                }
                finally
                {
                    tester.Zalmezo_Logout();
                }
                if (Invoices.Length == 0) return;
                byte[] fileBytes = Invoices[0].CONTENT.Value;
                System.IO.FileStream fs = new System.IO.FileStream(DosyaYolu, System.IO.FileMode.Create);
                fs.Write(fileBytes, 0, fileBytes.Length);
                fs.Close();
                if (IsShow)
                    Process.Start("explorer.exe", DosyaYolu);
                else
                    Log(DosyaYolu + " İsimli Dosya Kaydedildi.");
            
            }

            catch (Exception ex)
            {
                Log("Dosya Bilgileri Alımda Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// Sends an accept or reject answer (ONAYRET) with a note for a received invoice and logs
        /// the result. The database is opened first and the method stops if that fails, even though
        /// nothing here queries it; the connection is closed again right away.
        /// </summary>
        private void FaturaCevap(string alicivergino, string FaturaTipi, string UUID, string BelgeKodu, string ReferansKodu, string Note, string ONAYRET)
        {
            SqlConnection Handle;
            SendInvoiceResponseWithServerSignResponse response = null;

            try
            {
                // The connection string from ConnDB is extended with an Application Name taken
                // from the user-code setting, so the session can be identified on the SQL Server
                // side.
                Handle = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + MelmeTec.Properties.Settings.Default.UserCode);
                Handle.Open();
            }
            catch (Exception ex)
            {
                Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                return;
            }
            // The connection is closed immediately; it serves only as a check that the database is
            // reachable before the answer is sent.
            Handle.Close();

            if (!tester.Zalmezo_Login())
            {
                MessageBox.Show("ZALMEZO Bağlanılamadı. Lütfen Tekrar Deneyiniz.!");
                return;
            }

            try
            {
                // `ONAYRET` and `Note` are passed through as given, and the invoice is identified
                // by `UUID` alone.
                response = tester.Zalmezo_SendInvoiceResponse(this, UUID, ONAYRET, Note);
            }
            catch (Exception ex)
            {
                Log(BelgeKodu + " Kodlu Faturaya Yanıt Gönderilemedi > " + ex.Message);
                // Logout is repeated on this path and after the try because there is no `finally`.
                // Each exit must end the session itself.
                tester.Zalmezo_Logout();
                return;
            }
            tester.Zalmezo_Logout();
            // The null-conditional operator makes a missing `WARNINGS` value add nothing to the
            // message. `response` itself is non-null here, because the catch above returns on
            // failure.
            Log(BelgeKodu + " Kodlu Ticari Faturaya " + ONAYRET + " Olarak Yanıt Verildi. >>" + response.REQUEST_RETURN.WARNINGS?.ToString());

        }

        /// <summary>
        /// Returns true when the document may be sent and false when it must not be. It returns
        /// false when the database cannot be opened (after a message box), or when TBL_EFATURA_SEND
        /// already has a row with the same `BELGEID` and `HAREKETTIPID` (after a log line).
        /// </summary>
        private bool CheckFatura(string ABelgeKodu, string ABelgeID, string AHareketTipID)
        {
            // An empty ID or movement-type ID skips the check and allows sending, since there is
            // nothing to match against.
            if ((ABelgeID == "") || (AHareketTipID == "")) return true;
                        
            SqlConnection Handle;
            try
            {
                Handle = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + MelmeTec.Properties.Settings.Default.UserCode );
                Handle.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
                return false;
            }

            DataSet ds = new DataSet();
            // NOLOCK reads without waiting on other transactions' locks, so rows that are still
            // uncommitted also count as already sent.
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT ID FROM TBL_EFATURA_SEND WITH (NOLOCK) WHERE BELGEID = @BELGEID AND HAREKETTIPID = @HAREKETTIPID", Handle);
            // A null argument becomes a database NULL. An equality test against NULL matches no
            // row, so a null ID leads to a true result.
            adapter.SelectCommand.Parameters.AddWithValue("@BELGEID", (object)ABelgeID ?? DBNull.Value);
            adapter.SelectCommand.Parameters.AddWithValue("@HAREKETTIPID", (object)AHareketTipID ?? DBNull.Value);
            // Query errors here are not caught and propagate to the caller. Only the
            // connection-open failure above is turned into a false result.
            adapter.Fill(ds);

            Handle.Close();
            Handle.Dispose();
            adapter.Dispose();

            // Any single matching row is enough to block resending; the number of matches does not
            // matter.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Log(ABelgeKodu + " Kodlu Belge Daha Önce Gönderilmiş.!");
                ds.Dispose();
                return false;
            }
            ds.Dispose();
            return true;
        }
    }
}
