using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SortByDate2.Controls
{
    /// <summary>
    /// Computes for each folder the correction that gives its selected photo the time of the
    /// first folder's selected photo.
    /// </summary>
    public partial class AutoTimeControl : UserControl
    {
        public event EventHandler ApplyCorrection;
        public event EventHandler CloseClick;

        public AutoTimeControl()
        {
            InitializeComponent();

            Correction = new Dictionary<string, TimeSpan>();
        }

        /// <summary>
        /// Keyed by folder path; the reference folder, the first one listed, gets zero.
        /// </summary>
        public Dictionary<string, TimeSpan> Correction { get; private set; }

        public void SelectedPhotosChanged(List<Tuple<string, TimeType>> photos)
        {
            Correction = new Dictionary<string, TimeSpan>();
            photosListView.Items.Clear();

            DateTime? reference = null;

            foreach (var photo in photos) {
                DateTime date = FolderProcessor.GetImageInfo(photo.Item1).GetDateByType(photo.Item2);

                if (!reference.HasValue) {
                    reference = date;
                }

                FileInfo fi = new FileInfo(photo.Item1);
                TimeSpan correction = reference.Value - date;

                Correction[fi.DirectoryName] = correction;
                photosListView.Items.Add(new ListViewItem(new[] { fi.DirectoryName, fi.Name, date.ToString(), correction.ToString() }));
            }

            hintLabel.Visible = photos.Count == 0;
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            ApplyCorrection?.Invoke(this, EventArgs.Empty);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            CloseClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
