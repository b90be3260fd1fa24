/*
 * Tests the main window end to end: adding and closing folder columns, the date-ordered preview
 * grid with its new names, per-folder correction and date kind, the photo preview,
 * auto-correction, conversion and the name settings. Each test runs in a fresh UiSession over
 * copied photos, where cam1 holds p1 and p2 and cam2 holds q1 and q2. Private controls and
 * handlers are reached by reflection, and modal dialogs are answered through the session's Answer.
 */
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
            // Single fails unless exactly one item in the column's list has that name.
            column.Field<ListView>("filesListView").Items.Cast<ListViewItem>().Single(i => i.Text == file).Selected = true;
        }

        [Fact]
        public void AddedFoldersFillThePreviewInDateOrderAndRepeatsAreRefused()
        {
            UiSession.Run(s =>
            {
                s.AddFolder("cam1");
                s.AddFolder("cam2");
                // Rows from both folders are merged by date taken, not grouped by folder.
                Assert.Equal(new[] { "p1.jpg", "q2.jpg", "q1.jpg", "p2.jpg" }, s.GridFiles);
                // New names follow grid order, with the default prefix and four digits: the first
                // row gets 0001 and the fourth gets 0004.
                Assert.Equal(new[] { "zdjecie_0001.jpg", "zdjecie_0004.jpg" }, new[] { s.Grid.Rows[0].Cells[1].Value, s.Grid.Rows[3].Cells[1].Value });
                Assert.False(s.Main.Field<Label>("noDirsLabel").Visible);

                s.AddFolder("cam1");
                Assert.Equal("Powtórzony folder", s.DialogCaptions.Last());
                // A folder that is already shown is refused with a dialog and adds no second
                // column.
                Assert.Equal(2, s.Main.Field<SplitContainer>("splitContainer1").Panel1.Controls.OfType<FolderControl>().Count());

                s.AddFolder("noexif");
                Assert.Equal("Błędy odczytu EXIF", s.DialogCaptions.Last());
                // A folder whose photos fail EXIF reading is still added, with both of its files
                // listed.
                Assert.Equal(2, s.Column("noexif").Field<ListView>("filesListView").Items.Count);
            });
        }

        [Fact]
        public void CorrectionAndDateKindMoveAFoldersPhotos()
        {
            UiSession.Run(s =>
            {
                // Puts the modified times of cam1 in 2020, with p2 an hour before p1, so that
                // sorting by date modified puts them first and in reverse order.
                File.SetLastWriteTime(Path.Combine(s.Dir("cam1"), "p1.jpg"), new DateTime(2020, 1, 1, 23, 0, 0));
                File.SetLastWriteTime(Path.Combine(s.Dir("cam1"), "p2.jpg"), new DateTime(2020, 1, 1, 22, 0, 0));
                s.AddFolder("cam1");
                s.AddFolder("cam2");

                s.Column("cam2").Field<NumericUpDown>("hoursNumericUpDown").Value = -2;
                Assert.Equal(new[] { "q2.jpg", "q1.jpg", "p1.jpg", "p2.jpg" }, s.GridFiles);
                // Row 1 is q1, taken at 11:05, which the -2 hour correction moves to 9:05 and so
                // ahead of p1.
                Assert.Equal(new DateTime(2024, 5, 1, 9, 5, 0), s.Grid.Rows[1].Cells[3].Value);

                // Index 2 picks DateModified, and the 2020 times then put p2 and p1 ahead of cam2.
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
                // With a single column left, the auto-correction menu item is disabled.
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

                // 12 is the pixel width of the test photo in row 1.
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

                // The selected q1 (11:05) is brought onto p1, so cam2 gets -65 minutes; p1 is
                // therefore at 10:00, and q1 now sorts just after it.
                Assert.Equal(TimeSpan.FromMinutes(-65), s.Column("cam2").Data.Correction);
                Assert.Equal(new[] { "q2.jpg", "p1.jpg", "q1.jpg", "p2.jpg" }, s.GridFiles);

                panel.Field<Button>("closeButton").PerformClick();
                // Close takes the auto-correction panel out of the right-hand panel.
                Assert.DoesNotContain(panel, s.Main.Field<SplitContainer>("splitContainer1").Panel2.Controls.Cast<Control>());
                // Selecting a file after the panel is closed must not throw.
                Select(s.Column("cam1"), "p2.jpg");
            });
        }
    
        [Fact]
        public void ConvertCopiesThePhotosUnderTheirNewNamesAfterItsChecks()
        {
            UiSession.Run(s =>
            {
                s.Main.Call("ConvertButton_Click");
                // With no folders, conversion stops at once with the no-files dialog.
                Assert.Equal("Brak plików", s.DialogCaptions.Last());

                s.AddFolder("cam1");
                s.AddFolder("cam2");
                s.Main.Call("ConvertButton_Click");
                // With photos but no output folder set, the pre-conversion check reports errors.
                Assert.Equal("Błędy w trakcie sprawdzenia przed konwersją", s.DialogCaptions.Last());

                string output = Directory.CreateDirectory(s.Dir("out")).FullName;
                s.Main.Field<FolderBrowserDialog>("outputFolderBrowserDialog").SelectedPath = output;
                // The folder dialog is answered OK, so the text box takes its SelectedPath.
                s.Main.Call("outputDirTextBox_Click");
                Assert.Equal(output, s.Main.Field<TextBox>("outputDirTextBox").Text);

                // The offer to open the output folder at the end is declined.
                s.Answer = f => DialogResult.Cancel;
                s.Main.Call("ConvertButton_Click");
                // Conversion runs in the background; WaitFor pumps messages until the end dialog
                // is shown.
                UiSession.WaitFor(() => s.DialogCaptions.Last() == "Konwersja zakończona");

                Assert.Equal(100, s.Main.Field<ProgressBar>("progressBar1").Value);
                var sources = s.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();
                for (int i = 0; i < sources.Count; i++) {
                    // Each output file is a byte copy of the row's source, named by grid position;
                    // "zdjecie_000" plus the index fits only up to 9 rows with four digits.
                    Assert.Equal(File.ReadAllBytes(sources[i]), File.ReadAllBytes(Path.Combine(output, "zdjecie_000" + (i + 1) + ".jpg")));
                }
                var log = File.ReadAllLines(Path.Combine(output, "photo-output-rename-data.csv"));
                // A header line plus one line for each of the four photos.
                Assert.Equal(5, log.Length);
                // Each log row starts with the source path, then ";" and the target path in the
                // output folder.
                Assert.StartsWith(sources[0] + ";" + output, log[1]);

                s.Main.Call("ConvertButton_Click");
                Assert.Equal("Błędy w trakcie sprawdzenia przed konwersją", s.DialogCaptions.Last());
                // A second run into the same folder fails the check and writes nothing: four
                // photos plus the log.
                Assert.Equal(5, Directory.GetFiles(output).Length);

                // A copy that fails, here on a file held open by another program, is reported and
                // the controls come back.
                s.Main.Field<TextBox>("outputDirTextBox").Text = Directory.CreateDirectory(s.Dir("out2")).FullName;
                // FileShare.None keeps the copy from reading the second source until the stream is
                // closed.
                using (new FileStream(sources[1], FileMode.Open, FileAccess.Read, FileShare.None)) {
                    s.Main.Call("ConvertButton_Click");
                    // Re-enabled controls mark the end of the failed run.
                    UiSession.WaitFor(() => s.Main.Field<Button>("ConvertButton").Enabled);
                }
                Assert.Equal("Błąd w trakcie konwersji", s.DialogCaptions.Last());
            });
        }

        [Fact]
        public void SettingsGiveTheNewNamesOnOkOnly()
        {
            UiSession.Run(s =>
            {
                s.AddFolder("cam1");
                // Fills the settings dialog and answers it Cancel, which skips okButton_Click, so
                // nothing is saved.
                Func<Form, DialogResult> fill = f =>
                {
                    f.Field<TextBox>("prefixTextBox").Text = "foto_";
                    f.Field<NumericUpDown>("digitCountNumericUpDown").Value = 2;
                    return DialogResult.Cancel;
                };

                s.Answer = fill;
                s.Main.Call("settingsButton_Click");
                // The grid keeps the default name after the cancelled dialog.
                Assert.Equal("zdjecie_0001.jpg", s.Grid.Rows[0].Cells[1].Value);

                s.Answer = f =>
                {
                    fill(f);
                    // Runs the OK handler, which saves the settings, before the dialog is answered
                    // OK.
                    f.Call("okButton_Click");
                    return DialogResult.OK;
                };
                s.Main.Call("ustawieniaToolStripMenuItem_Click");
                // Opened from the menu, the same dialog now gives the new prefix with two digits.
                Assert.Equal("foto_01.jpg", s.Grid.Rows[0].Cells[1].Value);
            });
        }
    }
}
