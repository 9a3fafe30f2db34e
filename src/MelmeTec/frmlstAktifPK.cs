using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MelmeTec
{
    public partial class frmlstAktifPK : Form
    {
        private string fVKN;

        /// <summary>
        /// Lists the registered mailboxes of the given tax number so one can be chosen as active.
        /// </summary>
        public frmlstAktifPK(string AVKN)
        {
            InitializeComponent();
            fVKN = AVKN;
        }

        private void frmlstAktifPK_Load(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("SELECT ID, ALIAS, TITLE, CREATEDATE, AKTIF FROM TBL_CARI_EFATURA_STATUS WHERE IDENTIFIER = @IDENTIFIER ORDER BY ID",
                    System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + MelmeTec.Properties.Settings.Default.UserCode.ToString());
                da.SelectCommand.Parameters.Add("@IDENTIFIER", SqlDbType.VarChar, 1000).Value = fVKN;
                DataTable dt = new DataTable();
                da.Fill(dt);
                grdMain.AutoGenerateColumns = false;
                grdMain.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + ex.Message);
            }
        }

        /// <summary>
        /// OK is returned only with a selected row, since the caller reads the first selected row.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = grdMain.SelectedRows.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
