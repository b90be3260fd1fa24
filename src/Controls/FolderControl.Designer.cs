namespace SortByDate2.Controls
{
    partial class FolderControl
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
            this.pathLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.dateTypeComboBox = new System.Windows.Forms.ComboBox();
            this.correctionPanel = new System.Windows.Forms.Panel();
            this.correctionLabel = new System.Windows.Forms.Label();
            this.daysNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hoursNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minutesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.secondsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.filesListView = new System.Windows.Forms.ListView();
            this.fileNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.headerPanel.SuspendLayout();
            this.correctionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daysNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondsNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.pathLabel);
            this.headerPanel.Controls.Add(this.closeButton);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(250, 24);
            this.headerPanel.TabIndex = 0;
            // 
            // pathLabel
            // 
            this.pathLabel.AutoEllipsis = true;
            this.pathLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pathLabel.Location = new System.Drawing.Point(0, 0);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Size = new System.Drawing.Size(226, 24);
            this.pathLabel.TabIndex = 0;
            this.pathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // closeButton
            // 
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.closeButton.Location = new System.Drawing.Point(226, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(24, 24);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "X";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // dateTypeComboBox
            // 
            this.dateTypeComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dateTypeComboBox.Location = new System.Drawing.Point(0, 24);
            this.dateTypeComboBox.Name = "dateTypeComboBox";
            this.dateTypeComboBox.Size = new System.Drawing.Size(250, 21);
            this.dateTypeComboBox.TabIndex = 1;
            this.dateTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.dateTypeComboBox_SelectedIndexChanged);
            // 
            // correctionPanel
            // 
            this.correctionPanel.Controls.Add(this.correctionLabel);
            this.correctionPanel.Controls.Add(this.daysNumericUpDown);
            this.correctionPanel.Controls.Add(this.hoursNumericUpDown);
            this.correctionPanel.Controls.Add(this.minutesNumericUpDown);
            this.correctionPanel.Controls.Add(this.secondsNumericUpDown);
            this.correctionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.correctionPanel.Location = new System.Drawing.Point(0, 45);
            this.correctionPanel.Name = "correctionPanel";
            this.correctionPanel.Size = new System.Drawing.Size(250, 44);
            this.correctionPanel.TabIndex = 2;
            // 
            // correctionLabel
            // 
            this.correctionLabel.AutoSize = true;
            this.correctionLabel.Location = new System.Drawing.Point(0, 3);
            this.correctionLabel.Name = "correctionLabel";
            this.correctionLabel.Size = new System.Drawing.Size(200, 13);
            this.correctionLabel.TabIndex = 0;
            this.correctionLabel.Text = "Korekta czasu (dni, godz., min, sek):";
            // 
            // daysNumericUpDown
            // 
            this.daysNumericUpDown.Location = new System.Drawing.Point(0, 20);
            this.daysNumericUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.daysNumericUpDown.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.daysNumericUpDown.Name = "daysNumericUpDown";
            this.daysNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.daysNumericUpDown.TabIndex = 1;
            this.daysNumericUpDown.ValueChanged += new System.EventHandler(this.correction_ValueChanged);
            // 
            // hoursNumericUpDown
            // 
            this.hoursNumericUpDown.Location = new System.Drawing.Point(64, 20);
            this.hoursNumericUpDown.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.hoursNumericUpDown.Minimum = new decimal(new int[] { 23, 0, 0, -2147483648 });
            this.hoursNumericUpDown.Name = "hoursNumericUpDown";
            this.hoursNumericUpDown.Size = new System.Drawing.Size(58, 20);
            this.hoursNumericUpDown.TabIndex = 2;
            this.hoursNumericUpDown.ValueChanged += new System.EventHandler(this.correction_ValueChanged);
            // 
            // minutesNumericUpDown
            // 
            this.minutesNumericUpDown.Location = new System.Drawing.Point(126, 20);
            this.minutesNumericUpDown.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.minutesNumericUpDown.Minimum = new decimal(new int[] { 59, 0, 0, -2147483648 });
            this.minutesNumericUpDown.Name = "minutesNumericUpDown";
            this.minutesNumericUpDown.Size = new System.Drawing.Size(58, 20);
            this.minutesNumericUpDown.TabIndex = 3;
            this.minutesNumericUpDown.ValueChanged += new System.EventHandler(this.correction_ValueChanged);
            // 
            // secondsNumericUpDown
            // 
            this.secondsNumericUpDown.Location = new System.Drawing.Point(188, 20);
            this.secondsNumericUpDown.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.secondsNumericUpDown.Minimum = new decimal(new int[] { 59, 0, 0, -2147483648 });
            this.secondsNumericUpDown.Name = "secondsNumericUpDown";
            this.secondsNumericUpDown.Size = new System.Drawing.Size(58, 20);
            this.secondsNumericUpDown.TabIndex = 4;
            this.secondsNumericUpDown.ValueChanged += new System.EventHandler(this.correction_ValueChanged);
            // 
            // filesListView
            // 
            this.filesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileNameColumnHeader,
            this.dateColumnHeader});
            this.filesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filesListView.FullRowSelect = true;
            this.filesListView.HideSelection = false;
            this.filesListView.Location = new System.Drawing.Point(0, 89);
            this.filesListView.MultiSelect = false;
            this.filesListView.Name = "filesListView";
            this.filesListView.Size = new System.Drawing.Size(250, 261);
            this.filesListView.TabIndex = 3;
            this.filesListView.UseCompatibleStateImageBehavior = false;
            this.filesListView.View = System.Windows.Forms.View.Details;
            this.filesListView.SelectedIndexChanged += new System.EventHandler(this.filesListView_SelectedIndexChanged);
            // 
            // fileNameColumnHeader
            // 
            this.fileNameColumnHeader.Text = "Plik";
            this.fileNameColumnHeader.Width = 110;
            // 
            // dateColumnHeader
            // 
            this.dateColumnHeader.Text = "Data";
            this.dateColumnHeader.Width = 120;
            // 
            // FolderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.filesListView);
            this.Controls.Add(this.correctionPanel);
            this.Controls.Add(this.dateTypeComboBox);
            this.Controls.Add(this.headerPanel);
            this.Name = "FolderControl";
            this.Size = new System.Drawing.Size(250, 350);
            this.headerPanel.ResumeLayout(false);
            this.correctionPanel.ResumeLayout(false);
            this.correctionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.daysNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondsNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ComboBox dateTypeComboBox;
        private System.Windows.Forms.Panel correctionPanel;
        private System.Windows.Forms.Label correctionLabel;
        private System.Windows.Forms.NumericUpDown daysNumericUpDown;
        private System.Windows.Forms.NumericUpDown hoursNumericUpDown;
        private System.Windows.Forms.NumericUpDown minutesNumericUpDown;
        private System.Windows.Forms.NumericUpDown secondsNumericUpDown;
        private System.Windows.Forms.ListView filesListView;
        private System.Windows.Forms.ColumnHeader fileNameColumnHeader;
        private System.Windows.Forms.ColumnHeader dateColumnHeader;
    }
}
