namespace SortByDate2
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dodajToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.narzędziaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.korektaAutomatycznaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtrowaniePrzezPoręDniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawieniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odwiedźNasWInternecieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.noDirsLabel = new System.Windows.Forms.Label();
            this.previewDataGridView = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.settingsButton = new System.Windows.Forms.Button();
            this.ConvertButton = new System.Windows.Forms.Button();
            this.RefreshPreviewButton = new System.Windows.Forms.Button();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.outputDirTextBox = new System.Windows.Forms.TextBox();
            this.outputDirLabel = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.addFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.outputFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.renameBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewDataGridView)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajToolStripMenuItem,
            this.narzędziaToolStripMenuItem,
            this.ustawieniaToolStripMenuItem,
            this.pomocToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(728, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dodajToolStripMenuItem
            // 
            this.dodajToolStripMenuItem.Name = "dodajToolStripMenuItem";
            this.dodajToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.dodajToolStripMenuItem.Text = "Dodaj folder";
            this.dodajToolStripMenuItem.Click += new System.EventHandler(this.dodajToolStripMenuItem_Click);
            // 
            // narzędziaToolStripMenuItem
            // 
            this.narzędziaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.korektaAutomatycznaToolStripMenuItem,
            this.filtrowaniePrzezPoręDniaToolStripMenuItem});
            this.narzędziaToolStripMenuItem.Name = "narzędziaToolStripMenuItem";
            this.narzędziaToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.narzędziaToolStripMenuItem.Text = "Narzędzia";
            // 
            // korektaAutomatycznaToolStripMenuItem
            // 
            this.korektaAutomatycznaToolStripMenuItem.Enabled = false;
            this.korektaAutomatycznaToolStripMenuItem.Name = "korektaAutomatycznaToolStripMenuItem";
            this.korektaAutomatycznaToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.korektaAutomatycznaToolStripMenuItem.Text = "Autokorekta czasu";
            this.korektaAutomatycznaToolStripMenuItem.Click += new System.EventHandler(this.korektaAutomatycznaToolStripMenuItem_Click);
            // 
            // filtrowaniePrzezPoręDniaToolStripMenuItem
            // 
            this.filtrowaniePrzezPoręDniaToolStripMenuItem.Name = "filtrowaniePrzezPoręDniaToolStripMenuItem";
            this.filtrowaniePrzezPoręDniaToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.filtrowaniePrzezPoręDniaToolStripMenuItem.Text = "Filtrowanie przez porę dnia";
            this.filtrowaniePrzezPoręDniaToolStripMenuItem.Click += new System.EventHandler(this.filtrowaniePrzezPoręDniaToolStripMenuItem_Click);
            // 
            // ustawieniaToolStripMenuItem
            // 
            this.ustawieniaToolStripMenuItem.Name = "ustawieniaToolStripMenuItem";
            this.ustawieniaToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.ustawieniaToolStripMenuItem.Text = "Ustawienia";
            this.ustawieniaToolStripMenuItem.Click += new System.EventHandler(this.ustawieniaToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odwiedźNasWInternecieToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.pomocToolStripMenuItem.Text = "Pomoc";
            // 
            // odwiedźNasWInternecieToolStripMenuItem
            // 
            this.odwiedźNasWInternecieToolStripMenuItem.Name = "odwiedźNasWInternecieToolStripMenuItem";
            this.odwiedźNasWInternecieToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.odwiedźNasWInternecieToolStripMenuItem.Text = "Odwiedź nas w internecie";
            this.odwiedźNasWInternecieToolStripMenuItem.Click += new System.EventHandler(this.odwiedźNasWInternecieToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainer1.Panel1.BackgroundImage")));
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.splitContainer1.Panel1.Controls.Add(this.noDirsLabel);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainer1.Panel1.DoubleClick += new System.EventHandler(this.splitContainer1_Panel1_DoubleClick);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.previewDataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.previewPictureBox);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.progressBar1);
            this.splitContainer1.Size = new System.Drawing.Size(728, 375);
            this.splitContainer1.SplitterDistance = 404;
            this.splitContainer1.TabIndex = 1;
            // 
            // noDirsLabel
            // 
            this.noDirsLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.noDirsLabel.AutoSize = true;
            this.noDirsLabel.Location = new System.Drawing.Point(42, 16);
            this.noDirsLabel.Name = "noDirsLabel";
            this.noDirsLabel.Size = new System.Drawing.Size(314, 13);
            this.noDirsLabel.TabIndex = 0;
            this.noDirsLabel.Text = "Dodaj foldery które chcesz połączyć korzystając z menu powyżej";
            // 
            // previewDataGridView
            // 
            this.previewDataGridView.AllowUserToAddRows = false;
            this.previewDataGridView.AllowUserToDeleteRows = false;
            this.previewDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.previewDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewDataGridView.Location = new System.Drawing.Point(0, 218);
            this.previewDataGridView.Name = "previewDataGridView";
            this.previewDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.previewDataGridView.Size = new System.Drawing.Size(320, 140);
            this.previewDataGridView.TabIndex = 3;
            this.previewDataGridView.CurrentCellChanged += new System.EventHandler(this.previewDataGridView_CurrentCellChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.settingsButton);
            this.panel2.Controls.Add(this.ConvertButton);
            this.panel2.Controls.Add(this.RefreshPreviewButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 181);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 37);
            this.panel2.TabIndex = 5;
            // 
            // settingsButton
            // 
            this.settingsButton.Image = ((System.Drawing.Image)(resources.GetObject("settingsButton.Image")));
            this.settingsButton.Location = new System.Drawing.Point(229, 7);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(29, 23);
            this.settingsButton.TabIndex = 6;
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // ConvertButton
            // 
            this.ConvertButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ConvertButton.ForeColor = System.Drawing.Color.Green;
            this.ConvertButton.Location = new System.Drawing.Point(148, 7);
            this.ConvertButton.Name = "ConvertButton";
            this.ConvertButton.Size = new System.Drawing.Size(75, 23);
            this.ConvertButton.TabIndex = 5;
            this.ConvertButton.Text = "Konwertuj";
            this.ConvertButton.UseVisualStyleBackColor = true;
            this.ConvertButton.Click += new System.EventHandler(this.ConvertButton_Click);
            // 
            // RefreshPreviewButton
            // 
            this.RefreshPreviewButton.Location = new System.Drawing.Point(3, 6);
            this.RefreshPreviewButton.Name = "RefreshPreviewButton";
            this.RefreshPreviewButton.Size = new System.Drawing.Size(139, 25);
            this.RefreshPreviewButton.TabIndex = 4;
            this.RefreshPreviewButton.Text = "Odśwież listę wynikową";
            this.RefreshPreviewButton.UseVisualStyleBackColor = true;
            this.RefreshPreviewButton.Click += new System.EventHandler(this.RefreshPreviewButton_Click);
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.previewPictureBox.Location = new System.Drawing.Point(0, 24);
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.Size = new System.Drawing.Size(320, 157);
            this.previewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.previewPictureBox.TabIndex = 1;
            this.previewPictureBox.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.outputDirTextBox);
            this.panel1.Controls.Add(this.outputDirLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel1.Size = new System.Drawing.Size(320, 24);
            this.panel1.TabIndex = 0;
            // 
            // outputDirTextBox
            // 
            this.outputDirTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputDirTextBox.Location = new System.Drawing.Point(87, 2);
            this.outputDirTextBox.Name = "outputDirTextBox";
            this.outputDirTextBox.Size = new System.Drawing.Size(230, 20);
            this.outputDirTextBox.TabIndex = 0;
            this.outputDirTextBox.Click += new System.EventHandler(this.outputDirTextBox_Click);
            // 
            // outputDirLabel
            // 
            this.outputDirLabel.AutoSize = true;
            this.outputDirLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.outputDirLabel.Location = new System.Drawing.Point(0, 2);
            this.outputDirLabel.Name = "outputDirLabel";
            this.outputDirLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.outputDirLabel.Size = new System.Drawing.Size(87, 18);
            this.outputDirLabel.TabIndex = 1;
            this.outputDirLabel.Text = "Folder docelowy:";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 358);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(320, 17);
            this.progressBar1.TabIndex = 7;
            // 
            // renameBackgroundWorker
            // 
            this.renameBackgroundWorker.WorkerReportsProgress = true;
            this.renameBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.renameBackgroundWorker_DoWork);
            this.renameBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.renameBackgroundWorker_ProgressChanged);
            this.renameBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.renameBackgroundWorker_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 399);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "PhotoOutput 1.4 - Galvilio";
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewDataGridView)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dodajToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ustawieniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox outputDirTextBox;
        private System.Windows.Forms.Label outputDirLabel;
        private System.Windows.Forms.PictureBox previewPictureBox;
        private System.Windows.Forms.FolderBrowserDialog addFolderBrowserDialog;
        private System.Windows.Forms.DataGridView previewDataGridView;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button RefreshPreviewButton;
        private System.Windows.Forms.Button ConvertButton;
        private System.Windows.Forms.FolderBrowserDialog outputFolderBrowserDialog;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.Label noDirsLabel;
        private System.Windows.Forms.ToolStripMenuItem odwiedźNasWInternecieToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker renameBackgroundWorker;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripMenuItem narzędziaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem korektaAutomatycznaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filtrowaniePrzezPoręDniaToolStripMenuItem;
    }
}
