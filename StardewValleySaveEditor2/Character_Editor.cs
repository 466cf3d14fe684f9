/*
 * Lets the user change a saved character's hair style, shirt, skin tone, and hair, eye and pants
 * colors. The constructor copies the saved values into the swatches and into static state on
 * HairClass, ShirtClass, SkinClass and ColorSystem. Arrow and swatch clicks change only that
 * static state and the display. Okay copies the static state back into SaveInf and closes, while
 * Cancel closes without writing. Because the static state outlives the form, the constructor must
 * reseed it every time the form is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Stardew_Valley_Save_Editor2 {
	public class Character_Editor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Taken from Form1.SaveInfo when the form is built; the constructor reads from it and the
		/// Okay handler writes to it.
		/// </summary>
		SaveInfo SaveInf = Form1.SaveInfo;
		private System.Windows.Forms.PictureBox HairPic;
		private System.Windows.Forms.PictureBox HairRight;
		private System.Windows.Forms.PictureBox HairLeft;
		private System.Windows.Forms.Label HairLabel;
		private System.Windows.Forms.PictureBox ShirtLeft;
		private System.Windows.Forms.PictureBox ShirtRight;
		private System.Windows.Forms.PictureBox ShirtPic;
		private System.Windows.Forms.Label ShirtLabel;
		private System.Windows.Forms.PictureBox SkinColor;
		private System.Windows.Forms.PictureBox SkinRight;
		private System.Windows.Forms.PictureBox SkinLeft;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.PictureBox HairColor;
		private System.Windows.Forms.PictureBox EyeColor;
		private System.Windows.Forms.PictureBox PantsColor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ToolTip toolTip1;
	

		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		public Character_Editor()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			HairPic.Image = HairClass.Hairs[SaveInf.hairType];
			ShirtPic.Image = ShirtClass.Shirt[SaveInf.shirtType];
			SkinColor.BackColor = SkinClass.SkinColors[SaveInf.skinType];
			
			// Color.FromArgb throws if any component is outside 0 to 255, so out-of-range saved
			// values make the constructor throw.
			HairColor.BackColor = Color.FromArgb(SaveInf.redHair,SaveInf.greenHair,SaveInf.blueHair);
			EyeColor.BackColor = Color.FromArgb(SaveInf.redEyes,SaveInf.greenEyes,SaveInf.blueEyes);
			PantsColor.BackColor = Color.FromArgb(SaveInf.redPants,SaveInf.greenPants,SaveInf.bluePants);

			// Seeds ColorSystem with the saved components under the part names Hair, Eyes and
			// Pants, the same names the swatch handlers pass to ReturnRGB.
			ColorSystem.ParseInput(SaveInf.redHair,SaveInf.greenHair,SaveInf.blueHair,"Hair");
			ColorSystem.ParseInput(SaveInf.redEyes,SaveInf.greenEyes,SaveInf.blueEyes,"Eyes");
			ColorSystem.ParseInput(SaveInf.redPants,SaveInf.greenPants,SaveInf.bluePants,"Pants");
			
			// Packed values are taken from the save rather than rebuilt, so a color the user never
			// changes is written back as it was.
			ColorSystem.packedHairColor = SaveInf.PackedHair;
			ColorSystem.packedEyeColor = SaveInf.PackedEyes;
			ColorSystem.packedPantsColor = SaveInf.PackedPants;
			
			// Starts hair, shirt and skin stepping from the saved style, and makes Okay write back
			// the saved IDs if the user never steps.
			HairClass.TempHairID = SaveInf.hairType;
			ShirtClass.TempShirtID = SaveInf.shirtType;
			SkinClass.TempSkinID = SaveInf.skinType;
			
			// Only hair and shirt get ID labels; skin is shown by its swatch color alone.
			HairLabel.Text = HairClass.ReturnIdOn();
			ShirtLabel.Text = ShirtClass.ReturnIdOn();
			
		}
		void HairRight_Click(object sender, EventArgs e)
		{
			// The label is refreshed after the move so it shows the ID of the style now displayed.
			HairPic.Image = HairClass.MoveRight();
			HairLabel.Text = HairClass.ReturnIdOn();
		}
		void HairLeft_Click(object sender, EventArgs e)
		{
			HairPic.Image = HairClass.MoveLeft();
			HairLabel.Text = HairClass.ReturnIdOn();
		}
		void ShirtRight_Click(object sender, EventArgs e)
		{
			ShirtPic.Image = ShirtClass.MoveRight();
			ShirtLabel.Text = ShirtClass.ReturnIdOn();
		}
		void ShirtLeft_Click(object sender, EventArgs e)
		{
			ShirtPic.Image = ShirtClass.MoveLeft();
			ShirtLabel.Text = ShirtClass.ReturnIdOn();
		}
		void SkinRight_Click(object sender, EventArgs e)
		{
			SkinColor.BackColor = SkinClass.MoveRight();
		}
		void SkinLeft_Click(object sender, EventArgs e)
		{
			SkinColor.BackColor = SkinClass.MoveLeft();
		}
		void HairColor_Click(object sender, EventArgs e)
		{

			// One dialog serves all three swatches, and its Color is not set from the swatch
			// first, so it opens on the last color picked. Cancelling the dialog changes nothing.
			DialogResult ncolor = colorDialog1.ShowDialog();

			if(ncolor == DialogResult.OK)
			{
				// ReturnRGB is handed the swatch control, so its BackColor is set first; this lets
				// the packed value be built from the new color.
				HairColor.BackColor = colorDialog1.Color;
				ColorSystem.packedHairColor = ColorSystem.PackedColor(ColorSystem.ReturnRGB(HairColor,"Hair"));
			
			}
		}
		void EyeColor_Click(object sender, EventArgs e)
		{
			DialogResult ncolor = colorDialog1.ShowDialog();

			if(ncolor == DialogResult.OK)
			{
				EyeColor.BackColor = colorDialog1.Color;
				ColorSystem.packedEyeColor = ColorSystem.PackedColor(ColorSystem.ReturnRGB(EyeColor,"Eyes"));
			
			}
		}
		void PantsColor_Click(object sender, EventArgs e)
		{
			DialogResult ncolor = colorDialog1.ShowDialog();

			if(ncolor == DialogResult.OK)
			{
				PantsColor.BackColor = colorDialog1.Color;
				ColorSystem.packedPantsColor = ColorSystem.PackedColor(ColorSystem.ReturnRGB(PantsColor,"Pants"));
			
			}
		}
		
		/// <summary>
		/// Commits every edited value to SaveInf in one step: colors come from ColorSystem's
		/// component and packed fields, and styles come from the Temp IDs.
		/// </summary>
		void button1_Click(object sender, EventArgs e)
		{
			SaveInf.redHair = ColorSystem.hair_R;
			SaveInf.blueHair = ColorSystem.hair_B;
			SaveInf.greenHair = ColorSystem.hair_G;
			SaveInf.PackedHair = ColorSystem.packedHairColor;
			SaveInf.redEyes = ColorSystem.eye_R;
			SaveInf.blueEyes = ColorSystem.eye_B;
			SaveInf.greenEyes = ColorSystem.eye_G;
			SaveInf.PackedEyes = ColorSystem.packedEyeColor;
			SaveInf.redPants = ColorSystem.pant_R;
			SaveInf.greenPants = ColorSystem.pant_G;
			SaveInf.bluePants = ColorSystem.pant_B;
			SaveInf.PackedPants = ColorSystem.packedPantsColor;
			SaveInf.skinType = SkinClass.TempSkinID;
			SaveInf.shirtType = ShirtClass.TempShirtID;
			SaveInf.hairType = HairClass.TempHairID;
			Close();
			
		}
		/// <summary>
		/// Closes without touching SaveInf; stepped IDs and picked colors stay in the static helper
		/// state until the next constructor reseeds them.
		/// </summary>
		void button2_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.HairLabel = new System.Windows.Forms.Label();
			this.ShirtLabel = new System.Windows.Forms.Label();
			this.SkinRight = new System.Windows.Forms.PictureBox();
			this.SkinColor = new System.Windows.Forms.PictureBox();
			this.ShirtLeft = new System.Windows.Forms.PictureBox();
			this.ShirtRight = new System.Windows.Forms.PictureBox();
			this.ShirtPic = new System.Windows.Forms.PictureBox();
			this.HairLeft = new System.Windows.Forms.PictureBox();
			this.HairRight = new System.Windows.Forms.PictureBox();
			this.HairPic = new System.Windows.Forms.PictureBox();
			this.SkinLeft = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.HairColor = new System.Windows.Forms.PictureBox();
			this.EyeColor = new System.Windows.Forms.PictureBox();
			this.PantsColor = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.SkinRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SkinColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ShirtLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ShirtRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ShirtPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HairLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HairRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HairPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SkinLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HairColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EyeColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PantsColor)).BeginInit();
			this.SuspendLayout();
			// 
			// HairLabel
			// 
			this.HairLabel.AutoSize = true;
			this.HairLabel.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HairLabel.Location = new System.Drawing.Point(96, 9);
			this.HairLabel.Name = "HairLabel";
			this.HairLabel.Size = new System.Drawing.Size(46, 20);
			this.HairLabel.TabIndex = 1;
			this.HairLabel.Text = "label1";
			// 
			// ShirtLabel
			// 
			this.ShirtLabel.AutoSize = true;
			this.ShirtLabel.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShirtLabel.Location = new System.Drawing.Point(96, 146);
			this.ShirtLabel.Name = "ShirtLabel";
			this.ShirtLabel.Size = new System.Drawing.Size(46, 20);
			this.ShirtLabel.TabIndex = 7;
			this.ShirtLabel.Text = "label1";
			// 
			// SkinRight
			// 
			this.SkinRight.Image = global::Stardew_Valley_Save_Editor2.Properties.Resources.arrow_right_2;
			this.SkinRight.Location = new System.Drawing.Point(160, 338);
			this.SkinRight.Name = "SkinRight";
			this.SkinRight.Size = new System.Drawing.Size(43, 57);
			this.SkinRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.SkinRight.TabIndex = 9;
			this.SkinRight.TabStop = false;
			this.SkinRight.Click += new System.EventHandler(this.SkinRight_Click);
			// 
			// SkinColor
			// 
			this.SkinColor.Location = new System.Drawing.Point(96, 338);
			this.SkinColor.Name = "SkinColor";
			this.SkinColor.Size = new System.Drawing.Size(58, 57);
			this.SkinColor.TabIndex = 8;
			this.SkinColor.TabStop = false;
			// 
			// ShirtLeft
			// 
			this.ShirtLeft.Image = global::Stardew_Valley_Save_Editor2.Properties.Resources.arrow_left_2;
			this.ShirtLeft.Location = new System.Drawing.Point(12, 169);
			this.ShirtLeft.Name = "ShirtLeft";
			this.ShirtLeft.Size = new System.Drawing.Size(42, 125);
			this.ShirtLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.ShirtLeft.TabIndex = 6;
			this.ShirtLeft.TabStop = false;
			this.ShirtLeft.Click += new System.EventHandler(this.ShirtLeft_Click);
			// 
			// ShirtRight
			// 
			this.ShirtRight.Image = global::Stardew_Valley_Save_Editor2.Properties.Resources.arrow_right_2;
			this.ShirtRight.Location = new System.Drawing.Point(191, 169);
			this.ShirtRight.Name = "ShirtRight";
			this.ShirtRight.Size = new System.Drawing.Size(42, 125);
			this.ShirtRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.ShirtRight.TabIndex = 5;
			this.ShirtRight.TabStop = false;
			this.ShirtRight.Click += new System.EventHandler(this.ShirtRight_Click);
			// 
			// ShirtPic
			// 
			this.ShirtPic.Location = new System.Drawing.Point(60, 169);
			this.ShirtPic.Name = "ShirtPic";
			this.ShirtPic.Size = new System.Drawing.Size(125, 125);
			this.ShirtPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.ShirtPic.TabIndex = 4;
			this.ShirtPic.TabStop = false;
			// 
			// HairLeft
			// 
			this.HairLeft.Image = global::Stardew_Valley_Save_Editor2.Properties.Resources.arrow_left_2;
			this.HairLeft.Location = new System.Drawing.Point(12, 32);
			this.HairLeft.Name = "HairLeft";
			this.HairLeft.Size = new System.Drawing.Size(42, 81);
			this.HairLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.HairLeft.TabIndex = 3;
			this.HairLeft.TabStop = false;
			this.HairLeft.Click += new System.EventHandler(this.HairLeft_Click);
			// 
			// HairRight
			// 
			this.HairRight.Image = global::Stardew_Valley_Save_Editor2.Properties.Resources.arrow_right_2;
			this.HairRight.Location = new System.Drawing.Point(191, 32);
			this.HairRight.Name = "HairRight";
			this.HairRight.Size = new System.Drawing.Size(42, 81);
			this.HairRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.HairRight.TabIndex = 2;
			this.HairRight.TabStop = false;
			this.HairRight.Click += new System.EventHandler(this.HairRight_Click);
			// 
			// HairPic
			// 
			this.HairPic.Location = new System.Drawing.Point(60, 32);
			this.HairPic.Name = "HairPic";
			this.HairPic.Size = new System.Drawing.Size(125, 81);
			this.HairPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.HairPic.TabIndex = 0;
			this.HairPic.TabStop = false;
			// 
			// SkinLeft
			// 
			this.SkinLeft.Image = global::Stardew_Valley_Save_Editor2.Properties.Resources.arrow_left_2;
			this.SkinLeft.Location = new System.Drawing.Point(47, 338);
			this.SkinLeft.Name = "SkinLeft";
			this.SkinLeft.Size = new System.Drawing.Size(43, 57);
			this.SkinLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.SkinLeft.TabIndex = 10;
			this.SkinLeft.TabStop = false;
			this.SkinLeft.Click += new System.EventHandler(this.SkinLeft_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(104, 315);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 20);
			this.label1.TabIndex = 11;
			this.label1.Text = "Skin:";
			// 
			// HairColor
			// 
			this.HairColor.Location = new System.Drawing.Point(318, 32);
			this.HairColor.Name = "HairColor";
			this.HairColor.Size = new System.Drawing.Size(58, 57);
			this.HairColor.TabIndex = 12;
			this.HairColor.TabStop = false;
			this.toolTip1.SetToolTip(this.HairColor, "Click To Change Hair Color");
			this.HairColor.Click += new System.EventHandler(this.HairColor_Click);
			// 
			// EyeColor
			// 
			this.EyeColor.Location = new System.Drawing.Point(318, 174);
			this.EyeColor.Name = "EyeColor";
			this.EyeColor.Size = new System.Drawing.Size(58, 57);
			this.EyeColor.TabIndex = 13;
			this.EyeColor.TabStop = false;
			this.toolTip1.SetToolTip(this.EyeColor, "Click to Change Eye Color");
			this.EyeColor.Click += new System.EventHandler(this.EyeColor_Click);
			// 
			// PantsColor
			// 
			this.PantsColor.Location = new System.Drawing.Point(318, 316);
			this.PantsColor.Name = "PantsColor";
			this.PantsColor.Size = new System.Drawing.Size(58, 57);
			this.PantsColor.TabIndex = 14;
			this.PantsColor.TabStop = false;
			this.toolTip1.SetToolTip(this.PantsColor, "Click to Change Pant Color");
			this.PantsColor.Click += new System.EventHandler(this.PantsColor_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(323, 293);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 20);
			this.label2.TabIndex = 15;
			this.label2.Text = "Pants:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(329, 151);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 20);
			this.label3.TabIndex = 16;
			this.label3.Text = "Eyes:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(331, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 20);
			this.label4.TabIndex = 17;
			this.label4.Text = "Hair:";
			// 
			// button2
			// 
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.Location = new System.Drawing.Point(12, 443);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(123, 47);
			this.button2.TabIndex = 19;
			this.button2.Text = "Cancel";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(253, 443);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(123, 47);
			this.button1.TabIndex = 18;
			this.button1.Text = "Okay";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Character_Editor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(403, 502);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.PantsColor);
			this.Controls.Add(this.EyeColor);
			this.Controls.Add(this.HairColor);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.SkinLeft);
			this.Controls.Add(this.SkinRight);
			this.Controls.Add(this.SkinColor);
			this.Controls.Add(this.ShirtLabel);
			this.Controls.Add(this.ShirtLeft);
			this.Controls.Add(this.ShirtRight);
			this.Controls.Add(this.ShirtPic);
			this.Controls.Add(this.HairLeft);
			this.Controls.Add(this.HairRight);
			this.Controls.Add(this.HairLabel);
			this.Controls.Add(this.HairPic);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Character_Editor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Character  Editor";
			((System.ComponentModel.ISupportInitialize)(this.SkinRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SkinColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ShirtLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ShirtRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ShirtPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HairLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HairRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HairPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SkinLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HairColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EyeColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PantsColor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
