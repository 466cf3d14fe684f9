using System;

namespace Stardew_Valley_Save_Editor2.AnimalEditor
{
    partial class AnimalNode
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
            // Each sprite is a bitmap of its own from the resource manager.
            if (disposing) animalimage.Image?.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnimalNode));
            this.animalheartbar = new Stardew_Valley_Save_Editor2.AnimalEditor.HeartBar();
            this.namelabel = new System.Windows.Forms.Label();
            this.agelabel = new System.Windows.Forms.Label();
            this.agetextbox = new System.Windows.Forms.NumericUpDown();
            this.friendshiplabel = new System.Windows.Forms.Label();
            this.nametextBox = new System.Windows.Forms.TextBox();
            this.animalimage = new Stardew_Valley_Save_Editor2.PixelPictureBox();
            this.nextanimalimage = new Stardew_Valley_Save_Editor2.PixelPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.agetextbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalimage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextanimalimage)).BeginInit();
            this.SuspendLayout();
            // 
            // animalheartbar
            // 
            this.animalheartbar.EmptyHeart = ((System.Drawing.Image)(resources.GetObject("animalheartbar.EmptyHeart")));
            this.animalheartbar.FullHeart = ((System.Drawing.Image)(resources.GetObject("animalheartbar.FullHeart")));
            this.animalheartbar.Hearts = 5;
            this.animalheartbar.Location = new System.Drawing.Point(218, 38);
            this.animalheartbar.Name = "animalheartbar";
            this.animalheartbar.Readonly = false;
            this.animalheartbar.SavePath = null;
            this.animalheartbar.Size = new System.Drawing.Size(201, 23);
            this.animalheartbar.TabIndex = 1;
            this.animalheartbar.Text = "heartBar1";
            this.animalheartbar.Value = 0;
            this.animalheartbar.ValueChanged += new System.EventHandler<int>(this.animalheartbar_ValueChanged);
            // 
            // namelabel
            // 
            this.namelabel.AutoSize = true;
            this.namelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.namelabel.Location = new System.Drawing.Point(102, 3);
            this.namelabel.Name = "namelabel";
            this.namelabel.Size = new System.Drawing.Size(66, 24);
            this.namelabel.TabIndex = 2;
            this.namelabel.Text = "Name:";
            // 
            // agelabel
            // 
            this.agelabel.AutoSize = true;
            this.agelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agelabel.Location = new System.Drawing.Point(279, 3);
            this.agelabel.Name = "agelabel";
            this.agelabel.Size = new System.Drawing.Size(50, 24);
            this.agelabel.TabIndex = 3;
            this.agelabel.Text = "Age:";
            // 
            // agetextbox
            // 
            this.agetextbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.agetextbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.agetextbox.Location = new System.Drawing.Point(328, 2);
            this.agetextbox.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.agetextbox.Name = "agetextbox";
            this.agetextbox.Size = new System.Drawing.Size(60, 26);
            this.agetextbox.TabIndex = 4;
            this.agetextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.agetextbox.ValueChanged += new System.EventHandler(this.agetextbox_ValueChanged);
            // 
            // friendshiplabel
            // 
            this.friendshiplabel.AutoSize = true;
            this.friendshiplabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.friendshiplabel.Location = new System.Drawing.Point(102, 35);
            this.friendshiplabel.Name = "friendshiplabel";
            this.friendshiplabel.Size = new System.Drawing.Size(110, 24);
            this.friendshiplabel.TabIndex = 6;
            this.friendshiplabel.Text = "Friendship: ";
            // 
            // nametextBox
            // 
            this.nametextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.nametextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nametextBox.Location = new System.Drawing.Point(168, 2);
            this.nametextBox.Name = "nametextBox";
            this.nametextBox.Size = new System.Drawing.Size(100, 26);
            this.nametextBox.TabIndex = 8;
            this.nametextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nametextBox.TextChanged += new System.EventHandler(this.nametextBox_TextChanged);
            // 
            // animalimage
            // 
            this.animalimage.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            this.animalimage.Location = new System.Drawing.Point(5, 5);
            this.animalimage.Name = "animalimage";
            this.animalimage.Size = new System.Drawing.Size(64, 64);
            this.animalimage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.animalimage.TabIndex = 9;
            this.animalimage.TabStop = false;
            this.animalimage.Click += new System.EventHandler(this.animalimage_Click);
            // 
            // nextanimalimage
            // 
            this.nextanimalimage.BackColor = System.Drawing.Color.Transparent;
            this.nextanimalimage.Image = global::Stardew_Valley_Save_Editor2.Properties.Resources.arrow_right_2;
            this.nextanimalimage.InitialImage = null;
            this.nextanimalimage.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            this.nextanimalimage.Location = new System.Drawing.Point(70, 5);
            this.nextanimalimage.Name = "nextanimalimage";
            this.nextanimalimage.Size = new System.Drawing.Size(25, 64);
            this.nextanimalimage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.nextanimalimage.TabIndex = 10;
            this.nextanimalimage.TabStop = false;
            this.nextanimalimage.Click += new System.EventHandler(this.animalimage_Click);
            // 
            // AnimalNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(132)))));
            this.Controls.Add(this.nextanimalimage);
            this.Controls.Add(this.animalimage);
            this.Controls.Add(this.nametextBox);
            this.Controls.Add(this.friendshiplabel);
            this.Controls.Add(this.agetextbox);
            this.Controls.Add(this.agelabel);
            this.Controls.Add(this.namelabel);
            this.Controls.Add(this.animalheartbar);
            this.Name = "AnimalNode";
            this.Size = new System.Drawing.Size(422, 74);
            ((System.ComponentModel.ISupportInitialize)(this.agetextbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalimage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextanimalimage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private HeartBar animalheartbar;
        private System.Windows.Forms.Label namelabel;
        private System.Windows.Forms.Label agelabel;
        private System.Windows.Forms.NumericUpDown agetextbox;
        private System.Windows.Forms.Label friendshiplabel;
        private System.Windows.Forms.TextBox nametextBox;
        private PixelPictureBox animalimage;
        private PixelPictureBox nextanimalimage;
    }
}
