namespace MelmeTec
{
    partial class frmGonderilen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lblEFaturaKodu = new System.Windows.Forms.Label();
            this.lblUUID = new System.Windows.Forms.Label();
            this.lblEnvUUID = new System.Windows.Forms.Label();
            this.lblTicariSekli = new System.Windows.Forms.Label();
            this.edtEFaturaKodu = new System.Windows.Forms.TextBox();
            this.edtUUID = new System.Windows.Forms.TextBox();
            this.edtEnvUUID = new System.Windows.Forms.TextBox();
            this.cbxTicariSekli = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEFaturaKodu
            // 
            this.lblEFaturaKodu.AutoSize = true;
            this.lblEFaturaKodu.Location = new System.Drawing.Point(12, 15);
            this.lblEFaturaKodu.Name = "lblEFaturaKodu";
            this.lblEFaturaKodu.Size = new System.Drawing.Size(71, 13);
            this.lblEFaturaKodu.TabIndex = 0;
            this.lblEFaturaKodu.Text = "EFatura Kodu";
            // 
            // lblUUID
            // 
            this.lblUUID.AutoSize = true;
            this.lblUUID.Location = new System.Drawing.Point(12, 42);
            this.lblUUID.Name = "lblUUID";
            this.lblUUID.Size = new System.Drawing.Size(31, 13);
            this.lblUUID.TabIndex = 2;
            this.lblUUID.Text = "UUID";
            // 
            // lblEnvUUID
            // 
            this.lblEnvUUID.AutoSize = true;
            this.lblEnvUUID.Location = new System.Drawing.Point(12, 69);
            this.lblEnvUUID.Name = "lblEnvUUID";
            this.lblEnvUUID.Size = new System.Drawing.Size(58, 13);
            this.lblEnvUUID.TabIndex = 4;
            this.lblEnvUUID.Text = "Zarf UUID";
            // 
            // lblTicariSekli
            // 
            this.lblTicariSekli.AutoSize = true;
            this.lblTicariSekli.Location = new System.Drawing.Point(12, 96);
            this.lblTicariSekli.Name = "lblTicariSekli";
            this.lblTicariSekli.Size = new System.Drawing.Size(60, 13);
            this.lblTicariSekli.TabIndex = 6;
            this.lblTicariSekli.Text = "Ticari Şekli";
            // 
            // edtEFaturaKodu
            // 
            this.edtEFaturaKodu.Location = new System.Drawing.Point(100, 12);
            this.edtEFaturaKodu.Name = "edtEFaturaKodu";
            this.edtEFaturaKodu.Size = new System.Drawing.Size(260, 21);
            this.edtEFaturaKodu.TabIndex = 1;
            // 
            // edtUUID
            // 
            this.edtUUID.Location = new System.Drawing.Point(100, 39);
            this.edtUUID.Name = "edtUUID";
            this.edtUUID.Size = new System.Drawing.Size(260, 21);
            this.edtUUID.TabIndex = 3;
            // 
            // edtEnvUUID
            // 
            this.edtEnvUUID.Location = new System.Drawing.Point(100, 66);
            this.edtEnvUUID.Name = "edtEnvUUID";
            this.edtEnvUUID.Size = new System.Drawing.Size(260, 21);
            this.edtEnvUUID.TabIndex = 5;
            // 
            // cbxTicariSekli
            // 
            this.cbxTicariSekli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTicariSekli.FormattingEnabled = true;
            this.cbxTicariSekli.Items.AddRange(new object[] {
            "TICARIFATURA",
            "TEMELFATURA",
            "KAMU",
            "EARSIVFATURA"});
            this.cbxTicariSekli.Location = new System.Drawing.Point(100, 93);
            this.cbxTicariSekli.Name = "cbxTicariSekli";
            this.cbxTicariSekli.Size = new System.Drawing.Size(260, 21);
            this.cbxTicariSekli.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::MelmeTec.Properties.Resources.Actions_edit_delete_icon;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(262, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 35);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "İptal";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Image = global::MelmeTec.Properties.Resources.Check_icon;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(158, 128);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(98, 35);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "Tamam";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // frmGonderilen
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(374, 175);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbxTicariSekli);
            this.Controls.Add(this.edtEnvUUID);
            this.Controls.Add(this.edtUUID);
            this.Controls.Add(this.edtEFaturaKodu);
            this.Controls.Add(this.lblTicariSekli);
            this.Controls.Add(this.lblEnvUUID);
            this.Controls.Add(this.lblUUID);
            this.Controls.Add(this.lblEFaturaKodu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGonderilen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gönderildi Olarak İşaretle";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEFaturaKodu;
        private System.Windows.Forms.Label lblUUID;
        private System.Windows.Forms.Label lblEnvUUID;
        private System.Windows.Forms.Label lblTicariSekli;
        public System.Windows.Forms.TextBox edtEFaturaKodu;
        public System.Windows.Forms.TextBox edtUUID;
        public System.Windows.Forms.TextBox edtEnvUUID;
        public System.Windows.Forms.ComboBox cbxTicariSekli;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
    }
}
