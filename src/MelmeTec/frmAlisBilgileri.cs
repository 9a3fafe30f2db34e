using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MelmeTec
{
    /// <summary>
    /// Edits the codes and dates of the purchase documents a return invoice refers to. The grid
    /// works on copies, so Cancel leaves the given list unchanged.
    /// </summary>
    public partial class frmAlisBilgileri : Form
    {
        private BindingList<Belge> fList;

        /// <summary>
        /// Holds the edited documents after OK; rows without a code are left out.
        /// </summary>
        public List<Belge> EditedList
        {
            get { return fList.Where(b => !string.IsNullOrEmpty(b.BelgeKodu)).ToList(); }
        }

        public frmAlisBilgileri(List<Belge> ABelgeList)
        {
            InitializeComponent();
            fList = new BindingList<Belge>(ABelgeList.Select(b => new Belge() { BelgeKodu = b.BelgeKodu, BelgeTarihi = b.BelgeTarihi }).ToList());
            // A new row starts with today's date.
            fList.AddingNew += (s, e) => e.NewObject = new Belge() { BelgeTarihi = System.DateTime.Today };
            grdMain.AutoGenerateColumns = false;
            grdMain.DataSource = fList;
        }
    }
}
