/*
 * Defines helper types nested in the main form: a combo box item that displays its Text and
 * carries any value, a comparer that orders grid rows by their BELGETARIHI date, and a modal
 * prompt that reads masked text.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using MelmeTec.GarraNix;
using Ionic.Zip;
using Microsoft.VisualBasic.FileIO;

namespace MelmeTec
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// A ComboBox displays each item through ToString, so Text is what the user sees and Value
        /// holds the attached data.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// This is the non-generic IComparer that DataGridView.Sort(IComparer) takes. Both
        /// arguments are expected to be grid rows that have a BELGETARIHI cell convertible to a
        /// date.
        /// </summary>
        private class BelgeTarihiComparer : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(object x, object y)
            {
                DataGridViewRow DataGridViewRow1 = x as DataGridViewRow;
                DataGridViewRow DataGridViewRow2 = y as DataGridViewRow;
                // Convert.ToDateTime turns a null cell value into DateTime.MinValue, so rows with
                // no date sort before all dated rows.
                if (Convert.ToDateTime(DataGridViewRow1.Cells["BELGETARIHI"].Value) <
                    Convert.ToDateTime(DataGridViewRow2.Cells["BELGETARIHI"].Value))
                    return -1;
                // Rows of the same date keep their order in the grid.
                if (Convert.ToDateTime(DataGridViewRow1.Cells["BELGETARIHI"].Value) ==
                    Convert.ToDateTime(DataGridViewRow2.Cells["BELGETARIHI"].Value))
                    return DataGridViewRow1.Index.CompareTo(DataGridViewRow2.Index);
                // Reached only when the first row's date is later than the second's. For example,
                // 5 March against 1 March gives 1.
                return 1;
            }
        }
        public static class Prompt
        {
            /// <summary>
            /// Builds a new 300x150 dialog on each call. It returns the typed text when the user
            /// confirms with the button or Enter. Closing the dialog any other way returns an empty
            /// string, so cancelling and entering nothing give the same result.
            /// </summary>
            public static string ShowDialog(string text, string caption)
            {
                Form prompt = new Form()
                {
                    Width = 300,
                    Height = 150,
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    Text = caption,
                    StartPosition = FormStartPosition.CenterScreen
                };
                Label textLabel = new Label() { Left = 50, Top = 20, Text = text };
                // PasswordChar shows asterisks instead of the typed characters.
                TextBox textBox = new TextBox() { Left = 50, Top = 50, Width = 200, PasswordChar = '*' };
                Button confirmation = new Button() { Text = "Tamam", Left = 150, Width = 100, Top = 90, DialogResult = DialogResult.OK };
                confirmation.Click += (sender, e) => { prompt.Close(); };
                prompt.Controls.Add(textBox);
                prompt.Controls.Add(confirmation);
                prompt.Controls.Add(textLabel);
                // Setting AcceptButton lets Enter confirm the dialog with a result of OK.
                prompt.AcceptButton = confirmation;

                string Sonuc = prompt.ShowDialog() == DialogResult.OK ? textBox.Text : "";
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here, after its text has been read.
                prompt.Dispose();
                return Sonuc;
            }
        }
    }
}
