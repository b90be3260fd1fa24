using System;
using System.Windows.Forms;

namespace SortByDate2.Forms
{
    /// <summary>
    /// A message box for long texts: the text scrolls in a read-only box.
    /// </summary>
    public partial class ScrollableMessageBox : Form
    {
        public ScrollableMessageBox(string text, string caption)
        {
            InitializeComponent();

            Text = caption;
            messageTextBox.Text = text;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
