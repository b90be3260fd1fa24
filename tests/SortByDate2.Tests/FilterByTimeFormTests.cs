/*
 * Drives the time-of-day filter dialog through one session over the cam1 photos, where p2 was
 * taken at 12:00:00 and p1 within 9 to 11. Each step sets the range and actions, calls a button
 * handler and checks the folders. Each step starts from the files the step before left behind:
 * preview, copy with the time before the name, move, an in-place run, a copy that skips a declined
 * overwrite, and a missing source folder.
 */
using SortByDate2.Forms;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SortByDate2.Tests
{
    public class FilterByTimeFormTests
    {
        /// <summary>
        /// Only the hours of the pickers matter, since the date is fixed. In these steps relocate
        /// index 0 runs in place, 1 copies and 2 moves, while rename index 1 puts the time before
        /// the name and 0 keeps the name.
        /// </summary>
        private static void SetRange(FilterByTimeForm form, int fromHour, int toHour, int relocate, int rename)
        {
            form.Field<DateTimePicker>("filterByFromTimeDateTimePicker").Value = new DateTime(2024, 1, 1, fromHour, 0, 0);
            form.Field<DateTimePicker>("filterByToTimeDateTimePicker").Value = new DateTime(2024, 1, 1, toHour, 0, 0);
            form.Field<ComboBox>("filterByTimeActionRelocateComboBox").SelectedIndex = relocate;
            form.Field<ComboBox>("filterByTimeActionRenameComboBox").SelectedIndex = rename;
        }

        [Fact]
        public void PhotosInTheTimeRangeArePreviewedCopiedAndMoved()
        {
            UiSession.Run(s =>
            {
                // Opens the dialog through the main menu's handler; Single fails unless exactly
                // one filter dialog is open.
                s.Main.Call("filtrowaniePrzezPoręDniaToolStripMenuItem_Click");
                var form = Application.OpenForms.OfType<FilterByTimeForm>().Single();
                string target = Directory.CreateDirectory(s.Dir("out")).FullName;
                form.Field<TextBox>("filterByTimeDirTextBox").Text = s.Dir("cam1");
                form.Field<TextBox>("filterByTimeTargetDirTextBox").Text = target;

                // Copy, with the time of day before the name.
                SetRange(form, 11, 13, 1, 1);
                form.Call("filterByTimePreviewButton_Click");
                string preview = Application.OpenForms.OfType<ScrollableMessageBox>().Single().Field<TextBox>("messageTextBox").Text;
                Assert.Contains("p2.jpg => " + Path.Combine(target, "12-00-00_p2.jpg"), preview);
                Assert.DoesNotContain("p1.jpg", preview);
                // Preview only lists the planned moves: p1 at its earlier hour is left out and
                // nothing is written.
                Assert.Empty(Directory.GetFiles(target));

                form.Call("filterByTimeStartButton_Click");
                Assert.Equal("Proces zakończony sukcesem", s.DialogCaptions.Last());
                Assert.Equal(new[] { "12-00-00_p2.jpg" }, Directory.GetFiles(target).Select(Path.GetFileName));
                // Copying leaves both source photos in cam1.
                Assert.Equal(2, Directory.GetFiles(s.Dir("cam1")).Length);

                // Move, names kept.
                SetRange(form, 9, 11, 2, 0);
                form.Call("filterByTimeStartButton_Click");
                // Range 9 to 11 picks only p1, which leaves cam1 and lands in the target under its
                // own name.
                Assert.Equal(new[] { "p2.jpg" }, Directory.GetFiles(s.Dir("cam1")).Select(Path.GetFileName));
                Assert.True(File.Exists(Path.Combine(target, "p1.jpg")));

                // In place with no rename, the overwrite question answered Yes leaves the files be.
                s.Answer = f => DialogResult.Yes;
                SetRange(form, 0, 23, 0, 0);
                form.Call("filterByTimeStartButton_Click");
                // Relocate 0 with rename 0 gives each file its own path, so the whole-day range
                // changes nothing and only p2 stays.
                Assert.Equal(new[] { "p2.jpg" }, Directory.GetFiles(s.Dir("cam1")).Select(Path.GetFileName));

                // A target already there, with overwrite declined, is skipped and the rest copied.
                s.Answer = f => DialogResult.No;
                File.WriteAllText(Path.Combine(target, "p2.jpg"), "kept");
                // Brings p1 back so that both photos fall in 9 to 13, while the target already
                // holds a p2.jpg.
                File.Move(Path.Combine(target, "p1.jpg"), Path.Combine(s.Dir("cam1"), "p1.jpg"));
                SetRange(form, 9, 13, 1, 0);
                form.Call("filterByTimeStartButton_Click");
                Assert.Equal("Proces zakończony sukcesem", s.DialogCaptions.Last());
                // The declined overwrite leaves the existing p2.jpg with its text, yet p1 is still
                // copied and the run is reported as a success.
                Assert.Equal("kept", File.ReadAllText(Path.Combine(target, "p2.jpg")));
                Assert.True(File.Exists(Path.Combine(target, "p1.jpg")));

                s.Answer = f => DialogResult.OK;
                form.Field<TextBox>("filterByTimeDirTextBox").Text = s.Dir("missing");
                form.Call("filterByTimeStartButton_Click");
                Assert.Equal("Błąd w trakcie przetwarzania", s.DialogCaptions.Last());
                // The failed run adds nothing, so the three files from earlier remain: the
                // prefixed p2, the kept p2 and p1.
                Assert.Equal(3, Directory.GetFiles(target).Length);
            });
        }
    }
}
