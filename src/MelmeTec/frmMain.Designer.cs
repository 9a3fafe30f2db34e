namespace MelmeTec
{
    partial class frmMain
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imgTop = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.BELGETARIHI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EARSIV = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BELGEKODU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HAREKETTIPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIKODU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOPLAMTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPOKODU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSend = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VERGINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDVDURUMU = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BELGEID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HAREKETTIPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TICARISEKLI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALIAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.popTicari = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuTicari = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTemel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.aktifPostaKutusuSeçimiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.faturaÖnİzlemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alışBilgileriGirişiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.edtIlkTarih = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.edtSonTarih = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.cbxMasraf = new System.Windows.Forms.ComboBox();
            this.chkGonderilecek = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lstHareket = new System.Windows.Forms.CheckedListBox();
            this.popSecim = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSec = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKaldir = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.lstDepo = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkCari = new System.Windows.Forms.CheckBox();
            this.btnCariList = new System.Windows.Forms.Button();
            this.btnRapor = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdSend = new System.Windows.Forms.DataGridView();
            this.BELGETARIHISEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BELGEKODUSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TICARISEKLISEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HAREKETTIPISEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIADISEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TUTARSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUSCODESEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUSDESCRIPTIONSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUSDATESEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GONDBELGEKODUSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EFATURAKODUSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPOKODUSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GONDERIMZAMANISEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GONDERENKULLANICISEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BELGEIDSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HAREKETTIPIDSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VKNSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EFATURAIDSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EFATURAENVUUIDSEND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SENDERGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TARGETPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.popSend = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuKaldirSend = new System.Windows.Forms.ToolStripMenuItem();
            this.gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUBLSend = new System.Windows.Forms.ToolStripMenuItem();
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.edtIlkTarihSend = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.edtSonTarihSend = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.edtCariKodu = new System.Windows.Forms.TextBox();
            this.btnCari = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.edtCariAdi = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.edtCariVKN = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lstHareketSend = new System.Windows.Forms.CheckedListBox();
            this.chkDurum = new System.Windows.Forms.CheckBox();
            this.btnRaporSend = new System.Windows.Forms.Button();
            this.btnSorguSend = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.cbxSendFields = new System.Windows.Forms.ComboBox();
            this.txtSendFilter = new System.Windows.Forms.TextBox();
            this.btnSendFilter = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grdReceive = new System.Windows.Forms.DataGridView();
            this.RBELGETARIHI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RBELGEKODU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RFATURATIPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RTICARISEKLI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RCARIADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RTOPLAMTUTAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RSTATUSDESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RSTATUSCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RSTATUSDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RACIKLAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RISPRINT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RUUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RREFERANSKODU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FATURASINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RVERGINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GBIDENTIFIER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PKIDENTIFIER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RBELGEID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RHAREKETTIPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.popGelen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuKabul = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSplit = new System.Windows.Forms.ToolStripSeparator();
            this.pDFOlarakİndirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uBLTROlarakİndirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.edtIlkTarihRec = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.edtSonTarihRec = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.edtCariKoduRec = new System.Windows.Forms.TextBox();
            this.btnCariRec = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.edtCariAdiRec = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.edtCariVKNRec = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbxIslemTipi = new System.Windows.Forms.ComboBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.chkUnRead = new System.Windows.Forms.CheckBox();
            this.btnSorgu = new System.Windows.Forms.Button();
            this.btnRaporRec = new System.Windows.Forms.Button();
            this.btnSorguRec = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.cbxReceiveFields = new System.Windows.Forms.ComboBox();
            this.txtReceiveFilter = new System.Windows.Forms.TextBox();
            this.btnReceiveFilter = new System.Windows.Forms.Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtLog = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnEFatura = new System.Windows.Forms.Button();
            this.btnEFaturaCarileri = new System.Windows.Forms.Button();
            this.popButton = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.btnClose = new System.Windows.Forms.Button();
            this.tmrMesaj = new System.Windows.Forms.Timer(this.components);
            this.tmrKayan = new System.Windows.Forms.Timer(this.components);
            this.dsHareket = new System.Data.DataSet();
            this.dsSendHareket = new System.Data.DataSet();
            this.dsDepo = new System.Data.DataSet();
            this.dsMasraf = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.imgTop)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.popTicari.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.popSecim.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSend)).BeginInit();
            this.popSend.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceive)).BeginInit();
            this.popGelen.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.popButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsHareket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSendHareket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMasraf)).BeginInit();
            this.SuspendLayout();
            // 
            // imgTop
            // 
            this.imgTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgTop.Image = global::MelmeTec.Properties.Resources.bar;
            this.imgTop.Location = new System.Drawing.Point(0, 0);
            this.imgTop.Name = "imgTop";
            this.imgTop.Size = new System.Drawing.Size(1000, 60);
            this.imgTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgTop.TabIndex = 0;
            this.imgTop.TabStop = false;
            this.imgTop.Click += new System.EventHandler(this.imgTop_Click);
            this.imgTop.DoubleClick += new System.EventHandler(this.imgTop_DoubleClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imgList;
            this.tabControl1.Location = new System.Drawing.Point(0, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 482);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdMain);
            this.tabPage1.Controls.Add(this.pnlTop);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(992, 456);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Gönderilecek Faturalar";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AutoGenerateColumns = false;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BELGETARIHI,
            this.EARSIV,
            this.BELGEKODU,
            this.HAREKETTIPI,
            this.CARIKODU,
            this.CARIADI,
            this.TOPLAMTUTAR,
            this.STATUS,
            this.DEPOKODU,
            this.IsSend,
            this.VERGINO,
            this.KDVDURUMU,
            this.BELGEID,
            this.HAREKETTIPID,
            this.TICARISEKLI,
            this.ALIAS,
            this.EMAIL});
            this.grdMain.ContextMenuStrip = this.popTicari;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(3, 119);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(986, 334);
            this.grdMain.TabIndex = 1;
            this.grdMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellDoubleClick);
            this.grdMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdMain_CellFormatting);
            // 
            // BELGETARIHI
            // 
            this.BELGETARIHI.DataPropertyName = "BELGETARIHI";
            this.BELGETARIHI.HeaderText = "Belge Tarihi";
            this.BELGETARIHI.Name = "BELGETARIHI";
            this.BELGETARIHI.Width = 80;
            // 
            // EARSIV
            // 
            this.EARSIV.DataPropertyName = "EARSIV";
            this.EARSIV.HeaderText = "EA";
            this.EARSIV.Name = "EARSIV";
            this.EARSIV.Width = 25;
            // 
            // BELGEKODU
            // 
            this.BELGEKODU.DataPropertyName = "BELGEKODU";
            this.BELGEKODU.HeaderText = "Belge Kodu";
            this.BELGEKODU.Name = "BELGEKODU";
            // 
            // HAREKETTIPI
            // 
            this.HAREKETTIPI.DataPropertyName = "HAREKETTIPI";
            this.HAREKETTIPI.HeaderText = "Hareket Tipi";
            this.HAREKETTIPI.Name = "HAREKETTIPI";
            this.HAREKETTIPI.Width = 120;
            // 
            // CARIKODU
            // 
            this.CARIKODU.DataPropertyName = "CARIKODU";
            this.CARIKODU.HeaderText = "Cari Kodu";
            this.CARIKODU.Name = "CARIKODU";
            // 
            // CARIADI
            // 
            this.CARIADI.DataPropertyName = "CARIADI";
            this.CARIADI.HeaderText = "Cari Adı";
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.Width = 220;
            // 
            // TOPLAMTUTAR
            // 
            this.TOPLAMTUTAR.DataPropertyName = "TOPLAMTUTAR";
            this.TOPLAMTUTAR.HeaderText = "Toplam Tutar";
            this.TOPLAMTUTAR.Name = "TOPLAMTUTAR";
            // 
            // STATUS
            // 
            this.STATUS.DataPropertyName = "STATUS";
            this.STATUS.HeaderText = "Durum";
            this.STATUS.Name = "STATUS";
            this.STATUS.Width = 250;
            // 
            // DEPOKODU
            // 
            this.DEPOKODU.DataPropertyName = "DEPOKODU";
            this.DEPOKODU.HeaderText = "Depo Kodu";
            this.DEPOKODU.Name = "DEPOKODU";
            this.DEPOKODU.Width = 80;
            // 
            // IsSend
            // 
            this.IsSend.DataPropertyName = "ISSEND";
            this.IsSend.HeaderText = "Gönderilebilir";
            this.IsSend.Name = "IsSend";
            this.IsSend.Width = 70;
            // 
            // VERGINO
            // 
            this.VERGINO.DataPropertyName = "VERGINO";
            this.VERGINO.HeaderText = "Vergi No";
            this.VERGINO.Name = "VERGINO";
            // 
            // KDVDURUMU
            // 
            this.KDVDURUMU.DataPropertyName = "KDVDURUMU";
            this.KDVDURUMU.HeaderText = "KDV Durumu";
            this.KDVDURUMU.Name = "KDVDURUMU";
            this.KDVDURUMU.Width = 70;
            // 
            // BELGEID
            // 
            this.BELGEID.DataPropertyName = "BELGEID";
            this.BELGEID.HeaderText = "Belge ID";
            this.BELGEID.Name = "BELGEID";
            this.BELGEID.Visible = false;
            // 
            // HAREKETTIPID
            // 
            this.HAREKETTIPID.DataPropertyName = "HAREKETTIPID";
            this.HAREKETTIPID.HeaderText = "Hareket Tip ID";
            this.HAREKETTIPID.Name = "HAREKETTIPID";
            this.HAREKETTIPID.Visible = false;
            // 
            // TICARISEKLI
            // 
            this.TICARISEKLI.DataPropertyName = "TICARISEKLI";
            this.TICARISEKLI.HeaderText = "Ticari Şekli";
            this.TICARISEKLI.Name = "TICARISEKLI";
            // 
            // ALIAS
            // 
            this.ALIAS.DataPropertyName = "ALIAS";
            this.ALIAS.HeaderText = "Posta Kutusu";
            this.ALIAS.Name = "ALIAS";
            this.ALIAS.Width = 200;
            // 
            // EMAIL
            // 
            this.EMAIL.DataPropertyName = "EMAIL";
            this.EMAIL.HeaderText = "E-Posta";
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.Width = 150;
            // 
            // popTicari
            // 
            this.popTicari.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTicari,
            this.mnuTemel,
            this.toolStripMenuItem4,
            this.aktifPostaKutusuSeçimiToolStripMenuItem,
            this.toolStripMenuItem5,
            this.aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem,
            this.toolStripMenuItem2,
            this.faturaÖnİzlemeToolStripMenuItem,
            this.alışBilgileriGirişiToolStripMenuItem});
            this.popTicari.Name = "popTicari";
            this.popTicari.Size = new System.Drawing.Size(341, 182);
            // 
            // mnuTicari
            // 
            this.mnuTicari.Name = "mnuTicari";
            this.mnuTicari.Size = new System.Drawing.Size(340, 22);
            this.mnuTicari.Text = "Bu Cari TİCARİ FATURA Çalışacak";
            this.mnuTicari.Click += new System.EventHandler(this.mnuTicari_Click);
            // 
            // mnuTemel
            // 
            this.mnuTemel.Name = "mnuTemel";
            this.mnuTemel.Size = new System.Drawing.Size(340, 22);
            this.mnuTemel.Text = "Bu Cari TEMEL FATURA Çalışacak";
            this.mnuTemel.Click += new System.EventHandler(this.mnuTemel_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(337, 6);
            // 
            // aktifPostaKutusuSeçimiToolStripMenuItem
            // 
            this.aktifPostaKutusuSeçimiToolStripMenuItem.Name = "aktifPostaKutusuSeçimiToolStripMenuItem";
            this.aktifPostaKutusuSeçimiToolStripMenuItem.Size = new System.Drawing.Size(340, 22);
            this.aktifPostaKutusuSeçimiToolStripMenuItem.Text = "Aktif Posta Kutusu Seçimi";
            this.aktifPostaKutusuSeçimiToolStripMenuItem.Click += new System.EventHandler(this.aktifPostaKutusuSeçimiToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(337, 6);
            // 
            // aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem
            // 
            this.aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem.Name = "aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem";
            this.aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem.Size = new System.Drawing.Size(340, 22);
            this.aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem.Text = "Aktif Satırdaki Faturayı EFatura Sistemine Gönder";
            this.aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem.Click += new System.EventHandler(this.aktifSatırdakiFaturayıEFaturaSistemineGönderToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(337, 6);
            // 
            // aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem
            // 
            this.aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem.Name = "aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem";
            this.aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem.Size = new System.Drawing.Size(340, 22);
            this.aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem.Text = "Aktif Satırdaki Faturayı Gönderildi Olarak İşaretle";
            this.aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem.Click += new System.EventHandler(this.aktifSatırdakiFaturayıGönderildiOlarakİşaretleToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(337, 6);
            // 
            // faturaÖnİzlemeToolStripMenuItem
            // 
            this.faturaÖnİzlemeToolStripMenuItem.Name = "faturaÖnİzlemeToolStripMenuItem";
            this.faturaÖnİzlemeToolStripMenuItem.Size = new System.Drawing.Size(340, 22);
            this.faturaÖnİzlemeToolStripMenuItem.Text = "Fatura Ön İzleme";
            this.faturaÖnİzlemeToolStripMenuItem.Click += new System.EventHandler(this.faturaÖnİzlemeToolStripMenuItem_Click);
            // 
            // alışBilgileriGirişiToolStripMenuItem
            // 
            this.alışBilgileriGirişiToolStripMenuItem.Name = "alışBilgileriGirişiToolStripMenuItem";
            this.alışBilgileriGirişiToolStripMenuItem.Size = new System.Drawing.Size(340, 22);
            this.alışBilgileriGirişiToolStripMenuItem.Text = "Alış Bilgileri Girişi";
            this.alışBilgileriGirişiToolStripMenuItem.Click += new System.EventHandler(this.alışBilgileriGirişiToolStripMenuItem_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.edtIlkTarih);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.edtSonTarih);
            this.pnlTop.Controls.Add(this.label19);
            this.pnlTop.Controls.Add(this.cbxMasraf);
            this.pnlTop.Controls.Add(this.chkGonderilecek);
            this.pnlTop.Controls.Add(this.label4);
            this.pnlTop.Controls.Add(this.lstHareket);
            this.pnlTop.Controls.Add(this.label5);
            this.pnlTop.Controls.Add(this.lstDepo);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Controls.Add(this.chkCari);
            this.pnlTop.Controls.Add(this.btnCariList);
            this.pnlTop.Controls.Add(this.btnRapor);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(3, 3);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(986, 116);
            this.pnlTop.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "İlk Tarih";
            // 
            // edtIlkTarih
            // 
            this.edtIlkTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtIlkTarih.Location = new System.Drawing.Point(95, 8);
            this.edtIlkTarih.Name = "edtIlkTarih";
            this.edtIlkTarih.Size = new System.Drawing.Size(110, 21);
            this.edtIlkTarih.TabIndex = 1;
            this.edtIlkTarih.Leave += new System.EventHandler(this.edtIlkTarih_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Son Tarih";
            // 
            // edtSonTarih
            // 
            this.edtSonTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtSonTarih.Location = new System.Drawing.Point(95, 34);
            this.edtSonTarih.Name = "edtSonTarih";
            this.edtSonTarih.Size = new System.Drawing.Size(110, 21);
            this.edtSonTarih.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Masraf Merkezi";
            // 
            // cbxMasraf
            // 
            this.cbxMasraf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMasraf.FormattingEnabled = true;
            this.cbxMasraf.Location = new System.Drawing.Point(95, 60);
            this.cbxMasraf.Name = "cbxMasraf";
            this.cbxMasraf.Size = new System.Drawing.Size(200, 21);
            this.cbxMasraf.TabIndex = 5;
            // 
            // chkGonderilecek
            // 
            this.chkGonderilecek.AutoSize = true;
            this.chkGonderilecek.Checked = true;
            this.chkGonderilecek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGonderilecek.Location = new System.Drawing.Point(95, 90);
            this.chkGonderilecek.Name = "chkGonderilecek";
            this.chkGonderilecek.Size = new System.Drawing.Size(210, 17);
            this.chkGonderilecek.TabIndex = 6;
            this.chkGonderilecek.Text = "Sadece EFatura Carilerine Ait Belgeler";
            this.chkGonderilecek.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(315, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Hareket Tipleri";
            // 
            // lstHareket
            // 
            this.lstHareket.CheckOnClick = true;
            this.lstHareket.ContextMenuStrip = this.popSecim;
            this.lstHareket.FormattingEnabled = true;
            this.lstHareket.Location = new System.Drawing.Point(315, 20);
            this.lstHareket.Name = "lstHareket";
            this.lstHareket.Size = new System.Drawing.Size(220, 84);
            this.lstHareket.TabIndex = 8;
            // 
            // popSecim
            // 
            this.popSecim.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSec,
            this.mnuKaldir});
            this.popSecim.Name = "popSecim";
            this.popSecim.Size = new System.Drawing.Size(151, 48);
            this.popSecim.Opening += new System.ComponentModel.CancelEventHandler(this.popSecim_Opening);
            // 
            // mnuSec
            // 
            this.mnuSec.Name = "mnuSec";
            this.mnuSec.Size = new System.Drawing.Size(150, 22);
            this.mnuSec.Text = "Tümünü Seç";
            this.mnuSec.Click += new System.EventHandler(this.mnuSec_Click);
            // 
            // mnuKaldir
            // 
            this.mnuKaldir.Name = "mnuKaldir";
            this.mnuKaldir.Size = new System.Drawing.Size(150, 22);
            this.mnuKaldir.Text = "Tümünü Kaldır";
            this.mnuKaldir.Click += new System.EventHandler(this.mnuKaldir_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(545, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Depolar";
            // 
            // lstDepo
            // 
            this.lstDepo.CheckOnClick = true;
            this.lstDepo.ContextMenuStrip = this.popSecim;
            this.lstDepo.FormattingEnabled = true;
            this.lstDepo.Location = new System.Drawing.Point(545, 20);
            this.lstDepo.Name = "lstDepo";
            this.lstDepo.Size = new System.Drawing.Size(160, 84);
            this.lstDepo.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(715, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Cariler";
            // 
            // chkCari
            // 
            this.chkCari.AutoSize = true;
            this.chkCari.Checked = true;
            this.chkCari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCari.Location = new System.Drawing.Point(715, 24);
            this.chkCari.Name = "chkCari";
            this.chkCari.Size = new System.Drawing.Size(80, 17);
            this.chkCari.TabIndex = 12;
            this.chkCari.Text = "Tüm Cariler";
            this.chkCari.UseVisualStyleBackColor = true;
            // 
            // btnCariList
            // 
            this.btnCariList.Image = global::MelmeTec.Properties.Resources.user_add_icon;
            this.btnCariList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCariList.Location = new System.Drawing.Point(715, 48);
            this.btnCariList.Name = "btnCariList";
            this.btnCariList.Size = new System.Drawing.Size(120, 35);
            this.btnCariList.TabIndex = 13;
            this.btnCariList.Text = "Cari Seç";
            this.btnCariList.UseVisualStyleBackColor = true;
            this.btnCariList.Click += new System.EventHandler(this.btnCariList_Click);
            // 
            // btnRapor
            // 
            this.btnRapor.Image = global::MelmeTec.Properties.Resources.report_user_icon;
            this.btnRapor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRapor.Location = new System.Drawing.Point(850, 48);
            this.btnRapor.Name = "btnRapor";
            this.btnRapor.Size = new System.Drawing.Size(120, 35);
            this.btnRapor.TabIndex = 14;
            this.btnRapor.Text = "Rapor Al";
            this.btnRapor.UseVisualStyleBackColor = true;
            this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdSend);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(992, 456);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Gönderilen Faturalar";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grdSend
            // 
            this.grdSend.AllowUserToAddRows = false;
            this.grdSend.AllowUserToDeleteRows = false;
            this.grdSend.AutoGenerateColumns = false;
            this.grdSend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BELGETARIHISEND,
            this.BELGEKODUSEND,
            this.TICARISEKLISEND,
            this.HAREKETTIPISEND,
            this.CARIADISEND,
            this.TUTARSEND,
            this.STATUSCODESEND,
            this.STATUSDESCRIPTIONSEND,
            this.STATUSDATESEND,
            this.GONDBELGEKODUSEND,
            this.EFATURAKODUSEND,
            this.DEPOKODUSEND,
            this.GONDERIMZAMANISEND,
            this.GONDERENKULLANICISEND,
            this.BELGEIDSEND,
            this.HAREKETTIPIDSEND,
            this.VKNSEND,
            this.IDSEND,
            this.EFATURAIDSEND,
            this.EFATURAENVUUIDSEND,
            this.SENDERGB,
            this.TARGETPK});
            this.grdSend.ContextMenuStrip = this.popSend;
            this.grdSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSend.Location = new System.Drawing.Point(3, 119);
            this.grdSend.Name = "grdSend";
            this.grdSend.ReadOnly = true;
            this.grdSend.RowHeadersVisible = false;
            this.grdSend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSend.Size = new System.Drawing.Size(986, 334);
            this.grdSend.TabIndex = 1;
            this.grdSend.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSend_CellContentClick);
            this.grdSend.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSend_CellDoubleClick);
            // 
            // BELGETARIHISEND
            // 
            this.BELGETARIHISEND.DataPropertyName = "BELGETARIHI";
            this.BELGETARIHISEND.HeaderText = "Belge Tarihi";
            this.BELGETARIHISEND.Name = "BELGETARIHISEND";
            this.BELGETARIHISEND.Width = 80;
            // 
            // BELGEKODUSEND
            // 
            this.BELGEKODUSEND.DataPropertyName = "BELGEKODU";
            this.BELGEKODUSEND.HeaderText = "Belge Kodu";
            this.BELGEKODUSEND.Name = "BELGEKODUSEND";
            // 
            // TICARISEKLISEND
            // 
            this.TICARISEKLISEND.DataPropertyName = "TICARISEKLI";
            this.TICARISEKLISEND.HeaderText = "Ticari Şekli";
            this.TICARISEKLISEND.Name = "TICARISEKLISEND";
            // 
            // HAREKETTIPISEND
            // 
            this.HAREKETTIPISEND.DataPropertyName = "HAREKETTIPI";
            this.HAREKETTIPISEND.HeaderText = "Hareket Tipi";
            this.HAREKETTIPISEND.Name = "HAREKETTIPISEND";
            this.HAREKETTIPISEND.Width = 120;
            // 
            // CARIADISEND
            // 
            this.CARIADISEND.DataPropertyName = "CARIADI";
            this.CARIADISEND.HeaderText = "Cari Adı";
            this.CARIADISEND.Name = "CARIADISEND";
            this.CARIADISEND.Width = 220;
            // 
            // TUTARSEND
            // 
            this.TUTARSEND.DataPropertyName = "TUTAR";
            this.TUTARSEND.HeaderText = "Tutar";
            this.TUTARSEND.Name = "TUTARSEND";
            // 
            // STATUSCODESEND
            // 
            this.STATUSCODESEND.DataPropertyName = "STATUSCODE";
            this.STATUSCODESEND.HeaderText = "Durum Kodu";
            this.STATUSCODESEND.Name = "STATUSCODESEND";
            this.STATUSCODESEND.Width = 60;
            // 
            // STATUSDESCRIPTIONSEND
            // 
            this.STATUSDESCRIPTIONSEND.DataPropertyName = "STATUSDESCRIPTION";
            this.STATUSDESCRIPTIONSEND.HeaderText = "Durum Açıklaması";
            this.STATUSDESCRIPTIONSEND.Name = "STATUSDESCRIPTIONSEND";
            this.STATUSDESCRIPTIONSEND.Width = 250;
            // 
            // STATUSDATESEND
            // 
            this.STATUSDATESEND.DataPropertyName = "STATUSDATE";
            this.STATUSDATESEND.HeaderText = "Durum Tarihi";
            this.STATUSDATESEND.Name = "STATUSDATESEND";
            this.STATUSDATESEND.Width = 120;
            // 
            // GONDBELGEKODUSEND
            // 
            this.GONDBELGEKODUSEND.DataPropertyName = "GONDBELGEKODU";
            this.GONDBELGEKODUSEND.HeaderText = "Gönderilen Belge Kodu";
            this.GONDBELGEKODUSEND.Name = "GONDBELGEKODUSEND";
            // 
            // EFATURAKODUSEND
            // 
            this.EFATURAKODUSEND.DataPropertyName = "EFATURAKODU";
            this.EFATURAKODUSEND.HeaderText = "EFatura Kodu";
            this.EFATURAKODUSEND.Name = "EFATURAKODUSEND";
            this.EFATURAKODUSEND.Width = 130;
            // 
            // DEPOKODUSEND
            // 
            this.DEPOKODUSEND.DataPropertyName = "DEPOKODU";
            this.DEPOKODUSEND.HeaderText = "Depo Kodu";
            this.DEPOKODUSEND.Name = "DEPOKODUSEND";
            this.DEPOKODUSEND.Width = 80;
            // 
            // GONDERIMZAMANISEND
            // 
            this.GONDERIMZAMANISEND.DataPropertyName = "GONDERIMZAMANI";
            this.GONDERIMZAMANISEND.HeaderText = "Gönderim Zamanı";
            this.GONDERIMZAMANISEND.Name = "GONDERIMZAMANISEND";
            this.GONDERIMZAMANISEND.Width = 120;
            // 
            // GONDERENKULLANICISEND
            // 
            this.GONDERENKULLANICISEND.DataPropertyName = "GONDERENKULLANICI";
            this.GONDERENKULLANICISEND.HeaderText = "Gönderen Kullanıcı";
            this.GONDERENKULLANICISEND.Name = "GONDERENKULLANICISEND";
            // 
            // BELGEIDSEND
            // 
            this.BELGEIDSEND.DataPropertyName = "BELGEID";
            this.BELGEIDSEND.HeaderText = "Belge ID";
            this.BELGEIDSEND.Name = "BELGEIDSEND";
            this.BELGEIDSEND.Visible = false;
            // 
            // HAREKETTIPIDSEND
            // 
            this.HAREKETTIPIDSEND.DataPropertyName = "HAREKETTIPID";
            this.HAREKETTIPIDSEND.HeaderText = "Hareket Tip ID";
            this.HAREKETTIPIDSEND.Name = "HAREKETTIPIDSEND";
            this.HAREKETTIPIDSEND.Visible = false;
            // 
            // VKNSEND
            // 
            this.VKNSEND.DataPropertyName = "VKN";
            this.VKNSEND.HeaderText = "Vergi No";
            this.VKNSEND.Name = "VKNSEND";
            // 
            // IDSEND
            // 
            this.IDSEND.DataPropertyName = "ID";
            this.IDSEND.HeaderText = "ID";
            this.IDSEND.Name = "IDSEND";
            this.IDSEND.Visible = false;
            // 
            // EFATURAIDSEND
            // 
            this.EFATURAIDSEND.DataPropertyName = "EFATURAID";
            this.EFATURAIDSEND.HeaderText = "EFatura ID";
            this.EFATURAIDSEND.Name = "EFATURAIDSEND";
            this.EFATURAIDSEND.Width = 130;
            // 
            // EFATURAENVUUIDSEND
            // 
            this.EFATURAENVUUIDSEND.DataPropertyName = "EFATURAENVUUID";
            this.EFATURAENVUUIDSEND.HeaderText = "Zarf UUID";
            this.EFATURAENVUUIDSEND.Name = "EFATURAENVUUIDSEND";
            this.EFATURAENVUUIDSEND.Width = 220;
            // 
            // SENDERGB
            // 
            this.SENDERGB.DataPropertyName = "SENDERGB";
            this.SENDERGB.HeaderText = "Gönderen GB";
            this.SENDERGB.Name = "SENDERGB";
            this.SENDERGB.Width = 180;
            // 
            // TARGETPK
            // 
            this.TARGETPK.DataPropertyName = "TARGETPK";
            this.TARGETPK.HeaderText = "Alıcı PK";
            this.TARGETPK.Name = "TARGETPK";
            this.TARGETPK.Width = 180;
            // 
            // popSend
            // 
            this.popSend.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKaldirSend,
            this.gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem,
            this.mnuUBLSend,
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1});
            this.popSend.Name = "popSend";
            this.popSend.Size = new System.Drawing.Size(301, 92);
            this.popSend.Opening += new System.ComponentModel.CancelEventHandler(this.popSend_Opening);
            // 
            // mnuKaldirSend
            // 
            this.mnuKaldirSend.Name = "mnuKaldirSend";
            this.mnuKaldirSend.Size = new System.Drawing.Size(300, 22);
            this.mnuKaldirSend.Text = "Belgeyi Gönderilen Faturalardan Kaldır";
            this.mnuKaldirSend.Click += new System.EventHandler(this.mnuKaldirSend_Click);
            // 
            // gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem
            // 
            this.gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem.Name = "gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem";
            this.gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem.Text = "Gönderilen Evrağın Orion İle İlişkisini Kaldır";
            this.gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem.Click += new System.EventHandler(this.gönderilenEvrağınOrionİleİlişkisiniKaldırToolStripMenuItem_Click);
            // 
            // mnuUBLSend
            // 
            this.mnuUBLSend.Name = "mnuUBLSend";
            this.mnuUBLSend.Size = new System.Drawing.Size(300, 22);
            this.mnuUBLSend.Text = "UBL-TR Olarak İndir";
            this.mnuUBLSend.Click += new System.EventHandler(this.mnuUBLSend_Click);
            // 
            // listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1
            // 
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1.Name = "listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1";
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1.Size = new System.Drawing.Size(300, 22);
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1.Text = "Listedeki Tüm Belgeleri UBL Olarak İndir";
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1.Click += new System.EventHandler(this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.edtIlkTarihSend);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.edtSonTarihSend);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.edtCariKodu);
            this.panel1.Controls.Add(this.btnCari);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.edtCariAdi);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.edtCariVKN);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lstHareketSend);
            this.panel1.Controls.Add(this.chkDurum);
            this.panel1.Controls.Add(this.btnRaporSend);
            this.panel1.Controls.Add(this.btnSorguSend);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.cbxSendFields);
            this.panel1.Controls.Add(this.txtSendFilter);
            this.panel1.Controls.Add(this.btnSendFilter);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(986, 116);
            this.panel1.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "İlk Tarih";
            // 
            // edtIlkTarihSend
            // 
            this.edtIlkTarihSend.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtIlkTarihSend.Location = new System.Drawing.Point(95, 8);
            this.edtIlkTarihSend.Name = "edtIlkTarihSend";
            this.edtIlkTarihSend.Size = new System.Drawing.Size(110, 21);
            this.edtIlkTarihSend.TabIndex = 1;
            this.edtIlkTarihSend.Leave += new System.EventHandler(this.edtIlkTarihSend_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Son Tarih";
            // 
            // edtSonTarihSend
            // 
            this.edtSonTarihSend.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtSonTarihSend.Location = new System.Drawing.Point(95, 34);
            this.edtSonTarihSend.Name = "edtSonTarihSend";
            this.edtSonTarihSend.Size = new System.Drawing.Size(110, 21);
            this.edtSonTarihSend.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Cari Kodu";
            // 
            // edtCariKodu
            // 
            this.edtCariKodu.Location = new System.Drawing.Point(95, 60);
            this.edtCariKodu.Name = "edtCariKodu";
            this.edtCariKodu.ReadOnly = true;
            this.edtCariKodu.Size = new System.Drawing.Size(110, 21);
            this.edtCariKodu.TabIndex = 5;
            this.edtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtCariKodu_KeyDown);
            // 
            // btnCari
            // 
            this.btnCari.Location = new System.Drawing.Point(207, 59);
            this.btnCari.Name = "btnCari";
            this.btnCari.Size = new System.Drawing.Size(23, 23);
            this.btnCari.TabIndex = 6;
            this.btnCari.Text = "...";
            this.btnCari.UseVisualStyleBackColor = true;
            this.btnCari.Click += new System.EventHandler(this.btnCari_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Cari Adı";
            // 
            // edtCariAdi
            // 
            this.edtCariAdi.Location = new System.Drawing.Point(95, 86);
            this.edtCariAdi.Name = "edtCariAdi";
            this.edtCariAdi.ReadOnly = true;
            this.edtCariAdi.Size = new System.Drawing.Size(300, 21);
            this.edtCariAdi.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(240, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Vergi No";
            // 
            // edtCariVKN
            // 
            this.edtCariVKN.Location = new System.Drawing.Point(295, 60);
            this.edtCariVKN.Name = "edtCariVKN";
            this.edtCariVKN.ReadOnly = true;
            this.edtCariVKN.Size = new System.Drawing.Size(100, 21);
            this.edtCariVKN.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(415, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Hareket Tipleri";
            // 
            // lstHareketSend
            // 
            this.lstHareketSend.CheckOnClick = true;
            this.lstHareketSend.ContextMenuStrip = this.popSecim;
            this.lstHareketSend.FormattingEnabled = true;
            this.lstHareketSend.Location = new System.Drawing.Point(415, 20);
            this.lstHareketSend.Name = "lstHareketSend";
            this.lstHareketSend.Size = new System.Drawing.Size(220, 84);
            this.lstHareketSend.TabIndex = 12;
            // 
            // chkDurum
            // 
            this.chkDurum.AutoSize = true;
            this.chkDurum.Location = new System.Drawing.Point(650, 4);
            this.chkDurum.Name = "chkDurum";
            this.chkDurum.Size = new System.Drawing.Size(150, 17);
            this.chkDurum.TabIndex = 13;
            this.chkDurum.Text = "Sonuçlanmamış Faturalar";
            this.chkDurum.UseVisualStyleBackColor = true;
            this.chkDurum.CheckedChanged += new System.EventHandler(this.chkDurum_CheckedChanged);
            this.chkDurum.Click += new System.EventHandler(this.chkDurum_Click);
            // 
            // btnRaporSend
            // 
            this.btnRaporSend.Image = global::MelmeTec.Properties.Resources.report_user_icon;
            this.btnRaporSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRaporSend.Location = new System.Drawing.Point(650, 28);
            this.btnRaporSend.Name = "btnRaporSend";
            this.btnRaporSend.Size = new System.Drawing.Size(140, 35);
            this.btnRaporSend.TabIndex = 14;
            this.btnRaporSend.Text = "Rapor Al";
            this.btnRaporSend.UseVisualStyleBackColor = true;
            this.btnRaporSend.Click += new System.EventHandler(this.btnRaporSend_Click);
            // 
            // btnSorguSend
            // 
            this.btnSorguSend.Image = global::MelmeTec.Properties.Resources.email_send_receive_icon;
            this.btnSorguSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSorguSend.Location = new System.Drawing.Point(650, 69);
            this.btnSorguSend.Name = "btnSorguSend";
            this.btnSorguSend.Size = new System.Drawing.Size(140, 35);
            this.btnSorguSend.TabIndex = 15;
            this.btnSorguSend.Text = "Durum Sorgula";
            this.btnSorguSend.UseVisualStyleBackColor = true;
            this.btnSorguSend.Click += new System.EventHandler(this.btnSorguSend_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(810, 4);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 13);
            this.label21.TabIndex = 16;
            this.label21.Text = "Filtre Alanı";
            // 
            // cbxSendFields
            // 
            this.cbxSendFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSendFields.FormattingEnabled = true;
            this.cbxSendFields.Location = new System.Drawing.Point(810, 20);
            this.cbxSendFields.Name = "cbxSendFields";
            this.cbxSendFields.Size = new System.Drawing.Size(170, 21);
            this.cbxSendFields.TabIndex = 17;
            // 
            // txtSendFilter
            // 
            this.txtSendFilter.Location = new System.Drawing.Point(810, 47);
            this.txtSendFilter.Name = "txtSendFilter";
            this.txtSendFilter.Size = new System.Drawing.Size(170, 21);
            this.txtSendFilter.TabIndex = 18;
            // 
            // btnSendFilter
            // 
            this.btnSendFilter.Location = new System.Drawing.Point(810, 74);
            this.btnSendFilter.Name = "btnSendFilter";
            this.btnSendFilter.Size = new System.Drawing.Size(170, 30);
            this.btnSendFilter.TabIndex = 19;
            this.btnSendFilter.Text = "Filtrele";
            this.btnSendFilter.UseVisualStyleBackColor = true;
            this.btnSendFilter.Click += new System.EventHandler(this.btnSendFilter_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grdReceive);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(992, 456);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Alınan Faturalar";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grdReceive
            // 
            this.grdReceive.AllowUserToAddRows = false;
            this.grdReceive.AllowUserToDeleteRows = false;
            this.grdReceive.AutoGenerateColumns = false;
            this.grdReceive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReceive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RBELGETARIHI,
            this.RBELGEKODU,
            this.RFATURATIPI,
            this.RTICARISEKLI,
            this.RCARIADI,
            this.RTOPLAMTUTAR,
            this.RSTATUSDESCRIPTION,
            this.RSTATUSCODE,
            this.RSTATUSDATE,
            this.RACIKLAMA,
            this.RISPRINT,
            this.RUUID,
            this.RREFERANSKODU,
            this.RID,
            this.FATURASINO,
            this.RVERGINO,
            this.GBIDENTIFIER,
            this.PKIDENTIFIER,
            this.RBELGEID,
            this.RHAREKETTIPID});
            this.grdReceive.ContextMenuStrip = this.popGelen;
            this.grdReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReceive.Location = new System.Drawing.Point(3, 119);
            this.grdReceive.Name = "grdReceive";
            this.grdReceive.ReadOnly = true;
            this.grdReceive.RowHeadersVisible = false;
            this.grdReceive.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReceive.Size = new System.Drawing.Size(986, 334);
            this.grdReceive.TabIndex = 1;
            this.grdReceive.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReceive_CellContentClick);
            this.grdReceive.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReceive_CellDoubleClick);
            this.grdReceive.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdReceive_CellFormatting);
            // 
            // RBELGETARIHI
            // 
            this.RBELGETARIHI.DataPropertyName = "BELGETARIHI";
            this.RBELGETARIHI.HeaderText = "Belge Tarihi";
            this.RBELGETARIHI.Name = "RBELGETARIHI";
            this.RBELGETARIHI.Width = 80;
            // 
            // RBELGEKODU
            // 
            this.RBELGEKODU.DataPropertyName = "BELGEKODU";
            this.RBELGEKODU.HeaderText = "Belge Kodu";
            this.RBELGEKODU.Name = "RBELGEKODU";
            this.RBELGEKODU.Width = 130;
            // 
            // RFATURATIPI
            // 
            this.RFATURATIPI.DataPropertyName = "FATURATIPI";
            this.RFATURATIPI.HeaderText = "Fatura Tipi";
            this.RFATURATIPI.Name = "RFATURATIPI";
            this.RFATURATIPI.Width = 80;
            // 
            // RTICARISEKLI
            // 
            this.RTICARISEKLI.DataPropertyName = "TICARISEKLI";
            this.RTICARISEKLI.HeaderText = "Ticari Şekli";
            this.RTICARISEKLI.Name = "RTICARISEKLI";
            // 
            // RCARIADI
            // 
            this.RCARIADI.DataPropertyName = "CARIADI";
            this.RCARIADI.HeaderText = "Cari Adı";
            this.RCARIADI.Name = "RCARIADI";
            this.RCARIADI.Width = 220;
            // 
            // RTOPLAMTUTAR
            // 
            this.RTOPLAMTUTAR.DataPropertyName = "TOPLAMTUTAR";
            this.RTOPLAMTUTAR.HeaderText = "Toplam Tutar";
            this.RTOPLAMTUTAR.Name = "RTOPLAMTUTAR";
            // 
            // RSTATUSDESCRIPTION
            // 
            this.RSTATUSDESCRIPTION.DataPropertyName = "STATUSDESCRIPTION";
            this.RSTATUSDESCRIPTION.HeaderText = "Durum Açıklaması";
            this.RSTATUSDESCRIPTION.Name = "RSTATUSDESCRIPTION";
            this.RSTATUSDESCRIPTION.Width = 200;
            // 
            // RSTATUSCODE
            // 
            this.RSTATUSCODE.DataPropertyName = "STATUSCODE";
            this.RSTATUSCODE.HeaderText = "Durum Kodu";
            this.RSTATUSCODE.Name = "RSTATUSCODE";
            this.RSTATUSCODE.Width = 60;
            // 
            // RSTATUSDATE
            // 
            this.RSTATUSDATE.DataPropertyName = "STATUSDATE";
            this.RSTATUSDATE.HeaderText = "Durum Tarihi";
            this.RSTATUSDATE.Name = "RSTATUSDATE";
            this.RSTATUSDATE.Width = 120;
            // 
            // RACIKLAMA
            // 
            this.RACIKLAMA.DataPropertyName = "ACIKLAMA";
            this.RACIKLAMA.HeaderText = "Açıklama";
            this.RACIKLAMA.Name = "RACIKLAMA";
            this.RACIKLAMA.Width = 200;
            // 
            // RISPRINT
            // 
            this.RISPRINT.DataPropertyName = "ISPRINT";
            this.RISPRINT.HeaderText = "Yazdırıldı";
            this.RISPRINT.Name = "RISPRINT";
            this.RISPRINT.Width = 60;
            // 
            // RUUID
            // 
            this.RUUID.DataPropertyName = "UUID";
            this.RUUID.HeaderText = "UUID";
            this.RUUID.Name = "RUUID";
            this.RUUID.Width = 220;
            // 
            // RREFERANSKODU
            // 
            this.RREFERANSKODU.DataPropertyName = "REFERANSKODU";
            this.RREFERANSKODU.HeaderText = "Referans Kodu";
            this.RREFERANSKODU.Name = "RREFERANSKODU";
            // 
            // RID
            // 
            this.RID.DataPropertyName = "ID";
            this.RID.HeaderText = "ID";
            this.RID.Name = "RID";
            this.RID.Visible = false;
            // 
            // FATURASINO
            // 
            this.FATURASINO.DataPropertyName = "FATURASIRANO";
            this.FATURASINO.HeaderText = "Fatura Sıra No";
            this.FATURASINO.Name = "FATURASINO";
            // 
            // RVERGINO
            // 
            this.RVERGINO.DataPropertyName = "VERGINO";
            this.RVERGINO.HeaderText = "Vergi No";
            this.RVERGINO.Name = "RVERGINO";
            // 
            // GBIDENTIFIER
            // 
            this.GBIDENTIFIER.DataPropertyName = "GBIDENTIFIER";
            this.GBIDENTIFIER.HeaderText = "Gönderen GB";
            this.GBIDENTIFIER.Name = "GBIDENTIFIER";
            this.GBIDENTIFIER.Width = 180;
            // 
            // PKIDENTIFIER
            // 
            this.PKIDENTIFIER.DataPropertyName = "PKIDENTIFIER";
            this.PKIDENTIFIER.HeaderText = "Alıcı PK";
            this.PKIDENTIFIER.Name = "PKIDENTIFIER";
            this.PKIDENTIFIER.Width = 180;
            // 
            // RBELGEID
            // 
            this.RBELGEID.DataPropertyName = "BELGEID";
            this.RBELGEID.HeaderText = "Belge ID";
            this.RBELGEID.Name = "RBELGEID";
            this.RBELGEID.Visible = false;
            // 
            // RHAREKETTIPID
            // 
            this.RHAREKETTIPID.DataPropertyName = "HAREKETTIPID";
            this.RHAREKETTIPID.HeaderText = "Hareket Tip ID";
            this.RHAREKETTIPID.Name = "RHAREKETTIPID";
            this.RHAREKETTIPID.Visible = false;
            // 
            // popGelen
            // 
            this.popGelen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKabul,
            this.mnuRet,
            this.mnuSplit,
            this.pDFOlarakİndirToolStripMenuItem,
            this.uBLTROlarakİndirToolStripMenuItem,
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem});
            this.popGelen.Name = "popGelen";
            this.popGelen.Size = new System.Drawing.Size(291, 120);
            this.popGelen.Opening += new System.ComponentModel.CancelEventHandler(this.popGelen_Opening);
            // 
            // mnuKabul
            // 
            this.mnuKabul.Name = "mnuKabul";
            this.mnuKabul.Size = new System.Drawing.Size(290, 22);
            this.mnuKabul.Text = "Faturayı Kabul Et";
            this.mnuKabul.Click += new System.EventHandler(this.mnuKabul_Click);
            // 
            // mnuRet
            // 
            this.mnuRet.Name = "mnuRet";
            this.mnuRet.Size = new System.Drawing.Size(290, 22);
            this.mnuRet.Text = "Faturayı Reddet";
            this.mnuRet.Click += new System.EventHandler(this.mnuRet_Click);
            // 
            // mnuSplit
            // 
            this.mnuSplit.Name = "mnuSplit";
            this.mnuSplit.Size = new System.Drawing.Size(287, 6);
            // 
            // pDFOlarakİndirToolStripMenuItem
            // 
            this.pDFOlarakİndirToolStripMenuItem.Name = "pDFOlarakİndirToolStripMenuItem";
            this.pDFOlarakİndirToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.pDFOlarakİndirToolStripMenuItem.Text = "PDF Olarak İndir";
            this.pDFOlarakİndirToolStripMenuItem.Click += new System.EventHandler(this.pDFOlarakİndirToolStripMenuItem_Click);
            // 
            // uBLTROlarakİndirToolStripMenuItem
            // 
            this.uBLTROlarakİndirToolStripMenuItem.Name = "uBLTROlarakİndirToolStripMenuItem";
            this.uBLTROlarakİndirToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.uBLTROlarakİndirToolStripMenuItem.Text = "UBL-TR Olarak İndir";
            this.uBLTROlarakİndirToolStripMenuItem.Click += new System.EventHandler(this.uBLTROlarakİndirToolStripMenuItem_Click);
            // 
            // listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem
            // 
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem.Name = "listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem";
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem.Text = "Listedeki Tüm Belgeleri UBL Olarak İndir";
            this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem.Click += new System.EventHandler(this.listedekiTümBelgeleriUblOlarakİndirToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.edtIlkTarihRec);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.edtSonTarihRec);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.edtCariKoduRec);
            this.panel2.Controls.Add(this.btnCariRec);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.edtCariAdiRec);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.edtCariVKNRec);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.cbxIslemTipi);
            this.panel2.Controls.Add(this.chkPrint);
            this.panel2.Controls.Add(this.chkUnRead);
            this.panel2.Controls.Add(this.btnSorgu);
            this.panel2.Controls.Add(this.btnRaporRec);
            this.panel2.Controls.Add(this.btnSorguRec);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.cbxReceiveFields);
            this.panel2.Controls.Add(this.txtReceiveFilter);
            this.panel2.Controls.Add(this.btnReceiveFilter);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(986, 116);
            this.panel2.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "İlk Tarih";
            // 
            // edtIlkTarihRec
            // 
            this.edtIlkTarihRec.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.edtIlkTarihRec.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtIlkTarihRec.Location = new System.Drawing.Point(95, 8);
            this.edtIlkTarihRec.Name = "edtIlkTarihRec";
            this.edtIlkTarihRec.Size = new System.Drawing.Size(135, 21);
            this.edtIlkTarihRec.TabIndex = 1;
            this.edtIlkTarihRec.Leave += new System.EventHandler(this.edtIlkTarihRec_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 38);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Son Tarih";
            // 
            // edtSonTarihRec
            // 
            this.edtSonTarihRec.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.edtSonTarihRec.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtSonTarihRec.Location = new System.Drawing.Point(95, 34);
            this.edtSonTarihRec.Name = "edtSonTarihRec";
            this.edtSonTarihRec.Size = new System.Drawing.Size(135, 21);
            this.edtSonTarihRec.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Cari Kodu";
            // 
            // edtCariKoduRec
            // 
            this.edtCariKoduRec.Location = new System.Drawing.Point(95, 60);
            this.edtCariKoduRec.Name = "edtCariKoduRec";
            this.edtCariKoduRec.ReadOnly = true;
            this.edtCariKoduRec.Size = new System.Drawing.Size(110, 21);
            this.edtCariKoduRec.TabIndex = 5;
            // 
            // btnCariRec
            // 
            this.btnCariRec.Location = new System.Drawing.Point(207, 59);
            this.btnCariRec.Name = "btnCariRec";
            this.btnCariRec.Size = new System.Drawing.Size(23, 23);
            this.btnCariRec.TabIndex = 6;
            this.btnCariRec.Text = "...";
            this.btnCariRec.UseVisualStyleBackColor = true;
            this.btnCariRec.Click += new System.EventHandler(this.btnCariRec_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Cari Adı";
            // 
            // edtCariAdiRec
            // 
            this.edtCariAdiRec.Location = new System.Drawing.Point(95, 86);
            this.edtCariAdiRec.Name = "edtCariAdiRec";
            this.edtCariAdiRec.ReadOnly = true;
            this.edtCariAdiRec.Size = new System.Drawing.Size(300, 21);
            this.edtCariAdiRec.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(240, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Vergi No";
            // 
            // edtCariVKNRec
            // 
            this.edtCariVKNRec.Location = new System.Drawing.Point(295, 60);
            this.edtCariVKNRec.Name = "edtCariVKNRec";
            this.edtCariVKNRec.ReadOnly = true;
            this.edtCariVKNRec.Size = new System.Drawing.Size(100, 21);
            this.edtCariVKNRec.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(415, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "Fatura Tipi";
            // 
            // cbxIslemTipi
            // 
            this.cbxIslemTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIslemTipi.FormattingEnabled = true;
            this.cbxIslemTipi.Items.AddRange(new object[] {
            "TÜMÜ",
            "SATIS",
            "IADE",
            "TEVKIFAT",
            "ISTISNA",
            "OZELMATRAH"});
            this.cbxIslemTipi.Location = new System.Drawing.Point(415, 20);
            this.cbxIslemTipi.Name = "cbxIslemTipi";
            this.cbxIslemTipi.Size = new System.Drawing.Size(160, 21);
            this.cbxIslemTipi.TabIndex = 12;
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Location = new System.Drawing.Point(415, 52);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(130, 17);
            this.chkPrint.TabIndex = 13;
            this.chkPrint.Text = "Yazdırılan Faturalar";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkUnRead
            // 
            this.chkUnRead.AutoSize = true;
            this.chkUnRead.Checked = true;
            this.chkUnRead.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnRead.Location = new System.Drawing.Point(415, 76);
            this.chkUnRead.Name = "chkUnRead";
            this.chkUnRead.Size = new System.Drawing.Size(160, 17);
            this.chkUnRead.TabIndex = 14;
            this.chkUnRead.Text = "Sadece Okunmamış Faturalar";
            this.chkUnRead.UseVisualStyleBackColor = true;
            // 
            // btnSorgu
            // 
            this.btnSorgu.Image = global::MelmeTec.Properties.Resources.mail_arrow_left_icon;
            this.btnSorgu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSorgu.Location = new System.Drawing.Point(610, 4);
            this.btnSorgu.Name = "btnSorgu";
            this.btnSorgu.Size = new System.Drawing.Size(160, 33);
            this.btnSorgu.TabIndex = 15;
            this.btnSorgu.Text = "Yeni Faturaları Al";
            this.btnSorgu.UseVisualStyleBackColor = true;
            this.btnSorgu.Click += new System.EventHandler(this.btnSorgu_Click);
            // 
            // btnRaporRec
            // 
            this.btnRaporRec.Image = global::MelmeTec.Properties.Resources.report_user_icon;
            this.btnRaporRec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRaporRec.Location = new System.Drawing.Point(610, 41);
            this.btnRaporRec.Name = "btnRaporRec";
            this.btnRaporRec.Size = new System.Drawing.Size(160, 33);
            this.btnRaporRec.TabIndex = 16;
            this.btnRaporRec.Text = "Rapor Al";
            this.btnRaporRec.UseVisualStyleBackColor = true;
            this.btnRaporRec.Click += new System.EventHandler(this.btnRaporRec_Click);
            // 
            // btnSorguRec
            // 
            this.btnSorguRec.Image = global::MelmeTec.Properties.Resources.email_send_receive_icon;
            this.btnSorguRec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSorguRec.Location = new System.Drawing.Point(610, 78);
            this.btnSorguRec.Name = "btnSorguRec";
            this.btnSorguRec.Size = new System.Drawing.Size(160, 33);
            this.btnSorguRec.TabIndex = 17;
            this.btnSorguRec.Text = "Durum Sorgula";
            this.btnSorguRec.UseVisualStyleBackColor = true;
            this.btnSorguRec.Click += new System.EventHandler(this.btnSorguRec_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(790, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 13);
            this.label18.TabIndex = 18;
            this.label18.Text = "Filtre Alanı";
            // 
            // cbxReceiveFields
            // 
            this.cbxReceiveFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReceiveFields.FormattingEnabled = true;
            this.cbxReceiveFields.Location = new System.Drawing.Point(790, 20);
            this.cbxReceiveFields.Name = "cbxReceiveFields";
            this.cbxReceiveFields.Size = new System.Drawing.Size(180, 21);
            this.cbxReceiveFields.TabIndex = 19;
            // 
            // txtReceiveFilter
            // 
            this.txtReceiveFilter.Location = new System.Drawing.Point(790, 47);
            this.txtReceiveFilter.Name = "txtReceiveFilter";
            this.txtReceiveFilter.Size = new System.Drawing.Size(180, 21);
            this.txtReceiveFilter.TabIndex = 20;
            // 
            // btnReceiveFilter
            // 
            this.btnReceiveFilter.Location = new System.Drawing.Point(790, 74);
            this.btnReceiveFilter.Name = "btnReceiveFilter";
            this.btnReceiveFilter.Size = new System.Drawing.Size(180, 30);
            this.btnReceiveFilter.TabIndex = 21;
            this.btnReceiveFilter.Text = "Filtrele";
            this.btnReceiveFilter.UseVisualStyleBackColor = true;
            this.btnReceiveFilter.Click += new System.EventHandler(this.btnReceiveFilter_Click);
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgList.ImageSize = new System.Drawing.Size(16, 16);
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edtLog);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 542);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1000, 110);
            this.panel3.TabIndex = 2;
            // 
            // edtLog
            // 
            this.edtLog.BackColor = System.Drawing.SystemColors.Window;
            this.edtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtLog.Location = new System.Drawing.Point(0, 16);
            this.edtLog.Multiline = true;
            this.edtLog.Name = "edtLog";
            this.edtLog.ReadOnly = true;
            this.edtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtLog.Size = new System.Drawing.Size(1000, 94);
            this.edtLog.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(1000, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "İşlem Kayıtları";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnEFatura);
            this.pnlBottom.Controls.Add(this.btnEFaturaCarileri);
            this.pnlBottom.Controls.Add(this.lblInfo);
            this.pnlBottom.Controls.Add(this.pBar);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 652);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1000, 48);
            this.pnlBottom.TabIndex = 3;
            // 
            // btnEFatura
            // 
            this.btnEFatura.Image = global::MelmeTec.Properties.Resources.mail_arrow_right_icon;
            this.btnEFatura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEFatura.Location = new System.Drawing.Point(6, 6);
            this.btnEFatura.Name = "btnEFatura";
            this.btnEFatura.Size = new System.Drawing.Size(150, 36);
            this.btnEFatura.TabIndex = 0;
            this.btnEFatura.Text = "EFatura Gönder";
            this.btnEFatura.UseVisualStyleBackColor = true;
            this.btnEFatura.Click += new System.EventHandler(this.btnEFatura_Click);
            // 
            // btnEFaturaCarileri
            // 
            this.btnEFaturaCarileri.ContextMenuStrip = this.popButton;
            this.btnEFaturaCarileri.Image = global::MelmeTec.Properties.Resources.folder_users_icon;
            this.btnEFaturaCarileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEFaturaCarileri.Location = new System.Drawing.Point(162, 6);
            this.btnEFaturaCarileri.Name = "btnEFaturaCarileri";
            this.btnEFaturaCarileri.Size = new System.Drawing.Size(190, 36);
            this.btnEFaturaCarileri.TabIndex = 1;
            this.btnEFaturaCarileri.Text = "EFatura Carilerini Sorgula";
            this.btnEFaturaCarileri.UseVisualStyleBackColor = true;
            this.btnEFaturaCarileri.Click += new System.EventHandler(this.btnEFaturaCarileri_Click);
            // 
            // popButton
            // 
            this.popButton.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem});
            this.popButton.Name = "popButton";
            this.popButton.Size = new System.Drawing.Size(271, 26);
            // 
            // eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem
            // 
            this.eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem.Name = "eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem";
            this.eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem.Text = "EFatura Carisi Kayıt Tarihi Sorgulama";
            this.eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem.Click += new System.EventHandler(this.eFaturaCarisiKayıtTarihiSorgulamaToolStripMenuItem_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Location = new System.Drawing.Point(360, 4);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(476, 18);
            this.lblInfo.TabIndex = 2;
            // 
            // pBar
            // 
            this.pBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBar.Location = new System.Drawing.Point(360, 24);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(476, 18);
            this.pBar.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::MelmeTec.Properties.Resources.Actions_edit_delete_icon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(844, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(150, 36);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Kapat";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tmrMesaj
            // 
            this.tmrMesaj.Enabled = true;
            this.tmrMesaj.Interval = 600000;
            this.tmrMesaj.Tick += new System.EventHandler(this.tmrMesaj_Tick);
            // 
            // tmrKayan
            // 
            this.tmrKayan.Interval = 200;
            this.tmrKayan.Tick += new System.EventHandler(this.tmrKayan_Tick);
            // 
            // dsHareket
            // 
            this.dsHareket.DataSetName = "dsHareket";
            // 
            // dsSendHareket
            // 
            this.dsSendHareket.DataSetName = "dsSendHareket";
            // 
            // dsDepo
            // 
            this.dsDepo.DataSetName = "dsDepo";
            // 
            // dsMasraf
            // 
            this.dsMasraf.DataSetName = "dsMasraf";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.imgTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MelmeTec E-Fatura";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgTop)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.popTicari.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.popSecim.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSend)).EndInit();
            this.popSend.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReceive)).EndInit();
            this.popGelen.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.popButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsHareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSendHareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMasraf)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
