namespace MelmeTec
{
    partial class frmlstCari
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.TextBox edtCariAdi;
        private System.Windows.Forms.TextBox edtCariKodu;
        private System.Windows.Forms.TextBox edtGrupAdi;
        public System.Windows.Forms.DataGridView grdLst;
        private System.Windows.Forms.ProgressBar pBar;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.DataGridView grdMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIKODU2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIADI2;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRUPADI2;
        private System.Windows.Forms.DataGridViewTextBoxColumn VKN2;
        public System.Windows.Forms.Label lblSec;
        private System.Windows.Forms.ContextMenuStrip popCari;
        private System.Windows.Forms.ToolStripMenuItem mnuTicari;
        private System.Windows.Forms.ToolStripMenuItem mnuTemel;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem aktifPostaKutusuSeçimiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIKODU;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARIADI;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRUPADI;
        private System.Windows.Forms.DataGridViewTextBoxColumn VKN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ISEFATURA;
        private System.Windows.Forms.DataGridViewTextBoxColumn TICARITEMEL;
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.edtCariAdi = new System.Windows.Forms.TextBox();
            this.edtGrupAdi = new System.Windows.Forms.TextBox();
            this.edtCariKodu = new System.Windows.Forms.TextBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.grdLst = new System.Windows.Forms.DataGridView();
            this.ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIKODU2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIADI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRUPADI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VKN2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSec = new System.Windows.Forms.Label();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.popCari = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuTicari = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTemel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.aktifPostaKutusuSeçimiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIKODU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARIADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRUPADI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VKN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISEFATURA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TICARITEMEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLst)).BeginInit();
            this.popCari.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.edtCariAdi);
            this.pnlTop.Controls.Add(this.edtCariKodu);
            this.pnlTop.Controls.Add(this.edtGrupAdi);
            this.pnlTop.Controls.Add(this.textBox1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(707, 22);
            this.pnlTop.TabIndex = 0;
            // 
            // edtCariAdi
            // 
            this.edtCariAdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtCariAdi.Location = new System.Drawing.Point(152, 0);
            this.edtCariAdi.Name = "edtCariAdi";
            this.edtCariAdi.Size = new System.Drawing.Size(250, 21);
            this.edtCariAdi.TabIndex = 1;
            this.edtCariAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtCariKodu_KeyDown);
            // 
            // edtGrupAdi
            // 
            this.edtGrupAdi.Dock = System.Windows.Forms.DockStyle.Right;
            this.edtGrupAdi.Location = new System.Drawing.Point(402, 0);
            this.edtGrupAdi.Name = "edtGrupAdi";
            this.edtGrupAdi.Size = new System.Drawing.Size(149, 21);
            this.edtGrupAdi.TabIndex = 2;
            this.edtGrupAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtCariKodu_KeyDown);
            // 
            // edtCariKodu
            // 
            this.edtCariKodu.Dock = System.Windows.Forms.DockStyle.Left;
            this.edtCariKodu.Location = new System.Drawing.Point(0, 0);
            this.edtCariKodu.Name = "edtCariKodu";
            this.edtCariKodu.Size = new System.Drawing.Size(152, 21);
            this.edtCariKodu.TabIndex = 0;
            this.edtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtCariKodu_KeyDown);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 457);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(707, 40);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::MelmeTec.Properties.Resources.Actions_edit_delete_icon;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(478, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "İptal";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = global::MelmeTec.Properties.Resources.Check_icon;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(374, 2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(98, 35);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Tamam";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AllowUserToResizeColumns = false;
            this.grdMain.AllowUserToResizeRows = false;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CARIKODU,
            this.CARIADI,
            this.GRUPADI,
            this.VKN,
            this.ISEFATURA,
            this.TICARITEMEL});
            this.grdMain.ContextMenuStrip = this.popCari;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.Location = new System.Drawing.Point(0, 22);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersVisible = false;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new System.Drawing.Size(707, 275);
            this.grdMain.TabIndex = 2;
            this.grdMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellContentClick);
            this.grdMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellDoubleClick);
            this.grdMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdMain_KeyDown);
            // 
            // grdLst
            // 
            this.grdLst.AllowUserToAddRows = false;
            this.grdLst.AllowUserToResizeColumns = false;
            this.grdLst.AllowUserToResizeRows = false;
            this.grdLst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLst.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID2,
            this.CARIKODU2,
            this.CARIADI2,
            this.GRUPADI2,
            this.VKN2});
            this.grdLst.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdLst.Location = new System.Drawing.Point(0, 327);
            this.grdLst.Name = "grdLst";
            this.grdLst.ReadOnly = true;
            this.grdLst.RowHeadersVisible = false;
            this.grdLst.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLst.Size = new System.Drawing.Size(707, 130);
            this.grdLst.TabIndex = 3;
            this.grdLst.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLst_CellContentClick);
            // 
            // ID2
            // 
            this.ID2.HeaderText = "Cari ID";
            this.ID2.Name = "ID2";
            this.ID2.ReadOnly = true;
            this.ID2.Visible = false;
            // 
            // CARIKODU2
            // 
            this.CARIKODU2.HeaderText = "Cari Kodu";
            this.CARIKODU2.Name = "CARIKODU2";
            this.CARIKODU2.ReadOnly = true;
            this.CARIKODU2.Width = 150;
            // 
            // CARIADI2
            // 
            this.CARIADI2.HeaderText = "Cari Adı";
            this.CARIADI2.Name = "CARIADI2";
            this.CARIADI2.ReadOnly = true;
            this.CARIADI2.Width = 250;
            // 
            // GRUPADI2
            // 
            this.GRUPADI2.HeaderText = "Grup Adı";
            this.GRUPADI2.Name = "GRUPADI2";
            this.GRUPADI2.ReadOnly = true;
            this.GRUPADI2.Width = 150;
            // 
            // VKN2
            // 
            this.VKN2.HeaderText = "VKN2";
            this.VKN2.Name = "VKN2";
            this.VKN2.ReadOnly = true;
            this.VKN2.Visible = false;
            // 
            // lblSec
            // 
            this.lblSec.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSec.Location = new System.Drawing.Point(0, 307);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(707, 20);
            this.lblSec.TabIndex = 4;
            this.lblSec.Text = "Seçilen Cariler";
            this.lblSec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pBar
            // 
            this.pBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBar.Location = new System.Drawing.Point(0, 297);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(707, 10);
            this.pBar.TabIndex = 5;
            // 
            // popCari
            // 
            this.popCari.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTicari,
            this.mnuTemel,
            this.toolStripMenuItem4,
            this.aktifPostaKutusuSeçimiToolStripMenuItem,
            this.toolStripMenuItem2});
            this.popCari.Name = "popTicari";
            this.popCari.Size = new System.Drawing.Size(251, 104);
            // 
            // mnuTicari
            // 
            this.mnuTicari.Name = "mnuTicari";
            this.mnuTicari.Size = new System.Drawing.Size(250, 22);
            this.mnuTicari.Text = "Bu Cari TİCARİ FATURA Çalışacak";
            this.mnuTicari.Click += new System.EventHandler(this.mnuTicari_Click);
            // 
            // mnuTemel
            // 
            this.mnuTemel.Name = "mnuTemel";
            this.mnuTemel.Size = new System.Drawing.Size(250, 22);
            this.mnuTemel.Text = "Bu Cari TEMEL FATURA Çalışacak";
            this.mnuTemel.Click += new System.EventHandler(this.mnuTemel_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(247, 6);
            // 
            // aktifPostaKutusuSeçimiToolStripMenuItem
            // 
            this.aktifPostaKutusuSeçimiToolStripMenuItem.Name = "aktifPostaKutusuSeçimiToolStripMenuItem";
            this.aktifPostaKutusuSeçimiToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.aktifPostaKutusuSeçimiToolStripMenuItem.Text = "Aktif Posta Kutusu Seçimi";
            this.aktifPostaKutusuSeçimiToolStripMenuItem.Click += new System.EventHandler(this.aktifPostaKutusuSeçimiToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(247, 6);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "Cari ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CARIKODU
            // 
            this.CARIKODU.DataPropertyName = "CARIKODU";
            this.CARIKODU.HeaderText = "Cari Kodu";
            this.CARIKODU.Name = "CARIKODU";
            this.CARIKODU.ReadOnly = true;
            this.CARIKODU.Width = 150;
            // 
            // CARIADI
            // 
            this.CARIADI.DataPropertyName = "CARIADI";
            this.CARIADI.HeaderText = "Cari Adı";
            this.CARIADI.Name = "CARIADI";
            this.CARIADI.ReadOnly = true;
            this.CARIADI.Width = 250;
            // 
            // GRUPADI
            // 
            this.GRUPADI.DataPropertyName = "GRUPADI";
            this.GRUPADI.HeaderText = "Grup Adı";
            this.GRUPADI.Name = "GRUPADI";
            this.GRUPADI.ReadOnly = true;
            this.GRUPADI.Width = 150;
            // 
            // VKN
            // 
            this.VKN.DataPropertyName = "VERGINO";
            this.VKN.HeaderText = "VKN";
            this.VKN.Name = "VKN";
            this.VKN.ReadOnly = true;
            this.VKN.Visible = false;
            // 
            // ISEFATURA
            // 
            this.ISEFATURA.DataPropertyName = "ISEFATURA";
            this.ISEFATURA.FalseValue = "False";
            this.ISEFATURA.HeaderText = "EF";
            this.ISEFATURA.Name = "ISEFATURA";
            this.ISEFATURA.ReadOnly = true;
            this.ISEFATURA.TrueValue = "True";
            this.ISEFATURA.Width = 25;
            // 
            // TICARITEMEL
            // 
            this.TICARITEMEL.DataPropertyName = "TICARITEMEL";
            this.TICARITEMEL.HeaderText = "Ticari Şekli";
            this.TICARITEMEL.Name = "TICARITEMEL";
            this.TICARITEMEL.ReadOnly = true;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(551, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(156, 21);
            this.textBox1.TabIndex = 3;
            // 
            // frmlstCari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 497);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.lblSec);
            this.Controls.Add(this.grdLst);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmlstCari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cari Listesi";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmlstCari_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmlstCari_KeyDown);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLst)).EndInit();
            this.popCari.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
