/*
 * Loads the saved output-name prefix and digit count into the dialog, and writes them back and
 * saves them only in the OK handler, so closing the dialog any other way keeps the settings as
 * they were.
 */
using SortByDate2.Properties;
using System;
using System.Windows.Forms;

namespace SortByDate2.Forms
{
    /// <summary>
    /// Edits the prefix and digit count of the output file names.
    /// </summary>
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();

            prefixTextBox.Text = Settings.Default.outputFilePrefix;
            digitCountNumericUpDown.Value = Settings.Default.outputFileDigitCount;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Settings.Default.outputFilePrefix = prefixTextBox.Text;
            // NumericUpDown.Value is a decimal and the setting is an int, so any fractional part
            // is dropped here.
            Settings.Default.outputFileDigitCount = (int)digitCountNumericUpDown.Value;
            Settings.Default.Save();
        }
    }
}
