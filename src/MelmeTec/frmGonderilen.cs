using System.Windows.Forms;

namespace MelmeTec
{
    /// <summary>
    /// Asks for the e-invoice number, UUID, envelope UUID and profile of an invoice that was sent
    /// outside the program, so it can be marked as sent.
    /// </summary>
    public partial class frmGonderilen : Form
    {
        public frmGonderilen()
        {
            InitializeComponent();
            cbxTicariSekli.SelectedIndex = 0;
        }
    }
}
