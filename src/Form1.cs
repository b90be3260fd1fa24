/*
 * Runs the main window that collects photo folders, previews how their files will be renamed, and
 * copies them into one output folder under the new names. Each added FolderControl supplies its
 * Data to ImageSorter.PrepareConversionList, and the result fills the grid as a DataTable. On
 * conversion the grid is read back into ConversionItem objects, which are validated, written to a
 * CSV log and copied on a BackgroundWorker. The _folderControls dictionary, keyed by folder path,
 * is the shared state that drives the preview, the menu state and the optional time-correction
 * panel.
 */
using ExifLib;
using SortByDate2.Controls;
using SortByDate2.Forms;
using SortByDate2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SortByDate2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Keyed by the selected folder path, which is also used as the control's Name so it can be
        /// removed by key later.
        /// </summary>
        private Dictionary<string, FolderControl> _folderControls;
        private AutoTimeControl _autoTimeControl;

        /// <summary>
        /// Creates the panel on first use and again after it has been closed and disposed, so
        /// callers always get a live instance.
        /// </summary>
        private AutoTimeControl ATC
        {
            get
            {
                if (_autoTimeControl == null || _autoTimeControl.IsDisposed) {
                    _autoTimeControl = new AutoTimeControl();
                }

                return _autoTimeControl;
            }
        }

        public Form1()
        {
            InitializeComponent();

            Icon = Resources.app;

            _folderControls = new Dictionary<string, FolderControl>();
        }

        /// <summary>
        /// A duplicate path is rejected before any control is created. Each folder gets a
        /// FolderControl plus a 20-pixel spacer Panel named "separator_" + path, so Fc_CloseClick
        /// can find both by name.
        /// </summary>
        private void AddFolder()
        {
            var dr = addFolderBrowserDialog.ShowDialog();

            if (dr == DialogResult.OK) {
                string path = addFolderBrowserDialog.SelectedPath;

                if (_folderControls.ContainsKey(path)) {
                    MessageBox.Show("Ten folder został już dodany!", "Powtórzony folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var fc = new FolderControl(path);
                fc.Name = path;
                fc.Dock = DockStyle.Left;

                Panel sep = new Panel();
                sep.Name = "separator_" + path;
                sep.Dock = DockStyle.Left;
                sep.Width = 20;
                sep.Height = 10;

                splitContainer1.Panel1.Controls.Add(sep);
                splitContainer1.Panel1.Controls.Add(fc);

                _folderControls.Add(path, fc);

                fc.CloseClick += Fc_CloseClick;
                fc.CorrectionChanged += Fc_CorrectionChanged;
                fc.SelectionChanged += Fc_SelectionChanged;

                // Every add goes through TabCountChanged so the preview, hint label, selection
                // report and menu state stay in step.
                TabCountChanged();
            }
        }

        private void Fc_SelectionChanged(object sender, EventArgs e)
        {
            ReportSelectedPhotosChanged();
        }

        private void Fc_CorrectionChanged(object sender, EventArgs e)
        {
            RefreshOutputPreview();
        }

        /// <summary>
        /// Looks the separator up before removing the controls by key, because the Dispose call
        /// after removal still needs the reference.
        /// </summary>
        private void Fc_CloseClick(object sender, EventArgs e)
        {
            var fc = sender as FolderControl;

            if (fc != null) {
                _folderControls.Remove(fc.Path);
                var separator = splitContainer1.Panel1.Controls["separator_" + fc.Path];
                splitContainer1.Panel1.Controls.RemoveByKey(fc.Path);
                splitContainer1.Panel1.Controls.RemoveByKey("separator_" + fc.Path);
                fc.Dispose();
                separator.Dispose();

                TabCountChanged();
            }
        }

        private void dodajToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddFolder();
        }

        /// <summary>
        /// Called after every add or remove: rebuilds the preview, shows the hint label only when
        /// no folders remain, pushes the current selections and re-evaluates the menu.
        /// </summary>
        private void TabCountChanged()
        {
            RefreshOutputPreview();
            noDirsLabel.Visible = _folderControls.Count == 0;

            ReportSelectedPhotosChanged();
            InvalidateMenuButtons();
        }

        /// <summary>
        /// Reads the field rather than ATC so that no time-correction panel is created here;
        /// selections are only reported once one exists. Folders with no selected file are left out
        /// of the list.
        /// </summary>
        private void ReportSelectedPhotosChanged()
        {
            if (_autoTimeControl != null) {
                List<Tuple<string, TimeType>> selectedPhotos = new List<Tuple<string, TimeType>>();

                foreach (var fc in _folderControls.Values) {
                    string path = fc.SelectedFile;

                    if (path != null) {
                        selectedPhotos.Add(new Tuple<string, TimeType>(path, fc.DateType));
                    }
                }

                _autoTimeControl.SelectedPhotosChanged(selectedPhotos);
            }
        }

        private void InvalidateMenuButtons()
        {
            // Automatic time correction needs at least two folders, the same rule the menu handler
            // checks.
            korektaAutomatycznaToolStripMenuItem.Enabled = _folderControls.Count >= 2;
        }

        /// <summary>
        /// Rebuilds the whole grid from scratch. New names are numbered in the order
        /// PrepareConversionList returns the items, starting at 1.
        /// </summary>
        private void RefreshOutputPreview()
        {
            var all = ImageSorter.PrepareConversionList(_folderControls.Values.Select(x => x.Data).ToList());

            var dgv = previewDataGridView;

            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            DataTable table = new DataTable();

            table.Columns.Add("oldname", typeof(string));
            table.Columns.Add("newname", typeof(string));
            table.Columns.Add("olddate", typeof(DateTime));
            table.Columns.Add("newdate", typeof(DateTime));

            // Columns are renamed to display headers after creation; GetDataFromGrid reads them
            // back by position, so the column order matters more than the names.
            table.Columns["oldname"].ColumnName = "Poprzednia nazwa";
            table.Columns["newname"].ColumnName = "Nowa nazwa";
            table.Columns["olddate"].ColumnName = "Poprzednia data";
            table.Columns["newdate"].ColumnName = "Nowa data";

            int counter = 1;

            foreach (var p in all) {
                p.NewName = GetNewName(p.OldName, counter++);

                table.Rows.Add(new object[]
                {
                    p.OldName,
                    p.NewName,
                    p.OldDate,
                    p.NewDate
                });
            }

            dgv.DataSource = table;
        }

        /// <summary>
        /// With prefix "IMG_", digit count 4, old name "a.jpg" and counter 3, this returns
        /// "IMG_0003.jpg". The extension keeps its dot. A counter wider than the digit count is not
        /// cut, so with a digit count of 2, 123 gives "IMG_123".
        /// </summary>
        private string GetNewName(string oldName, int counter)
        {
            string prefix = Settings.Default.outputFilePrefix;
            int len = Settings.Default.outputFileDigitCount;

            FileInfo fi = new FileInfo(oldName);

            return string.Format("{0}{1}{2}", prefix, counter.ToString("D" + len), fi.Extension);
        }

        private void RefreshPreviewButton_Click(object sender, EventArgs e)
        {
            RefreshOutputPreview();
        }

        private void outputDirTextBox_Click(object sender, EventArgs e)
        {
            var dr = outputFolderBrowserDialog.ShowDialog();

            if (dr == DialogResult.OK) {
                outputDirTextBox.Text = outputFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// The order matters: IsValid turns each NewName into a full output path, and both the CSV
        /// log and the worker rely on that. The items are rebuilt from the grid on every click, so
        /// the prefix is never added twice.
        /// </summary>
        private void ConvertButton_Click(object sender, EventArgs e)
        {
            var answer = GetDataFromGrid();

            if (answer.Count == 0) {
                MessageBox.Show("Brak plików do konwersji - dodaj przynajmniej jeden folder", "Brak plików", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (IsValid(answer)) {
                LockControls();

                WriteConversionFile(answer, outputDirTextBox.Text);
                renameBackgroundWorker.RunWorkerAsync(answer);
            }
        }

        /// <summary>
        /// Any earlier log in the output folder is replaced. Fields are joined with semicolons, and
        /// dates use DateTime's default current-culture text.
        /// </summary>
        private void WriteConversionFile(List<ConversionItem> data, string outputDir)
        {
            string sep = ";";

            string filePath = outputDir + "\\photo-output-rename-data.csv";

            if (File.Exists(filePath)) {
                File.Delete(filePath);
            }

            StringBuilder sb = new StringBuilder();

            // header
            sb.Append("old name");
            sb.Append(sep);
            sb.Append("new name");
            sb.Append(sep);
            sb.Append("old date");
            sb.Append(sep);
            sb.Append("new date");
            sb.AppendLine();

            foreach (var v in data) {
                sb.Append(v.OldName);
                sb.Append(sep);
                sb.Append(v.NewName);
                sb.Append(sep);
                sb.Append(v.OldDate);
                sb.Append(sep);
                sb.Append(v.NewDate);
                sb.AppendLine();
            }

            File.WriteAllText(filePath, sb.ToString());
        }

        private void LockControls()
        {
            ConvertButton.Enabled = false;
            RefreshPreviewButton.Enabled = false;
            settingsButton.Enabled = false;
        }

        private void UnlockControls()
        {
            ConvertButton.Enabled = true;
            RefreshPreviewButton.Enabled = true;
            settingsButton.Enabled = true;
        }

        /// <summary>
        /// Error lines are numbered. Each item can add two errors, and the check runs after both,
        /// so the list stops at 20 or 21 entries followed by "...". With an empty output folder, no
        /// file is checked at all.
        /// </summary>
        private bool IsValid(List<ConversionItem> data)
        {
            StringBuilder sb = new StringBuilder();

            int errorNr = 0;

            string path = outputDirTextBox.Text;

            if (string.IsNullOrEmpty(path)) {
                sb.AppendLine(string.Format("{0}. Nie wybrano folderu docelowego!", ++errorNr));
            }
            else {
                foreach (var v in data) {
                    if (!File.Exists(v.OldName)) {
                        sb.AppendLine(string.Format("{1}. Plik {0} nie istnieje lub nie masz do niego dostępu!", v.OldName, ++errorNr));
                    }

                    // This runs even when the source check failed, so every item leaves with a
                    // full target path.
                    v.NewName = path + "\\" + v.NewName;

                    if (File.Exists(v.NewName)) {
                        sb.AppendLine(string.Format("{1}. Plik {0} już istnieje! Usuń go i spróbuj ponownie.", v.NewName, ++errorNr));
                    }

                    if (errorNr >= 20) {
                        sb.AppendLine("...");
                        break;
                    }
                }
            }

            if (errorNr > 0) {
                MessageBox.Show("Rozwiąż poniższe błędy i spróbuj ponownie:\n" + sb.ToString(), "Błędy w trakcie sprawdzenia przed konwersją", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return errorNr == 0;
        }

        /// <summary>
        /// Cell values are parsed back from text, so dates pass through a culture-dependent
        /// ToString and Parse round trip.
        /// </summary>
        private List<ConversionItem> GetDataFromGrid()
        {
            List<ConversionItem> data = new List<ConversionItem>();

            foreach (DataGridViewRow r in previewDataGridView.Rows) {
                data.Add(new ConversionItem()
                {
                    OldName = r.Cells[0].Value.ToString(),
                    NewName = r.Cells[1].Value.ToString(),
                    OldDate = DateTime.Parse(r.Cells[2].Value.ToString()),
                    NewDate = DateTime.Parse(r.Cells[3].Value.ToString())
                });
            }

            return data;
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            ShowSettingsForm();
        }

        /// <summary>
        /// The first selected row's column 0 holds the old file name, which is loaded as the
        /// preview.
        /// </summary>
        private void previewDataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            var dgv = sender as DataGridView;

            if (dgv.SelectedRows.Count > 0) {
                var oldName = dgv.SelectedRows[0].Cells[0].FormattedValue;
                ShowPreview(oldName.ToString());
            }
        }

        /// <summary>
        /// The old image is disposed only after the new one is assigned, so the PictureBox never
        /// displays a disposed image. Image.FromFile keeps the source file open until that image is
        /// disposed.
        /// </summary>
        private void ShowPreview(string imagePath)
        {
            if (!string.IsNullOrEmpty(imagePath)) {
                Image i = Image.FromFile(imagePath);

                Image old = previewPictureBox.Image;

                previewPictureBox.Image = i;

                if (old != null) {
                    old.Dispose();
                }
            }
        }

        private void splitContainer1_Panel1_DoubleClick(object sender, EventArgs e)
        {
            AddFolder();
        }

        private void odwiedźNasWInternecieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("https://galvilio.example/");

            Process.Start(sInfo);
        }

        /// <summary>
        /// Runs on the worker thread. The output folder is taken from the first item's full target
        /// path so the completion handler can open it. File.Copy does not overwrite, so a target
        /// that appears after validation throws, and the exception ends the run.
        /// </summary>
        private void renameBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var data = e.Argument as List<ConversionItem>;
            string outFolder = "";

            int all = data.Count;
            int done = 0;

            foreach (var d in data) {
                if (string.IsNullOrEmpty(outFolder)) {
                    FileInfo fi = new FileInfo(d.NewName);
                    outFolder = fi.DirectoryName;
                }

                File.Copy(d.OldName, d.NewName);
                done++;
                (sender as BackgroundWorker).ReportProgress(100 * done / all);
            }

            (sender as BackgroundWorker).ReportProgress(100);

            e.Result = outFolder;
        }

        /// <summary>
        /// On failure the files copied before the error stay in place and the controls are
        /// unlocked. On success the user may open the output folder through the shell's "open"
        /// verb.
        /// </summary>
        private void renameBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) {
                MessageBox.Show("Wystąpiły błędy w trakcie kopiowania zdjęć. Błąd:\r\n" + e.Error.Message, "Błąd w trakcie konwersji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                UnlockControls();
                return;
            }

            var dr = MessageBox.Show("Kopiowanie zakończone - czy otworzyć folder do którego zostały zapisane zdjęcia?", "Konwersja zakończona", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (dr == DialogResult.OK) {
                ProcessStartInfo sInfo = new ProcessStartInfo()
                {
                    FileName = e.Result.ToString(),
                    UseShellExecute = true,
                    Verb = "open"
                };

                Process.Start(sInfo);
            }

            UnlockControls();
        }

        private void ustawieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSettingsForm();
        }

        /// <summary>
        /// The form is shown modally, then the preview is rebuilt so the new names reflect the
        /// current Settings values read in GetNewName.
        /// </summary>
        private void ShowSettingsForm()
        {
            using (var frm = new SettingsForm()) {
                frm.ShowDialog();
            }

            RefreshOutputPreview();
        }

        /// <summary>
        /// Raised on the UI thread by the BackgroundWorker, so the progress bar can be set
        /// directly.
        /// </summary>
        private void renameBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }
                
        /// <summary>
        /// The panel is docked to the top of the right pane. SendToBack places it last in docking
        /// order, so it is laid out before the other top-docked controls. Its height follows the
        /// form, and the current selections are sent to it right away.
        /// </summary>
        private void korektaAutomatycznaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var sel = _folderControls.Values.Select(x => x.Data).ToList();

            if (sel.Count < 2) {
                MessageBox.Show("Nie wybrano żadnych folderów. Dodaj przynajmniej 2 i uruchom narzędzie ponownie.");
                return;
            }

            ATC.Dock = DockStyle.Top;
            ATC.CloseClick += Atc_CloseClick;
            ATC.ApplyCorrection += ATC_ApplyCorrection;

            splitContainer1.Panel2.Controls.Add(ATC);
            ATC.Size = new Size(_autoTimeControl.Width, this.Height);

            ATC.SendToBack();

            ReportSelectedPhotosChanged();
        }

        /// <summary>
        /// Each key in Correction is used as a folder path in _folderControls, so a key that is not
        /// present throws KeyNotFoundException.
        /// </summary>
        private void ATC_ApplyCorrection(object sender, EventArgs e)
        {
            var atc = sender as AutoTimeControl;

            if (atc != null) {
                foreach (var d in atc.Correction) {
                    _folderControls[d.Key].SetCorrection(d.Value);
                }
            }
        }

        /// <summary>
        /// Disposing here makes the ATC property build a fresh panel the next time the tool is
        /// opened.
        /// </summary>
        private void Atc_CloseClick(object sender, EventArgs e)
        {
            splitContainer1.Panel2.Controls.Remove(ATC);

            ATC.Dispose();
        }

        /// <summary>
        /// Keeps an open correction panel as tall as the form.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            if (_autoTimeControl != null && !_autoTimeControl.IsDisposed) {
                _autoTimeControl.Size = new Size(_autoTimeControl.Width, this.Height);
            }
        }

        /// <summary>
        /// Opens a new modeless window on every click, independent of the folders added here.
        /// </summary>
        private void filtrowaniePrzezPoręDniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilterByTimeForm frm = new FilterByTimeForm();
            frm.Show();
        }
    }
}
