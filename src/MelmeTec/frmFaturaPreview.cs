using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;

namespace MelmeTec
{
    public partial class frmFaturaPreview : Form
    {
        /// <summary>
        /// Shows the invoice XML transformed by the template. The template writes plain text, so a
        /// read-only text box is enough to show it.
        /// </summary>
        public frmFaturaPreview(string AXml, string AXslt)
        {
            InitializeComponent();
            XslCompiledTransform xsl = new XslCompiledTransform();
            xsl.Load(XmlReader.Create(new StringReader(AXslt)));
            StringWriter sw = new StringWriter();
            xsl.Transform(XmlReader.Create(new StringReader(AXml)), null, sw);
            edtFatura.Text = sw.ToString().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }
    }
}
