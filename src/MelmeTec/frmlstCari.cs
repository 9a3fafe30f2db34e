/*
 * Lets the user search accounts and collect chosen ones into the lower grid, and from the grid's
 * context menu change an account's invoice status or active mailbox. Fill loads the upper grid
 * from a stored procedure, filtered by the three top text boxes. AddRow copies the selected upper
 * rows into the lower grid, skipping account codes already there. The lower grid is public, and
 * every cancel path empties it before closing, so it keeps rows only after OK, Enter or
 * double-click. Database errors in the menu handlers go to a monthly log file through Log.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MelmeTec
{
    public partial class frmlstCari : Form
    {
        /// <summary>
        /// Replaced by a new DataSet on every Fill; the upper grid is bound to its TBLCARI table.
        /// </summary>
        private DataSet ds;

        public frmlstCari()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a date and time prefix and appends one line to a text file in an EFaturaLogs folder
        /// beside the executable, creating the folder if it is missing.
        /// </summary>
        private void Log(string Aciklama)
        {
            Aciklama = DateTime.Now.ToShortDateString()
           + " " + DateTime.Now.ToShortTimeString()
           + " --> " + Aciklama;

            string sPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                + "\\EFaturaLogs\\";

            if (!System.IO.Directory.Exists(sPath))
            {
                System.IO.Directory.CreateDirectory(sPath);
            }

            // The month is padded to two digits, so month 3 becomes "03" followed by the
            // four-digit year and ".txt"; FileMode.Append creates the file on the first write of
            // each month.
            string sPath2 = sPath + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Year.ToString() + ".txt";

            System.IO.FileStream fs = new System.IO.FileStream(sPath2, System.IO.FileMode.Append);
            System.IO.StreamWriter w = new System.IO.StreamWriter(fs);

            w.WriteLine(Aciklama);

            w.Close();
            fs.Close();
        }

        private void Fill(int iRecordCount)
        {
            System.Data.SqlClient.SqlDataAdapter da =
                new System.Data.SqlClient.SqlDataAdapter();

            ds = new DataSet();

            System.Data.SqlClient.SqlConnection cn =
                new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + MelmeTec.Properties.Settings.Default.UserCode.ToString());

            cn.Open();

            // Turned off so only the designer's columns show, each bound through DataPropertyName;
            // the hidden VKN column reads VERGINO, which the menu handlers later read.
            grdMain.AutoGenerateColumns = false;

            da.SelectCommand = new System.Data.SqlClient.SqlCommand("SP_CARI_MAIN_EFATURA_BROWSE", cn);

            da.SelectCommand.CommandType = CommandType.StoredProcedure;

            if (iRecordCount > 0)
            {
                da.SelectCommand.Parameters.Add("@RECORDCOUNT", SqlDbType.Int);
                da.SelectCommand.Parameters["@RECORDCOUNT"].Value = iRecordCount;
            }

            // Each filter is added only if its trimmed text is non-empty, but the untrimmed text
            // is sent: "  " adds nothing, while " AB" is sent with its leading space.
            if (edtCariKodu.Text.Trim() != "")
            {
                da.SelectCommand.Parameters.Add("@CARIKODU", SqlDbType.VarChar, 20);
                da.SelectCommand.Parameters["@CARIKODU"].Value = edtCariKodu.Text;
            }

            if (edtCariAdi.Text.Trim() != "")
            {
                da.SelectCommand.Parameters.Add("@CARIADI", SqlDbType.VarChar, 50);
                da.SelectCommand.Parameters["@CARIADI"].Value = edtCariAdi.Text;
            }

            if (edtGrupAdi.Text.Trim() != "")
            {
                da.SelectCommand.Parameters.Add("@GRUPADI", SqlDbType.VarChar, 20);
                da.SelectCommand.Parameters["@GRUPADI"].Value = edtGrupAdi.Text;
            }

            da.Fill(ds, "TBLCARI");

            // The adapter found the connection already open, so it leaves it open and it has to be
            // closed here.
            cn.Close();

            grdMain.DataSource = ds.Tables["TBLCARI"];
        }

        /// <summary>
        /// Walks grdMain.SelectedRows, moving the progress bar one step per row. A row is added to
        /// the lower grid only if no row there has the same CARIKODU2 text, so picking the same
        /// account twice keeps one row.
        /// </summary>
        private void AddRow()
        {
            // With 3 rows selected the bar's maximum is 3, it reaches 1, 2 and 3, and it is reset
            // to 0 afterwards.
            pBar.Maximum = grdMain.SelectedRows.Count;
            pBar.Value = 0;

            for (int i = 0; i <= grdMain.SelectedRows.Count - 1; i++)
            {
                pBar.Value += 1;

                bool bAdded = false;

                foreach (DataGridViewRow dr in grdLst.Rows)
                {
                    if (dr.Cells["CARIKODU2"].Value.ToString() == grdMain.SelectedRows[i].Cells["CARIKODU"].Value.ToString())
                    {
                        bAdded = true;

                        break;
                    }
                }

                if (bAdded == false)
                {
                    // The five values go in the order of the lower grid's columns ID2, CARIKODU2,
                    // CARIADI2, GRUPADI2 and VKN2.
                    grdLst.Rows.Add(new object[]{
                    grdMain.SelectedRows[i].Cells["ID"].Value,
                    grdMain.SelectedRows[i].Cells["CARIKODU"].Value,
                    grdMain.SelectedRows[i].Cells["CARIADI"].Value,
                    grdMain.SelectedRows[i].Cells["GRUPADI"].Value,
                    grdMain.SelectedRows[i].Cells["VKN"].Value});
                }
            }

            pBar.Value = 0;

            // When the lower grid is hidden, one pass of adds closes the form, even from a
            // double-click.
            if (grdLst.Visible == false)
            {
                this.Close();
            }
        }

        private void frmlstCari_Load(object sender, EventArgs e)
        {
            // The first load is capped at 50 rows; later searches pass 0.
            Fill(50);
        }

        private void grdMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            AddRow();

            this.Close();
        }

        /// <summary>
        /// Shared by all three filter boxes. Return searches again with the current filters, and
        /// Down moves focus to the results grid.
        /// </summary>
        private void edtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Fill(0);
            }

            if (e.KeyCode == Keys.Down)
                grdMain.Focus();
        }

        /// <summary>
        /// Up on the first row returns focus to the code box, so the user can go back and forth
        /// between the filters and the results with the arrow keys.
        /// </summary>
        private void grdMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                if (grdMain.RowCount >= 1)
                    if (grdMain.CurrentCell.RowIndex == 0)
                        edtCariKodu.Focus();

            // Enter adds the selected rows. Holding Ctrl keeps the form open so more accounts can
            // be added.
            if (e.KeyCode == Keys.Return && grdMain.SelectedRows.Count > 0)
            {
                AddRow();

                if (e.Control == false)
                {
                    this.Close();
                }
            }

        }

        /// <summary>
        /// Adds without closing, unless AddRow closes the form because the lower grid is hidden.
        /// </summary>
        private void grdMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AddRow();
        }

        private void grdLst_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Emptying the lower grid before closing means a cancelled form keeps no selected
        /// accounts.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            grdLst.Rows.Clear();

            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even while a text box or grid has
        /// focus.
        /// </summary>
        private void frmlstCari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                grdLst.Rows.Clear();

                this.Close();
            }
        }

        /// <summary>
        /// Sets ISTICARI to 1 for the status row whose IDENTIFIER equals the current row's tax
        /// number with spaces removed. Nothing happens if no row is current or the number is empty.
        /// </summary>
        private void mnuTicari_Click(object sender, EventArgs e)
        {
            if (grdMain.CurrentRow == null) return;

            DataGridViewRow dr = grdMain.CurrentRow;

            string VKN = dr.Cells["VKN"].Value.ToString().Replace(" ", "");

            if (VKN == "")
                return;

            System.Data.SqlClient.SqlConnection cn;

            try
            {
                cn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + MelmeTec.Properties.Settings.Default.UserCode.ToString());

                cn.Open();
            }
            catch (Exception exc)
            {
                // A failed connection is both logged and shown, but a failed update below is only
                // logged.
                this.Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + exc.Message);
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + exc.Message);

                return;
            }

            try
            {
                System.Data.SqlClient.SqlCommand sql =
                    new System.Data.SqlClient.SqlCommand("UPDATE TBL_CARI_EFATURA_STATUS SET ISTICARI = 1 WHERE IDENTIFIER = @IDENTIFIER", cn);

                sql.CommandType = CommandType.Text;
                sql.Parameters.Add("@IDENTIFIER", SqlDbType.VarChar, 1000);
                sql.Parameters["@IDENTIFIER"].Value = VKN;

                sql.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                cn.Close();

                this.Log("TEMEL YADA TİCARİ Fatura Bilgisi Cariye Kaydedilirken Hata : " + exc.Message);

                return;
            }

            cn.Close();

            this.Log(dr.Cells["CARIADI"].Value.ToString() + " İsimli Cari Ticari Fatura Çalışacak Şekilde İşaretlendi.");

            // Reloads with no row limit so the changed status shows in the grid; the filter boxes
            // still apply.
            this.Fill(0);
        }

        /// <summary>
        /// Does the same steps as mnuTicari_Click but writes ISTICARI = 0.
        /// </summary>
        private void mnuTemel_Click(object sender, EventArgs e)
        {
            if (grdMain.CurrentRow == null) return;

            DataGridViewRow dr = grdMain.CurrentRow;

            string VKN = dr.Cells["VKN"].Value.ToString().Replace(" ", "");

            if (VKN == "")
                return;

            System.Data.SqlClient.SqlConnection cn;

            try
            {
                cn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + MelmeTec.Properties.Settings.Default.UserCode.ToString());

                cn.Open();
            }
            catch (Exception exc)
            {
                this.Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + exc.Message);
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + exc.Message);

                return;
            }

            try
            {
                System.Data.SqlClient.SqlCommand sql =
                    new System.Data.SqlClient.SqlCommand("UPDATE TBL_CARI_EFATURA_STATUS SET ISTICARI = 0 WHERE IDENTIFIER = @IDENTIFIER", cn);

                sql.CommandType = CommandType.Text;
                sql.Parameters.Add("@IDENTIFIER", SqlDbType.VarChar, 1000);
                sql.Parameters["@IDENTIFIER"].Value = VKN;

                sql.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                cn.Close();

                this.Log("TEMEL YADA TİCARİ Fatura Bilgisi Cariye Kaydedilirken Hata : " + exc.Message);

                return;
            }

            cn.Close();

            this.Log(dr.Cells["CARIADI"].Value.ToString() + " İsimli Cari Temel Fatura Çalışacak Şekilde İşaretlendi.");

            this.Fill(0);
        }

        /// <summary>
        /// Opens the mailbox list for the current account's tax number as a modal dialog. If it
        /// returns OK, the ID of its first selected row is sent with the tax number to
        /// SP_CARI_EFATURA_STATUS_UPDATE. Unlike the other menu items, the grid is not reloaded
        /// afterwards.
        /// </summary>
        private void aktifPostaKutusuSeçimiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdMain.CurrentRow == null) return;

            DataGridViewRow dr = grdMain.CurrentRow;

            string VKN = dr.Cells["VKN"].Value.ToString().Replace(" ", "");

            if (VKN == "")
                return;

            MelmeTec.frmlstAktifPK f = new MelmeTec.frmlstAktifPK(VKN);

            if (f.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show("Seçim Yapılmadı.!");

                f.Dispose();
            }
            else
            {
                // The unboxing cast needs the cell to hold an Int32. IDs of zero or below are
                // rejected just below.
                int iID = (int)f.grdMain.SelectedRows[0].Cells["ID"].Value;

                if (iID <= 0)
                {
                    MessageBox.Show("Seçim Yapılamadı.!");

                    f.Dispose();
                }
                else
                {
                    // Only the ID is needed from the dialog, so it is disposed before the database
                    // work starts.
                    f.Dispose();

                    System.Data.SqlClient.SqlConnection cn;

                    try
                    {
                        cn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + MelmeTec.Properties.Settings.Default.UserCode.ToString());

                        cn.Open();
                    }
                    catch (Exception exc)
                    {
                        this.Log("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + exc.Message);
                        MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + exc.Message);

                        return;
                    }

                    try
                    {
                        System.Data.SqlClient.SqlCommand sql =
                            new System.Data.SqlClient.SqlCommand("SP_CARI_EFATURA_STATUS_UPDATE", cn);

                        sql.CommandType = CommandType.StoredProcedure;
                        sql.Parameters.Add("@IDENTIFIER", SqlDbType.VarChar, 1000);
                        sql.Parameters.Add("@ID", SqlDbType.Int);

                        sql.Parameters["@IDENTIFIER"].Value = VKN;
                        sql.Parameters["@ID"].Value = iID;

                        sql.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        cn.Close();

                        this.Log(VKN + " Vergi Nolu " + dr.Cells["CARIADI"].Value.ToString() + " İsimli Cariye Ait Aktif Posta Kutusu İşaretlenirken Hata : " + exc.Message);

                        return;
                    }

                    cn.Close();

                    this.Log(VKN + " Vergi Nolu " + dr.Cells["CARIADI"].Value.ToString() + " İsimli Cariye Ait Aktif Posta Kutusu Seçildi");
                }
            }
        }
    }
}
