using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MelmeTec
{
    public partial class frmlstUser : Form
    {
        public frmlstUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists every user: the procedure is called without a user code. No user is logged in
        /// yet, so the connection carries no Application Name.
        /// </summary>
        private void frmlstUser_Load(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("SP_USER_MAIN_LIST", System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString);
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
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
    }
}
