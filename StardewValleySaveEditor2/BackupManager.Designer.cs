namespace Stardew_Valley_Save_Editor2
{
    partial class BackupManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SavesFolderList = new System.Windows.Forms.ListBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BackupFileList = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BackupDateLabel = new System.Windows.Forms.Label();
            this.SeasonLabel = new System.Windows.Forms.Label();
            this.DayLabel = new System.Windows.Forms.Label();
            this.YearLabel = new System.Windows.Forms.Label();
            this.DeleteBtn = new System.Windows.Forms.Button();
            this.RestoreButton = new System.Windows.Forms.Button();
            this.ASFolderBTN = new System.Windows.Forms.Button();
            this.DeleteAllBTN = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.OpenArchiveFile = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SavesFolderList
            // 
            this.SavesFolderList.FormattingEnabled = true;
            this.SavesFolderList.Location = new System.Drawing.Point(12, 34);
            this.SavesFolderList.Name = "SavesFolderList";
            this.SavesFolderList.Size = new System.Drawing.Size(158, 277);
            this.SavesFolderList.TabIndex = 0;
            this.SavesFolderList.SelectedIndexChanged += new System.EventHandler(this.SavesFolderList_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(12, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(132, 20);
            this.label22.TabIndex = 76;
            this.label22.Text = "Select Save Folder:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(182, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 20);
            this.label1.TabIndex = 77;
            this.label1.Text = "Backup List:";
            // 
            // BackupFileList
            // 
            this.BackupFileList.FormattingEnabled = true;
            this.BackupFileList.Location = new System.Drawing.Point(186, 34);
            this.BackupFileList.Name = "BackupFileList";
            this.BackupFileList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.BackupFileList.Size = new System.Drawing.Size(158, 277);
            this.BackupFileList.TabIndex = 78;
            this.BackupFileList.SelectedIndexChanged += new System.EventHandler(this.BackupFileList_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BackupDateLabel);
            this.groupBox1.Controls.Add(this.SeasonLabel);
            this.groupBox1.Controls.Add(this.DayLabel);
            this.groupBox1.Controls.Add(this.YearLabel);
            this.groupBox1.Controls.Add(this.DeleteBtn);
            this.groupBox1.Controls.Add(this.RestoreButton);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(350, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(245, 175);
            this.groupBox1.TabIndex = 79;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Save Info:";
            // 
            // BackupDateLabel
            // 
            this.BackupDateLabel.AutoSize = true;
            this.BackupDateLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BackupDateLabel.Location = new System.Drawing.Point(6, 118);
            this.BackupDateLabel.Name = "BackupDateLabel";
            this.BackupDateLabel.Size = new System.Drawing.Size(83, 17);
            this.BackupDateLabel.TabIndex = 83;
            this.BackupDateLabel.Text = "Backup Date:";
            // 
            // SeasonLabel
            // 
            this.SeasonLabel.AutoSize = true;
            this.SeasonLabel.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SeasonLabel.Location = new System.Drawing.Point(10, 43);
            this.SeasonLabel.Name = "SeasonLabel";
            this.SeasonLabel.Size = new System.Drawing.Size(59, 20);
            this.SeasonLabel.TabIndex = 82;
            this.SeasonLabel.Text = "Season:";
            // 
            // DayLabel
            // 
            this.DayLabel.AutoSize = true;
            this.DayLabel.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DayLabel.Location = new System.Drawing.Point(28, 22);
            this.DayLabel.Name = "DayLabel";
            this.DayLabel.Size = new System.Drawing.Size(37, 20);
            this.DayLabel.TabIndex = 81;
            this.DayLabel.Text = "Day:";
            // 
            // YearLabel
            // 
            this.YearLabel.AutoSize = true;
            this.YearLabel.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.YearLabel.Location = new System.Drawing.Point(28, 63);
            this.YearLabel.Name = "YearLabel";
            this.YearLabel.Size = new System.Drawing.Size(41, 20);
            this.YearLabel.TabIndex = 80;
            this.YearLabel.Text = "Year:";
            // 
            // DeleteBtn
            // 
            this.DeleteBtn.Location = new System.Drawing.Point(6, 138);
            this.DeleteBtn.Name = "DeleteBtn";
            this.DeleteBtn.Size = new System.Drawing.Size(75, 31);
            this.DeleteBtn.TabIndex = 1;
            this.DeleteBtn.Text = "Delete";
            this.DeleteBtn.UseVisualStyleBackColor = true;
            this.DeleteBtn.Click += new System.EventHandler(this.button2_Click);
            // 
            // RestoreButton
            // 
            this.RestoreButton.Enabled = false;
            this.RestoreButton.Location = new System.Drawing.Point(164, 138);
            this.RestoreButton.Name = "RestoreButton";
            this.RestoreButton.Size = new System.Drawing.Size(75, 31);
            this.RestoreButton.TabIndex = 0;
            this.RestoreButton.Text = "Restore";
            this.RestoreButton.UseVisualStyleBackColor = true;
            this.RestoreButton.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // ASFolderBTN
            // 
            this.ASFolderBTN.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F);
            this.ASFolderBTN.Location = new System.Drawing.Point(497, 255);
            this.ASFolderBTN.Name = "ASFolderBTN";
            this.ASFolderBTN.Size = new System.Drawing.Size(98, 56);
            this.ASFolderBTN.TabIndex = 83;
            this.ASFolderBTN.Text = "Archive Save Folder";
            this.ASFolderBTN.UseVisualStyleBackColor = true;
            this.ASFolderBTN.Click += new System.EventHandler(this.ASFolderBTN_Click);
            // 
            // DeleteAllBTN
            // 
            this.DeleteAllBTN.BackColor = System.Drawing.Color.Red;
            this.DeleteAllBTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteAllBTN.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F);
            this.DeleteAllBTN.ForeColor = System.Drawing.Color.White;
            this.DeleteAllBTN.Location = new System.Drawing.Point(350, 193);
            this.DeleteAllBTN.Name = "DeleteAllBTN";
            this.DeleteAllBTN.Size = new System.Drawing.Size(98, 56);
            this.DeleteAllBTN.TabIndex = 84;
            this.DeleteAllBTN.Text = "DELETE ALL BACKUPS";
            this.DeleteAllBTN.UseVisualStyleBackColor = false;
            this.DeleteAllBTN.Click += new System.EventHandler(this.DeleteAllBTN_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F);
            this.button1.Location = new System.Drawing.Point(350, 255);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 56);
            this.button1.TabIndex = 85;
            this.button1.Text = "Restore Archive";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BackupManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 323);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.DeleteAllBTN);
            this.Controls.Add(this.ASFolderBTN);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BackupFileList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.SavesFolderList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BackupManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup Manager";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox SavesFolderList;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox BackupFileList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button DeleteBtn;
        private System.Windows.Forms.Button RestoreButton;
        private System.Windows.Forms.Label SeasonLabel;
        private System.Windows.Forms.Label DayLabel;
        private System.Windows.Forms.Label YearLabel;
        private System.Windows.Forms.Button ASFolderBTN;
        private System.Windows.Forms.Button DeleteAllBTN;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.OpenFileDialog OpenArchiveFile;
        private System.Windows.Forms.Label BackupDateLabel;
    }
}
