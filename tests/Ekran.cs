using System;
using System.Collections.Generic;
using System.Reflection;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MelmeTec.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: reads their private controls and answers the
    /// modal dialogs (message boxes and the program's own dialogs) that an action opens.
    /// </summary>
    static class Ekran
    {
        const BindingFlags Her = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The tests run in the test host's own domain (xunit.runner.json), where the entry assembly
        /// is set as the program's login form needs; the program's App.config is loaded in place of
        /// the host's.
        /// </summary>
        static Ekran()
        {
            var kurulum = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            ((AppDomainSetup)kurulum).ConfigurationFile = typeof(Ekran).Assembly.Location + ".config";
            var sistem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            sistem.GetType().GetField("cfg", Her).SetValue(sistem, null);
        }

        /// <summary>The program's user settings (Properties.Settings.Default).</summary>
        public static ApplicationSettingsBase Ayarlar
        {
            get { return (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("MelmeTec.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>
        /// The main form as Program.Main opens it after a successful login and licence check: the
        /// user code saved, then frmMain shown.
        /// </summary>
        public static frmMain AnaForm(string kullanici = "TEST")
        {
            Ayarlar["UserCode"] = kullanici;
            var f = new frmMain();
            f.Show();
            return f;
        }

        /// <summary>Runs SQL with the values as @p0, @p1, ... on the program's database; returns the first table.</summary>
        public static DataTable Sql(string sql, params object[] degerler)
        {
            using (var cmd = new SqlCommand(sql, new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString)))
            {
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i] ?? DBNull.Value);
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Runs the action and asserts that it closes the database connections it opens: every
        /// connection under the program's connection string (the user code as its Application Name)
        /// that is open and not back in SqlClient's pool, counted before and after. Before, the pool
        /// takes back those whose SqlConnection is gone (as its timer does now and then).
        /// </summary>
        public static void BaglantiKapanir(string kullanici, Action eylem)
        {
            var grup = typeof(SqlConnection).GetProperty("PoolGroup", Her).GetValue(new SqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString + "; Application Name = " + kullanici));
            Func<IEnumerable<object>> havuzlar = () => ((System.Collections.IDictionary)grup.GetType().GetField("_poolCollection", Her).GetValue(grup)).Values.Cast<object>();
            Func<object, string, int> say = (nesne, ad) => ((System.Collections.ICollection)nesne.GetType().GetField(ad, Her).GetValue(nesne)).Count;
            Func<int> kullanilan = () => havuzlar().Sum(havuz => (int)havuz.GetType().GetProperty("Count", Her).GetValue(havuz) - say(havuz, "_stackNew") - say(havuz, "_stackOld"));
            GC.Collect();
            GC.WaitForPendingFinalizers();
            foreach (var havuz in havuzlar()) Cagir(havuz, "ReclaimEmancipatedObjects");
            int once = kullanilan();
            eylem();
            Xunit.Assert.Equal(once, kullanilan());
        }

        /// <summary>The one grid row whose cell in the column holds the value.</summary>
        public static DataGridViewRow Satir(DataGridView grd, string sutun, string deger)
        {
            return grd.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[sutun].Value.ToString() == deger);
        }

        public static T Al<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, Her).GetValue(nesne);
        }

        public static object Cagir(object nesne, string metot, params object[] arg)
        {
            return nesne.GetType().GetMethod(metot, Her).Invoke(nesne, arg);
        }

        /// <summary>
        /// Runs the action; each modal form it opens takes the next answer: a DialogResult closes
        /// it with that result, an Action&lt;Form&gt; works it (and closes it). Without answers a
        /// message box is closed with OK. Returns the texts of the message boxes, in order.
        /// </summary>
        public static List<string> Calistir(Action eylem, params object[] yanitlar)
        {
            var metinler = new List<string>();
            var gorulen = new HashSet<Form>();
            int sira = 0;
            var zaman = new Timer { Interval = 50 };
            zaman.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(EnumerateOpenForms()))
                {
                    if (!f.Visible || !f.Modal || gorulen.Contains(f)) continue;
                    gorulen.Add(f);
                    var mesaj = f.GetType().GetField("msgbox_text", Her);
                    if (mesaj != null) metinler.Add((string)mesaj.GetValue(f));
                    object yanit = sira < yanitlar.Length ? yanitlar[sira++] : (object)DialogResult.OK;
                    if (yanit is Action<Form>) ((Action<Form>)yanit)(f);
                    else f.DialogResult = (DialogResult)yanit;
                }
            };
            zaman.Start();
            try { eylem(); }
            finally { zaman.Stop(); zaman.Dispose(); }
            return metinler;
        }

        static IEnumerable<Form> EnumerateOpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
