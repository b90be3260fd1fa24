/*
 * Checks the main window's start state inside a UI session, and FolderProcessor's scan run
 * straight on the Photos folder. The scan covers a folder with EXIF dates, a folder whose EXIF
 * reading fails, and a file path given in place of a folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SortByDate2.Tests
{
    public class StartAndScanTests
    {
        [Fact]
        public void MainWindowStartsWithItsIconImagesAndHint()
        {
            UiSession.Run(s =>
            {
                Assert.NotNull(s.Main.Icon);
                Assert.NotNull(s.Main.Field<SplitContainer>("splitContainer1").Panel1.BackgroundImage);
                Assert.NotNull(s.Main.Field<Button>("settingsButton").Image);
                Assert.True(s.Main.Field<Label>("noDirsLabel").Visible);
            });
        }

        [Fact]
        public void ScanReadsDateTakenAndKeepsPhotosWithoutExif()
        {
            var cam = new FolderProcessor(Path.Combine("Photos", "cam2"));
            Assert.False(cam.ExifReadingFailed);
            // Date taken comes from the EXIF data of q1.
            Assert.Equal(new DateTime(2024, 5, 1, 11, 5, 0), cam.Images.Single(i => i.Path.EndsWith("q1.jpg")).DateTaken);

            var broken = new FolderProcessor(Path.Combine("Photos", "noexif"));
            Assert.True(broken.ExifReadingFailed);
            // Failed EXIF reading marks the folder, but both photos are still listed.
            Assert.Equal(2, broken.Images.Count);
            var n2 = broken.Images.Single(i => i.Path.EndsWith("n2.jpg"));
            // Without EXIF, n2 still gets its modified date from the file system.
            Assert.Equal(File.GetLastWriteTime(n2.Path), n2.DateModified);
            Assert.Contains(broken.Errors, e => e.Contains("n2.jpg"));

            // A file path in place of a folder throws.
            Assert.ThrowsAny<Exception>(() => new FolderProcessor(Path.Combine("Photos", "cam1", "p1.jpg")));
        }
    }
}
