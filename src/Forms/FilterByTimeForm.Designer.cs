using System.Windows.Forms;

namespace SortByDate2.Forms
{
    public partial class FilterByTimeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.filterByTimeDirTextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.filterByTimeRecursiveCheckBox = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.filterByTimeTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.filterByToTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.filterByFromTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.filterByTimeActionRenameComboBox = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.filterByTimeTargetDirTextBox = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.filterByTimeActionRelocateComboBox = new System.Windows.Forms.ComboBox();
            this.filterByTimePreviewButton = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.filterByTimeStartButton = new System.Windows.Forms.Button();
            this.sourceFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.targetFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folder ze zdjęciami";
            // 
            // filterByTimeDirTextBox
            // 
            this.filterByTimeDirTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterByTimeDirTextBox.Location = new System.Drawing.Point(8, 21);
            this.filterByTimeDirTextBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.filterByTimeDirTextBox.Name = "filterByTimeDirTextBox";
            this.filterByTimeDirTextBox.Size = new System.Drawing.Size(268, 20);
            this.filterByTimeDirTextBox.TabIndex = 1;
            this.filterByTimeDirTextBox.Text = "Przeglądaj...";
            this.filterByTimeDirTextBox.Click += new System.EventHandler(this.filterByTimeDirTextBox_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(8, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(268, 8);
            this.panel1.TabIndex = 2;
            // 
            // filterByTimeRecursiveCheckBox
            // 
            this.filterByTimeRecursiveCheckBox.AutoSize = true;
            this.filterByTimeRecursiveCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterByTimeRecursiveCheckBox.Location = new System.Drawing.Point(8, 49);
            this.filterByTimeRecursiveCheckBox.Name = "filterByTimeRecursiveCheckBox";
            this.filterByTimeRecursiveCheckBox.Size = new System.Drawing.Size(268, 17);
            this.filterByTimeRecursiveCheckBox.TabIndex = 3;
            this.filterByTimeRecursiveCheckBox.Text = "Przeszukaj foldery podrzędne";
            this.filterByTimeRecursiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(8, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(268, 8);
            this.panel2.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.filterByTimeTypeComboBox);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.filterByToTimeDateTimePicker);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.filterByFromTimeDateTimePicker);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(8, 87);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(268, 66);
            this.panel3.TabIndex = 5;
            // 
            // filterByTimeTypeComboBox
            // 
            this.filterByTimeTypeComboBox.FormattingEnabled = true;
            this.filterByTimeTypeComboBox.Location = new System.Drawing.Point(6, 32);
            this.filterByTimeTypeComboBox.Name = "filterByTimeTypeComboBox";
            this.filterByTimeTypeComboBox.Size = new System.Drawing.Size(238, 21);
            this.filterByTimeTypeComboBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(174, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "na podstawie";
            // 
            // filterByToTimeDateTimePicker
            // 
            this.filterByToTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.filterByToTimeDateTimePicker.Location = new System.Drawing.Point(99, 6);
            this.filterByToTimeDateTimePicker.Name = "filterByToTimeDateTimePicker";
            this.filterByToTimeDateTimePicker.ShowUpDown = true;
            this.filterByToTimeDateTimePicker.Size = new System.Drawing.Size(69, 20);
            this.filterByToTimeDateTimePicker.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(80, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "a";
            // 
            // filterByFromTimeDateTimePicker
            // 
            this.filterByFromTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.filterByFromTimeDateTimePicker.Location = new System.Drawing.Point(6, 6);
            this.filterByFromTimeDateTimePicker.Name = "filterByFromTimeDateTimePicker";
            this.filterByFromTimeDateTimePicker.ShowUpDown = true;
            this.filterByFromTimeDateTimePicker.Size = new System.Drawing.Size(69, 20);
            this.filterByFromTimeDateTimePicker.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(8, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(218, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Wybierz zdjęcia wykonane między godzinami";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(8, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Akcja na wybranych plikach";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.filterByTimeActionRenameComboBox);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.filterByTimeTargetDirTextBox);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.filterByTimeActionRelocateComboBox);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(8, 166);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(4);
            this.panel4.Size = new System.Drawing.Size(268, 93);
            this.panel4.TabIndex = 7;
            // 
            // filterByTimeActionRenameComboBox
            // 
            this.filterByTimeActionRenameComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterByTimeActionRenameComboBox.FormattingEnabled = true;
            this.filterByTimeActionRenameComboBox.Location = new System.Drawing.Point(4, 61);
            this.filterByTimeActionRenameComboBox.Name = "filterByTimeActionRenameComboBox";
            this.filterByTimeActionRenameComboBox.Size = new System.Drawing.Size(260, 21);
            this.filterByTimeActionRenameComboBox.TabIndex = 6;
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(4, 53);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(260, 8);
            this.panel7.TabIndex = 8;
            // 
            // filterByTimeTargetDirTextBox
            // 
            this.filterByTimeTargetDirTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterByTimeTargetDirTextBox.Enabled = false;
            this.filterByTimeTargetDirTextBox.Location = new System.Drawing.Point(4, 33);
            this.filterByTimeTargetDirTextBox.Name = "filterByTimeTargetDirTextBox";
            this.filterByTimeTargetDirTextBox.Size = new System.Drawing.Size(260, 20);
            this.filterByTimeTargetDirTextBox.TabIndex = 7;
            this.filterByTimeTargetDirTextBox.Text = "Przeglądaj...";
            this.filterByTimeTargetDirTextBox.Click += new System.EventHandler(this.filterByTimeTargetDirTextBox_Click);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(4, 25);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(260, 8);
            this.panel5.TabIndex = 5;
            // 
            // filterByTimeActionRelocateComboBox
            // 
            this.filterByTimeActionRelocateComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterByTimeActionRelocateComboBox.FormattingEnabled = true;
            this.filterByTimeActionRelocateComboBox.Location = new System.Drawing.Point(4, 4);
            this.filterByTimeActionRelocateComboBox.Name = "filterByTimeActionRelocateComboBox";
            this.filterByTimeActionRelocateComboBox.Size = new System.Drawing.Size(260, 21);
            this.filterByTimeActionRelocateComboBox.TabIndex = 0;
            this.filterByTimeActionRelocateComboBox.SelectedIndexChanged += new System.EventHandler(this.filterByTimeActionRelocateComboBox_SelectedIndexChanged);
            // 
            // filterByTimePreviewButton
            // 
            this.filterByTimePreviewButton.Location = new System.Drawing.Point(6, 6);
            this.filterByTimePreviewButton.Name = "filterByTimePreviewButton";
            this.filterByTimePreviewButton.Size = new System.Drawing.Size(101, 23);
            this.filterByTimePreviewButton.TabIndex = 8;
            this.filterByTimePreviewButton.Text = "Podgląd zmian";
            this.filterByTimePreviewButton.UseVisualStyleBackColor = true;
            this.filterByTimePreviewButton.Click += new System.EventHandler(this.filterByTimePreviewButton_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.filterByTimeStartButton);
            this.panel6.Controls.Add(this.filterByTimePreviewButton);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(8, 259);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(268, 29);
            this.panel6.TabIndex = 9;
            // 
            // filterByTimeStartButton
            // 
            this.filterByTimeStartButton.Location = new System.Drawing.Point(113, 6);
            this.filterByTimeStartButton.Name = "filterByTimeStartButton";
            this.filterByTimeStartButton.Size = new System.Drawing.Size(66, 23);
            this.filterByTimeStartButton.TabIndex = 9;
            this.filterByTimeStartButton.Text = "Start";
            this.filterByTimeStartButton.UseVisualStyleBackColor = true;
            this.filterByTimeStartButton.Click += new System.EventHandler(this.filterByTimeStartButton_Click);
            // 
            // FilterByTimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 291);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.filterByTimeRecursiveCheckBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.filterByTimeDirTextBox);
            this.Controls.Add(this.label1);
            this.Name = "FilterByTimeForm";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Text = "Filtrowanie przez porę dnia";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox filterByTimeDirTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox filterByTimeRecursiveCheckBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker filterByToTimeDateTimePicker;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker filterByFromTimeDateTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox filterByTimeActionRenameComboBox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox filterByTimeActionRelocateComboBox;
        private System.Windows.Forms.ComboBox filterByTimeTypeComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button filterByTimePreviewButton;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button filterByTimeStartButton;
        private System.Windows.Forms.FolderBrowserDialog sourceFolderBrowserDialog;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox filterByTimeTargetDirTextBox;
        private System.Windows.Forms.FolderBrowserDialog targetFolderBrowserDialog;
    }
}
