namespace SortByDate2.Forms
{
    partial class SettingsForm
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
            this.prefixLabel = new System.Windows.Forms.Label();
            this.prefixTextBox = new System.Windows.Forms.TextBox();
            this.digitCountLabel = new System.Windows.Forms.Label();
            this.digitCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.digitCountNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // prefixLabel
            // 
            this.prefixLabel.AutoSize = true;
            this.prefixLabel.Location = new System.Drawing.Point(12, 15);
            this.prefixLabel.Name = "prefixLabel";
            this.prefixLabel.Size = new System.Drawing.Size(120, 13);
            this.prefixLabel.TabIndex = 0;
            this.prefixLabel.Text = "Przedrostek nazwy pliku:";
            // 
            // prefixTextBox
            // 
            this.prefixTextBox.Location = new System.Drawing.Point(150, 12);
            this.prefixTextBox.Name = "prefixTextBox";
            this.prefixTextBox.Size = new System.Drawing.Size(120, 20);
            this.prefixTextBox.TabIndex = 1;
            // 
            // digitCountLabel
            // 
            this.digitCountLabel.AutoSize = true;
            this.digitCountLabel.Location = new System.Drawing.Point(12, 41);
            this.digitCountLabel.Name = "digitCountLabel";
            this.digitCountLabel.Size = new System.Drawing.Size(110, 13);
            this.digitCountLabel.TabIndex = 2;
            this.digitCountLabel.Text = "Liczba cyfr licznika:";
            // 
            // digitCountNumericUpDown
            // 
            this.digitCountNumericUpDown.Location = new System.Drawing.Point(150, 38);
            this.digitCountNumericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.digitCountNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.digitCountNumericUpDown.Name = "digitCountNumericUpDown";
            this.digitCountNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.digitCountNumericUpDown.TabIndex = 3;
            this.digitCountNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(114, 70);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(195, 70);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Anuluj";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.prefixLabel);
            this.Controls.Add(this.prefixTextBox);
            this.Controls.Add(this.digitCountLabel);
            this.Controls.Add(this.digitCountNumericUpDown);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia";
            ((System.ComponentModel.ISupportInitialize)(this.digitCountNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label prefixLabel;
        private System.Windows.Forms.TextBox prefixTextBox;
        private System.Windows.Forms.Label digitCountLabel;
        private System.Windows.Forms.NumericUpDown digitCountNumericUpDown;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
