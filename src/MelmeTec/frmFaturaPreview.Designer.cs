namespace MelmeTec
{
    partial class frmFaturaPreview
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
            this.edtFatura = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // edtFatura
            // 
            this.edtFatura.BackColor = System.Drawing.SystemColors.Window;
            this.edtFatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtFatura.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.edtFatura.Location = new System.Drawing.Point(0, 0);
            this.edtFatura.Multiline = true;
            this.edtFatura.Name = "edtFatura";
            this.edtFatura.ReadOnly = true;
            this.edtFatura.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtFatura.Size = new System.Drawing.Size(784, 561);
            this.edtFatura.TabIndex = 0;
            this.edtFatura.WordWrap = false;
            // 
            // frmFaturaPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.edtFatura);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "frmFaturaPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fatura Önizleme";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox edtFatura;
    }
}
