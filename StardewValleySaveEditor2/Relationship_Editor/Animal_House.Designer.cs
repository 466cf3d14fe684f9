namespace Stardew_Valley_Save_Editor2.Relationship_Editor
{
    partial class Animal_House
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.typelabel = new System.Windows.Forms.Label();
            this.typetextBox = new System.Windows.Forms.TextBox();
            this.nametextBox = new System.Windows.Forms.TextBox();
            this.namelabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AnimalLimit_Combobox = new System.Windows.Forms.ComboBox();
            this.animals_combobox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.xloctextbox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.yloctextbox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // typelabel
            // 
            this.typelabel.AutoSize = true;
            this.typelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.typelabel.Location = new System.Drawing.Point(6, 42);
            this.typelabel.Name = "typelabel";
            this.typelabel.Size = new System.Drawing.Size(58, 24);
            this.typelabel.TabIndex = 3;
            this.typelabel.Text = "Type:";
            // 
            // typetextBox
            // 
            this.typetextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.typetextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.typetextBox.Location = new System.Drawing.Point(77, 41);
            this.typetextBox.Name = "typetextBox";
            this.typetextBox.ReadOnly = true;
            this.typetextBox.Size = new System.Drawing.Size(137, 26);
            this.typetextBox.TabIndex = 9;
            this.typetextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.typetextBox.TextChanged += new System.EventHandler(this.typetextBox_TextChanged);
            // 
            // nametextBox
            // 
            this.nametextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.nametextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nametextBox.Location = new System.Drawing.Point(77, 7);
            this.nametextBox.Name = "nametextBox";
            this.nametextBox.ReadOnly = true;
            this.nametextBox.Size = new System.Drawing.Size(137, 26);
            this.nametextBox.TabIndex = 11;
            this.nametextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nametextBox.TextChanged += new System.EventHandler(this.nametextBox_TextChanged);
            // 
            // namelabel
            // 
            this.namelabel.AutoSize = true;
            this.namelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.namelabel.Location = new System.Drawing.Point(6, 9);
            this.namelabel.Name = "namelabel";
            this.namelabel.Size = new System.Drawing.Size(66, 24);
            this.namelabel.TabIndex = 10;
            this.namelabel.Text = "Name:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(222, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 24);
            this.label1.TabIndex = 12;
            this.label1.Text = "Animal Limit:";
            // 
            // AnimalLimit_Combobox
            // 
            this.AnimalLimit_Combobox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.AnimalLimit_Combobox.FormattingEnabled = true;
            this.AnimalLimit_Combobox.Items.AddRange(new object[] {
            "4",
            "8",
            "12"});
            this.AnimalLimit_Combobox.Location = new System.Drawing.Point(342, 5);
            this.AnimalLimit_Combobox.Name = "AnimalLimit_Combobox";
            this.AnimalLimit_Combobox.Size = new System.Drawing.Size(115, 28);
            this.AnimalLimit_Combobox.TabIndex = 13;
            this.AnimalLimit_Combobox.SelectedIndexChanged += new System.EventHandler(this.AnimalLimit_Combobox_SelectedIndexChanged);
            // 
            // animals_combobox
            // 
            this.animals_combobox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.animals_combobox.FormattingEnabled = true;
            this.animals_combobox.Location = new System.Drawing.Point(342, 36);
            this.animals_combobox.Name = "animals_combobox";
            this.animals_combobox.Size = new System.Drawing.Size(115, 28);
            this.animals_combobox.TabIndex = 15;
            this.animals_combobox.SelectedIndexChanged += new System.EventHandler(this.animals_combobox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(222, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 24);
            this.label2.TabIndex = 14;
            this.label2.Text = "Animals:";
            // 
            // xloctextbox
            // 
            this.xloctextbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.xloctextbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xloctextbox.Location = new System.Drawing.Point(499, 3);
            this.xloctextbox.Name = "xloctextbox";
            this.xloctextbox.Size = new System.Drawing.Size(65, 26);
            this.xloctextbox.TabIndex = 19;
            this.xloctextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xloctextbox.TextChanged += new System.EventHandler(this.xloctextbox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(463, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 24);
            this.label3.TabIndex = 18;
            this.label3.Text = "X:";
            // 
            // yloctextbox
            // 
            this.yloctextbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.yloctextbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yloctextbox.Location = new System.Drawing.Point(499, 37);
            this.yloctextbox.Name = "yloctextbox";
            this.yloctextbox.Size = new System.Drawing.Size(65, 26);
            this.yloctextbox.TabIndex = 17;
            this.yloctextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.yloctextbox.TextChanged += new System.EventHandler(this.yloctextbox_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(463, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 24);
            this.label4.TabIndex = 16;
            this.label4.Text = "Y:";
            // 
            // Animal_House
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.Controls.Add(this.xloctextbox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.yloctextbox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.animals_combobox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AnimalLimit_Combobox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nametextBox);
            this.Controls.Add(this.namelabel);
            this.Controls.Add(this.typetextBox);
            this.Controls.Add(this.typelabel);
            this.Name = "Animal_House";
            this.Size = new System.Drawing.Size(571, 71);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label typelabel;
        private System.Windows.Forms.Label namelabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox typetextBox;
        public System.Windows.Forms.TextBox nametextBox;
        public System.Windows.Forms.ComboBox AnimalLimit_Combobox;
        public System.Windows.Forms.ComboBox animals_combobox;
        public System.Windows.Forms.TextBox xloctextbox;
        public System.Windows.Forms.TextBox yloctextbox;
    }
}
