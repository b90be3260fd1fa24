/*
 * Shows one folder's photos, read once through a FolderProcessor, and lets the user choose the
 * kind of date to display and a correction in days, hours, minutes and seconds. The constructor
 * lists each image with its ImageInfo as the item's Tag, then selects the first date kind, whose
 * handler fills the date column. Spinner and date-kind changes raise CorrectionChanged;
 * list-selection and date-kind changes raise SelectionChanged. Listeners then read Data,
 * SelectedFile or DateType.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SortByDate2.Controls
{
    /// <summary>
    /// One column of the main window: a folder's photos with their dates of the chosen kind and
    /// the time correction given to that folder.
    /// </summary>
    public partial class FolderControl : UserControl
    {
        private FolderProcessor _processor;

        public event EventHandler CloseClick;
        public event EventHandler CorrectionChanged;
        public event EventHandler SelectionChanged;

        public FolderControl(string path)
        {
            InitializeComponent();

            Path = path;
            pathLabel.Text = path;

            _processor = new FolderProcessor(path);

            // Files whose EXIF could not be read stay listed with their file dates.
            if (_processor.ExifReadingFailed) {
                MessageBox.Show("Nie udało się odczytać danych EXIF części plików - zostają na liście z datami pliku:\n" + string.Join("\n", _processor.Errors), "Błędy odczytu EXIF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            foreach (var image in _processor.Images) {
                // The date cell starts empty and is filled when the date kind is selected.
                var item = new ListViewItem(new[] { new FileInfo(image.Path).Name, "" });
                item.Tag = image;
                filesListView.Items.Add(item);
            }

            dateTypeComboBox.Items.Add(new TimeTypeWithName(TimeType.DateTaken, "Data wykonania zdjęcia"));
            dateTypeComboBox.Items.Add(new TimeTypeWithName(TimeType.DateCreated, "Data utworzenia pliku"));
            dateTypeComboBox.Items.Add(new TimeTypeWithName(TimeType.DateModified, "Data modyfikacji pliku"));
            // Selecting the first kind lists the dates.
            dateTypeComboBox.SelectedIndex = 0;
        }

        public string Path { get; private set; }

        public TimeType DateType
        {
            get { return ((TimeTypeWithName)dateTypeComboBox.SelectedItem).Type; }
        }

        public string SelectedFile
        {
            // MultiSelect is off, so at most one row is selected; with none the result is null.
            get { return filesListView.SelectedItems.Count > 0 ? ((ImageInfo)filesListView.SelectedItems[0].Tag).Path : null; }
        }

        public RenameData Data
        {
            get
            {
                return new RenameData()
                {
                    Dir = Path,
                    Correction = new TimeSpan((int)daysNumericUpDown.Value, (int)hoursNumericUpDown.Value, (int)minutesNumericUpDown.Value, (int)secondsNumericUpDown.Value),
                    Images = _processor.Images,
                    TimeTypeForCorrection = DateType
                };
            }
        }

        public void SetCorrection(TimeSpan correction)
        {
            // A negative span gives all-negative parts, e.g. -01:30:00 sets hours -1 and minutes
            // -30, within the spinners' ranges; days outside ±99999 make the assignment throw.
            // Each changed spinner raises CorrectionChanged, so one call may raise it up to four
            // times.
            daysNumericUpDown.Value = correction.Days;
            hoursNumericUpDown.Value = correction.Hours;
            minutesNumericUpDown.Value = correction.Minutes;
            secondsNumericUpDown.Value = correction.Seconds;
        }

        private void dateTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in filesListView.Items) {
                item.SubItems[1].Text = ((ImageInfo)item.Tag).GetDateByType(DateType).ToString();
            }

            // Data reports DateType as the time kind for the correction, so a new kind changes the
            // correction's result.
            CorrectionChanged?.Invoke(this, EventArgs.Empty);
            // The auto-correction panel shows the selected photo's date of this kind.
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void correction_ValueChanged(object sender, EventArgs e)
        {
            CorrectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void filesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
