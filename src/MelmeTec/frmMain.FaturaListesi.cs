/*
 * Builds invoice objects from a shared DataSet and sets up the main form when it loads.
 * GetFaturaList walks the header rows in ds.Tables[1] and keeps those that pass CheckFatura and
 * are flagged to be sent. It can narrow the result to one document by ID and movement type, then
 * attaches that document's line rows from ds.Tables[2] with their discounts, withholding and
 * special-tax values. GetTestFaturaList returns a fixed one-invoice list whose totals are
 * consistent by hand. frmMain_Load reads app settings, fills the selection lists over one SQL
 * connection, sets the date ranges, replays the monthly log file into the log box and fills the
 * field pickers from the grid columns; a fresh ds has no tables, so GetFaturaList returns an empty
 * list until tables are added to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Configuration;
using System.Xml.Serialization;
using System.Net.Mail;
using System.IO;
using System.ServiceModel;
using Microsoft.VisualBasic;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.Net.Security;

namespace MelmeTec
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Passing ABelgeID "0" returns every qualifying invoice. Any other value keeps only a row
        /// whose BELGEID and HAREKETTIPID both equal the two arguments as strings, so ABelgeID "35"
        /// with AHareketTipID "2" keeps only the row with BELGEID 35 and HAREKETTIPID 2.
        /// </summary>
        private TFaturaList GetFaturaList(string ABelgeID, string AHareketTipID)
        {
            TFaturaList FaturaList = new TFaturaList();

            // This guard only rules out an empty set; the code below reads Tables[1] and Tables[2]
            // by index, so the set must hold at least three tables once it has any.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[1] != null) // Fatura Listesi 
                {
                    foreach (DataRow drFatura in ds.Tables[1].Rows)
                    {
                        // CheckFatura is evaluated first for every header row, and only then is
                        // ISSEND read. Convert.ToBoolean throws on DBNull, so ISSEND must hold a
                        // value in every row that passes CheckFatura.
                        if (CheckFatura(drFatura["BELGEKODU"].ToString(), drFatura["BELGEID"].ToString(), drFatura["HAREKETTIPID"].ToString()))
                            if (Convert.ToBoolean(drFatura["ISSEND"]))
                            {
                                // The ABelgeID != "0" test is implied by the first alternative
                                // failing; it adds no extra filtering.
                                if ((ABelgeID == "0") || ((ABelgeID != "0") && (ABelgeID == drFatura["BELGEID"].ToString()) && (AHareketTipID == drFatura["HAREKETTIPID"].ToString())))
                                {
                                    TFatura item = new TFatura();

                                    // An invoice-level discount entry is filled only when the
                                    // discount amount is positive, and its base is the subtotal.
                                    // For example, ARATOPLAM 100, ISKONTOORANI 10 and ISKONTOTUTAR
                                    // 10 give an entry with base 100, rate 10 and amount 10.
                                    // IskontoTutar is set further down whether or not this entry
                                    // is filled.
                                    if (Convert.ToDecimal(drFatura["ISKONTOTUTAR"]) > 0)
                                    {
                                        item.Iskonto.Aciklama = "İndirim";
                                        item.Iskonto.IskontonunUygTutar = Convert.ToDecimal(drFatura["ARATOPLAM"]);
                                        item.Iskonto.IskontoOrani = Convert.ToDecimal(drFatura["ISKONTOORANI"]);

                                        item.Iskonto.IskontoTutari = Convert.ToDecimal(drFatura["ISKONTOTUTAR"]);

                                    }

                                    item.FaturaID = Convert.ToInt32(drFatura["BELGEID"]);
                                    item.EArsiv = Convert.ToBoolean(drFatura["EARSIV"]);
                                    item.HareketTipID = Convert.ToInt32(drFatura["HAREKETTIPID"]);
                                    item.FaturaTipi = drFatura["FATURATIPI"].ToString();
                                    item.BelgeKodu = drFatura["BELGEKODU"].ToString();
                                    // The value goes through ToString before conversion, so it is
                                    // parsed with the current culture's date format.
                                    item.BelgeTarihi = Convert.ToDateTime(drFatura["BELGETARIHI"].ToString());

                                    // The time comes from the clock when the list is built, not
                                    // from the row, so two calls for the same document give
                                    // different times.
                                    item.BelgeSaati = System.DateTime.Now;

                                    // A non-empty warehouse code is prefixed in brackets; DEPOKODU
                                    // "D1" with ACIKLAMA "X" gives "[D1] X".
                                    if (drFatura["DEPOKODU"].ToString() != "")
                                        item.Aciklama = "[" + drFatura["DEPOKODU"].ToString() + "] " + drFatura["ACIKLAMA"].ToString();
                                    else
                                        item.Aciklama = drFatura["ACIKLAMA"].ToString();

                                    // The cell must hold a List<Belge>; the cast throws on DBNull
                                    // or any other type, and the invoice shares the same list
                                    // instance as the row.
                                    item.Belgeler = ((List<Belge>)drFatura["BELGE_LIST"]);

                                    item.AliciAdi = drFatura["CARIADI"].ToString();
                                    item.AliciIlce = drFatura["ILCE"].ToString();
                                    item.AliciIl = drFatura["IL"].ToString();
                                    item.AliciWeb = drFatura["WEBADRESI"].ToString();
                                    item.AliciTel = drFatura["TELEFON"].ToString();
                                    item.AliciFax = drFatura["FAX"].ToString();
                                    item.AliciEPosta = drFatura["EMAIL"].ToString();
                                    item.AliciVD = drFatura["VERGIDAIRESI"].ToString();
                                    item.AliciVKN = drFatura["VERGINO"].ToString();
                                    item.AliciCaddeMah = drFatura["ADRES"].ToString();
                                    // No building number is taken from the row; the whole street
                                    // address goes into AliciCaddeMah.
                                    item.AliciBinaNo = "";
                                    item.AliciPostaKodu = drFatura["POSTAKODU"].ToString();

                                    item.AraToplam = Convert.ToDecimal(drFatura["ARATOPLAM"]);
                                    item.IskontoDusTutar = Convert.ToDecimal(drFatura["ISKONTODUSULMUSTUTAR"]);
                                    item.IskontoDusKDVliTutar = Convert.ToDecimal(drFatura["ISKONTODUSULMUSKDVLITUTAR"]);
                                    item.IskontoTutar = Convert.ToDecimal(drFatura["ISKONTOTUTAR"]);
                                    item.ArttirimTutar = Convert.ToDecimal(drFatura["ARTTIRIMTUTARI"]);
                                    item.YuvarlamaTutari = Convert.ToDecimal(drFatura["YUVARLAMATUTARI"]);
                                    item.ToplamTutar = Convert.ToDecimal(drFatura["TOPLAMTUTAR"]);

                                    item.TevkifatOrani = Convert.ToDecimal(drFatura["TEVKIFATORANI"]);
                                    item.TevkifatTutari = Convert.ToDecimal(drFatura["KDVTEVKIFATI"]);
                                    item.TevkifatKodu = drFatura["TEVKIFATKODU"].ToString();
                                    item.TevkifatAciklama = drFatura["TEVKIFATACIKLAMA"].ToString();

                                    item.OtvOrani = Convert.ToDecimal(drFatura["OTVORANI"]);
                                    item.OtvTutari = Convert.ToDecimal(drFatura["OTVTUTARI"]);
                                    item.OtvKodu = drFatura["OTVKODU"].ToString();
                                    item.OtvAciklama = drFatura["OTVACIKLAMA"].ToString();

                                    item.FaturaAltiIskTutar = Convert.ToDecimal(drFatura["FATURAALTISKONTOTUTAR"]);
                                    item.FaturaAltiIskUygTutar = Convert.ToDecimal(drFatura["FATURAALTISKONTOUYGTUTAR"]);

                                    item.Adi = drFatura["ADI"].ToString();
                                    item.SoyAdi = drFatura["SOYADI"].ToString();

                                    // When the tax number has 11 characters and the first and last
                                    // name columns are equal, the recipient name is split at its
                                    // first space instead. "AAA BBB CCC" becomes first name "AAA"
                                    // and surname "BBB CCC", and a one-word name is kept whole as
                                    // the first name with an empty surname.
                                    if (item.AliciVKN.Length == 11)
                                        if (item.Adi == item.SoyAdi)
                                        {
                                            string Ad = item.AliciAdi;
                                            string Soyad = "";

                                            // Split on a single space keeps empty entries, so "AAA
                                            // BBB" yields first name "AAA" and surname " BBB" with
                                            // its leading space.
                                            string[] arrAd = item.AliciAdi.Split(new char[] { ' ' });

                                            if (arrAd.Count() > 1)
                                            {
                                                Ad = arrAd[0];
                                                // Only the leading first word and its space are
                                                // removed, so a repeated word inside the surname
                                                // stays.
                                                Soyad = item.AliciAdi.Substring(Ad.Length + 1);
                                            }

                                            item.Adi = Ad;
                                            item.SoyAdi = Soyad;
                                        }

                                    // Line rows are matched on both BELGEID and HAREKETTIPID. The
                                    // values are placed unquoted in the filter expression, so both
                                    // columns must be numeric, and a header with no matching rows
                                    // yields an invoice with an empty StokList.
                                    foreach (DataRow drStok in ds.Tables[2].Select("(BELGEID = " + drFatura["BELGEID"].ToString() + ") AND (HAREKETTIPID = " + drFatura["HAREKETTIPID"].ToString() + ")"))
                                    {
                                        // The three VAT columns are passed to TKDV in the same
                                        // order the test list uses.
                                        TKDV KDV = new TKDV(Convert.ToDecimal(drStok["KDVMIKTARI"]),
                                                            Convert.ToDecimal(drStok["KDVTUTARI"]),
                                                            Convert.ToDecimal(drStok["KDVMATRAHI"]));

                                        TStok StokItem = new TStok();
                                        StokItem.Birimi = drStok["BIRIM"].ToString();
                                        StokItem.Fiyati = Convert.ToDecimal(drStok["FIYAT"]);
                                        StokItem.Miktari = Convert.ToDecimal(drStok["MIKTAR"]);
                                        StokItem.UrunKodu = drStok["STOKKODU"].ToString();
                                        StokItem.UrunAdi = drStok["STOKADI"].ToString();
                                        StokItem.KDV = KDV;

                                        #region Stok Bazlı İskonto

                                        // Up to six numbered line discounts are added in order 1
                                        // to 6, each only when its amount is positive, so zero or
                                        // negative slots are skipped and the list holds only the
                                        // applied ones.
                                        if (Convert.ToDecimal(drStok["ISKONTOTUTAR1"]) > 0)
                                        {
                                            StokItem.Iskonto.Add(new TIskonto
                                            {
                                                Aciklama = "İndirim",
                                                IskontonunUygTutar = Convert.ToDecimal(drStok["ISKONTOUYGTUTAR1"]),
                                                IskontoOrani = Convert.ToDecimal(drStok["ISKONTOORANI1"]),
                                                IskontoTutari = Convert.ToDecimal(drStok["ISKONTOTUTAR1"])
                                            });
                                        }

                                        if (Convert.ToDecimal(drStok["ISKONTOTUTAR2"]) > 0)
                                        {
                                            StokItem.Iskonto.Add(new TIskonto
                                            {
                                                Aciklama = "İndirim",
                                                IskontonunUygTutar = Convert.ToDecimal(drStok["ISKONTOUYGTUTAR2"]),
                                                IskontoOrani = Convert.ToDecimal(drStok["ISKONTOORANI2"]),
                                                IskontoTutari = Convert.ToDecimal(drStok["ISKONTOTUTAR2"])
                                            });
                                        }

                                        if (Convert.ToDecimal(drStok["ISKONTOTUTAR3"]) > 0)
                                        {
                                            StokItem.Iskonto.Add(new TIskonto
                                            {
                                                Aciklama = "İndirim",
                                                IskontonunUygTutar = Convert.ToDecimal(drStok["ISKONTOUYGTUTAR3"]),
                                                IskontoOrani = Convert.ToDecimal(drStok["ISKONTOORANI3"]),
                                                IskontoTutari = Convert.ToDecimal(drStok["ISKONTOTUTAR3"])
                                            });
                                        }

                                        if (Convert.ToDecimal(drStok["ISKONTOTUTAR4"]) > 0)
                                        {
                                            StokItem.Iskonto.Add(new TIskonto
                                            {
                                                Aciklama = "İndirim",
                                                IskontonunUygTutar = Convert.ToDecimal(drStok["ISKONTOUYGTUTAR4"]),
                                                IskontoOrani = Convert.ToDecimal(drStok["ISKONTOORANI4"]),
                                                IskontoTutari = Convert.ToDecimal(drStok["ISKONTOTUTAR4"])
                                            });
                                        }

                                        if (Convert.ToDecimal(drStok["ISKONTOTUTAR5"]) > 0)
                                        {
                                            StokItem.Iskonto.Add(new TIskonto
                                            {
                                                Aciklama = "İndirim",
                                                IskontonunUygTutar = Convert.ToDecimal(drStok["ISKONTOUYGTUTAR5"]),
                                                IskontoOrani = Convert.ToDecimal(drStok["ISKONTOORANI5"]),
                                                IskontoTutari = Convert.ToDecimal(drStok["ISKONTOTUTAR5"])
                                            });
                                        }

                                        if (Convert.ToDecimal(drStok["ISKONTOTUTAR6"]) > 0)
                                        {
                                            StokItem.Iskonto.Add(new TIskonto
                                            {
                                                Aciklama = "İndirim",
                                                IskontonunUygTutar = Convert.ToDecimal(drStok["ISKONTOUYGTUTAR6"]),
                                                IskontoOrani = Convert.ToDecimal(drStok["ISKONTOORANI6"]),
                                                IskontoTutari = Convert.ToDecimal(drStok["ISKONTOTUTAR6"])
                                            });
                                        }

                                        // A seventh, amount-only discount is added last with rate
                                        // fixed at 0. Its amount comes from TUTARISKONTOSU and its
                                        // base from ISKONTOUYGTUTAR7.
                                        if (Convert.ToDecimal(drStok["TUTARISKONTOSU"]) > 0)
                                        {
                                            StokItem.Iskonto.Add(new TIskonto
                                            {
                                                Aciklama = "İndirim",
                                                IskontonunUygTutar = Convert.ToDecimal(drStok["ISKONTOUYGTUTAR7"]),
                                                IskontoOrani = Convert.ToDecimal(0),
                                                IskontoTutari = Convert.ToDecimal(drStok["TUTARISKONTOSU"])
                                            });
                                        }


                                        #endregion

                                        // Rate and amount come from the line row, but the code and
                                        // description come from the header row, so every line of
                                        // an invoice carries the header's withholding code.
                                        StokItem.TevkifatOrani = Convert.ToDecimal(drStok["TEVKIFATORANI"]);
                                        StokItem.TevkifatTutari = Convert.ToDecimal(drStok["TEVKIFATTUTARI"]);
                                        StokItem.TevkifatKodu = drFatura["TEVKIFATKODU"].ToString();
                                        StokItem.TevkifatAciklama = drFatura["TEVKIFATACIKLAMA"].ToString();

                                        // The same split applies to special tax: per-line rate and
                                        // amount, header-level code and description.
                                        StokItem.OtvOrani = Convert.ToDecimal(drStok["OTVORANI"]);
                                        StokItem.OtvTutari = Convert.ToDecimal(drStok["OTVTUTARI"]);
                                        StokItem.OtvKodu = drFatura["OTVKODU"].ToString();
                                        StokItem.OtvAciklama = drFatura["OTVACIKLAMA"].ToString();

                                        item.StokList.Add(StokItem);

                                    }

                                    FaturaList.Add(item);
                                }

                            }
                    }
                }
            }

            return FaturaList;
        }

        /// <summary>
        /// Returns one hard-coded invoice with one line. Its figures agree with each other, so it
        /// can stand in for GetFaturaList without a database.
        /// </summary>
        private TFaturaList GetTestFaturaList()
        {
            TFaturaList liste = new TFaturaList();

            // The VAT values satisfy 9 × 8 / 100 = 0.72.
            TKDV KDV = new TKDV(Convert.ToDecimal(8), Convert.ToDecimal(0.72), Convert.ToDecimal(9));

            TFatura item = new TFatura();
            item.KDVList.Add(KDV);

            // The invoice-level discount takes 1 off a base of 10, matching the subtotal and
            // discount totals below.
            item.Iskonto.Aciklama = "İndirim";
            item.Iskonto.IskontonunUygTutar = 10;
            item.Iskonto.IskontoOrani = 0;
            item.Iskonto.IskontoTutari = 1;

            item.FaturaID = 35;
            item.HareketTipID = 2;
            item.TicariSekli = "TEMELFATURA";
            item.FaturaTipi = "SATIS";
            item.BelgeKodu = "F-6681";
            item.BelgeTarihi = Convert.ToDateTime("2014-01-08");
            item.BelgeSaati = Convert.ToDateTime("12:30:34");
            item.Aciklama = "TEST FATURASI 6 ";
            item.AliciAdi = "Melsania";
            item.AliciIlce = "MERKEZ";
            item.AliciIl = "Giresun";
            item.AliciWeb = "www.melsania.example";
            item.AliciTel = "02120000000";
            item.AliciFax = "02120000001";
            item.AliciEPosta = "info@melsania.example";
            item.AliciVD = "Trabzon";
            item.AliciVKN = "1122334488";
            item.AliciCaddeMah = "MAHALLE";
            item.AliciBinaNo = "44";
            item.AliciPostaKodu = "22";

            // The totals trace as 10 − 1 = 9 after discount, and 9 + 0.72 VAT = 9.72, which is
            // also the grand total because the increase and rounding amounts are 0.
            item.AraToplam = Convert.ToDecimal(10);
            item.IskontoDusTutar = Convert.ToDecimal(9);
            item.IskontoDusKDVliTutar = Convert.ToDecimal(9.72);
            item.IskontoTutar = Convert.ToDecimal(1);
            item.ArttirimTutar = Convert.ToDecimal(0);
            item.YuvarlamaTutari = Convert.ToDecimal(0);
            item.ToplamTutar = Convert.ToDecimal(9.72);

            TKDV KDV2 = new TKDV(Convert.ToDecimal(8), Convert.ToDecimal(0.72), Convert.ToDecimal(9));

            // The single line, priced 10 with quantity 1, accounts for the subtotal of 10.
            // UrunKodu is not set on this line.
            TStok StokItem = new TStok();
            StokItem.Birimi = "NIU";
            StokItem.Fiyati = Convert.ToDecimal(10);
            StokItem.Miktari = Convert.ToDecimal(1);
            StokItem.UrunAdi = "SOGAN";
            StokItem.KDV = KDV2;

            item.StokList.Add(StokItem);

            liste.Add(item);
            return liste;
        }


        /// <summary>
        /// Runs once when the form loads. It resets ds, fills the lookup lists over one connection,
        /// then prepares dates, the log view and the field pickers; a failed connection returns
        /// early and leaves everything after it unset.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // In e-archive mode ("1") the checkbox starts unchecked and is hidden; otherwise it
            // starts checked and stays visible. ToString is called on the setting before IsNull
            // sees it, so the EArsiv key must exist in the config.
            if (IsNull(ConfigurationManager.AppSettings["EArsiv"].ToString()) == "1")
                chkGonderilecek.Checked = false;
            else
                chkGonderilecek.Checked = true;

            chkGonderilecek.Visible = (IsNull(ConfigurationManager.AppSettings["EArsiv"].ToString()) != "1");

            // When this setting is "1" the checkbox is forced to checked even in e-archive mode,
            // where it stays hidden, so the user cannot clear it.
            if (ConfigurationManager.AppSettings["SadeceEFaturaCarilerineAitBelgelerGelsin"] != null)
            {
                if (ConfigurationManager.AppSettings["SadeceEFaturaCarilerineAitBelgelerGelsin"] == "1")
                    chkGonderilecek.Checked = true;
            }

            // Created before the database connection, so the tester object exists even when the
            // connection fails below.
            tester = new MelmeTecConnectorClientLibrary.Tester(zalmezoUserName, zalmezoPassword, "MelmeTecPort74");

            // Replaces any earlier contents, so GetFaturaList sees no tables until ds is filled
            // again.
            ds = new DataSet();

            SqlConnection sqlcon;

            try
            {
                // The user code is appended as the application name, so each user's sessions carry
                // their own code on the server side.
                sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + MelmeTec.Properties.Settings.Default.UserCode);
                sqlcon.Open();
            }
            catch (Exception Ex)
            {
                // On failure the method returns here; lists, dates, the log view and field pickers
                // stay unfilled, and ds stays empty.
                MessageBox.Show("Veri Tabanı Bağlantısı Sağlanamadı. Hata : " + Ex.Message);
                return;
            }

            SqlDataAdapter myadapter;

            // In e-archive mode the query includes ID 36 only when
            // PosFaturalarinaEArsivKesilebilsin is "1". A missing key or any other value leaves 36
            // out, and outside e-archive mode 36 is always included.
            if (ConfigurationManager.AppSettings["EArsiv"].ToString() == "1")
            {
                if (ConfigurationManager.AppSettings["PosFaturalarinaEArsivKesilebilsin"] != null)
                {
                    if (ConfigurationManager.AppSettings["PosFaturalarinaEArsivKesilebilsin"].ToString() == "1")
                        myadapter = new SqlDataAdapter("SELECT ID, ACIKLAMA FROM TBL_HAREKET_TIP WITH (NOLOCK) WHERE ID IN (2,3,33,34,35,36,91, 90, 100)", sqlcon);
                    else
                        myadapter = new SqlDataAdapter("SELECT ID, ACIKLAMA FROM TBL_HAREKET_TIP WITH (NOLOCK) WHERE ID IN (2,3,33,34,35,91, 90, 100)", sqlcon);
                }
                else
                {
                    myadapter = new SqlDataAdapter("SELECT ID, ACIKLAMA FROM TBL_HAREKET_TIP WITH (NOLOCK) WHERE ID IN (2,3,33,34,35,91, 90, 100)", sqlcon);
                }
            }
            else
            {
                myadapter = new SqlDataAdapter("SELECT ID, ACIKLAMA FROM TBL_HAREKET_TIP WITH (NOLOCK) WHERE ID IN (2,3,33,34,35,36,91, 90, 100)", sqlcon);
            }

            // Fill appends to what dsHareket already holds, which is one reason this setup runs
            // once at load. Every loaded movement type is checked by default.
            myadapter.Fill(dsHareket);
            lstHareket.DataSource = dsHareket.Tables[0];
            lstHareket.DisplayMember = "ACIKLAMA";
            lstHareket.ValueMember = "ID";

            for (int i = 0; i < lstHareket.Items.Count; i++)
            {
                lstHareket.SetItemChecked(i, true);
            }

            // The send-side list always uses the full ID set, independent of the e-archive
            // settings applied to the list above.
            myadapter = new SqlDataAdapter("SELECT ID, ACIKLAMA FROM TBL_HAREKET_TIP WITH (NOLOCK) WHERE ID IN (2,3,33,34,35,36,91, 90, 100)", sqlcon);

            myadapter.Fill(dsSendHareket);
            lstHareketSend.DataSource = dsSendHareket.Tables[0];
            lstHareketSend.DisplayMember = "ACIKLAMA";
            lstHareketSend.ValueMember = "ID";

            for (int i = 0; i < lstHareketSend.Items.Count; i++)
            {
                lstHareketSend.SetItemChecked(i, true);
            }


            // Ordering by ISMERKEZ descending puts flagged depots first; all depots start checked.
            myadapter = new SqlDataAdapter("SELECT ID, DEPOKODU FROM TBL_DEPO_MAIN WITH (NOLOCK) ORDER BY ISMERKEZ DESC", sqlcon);
            myadapter.Fill(dsDepo);
            lstDepo.DataSource = dsDepo.Tables[0];
            lstDepo.DisplayMember = "DEPOKODU";
            lstDepo.ValueMember = "ID";

            for (int i = 0; i < lstDepo.Items.Count; i++)
            {
                lstDepo.SetItemChecked(i, true);
            }

            // A row with ID -1, labelled as all cost centres, is joined onto the real rows so the
            // combo offers an "all" choice.
            myadapter = new SqlDataAdapter("SELECT -1 ID, 'TÜM MASRAF MERKEZLERİ' AS ACIKLAMA UNION ALL SELECT ID, ACIKLAMA FROM TBL_MASRAF_MERKEZI", sqlcon);
            myadapter.Fill(dsMasraf);
            cbxMasraf.DataSource = dsMasraf.Tables[0];
            cbxMasraf.DisplayMember = "ACIKLAMA";
            cbxMasraf.ValueMember = "ID";

            edtIlkTarih.Value = DateTime.Now;
            edtIlkTarihSend.Value = DateTime.Now;
            edtSonTarih.Value = DateTime.Now;
            edtSonTarihSend.Value = DateTime.Now;

            // Today's receive range runs from 00:00:01 to 23:59:59. It is built from the short
            // date string, so parsing relies on the same current culture that produced it.
            edtIlkTarihRec.Value = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " 00:00:01");
            edtSonTarihRec.Value = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " 23:59:59");

            CariList = new TCariList();

            cbxIslemTipi.SelectedIndex = 0;

            sqlcon.Close();

            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\EFaturaLogs\\";

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            // The file name is the two-digit month followed by the four-digit year; month 3 gives
            // a name starting "03" and ending in ".txt", so one file is kept per month.
            string sPath = path + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Year.ToString() + ".txt";

            // OpenOrCreate creates an empty file when none exists, so the first run of a month
            // replays nothing.
            FileStream fileStream = new FileStream(sPath, FileMode.OpenOrCreate);

            StreamReader sr = new StreamReader(fileStream);
            string sLine;

            while ((sLine = sr.ReadLine()) != null)
                edtLog.AppendText(sLine + "\r\n");

            // The reader and stream are closed before WebServisMessageKontrol and Log run, so the
            // file is not held open while they execute.
            sr.Close();
            fileStream.Close();

            WebServisMessageKontrol();

            Log("Program " + MelmeTec.Properties.Settings.Default.UserCode + " Kodlu Kullanıcı Tarafından Çalıştırıldı.");

            // Each grid column becomes a picker entry with its header as text and its bound
            // property name as value. SelectedIndex 0 requires at least one column, or the
            // assignment throws.
            for (int i = 0; i <= grdSend.Columns.Count - 1; i++)
            {
                ComboboxItem cbxItem = new ComboboxItem();
                cbxItem.Text = grdSend.Columns[i].HeaderText;
                cbxItem.Value = grdSend.Columns[i].DataPropertyName;
                cbxSendFields.Items.Add(cbxItem);
            }

            cbxSendFields.SelectedIndex = 0;

            for (int i = 0; i <= grdReceive.Columns.Count - 1; i++)
            {
                ComboboxItem cbxItem = new ComboboxItem();
                cbxItem.Text = grdReceive.Columns[i].HeaderText;
                cbxItem.Value = grdReceive.Columns[i].DataPropertyName;
                cbxReceiveFields.Items.Add(cbxItem);
            }

            cbxReceiveFields.SelectedIndex = 0;
        }

        /// <summary>
        /// SourceControl is the control the context menu was opened from. The as-cast yields null
        /// for any other control type, so this menu must only be attached to CheckedListBoxes.
        /// </summary>
        private void mnuSec_Click(object sender, EventArgs e)
        {
            CheckedListBox Sender = popSecim.SourceControl as CheckedListBox;
            for (int i = 0; i <= Sender.Items.Count - 1; i++)
            {
                Sender.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Mirrors mnuSec_Click and has the same requirement that the menu's source control is a
        /// CheckedListBox.
        /// </summary>
        private void mnuKaldir_Click(object sender, EventArgs e)
        {
            CheckedListBox Sender = popSecim.SourceControl as CheckedListBox;
            for (int i = 0; i <= Sender.Items.Count - 1; i++)
            {
                Sender.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// After the modal dialog closes, for any reason, the ID2 cells of all its grid rows are
        /// joined with commas and the trailing comma is dropped. IDs 4 and 9 give "4,9", and no
        /// rows give "". A null cell value would throw.
        /// </summary>
        private void btnCariList_Click(object sender, EventArgs e)
        {
            frmlstCari frm = new frmlstCari();
            frm.ShowDialog();

            CariIDs = "";

            for (int i = 0; i <= frm.grdLst.Rows.Count - 1; i++)
                CariIDs += frm.grdLst.Rows[i].Cells["ID2"].Value.ToString() + ",";

            if (CariIDs.Length > 0)
                CariIDs = CariIDs.Substring(0, CariIDs.Length - 1);

            // The form is disposed only after its grid has been read, since the grid belongs to
            // it.
            frm.Dispose();
        }
    }
}
