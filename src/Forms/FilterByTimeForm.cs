/*
 * Lets the user pick images from a folder whose chosen timestamp falls within a time-of-day range,
 * then copy, move or rename them. Both buttons call GetActionList, which gets matches through
 * GetSuitablePhotos, GetFilesFromDirectory and FolderProcessor and turns them into ordered
 * (source, target) pairs. Any validation failure throws through ValidationError, and the button
 * handlers catch it and show it as an error box. Preview only lists the pairs, while Start carries
 * them out in order. The relocate combo's index (0 stays, 1 copy, 2 move) drives the target text
 * box, the planning and the execution.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Text;

namespace SortByDate2.Forms
{
    public partial class FilterByTimeForm : Form
    {

        /// <summary>
        /// These three entries fill the date-type combo, which shows each entry's Name through
        /// ToString; the planning code reads Type back from SelectedItem.
        /// </summary>
        TimeTypeWithName ByTimeTaken = new TimeTypeWithName(TimeType.DateTaken, "Daty wykonania zdjęcia");
        TimeTypeWithName ByTimeModified = new TimeTypeWithName(TimeType.DateModified, "Daty modyfikacji pliku");
        TimeTypeWithName ByTimeCreated = new TimeTypeWithName(TimeType.DateCreated, "Daty utworzenia pliku");

        /// <summary>
        /// This marker takes the place of a source path in an action's Key, and Start treats a pair
        /// with this key as an instruction to delete the path in Value.
        /// </summary>
        private const string ActionDelete = "usuń";

        public FilterByTimeForm()
        {
            InitializeComponent();
            // FillCombos has to run after InitializeComponent, because it uses the combo boxes
            // that InitializeComponent creates.
            FillCombos();
        }

        private void FillCombos()
        {
            filterByTimeTypeComboBox.Items.Add(ByTimeTaken);
            filterByTimeTypeComboBox.Items.Add(ByTimeModified);
            filterByTimeTypeComboBox.Items.Add(ByTimeCreated);
            filterByTimeTypeComboBox.SelectedIndex = 0;

            // Code elsewhere relies on this index order: GetActionList tests for an index above 0,
            // and Start tests 0, 1 and 2 separately.
            filterByTimeActionRelocateComboBox.Items.AddRange(new[] { "Nie przenoś", "Kopiuj do", "Przenieś do" });
            filterByTimeActionRelocateComboBox.SelectedIndex = 0;

            // GetActionList turns on renaming only when index 1 is selected.
            filterByTimeActionRenameComboBox.Items.AddRange(new[] { "Nie zmieniaj nazw", "Poprzedź nazwę godziną wykonania zdjęcia" });
            filterByTimeActionRenameComboBox.SelectedIndex = 0;
        }

        private void filterByTimeDirTextBox_Click(object sender, EventArgs e)
        {
            if (sourceFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                filterByTimeDirTextBox.Text = sourceFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Builds the plan without touching any files, although it may prompt once about
        /// overwriting; it throws with a message when a check fails. Each pair is either (source,
        /// target) or (ActionDelete, path to delete).
        /// </summary>
        private List<KeyValuePair<string,string>> GetActionList()
        {
            var images = GetSuitablePhotos(filterByTimeRecursiveCheckBox.Checked);
            if (images == null)
            {
                ValidationError("Brak plików spełniających wymagania!");
            }

            //czy powinno skopiować/przenieść
            var shouldRelocate = filterByTimeActionRelocateComboBox.SelectedIndex > 0;

            // The target folder is checked only when copying or moving; otherwise its text is
            // ignored, because each target stays in the file's own folder.
            if (shouldRelocate && !Directory.Exists(filterByTimeTargetDirTextBox.Text))
            {
                ValidationError("Folder docelowy nie istnieje lub nie ma do niego dostępu. Wybierz inny folder.");
            }

            var targetDir = filterByTimeTargetDirTextBox.Text;

            var shouldRename = filterByTimeActionRenameComboBox.SelectedIndex == 1;
            var globalDateType = (filterByTimeTypeComboBox.SelectedItem as TimeTypeWithName)?.Type;
            if (globalDateType == null)
            {
                ValidationError("Nie wybrano typu filtrowania daty!");
            }

            // This stays null until the first collision, then holds the user's single answer for
            // all later collisions.
            bool? shouldOverwrite = null;

            var actions = new List<KeyValuePair<string, string>>();
            foreach (var image in images)
            {
                var file = new FileInfo(image.Path);
                //ustalanie ścieżki docelowej
                var targetPath = shouldRelocate ? targetDir : file.DirectoryName;
                var targetName = file.Name;
                //przemianowanie
                if (shouldRename)
                {
                    // The chosen timestamp is formatted on a 24-hour clock, so IMG_1.jpg with a
                    // timestamp of 14:05:09 becomes 14-05-09_IMG_1.jpg.
                    targetName = image.GetDateByType(globalDateType.Value).ToString("HH-mm-ss_") + targetName;
                }
                // Joined as the folder scan joins paths, so a file left in place keeps the same path.
                targetPath = Path.Combine(targetPath, targetName);

                //czy plik już istnieje i czy chcemy go nadpisać
                if (shouldOverwrite == null && File.Exists(targetPath))
                {
                    var dialogResult = MessageBox.Show($"Plik {targetPath} istnieje. Czy nadpisać wszystkie istniejące pliki?", "Ostrzeżenie", MessageBoxButtons.YesNoCancel);
                    if (dialogResult == DialogResult.Cancel)
                    {
                        // The plan is complete before Start runs any action, so Cancel leaves
                        // every file untouched; the button handlers catch this exception and
                        // report it.
                        throw new Exception("Proces przerwany!");
                    }
                    shouldOverwrite = dialogResult == DialogResult.Yes;
                }

                // An existing target that is not to be overwritten is kept, and its file skipped.
                if (shouldOverwrite == false && File.Exists(targetPath))
                {
                    continue;
                }

                // When the file is neither renamed nor relocated, the target equals the source and
                // no action is added.
                if (image.Path != targetPath)
                {
                    //usunięcie plik w przypadku overwrite
                    if (File.Exists(targetPath) && shouldOverwrite == true)
                    {
                        // The delete entry is placed before its copy or move so that the target
                        // path is free when Start calls File.Copy or File.Move, neither of which
                        // is told to overwrite.
                        actions.Add(new KeyValuePair<string, string>(ActionDelete, targetPath));
                    }

                    //Dodaję akcję do listy
                    actions.Add(new KeyValuePair<string, string>(image.Path, targetPath));
                }
            }
            return actions;
        }

        /// <summary>
        /// Planning runs again here, so the overwrite prompt can appear again. Actions run in list
        /// order, and if one throws, the remaining actions are skipped while those already done
        /// stay done.
        /// </summary>
        private void filterByTimeStartButton_Click(object sender, EventArgs e)
        {
            try
            {
                var actions = GetActionList();
                foreach (var action in actions)
                {
                    if (action.Key == ActionDelete)
                    {
                        File.Delete(action.Value);
                    }
                    else
                    {
                        //Rename in place
                        if (filterByTimeActionRelocateComboBox.SelectedIndex == 0 && action.Key != action.Value)
                        {
                            File.Move(action.Key, action.Value);
                        }
                        //Copy
                        if (filterByTimeActionRelocateComboBox.SelectedIndex == 1)
                        {
                            File.Copy(action.Key, action.Value);
                        }
                        //Move
                        if (filterByTimeActionRelocateComboBox.SelectedIndex == 2)
                        {
                            File.Move(action.Key, action.Value);
                        }
                    }
                }
                MessageBox.Show("Ukończono przetwarzanie zdjęć.", "Proces zakończony sukcesem", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpiły błędy w trakcie przetwarzania zdjęć. Błąd:\r\n" + ex.Message, "Błąd w trakcie przetwarzania", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void filterByTimePreviewButton_Click(object sender, EventArgs e)
        {
            List<KeyValuePair<string, string>> actions = null;
            try
            {
                actions = GetActionList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpiły błędy w trakcie przetwarzania zdjęć. Błąd:\r\n" + ex.Message, "Błąd w trakcie przetwarzania", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StringBuilder message = new StringBuilder();
            message.Append("Akcje do wykonania: \r\n");
            foreach (var action in actions)
            {
                // Each line has the form Key => Value, so a delete line shows the marker word
                // where a source path would be.
                message.Append(action.Key);
                message.Append(" => ");
                message.Append(action.Value);
                message.Append("\r\n");
            }

            
            new ScrollableMessageBox(message.ToString(), "Podgląd zmian").Show();
        }

        /// <summary>
        /// Keeps the files whose selected timestamp has a time of day inside the pickers' range; it
        /// throws if the folder or date type is invalid.
        /// </summary>
        private List<ImageInfo> GetSuitablePhotos(bool recursive = false)
        {
            List<ImageInfo> result = new List<ImageInfo>();
            var rootDir = filterByTimeDirTextBox.Text;
            if (!Directory.Exists(rootDir))
            {
                ValidationError($"Katalog {rootDir} nie może zostać odczytany. Upewnij się że jest poprawny i masz do niego dostęp.");
                return null;
            }

            var type = (filterByTimeTypeComboBox.SelectedItem as TimeTypeWithName)?.Type;
            if (type == null)
            {
                ValidationError($"Nie wybrano typu filtrowania daty!");
                return null;
            }

            var dirFiles = GetFilesFromDirectory(rootDir, recursive, type.Value);
            foreach (var file in dirFiles)
            {
                var date = file.GetDateByType(type.Value);
                // Only the time of day is compared, and both ends are inclusive: with a range of
                // 08:00:00 to 12:00:00, 12:00:00 matches and 12:00:01 does not. The range does not
                // wrap past midnight, so a "from" time later than the "to" time matches nothing.
                if (filterByFromTimeDateTimePicker.Value.TimeOfDay <= date.TimeOfDay
                    && filterByToTimeDateTimePicker.Value.TimeOfDay >= date.TimeOfDay)
                    result.Add(file);
            }
            return result;
        }

        private List<ImageInfo> GetFilesFromDirectory(string dir, bool recursive, TimeType type)
        {
            var result = new List<ImageInfo>();
            var processor = new FolderProcessor(dir, recursive);
            // Only images that pass FileComplies are kept from the folder scan.
            foreach (var file in processor.Images)
            {
                if (FileComplies(file, type))
                    result.Add(file);
            }
            return result;
        }

        private bool FileComplies(ImageInfo file, TimeType type)
        {
            return true;
        }

        private void ValidationError(string message)
        {
            // This method never returns normally, so callers stop at the call and the error
            // reaches a button handler's catch block.
            throw new Exception(message);
        }

        private void filterByTimeTargetDirTextBox_Click(object sender, EventArgs e)
        {
            if (targetFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                filterByTimeTargetDirTextBox.Text = targetFolderBrowserDialog.SelectedPath;
            }
        }

        private void filterByTimeActionRelocateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The target folder box is enabled only while Copy or Move is selected.
            filterByTimeTargetDirTextBox.Enabled = filterByTimeActionRelocateComboBox.SelectedIndex > 0;
        }
    }
}
