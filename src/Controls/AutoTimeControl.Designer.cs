namespace SortByDate2.Controls
{
    partial class AutoTimeControl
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
            this.headerPanel = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.applyButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.hintLabel = new System.Windows.Forms.Label();
            this.photosListView = new System.Windows.Forms.ListView();
            this.folderColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.fileColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.correctionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Controls.Add(this.applyButton);
            this.headerPanel.Controls.Add(this.closeButton);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(320, 26);
            this.headerPanel.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(196, 26);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Autokorekta czasu";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // applyButton
            // 
            this.applyButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.applyButton.ForeColor = System.Drawing.Color.Green;
            this.applyButton.Location = new System.Drawing.Point(196, 0);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 26);
            this.applyButton.TabIndex = 1;
            this.applyButton.Text = "Zastosuj";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.closeButton.Location = new System.Drawing.Point(271, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(49, 26);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "Zamknij";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // hintLabel
            // 
            this.hintLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.hintLabel.Location = new System.Drawing.Point(0, 26);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Padding = new System.Windows.Forms.Padding(3);
            this.hintLabel.Size = new System.Drawing.Size(320, 36);
            this.hintLabel.TabIndex = 1;
            this.hintLabel.Text = "Zaznacz w każdym folderze zdjęcie wykonane w tym samym momencie.";
            // 
            // photosListView
            // 
            this.photosListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.folderColumnHeader,
            this.fileColumnHeader,
            this.dateColumnHeader,
            this.correctionColumnHeader});
            this.photosListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.photosListView.Location = new System.Drawing.Point(0, 62);
            this.photosListView.Name = "photosListView";
            this.photosListView.Size = new System.Drawing.Size(320, 238);
            this.photosListView.TabIndex = 2;
            this.photosListView.UseCompatibleStateImageBehavior = false;
            this.photosListView.View = System.Windows.Forms.View.Details;
            // 
            // folderColumnHeader
            // 
            this.folderColumnHeader.Text = "Folder";
            this.folderColumnHeader.Width = 90;
            // 
            // fileColumnHeader
            // 
            this.fileColumnHeader.Text = "Zdjęcie";
            this.fileColumnHeader.Width = 70;
            // 
            // dateColumnHeader
            // 
            this.dateColumnHeader.Text = "Data";
            this.dateColumnHeader.Width = 90;
            // 
            // correctionColumnHeader
            // 
            this.correctionColumnHeader.Text = "Korekta";
            this.correctionColumnHeader.Width = 60;
            // 
            // AutoTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.photosListView);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.headerPanel);
            this.Name = "AutoTimeControl";
            this.Size = new System.Drawing.Size(320, 300);
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label hintLabel;
        private System.Windows.Forms.ListView photosListView;
        private System.Windows.Forms.ColumnHeader folderColumnHeader;
        private System.Windows.Forms.ColumnHeader fileColumnHeader;
        private System.Windows.Forms.ColumnHeader dateColumnHeader;
        private System.Windows.Forms.ColumnHeader correctionColumnHeader;
    }
}
