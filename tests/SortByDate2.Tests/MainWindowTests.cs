using SortByDate2.Controls;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SortByDate2.Tests
{
    public class MainWindowTests
    {
        private static void Select(FolderControl column, string file)
        {
            column.Field<ListView>("filesListView").Items.Cast<ListViewItem>().Single(i => i.Text == file).Selected = true;
        }

        [Fact]
        public void AddedFoldersFillThePreviewInDateOrderAndRepeatsAreRefused()
        {
            UiSession.Run(s =>
            {
                s.AddFolder("cam1");
                s.AddFolder("cam2");
                Assert.Equal(new[] { "p1.jpg", "q2.jpg", "q1.jpg", "p2.jpg" }, s.GridFiles);
                Assert.Equal(new[] { "zdjecie_0001.jpg", "zdjecie_0004.jpg" }, new[] { s.Grid.Rows[0].Cells[1].Value, s.Grid.Rows[3].Cells[1].Value });
                Assert.False(s.Main.Field<Label>("noDirsLabel").Visible);

                s.AddFolder("cam1");
                Assert.Equal("Powtórzony folder", s.DialogCaptions.Last());
                Assert.Equal(2, s.Main.Field<SplitContainer>("splitContainer1").Panel1.Controls.OfType<FolderControl>().Count());

                s.AddFolder("noexif");
                Assert.Equal("Błędy odczytu EXIF", s.DialogCaptions.Last());
                Assert.Equal(2, s.Column("noexif").Field<ListView>("filesListView").Items.Count);
            });
        }

        [Fact]
        public void CorrectionAndDateKindMoveAFoldersPhotos()
        {
            UiSession.Run(s =>
            {
                File.SetLastWriteTime(Path.Combine(s.Dir("cam1"), "p1.jpg"), new DateTime(2020, 1, 1, 23, 0, 0));
                File.SetLastWriteTime(Path.Combine(s.Dir("cam1"), "p2.jpg"), new DateTime(2020, 1, 1, 22, 0, 0));
                s.AddFolder("cam1");
                s.AddFolder("cam2");

                s.Column("cam2").Field<NumericUpDown>("hoursNumericUpDown").Value = -2;
                Assert.Equal(new[] { "q2.jpg", "q1.jpg", "p1.jpg", "p2.jpg" }, s.GridFiles);
                Assert.Equal(new DateTime(2024, 5, 1, 9, 5, 0), s.Grid.Rows[1].Cells[3].Value);

                s.Column("cam1").Field<ComboBox>("dateTypeComboBox").SelectedIndex = 2;
                Assert.Equal(TimeType.DateModified, s.Column("cam1").DateType);
                Assert.Equal(new[] { "p2.jpg", "p1.jpg", "q2.jpg", "q1.jpg" }, s.GridFiles);
            });
        }

        [Fact]
        public void ClosingAColumnRemovesItsPhotos()
        {
            UiSession.Run(s =>
            {
                s.AddFolder("cam1");
                s.AddFolder("cam2");
                s.Column("cam2").Field<Button>("closeButton").PerformClick();

                Assert.Equal(new[] { "p1.jpg", "p2.jpg" }, s.GridFiles);
                Assert.Single(s.Main.Field<SplitContainer>("splitContainer1").Panel1.Controls.OfType<FolderControl>());
                Assert.False(s.Main.Field<ToolStripMenuItem>("korektaAutomatycznaToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void SelectingAGridRowShowsThatPhoto()
        {
            UiSession.Run(s =>
            {
                s.AddFolder("cam1");
                s.Grid.CurrentCell = s.Grid.Rows[1].Cells[0];

                Assert.Equal(12, s.Main.Field<PictureBox>("previewPictureBox").Image.Width);
            });
        }

        [Fact]
        public void AutoCorrectionBringsTheSelectedPhotosToOneTime()
        {
            UiSession.Run(s =>
            {
                s.AddFolder("cam1");
                s.AddFolder("cam2");
                Select(s.Column("cam1"), "p1.jpg");
                Select(s.Column("cam2"), "q1.jpg");

                s.Main.Field<ToolStripMenuItem>("korektaAutomatycznaToolStripMenuItem").PerformClick();
                var panel = s.Main.Field<AutoTimeControl>("_autoTimeControl");
                panel.Field<Button>("applyButton").PerformClick();

                Assert.Equal(TimeSpan.FromMinutes(-65), s.Column("cam2").Data.Correction);
                Assert.Equal(new[] { "q2.jpg", "p1.jpg", "q1.jpg", "p2.jpg" }, s.GridFiles);

                panel.Field<Button>("closeButton").PerformClick();
                Assert.DoesNotContain(panel, s.Main.Field<SplitContainer>("splitContainer1").Panel2.Controls.Cast<Control>());
                Select(s.Column("cam1"), "p2.jpg");
            });
        }
    }
}
